using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Searches the HI provider directory for individuals, by HPI-I or by name, through
    /// HIHelper.SearchHPPIV2, which reports its own "no records" messages.
    /// </summary>
    public partial class frmSearchHPII : Form
    {
        private HIHelper _objHelper = new HIHelper();

        public frmSearchHPII()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<HPIISearchResult> list = _objHelper.SearchHPPIV2(txtHPIINumber.Text, txtFamilyName.Text, txtGivenName.Text, txtDOB.Text, cboSex.Text, txtProviderSpecialty.Text);
            hpiiResultCtrl.SetDataSource(list);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
