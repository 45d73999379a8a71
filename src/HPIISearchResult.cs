/*
 * Plain data holders for HPI-I search results and their linked organisations; HPIIResultCtrl lists
 * these in its upper grid and the selected one's HPIOList in the lower.
 */
using System;
using System.Collections.Generic;

namespace Cynozo.HI.Adapter
{
    public class HPIISearchResult
    {
        public string HPIINumber { get; set; }
        /// <summary>
        /// The control's grid columns are keyed by these property names as spelled, so renaming one
        /// unbinds its column.
        /// </summary>
        public string FarmilyName { get; set; }
        public string GivenName { get; set; }
        public string Address { get; set; }
        public string Suburb { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
        public string Electroniccommunication { get; set; }
        public string ProviderType { get; set; }
        public string PriorityNumber { get; set; }
        public string AdditionalComments { get; set; }
        /// <summary>
        /// Bound to the lower grid whenever this result becomes the current row.
        /// </summary>
        public List<HPIISearchResultDetail> HPIOList { get; set; }
    }

    public class HPIISearchResultDetail
    {
        public string HPIONumber { get; set; }
        public string OrganisationName { get; set; }
        public string Address { get; set; }
        public string Suburb { get; set; }
        public string State { get; set; }
        public string PostCode { get; set; }
    }
}
