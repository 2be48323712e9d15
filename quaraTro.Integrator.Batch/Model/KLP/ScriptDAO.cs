/*
 * Provides two static helpers, one that checks whether a table exists and one that runs raw SQL
 * against the MySQL database, each on its own short-lived connection.
 */
using Dapper;
using quaraTro.Integrator.Batch.Utils;
using MySqlConnector;
using System.Linq;

namespace quaraTro.Integrator.Batch.Model.KLP
{
    public class ScriptDAO
    {
        /// <summary>
        /// Returns true only when the query finds a row. Every exception, not just MySqlException,
        /// is swallowed and also yields false, so a failed check looks the same as a missing table.
        /// </summary>
        public static bool ValidateExists(string tablename)
        {
            try
            {
                using (var conexao = Conexao.MySqlConnection())
                {
                    // information_schema.tables is searched in the connection's own database
                    // only, so a table with this name in another schema does not count.
                    string Query = "SELECT 1 FROM information_schema.tables WHERE table_schema = DATABASE() AND table_name = @tablename";
                    return conexao.Query<bool>(Query, new { tablename }).FirstOrDefault();
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Runs Script exactly as given, with no parameters. True means it ran without throwing;
        /// every failure returns false and nothing is logged.
        /// </summary>
        public static bool Execute(string Script)
        {
            try
            {
                using (var conexao = Conexao.MySqlConnection())
                {
                    conexao.Execute(Script);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
