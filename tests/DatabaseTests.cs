/*
 * Checks, with no SQL Server, that the entity model behind HIDal loads from its metadata and turns
 * queries into SQL over the expected tables and columns, and that the database viewers open and
 * report failures as messages. The first test only calls ToTraceString, which builds SQL text
 * while the connection stays closed. AssertMapsEveryProperty compares each mapped scalar property
 * of an entity class with the generated SELECT and with the model's nullability. The form tests
 * run every modal window through HIEnvironment.WithDialogs: a handler records what the window
 * shows, the timer then closes it, and the recorded list is compared in call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.Objects.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace Cynozo.HI.Adapter.Tests
{
    /// <summary>
    /// The database jobs with no SQL Server here: the model behind HIDal, and the viewers a host opens.
    /// </summary>
    public class DatabaseTests
    {
        [Fact]
        public void ModelLoadsWithNoServerAndTranslatesOverTheTablesAndColumns()
        {
            // Init sets the culture and the settings before any context or form is created, and
            // each test calls it first.
            HIEnvironment.Init();
            using (P2KEntities context = HIDal.Instance.GetContext())
            {
                // Each call checks one entity set against its table; the table name need not match
                // the class, as P2kPatients reading from Patients shows.
                AssertMapsEveryProperty(context.AuditTrails, "AuditTrail");
                AssertMapsEveryProperty(context.Errors, "Error");
                AssertMapsEveryProperty(context.HIBackups, "HIBackup");
                AssertMapsEveryProperty(context.P2kPatients, "Patients");
                AssertMapsEveryProperty(context.Clinics, "Clinic");
                AssertMapsEveryProperty(context.Addresses, "Address");
                AssertMapsEveryProperty(context.THIAddrOrgs, "THIAddrOrg");

                // What the searches and GetHIOrgs are made of: day bounds, the patient of a backup, and an
                // organisation reached through THIAddrOrg.OrgId from a practitioner's RefId.
                DateTime from = DateTime.Today;
                // The captured local becomes parameter @p__linq__0, and DATEDIFF counts days from
                // the row's DateTime to it, so <= 0 keeps rows on or after that day: a row dated
                // tomorrow gives -1 and is kept, one dated yesterday gives 1 and is dropped.
                Assert.Contains("WHERE (DATEDIFF(Day, [Extent1].[DateTime], @p__linq__0)) <= 0",
                    ((ObjectQuery<Error>)context.Errors.Where(a => SqlFunctions.DateDiff("Day", a.DateTime, from) <= 0)).ToTraceString());
                // Include must give a LEFT OUTER JOIN, so a backup with no matching Patients row
                // still comes back; the join pairs the PatientID column with PatientId.
                Assert.Contains("LEFT OUTER JOIN [dbo].[Patients] AS [Extent2] ON [Extent1].[PatientID] = [Extent2].[PatientId]",
                    context.HIBackups.Include("P2kPatient").ToTraceString());
                // Every Address is paired with its THIAddrOrgsByOrg rows, and only pairs with
                // RefId 5 whose OrgId is the address ID are kept; the as-cast back to
                // ObjectQuery<Address> is what allows Include and ToTraceString.
                string orgs = (context.Addresses.SelectMany(s => s.THIAddrOrgsByOrg, (s, r) => new { s, r })
                    .Where(h => h.r.RefId == 5 && h.s.ID == h.r.OrgId).Select(h => h.s) as ObjectQuery<Address>)
                    .Include("THIAddrOrgsByOrg").Include("THIAddrOrgs").ToTraceString();
                // The filtered navigation joins on OrgId, the constant 5 is inlined rather than
                // passed as a parameter, and the included THIAddrOrgs navigation joins on RefId
                // instead.
                Assert.Contains("INNER JOIN [dbo].[THIAddrOrg] AS [Extent2] ON [Extent1].[ID] = [Extent2].[OrgId]", orgs);
                Assert.Contains("WHERE 5 = [Extent2].[RefId]", orgs);
                Assert.Contains("INNER JOIN [dbo].[THIAddrOrg] AS [Extent6] ON [Extent4].[ID] = [Extent6].[RefId]", orgs);
                // None of the trace calls above opened the connection, which is why the test can
                // run without a server.
                Assert.Equal(ConnectionState.Closed, context.Connection.State);

                // Keys the code never sets come from the store (AddNewHPIO reads the new organisation's ID).
                IEnumerable<string> generated = context.MetadataWorkspace.GetItems<EntityType>(DataSpace.SSpace)
                    .Where(t => t.KeyMembers[0].TypeUsage.Facets.Any(f => f.Name == "StoreGeneratedPattern" && (StoreGeneratedPattern)f.Value == StoreGeneratedPattern.Identity))
                    .Select(t => t.Name).OrderBy(n => n);
                // Only the first key member of each store type is checked for Identity; Patients
                // and Clinic are not in the list, so their keys are not store-generated in the
                // model.
                Assert.Equal(new[] { "Address", "AuditTrail", "Error", "HIBackup", "THIAddrOrg" }, generated);
            }
        }

        [Fact]
        public void ViewersOpenFromTheHostCallsWithTheirColumns()
        {
            HIEnvironment.Init();
            var shown = new List<string>();
            // Each opened form is recorded as its name followed by its visible grid columns in
            // display order.
            Action<Form> record = form => shown.Add(form.Name + ": " + string.Join(",", VisibleColumns(form)));
            // The adapter and the helper open the same audit-trail form with different columns:
            // the expected lists below drop PatientGUID for the first and PatientID for the
            // second.
            HIEnvironment.WithDialogs(() => new P2KAdapter().ShowAuditTrail(), record);
            HIEnvironment.WithDialogs(() => new HIHelper().ShowAuditTrail(), record);
            HIEnvironment.WithDialogs(() => new HIHelper().ShowSearchBackup(), record);
            HIEnvironment.WithDialogs(() => new HIHelper().ShowErrors(), record);
            // P2K_ShowHIBackup reads its list from the database first; the form is given one as it does.
            var backups = new[] { new HIBackup { IHINumber = "8003608166690503", FamilyName = "Citizen" }, new HIBackup { IHINumber = "8003608833357361" } };
            // The form is shown modally on the given array, so it never reaches the database.
            using (var form = new frmHIBackup { DataSource = backups })
            {
                // The handler reads the row count and the first row's FamilyName; the expected
                // result is 2 rows with the first backup's family name.
                HIEnvironment.WithDialogs(() => form.ShowDialog(), f => shown.Add(f.Name + ": " + Grid(f).Rows.Count() + " rows, " + Grid(f).Rows.First().Cells["FamilyName"].Value));
            }

            // One shared audit list; each expected variant removes a single column with Replace.
            const string audit = "DateTime,HI,PatientID,PatientGUID,FamilyName,GivenName,Dob,UserName,HPII,HPIO,ServiceName,ServiceVersion,ServiceTransactionID";
            const string backup = "IHINumber,IHINumberStatus,IHIRecordStatus,AssignedDate,CreatedDate,UserName,FamilyName,GivenName,Dob";
            // Entries appear in the order of the WithDialogs calls, because each handler appends
            // while its own call is blocked on the dialog.
            Assert.Equal(new[]
            {
                "frmHIAuditTrail: " + audit.Replace(",PatientGUID", ""),
                "frmHIAuditTrail: " + audit.Replace(",PatientID", ""),
                "frmSearchHIBackup: " + backup,
                "frmHIError: DateTime,ErrorCode,ErrorMessage,MessageID,UserName,HPII,HPIO,ServiceName,ServiceVersion",
                "frmHIBackup: 2 rows, Citizen"
            }, shown);
        }

        [Fact]
        public void RefusedCriteriaAndTheMissingDatabaseShowAsMessages()
        {
            HIEnvironment.Init();
            var messages = new List<string>();
            // A message box is recorded as its caption and its text.
            Action<Form> record = box => messages.Add(box.Text + ": " + MessageText(box));
            // Each search form is shown non-modally, so only the message boxes that a click raises
            // are modal and reach the handler.
            foreach (Form form in new Form[] { new frmHIAuditTrail(), new frmSearchHIBackup(), new frmHIError() })
            {
                using (form)
                {
                    form.Show();
                    var from = (DateTimePicker)form.Controls.Find("dtpFrom", true)[0];
                    var search = (Button)form.Controls.Find("btSearch", true)[0];
                    // A From of tomorrow is expected to be refused before any search, giving the
                    // first message listed for each form.
                    from.Value = DateTime.Today.AddDays(1);
                    HIEnvironment.WithDialogs(search.PerformClick, record);
                    // A From a week back passes the check, so the search reaches the database,
                    // which has no connection string.
                    from.Value = DateTime.Today.AddDays(-7);
                    HIEnvironment.WithDialogs(search.PerformClick, record);
                }
            }
            // frmShowOrgs hands frmOrgDetail an organisation to edit; saving needs the database too.
            using (var form = new frmOrgDetail { Org = new Address { ID = 7, HPINumber = "8003620000000016", Surname = "Clinic" } })
            {
                // Showing the form fills txtName from the organisation's Surname.
                form.Show();
                Assert.Equal("Clinic", form.Controls.Find("txtName", true)[0].Text);
                // Save reaches the database and fails; the failure is shown as a message.
                HIEnvironment.WithDialogs(((Button)form.Controls.Find("btSave", true)[0]).PerformClick, record);
                // A failed save leaves DialogResult at None, so the form is not closed as saved.
                Assert.Equal(DialogResult.None, form.DialogResult);
            }

            // The suffix shared by the three search failures.
            const string noDatabase = " could not be searched: The ConnectionString property has not been initialized.";
            // Two messages per search form, refused criteria and then no database, in form order,
            // and the save failure last.
            Assert.Equal(new[]
            {
                "HI Audit Trail: From must not be after To, and an IHI, HPI-I or HPI-O must be a valid number.",
                "Error: The audit trail" + noDatabase,
                "Search HI Backup: From must not be after To, and an IHI must be a valid number.",
                "Error: The HI backups" + noDatabase,
                "HI Errors: From must not be after To, and an HPI-I or HPI-O must be a valid number.",
                "Error: The HI errors" + noDatabase,
                "Error: The organisation could not be saved: The ConnectionString property has not been initialized."
            }, messages);
        }

        // Each property reads its own column of the table, and is nullable in the model as in its class
        // (Entity Framework on Mono lets a wrong Nullable pass).
        private static void AssertMapsEveryProperty<T>(ObjectQuery<T> query, string table)
        {
            // The SQL is built once, and each check below looks for a substring in it.
            string sql = query.ToTraceString();
            Assert.Contains("FROM [dbo].[" + table + "] AS [Extent1]", sql);
            // The model type is looked up in the conceptual space under HIModel by the CLR class
            // name, so the class and entity names must match.
            EntityType type = query.Context.MetadataWorkspace.GetItem<EntityType>("HIModel." + typeof(T).Name, DataSpace.CSpace);
            // Only properties marked as scalar EDM properties are checked; navigation properties
            // are skipped.
            foreach (PropertyInfo property in typeof(T).GetProperties().Where(p => p.IsDefined(typeof(EdmScalarPropertyAttribute), false)))
            {
                // Each column is aliased with its own name, so the property and column names must
                // be the same.
                Assert.Contains("[Extent1].[" + property.Name + "] AS [" + property.Name + "]", sql);
                // The attribute's IsNullable on the class must equal Nullable in the loaded model.
                Assert.Equal(property.GetCustomAttribute<EdmScalarPropertyAttribute>().IsNullable, type.Properties[property.Name].Nullable);
            }
        }

        private static UltraGrid Grid(Form form)
        {
            // Only the form's direct controls are searched, and Single throws unless there is
            // exactly one grid.
            return form.Controls.OfType<UltraGrid>().Single();
        }

        private static IEnumerable<string> VisibleColumns(Form form)
        {
            // Returns only the names of visible columns, ordered by DisplayIndex.
            return Grid(form).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name);
        }

        // Mono's message box keeps its text in this field; its caption is the form's Text.
        internal static string MessageText(Form box)
        {
            FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            // When the field is absent, the dialog's type name is returned, so a dialog that is
            // not a message box is still recorded.
            return text == null ? box.GetType().Name : (string)text.GetValue(box);
        }
    }
}
