namespace Cynozo.HI.Adapter
{
    partial class frmHIAuditTrail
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
            this.hIAuditTrailUltraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblFamilyName = new System.Windows.Forms.Label();
            this.txtFamilyName = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblIHI = new System.Windows.Forms.Label();
            this.txtIHI = new System.Windows.Forms.TextBox();
            this.lblHPII = new System.Windows.Forms.Label();
            this.txtHPII = new System.Windows.Forms.TextBox();
            this.lblHPIO = new System.Windows.Forms.Label();
            this.txtHPIO = new System.Windows.Forms.TextBox();
            this.btSearch = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.auditTrailBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hIAuditTrailUltraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditTrailBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // hIAuditTrailUltraGrid
            // 
            this.hIAuditTrailUltraGrid.DataMember = null;
            this.hIAuditTrailUltraGrid.DataSource = this.auditTrailBindingSource;
            this.hIAuditTrailUltraGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.hIAuditTrailUltraGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.hIAuditTrailUltraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.hIAuditTrailUltraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.hIAuditTrailUltraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.hIAuditTrailUltraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.hIAuditTrailUltraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hIAuditTrailUltraGrid.Location = new System.Drawing.Point(0, 70);
            this.hIAuditTrailUltraGrid.Name = "hIAuditTrailUltraGrid";
            this.hIAuditTrailUltraGrid.Size = new System.Drawing.Size(900, 309);
            this.hIAuditTrailUltraGrid.TabIndex = 1;
            this.hIAuditTrailUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.hIAuditTrailUltraGrid_InitializeLayout);
            this.hIAuditTrailUltraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.hIAuditTrailUltraGrid_DoubleClickRow);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblFrom);
            this.panel2.Controls.Add(this.dtpFrom);
            this.panel2.Controls.Add(this.lblTo);
            this.panel2.Controls.Add(this.dtpTo);
            this.panel2.Controls.Add(this.lblFamilyName);
            this.panel2.Controls.Add(this.txtFamilyName);
            this.panel2.Controls.Add(this.lblUser);
            this.panel2.Controls.Add(this.txtUser);
            this.panel2.Controls.Add(this.lblIHI);
            this.panel2.Controls.Add(this.txtIHI);
            this.panel2.Controls.Add(this.lblHPII);
            this.panel2.Controls.Add(this.txtHPII);
            this.panel2.Controls.Add(this.lblHPIO);
            this.panel2.Controls.Add(this.txtHPIO);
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
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(610, 15);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(32, 13);
            this.lblUser.TabIndex = 6;
            this.lblUser.Text = "User:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(690, 12);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(120, 20);
            this.txtUser.TabIndex = 7;
            // 
            // lblIHI
            // 
            this.lblIHI.AutoSize = true;
            this.lblIHI.Location = new System.Drawing.Point(12, 41);
            this.lblIHI.Name = "lblIHI";
            this.lblIHI.Size = new System.Drawing.Size(24, 13);
            this.lblIHI.TabIndex = 8;
            this.lblIHI.Text = "IHI:";
            // 
            // txtIHI
            // 
            this.txtIHI.Location = new System.Drawing.Point(95, 38);
            this.txtIHI.Name = "txtIHI";
            this.txtIHI.Size = new System.Drawing.Size(110, 20);
            this.txtIHI.TabIndex = 9;
            // 
            // lblHPII
            // 
            this.lblHPII.AutoSize = true;
            this.lblHPII.Location = new System.Drawing.Point(215, 41);
            this.lblHPII.Name = "lblHPII";
            this.lblHPII.Size = new System.Drawing.Size(35, 13);
            this.lblHPII.TabIndex = 10;
            this.lblHPII.Text = "HPI-I:";
            // 
            // txtHPII
            // 
            this.txtHPII.Location = new System.Drawing.Point(255, 38);
            this.txtHPII.Name = "txtHPII";
            this.txtHPII.Size = new System.Drawing.Size(110, 20);
            this.txtHPII.TabIndex = 11;
            // 
            // lblHPIO
            // 
            this.lblHPIO.AutoSize = true;
            this.lblHPIO.Location = new System.Drawing.Point(370, 41);
            this.lblHPIO.Name = "lblHPIO";
            this.lblHPIO.Size = new System.Drawing.Size(38, 13);
            this.lblHPIO.TabIndex = 12;
            this.lblHPIO.Text = "HPI-O:";
            // 
            // txtHPIO
            // 
            this.txtHPIO.Location = new System.Drawing.Point(455, 38);
            this.txtHPIO.Name = "txtHPIO";
            this.txtHPIO.Size = new System.Drawing.Size(140, 20);
            this.txtHPIO.TabIndex = 13;
            // 
            // btSearch
            // 
            this.btSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSearch.Location = new System.Drawing.Point(815, 36);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new System.Drawing.Size(75, 23);
            this.btSearch.TabIndex = 14;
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
            // auditTrailBindingSource
            // 
            this.auditTrailBindingSource.DataSource = typeof(Cynozo.HI.Adapter.AuditTrail);
            // 
            // frmHIAuditTrail
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.hIAuditTrailUltraGrid);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmHIAuditTrail";
            this.Text = "HI Audit Trail";
            this.Load += new System.EventHandler(this.frmHIAuditTrail_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hIAuditTrailUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.auditTrailBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid hIAuditTrailUltraGrid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label lblFamilyName;
        private System.Windows.Forms.TextBox txtFamilyName;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label lblIHI;
        private System.Windows.Forms.TextBox txtIHI;
        private System.Windows.Forms.Label lblHPII;
        private System.Windows.Forms.TextBox txtHPII;
        private System.Windows.Forms.Label lblHPIO;
        private System.Windows.Forms.TextBox txtHPIO;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.BindingSource auditTrailBindingSource;
    }
}
