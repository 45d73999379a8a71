using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmHIAuditTrail : Form
    {
        public bool HidePatientGuid { get; set; }

        public bool HidePatientId { get; set; }

        public frmHIAuditTrail()
        {
            InitializeComponent();
        }
    }
}
