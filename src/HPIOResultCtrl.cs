/*
 * Shows HPIOSearchResult objects in a two-level grid. The top band holds one row per organisation,
 * and a child band named HPIIList holds each result's list of detail rows. The designer code
 * defines the column layout for both bands ahead of any data, so callers only need SetDataSource
 * to fill the grid and ExpandAll to open or close the child rows.
 */
#region using directives

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion using directives

namespace Cynozo.HI.Adapter
{	
	public class HPIOResultCtrl : System.Windows.Forms.UserControl
	{
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinGrid.UltraGrid grdSearchResult;
        private BindingSource hPIOSearchResultBindingSource;

        public HPIOResultCtrl()
        {
            this.InitializeComponent();		
        }

        public void SetDataSource(IList<HPIOSearchResult> list)
        {
            // Replacing the binding source's list and then calling DataBind makes the grid show
            // the new results with the designer-built bands and columns.
            this.hPIOSearchResultBindingSource.DataSource = list;
            grdSearchResult.DataBind();
        }

        public void ExpandAll(bool expand)
        {
            if (expand) grdSearchResult.Rows.ExpandAll(true);
            else grdSearchResult.Rows.CollapseAll(true);
        }

        #region Infrastructure

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose (disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Each column key must match a property name on HPIOSearchResult or
        /// HPIOSearchResultDetail. In the child band, the HPIO column is hidden because it points
        /// back to the parent row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("HPIOSearchResult", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HPIONumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationDetail", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ElectronicCommunication");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationService");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EndpointLocaterService");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PriorityNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdditionalComment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HPIIList");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorMsg");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasError");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("HPIIList", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HPIINumber", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FarmilyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GivenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HPIO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Electroniccommunication");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProviderType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PriorityNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdditionalComments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ErrorMsg");
            Infragistics.Win.UltraWinGrid.UltraGridColumn column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasError");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.grdSearchResult = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.hPIOSearchResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hPIOSearchResultBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSearchResult
            // 
            this.grdSearchResult.DataMember = null;
            this.grdSearchResult.DataSource = this.hPIOSearchResultBindingSource;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.grdSearchResult.DisplayLayout.Appearance = appearance5;
            ultraGridColumn9.Header.Caption = "HPI-O Number";
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Width = 131;
            ultraGridColumn10.Header.Caption = "Organisation Name";
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn11.Header.Caption = "Organisation Detail";
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridColumn1.Header.VisiblePosition = 3;
            ultraGridColumn3.Header.Caption = "Electronic Communication";
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn4.Header.Caption = "Organisation Service";
            ultraGridColumn4.Header.VisiblePosition = 5;
            ultraGridColumn5.Header.Caption = "Endpoint Locater Service";
            ultraGridColumn5.Header.VisiblePosition = 6;
            ultraGridColumn6.Header.Caption = "Priority Number";
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.Caption = "Additional Comment";
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn12.Header.VisiblePosition = 11;
            column1.Header.VisiblePosition = 9;
            column2.Header.VisiblePosition = 10;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn1,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn12,
            column1,
            column2});
            ultraGridColumn14.Header.Caption = "HPI-I Number";
            ultraGridColumn14.Header.VisiblePosition = 0;
            ultraGridColumn14.Width = 112;
            ultraGridColumn16.Header.Caption = "Farmily Name";
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn17.Header.Caption = "Given Name";
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn2.Header.VisiblePosition = 3;
            column3.Header.VisiblePosition = 4;
            column3.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 5;
            ultraGridColumn20.Header.VisiblePosition = 6;
            ultraGridColumn21.Header.VisiblePosition = 7;
            ultraGridColumn22.Header.VisiblePosition = 8;
            column4.Header.VisiblePosition = 9;
            column5.Header.VisiblePosition = 10;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn14,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn2,
            column3,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            column4,
            column5});
            this.grdSearchResult.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdSearchResult.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdSearchResult.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdSearchResult.DisplayLayout.BorderStyleCaption = Infragistics.Win.UIElementBorderStyle.None;
            this.grdSearchResult.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.grdSearchResult.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdSearchResult.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.grdSearchResult.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.grdSearchResult.DisplayLayout.GroupByBox.Hidden = true;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance21.BackColor2 = System.Drawing.SystemColors.Control;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.grdSearchResult.DisplayLayout.GroupByBox.PromptAppearance = appearance21;
            this.grdSearchResult.DisplayLayout.MaxColScrollRegions = 1;
            this.grdSearchResult.DisplayLayout.MaxRowScrollRegions = 1;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.grdSearchResult.DisplayLayout.Override.ActiveCellAppearance = appearance22;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdSearchResult.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.grdSearchResult.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.grdSearchResult.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.grdSearchResult.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.grdSearchResult.DisplayLayout.Override.CellAppearance = appearance11;
            this.grdSearchResult.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.grdSearchResult.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.grdSearchResult.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.grdSearchResult.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.grdSearchResult.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdSearchResult.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            this.grdSearchResult.DisplayLayout.Override.RowAppearance = appearance9;
            this.grdSearchResult.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.grdSearchResult.DisplayLayout.Override.TemplateAddRowAppearance = appearance10;
            this.grdSearchResult.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.grdSearchResult.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.grdSearchResult.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdSearchResult.Dock = DockStyle.Fill;
            this.grdSearchResult.Location = new System.Drawing.Point(0, 0);
            this.grdSearchResult.Name = "grdSearchResult";
            this.grdSearchResult.Size = new System.Drawing.Size(632, 150);
            this.grdSearchResult.TabIndex = 16;
            this.grdSearchResult.TabStop = false;
            this.grdSearchResult.Text = "ultraGrid1";
            this.grdSearchResult.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            // 
            // HPIOSearchResult
            // 
            hPIOSearchResultBindingSource.DataSource = typeof(HPIOSearchResult);
            // 
            // HPIOResultCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdSearchResult);
            this.Name = "HPIOResultCtrl";
            this.Size = new System.Drawing.Size(632, 150);
            ((System.ComponentModel.ISupportInitialize)(this.grdSearchResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hPIOSearchResultBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code

        #endregion Infrastructure

    }
}
