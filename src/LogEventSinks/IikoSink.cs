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
        
        
        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            // Errors and fatal events that carry an exception are passed to the host log with it
            // attached; those without one use the message-only overload.
            var isErrorWithException = logEvent.Level >= LogEventLevel.Error
                         && logEvent.Exception != null;

            if (isErrorWithException)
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
            
            // Verbose, Debug and Warning reach the host log as a warning.
            PluginContext.Log.Warn(message);
        }
    }
}
