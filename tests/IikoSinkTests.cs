/*
 * Checks the plugin log lines that IikoSink produces for each Serilog level and with a
 * culture-specific format provider. Each test goes through Log, which redirects standard output,
 * builds a Verbose logger, writes events and returns the captured lines.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

public class IikoSinkTests
{
    private static string[] Log(Action<LoggerConfiguration> configure, Action<ILogger> write)
    {
        var output = new StringWriter();
        // Console.SetOut redirects output for the whole process, so anything written to the
        // console here is captured.
        Console.SetOut(output);
        var configuration = new LoggerConfiguration().MinimumLevel.Verbose();
        configure(configuration);
        write(configuration.CreateLogger());
        // Removing empty entries drops the blank element left by the final newline.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void MapsEachLevelToThePluginLog()
    {
        var lines = Log(c => c.WriteTo.IikoSink(), logger =>
        {
            logger.Information("Order {OrderId} opened", 42);
            logger.Debug("debug");
            logger.Warning("warning");
            logger.Error("error");
            logger.Error(new InvalidOperationException("declined"), "payment");
            logger.Fatal(new TimeoutException("server gone"), "shift");
            logger.Fatal("fatal");
        });
        // The expected lines show Debug mapped to WARN and Fatal to ERROR, with an exception
        // appended after the message as its type and message.
        Assert.Equal(new[]
        {
            "INFO Order 42 opened",
            "WARN debug",
            "WARN warning",
            "ERROR error",
            "ERROR payment System.InvalidOperationException: declined",
            "ERROR shift System.TimeoutException: server gone",
            "ERROR fatal",
        }, lines);
    }

    [Fact]
    public void RendersWithTheFormatProvider()
    {
        // German culture uses a decimal comma, so 1234.5 renders as 1234,5.
        var lines = Log(c => c.WriteTo.IikoSink(new CultureInfo("de-DE")), l => l.Information("{Amount}", 1234.5));
        Assert.Equal(new[] { "INFO 1234,5" }, lines);
    }
}
