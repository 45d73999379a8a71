/*
 * Drives a dialog that looks up health identifiers for a batch of patients and writes accepted
 * ones back to the local patient store. The caller sets ArrayPatients, which binds the patients to
 * the grid. Lookup builds search criteria on a background worker, sends them in one batch through
 * HIHelper, and copies the returned number and statuses into each matching patient's HIS columns.
 * When the worker finishes, rows are coloured and preselected by comparing the returned values
 * with the local ones. Update then picks one of two stores by the first row's LocalId and writes
 * each ticked, message-free row after a series of checks, marking failures grey with a reason.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Cynozo.HI.Adapter
{
    public partial class frmBatchSearchIHI : Form
    {
        /// <summary>
        /// The patients shown in the grid. Lookup and update fill each object's HIS columns and
        /// Message in place, so the grid shows the changes after a Refresh.
        /// </summary>
        private PatientDataP2K[] _arrPatients = null;
        /// <summary>
        /// Result of the last batch sent. RunSearch sets it, UpdateResults reads it and
        /// ClearResults drops it; it stays null when no patient had enough details to search.
        /// </summary>
        private BatchIHIResult _results = null;
        /// <summary>
        /// Created anew by each RunSearch and reused afterwards for the status settings, error
        /// logging and patient writes. The update handlers therefore depend on a lookup having run,
        /// which is why Update stays disabled until one completes.
        /// </summary>
        private HIHelper _helper = null;
        public PatientDataP2K[] ArrayPatients
        {
            get { return _arrPatients; }
            set 
            {
                _arrPatients = value;
                // Rebinding the binding source makes the grid rebuild its rows from the new array.
                patientDataP2KBindingSource.DataSource = _arrPatients;
            }
        }
        public frmBatchSearchIHI()
        {
            InitializeComponent();
            _arrPatients = null;
            _results = null;
            _helper = null;
            // Nothing can be written before a lookup has filled the HIS columns.
            btnUpdate.Enabled = false;
            lblLookupUpdate.Text = "";
        }

        private void btnLookup_Click(object sender, EventArgs e)
        {
            if (_arrPatients.Length == 0)
            {
                MessageBox.Show("There is nothing to lookup ");
                return;
            }
            // The batch is capped at 100 patients; for example, 101 rows are refused with a
            // message and nothing is sent.
            if (_arrPatients.Length > 100)
            {
                MessageBox.Show(string.Format("There are {0} request records. Practice 2000 just allows bulk searchinng for 100 records.", _arrPatients.Length));
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            // Both buttons stay disabled until EnableLookupButton runs, so neither a second lookup
            // nor an update can start while the worker is writing to the patients.
            btnLookup.Enabled = false;
            btnUpdate.Enabled = false;
            // Results of an earlier lookup are blanked first, so stale HIS values from that lookup
            // can't be preselected or written after this one.
            ClearResults();
            lblLookupUpdate.Text = "Searching the health identifiers for patient records...";
            gridPatient.Refresh();
            // The search runs off the form's thread so the window stays responsive.
            // RunWorkerCompleted is raised back on the form's thread, where EnableLookupButton can
            // touch the controls, and any exception thrown by Search arrives there as args.Error.
            System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
            worker.DoWork += new System.ComponentModel.DoWorkEventHandler((c, r) =>
            {
                Search();
            });
            worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(EnableLookupButton);
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// Runs after every lookup. A lookup that threw is reported and leaves Update disabled; one
        /// that ended with a batch error or sent nothing still enables Update, with no results.
        /// </summary>
        public void EnableLookupButton(object sender, System.ComponentModel.RunWorkerCompletedEventArgs args)
        { 

            btnLookup.Enabled = true;
            btnUpdate.Enabled = args.Error == null;
            // Colouring uses the values UpdateResults has just copied into the patients, so it has
            // to follow the worker's completion.
            UpdateRowColor();
            lblLookupUpdate.Text = "";
            gridPatient.Refresh();
            this.Cursor = Cursors.Arrow;
            if (args.Error != null)
            {
                MessageBox.Show(args.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        public void Search()
        { 
           if (_arrPatients == null || _arrPatients.Length == 0) 
            {
                return;
            }
           // RunSearch only builds and sends the batch. The copy into the rows happens afterwards
           // and is skipped when the batch reports an error, leaving the HIS columns blank.
           RunSearch();
           if (_results != null && _results.HasError)
           {
               // Search runs on the worker thread, so the warning is shown on the form's own thread.
               Invoke(new Action(() => MessageBox.Show(_results.ErrorMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning)));
               return;
           }
           UpdateResults();
        }
        public void RunSearch()
        {
            if (_arrPatients == null || _arrPatients.Length == 0)
            {
                return;
            }
            _helper = new HIHelper();
            IList<IHISearchCriteria> lstSearch = new List<IHISearchCriteria>();
            foreach (PatientDataP2K patient in _arrPatients)
            {
                IHISearchCriteria search = new IHISearchCriteria();

                search.LocalId = patient.LocalId;
                // Empty dates are sent as null rather than as empty strings.
                search.Dob = !string.IsNullOrEmpty(patient.DOB) ? patient.DOB : null;
                search.Dod = !string.IsNullOrEmpty(patient.Dod) ? patient.Dod : null;
                search.DVA = patient.DVA;
                search.FamilyName = patient.familyName;
                search.GivenName = patient.givenName;
                search.IHINumber = patient.IHINumber;
                search.IHINumberStatus = patient.IHINumberStatus;
                search.IHIRecordStatus = patient.IHIRecordStatus;
                search.MCN = patient.MCN;
                // IRN is only passed along when an MCN is present; without one it stays unset.
                if (!string.IsNullOrEmpty(patient.MCN))
                {
                    search.IRN = patient.Irn;
                }
                search.Sex = patient.Sex;
                // A patient is sent if any one of the three kinds of search can be made from its
                // details. The rest get a message, which later turns the row red and keeps it out
                // of the update.
                if (!(search.CanSearchBasic() || search.CanSearchMedicareBasic() || search.CanSearchDVABasic()))
                {
                    patient.Message = "Either an invalid Medicare or DVA Number or HI number is empty";
                    continue;
                }
                lstSearch.Add(search);
            }

            // When no patient qualifies, nothing is sent. After ClearResults, _results then stays
            // null and UpdateResults has nothing to copy.
            if (lstSearch.Count > 0)
            {
                _results = _helper.BatchSearchIHI(lstSearch.ToArray());
            }
        }
        public void ClearResults()
        {
            // Acts only when a previous lookup stored results. In that case _results is dropped
            // and every patient's returned number, statuses and message are blanked; row colours
            // and the Select column are not touched here.
            Infragistics.Win.UltraWinGrid.RowsCollection rows = gridPatient.Rows;
            if (rows == null || rows.Count <= 0)
            {
                return;
            }
            if (_results == null)
            {
                return;
            }
            _results = null;
            foreach (PatientDataP2K item in _arrPatients.ToList())
            {
                item.HISIHINumber = string.Empty;
                item.HISIHINumberStatus = string.Empty;
                item.HISIHIRecordStatus = string.Empty;

                item.Message = string.Empty;

            }
            gridPatient.Refresh();
        }

        public void UpdateResults()
        {
            if (_results == null) return;

            IHIResult[] results = _results.GetResults();
            // When GetResults yields nothing, the rows keep their blank HIS columns.
            if (results == null || results.Length == 0) return;

            // A non-empty setting replaces the returned status for every matched patient. For
            // example, a record-status setting of "S" gives every matched row "S" whatever came
            // back. An empty setting keeps the status that was returned.
            string resolvedStatus = _helper.GetSettingHIRecordStatusReturned;
            string resolvedNumStatus = _helper.GetSettingHINumStatusReturned;
            foreach (IHIResult item in results)
            { 

                // Results are paired with patients by LocalId, and every patient with that id
                // receives the result. A patient with no result keeps blank HIS columns.
                foreach (PatientDataP2K patient in _arrPatients.ToList().Where(c => c.LocalId == item.LocalId))
                {
                    patient.HISIHINumber = item.IHINumber;
                    patient.IHIResolvedStatus = item.IHIResolvedStatus;

                    if (string.IsNullOrEmpty(resolvedNumStatus)) patient.HISIHINumberStatus = item.IHINumberStatus;
                    else patient.HISIHINumberStatus = resolvedNumStatus;

                    if (string.IsNullOrEmpty(resolvedStatus)) patient.HISIHIRecordStatus = item.IHIRecordStatus;
                    else patient.HISIHIRecordStatus = resolvedStatus;

                    // An empty ErrorMsg leaves Message empty, which is what later lets the row be
                    // preselected and written.
                    patient.Message = item.ErrorMsg;
                }
            }
        }

        public void UpdateRowColor()
        {
            Infragistics.Win.UltraWinGrid.RowsCollection rows = gridPatient.Rows;
            if (rows == null || rows.Count <= 0)
            {
                return;
            }
            // Each row falls into at most one case, checked in order. Returned values that differ
            // from the local ones are ticked. Identical ones turn blue and are unticked. A
            // message, or nothing returned at all, turns the row red and unticked. For example, an
            // equal number with a differing record status falls into the first case and is ticked.
            foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in rows) 
            {
                PatientDataP2K p = row.ListObject as PatientDataP2K;
                if (p == null) continue;
                if (string.IsNullOrEmpty(p.Message) && !string.IsNullOrEmpty(p.HISIHINumber))
                {
                    // A difference in any one of number, number status or record status is enough;
                    // nulls count as empty, so null and "" compare equal.
                    if ((p.IHINumber ?? "") != (p.HISIHINumber ?? "") || (p.HISIHINumberStatus ?? "") != (p.IHINumberStatus ?? "") || (p.HISIHIRecordStatus ?? "") != (p.IHIRecordStatus ?? ""))
                    {
                        row.Cells["Select"].Value = true;
                        continue;
                    }
                }
                if (string.IsNullOrEmpty(p.Message) && !string.IsNullOrEmpty(p.HISIHINumber)
                        && (p.IHINumber ?? "") == (p.HISIHINumber ?? "") && (p.HISIHINumberStatus ?? "") == (p.IHINumberStatus ?? "") && (p.HISIHIRecordStatus ?? "") == (p.IHIRecordStatus ?? ""))
                {
                    row.Appearance.ForeColor = System.Drawing.Color.Blue;
                    row.Cells["Select"].Value = false;
                    continue;
                }

                // A row with no message and no HIS number but some HIS status set matches none of
                // the cases and is left as it was.
                if (!string.IsNullOrEmpty(p.Message) ||
                    (string.IsNullOrEmpty(p.Message) && string.IsNullOrEmpty(p.HISIHINumber) && string.IsNullOrEmpty(p.HISIHINumberStatus) && string.IsNullOrEmpty(p.HISIHIRecordStatus)))
                {
                    row.Appearance.ForeColor = System.Drawing.Color.Red;
                    row.Cells["Select"].Value = false;
                }
            }
            gridPatient.Refresh();

          }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinGrid.RowsCollection rows = gridPatient.Rows;
            List<Infragistics.Win.UltraWinGrid.UltraGridRow> lstRows = rows.ToList();
            if (lstRows == null || lstRows.Count <= 0)
            {
                return;
            }

            // The store is chosen once, from the first row. An integer LocalId such as "1234"
            // selects UpdateP2KPatientToDB; anything else selects UpdateCalvotorPatientToDB, which
            // expects a Guid. Every row then goes through that one method, and rows whose id
            // doesn't parse for it are skipped.
            PatientDataP2K p = lstRows[0].ListObject as PatientDataP2K;
            if (p != null)
            { 
                int localId = 0;
                if (int.TryParse(p.LocalId, out localId)) UpdateP2KPatientToDB(lstRows);
                else UpdateCalvotorPatientToDB(lstRows);
            }
        }
        private void UpdateP2KPatientToDB(List<Infragistics.Win.UltraWinGrid.UltraGridRow> rows)
        {
            // The counts drive the final summary and decide whether the form closes.
            int fail = 0;
            int success = 0;
            lblLookupUpdate.Text = "Assigning the health identifiers to the patient records...";
            CursorEx cur = new CursorEx();
            // One context serves every row: for the lookup, the duplicate check and the write in
            // ValidateOrUpdatePatient.
            P2KEntities cxt = HIDal.Instance.GetContext();
            P2kPatient localPatient = null;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in rows)
            {
                PatientDataP2K p = row.ListObject as PatientDataP2K;
                object value = row.Cells["Message"].Value;
                // Only rows that are ticked and still have no message are processed. A row that
                // gets a failure message below is therefore skipped by later Update clicks.
                if ((bool)row.Cells["Select"].Value && string.IsNullOrEmpty((string)value))
                {
                    // Each failing check below overwrites res, so when several apply the last
                    // one's message is kept. For example, an Unverified IHI that another patient
                    // already holds reports the duplicate.
                    string res = "";
                    int localId = 0;
                    // Rows whose LocalId isn't an integer are passed over without being counted.
                    if (int.TryParse(p.LocalId, out localId))
                    {
                        localPatient = cxt.P2kPatients.Where(c => c.PatientId == localId).FirstOrDefault();
                        if (localPatient == null)
                        {
                            res = "The patient health record is returned without an associated patient health record local.";
                        }
                        // Compares the values the grid was loaded with against the stored row, so
                        // a change made elsewhere since loading stops the write.
                        if (p != null && localPatient != null &&
                            ((p.IHINumber ?? "") != (localPatient.IHINumber ?? "") ||
                            (p.IHINumberStatus ?? "") != (localPatient.IHINumberStatus ?? "") ||
                            (p.IHIRecordStatus ?? "") != (localPatient.IHIRecordStatus ?? "")))
                        {
                            res = "The patient health record has been updated since the batch file was created, the response from the HI Service should be investigated individually.";
                        }
                        // With the box cleared, a returned record status of exactly "Unverified"
                        // is refused.
                        if (!chkUnverifiedIHIs.Checked && p.HISIHIRecordStatus == "Unverified")
                        {
                            res = "The local policy prevents the automatic association of an Unverified IHI.";
                        }
                        // Looks for another patient already holding the returned number. The
                        // patient's own record is excluded so that it does not count as a
                        // duplicate. An empty returned number is not looked for, as every other
                        // patient without an IHI would match it.
                        if (!string.IsNullOrEmpty(p.HISIHINumber) && cxt.P2kPatients.Where(c => c.PatientId != localId && c.IHINumber == p.HISIHINumber).FirstOrDefault() != null)
                        {

                            res = "The IHI is already associated with a different patient health record.";
                        }
                        // A failed row turns grey, shows the reason and stays ticked. It is also
                        // logged through the helper with the patient's name, id and local number.
                        if (res != string.Empty)
                        {
                            fail++;
                            row.Appearance.ForeColor = System.Drawing.Color.Gray;
                            row.Cells["Message"].Value = res;
                            string err = string.Format(@"{0}. Patient {1} {2}. PatientID {3}, HInumber {4}", res, p.familyName, p.givenName, p.LocalId, p.IHINumber);

                            _helper.SaveError("", err);
                        }
                        else 
                        {
                            // Rows whose local values already equal the returned values, or with
                            // no IHI returned, are not written or counted, but they are unselected.
                            // If every selected row is like this, the summary reports that nothing
                            // was updated.
                            if (p != null && !string.IsNullOrEmpty(p.HISIHINumber) &&
                            ((p.IHINumber ?? "") != (p.HISIHINumber ?? "") ||
                            (p.IHINumberStatus ?? "") != (p.HISIHINumberStatus ?? "") ||
                            (p.IHIRecordStatus ?? "") != (p.HISIHIRecordStatus ?? "")))
                            {
                                // The returned values, together with the grid's demographics, are
                                // packed into a result for ValidateOrUpdatePatient, with the
                                // checkbox value passed as the fourth argument. A non-empty res
                                // after the call marks the row as failed.
                                IHIResult result = new IHIResult();
                                result.IHINumber = p.HISIHINumber;
                                result.IHINumberStatus = p.HISIHINumberStatus;
                                result.IHIRecordStatus = p.HISIHIRecordStatus;
                                result.IHIResolvedStatus = p.IHIResolvedStatus;
                                result.Dob = p.DOB;
                                result.Dod = p.Dod;
                                result.DVA = p.DVA;
                                result.Firstname = p.givenName;
                                result.Surname = p.familyName;
                                result.MCN = p.MCN;
                                result.IRN = p.Irn;
                                result.Sex = p.Sex;

                                _helper.ValidateOrUpdatePatient(cxt, localPatient, result, chkAlwayUpdateUnvalidate.Checked, false, ref res);
                                if (res != string.Empty)
                                {
                                    fail++;
                                    row.Appearance.ForeColor = System.Drawing.Color.Gray;
                                    row.Cells["Message"].Value = res;
                                }
                                else
                                {
                                    success++;
                                    // On success the local columns take the returned values, so
                                    // the grid shows what is now stored.
                                    if (p.IHINumber != p.HISIHINumber) p.IHINumber = p.HISIHINumber;
                                    if (p.IHINumberStatus != p.HISIHINumberStatus) p.IHINumberStatus = p.HISIHINumberStatus;
                                    if (p.IHIRecordStatus != p.HISIHIRecordStatus) p.IHIRecordStatus = p.HISIHIRecordStatus;
                                }
                                
                            }
                            // Unticking means a second Update click won't write this row again.
                            row.Cells["Select"].Value = false;
                        }
                    }
                }
            }
            lblLookupUpdate.Text = "";
            gridPatient.Refresh();


            string msg = string.Empty;
            // When fail and success are both zero, the summary says nothing was updated. The form
            // closes only when something was written and nothing failed. For example, 3 successes
            // close it, while 3 successes and 1 failure keep it open with the grey row to inspect.
            if (fail > 0 || success > 0)
            {
                if (success > 0 && fail == 0)
                {
                    msg = "Successfully updated the HI to the patient records.";
                }
                else if (fail > 0)
                {
                    msg = "Some of the HI records have not been updated. Please see the message in the selected record.";
                }
            }
            else
            {
                msg = "No patient health record updated.";
            }
            MessageBox.Show(msg, "Update Patient health", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if(fail == 0 && success > 0) Close();
        }
        /// <summary>
        /// Same flow as UpdateP2KPatientToDB, except that rows are keyed by Guid and patients are
        /// read and written through CoreCommon.Instance and its CoreContext.
        /// </summary>
        private void UpdateCalvotorPatientToDB(List<Infragistics.Win.UltraWinGrid.UltraGridRow> rows)
        {
            int fail = 0;
            int success = 0;
            lblLookupUpdate.Text = "Assigning the health identifiers to the patient records...";
            CursorEx cur = new CursorEx();
            HIDal.Instance.GetContext();
            Talmevik.Core.Dal.Patient localPatient;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in rows)
            {
                PatientDataP2K p = row.ListObject as PatientDataP2K;
                object value = row.Cells["Message"].Value;
                if ((bool)row.Cells["Select"].Value && string.IsNullOrEmpty((string)value))
                {
                    string res = "";
                    Guid localId = Guid.Empty;
                    // Rows whose LocalId isn't a Guid are passed over without being counted.
                    if (Guid.TryParse(p.LocalId, out localId))
                    {
                        localPatient = Talmevik.Core.Dal.CoreCommon.Instance.GetPatient(localId);
                        if (localPatient == null)
                        {
                            res = "The patient health record is returned without an associated patient health record local.";
                        }
                        if (p != null && localPatient != null &&
                            ((p.IHINumber ?? "") != (localPatient.IHINumber ?? "") ||
                            (p.IHINumberStatus ?? "") != (localPatient.IHINumberStatus ?? "") ||
                            (p.IHIRecordStatus ?? "") != (localPatient.IHIRecordStatus ?? "")))
                        {
                            res = "The patient health record has been updated since the batch file was created, the response from the HI Service should be investigated individually.";
                        }
                        if (!chkUnverifiedIHIs.Checked && p.HISIHIRecordStatus == "Unverified")
                        {
                            res = "The local policy prevents the automatic association of an Unverified IHI.";
                        }
                        // The duplicate check goes through a ContactController built on the
                        // patient's ContactGUID, so it only runs when the local patient was found;
                        // a non-null answer from GetIHINumberExist counts as a clash.
                        if (localPatient != null)
                        {
                            Talmevik.Core.Dal.Controllers.ContactController ctrl = new Talmevik.Core.Dal.Controllers.ContactController(localPatient.ContactGUID);
                            if (!string.IsNullOrEmpty(p.HISIHINumber) && ctrl.GetIHINumberExist(p.HISIHINumber) != null)
                            {
                                res = "The IHI is already associated with a different patient health record.";
                            }
                        }
                        if (res != string.Empty)
                        {
                            fail++;
                            row.Appearance.ForeColor = System.Drawing.Color.Gray;
                            row.Cells["Message"].Value = res;
                            string err = string.Format(@"{0}. Patient {1} {2}. PatientID {3}, HInumber {4}", res, p.familyName, p.givenName, p.LocalId, p.IHINumber);

                            _helper.SaveError("", err);
                        }
                        else
                        {
                            if (p != null && !string.IsNullOrEmpty(p.HISIHINumber) &&
                            ((p.IHINumber ?? "") != (p.HISIHINumber ?? "") ||
                            (p.IHINumberStatus ?? "") != (p.HISIHINumberStatus ?? "") ||
                            (p.IHIRecordStatus ?? "") != (p.HISIHIRecordStatus ?? "")))
                            {
                                IHIResult result = new IHIResult();
                                result.IHINumber = p.HISIHINumber;
                                result.IHINumberStatus = p.HISIHINumberStatus;
                                result.IHIRecordStatus = p.HISIHIRecordStatus;
                                result.IHIResolvedStatus = p.IHIResolvedStatus;
                                result.Dob = p.DOB;
                                result.Dod = p.Dod;
                                result.DVA = p.DVA;
                                result.Firstname = p.givenName;
                                result.Surname = p.familyName;
                                result.MCN = p.MCN;
                                result.IRN = p.Irn;
                                result.Sex = p.Sex;

                                // The write goes to the CoreContext, not to a P2K context, with
                                // the same arguments as the other path.
                                _helper.ValidateOrUpdatePatient(Talmevik.Core.Dal.CoreCommon.Instance.CoreContext, localPatient, result, chkAlwayUpdateUnvalidate.Checked, false, ref res);
                                if (res != string.Empty)
                                {
                                    fail++;
                                    row.Appearance.ForeColor = System.Drawing.Color.Gray;
                                    row.Cells["Message"].Value = res;
                                }
                                else
                                {
                                    success++;
                                    if (p.IHINumber != p.HISIHINumber) p.IHINumber = p.HISIHINumber;
                                    if (p.IHINumberStatus != p.HISIHINumberStatus) p.IHINumberStatus = p.HISIHINumberStatus;
                                    if (p.IHIRecordStatus != p.HISIHIRecordStatus) p.IHIRecordStatus = p.HISIHIRecordStatus;
                                }

                            }
                            // As in the other path, a written or unchanged row is unticked, while
                            // a failed one stays ticked with its message.
                            row.Cells["Select"].Value = false;
                        }
                    }
                }
            }
            lblLookupUpdate.Text = "";
            gridPatient.Refresh();


            string msg = string.Empty;
            if (fail > 0 || success > 0)
            {
                if (success > 0 && fail == 0)
                {
                    msg = "Successfully updated the HI to the patient records.";
                }
                else
                {
                    msg = "Some of the HI records have not been updated. Please see the message in the selected record.";
                }
            }
            else
            {
                msg = "No patient health record updated.";
            }
            MessageBox.Show(msg, "Update Patient health", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (fail == 0 && success > 0) Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Empty handler wired to the grid's InitializeLayout in InitializeComponent; removing it
        /// requires removing that subscription too.
        /// </summary>
        private void gridPatient_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

        }
    }
}
