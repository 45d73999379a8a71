using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmIHISearchResult : Form
    {
        public IHIResult DataSource { get; set; }

        public P2kPatient Patient { get; set; }

        public frmIHISearchResult()
        {
            InitializeComponent();
        }
    }
}
