/*
 * Checks how IikoSink maps Serilog events to terminal log lines: Information to INFO, Error and
 * Fatal to ERROR with any exception on following lines, Debug to WARN. Every test compares exact
 * captured console text.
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
        private static string Capture(Action<ILogger> log, IFormatProvider? formatProvider = null)
        {
            var output = new StringWriter();
            // PluginLog writes through Console, so redirecting it here captures the sink's lines.
            Console.SetOut(output);
            // Disposing the logger before reading ensures every event has been emitted.
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
            {
                log(logger);
            }
            // Normalising line endings lets expectations use \n on any platform.
            return output.ToString().Replace(Environment.NewLine, "\n");
        }

        [Fact]
        public void InformationBecomesInfo()
        {
            // Serilog renders string property values in double quotes.
            Assert.Equal("INFO Hello \"Ann\"\n", Capture(l => l.Information("Hello {Name}", "Ann")));
        }

        [Fact]
        public void ErrorKeepsItsException()
        {
            var output = Capture(l => l.Error(new InvalidOperationException("boom"), "Failed"));
            Assert.Equal("ERROR Failed\nSystem.InvalidOperationException: boom\n", output);
            output = Capture(l => l.Fatal(new InvalidOperationException("boom"), "Stopped"));
            Assert.Equal("ERROR Stopped\nSystem.InvalidOperationException: boom\n", output);
        }

        [Fact]
        public void ErrorWithoutExceptionIsOneLine()
        {
            Assert.Equal("ERROR Failed\n", Capture(l => l.Error("Failed")));
            Assert.Equal("ERROR Stopped\n", Capture(l => l.Fatal("Stopped")));
        }

        [Fact]
        public void OtherLevelsBecomeWarn()
        {
            Assert.Equal("WARN Checked\n", Capture(l => l.Debug("Checked")));
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            // ru-RU uses a comma decimal separator, so 1.5m renders as 1,5.
            Assert.Equal("INFO 1,5\n", Capture(l => l.Information("{Value}", 1.5m), new CultureInfo("ru-RU")));
        }
    }
}
