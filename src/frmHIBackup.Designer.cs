namespace Cynozo.HI.Adapter
{
    partial class frmHIBackup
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btClose = new System.Windows.Forms.Button();
            this.hIBackupBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.hIBackupUltraGrid.Location = new System.Drawing.Point(0, 0);
            this.hIBackupUltraGrid.Name = "hIBackupUltraGrid";
            this.hIBackupUltraGrid.Size = new System.Drawing.Size(801, 215);
            this.hIBackupUltraGrid.TabIndex = 1;
            this.hIBackupUltraGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.hIBackupUltraGrid_InitializeLayout);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btClose);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 215);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(801, 41);
            this.panel1.TabIndex = 0;
            // 
            // btClose
            // 
            this.btClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(723, 3);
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
            // frmHIBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(801, 256);
            this.Controls.Add(this.hIBackupUltraGrid);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmHIBackup";
            this.Text = "HI Backup";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hIBackupUltraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hIBackupBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinGrid.UltraGrid hIBackupUltraGrid;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.BindingSource hIBackupBindingSource;
    }
}
