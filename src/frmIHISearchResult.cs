using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmIHISearchResult : Form
    {
        /// <summary>
        /// The result shown; its error text is shown below the details. Null shows empty details.
        /// </summary>
        public IHIResult DataSource { get; set; }

        /// <summary>
        /// The patient the search was made for (LookupIH). When set, the stored identifier values
        /// are shown beside the returned ones, and the returned ones can be stored in the record.
        /// </summary>
        public P2kPatient Patient { get; set; }

        public frmIHISearchResult()
        {
            InitializeComponent();
        }

        private void frmIHISearchResult_Load(object sender, EventArgs e)
        {
            ihiDetailsCtrl.DataSource = DataSource;
            lblError.Text = (DataSource != null && DataSource.HasError) ? DataSource.ErrorMsg : "";
            grpPatient.Visible = (Patient != null);
            ShowPatient();
        }

        /// <summary>
        /// Store is offered only for a result without error whose values differ from the stored
        /// ones, the same comparison P2k_ValidateOrUpdatePatient makes before it updates.
        /// </summary>
        private void ShowPatient()
        {
            if (Patient == null)
            {
                return;
            }
            txtPatientIHINumber.Text = Patient.IHINumber;
            txtPatientIHINumberStatus.Text = Patient.IHINumberStatus;
            txtPatientIHIRecordStatus.Text = Patient.IHIRecordStatus;
            btnStore.Enabled = DataSource != null && !DataSource.HasError &&
                ((Patient.IHINumber ?? "") != (DataSource.IHINumber ?? "") ||
                (Patient.IHINumberStatus ?? "") != (DataSource.IHINumberStatus ?? "") ||
                (Patient.IHIRecordStatus ?? "") != (DataSource.IHIRecordStatus ?? ""));
        }

        /// <summary>
        /// The HI rules in P2k_ValidateOrUpdatePatient decide what is written and show their own
        /// messages; the record is then read again so the stored values show what was kept.
        /// </summary>
        private void btnStore_Click(object sender, EventArgs e)
        {
            new HIHelper().P2k_ValidateOrUpdatePatient(Patient.PatientId, DataSource, false, true);
            Patient = HIDal.Instance.GetPatientById(Patient.PatientId) ?? Patient;
            ShowPatient();
        }
    }
}
