/*
 * Keeps process-wide settings in static properties. Everything except the version, separator, path
 * and IDMonitor has a private setter, so only LoadConfig changes it. Values stay as strings:
 * Program parses Timeget and Timeset as seconds, and Conexao builds the database connection from
 * the Db fields.
 */
using quaraTro.Integrator.Batch.Model.KLP;

namespace quaraTro.Integrator.Batch.Utils
{
    public static class Variables
    {
        #region --[Var]
        /// <summary>
        /// The ID last shown by UtilFuncs.LoadConfig; null means the settings have not been shown
        /// yet.
        /// </summary>
        public static string? IDMonitor { get; set; }
        public static string Version = "1.0.15";
        public static string SeparadorLinha = "=====================================================================================================";
        public static string? PathApplication { get; set; }
        public static string? ID { get; private set; }
        public static string? Dbhost { get; private set; }
        public static string? Dbport { get; private set; }
        public static string? Dbdatabase { get; private set; }
        public static string? Dbuser { get; private set; }
        public static string? Dbpass { get; private set; }
        public static string? Wsurl { get; private set; }
        public static string? Wsuser { get; private set; }
        public static string? Wspass { get; private set; }
        public static string? Wsdatabase { get; private set; }
        public static string? Wssetor { get; private set; }
        public static string? Wsproc { get; private set; }
        public static string? Repodir { get; private set; }
        public static string? Timeget { get; private set; }
        public static string? Timeset { get; private set; }

        #endregion

        /// <summary>
        /// A null model keeps every current value. Otherwise each field is overwritten with what
        /// the model holds, null included, so a null in the model clears the previous value.
        /// </summary>
        public static void LoadConfig(ConfigModel _ConfigModel)
        {
            if (_ConfigModel != null)
            {
                ID = _ConfigModel.ID;
                Dbhost = _ConfigModel.Dbhost;
                Dbport = _ConfigModel.Dbport;
                Dbuser = _ConfigModel.Dbuser;
                Dbpass = _ConfigModel.Dbpass;
                Dbdatabase = _ConfigModel.Dbdatabase;
                Wsurl = _ConfigModel.Wsurl;
                Wsuser = _ConfigModel.Wsuser;
                Wspass = _ConfigModel.Wspass;
                Wsdatabase = _ConfigModel.Wsdatabase;
                Wssetor = _ConfigModel.Wssetor;
                Wsproc = _ConfigModel.Wsproc;
                Repodir = _ConfigModel.Repodir;
                Timeget = _ConfigModel.Timeget;
                Timeset = _ConfigModel.Timeset;
            }
        }
    }
}
