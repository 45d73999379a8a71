using System;
using System.Linq;

namespace Cynozo.HI.Adapter
{
    public class BatchIHIResult
    {        
        public BatchIHIResult()
        {
            this.ErrorMsg = string.Empty;
        }

        /// <summary> Getter and setter for results </summary>
        private IHIResult[] _results { get; set; }

        public void SetResults(IHIResult[] results)
        {
            _results = results;
        }

        public IHIResult[] GetResults()
        {
            return _results;
        }

        public IHIResult GetResult(int i)
        {
            // Only the upper bound is checked, so a negative index throws. Before SetResults there
            // is no result, as CountResults reports.
            if (_results != null && i < _results.Count())
            {
                return _results[i];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Zero when no results have been set, so callers can test the count without a null check.
        /// </summary>
        public int CountResults()
        {
            return _results != null ? _results.Count() : 0;
        }

        /// <summary> Getter and setter for error messages </summary>
        public string ErrorMsg { get; set; }

        /// <summary>
        /// Any non-empty message counts as an error; the constructor starts it empty so a new
        /// result reports no error.
        /// </summary>
        public bool HasError
        {
            get { return !string.IsNullOrEmpty(ErrorMsg); }
        }
    }
}
