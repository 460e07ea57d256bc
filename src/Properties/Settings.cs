using System.Configuration;

namespace melvinix.Properties
{
    /// <summary>
    /// Application settings. The connection string is kept in App.config under its full setting
    /// name.
    /// </summary>
    internal sealed class Settings
    {
        private static Settings defaultInstance = new Settings();

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        public string NewDataSQLConnectionString
        {
            get
            {
                return ConfigurationManager.ConnectionStrings["melvinix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString;
            }
        }
    }
}
