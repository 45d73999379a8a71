/*
 * A Windows form for entering one individual or one organisation provider directory entry, sending
 * it through the helper's manage-provider-directory-entry call, and showing the response as a
 * tree. The Load handler creates and configures the helper, so both Submit buttons need Load to
 * have run first. Each Submit builds a one-element record array from its group's text boxes, check
 * boxes and single-column grids, which also refreshes that group's delete-list field. It then
 * passes the qualified identifier, entries and delete IDs to the helper. A non-null response goes
 * to ShowResult, a null one to ShowError, and each Clear button resets only its own group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cynozo.HI.Services;
using Cynozo.Common;


namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Two input groups share one result tree, treeIndividual, which shows both individual and
    /// organisation responses, service messages and errors; each render clears it first.
    /// </summary>
    public class frmProviderManageProviderDirectoryEntry : Form
    {
        #region Data fields
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent as shown never assigns it,
        /// so Dispose skips it while it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Controls prefixed chkI, txtI and gridI belong to the Individual Entry group and feed
        /// BuildIndividualEnrty; those prefixed O further down feed BuildorganisationEntry.
        /// </summary>
        private System.Windows.Forms.CheckBox chkIDisplayPersonalDetails;
        private System.Windows.Forms.CheckBox chkIDisplay;
        private System.Windows.Forms.TextBox txtICLientRef;
        private System.Windows.Forms.TextBox txtIPriorityNumber;
        private System.Windows.Forms.TextBox txtIAdditionalComments;
        private System.Windows.Forms.TextBox txtIAddressExternalID;
        private System.Windows.Forms.TextBox txtINameExternalID;
        private System.Windows.Forms.TextBox txtIExternalIdentifier;
        private System.Windows.Forms.TextBox txtIQualifiedIdentifier;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinTree.UltraTree treeIndividual;
        private System.Windows.Forms.GroupBox groupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private System.Windows.Forms.CheckBox chkODisplayPersonalDetails;
        private System.Windows.Forms.CheckBox chkODisplay;
        private System.Windows.Forms.TextBox txtOClientRef;
        private System.Windows.Forms.TextBox txtOPriorityNumber;
        private System.Windows.Forms.TextBox txtOAdditionalComments;
        private System.Windows.Forms.TextBox txtOAddressExternalID;
        private System.Windows.Forms.TextBox txtONameExternalID;
        private System.Windows.Forms.TextBox txtOExternalEdentifier;
        private System.Windows.Forms.TextBox txtOQualifiedIdentifier;
        private System.Windows.Forms.Label label3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        /// <summary>
        /// Each of these grids has one text column, and GetListIntValue reads only cell 0 of each
        /// row as an integer ID.
        /// </summary>
        private System.Windows.Forms.DataGridView gridIElectronicComunuicationExternalID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridView gridIDelIndividualEntries;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView gridIProviderTypeExternalID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridView gridODelOrganisationEntries;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridView gridOElectronicCommunicationExternalID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridView gridOOrganisationServiceExternalID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridView gridOEndpointLocatorServiceExternalID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Infragistics.Win.Misc.UltraButton btnOSubmit;
        private Infragistics.Win.Misc.UltraButton btnOClear;
        private Infragistics.Win.Misc.UltraButton btnISubmit;
        private Infragistics.Win.Misc.UltraButton btnIClear;

        /// <summary>
        /// Delete IDs for the individual request, rebuilt by BuildIndividualEnrty as a side effect;
        /// null when the grid holds no parsable IDs.
        /// </summary>
        private IList<int> _iDelList;
        /// <summary>
        /// Delete IDs for the organisation request, rebuilt by BuildorganisationEntry; null means
        /// no delete IDs are sent.
        /// </summary>
        private IList<int> _oDelList;

        /// <summary>
        /// Service helper created in the Load handler; every submit, ShowResult and ShowError read
        /// it, so it must not be used before Load.
        /// </summary>
        private HIHelper _objHelper;
        #endregion
        #region Constructors
        /// <summary>
        /// After the designer builds the controls, the same digit-only validator is attached to all
        /// seven ID grids, and both delete lists start empty as null.
        /// </summary>
        public frmProviderManageProviderDirectoryEntry()
        {
            InitializeComponent();
            gridIDelIndividualEntries.CellValidating += new DataGridViewCellValidatingEventHandler(CellValidation);
            gridIElectronicComunuicationExternalID.CellValidating += new DataGridViewCellValidatingEventHandler(CellValidation);
            gridIProviderTypeExternalID.CellValidating += new DataGridViewCellValidatingEventHandler(CellValidation);
            gridODelOrganisationEntries.CellValidating += new DataGridViewCellValidatingEventHandler(CellValidation);
            gridOElectronicCommunicationExternalID.CellValidating += new DataGridViewCellValidatingEventHandler(CellValidation);
            gridOEndpointLocatorServiceExternalID.CellValidating += new DataGridViewCellValidatingEventHandler(CellValidation);
            gridOOrganisationServiceExternalID.CellValidating += new DataGridViewCellValidatingEventHandler(CellValidation);
            _iDelList = null;
            _oDelList = null;

        }

        #endregion
        /// <summary>
        /// Runs when a grid cell is about to lose focus, before its value is committed.
        /// </summary>
        void CellValidation(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // An empty cell is accepted so the user can leave a blank row without being trapped in
            // it.
            if (e.FormattedValue.ToString() == string.Empty)
                return;
            ulong temp;
            // Only text that parses as an unsigned 64-bit number is allowed: "12" passes, while
            // "-5", "1.5" and "abc" set Cancel, which keeps focus in the cell until it is
            // corrected or emptied. A value such as "99999999999" passes here but is later skipped
            // by GetListIntValue, since it does not fit an int.
            if (!ulong.TryParse(e.FormattedValue.ToString(), out temp))
            {
                e.Cancel = true;
                return;
            }

        }

        #region Util Methods
        /// <summary>
        /// Collects the integer IDs from column 0 of a grid. Returns null rather than an empty list
        /// when there are no rows or no row parses, so callers can use a null check to decide
        /// whether to set an array field at all.
        /// </summary>
        IList<int> GetListIntValue(DataGridView grid)
        {
            // The user-add row counts toward Rows.Count, so an untouched grid still gets past this
            // check and relies on the null test below instead.
            if (grid.Rows.Count <= 0)
                return null;
            IList<int> ls = new List<int>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                int temp;
                // The null check skips the blank new row; int.TryParse also drops values outside
                // the int range. For example, rows "7", blank and "3000000000" give the list [7].
                if (row.Cells[0].Value != null && int.TryParse(row.Cells[0].Value.ToString(), out temp))
                    ls.Add(temp);
            }
            // If every row was blank or unparsable, null is returned, matching the no-rows case.
            if (ls.Count > 0)
                return ls;
            return null;
        }
        /// <summary>
        /// Renders a response as top-level nodes in fixed order: individual entries, organisation
        /// entries, service messages, then one Transaction ID node. Each group is numbered from 1.
        /// </summary>
        void ShowResult(manageProviderDirectoryEntryResponse result)
        {
            treeIndividual.Nodes.Clear();
            Infragistics.Win.UltraWinTree.UltraTreeNode node = null;
            DetailsResponseType[] individualResults = null;
            DetailsResponseType[] organisationResults = null;
            ServiceMessagesType messages = null;
            
            // A response without a result object still renders, but only the Transaction ID node
            // appears.
            if (result.manageProviderDirectoryEntryResult!=null)
            {
                individualResults = result.manageProviderDirectoryEntryResult.individualEntryResponses;
                organisationResults = result.manageProviderDirectoryEntryResult.organisationEntryResponses;
                messages = result.manageProviderDirectoryEntryResult.serviceMessages;
            }
            if (individualResults != null && individualResults.Length > 0)
            {
                // The counter feeds both the caption and the child node keys. For example, the
                // second individual entry gets children keyed "InExternalIdentifier2" and
                // "InClientRef2", which keeps the keys distinct within that node.
                int i = 1;
                foreach (DetailsResponseType item in individualResults)
                {
                    node = new Infragistics.Win.UltraWinTree.UltraTreeNode(string.Format("Individua response entry {0}", i.ToString()));
                    node.Nodes.Add("InExternalIdentifier" + i.ToString(), "ExternalIdentifier: " + item.externalIdentifier.ToString());
                    node.Nodes.Add("InClientRef" + i.ToString(), "ClientRef: " + item.clientRef);
                    this.treeIndividual.Nodes.Add(node);
                    i++;
                }
            }
            if (organisationResults != null && organisationResults.Length > 0)
            {
                // Organisation children use the "O" key prefix and their own counter restarting at
                // 1, but they go into the same tree as the individual nodes.
                int i = 1;
                foreach (DetailsResponseType item in organisationResults)
                {
                    node = new Infragistics.Win.UltraWinTree.UltraTreeNode(string.Format("Organisation response entry {0}", i.ToString()));
                    node.Nodes.Add("OExternalIdentifier" + i.ToString(), "ExternalIdentifier: " + item.externalIdentifier.ToString());
                    node.Nodes.Add("OClientRef" + i.ToString(), "ClientRef: " + item.clientRef);
                    this.treeIndividual.Nodes.Add(node);
                    i++;
                }
            }
            // Service messages are listed only when the container and its array are both present.
            // Each one shows severity, code and reason.
            if (messages != null && messages.serviceMessage != null)
            {
                int i = 1;
                foreach (ServiceMessageType item in messages.serviceMessage)
                {
                    node = new Infragistics.Win.UltraWinTree.UltraTreeNode(string.Format("Service message {0}", i.ToString()));
                    node.Nodes.Add("Severity" + i.ToString(), "Severity:" + item.severity.ToString());
                    node.Nodes.Add("Code" + i.ToString(), "Code: " + item.code.ToString());
                    node.Nodes.Add("Reason" + i.ToString(), "Reason: " + item.reason.ToString());
                    this.treeIndividual.Nodes.Add(node);
                    i++;
                }
            }
            // The transaction ID is read from the helper, not from the response, so it reflects
            // the helper's most recent call.
            node = new Infragistics.Win.UltraWinTree.UltraTreeNode("Transaction ID", "Transaction ID: " + _objHelper.TransactionID);
            this.treeIndividual.Nodes.Add(node);
        }
        /// <summary>
        /// Shows the helper's last error after a call returned null. Each line of the error text
        /// becomes its own node, followed by the transaction ID.
        /// </summary>
        private void ShowError()
        {
            treeIndividual.Nodes.Clear();
            Infragistics.Win.UltraWinTree.UltraTreeNode node = null;
            string splitter = System.Environment.NewLine;
            // StringSplitOptions.None keeps empty pieces, so the text "a\r\n\r\nb" (with Windows
            // newlines) yields three nodes, the middle one empty.
            foreach (string item in _objHelper.LastError.Split(new string[] { splitter }, StringSplitOptions.None))
            {
                node = new Infragistics.Win.UltraWinTree.UltraTreeNode(item, "Error message: " + item);
                this.treeIndividual.Nodes.Add(node);
            }
            node = new Infragistics.Win.UltraWinTree.UltraTreeNode("Transaction ID", "Transaction ID: " + _objHelper.TransactionID);
            this.treeIndividual.Nodes.Add(node);
        }

        /// <summary>
        /// Builds the individual record from the Individual Entry group. Numeric text boxes are
        /// copied only when int.TryParse succeeds, so blank or non-numeric text leaves that field
        /// unset rather than failing.
        /// </summary>
        ProviderDirectoryIndividualEntryRecord BuildIndividualEnrty()
        {
            string additionalComments = txtIAdditionalComments.Text;
            string addressExternalIdText = txtIAddressExternalID.Text;
            string clientRef = txtICLientRef.Text;
            string externalIdentifierText = txtIExternalIdentifier.Text;
            string nameExternalIdText = txtINameExternalID.Text;
            string priorityNumberText = txtIPriorityNumber.Text;
            bool display = chkIDisplay.Checked;
            bool displayPersonalDetails = chkIDisplayPersonalDetails.Checked;
            int temp;
            IList<int> ids = null;
            // Free-text fields and both check box states are copied as-is, with no trimming or
            // length checks.
            ProviderDirectoryIndividualEntryRecord p = new ProviderDirectoryIndividualEntryRecord();
            p.additionalComments = additionalComments;
            // TryParse allows surrounding whitespace and a leading sign, so " -4 " is stored as
            // -4.
            if (int.TryParse(addressExternalIdText, out temp))
                p.addressExternalId = temp;
            p.clientRef = clientRef;
            p.display = display;
            p.displayPersonalDetails = displayPersonalDetails;
            // The ID arrays are assigned only when the grid produced at least one ID, so an empty
            // grid leaves the array field unset rather than empty.
            ids = GetListIntValue(gridIElectronicComunuicationExternalID);
            if (ids != null)
                p.electronicCommunicationExternalId = ids.ToArray<int>();
            if (int.TryParse(externalIdentifierText, out temp))
                p.externalIdentifier = temp;
            if (int.TryParse(nameExternalIdText, out temp))
                p.nameExternalId = temp;
            if (int.TryParse(priorityNumberText, out temp))
                p.priorityNumber = temp;
            ids = GetListIntValue(gridIProviderTypeExternalID);
            if (ids != null)
                p.providerTypeExternalId = ids.ToArray();
            // This side effect must happen before btnISubmit_Click reads _iDelList, which is why
            // the submit handler builds the entry first.
            _iDelList = GetListIntValue(gridIDelIndividualEntries);
            return p;
        }
        /// <summary>
        /// Organisation counterpart of BuildIndividualEnrty, using the same parse-or-skip rule for
        /// each field. It adds endpoint-locator and organisation-service ID lists and sets a
        /// private-details flag from the chkODisplayPersonalDetails box.
        /// </summary>
        ProviderDirectoryOrganisationEntryRecord BuildorganisationEntry()
        {
            string additionalComments = txtOAdditionalComments.Text;
            string addressExternalIdText = txtOAddressExternalID.Text;
            string clientRef = txtOClientRef.Text;
            string externalIdentifierText = txtOExternalEdentifier.Text;
            string nameExternalIdText = txtONameExternalID.Text;
            string priorityNumberText = txtOPriorityNumber.Text;
            bool display = chkODisplay.Checked;
            bool displayPrivateDetails = chkODisplayPersonalDetails.Checked;
            int temp;
            IList<int> ids = null;
            ProviderDirectoryOrganisationEntryRecord p = new ProviderDirectoryOrganisationEntryRecord();
            p.additionalComments = additionalComments;
            if (int.TryParse(addressExternalIdText, out temp))
                p.addressExternalId = temp;
            p.clientRef = clientRef;
            p.display = display;
            // The check box named for personal details fills the record's private-details field;
            // the matching label reads "Display Private Details".
            p.displayPrivateDetails = displayPrivateDetails;
            ids = GetListIntValue(gridOElectronicCommunicationExternalID);
            if (ids != null)
                p.electronicCommunicationExternalId = ids.ToArray();
            if (int.TryParse(externalIdentifierText, out temp))
                p.externalIdentifier = temp;
            if (int.TryParse(nameExternalIdText, out temp))
                p.nameExternalId = temp;
            if (int.TryParse(priorityNumberText, out temp))
                p.priorityNumber = temp;
            ids = GetListIntValue(gridOEndpointLocatorServiceExternalID);
            if (ids != null)
                p.endpointLocatorServiceExternalId = ids.ToArray();
            ids = GetListIntValue(gridOOrganisationServiceExternalID);
            if (ids != null)
                p.organisationServiceExternalId = ids.ToArray();
            // Refreshes _oDelList for btnOSubmit_Click, which reads it right after this call.
            _oDelList = GetListIntValue(gridODelOrganisationEntries);
            return p;
        }
        #endregion

        /// <summary>
        /// Resets every Organisation Entry input, including the qualified identifier. _oDelList is
        /// not touched here, but the next build replaces it.
        /// </summary>
        private void btnOClear_Click(object sender, EventArgs e)
        {
            gridODelOrganisationEntries.Rows.Clear();
            gridOElectronicCommunicationExternalID.Rows.Clear();
            gridOEndpointLocatorServiceExternalID.Rows.Clear();
            gridOOrganisationServiceExternalID.Rows.Clear();
            txtOAdditionalComments.Text = string.Empty;
            txtOAddressExternalID.Text = string.Empty;
            txtOClientRef.Text = string.Empty;
            txtOExternalEdentifier.Text = string.Empty;
            txtONameExternalID.Text = string.Empty;
            txtOPriorityNumber.Text = string.Empty;
            txtOQualifiedIdentifier.Text = string.Empty;
            this.chkODisplay.Checked = false;
            this.chkODisplayPersonalDetails.Checked = false;
        }
        /// <summary>
        /// Sends one individual entry. Entries and delete IDs go in the second and fourth
        /// arguments, and null is passed for the organisation slots.
        /// </summary>
        private void btnISubmit_Click(object sender, EventArgs e)
        {
            ProviderDirectoryIndividualEntryRecord[] entries = new ProviderDirectoryIndividualEntryRecord[1];
            entries[0] = BuildIndividualEnrty();
            // The typed identifier is appended to a fixed namespace prefix, so the user enters
            // only the trailing number. An empty box still sends the bare prefix.
            string qualifiedIdentifier = "http://ns.electronichealth.net.au/id/hi/hpii/1.0/" + txtIQualifiedIdentifier.Text;
            int[] deleteIds = null;
            // Converts the list built above into an array, or leaves null when the delete grid
            // held no IDs.
            if (_iDelList != null)
                deleteIds = _iDelList.ToArray();
            manageProviderDirectoryEntryResponse  result = _objHelper.RunManageProviderDirectoryEntry(qualifiedIdentifier, entries, null, deleteIds, null);
            // A null result is how the helper reports failure here; the details come from its
            // LastError and TransactionID.
            if (result == null)
            {
                ShowError();
                return;
            }
            ShowResult(result);
            
        }
        /// <summary>
        /// Resets every Individual Entry input and empties its three grids. _iDelList is refreshed
        /// on the next submit.
        /// </summary>
        private void btnIClear_Click(object sender, EventArgs e)
        {
            this.gridIDelIndividualEntries.Rows.Clear();
            gridIElectronicComunuicationExternalID.Rows.Clear();
            gridIProviderTypeExternalID.Rows.Clear();
            txtIAdditionalComments.Text = string.Empty;
            txtIAddressExternalID.Text = string.Empty;
            txtICLientRef.Text = string.Empty;
            txtIExternalIdentifier.Text = string.Empty;
            txtINameExternalID.Text = string.Empty;
            txtIPriorityNumber.Text = string.Empty;
            txtIQualifiedIdentifier.Text = string.Empty;
            this.chkIDisplay.Checked = false;
            this.chkIDisplayPersonalDetails.Checked = false;
        }
        /// <summary>
        /// Sends one organisation entry. Entries and delete IDs go in the third and fifth
        /// arguments, with null in the individual slots.
        /// </summary>
        private void btnOSubmit_Click(object sender, EventArgs e)
        {
            ProviderDirectoryOrganisationEntryRecord[] entries = new ProviderDirectoryOrganisationEntryRecord[1];
            entries[0] = BuildorganisationEntry();

            // Uses a different fixed namespace prefix from the individual submit, and again only
            // the text box value is appended.
            string qualifiedIdentifier = "http://ns.electronichealth.net.au/id/hi/hpio/1.0/" + txtOQualifiedIdentifier.Text;
            int[] deleteIds = null;
            if (_oDelList != null)
                deleteIds = _oDelList.ToArray();
            // ShowResult or ShowError then replaces whatever the tree showed from the previous
            // submit of either group.
            manageProviderDirectoryEntryResponse result = _objHelper.RunManageProviderDirectoryEntry(qualifiedIdentifier, null, entries, null, deleteIds);
            if (result == null)
            {
                ShowError();
                return;
            }
            ShowResult(result);
        }

        /// <summary>
        /// Builds a fixed in-memory response, with three individual entries, two organisation
        /// entries and two service messages, and renders it without calling the service. ShowResult
        /// still reads _objHelper for the transaction ID, so Load must have run.
        /// </summary>
        private void TestResult()
        {
            manageProviderDirectoryEntryResponse response = new manageProviderDirectoryEntryResponse();
            response.manageProviderDirectoryEntryResult = new manageProviderDirectoryEntryResult();
            var item = response.manageProviderDirectoryEntryResult;
            item.individualEntryResponses = new DetailsResponseType[3];
            item.individualEntryResponses[0] = new DetailsResponseType();
            item.individualEntryResponses[1] = new DetailsResponseType();
            item.individualEntryResponses[2] = new DetailsResponseType();
            item.individualEntryResponses[0].clientRef = "22345";
            item.individualEntryResponses[0].externalIdentifier = 921978029;
            item.individualEntryResponses[1].clientRef = "22346";
            item.individualEntryResponses[1].externalIdentifier = 967097532;
            item.individualEntryResponses[2].clientRef = "22347";
            item.individualEntryResponses[2].externalIdentifier = 967097539;
            item.organisationEntryResponses = new DetailsResponseType[2];
            item.organisationEntryResponses[0] = new DetailsResponseType();
            item.organisationEntryResponses[1] = new DetailsResponseType();
            item.organisationEntryResponses[0].clientRef = "33456";
            item.organisationEntryResponses[0].externalIdentifier = 677889900;
            item.organisationEntryResponses[1].clientRef = "33457";
            item.organisationEntryResponses[1].externalIdentifier = 677889901;
            item.serviceMessages = new ServiceMessagesType();
            item.serviceMessages.serviceMessage = new ServiceMessageType[2];
            item.serviceMessages.serviceMessage[0] = new ServiceMessageType();
            item.serviceMessages.serviceMessage[1] = new ServiceMessageType();
            item.serviceMessages.serviceMessage[0].code = "Err 123";
            item.serviceMessages.serviceMessage[0].reason = "not found data on HI service";
            item.serviceMessages.serviceMessage[0].severity = SeverityType.Error;
            item.serviceMessages.serviceMessage[1].code = "Info 234";
            item.serviceMessages.serviceMessage[1].reason = "Found data on HI service";
            item.serviceMessages.serviceMessage[1].severity = SeverityType.Info;
            ShowResult(response);
        }

        /// <summary>
        /// The helper is created here rather than in the constructor, so it exists only once the
        /// form is loaded. It is configured with fixed arguments before any submit can reach it.
        /// </summary>
        private void frmProviderManageProviderDirectoryEntry_Load(object sender, EventArgs e)
        {
            _objHelper = new HIHelper();
            _objHelper.SetHIInfo("talmevik", "", "8003-0000-0000-0000", false);
        }

        #region Clean-up Methods
        /// <summary>
        /// Standard designer dispose: managed components are released only on an explicit dispose,
        /// and the base class always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form with a top panel docked at the top, holding the Individual group above
        /// the Organisation group, and a filling bottom panel holding the result tree. It also
        /// wires the four button handlers and the Load handler. Validation handlers are attached
        /// afterwards, in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnOSubmit = new Infragistics.Win.Misc.UltraButton();
            this.btnOClear = new Infragistics.Win.Misc.UltraButton();
            this.gridODelOrganisationEntries = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridOElectronicCommunicationExternalID = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.gridOOrganisationServiceExternalID = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.gridOEndpointLocatorServiceExternalID = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.chkODisplayPersonalDetails = new System.Windows.Forms.CheckBox();
            this.chkODisplay = new System.Windows.Forms.CheckBox();
            this.txtOClientRef = new System.Windows.Forms.TextBox();
            this.txtOPriorityNumber = new System.Windows.Forms.TextBox();
            this.txtOAdditionalComments = new System.Windows.Forms.TextBox();
            this.txtOAddressExternalID = new System.Windows.Forms.TextBox();
            this.txtONameExternalID = new System.Windows.Forms.TextBox();
            this.txtOExternalEdentifier = new System.Windows.Forms.TextBox();
            this.txtOQualifiedIdentifier = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnISubmit = new Infragistics.Win.Misc.UltraButton();
            this.btnIClear = new Infragistics.Win.Misc.UltraButton();
            this.gridIDelIndividualEntries = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridIProviderTypeExternalID = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridIElectronicComunuicationExternalID = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.chkIDisplayPersonalDetails = new System.Windows.Forms.CheckBox();
            this.chkIDisplay = new System.Windows.Forms.CheckBox();
            this.txtICLientRef = new System.Windows.Forms.TextBox();
            this.txtIPriorityNumber = new System.Windows.Forms.TextBox();
            this.txtIAdditionalComments = new System.Windows.Forms.TextBox();
            this.txtIAddressExternalID = new System.Windows.Forms.TextBox();
            this.txtINameExternalID = new System.Windows.Forms.TextBox();
            this.txtIExternalIdentifier = new System.Windows.Forms.TextBox();
            this.txtIQualifiedIdentifier = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.treeIndividual = new Infragistics.Win.UltraWinTree.UltraTree();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridODelOrganisationEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOElectronicCommunicationExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOOrganisationServiceExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOEndpointLocatorServiceExternalID)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIDelIndividualEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIProviderTypeExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIElectronicComunuicationExternalID)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeIndividual)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(892, 443);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Request";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.btnOSubmit);
            this.groupBox4.Controls.Add(this.btnOClear);
            this.groupBox4.Controls.Add(this.gridODelOrganisationEntries);
            this.groupBox4.Controls.Add(this.gridOElectronicCommunicationExternalID);
            this.groupBox4.Controls.Add(this.ultraLabel12);
            this.groupBox4.Controls.Add(this.gridOOrganisationServiceExternalID);
            this.groupBox4.Controls.Add(this.ultraLabel13);
            this.groupBox4.Controls.Add(this.gridOEndpointLocatorServiceExternalID);
            this.groupBox4.Controls.Add(this.ultraLabel14);
            this.groupBox4.Controls.Add(this.ultraLabel15);
            this.groupBox4.Controls.Add(this.ultraLabel16);
            this.groupBox4.Controls.Add(this.ultraLabel17);
            this.groupBox4.Controls.Add(this.ultraLabel18);
            this.groupBox4.Controls.Add(this.ultraLabel19);
            this.groupBox4.Controls.Add(this.ultraLabel20);
            this.groupBox4.Controls.Add(this.ultraLabel21);
            this.groupBox4.Controls.Add(this.ultraLabel25);
            this.groupBox4.Controls.Add(this.ultraLabel22);
            this.groupBox4.Controls.Add(this.chkODisplayPersonalDetails);
            this.groupBox4.Controls.Add(this.chkODisplay);
            this.groupBox4.Controls.Add(this.txtOClientRef);
            this.groupBox4.Controls.Add(this.txtOPriorityNumber);
            this.groupBox4.Controls.Add(this.txtOAdditionalComments);
            this.groupBox4.Controls.Add(this.txtOAddressExternalID);
            this.groupBox4.Controls.Add(this.txtONameExternalID);
            this.groupBox4.Controls.Add(this.txtOExternalEdentifier);
            this.groupBox4.Controls.Add(this.txtOQualifiedIdentifier);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Location = new System.Drawing.Point(28, 220);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(838, 214);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Organisation Entry";
            // 
            // btnOSubmit
            // 
            this.btnOSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOSubmit.Location = new System.Drawing.Point(323, 184);
            this.btnOSubmit.Name = "btnOSubmit";
            this.btnOSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnOSubmit.TabIndex = 13;
            this.btnOSubmit.Text = "Submit";
            this.btnOSubmit.Click += new System.EventHandler(this.btnOSubmit_Click);
            // 
            // btnOClear
            // 
            this.btnOClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOClear.Location = new System.Drawing.Point(426, 184);
            this.btnOClear.Name = "btnOClear";
            this.btnOClear.Size = new System.Drawing.Size(75, 23);
            this.btnOClear.TabIndex = 14;
            this.btnOClear.Text = "Clear";
            this.btnOClear.Click += new System.EventHandler(this.btnOClear_Click);
            // 
            // gridODelOrganisationEntries
            // 
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            this.gridODelOrganisationEntries.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridODelOrganisationEntries.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridODelOrganisationEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridODelOrganisationEntries.ColumnHeadersVisible = false;
            this.gridODelOrganisationEntries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn6});
            this.gridODelOrganisationEntries.Location = new System.Drawing.Point(668, 151);
            this.gridODelOrganisationEntries.Name = "gridODelOrganisationEntries";
            this.gridODelOrganisationEntries.RowHeadersVisible = false;
            this.gridODelOrganisationEntries.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridODelOrganisationEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridODelOrganisationEntries.Size = new System.Drawing.Size(149, 56);
            this.gridODelOrganisationEntries.TabIndex = 12;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 146;
            // 
            // gridOElectronicCommunicationExternalID
            // 
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            this.gridOElectronicCommunicationExternalID.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridOElectronicCommunicationExternalID.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridOElectronicCommunicationExternalID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOElectronicCommunicationExternalID.ColumnHeadersVisible = false;
            this.gridOElectronicCommunicationExternalID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5});
            this.gridOElectronicCommunicationExternalID.Location = new System.Drawing.Point(668, 89);
            this.gridOElectronicCommunicationExternalID.Name = "gridOElectronicCommunicationExternalID";
            this.gridOElectronicCommunicationExternalID.RowHeadersVisible = false;
            this.gridOElectronicCommunicationExternalID.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridOElectronicCommunicationExternalID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOElectronicCommunicationExternalID.Size = new System.Drawing.Size(149, 56);
            this.gridOElectronicCommunicationExternalID.TabIndex = 11;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 146;
            // 
            // ultraLabel12
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance1;
            this.ultraLabel12.Location = new System.Drawing.Point(298, 18);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(100, 13);
            this.ultraLabel12.TabIndex = 8;
            this.ultraLabel12.Text = "Name External ID";
            // 
            // gridOOrganisationServiceExternalID
            // 
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            this.gridOOrganisationServiceExternalID.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridOOrganisationServiceExternalID.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridOOrganisationServiceExternalID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOOrganisationServiceExternalID.ColumnHeadersVisible = false;
            this.gridOOrganisationServiceExternalID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4});
            this.gridOOrganisationServiceExternalID.Location = new System.Drawing.Point(404, 89);
            this.gridOOrganisationServiceExternalID.Name = "gridOOrganisationServiceExternalID";
            this.gridOOrganisationServiceExternalID.RowHeadersVisible = false;
            this.gridOOrganisationServiceExternalID.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridOOrganisationServiceExternalID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOOrganisationServiceExternalID.Size = new System.Drawing.Size(130, 56);
            this.gridOOrganisationServiceExternalID.TabIndex = 10;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 146;
            // 
            // ultraLabel13
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance2;
            this.ultraLabel13.Location = new System.Drawing.Point(540, 44);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(119, 16);
            this.ultraLabel13.TabIndex = 8;
            this.ultraLabel13.Text = "Priority number";
            // 
            // gridOEndpointLocatorServiceExternalID
            // 
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            this.gridOEndpointLocatorServiceExternalID.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridOEndpointLocatorServiceExternalID.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridOEndpointLocatorServiceExternalID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridOEndpointLocatorServiceExternalID.ColumnHeadersVisible = false;
            this.gridOEndpointLocatorServiceExternalID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            this.gridOEndpointLocatorServiceExternalID.Location = new System.Drawing.Point(139, 89);
            this.gridOEndpointLocatorServiceExternalID.Name = "gridOEndpointLocatorServiceExternalID";
            this.gridOEndpointLocatorServiceExternalID.RowHeadersVisible = false;
            this.gridOEndpointLocatorServiceExternalID.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridOEndpointLocatorServiceExternalID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridOEndpointLocatorServiceExternalID.Size = new System.Drawing.Size(149, 56);
            this.gridOEndpointLocatorServiceExternalID.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 146;
            // 
            // ultraLabel14
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance3;
            this.ultraLabel14.Location = new System.Drawing.Point(543, 18);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(119, 16);
            this.ultraLabel14.TabIndex = 8;
            this.ultraLabel14.Text = "Additional Comments";
            // 
            // ultraLabel15
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance4;
            this.ultraLabel15.Location = new System.Drawing.Point(24, 18);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(110, 16);
            this.ultraLabel15.TabIndex = 8;
            this.ultraLabel15.Text = "Qualified Identifier";
            // 
            // ultraLabel16
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel16.Appearance = appearance5;
            this.ultraLabel16.Location = new System.Drawing.Point(4, 70);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(130, 18);
            this.ultraLabel16.TabIndex = 8;
            this.ultraLabel16.Text = "Display Private Details";
            // 
            // ultraLabel17
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel17.Appearance = appearance6;
            this.ultraLabel17.Location = new System.Drawing.Point(24, 44);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(110, 16);
            this.ultraLabel17.TabIndex = 8;
            this.ultraLabel17.Text = "External  Identifier";
            // 
            // ultraLabel18
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel18.Appearance = appearance7;
            this.ultraLabel18.Location = new System.Drawing.Point(279, 44);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(119, 16);
            this.ultraLabel18.TabIndex = 8;
            this.ultraLabel18.Text = "Address External ID";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.Location = new System.Drawing.Point(350, 70);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(48, 13);
            this.ultraLabel19.TabIndex = 8;
            this.ultraLabel19.Text = "Display";
            // 
            // ultraLabel20
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel20.Appearance = appearance8;
            this.ultraLabel20.Location = new System.Drawing.Point(564, 93);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(98, 52);
            this.ultraLabel20.TabIndex = 7;
            this.ultraLabel20.Text = "Electronic Communication External ID";
            // 
            // ultraLabel21
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel21.Appearance = appearance9;
            this.ultraLabel21.Location = new System.Drawing.Point(321, 93);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(77, 52);
            this.ultraLabel21.TabIndex = 7;
            this.ultraLabel21.Text = "Organisation Service External ID";
            // 
            // ultraLabel25
            // 
            appearance10.TextHAlignAsString = "Right";
            this.ultraLabel25.Appearance = appearance10;
            this.ultraLabel25.Location = new System.Drawing.Point(4, 93);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(127, 52);
            this.ultraLabel25.TabIndex = 7;
            this.ultraLabel25.Text = "Endpoint Locator Service External ID";
            // 
            // ultraLabel22
            // 
            appearance11.TextHAlignAsString = "Right";
            this.ultraLabel22.Appearance = appearance11;
            this.ultraLabel22.Location = new System.Drawing.Point(533, 159);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(127, 52);
            this.ultraLabel22.TabIndex = 7;
            this.ultraLabel22.Text = "Delete Organisation Entries";
            // 
            // chkODisplayPersonalDetails
            // 
            this.chkODisplayPersonalDetails.AutoSize = true;
            this.chkODisplayPersonalDetails.Location = new System.Drawing.Point(139, 69);
            this.chkODisplayPersonalDetails.Name = "chkODisplayPersonalDetails";
            this.chkODisplayPersonalDetails.Size = new System.Drawing.Size(15, 14);
            this.chkODisplayPersonalDetails.TabIndex = 6;
            this.chkODisplayPersonalDetails.UseVisualStyleBackColor = true;
            // 
            // chkODisplay
            // 
            this.chkODisplay.AutoSize = true;
            this.chkODisplay.Location = new System.Drawing.Point(404, 69);
            this.chkODisplay.Name = "chkODisplay";
            this.chkODisplay.Size = new System.Drawing.Size(15, 14);
            this.chkODisplay.TabIndex = 7;
            this.chkODisplay.UseVisualStyleBackColor = true;
            // 
            // txtOClientRef
            // 
            this.txtOClientRef.Location = new System.Drawing.Point(668, 67);
            this.txtOClientRef.Name = "txtOClientRef";
            this.txtOClientRef.Size = new System.Drawing.Size(149, 20);
            this.txtOClientRef.TabIndex = 8;
            // 
            // txtOPriorityNumber
            // 
            this.txtOPriorityNumber.Location = new System.Drawing.Point(668, 41);
            this.txtOPriorityNumber.Name = "txtOPriorityNumber";
            this.txtOPriorityNumber.Size = new System.Drawing.Size(149, 20);
            this.txtOPriorityNumber.TabIndex = 5;
            // 
            // txtOAdditionalComments
            // 
            this.txtOAdditionalComments.Location = new System.Drawing.Point(668, 15);
            this.txtOAdditionalComments.Name = "txtOAdditionalComments";
            this.txtOAdditionalComments.Size = new System.Drawing.Size(149, 20);
            this.txtOAdditionalComments.TabIndex = 2;
            // 
            // txtOAddressExternalID
            // 
            this.txtOAddressExternalID.Location = new System.Drawing.Point(404, 41);
            this.txtOAddressExternalID.Name = "txtOAddressExternalID";
            this.txtOAddressExternalID.Size = new System.Drawing.Size(130, 20);
            this.txtOAddressExternalID.TabIndex = 4;
            // 
            // txtONameExternalID
            // 
            this.txtONameExternalID.Location = new System.Drawing.Point(404, 15);
            this.txtONameExternalID.Name = "txtONameExternalID";
            this.txtONameExternalID.Size = new System.Drawing.Size(130, 20);
            this.txtONameExternalID.TabIndex = 1;
            // 
            // txtOExternalEdentifier
            // 
            this.txtOExternalEdentifier.Location = new System.Drawing.Point(139, 41);
            this.txtOExternalEdentifier.Name = "txtOExternalEdentifier";
            this.txtOExternalEdentifier.Size = new System.Drawing.Size(149, 20);
            this.txtOExternalEdentifier.TabIndex = 3;
            // 
            // txtOQualifiedIdentifier
            // 
            this.txtOQualifiedIdentifier.Location = new System.Drawing.Point(139, 15);
            this.txtOQualifiedIdentifier.Name = "txtOQualifiedIdentifier";
            this.txtOQualifiedIdentifier.Size = new System.Drawing.Size(149, 20);
            this.txtOQualifiedIdentifier.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(613, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Client Ref";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnISubmit);
            this.groupBox3.Controls.Add(this.btnIClear);
            this.groupBox3.Controls.Add(this.gridIDelIndividualEntries);
            this.groupBox3.Controls.Add(this.gridIProviderTypeExternalID);
            this.groupBox3.Controls.Add(this.gridIElectronicComunuicationExternalID);
            this.groupBox3.Controls.Add(this.ultraLabel6);
            this.groupBox3.Controls.Add(this.ultraLabel8);
            this.groupBox3.Controls.Add(this.ultraLabel7);
            this.groupBox3.Controls.Add(this.ultraLabel10);
            this.groupBox3.Controls.Add(this.ultraLabel11);
            this.groupBox3.Controls.Add(this.ultraLabel9);
            this.groupBox3.Controls.Add(this.ultraLabel5);
            this.groupBox3.Controls.Add(this.ultraLabel4);
            this.groupBox3.Controls.Add(this.ultraLabel3);
            this.groupBox3.Controls.Add(this.ultraLabel2);
            this.groupBox3.Controls.Add(this.ultraLabel1);
            this.groupBox3.Controls.Add(this.chkIDisplayPersonalDetails);
            this.groupBox3.Controls.Add(this.chkIDisplay);
            this.groupBox3.Controls.Add(this.txtICLientRef);
            this.groupBox3.Controls.Add(this.txtIPriorityNumber);
            this.groupBox3.Controls.Add(this.txtIAdditionalComments);
            this.groupBox3.Controls.Add(this.txtIAddressExternalID);
            this.groupBox3.Controls.Add(this.txtINameExternalID);
            this.groupBox3.Controls.Add(this.txtIExternalIdentifier);
            this.groupBox3.Controls.Add(this.txtIQualifiedIdentifier);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Location = new System.Drawing.Point(28, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(838, 186);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Individual Entry";
            // 
            // btnISubmit
            // 
            this.btnISubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnISubmit.Location = new System.Drawing.Point(323, 157);
            this.btnISubmit.Name = "btnISubmit";
            this.btnISubmit.Size = new System.Drawing.Size(75, 23);
            this.btnISubmit.TabIndex = 12;
            this.btnISubmit.Text = "Submit";
            this.btnISubmit.Click += new System.EventHandler(this.btnISubmit_Click);
            // 
            // btnIClear
            // 
            this.btnIClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIClear.Location = new System.Drawing.Point(426, 157);
            this.btnIClear.Name = "btnIClear";
            this.btnIClear.Size = new System.Drawing.Size(75, 23);
            this.btnIClear.TabIndex = 13;
            this.btnIClear.Text = "Clear";
            this.btnIClear.Click += new System.EventHandler(this.btnIClear_Click);
            // 
            // gridIDelIndividualEntries
            // 
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            this.gridIDelIndividualEntries.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridIDelIndividualEntries.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridIDelIndividualEntries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridIDelIndividualEntries.ColumnHeadersVisible = false;
            this.gridIDelIndividualEntries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.gridIDelIndividualEntries.Location = new System.Drawing.Point(668, 89);
            this.gridIDelIndividualEntries.Name = "gridIDelIndividualEntries";
            this.gridIDelIndividualEntries.RowHeadersVisible = false;
            this.gridIDelIndividualEntries.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridIDelIndividualEntries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridIDelIndividualEntries.Size = new System.Drawing.Size(149, 56);
            this.gridIDelIndividualEntries.TabIndex = 11;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 146;
            // 
            // gridIProviderTypeExternalID
            // 
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.gridIProviderTypeExternalID.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.gridIProviderTypeExternalID.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridIProviderTypeExternalID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridIProviderTypeExternalID.ColumnHeadersVisible = false;
            this.gridIProviderTypeExternalID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.gridIProviderTypeExternalID.Location = new System.Drawing.Point(404, 89);
            this.gridIProviderTypeExternalID.Name = "gridIProviderTypeExternalID";
            this.gridIProviderTypeExternalID.RowHeadersVisible = false;
            this.gridIProviderTypeExternalID.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridIProviderTypeExternalID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridIProviderTypeExternalID.Size = new System.Drawing.Size(130, 56);
            this.gridIProviderTypeExternalID.TabIndex = 10;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 146;
            // 
            // gridIElectronicComunuicationExternalID
            // 
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.White;
            this.gridIElectronicComunuicationExternalID.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.gridIElectronicComunuicationExternalID.BackgroundColor = System.Drawing.SystemColors.Control;
            this.gridIElectronicComunuicationExternalID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridIElectronicComunuicationExternalID.ColumnHeadersVisible = false;
            this.gridIElectronicComunuicationExternalID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.gridIElectronicComunuicationExternalID.Location = new System.Drawing.Point(139, 89);
            this.gridIElectronicComunuicationExternalID.Name = "gridIElectronicComunuicationExternalID";
            this.gridIElectronicComunuicationExternalID.RowHeadersVisible = false;
            this.gridIElectronicComunuicationExternalID.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridIElectronicComunuicationExternalID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridIElectronicComunuicationExternalID.Size = new System.Drawing.Size(149, 56);
            this.gridIElectronicComunuicationExternalID.TabIndex = 9;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.Width = 146;
            // 
            // ultraLabel6
            // 
            appearance12.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.Location = new System.Drawing.Point(298, 18);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 13);
            this.ultraLabel6.TabIndex = 8;
            this.ultraLabel6.Text = "Name External ID";
            // 
            // ultraLabel8
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance13;
            this.ultraLabel8.Location = new System.Drawing.Point(540, 44);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(119, 16);
            this.ultraLabel8.TabIndex = 8;
            this.ultraLabel8.Text = "Priority Number";
            // 
            // ultraLabel7
            // 
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance14;
            this.ultraLabel7.Location = new System.Drawing.Point(543, 18);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(119, 16);
            this.ultraLabel7.TabIndex = 8;
            this.ultraLabel7.Text = "Additional Comments";
            // 
            // ultraLabel10
            // 
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel10.Appearance = appearance15;
            this.ultraLabel10.Location = new System.Drawing.Point(24, 18);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(110, 16);
            this.ultraLabel10.TabIndex = 8;
            this.ultraLabel10.Text = "Qualified Identifier";
            // 
            // ultraLabel11
            // 
            appearance16.TextHAlignAsString = "Right";
            this.ultraLabel11.Appearance = appearance16;
            this.ultraLabel11.Location = new System.Drawing.Point(4, 66);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(130, 18);
            this.ultraLabel11.TabIndex = 8;
            this.ultraLabel11.Text = "Display Personal Details";
            // 
            // ultraLabel9
            // 
            appearance17.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance17;
            this.ultraLabel9.Location = new System.Drawing.Point(24, 44);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(110, 16);
            this.ultraLabel9.TabIndex = 8;
            this.ultraLabel9.Text = "External  Identifier";
            // 
            // ultraLabel5
            // 
            appearance18.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance18;
            this.ultraLabel5.Location = new System.Drawing.Point(279, 44);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(119, 16);
            this.ultraLabel5.TabIndex = 8;
            this.ultraLabel5.Text = "Address External ID";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(350, 70);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(48, 13);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "Display";
            // 
            // ultraLabel3
            // 
            appearance19.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance19;
            this.ultraLabel3.Location = new System.Drawing.Point(35, 89);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(98, 52);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Electronic Communication External ID";
            // 
            // ultraLabel2
            // 
            appearance20.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance20;
            this.ultraLabel2.Location = new System.Drawing.Point(321, 93);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(77, 52);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Provider Type External ID";
            // 
            // ultraLabel1
            // 
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            appearance21.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance21;
            this.ultraLabel1.Location = new System.Drawing.Point(572, 97);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(88, 52);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Delete Individual Entries";
            // 
            // chkIDisplayPersonalDetails
            // 
            this.chkIDisplayPersonalDetails.AutoSize = true;
            this.chkIDisplayPersonalDetails.Location = new System.Drawing.Point(139, 69);
            this.chkIDisplayPersonalDetails.Name = "chkIDisplayPersonalDetails";
            this.chkIDisplayPersonalDetails.Size = new System.Drawing.Size(15, 14);
            this.chkIDisplayPersonalDetails.TabIndex = 6;
            this.chkIDisplayPersonalDetails.UseVisualStyleBackColor = true;
            // 
            // chkIDisplay
            // 
            this.chkIDisplay.AutoSize = true;
            this.chkIDisplay.Location = new System.Drawing.Point(404, 69);
            this.chkIDisplay.Name = "chkIDisplay";
            this.chkIDisplay.Size = new System.Drawing.Size(15, 14);
            this.chkIDisplay.TabIndex = 7;
            this.chkIDisplay.UseVisualStyleBackColor = true;
            // 
            // txtICLientRef
            // 
            this.txtICLientRef.Location = new System.Drawing.Point(668, 67);
            this.txtICLientRef.Name = "txtICLientRef";
            this.txtICLientRef.Size = new System.Drawing.Size(149, 20);
            this.txtICLientRef.TabIndex = 8;
            // 
            // txtIPriorityNumber
            // 
            this.txtIPriorityNumber.Location = new System.Drawing.Point(668, 41);
            this.txtIPriorityNumber.Name = "txtIPriorityNumber";
            this.txtIPriorityNumber.Size = new System.Drawing.Size(149, 20);
            this.txtIPriorityNumber.TabIndex = 5;
            // 
            // txtIAdditionalComments
            // 
            this.txtIAdditionalComments.Location = new System.Drawing.Point(668, 15);
            this.txtIAdditionalComments.Name = "txtIAdditionalComments";
            this.txtIAdditionalComments.Size = new System.Drawing.Size(149, 20);
            this.txtIAdditionalComments.TabIndex = 2;
            // 
            // txtIAddressExternalID
            // 
            this.txtIAddressExternalID.Location = new System.Drawing.Point(404, 41);
            this.txtIAddressExternalID.Name = "txtIAddressExternalID";
            this.txtIAddressExternalID.Size = new System.Drawing.Size(130, 20);
            this.txtIAddressExternalID.TabIndex = 4;
            // 
            // txtINameExternalID
            // 
            this.txtINameExternalID.Location = new System.Drawing.Point(404, 15);
            this.txtINameExternalID.Name = "txtINameExternalID";
            this.txtINameExternalID.Size = new System.Drawing.Size(130, 20);
            this.txtINameExternalID.TabIndex = 1;
            // 
            // txtIExternalIdentifier
            // 
            this.txtIExternalIdentifier.Location = new System.Drawing.Point(139, 41);
            this.txtIExternalIdentifier.Name = "txtIExternalIdentifier";
            this.txtIExternalIdentifier.Size = new System.Drawing.Size(149, 20);
            this.txtIExternalIdentifier.TabIndex = 3;
            // 
            // txtIQualifiedIdentifier
            // 
            this.txtIQualifiedIdentifier.Location = new System.Drawing.Point(139, 15);
            this.txtIQualifiedIdentifier.Name = "txtIQualifiedIdentifier";
            this.txtIQualifiedIdentifier.Size = new System.Drawing.Size(149, 20);
            this.txtIQualifiedIdentifier.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(613, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "Client Ref";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(61, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(818, 2);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.treeIndividual);
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 443);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(892, 159);
            this.panel2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Result";
            // 
            // treeIndividual
            // 
            this.treeIndividual.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeIndividual.Location = new System.Drawing.Point(52, 22);
            this.treeIndividual.Name = "treeIndividual";
            _override1.AllowCopy = Infragistics.Win.DefaultableBoolean.True;
            _override1.CellClickAction = Infragistics.Win.UltraWinTree.CellClickAction.RowSelect;
            _override1.LabelEdit = Infragistics.Win.DefaultableBoolean.True;
            this.treeIndividual.Override = _override1;
            this.treeIndividual.Size = new System.Drawing.Size(814, 125);
            this.treeIndividual.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(52, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(825, 2);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            // 
            // frmProviderManageProviderDirectoryEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 602);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmProviderManageProviderDirectoryEntry";
            this.Text = "Manage Provider Directory Entry";
            this.Load += new System.EventHandler(this.frmProviderManageProviderDirectoryEntry_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridODelOrganisationEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOElectronicCommunicationExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOOrganisationServiceExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOEndpointLocatorServiceExternalID)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIDelIndividualEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIProviderTypeExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIElectronicComunuicationExternalID)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeIndividual)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
