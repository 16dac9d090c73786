/*
 * Forwards Serilog events to the iiko Front API plugin log. The IikoSink extension method lets a
 * logger configuration add the sink through WriteTo. Emit renders each message with the optional
 * format provider and maps its level to a PluginContext.Log call.
 */
using System;
using Resto.Front.Api;
using Serilog;

namespace Plugin.Extension {
    public static class LoggerSinkConfigurationExtensions {
        public static Serilog.LoggerConfiguration IikoSink(this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null) {
            return loggerConfiguration.Sink(new Plugin.Extension.LogEventSinks.IikoSink(formatProvider));
        }
    }
}

namespace Plugin.Extension.LogEventSinks {
    public class IikoSink : Serilog.Core.ILogEventSink {
        private readonly IFormatProvider _formatProvider;
        public IikoSink(IFormatProvider formatProvider) {
            _formatProvider = formatProvider;
        }
        public void Emit(Serilog.Events.LogEvent logEvent) {
            var message = logEvent.RenderMessage(_formatProvider);
            // Only Error events carry their exception along, and Information goes to Info. Every
            // other level, including Fatal, Debug and Verbose, is logged as Warn.
            if (logEvent.Level == Serilog.Events.LogEventLevel.Error && logEvent.Exception != null)
                PluginContext.Log.Error(message, logEvent.Exception);
            else if (logEvent.Level == Serilog.Events.LogEventLevel.Error)
                PluginContext.Log.Error(message);
            else if (logEvent.Level == Serilog.Events.LogEventLevel.Information)
                PluginContext.Log.Info(message);
            else
                PluginContext.Log.Warn(message);
        }
    }
}
