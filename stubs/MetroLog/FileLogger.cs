// Stands in for MetroLog's file logger for Microsoft.Extensions.Logging: each entry, formatted by the
// layout, is appended to the day's file "Log - yyyyMMdd.log" under FolderPath (by default
// FileSystem.CacheDirectory/Logs, where the app reads its logs back).
using MetroLog.Layouts;
using MetroLog.Operators;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace MetroLog;

public class FileLoggerOptions
{
    public string? FolderPath { get; set; }

    public FileSnapshotLayout Layout { get; set; } = new();
}

public class FileLoggerProvider : ILoggerProvider, ILogCompressor
{
    readonly FileLoggerOptions options;
    readonly string folder;
    readonly LogWriteContext context = new();

    public FileLoggerProvider(FileLoggerOptions options)
    {
        this.options = options;
        folder = options.FolderPath ?? Path.Combine(FileSystem.CacheDirectory, "Logs");
        LogOperatorRetriever.Instance.Register<ILogCompressor>(this);
    }

    public ILogger CreateLogger(string categoryName) => new FileLogger(this, categoryName);

    public void Dispose()
    {
    }

    void Write(LogEventInfo entry)
    {
        var line = options.Layout.GetFormattedString(context, entry);
        if (line is null)
        {
            return;
        }

        var path = Path.Combine(folder, $"Log - {entry.TimeStamp:yyyyMMdd}.log");
        lock (context)
        {
            Directory.CreateDirectory(folder);
            File.AppendAllText(path, line + Environment.NewLine);
        }
    }

    sealed class FileLogger(FileLoggerProvider provider, string categoryName) : ILogger
    {
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;

        public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            if (IsEnabled(logLevel))
            {
                provider.Write(new LogEventInfo(logLevel, categoryName, formatter(state, exception), exception));
            }
        }
    }
}
