/*
 * Opens the IHI dialogs and batch forms as a host would, searching the stub register through
 * HIHelper, and reads back what each form shows. Each modal form is handled in a WithDialogs
 * callback that finds controls by name, may click a button to choose the result, and otherwise
 * lets the timer close the form, which gives Cancel. The batch tests share BatchPatients and
 * LookUp: LookUp clicks Lookup and pumps messages until the button is enabled again, then reads
 * every grid row. Tests that change HISetting restore it in a finally block through Init.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Cynozo.HI.Adapter.Tests
{
    /// <summary>
    /// The IHI dialogs opened as a host opens them, on the individuals of stubs/register.xml (searches
    /// only, so other tests' changes to the register do not matter).
    /// </summary>
    public class IhiScreensTests
    {
        [Fact]
        public void ResultDialogShowsAFoundAndANotFoundResultAndReturnsTheButtonPressed()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();
            // A search by Medicare number and IRN that the register matches.
            IHIResult found = helper.SearchIHI("", "2123456701", "2", "SMITH", "", "20/11/1978", "M");
            // The IHI paired with a family name the register does not hold, so nothing is found.
            IHIResult notFound = helper.SearchIHI("8003609000000016", "", "", "SMYTH", "Jane", "05/03/1980", "F");
            string number = null, given = null, error = null;
            DialogResult pressed = DialogResult.None;

            // The handler reads the fields and then presses OK; ShowIHIResult returns the button
            // pressed.
            HIEnvironment.WithDialogs(() => pressed = helper.ShowIHIResult(found, null), form =>
            {
                number = Find<TextBox>(form, "iHINumberTextBox").Text;
                given = Find<TextBox>(form, "firstnameTextBox").Text;
                error = Find<Label>(form, "lblError").Text;
                Find<Button>(form, "btnOK").PerformClick();
            });
            Assert.Equal(DialogResult.OK, pressed);
            // A found result fills the IHI and given names and leaves the error label empty.
            Assert.Equal(new[] { "8003609000000024", "John Paul", "" }, new[] { number, given, error });

            // No button is pressed here, so the timer's close gives Cancel; the number box stays
            // empty and the label holds the service's error.
            HIEnvironment.WithDialogs(() => pressed = helper.ShowIHIResult(notFound, null), form =>
            {
                number = Find<TextBox>(form, "iHINumberTextBox").Text;
                error = Find<Label>(form, "lblError").Text;
            });
            Assert.Equal(DialogResult.Cancel, pressed);
            Assert.Equal("", number);
            Assert.Contains("Code = 01439", error);
        }

        [Fact]
        public void ResultDialogForAPatientShowsTheStoredNumberAndOffersToStoreOnlyADifferentFoundOne()
        {
            HIEnvironment.Init();
            var helper = new HIHelper();
            IHIResult found = helper.SearchIHI("8003609000000016", "", "", "SMITH", "Jane", "05/03/1980", "F");
            IHIResult notFound = helper.SearchIHI("8003609000000016", "", "", "SMYTH", "Jane", "05/03/1980", "F");
            // A stored patient whose IHI differs from the found one and whose record status is
            // Provisional.
            var stored = new P2kPatient { PatientId = 12, IHINumber = "8003609000000099", IHINumberStatus = "Resolved", IHIRecordStatus = "Provisional" };
            // A patient who holds exactly the found values.
            var same = new P2kPatient { PatientId = 13, IHINumber = found.IHINumber, IHINumberStatus = found.IHINumberStatus, IHIRecordStatus = found.IHIRecordStatus };

            // ShowFor returns the patient IHI box, the patient record status box and whether Store
            // is enabled; the stored values are shown, and Store is on because the found IHI
            // differs.
            Assert.Equal(new object[] { "8003609000000099", "Provisional", true }, ShowFor(found, stored));
            // When the patient already holds the found number, Store is off.
            Assert.Equal(new object[] { "8003609000000016", "Verified", false }, ShowFor(found, same));
            // Store stays off when nothing is found, even though the patient holds a number.
            Assert.Equal(new object[] { "8003609000000099", "Provisional", false }, ShowFor(notFound, stored));
        }

        [Fact]
        public void BatchFormLooksUpSeveralPatientsAndColoursTheRowsByWhatCameBack()
        {
            HIEnvironment.Init();
            string status = null;
            List<object[]> rows = null;

            // The batch form opens modally, so the lookup runs inside the handler while the dialog
            // is open.
            HIEnvironment.WithDialogs(() => new HIHelper().ViewFormBatchSearchIHI(BatchPatients()), form =>
            {
                status = Find<Label>(form, "lblStatus").Text;
                rows = LookUp(form);
            });

            Assert.StartsWith("The batch only includes the patients", status);
            // V1 colours P1 blue and leaves it unticked, because the register returns the IHI it
            // already holds.
            Assert.Equal(new object[] { "P1", Color.Blue, false, "8003609000000016", null }, rows[0]);
            // P2 held no IHI, so the found one is ticked for storing and the row keeps its default
            // colour.
            Assert.Equal(new object[] { "P2", Color.Empty, true, "8003609000000024", null }, rows[1]);
            Assert.Equal(Color.Red, rows[2][1]);
            // P3 is not found and turns red with the service's error.
            Assert.Contains("Code = 01439", (string)rows[2][4]);
            // P4 has no date of birth; V1 marks it red with its own message and no IHI.
            Assert.Equal(new object[] { "P4", Color.Red, false, "", "Either an invalid Medicare or DVA Number or HI number is empty" }, rows[3]);
        }

        [Fact]
        public void BatchFormV2LooksUpEveryPatientAndMarksTheDifferentOnesBlue()
        {
            HIEnvironment.Init();
            List<object[]> rows = null;

            HIEnvironment.WithDialogs(() => new frmBatchSearchIHIV2 { ArrayPatients = BatchPatients() }.ShowDialog(), form => rows = LookUp(form));

            // V2 leaves a row whose IHI matches uncoloured, and instead marks a different found
            // IHI blue and ticks it.
            Assert.Equal(new object[] { "P1", Color.Empty, false, "8003609000000016", null }, rows[0]);
            Assert.Equal(new object[] { "P2", Color.Blue, true, "8003609000000024", null }, rows[1]);
            Assert.Equal(Color.Red, rows[2][1]);
            // V2 gives P4 no colour and an empty message.
            Assert.Equal(new object[] { "P4", Color.Empty, false, "", "" }, rows[3]);
        }

        /// <summary>
        /// A service address that is no URI (the lookup throws) and one out of reach (the batch comes
        /// back with an error): each form shows one warning, on its own thread, and ticks no row.
        /// </summary>
        [Fact]
        public void BatchFormsWarnOnTheirThreadOfALookupThatFailsAndTickNoRow()
        {
            HIEnvironment.Init();
            try
            {
                // The first address is not a URI, so the lookup throws; the second cannot be
                // reached, so the batch returns an error.
                foreach (string address in new[] { "hi.invalid", "https://hi.invalid/soap/services/" })
                {
                    HISetting.Instance.HIURI = address;
                    // Each form is shown non-modally, so only its warning box is modal and reaches
                    // the handler.
                    foreach (Form batch in new Form[] { new frmBatchSearchIHI { ArrayPatients = BatchPatients() }, new frmBatchSearchIHIV2 { ArrayPatients = BatchPatients() } })
                    {
                        using (batch)
                        {
                            batch.Show();
                            var warnings = new List<bool>();
                            List<object[]> rows = null;
                            // InvokeRequired is recorded for each box; false means the box was
                            // created on the form's UI thread.
                            HIEnvironment.WithDialogs(() => rows = LookUp(batch), box => warnings.Add(box.InvokeRequired));
                            // Exactly one warning per form, shown on the UI thread.
                            Assert.Equal(new[] { false }, warnings);
                            // No row's Select cell is true after a failed lookup.
                            Assert.DoesNotContain(true, rows.Select(row => row[2]));
                        }
                    }
                }
            }
            finally
            {
                // Init in finally saves the register address again for the tests that follow.
                HIEnvironment.Init();
            }
        }

        [Fact]
        public void SettingsDialogFromCheckHISettingSavesWhatTheUserTypesAndCancelLeavesTheSetting()
        {
            HIEnvironment.Init();
            // Kept so the user ID can be restored in finally.
            string userId = HISetting.Instance.HIUserID;
            // Saving no TLS serial makes the setting incomplete, so CheckHISetting opens the
            // settings dialog.
            HIEnvironment.UseCertificates(HIEnvironment.Leaf, null);
            try
            {
                bool valid = false;
                string shownSigning = null;
                HIEnvironment.WithDialogs(() => valid = new HIHelper().CheckHISetting(null), form =>
                {
                    // Any other dialog, such as a question box, is answered Yes by setting
                    // DialogResult, which closes it.
                    if (!(form is frmHISetting))
                    {
                        form.DialogResult = DialogResult.Yes;
                        return;
                    }
                    // The dialog shows the signing serial that was saved.
                    shownSigning = Find<TextBox>(form, "txtSignedCertSerial").Text;
                    Find<TextBox>(form, "txtTLSCertSerial").Text = HIEnvironment.Leaf.SerialNumber;
                    Find<TextBox>(form, "txtHIUserID").Text = "ScreensUser";
                    // OK saves what was typed; Reload below shows that it was written, not just
                    // kept in memory.
                    Find<Button>(form, "btnOK").PerformClick();
                });
                Assert.True(valid);
                Assert.Equal(HIEnvironment.Leaf.SerialNumber, shownSigning);
                HISetting.Instance.Reload();
                Assert.Equal("ScreensUser", HISetting.Instance.HIUserID);
                Assert.Equal(HIEnvironment.Leaf.SerialNumber, HISetting.Instance.TLSCertSerial);

                // Cancel discards the typed user ID, so the saved value is unchanged.
                HIEnvironment.WithDialogs(() => new HIHelper().ShowHISetting(null), form =>
                {
                    Find<TextBox>(form, "txtHIUserID").Text = "Someone else";
                    Find<Button>(form, "btnCancel").PerformClick();
                });
                Assert.Equal("ScreensUser", HISetting.Instance.HIUserID);

                // A setting edited and saved on its own, not through Instance, is what is stored.
                new HISetting { HIUserID = "Saved alone" }.Save();
                // Reload makes Instance pick up the value saved by the separate object.
                HISetting.Instance.Reload();
                Assert.Equal("Saved alone", HISetting.Instance.HIUserID);
            }
            finally
            {
                // Restores the user ID on Instance; Init then saves it through UseCertificates.
                HISetting.Instance.HIUserID = userId;
                HIEnvironment.Init();
            }
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls, and Single throws unless exactly one control has that
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static object[] ShowFor(IHIResult result, P2kPatient patient)
        {
            object[] shown = null;
            // The result form is shown directly with its DataSource and Patient; the three values
            // are read before the timer closes it.
            HIEnvironment.WithDialogs(() => new frmIHISearchResult { DataSource = result, Patient = patient }.ShowDialog(), form =>
                shown = new object[] { Find<TextBox>(form, "txtPatientIHINumber").Text, Find<TextBox>(form, "txtPatientIHIRecordStatus").Text, Find<Button>(form, "btnStore").Enabled });
            return shown;
        }

        /// <summary>
        /// P1 holds the IHI the register returns, P2 none, P3 a name the register does not know, and
        /// P4 no date of birth. LocalIds are neither numbers nor Guids, which would send a not-found
        /// row to the absent database.
        /// </summary>
        private static PatientDataP2K[] BatchPatients()
        {
            // Test patients for the batch forms, listed in grid order.
            return new[]
            {
                new PatientDataP2K { LocalId = "P1", familyName = "SMITH", givenName = "Jane", DOB = "05/03/1980", Sex = "F", IHINumber = "8003609000000016", IHINumberStatus = "Active", IHIRecordStatus = "Verified" },
                new PatientDataP2K { LocalId = "P2", familyName = "SMITH", DOB = "20/11/1978", Sex = "M", MCN = "2123456701", Irn = "2" },
                new PatientDataP2K { LocalId = "P3", familyName = "SMYTH", givenName = "Jane", DOB = "05/03/1980", Sex = "F", IHINumber = "8003609000000016" },
                new PatientDataP2K { LocalId = "P4", familyName = "WHITE", givenName = "Amy", Sex = "F", MCN = "2123456701" }
            };
        }

        /// <summary>
        /// Clicks Lookup once, waits for the search to finish, and reads each row: LocalId, colour,
        /// Select, returned IHI, message.
        /// </summary>
        private static List<object[]> LookUp(Form form)
        {
            var lookup = Find<Button>(form, "btnLookup");
            lookup.PerformClick();
            // The button is disabled while the search runs; DoEvents lets the finished search
            // update the form, and after 30 seconds the rows are read anyway.
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!lookup.Enabled && DateTime.Now < until)
            {
                Application.DoEvents();
            }
            return Find<UltraGrid>(form, "gridPatient").Rows.Select(row =>
            {
                var p = (PatientDataP2K)row.ListObject;
                // The colour is read from the row's ForeColor and the tick from its Select cell.
                return new object[] { p.LocalId, row.Appearance.ForeColor, row.Cells["Select"].Value, p.HISIHINumber, p.Message };
            }).ToList();
        }
    }
}
