using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmHIError : Form
    {
        public frmHIError()
        {
            InitializeComponent();
        }
    }
}
