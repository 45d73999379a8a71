/*
 * Holds an organisation search result and its list of linked detail entries; both are shaped to
 * bind to the two grid bands by property name. The constructor sets most strings to empty, but
 * PostCode, State, Suburb, ErrorMsg and HPIIList stay null until a caller sets them. An error is
 * recorded only through ErrorMsg, and HasError is derived from it.
 */
using System;
using System.Collections.Generic;

namespace Cynozo.HI.Adapter
{
    public class HPIOSearchResult
    {
        public string HPIONumber { get; set; }
        public string OrganisationName { get; set; }
        public string OrganisationDetail { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string State { get; set; }
        public string Suburb { get; set; }
        public string ElectronicCommunication { get; set; }
        public string OrganisationService { get; set; }
        public string EndpointLocaterService { get; set; }
        public string PriorityNumber { get; set; }
        public string AdditionalComment { get; set; }
        /// <summary>
        /// This list is not created by the constructor, so code reading it must handle null.
        /// </summary>
        public List<HPIOSearchResultDetail> HPIIList { get; set; }

        /// <summary>
        /// The optional flag sets IsValidated. For example, new HPIOSearchResult() leaves it false.
        /// </summary>
        public HPIOSearchResult(bool bisValidated = false)
        {
            HPIONumber = String.Empty;
            OrganisationName = String.Empty;
            OrganisationDetail = String.Empty;
            Address= String.Empty;
            ElectronicCommunication = String.Empty;
            OrganisationService = String.Empty;
            EndpointLocaterService = String.Empty;
            PriorityNumber = String.Empty;
            AdditionalComment = String.Empty;
            IsValidated = bisValidated;
        }

        public bool IsValidated { get; set; }

        public String ErrorMsg { get; set; }
        public bool HasError
        {
            get
            {
                // HasError is true only when ErrorMsg is non-null and non-empty, so both null and
                // "" count as no error.
                return !String.IsNullOrEmpty(ErrorMsg);
            }
        }
    }

    public class HPIOSearchResultDetail
    {
        public String HPIINumber { get; set; }
        public String FarmilyName { get; set; }
        public String GivenName { get; set; }
        public String Address { get; set; }
        /// <summary>
        /// Points back to the parent result. The grid hides this column in the child band.
        /// </summary>
        public HPIOSearchResult HPIO { get; set; }
        public string Electroniccommunication { get; set; }
        public string ProviderType { get; set; }
        public string PriorityNumber { get; set; }
        public string AdditionalComments { get; set; }
        public String ErrorMsg { get; set; }
        public bool HasError
        {
            get
            {
                // This follows the same rule as the parent's HasError: an empty ErrorMsg means no
                // error.
                return !String.IsNullOrEmpty(ErrorMsg);
            }
        }
    }
}
