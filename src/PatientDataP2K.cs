/*
 * Holds a patient's details and IHI data for display in the practice system, with a second set of
 * IHI number and statuses under the HIS prefix. The constructor sets every string to empty except
 * IHIResolvedStatus, which stays null. Name, IHIStatus and HISStatus are worked out from the other
 * properties each time they are read, so they always match them.
 */
using System;

namespace Cynozo.HI.Adapter
{
    public class PatientDataP2K
    {
        public string LocalId { get; set; }

        public string Name
        {
            // Trim drops the extra space when a part is empty: family "Smith" with an empty given
            // name gives "Smith", and an empty family name with given name "Ann" gives "Ann".
            get { return string.Format("{0} {1}", familyName, givenName).Trim(); }
        }

        public string familyName { get; set; }
        public string givenName { get; set; }
        public string Initials { get; set; }

        /// <summary>
        /// FileNumber
        /// </summary>
        public string FileNum { get; set; }

        public string DOB { get; set; }
        public string Dod { get; set; }
        public string Suburb { get; set; }
        public string AddressLine1 { get; set; }

        public string IHINumber { get; set; }

        /// <summary>
        /// IHIStatus
        /// </summary>
        public string IHIStatus
        {
            get
            {
                // With number status "A" and record status "B" this gives "A, B"; with only "A" it
                // gives "A"; with an empty number status it returns the record status, which may
                // itself be empty.
                if (!string.IsNullOrEmpty(IHINumberStatus))
                {
                    if (!string.IsNullOrEmpty(IHIRecordStatus))
                    {
                        return string.Format("{0}, {1}", IHINumberStatus, IHIRecordStatus);
                    }
                    else
                    {
                        return IHINumberStatus;
                    }
                }
                return IHIRecordStatus;
            }
        }

        public string IHINumberStatus { get; set; }

        public string IHIRecordStatus { get; set; }

        /// <summary>
        /// Assigned to IHI Date
        /// </summary>
        public string AssignedDate { get; set; }

        public string Sex { get; set; }

        public string MCN { get; set; }

        /// <summary>
        /// IRN
        /// </summary>
        public string Irn { get; set; }

        public string DVA { get; set; }

        /// <summary>
        /// HISIHINumber
        /// </summary>
        public string HISIHINumber { get; set; }

        public string HISStatus
        {
            get
            {
                // Same joining as IHIStatus, but for the HIS values, so "A" and "B" give "A, B".
                if (!string.IsNullOrEmpty(HISIHINumberStatus))
                {
                    if (!string.IsNullOrEmpty(HISIHIRecordStatus))
                    {
                        return string.Format("{0}, {1}", HISIHINumberStatus, HISIHIRecordStatus);
                    }
                    else
                    {
                        return HISIHINumberStatus;
                    }
                }
                return HISIHIRecordStatus;
            }
        }

        /// <summary>
        /// HISIHINumberStatus
        /// </summary>
        public string HISIHINumberStatus { get; set; }

        /// <summary>
        /// HISIHIRecordStatus
        /// </summary>
        public string HISIHIRecordStatus { get; set; }

        public string IHIResolvedStatus { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// The empty defaults make Name and both status properties return empty text rather than
        /// null on a new object.
        /// </summary>
        public PatientDataP2K()
        {
            LocalId = string.Empty;
            familyName = string.Empty;
            givenName = string.Empty;
            Initials = string.Empty;
            FileNum = string.Empty;
            DOB = string.Empty;
            Dod = string.Empty;
            Suburb = string.Empty;
            AddressLine1 = string.Empty;
            IHINumber = string.Empty;
            IHINumberStatus = string.Empty;
            IHIRecordStatus = string.Empty;
            AssignedDate = string.Empty;
            Sex = string.Empty;
            MCN = string.Empty;
            Irn = string.Empty;
            DVA = string.Empty;
            HISIHINumber = string.Empty;
            HISIHINumberStatus = string.Empty;
            HISIHIRecordStatus = string.Empty;
            Message = string.Empty;
        }
    }
}
