/*
 * Carries the service's duplicate and replica notification responses, each of which may be set,
 * plus an error text for failures.
 */
using Cynozo.HI.Services;

namespace Cynozo.HI.Adapter
{
    public class NotifyIHIResult
    {
        public notifyDuplicateIHIResult NotifyDuplicateIHIResult { get; set; }

        public notifyReplicaIHIResult NotifyReplicaIHIResult { get; set; }

        public string ErrorMsg { get; set; }

        /// <summary>
        /// A non-empty ErrorMsg counts as an error whichever response is present.
        /// </summary>
        public bool HasError
        {
            get { return (!string.IsNullOrEmpty(ErrorMsg)); }
        }
    }
}
