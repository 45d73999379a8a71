using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmHIBackup : Form
    {
        public IEnumerable<HIBackup> DataSource { get; set; }

        public frmHIBackup()
        {
            InitializeComponent();
        }
    }
}
