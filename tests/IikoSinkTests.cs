/*
 * Checks the host sink's level mapping and message formatting by capturing the console lines the
 * host log writes.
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
        private static string[] HostLines(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // Redirecting the console captures the host log lines, and the finally block restores
            // it even when writing throws.
            Console.SetOut(output);
            try
            {
                write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                Console.SetOut(console);
            }
            // Dropping empty entries keeps the trailing newline from adding an extra element.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void EachLevelReachesTheHostLogItMapsTo()
        {
            var lines = HostLines(null, log =>
            {
                log.Error(new Exception("boom"), "with");
                log.Error("without");
                log.Information("info");
                log.Verbose("verbose");
                log.Debug("debug");
                log.Warning("warning");
                log.Fatal(new Exception("halt"), "fatal");
            });

            // Verbose and Debug land in WARN, Fatal in ERROR, and an exception's message follows
            // the text after a space.
            Assert.Equal(new[] { "ERROR with boom", "ERROR without", "INFO info", "WARN verbose", "WARN debug", "WARN warning", "ERROR fatal halt" }, lines);
        }

        [Fact]
        public void MessageIsRenderedWithTheFormatProvider()
        {
            var decimalComma = new NumberFormatInfo { NumberDecimalSeparator = "," };

            // The comma separator turns 1.5 into 1,5, which shows that the provider reaches
            // message rendering.
            Assert.Equal(new[] { "INFO 1,5" }, HostLines(decimalComma, log => log.Information("{Value}", 1.5)));
        }
    }
}
