/*
 * Lets System.Text.Json read and write List<TicketTemplateDto> and the CheckListUnitDto tree
 * inside it using metadata spelled out in code, with members that hold their default value left
 * out of the output. Each Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter for
 * metadata and builds the built-in form only when that call returns false, then stamps the result
 * with this context as its origin. CheckListUnitDto gets a property list, used when reading, and a
 * hand-written writer that applies the same skip-defaults rule member by member. The writer
 * recurses through Parent and hands ChildNodes to a collection writer. The CS8618 suppression
 * covers the metadata fields that stay null until first use.
 */
#pragma warning disable CS8618

namespace Common.DTO
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(DefaultIgnoreCondition=global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.List<global::Common.DTO.TicketTemplateDto>))]
    internal sealed partial class TicketTemplateContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Non-nullable metadata slots with no value assigned here, which the CS8618 suppression at
        /// the top allows; the NullableBoolean property below shows the fill-on-first-use pattern
        /// such a slot serves.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.CheckListUnitEntity?> _NullableCheckListUnitEntity;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.EntityType> _EntityType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.TemplateType> _TemplateType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.Enums.TicketType?> _NullableTicketType;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime?> _NullableDateTime;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.TimeSpan?> _NullableTimeSpan;
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int?> _NullableInt32;

        /// <summary>
        /// Builds bool metadata: a runtime converter reported by
        /// TryGetTypeInfoForRuntimeCustomConverter takes precedence, otherwise the library's
        /// Boolean converter is used.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> Create_Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool> jsonTypeInfo))
            {
                // A value info has no member list; the converter writes the whole value as a JSON
                // true or false literal.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.BooleanConverter);
            }

            // Set on both branches, so metadata from a runtime converter and from the built-in
            // converter both report this context as their source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Cache behind NullableBoolean; null until the first read of that property.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> _NullableBoolean;
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> NullableBoolean
        {
            // The ??= resolves through Options.GetTypeInfo only once and keeps the result. The
            // cast holds because a lookup for typeof(bool?) returns metadata typed for bool?. Each
            // Value write in CheckListUnitDtoSerializeHandler then reuses the cached instance.
            get => _NullableBoolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));
        }

        /// <summary>
        /// Same two-branch pattern as Create_Boolean, but for bool?, which needs a converter that
        /// also handles JSON null.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> Create_NullableBoolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // Derives the bool? converter from the one the options resolve for bool, so a bool
                // converter set on the options also shapes bool? values.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<bool>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds object metadata for CheckListUnitDto: how to construct it, where its member list
        /// comes from, and a direct writer for the serialize path.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.CheckListUnitDto> Create_CheckListUnitDto(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.CheckListUnitDto>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Common.DTO.CheckListUnitDto> jsonTypeInfo))
            {
                // No parameterized-constructor creator and no constructor-parameter metadata are
                // given, so reading always calls the parameterless constructor and then sets
                // members one at a time. The member initializer ignores its argument and captures
                // options. The constructor lookup by reflection runs only when constructor
                // attributes are asked for.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Common.DTO.CheckListUnitDto> objectInfo = new()
                {
                    ObjectCreator = () => new global::Common.DTO.CheckListUnitDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CheckListUnitDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.CheckListUnitDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CheckListUnitDtoSerializeHandler
                };

                // CreateObjectInfo ties the creator, member list and SerializeHandler to these
                // options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Common.DTO.CheckListUnitDto>(options, objectInfo);
                // A default (null) NumberHandling sets nothing at the type level, so the options'
                // number handling applies to this type.
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns one descriptor per member in a fixed order: slots 0–7 are declared on
        /// CheckListUnitDto, and slots 8–13 on BaseDto, which they reach through a BaseDto cast.
        /// The nullability flags set after some entries address their slot by index. Inserting or
        /// removing an entry therefore means renumbering those lines as well.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CheckListUnitDtoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Fixed at 14, one slot for each descriptor filled below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[14];

            // Converter = null in every descriptor means the member's converter is taken from the
            // options by its declared type.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.CheckListUnitDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.CheckListUnitDto)obj).Name = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CheckListUnitDto).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // CreatePropertyInfo binds the descriptor values to these options and yields the
            // runtime property metadata.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // Parent has the same type as its owner, so this member's metadata points back at
            // CheckListUnitDto's own type info.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.DTO.CheckListUnitDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.CheckListUnitDto)obj).Parent,
                Setter = static (obj, value) => ((global::Common.DTO.CheckListUnitDto)obj).Parent = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Parent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CheckListUnitDto).GetProperty("Parent", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Common.DTO.CheckListUnitDto), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.DTO.CheckListUnitDto>(options, info1);

            // HasChildren has a getter but Setter = null, so it is written out, yet a HasChildren
            // value in incoming JSON has nowhere to be stored.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.CheckListUnitDto)obj).HasChildren,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HasChildren",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CheckListUnitDto).GetProperty("HasChildren", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info2);

            // bool? carries three states. On write, null is left out while false and true are both
            // written.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.CheckListUnitDto)obj).Value,
                Setter = static (obj, value) => ((global::Common.DTO.CheckListUnitDto)obj).Value = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CheckListUnitDto).GetProperty("Value", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool?>(options, info3);

            // ChildNodes is declared as the ICollection interface, so reading has to build a
            // concrete collection; for ICollection<T> the library creates a List<T>.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.CheckListUnitDto)obj).ChildNodes,
                Setter = static (obj, value) => ((global::Common.DTO.CheckListUnitDto)obj).ChildNodes = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ChildNodes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CheckListUnitDto).GetProperty("ChildNodes", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto>>(options, info4);
            // Marks the getter and setter non-nullable; with RespectNullableAnnotations enabled in
            // the options, a null read from ChildNodes or a JSON null sent to it raises a
            // JsonException.
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            // Nullable enum; with no converter given, the options' enum handling applies, which
            // writes numbers unless a string enum converter is configured.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Common.Enums.CheckListUnitEntity?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.CheckListUnitDto)obj).EntityType,
                Setter = static (obj, value) => ((global::Common.DTO.CheckListUnitDto)obj).EntityType = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CheckListUnitDto).GetProperty("EntityType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(global::Common.Enums.CheckListUnitEntity?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Common.Enums.CheckListUnitEntity?>(options, info5);

            // EntityId and SortIndex, the next entry, are both int? and share the NullableInt32
            // metadata when written.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.CheckListUnitDto)obj).EntityId,
                Setter = static (obj, value) => ((global::Common.DTO.CheckListUnitDto)obj).EntityId = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CheckListUnitDto).GetProperty("EntityId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info6);

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.CheckListUnitDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.CheckListUnitDto)obj).SortIndex,
                Setter = static (obj, value) => ((global::Common.DTO.CheckListUnitDto)obj).SortIndex = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SortIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.CheckListUnitDto).GetProperty("SortIndex", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info7);

            // Id is declared on BaseDto and is virtual; the getter and setter cast to BaseDto, so
            // they reach the base member for any CheckListUnitDto.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(int), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info8);

            // Text is read-only here (Setter = null): it is written when non-null, but never
            // filled from JSON.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            // Only the getter is flagged non-nullable, since there is no setter to flag.
            properties[9].IsGetNullable = false;

            // IdToString is always ignored and has neither getter nor setter, so it never appears
            // in output and is never set from input; the descriptor still exists so the member is
            // known and skipped.
            var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info10);
            // The flag is set even though the ignore condition means the getter is never called.
            properties[10].IsGetNullable = false;

            // EntityLink and EntityUrl, the next entry, are plain read/write strings whose getters
            // and setters are both flagged non-nullable below.
            var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info11);
            // With RespectNullableAnnotations on, a null EntityLink on write or a JSON null on
            // read is rejected.
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;

            var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info12);
            // Same non-null rule as EntityLink, applied to EntityUrl.
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;

            // IsNew is always ignored, has no accessors, and unlike the other BaseDto members is
            // not virtual.
            var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(bool), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info13);

            // Returned in the order the slots were filled; the writer below emits members in that
            // same order.
            return properties;
        }

        /// <summary>
        /// Writes a CheckListUnitDto straight to the writer, bypassing the property list. It
        /// applies the WhenWritingDefault rule member by member and leaves out IdToString and
        /// IsNew. Example: Name "Door", Value false, Id 5, HasChildren false, and everything else
        /// null gives {"Name":"Door","Value":false,"Id":5}.
        /// </summary>
        private void CheckListUnitDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Common.DTO.CheckListUnitDto value)
        {
            // Handles a null passed in by the caller, because a null Parent never reaches this
            // call.
            if (value is null)
            {
                // Writing null and returning at once means no object braces are opened for a
                // missing value.
                writer.WriteNullValue();
                return;
            }

            // Every member write below must fall between this brace and WriteEndObject, or the
            // writer is left with an unclosed object.
            writer.WriteStartObject();

            {
                string propVal = value.Name;
                // Only null is skipped; an empty string is still written as "".
                if (propVal is not null)
                {
                    writer.WriteString(PropName_Name, propVal);
                }
            }
            
            {
                // Presence alone decides whether Parent is written, since a reference's default is
                // null.
                bool propVal = value.Parent is not null;
                if (propVal)
                {
                    writer.WritePropertyName(PropName_Parent);
                    // Recursion writes the parent as a nested object with this same method, so the
                    // whole ancestor chain is written inline, one level of nesting per ancestor.
                    CheckListUnitDtoSerializeHandler(writer, value.Parent);
                }
            }

            {
                bool propVal = value.HasChildren;
                // false is the default and is left out, so only a true HasChildren appears in the
                // output.
                if (propVal != default(bool))
                {
                    writer.WriteBoolean(PropName_HasChildren, propVal);
                }
            }

            {
                bool? propVal = value.Value;
                // Tests HasValue rather than truthiness, so a false Value is written and only null
                // is dropped.
                if (propVal.HasValue)
                {
                    writer.WritePropertyName(PropName_Value);
                    // Goes through the cached NullableBoolean metadata, so a bool converter
                    // configured on the options shapes this value too.
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propVal, NullableBoolean);
                }
            }

            {
                global::System.Collections.Generic.ICollection<global::Common.DTO.CheckListUnitDto> propVal = value.ChildNodes;
                // A null collection is left out; an empty but non-null one still gets its name
                // written and is handed on.
                if (propVal is not null)
                {
                    writer.WritePropertyName(PropName_ChildNodes);
                    // ICollectionCheckListUnitDtoSerializeHandler writes the elements after the
                    // name written just above.
                    ICollectionCheckListUnitDtoSerializeHandler(writer, propVal);
                }
            }

            {
                global::Common.Enums.CheckListUnitEntity? propVal = value.EntityType;
                // Written whenever the enum has a value, including the enum member whose numeric
                // value is 0.
                if (propVal.HasValue)
                {
                    writer.WritePropertyName(PropName_EntityType);
                    // Uses the NullableCheckListUnitEntity metadata, so the options' enum format
                    // decides between a number and a name.
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propVal, NullableCheckListUnitEntity);
                }
            }

            {
                int? propVal = value.EntityId;
                // Only HasValue is tested, so an EntityId of 0 is written, unlike Id below.
                if (propVal.HasValue)
                {
                    writer.WritePropertyName(PropName_EntityId);
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propVal, NullableInt32);
                }
            }

            {
                int? propVal = value.SortIndex;
                // Same rule as EntityId: a SortIndex of 0 is kept and only null is dropped.
                if (propVal.HasValue)
                {
                    writer.WritePropertyName(PropName_SortIndex);
                    // Shares the NullableInt32 metadata with EntityId.
                    global::System.Text.Json.JsonSerializer.Serialize(writer, propVal, NullableInt32);
                }
            }

            {
                int propVal = value.Id;
                // An Id of 0 is left out, so after a round trip an Id of 0 and a missing Id both
                // come back as 0.
                if (propVal != default(int))
                {
                    writer.WriteNumber(PropName_Id, propVal);
                }
            }

            {
                string propVal = value.Text;
                // Whatever the Text getter returns is written unless it is null.
                if (propVal is not null)
                {
                    writer.WriteString(PropName_Text, propVal);
                }
            }

            {
                string propVal = value.EntityLink;
                // Skips null only, even though metadata slot 11 flags this getter as non-nullable.
                if (propVal is not null)
                {
                    writer.WriteString(PropName_EntityLink, propVal);
                }
            }

            {
                string propVal = value.EntityUrl;
                // Same rule as EntityLink; an empty EntityUrl is still written.
                if (propVal is not null)
                {
                    writer.WriteString(PropName_EntityUrl, propVal);
                }
            }

            // Closes the object opened above; a recursive Parent write has already closed its own
            // nested object by this point.
            writer.WriteEndObject();
        }
    }
}
