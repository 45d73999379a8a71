/*
 * Plain result records from IHI operations, where a non-empty ErrorMsg marks a failure. IHIResult
 * is the full form, and IHIResultP2K is a reduced copy without the local id, dates, resolved
 * status or provider code.
 */
using System;

namespace Cynozo.HI.Adapter
{
    public class IHIResult
    {
        public string LocalId { get; set; }
        public string Dob { get; set; }
        public string Dod { get; set; }
        public string DVA { get; set; }
        public string Surname { get; set; }
        public string Firstname { get; set; }
        public string IHINumber { get; set; }
        public string IHINumberStatus { get; set; }
        public string IHIRecordStatus { get; set; }
        public string IHIResolvedStatus { get; set; }
        public DateTime AssignDate { get; set; }
        public DateTime UnResolvedDate { get; set; }
        public string MCN { get; set; }
        public string IRN { get; set; }
        public string Sex { get; set; }
        public string ProviderTypdeCode { get; set; }
        public string ErrorMsg { get; set; }

        /// <summary>
        /// True for any non-empty ErrorMsg, even when the other fields were filled in.
        /// </summary>
        public bool HasError
        {
            get { return (!string.IsNullOrEmpty(ErrorMsg)); }
        }

        public IHIResult()
        {
            // MinValue marks that no unresolved date has been set; AssignDate keeps the default
            // DateTime value.
            UnResolvedDate = DateTime.MinValue;
        }
    }

    /// <summary>
    /// Filled field by field from an IHIResult by P2KAdapter, so any field added here also needs
    /// copying there.
    /// </summary>
    public class IHIResultP2K
    {
        public string Dob { get; set; }
        public string Dod { get; set; }
        public string DVA { get; set; }
        public string Surname { get; set; }
        public string Firstname { get; set; }
        public string IHINumber { get; set; }
        public string IHINumberStatus { get; set; }
        public string IHIRecordStatus { get; set; }
        public string MCN { get; set; }
        public string IRN { get; set; }
        public string Sex { get; set; }
        public string ErrorMsg { get; set; }

        public bool HasError
        {
            get { return (!string.IsNullOrEmpty(ErrorMsg)); }
        }
    }
}
