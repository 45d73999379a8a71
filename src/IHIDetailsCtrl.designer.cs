namespace Cynozo.HI.Adapter
{
    partial class IHIDetailsCtrl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.dobTextBox = new System.Windows.Forms.TextBox();
            this.iHIResultBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dodTextBox = new System.Windows.Forms.TextBox();
            this.dVATextBox = new System.Windows.Forms.TextBox();
            this.firstnameTextBox = new System.Windows.Forms.TextBox();
            this.iHINumberTextBox = new System.Windows.Forms.TextBox();
            this.iHINumberStatusTextBox = new System.Windows.Forms.TextBox();
            this.iHIRecordStatusTextBox = new System.Windows.Forms.TextBox();
            this.mCNTextBox = new System.Windows.Forms.TextBox();
            this.sexTextBox = new System.Windows.Forms.TextBox();
            this.surnameTextBox = new System.Windows.Forms.TextBox();
            System.Windows.Forms.Label dobLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dodLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label dVALabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label firstnameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label iHINumberLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label iHINumberStatusLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label iHIRecordStatusLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label mCNLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sexLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label surnameLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iHIResultBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dobLabel
            // 
            dobLabel.AutoSize = true;
            dobLabel.Location = new System.Drawing.Point(366, 21);
            dobLabel.Name = "dobLabel";
            dobLabel.Size = new System.Drawing.Size(30, 13);
            dobLabel.TabIndex = 48;
            dobLabel.Text = "Dob:";
            // 
            // dodLabel
            // 
            dodLabel.AutoSize = true;
            dodLabel.Location = new System.Drawing.Point(224, 47);
            dodLabel.Name = "dodLabel";
            dodLabel.Size = new System.Drawing.Size(30, 13);
            dodLabel.TabIndex = 54;
            dodLabel.Text = "Dod:";
            // 
            // dVALabel
            // 
            dVALabel.AutoSize = true;
            dVALabel.Location = new System.Drawing.Point(36, 46);
            dVALabel.Name = "dVALabel";
            dVALabel.Size = new System.Drawing.Size(32, 13);
            dVALabel.TabIndex = 52;
            dVALabel.Text = "DVA:";
            // 
            // firstnameLabel
            // 
            firstnameLabel.AutoSize = true;
            firstnameLabel.Location = new System.Drawing.Point(13, 20);
            firstnameLabel.Name = "firstnameLabel";
            firstnameLabel.Size = new System.Drawing.Size(55, 13);
            firstnameLabel.TabIndex = 44;
            firstnameLabel.Text = "Firstname:";
            // 
            // iHINumberLabel
            // 
            iHINumberLabel.AutoSize = true;
            iHINumberLabel.Location = new System.Drawing.Point(7, 72);
            iHINumberLabel.Name = "iHINumberLabel";
            iHINumberLabel.Size = new System.Drawing.Size(61, 13);
            iHINumberLabel.TabIndex = 60;
            iHINumberLabel.Text = "IHINumber:";
            // 
            // iHINumberStatusLabel
            // 
            iHINumberStatusLabel.AutoSize = true;
            iHINumberStatusLabel.Location = new System.Drawing.Point(214, 73);
            iHINumberStatusLabel.Name = "iHINumberStatusLabel";
            iHINumberStatusLabel.Size = new System.Drawing.Size(40, 13);
            iHINumberStatusLabel.TabIndex = 62;
            iHINumberStatusLabel.Text = "Status:";
            // 
            // iHIRecordStatusLabel
            // 
            iHIRecordStatusLabel.AutoSize = true;
            iHIRecordStatusLabel.Location = new System.Drawing.Point(366, 73);
            iHIRecordStatusLabel.Name = "iHIRecordStatusLabel";
            iHIRecordStatusLabel.Size = new System.Drawing.Size(78, 13);
            iHIRecordStatusLabel.TabIndex = 64;
            iHIRecordStatusLabel.Text = "Record Status:";
            // 
            // mCNLabel
            // 
            mCNLabel.AutoSize = true;
            mCNLabel.Location = new System.Drawing.Point(366, 47);
            mCNLabel.Name = "mCNLabel";
            mCNLabel.Size = new System.Drawing.Size(34, 13);
            mCNLabel.TabIndex = 56;
            mCNLabel.Text = "MCN:";
            // 
            // sexLabel
            // 
            sexLabel.AutoSize = true;
            sexLabel.Location = new System.Drawing.Point(480, 21);
            sexLabel.Name = "sexLabel";
            sexLabel.Size = new System.Drawing.Size(28, 13);
            sexLabel.TabIndex = 50;
            sexLabel.Text = "Sex:";
            // 
            // surnameLabel
            // 
            surnameLabel.AutoSize = true;
            surnameLabel.Location = new System.Drawing.Point(199, 21);
            surnameLabel.Name = "surnameLabel";
            surnameLabel.Size = new System.Drawing.Size(52, 13);
            surnameLabel.TabIndex = 46;
            surnameLabel.Text = "Surname:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(dobLabel);
            this.groupBox1.Controls.Add(this.dobTextBox);
            this.groupBox1.Controls.Add(dodLabel);
            this.groupBox1.Controls.Add(this.dodTextBox);
            this.groupBox1.Controls.Add(dVALabel);
            this.groupBox1.Controls.Add(this.dVATextBox);
            this.groupBox1.Controls.Add(firstnameLabel);
            this.groupBox1.Controls.Add(this.firstnameTextBox);
            this.groupBox1.Controls.Add(iHINumberLabel);
            this.groupBox1.Controls.Add(this.iHINumberTextBox);
            this.groupBox1.Controls.Add(iHINumberStatusLabel);
            this.groupBox1.Controls.Add(this.iHINumberStatusTextBox);
            this.groupBox1.Controls.Add(iHIRecordStatusLabel);
            this.groupBox1.Controls.Add(this.iHIRecordStatusTextBox);
            this.groupBox1.Controls.Add(mCNLabel);
            this.groupBox1.Controls.Add(this.mCNTextBox);
            this.groupBox1.Controls.Add(sexLabel);
            this.groupBox1.Controls.Add(this.sexTextBox);
            this.groupBox1.Controls.Add(surnameLabel);
            this.groupBox1.Controls.Add(this.surnameTextBox);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 98);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(480, 48);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(29, 13);
            label1.TabIndex = 66;
            label1.Text = "IRN:";
            // 
            // textBox1
            // 
            this.textBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "IRN", true));
            this.textBox1.Location = new System.Drawing.Point(514, 44);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(22, 20);
            this.textBox1.TabIndex = 67;
            this.textBox1.TabStop = false;
            // 
            // dobTextBox
            // 
            this.dobTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "Dob", true));
            this.dobTextBox.Location = new System.Drawing.Point(402, 17);
            this.dobTextBox.Name = "dobTextBox";
            this.dobTextBox.ReadOnly = true;
            this.dobTextBox.Size = new System.Drawing.Size(72, 20);
            this.dobTextBox.TabIndex = 49;
            this.dobTextBox.TabStop = false;
            // 
            // iHIResultBindingSource
            // 
            this.iHIResultBindingSource.DataSource = typeof(Cynozo.HI.Adapter.IHIResult);
            // 
            // dodTextBox
            // 
            this.dodTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "Dod", true));
            this.dodTextBox.Location = new System.Drawing.Point(260, 43);
            this.dodTextBox.Name = "dodTextBox";
            this.dodTextBox.ReadOnly = true;
            this.dodTextBox.Size = new System.Drawing.Size(100, 20);
            this.dodTextBox.TabIndex = 55;
            this.dodTextBox.TabStop = false;
            // 
            // dVATextBox
            // 
            this.dVATextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "DVA", true));
            this.dVATextBox.Location = new System.Drawing.Point(74, 42);
            this.dVATextBox.Name = "dVATextBox";
            this.dVATextBox.ReadOnly = true;
            this.dVATextBox.Size = new System.Drawing.Size(115, 20);
            this.dVATextBox.TabIndex = 53;
            this.dVATextBox.TabStop = false;
            // 
            // firstnameTextBox
            // 
            this.firstnameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "Firstname", true));
            this.firstnameTextBox.Location = new System.Drawing.Point(74, 16);
            this.firstnameTextBox.Name = "firstnameTextBox";
            this.firstnameTextBox.ReadOnly = true;
            this.firstnameTextBox.Size = new System.Drawing.Size(115, 20);
            this.firstnameTextBox.TabIndex = 45;
            this.firstnameTextBox.TabStop = false;
            // 
            // iHINumberTextBox
            // 
            this.iHINumberTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "IHINumber", true));
            this.iHINumberTextBox.Location = new System.Drawing.Point(74, 68);
            this.iHINumberTextBox.Name = "iHINumberTextBox";
            this.iHINumberTextBox.ReadOnly = true;
            this.iHINumberTextBox.Size = new System.Drawing.Size(115, 20);
            this.iHINumberTextBox.TabIndex = 61;
            this.iHINumberTextBox.TabStop = false;
            // 
            // iHINumberStatusTextBox
            // 
            this.iHINumberStatusTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "IHINumberStatus", true));
            this.iHINumberStatusTextBox.Location = new System.Drawing.Point(260, 69);
            this.iHINumberStatusTextBox.Name = "iHINumberStatusTextBox";
            this.iHINumberStatusTextBox.ReadOnly = true;
            this.iHINumberStatusTextBox.Size = new System.Drawing.Size(100, 20);
            this.iHINumberStatusTextBox.TabIndex = 63;
            this.iHINumberStatusTextBox.TabStop = false;
            // 
            // iHIRecordStatusTextBox
            // 
            this.iHIRecordStatusTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "IHIRecordStatus", true));
            this.iHIRecordStatusTextBox.Location = new System.Drawing.Point(446, 69);
            this.iHIRecordStatusTextBox.Name = "iHIRecordStatusTextBox";
            this.iHIRecordStatusTextBox.ReadOnly = true;
            this.iHIRecordStatusTextBox.Size = new System.Drawing.Size(90, 20);
            this.iHIRecordStatusTextBox.TabIndex = 65;
            this.iHIRecordStatusTextBox.TabStop = false;
            // 
            // mCNTextBox
            // 
            this.mCNTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "MCN", true));
            this.mCNTextBox.Location = new System.Drawing.Point(402, 43);
            this.mCNTextBox.Name = "mCNTextBox";
            this.mCNTextBox.ReadOnly = true;
            this.mCNTextBox.Size = new System.Drawing.Size(72, 20);
            this.mCNTextBox.TabIndex = 57;
            this.mCNTextBox.TabStop = false;
            // 
            // sexTextBox
            // 
            this.sexTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "Sex", true));
            this.sexTextBox.Location = new System.Drawing.Point(514, 17);
            this.sexTextBox.Name = "sexTextBox";
            this.sexTextBox.ReadOnly = true;
            this.sexTextBox.Size = new System.Drawing.Size(22, 20);
            this.sexTextBox.TabIndex = 51;
            this.sexTextBox.TabStop = false;
            // 
            // surnameTextBox
            // 
            this.surnameTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.iHIResultBindingSource, "Surname", true));
            this.surnameTextBox.Location = new System.Drawing.Point(260, 17);
            this.surnameTextBox.Name = "surnameTextBox";
            this.surnameTextBox.ReadOnly = true;
            this.surnameTextBox.Size = new System.Drawing.Size(100, 20);
            this.surnameTextBox.TabIndex = 47;
            this.surnameTextBox.TabStop = false;
            // 
            // IHIDetailsCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "IHIDetailsCtrl";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(556, 104);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iHIResultBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox dobTextBox;
        private System.Windows.Forms.TextBox dodTextBox;
        private System.Windows.Forms.TextBox dVATextBox;
        private System.Windows.Forms.TextBox firstnameTextBox;
        private System.Windows.Forms.TextBox iHINumberTextBox;
        private System.Windows.Forms.TextBox iHINumberStatusTextBox;
        private System.Windows.Forms.TextBox iHIRecordStatusTextBox;
        private System.Windows.Forms.TextBox mCNTextBox;
        private System.Windows.Forms.TextBox sexTextBox;
        private System.Windows.Forms.TextBox surnameTextBox;
        private System.Windows.Forms.BindingSource iHIResultBindingSource;
        private System.Windows.Forms.TextBox textBox1;
    }
}
