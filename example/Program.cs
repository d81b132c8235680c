/*
 * Writes one event at each of Serilog's six levels through a logger built with IikoSink. The Error
 * and Fatal events carry exceptions.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            // Serilog's default minimum level is Information, so without MinimumLevel.Verbose the
            // Verbose and Debug calls would be dropped.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger())
            {
                logger.Verbose("Checking the terminal");
                logger.Debug("Terminal found");
                logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Warning("Order sync is slow");
                logger.Error(new InvalidOperationException("Order not found"), "Order sync failed");
                logger.Fatal(new InvalidOperationException("Host stopped"), "Plugin stopped");
            }
        }
    }
}
