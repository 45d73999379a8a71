using System;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmAuditTrailDetail : Form
    {
        /// <summary>
        /// Gets or sets the audit trail.
        /// </summary>
        /// <value>The audit trail.</value>
        public AuditTrail AuditTrail
        {
            // The getter returns null until a record is assigned, because the designer binds the
            // source to a type rather than to an instance.
            get { return auditTrailBindingSource.DataSource as AuditTrail; }
            // A null assignment is ignored and the previous record stays bound, so the getter
            // never returns null after a record has been set.
            set { if (value != null) auditTrailBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmAuditTrailDetail"/> class.
        /// </summary>
        public frmAuditTrailDetail()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Click event of the btClose control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
