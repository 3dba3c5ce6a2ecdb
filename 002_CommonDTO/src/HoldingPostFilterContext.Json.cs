/*
 * Tells System.Text.Json, member by member, how a HoldingPostFilterDto is read from and written to
 * JSON, giving the serializer typed getters and setters instead of members found by reflection.
 * HoldingPostFilterDtoPropInit first fills one JsonPropertyInfoValues record per property. It then
 * turns each record into a JsonPropertyInfo with JsonMetadataServices.CreatePropertyInfo against
 * the caller's options and returns them together as one 53-slot array. The list holds the class's
 * own 46 members first, then the members declared on CountTicketTemplateFilterDto and
 * BaseFilterDto. Inside the method, reflection appears only in the attribute-provider lambdas,
 * which run when a property's attributes are asked for.
 */
namespace Common.DTO
{
    internal sealed partial class HoldingPostFilterContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds a fresh array on every call and caches nothing, so each options instance passed
        /// in gets its own JsonPropertyInfo objects. The options matter because CreatePropertyInfo
        /// binds each property to them, and every setting left null in the records comes from
        /// there: naming policy, number handling, ignore rules and converters. The method touches
        /// no DTO instance. The getter and setter lambdas it stores run later, while an object is
        /// actually being written or read.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] HoldingPostFilterDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Slots 0 to 45 hold the members HoldingPostFilterDto declares, 46 to 49 the
            // CountTicketTemplateFilterDto range bounds, and 50 to 52 the BaseFilterDto members.
            // Each index below is assigned exactly once, from the infoN with the same number.
            // Adding a property means growing this size and adding both a record and an
            // assignment, because a slot that is never assigned stays null.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[53];

            // Each record is typed by the property's declared type, here List<int>?, so the getter
            // returns and the setter takes exactly that type. For AdaptationPriority, JSON [2, 5]
            // reads into a list holding 2 and 5, and [] reads into an empty list, not null. If the
            // key is absent, the setter is never called and the property keeps its starting value,
            // which for this DTO is null.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // IsProperty and IsPublic mark a public property rather than a field. Converter,
                // IgnoreCondition and NumberHandling left null mean no per-property override, so
                // the options decide; with DefaultIgnoreCondition set to WhenWritingNull, a null
                // AdaptationPriority is left out of the output. JsonPropertyName null means the
                // JSON key is PropertyName after the options' naming policy, so a camelCase policy
                // gives adaptationPriority. AttributeProviderFactory looks the property up by
                // name, return type and an empty parameter list, so it finds this property and not
                // an indexer.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).AdaptationPriority,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).AdaptationPriority = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AdaptationPriority",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("AdaptationPriority", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Same List<int>? shape as AdaptationPriority. The Getter casts the untyped object to
            // HoldingPostFilterDto before reading, so any object of another type raises
            // InvalidCastException; the serializer passes an instance of the type this metadata
            // describes.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // The Setter stores value! directly. The null-forgiving mark only silences a
                // compile-time warning and does not stop null from arriving, as when the JSON
                // holds "Products": null and the property ends up null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).Products,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).Products = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Products",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("Products", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Elements must be JSON numbers within Int32 range. [1, 2.5] or [3000000000] fails the
            // whole read with a JsonException, because the int element converter accepts neither
            // fractions nor values past 2147483647.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // Duplicate ids such as [4, 4] are kept as two entries, because List<int> does not
                // remove duplicates; anything that reads Responsibles later sees both.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).Responsibles,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).Responsibles = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Responsibles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("Responsibles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // On reading, keys are matched against the name after the naming policy. Whether a
            // lower-case "responsibleholdingposts" still matches depends on the options'
            // PropertyNameCaseInsensitive, which the JsonSerializerDefaults.Web preset turns on.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // The attribute lookup passes typeof(List<int>), not List<int>?. A nullable
                // reference annotation has no runtime type of its own, so both spell the same Type
                // and GetProperty still finds this property.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).ResponsibleHoldingPosts,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).ResponsibleHoldingPosts = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResponsibleHoldingPosts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("ResponsibleHoldingPosts", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // If the same key appears twice in one JSON object, the setter runs for each, so the
            // later value wins under default options:
            // {"ResponsibleEmployees":[1],"ResponsibleEmployees":[2]} leaves [2].
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // Writing calls the Getter once and emits the list element by element in its
                // current order, so [9, 1] is written as [9, 1] and reads back the same.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).ResponsibleEmployees,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).ResponsibleEmployees = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ResponsibleEmployees",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("ResponsibleEmployees", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Same List<int>? handling. An array nested one level too deep, such as [[1]], is
            // rejected, because each element must be a single number.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // When the options allow reading numbers from strings, the string elements in
                // ["1", "2"] read as 1 and 2; without that setting they fail. NumberHandling null
                // here adds no property-level rule of its own.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).Types,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).Types = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Types",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("Types", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Roles, BusinessLine and FinancialResponsibilityCenters repeat this List<int>?
            // pattern. Only the name changes in the Getter, Setter, PropertyName and reflection
            // lookup, and all four must name the same property for the key, the value and the
            // attributes to belong together.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // A null Roles is written as "Roles": null, or under its policy-renamed key,
                // unless the options ignore nulls. Reading that back sets Roles to null rather
                // than an empty list, so null and [] survive a round trip as different values.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).Roles,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).Roles = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Roles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("Roles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The name is singular but the value is a list, so the JSON must still hold an array;
            // "BusinessLine": 3 without brackets fails to read.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // DeclaringType here, as in every record from info0 to info45, is
                // HoldingPostFilterDto itself. This tells the serializer the member belongs to
                // that class and not to one of its bases.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).BusinessLine,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).BusinessLine = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BusinessLine",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("BusinessLine", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Last of the plain id lists before the enum lists. Under a camelCase naming policy
            // its key is written as financialResponsibilityCenters.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // IsExtensionData false makes this an ordinary member, not a catch-all for
                // unmatched keys, so unknown JSON keys never land here; the options decide what
                // happens to them.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).FinancialResponsibilityCenters,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).FinancialResponsibilityCenters = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FinancialResponsibilityCenters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("FinancialResponsibilityCenters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // First of three List<IsReadyEnum>? members. The element converter comes from the
            // options. By default each value is written and read as its underlying integer; with a
            // string enum converter registered in the options, member names are used instead.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Common.Enums.IsReadyEnum>?>
            {
                // Under the default numeric handling, an integer that matches no IsReadyEnum
                // member, such as [99], still reads without error and gives an enum value that no
                // named member carries.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).ProcessReady,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).ProcessReady = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ProcessReady",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("ProcessReady", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<global::Common.Enums.IsReadyEnum>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Same element type and handling as ProcessReady. The three IsReadyEnum lists are
            // independent, so a payload holding only ValuableReady leaves ProcessReady and
            // AdaptationReady null.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Common.Enums.IsReadyEnum>?>
            {
                // An empty array gives an empty list, a different value from the null that an
                // absent key leaves. Code reading the DTO sees Count == 0 in one case and null in
                // the other.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).ValuableReady,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).ValuableReady = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ValuableReady",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("ValuableReady", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<global::Common.Enums.IsReadyEnum>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The lookup passes typeof(List<IsReadyEnum>) to match the declared return type.
            // GetProperty with a return type only finds a property of exactly that type, so the
            // types in the record and the lookup must agree.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Common.Enums.IsReadyEnum>?>
            {
                // The list is a reference type, so index 11 below gets the nullability flags. The
                // enum elements themselves are value types, so [null] fails to read.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).AdaptationReady,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).AdaptationReady = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AdaptationReady",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("AdaptationReady", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<global::Common.Enums.IsReadyEnum>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A single nullable enum instead of a list. JSON null and an absent key both leave it
            // null; a JSON number becomes the enum value with that underlying integer.
            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.Enums.BinaryEnum?>
            {
                // The lookup passes typeof(BinaryEnum?), which is Nullable<BinaryEnum>, a
                // different runtime type from BinaryEnum. Passing the bare enum would make
                // GetProperty find nothing, because the return type would not match.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).PostIsActive,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).PostIsActive = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PostIsActive",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("PostIsActive", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::Common.Enums.BinaryEnum?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Holds three states: true, false and null. Only the JSON literals true, false and
            // null are read; the string "true" or the number 1 fails, because number handling does
            // not apply to booleans.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean?>
            {
                // Value-typed members such as this one get no nullability flags below. A
                // Nullable<bool> admits null through its type, so no extra annotation is needed to
                // know that.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).ThereIsAdaptation,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).ThereIsAdaptation = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ThereIsAdaptation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("ThereIsAdaptation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Nullable enum with the same converter rule as PostIsActive. A JSON number outside
            // the range of the enum's underlying integer type fails the read instead of wrapping
            // around.
            var info14 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.Enums.PercentageOfFotForRecruitingEnum?>
            {
                // The Setter receives a PercentageOfFotForRecruitingEnum?. The value! mark changes
                // nothing at run time for a nullable value type, so a JSON null still reaches the
                // property as null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).PercentageOfFotForRecruiting,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).PercentageOfFotForRecruiting = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PercentageOfFotForRecruiting",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("PercentageOfFotForRecruiting", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::Common.Enums.PercentageOfFotForRecruitingEnum?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Second tri-state flag. When null it is written as "FillWorkTime": null unless the
            // options drop nulls, and false is written as false, so the two never merge.
            var info15 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean?>
            {
                // HasJsonInclude false means no JsonInclude attribute was recorded. That attribute
                // is needed only to bring in non-public members, and this member is public, so it
                // is serialized either way.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).FillWorkTime,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).FillWorkTime = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FillWorkTime",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("FillWorkTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The list type returns here. CreatedBy and PostFormat sit between value-typed
            // members, which is why the nullability flags below skip from index 11 to index 16.
            var info16 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // Matching on read goes by key name, not by position, so the position of a record
                // changes nothing about reading. The index order in the array is the order in
                // which the properties are written.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).CreatedBy,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).CreatedBy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreatedBy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("CreatedBy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // List<int>? of ids. With options built from JsonSerializerDefaults.Web, which allow
            // reading numbers from strings, ["1"] also reads as [1].
            var info17 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // PropertyName is the member name the serializer records and feeds to the naming
                // policy. It has to stay equal to the name in the Getter, Setter and attribute
                // lookup, or the key and the value would describe different members.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).PostFormat,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).PostFormat = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PostFormat",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("PostFormat", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Lower bound of the date filter. The options' DateTime converter reads ISO 8601 text,
            // so a string in another layout or a bare number fails. A Z suffix or an offset in the
            // text decides the DateTimeKind of the result.
            var info18 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                // DateFrom and DateTo are separate nullable members. A payload with only DateFrom
                // leaves DateTo null, and this metadata never compares the two.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).DateFrom,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).DateFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("DateFrom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Upper date bound, handled like DateFrom. Writing uses ISO 8601 form with the time of
            // day kept, so a value with hours, minutes and fractional seconds reads back
            // unchanged.
            var info19 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                // Nullable<DateTime> matches typeof(DateTime?) in the lookup. An absent key or a
                // JSON null leaves the property null, not DateTime.MinValue.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).DateTo,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).DateTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DateTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("DateTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The only non-nullable enum among the members, so JSON null cannot be stored and
            // fails the read. An absent key leaves the DTO's initializer value,
            // FilterDateType.NoDate, because no setter runs for absent keys.
            var info20 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.Enums.FilterDateType>
            {
                // The record is typed FilterDateType with no ?, and the lookup passes that same
                // type, so the declared property is found. A number is stored as the member with
                // that underlying value, as for the other enums.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).PeriodDateType,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).PeriodDateType = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PeriodDateType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("PeriodDateType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::Common.Enums.FilterDateType), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Lower bound of a count range, as int?. 0 and null are different values, so a filter
            // of zero reads as 0 and is not mistaken for unset.
            var info21 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // NumberHandling null leaves the options in charge. If they set WriteAsString, 5
                // is written as "5"; otherwise it is written as the number 5.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).AdaptationCountFrom,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).AdaptationCountFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AdaptationCountFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("AdaptationCountFrom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Upper count bound. Values up to 2147483647 read normally, and a larger number fails
            // the read instead of wrapping around.
            var info22 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // Negative numbers such as -1 read as they stand, because this metadata puts no
                // range on any bound.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).AdaptationCountTo,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).AdaptationCountTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AdaptationCountTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("AdaptationCountTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Lower bound for the employee count, handled like the other int? bounds. A fractional
            // number such as 12.5 cannot fit an Int32 and fails the read.
            var info23 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // The Getter is a static lambda that captures nothing, so all the state it reads
                // comes from the obj argument, and one delegate serves every instance.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).CountEmployeesFrom,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).CountEmployeesFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CountEmployeesFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("CountEmployeesFrom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Pairs with CountEmployeesFrom at index 23. Output writes From before To because the
            // array places them in that order.
            var info24 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // The attribute provider runs when it is asked for, not at construction. A
                // property renamed on the DTO but not here would only show up then, when
                // GetProperty returns null for the old name.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).CountEmployeesTo,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).CountEmployeesTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CountEmployeesTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("CountEmployeesTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Age bounds as int?. With only AgeFrom = 18 in the JSON, AgeTo stays null.
            var info25 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // Reading {"AgeFrom":"18"} gives 18 only when the options allow numbers from
                // strings; otherwise the string token fails the read.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).AgeFrom,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).AgeFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AgeFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("AgeFrom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // For int? the default value is null, so even an ignore condition of
            // WhenWritingDefault drops only a null AgeTo and still writes 0.
            var info26 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // The Getter returns int?. The serializer writes null when it has no value and the
                // contained integer otherwise.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).AgeTo,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).AgeTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AgeTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("AgeTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // List<int>? placed between numeric ranges. It gets the nullability flags at index 27,
            // while its neighbors at 26 and 28 do not, because only reference-typed members are
            // flagged.
            var info27 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // The Getter returns the property's own list, not a copy, and the serializer walks
                // that list while writing.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).EducationTypes,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).EducationTypes = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EducationTypes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("EducationTypes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Lower experience bound as a whole number. The type is Int32, so a fractional value
            // such as 1.5 cannot be stored and fails the read.
            var info28 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // IgnoreCondition null adds no rule of its own. Under a DefaultIgnoreCondition of
                // WhenWritingNull, an unset ExperienceFrom is left out of the output while 0 is
                // still written.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).ExperienceFrom,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).ExperienceFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExperienceFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("ExperienceFrom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Upper experience bound. Reading {"ExperienceTo": null} sets it to null explicitly,
            // which the DTO cannot tell apart from an absent key because both end as null.
            var info29 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // Unlike PeriodDateType, this member has no initializer on the DTO, so an object
                // created for reading starts with null here before any key is applied.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).ExperienceTo,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).ExperienceTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExperienceTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("ExperienceTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Lower trial-period bound as int?. Its partner TrialPeriodTo is the record at index
            // 33, after the StaffUnits pair, so written JSON places StaffUnitsFrom and
            // StaffUnitsTo between the two trial-period keys.
            var info30 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // Reading goes by key, so a payload that lists TrialPeriodTo before
                // TrialPeriodFrom reads the same; index order affects writing alone.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).TrialPeriodFrom,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).TrialPeriodFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrialPeriodFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("TrialPeriodFrom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Lower staff-unit bound at index 31, between the two trial-period records.
            var info31 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // As with every int? bound, the JSON token must be a number or null. An object or
                // an array here fails the read for the whole DTO, not just this member.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).StaffUnitsFrom,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).StaffUnitsFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StaffUnitsFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("StaffUnitsFrom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Upper staff-unit bound. With bounds of 2 and 10, each is written under its own key
            // as 2 and 10, with no combined range form.
            var info32 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).StaffUnitsTo,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).StaffUnitsTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StaffUnitsTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("StaffUnitsTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Closes the trial-period pair that began at index 30. Moving this record would change
            // only where its key appears in written JSON, not what reads into it.
            var info33 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // Same int? handling as TrialPeriodFrom: null and an absent key both leave null,
                // and a number outside Int32 range fails.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).TrialPeriodTo,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).TrialPeriodTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrialPeriodTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("TrialPeriodTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // List<int>? of ids, flagged non-nullable at index 34 like the other lists. [] and
            // null read as different values.
            var info34 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // Like every List member, the value is a JSON array of numbers. A lone number or a
                // string in place of the array fails the read.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).CompanyOffices,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).CompanyOffices = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CompanyOffices",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("CompanyOffices", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // First of three bool? members at indices 35 to 37. Each reads only the JSON literals
            // true, false or null.
            var info35 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean?>
            {
                // None of the three boolean records is flagged below, since Nullable<bool> already
                // admits null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).CanSaleDelivery,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).CanSaleDelivery = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CanSaleDelivery",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("CanSaleDelivery", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Under a camelCase policy the key becomes isWabaAllowed. Only the leading capital
            // changes, because the rest of the name already follows camel case.
            var info36 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).IsWabaAllowed,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).IsWabaAllowed = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsWabaAllowed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("IsWabaAllowed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Last bool? and last value-typed member that HoldingPostFilterDto declares. The
            // records from index 38 to 45 that follow are all List<int>?.
            var info37 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).IsContactBuy,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).IsContactBuy = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsContactBuy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("IsContactBuy", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Start of the final run of HoldingPostFilterDto lists. Each gets the same
            // non-nullable flags and the same element rules: Int32 numbers only, duplicates kept,
            // order preserved.
            var info38 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                // Reading an empty object {} leaves this and every other list null, because no
                // setter runs when no key is present.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).PipelineStatuses,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).PipelineStatuses = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PipelineStatuses",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("PipelineStatuses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // List<int>? of ids. A payload that sends it as an object, such as
            // {"OwnersStructure":{}}, fails, because the converter for List<int> expects a JSON
            // array.
            var info39 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).OwnersStructure,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).OwnersStructure = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OwnersStructure",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("OwnersStructure", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Singular name, list value: AccountingDirection must be sent as an array such as [1],
            // not as a bare 1.
            var info40 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).AccountingDirection,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).AccountingDirection = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AccountingDirection",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("AccountingDirection", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // List<int>? of type ids. Elements are stored as plain integers, so nothing here
            // checks that a value stands for a known type.
            var info41 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).TicketTypes,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).TicketTypes = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TicketTypes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("TicketTypes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The name reads like a single flag, but the value is a list of integers, so true or
            // false in the JSON fails the read.
            var info42 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).HiringCompleted,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).HiringCompleted = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HiringCompleted",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("HiringCompleted", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Board, Department and Post are the last three list members and are handled alike;
            // only the key and the property they reach differ.
            var info43 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).Board,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).Board = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Board",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("Board", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Department is read and written independently of Board and Post, so any one of the
            // three can be set while the other two stay null.
            var info44 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).Department,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).Department = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Department",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("Department", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Last member declared by HoldingPostFilterDto. From the next record on, the records
            // describe inherited members.
            var info45 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<int>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.HoldingPostFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.HoldingPostFilterDto)obj).Post,
                Setter = static (obj, value) => ((global::Common.DTO.HoldingPostFilterDto)obj).Post = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Post",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetProperty("Post", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Collections.Generic.List<int>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // DeclaringType switches to CountTicketTemplateFilterDto, and the Getter casts to that
            // base type. A HoldingPostFilterDto passes the cast because it derives from
            // CountTicketTemplateFilterDto.
            var info46 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                // The lookup runs on typeof(CountTicketTemplateFilterDto), the class that declares
                // CyclesFrom, so the attributes found are the ones on that declaration.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CountTicketTemplateFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.CountTicketTemplateFilterDto)obj).CyclesFrom,
                Setter = static (obj, value) => ((global::Common.DTO.CountTicketTemplateFilterDto)obj).CyclesFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CyclesFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CountTicketTemplateFilterDto).GetProperty("CyclesFrom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Upper cycle bound of the base class, read and written like the int? ranges above.
            var info47 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CountTicketTemplateFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.CountTicketTemplateFilterDto)obj).CyclesTo,
                Setter = static (obj, value) => ((global::Common.DTO.CountTicketTemplateFilterDto)obj).CyclesTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CyclesTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CountTicketTemplateFilterDto).GetProperty("CyclesTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Lower template-count bound from CountTicketTemplateFilterDto. Inherited members
            // share the same options as the class's own, so naming policy and number handling
            // treat them identically.
            var info48 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CountTicketTemplateFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.CountTicketTemplateFilterDto)obj).TemplatesFrom,
                Setter = static (obj, value) => ((global::Common.DTO.CountTicketTemplateFilterDto)obj).TemplatesFrom = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TemplatesFrom",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CountTicketTemplateFilterDto).GetProperty("TemplatesFrom", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Last inherited int? bound. After it come the three BaseFilterDto members at indices
            // 50 to 52.
            var info49 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CountTicketTemplateFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.CountTicketTemplateFilterDto)obj).TemplatesTo,
                Setter = static (obj, value) => ((global::Common.DTO.CountTicketTemplateFilterDto)obj).TemplatesTo = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TemplatesTo",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CountTicketTemplateFilterDto).GetProperty("TemplatesTo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::System.Int32?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // First BaseFilterDto member. The Getter casts to BaseFilterDto, which has to succeed
            // for any HoldingPostFilterDto this list is used with.
            var info50 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Int32>
            {
                // Plain Int32, not nullable. JSON null fails the read, and an absent key leaves
                // whatever value Id had when the object was created.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseFilterDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseFilterDto)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseFilterDto).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            // A nested object of type FiltersRequest. Converter null means its own contract comes
            // from the options' resolver, which reads and writes its members.
            var info51 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.Code.FiltersRequest>
            {
                // Being a reference type, it is flagged non-nullable at index 51, like the lists.
                // The flags cover only the Request reference itself, not FiltersRequest's members.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseFilterDto)obj).Request,
                Setter = static (obj, value) => ((global::Common.DTO.BaseFilterDto)obj).Request = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Request",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseFilterDto).GetProperty("Request", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(global::Common.DTO.Code.FiltersRequest), global::System.Array.Empty<global::System.Type>(), null),
            };
            // An array of strings. Reading builds a new array sized to the JSON array, so
            // ["Id","Post"] gives a two-element array; a number such as 5 in place of a string
            // fails.
            var info52 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String[]>
            {
                // The lookup passes typeof(string[]) to match the declared array type, as
                // GetProperty with a return type requires.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseFilterDto),
                Converter = null,
                Getter = static (obj) => ((global::Common.DTO.BaseFilterDto)obj).Columns,
                Setter = static (obj, value) => ((global::Common.DTO.BaseFilterDto)obj).Columns = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Columns",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseFilterDto).GetProperty("Columns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Static, null, typeof(string[]), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The generic argument of CreatePropertyInfo must equal the record's type argument,
            // because the method takes a JsonPropertyInfoValues of that same type; a mismatch does
            // not compile.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info0);
            // IsGetNullable and IsSetNullable false say the getter must not return null and the
            // setter must not receive null. The serializer acts on them only when the options
            // enable RespectNullableAnnotations; then writing a null AdaptationPriority, or
            // reading "AdaptationPriority": null, throws. With that option off, null passes both
            // ways.
            properties[0].IsGetNullable =  false ;
            // The flags are set after creation because they live on the JsonPropertyInfo, not on
            // the record. The object can still be changed at this point, before the serializer
            // locks the type metadata for use.
            properties[0].IsSetNullable =  false ;
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info1);
            properties[1].IsGetNullable =  false ;
            properties[1].IsSetNullable =  false ;
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info2);
            properties[2].IsGetNullable =  false ;
            properties[2].IsSetNullable =  false ;
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info3);
            properties[3].IsGetNullable =  false ;
            properties[3].IsSetNullable =  false ;
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info4);
            properties[4].IsGetNullable =  false ;
            properties[4].IsSetNullable =  false ;
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info5);
            properties[5].IsGetNullable =  false ;
            properties[5].IsSetNullable =  false ;
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info6);
            properties[6].IsGetNullable =  false ;
            properties[6].IsSetNullable =  false ;
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info7);
            properties[7].IsGetNullable =  false ;
            properties[7].IsSetNullable =  false ;
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info8);
            properties[8].IsGetNullable =  false ;
            properties[8].IsSetNullable =  false ;
            // Enum lists are flagged too, because the list itself is a reference. The flags say
            // nothing about the elements.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Common.Enums.IsReadyEnum>?>(options, info9);
            properties[9].IsGetNullable =  false ;
            properties[9].IsSetNullable =  false ;
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Common.Enums.IsReadyEnum>?>(options, info10);
            properties[10].IsGetNullable =  false ;
            properties[10].IsSetNullable =  false ;
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Common.Enums.IsReadyEnum>?>(options, info11);
            properties[11].IsGetNullable =  false ;
            properties[11].IsSetNullable =  false ;
            // Indices 12 to 15 are value types, nullable enums or bool?, so no flags follow them;
            // null is part of their type.
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.BinaryEnum?>(options, info12);
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean?>(options, info13);
            properties[14] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.PercentageOfFotForRecruitingEnum?>(options, info14);
            properties[15] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean?>(options, info15);
            // Flagging resumes for CreatedBy and PostFormat, the next reference-typed members.
            properties[16] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info16);
            properties[16].IsGetNullable =  false ;
            properties[16].IsSetNullable =  false ;
            properties[17] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info17);
            properties[17].IsGetNullable =  false ;
            properties[17].IsSetNullable =  false ;
            // The two dates, PeriodDateType at index 20 and the int? bounds through index 26 are
            // all value types, and none of them is flagged.
            properties[18] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info18);
            properties[19] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info19);
            // For PeriodDateType, a JSON null fails whether or not the options check annotations,
            // because a plain enum value type cannot hold null.
            properties[20] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.FilterDateType>(options, info20);
            properties[21] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info21);
            properties[22] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info22);
            properties[23] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info23);
            properties[24] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info24);
            properties[25] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info25);
            properties[26] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info26);
            // EducationTypes is the single reference-typed member among indices 21 to 33, so it is
            // the only one flagged in that stretch.
            properties[27] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info27);
            properties[27].IsGetNullable =  false ;
            properties[27].IsSetNullable =  false ;
            // Indices 28 to 33 are the int? bounds. Slots 30 and 33 hold TrialPeriodFrom and
            // TrialPeriodTo with the StaffUnits pair between them, and written JSON follows this
            // index order.
            properties[28] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info28);
            properties[29] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info29);
            properties[30] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info30);
            properties[31] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info31);
            properties[32] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info32);
            properties[33] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info33);
            // CompanyOffices is flagged like every other List<int>? member.
            properties[34] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info34);
            properties[34].IsGetNullable =  false ;
            properties[34].IsSetNullable =  false ;
            // The three bool? members at indices 35 to 37 take no flags.
            properties[35] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean?>(options, info35);
            properties[36] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean?>(options, info36);
            properties[37] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean?>(options, info37);
            // Indices 38 to 45 are the remaining List<int>? members of HoldingPostFilterDto, each
            // flagged the same way.
            properties[38] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info38);
            properties[38].IsGetNullable =  false ;
            properties[38].IsSetNullable =  false ;
            properties[39] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info39);
            properties[39].IsGetNullable =  false ;
            properties[39].IsSetNullable =  false ;
            properties[40] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info40);
            properties[40].IsGetNullable =  false ;
            properties[40].IsSetNullable =  false ;
            properties[41] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info41);
            properties[41].IsGetNullable =  false ;
            properties[41].IsSetNullable =  false ;
            properties[42] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info42);
            properties[42].IsGetNullable =  false ;
            properties[42].IsSetNullable =  false ;
            properties[43] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info43);
            properties[43].IsGetNullable =  false ;
            properties[43].IsSetNullable =  false ;
            properties[44] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info44);
            properties[44].IsGetNullable =  false ;
            properties[44].IsSetNullable =  false ;
            properties[45] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<int>?>(options, info45);
            properties[45].IsGetNullable =  false ;
            properties[45].IsSetNullable =  false ;
            // From index 46 the properties belong to base classes. They are created with the same
            // options and sit in the same array, so a HoldingPostFilterDto writes its inherited
            // members after its own.
            properties[46] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info46);
            properties[47] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info47);
            properties[48] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info48);
            properties[49] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32?>(options, info49);
            // Id is a plain Int32 and takes no flags, since it can never be null.
            properties[50] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Int32>(options, info50);
            // Request is flagged non-nullable like the lists. Its nested members get their own
            // metadata from the options' resolver, not from this array.
            properties[51] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.Code.FiltersRequest>(options, info51);
            properties[51].IsGetNullable =  false ;
            properties[51].IsSetNullable =  false ;
            // Columns is flagged on the array reference, not on its string elements.
            properties[52] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String[]>(options, info52);
            properties[52].IsGetNullable =  false ;
            properties[52].IsSetNullable =  false ;

            // The array is handed back as it is. This method keeps no reference to it or to the
            // JsonPropertyInfo objects inside, so the caller owns them.
            return properties;
        }
    }
}
