/*
 * Checks what IikoSink forwards to the host log by capturing standard output, where each PluginLog
 * call writes one line. Forwarded redirects Console.Out, runs the given writes on a fresh logger
 * and restores the console. It then returns the captured lines, which each test compares with the
 * expected level mapping or number rendering.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        /// <summary>
        /// Console.Out is process-wide, so it is restored in finally; otherwise a failing write
        /// would leave later output going into this StringWriter.
        /// </summary>
        private static string[] Forwarded(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var standardOutput = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    write(logger);
                }
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            // RemoveEmptyEntries drops the empty entry after the last newline, so eight host calls
            // give exactly eight strings.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLevelReachesItsHostLevel()
        {
            var exception = new InvalidOperationException("broken");
            // No format provider is passed, since these messages have no properties to format.
            var lines = Forwarded(null, logger =>
            {
                logger.Verbose("verbose");
                logger.Debug("debug");
                logger.Information("information");
                logger.Warning("warning");
                logger.Error("error");
                logger.Error(exception, "error");
                logger.Fatal("fatal");
                logger.Fatal(exception, "fatal");
            });

            // Verbose, Debug and Information are all expected as INFO, and Fatal as ERROR. An
            // exception adds its type name and message after a bar.
            Assert.Equal(new[]
            {
                "INFO verbose", "INFO debug", "INFO information", "WARN warning",
                "ERROR error", "ERROR error | InvalidOperationException: broken",
                "ERROR fatal", "ERROR fatal | InvalidOperationException: broken",
            }, lines);
        }

        [Fact]
        public void RendersWithTheGivenFormatProvider()
        {
            // With a comma separator, 1.5m is expected to render as "1,5" rather than "1.5", which
            // shows the given provider reached the rendering.
            var formatProvider = new NumberFormatInfo { NumberDecimalSeparator = "," };

            var lines = Forwarded(formatProvider, logger => logger.Information("Total {Amount}", 1.5m));

            Assert.Equal(new[] { "INFO Total 1,5" }, lines);
        }
    }
}
