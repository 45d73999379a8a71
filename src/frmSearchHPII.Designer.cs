namespace Cynozo.HI.Adapter
{
    partial class frmSearchHPII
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHPIINumber = new System.Windows.Forms.Label();
            this.txtHPIINumber = new System.Windows.Forms.TextBox();
            this.lblFamilyName = new System.Windows.Forms.Label();
            this.txtFamilyName = new System.Windows.Forms.TextBox();
            this.lblGivenName = new System.Windows.Forms.Label();
            this.txtGivenName = new System.Windows.Forms.TextBox();
            this.lblDOB = new System.Windows.Forms.Label();
            this.txtDOB = new System.Windows.Forms.TextBox();
            this.lblSex = new System.Windows.Forms.Label();
            this.cboSex = new System.Windows.Forms.ComboBox();
            this.lblProviderSpecialty = new System.Windows.Forms.Label();
            this.txtProviderSpecialty = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.hpiiResultCtrl = new Cynozo.HI.Adapter.HPIIResultCtrl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHPIINumber);
            this.panel1.Controls.Add(this.txtHPIINumber);
            this.panel1.Controls.Add(this.lblFamilyName);
            this.panel1.Controls.Add(this.txtFamilyName);
            this.panel1.Controls.Add(this.lblGivenName);
            this.panel1.Controls.Add(this.txtGivenName);
            this.panel1.Controls.Add(this.lblDOB);
            this.panel1.Controls.Add(this.txtDOB);
            this.panel1.Controls.Add(this.lblSex);
            this.panel1.Controls.Add(this.cboSex);
            this.panel1.Controls.Add(this.lblProviderSpecialty);
            this.panel1.Controls.Add(this.txtProviderSpecialty);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 66);
            this.panel1.TabIndex = 0;
            // 
            // lblHPIINumber
            // 
            this.lblHPIINumber.Location = new System.Drawing.Point(12, 12);
            this.lblHPIINumber.Name = "lblHPIINumber";
            this.lblHPIINumber.Size = new System.Drawing.Size(95, 13);
            this.lblHPIINumber.TabIndex = 0;
            this.lblHPIINumber.Text = "HPI-I Number";
            // 
            // txtHPIINumber
            // 
            this.txtHPIINumber.Location = new System.Drawing.Point(112, 9);
            this.txtHPIINumber.Name = "txtHPIINumber";
            this.txtHPIINumber.Size = new System.Drawing.Size(130, 20);
            this.txtHPIINumber.TabIndex = 1;
            // 
            // lblFamilyName
            // 
            this.lblFamilyName.Location = new System.Drawing.Point(260, 12);
            this.lblFamilyName.Name = "lblFamilyName";
            this.lblFamilyName.Size = new System.Drawing.Size(95, 13);
            this.lblFamilyName.TabIndex = 2;
            this.lblFamilyName.Text = "Family Name";
            // 
            // txtFamilyName
            // 
            this.txtFamilyName.Location = new System.Drawing.Point(360, 9);
            this.txtFamilyName.Name = "txtFamilyName";
            this.txtFamilyName.Size = new System.Drawing.Size(130, 20);
            this.txtFamilyName.TabIndex = 3;
            // 
            // lblGivenName
            // 
            this.lblGivenName.Location = new System.Drawing.Point(508, 12);
            this.lblGivenName.Name = "lblGivenName";
            this.lblGivenName.Size = new System.Drawing.Size(95, 13);
            this.lblGivenName.TabIndex = 4;
            this.lblGivenName.Text = "Given Name";
            // 
            // txtGivenName
            // 
            this.txtGivenName.Location = new System.Drawing.Point(608, 9);
            this.txtGivenName.Name = "txtGivenName";
            this.txtGivenName.Size = new System.Drawing.Size(130, 20);
            this.txtGivenName.TabIndex = 5;
            // 
            // lblDOB
            // 
            this.lblDOB.Location = new System.Drawing.Point(12, 40);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(95, 13);
            this.lblDOB.TabIndex = 6;
            this.lblDOB.Text = "Date of Birth";
            // 
            // txtDOB
            // 
            this.txtDOB.Location = new System.Drawing.Point(112, 37);
            this.txtDOB.Name = "txtDOB";
            this.txtDOB.Size = new System.Drawing.Size(130, 20);
            this.txtDOB.TabIndex = 7;
            // 
            // lblSex
            // 
            this.lblSex.Location = new System.Drawing.Point(260, 40);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(95, 13);
            this.lblSex.TabIndex = 8;
            this.lblSex.Text = "Sex";
            // 
            // cboSex
            // 
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Items.AddRange(new object[] {
            "",
            "F",
            "M",
            "I",
            "N"});
            this.cboSex.Location = new System.Drawing.Point(360, 37);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(60, 20);
            this.cboSex.TabIndex = 9;
            // 
            // lblProviderSpecialty
            // 
            this.lblProviderSpecialty.Location = new System.Drawing.Point(508, 40);
            this.lblProviderSpecialty.Name = "lblProviderSpecialty";
            this.lblProviderSpecialty.Size = new System.Drawing.Size(95, 13);
            this.lblProviderSpecialty.TabIndex = 10;
            this.lblProviderSpecialty.Text = "Provider Specialty";
            // 
            // txtProviderSpecialty
            // 
            this.txtProviderSpecialty.Location = new System.Drawing.Point(608, 37);
            this.txtProviderSpecialty.Name = "txtProviderSpecialty";
            this.txtProviderSpecialty.Size = new System.Drawing.Size(130, 20);
            this.txtProviderSpecialty.TabIndex = 11;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(763, 35);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 12;
            this.btnSearch.Text = "&Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // hpiiResultCtrl
            // 
            this.hpiiResultCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hpiiResultCtrl.Location = new System.Drawing.Point(0, 66);
            this.hpiiResultCtrl.Name = "hpiiResultCtrl";
            this.hpiiResultCtrl.Size = new System.Drawing.Size(850, 300);
            this.hpiiResultCtrl.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 366);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(850, 34);
            this.panel2.TabIndex = 2;
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(763, 5);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 0;
            this.btClose.Text = "&Close";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // frmSearchHPII
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(850, 400);
            this.Controls.Add(this.hpiiResultCtrl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmSearchHPII";
            this.Text = "Search HPI-I";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHPIINumber;
        private System.Windows.Forms.TextBox txtHPIINumber;
        private System.Windows.Forms.Label lblFamilyName;
        private System.Windows.Forms.TextBox txtFamilyName;
        private System.Windows.Forms.Label lblGivenName;
        private System.Windows.Forms.TextBox txtGivenName;
        private System.Windows.Forms.Label lblDOB;
        private System.Windows.Forms.TextBox txtDOB;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.ComboBox cboSex;
        private System.Windows.Forms.Label lblProviderSpecialty;
        private System.Windows.Forms.TextBox txtProviderSpecialty;
        private System.Windows.Forms.Button btnSearch;
        private Cynozo.HI.Adapter.HPIIResultCtrl hpiiResultCtrl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btClose;
    }
}
