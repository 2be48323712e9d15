/*
 * Holds Dbhost, Dbport, Dbdatabase, Dbuser, Dbpass, the Ws settings, Repodir, Timeget and Timeset
 * as plain strings, with no parsing or validation here.
 */
using System.Collections.Concurrent;

namespace quaraTro.Integrator.Batch.Model.KLP
{
    public class ConfigModel
    {
        public string ID { get; set; }
        public string Dbhost { get; set; }
        /// <summary>
        /// The port is text like every other setting, so any numeric use needs a conversion first.
        /// </summary>
        public string Dbport { get; set; }
        public string Dbdatabase { get; set; }
        public string Dbuser { get; set; }
        public string Dbpass { get; set; }
        public string Wsurl { get; set; }
        public string Wsuser { get; set; }
        public string Wspass { get; set; }
        public string Wsdatabase { get; set; }
        public string Wssetor { get; set; }
        public string Wsproc { get; set; }
        public string Repodir { get; set; }
        public string Timeget { get; set; }
        public string Timeset { get; set; }
    }
}
