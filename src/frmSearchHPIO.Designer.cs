namespace Cynozo.HI.Adapter
{
    partial class frmSearchHPIO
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
            this.lblHPIONumber = new System.Windows.Forms.Label();
            this.txtHPIONumber = new System.Windows.Forms.TextBox();
            this.lblOrganisationName = new System.Windows.Forms.Label();
            this.txtOrganisationName = new System.Windows.Forms.TextBox();
            this.lblServiceType = new System.Windows.Forms.Label();
            this.txtServiceType = new System.Windows.Forms.TextBox();
            this.lblSuburb = new System.Windows.Forms.Label();
            this.txtSuburb = new System.Windows.Forms.TextBox();
            this.lblPostCode = new System.Windows.Forms.Label();
            this.txtPostCode = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.hpioResultCtrl = new Cynozo.HI.Adapter.HPIOResultCtrl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHPIONumber);
            this.panel1.Controls.Add(this.txtHPIONumber);
            this.panel1.Controls.Add(this.lblOrganisationName);
            this.panel1.Controls.Add(this.txtOrganisationName);
            this.panel1.Controls.Add(this.lblServiceType);
            this.panel1.Controls.Add(this.txtServiceType);
            this.panel1.Controls.Add(this.lblSuburb);
            this.panel1.Controls.Add(this.txtSuburb);
            this.panel1.Controls.Add(this.lblPostCode);
            this.panel1.Controls.Add(this.txtPostCode);
            this.panel1.Controls.Add(this.lblState);
            this.panel1.Controls.Add(this.cboState);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(850, 66);
            this.panel1.TabIndex = 0;
            // 
            // lblHPIONumber
            // 
            this.lblHPIONumber.Location = new System.Drawing.Point(12, 12);
            this.lblHPIONumber.Name = "lblHPIONumber";
            this.lblHPIONumber.Size = new System.Drawing.Size(95, 13);
            this.lblHPIONumber.TabIndex = 0;
            this.lblHPIONumber.Text = "HPI-O Number";
            // 
            // txtHPIONumber
            // 
            this.txtHPIONumber.Location = new System.Drawing.Point(112, 9);
            this.txtHPIONumber.Name = "txtHPIONumber";
            this.txtHPIONumber.Size = new System.Drawing.Size(130, 20);
            this.txtHPIONumber.TabIndex = 1;
            // 
            // lblOrganisationName
            // 
            this.lblOrganisationName.Location = new System.Drawing.Point(260, 12);
            this.lblOrganisationName.Name = "lblOrganisationName";
            this.lblOrganisationName.Size = new System.Drawing.Size(95, 13);
            this.lblOrganisationName.TabIndex = 2;
            this.lblOrganisationName.Text = "Organisation Name";
            // 
            // txtOrganisationName
            // 
            this.txtOrganisationName.Location = new System.Drawing.Point(360, 9);
            this.txtOrganisationName.Name = "txtOrganisationName";
            this.txtOrganisationName.Size = new System.Drawing.Size(130, 20);
            this.txtOrganisationName.TabIndex = 3;
            // 
            // lblServiceType
            // 
            this.lblServiceType.Location = new System.Drawing.Point(508, 12);
            this.lblServiceType.Name = "lblServiceType";
            this.lblServiceType.Size = new System.Drawing.Size(95, 13);
            this.lblServiceType.TabIndex = 4;
            this.lblServiceType.Text = "Service Type";
            // 
            // txtServiceType
            // 
            this.txtServiceType.Location = new System.Drawing.Point(608, 9);
            this.txtServiceType.Name = "txtServiceType";
            this.txtServiceType.Size = new System.Drawing.Size(130, 20);
            this.txtServiceType.TabIndex = 5;
            // 
            // lblSuburb
            // 
            this.lblSuburb.Location = new System.Drawing.Point(12, 40);
            this.lblSuburb.Name = "lblSuburb";
            this.lblSuburb.Size = new System.Drawing.Size(95, 13);
            this.lblSuburb.TabIndex = 6;
            this.lblSuburb.Text = "Suburb";
            // 
            // txtSuburb
            // 
            this.txtSuburb.Location = new System.Drawing.Point(112, 37);
            this.txtSuburb.Name = "txtSuburb";
            this.txtSuburb.Size = new System.Drawing.Size(130, 20);
            this.txtSuburb.TabIndex = 7;
            // 
            // lblPostCode
            // 
            this.lblPostCode.Location = new System.Drawing.Point(260, 40);
            this.lblPostCode.Name = "lblPostCode";
            this.lblPostCode.Size = new System.Drawing.Size(95, 13);
            this.lblPostCode.TabIndex = 8;
            this.lblPostCode.Text = "Postcode";
            // 
            // txtPostCode
            // 
            this.txtPostCode.Location = new System.Drawing.Point(360, 37);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Size = new System.Drawing.Size(60, 20);
            this.txtPostCode.TabIndex = 9;
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(508, 40);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(95, 13);
            this.lblState.TabIndex = 10;
            this.lblState.Text = "State";
            // 
            // cboState
            // 
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.FormattingEnabled = true;
            this.cboState.Items.AddRange(new object[] {
            "",
            "ACT",
            "NSW",
            "NT",
            "QLD",
            "SA",
            "TAS",
            "VIC",
            "WA"});
            this.cboState.Location = new System.Drawing.Point(608, 37);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(60, 20);
            this.cboState.TabIndex = 11;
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
            // hpioResultCtrl
            // 
            this.hpioResultCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hpioResultCtrl.Location = new System.Drawing.Point(0, 66);
            this.hpioResultCtrl.Name = "hpioResultCtrl";
            this.hpioResultCtrl.Size = new System.Drawing.Size(850, 300);
            this.hpioResultCtrl.TabIndex = 1;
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
            // frmSearchHPIO
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(850, 400);
            this.Controls.Add(this.hpioResultCtrl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmSearchHPIO";
            this.Text = "Search HPI-O";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHPIONumber;
        private System.Windows.Forms.TextBox txtHPIONumber;
        private System.Windows.Forms.Label lblOrganisationName;
        private System.Windows.Forms.TextBox txtOrganisationName;
        private System.Windows.Forms.Label lblServiceType;
        private System.Windows.Forms.TextBox txtServiceType;
        private System.Windows.Forms.Label lblSuburb;
        private System.Windows.Forms.TextBox txtSuburb;
        private System.Windows.Forms.Label lblPostCode;
        private System.Windows.Forms.TextBox txtPostCode;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cboState;
        private System.Windows.Forms.Button btnSearch;
        private Cynozo.HI.Adapter.HPIOResultCtrl hpioResultCtrl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btClose;
    }
}
