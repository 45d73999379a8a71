// Stand-in for the Calvotor host's HealthConnex.Interoperability.LocalDatabaseSetting: the database
// values of Calvotor's CustomSetting.xml and the connection string built from them.
using System.Data.SqlClient;

namespace HealthConnex.Interoperability
{
    public class LocalDatabaseSetting
    {
        public string MNDataSource { get; set; }
        public string MNMedicalCatalog { get; set; }
        public string MNSqlUsername { get; set; }
        public string MNSqlPassword { get; set; }

        public string ConnectionString()
        {
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder();
            sqlBuilder.DataSource = MNDataSource;
            sqlBuilder.InitialCatalog = MNMedicalCatalog;
            sqlBuilder.UserID = MNSqlUsername;
            sqlBuilder.Password = MNSqlPassword;
            sqlBuilder.ConnectTimeout = 0;
            return sqlBuilder.ToString();
        }
    }
}
