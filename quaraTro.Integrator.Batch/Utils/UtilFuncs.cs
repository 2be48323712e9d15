/*
 * Holds shared helpers: display formats, the current time in a named zone, first-page PDF text and
 * a marker-based number read from it, duration formatting, and the settings loader. LoadConfig
 * reads the Base64-wrapped JSON config into Variables and uses Variables.IDMonitor to decide
 * whether to print the settings, so ID acts as the marker that a changed config was loaded.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas.Parser;
using iText.Kernel.Pdf.Canvas.Parser.Listener;
using quaraTro.Integrator.Batch.Model.KLP;
using Newtonsoft.Json;
using TimeZoneConverter;

namespace quaraTro.Integrator.Batch.Utils
{
    public static class UtilFuncs
    {
        #region --Constants
        public static string DATE_FORMAT = "dd/MM/yyyy";
        public static string DATE_TIME_FORMAT = "dd/MM/yyyy HH:mm:ss";
        /// <summary>
        /// Month-first, unlike DATE_TIME_FORMAT, which puts the day first.
        /// </summary>
        public static string DATE_TIME_FORMATSQL = "MM/dd/yyyy HH:mm:ss";
        public static string NUMBER_FORMAT = "#,###,###,##0.00";
        public static char DECIMAL_SEPARATOR = ',';
        #endregion

        #region --Métodos Gerais--
        public static bool pathExists(String path)
        {
            return System.IO.Directory.Exists(path);
        }

        /// <summary>
        /// Names match exactly and case-sensitively; an unknown name returns null and a null name
        /// throws NullReferenceException.
        /// </summary>
        public static String pathDatabaseType(String _databasetype)
        {
            String result = null;
            if (_databasetype.Equals("SQL_Server")) result = "script_sql_server";
            else if (_databasetype.Equals("MariaDB")) result = "script_mariadb";
            else if (_databasetype.Equals("Progress_OpenEdge")) result = "script_openedge";
            return result;
        }

        /// <summary>
        /// False when either side is null, so two nulls do not count as equal; otherwise an ordinal
        /// comparison.
        /// </summary>
        public static Boolean equalsAndNotNull(String arg_1, String arg_2)
        {
            if (arg_1 == null)
            {
                return false;
            }
            if (arg_2 == null)
            {
                return false;
            }

            return (arg_1.Equals(arg_2));
        }

        public static String TempoDuracao(System.Diagnostics.Stopwatch stopWatch)
        {
            TimeSpan ts = stopWatch.Elapsed;
            // Milliseconds are shown in hundredths and whole days are dropped: 1.234 s gives
            // "00:00:01.23", and 25 hours shows as 01.
            string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}", ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds / 10);

            return "Tempo total: " + elapsedTime;
        }

        /// <summary>
        /// Takes a Windows zone id; off Windows it is converted to its IANA id first so the lookup
        /// still works. An unknown id throws TimeZoneNotFoundException.
        /// </summary>
        public static DateTime DataTimeZone(String TimeZoneById)
        {
            DateTime dtProcess;
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                TimeZoneInfo TimeZoneInfoId = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneById);
                dtProcess = TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfoId);
            }
            else
            {
                string IanaZoneId = TZConvert.WindowsToIana(TimeZoneById);
                TimeZoneInfo TimeZoneInfoId = TimeZoneInfo.FindSystemTimeZoneById(IanaZoneId);
                dtProcess = TimeZoneInfo.ConvertTime(DateTime.Now, TimeZoneInfoId);
            }

            return dtProcess;
        }

        /// <summary>
        /// Looks only at the first line. With the marker present it returns the third '#'-separated
        /// piece, trimmed: "#REXCARDID# 4711 " splits into "", "REXCARDID", " 4711 " and gives
        /// "4711". Without the marker, or for empty text, it returns null.
        /// </summary>
        public static String getNumberPDF(String texto)
        {
            String[] _texto = texto.Split(new[] { '\r', '\n' });
            String str = _texto.FirstOrDefault();
            if (str.Contains("#REXCARDID#"))
            {
                return (str.Split('#')[2]).Trim();
            }
            return null;
        }

        /// <summary>
        /// Returns the text of page 1 only, in layout order from the location strategy, or an empty
        /// string for a document with no pages.
        /// </summary>
        public static String pdfText(String path)
        {
            using PdfDocument pdfDoc = new PdfDocument(new PdfReader(path));
            String text = String.Empty;

            LocationTextExtractionStrategy strategy = new LocationTextExtractionStrategy();

            if (pdfDoc.GetNumberOfPages() > 0)
            {
                var page = pdfDoc.GetPage(1);
                text += PdfTextExtractor.GetTextFromPage(page, strategy);
            }

            pdfDoc.Close();

            return text;
        }
        #endregion


        /// <summary>
        /// Called on every pass of the main loop. While IDMonitor is null, it prints a header, then
        /// either loads the file and prints the service URL and intervals, or reports the file
        /// missing. When the file is missing, ID stays null, so IDMonitor stays null and the next
        /// call repeats the header and error. Later calls reload silently and print the settings
        /// again only when the loaded ID differs from the last one shown.
        /// </summary>
        public static void LoadConfig()
        {
            if (Variables.IDMonitor == null)
            {
                LogBatch.WriteLog("", "Blue");
                LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
                LogBatch.LogConsole("> LENDO CONFIGURAÇÔES");
                LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
                LogBatch.LogConsole("> INICIADO");

                if (System.IO.File.Exists(Path.Combine(Variables.PathApplication, "data", "monitor_config.json")))
                {
                    // The file holds Base64 text of JSON; a decode or parse failure throws from
                    // here, since nothing in this method catches it.
                    Variables.LoadConfig(JsonConvert.DeserializeObject<ConfigModel>(Cript_Base64.Base64Decode(File.ReadAllText(Path.Combine(Variables.PathApplication, "data", "monitor_config.json")))));

                    LogBatch.LogConsole("- URL WS TASY: " + Variables.Wsurl);
                    LogBatch.LogConsole("- INTERVALO DE CONSULTA: " + Variables.Timeget + " segundo(s)");
                    LogBatch.LogConsole("- INTERVALO DE ENVIO: " + Variables.Timeset + " segundo(s)");
                }
                else
                {
                    LogBatch.LogConsole("- ERRO NA CARGA DAS CONFIGURAÇÕES : ( Validar se as configurações foram feitas corretamente! )");
                }
                LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");

                Variables.IDMonitor = Variables.ID;
            }
            else if (System.IO.File.Exists(Path.Combine(Variables.PathApplication, "data", "monitor_config.json")))
            {
                Variables.LoadConfig(JsonConvert.DeserializeObject<ConfigModel>(Cript_Base64.Base64Decode(File.ReadAllText(Path.Combine(Variables.PathApplication, "data", "monitor_config.json")))));
                if (Variables.IDMonitor != Variables.ID)
                {
                    LogBatch.WriteLog("", "Blue");
                    LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
                    LogBatch.LogConsole("> ATUALIZANDO CONFIGURAÇÔES");
                    LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
                    LogBatch.LogConsole("> INICIADO");
                    LogBatch.LogConsole("- URL WS TASY: " + Variables.Wsurl);
                    LogBatch.LogConsole("- INTERVALO DE CONSULTA: " + Variables.Timeget + " segundo(s)");
                    LogBatch.LogConsole("- INTERVALO DE ENVIO: " + Variables.Timeset + " segundo(s)");
                    LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");

                    Variables.IDMonitor = Variables.ID;
                }
            }
        }
    }
}
