/*
 * Holds the inputs for an IHI search and decides whether they form an allowed search. The name
 * setters cut the names to 40 characters. CanSearch checks the IHI number's Luhn digit first, then
 * accepts an IHI-number, Medicare or DVA search, each of which also needs valid family name, given
 * name, date of birth and sex through CanSearchDetail. GetErrors runs the field checks on their
 * own and reports each failure as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public class IHISearchCriteria
    {
        public string IHINumber { get; set; }
        public string IHINumberStatus { get; set; }
        public string IHIRecordStatus { get; set; }
        public string DVA { get; set; }
        public string MCN { get; set; }
        public string IRN { get; set; }

        private string _familyName;
        public string FamilyName
        {
            get { return _familyName; }
            set
            {
                _familyName = value;

                // Null and empty values are stored as given; a 45-character name keeps only its
                // first 40 characters.
                if (!string.IsNullOrEmpty(_familyName) && _familyName.Length > 40)
                {
                    _familyName = _familyName.Substring(0, 40);
                }
            }
        }


        private string _givenName;
        public string GivenName
        {
            get { return _givenName; }
            set
            {
                _givenName = value;

                // Same 40-character cut as the family name, so a 41-character given name loses its
                // last character.
                if (!string.IsNullOrEmpty(_givenName) && _givenName.Length > 40)
                {
                    _givenName = _givenName.Substring(0, 40);
                }
            }
        }

        public string Dob { get; set; }
        public string Dod { get; set; }
        public string Sex { get; set; }
        public string LocalId { get; set; }

        /// <summary>
        /// Assigns through the property setters, so both names get the 40-character cut; the IHI
        /// number status, record status and Dod are left null.
        /// </summary>
        public static IHISearchCriteria CreateCriteria(string ihiNumber, string dva, string mcn,
            string irn, string fName, string gName,
            string dob, string sex, string localId)
        {
            IHISearchCriteria Criteria = new IHISearchCriteria();

            Criteria.IHINumber = ihiNumber;
            Criteria.DVA = dva;
            Criteria.MCN = mcn;
            Criteria.IRN = irn;
            Criteria.FamilyName = fName;
            Criteria.GivenName = gName;
            Criteria.Dob = dob;
            Criteria.Sex = sex;
            Criteria.LocalId = localId;

            return Criteria;
        }

        #region Validation
        /// <summary>
        /// A DVA number needs at least 2 characters, and the given name may be empty here because
        /// CanSearchDetail uses its default.
        /// </summary>
        public bool CanSearchDVABasic()
        {
            // DVA search 
            return (!string.IsNullOrEmpty(DVA) && DVA.Length > 1 &&
                CanSearchDetail());
        }

        /// <summary>
        /// The given name may be empty only when an IRN is supplied: with an IRN, CanSearchDetail
        /// gets true; without one, it gets false and a given name is required.
        /// </summary>
        public bool CanSearchMedicareBasic()
        {
            bool isIrnEmpty = string.IsNullOrEmpty(IRN) ? true : false;
            return (!string.IsNullOrEmpty(MCN) && Nehta.VendorLibrary.Common.Validation.IsValidMedicare(MCN)
                && CanSearchDetail(!isIrnEmpty));
        }

        /// <summary>
        /// Only checks that an IHI number is present; its Luhn digit is checked separately in
        /// CanSearch and GetErrors.
        /// </summary>
        public bool CanSearchBasic()
        {
            // HI number only, allow empty first name
            return (!string.IsNullOrEmpty(IHINumber) && CanSearchDetail());
        }

        /// <summary>
        /// All four checks must pass, and the family name may never be empty.
        /// </summary>
        public bool CanSearchDetail(bool allowEmptyGivenName = true)
        {
            return (HICommon.IsValidName(FamilyName, false) &&
                HICommon.IsValidName(GivenName, allowEmptyGivenName) &&
                HICommon.IsDobValid(Dob) &&
                HICommon.IsSexValid(Sex));
        }

        public bool CanSearch(bool isShowErrorMessage = true)
        {
            // A non-empty IHI number that fails the Luhn check rejects the search at once, before
            // the other search types are tried; an empty number skips this check.
            if (!string.IsNullOrEmpty(IHINumber) && (!Nehta.VendorLibrary.Common.Validation.IsValidLuhn(IHINumber)))
            {
                if (isShowErrorMessage)
                {
                    MessageBox.Show("This IHINumber is not valid format.", "Validate Search",
                MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                return false;
            }

            // The first search type that passes is enough; the Medicare and DVA checks run only if
            // the IHI-number check fails.
            if (CanSearchBasic() ||
                CanSearchMedicareBasic() ||
                CanSearchDVABasic())
            {
                return true;
            }

            string practiceSystem = string.Empty;
            // Only affects the product name at the start of the help text.
            if (HICommon.IsCalvotor)
            {
                practiceSystem = "Calvotor";
            }
            else
            {
                practiceSystem = "Practice 2000";
            }

            string szendl = Environment.NewLine + Environment.NewLine;

            string msg = "{0} support following search types:" +
                szendl + "1. Medicare card search with Medicare card number, IRN, Family name, Given name, Date of birth, and Sex." +
                szendl + "2. Medicare card search with Medicare card number, IRN, Family name, Date of birth, and Sex." +
                szendl + "3. Medicare card search with Medicare card number, Family name, Given name, Date of birth, and Sex." +
                szendl + "4. DVA file number search with DVA file number, Family name, Given name, Date of birth, and Sex." +
                szendl + "5. DVA file number search with DVA file number, Family name, Date of birth and Sex.";

            // When isShowErrorMessage is false, the method just returns false with no prompt.
            if (isShowErrorMessage)
            {
                MessageBox.Show(string.Format(msg, practiceSystem), "Validate Search",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            return false;
        }

        /// <summary>
        /// Unlike CanSearch, every check runs and each failure is added, so several messages may
        /// come back; an empty array means these fields passed, but the Medicare and DVA numbers
        /// are not checked here.
        /// </summary>
        public string[] GetErrors()
        {
            List<string> Errors = new List<string>();

            if (!string.IsNullOrEmpty(IHINumber) && (!Nehta.VendorLibrary.Common.Validation.IsValidLuhn(IHINumber)))
            {
                Errors.Add("IHI number is not valid.");
            }

            if (!HICommon.IsSexValid(Sex))
            {
                Errors.Add("Sex is not valid.");
            }

            if (!HICommon.IsDobValid(Dob))
            {
                Errors.Add("DOB is not valid.");
            }

            if (!HICommon.IsValidName(FamilyName, false))
            {
                Errors.Add("FamilyName is not valid.");
            }

            if (!HICommon.IsValidName(GivenName, true))
            {
                Errors.Add("GivenName is not valid.");
            }

            return Errors.ToArray();
        }

        #endregion
    }
}
