using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Error and Fatal arrive as errors and Warning as a warning; Information, Debug and Verbose
        /// arrive as information.
        /// </summary>
        public void Emit(LogEvent logEvent)
        {
            // The message is rendered before dispatch, so property values appear in the text;
            // structured properties are otherwise dropped.
            var message = logEvent.RenderMessage(_formatProvider);

            // The exception is passed only for Error and Fatal events; exceptions on other levels are lost.
            if (logEvent.Level >= LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level >= LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Warning)
            {
                PluginContext.Log.Warn(message);
            }
            else
            {
                PluginContext.Log.Info(message);
            }
        }
    }
}
