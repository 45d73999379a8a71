using System;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
   public partial class frmAuditTrailDetail
    {
       private System.ComponentModel.IContainer components;
       private System.Windows.Forms.BindingSource auditTrailBindingSource;
       private System.Windows.Forms.DateTimePicker dateTimeDateTimePicker;
       private System.Windows.Forms.TextBox dobTextBox;
       private System.Windows.Forms.TextBox familyNameTextBox;
       private System.Windows.Forms.TextBox givenNameTextBox;
       private System.Windows.Forms.TextBox hITextBox;
       private System.Windows.Forms.TextBox hPIITextBox;
       private System.Windows.Forms.TextBox hPIOTextBox;
       private System.Windows.Forms.TextBox patientGUIDTextBox;
       private System.Windows.Forms.TextBox patientIDTextBox;
       private System.Windows.Forms.TextBox serviceNameTextBox;
       private System.Windows.Forms.TextBox serviceTransactionIDTextBox;
       private System.Windows.Forms.TextBox serviceVersionTextBox;
       private System.Windows.Forms.TextBox userNameTextBox;
       private System.Windows.Forms.Button btClose;
       
       /// <summary>
       /// Clean up any resources being used.
       /// </summary>
       /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
       protected override void Dispose(bool disposing)
       {
           if (disposing && (components != null))
           {
               components.Dispose();
           }
           base.Dispose(disposing);
       }

       # region "  Windows Form Designer generated code  "

       /// <summary>
       /// Required method for Designer support - do not modify 
       /// the contents of this method with the code editor.
       /// </summary>
       private void InitializeComponent()
       {
           this.components = new System.ComponentModel.Container();
           this.auditTrailBindingSource = new System.Windows.Forms.BindingSource(this.components);
           this.dateTimeDateTimePicker = new System.Windows.Forms.DateTimePicker();
           this.dobTextBox = new System.Windows.Forms.TextBox();
           this.familyNameTextBox = new System.Windows.Forms.TextBox();
           this.givenNameTextBox = new System.Windows.Forms.TextBox();
           this.hITextBox = new System.Windows.Forms.TextBox();
           this.hPIITextBox = new System.Windows.Forms.TextBox();
           this.hPIOTextBox = new System.Windows.Forms.TextBox();
           this.patientGUIDTextBox = new System.Windows.Forms.TextBox();
           this.patientIDTextBox = new System.Windows.Forms.TextBox();
           this.serviceNameTextBox = new System.Windows.Forms.TextBox();
           this.serviceTransactionIDTextBox = new System.Windows.Forms.TextBox();
           this.serviceVersionTextBox = new System.Windows.Forms.TextBox();
           this.userNameTextBox = new System.Windows.Forms.TextBox();
           this.btClose = new System.Windows.Forms.Button();

           System.Windows.Forms.Label dateTimeLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label dobLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label familyNameLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label givenNameLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label hILabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label hPIILabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label hPIOLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label patientGUIDLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label patientIDLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label serviceNameLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label serviceTransactionIDLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label serviceVersionLabel = new System.Windows.Forms.Label();
           System.Windows.Forms.Label userNameLabel = new System.Windows.Forms.Label();

           ((System.ComponentModel.ISupportInitialize)(this.auditTrailBindingSource)).BeginInit();
           this.SuspendLayout();

           //
           // dateTimeLabel
           //
           dateTimeLabel.AutoSize = true;
           dateTimeLabel.Location = new System.Drawing.Point(37, 16);
           dateTimeLabel.Name = "dateTimeLabel";
           dateTimeLabel.Size = new System.Drawing.Size(59, 13);
           dateTimeLabel.TabIndex = 1;
           dateTimeLabel.Text = "Date Time:";

           //
           // dobLabel
           //
           dobLabel.AutoSize = true;
           dobLabel.Location = new System.Drawing.Point(37, 41);
           dobLabel.Name = "dobLabel";
           dobLabel.Size = new System.Drawing.Size(30, 13);
           dobLabel.TabIndex = 3;
           dobLabel.Text = "Dob:";

           //
           // familyNameLabel
           //
           familyNameLabel.AutoSize = true;
           familyNameLabel.Location = new System.Drawing.Point(37, 67);
           familyNameLabel.Name = "familyNameLabel";
           familyNameLabel.Size = new System.Drawing.Size(70, 13);
           familyNameLabel.TabIndex = 5;
           familyNameLabel.Text = "Family Name:";

           //
           // givenNameLabel
           //
           givenNameLabel.AutoSize = true;
           givenNameLabel.Location = new System.Drawing.Point(37, 93);
           givenNameLabel.Name = "givenNameLabel";
           givenNameLabel.Size = new System.Drawing.Size(69, 13);
           givenNameLabel.TabIndex = 7;
           givenNameLabel.Text = "Given Name:";

           //
           // hILabel
           //
           hILabel.AutoSize = true;
           hILabel.Location = new System.Drawing.Point(37, 119);
           hILabel.Name = "hILabel";
           hILabel.Size = new System.Drawing.Size(21, 13);
           hILabel.TabIndex = 9;
           hILabel.Text = "HI:";

           //
           // hPIILabel
           //
           hPIILabel.AutoSize = true;
           hPIILabel.Location = new System.Drawing.Point(37, 145);
           hPIILabel.Name = "hPIILabel";
           hPIILabel.Size = new System.Drawing.Size(31, 13);
           hPIILabel.TabIndex = 11;
           hPIILabel.Text = "HPII:";

           //
           // hPIOLabel
           //
           hPIOLabel.AutoSize = true;
           hPIOLabel.Location = new System.Drawing.Point(37, 171);
           hPIOLabel.Name = "hPIOLabel";
           hPIOLabel.Size = new System.Drawing.Size(36, 13);
           hPIOLabel.TabIndex = 13;
           hPIOLabel.Text = "HPIO:";

           //
           // patientGUIDLabel
           //
           patientGUIDLabel.AutoSize = true;
           patientGUIDLabel.Location = new System.Drawing.Point(37, 301);
           patientGUIDLabel.Name = "patientGUIDLabel";
           patientGUIDLabel.Size = new System.Drawing.Size(73, 13);
           patientGUIDLabel.TabIndex = 17;
           patientGUIDLabel.Text = "Patient GUID:";

           //
           // patientIDLabel
           //
           patientIDLabel.AutoSize = true;
           patientIDLabel.Location = new System.Drawing.Point(37, 327);
           patientIDLabel.Name = "patientIDLabel";
           patientIDLabel.Size = new System.Drawing.Size(57, 13);
           patientIDLabel.TabIndex = 19;
           patientIDLabel.Text = "Patient ID:";

           //
           // serviceNameLabel
           //
           serviceNameLabel.AutoSize = true;
           serviceNameLabel.Location = new System.Drawing.Point(37, 197);
           serviceNameLabel.Name = "serviceNameLabel";
           serviceNameLabel.Size = new System.Drawing.Size(77, 13);
           serviceNameLabel.TabIndex = 21;
           serviceNameLabel.Text = "Service Name:";

           //
           // serviceTransactionIDLabel
           //
           serviceTransactionIDLabel.AutoSize = true;
           serviceTransactionIDLabel.Location = new System.Drawing.Point(37, 223);
           serviceTransactionIDLabel.Name = "serviceTransactionIDLabel";
           serviceTransactionIDLabel.Size = new System.Drawing.Size(119, 13);
           serviceTransactionIDLabel.TabIndex = 23;
           serviceTransactionIDLabel.Text = "Service Transaction ID:";

           //
           // serviceVersionLabel
           //
           serviceVersionLabel.AutoSize = true;
           serviceVersionLabel.Location = new System.Drawing.Point(37, 249);
           serviceVersionLabel.Name = "serviceVersionLabel";
           serviceVersionLabel.Size = new System.Drawing.Size(84, 13);
           serviceVersionLabel.TabIndex = 25;
           serviceVersionLabel.Text = "Service Version:";

           //
           // userNameLabel
           //
           userNameLabel.AutoSize = true;
           userNameLabel.Location = new System.Drawing.Point(37, 275);
           userNameLabel.Name = "userNameLabel";
           userNameLabel.Size = new System.Drawing.Size(63, 13);
           userNameLabel.TabIndex = 27;
           userNameLabel.Text = "User Name:";

           //
           // auditTrailBindingSource
           //
           this.auditTrailBindingSource.DataSource = typeof(Cynozo.HI.Adapter.AuditTrail);

           //
           // dateTimeDateTimePicker
           //
           this.dateTimeDateTimePicker.CustomFormat = "dd/MM/yyyy HH:mm:ss";
           this.dateTimeDateTimePicker.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.auditTrailBindingSource, "DateTime", true));
           this.dateTimeDateTimePicker.Enabled = false;
           this.dateTimeDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
           this.dateTimeDateTimePicker.Location = new System.Drawing.Point(162, 12);
           this.dateTimeDateTimePicker.Name = "dateTimeDateTimePicker";
           this.dateTimeDateTimePicker.Size = new System.Drawing.Size(154, 20);
           this.dateTimeDateTimePicker.TabIndex = 2;

           //
           // dobTextBox
           //
           this.dobTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "Dob", true));
           this.dobTextBox.Location = new System.Drawing.Point(162, 38);
           this.dobTextBox.Name = "dobTextBox";
           this.dobTextBox.ReadOnly = true;
           this.dobTextBox.Size = new System.Drawing.Size(292, 20);
           this.dobTextBox.TabIndex = 4;

           //
           // familyNameTextBox
           //
           this.familyNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "FamilyName", true));
           this.familyNameTextBox.Location = new System.Drawing.Point(162, 64);
           this.familyNameTextBox.Name = "familyNameTextBox";
           this.familyNameTextBox.ReadOnly = true;
           this.familyNameTextBox.Size = new System.Drawing.Size(292, 20);
           this.familyNameTextBox.TabIndex = 6;

           //
           // givenNameTextBox
           //
           this.givenNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "GivenName", true));
           this.givenNameTextBox.Location = new System.Drawing.Point(162, 90);
           this.givenNameTextBox.Name = "givenNameTextBox";
           this.givenNameTextBox.ReadOnly = true;
           this.givenNameTextBox.Size = new System.Drawing.Size(292, 20);
           this.givenNameTextBox.TabIndex = 8;

           //
           // hITextBox
           //
           this.hITextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "HI", true));
           this.hITextBox.Location = new System.Drawing.Point(162, 116);
           this.hITextBox.Name = "hITextBox";
           this.hITextBox.ReadOnly = true;
           this.hITextBox.Size = new System.Drawing.Size(292, 20);
           this.hITextBox.TabIndex = 10;

           //
           // hPIITextBox
           //
           this.hPIITextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "HPII", true));
           this.hPIITextBox.Location = new System.Drawing.Point(162, 142);
           this.hPIITextBox.Name = "hPIITextBox";
           this.hPIITextBox.ReadOnly = true;
           this.hPIITextBox.Size = new System.Drawing.Size(292, 20);
           this.hPIITextBox.TabIndex = 12;

           //
           // hPIOTextBox
           //
           this.hPIOTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "HPIO", true));
           this.hPIOTextBox.Location = new System.Drawing.Point(162, 168);
           this.hPIOTextBox.Name = "hPIOTextBox";
           this.hPIOTextBox.ReadOnly = true;
           this.hPIOTextBox.Size = new System.Drawing.Size(292, 20);
           this.hPIOTextBox.TabIndex = 14;

           //
           // patientGUIDTextBox
           //
           this.patientGUIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "PatientGUID", true));
           this.patientGUIDTextBox.Location = new System.Drawing.Point(162, 298);
           this.patientGUIDTextBox.Name = "patientGUIDTextBox";
           this.patientGUIDTextBox.ReadOnly = true;
           this.patientGUIDTextBox.Size = new System.Drawing.Size(292, 20);
           this.patientGUIDTextBox.TabIndex = 18;

           //
           // patientIDTextBox
           //
           this.patientIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "PatientID", true));
           this.patientIDTextBox.Location = new System.Drawing.Point(162, 324);
           this.patientIDTextBox.Name = "patientIDTextBox";
           this.patientIDTextBox.ReadOnly = true;
           this.patientIDTextBox.Size = new System.Drawing.Size(292, 20);
           this.patientIDTextBox.TabIndex = 20;

           //
           // serviceNameTextBox
           //
           this.serviceNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "ServiceName", true));
           this.serviceNameTextBox.Location = new System.Drawing.Point(162, 194);
           this.serviceNameTextBox.Name = "serviceNameTextBox";
           this.serviceNameTextBox.ReadOnly = true;
           this.serviceNameTextBox.Size = new System.Drawing.Size(292, 20);
           this.serviceNameTextBox.TabIndex = 22;

           //
           // serviceTransactionIDTextBox
           //
           this.serviceTransactionIDTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "ServiceTransactionID", true));
           this.serviceTransactionIDTextBox.Location = new System.Drawing.Point(162, 220);
           this.serviceTransactionIDTextBox.Name = "serviceTransactionIDTextBox";
           this.serviceTransactionIDTextBox.ReadOnly = true;
           this.serviceTransactionIDTextBox.Size = new System.Drawing.Size(292, 20);
           this.serviceTransactionIDTextBox.TabIndex = 24;

           //
           // serviceVersionTextBox
           //
           this.serviceVersionTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "ServiceVersion", true));
           this.serviceVersionTextBox.Location = new System.Drawing.Point(162, 246);
           this.serviceVersionTextBox.Name = "serviceVersionTextBox";
           this.serviceVersionTextBox.ReadOnly = true;
           this.serviceVersionTextBox.Size = new System.Drawing.Size(292, 20);
           this.serviceVersionTextBox.TabIndex = 26;

           //
           // userNameTextBox
           //
           this.userNameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.auditTrailBindingSource, "UserName", true));
           this.userNameTextBox.Location = new System.Drawing.Point(162, 272);
           this.userNameTextBox.Name = "userNameTextBox";
           this.userNameTextBox.ReadOnly = true;
           this.userNameTextBox.Size = new System.Drawing.Size(292, 20);
           this.userNameTextBox.TabIndex = 28;

           //
           // btClose
           //
           this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
           this.btClose.Location = new System.Drawing.Point(379, 363);
           this.btClose.Name = "btClose";
           this.btClose.Size = new System.Drawing.Size(75, 23);
           this.btClose.TabIndex = 29;
           this.btClose.Text = "Close";
           this.btClose.UseVisualStyleBackColor = true;
           this.btClose.Click += new System.EventHandler(this.btClose_Click);
           //
           // frmAuditTrailDetail
           //
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.CancelButton = this.btClose;
           this.ClientSize = new System.Drawing.Size(484, 457);
           this.ControlBox = false;
           this.Controls.Add(this.btClose);
           this.Controls.Add(dateTimeLabel);
           this.Controls.Add(this.dateTimeDateTimePicker);
           this.Controls.Add(dobLabel);
           this.Controls.Add(this.dobTextBox);
           this.Controls.Add(familyNameLabel);
           this.Controls.Add(this.familyNameTextBox);
           this.Controls.Add(givenNameLabel);
           this.Controls.Add(this.givenNameTextBox);
           this.Controls.Add(hILabel);
           this.Controls.Add(this.hITextBox);
           this.Controls.Add(hPIILabel);
           this.Controls.Add(this.hPIITextBox);
           this.Controls.Add(hPIOLabel);
           this.Controls.Add(this.hPIOTextBox);
           this.Controls.Add(patientGUIDLabel);
           this.Controls.Add(this.patientGUIDTextBox);
           this.Controls.Add(patientIDLabel);
           this.Controls.Add(this.patientIDTextBox);
           this.Controls.Add(serviceNameLabel);
           this.Controls.Add(this.serviceNameTextBox);
           this.Controls.Add(serviceTransactionIDLabel);
           this.Controls.Add(this.serviceTransactionIDTextBox);
           this.Controls.Add(serviceVersionLabel);
           this.Controls.Add(this.serviceVersionTextBox);
           this.Controls.Add(userNameLabel);
           this.Controls.Add(this.userNameTextBox);
           this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
           this.Name = "frmAuditTrailDetail";
           this.ShowInTaskbar = false;
           this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
           this.Text = "Audit Trail Detail";
           ((System.ComponentModel.ISupportInitialize)(this.auditTrailBindingSource)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();

       }

       #endregion
    }
}
