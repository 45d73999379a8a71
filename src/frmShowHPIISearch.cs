using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Shows the HI result for the HPI-I of an address-book entry (AddressId) when it differs from
    /// that entry or its organisation is not linked yet; Update writes the result back.
    /// </summary>
    public partial class frmShowHPIISearch : Form
    {
        public int AddressId { get; set; }

        public void SetDataSource(List<HPIISearchResult> list)
        {
            hpiiResultCtrl.SetDataSource(list);
        }

        public frmShowHPIISearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the fields SearchAddress_P2k compares into the Address with AddressId, adds the
        /// selected organisation to the address book when its HPI-O is not there yet, and links
        /// it to the Address through THIAddrOrg.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            HPIISearchResult hpii = hpiiResultCtrl.Current;
            HPIISearchResultDetail hpio = hpiiResultCtrl.CurrentOrganisation;
            if (hpii == null)
            {
                return;
            }
            bool link = hpio != null && !string.IsNullOrEmpty(hpio.HPIONumber);
            try
            {
                using (P2KEntities ctx = HIDal.Instance.GetContext())
                {
                    Address addr = ctx.Addresses.Where(p => p.ID == AddressId).FirstOrDefault();
                    if (addr == null)
                    {
                        return;
                    }
                    addr.HPINumber = hpii.HPIINumber;
                    addr.Surname = hpii.FarmilyName;
                    addr.First_Name = hpii.GivenName;
                    addr.State = hpii.State;
                    addr.Postcode = hpii.PostCode;
                    addr.ProviderTypeCode = hpii.ProviderType;
                    addr.Suburb = hpii.Suburb;
                    if (link && HIDal.Instance.GetAddressByHPI(hpio.HPIONumber) == null)
                    {
                        ctx.Addresses.AddObject(new Address { HPIType = "O", HPINumber = hpio.HPIONumber, Surname = hpio.OrganisationName, Address_Line_1 = hpio.Address, Suburb = hpio.Suburb, State = hpio.State, Postcode = hpio.PostCode });
                    }
                    ctx.SaveChanges();
                }
                if (link)
                {
                    Address org = HIDal.Instance.GetAddressByHPI(hpio.HPIONumber);
                    if (HIDal.Instance.GetAddrOrg(AddressId, org.ID) == null)
                    {
                        HIDal.Instance.AddAddrOrg(new THIAddrOrg { RefId = AddressId, OrgId = org.ID, CreationDate = DateTime.Now });
                    }
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                HIWebService.LogService.Logger.Error("Update HPI-I error", ex);
                MessageBox.Show(ex.GetBaseException().Message, "Update HPI-I", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
