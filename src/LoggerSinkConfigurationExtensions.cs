/*
 * Lets Serilog setup write events to the host plugin log through IikoSink.
 */
using System;
using Serilog;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        {
            // Verbose adds no sink-level filtering, so only the logger's own minimum level limits
            // what arrives.
            return loggerConfiguration.Sink(new LogEventSinks.IikoSink(formatProvider), LogEventLevel.Verbose);
        }
    }
}
