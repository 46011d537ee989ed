using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider? _formatProvider;

        public IikoSink(IFormatProvider? formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Maps Serilog levels onto the terminal log: Error and Fatal keep their exception,
        /// Information becomes Info, and every other level, including Debug and Verbose, becomes Warn.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // A null format provider renders with the current culture.
            var message = logEvent.RenderMessage(_formatProvider);

            // This check must come before the plain Error branch, otherwise the exception would be
            // dropped.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception is not null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
                return;
            }

            if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
                return;
            }

            PluginContext.Log.Warn(message);
        }
    }
}
