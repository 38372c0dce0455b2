/*
 * Captures the console, where the plugin log writes, and checks that events at each level arrive
 * with the expected prefix and culture-formatted values.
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
        [Fact]
        public void EachLevelReachesThePluginLogRenderedWithTheFormatProvider()
        {
            var output = new StringWriter();
            // Redirected before logging so that the plugin log's lines are captured.
            Console.SetOut(output);
            var exception = new InvalidOperationException("closed");

            var logger = new LoggerConfiguration().MinimumLevel.Debug()
                .WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger();
            logger.Information("Total {Total}", 1.5);
            logger.Debug("Weight {Weight}", 2.5);
            logger.Error(exception, "Discount {Discount}", 3.5);
            logger.Error("Failed");

            // Under de-DE, 1.5 renders as "1,5"; the Debug event is expected under the WARN
            // prefix.
            Assert.Equal(
                new[] { "INFO Total 1,5", "WARN Weight 2,5", "ERROR Discount 3,5 " + exception, "ERROR Failed" },
                output.ToString().TrimEnd().Split(Environment.NewLine));
        }
    }
}
