// Stands in for MetroLog.Layouts.FileSnapshotLayout: turns a log entry into one line of the log file.
namespace MetroLog.Layouts;

public class FileSnapshotLayout
{
    /// <summary>Time, level, logger name and message, then the exception if there is one.</summary>
    public virtual string? GetFormattedString(LogWriteContext context, LogEventInfo entry)
    {
        var line = $"{entry.TimeStamp:yyyy-MM-dd HH:mm:ss.fff}|{entry.Level}|{entry.Logger}|{entry.Message}";
        return entry.Exception is null ? line : $"{line} --> {entry.Exception}";
    }
}
