namespace Cynozo.HI.Adapter
{
    partial class frmBatchSearchIHI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchSearchIHI));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PatientDataP2K", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn colLocalId = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LocalId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colFamilyName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("familyName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colGivenName = new Infragistics.Win.UltraWinGrid.UltraGridColumn("givenName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colInitials = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Initials");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colFileNum = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FileNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDOB = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOB");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDod = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Dod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSuburb = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Suburb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAddressLine1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddressLine1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colIHINumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IHINumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colIHIStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IHIStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colIHINumberStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IHINumberStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colIHIRecordStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IHIRecordStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colAssignedDate = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssignedDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSex = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sex");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colMCN = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MCN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colIrn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Irn");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colDVA = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DVA");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colHISIHINumber = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HISIHINumber");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colHISStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HISStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colHISIHINumberStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HISIHINumberStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colHISIHIRecordStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HISIHIRecordStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colIHIResolvedStatus = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IHIResolvedStatus");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colMessage = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Message");
            Infragistics.Win.UltraWinGrid.UltraGridColumn colSelect = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Select", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLookupUpdate = new System.Windows.Forms.Label();
            this.btnLookup = new Infragistics.Win.Misc.UltraButton();
            this.btnUpdate = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.chkUnverifiedIHIs = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkAlwayUpdateUnvalidate = new System.Windows.Forms.CheckBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.gridPatient = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.patientDataP2KBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientDataP2KBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.lblLookupUpdate);
            this.panel1.Controls.Add(this.btnLookup);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 494);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1173, 39);
            this.panel1.TabIndex = 1;
            // 
            // lblLookupUpdate
            // 
            this.lblLookupUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblLookupUpdate.ForeColor = System.Drawing.Color.Blue;
            this.lblLookupUpdate.Location = new System.Drawing.Point(22, 10);
            this.lblLookupUpdate.Name = "lblLookupUpdate";
            this.lblLookupUpdate.Size = new System.Drawing.Size(366, 23);
            this.lblLookupUpdate.TabIndex = 5;
            // 
            // btnLookup
            // 
            this.btnLookup.Location = new System.Drawing.Point(437, 10);
            this.btnLookup.Name = "btnLookup";
            this.btnLookup.Size = new System.Drawing.Size(90, 23);
            this.btnLookup.TabIndex = 2;
            this.btnLookup.Text = "&Lookup";
            this.btnLookup.Click += new System.EventHandler(this.btnLookup_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(533, 10);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(90, 23);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(691, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkUnverifiedIHIs
            // 
            this.chkUnverifiedIHIs.AutoSize = true;
            this.chkUnverifiedIHIs.Checked = true;
            this.chkUnverifiedIHIs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUnverifiedIHIs.Location = new System.Drawing.Point(691, 11);
            this.chkUnverifiedIHIs.Name = "chkUnverifiedIHIs";
            this.chkUnverifiedIHIs.Size = new System.Drawing.Size(203, 17);
            this.chkUnverifiedIHIs.TabIndex = 4;
            this.chkUnverifiedIHIs.Text = "Unverified IHIs are always associated";
            this.chkUnverifiedIHIs.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.chkAlwayUpdateUnvalidate);
            this.panel2.Controls.Add(this.lblStatus);
            this.panel2.Controls.Add(this.chkUnverifiedIHIs);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1173, 145);
            this.panel2.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(22, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(514, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Black indicator: HI Service returns a HI record and it can be updated to the local system.\r\n";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(22, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(484, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Blue indicator:   HI record returned from Medicare is matched with a local HI record.\r\n";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(22, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(481, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Red indicator:   The patient details could not be matched to a record at HI Service.\r\n";
            // 
            // chkAlwayUpdateUnvalidate
            // 
            this.chkAlwayUpdateUnvalidate.AutoSize = true;
            this.chkAlwayUpdateUnvalidate.Checked = true;
            this.chkAlwayUpdateUnvalidate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAlwayUpdateUnvalidate.Location = new System.Drawing.Point(691, 34);
            this.chkAlwayUpdateUnvalidate.Name = "chkAlwayUpdateUnvalidate";
            this.chkAlwayUpdateUnvalidate.Size = new System.Drawing.Size(442, 17);
            this.chkAlwayUpdateUnvalidate.TabIndex = 5;
            this.chkAlwayUpdateUnvalidate.Text = "Store the new IHI in the patient record if it returns a resolved message and a different IHI";
            this.chkAlwayUpdateUnvalidate.UseVisualStyleBackColor = true;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatus.Location = new System.Drawing.Point(22, 11);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(592, 52);
            this.lblStatus.TabIndex = 0;
            this.lblStatus.Text = resources.GetString("lblStatus.Text");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(22, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(498, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Grey indicator:  HI record returned from Medicare was not updated to the local system.";
            // 
            // gridPatient
            // 
            this.gridPatient.DataSource = this.patientDataP2KBindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.gridPatient.DisplayLayout.Appearance = appearance1;
            colLocalId.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colLocalId.Header.VisiblePosition = 0;
            colLocalId.Hidden = true;
            colName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colName.Header.VisiblePosition = 2;
            colName.Width = 97;
            colFamilyName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colFamilyName.Header.Caption = "Surname";
            colFamilyName.Header.VisiblePosition = 3;
            colFamilyName.Hidden = true;
            colGivenName.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colGivenName.Header.Caption = "First Name";
            colGivenName.Header.VisiblePosition = 4;
            colGivenName.Hidden = true;
            colInitials.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colInitials.Header.VisiblePosition = 5;
            colInitials.Hidden = true;
            colFileNum.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colFileNum.Header.Caption = "File#";
            colFileNum.Header.VisiblePosition = 6;
            colFileNum.Hidden = true;
            colFileNum.Width = 60;
            colDOB.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colDOB.Header.VisiblePosition = 7;
            colDOB.Width = 68;
            colDod.Header.VisiblePosition = 8;
            colDod.Hidden = true;
            colSuburb.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colSuburb.Header.VisiblePosition = 18;
            colSuburb.Hidden = true;
            colAddressLine1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colAddressLine1.Header.Caption = "Address";
            colAddressLine1.Header.VisiblePosition = 12;
            colAddressLine1.Width = 88;
            colIHINumber.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colIHINumber.Header.Caption = "Local HI No.";
            colIHINumber.Header.VisiblePosition = 13;
            colIHINumber.Width = 113;
            colIHIStatus.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colIHIStatus.Header.Caption = "Local HI Status";
            colIHIStatus.Header.VisiblePosition = 14;
            colIHINumberStatus.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colIHINumberStatus.Header.Caption = "IHI Number Status";
            colIHINumberStatus.Header.VisiblePosition = 16;
            colIHINumberStatus.Hidden = true;
            colIHIRecordStatus.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colIHIRecordStatus.Header.Caption = "IHI Record Status";
            colIHIRecordStatus.Header.VisiblePosition = 17;
            colIHIRecordStatus.Hidden = true;
            colAssignedDate.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colAssignedDate.Header.Caption = "Assigned Date";
            colAssignedDate.Header.VisiblePosition = 15;
            colAssignedDate.Width = 113;
            colSex.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colSex.Header.VisiblePosition = 9;
            colSex.Width = 31;
            colMCN.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colMCN.Header.Caption = "Medicare#";
            colMCN.Header.VisiblePosition = 10;
            colMCN.Width = 74;
            colIrn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colIrn.Header.VisiblePosition = 19;
            colIrn.Hidden = true;
            colDVA.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colDVA.Header.VisiblePosition = 11;
            colDVA.Width = 60;
            colHISIHINumber.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colHISIHINumber.Header.Caption = "HIS-HI No.";
            colHISIHINumber.Header.VisiblePosition = 20;
            colHISIHINumber.Width = 116;
            colHISStatus.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colHISStatus.Header.Caption = "HIS-HI Status";
            colHISStatus.Header.VisiblePosition = 23;
            colHISIHINumberStatus.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colHISIHINumberStatus.Header.Caption = "HIS-IHI Number Status";
            colHISIHINumberStatus.Header.VisiblePosition = 21;
            colHISIHINumberStatus.Hidden = true;
            colHISIHIRecordStatus.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colHISIHIRecordStatus.Header.Caption = "HIS-IHI Record Status";
            colHISIHIRecordStatus.Header.VisiblePosition = 22;
            colHISIHIRecordStatus.Hidden = true;
            colIHIResolvedStatus.Header.VisiblePosition = 24;
            colIHIResolvedStatus.Hidden = true;
            colMessage.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            colMessage.Header.VisiblePosition = 25;
            colMessage.Width = 168;
            colSelect.DataType = typeof(bool);
            colSelect.DefaultCellValue = false;
            colSelect.Header.Caption = "";
            colSelect.Header.CheckBoxAlignment = Infragistics.Win.UltraWinGrid.HeaderCheckBoxAlignment.Center;
            colSelect.Header.CheckBoxVisibility = Infragistics.Win.UltraWinGrid.HeaderCheckBoxVisibility.Always;
            colSelect.Header.Fixed = true;
            colSelect.Header.ToolTipText = "Select all patient";
            colSelect.Header.VisiblePosition = 1;
            colSelect.Width = 30;
            ultraGridBand1.Columns.AddRange(new object[] {
            colLocalId,
            colName,
            colFamilyName,
            colGivenName,
            colInitials,
            colFileNum,
            colDOB,
            colDod,
            colSuburb,
            colAddressLine1,
            colIHINumber,
            colIHIStatus,
            colIHINumberStatus,
            colIHIRecordStatus,
            colAssignedDate,
            colSex,
            colMCN,
            colIrn,
            colDVA,
            colHISIHINumber,
            colHISStatus,
            colHISIHINumberStatus,
            colHISIHIRecordStatus,
            colIHIResolvedStatus,
            colMessage,
            colSelect});
            this.gridPatient.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.gridPatient.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPatient.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPatient.DisplayLayout.GroupByBox.BandLabelAppearance = appearance2;
            this.gridPatient.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.gridPatient.DisplayLayout.GroupByBox.Hidden = true;
            appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.gridPatient.DisplayLayout.GroupByBox.PromptAppearance = appearance3;
            this.gridPatient.DisplayLayout.MaxColScrollRegions = 1;
            this.gridPatient.DisplayLayout.MaxRowScrollRegions = 1;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gridPatient.DisplayLayout.Override.ActiveCellAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridPatient.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.gridPatient.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.gridPatient.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.gridPatient.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.gridPatient.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.gridPatient.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.gridPatient.DisplayLayout.Override.CellAppearance = appearance7;
            this.gridPatient.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.gridPatient.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.gridPatient.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.gridPatient.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.gridPatient.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.gridPatient.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.gridPatient.DisplayLayout.Override.RowAppearance = appearance10;
            this.gridPatient.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.gridPatient.DisplayLayout.Override.RowSizingAutoMaxLines = 2;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gridPatient.DisplayLayout.Override.TemplateAddRowAppearance = appearance11;
            this.gridPatient.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.gridPatient.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.gridPatient.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.gridPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPatient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.gridPatient.Location = new System.Drawing.Point(0, 145);
            this.gridPatient.Name = "gridPatient";
            this.gridPatient.Size = new System.Drawing.Size(1173, 349);
            this.gridPatient.TabIndex = 3;
            this.gridPatient.Text = "ultraGrid1";
            this.gridPatient.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.gridPatient_InitializeLayout);
            // 
            // patientDataP2KBindingSource
            // 
            this.patientDataP2KBindingSource.DataSource = typeof(PatientDataP2K);
            // 
            // frmBatchSearchIHI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1173, 533);
            this.Controls.Add(this.gridPatient);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmBatchSearchIHI";
            this.Text = "Bulk Health Indentifier Lookup";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.patientDataP2KBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton btnLookup;
        private Infragistics.Win.Misc.UltraButton btnUpdate;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridPatient;
        private System.Windows.Forms.BindingSource patientDataP2KBindingSource;
        private System.Windows.Forms.CheckBox chkUnverifiedIHIs;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblLookupUpdate;
        private System.Windows.Forms.CheckBox chkAlwayUpdateUnvalidate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
    }
}
