// Stands in for MAUI's IPreferences (NSUserDefaults on iOS): the values are kept in a JSON file, written on
// every change, so what the app stores (a login, a token) survives a restart.
using System.Globalization;
using System.Text.Json;

namespace Device;

public sealed class FilePreferences : IPreferences
{
    private static readonly Type[] Supported =
        [typeof(string), typeof(bool), typeof(int), typeof(long), typeof(double), typeof(float), typeof(DateTime), typeof(DateTimeOffset)];

    private readonly string _path;
    private readonly object _gate = new();
    // Shared container name ("" for the default one) → key → value in invariant text.
    private readonly Dictionary<string, Dictionary<string, string>> _values;

    public FilePreferences(string path)
    {
        _path = path;
        _values = File.Exists(path)
            ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path)) ?? new()
            : new();
    }

    public bool ContainsKey(string key, string? sharedName = null)
    {
        lock (_gate)
            return _values.TryGetValue(sharedName ?? "", out var values) && values.ContainsKey(key);
    }

    public void Remove(string key, string? sharedName = null)
    {
        lock (_gate)
            if (_values.TryGetValue(sharedName ?? "", out var values) && values.Remove(key))
                Save();
    }

    public void Clear(string? sharedName = null)
    {
        lock (_gate)
            if (_values.Remove(sharedName ?? ""))
                Save();
    }

    /// <summary>A null value removes the key, as MAUI does.</summary>
    public void Set<T>(string key, T value, string? sharedName = null)
    {
        CheckSupported<T>();
        if (value is null)
        {
            Remove(key, sharedName);
            return;
        }
        var text = value switch
        {
            DateTime d => d.ToBinary().ToString(CultureInfo.InvariantCulture),
            DateTimeOffset o => o.ToString("O", CultureInfo.InvariantCulture),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => value.ToString()!,
        };
        lock (_gate)
        {
            if (!_values.TryGetValue(sharedName ?? "", out var values))
                _values[sharedName ?? ""] = values = new();
            values[key] = text;
            Save();
        }
    }

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        CheckSupported<T>();
        string? text;
        lock (_gate)
            if (!_values.TryGetValue(sharedName ?? "", out var values) || !values.TryGetValue(key, out text))
                return defaultValue;
        try
        {
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            object value = type == typeof(DateTime) ? DateTime.FromBinary(long.Parse(text, CultureInfo.InvariantCulture))
                : type == typeof(DateTimeOffset) ? DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            return (T)value;
        }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException)
        {
            // Stored as another type that doesn't read as this one.
            return defaultValue;
        }
    }

    private static void CheckSupported<T>()
    {
        var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        if (!Supported.Contains(type))
            throw new NotSupportedException($"Preferences using '{typeof(T)}' type is not supported");
    }

    private void Save()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(_path))!);
        var temp = _path + ".tmp";
        File.WriteAllText(temp, JsonSerializer.Serialize(_values, new JsonSerializerOptions { WriteIndented = true }));
        File.Move(temp, _path, true);
    }
}
