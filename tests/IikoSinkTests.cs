/*
 * Checks IikoSink through console text: each test logs through a fresh Verbose-level logger, and
 * the captured lines are compared with newlines turned into pipes.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        static string Write(Action<ILogger> write, IFormatProvider formatProvider = null)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // An invariant current culture keeps the rendered text the same on every machine
            // unless a test passes its own provider.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger())
                write(logger);
            return output.ToString().Replace(Environment.NewLine, "|");
        }

        [Fact]
        public void FormatProviderRendersTheMessage()
        {
            // Under de-DE, 1.5 renders as "1,5", so this shows that the given provider formats the
            // value instead of the current culture.
            Assert.Equal("INFO 1,5|", Write(log => log.Information("{Value}", 1.5), new CultureInfo("de-DE")));
        }

        /// <summary>
        /// Every level except Information and Error is expected on the warning line, including
        /// Fatal and Debug.
        /// </summary>
        [Theory]
        [InlineData(LogEventLevel.Information, "INFO")]
        [InlineData(LogEventLevel.Error, "ERROR")]
        [InlineData(LogEventLevel.Warning, "WARN")]
        [InlineData(LogEventLevel.Fatal, "WARN")]
        [InlineData(LogEventLevel.Debug, "WARN")]
        public void RoutesEachLevel(LogEventLevel level, string expected)
        {
            Assert.Equal(expected + " x|", Write(log => log.Write(level, "x")));
        }

        [Fact]
        public void OnlyErrorCarriesTheException()
        {
            var exception = new Exception("boom");
            // Only the error line gets the exception message appended, and Fatal drops it.
            Assert.Equal("ERROR x boom|WARN x|", Write(log =>
            {
                log.Error(exception, "x");
                log.Fatal(exception, "x");
            }));
        }
    }
}
