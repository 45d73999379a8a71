using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Edits HISetting.Instance in place, so callers that read Instance after the dialog (for
    /// example CheckHISetting) see the new values.
    /// </summary>
    public partial class frmHISetting : Form
    {
        public frmHISetting()
        {
            InitializeComponent();
        }

        private void frmHISetting_Load(object sender, EventArgs e)
        {
            HISetting hi = HISetting.Instance;
            txtHIURI.Text = hi.HIURI;
            txtHIUserID.Text = hi.HIUserID;
            txtHIUserQualifier.Text = hi.HIUserQualifier;
            txtHIVendorID.Text = hi.HIVendorID;
            txtHIVendorQualifier.Text = hi.HIVendorQualifier;
            txtVendorName.Text = hi.VendorName;
            txtP2K_ProductName.Text = hi.P2K_ProductName;
            txtP2K_ProductVersion.Text = hi.P2K_ProductVersion;
            txtMN_ProductName.Text = hi.MN_ProductName;
            txtMN_ProductVersion.Text = hi.MN_ProductVersion;
            txtSignedCertSerial.Text = hi.SignedCertSerial;
            txtTLSCertSerial.Text = hi.TLSCertSerial;
            txtSignedOMOCertSerial.Text = hi.SignedOMOCertSerial;
            txtTLSOMOCertSerial.Text = hi.TLSOMOCertSerial;
            chkUseProvisional.Checked = hi.UseProvisional;
            chkUseUnverified.Checked = hi.UseUnverified;
        }

        /// <summary>
        /// The values go into Instance itself, which is then saved.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            HISetting hi = HISetting.Instance;
            hi.HIURI = txtHIURI.Text;
            hi.HIUserID = txtHIUserID.Text;
            hi.HIUserQualifier = txtHIUserQualifier.Text;
            hi.HIVendorID = txtHIVendorID.Text;
            hi.HIVendorQualifier = txtHIVendorQualifier.Text;
            hi.VendorName = txtVendorName.Text;
            hi.P2K_ProductName = txtP2K_ProductName.Text;
            hi.P2K_ProductVersion = txtP2K_ProductVersion.Text;
            hi.MN_ProductName = txtMN_ProductName.Text;
            hi.MN_ProductVersion = txtMN_ProductVersion.Text;
            hi.SignedCertSerial = txtSignedCertSerial.Text;
            hi.TLSCertSerial = txtTLSCertSerial.Text;
            hi.SignedOMOCertSerial = txtSignedOMOCertSerial.Text;
            hi.TLSOMOCertSerial = txtTLSOMOCertSerial.Text;
            hi.UseProvisional = chkUseProvisional.Checked;
            hi.UseUnverified = chkUseUnverified.Checked;
            hi.Save();
        }

        /// <summary>
        /// Instance goes back to what the registry holds, including a serial an install saved.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            HISetting.Instance.Reload();
        }

        private void btnInstallSignedCert_Click(object sender, EventArgs e)
        {
            InstallCert(true);
        }

        private void btnInstallTLSCert_Click(object sender, EventArgs e)
        {
            InstallCert(false);
        }

        /// <summary>
        /// InstallCert puts the PKCS#12's certificates in the stores, saves the leaf's serial into
        /// Instance and shows its own messages; the serial box is then read back from Instance.
        /// </summary>
        private void InstallCert(bool isSign)
        {
            if (openCertDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            new HIHelper().InstallCert(openCertDialog.FileName, txtCertPassword.Text, isSign, true);
            if (isSign)
            {
                txtSignedCertSerial.Text = HISetting.Instance.SignedCertSerial;
            }
            else
            {
                txtTLSCertSerial.Text = HISetting.Instance.TLSCertSerial;
            }
        }
    }
}
