namespace Cynozo.HI.Adapter
{
    partial class HPIIResultCtrl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("HPIISearchResult", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HPIINumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FarmilyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GivenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Suburb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Electroniccommunication");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProviderType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PriorityNumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AdditionalComments");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("HPIISearchResultDetail", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HPIONumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OrganisationName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Address");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Suburb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PostCode");
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grdHPII = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdHPIO = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.lblHPIO = new System.Windows.Forms.Label();
            this.hPIISearchResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hPIOListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdHPII)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHPIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hPIISearchResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hPIOListBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.grdHPII);
            this.splitContainer1.Panel2.Controls.Add(this.grdHPIO);
            this.splitContainer1.Panel2.Controls.Add(this.lblHPIO);
            this.splitContainer1.Size = new System.Drawing.Size(760, 300);
            this.splitContainer1.SplitterDistance = 170;
            this.splitContainer1.TabIndex = 0;
            // 
            // grdHPII
            // 
            this.grdHPII.DataMember = null;
            this.grdHPII.DataSource = this.hPIISearchResultBindingSource;
            ultraGridColumn1.Header.Caption = "HPI-I Number";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 120;
            ultraGridColumn2.Header.Caption = "Family Name";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.Caption = "Given Name";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 50;
            ultraGridColumn7.Header.Caption = "Postcode";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 60;
            ultraGridColumn8.Header.Caption = "Electronic Communication";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.Caption = "Provider Type";
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.Caption = "Priority Number";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 60;
            ultraGridColumn11.Header.Caption = "Additional Comments";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.grdHPII.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdHPII.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdHPII.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grdHPII.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdHPII.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdHPII.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdHPII.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdHPII.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdHPII.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHPII.Location = new System.Drawing.Point(0, 0);
            this.grdHPII.Name = "grdHPII";
            this.grdHPII.Size = new System.Drawing.Size(760, 170);
            this.grdHPII.TabIndex = 0;
            // 
            // lblHPIO
            // 
            this.lblHPIO.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHPIO.Location = new System.Drawing.Point(0, 0);
            this.lblHPIO.Name = "lblHPIO";
            this.lblHPIO.Size = new System.Drawing.Size(760, 18);
            this.lblHPIO.TabIndex = 0;
            this.lblHPIO.Text = "Linked organisations";
            // 
            // grdHPIO
            // 
            this.grdHPIO.DataMember = null;
            this.grdHPIO.DataSource = this.hPIOListBindingSource;
            ultraGridColumn12.Header.Caption = "HPI-O Number";
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Width = 120;
            ultraGridColumn13.Header.Caption = "Organisation Name";
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn16.Width = 50;
            ultraGridColumn17.Header.Caption = "Postcode";
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn17.Width = 60;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.grdHPIO.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdHPIO.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.grdHPIO.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.grdHPIO.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdHPIO.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdHPIO.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdHPIO.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdHPIO.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.grdHPIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdHPIO.Location = new System.Drawing.Point(0, 18);
            this.grdHPIO.Name = "grdHPIO";
            this.grdHPIO.Size = new System.Drawing.Size(760, 108);
            this.grdHPIO.TabIndex = 1;
            // 
            // hPIISearchResultBindingSource
            // 
            this.hPIISearchResultBindingSource.DataSource = typeof(Cynozo.HI.Adapter.HPIISearchResult);
            this.hPIISearchResultBindingSource.CurrentChanged += new System.EventHandler(this.hPIISearchResultBindingSource_CurrentChanged);
            // 
            // hPIOListBindingSource
            // 
            this.hPIOListBindingSource.DataSource = typeof(Cynozo.HI.Adapter.HPIISearchResultDetail);
            // 
            // HPIIResultCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "HPIIResultCtrl";
            this.Size = new System.Drawing.Size(760, 300);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdHPII)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdHPIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hPIISearchResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hPIOListBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdHPII;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdHPIO;
        private System.Windows.Forms.Label lblHPIO;
        private System.Windows.Forms.BindingSource hPIISearchResultBindingSource;
        private System.Windows.Forms.BindingSource hPIOListBindingSource;
    }
}
