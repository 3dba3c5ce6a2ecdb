// Stands in for MetroLog's log entry and write context: what a layout turns into a line of the log file.
using Microsoft.Extensions.Logging;

namespace MetroLog;

public class LogEventInfo(LogLevel level, string logger, string message, Exception? exception)
{
    public DateTimeOffset TimeStamp { get; } = DateTimeOffset.Now;

    public LogLevel Level { get; } = level;

    public string Logger { get; } = logger;

    public string Message { get; } = message;

    public Exception? Exception { get; } = exception;
}

/// <summary>Where an entry is being written; the file target's layouts need nothing from it.</summary>
public class LogWriteContext
{
}
