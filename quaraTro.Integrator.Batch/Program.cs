/*
 * Runs as an endless console loop that prints a banner, then every 30 seconds reloads the settings
 * and checks two independent schedules. The query schedule calls ConsultaExamesBLL.ExecutaConsulta
 * and then AddExameRegistrado, and is pushed forward by Timeget seconds. The send schedule calls
 * EnviaExameBLL.EnviaExame and is pushed forward by Timeset seconds. Each call reports failure
 * through an Erro; a nonzero ErrorCode gets its message logged and the loop carries on. All times
 * come from UtilFuncs.DataTimeZone in the same zone, so due times and the clock compare in one
 * frame.
 */
#region --[BIBLIOTECAS]
using System;
using System.Diagnostics;
using System.Threading;
using quaraTro.Integrator.Batch.Model.KLP;
using quaraTro.Integrator.Batch.Model.Tasy;
using quaraTro.Integrator.Batch.Utils;
using Newtonsoft.Json;

#endregion

class Program
{
    #region --METODOS--
    static void Main(string[] args)
    {
        LogBatch.WriteLog("    __ __ __    ____     _______  ____  ____     __  ___            _ __            ", "Blue");
        LogBatch.WriteLog("   / //_// /   / __ \\   <  / __ \\/ __ \\/ __ \\   /  |/  /___  ____  (_) /_____  _____", "Blue");
        LogBatch.WriteLog("  / ,<  / /   / /_/ /   / / / / / / / / / / /  / /|_/ / __ \\/ __ \\/ / __/ __ \\/ ___/", "Blue");
        LogBatch.WriteLog(" / /| |/ /___/ ____/   / / /_/ / /_/ / /_/ /  / /  / / /_/ / / / / / /_/ /_/ / /    ", "Blue");
        LogBatch.WriteLog("/_/ |_/_____/_/       /_/\\____/\\____/\\____/  /_/  /_/\\____/_/ /_/_/\\__/\\____/_/ ", "Blue");
        LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
        // The dotted title is cut to its first 60 characters so the build part always starts at
        // the same column.
        LogBatch.WriteLog(("> Integração Central de Monitoramento: Tasy NORDELOR.............................".Substring(0, 60) + " | Build: " + Variables.Version + " | Auto"), "Blue");
        LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
        LogBatch.WriteLog("", "White");

        // Must be set before the loop, because LoadConfig looks for data/monitor_config.json under
        // this directory; it is the working directory, which need not be where the executable
        // lives.
        Variables.PathApplication = Environment.CurrentDirectory;

        LogBatch.LogConsole("- Inicializando");

        // Both due times start at the current time, so both tasks run on the first pass.
        DateTime dtGetTime = UtilFuncs.DataTimeZone("E. South America Standard Time");
        DateTime dtSetTime = UtilFuncs.DataTimeZone("E. South America Standard Time");
        // Set by either task so the waiting message is printed once after a pass that did work,
        // not on every idle wake.
        Boolean blnExecutou = false;

        while (true)
        {


            // Reloaded on every pass, so changes to the file take effect without a restart. A file
            // that has gone missing since keeps the values already loaded.
            UtilFuncs.LoadConfig();

            if (UtilFuncs.DataTimeZone("E. South America Standard Time") >= dtGetTime)
            {
                blnExecutou = true;
                Stopwatch stopWatch = new();
                stopWatch.Start();

                LogBatch.WriteLog("", "Blue");
                LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
                LogBatch.LogConsole("> CONSULTA EXAMES PENDENTES");
                LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
                LogBatch.LogConsole("> INICIADO");

                // A fresh Erro per call keeps one call's error code from being reported again
                // after the next call.
                Erro oErr = new();
                ConsultaExamesBLL.ExecutaConsulta(oErr);
                if (oErr.ErrorCode != 0)
                {
                    LogBatch.LogConsole("- " + oErr.ErrorMessage);
                }

                oErr = new();
                ConsultaExamesBLL.AddExameRegistrado(oErr);
                if (oErr.ErrorCode != 0)
                {
                    LogBatch.LogConsole("- " + oErr.ErrorMessage);
                }

                // A value that does not parse leaves delay at 0, making the query due again on the
                // next wake. The next time is counted from when the work ends, so with Timeget
                // "300" and a 20-second run, the gap between starts is about 320 seconds.
                Double.TryParse(Variables.Timeget, out double delay);
                dtGetTime = UtilFuncs.DataTimeZone("E. South America Standard Time").AddSeconds(delay);

                LogBatch.LogConsole("- PRÓXIMO AGENDAMENTO: ( " + dtGetTime.ToString(UtilFuncs.DATE_TIME_FORMAT) + " )");

                stopWatch.Stop();

                LogBatch.LogConsole("> FINALIZADO: ( " + UtilFuncs.TempoDuracao(stopWatch) + " )");

                LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
            }

            if (UtilFuncs.DataTimeZone("E. South America Standard Time") >= dtSetTime)
            {
                blnExecutou = true;
                Stopwatch stopWatch = new();
                stopWatch.Start();

                LogBatch.WriteLog("", "Blue");
                LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
                LogBatch.LogConsole("> CONSULTA EXAMES FINALIZADOS");
                LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");

                LogBatch.LogConsole("> INICIADO");

                Erro oErr = new();
                EnviaExameBLL.EnviaExame(oErr);
                if (oErr.ErrorCode != 0)
                {
                    LogBatch.LogConsole("- " + oErr.ErrorMessage);
                }

                Double.TryParse(Variables.Timeset, out double delay);
                dtSetTime = UtilFuncs.DataTimeZone("E. South America Standard Time").AddSeconds(delay);

                LogBatch.LogConsole("- PRÓXIMO AGENDAMENTO: ( " + dtSetTime.ToString(UtilFuncs.DATE_TIME_FORMAT) + " )");

                stopWatch.Stop();

                LogBatch.LogConsole("> FINALIZADO: ( " + UtilFuncs.TempoDuracao(stopWatch) + " )");

                LogBatch.WriteLog(Variables.SeparadorLinha, "Blue");
            }

            if (blnExecutou == true)
            {
                LogBatch.WriteLog("", "White");
                LogBatch.LogConsole("- Aguardando");

                blnExecutou = false;
            }
            // Due times are only checked on each wake, so a task falling due just after one waits
            // up to 30 seconds more.
            Thread.Sleep(30000);
        }
    }
    #endregion
}
