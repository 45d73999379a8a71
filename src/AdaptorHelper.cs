using System;
using System.Linq;

namespace Cynozo.HI.Adapter
{
    public class AdaptorHelper
    {
        /// <param name="fullHPINumber">Full HPII number</param>
        /// <returns>Part after the last '/'</returns>
        public static string GetHPINumber(string fullHPINumber)
        {
            // Split never returns an empty array, so the last element is always present; with no
            // '/' the whole input comes back, e.g. "123" gives "123".
            var split = fullHPINumber.Split('/');
            return split.Count() > 0 ? split[split.Count() - 1] : string.Empty;
        }

    }
}
