using System;
using System.Linq;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmOrgDetail : Form
    {
        /// <summary>
        /// The organisation shown and saved. Left null, Save adds a new organisation and sets Org
        /// to it, with the ID the database gave it.
        /// </summary>
        public Address Org { get; set; }

        public frmOrgDetail()
        {
            InitializeComponent();
        }

        private void frmOrgDetail_Load(object sender, EventArgs e)
        {
            if (Org != null)
            {
                txtHPINumber.Text = Org.HPINumber;
                txtName.Text = Org.Surname;
                txtOrgDetail.Text = Org.OrgDetail;
                txtAddressLine1.Text = Org.Address_Line_1;
                txtAddressLine2.Text = Org.Address_Line_2;
                txtSuburb.Text = Org.Suburb;
                txtState.Text = Org.State;
                txtPostcode.Text = Org.Postcode;
                txtTelephone.Text = Org.Telephone;
            }
        }

        /// <summary>
        /// Offers the HI Service's details of the HPI-O (or, with none given, of the name) for the
        /// fields, as HIHelper does for a practitioner's organisation. SearchHPIO_P2k has already
        /// shown why it returns null.
        /// </summary>
        private void btValidate_Click(object sender, EventArgs e)
        {
            HPIOSearchResult result = new HIHelper().SearchHPIO_P2k(txtHPINumber.Text.Trim(), txtName.Text.Trim());
            if (result == null)
            {
                return;
            }
            if (result.HasError)
            {
                MessageBox.Show(result.ErrorMsg, "Validate HPI-O", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (MessageBox.Show(string.Format("The HI Service holds HPI-O {0} for {1}. Copy its details into this organisation?", result.HPIONumber, result.OrganisationName),
                "Validate HPI-O", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                txtHPINumber.Text = result.HPIONumber;
                txtName.Text = result.OrganisationName;
                txtOrgDetail.Text = result.OrganisationDetail;
                txtSuburb.Text = result.Suburb;
                txtState.Text = result.State;
                txtPostcode.Text = result.PostCode;
            }
        }

        /// <summary>
        /// An Org handed in (by frmShowOrgs) is still tracked by the disposed context that loaded
        /// it and cannot be attached to another, so its row is loaded again in a new context and
        /// the fields are copied onto that. An HPI-O another address already holds is refused.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            try
            {
                int id = Org == null ? 0 : Org.ID;
                string hpio = txtHPINumber.Text.Trim();
                Address other = hpio.Length == 0 ? null : HIDal.Instance.GetOtherTheSameHPI(hpio, id);
                if (other != null)
                {
                    MessageBox.Show(string.Format("HPI-O {0} is already held by {1}.", hpio, other.Surname), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                using (P2KEntities context = HIDal.Instance.GetContext())
                {
                    Address address;
                    if (Org == null)
                    {
                        address = new Address { HPIType = "O" };
                        context.Addresses.AddObject(address);
                    }
                    else
                    {
                        address = context.Addresses.First(p => p.ID == id);
                    }
                    address.HPINumber = hpio;
                    address.Surname = txtName.Text.Trim();
                    address.OrgDetail = txtOrgDetail.Text.Trim();
                    address.Address_Line_1 = txtAddressLine1.Text.Trim();
                    address.Address_Line_2 = txtAddressLine2.Text.Trim();
                    address.Suburb = txtSuburb.Text.Trim();
                    address.State = txtState.Text.Trim();
                    address.Postcode = txtPostcode.Text.Trim();
                    address.Telephone = txtTelephone.Text.Trim();
                    context.SaveChanges();
                    Org = address;
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                P2kGeneralUtils.ShowErrorMessage("The organisation could not be saved: " + ex.GetBaseException().Message, eErrroLevel.Error);
            }
        }
    }
}
