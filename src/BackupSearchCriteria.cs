/*
 * Groups a date range with name, user and IHI filter strings, and one method checks them before a
 * search.
 */
using System;
using System.Xml.Serialization;
using Nehta.VendorLibrary.Common;

namespace Cynozo.HI.Adapter
{
    class BackupSearchCriteria
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public string FamilyName { get; set; }
        public string FirstName { get; set; }
        public string User { get; set; }
        public string IHI { get; set; }
        public string IHINumberStatus { get; set; }
        public string IHIRecordStatus { get; set; }

        /// <summary>
        /// Fails when From is after To; a null or empty IHI passes, otherwise its trimmed text must
        /// satisfy the Luhn check.
        /// </summary>
        public bool Validate()
        {
            return (From <= To && (string.IsNullOrEmpty(IHI) || Validation.IsValidLuhn(IHI.Trim())));
        }
    }
}
