// Stands in for MetroLog's registration of its file logger with Microsoft.Extensions.Logging.
using MetroLog;
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.Extensions.Logging;

public static class FileLoggerExtensions
{
    public static ILoggingBuilder AddStreamingFileLogger(this ILoggingBuilder builder, Action<FileLoggerOptions>? configure = null)
    {
        var options = new FileLoggerOptions();
        configure?.Invoke(options);
        builder.Services.AddSingleton<ILoggerProvider>(_ => new FileLoggerProvider(options));
        return builder;
    }
}
