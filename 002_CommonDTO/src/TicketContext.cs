/*
 * Provides System.Text.Json contract metadata for lists of TicketDto and, in the part here, for
 * CheckListUnitDto together with the properties it inherits from BaseDto. Type info is built on
 * demand: each Create_ method first lets a converter registered in the options take over,
 * otherwise builds the metadata itself, then marks this context as the resolver that produced it.
 * Cache fields hold infos fetched through Options.GetTypeInfo so each lookup happens once per
 * context. For CheckListUnitDto, CheckListUnitDtoPropInit describes every property for reading and
 * writing, while CheckListUnitDtoSerializeHandler writes objects directly and omits default
 * values, in line with the WhenWritingDefault setting on the class.
 */
#pragma warning disable CS1591

namespace Common.DTO
{
    using Common.Enums;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(List<TicketDto>))]
    internal sealed partial class TicketContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Each cache field stays null until its matching accessor first resolves the type through
        /// Options.GetTypeInfo, then keeps that result for later calls; the NullableBoolean
        /// accessor below shows the pattern, and the serialize handler relies on these accessors
        /// when it writes nullable values.
        /// </summary>
        private JsonTypeInfo<bool?>? _NullableBoolean;
        private JsonTypeInfo<CheckListUnitEntity?>? _NullableCheckListUnitEntity;
        private JsonTypeInfo<EntityType>? _EntityType;
        private JsonTypeInfo<TemplateType>? _TemplateType;
        private JsonTypeInfo<TicketCommentType>? _TicketCommentType;
        private JsonTypeInfo<TicketStatus>? _TicketStatus;
        private JsonTypeInfo<TicketType>? _TicketType;
        private JsonTypeInfo<TicketType?>? _NullableTicketType;
        private JsonTypeInfo<DateTime?>? _NullableDateTime;
        private JsonTypeInfo<TimeSpan?>? _NullableTimeSpan;
        private JsonTypeInfo<int?>? _NullableInt32;

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#pragma warning disable CA1859
#pragma warning disable SYSLIB1219
        public JsonTypeInfo<bool?> NullableBoolean
            => _NullableBoolean ?? (_NullableBoolean = (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?)));
#pragma warning restore SYSLIB1219
#pragma warning restore CA1859

        /// <summary>
        /// The converter check must come first: a bool converter supplied through the options
        /// replaces the built-in BooleanConverter entirely, so custom formatting set by the caller
        /// is honoured.
        /// </summary>
        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            // Stamping this context as the originating resolver ties the returned info to this
            // context rather than to any other resolver chained into the same options.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Wraps the plain bool converter in a nullable one, so a JSON null reads back as a null
        /// bool? and true or false map to HasValue values.
        /// </summary>
        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // The nullable converter is fetched from the options, so if the options carry a
                // custom bool converter it is the one wrapped here.
                JsonConverter<bool?> converter = JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds object metadata for CheckListUnitDto when no custom converter from the options
        /// claims the type: instances come from the public parameterless constructor, properties
        /// are described lazily by CheckListUnitDtoPropInit, and writing can use
        /// CheckListUnitDtoSerializeHandler.
        /// </summary>
        private JsonTypeInfo<CheckListUnitDto> Create_CheckListUnitDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<CheckListUnitDto>(options, out JsonTypeInfo<CheckListUnitDto> jsonTypeInfo))
            {
                // No parameterized constructor or constructor parameter metadata is given, so
                // reading always creates an empty object first and then assigns each property
                // through its setter.
                JsonObjectInfoValues<CheckListUnitDto> objectInfo = new()
                {
                    ObjectCreator = () => new CheckListUnitDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CheckListUnitDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(CheckListUnitDto).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = CheckListUnitDtoSerializeHandler
                };

                // CreateObjectInfo receives the options so property metadata is built against the
                // same options this info will be used with.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<CheckListUnitDto>(options, objectInfo);
                // Null here means no per-type number handling, so numbers fall back to whatever
                // the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the 14 property descriptions in a fixed order: indexes 0 to 7 are declared on
        /// CheckListUnitDto, indexes 8 to 13 on BaseDto. The array length is hard-coded, so adding
        /// a property means enlarging it and filling the new slot, or a null entry is left behind.
        /// </summary>
        private static JsonPropertyInfo[] CheckListUnitDtoPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[14];

            // Each info block pairs a strongly typed getter and setter with the CLR property name;
            // JsonPropertyName is null, so the JSON key comes from the property name and any
            // naming policy in the options.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((CheckListUnitDto)obj).Name,
                Setter = static (obj, value) => ((CheckListUnitDto)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(CheckListUnitDto).GetProperty("Name", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
            };
            // The reflection lookup in AttributeProviderFactory only runs if attribute data for
            // the property is requested later, not while these infos are created.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Parent has the same type as its owner, so reading or writing it goes back into
            // CheckListUnitDto metadata for a nested object.
            JsonPropertyInfoValues<CheckListUnitDto?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((CheckListUnitDto)obj).Parent,
                Setter = static (obj, value) => ((CheckListUnitDto)obj).Parent = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Parent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(CheckListUnitDto).GetProperty("Parent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CheckListUnitDto), Array.Empty<Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // HasChildren has no setter in this metadata, so its value can be written out but a
            // HasChildren key in incoming JSON is never assigned.
            JsonPropertyInfoValues<bool> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((CheckListUnitDto)obj).HasChildren,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HasChildren",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(CheckListUnitDto).GetProperty("HasChildren", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Value is a nullable bool, so JSON true, false and null all round-trip as distinct
            // states.
            JsonPropertyInfoValues<bool?> info3 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((CheckListUnitDto)obj).Value,
                Setter = static (obj, value) => ((CheckListUnitDto)obj).Value = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(CheckListUnitDto).GetProperty("Value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool?), Array.Empty<Type>(), null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            JsonPropertyInfoValues<ICollection<CheckListUnitDto>?> info4 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((CheckListUnitDto)obj).ChildNodes,
                Setter = static (obj, value) => ((CheckListUnitDto)obj).ChildNodes = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ChildNodes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(CheckListUnitDto).GetProperty("ChildNodes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ICollection<CheckListUnitDto>), Array.Empty<Type>(), null)
            };
            // ChildNodes is typed as ICollection of the same DTO, so each element is itself
            // handled with CheckListUnitDto metadata.
            JsonPropertyInfo property5 = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // These two flags record ChildNodes as non-nullable for both reading and writing; they
            // only take effect when the options enforce nullable annotations, in which case a null
            // ChildNodes is rejected instead of passed through.
            property5.IsGetNullable = false;
            property5.IsSetNullable = false;
            properties[4] = property5;

            // EntityType is a nullable enum; how it is written, as a number or a name, depends on
            // the converter the options resolve for CheckListUnitEntity.
            JsonPropertyInfoValues<CheckListUnitEntity?> info5 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((CheckListUnitDto)obj).EntityType,
                Setter = static (obj, value) => ((CheckListUnitDto)obj).EntityType = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(CheckListUnitDto).GetProperty("EntityType", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CheckListUnitEntity?), Array.Empty<Type>(), null)
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // EntityId and SortIndex share the same nullable int shape, so both are read and
            // written with identical rules.
            JsonPropertyInfoValues<int?> info6 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((CheckListUnitDto)obj).EntityId,
                Setter = static (obj, value) => ((CheckListUnitDto)obj).EntityId = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(CheckListUnitDto).GetProperty("EntityId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int?), Array.Empty<Type>(), null)
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            JsonPropertyInfoValues<int?> info7 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((CheckListUnitDto)obj).SortIndex,
                Setter = static (obj, value) => ((CheckListUnitDto)obj).SortIndex = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SortIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(CheckListUnitDto).GetProperty("SortIndex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int?), Array.Empty<Type>(), null)
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            // From this entry on, properties are declared on BaseDto; Id is virtual there, and the
            // getter and setter cast to BaseDto, so an override in a derived class is still the
            // one called.
            JsonPropertyInfoValues<int> info8 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Id,
                Setter = static (obj, value) => ((BaseDto)obj).Id = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null)
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            // Text has a getter but no setter, so it is written out but never assigned while
            // reading.
            JsonPropertyInfoValues<string> info9 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("Text", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
            };
            JsonPropertyInfo property9 = JsonMetadataServices.CreatePropertyInfo(options, info9);
            // Only the read side is marked non-nullable because Text has no setter for a set-side
            // flag to govern.
            property9.IsGetNullable = false;
            properties[9] = property9;

            // IdToString is ignored in both directions, which is why it needs neither a getter nor
            // a setter; it is listed only so the contract knows the property exists.
            JsonPropertyInfoValues<string> info10 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IdToString", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
            };
            JsonPropertyInfo property10 = JsonMetadataServices.CreatePropertyInfo(options, info10);
            property10.IsGetNullable = false;
            properties[10] = property10;

            // EntityLink and EntityUrl are readable and writable and are marked non-nullable both
            // ways, following the same pattern as ChildNodes.
            JsonPropertyInfoValues<string> info11 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((BaseDto)obj).EntityLink = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityLink", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
            };
            JsonPropertyInfo property11 = JsonMetadataServices.CreatePropertyInfo(options, info11);
            property11.IsGetNullable = false;
            property11.IsSetNullable = false;
            properties[11] = property11;

            JsonPropertyInfoValues<string> info12 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = static obj => ((BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((BaseDto)obj).EntityUrl = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("EntityUrl", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)
            };
            JsonPropertyInfo property12 = JsonMetadataServices.CreatePropertyInfo(options, info12);
            property12.IsGetNullable = false;
            property12.IsSetNullable = false;
            properties[12] = property12;

            // IsNew is likewise always ignored, so it never appears in output and incoming IsNew
            // keys are not applied.
            JsonPropertyInfoValues<bool> info13 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(BaseDto).GetProperty("IsNew", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null)
            };
            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

            return properties;
        }

        /// <summary>
        /// Writes a CheckListUnitDto straight to the writer instead of walking the property
        /// metadata, skipping each member that holds its default value. The property order follows
        /// the metadata above, so a change to the property list has to be made here too.
        /// </summary>
        private void CheckListUnitDtoSerializeHandler(Utf8JsonWriter writer, CheckListUnitDto? value)
        {
            // A null reaches this branch only from a top-level call or from outside code such as a
            // collection writer, because a null Parent is filtered out before the recursive call.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Strings are skipped only when null; an empty string is not a default for this check
            // and is still written, for example Name equal to "" gives "Name":"".
            var propStringName = value.Name;
            if (propStringName != null)
            {
                writer.WriteString(PropName_Name, propStringName);
            }

            // A non-null Parent is written as a nested object by calling this same handler, so the
            // full chain of parents is emitted inline.
            var propParent = value.Parent;
            if (propParent != null)
            {
                writer.WritePropertyName(PropName_Parent);
                CheckListUnitDtoSerializeHandler(writer, propParent);
            }

            var propBooleanHasChildren = value.HasChildren;
            // False is the default for bool, so HasChildren is written only when true; a false
            // value leaves no key, and since the property has no setter a reader cannot restore it
            // either way.
            if (false != propBooleanHasChildren)
            {
                writer.WriteBoolean(PropName_HasChildren, propBooleanHasChildren);
            }

            var propNullableBooleanValue = value.Value;
            // For nullable values only null counts as default, so a Value of false is still
            // written as "Value":false while a null Value is omitted.
            if (propNullableBooleanValue.HasValue)
            {
                writer.WritePropertyName(PropName_Value);
                // Going through the NullableBoolean info, instead of writing the bool directly,
                // lets a custom bool converter in the options format the value.
                JsonSerializer.Serialize(writer, propNullableBooleanValue, NullableBoolean);
            }

            // Any non-null ChildNodes is written, an empty collection included; only a null
            // collection is left out.
            var propICollectionCheckListUnitDtoChildNodes = value.ChildNodes;
            if (propICollectionCheckListUnitDtoChildNodes != null)
            {
                writer.WritePropertyName(PropName_ChildNodes);
                // The collection is written by a dedicated handler that receives this same writer,
                // so its output lands inside the current object.
                ICollectionCheckListUnitDtoSerializeHandler(writer, propICollectionCheckListUnitDtoChildNodes);
            }

            var propNullableCheckListUnitEntityEntityType = value.EntityType;
            if (propNullableCheckListUnitEntityEntityType.HasValue)
            {
                writer.WritePropertyName(PropName_EntityType);
                // The enum value goes through its own type info, so the converter chosen for
                // CheckListUnitEntity in the options decides its JSON form.
                JsonSerializer.Serialize(writer, propNullableCheckListUnitEntityEntityType, NullableCheckListUnitEntity);
            }

            var propNullableInt32EntityId = value.EntityId;
            if (propNullableInt32EntityId.HasValue)
            {
                writer.WritePropertyName(PropName_EntityId);
                // EntityId and SortIndex share the NullableInt32 info, so number handling in the
                // options applies to both the same way.
                JsonSerializer.Serialize(writer, propNullableInt32EntityId, NullableInt32);
            }

            var propNullableInt32SortIndex = value.SortIndex;
            if (propNullableInt32SortIndex.HasValue)
            {
                writer.WritePropertyName(PropName_SortIndex);
                JsonSerializer.Serialize(writer, propNullableInt32SortIndex, NullableInt32);
            }

            var propInt32Id = value.Id;
            // Zero is the default for int, so an Id of 0 is omitted and an Id of 5 gives "Id":5;
            // reading JSON without an Id leaves whatever value the constructor set.
            if (0 != propInt32Id)
            {
                writer.WriteNumber(PropName_Id, propInt32Id);
            }

            // Text is written whenever non-null, even though it cannot be read back into the
            // object.
            var propStringText = value.Text;
            if (propStringText != null)
            {
                writer.WriteString(PropName_Text, propStringText);
            }

            var propStringEntityLink = value.EntityLink;
            if (propStringEntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, propStringEntityLink);
            }

            var propStringEntityUrl = value.EntityUrl;
            if (propStringEntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, propStringEntityUrl);
            }

            // The end marker closes the object opened at the start; every early exit above returns
            // before WriteStartObject, so start and end stay paired.
            writer.WriteEndObject();
        }
    }
}
