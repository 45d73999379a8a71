/*
 * Lets the user search recorded HI errors by date range, user, HPI-I and HPI-O. The criteria are
 * validated before HIDal is queried, and a successful search replaces the grid's rows.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Cynozo.HI.Adapter
{
    public partial class frmHIError : Form
    {
        public frmHIError()
        {
            InitializeComponent();
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // .Date drops the time of day, so From and To are compared as whole days and a
            // same-day range passes.
            var criteria = new ErrorSearchCriteria
            {
                From = dtpFrom.Value.Date,
                To = dtpTo.Value.Date,
                User = txtUser.Text.Trim(),
                HPII = txtHPII.Text.Trim(),
                HPIO = txtHPIO.Text.Trim()
            };
            if (!criteria.Validate())
            {
                MessageBox.Show("From must not be after To, and an HPI-I or HPI-O must be a valid number.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                using (new CursorEx())
                {
                    // The search runs inside the using block, so the CursorEx is disposed even
                    // when it throws.
                    errorBindingSource.DataSource = HIDal.Instance.SearchError(criteria);
                }
            }
            catch (Exception ex)
            {
                // On failure, the innermost exception's message is shown and the previous rows
                // stay.
                P2kGeneralUtils.ShowErrorMessage("The HI errors could not be searched: " + ex.GetBaseException().Message, eErrroLevel.Error);
            }
        }

        private void hIErrorUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Bands[0].Columns["ID"].Hidden = true;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
