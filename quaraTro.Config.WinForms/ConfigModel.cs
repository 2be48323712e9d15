/*
 * Holds database, web-service, repository and timing settings as plain string properties with no
 * validation or logic, so any parsing or checking happens in the code that reads them.
 */
using System;

namespace quaraTro.Config.WinForms
{
    public class ConfigModel
    {
        public String ID { get; set; }
        public String Dbhost { get; set; }

        /// <summary>
        /// Port is text here, so a non-numeric value is only caught where it is parsed.
        /// </summary>
        public String Dbport { get; set; }
        public String Dbdatabase { get; set; }

        public String Dbuser { get; set; }

        public String Dbpass { get; set; }
        public String Wsurl { get; set; }
        public String Wsuser { get; set; }

        public String Wspass { get; set; }
        public String Wsdatabase { get; set; }
        public String Wssetor { get; set; }
        public String Wsproc { get; set; }
        public String Repodir { get; set; }
        public String RepoKLP { get; set; }
        /// <summary>
        /// No unit or format is enforced for either time value.
        /// </summary>
        public String Timeget { get; set; }
        public String Timeset { get; set; }

    }
}
