using System;
using MySqlConnector;

namespace quaraTro.Integrator.Batch.Utils
{
    public class Conexao
    {
        /// <summary>
        /// Every call returns a new, unopened connection. The caller opens and disposes it.
        /// </summary>
        public static MySqlConnection MySqlConnection()
        {
            String Dbhost = "localhost";
            String Dbport = "36189";
            String Dbuser = "root";
            String Dbpass = "YOUR_DB_PASSWORD";
            String Dbdatabase = "srdb";

            // The values are joined as they are, so a ';' in any of them would split the
            // connection string.
            String strConnection = "Server=" + Dbhost + ";Port=" + Dbport + ";User Id=" + Dbuser + ";Password=" + Dbpass + ";Database=" + Dbdatabase;
            return new MySqlConnection(strConnection);
        }
    }
}
