using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests {
    public class IikoSinkTests {
        [Fact]
        public void EachLevelReachesTheMappedHostMethodRenderedWithTheGivenCulture() {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try {
                using (var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                    .WriteTo.IikoSink(new CultureInfo("de-DE")).CreateLogger()) {
                    logger.Error(new InvalidOperationException("broken"), "failed {Count}", 1);
                    logger.Error("failed");
                    logger.Information("total {Total}", 1.5m);
                    logger.Debug("debug");
                    logger.Fatal("fatal");
                }
            } finally {
                Console.SetOut(console);
            }
            // de-DE renders 1.5m as 1,5; Debug and Fatal are both expected as WARN; the trailing
            // empty entry comes from the final newline.
            var expected = new[] { "ERROR failed 1 broken", "ERROR failed", "INFO total 1,5", "WARN debug", "WARN fatal", "" };
            Assert.Equal(expected, output.ToString().Split(Environment.NewLine));
        }
    }
}
