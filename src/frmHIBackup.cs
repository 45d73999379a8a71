using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Cynozo.HI.Adapter
{
    public partial class frmHIBackup : Form
    {
        private static readonly string[] hiddenColumns =
        {
            "IHIGUID", "ContactGUID", "PatientID", "DoctorID", "Notes", "CreatedGUID", "UpdatedGUID", "DeletedGUID", "UpdatedDate", "DeletedDate"
        };

        /// <summary>
        /// A null list is ignored. The rows are shown without their P2kPatient, which the lists from
        /// HIDal.GetHIBackup(Guid) have not loaded.
        /// </summary>
        public IEnumerable<HIBackup> DataSource
        {
            get { return hIBackupBindingSource.DataSource as IEnumerable<HIBackup>; }
            set
            {
                if (value != null) hIBackupBindingSource.DataSource = value;
            }
        }

        public frmHIBackup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the backup's keys, links and bookkeeping, leaving the IHI with its statuses and
        /// date, the patient's name and date of birth, and when and by whom it was backed up.
        /// frmSearchHIBackup shows the same columns.
        /// </summary>
        internal static void HideColumns(UltraGridBand band)
        {
            foreach (string key in hiddenColumns)
            {
                band.Columns[key].Hidden = true;
            }
        }

        private void hIBackupUltraGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            HideColumns(e.Layout.Bands[0]);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
