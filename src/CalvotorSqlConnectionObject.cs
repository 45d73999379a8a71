/*
 * Runs SQL Server work for the application through one static class: it builds and keeps the
 * connection string, opens connections, and runs scalar, table and non-query commands. Each
 * command either opens and closes a fresh connection of its own or runs on a connection the caller
 * passes in. One shared transaction field ties them together: StartNewTransaction sets it,
 * commands given a connection join it while it is set, and Commit or Rollback end it and clear it.
 * The script runners read a .sql file, cut it into batches at lines holding only GO, and run the
 * batches in order. ConvertDatabase chains three scripts: table creation, then UpdateDatabase,
 * then a data pass. Most errors are shown to the user and come back as false or null rather than
 * as exceptions.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace Cynozo.HI.Adapter
{
    /// <summary>
    /// Severity passed with each message to P2kGeneralUtils.ShowErrorMessage; every call in this
    /// class passes Error.
    /// </summary>
    public enum eErrroLevel
    {
        Hint,
        Warning,
        Error
    }

    /// <summary>
    /// Summary description for CalvotorSqlConnectionObject.
    /// </summary>
    public static class CalvotorSqlConnectionObject
    {
        // For get connection string
        public static string ConnectionString;
        /// <summary>
        /// BuildConnectionString does not assign this field; the catalog given there goes only into
        /// the connection string.
        /// </summary>
        public static string InitialCatalog;

        /// <summary>
        /// Opened by OpenConectionTransaction and closed by CloseConectionTransaction; the per-call
        /// helpers open their own connections instead.
        /// </summary>
        public static SqlConnection connection = null;
        /// <summary>
        /// The single shared transaction, null when none is open. Every command that is given a
        /// connection enlists in it while it is set, so it must belong to that same connection or
        /// the command fails.
        /// </summary>
        public static SqlTransaction transaction = null;

        public static string sCreateDatabaseDataPathFile;
        /// <summary>
        /// A null or empty path makes the matching runner fall back to its script under the
        /// Database Script folder of the application base directory.
        /// </summary>
        public static string sCreateTablePathFile;
        public static string sConvertDataPathFile;
        public static string sUpdateDataPathFile;


        /// <summary>
        /// To Create a sql connection string
        /// </summary>		
        public static string BuildConnectionString(string datasource, string catalog, bool intergratedSecutity, string username, string password)
        {

            // Besides returning the string, this stores it in the static ConnectionString, so
            // every later OpenConection() call uses these settings.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = datasource;
            builder.InitialCatalog = catalog;

            // With integrated security the username and password arguments are ignored and the
            // Windows account is used.
            if (intergratedSecutity)
            {
                builder.IntegratedSecurity = true;
                builder.UserID = "";
                builder.Password = "";
            }
            else
            {
                builder.IntegratedSecurity = false;
                builder.UserID = username;
                builder.Password = password;
            }

            CalvotorSqlConnectionObject.ConnectionString = builder.ConnectionString;
            return builder.ConnectionString;
        }

        public static bool CheckConnection(string datasource, string catalog, bool intergratedSecutity, string username, string password)
        {
            // Building the test string also overwrites the static ConnectionString; a failed test
            // puts the earlier string back.
            string oldConnectionString = ConnectionString;
            SqlConnection con = new SqlConnection(BuildConnectionString(datasource, catalog, intergratedSecutity, username, password));
            try
            {
                // Opening and closing at once only proves that the server and catalog accept these
                // settings; on success the new string stays in ConnectionString.
                con.Open();
                con.Close();
                return true;
            }
            catch (Exception e)
            {
                ConnectionString = oldConnectionString;
                // The error is shown here, so callers get only false.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Opens the shared connection with the current ConnectionString. It clears the transaction
        /// field without ending any transaction it held, so callers should Commit or Rollback
        /// first.
        /// </summary>
        public static void OpenConectionTransaction()
        {
            connection = new SqlConnection(ConnectionString);
            connection.Open();
            transaction = null;
        }

        /// <summary>
        /// Each call opens a new connection that the caller owns and must close; an open failure
        /// throws to the caller.
        /// </summary>
        public static SqlConnection OpenConection()
        {
            SqlConnection conn = new SqlConnection(ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Same as above, but for a connection string given by the caller instead of the stored
        /// one.
        /// </summary>
        public static SqlConnection OpenConection(string connString)
        {
            SqlConnection conn = new SqlConnection(connString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Needs OpenConectionTransaction to have run first, as connection is null until then.
        /// Pending work is rolled back before the close.
        /// </summary>
        public static void CloseConectionTransaction()
        {
            if (transaction != null)
            {
                Rollback();
            }
            connection.Close();
        }

        /// <summary>
        /// Begins a read-uncommitted transaction named TRANSACTION on an already open aConnection
        /// and stores it in the shared field, replacing any earlier value.
        /// </summary>
        public static void StartNewTransaction(SqlConnection aConnection)
        {
            transaction = aConnection.BeginTransaction(IsolationLevel.ReadUncommitted, "TRANSACTION");
        }

        /// <summary>
        /// Does nothing when no transaction is open, so a second call is harmless. Clearing the
        /// field lets later commands run outside a transaction.
        /// </summary>
        public static void Commit()
        {
            if (transaction != null)
            {
                transaction.Commit();
                transaction = null;
            }
        }

        /// <summary>
        /// Has the same null guard as Commit. CloseConectionTransaction and the script runners call
        /// it on failure.
        /// </summary>
        public static void Rollback()
        {
            if (transaction != null)
            {
                transaction.Rollback();
                transaction = null;
            }
        }

        // return one value in result		
        public static object ReturnSingleField(string aSqlStr)
        {
            // Runs on a fresh connection outside the shared transaction. ExecuteScalar gives null
            // for no rows and DBNull for a NULL value, and both come back as null here, so callers
            // cannot tell the two apart.
            SqlConnection conn = OpenConection();
            SqlCommand cm = new SqlCommand(aSqlStr, conn);
            object obj = cm.ExecuteScalar();
            if (obj == System.DBNull.Value) obj = null;
            if (conn.State == ConnectionState.Open) conn.Close();
            return obj;
        }

        // return one value in result		
        public static object ReturnSingleField(string aSqlStr, int aTimeOut)
        {
            // Same as the overload above, with a timeout in seconds set by the caller; 0 waits
            // without limit, which is the value ConvertDatabase passes.
            SqlConnection conn = OpenConection();
            SqlCommand cm = new SqlCommand(aSqlStr, conn);
            cm.CommandTimeout = aTimeOut;
            object obj = cm.ExecuteScalar();
            if (obj == System.DBNull.Value) obj = null;
            if (conn.State == ConnectionState.Open) conn.Close();
            return obj;
        }

        // return one value in result		
        public static object ReturnSingleField(string aSqlStr, SqlConnection aConnection)
        {
            try
            {
                SqlCommand cm = new SqlCommand(aSqlStr, aConnection);
                // Joins the shared transaction if one is open; aConnection must then be the
                // connection it was started on.
                if (transaction != null) cm.Transaction = transaction;
                // A timeout of 0 lets long script batches run without a limit.
                cm.CommandTimeout = 0;

                object obj = cm.ExecuteScalar();
                if (obj == System.DBNull.Value) obj = null;
                return obj;
            }
            catch (Exception e)
            {
                // The error is thrown on after its message, so a failed batch is not taken for one
                // that returned nothing.
                P2kGeneralUtils.ShowErrorMessage(e.Message + Environment.NewLine + aSqlStr, eErrroLevel.Error);
                throw;
            }
        }

        /// <summary>
        /// Any error, from a failed open to bad SQL, is swallowed and yields null. An empty table
        /// means the query ran and found no rows.
        /// </summary>
        public static DataTable ReturnDataTable(string aSqlStr)
        {
            try
            {
                SqlConnection conn = OpenConection();
                if (conn != null)
                {
                    SqlCommand cm = new SqlCommand(aSqlStr, conn);
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable foundRows = new DataTable();
                    da.Fill(foundRows);
                    if (conn.State == ConnectionState.Open) conn.Close();
                    return foundRows;
                }
                return null;
            }
            catch { return null; }
        }

        /// <summary>
        /// Runs on the caller's connection, which stays open, and inside the shared transaction if
        /// one is set; a null connection gives null.
        /// </summary>
        public static DataTable ReturnDataTable(string aSqlStr, SqlConnection aConnection)
        {
            try
            {
                if (aConnection != null)
                {
                    SqlCommand cm = new SqlCommand(aSqlStr, aConnection);
                    if (transaction != null) cm.Transaction = transaction;
                    SqlDataAdapter da = new SqlDataAdapter(cm);
                    DataTable foundRows = new DataTable();
                    da.Fill(foundRows);
                    return foundRows;
                }
                return null;
            }
            catch { return null; }
        }

        /// <summary>
        /// Returns true on success. A failure is shown together with the SQL text and returns false
        /// instead of throwing.
        /// </summary>
        public static bool RunNonQuery(string aSqlStr, int aTimeOut)
        {
            try
            {
                SqlConnection conn = OpenConection();
                SqlCommand cm = new SqlCommand(aSqlStr, conn);
                // While the shared transaction is open the command runs on its connection and
                // joins it, as a command can carry only its own connection's transaction.
                if (transaction != null) cm.Connection = transaction.Connection;
                if (transaction != null) cm.Transaction = transaction;

                cm.CommandTimeout = aTimeOut;
                cm.ExecuteNonQuery();
                // Closes only the connection opened here; when the command ran on the
                // transaction's connection, that connection stays open for the transaction.
                if (conn.State == ConnectionState.Open) conn.Close();
                return true;
            }
            catch (Exception e)
            {
                P2kGeneralUtils.ShowErrorMessage(e.Message + Environment.NewLine + aSqlStr, eErrroLevel.Error);
                return false;
            }
        }

        /// <summary>
        /// Same as the overload above, with no timeout limit.
        /// </summary>
        public static bool RunNonQuery(string aSqlStr)
        {
            try
            {
                SqlConnection conn = OpenConection();
                SqlCommand cm = new SqlCommand(aSqlStr, conn);
                // As in the overload above, the command joins the shared transaction on its
                // connection while it is open.
                if (transaction != null) cm.Connection = transaction.Connection;
                if (transaction != null) cm.Transaction = transaction;
                cm.CommandTimeout = 0;
                cm.ExecuteNonQuery();
                if (conn.State == ConnectionState.Open) conn.Close();
                return true;
            }
            catch (Exception e)
            {
                P2kGeneralUtils.ShowErrorMessage(e.Message + Environment.NewLine + aSqlStr, eErrroLevel.Error);
                return false;
            }
        }

        /// <summary>
        /// The script runners use this overload: the batch runs on the given connection inside the
        /// shared transaction, and a failure is shown and returned as false so the runner can roll
        /// back.
        /// </summary>
        public static bool RunNonQuery(string aSqlStr, SqlConnection aConnection)
        {
            try
            {
                SqlCommand cm = new SqlCommand(aSqlStr, aConnection);
                if (transaction != null) cm.Transaction = transaction;
                cm.CommandTimeout = 0;
                cm.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                P2kGeneralUtils.ShowErrorMessage(e.Message + Environment.NewLine + aSqlStr, eErrroLevel.Error);
                return false;
            }
        }

        // To create Database by install files
        public static bool ConvertDatabase(bool bRunConvert)
        {
            try
            {
                // Unless bRunConvert forces a run, a database that already has the TContacts user
                // table counts as set up and nothing runs. If the check itself fails it shows the
                // error and returns false, and the scripts run anyway.
                if (!bRunConvert && CheckForInit()) return true;
                //1. Create Table structure
                String sPathFile = sCreateTablePathFile;
                if (sPathFile == null || sPathFile == "")
                    sPathFile = System.AppDomain.CurrentDomain.BaseDirectory + @"Database Script\PracnetSQLCreateTable.sql";

                StreamReader sr = File.OpenText(sPathFile);
                String str = sr.ReadLine();
                String strTemp = "";
                bool inComment = false;
                ArrayList arrSqlStr = new ArrayList();
                while (str != null)
                {
                    if (str.ToUpper().Trim() == "GO")
                    {
                        strTemp = strTemp.Trim();
                        for (; ; )
                        {
                            // Collapses runs of spaces by replacing pairs again and again until no
                            // double space is left; for example, five spaces become three, then
                            // two, then one.
                            if (strTemp.IndexOf("  ") <= -1)
                                break;
                            strTemp = strTemp.Replace("  ", " ");
                        }

                        strTemp = strTemp.Replace("\t", " ");
                        // Empty batches, such as two GO lines in a row, are not added.
                        if (strTemp != "") arrSqlStr.Add(strTemp);
                        strTemp = "";
                    }
                    else if (inComment || str.Trim().StartsWith("--") || str.Trim().StartsWith("/*") || str.Trim() == "")
                    {
                        // Nothing; the lines of a block comment are skipped up to the one that ends it.
                        inComment = (inComment || str.Trim().StartsWith("/*")) && !str.Contains("*/");
                    }
                    else
                    {
                        strTemp = strTemp + Environment.NewLine + str;
                    }
                    str = sr.ReadLine();
                }
                sr.Close();
                // Text after the last GO still forms a final batch, though it is not trimmed or
                // space-collapsed like the others.
                if (strTemp != "") arrSqlStr.Add(strTemp);

                // One connection and one transaction cover the whole create script, so a failure
                // in any batch undoes all the batches before it.
                SqlConnection conn = OpenConection();
                StartNewTransaction(conn);
                foreach (object obj in arrSqlStr)
                {
                    try
                    {
                        // The first four characters choose the path: batches that start with EXEC
                        // run as scalars so their returned status can be checked. A batch shorter
                        // than four characters makes Substring throw, and the catch below turns
                        // that into a rollback and false.
                        if (obj.ToString().Substring(0, 4).ToUpper() == "EXEC")
                        {
                            // A scalar result of "0" from an EXEC batch counts as failure, and the
                            // shared transaction is rolled back.
                            object execResult = ReturnSingleField(obj.ToString(), conn);
                            if (execResult != null && execResult.ToString() == "0")
                            {
                                P2kGeneralUtils.ShowErrorMessage(Environment.NewLine + obj.ToString(), eErrroLevel.Error);
                                Rollback();
                                return false;
                            }
                        }
                        else
                        {
                            // RunNonQuery reports its own errors and returns false without
                            // throwing, so a failed statement rolls back the batches before it.
                            if (!RunNonQuery(obj.ToString(), conn))
                            {
                                Rollback();
                                return false;
                            }
                        }
                        // Lets the window process its messages between batches so the UI keeps
                        // responding during a long script.
                        Application.DoEvents();
                    }
                    catch (Exception e)
                    {
                        // Reached from the rethrow in ReturnSingleField, which has already shown
                        // the error once, or from Substring.
                        P2kGeneralUtils.ShowErrorMessage(e.Message + Environment.NewLine + obj.ToString(), eErrroLevel.Error);
                        Rollback();
                        return false;
                    }
                }
                // Table creation is committed before UpdateDatabase starts, as that method puts
                // its own transaction in the shared field; if the update then fails, the created
                // tables stay.
                Commit();


                // Update for database
                if (!UpdateDatabase()) return false;

                // Convert data 
                sPathFile = sConvertDataPathFile;
                // An unset path falls back to PracnetSQLConvertData.sql in the Database Script
                // folder.
                if (sPathFile == null || sPathFile == "")
                    sPathFile = System.AppDomain.CurrentDomain.BaseDirectory + @"Database Script\PracnetSQLConvertData.sql";

                sr = File.OpenText(sPathFile);
                str = sr.ReadLine();
                strTemp = "";
                inComment = false;
                arrSqlStr = new ArrayList();

                while (str != null)
                {
                    if (str.ToUpper().Trim() == "GO")
                    {
                        strTemp = strTemp.Trim();
                        for (; ; )
                        {
                            if (strTemp.IndexOf("  ") <= -1)
                                break;
                            strTemp = strTemp.Replace("  ", " ");
                        }

                        strTemp = strTemp.Replace("\t", " ");
                        if (strTemp != "") arrSqlStr.Add(strTemp);
                        strTemp = "";
                    }
                    else if (inComment || str.Trim().StartsWith("--") || str.Trim().StartsWith("/*") || str.Trim() == "")
                    {
                        // Nothing; the lines of a block comment are skipped up to the one that ends it.
                        inComment = (inComment || str.Trim().StartsWith("/*")) && !str.Contains("*/");
                    }
                    else
                    {
                        strTemp = strTemp + Environment.NewLine + str;
                    }
                    str = sr.ReadLine();
                }
                sr.Close();
                if (strTemp != "") arrSqlStr.Add(strTemp);

                // The data batches run with no transaction, since the shared field is null after
                // Commit. Each batch opens its own connection and stands alone, so a failure stops
                // the run but keeps the batches already done.
                foreach (object obj in arrSqlStr)
                {
                    try
                    {
                        if (obj.ToString().Substring(0, 4).ToUpper() == "EXEC")
                        {
                            // The literal 0 selects the int overload: a fresh connection with no
                            // timeout limit.
                            object execResult = ReturnSingleField(obj.ToString(), 0);
                            // Nothing is rolled back here, as no transaction is open to undo.
                            if (execResult != null && execResult.ToString() == "0")
                            {
                                P2kGeneralUtils.ShowErrorMessage(Environment.NewLine + obj.ToString(), eErrroLevel.Error);
                                return false;
                            }
                        }
                        else if (!RunNonQuery(obj.ToString(), 0))
                            return false;
                        Application.DoEvents();
                    }
                    catch (Exception e)
                    {
                        P2kGeneralUtils.ShowErrorMessage(e.Message + Environment.NewLine + obj.ToString(), eErrroLevel.Error);
                        return false;
                    }
                }
                // The success message appears only after all three stages have finished.
                MessageBox.Show("Database has been converted successfully!", "Convert database ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception e)
            {
                // Catches a missing script file and any other failure outside the per-batch
                // handlers.
                P2kGeneralUtils.ShowErrorMessage(e.Message, eErrroLevel.Error);
                return false;
            }
        }

        /// <summary>
        /// Runs any script file by the same batch and single-transaction rules as the table stage
        /// of ConvertDatabase, with no default path. A missing file or a failed connection open
        /// throws to the caller, because nothing outside the batch loop is caught.
        /// </summary>
        public static bool RunFileSql(string fileName)
        {
            StreamReader sr = File.OpenText(fileName);
            String str = sr.ReadLine();
            String strTemp = "";
            bool inComment = false;
            ArrayList arrSqlStr = new ArrayList();
            while (str != null)
            {
                if (str.ToUpper().Trim() == "GO")
                {
                    strTemp = strTemp.Trim();
                    for (; ; )
                    {
                        if (strTemp.IndexOf("  ") <= -1)
                            break;
                        strTemp = strTemp.Replace("  ", " ");
                    }

                    strTemp = strTemp.Replace("\t", " ");
                    if (strTemp != "") arrSqlStr.Add(strTemp);
                    strTemp = "";
                }
                else if (inComment || str.Trim().StartsWith("--") || str.Trim().StartsWith("/*") || str.Trim() == "")
                {
                    // Nothing; the lines of a block comment are skipped up to the one that ends it.
                    inComment = (inComment || str.Trim().StartsWith("/*")) && !str.Contains("*/");
                }
                else
                {
                    strTemp = strTemp + Environment.NewLine + str;
                }
                str = sr.ReadLine();
            }
            sr.Close();
            if (strTemp != "") arrSqlStr.Add(strTemp);

            SqlConnection conn = OpenConection();
            StartNewTransaction(conn);
            foreach (object obj in arrSqlStr)
            {
                try
                {
                    if (obj.ToString().Substring(0, 4).ToUpper() == "EXEC")
                    {
                        object execResult = ReturnSingleField(obj.ToString(), conn);
                        if (execResult != null && execResult.ToString() == "0")
                        {
                            P2kGeneralUtils.ShowErrorMessage(Environment.NewLine + obj.ToString(), eErrroLevel.Error);
                            Rollback();
                            return false;
                        }
                    }
                    else
                    {
                        if (!RunNonQuery(obj.ToString(), conn))
                        {
                            Rollback();
                            return false;
                        }
                    }
                    Application.DoEvents();
                }
                catch (Exception e)
                {
                    P2kGeneralUtils.ShowErrorMessage(e.Message + Environment.NewLine + obj.ToString(), eErrroLevel.Error);
                    Rollback();
                    return false;
                }
            }
            // Reached only when every batch succeeded; a file with no batches also commits and
            // returns true.
            Commit();
            return true;
        }

        /// <summary>
        /// Runs the update script in one transaction. Unlike the other runners, its outer catch
        /// returns false without a message, so an unreadable script file fails silently.
        /// </summary>
        public static bool UpdateDatabase()
        {
            try
            {
                // Convert data 
                String sPathFile = sUpdateDataPathFile;
                // An unset path falls back to PracnetSQLUpdateDB.sql in the Database Script
                // folder.
                if (sPathFile == null || sPathFile == "")
                    sPathFile = System.AppDomain.CurrentDomain.BaseDirectory + @"Database Script\PracnetSQLUpdateDB.sql";

                StreamReader sr = File.OpenText(sPathFile);
                String str = sr.ReadLine();
                String strTemp = "";
                bool inComment = false;
                ArrayList arrSqlStr = new ArrayList();
                while (str != null)
                {
                    if (str.ToUpper().Trim() == "GO")
                    {
                        strTemp = strTemp.Trim();
                        for (; ; )
                        {
                            if (strTemp.IndexOf("  ") <= -1)
                                break;
                            strTemp = strTemp.Replace("  ", " ");
                        }

                        strTemp = strTemp.Replace("\t", " ");
                        if (strTemp != "") arrSqlStr.Add(strTemp);
                        strTemp = "";
                    }
                    else if (inComment || str.Trim().StartsWith("--") || str.Trim().StartsWith("/*") || str.Trim() == "")
                    {
                        // Nothing; the lines of a block comment are skipped up to the one that ends it.
                        inComment = (inComment || str.Trim().StartsWith("/*")) && !str.Contains("*/");
                    }
                    else
                    {
                        strTemp = strTemp + Environment.NewLine + str;
                    }
                    str = sr.ReadLine();
                }
                sr.Close();
                if (strTemp != "") arrSqlStr.Add(strTemp);


                SqlConnection conn = OpenConection();
                StartNewTransaction(conn);
                foreach (object obj in arrSqlStr)
                {
                    try
                    {
                        if (obj.ToString().Substring(0, 4).ToUpper() == "EXEC")
                        {
                            object execResult = ReturnSingleField(obj.ToString(), conn);
                            if (execResult != null && execResult.ToString() == "0")
                            {
                                P2kGeneralUtils.ShowErrorMessage(Environment.NewLine + obj.ToString(), eErrroLevel.Error);
                                Rollback();
                                return false;
                            }
                        }
                        else
                        {
                            if (!RunNonQuery(obj.ToString(), conn))
                            {
                                Rollback();
                                return false;
                            }
                        }
                        Application.DoEvents();
                    }
                    catch (Exception e)
                    {
                        P2kGeneralUtils.ShowErrorMessage(e.Message + Environment.NewLine + obj.ToString(), eErrroLevel.Error);
                        Rollback();
                        return false;
                    }
                }
                // Commits all update batches together once none has failed.
                Commit();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// In sysobjects, type 'U' marks a user table, so the count is 1 when a table named
        /// TContacts exists; the cast relies on count(*) coming back as int.
        /// </summary>
        private static bool CheckForInit()
        {
            try
            {
                if ((int)ReturnSingleField("select count(*) from sysobjects where type = 'U' and name = 'TContacts'") > 0) return true;
            }
            catch (Exception e)
            {
                // A failed query, such as an unreachable server, is shown and reported as not set
                // up.
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return false;
        }
    }

    public enum eHIAuthenticateMode
    {
        Manual,
        Trusted,
        Fixed
    }

    internal enum P2kType
    {
        Patient,
        Addressbook,
        Doctor
    }
}
