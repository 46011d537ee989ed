/*
 * Lets a Serilog setup call IikoSink() to register a sink that writes each rendered event to the
 * terminal log.
 */
using System;
using Serilog;
using Serilog.Configuration;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider? formatProvider = null)
        {
            // The format provider, null by default, goes unchanged to the sink, which uses it to
            // render every message.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
