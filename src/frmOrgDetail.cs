using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmOrgDetail : Form
    {
        public Address Org { get; set; }

        public frmOrgDetail()
        {
            InitializeComponent();
        }
    }
}
