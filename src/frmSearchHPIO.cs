/*
 * Runs an organisation search against the HI provider directory and turns each entry of the
 * service response into an HPIOSearchResult row for the result control. A search runs only after
 * ValidationCerts passes, and then calls SearchHPIO with the raw text of the six criteria. A null
 * response means the helper failed, so its LastError is shown instead of results. Address fields
 * are filled only for entries that carry an Australian address.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cynozo.Common;
using Cynozo.HI.Services;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Searches the HI provider directory for organisations, by HPI-O or by name, service type and
    /// place, through HIHelper.SearchHPIO, and lists every organisation found.
    /// </summary>
    public partial class frmSearchHPIO : Form
    {
        /// <summary>
        /// One helper serves both the certificate check and the search, so LastError read after a
        /// failed search comes from that same instance.
        /// </summary>
        private HIHelper _objHelper = new HIHelper();

        public frmSearchHPIO()
        {
            InitializeComponent();
        }

        /// <summary>
        /// P2KAdapter.ShowSearchHPIO opens this form without checking the certificates, so they are
        /// checked here before each search.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // When the check fails, the method returns without touching the grid, so earlier rows
            // stay on screen.
            if (!_objHelper.ValidationCerts())
            {
                return;
            }
            searchHIProviderDirectoryForOrganisationResponse result = _objHelper.SearchHPIO(txtHPIONumber.Text, txtOrganisationName.Text, txtServiceType.Text, txtSuburb.Text, txtPostCode.Text, cboState.Text);
            if (result == null)
            {
                MessageBox.Show(_objHelper.LastError, "Search HPI-O", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var list = new List<HPIOSearchResult>();
            // A response with no entries leaves the list empty, which clears the grid and leads to
            // the no-records message below.
            if (result.searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries != null)
            {
                foreach (OrganisationProviderDirectoryEntryType itemPD in result.searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries)
                {
                    HPIOSearchResult re = new HPIOSearchResult(false);
                    re.HPIONumber = AdaptorHelper.GetHPINumber(itemPD.hpioNumber);
                    re.OrganisationDetail = itemPD.organisationDetails.australianBusinessNumber;
                    re.OrganisationName = itemPD.organisationName.name;
                    // Entries without an Australian address leave Address, Suburb, State and
                    // PostCode unset here.
                    AustralianAddressType itemAus = itemPD.address.australianAddress;
                    if (itemAus != null)
                    {
                        // Street number and street name are joined by a space, then suburb, state
                        // and postcode follow, separated by commas.
                        re.Address = string.Format("{0} {1}, {2}, {3}, {4}", itemAus.streetNumber, itemAus.streetName, itemAus.suburb, itemAus.state, itemAus.postcode);
                        re.Suburb = itemAus.suburb;
                        re.State = itemAus.state.ToString();
                        re.PostCode = itemAus.postcode;
                    }
                    re.PriorityNumber = itemPD.priorityNumber.ToString();
                    list.Add(re);
                }
            }
            // The data source is set before the message, so an empty search clears old rows rather
            // than leaving them beside the notice.
            hpioResultCtrl.SetDataSource(list);
            if (list.Count == 0)
            {
                MessageBox.Show("No HPI-O records have been found.", "Search HPI-O", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
