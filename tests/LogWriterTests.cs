/*
 * Checks LogWriter output by redirecting the console into a string and splitting it into lines:
 * each level must produce one line with its level, the logger type and the message, and a second
 * instance on another thread must not repeat output.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

public class LogWriterTests
{
    private static string[] Capture(Action log)
    {
        // Saved so the finally block restores it even if the action throws, keeping later output
        // on the real console.
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        try { log(); }
        finally { Console.SetOut(console); }
        // Empty entries are dropped, so a trailing newline is not counted as a line.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void EachLevelWritesOneLineWithLevelLoggerAndMessage()
    {
        var logWriter = new Logger.LogWriter();
        Action<string>[] methods = { logWriter.Debug, logWriter.Info, logWriter.Warn, logWriter.Error, logWriter.Fatal };
        string[] levels = { "DEBUG", "INFO", "WARN", "ERROR", "FATAL" };
        var lines = Capture(() => { for (var i = 0; i < 5; i++) methods[i]("message " + i); });
        Assert.Equal(5, lines.Length);
        for (var i = 0; i < 5; i++)
        {
            Assert.Contains($" {levels[i]} Logger.LogWriter ", lines[i]);
            Assert.EndsWith(" - message " + i, lines[i]);
        }
    }

    [Fact]
    public void MessageThroughSecondInstanceOnOtherThreadComesOutOnce()
    {
        var lines = Capture(() =>
        {
            new Logger.LogWriter().Info("first");
            // Wait keeps the task's output inside the capture.
            Task.Run(() => new Logger.LogWriter().Info("second")).Wait();
        });
        Assert.Equal(2, lines.Length);
        Assert.EndsWith(" - second", lines[1]);
    }
}
