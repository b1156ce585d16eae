using Microsoft.Data.SqlClient;

namespace ElneLio.UIClasses
{
    /// <summary>
    /// The SQL Server the program works on. Kept as JSON in the registry value "DatabaseSetting".
    /// </summary>
    public class DatabaseSetting
    {
        public string ServerName { get; set; }

        public string DatabaseName { get; set; }

        /// <summary>
        /// True logs in with the Windows account; false with UserName and Password.
        /// </summary>
        public bool IsIntegratedSecurity { get; set; } = true;

        public string UserName { get; set; }

        public string Password { get; set; }

        public string ToConnectionString()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                DataSource = ServerName ?? "",
                InitialCatalog = DatabaseName ?? "",
                IntegratedSecurity = IsIntegratedSecurity,
                TrustServerCertificate = true
            };
            if (!IsIntegratedSecurity)
            {
                builder.UserID = UserName ?? "";
                builder.Password = Password ?? "";
            }
            return builder.ConnectionString;
        }
    }
}
