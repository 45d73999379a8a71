namespace Cynozo.HI.Adapter
{
    partial class frmIHISearchResult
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
            this.ihiDetailsCtrl = new Cynozo.HI.Adapter.IHIDetailsCtrl();
            this.lblError = new System.Windows.Forms.Label();
            this.grpPatient = new System.Windows.Forms.GroupBox();
            this.txtPatientIHINumber = new System.Windows.Forms.TextBox();
            this.txtPatientIHINumberStatus = new System.Windows.Forms.TextBox();
            this.txtPatientIHIRecordStatus = new System.Windows.Forms.TextBox();
            this.btnStore = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            System.Windows.Forms.Label patientIHINumberLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label patientIHINumberStatusLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label patientIHIRecordStatusLabel = new System.Windows.Forms.Label();
            this.grpPatient.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ihiDetailsCtrl
            // 
            this.ihiDetailsCtrl.Dock = System.Windows.Forms.DockStyle.Top;
            this.ihiDetailsCtrl.Location = new System.Drawing.Point(0, 0);
            this.ihiDetailsCtrl.Name = "ihiDetailsCtrl";
            this.ihiDetailsCtrl.Size = new System.Drawing.Size(562, 107);
            this.ihiDetailsCtrl.TabIndex = 0;
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(9, 110);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(544, 72);
            this.lblError.TabIndex = 1;
            // 
            // grpPatient
            // 
            this.grpPatient.Controls.Add(patientIHINumberLabel);
            this.grpPatient.Controls.Add(this.txtPatientIHINumber);
            this.grpPatient.Controls.Add(patientIHINumberStatusLabel);
            this.grpPatient.Controls.Add(this.txtPatientIHINumberStatus);
            this.grpPatient.Controls.Add(patientIHIRecordStatusLabel);
            this.grpPatient.Controls.Add(this.txtPatientIHIRecordStatus);
            this.grpPatient.Controls.Add(this.btnStore);
            this.grpPatient.Location = new System.Drawing.Point(6, 185);
            this.grpPatient.Name = "grpPatient";
            this.grpPatient.Size = new System.Drawing.Size(550, 75);
            this.grpPatient.TabIndex = 2;
            this.grpPatient.TabStop = false;
            this.grpPatient.Text = "Stored in the patient record";
            // 
            // patientIHINumberLabel
            // 
            patientIHINumberLabel.AutoSize = true;
            patientIHINumberLabel.Location = new System.Drawing.Point(7, 22);
            patientIHINumberLabel.Name = "patientIHINumberLabel";
            patientIHINumberLabel.Size = new System.Drawing.Size(61, 13);
            patientIHINumberLabel.TabIndex = 0;
            patientIHINumberLabel.Text = "IHINumber:";
            // 
            // txtPatientIHINumber
            // 
            this.txtPatientIHINumber.Location = new System.Drawing.Point(74, 18);
            this.txtPatientIHINumber.Name = "txtPatientIHINumber";
            this.txtPatientIHINumber.ReadOnly = true;
            this.txtPatientIHINumber.Size = new System.Drawing.Size(115, 20);
            this.txtPatientIHINumber.TabIndex = 1;
            this.txtPatientIHINumber.TabStop = false;
            // 
            // patientIHINumberStatusLabel
            // 
            patientIHINumberStatusLabel.AutoSize = true;
            patientIHINumberStatusLabel.Location = new System.Drawing.Point(214, 22);
            patientIHINumberStatusLabel.Name = "patientIHINumberStatusLabel";
            patientIHINumberStatusLabel.Size = new System.Drawing.Size(40, 13);
            patientIHINumberStatusLabel.TabIndex = 2;
            patientIHINumberStatusLabel.Text = "Status:";
            // 
            // txtPatientIHINumberStatus
            // 
            this.txtPatientIHINumberStatus.Location = new System.Drawing.Point(260, 18);
            this.txtPatientIHINumberStatus.Name = "txtPatientIHINumberStatus";
            this.txtPatientIHINumberStatus.ReadOnly = true;
            this.txtPatientIHINumberStatus.Size = new System.Drawing.Size(100, 20);
            this.txtPatientIHINumberStatus.TabIndex = 3;
            this.txtPatientIHINumberStatus.TabStop = false;
            // 
            // patientIHIRecordStatusLabel
            // 
            patientIHIRecordStatusLabel.AutoSize = true;
            patientIHIRecordStatusLabel.Location = new System.Drawing.Point(366, 22);
            patientIHIRecordStatusLabel.Name = "patientIHIRecordStatusLabel";
            patientIHIRecordStatusLabel.Size = new System.Drawing.Size(78, 13);
            patientIHIRecordStatusLabel.TabIndex = 4;
            patientIHIRecordStatusLabel.Text = "Record Status:";
            // 
            // txtPatientIHIRecordStatus
            // 
            this.txtPatientIHIRecordStatus.Location = new System.Drawing.Point(446, 18);
            this.txtPatientIHIRecordStatus.Name = "txtPatientIHIRecordStatus";
            this.txtPatientIHIRecordStatus.ReadOnly = true;
            this.txtPatientIHIRecordStatus.Size = new System.Drawing.Size(90, 20);
            this.txtPatientIHIRecordStatus.TabIndex = 5;
            this.txtPatientIHIRecordStatus.TabStop = false;
            // 
            // btnStore
            // 
            this.btnStore.Location = new System.Drawing.Point(386, 44);
            this.btnStore.Name = "btnStore";
            this.btnStore.Size = new System.Drawing.Size(150, 23);
            this.btnStore.TabIndex = 6;
            this.btnStore.Text = "&Store in patient record";
            this.btnStore.UseVisualStyleBackColor = true;
            this.btnStore.Click += new System.EventHandler(this.btnStore_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 265);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(562, 35);
            this.panel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(400, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(481, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmIHISearchResult
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(562, 300);
            this.Controls.Add(this.ihiDetailsCtrl);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.grpPatient);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIHISearchResult";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IHI Search Result";
            this.Load += new System.EventHandler(this.frmIHISearchResult_Load);
            this.grpPatient.ResumeLayout(false);
            this.grpPatient.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Cynozo.HI.Adapter.IHIDetailsCtrl ihiDetailsCtrl;
        private System.Windows.Forms.Label lblError;
        private System.Windows.Forms.GroupBox grpPatient;
        private System.Windows.Forms.TextBox txtPatientIHINumber;
        private System.Windows.Forms.TextBox txtPatientIHINumberStatus;
        private System.Windows.Forms.TextBox txtPatientIHIRecordStatus;
        private System.Windows.Forms.Button btnStore;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
