using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Cynozo.HI.Adapter.Tests
{
    public class IhiScreensTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void ResultDialogShowsAFoundAndANotFoundResultAndReturnsTheButtonPressed()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();
            var found = new IHIResult { IHINumber = "8003600000000015", IHINumberStatus = "Active", IHIRecordStatus = "Verified", Surname = "SMITH" };
            var notFound = new IHIResult { ErrorMsg = "No Healthcare Individual records have been found." };
            string number = null, surname = null, error = null;
            DialogResult pressed = DialogResult.None;
            HIEnvironment.WithDialogs(() => pressed = helper.ShowIHIResult(found, null), form =>
            {
                number = Find<TextBox>(form, "iHINumberTextBox").Text;
                surname = Find<TextBox>(form, "surnameTextBox").Text;
                error = Find<Label>(form, "lblError").Text;
                Find<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, pressed);
            Assert.Equal(found.IHINumber, number);
            Assert.Equal("SMITH", surname);
            Assert.Equal("", error);

            HIEnvironment.WithDialogs(() => pressed = helper.ShowIHIResult(notFound, null), form =>
            {
                number = Find<TextBox>(form, "iHINumberTextBox").Text;
                error = Find<Label>(form, "lblError").Text;
            });
            Assert.Equal(DialogResult.Cancel, pressed);
            Assert.Equal("", number);
            Assert.Equal(notFound.ErrorMsg, error);
        }

        [Fact]
        public void SettingsDialogFromCheckHISettingSavesWhatTheUserTypesAndCancelLeavesTheSetting()
        {
            HIEnvironment.Init();
            string userId = HISetting.Instance.HIUserID;
            HIEnvironment.UseCertificates(HIEnvironment.Leaf, null);
            try
            {
                bool valid = false;
                string shownSigning = null;
                HIEnvironment.WithDialogs(() => valid = new HIHelper().CheckHISetting(null), form =>
                {
                    if (!(form is frmHISetting))
                    {
                        form.DialogResult = DialogResult.Yes;
                        return;
                    }
                    shownSigning = Find<TextBox>(form, "txtSignedCertSerial").Text;
                    Find<TextBox>(form, "txtTLSCertSerial").Text = HIEnvironment.Leaf.SerialNumber;
                    Find<TextBox>(form, "txtHIUserID").Text = "ScreensUser";
                    Find<Button>(form, "btnOK").PerformClick();
                });
                Assert.True(valid);
                Assert.Equal(HIEnvironment.Leaf.SerialNumber, shownSigning);
                HISetting.Instance.Reload();
                Assert.Equal("ScreensUser", HISetting.Instance.HIUserID);
                Assert.Equal(HIEnvironment.Leaf.SerialNumber, HISetting.Instance.TLSCertSerial);

                HIEnvironment.WithDialogs(() => new HIHelper().ShowHISetting(null), form =>
                {
                    Find<TextBox>(form, "txtHIUserID").Text = "Someone else";
                    Find<Button>(form, "btnCancel").PerformClick();
                });
                Assert.Equal("ScreensUser", HISetting.Instance.HIUserID);
            }
            finally
            {
                HISetting.Instance.HIUserID = userId;
                HIEnvironment.Init();
            }
        }
    }
}
