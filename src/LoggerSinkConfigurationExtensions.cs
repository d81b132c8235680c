/*
 * Adds a Serilog sink extension that plugs IikoSink into a logger configuration, so rendered
 * events reach the plugin host log.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            // Returns the parent LoggerConfiguration so that further sinks or settings can be
            // chained.
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
