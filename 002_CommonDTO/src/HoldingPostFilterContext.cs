/*
 * Builds System.Text.Json metadata for HoldingPostFilterDto and for the FiltersRequest and Sort
 * types it deals with, so these objects can be read and written through explicit delegates. Each
 * Create_ method first asks the options for a runtime custom converter. Failing that, it builds
 * value metadata, or object metadata from a creator, per-property getters and setters, and a
 * handler that writes straight to a Utf8JsonWriter. Every result is stamped with this context as
 * its originating resolver. The cached JsonTypeInfo fields are filled lazily through
 * Options.GetTypeInfo. Under the WhenWritingDefault option, the write handlers skip zero numbers,
 * null references and default enum values.
 */
using Common.DTO.Code;
using System;
using System.ComponentModel;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#nullable disable annotations // Annotations are not supported in source generated code.
#pragma warning disable CS8605 // Unboxing a possibly null value.
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
#pragma warning disable CS8620 // Argument cannot be used for parameter due to differences in the nullability of reference types.
#pragma warning disable CS8714 // The type cannot be used as type parameter in the generic type or method. Nullability of type argument doesn't match 'notnull' constraint.

namespace Common.DTO
{
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    [JsonSerializable(typeof(HoldingPostFilterDto))]
    internal sealed partial class HoldingPostFilterContext : System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Per-type metadata caches, each null until first requested; the accessor filling a field
        /// uses ??=, which is not atomic, so two threads racing on first use may both run the
        /// lookup and the last write is kept.
        /// </summary>
        private JsonTypeInfo<bool?>? _NullableBoolean;
        private JsonTypeInfo<global::Common.Enums.BinaryEnum?>? _NullableBinaryEnum;
        private JsonTypeInfo<global::Common.Enums.FilterDateType>? _FilterDateType;
        private JsonTypeInfo<global::Common.Enums.IsReadyEnum>? _IsReadyEnum;
        private JsonTypeInfo<global::Common.Enums.PercentageOfFotForRecruitingEnum?>? _NullablePercentageOfFotForRecruitingEnum;
        private JsonTypeInfo<global::System.ComponentModel.ListSortDirection>? _ListSortDirection;
        private JsonTypeInfo<global::System.DateTime?>? _NullableDateTime;
        private JsonTypeInfo<int?>? _NullableInt32;

        #region Boolean

        /// <summary>
        /// Returns bool metadata: a custom converter registered for bool in the options wins,
        /// otherwise the built-in Boolean converter is wrapped as plain value metadata with no
        /// properties.
        /// </summary>
        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            // Set on both branches, so even metadata from a custom converter is recorded as coming
            // from this context.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        #endregion

        #region NullableBoolean

        /// <summary>
        /// GetTypeInfo returns the untyped JsonTypeInfo, so the result is cast to the bool? form;
        /// the first successful call fixes the cached value for this context instance.
        /// </summary>
        public JsonTypeInfo<bool?> NullableBoolean => _NullableBoolean ??= (JsonTypeInfo<bool?>)Options.GetTypeInfo(typeof(bool?));

        private JsonTypeInfo<bool?> Create_NullableBoolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool?>(options, out JsonTypeInfo<bool?> jsonTypeInfo))
            {
                // The nullable converter wraps the bool converter resolved from the same options,
                // so JSON null reads as a null bool? and true or false read as values.
                JsonConverter<bool?> converter = JsonMetadataServices.GetNullableConverter<bool>(options);

                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        #endregion

        #region FiltersRequest

        /// <summary>
        /// FiltersRequest metadata: only a parameterless creator is given, so reading first builds
        /// an empty object and then assigns each property through its setter. The property
        /// initializer ignores its argument and calls FiltersRequestPropInit with the captured
        /// options. The attribute provider looks up a public or non-public parameterless instance
        /// constructor by reflection.
        /// </summary>
        private JsonTypeInfo<global::Common.DTO.Code.FiltersRequest> Create_FiltersRequest(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.Code.FiltersRequest>(options, out JsonTypeInfo<global::Common.DTO.Code.FiltersRequest> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Common.DTO.Code.FiltersRequest> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.Code.FiltersRequest(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FiltersRequestPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.Code.FiltersRequest).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{}, null),
                    SerializeHandler = FiltersRequestSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.Code.FiltersRequest>(options, objectInfo);
                // A null NumberHandling on the type leaves the number handling from the options in
                // force.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes the three properties in order, Page, PageSize and Sorts, with getters and
        /// setters that cast the boxed object to FiltersRequest. A null Converter lets the
        /// converter be resolved from the options by property type. A null JsonPropertyName means
        /// no attribute overrides the name.
        /// </summary>
        private static JsonPropertyInfo[] FiltersRequestPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            JsonPropertyInfoValues<int> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.Code.FiltersRequest),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.Code.FiltersRequest)obj).Page,
                Setter = static (obj, value) => ((global::Common.DTO.Code.FiltersRequest)obj).Page = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Page",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.Code.FiltersRequest).GetProperty("Page", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(int), new global::System.Type[]{}, null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            JsonPropertyInfoValues<int> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.Code.FiltersRequest),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.Code.FiltersRequest)obj).PageSize,
                Setter = static (obj, value) => ((global::Common.DTO.Code.FiltersRequest)obj).PageSize = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PageSize",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.Code.FiltersRequest).GetProperty("PageSize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(int), new global::System.Type[]{}, null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Common.DTO.Code.Sort>?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.Code.FiltersRequest),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.Code.FiltersRequest)obj).Sorts,
                Setter = static (obj, value) => ((global::Common.DTO.Code.FiltersRequest)obj).Sorts = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Sorts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.Code.FiltersRequest).GetProperty("Sorts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(global::System.Collections.Generic.List<global::Common.DTO.Code.Sort>), new global::System.Type[]{}, null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Common.DTO.Code.Sort>?>(options, info2);
            // Both flags mark Sorts as declared non-nullable; they matter only when the options
            // ask the serializer to respect nullable annotations, in which case a null Sorts can
            // be refused when reading or writing.
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Fast write path that emits the object directly instead of walking the property list. A
        /// null instance becomes a JSON null literal rather than an empty object.
        /// </summary>
        private void FiltersRequestSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.Code.FiltersRequest? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            int valuePage = value.Page;
            // Comparing against default(int) applies WhenWritingDefault. With Page 0 nothing is
            // written; with Page 3 the output gets a Page member set to 3.
            if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, valuePage))
            {
                writer.WriteNumber(PropName_Page, valuePage);
            }
            int valuePageSize = value.PageSize;
            // PageSize follows the same rule, so a PageSize of 0 is indistinguishable in the
            // output from an absent one.
            if (!global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, valuePageSize))
            {
                writer.WriteNumber(PropName_PageSize, valuePageSize);
            }
            global::System.Collections.Generic.List<global::Common.DTO.Code.Sort>? valueSorts = value.Sorts;
            // Only a null list is skipped; an empty list is not null and is still written.
            if (valueSorts is not null)
            {
                // The name must be written before the value because the list handler writes only
                // the value.
                writer.WritePropertyName(PropName_Sorts);
                ListSortSerializeHandler(writer, valueSorts);
            }

            writer.WriteEndObject();
        }

        #endregion
        #region Sort

        /// <summary>
        /// Sort metadata, built the same way as FiltersRequest: parameterless creation, setters for
        /// each property, and SortSerializeHandler for writing.
        /// </summary>
        private JsonTypeInfo<global::Common.DTO.Code.Sort> Create_Sort(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.Code.Sort>(options, out JsonTypeInfo<global::Common.DTO.Code.Sort> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Common.DTO.Code.Sort> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.Code.Sort(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SortPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.Code.Sort).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{}, null),
                    SerializeHandler = SortSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.Code.Sort>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Describes Member as a string and SortDirection as the System.ComponentModel enum, in
        /// that order.
        /// </summary>
        private static JsonPropertyInfo[] SortPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<string?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.Code.Sort),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.Code.Sort)obj).Member,
                Setter = static (obj, value) => ((global::Common.DTO.Code.Sort)obj).Member = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Member",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.Code.Sort).GetProperty("Member", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(string), new global::System.Type[]{}, null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);
            // Member is marked non-nullable for reading and writing, with effect only when the
            // options enforce nullable annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<global::System.ComponentModel.ListSortDirection> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.Code.Sort),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.Code.Sort)obj).SortDirection,
                Setter = static (obj, value) => ((global::Common.DTO.Code.Sort)obj).SortDirection = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SortDirection",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.Code.Sort).GetProperty("SortDirection", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, typeof(global::System.ComponentModel.ListSortDirection), new global::System.Type[]{}, null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.ComponentModel.ListSortDirection>(options, info1);

            return properties;
        }

        /// <summary>
        /// A null Sort is written as JSON null.
        /// </summary>
        private void SortSerializeHandler(Utf8JsonWriter writer, global::Common.DTO.Code.Sort? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? valueMember = value.Member;
            // Only null is skipped; an empty Member string is still written, as an empty JSON
            // string.
            if (valueMember != null)
            {
                writer.WriteString(PropName_Member, valueMember);
            }
            global::System.ComponentModel.ListSortDirection valueSortDirection = value.SortDirection;
            // The default ListSortDirection is Ascending, so only Descending is written. A reader
            // that finds no SortDirection leaves the property at its default, so an ascending sort
            // still reads back as ascending.
            if (!global::System.Collections.Generic.EqualityComparer<global::System.ComponentModel.ListSortDirection>.Default.Equals(default, valueSortDirection))
            {
                writer.WritePropertyName(PropName_SortDirection);
                // The enum is written through the ListSortDirection metadata, so whatever enum
                // converter the options supply, numeric or string, decides its form.
                JsonSerializer.Serialize(writer, valueSortDirection, ListSortDirection);
            }

            writer.WriteEndObject();
        }

        #endregion
        #region HoldingPostFilterDto

        /// <summary>
        /// HoldingPostFilterDto metadata in the same pattern: a custom converter from the options
        /// takes priority. Otherwise the object is created parameterless, its properties come from
        /// HoldingPostFilterDtoPropInit, and writing goes through
        /// HoldingPostFilterDtoSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Common.DTO.HoldingPostFilterDto> Create_HoldingPostFilterDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Common.DTO.HoldingPostFilterDto>(options, out JsonTypeInfo<global::Common.DTO.HoldingPostFilterDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Common.DTO.HoldingPostFilterDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.HoldingPostFilterDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => HoldingPostFilterDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.HoldingPostFilterDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, new global::System.Type[]{}, null),
                    SerializeHandler = HoldingPostFilterDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.HoldingPostFilterDto>(options, objectInfo);
                // Leaves number handling to the options, as for the other object types.
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamped on both branches so the metadata is tied to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        #endregion
    }
}
#pragma warning restore CS8605 // Unboxing a possibly null value.
#pragma warning restore CS8618 // Non-nullable field must contain a non-null value when exiting constructor.
#pragma warning restore CS8620 // Argument cannot be used for parameter due to differences in the nullability of reference types.
#pragma warning restore CS8714 // The type cannot be used as type parameter in the generic type or method. Nullability of type argument doesn't match 'notnull' constraint.
