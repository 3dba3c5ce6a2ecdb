// Stand-in for the back office's database: every collection in memory, loaded from seed.json beside
// the server, with one generic filter that reads a list filter DTO (ids, date ranges, search text,
// statuses, types, sorts, paging) or request headers against the stored objects.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace BackOfficeApi;

public class Store
{
    readonly Dictionary<string, List<JsonObject>> _sets = new(StringComparer.OrdinalIgnoreCase);
    static readonly Regex RelativeDate = new(@"^@(-?\d+)(?:T(\d\d:\d\d))?$");
    // The first of these an object holds is the date a date range filters it by.
    static readonly string[] DateFields = ["DtStart", "Date", "PushSendDate", "InspectionDate", "Month", "DateClearing", "DatePayment", "CreatedOn"];

    public Store(string seedPath)
    {
        var seed = JsonNode.Parse(File.ReadAllText(seedPath), new JsonNodeOptions { PropertyNameCaseInsensitive = true })!.AsObject();
        foreach (var (name, items) in seed)
            _sets[name] = items!.AsArray().Select(i => (JsonObject)Resolve(i!.DeepClone())!).ToList();
        // A combobox shows Text: a vehicle's full name, else the name.
        foreach (var item in _sets.Values.SelectMany(s => s))
            if (item["Text"] is null && (item["FullName"] ?? item["Name"]) is { } text)
                item["Text"] = text.DeepClone();
    }

    public object Lock { get; } = new();

    public List<JsonObject> this[string name] => _sets.TryGetValue(name, out var list) ? list : _sets[name] = [];

    public IEnumerable<string> Names => _sets.Keys;

    /// <summary>"@-3T09:30" in the seed is three days before today at 09:30; "@2" is a date two days on.</summary>
    static JsonNode? Resolve(JsonNode? node)
    {
        switch (node)
        {
            case JsonObject o:
                foreach (var key in o.Select(p => p.Key).ToList())
                    o[key] = Resolve(o[key]?.DeepClone());
                return o;
            case JsonArray a:
                return new JsonArray(a.Select(i => Resolve(i?.DeepClone())).ToArray());
            case JsonValue v when v.TryGetValue(out string? s) && RelativeDate.Match(s) is { Success: true } m:
                var day = DateTime.Today.AddDays(int.Parse(m.Groups[1].Value));
                return m.Groups[2].Success
                    ? day.Add(TimeSpan.Parse(m.Groups[2].Value)).ToString("yyyy-MM-ddTHH:mm:ss")
                    : day.ToString("yyyy-MM-dd");
            default:
                return node;
        }
    }

    public JsonObject? Find(string set, int id) => this[set].FirstOrDefault(i => Id(i) == id);

    public static int Id(JsonObject item) => item["Id"] is JsonValue v && v.TryGetValue(out int id) ? id : 0;

    readonly Dictionary<string, int> _lastIds = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>A new id, above every id the set holds or has handed out, so a deleted id is never reused.</summary>
    public int NextId(string set) =>
        _lastIds[set] = Math.Max(this[set].Select(Id).DefaultIfEmpty(0).Max(), _lastIds.GetValueOrDefault(set)) + 1;

    /// <summary>Creates (a new id) or updates (the given properties replace the stored ones).</summary>
    public JsonObject Upsert(string set, JsonObject dto)
    {
        var stored = Id(dto) is > 0 and var id ? Find(set, id) : null;
        if (stored is null)
        {
            stored = (JsonObject)dto.DeepClone();
            stored["Id"] = NextId(set);
            if (stored["CreatedOn"] is null || Str(stored["CreatedOn"]).StartsWith("0001"))
                stored["CreatedOn"] = Now();
            this[set].Add(stored);
        }
        else
            foreach (var (key, value) in dto)
                stored[key] = value?.DeepClone();
        return stored;
    }

    public static string Now() => DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");

    public static string Str(JsonNode? node) => node switch
    {
        null => "",
        JsonValue v when v.TryGetValue(out string? s) => s,
        _ => node.ToJsonString()
    };

    public static DateTime? Date(JsonNode? node) =>
        node is JsonValue v && v.TryGetValue(out string? s) && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;

    public static DateTime? DateOf(JsonObject item) =>
        DateFields.Select(f => Date(item[f])).FirstOrDefault(d => d is not null);

    /// <summary>
    /// The stored values a filter key points at: the property itself, or its "...Id" form, or its
    /// singular ("Vehicles" → Vehicle, "Categories" → Category, "TypesNotification" → TypeNotification), or a property ending in that
    /// singular ("CategoryId" → FaultCategory); an object stands for its Id, an array for its items.
    /// Null when the object has no such property, so a filter key it doesn't know leaves it in.
    /// </summary>
    public static List<string>? Values(JsonObject item, string key, string set)
    {
        var bare = Regex.Replace(key, "Ids?$", "");
        var single = Regex.Replace(bare, "ies$", "y");
        single = single.EndsWith("ses") ? single[..^2] : single.EndsWith("s") && !single.EndsWith("ss") ? single[..^1] : single;
        var firstWordSingle = Regex.Replace(bare, "^([A-Z][a-z]+?)s(?=[A-Z])", "$1"); // "TypesNotification" → TypeNotification
        string[] names = [key, key + "Id", bare, bare + "Id", single, single + "Id", firstWordSingle, firstWordSingle + "Id"];
        var name = names.FirstOrDefault(n => n.Length > 0 && item.ContainsKey(n))
            ?? (bare.Equals(set, StringComparison.OrdinalIgnoreCase) || bare.Length == 0 ? "Id" : null)
            ?? item.Select(p => p.Key).FirstOrDefault(k => single.Length > 2 && k.EndsWith(single, StringComparison.OrdinalIgnoreCase));
        if (name is null) return null;
        return item[name] switch
        {
            JsonObject o => [Str(o["Id"])],
            JsonArray a => a.Select(i => i is JsonObject o ? Str(o["Id"]) : Str(i)).ToList(),
            var v => [Str(v)]
        };
    }

    static bool Matches(JsonObject item, string key, JsonNode value, string set)
    {
        if (key is "Request" or "Columns" or "Text" or "EntityLink" or "EntityUrl" or "IsNew" or "IdToString" or "DateType")
            return true;
        if (value is JsonArray list)
        {
            if (list.Count == 0) return true;
            var have = Values(item, key, set);
            return have is null || list.Any(v => have.Contains(Str(v), StringComparer.OrdinalIgnoreCase));
        }
        if (value is JsonObject) return true;
        // A value the client left at its default (no id, no date) filters nothing.
        var text = Str(value);
        if (text is "" or "0" || text.StartsWith("0001-01-01")) return true;
        if (Regex.IsMatch(key, "Search|Cont$|^Description$|^Vin$"))
            return item.Any(p => p.Value is JsonValue v && Str(v).Contains(text, StringComparison.OrdinalIgnoreCase));
        if (Date(value) is { } date && !int.TryParse(text, out _))
        {
            if (DateOf(item) is not { } at) return true;
            if (Regex.IsMatch(key, "(From|Start)$")) return at >= date;
            if (Regex.IsMatch(key, "(To|End)$")) return date.TimeOfDay == TimeSpan.Zero ? at < date.AddDays(1) : at <= date;
            return at.Date == date.Date;
        }
        var vals = Values(item, key, set);
        return vals is null || vals.Contains(text, StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>Items of a set that pass every key of the filter and every known request header, sorted and paged as the filter's Request asks.</summary>
    public List<JsonObject> Filter(string set, JsonObject? filter, IHeaderDictionary? headers = null, IEnumerable<JsonObject>? source = null)
    {
        var items = source ?? this[set];
        foreach (var (key, value) in filter ?? [])
            if (value is not null)
                items = items.Where(i => Matches(i, key, value, set));
        foreach (var (key, value) in headers ?? new HeaderDictionary())
            if (!key.Contains('-') && key is not ("Authorization" or "Host" or "Accept"))
                items = items.Where(i => Values(i, key, set) is null || Matches(i, key, JsonValue.Create(value.ToString())!, set));
        if (filter?["Request"] is JsonObject request)
        {
            foreach (var sort in (request["Sorts"] as JsonArray ?? []).OfType<JsonObject>().Reverse())
            {
                var member = Str(sort["Member"]);
                Func<JsonObject, object> by = i => i[member] is JsonValue v && v.TryGetValue(out double d) ? d : Str(i[member]);
                items = Str(sort["SortDirection"]) == "1"
                    ? items.OrderByDescending(by, Comparer<object>.Create(Compare))
                    : items.OrderBy(by, Comparer<object>.Create(Compare));
            }
            var size = request["PageSize"]?.GetValue<int>() ?? 50;
            var page = request["Page"]?.GetValue<int>() ?? 1;
            if (size > 0) items = items.Skip(Math.Max(page - 1, 0) * size).Take(size);
        }
        return items.ToList();
    }

    static int Compare(object? a, object? b) => a is double x && b is double y ? x.CompareTo(y) : string.Compare(a?.ToString(), b?.ToString(), StringComparison.Ordinal);
}
