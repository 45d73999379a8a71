/*
 * Lets the user search the HI audit trail by date range, user, family name and IHI, HPI-I or
 * HPI-O, and shows the matches in a grid. The criteria are validated before HIDal is queried, and
 * the results replace the binding source's data. The two Hide flags are read each time columns are
 * hidden, so they must be set before the form loads. Double-clicking a row opens its detail in a
 * modal dialog.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Cynozo.HI.Adapter
{
    public partial class frmHIAuditTrail : Form
    {
        /// <summary>
        /// Set before the form is shown: P2K hides the patient GUID column, the adapter's own
        /// callers hide the patient id column.
        /// </summary>
        public bool HidePatientGuid { get; set; }

        public bool HidePatientId { get; set; }

        public frmHIAuditTrail()
        {
            InitializeComponent();
        }

        private void frmHIAuditTrail_Load(object sender, EventArgs e)
        {
            // Applies the flags to the layout the grid has at load time. InitializeLayout
            // reapplies them when the grid raises that event.
            HideColumns(hIAuditTrailUltraGrid.DisplayLayout);
        }

        private void HideColumns(UltraGridLayout layout)
        {
            UltraGridBand band = layout.Bands[0];
            // ID is hidden in every case. Only the two patient columns follow the flags.
            band.Columns["ID"].Hidden = true;
            // The flag's value is assigned as it stands, so false shows a column and does not
            // merely leave it alone.
            band.Columns["PatientGUID"].Hidden = HidePatientGuid;
            band.Columns["PatientID"].Hidden = HidePatientId;
        }

        /// <summary>
        /// Identifiers are searched as typed, trimmed: the criteria check them trimmed and the
        /// search compares them as given.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            var criteria = new AuditTrailSearchCriteria
            {
                From = dtpFrom.Value.Date,
                To = dtpTo.Value.Date,
                FamilyName = txtFamilyName.Text.Trim(),
                User = txtUser.Text.Trim(),
                IHI = txtIHI.Text.Trim(),
                HPII = txtHPII.Text.Trim(),
                HPIO = txtHPIO.Text.Trim()
            };
            // When validation fails, nothing is queried and the grid keeps its previous rows.
            if (!criteria.Validate())
            {
                MessageBox.Show("From must not be after To, and an IHI, HPI-I or HPI-O must be a valid number.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The using block disposes the CursorEx even when the search throws.
                using (new CursorEx())
                {
                    auditTrailBindingSource.DataSource = HIDal.Instance.SearchAuditTrail(criteria);
                }
            }
            catch (Exception ex)
            {
                // The innermost exception's message is shown, and the grid keeps its previous
                // rows.
                P2kGeneralUtils.ShowErrorMessage("The audit trail could not be searched: " + ex.GetBaseException().Message, eErrroLevel.Error);
            }
        }

        private void hIAuditTrailUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            HideColumns(e.Layout);
        }

        private void hIAuditTrailUltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Rows not bound to an AuditTrail give null and open nothing.
            AuditTrail auditTrail = e.Row.ListObject as AuditTrail;
            if (auditTrail != null)
            {
                // The dialog is disposed as soon as its modal ShowDialog returns.
                using (var dialog = new frmAuditTrailDetail())
                {
                    dialog.AuditTrail = auditTrail;
                    dialog.ShowDialog(this);
                }
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
