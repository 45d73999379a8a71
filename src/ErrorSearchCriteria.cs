using System;
using Nehta.VendorLibrary.Common;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Holds error log search criteria; Validate must pass before the values are used.
    /// </summary>
    class ErrorSearchCriteria
    {
        /// <summary>
        /// Gets or sets the start date time.
        /// </summary>
        /// <value>The start date time.</value>
        public DateTime From { get; set; }

        /// <summary>
        /// Gets or sets the end date time.
        /// </summary>
        /// <value>The end date time.</value>
        public DateTime To { get; set; }

        /// <summary>
        /// Gets or sets the user.
        /// </summary>
        /// <value>The user.</value>
        public string User { get; set; }

        /// <summary>
        /// Gets or sets the HPII.
        /// </summary>
        /// <value>The HPII.</value>
        public string HPII { get; set; }

        /// <summary>
        /// Gets or sets the HPIO.
        /// </summary>
        /// <value>The HPIO.</value>
        public string HPIO { get; set; }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            // Criteria are valid only when From is not after To; equal times pass. Null or empty
            // HPII and HPIO skip the check digit test entirely.
            if (From > To)
            {
                 return false;
            }

            // The identifier is trimmed before the Luhn check, so surrounding spaces typed into a
            // search box do not fail an otherwise valid number.
            if (!string.IsNullOrEmpty(HPII) && !Validation.IsValidLuhn(HPII.Trim()))
            {
                return false;
            }

            if (!string.IsNullOrEmpty(HPIO) && !Validation.IsValidLuhn(HPIO.Trim()))
            {
                return false;
            }

            return true;
        }
    }
}
