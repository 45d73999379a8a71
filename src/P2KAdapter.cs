/*
 * Entry points for the practice system into the HI features: setting, audit-trail and HPIO search
 * dialogs, HI number validation with a message box, and IHI search and creation. Each search or
 * creation call builds a fresh HIHelper, sends it the inputs and copies the IHIResult it returns
 * into an IHIResultP2K. A null IHIResult gives an empty IHIResultP2K with no ErrorMsg, so HasError
 * is false.
 */
using System;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public class P2KAdapter
    {
        public bool LoadHISetting()
        {
            using (frmHISetting frm = new frmHISetting())
            {
                frm.ShowDialog();
            }
            // Always returns true, however the dialog was closed.
            return true;
        }

        /// <summary>
        /// type is used only in the message text; the username goes to the HIHelper.
        /// </summary>
        public bool ValidateHPI(string type, string hpoi, string username)
        {
            bool ret = false;

            try
            {
                // The helper is called only for a 16-character number; any other length, null or
                // empty leaves ret false and shows the not-valid message.
                if ((!string.IsNullOrEmpty(hpoi)) && (hpoi.Length == 16))
                {
                    HIHelper helper = new HIHelper(username, "", "", false);
                    ret = helper.ValidateHINumber(hpoi);
                }

                if (ret)
                {
                    MessageBox.Show("The current " + type + " is valid", "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("The current " + type + " is not valid", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                return ret;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        public void ShowAuditTrail()
        {
            using (frmHIAuditTrail frm = new frmHIAuditTrail())
            {
                // Both flags are set before ShowDialog, so the dialog opens with the patient GUID
                // hidden and the patient id shown.
                frm.HidePatientGuid = true;
                frm.HidePatientId = false;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The optional identifiers default to empty strings, so a call with only names, dob and
        /// sex needs CanSearchDetail to pass through one of the search types.
        /// </summary>
        public IHIResultP2K SearchIHI(string username, string surName, string firstName,
            DateTime dob, string sex, string patientId = "", string ihi = "", string sMCN = "", string sIRN = "", string dvaNum = "")
        {
            IHIResultP2K resultp2k = new IHIResultP2K();

            IHISearchCriteria searchCriteria = new IHISearchCriteria();
            // Names longer than 40 characters are cut by the criteria setters before the search.
            searchCriteria.FamilyName = surName;
            searchCriteria.GivenName = firstName;
            // The date is turned into text in the current culture's short date format, with the
            // time part dropped.
            searchCriteria.Dob = dob.ToShortDateString();
            searchCriteria.Sex = sex;
            searchCriteria.LocalId = patientId;
            searchCriteria.IHINumber = ihi;
            searchCriteria.MCN = sMCN;
            searchCriteria.IRN = sIRN;
            searchCriteria.DVA = dvaNum;

            HIHelper helper = new HIHelper(username, "", "", false);
            IHIResult result = helper.SearchIHI(searchCriteria);

            // Only the fields that IHIResultP2K has are copied, so LocalId, the dates and the
            // resolved status are lost.
            if (result != null)
            {
                resultp2k.Dob = result.Dob;
                resultp2k.Dod = result.Dod;
                resultp2k.DVA = result.DVA;
                resultp2k.ErrorMsg = result.ErrorMsg;
                resultp2k.IHINumber = result.IHINumber;
                resultp2k.IHINumberStatus = result.IHINumberStatus;
                resultp2k.IHIRecordStatus = result.IHIRecordStatus;
                resultp2k.IRN = result.IRN;
                resultp2k.MCN = result.MCN;
                resultp2k.Sex = result.Sex;
                resultp2k.Surname = result.Surname;
                resultp2k.Firstname = result.Firstname;
            }

            return resultp2k;
        }

        public IHIResultP2K CreateProvisionIHI(string familyName, string givenName,
            string dateOfBirth, string sex)
        {
            IHIResultP2K resultp2k = new IHIResultP2K();

            // Built without the username that SearchIHI passes in.
            HIHelper hiHelper = new HIHelper();
            IHIResult result = hiHelper.CreateProvisionIHI(familyName, givenName, dateOfBirth, sex);

            if (result != null)
            {
                // Only the error and the IHI number and statuses are copied; the person's details
                // stay null in the result.
                resultp2k.ErrorMsg = result.ErrorMsg;
                resultp2k.IHINumber = result.IHINumber;
                resultp2k.IHINumberStatus = result.IHINumberStatus;
                resultp2k.IHIRecordStatus = result.IHIRecordStatus;
            }

            return resultp2k;
        }

        public IHIResultP2K CreateUnverifiedIHI(string familyName, string givenName,
            string dateOfBirth, string sex)
        {
            IHIResultP2K resultp2k = new IHIResultP2K();

            HIHelper hiHelper = new HIHelper();
            // Same copying as CreateProvisionIHI, but it calls the helper's unverified-IHI
            // creation.
            IHIResult result = hiHelper.CreateUnVerifiedIHI(familyName, givenName, dateOfBirth, sex);

            if (result != null)
            {
                resultp2k.ErrorMsg = result.ErrorMsg;
                resultp2k.IHINumber = result.IHINumber;
                resultp2k.IHINumberStatus = result.IHINumberStatus;
                resultp2k.IHIRecordStatus = result.IHIRecordStatus;
            }

            return resultp2k;
        }

        public void ShowSearchHPIO()
        {
            using (frmSearchHPIO frm = new frmSearchHPIO())
            {
                frm.ShowDialog();
            }
        }
    }
}
