using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmShowHPIISearch : Form
    {
        public int AddressId { get; set; }

        public void SetDataSource(List<HPIISearchResult> list)
        {
        }

        public frmShowHPIISearch()
        {
            InitializeComponent();
        }
    }
}
