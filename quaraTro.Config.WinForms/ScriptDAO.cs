using Dapper;
using MySql.Data.MySqlClient;
using System;
using System.Linq;

namespace quaraTro.Config.WinForms
{
    public class ScriptDAO
    {
        public static bool ValidateExists(string tablename, MySqlConnection conexaoBD)
        {
            try
            {
                string script;
                // This looks in the connection's own database only, so a table with the same name
                // in another schema does not count.
                script = "SELECT COUNT(*) > 0 FROM information_schema.tables WHERE table_schema = DATABASE() AND table_name = @tablename";
                return conexaoBD.Query<bool>(script, new { tablename }).FirstOrDefault();
            }
            catch (Exception)
            {
                // Any error also returns false, so false cannot be told apart from a missing
                // table.
                return false;
            }
        }

        public static bool Execute(string Script, MySqlConnection conexaoBD)
        {
            try
            {
                conexaoBD.Execute(Script);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
