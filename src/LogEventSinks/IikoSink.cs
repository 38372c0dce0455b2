/*
 * Forwards Serilog events to the host's PluginContext.Log, rendering each message with the stored
 * format provider. Error maps to Error, Information to Info, and every other level, including
 * Debug and Fatal, falls through to Warn.
 */
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;
using System;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var renderedLog = logEvent.RenderMessage(_formatProvider);

            // The exception object is forwarded only here; for any other level it is dropped and
            // only the rendered text reaches the host log.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(renderedLog, logEvent.Exception);

                return;
            }

            if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(renderedLog);

                return;
            }

            if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(renderedLog);

                return;
            }

            PluginContext.Log.Warn(renderedLog);
        }
    }
}
