/*
 * Shows a read-only grid of Address objects bound through orgBindingSource; double-clicking a row
 * opens frmOrgDetail on that address, then reloads the list from HIDal using AddressId, so a
 * caller should set both DataSource and AddressId before showing the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmShowOrgs : Form
    {
        public IEnumerable<Address> DataSource
        {
            // Until a list is assigned, the binding source holds the Address type set by the
            // designer, so this returns null.
            get { return orgBindingSource.DataSource as IEnumerable<Address>; }
            set
            {
                if (value != null) orgBindingSource.DataSource=value;
            }
        }

        public int AddressId { get; set; }

        public frmShowOrgs()
        {
            InitializeComponent();
            hIOrgUltraGrid.Rows.ExpandAll(false);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void hIBackupUltraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }

        private void hIOrgUltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Address address = e.Row.ListObject as Address;
            if (address != null)
            {
                using (var dialog = new frmOrgDetail())
                {
                    dialog.Org = address;
                    dialog.ShowDialog(this);
                }
                // Reloads after the dialog closes so edits made there appear; if AddressId was
                // never set, it loads for id 0.
                DataSource = HIDal.Instance.GetHIOrgs(this.AddressId);
            }
        }
    }
}
