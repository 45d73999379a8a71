/*
 * Tests the provider directory against the stub register, calling HIHelper directly and driving
 * its forms and the P2KAdapter. The features covered are provider and organisation searches,
 * clinic validation, adding and removing entries, and refused requests. Each test first calls
 * HIEnvironment.Init. Modal windows are handled through HIEnvironment.WithDialogs, wrapped by
 * NoDialog (fails on any message box), Once (acts on the first form of a type) and Find (looks a
 * control up by name). Tests that manage entries first store OMO certificate serials through
 * UseOMOCertificate, and ManageError reads LastError after a refused submission.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Cynozo.HI.Services;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Cynozo.HI.Adapter.Tests
{
    /// <summary>
    /// The provider directory against stubs/register.xml: Nguyen (HPI-I ...0014) and Brown (...0022)
    /// are shown, Ward (...0030) is not, Lee (...0048) has no entry; likewise the Fitzroy (...0013) and
    /// Northside (...0021) organisations are shown, Quiet Lane (...0039) is not, Southbank (...0047) has none.
    /// </summary>
    public class ProviderDirectoryTests
    {
        /// <summary>
        /// Prefix of a qualified HPI-I: searches return numbers with it, and
        /// RunManageProviderDirectoryEntry is given numbers with it.
        /// </summary>
        private const string Hpii = "http://ns.electronichealth.net.au/id/hi/hpii/1.0/";
        /// <summary>
        /// Prefix of a qualified HPI-O, as carried by hpioNumber in organisation search results.
        /// </summary>
        private const string Hpio = "http://ns.electronichealth.net.au/id/hi/hpio/1.0/";

        [Fact]
        public void SearchHPIIAndSearchHPPIV2FindAShownProviderByNumberAndByName()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            // The number is padded with spaces, yet exactly one entry comes back (Single throws
            // otherwise), carrying the number qualified and unpadded.
            IndividualProviderDirectoryEntryType byNumber = helper.SearchHPII(" 8003610000000022 ", null, null, null, null, null)
                .searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries.Single();
            Assert.Equal(Hpii + "8003610000000022", byNumber.hpiiNumber);
            // After the call, TransactionID holds a GUID string.
            Assert.True(System.Guid.TryParse(helper.TransactionID, out _));

            // The family name is given in lower case and still matches Brown, and the given name
            // Peter finds the provider registered as Peter James; Single requires exactly one
            // result.
            HPIISearchResult byName = NoDialog(() => helper.SearchHPPIV2("", "brown", "Peter", "", "", "Cardiology")).Single();
            Assert.Equal(new[] { "8003610000000022", "Brown", "Peter James", "45 lygon street", "Carlton", "VIC", "3053", "p.brown@northsideheart.example 03 9347 0000", "Cardiology", "1" },
                new[] { byName.HPIINumber, byName.FarmilyName, byName.GivenName, byName.Address, byName.Suburb, byName.State, byName.PostCode, byName.Electroniccommunication, byName.ProviderType, byName.PriorityNumber });
            // HPIOList holds the organisations linked to the provider; sorting the joined strings
            // makes the check independent of the order they come back in.
            Assert.Equal(new[] { "8003620000000013 Fitzroy Family Clinic Fitzroy", "8003620000000021 Northside Heart Centre Carlton" },
                byName.HPIOList.Select(o => o.HPIONumber + " " + o.OrganisationName + " " + o.Suburb).OrderBy(s => s));

            // SearchHPII_P2k answers with an IHIResult whose IHINumber field carries the HPI-I and
            // whose ProviderTypdeCode carries the provider type text.
            IHIResult p2k = NoDialog(() => helper.SearchHPII_P2k("8003610000000014", null, null, null, "8003620000000013"));
            Assert.Equal(new[] { "8003610000000014", "Nguyen", "Anna", "General practice" }, new[] { p2k.IHINumber, p2k.Surname, p2k.Firstname, p2k.ProviderTypdeCode });
        }

        [Fact]
        public void SearchHPIOAndSearchHPIO_P2kFindAShownOrganisationByNumberAndByNameAndPlace()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            // A search by number alone passes empty strings for the other five criteria.
            Assert.Equal("Northside Heart Centre", helper.SearchHPIO("8003620000000021", "", "", "", "", "")
                .searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries.Single().organisationName.name);
            // Name and suburb are given in lower case and every criterion is set; the single match
            // comes back with its number qualified by the HPI-O prefix.
            Assert.Equal(Hpio + "8003620000000021", helper.SearchHPIO("", "northside heart centre", "Cardiology", "carlton", "3053", "VIC")
                .searchHIProviderDirectoryForOrganisationResult.organisationProviderDirectoryEntries.Single().hpioNumber);

            // SearchHPIO_P2k flattens the match: Address joins street, suburb, state and postcode
            // with commas, and suburb, state and postcode are also given on their own.
            HPIOSearchResult byName = NoDialog(() => helper.SearchHPIO_P2k("", "Fitzroy Family Clinic"));
            Assert.Equal(new[] { "8003620000000013", "Fitzroy Family Clinic", "51824753556", "12 Brunswick Street, Fitzroy, VIC, 3065", "Fitzroy", "VIC", "3065", "1" },
                new[] { byName.HPIONumber, byName.OrganisationName, byName.OrganisationDetail, byName.Address, byName.Suburb, byName.State, byName.PostCode, byName.PriorityNumber });

            // The clinic's validation: up to date gives null; a name that differs, answered Yes, gives the HI record.
            var messages = new List<string>();
            HPIOSearchResult same = null, differs = null;
            // Details that agree with the register show one message box, whose text is collected,
            // and the call returns null.
            HIEnvironment.WithDialogs(() => same = helper.ValidateHPIO_Clinic("8003620000000013", "Fitzroy Family Clinic", "51824753556", byName.Address), form => messages.Add(DatabaseTests.MessageText(form)));
            // A differing name raises a question; answering Yes makes the call return the
            // register's record for that HPI-O.
            HIEnvironment.WithDialogs(() => differs = helper.ValidateHPIO_Clinic("8003620000000013", "Fitzroy Clinic", "51824753556", byName.Address), form => form.DialogResult = DialogResult.Yes);
            Assert.Null(same);
            Assert.Equal(new[] { "The current HPI-O is up to date" }, messages);
            Assert.Equal("Fitzroy Family Clinic", differs.OrganisationName);

            // A new organisation (AddNewHPIO) is filled from the register when Validate is pressed and answered Yes.
            string[] filled = null;
            // AddNewHPIO shows frmOrgDetail modally; the action fills in the number and presses
            // Validate while the form is still open.
            Once<frmOrgDetail>(() => helper.AddNewHPIO(), form =>
            {
                Find<TextBox>(form, "txtHPINumber").Text = "8003620000000021";
                HIEnvironment.WithDialogs(Find<Button>(form, "btValidate").PerformClick, box =>
                {
                    // The callback also receives the detail form itself; setting DialogResult on a
                    // modal form closes it, so only the other boxes are answered, leaving the text
                    // boxes readable afterwards.
                    if (box != form)
                    {
                        box.DialogResult = DialogResult.Yes;
                    }
                });
                // The fields are read inside the action, before the form is closed, to see what
                // validation copied in from the register.
                filled = new[] { "txtName", "txtOrgDetail", "txtSuburb", "txtState", "txtPostcode" }.Select(n => Find<TextBox>(form, n).Text).ToArray();
            });
            Assert.Equal(new[] { "Northside Heart Centre", "12004780650", "Carlton", "VIC", "3053" }, filled);
        }

        [Fact]
        public void RunManageProviderDirectoryEntryAddsAnEntryLaterSearchesSeeThenUpdatesAndDeletesIt()
        {
            HIEnvironment.Init();
            // Managing entries needs the OMO serials set to the valid certificate; with no serial
            // or an expired one the call is refused.
            UseOMOCertificate(HIEnvironment.Leaf);
            var helper = new HIHelper();
            // clientRef is echoed back in the response entry, which is how the added entry is
            // recognised below.
            var entry = new ProviderDirectoryIndividualEntryRecord { clientRef = "lee-1", nameExternalId = 401, addressExternalId = 403, electronicCommunicationExternalId = new[] { 404 }, providerTypeExternalId = new[] { 402 }, display = true, priorityNumber = 1, additionalComments = "New rooms" };

            // The third argument (organisation entries) is null, so only the individual entry is
            // submitted for Lee, who has no directory entry in the register.
            DetailsResponseType added = NoDialog(() => helper.RunManageProviderDirectoryEntry(Hpii + "8003610000000048", new[] { entry }, null))
                .manageProviderDirectoryEntryResult.individualEntryResponses.Single();
            Assert.Equal("lee-1", added.clientRef);
            Assert.True(System.Guid.TryParse(helper.TransactionID, out _));
            // After adding, a search by number finds Lee with the submitted comment and one linked
            // organisation, showing the register keeps the entry for later calls.
            HPIISearchResult found = NoDialog(() => helper.SearchHPPIV2("8003610000000048", "", "", "", "", "")).Single();
            Assert.Equal(new[] { "Lee", "Samuel", "Physiotherapy", "New rooms", "8003620000000047" }, new[] { found.FarmilyName, found.GivenName, found.ProviderType, found.AdditionalComments, found.HPIOList.Single().HPIONumber });

            // Passing the externalIdentifier returned on adding as the fourth argument removes the
            // entry: the answer carries one Info service message and a later search by number
            // finds nothing.
            Assert.Equal("Info", NoDialog(() => helper.RunManageProviderDirectoryEntry(Hpii + "8003610000000048", null, null, new[] { added.externalIdentifier }))
                .manageProviderDirectoryEntryResult.serviceMessages.serviceMessage.Single().severity.ToString());
            Assert.Empty(helper.SearchHPII("8003610000000048", null, null, null, null, null).searchHIProviderDirectoryForIndividualResult.individualProviderDirectoryEntries);
        }

        [Fact]
        public void ManageProviderDirectoryEntryFormSubmitsAnOrganisationEntryThatASearchThenFinds()
        {
            HIEnvironment.Init();
            UseOMOCertificate(HIEnvironment.Leaf);
            var shown = new List<string>();

            Once<frmProviderManageProviderDirectoryEntry>(() => new HIHelper().ViewFormManageProviderDirectoryEntry(), form =>
            {
                // The txtO fields are the organisation side of the form; the grid row gives one
                // organisation service external id.
                Find<TextBox>(form, "txtOQualifiedIdentifier").Text = "8003620000000047";
                Find<TextBox>(form, "txtOClientRef").Text = "southbank";
                Find<TextBox>(form, "txtONameExternalID").Text = "901";
                Find<TextBox>(form, "txtOAddressExternalID").Text = "902";
                Find<DataGridView>(form, "gridOOrganisationServiceExternalID").Rows.Add("903");
                Find<CheckBox>(form, "chkODisplay").Checked = true;
                Find<Button>(form, "btnOSubmit").PerformClick();
                // Reads the top-level result nodes and their direct children in order; deeper
                // nodes are not collected.
                shown.AddRange(Find<TreeView>(form, "treeIndividual").Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Select(n => n.Text));
            });

            Assert.Equal("Organisation response entry 1", shown[0]);
            Assert.Contains("ClientRef: southbank", shown);
            // The last node reads "Transaction ID: " followed by a GUID.
            Assert.True(System.Guid.TryParse(shown.Last().Substring("Transaction ID: ".Length), out _));
            // A fresh helper then finds the submitted organisation by number, with the name held
            // for it in the register.
            Assert.Equal("Southbank Allied Health", NoDialog(() => new HIHelper().SearchHPIO_P2k("8003620000000047", "")).OrganisationName);
        }

        [Fact]
        public void SearchHPIIFormShowsTheRowsOfASearchAndTheLinkedOrganisations()
        {
            HIEnvironment.Init();
            int[] rows = null;

            // A search by family name alone fills grdHPII with Nguyen's row and grdHPIO with the
            // one organisation linked to Nguyen.
            Once<frmSearchHPII>(() => new frmSearchHPII().ShowDialog(), form =>
            {
                Find<TextBox>(form, "txtFamilyName").Text = "Nguyen";
                Find<Button>(form, "btnSearch").PerformClick();
                rows = new[] { Find<UltraGrid>(form, "grdHPII").Rows.Count, Find<UltraGrid>(form, "grdHPIO").Rows.Count };
            });

            Assert.Equal(new[] { 1, 1 }, rows);
        }

        [Fact]
        public void SearchHPIOFormFromP2KAdapterShowsTheRowsOfASearchByPlace()
        {
            HIEnvironment.Init();
            string[] shown = null;

            // P2KAdapter.ShowSearchHPIO opens the organisation search form; the search is by place
            // only, leaving the name empty.
            Once<frmSearchHPIO>(() => new P2KAdapter().ShowSearchHPIO(), form =>
            {
                Find<TextBox>(form, "txtSuburb").Text = "Fitzroy";
                Find<TextBox>(form, "txtPostCode").Text = "3065";
                Find<ComboBox>(form, "cboState").SelectedItem = "VIC";
                Find<Button>(form, "btnSearch").PerformClick();
                // Cells are read by column key, so the check depends on the grid's HPIONumber and
                // OrganisationDetail columns.
                shown = Find<UltraGrid>(form, "grdSearchResult").Rows.Select(r => r.Cells["HPIONumber"].Value + " " + r.Cells["OrganisationDetail"].Value).ToArray();
            });

            Assert.Equal(new[] { "8003620000000013 51824753556" }, shown);
        }

        [Fact]
        public void ShowHPIISearchFormShowsTheResultItIsGivenWithItsOrganisations()
        {
            HIEnvironment.Init();
            var frm = new frmShowHPIISearch();
            // The second SetDataSource replaces the first, empty list: the grid shows one provider
            // and Brown's two linked organisations.
            frm.SetDataSource(new List<HPIISearchResult>());
            frm.SetDataSource(NoDialog(() => new HIHelper().SearchHPPIV2("8003610000000022", "", "", "", "", "")));
            frm.AddressId = 7;
            int[] rows = null;

            Once<frmShowHPIISearch>(() => frm.ShowDialog(), form =>
            {
                rows = new[] { Find<UltraGrid>(form, "grdHPII").Rows.Count, Find<UltraGrid>(form, "grdHPIO").Rows.Count };
            });

            Assert.Equal(new[] { 1, 2 }, rows);
        }

        [Fact]
        public void DirectorySearchesReturnOnlyShownEntriesMatchingEveryCriterionAndRefuseBadRequests()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();

            var captions = new List<string>();
            List<HPIISearchResult> none = null;
            // Ward is registered but not shown, so the search returns an empty list and raises one
            // message box captioned "Check HPI-I".
            HIEnvironment.WithDialogs(() => none = helper.SearchHPPIV2("", "Ward", "", "", "", ""), form => captions.Add(form.Text));
            Assert.Empty(none);
            Assert.Equal(new[] { "Check HPI-I" }, captions);

            // A number the register rejects makes SearchHPII return null, and LastError names the
            // qualified identifier.
            Assert.Null(helper.SearchHPII("8003610000000015", null, null, null, null, null));
            Assert.Contains("'" + Hpii + "8003610000000015' is not a valid qualified identifier", helper.LastError);
            // With every criterion empty, the service's error is formatted into LastError as Code,
            // Serverity and Reason lines joined by Environment.NewLine.
            Assert.Null(helper.SearchHPII("", "", "", "", "", ""));
            Assert.Contains("Code = PD001" + System.Environment.NewLine + "Serverity = Error" + System.Environment.NewLine + "Reason = A family name is required.", helper.LastError);
            // The organisation search also returns null when no criterion is given.
            Assert.Null(helper.SearchHPIO("", "", "", "", "", ""));
            Assert.Contains("At least one search criterion is required.", helper.LastError);
        }

        [Fact]
        public void RunManageProviderDirectoryEntryRefusesWhatTheQualifiedIdentifierDoesNotHoldAndChangesNothing()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();
            var entry = new ProviderDirectoryIndividualEntryRecord { nameExternalId = 401, addressExternalId = 403, providerTypeExternalId = new[] { 402 }, display = true };

            UseOMOCertificate(null);
            // Empty serials give a configuration message before any submission.
            Assert.Equal("OMO Certificate setting is not correct. Please rechecking configuration.", ManageError(helper, "8003610000000048", entry));
            UseOMOCertificate(HIEnvironment.ExpiredLeaf);
            // An expired certificate is named by its serial in the refusal.
            Assert.StartsWith("No valid certificate found for '" + HIEnvironment.ExpiredLeaf.SerialNumber + "'", ManageError(helper, "8003610000000048", entry));

            UseOMOCertificate(HIEnvironment.Leaf);
            // Adding provider type id 202, which Lee does not hold, refuses the whole submission
            // even though 402 is held.
            entry.providerTypeExternalId = new[] { 402, 202 };
            Assert.EndsWith("The provider type external id 202 is not held for " + Hpii + "8003610000000048.", ManageError(helper, "8003610000000048", entry));
        }

        /// <summary>
        /// Submits an individual entry for hpii through HIHelper and returns LastError once the submission has
        /// come back as null; a refused certificate shows one message box.
        /// </summary>
        private static string ManageError(HIHelper helper, string hpii, ProviderDirectoryIndividualEntryRecord individual)
        {
            helper.LastError = null;
            manageProviderDirectoryEntryResponse response = null;
            int dialogs = 0;
            HIEnvironment.WithDialogs(() => response = helper.RunManageProviderDirectoryEntry(Hpii + hpii, new[] { individual }, null), form => dialogs++);
            Assert.Null(response);
            // Refusals for the empty and expired serials each show one message box; with the valid
            // certificate the refusal comes back without one.
            Assert.Equal(HISetting.Instance.SignedOMOCertSerial == HIEnvironment.Leaf.SerialNumber ? 0 : 1, dialogs);
            return helper.LastError;
        }

        /// <summary>
        /// Sets the OMO serials as a user does in the settings dialog (null = empty).
        /// </summary>
        private static void UseOMOCertificate(X509Certificate2 omo)
        {
            // The signing and TLS serials are both set to the same certificate.
            HISetting.Instance.SignedOMOCertSerial = omo == null ? "" : omo.SerialNumber;
            HISetting.Instance.TLSOMOCertSerial = omo == null ? "" : omo.SerialNumber;
            HISetting.Instance.Save();
        }

        /// <summary>
        /// Returns what call returns, and fails if it showed a message box (which is closed).
        /// </summary>
        private static T NoDialog<T>(System.Func<T> call)
        {
            T result = default(T);
            int dialogs = 0;
            // Each window shown during the call is counted; for message boxes the count must stay
            // zero.
            HIEnvironment.WithDialogs(() => result = call(), form => dialogs++);
            Assert.Equal(0, dialogs);
            return result;
        }

        /// <summary>
        /// Opens a dialog, acts once on it when it is shown, then closes it (and any message box it shows).
        /// </summary>
        private static void Once<TForm>(System.Action show, System.Action<TForm> act) where TForm : Form
        {
            bool done = false;
            HIEnvironment.WithDialogs(show, form =>
            {
                // The done flag ignores later forms of the same type and message boxes shown from
                // within act; the assert after the call fails if the form never appeared.
                if (!done && form is TForm)
                {
                    done = true;
                    act((TForm)form);
                }
            });
            Assert.True(done);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Controls.Find with true searches nested containers as well; Single throws unless
            // exactly one control has the name.
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
