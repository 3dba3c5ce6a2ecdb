// Stands in for MetroLog.Operators: the operators that log targets register (the file logger registers
// itself as the compressor of its log files) and the app looks up.
namespace MetroLog.Operators;

/// <summary>Owns the log files that can be handed out compressed; the app only asks whether there is one.</summary>
public interface ILogCompressor
{
}

public class LogOperatorRetriever
{
    readonly Dictionary<Type, object> operators = new();

    public static LogOperatorRetriever Instance { get; } = new();

    internal void Register<T>(T logOperator) where T : class
    {
        lock (operators)
        {
            operators[typeof(T)] = logOperator;
        }
    }

    public bool TryGetOperator<T>(out T logOperator) where T : class
    {
        lock (operators)
        {
            var found = operators.TryGetValue(typeof(T), out var value);
            logOperator = (T)value!;
            return found;
        }
    }
}
