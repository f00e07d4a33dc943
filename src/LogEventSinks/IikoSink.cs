/*
 * Forwards Serilog events to the iiko Front plugin log. Each message is rendered with the format
 * provider given at construction, and the Serilog level is mapped onto the host log's Error, Info
 * or Warn method.
 */
using Resto.Front.Api;
using System;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var logMessage = logEvent.RenderMessage(_formatProvider);
            // Only Error events pass their exception on. Information goes to Info, and every other
            // level (Verbose, Debug, Warning, Fatal) is written as Warn, with no exception.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(logMessage, logEvent.Exception);

            else if (logEvent.Level == LogEventLevel.Error)
                PluginContext.Log.Error(logMessage);

            else if (logEvent.Level == LogEventLevel.Information)
                PluginContext.Log.Info(logMessage);
            
            else
                PluginContext.Log.Warn(logMessage);
        }
    }
}
