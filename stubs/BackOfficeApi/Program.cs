// Stand-in for the back office's REST server and the salary service: ASP.NET Core on 127.0.0.1 (--urls).
// Data lives in memory, loaded at start from seed.json beside the server. Parameters are read where the
// client sends them (request headers, then the query string); replies are PascalCase JSON with numeric
// enums, bare objects for the back office and an ApiResponse envelope for the salary service.
using System.Text.Json;
using System.Text.Json.Nodes;
using BackOfficeApi;

// Serves each route through On, which parses a non-empty body as a JSON object and runs the
// handler while holding db.Lock, so no two handlers run at once. It writes a Reply as its status
// and body, and any other result with status 200. Handlers reach the stored sets through Set, so a
// controller such as BaseTicket reads TransportTicket. The generic api/{ctrl} routes answer every
// other controller, and ASP.NET Core routing prefers the literal segments of the specific routes
// over them. A new item saved by PUT enters its pipeline's start status and is stamped with the
// user named in u-id.
var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();
var jsonOptions = new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
var db = new Store(Path.Combine(AppContext.BaseDirectory, "seed.json"));
var smsCodes = new Dictionary<string, string>();
var nodeOptions = new JsonNodeOptions { PropertyNameCaseInsensitive = true };
// Controllers that read another's set, and pipeline entity types whose set has another name.
var sets = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) { ["BaseTicket"] = "TransportTicket", ["FaultInstance"] = "TransportFailure", ["Fines"] = "Fine" };
string Set(string ctrl) => sets.GetValueOrDefault(ctrl, ctrl);

void On(string verb, string pattern, Func<HttpContext, JsonObject?, object?> handler) =>
    app.MapMethods(pattern, [verb], async context =>
    {
        using var reader = new StreamReader(context.Request.Body);
        var text = await reader.ReadToEndAsync();
        var body = string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text, nodeOptions) as JsonObject;
        object? result;
        lock (db.Lock) result = handler(context, body);
        var (status, payload) = result is Reply r ? (r.Status, r.Body) : (200, result);
        context.Response.StatusCode = status;
        context.Response.ContentType = "application/json; charset=utf-8";
        await context.Response.WriteAsync(payload is JsonNode node ? node.ToJsonString(jsonOptions) : JsonSerializer.Serialize(payload, jsonOptions));
    });

string? P(HttpContext c, string key) =>
    c.Request.Headers.TryGetValue(key, out var h) ? h.ToString() : c.Request.Query.TryGetValue(key, out var q) ? q.ToString() : null;
string R(HttpContext c, string key) => c.Request.RouteValues[key]?.ToString() ?? "";
int RInt(HttpContext c, string key) => int.TryParse(R(c, key).TrimEnd(';'), out var i) ? i : 0;
int Int(JsonNode? node) => int.TryParse(Store.Str(node), out var i) ? i : 0;
// The user the client names in "u-id" (the logged-in contact), as the employee behind that contact.
JsonObject? User(HttpContext c) => int.TryParse(P(c, "u-id"), out var id)
    ? db.Find("Employee", Int(db.Find("Contact", id)?["EmployeeId"])) ?? db.Find("Employee", id) : null;
JsonArray Arr(IEnumerable<JsonObject> items) => new(items.Select(i => i.DeepClone()).ToArray());
decimal Sum(IEnumerable<JsonObject> items, Func<JsonObject, decimal> of) => items.Sum(of);
decimal Dec(JsonNode? node) => decimal.TryParse(Store.Str(node), System.Globalization.CultureInfo.InvariantCulture, out var d) ? d : 0;
bool Is(JsonObject item, string key, object value) => string.Equals(Store.Str(item[key]), value.ToString(), StringComparison.OrdinalIgnoreCase);
string Digits(string? phone) => new string((phone ?? "").Where(char.IsDigit).ToArray()) is var d && d.Length >= 10 ? d[^10..] : d;
JsonObject? ContactInfoByPhone(string? phone) =>
    db["ContactInfo"].FirstOrDefault(i => Digits(phone).Length > 0 && Digits(Store.Str(i["ContactData"])) == Digits(phone));

// Names the objects a stored item points at ({ "Id": 3 } → the name the set of that property holds).
JsonObject Named(JsonObject item)
{
    foreach (var (key, value) in item.ToList())
        if (value is JsonObject { Count: 1 } link && db.Names.Contains(key, StringComparer.OrdinalIgnoreCase) && db.Find(key, Int(link["Id"])) is { } target)
        {
            link["Name"] = target["Name"]?.DeepClone();
            link["Text"] = target["Text"]?.DeepClone();
            item[key + "Name"] ??= target["Name"]?.DeepClone();
        }
    return item;
}

JsonObject RegistrationResult(JsonObject info)
{
    var contact = db.Find("Contact", Int(info["ContactId"]));
    var employee = db.Find("Employee", Int(contact?["EmployeeId"]));
    return new JsonObject
    {
        ["Id"] = Store.Id(info), ["Text"] = contact?["Name"]?.DeepClone(), ["ContactInfoId"] = Store.Id(info),
        ["ContactName"] = contact?["Name"]?.DeepClone(), ["ContactId"] = Int(info["ContactId"]),
        ["EmployeeId"] = employee is null ? null : Store.Id(employee), ["EmployeeInitials"] = employee?["Initials"]?.DeepClone() ?? ""
    };
}

bool SetStatus(JsonObject entity, JsonObject status, HttpContext c, JsonNode? responsible = null)
{
    entity["PipelineStatus"] = new JsonObject { ["Id"] = Store.Id(status), ["Name"] = status["Name"]?.DeepClone(), ["Text"] = status["Name"]?.DeepClone() };
    entity["PipelineStatusId"] = Store.Id(status);
    entity["PipelineStatusName"] = status["Name"]?.DeepClone();
    entity["PipelineStatusColorHex"] = status["ColorHex"]?.DeepClone();
    entity["PipelineStatusIsEnd"] = status["IsEnd"]?.DeepClone();
    entity["StatusChangedOn"] = Store.Now();
    entity["StatusChangedBy"] = User(c)?["Initials"]?.DeepClone();
    if (responsible is not null) entity["Responsible"] = responsible.DeepClone();
    return true;
}

// PUT: creates or updates; a new item starts in its pipeline's first status, made by the user, and a
// new work report is the user's own.
JsonObject Save(string set, JsonObject? dto, HttpContext c)
{
    var created = db.Find(set, Store.Id(dto ?? [])) is null;
    var item = Named(db.Upsert(set, dto ?? []));
    if (!created) return item;
    if (item["PipelineStatus"] is null && db["PipelineStatus"].FirstOrDefault(s =>
            Is(s, "IsStart", true) && Set(Store.Str(s["EntityTypeName"])).Equals(set, StringComparison.OrdinalIgnoreCase)) is { } start)
        SetStatus(item, start, c);
    if (User(c) is { } user)
    {
        var who = new JsonObject { ["Id"] = Store.Id(user), ["Name"] = user["Name"]?.DeepClone(), ["Initials"] = user["Initials"]?.DeepClone() };
        item["CreatedBy"] ??= who.DeepClone();
        item["CreatedByInitials"] ??= user["Initials"]?.DeepClone();
        if (set == "DriverSalary") item["Employee"] ??= who;
    }
    // A work report is paid at its repair area's rate.
    if (set == "DriverSalary" && Dec(item["Rate"]) == 0) item["Rate"] = db.Find("RepairArea", Int(item["RepairAreaId"]))?["Rate"]?.DeepClone();
    return item;
}

// ---- Login by SMS; the code goes to the console as an SMS gateway would send it.
On("POST", "api/RegistrationSms/SendSms", (c, _) =>
{
    var phone = P(c, "phone");
    if (ContactInfoByPhone(phone) is null) return new Reply(404, "Телефон не найден");
    var code = Random.Shared.Next(1000, 10000).ToString();
    smsCodes[Digits(phone)] = code;
    Console.WriteLine($"SMS to {phone}: code {code}");
    return "Код отправлен";
});
On("POST", "api/RegistrationSms/CheckSmsCode", (c, _) =>
{
    var phone = P(c, "phone");
    if (ContactInfoByPhone(phone) is not { } info || !smsCodes.TryGetValue(Digits(phone), out var code) || code != P(c, "code"))
        return new Reply(400, null);
    smsCodes.Remove(Digits(phone));
    return RegistrationResult(info);
});
On("GET", "api/ContactInfo/GetContactInfosByPhone/{phone}", (c, _) =>
    ContactInfoByPhone(Uri.UnescapeDataString(R(c, "phone"))) is { } info ? RegistrationResult(info) : new Reply(404, null));
On("GET", "api/Permission/ForEmployee/{id}", (c, _) => new JsonArray(db["Permission"].Where(p => Is(p, "EmployeeId", RInt(c, "id")))
    .Select(p => (JsonNode)new JsonObject { ["ObjectId"] = p["ObjectId"]?.DeepClone(), ["ObjectType"] = p["ObjectType"]?.DeepClone() }).ToArray()));
On("GET", "api/Contact/ForMobile/{id}", (c, _) =>
{
    if (db.Find("Contact", RInt(c, "id")) is not { } contact) return new Reply(404, null);
    var post = db.Find("HoldingPost", Int(db.Find("Employee", Int(contact["EmployeeId"]))?["PostId"]));
    return new JsonObject
    {
        ["PostName"] = post?["Name"]?.DeepClone() ?? "", ["Photo"] = contact["Photo"]?.DeepClone(),
        ["Infos"] = Arr(db["ContactInfo"].Where(i => Is(i, "ContactId", Store.Id(contact))))
    };
});
On("POST", "api/Contact/ForClient", (c, f) => new JsonObject { ["Items"] = Arr(db.Filter("Contact", f)) });
On("PUT", "api/Device", (c, dto) =>
{
    db["Device"].RemoveAll(d => Is(d, "DeviceId", Store.Str(dto?["DeviceId"])));
    db.Upsert("Device", dto ?? []);
    return true;
});
On("DELETE", "api/Device/DeleteDeviceRoute/{deviceId}", (c, _) => db["Device"].RemoveAll(d => Is(d, "DeviceId", R(c, "deviceId"))) > 0);
On("GET", "api/Commutation/MakeReverseCall/{number}/{internalNumber}", (c, _) =>
{
    Console.WriteLine($"Call back: {R(c, "number")} -> {R(c, "internalNumber")}");
    return true;
});
On("POST", "api/MobileNotification/SendToEmailNotification", (c, review) =>
{
    Console.WriteLine($"Review from {review?["PhoneNumber"]}: {review?["NotificationText"]}");
    db.Upsert("MobileAppReview", review ?? []);
    return true;
});
On("POST", "api/MobileNotification/NotificationByFilters", (c, f) => Arr(f?["Request"] is null
    ? db.Filter("MobileNotification", f).OrderByDescending(n => Store.Date(n["PushSendDate"]))
    : db.Filter("MobileNotification", f)));

// ---- Employees, posts, the poll.
On("GET", "api/Employee/GetDrivers", (c, _) => Arr(db["Employee"].Where(e => Is(e, "IsDriver", true))));
On("GET", "api/HoldingPost/GetPostInfoByEmployee/{id}", (c, _) =>
    db.Find("HoldingPost", Int(db.Find("Employee", RInt(c, "id"))?["PostId"])) is { } post ? post : new Reply(404, null));
On("GET", "api/TypesOfDifferentBusinessIndicators/GetStandardIndicatorById/{id}", (c, _) =>
    db.Find("TypesOfDifferentBusinessIndicators", RInt(c, "id")) is { } indicator ? (float)Dec(indicator["Value"]) : new Reply(404, 0f));

// ---- Rides.
On("POST", "api/Ride/getTimeTableForMobileDriver", (c, f) => Arr(db.Filter("Ride", f).OrderBy(r => Store.Date(r["DtStart"]))));
On("POST", "api/Ride/ProductionVehiclesRoute", (c, f) => Arr(db.Filter("Ride", f).OrderBy(r => Store.Date(r["DtStart"]))));
On("GET", "api/Ride/PointsByTracking/{id}", (c, _) => db.Find("Ride", RInt(c, "id")) is { } ride
    ? Arr((ride["Points"] as JsonArray ?? []).OfType<JsonObject>().Where(p => p["Latitude"] is JsonValue && p["Longitude"] is JsonValue))
    : new Reply(404, null));
On("GET", "api/Ride/ToggleIsReleasedRoute/{id}/{released}", (c, _) =>
{
    if (db.Find("Ride", RInt(c, "id")) is not { } ride || !bool.TryParse(R(c, "released"), out var released)) return new Reply(404, false);
    ride["RideReleased"] = released;
    ride["RideReleasedOn"] = released ? Store.Now() : null;
    ride["RideReleasedByInitials"] = released ? User(c)?["Initials"]?.DeepClone() : "";
    return true;
});
// A ride request is a ride without a driver: the first driver to accept it gets it.
On("GET", "api/Ride/AcceptRideRequestRoute/{id}/{contactId}", (c, _) =>
{
    var driver = db.Find("Employee", Int(db.Find("Contact", RInt(c, "contactId"))?["EmployeeId"]));
    if (db.Find("Ride", RInt(c, "id")) is not { } ride || driver is null) return new Reply(404, false);
    if (Int(ride["DriverId"]) is not 0 and var taken && taken != Store.Id(driver)) return new Reply(409, false);
    ride["DriverId"] = Store.Id(driver);
    ride["DriverFullName"] = driver["Name"]?.DeepClone();
    ride["DriverName"] = driver["Name"]?.DeepClone();
    return true;
});
On("GET", "api/Ride/RejectRideRequestRoute/{id}/{contactId}", (c, _) =>
{
    if (db.Find("Ride", RInt(c, "id")) is not { } ride) return new Reply(404, false);
    var rejected = ride["RejectedBy"] as JsonArray ?? (JsonArray)(ride["RejectedBy"] = new JsonArray());
    rejected.Add(RInt(c, "contactId"));
    if (Is(ride, "DriverId", Int(db.Find("Contact", RInt(c, "contactId"))?["EmployeeId"]))) ride["DriverId"] = 0;
    return true;
});
On("PUT", "api/GpsMobile", (c, point) =>
{
    var stored = db.Upsert("GpsMobile", point ?? []);
    stored["CreatedOn"] = Store.Now();
    return true;
});
On("GET", "api/GpsMobile/Coordinates/{type}/{id}", (c, _) =>
{
    string[] keys = RInt(c, "type") switch { 0 or 1 => ["ContactId"], 2 => ["VehicleId"], 3 => ["RideId"], _ => ["ContactId", "ContactInfoId", "VehicleId", "RideId"] };
    return db["GpsMobile"].LastOrDefault(g => keys.Any(k => Is(g, k, RInt(c, "id")))) is { } last ? last : new Reply(404, null);
});

// ---- Vehicles, inspections, failures, equipment, repairs.
On("GET", "api/TransportVehicle/GetForComboboxByClientId/{clientId}", (c, _) =>
    Arr(db.Filter("TransportVehicle", RInt(c, "clientId") is 0 ? null : new JsonObject { ["ClientId"] = RInt(c, "clientId") }, c.Request.Headers)));
On("POST", "api/Client/GetVehicles", (c, f) =>
{
    var vehicles = db["TransportVehicle"].Select(v =>
    {
        var item = (JsonObject)v.DeepClone();
        item["Vehicle"] = new JsonObject { ["Id"] = Store.Id(v), ["Name"] = v["FullName"]?.DeepClone() };
        item["VehiclePhotoCount"] = db["FileEntity"].Count(p => Is(p, "EntityId", Store.Id(v)) && Is(p, "EntityType", "Transports"));
        return item;
    });
    var items = db.Filter("Client", f, null, vehicles);
    return new JsonObject { ["Items"] = Arr(items), ["Footer"] = new JsonObject { ["TotalVehicleVehiclePrice"] = (int)Sum(items, i => Dec(i["VehicleVehiclePrice"])) } };
});
On("GET", "api/FaultType/forCategory/{id}", (c, _) => Arr(db["FaultType"].Where(t => Store.Values(t, "FaultCategory", "FaultType")?.Contains(R(c, "id")) == true)));
On("GET", "api/RepairArea/GetFullForCombo", (c, _) => Arr(db["RepairArea"]));
On("GET", "api/TransportInspectionResult/GetResultsForPeriod/{id}", (c, _) =>
    Arr(db["TransportInspectionResult"].Where(t => Store.Values(t, "InspectionPeriod", "")?.Contains(R(c, "id")) == true)));
On("POST", "api/TransportInspection/UpdateInspected", (c, dto) =>
{
    var inspection = Named(db.Upsert("TransportInspection", dto ?? []));
    inspection["InspectionDate"] = Store.Now();
    if (User(c) is { } user)
    {
        inspection["InspectedBy"] = new JsonObject { ["Id"] = Store.Id(user), ["Name"] = user["Name"]?.DeepClone() };
        inspection["InspectedByInitials"] = user["Initials"]?.DeepClone();
    }
    if (db.Find("TransportInspectionResult", Int(inspection["InspectionResult"]?["Id"])) is { } result)
    {
        inspection["InspectionResultName"] = result["Name"]?.DeepClone();
        inspection["InspectionResultNorm"] = result["Norm"]?.DeepClone();
    }
    return inspection;
});
On("GET", "api/VehicleEquipment/ChangeState", (c, _) =>
{
    if (db.Find("VehicleEquipment", int.TryParse(P(c, "id"), out var id) ? id : 0) is not { } item
        || !int.TryParse(P(c, "available"), out var available) || available is < 0 or > 2) return new Reply(404, false);
    item["Available"] = available;
    item["AvailableToString"] = new[] { "Нет", "Да", "Неизвестно" }[available];
    item["CheckedOn"] = Store.Now();
    item["CheckedByInitials"] = User(c)?["Initials"]?.DeepClone();
    return true;
});
On("GET", "api/FileEntity/GetEntityPhotos/{id}/{type}", (c, _) => new JsonArray(db["FileEntity"]
    .Where(f => Is(f, "EntityId", R(c, "id")) && (f["EntityType"] is null || Is(f, "EntityType", R(c, "type"))))
    .Select(f => (JsonNode)new JsonObject { ["Id"] = Store.Id(f), ["Bytes"] = f["FileData"]?.DeepClone(), ["Extension"] = f["Extension"]?.DeepClone() }).ToArray()));
On("PUT", "api/FileEntity", (c, dto) =>
{
    var file = db.Upsert("FileEntity", dto ?? []);
    file["EntityId"] = int.TryParse(P(c, "entityId"), out var entityId) ? entityId : file["EntityId"]?.DeepClone();
    file["Extension"] ??= Path.GetExtension(Store.Str(file["Name"]));
    return file;
});

// ---- Statuses, tickets and comments.
On("GET", "api/PipelineStatus/ForListFiltered", (c, _) => Arr(db["PipelineStatus"].Where(s => Is(s, "EntityTypeName", P(c, "entityType") ?? "")
    && (P(c, "pipelineId") is not { } pipeline || Is(s, "PipelineId", pipeline))
    && !(P(c, "notEnd") == "True" && Is(s, "IsEnd", true)))));
On("POST", "api/PipelineStatus/ForListFilteredManyStatus", (c, f) => Arr(db.Filter("PipelineStatus", f)));
On("POST", "api/PipelineStatus/UpdateEntityStatus", (c, change) =>
{
    if (db.Find("PipelineStatus", Int(change?["StatusId"])) is not { } status
        || db.Find(Set(Store.Str(status["EntityTypeName"])), Int(change?["Id"])) is not { } entity) return new Reply(404, false);
    return SetStatus(entity, status, c, change?["Responsible"]);
});
On("GET", "api/PipelineStatusGroup/ForListFiltered/{pipelineId}", (c, _) =>
    Arr(db.Filter("PipelineStatusGroup", RInt(c, "pipelineId") is 0 ? null : new JsonObject { ["PipelineId"] = RInt(c, "pipelineId") }, c.Request.Headers)));
On("GET", "api/BaseTicket/Comment/{id}", (c, _) => Arr(db["TicketComment"].Where(t => Store.Values(t, "Ticket", "")?.Contains(R(c, "id")) == true)));
On("PUT", "api/BaseTicket/Comment", (c, dto) =>
{
    if (db.Find("TransportTicket", Int(dto?["Ticket"]?["Id"])) is null) return new Reply(404, false);
    var comment = db.Upsert("TicketComment", dto!);
    // The back office names the author with their department: "Name (Department)".
    comment["CreatedBy"] = User(c) is { } user ? $"{user["Name"]} ({user["PostDepartment"]?["Name"]})" : null;
    comment["CreatedOn"] = Store.Now();
    return true;
});
On("PUT", "api/TransportTicket", (c, dto) => new JsonArray(Save("TransportTicket", dto, c).DeepClone()));

// ---- Filtered lists answered with a summary object around the items.
var summaries = new Dictionary<string, Func<List<JsonObject>, JsonNode>>(StringComparer.OrdinalIgnoreCase)
{
    // The tickets' grid names the ticket's type where the ticket itself holds its number.
    // Its lists of linked items are the items' names and its yes/no columns words, as a task the
    // app saved holds them as lists and flags.
    ["BaseTicket"] = items => Arr(items).Also(rows => rows.OfType<JsonObject>().ToList().ForEach(r =>
    {
        r["TicketType"] = r["TicketTypeName"]?.DeepClone() ?? "";
        foreach (var (key, value) in r.ToList())
            if (value is JsonArray list && list.All(i => i is JsonObject)) r[key] = string.Join("; ", list.Select(i => Store.Str(i?["Name"])));
            else if (key is "NeedTesting" or "IsMilestone" && value is JsonValue flag && flag.TryGetValue(out bool yes)) r[key] = yes ? "Да" : "Нет";
    })),
    ["Repair"] = items => new JsonObject()
    {
        ["Duration"] = TimeSpan.FromMinutes((double)Sum(items, i => (decimal)((Store.Date(i["DateTo"]) - Store.Date(i["DateFrom"]))?.TotalMinutes ?? 0))).ToString(@"d\.hh\:mm\:ss"),
        ["WorkOrdersCount"] = Sum(items, i => Dec(i["WorkOrdersCount"])), ["Items"] = Arr(items)
    },
    ["Fine"] = items => new JsonObject()
    {
        ["Sum"] = (int)Sum(items, i => Dec(i["Sum"])), ["SumWithDiscount"] = (int)Sum(items, i => Dec(i["CurrentSumWithDiscount"] ?? i["Sum"])),
        ["DiscountDateCount"] = items.Count(i => Store.Date(i["DiscountDate"]) >= DateTime.Today), ["TotalKPI"] = items.Count, ["Items"] = Arr(items)
    },
    ["VehicleEquipment"] = items => new JsonObject()
    {
        ["VehicleEquipmentByCategoryTypeVehicleEquipmentTypePriceSum"] = (int)Sum(items, i => Dec(i["VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice"])), ["Items"] = Arr(items)
    },
    ["DriverSalary"] = items => new JsonObject()
    {
        ["Sum"] = Sum(items, i => Dec(i["Hour"]) * Dec(i["Rate"])), ["Hour"] = (int)Sum(items, i => Dec(i["Hour"])),
        ["ApprovedSum"] = Sum(items, i => Dec(i["ApprovedHour"]) * Dec(i["ApprovedRate"])), ["ApprovedHour"] = (int)Sum(items, i => Dec(i["ApprovedHour"])), ["Items"] = Arr(items)
    },
    ["EmployeeFeedback"] = items => new JsonObject()
    {
        ["Items"] = Arr(items), ["Score"] = items.Count == 0 ? 0 : (double)Sum(items, i => Dec(i["Score"])) / items.Count
    },
    ["KnowledgeBaseDocument"] = items => new JsonObject()
    {
        ["SumTimeToRead"] = Sum(items, i => Dec(i["TimeToRead"])), ["SumTimeToVideo"] = Sum(items, i => Dec(i["TimeToVideo"])),
        ["SumTimeToAudio"] = Sum(items, i => Dec(i["TimeToAudio"])), ["SumTimeToTask"] = Sum(items, i => Dec(i["TimeToTask"])),
        ["SumCommonTimeToStudy"] = Sum(items, i => Dec(i["TimeToRead"]) + Dec(i["TimeToVideo"]) + Dec(i["TimeToAudio"]) + Dec(i["TimeToTask"])),
        ["Items"] = Arr(items), ["ItemsFolder"] = Arr(db["KnowledgeBaseFolder"])
    },
};

// ---- The generic routes every controller has; TransportType's filter carries the client's id as Id.
On("GET", "api/{ctrl}/ForList", (c, _) => Arr(db.Filter(Set(R(c, "ctrl")), null, c.Request.Headers)));
On("POST", "api/{ctrl}/ForList", (c, f) => Arr(db.Filter(Set(R(c, "ctrl")), f)));
On("POST", "api/{ctrl}/Filtered", (c, f) =>
{
    if (R(c, "ctrl").Equals("TransportType", StringComparison.OrdinalIgnoreCase)) f?.Remove("Id");
    var items = db.Filter(Set(R(c, "ctrl")), f);
    return summaries.TryGetValue(R(c, "ctrl"), out var summary) ? summary(items) : Arr(items);
});
On("POST", "api/Duty/FilteredForMobile", (c, f) => Arr(db.Filter("Duty", f)));
On("GET", "api/{ctrl}/{id:int}", (c, _) => db.Find(Set(R(c, "ctrl")), RInt(c, "id")) is { } item ? item : new Reply(404, null));
On("PUT", "api/{ctrl}", (c, dto) => Save(Set(R(c, "ctrl")), dto, c));
On("DELETE", "api/{ctrl}/delete/{id:int}", (c, _) => db[Set(R(c, "ctrl"))].RemoveAll(i => Store.Id(i) == RInt(c, "id")) > 0);

// ---- The salary service: the driver's reconciliation rows, in its ApiResponse envelope.
On("POST", "Reconciliation/GetReconciliationForMobile", (c, f) => new JsonObject
{
    ["Data"] = Arr(db.Filter("Reconciliation", f).OrderBy(r => Store.DateOf(r))), ["Messages"] = new JsonArray(), ["IsOk"] = true, ["StatusCode"] = 200
});

app.MapFallback(async context =>
{
    context.Response.StatusCode = 404;
    context.Response.ContentType = "application/json";
    await context.Response.WriteAsync("null");
});
app.Run();

record Reply(int Status, object? Body);

static class NodeExtensions
{
    public static T Also<T>(this T node, Action<T> change)
    {
        change(node);
        return node;
    }
}
