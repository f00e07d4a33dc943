/*
 * Lets Serilog setup call WriteTo.IikoSink(). Each call registers one new IikoSink with the given
 * format provider and returns the configuration for chaining.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
