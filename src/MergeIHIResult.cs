/*
 * Wraps the service's merge response together with an error text, and a non-empty ErrorMsg marks
 * failure.
 */
using Cynozo.HI.Services;

namespace Cynozo.HI.Adapter
{
    public class MergeIHIResult
    {
        public mergeProvisionalIHIResult MergeProvisionalIHIResult { get; set; }

        public string ErrorMsg { get; set; }

        /// <summary>
        /// Checks only ErrorMsg, not whether the response is null.
        /// </summary>
        public bool HasError
        {
            get { return (!string.IsNullOrEmpty(ErrorMsg)); }
        }
    }
}
