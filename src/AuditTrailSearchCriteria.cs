/*
 * Holds the filters for an audit trail search and checks them before use. The date range must not
 * run backwards, and each identifier that is given must pass a Luhn check digit test.
 */
using System;
using Nehta.VendorLibrary.Common;

namespace Cynozo.HI.Adapter
{
    class AuditTrailSearchCriteria
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public string FamilyName { get; set; }
        public string User { get; set; }
        public string IHI { get; set; }

        public string HPII { get; set; }
        public string HPIO { get; set; }

        public bool Validate()
        {
            if (this.From <= this.To)
            {
                // Null or empty identifiers skip the test. Given ones are trimmed first, so
                // surrounding spaces do not fail it.
                if (string.IsNullOrEmpty(this.IHI) || Validation.IsValidLuhn(this.IHI.Trim()))
                {
                    if (string.IsNullOrEmpty(this.HPII) || Validation.IsValidLuhn(this.HPII.Trim()))
                    {
                        if (string.IsNullOrEmpty(this.HPIO) || Validation.IsValidLuhn(this.HPIO.Trim()))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

    }
}
