/*
 * Looks up health identifiers for a batch of patient rows, then writes the chosen results back to
 * the patient table. The caller sets ArrayPatients, which binds the grid. Lookup runs Search on a
 * BackgroundWorker: RunSearch sends one criterion per patient, and UpdateResults copies the
 * returned values into the HIS fields of the same objects. When the worker completes,
 * EnableLookupButton colours and ticks the changed rows and enables Update. Update checks each
 * ticked row that has no message against the database and stores accepted values through the
 * helper created by the last lookup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Cynozo.HI.Adapter
{
    public partial class frmBatchSearchIHIV2 : Form
    {
        #region Properties
        /// <summary>
        /// The grid's rows list these same objects, so lookup and update edit them in place.
        /// </summary>
        private PatientDataP2K[] _arrPatients;
        #endregion
        /// <summary>
        /// Result of the last batch search. It is null before any lookup and after ClearResults,
        /// which uses it to decide whether there is anything to clear.
        /// </summary>
        private BatchIHIResult _results;
        /// <summary>
        /// Created anew by each RunSearch and reused by UpdatePatientToDB to log errors and store
        /// results, so Update depends on a lookup having run first.
        /// </summary>
        private HIHelper _helper;

        public PatientDataP2K[] ArrayPatients
        {
            set
            {
                _arrPatients = value;
                patientDataP2KBindingSource.DataSource = _arrPatients;
            }
            get { return _arrPatients; }
        }


        public frmBatchSearchIHIV2()
        {
            InitializeComponent();
            _arrPatients = null;
            _results = null;
            _helper = null;
            // Update starts disabled, and only EnableLookupButton turns it on.
            btnUpdate.Enabled = false;
            lblLookupUpdate.Text = "";
          
        }

        private  void btnLookup_Click(object sender, EventArgs e)
        {
            //move search logic to a separate thread
            //show the searching message
            //disable lookup button
            //disable update button
            //clear previous result
            //search in sperate thread
            //once done updr grid and if any show error
            //enable lookup button when finished
            //highlite changed in different color
            this.Cursor = Cursors.WaitCursor;
            // Both buttons stay disabled while the worker runs, so another lookup or an update
            // cannot overlap with Search editing the patient objects.
            btnLookup.Enabled = false;
            btnUpdate.Enabled = false;
            // Old HIS values are wiped first so they are not mixed with the new lookup's results.
            ClearResults();
            lblLookupUpdate.Text = "Searching the health identifiers for patient records...";
            gridPatient.Refresh();

            //Use Backgroundworker to not freeze the GUI when running a process
            var worker = new System.ComponentModel.BackgroundWorker();

            // Search runs off the form's thread. An exception it throws reaches EnableLookupButton
            // as args.Error.
            worker.DoWork += (s, args) =>
            {
                Search();
            };
            // BackgroundWorker raises RunWorkerCompleted on the thread that started it, here the
            // form's thread, so the handler can touch controls directly.
            worker.RunWorkerCompleted += EnableLookupButton;
            worker.RunWorkerAsync();
        }
        public void EnableLookupButton(object sender, System.ComponentModel.RunWorkerCompletedEventArgs args)
        {
            btnLookup.Enabled = true;
            // Update stays disabled until a lookup has finished without throwing, so the HIS
            // columns are filled before any assignment.
            btnUpdate.Enabled = args.Error == null;
            // Colouring waits until the worker has filled the HIS fields, because UpdateRowColor
            // reads them from the bound objects.
            UpdateRowColor();
            lblLookupUpdate.Text = "";
            gridPatient.Refresh();
            this.Cursor = Cursors.Arrow;
            if (args.Error != null)
                MessageBox.Show(args.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        }

        public void Search()
        {
            // An empty or unset patient array means there is nothing to search, and no warning is
            // shown.
            if (_arrPatients == null || _arrPatients.Length == 0)
            {
                return;
            }
             RunSearch();
            // When the batch reports an error, no row gets HIS values, so each row keeps what
            // ClearResults left.
            if (_results != null && _results.HasError)
            {
                // Search runs on the worker thread, so the warning is shown on the form's own thread.
                Invoke(new Action(() => MessageBox.Show(_results.ErrorMsg , Text, MessageBoxButtons.OK, MessageBoxIcon.Warning)));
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
            //prepare search details
            IList<IHISearchCriteria> searchcriteria = new List<IHISearchCriteria>();
            foreach (PatientDataP2K patient in _arrPatients)
            {
                IHISearchCriteria item = new IHISearchCriteria();
                item.LocalId = patient.LocalId;
                // An empty DOB is sent as null rather than as an empty string.
                item.Dob = (!string.IsNullOrEmpty(patient.DOB))?patient.DOB:null;
                item.DVA = patient.DVA;
                item.FamilyName = patient.familyName;
                item.GivenName = patient.givenName;
                item.IHINumber = patient.IHINumber;
                item.MCN = patient.MCN;
                // The IRN is only sent together with a Medicare number.
                if (!string.IsNullOrEmpty(patient.MCN))
                    item.IRN = patient.Irn;
                item.Sex = patient.Sex;
                searchcriteria.Add(item);
            }
            // All criteria go out in one batch call, in the order of the patient array.
            _results = _helper.BatchSearchIHI(searchcriteria.ToArray());
        }
        public void ClearResults()
        {
            var rows = gridPatient.Rows;
            // Nothing needs clearing when the grid is empty or no lookup has produced results yet.
            if (rows == null || rows.Count <= 0)
                return;
            if (_results == null)
                return;
            _results = null;
            // Only the HIS number, its two statuses and the message are reset. The patient's own
            // IHI fields stay as loaded.
            foreach (PatientDataP2K patient in _arrPatients.ToList())
            {
                patient.HISIHINumber = string.Empty;
                patient.HISIHINumberStatus = string.Empty;
                patient.HISIHIRecordStatus = string.Empty;
                patient.Message = string.Empty;
            }
            gridPatient.Refresh();
        }
        //UPdate the search result back to object
        public void UpdateResults()
        {
            if (_results == null)
                return;
            var returnedpatients = _results.GetResults();
            if (returnedpatients == null || returnedpatients.Length == 0)
                return;
            //go through each patient in returned patients
            foreach (var item in returnedpatients)
            {
                //Find the patients
                foreach (PatientDataP2K patient in _arrPatients.Where(c=>c.LocalId == item.LocalId).ToList())
                {
                    // Matching is by LocalId. A returned item with no matching LocalId is ignored,
                    // and every patient sharing a LocalId receives the same values.
                    patient.HISIHINumber = item.IHINumber;
                    patient.HISIHINumberStatus = item.IHINumberStatus;
                    patient.HISIHIRecordStatus = item.IHIRecordStatus;
                    // A non-empty message makes UpdateRowColor paint the row red, and Update skips
                    // the row.
                    patient.Message = item.ErrorMsg;
                }


            }
        }

        //Update the row color
        public void UpdateRowColor()
        {
            var rows = gridPatient.Rows;
            if (rows == null || rows.Count <= 0)
                return;
            foreach (UltraGridRow row in rows)
            {
                var p = row.ListObject as PatientDataP2K;
                if (p == null)
                    continue;
                // Rows with no error and no difference keep their previous colour and tick state. A
                // row with no IHI returned shows no difference, as nothing came back to store.
                if (string.IsNullOrEmpty(p.Message))
                {
                    //find difference
                    if (!string.IsNullOrEmpty(p.HISIHINumber) && ((p.IHINumber ?? "") != (p.HISIHINumber ?? "") || (p.HISIHINumberStatus ?? "") != (p.IHINumberStatus ?? "") || (p.HISIHIRecordStatus ?? "") != (p.IHIRecordStatus ?? "")))
                    {
                        // For example, a row with no message, an empty stored IHI and a returned
                        // IHI turns blue and is ticked. Null and empty compare as equal.
                        row.Appearance.ForeColor = Color.Blue;
                        row.Cells["Select"].Value = true;
                        continue;
                        
                    }
                }
                else
                {
                    //error
                    row.Appearance.ForeColor = Color.Red;
                    // Unticking means Update skips the row even if it was ticked before.
                    row.Cells["Select"].Value = false;
                }

            }
            gridPatient.Refresh();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            //Send request to update patient table in DB
            //Change the request in different color #final colmn message
            //Close the screen if success
            UpdatePatientToDB();
        }

        private void UpdatePatientToDB( )
        {
            var rows = gridPatient.Rows;
            if (rows == null || rows.Count <= 0)
                return;

            int failed = 0;
            int success = 0;
            lblLookupUpdate.Text = "Assigning the health identifiers to the patient records...";
            var cur = new CursorEx();
            // One context serves every row, and each accepted row is saved before the next is
            // checked. A later row's duplicate check therefore sees IHIs assigned earlier in the
            // same pass.
            var ctx = HIDal.Instance.GetContext();
            P2kPatient P2Kpatient = null;
               
            foreach (UltraGridRow row in rows)
            {
                var patient = row.ListObject as PatientDataP2K;
                var message = row.Cells["Message"].Value;
                // Only ticked rows without a message are processed. Rows greyed by an earlier
                // Update click keep their message and are skipped on the next click.
                if ((bool) row.Cells["Select"].Value && string.IsNullOrEmpty((string) message))
                {
                    //update
                    int localid=0;
                    // A LocalId that is not an integer skips the row without counting it as failed
                    // or updated.
                    if (!Int32.TryParse(patient.LocalId, out localid))
                        continue;
                    var errormsg = string.Empty;
                    P2Kpatient = ctx.P2kPatients.Where(p => p.PatientId == localid).FirstOrDefault();
                    if (P2Kpatient == null)
                        errormsg = "A patient health record is returned without an associated patient health record local";
                    if (patient != null && P2Kpatient != null)
                    {
                        // The values loaded into the grid must still match the stored record. If
                        // the stored record changed after loading, the row is refused.
                        if ((patient.IHINumber ?? "") != (P2Kpatient.IHINumber ?? "") || (patient.IHINumberStatus ?? "") != (P2Kpatient.IHINumberStatus ?? "") || (patient.IHIRecordStatus ?? "") != (P2Kpatient.IHIRecordStatus ?? ""))
                            errormsg = "A patient health record is returned without an associated IHI. This may be due to a variety of issues that need to be addressed individually";
                    }
                    // Each check overwrites errormsg, so when several fail the last message set is
                    // the one shown. For example, a missing record whose returned IHI is also held
                    // elsewhere shows the "already associated" message.
                    if (!chkUnverifiedIHIs.Checked && patient.HISIHIRecordStatus == "Unverified")
                        errormsg = "The local policy prevents the automatic association of an Unverified IHI";
                    // Any other patient already holding the returned IHI blocks the assignment, so
                    // one IHI never ends up on two local records through this screen. With no IHI
                    // returned there is nothing to compare, as other patients without one match.
                    if (!string.IsNullOrEmpty(patient.HISIHINumber) && ctx.P2kPatients.Where(p => p.PatientId != localid && p.IHINumber == patient.HISIHINumber).FirstOrDefault() != null)
                        errormsg = "The IHI is already associated with a different patient health record";
                    // A refused row turns grey, shows the reason in its Message cell, stays
                    // ticked, and is logged through the helper with the patient's details.
                    if (errormsg != string.Empty)
                    {
                        failed++;
                        row.Appearance.ForeColor = Color.Gray;
                        row.Cells["Message"].Value = errormsg;
                        string errmsg = string.Format("{0}. Patient {1} {2} DOB {3}. Patient# {4}, HInumber {5}",
                                            errormsg, patient.familyName, patient.givenName, patient.DOB, patient.LocalId, patient.IHINumber);
                        _helper.SaveError("", errmsg);
                        continue;
                    }
                    else
                    {
                        if (patient != null)
                        {
                            // ValidateOrUpdatePatient is only called when the returned values
                            // differ from the stored ones. Identical rows, and rows with no IHI
                            // returned, are just unticked and are not counted; a row refused with a
                            // message counts as failed only.
                            if (!string.IsNullOrEmpty(patient.HISIHINumber) && ((patient.IHINumber ?? "") != (patient.HISIHINumber ?? "") || (patient.IHINumberStatus ?? "") != (patient.HISIHINumberStatus ?? "") || (patient.IHIRecordStatus ?? "") != (patient.HISIHIRecordStatus ?? "")))
                            {
                                var errormessage = string.Empty;
                                var result = new IHIResult();
                                result.IHINumber = patient.HISIHINumber;
                                result.IHINumberStatus = patient.HISIHINumberStatus;
                                result.IHIRecordStatus = patient.HISIHIRecordStatus;
                                result.Dob = patient.DOB;
                                result.Dod = patient.Dod;
                                result.DVA = patient.DVA;
                                result.Firstname = patient.givenName;
                                result.Surname = patient.familyName;
                                result.MCN = patient.MCN;
                                result.IRN = patient.Irn;
                                result.Sex = patient.Sex;
                                
                                // The helper applies the returned values to the stored record
                                // through the shared context and reports a problem through
                                // errormessage.
                                _helper.ValidateOrUpdatePatient(ctx, P2Kpatient, result, true,false, ref errormessage);
                                if (errormessage != string.Empty)
                                {
                                    failed++;
                                    row.Appearance.ForeColor = Color.Gray;
                                    row.Cells["Message"].Value = errormessage;
                                }
                                // Changes are saved for each row, even when the helper reported an
                                // error for it.
                                ctx.SaveChanges();
                                if (errormessage == string.Empty) success++;
                            }
                        }
                        // Unticking marks the row as handled, so a later Update click does not
                        // process it again.
                        row.Cells["Select"].Value = false;
                        
                    }



                }
            }
            lblLookupUpdate.Text = "";
            gridPatient.Refresh();
            //show success message
            string msg = string.Empty;
            // For example, 2 updated and 1 refused gives the success line plus the grey-message
            // line, and the form stays open. 3 updated and none refused closes the form after the
            // message.
            if ( failed != 0 ||  success != 0)
            {
                if ( success > 0)
                {
                    msg = "Successfully updated the health identifiers to the patient records.";
                }
                else
                {
                    // Reached only when at least one row failed and none succeeded.
                    msg = "Fail updated the health identifiers to the patient records.";
                }
                if (failed > 0)
                {
                    msg += "\r\nSome of them are not updated, plesse see the grey message.";
                }
            }
            else
            {
                msg = "No patient health record updated.";
            }
            MessageBox.Show(msg, "Update Patient health", MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (failed == 0 && success> 0)
                Close();
        }



        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

     

    }
}
