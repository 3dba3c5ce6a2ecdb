// Stands in for Apple's Foundation (Xamarin/.NET for iOS binding): the few types the app's own iOS files
// call — NSObject, NSString, NSDictionary/NSMutableDictionary, NSSet<T>, NSDateComponents, NSError and
// [Export]. Plain .NET objects; no Objective-C runtime behind them.
using System.Collections;

namespace Foundation;

/// <summary>Marks a method as the implementation of an Objective-C selector (kept for the callers).</summary>
[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor)]
public sealed class ExportAttribute(string? selector) : Attribute
{
    public string? Selector { get; } = selector;
}

public class NSObject
{
    public override string ToString() => GetType().Name;
}

public class NSError(string domain, nint code, string? description = null) : NSObject
{
    public string Domain { get; } = domain;
    public nint Code { get; } = code;
    /// <summary>
    /// Without a description, this stub uses the domain and code joined by a space. Foundation
    /// builds its default localized description as a longer sentence.
    /// </summary>
    public string LocalizedDescription { get; } = description ?? $"{domain} {code}";
    public override string ToString() => LocalizedDescription;
}

public class NSString(string value) : NSObject
{
    private readonly string _value = value ?? string.Empty;

    public nint Length => _value.Length;

    public static implicit operator string(NSString? value) => value?._value!;
    public static explicit operator NSString(string value) => new(value);

    public override string ToString() => _value;
    public override bool Equals(object? obj) => obj is NSString other && other._value == _value;
    public override int GetHashCode() => _value.GetHashCode();
}

/// <summary>An immutable key/value store; keys compare by value (NSString keys by their text).</summary>
public class NSDictionary : NSObject, IEnumerable<KeyValuePair<NSObject, NSObject>>
{
    protected readonly Dictionary<NSObject, NSObject> Items = new();

    public NSDictionary() { }

    /// <summary>
    /// Only keys.Length is checked here: extra values are ignored, and too few values throw
    /// IndexOutOfRangeException. The Xamarin binding throws ArgumentException whenever the two
    /// arrays differ in length.
    /// </summary>
    public NSDictionary(NSObject[] keys, NSObject[] values)
    {
        for (var i = 0; i < keys.Length; i++)
            Items[keys[i]] = values[i];
    }

    public nuint Count => (nuint)Items.Count;
    public NSObject[] Keys => Items.Keys.ToArray();
    public NSObject[] Values => Items.Values.ToArray();

    /// <summary>The value under the key, or null (as Objective-C's objectForKey:).</summary>
    public NSObject? this[NSObject key] => Items.GetValueOrDefault(key);

    public NSObject? this[NSString key] => this[(NSObject)key];
    public NSObject? this[string key] => this[(NSObject)new NSString(key)];

    public bool ContainsKey(NSObject key) => Items.ContainsKey(key);
    public NSObject? ObjectForKey(NSObject key) => this[key];

    public IEnumerator<KeyValuePair<NSObject, NSObject>> GetEnumerator() => Items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public override string ToString() => "{" + string.Join(", ", Items.Select(i => $"{i.Key} = {i.Value}")) + "}";
}

public class NSMutableDictionary : NSDictionary
{
    public new NSObject? this[NSObject key]
    {
        get => Items.GetValueOrDefault(key);
        set
        {
            if (value is null) Items.Remove(key);
            else Items[key] = value;
        }
    }

    public new NSObject? this[NSString key]
    {
        get => this[(NSObject)key];
        set => this[(NSObject)key] = value;
    }

    public new NSObject? this[string key]
    {
        get => this[(NSObject)new NSString(key)];
        set => this[(NSObject)new NSString(key)] = value;
    }

    public void Add(NSObject key, NSObject value) => Items[key] = value;
    public void Remove(NSObject key) => Items.Remove(key);
    public void Clear() => Items.Clear();
}

public class NSSet<TKey>(params TKey[] objs) : NSObject, IEnumerable<TKey> where TKey : class
{
    private readonly HashSet<TKey> _items = new(objs);

    public nuint Count => (nuint)_items.Count;
    public bool Contains(TKey obj) => _items.Contains(obj);
    public TKey[] ToArray() => _items.ToArray();

    public IEnumerator<TKey> GetEnumerator() => _items.GetEnumerator();
    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

/// <summary>Calendar fields; a field never set stays <see cref="Undefined"/> (NSDateComponentUndefined).</summary>
public class NSDateComponents : NSObject
{
    public static readonly nint Undefined = nint.MaxValue;

    public nint Year { get; set; } = Undefined;
    public nint Month { get; set; } = Undefined;
    public nint Day { get; set; } = Undefined;
    public nint Hour { get; set; } = Undefined;
    public nint Minute { get; set; } = Undefined;
    public nint Second { get; set; } = Undefined;
}
