namespace Cynozo.HI.Adapter
{
    partial class frmSearchHIBackup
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
            this.hIBackupUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblFamilyName = new System.Windows.Forms.Label();
            this.txtFamilyName = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblIHI = new System.Windows.Forms.Label();
            this.txtIHI = new System.Windows.Forms.TextBox();
            this.lblNumberStatus = new System.Windows.Forms.Label();
            this.cboNumberStatus = new System.Windows.Forms.ComboBox();
            this.lblRecordStatus = new System.Windows.Forms.Label();
            this.cboRecordStatus = new System.Windows.Forms.ComboBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.hIBackupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hIBackupUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hIBackupBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // hIBackupUltraGrid
            // 
            this.hIBackupUltraGrid.DataMember = null;
            this.hIBackupUltraGrid.DataSource = this.hIBackupBindingSource;
            this.hIBackupUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.hIBackupUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.hIBackupUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.hIBackupUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.hIBackupUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.hIBackupUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.hIBackupUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hIBackupUltraGrid.Location = new System.Drawing.Point(0, 70);
            this.hIBackupUltraGrid.Name = "hIBackupUltraGrid";
            this.hIBackupUltraGrid.Size = new System.Drawing.Size(900, 309);
            this.hIBackupUltraGrid.TabIndex = 1;
            this.hIBackupUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.hIBackupUltraGrid_InitializeLayout);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblFrom);
            this.panel2.Controls.Add(this.dtpFrom);
            this.panel2.Controls.Add(this.lblTo);
            this.panel2.Controls.Add(this.dtpTo);
            this.panel2.Controls.Add(this.lblFamilyName);
            this.panel2.Controls.Add(this.txtFamilyName);
            this.panel2.Controls.Add(this.lblFirstName);
            this.panel2.Controls.Add(this.txtFirstName);
            this.panel2.Controls.Add(this.lblUser);
            this.panel2.Controls.Add(this.txtUser);
            this.panel2.Controls.Add(this.lblIHI);
            this.panel2.Controls.Add(this.txtIHI);
            this.panel2.Controls.Add(this.lblNumberStatus);
            this.panel2.Controls.Add(this.cboNumberStatus);
            this.panel2.Controls.Add(this.lblRecordStatus);
            this.panel2.Controls.Add(this.cboRecordStatus);
            this.panel2.Controls.Add(this.btSearch);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(900, 70);
            this.panel2.TabIndex = 0;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 15);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(33, 13);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "From:";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(95, 12);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(100, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(215, 15);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(23, 13);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "To:";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(255, 12);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(100, 20);
            this.dtpTo.TabIndex = 3;
            // 
            // lblFamilyName
            // 
            this.lblFamilyName.AutoSize = true;
            this.lblFamilyName.Location = new System.Drawing.Point(370, 15);
            this.lblFamilyName.Name = "lblFamilyName";
            this.lblFamilyName.Size = new System.Drawing.Size(68, 13);
            this.lblFamilyName.TabIndex = 4;
            this.lblFamilyName.Text = "Family name:";
            // 
            // txtFamilyName
            // 
            this.txtFamilyName.Location = new System.Drawing.Point(455, 12);
            this.txtFamilyName.Name = "txtFamilyName";
            this.txtFamilyName.Size = new System.Drawing.Size(140, 20);
            this.txtFamilyName.TabIndex = 5;
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoSize = true;
            this.lblFirstName.Location = new System.Drawing.Point(610, 15);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(59, 13);
            this.lblFirstName.TabIndex = 6;
            this.lblFirstName.Text = "First name:";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(690, 12);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(120, 20);
            this.txtFirstName.TabIndex = 7;
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(12, 41);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(32, 13);
            this.lblUser.TabIndex = 8;
            this.lblUser.Text = "User:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(95, 38);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(110, 20);
            this.txtUser.TabIndex = 9;
            // 
            // lblIHI
            // 
            this.lblIHI.AutoSize = true;
            this.lblIHI.Location = new System.Drawing.Point(215, 41);
            this.lblIHI.Name = "lblIHI";
            this.lblIHI.Size = new System.Drawing.Size(24, 13);
            this.lblIHI.TabIndex = 10;
            this.lblIHI.Text = "IHI:";
            // 
            // txtIHI
            // 
            this.txtIHI.Location = new System.Drawing.Point(255, 38);
            this.txtIHI.Name = "txtIHI";
            this.txtIHI.Size = new System.Drawing.Size(110, 20);
            this.txtIHI.TabIndex = 11;
            // 
            // lblNumberStatus
            // 
            this.lblNumberStatus.AutoSize = true;
            this.lblNumberStatus.Location = new System.Drawing.Point(370, 41);
            this.lblNumberStatus.Name = "lblNumberStatus";
            this.lblNumberStatus.Size = new System.Drawing.Size(77, 13);
            this.lblNumberStatus.TabIndex = 12;
            this.lblNumberStatus.Text = "Number status:";
            // 
            // cboNumberStatus
            // 
            this.cboNumberStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNumberStatus.FormattingEnabled = true;
            this.cboNumberStatus.Location = new System.Drawing.Point(455, 38);
            this.cboNumberStatus.Name = "cboNumberStatus";
            this.cboNumberStatus.Size = new System.Drawing.Size(140, 21);
            this.cboNumberStatus.TabIndex = 13;
            // 
            // lblRecordStatus
            // 
            this.lblRecordStatus.AutoSize = true;
            this.lblRecordStatus.Location = new System.Drawing.Point(610, 41);
            this.lblRecordStatus.Name = "lblRecordStatus";
            this.lblRecordStatus.Size = new System.Drawing.Size(76, 13);
            this.lblRecordStatus.TabIndex = 14;
            this.lblRecordStatus.Text = "Record status:";
            // 
            // cboRecordStatus
            // 
            this.cboRecordStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRecordStatus.FormattingEnabled = true;
            this.cboRecordStatus.Location = new System.Drawing.Point(690, 38);
            this.cboRecordStatus.Name = "cboRecordStatus";
            this.cboRecordStatus.Size = new System.Drawing.Size(120, 21);
            this.cboRecordStatus.TabIndex = 15;
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Location = new System.Drawing.Point(815, 36);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(75, 23);
            this.btSearch.TabIndex = 16;
            this.btSearch.Text = "&Search";
            this.btSearch.UseVisualStyleBackColor = true;
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 379);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 41);
            this.panel1.TabIndex = 2;
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(822, 3);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "&Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // hIBackupBindingSource
            // 
            this.hIBackupBindingSource.DataSource = typeof(Cynozo.HI.Adapter.HIBackup);
            // 
            // frmSearchHIBackup
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.hIBackupUltraGrid);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmSearchHIBackup";
            this.Text = "Search HI Backup";
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hIBackupUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hIBackupBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid hIBackupUltraGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblFamilyName;
        private System.Windows.Forms.TextBox txtFamilyName;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label lblIHI;
        private System.Windows.Forms.TextBox txtIHI;
        private System.Windows.Forms.Label lblNumberStatus;
        private System.Windows.Forms.ComboBox cboNumberStatus;
        private System.Windows.Forms.Label lblRecordStatus;
        private System.Windows.Forms.ComboBox cboRecordStatus;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.BindingSource hIBackupBindingSource;
    }
}
