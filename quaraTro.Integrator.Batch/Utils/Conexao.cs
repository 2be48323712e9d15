/*
 * Builds a MySqlConnector connection from the database settings held in Variables; it comes back
 * unopened, so the caller opens and disposes it. A null setting leaves its key empty.
 */
using System;
using MySqlConnector;

namespace quaraTro.Integrator.Batch.Utils
{
    public class Conexao
    {
        public static MySqlConnection MySqlConnection()
        {
            String Dbhost = Variables.Dbhost;
            String Dbport = Variables.Dbport;
            String Dbuser = Variables.Dbuser;
            String Dbpass = Variables.Dbpass;
            String Dbdatabase = Variables.Dbdatabase;

            String strConnection = "Server=" + Dbhost + ";Port=" + Dbport + ";User Id=" + Dbuser + ";Password=" + Dbpass + ";Database=" + Dbdatabase;
            return new MySqlConnection(strConnection);
        }
    }
}
