/*
 * Prints console lines: LogConsole stamps text with the time from UtilFuncs.DataTimeZone, prints
 * it in white after "> ", and also passes it, without that prefix, to DebugLog.GravaInfo.
 */
using System;

namespace quaraTro.Integrator.Batch.Utils
{
    public static class LogBatch
    {
        #region --[CONSOLE]

        public static void LogConsole(string texto)
        {
            DateTime dtProcess = UtilFuncs.DataTimeZone("E. South America Standard Time");
            var strLog = dtProcess.ToString(UtilFuncs.DATE_TIME_FORMAT) + " KLP1K " + texto;

            WriteLog("> " + strLog, "White");
            DebugLog.GravaInfo(strLog);
        }

        public static void WriteLog(string texto, string cor)
        {
            ConsoleColor corFonte;
            // Matching is exact and case-sensitive, and any other name gives white. The colour
            // stays set for later console output.
            if (cor == "Blue")
            {
                corFonte = ConsoleColor.Blue;
            }
            else if (cor == "Red")
            {
                corFonte = ConsoleColor.Red;
            }
            else
            {
                corFonte = ConsoleColor.White;
            }

            Console.ForegroundColor = corFonte;
            Console.WriteLine(texto);
        }

        #endregion
    }
}
