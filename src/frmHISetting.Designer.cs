namespace Cynozo.HI.Adapter
{
    partial class frmHISetting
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
            this.txtHIURI = new System.Windows.Forms.TextBox();
            this.txtHIUserID = new System.Windows.Forms.TextBox();
            this.txtHIUserQualifier = new System.Windows.Forms.TextBox();
            this.txtHIVendorID = new System.Windows.Forms.TextBox();
            this.txtHIVendorQualifier = new System.Windows.Forms.TextBox();
            this.txtVendorName = new System.Windows.Forms.TextBox();
            this.txtP2K_ProductName = new System.Windows.Forms.TextBox();
            this.txtP2K_ProductVersion = new System.Windows.Forms.TextBox();
            this.txtMN_ProductName = new System.Windows.Forms.TextBox();
            this.txtMN_ProductVersion = new System.Windows.Forms.TextBox();
            this.txtSignedCertSerial = new System.Windows.Forms.TextBox();
            this.txtTLSCertSerial = new System.Windows.Forms.TextBox();
            this.txtSignedOMOCertSerial = new System.Windows.Forms.TextBox();
            this.txtTLSOMOCertSerial = new System.Windows.Forms.TextBox();
            this.txtCertPassword = new System.Windows.Forms.TextBox();
            this.chkUseProvisional = new System.Windows.Forms.CheckBox();
            this.chkUseUnverified = new System.Windows.Forms.CheckBox();
            this.btnInstallSignedCert = new System.Windows.Forms.Button();
            this.btnInstallTLSCert = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openCertDialog = new System.Windows.Forms.OpenFileDialog();
            System.Windows.Forms.Label hIURILabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label hIUserIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label hIUserQualifierLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label hIVendorIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label hIVendorQualifierLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label vendorNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label p2K_ProductNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label p2K_ProductVersionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mN_ProductNameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mN_ProductVersionLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label signedCertSerialLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tLSCertSerialLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label signedOMOCertSerialLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label tLSOMOCertSerialLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label certPasswordLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label requiredLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // hIURILabel
            // 
            hIURILabel.AutoSize = true;
            hIURILabel.Location = new System.Drawing.Point(12, 15);
            hIURILabel.Name = "hIURILabel";
            hIURILabel.Size = new System.Drawing.Size(150, 13);
            hIURILabel.TabIndex = 0;
            hIURILabel.Text = "HI service URI: *";
            // 
            // txtHIURI
            // 
            this.txtHIURI.Location = new System.Drawing.Point(180, 12);
            this.txtHIURI.Name = "txtHIURI";
            this.txtHIURI.Size = new System.Drawing.Size(380, 20);
            this.txtHIURI.TabIndex = 1;
            // 
            // hIUserIDLabel
            // 
            hIUserIDLabel.AutoSize = true;
            hIUserIDLabel.Location = new System.Drawing.Point(12, 41);
            hIUserIDLabel.Name = "hIUserIDLabel";
            hIUserIDLabel.Size = new System.Drawing.Size(150, 13);
            hIUserIDLabel.TabIndex = 2;
            hIUserIDLabel.Text = "User ID: *";
            // 
            // txtHIUserID
            // 
            this.txtHIUserID.Location = new System.Drawing.Point(180, 38);
            this.txtHIUserID.Name = "txtHIUserID";
            this.txtHIUserID.Size = new System.Drawing.Size(380, 20);
            this.txtHIUserID.TabIndex = 3;
            // 
            // hIUserQualifierLabel
            // 
            hIUserQualifierLabel.AutoSize = true;
            hIUserQualifierLabel.Location = new System.Drawing.Point(12, 67);
            hIUserQualifierLabel.Name = "hIUserQualifierLabel";
            hIUserQualifierLabel.Size = new System.Drawing.Size(150, 13);
            hIUserQualifierLabel.TabIndex = 4;
            hIUserQualifierLabel.Text = "User qualifier: *";
            // 
            // txtHIUserQualifier
            // 
            this.txtHIUserQualifier.Location = new System.Drawing.Point(180, 64);
            this.txtHIUserQualifier.Name = "txtHIUserQualifier";
            this.txtHIUserQualifier.Size = new System.Drawing.Size(380, 20);
            this.txtHIUserQualifier.TabIndex = 5;
            // 
            // hIVendorIDLabel
            // 
            hIVendorIDLabel.AutoSize = true;
            hIVendorIDLabel.Location = new System.Drawing.Point(12, 93);
            hIVendorIDLabel.Name = "hIVendorIDLabel";
            hIVendorIDLabel.Size = new System.Drawing.Size(150, 13);
            hIVendorIDLabel.TabIndex = 6;
            hIVendorIDLabel.Text = "Vendor ID: *";
            // 
            // txtHIVendorID
            // 
            this.txtHIVendorID.Location = new System.Drawing.Point(180, 90);
            this.txtHIVendorID.Name = "txtHIVendorID";
            this.txtHIVendorID.Size = new System.Drawing.Size(380, 20);
            this.txtHIVendorID.TabIndex = 7;
            // 
            // hIVendorQualifierLabel
            // 
            hIVendorQualifierLabel.AutoSize = true;
            hIVendorQualifierLabel.Location = new System.Drawing.Point(12, 119);
            hIVendorQualifierLabel.Name = "hIVendorQualifierLabel";
            hIVendorQualifierLabel.Size = new System.Drawing.Size(150, 13);
            hIVendorQualifierLabel.TabIndex = 8;
            hIVendorQualifierLabel.Text = "Vendor qualifier: *";
            // 
            // txtHIVendorQualifier
            // 
            this.txtHIVendorQualifier.Location = new System.Drawing.Point(180, 116);
            this.txtHIVendorQualifier.Name = "txtHIVendorQualifier";
            this.txtHIVendorQualifier.Size = new System.Drawing.Size(380, 20);
            this.txtHIVendorQualifier.TabIndex = 9;
            // 
            // vendorNameLabel
            // 
            vendorNameLabel.AutoSize = true;
            vendorNameLabel.Location = new System.Drawing.Point(12, 145);
            vendorNameLabel.Name = "vendorNameLabel";
            vendorNameLabel.Size = new System.Drawing.Size(150, 13);
            vendorNameLabel.TabIndex = 10;
            vendorNameLabel.Text = "Vendor name:";
            // 
            // txtVendorName
            // 
            this.txtVendorName.Location = new System.Drawing.Point(180, 142);
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(380, 20);
            this.txtVendorName.TabIndex = 11;
            // 
            // p2K_ProductNameLabel
            // 
            p2K_ProductNameLabel.AutoSize = true;
            p2K_ProductNameLabel.Location = new System.Drawing.Point(12, 171);
            p2K_ProductNameLabel.Name = "p2K_ProductNameLabel";
            p2K_ProductNameLabel.Size = new System.Drawing.Size(150, 13);
            p2K_ProductNameLabel.TabIndex = 12;
            p2K_ProductNameLabel.Text = "Practice 2000 product: *";
            // 
            // txtP2K_ProductName
            // 
            this.txtP2K_ProductName.Location = new System.Drawing.Point(180, 168);
            this.txtP2K_ProductName.Name = "txtP2K_ProductName";
            this.txtP2K_ProductName.Size = new System.Drawing.Size(380, 20);
            this.txtP2K_ProductName.TabIndex = 13;
            // 
            // p2K_ProductVersionLabel
            // 
            p2K_ProductVersionLabel.AutoSize = true;
            p2K_ProductVersionLabel.Location = new System.Drawing.Point(12, 197);
            p2K_ProductVersionLabel.Name = "p2K_ProductVersionLabel";
            p2K_ProductVersionLabel.Size = new System.Drawing.Size(150, 13);
            p2K_ProductVersionLabel.TabIndex = 14;
            p2K_ProductVersionLabel.Text = "Practice 2000 version: *";
            // 
            // txtP2K_ProductVersion
            // 
            this.txtP2K_ProductVersion.Location = new System.Drawing.Point(180, 194);
            this.txtP2K_ProductVersion.Name = "txtP2K_ProductVersion";
            this.txtP2K_ProductVersion.Size = new System.Drawing.Size(380, 20);
            this.txtP2K_ProductVersion.TabIndex = 15;
            // 
            // mN_ProductNameLabel
            // 
            mN_ProductNameLabel.AutoSize = true;
            mN_ProductNameLabel.Location = new System.Drawing.Point(12, 223);
            mN_ProductNameLabel.Name = "mN_ProductNameLabel";
            mN_ProductNameLabel.Size = new System.Drawing.Size(150, 13);
            mN_ProductNameLabel.TabIndex = 16;
            mN_ProductNameLabel.Text = "Calvotor product:";
            // 
            // txtMN_ProductName
            // 
            this.txtMN_ProductName.Location = new System.Drawing.Point(180, 220);
            this.txtMN_ProductName.Name = "txtMN_ProductName";
            this.txtMN_ProductName.Size = new System.Drawing.Size(380, 20);
            this.txtMN_ProductName.TabIndex = 17;
            // 
            // mN_ProductVersionLabel
            // 
            mN_ProductVersionLabel.AutoSize = true;
            mN_ProductVersionLabel.Location = new System.Drawing.Point(12, 249);
            mN_ProductVersionLabel.Name = "mN_ProductVersionLabel";
            mN_ProductVersionLabel.Size = new System.Drawing.Size(150, 13);
            mN_ProductVersionLabel.TabIndex = 18;
            mN_ProductVersionLabel.Text = "Calvotor version:";
            // 
            // txtMN_ProductVersion
            // 
            this.txtMN_ProductVersion.Location = new System.Drawing.Point(180, 246);
            this.txtMN_ProductVersion.Name = "txtMN_ProductVersion";
            this.txtMN_ProductVersion.Size = new System.Drawing.Size(380, 20);
            this.txtMN_ProductVersion.TabIndex = 19;
            // 
            // signedCertSerialLabel
            // 
            signedCertSerialLabel.AutoSize = true;
            signedCertSerialLabel.Location = new System.Drawing.Point(12, 275);
            signedCertSerialLabel.Name = "signedCertSerialLabel";
            signedCertSerialLabel.Size = new System.Drawing.Size(150, 13);
            signedCertSerialLabel.TabIndex = 20;
            signedCertSerialLabel.Text = "Signing certificate serial: *";
            // 
            // txtSignedCertSerial
            // 
            this.txtSignedCertSerial.Location = new System.Drawing.Point(180, 272);
            this.txtSignedCertSerial.Name = "txtSignedCertSerial";
            this.txtSignedCertSerial.Size = new System.Drawing.Size(290, 20);
            this.txtSignedCertSerial.TabIndex = 21;
            // 
            // btnInstallSignedCert
            // 
            this.btnInstallSignedCert.Location = new System.Drawing.Point(475, 271);
            this.btnInstallSignedCert.Name = "btnInstallSignedCert";
            this.btnInstallSignedCert.Size = new System.Drawing.Size(85, 23);
            this.btnInstallSignedCert.TabIndex = 22;
            this.btnInstallSignedCert.Text = "Install...";
            this.btnInstallSignedCert.UseVisualStyleBackColor = true;
            this.btnInstallSignedCert.Click += new System.EventHandler(this.btnInstallSignedCert_Click);
            // 
            // tLSCertSerialLabel
            // 
            tLSCertSerialLabel.AutoSize = true;
            tLSCertSerialLabel.Location = new System.Drawing.Point(12, 301);
            tLSCertSerialLabel.Name = "tLSCertSerialLabel";
            tLSCertSerialLabel.Size = new System.Drawing.Size(150, 13);
            tLSCertSerialLabel.TabIndex = 23;
            tLSCertSerialLabel.Text = "TLS certificate serial: *";
            // 
            // txtTLSCertSerial
            // 
            this.txtTLSCertSerial.Location = new System.Drawing.Point(180, 298);
            this.txtTLSCertSerial.Name = "txtTLSCertSerial";
            this.txtTLSCertSerial.Size = new System.Drawing.Size(290, 20);
            this.txtTLSCertSerial.TabIndex = 24;
            // 
            // btnInstallTLSCert
            // 
            this.btnInstallTLSCert.Location = new System.Drawing.Point(475, 297);
            this.btnInstallTLSCert.Name = "btnInstallTLSCert";
            this.btnInstallTLSCert.Size = new System.Drawing.Size(85, 23);
            this.btnInstallTLSCert.TabIndex = 25;
            this.btnInstallTLSCert.Text = "Install...";
            this.btnInstallTLSCert.UseVisualStyleBackColor = true;
            this.btnInstallTLSCert.Click += new System.EventHandler(this.btnInstallTLSCert_Click);
            // 
            // signedOMOCertSerialLabel
            // 
            signedOMOCertSerialLabel.AutoSize = true;
            signedOMOCertSerialLabel.Location = new System.Drawing.Point(12, 327);
            signedOMOCertSerialLabel.Name = "signedOMOCertSerialLabel";
            signedOMOCertSerialLabel.Size = new System.Drawing.Size(150, 13);
            signedOMOCertSerialLabel.TabIndex = 26;
            signedOMOCertSerialLabel.Text = "OMO signing certificate serial:";
            // 
            // txtSignedOMOCertSerial
            // 
            this.txtSignedOMOCertSerial.Location = new System.Drawing.Point(180, 324);
            this.txtSignedOMOCertSerial.Name = "txtSignedOMOCertSerial";
            this.txtSignedOMOCertSerial.Size = new System.Drawing.Size(380, 20);
            this.txtSignedOMOCertSerial.TabIndex = 27;
            // 
            // tLSOMOCertSerialLabel
            // 
            tLSOMOCertSerialLabel.AutoSize = true;
            tLSOMOCertSerialLabel.Location = new System.Drawing.Point(12, 353);
            tLSOMOCertSerialLabel.Name = "tLSOMOCertSerialLabel";
            tLSOMOCertSerialLabel.Size = new System.Drawing.Size(150, 13);
            tLSOMOCertSerialLabel.TabIndex = 28;
            tLSOMOCertSerialLabel.Text = "OMO TLS certificate serial:";
            // 
            // txtTLSOMOCertSerial
            // 
            this.txtTLSOMOCertSerial.Location = new System.Drawing.Point(180, 350);
            this.txtTLSOMOCertSerial.Name = "txtTLSOMOCertSerial";
            this.txtTLSOMOCertSerial.Size = new System.Drawing.Size(380, 20);
            this.txtTLSOMOCertSerial.TabIndex = 29;
            // 
            // certPasswordLabel
            // 
            certPasswordLabel.AutoSize = true;
            certPasswordLabel.Location = new System.Drawing.Point(12, 379);
            certPasswordLabel.Name = "certPasswordLabel";
            certPasswordLabel.Size = new System.Drawing.Size(150, 13);
            certPasswordLabel.TabIndex = 30;
            certPasswordLabel.Text = "Certificate password:";
            // 
            // txtCertPassword
            // 
            this.txtCertPassword.Location = new System.Drawing.Point(180, 376);
            this.txtCertPassword.Name = "txtCertPassword";
            this.txtCertPassword.PasswordChar = '*';
            this.txtCertPassword.Size = new System.Drawing.Size(380, 20);
            this.txtCertPassword.TabIndex = 31;
            // 
            // chkUseProvisional
            // 
            this.chkUseProvisional.AutoSize = true;
            this.chkUseProvisional.Location = new System.Drawing.Point(180, 402);
            this.chkUseProvisional.Name = "chkUseProvisional";
            this.chkUseProvisional.Size = new System.Drawing.Size(150, 17);
            this.chkUseProvisional.TabIndex = 32;
            this.chkUseProvisional.Text = "Use provisional IHIs";
            this.chkUseProvisional.UseVisualStyleBackColor = true;
            // 
            // chkUseUnverified
            // 
            this.chkUseUnverified.AutoSize = true;
            this.chkUseUnverified.Location = new System.Drawing.Point(180, 425);
            this.chkUseUnverified.Name = "chkUseUnverified";
            this.chkUseUnverified.Size = new System.Drawing.Size(150, 17);
            this.chkUseUnverified.TabIndex = 33;
            this.chkUseUnverified.Text = "Use unverified IHIs";
            this.chkUseUnverified.UseVisualStyleBackColor = true;
            // 
            // requiredLabel
            // 
            requiredLabel.AutoSize = true;
            requiredLabel.Location = new System.Drawing.Point(12, 461);
            requiredLabel.Name = "requiredLabel";
            requiredLabel.Size = new System.Drawing.Size(60, 13);
            requiredLabel.TabIndex = 34;
            requiredLabel.Text = "* required";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(404, 456);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 35;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(485, 456);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 36;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openCertDialog
            // 
            this.openCertDialog.Filter = "PKCS#12 certificate (*.p12;*.pfx)|*.p12;*.pfx";
            this.openCertDialog.Title = "Install certificate";
            // 
            // frmHISetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(572, 491);
            this.Controls.Add(hIURILabel);
            this.Controls.Add(this.txtHIURI);
            this.Controls.Add(hIUserIDLabel);
            this.Controls.Add(this.txtHIUserID);
            this.Controls.Add(hIUserQualifierLabel);
            this.Controls.Add(this.txtHIUserQualifier);
            this.Controls.Add(hIVendorIDLabel);
            this.Controls.Add(this.txtHIVendorID);
            this.Controls.Add(hIVendorQualifierLabel);
            this.Controls.Add(this.txtHIVendorQualifier);
            this.Controls.Add(vendorNameLabel);
            this.Controls.Add(this.txtVendorName);
            this.Controls.Add(p2K_ProductNameLabel);
            this.Controls.Add(this.txtP2K_ProductName);
            this.Controls.Add(p2K_ProductVersionLabel);
            this.Controls.Add(this.txtP2K_ProductVersion);
            this.Controls.Add(mN_ProductNameLabel);
            this.Controls.Add(this.txtMN_ProductName);
            this.Controls.Add(mN_ProductVersionLabel);
            this.Controls.Add(this.txtMN_ProductVersion);
            this.Controls.Add(signedCertSerialLabel);
            this.Controls.Add(this.txtSignedCertSerial);
            this.Controls.Add(this.btnInstallSignedCert);
            this.Controls.Add(tLSCertSerialLabel);
            this.Controls.Add(this.txtTLSCertSerial);
            this.Controls.Add(this.btnInstallTLSCert);
            this.Controls.Add(signedOMOCertSerialLabel);
            this.Controls.Add(this.txtSignedOMOCertSerial);
            this.Controls.Add(tLSOMOCertSerialLabel);
            this.Controls.Add(this.txtTLSOMOCertSerial);
            this.Controls.Add(certPasswordLabel);
            this.Controls.Add(this.txtCertPassword);
            this.Controls.Add(this.chkUseProvisional);
            this.Controls.Add(this.chkUseUnverified);
            this.Controls.Add(requiredLabel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHISetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HI Setting";
            this.Load += new System.EventHandler(this.frmHISetting_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txtHIURI;
        private System.Windows.Forms.TextBox txtHIUserID;
        private System.Windows.Forms.TextBox txtHIUserQualifier;
        private System.Windows.Forms.TextBox txtHIVendorID;
        private System.Windows.Forms.TextBox txtHIVendorQualifier;
        private System.Windows.Forms.TextBox txtVendorName;
        private System.Windows.Forms.TextBox txtP2K_ProductName;
        private System.Windows.Forms.TextBox txtP2K_ProductVersion;
        private System.Windows.Forms.TextBox txtMN_ProductName;
        private System.Windows.Forms.TextBox txtMN_ProductVersion;
        private System.Windows.Forms.TextBox txtSignedCertSerial;
        private System.Windows.Forms.TextBox txtTLSCertSerial;
        private System.Windows.Forms.TextBox txtSignedOMOCertSerial;
        private System.Windows.Forms.TextBox txtTLSOMOCertSerial;
        private System.Windows.Forms.TextBox txtCertPassword;
        private System.Windows.Forms.CheckBox chkUseProvisional;
        private System.Windows.Forms.CheckBox chkUseUnverified;
        private System.Windows.Forms.Button btnInstallSignedCert;
        private System.Windows.Forms.Button btnInstallTLSCert;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openCertDialog;
    }
}
