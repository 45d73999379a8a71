using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// HPI-I search results above, the organisations linked to the selected one below; shared by
    /// frmSearchHPII and frmShowHPIISearch.
    /// </summary>
    public partial class HPIIResultCtrl : UserControl
    {
        public HPIIResultCtrl()
        {
            InitializeComponent();
        }

        public void SetDataSource(IList<HPIISearchResult> list)
        {
            this.hPIISearchResultBindingSource.DataSource = list;
            grdHPII.DataBind();
        }

        /// <summary>
        /// Shows the organisations linked to the HPI-I result selected above.
        /// </summary>
        private void hPIISearchResultBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            this.hPIOListBindingSource.DataSource = Current == null ? (object)typeof(HPIISearchResultDetail) : Current.HPIOList;
            grdHPIO.DataBind();
        }

        /// <summary>
        /// The selected HPI-I result, or null when there is none.
        /// </summary>
        public HPIISearchResult Current
        {
            get { return hPIISearchResultBindingSource.Current as HPIISearchResult; }
        }

        /// <summary>
        /// The selected organisation of the selected HPI-I result, or null when it has none.
        /// </summary>
        public HPIISearchResultDetail CurrentOrganisation
        {
            get { return hPIOListBindingSource.Current as HPIISearchResultDetail; }
        }
    }
}
