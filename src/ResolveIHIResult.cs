using Cynozo.HI.Services;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Wraps the service resolve result together with any error text.
    /// </summary>
    public class ResolveIHIResult
    {
        public resolveProvisionalIHIResult ResolveProvisionalIHIResult { get; set; }

        public string ErrorMsg { get; set; }

        public bool HasError
        {
            get { return (!string.IsNullOrEmpty(ErrorMsg)); }
        }
    }
}
