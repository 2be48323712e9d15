/*
 * Writes info and error entries through NLog. Each call rebuilds the setup from scratch: it reads
 * the optional appsettings.json in the current directory, builds a service provider whose only
 * logging provider is NLog, resolves a RunnerNLog from it and disposes the provider when done. The
 * entry itself is written by the NLog class logger obtained from LogManager. Since
 * LogBatch.LogConsole calls GravaInfo for every console line, this setup cost is paid per line.
 */
using System;
using System.IO;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using NLog;
using NLog.Extensions.Logging;


namespace quaraTro.Integrator.Batch.Utils
{
    public class DebugLog
    {
        #region --[DEBUGLOG]

        public static void GravaErro(Exception ex)
        {
            Logger logger = LogManager.GetCurrentClassLogger();


            var config = new ConfigurationBuilder()
            .SetBasePath(Directory.GetCurrentDirectory())
            .AddJsonFile("appsettings.json", optional: true, reloadOnChange: false)
            .Build();

            var servicesProvider = new ServiceCollection()
            .AddTransient<RunnerNLog>()
            .AddLogging(loggingBuilder =>
            {

                // Clearing the default providers leaves NLog as the only sink, and the Trace
                // minimum passes every level on, so filtering is left to NLog's rules.
                loggingBuilder.ClearProviders();
                loggingBuilder.SetMinimumLevel(Microsoft.Extensions.Logging.LogLevel.Trace);
                loggingBuilder.AddNLog(config);
            }).BuildServiceProvider();

            using (servicesProvider)
            {
                var runner = servicesProvider.GetRequiredService<RunnerNLog>();

                // An exception that was never thrown has a null StackTrace, which string.Format
                // writes as empty after the label.
                logger.Error(string.Format("ERRO: {0}", ex.Message));
                logger.Error(string.Format("StackTrace: {0}", ex.StackTrace));
            }
        }


        public static void GravaInfo(string mensagem)
        {
            Logger logger = LogManager.GetCurrentClassLogger();

            var config = new ConfigurationBuilder()
            .SetBasePath(Directory.GetCurrentDirectory())
            .AddJsonFile("appsettings.json", optional: true, reloadOnChange: false)
            .Build();

            var servicesProvider = new ServiceCollection()
            .AddTransient<RunnerNLog>()
            .AddLogging(loggingBuilder =>
            {

                loggingBuilder.ClearProviders();
                loggingBuilder.SetMinimumLevel(Microsoft.Extensions.Logging.LogLevel.Trace);
                loggingBuilder.AddNLog(config);
            }).BuildServiceProvider();

            using (servicesProvider)
            {
                var runner = servicesProvider.GetRequiredService<RunnerNLog>();

                logger.Info(string.Format("INFO: {0}", mensagem));
            }
        }
        #endregion


    }
}
