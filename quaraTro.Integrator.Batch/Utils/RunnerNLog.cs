/*
 * Resolved by DebugLog's service provider, which injects an NLog-backed ILogger; DoAction writes a
 * Debug entry with event id 20 and the action name.
 */
using System;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;



namespace quaraTro.Integrator.Batch.Utils
{
    public class RunnerNLog
    {
        private readonly ILogger<RunnerNLog> _logger;

        public RunnerNLog(ILogger<RunnerNLog> logger)
        {
            _logger = logger;
        }

        public void DoAction(string name)
        {
            _logger.LogDebug(20, "Doing hard work! {Action}", name);
        }

    }
}
