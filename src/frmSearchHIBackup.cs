/*
 * Lets the user search stored HI backups by date range, name, user, IHI and two IHI statuses, and
 * shows the matches in a grid. The constructor fills both status lists and selects their first
 * entries. A Search click packs the trimmed fields into a BackupSearchCriteria, checks it, and
 * passes it to HIDal.Instance.SearchBackup, whose result becomes the binding source's data.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Cynozo.HI.Adapter
{
    public partial class frmSearchHIBackup : Form
    {
        public frmSearchHIBackup()
        {
            InitializeComponent();
            // The blank first entry searches every status.
            cboNumberStatus.Items.AddRange(new object[] { "", HICommon.IHINumActive, HICommon.IHINumDeceased, HICommon.IHINumRetired, HICommon.IHINumExpired, HICommon.IHINumResolved });
            cboRecordStatus.Items.AddRange(new object[] { "", HICommon.IHIRecordVerified, HICommon.IHIRecordUnverified, HICommon.IHIRecordProvisional });
            // Selecting the blank entry up front gives SelectedItem a value before the first
            // search.
            cboNumberStatus.SelectedIndex = 0;
            cboRecordStatus.SelectedIndex = 0;
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // The .Date truncation drops the pickers' time of day, so only calendar days reach the
            // criteria.
            var criteria = new BackupSearchCriteria
            {
                From = dtpFrom.Value.Date,
                To = dtpTo.Value.Date,
                FamilyName = txtFamilyName.Text.Trim(),
                FirstName = txtFirstName.Text.Trim(),
                User = txtUser.Text.Trim(),
                IHI = txtIHI.Text.Trim(),
                IHINumberStatus = (string)cboNumberStatus.SelectedItem,
                IHIRecordStatus = (string)cboRecordStatus.SelectedItem
            };
            if (!criteria.Validate())
            {
                MessageBox.Show("From must not be after To, and an IHI must be a valid number.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // The using disposes the CursorEx even when SearchBackup throws, before the catch
                // block runs.
                using (new CursorEx())
                {
                    hIBackupBindingSource.DataSource = HIDal.Instance.SearchBackup(criteria);
                }
            }
            catch (Exception ex)
            {
                // GetBaseException reports the innermost exception's message, and the grid keeps
                // its earlier rows because the data source is replaced only on success.
                P2kGeneralUtils.ShowErrorMessage("The HI backups could not be searched: " + ex.GetBaseException().Message, eErrroLevel.Error);
            }
        }

        private void hIBackupUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Band 0 is the top level of rows, and hiding its columns through frmHIBackup gives
            // this grid the same visible columns as that form.
            frmHIBackup.HideColumns(e.Layout.Bands[0]);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
