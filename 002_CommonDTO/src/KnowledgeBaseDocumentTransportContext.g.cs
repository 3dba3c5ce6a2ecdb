using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Common.DTO
{
    internal sealed partial class KnowledgeBaseDocumentTransportContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Shared template options, also returned by GeneratedSerializerOptions. Default is built
        /// on a copy made through the copy constructor, so the options bound to Default are a
        /// separate instance from this one. No naming policy is set, so JSON keys are exactly the
        /// encoded names below, and matching on read is case-sensitive.
        /// </summary>
        private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new global::System.Text.Json.JsonSerializerOptions()
        {
            // Applies to null references and to Nullable<T> values without a value. Value types
            // still appear in the output, for example an int of 0 or a bool of false.
            DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        };
        /// <summary>The default <see cref="KnowledgeBaseDocumentTransportContext"/> instance.</summary>
        public static global::Common.DTO.KnowledgeBaseDocumentTransportContext Default { get; } = new global::Common.DTO.KnowledgeBaseDocumentTransportContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// Writes a list of tree-list documents as a JSON array in index order. A null list becomes
        /// the literal null here rather than being dropped, so leaving it out of an object has to
        /// be decided before this is called. An empty list becomes [].
        /// </summary>
        private void ListKnowledgeBaseDocumentForTreeListDtoSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::System.Collections.Generic.List<KnowledgeBaseDocumentForTreeListDto> value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            // Count is read through ICollection<T> on every pass and elements are fetched by
            // index, so the list must not change while it is being written.
            for (int i = 0;i < ((global::System.Collections.Generic.ICollection<KnowledgeBaseDocumentForTreeListDto>)value).Count; i++)
            {
                // Each element is written by the single-item handler; the writer inserts the
                // separators between array items.
                this.KnowledgeBaseDocumentForTreeListDtoSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>The serializer options associated with this context.</summary>
        protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

        /// <summary>Initializes a new instance of the <see cref="KnowledgeBaseDocumentTransportContext"/> class.</summary>
        public KnowledgeBaseDocumentTransportContext(global::System.Text.Json.JsonSerializerOptions? options) : base(options) {}

        /// <summary>
        /// Lets a converter registered in options.Converters take precedence over the built-in
        /// handling for TJsonMetadataType. When no registered converter claims the type, it returns
        /// false and sets jsonTypeInfo to null, and the caller falls back to the default converter.
        /// </summary>
        private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType> jsonTypeInfo)
        {
            global::System.Text.Json.Serialization.JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
            if (converter != null)
            {
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
                return true;
            }
            jsonTypeInfo = null;
            return false;
        }
        private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            // Converters are tried in registration order, and the first whose CanConvert returns
            // true wins. Null entries are skipped. Later converters for the same type are never
            // consulted.
            for (int i = 0; i < options.Converters.Count; i++)
            {
                global::System.Text.Json.Serialization.JsonConverter? converter = options.Converters[i];
                if (converter?.CanConvert(type) == true)
                {
                    // CanConvert was just checked, so validation is turned off to avoid calling it
                    // a second time.
                    return ExpandConverter(type, converter, options, validate: false);
                }
            }
            return null;
        }
        /// <summary>
        /// Turns a JsonConverterFactory into the concrete converter for the type. A factory that
        /// returns null or another factory is rejected with InvalidOperationException, so only one
        /// level of factory expansion is supported. With validate true, a converter that does not
        /// accept the type also throws.
        /// </summary>
        private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validate= true)
        {
            if (validate && !converter.CanConvert(type))
            {
                throw new System.InvalidOperationException(string.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
            }
            if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory)
            {
                converter = factory.CreateConverter(type, options);
                if (converter is null || converter is global::System.Text.Json.Serialization.JsonConverterFactory)
                {
                    throw new System.InvalidOperationException(string.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
                }
            }
            return converter;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> Create_DateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTime>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTime> jsonTypeInfo))
            {
                // Without a registered converter, DateTime uses the built-in converter, which
                // reads and writes ISO 8601 text.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTime>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateTimeConverter);
            }
            // Records that this context produced the metadata. The same step follows every Create_
            // method here.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> NullableDateTime
        {
            // Fetched from Options on first access and then kept in the backing field. The cast
            // relies on the options resolving Nullable<DateTime> to metadata of exactly that type.
            get => _NullableDateTime ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::System.DateTime>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> Create_NullableDateTime(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter registered for DateTime? itself wins over the wrapped DateTime handling
            // below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::System.DateTime>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::System.DateTime>> jsonTypeInfo))
            {
                // The nullable converter wraps the converter the options give for DateTime. A
                // missing value becomes JSON null, and a present value is written the same way a
                // plain DateTime would be.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.DateTime>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::System.DateTime>>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> jsonTypeInfo))
            {
                // The built-in Int32 converter writes a plain JSON number. No NumberHandling is
                // set on the options, so reading accepts only numbers, not quoted digits such as
                // "42".
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> NullableInt32
        {
            // Fetched from Options on first access and then kept in the backing field. The cast
            // relies on the options resolving Nullable<int> to metadata of exactly that type.
            get => _NullableInt32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>>)Options.GetTypeInfo(typeof(global::System.Nullable<int>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> Create_NullableInt32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<int>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<int>> jsonTypeInfo))
            {
                // A missing value becomes JSON null. Other values go through whatever converter
                // the options give for int, including a registered one.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<int>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<int>>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> jsonTypeInfo))
            {
                // Built-in string converter, used unless a converter registered in
                // options.Converters claims string.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <inheritdoc/>
        public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type)
        {
            // Returns null instead of throwing for a type that no resolver on the options
            // supports. The bool result is discarded because the null already signals that.
            _ = Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? typeInfo);
            return typeInfo;
        }

        /// <summary>
        /// Resolver used by the options bound to this context. Matching is by exact type only. A
        /// subclass, an interface, or a List of any other element type falls through to null. A new
        /// record or collection type therefore needs its own branch here, or it cannot be
        /// serialized through this context. Each call builds new metadata, and the options instance
        /// caches what it gets back, so this runs about once per type per options instance.
        /// </summary>
        global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options)
        {
            if (type == typeof(decimal))
            {
                return Create_Decimal(options);
            }

            if (type == typeof(global::Common.DTO.KnowledgeBaseDocumentFolderForGridDto))
            {
                return Create_KnowledgeBaseDocumentFolderForGridDto(options);
            }

            if (type == typeof(global::Common.DTO.KnowledgeBaseDocumentForTreeListDto))
            {
                return Create_KnowledgeBaseDocumentForTreeListDto(options);
            }

            if (type == typeof(global::Common.DTO.KnowledgeBaseDocumentTransportDto))
            {
                return Create_KnowledgeBaseDocumentTransportDto(options);
            }

            if (type == typeof(global::System.Collections.Generic.List<global::Common.DTO.KnowledgeBaseDocumentFolderForGridDto>))
            {
                return Create_ListKnowledgeBaseDocumentFolderForGridDto(options);
            }

            if (type == typeof(global::System.Collections.Generic.List<global::Common.DTO.KnowledgeBaseDocumentForTreeListDto>))
            {
                return Create_ListKnowledgeBaseDocumentForTreeListDto(options);
            }

            if (type == typeof(global::System.DateTime))
            {
                return Create_DateTime(options);
            }

            if (type == typeof(global::System.Nullable<global::System.DateTime>))
            {
                return Create_NullableDateTime(options);
            }

            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            if (type == typeof(global::System.Nullable<int>))
            {
                return Create_NullableInt32(options);
            }

            if (type == typeof(string))
            {
                return Create_String(options);
            }

            // Unlisted types return null, so the options can try another resolver or report the
            // type as unsupported.
            return null;
        }
        /// <summary>
        /// Property names are encoded once and reused on every write. These strings are the exact
        /// JSON keys, so changing one changes the wire format for every reader of these records. A
        /// reader still expecting the old key will then no longer find the value.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentTypeDocumentName = global::System.Text.Json.JsonEncodedText.Encode("ParentTypeDocumentName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentFormatDocumentName = global::System.Text.Json.JsonEncodedText.Encode("ParentFormatDocumentName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentCategoryDocumentNameWithParent = global::System.Text.Json.JsonEncodedText.Encode("ParentCategoryDocumentNameWithParent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentName = global::System.Text.Json.JsonEncodedText.Encode("ParentName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentIsFolder = global::System.Text.Json.JsonEncodedText.Encode("ParentIsFolder");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentPipelineStatusName = global::System.Text.Json.JsonEncodedText.Encode("ParentPipelineStatusName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentPipelineStatusColorHex = global::System.Text.Json.JsonEncodedText.Encode("ParentPipelineStatusColorHex");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentId = global::System.Text.Json.JsonEncodedText.Encode("ParentId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentBusinessLineName = global::System.Text.Json.JsonEncodedText.Encode("ParentBusinessLineName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentLink = global::System.Text.Json.JsonEncodedText.Encode("ParentLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Unicode = global::System.Text.Json.JsonEncodedText.Encode("Unicode");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentTimeToRead = global::System.Text.Json.JsonEncodedText.Encode("ParentTimeToRead");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentTimeToVideo = global::System.Text.Json.JsonEncodedText.Encode("ParentTimeToVideo");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentTimeToAudio = global::System.Text.Json.JsonEncodedText.Encode("ParentTimeToAudio");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentTimeToTask = global::System.Text.Json.JsonEncodedText.Encode("ParentTimeToTask");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentCommonTimeToStudy = global::System.Text.Json.JsonEncodedText.Encode("ParentCommonTimeToStudy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentTimeSpecialist = global::System.Text.Json.JsonEncodedText.Encode("ParentTimeSpecialist");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentUpdateCycleName = global::System.Text.Json.JsonEncodedText.Encode("ParentUpdateCycleName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentAuthorLink = global::System.Text.Json.JsonEncodedText.Encode("ParentAuthorLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentCreatedByInitials = global::System.Text.Json.JsonEncodedText.Encode("ParentCreatedByInitials");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentCreatedByCardUrlLink = global::System.Text.Json.JsonEncodedText.Encode("ParentCreatedByCardUrlLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentCreatedById = global::System.Text.Json.JsonEncodedText.Encode("ParentCreatedById");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentDateCreated = global::System.Text.Json.JsonEncodedText.Encode("ParentDateCreated");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentResponsibleInitials = global::System.Text.Json.JsonEncodedText.Encode("ParentResponsibleInitials");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentResponsibleCardUrlLink = global::System.Text.Json.JsonEncodedText.Encode("ParentResponsibleCardUrlLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentResponsibleId = global::System.Text.Json.JsonEncodedText.Encode("ParentResponsibleId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_LearningSequence = global::System.Text.Json.JsonEncodedText.Encode("LearningSequence");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Required = global::System.Text.Json.JsonEncodedText.Encode("Required");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentEntityUrl = global::System.Text.Json.JsonEncodedText.Encode("ParentEntityUrl");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentKnowledgeBaseDocumentsOwner = global::System.Text.Json.JsonEncodedText.Encode("ParentKnowledgeBaseDocumentsOwner");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ParentKnowledgeBaseDocumentsOwnerColor = global::System.Text.Json.JsonEncodedText.Encode("ParentKnowledgeBaseDocumentsOwnerColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ChildId = global::System.Text.Json.JsonEncodedText.Encode("ChildId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ChildName = global::System.Text.Json.JsonEncodedText.Encode("ChildName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_FakeId = global::System.Text.Json.JsonEncodedText.Encode("FakeId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Id = global::System.Text.Json.JsonEncodedText.Encode("Id");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Text = global::System.Text.Json.JsonEncodedText.Encode("Text");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_EntityLink = global::System.Text.Json.JsonEncodedText.Encode("EntityLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_EntityUrl = global::System.Text.Json.JsonEncodedText.Encode("EntityUrl");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusName = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusId = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusColorHex = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusColorHex");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TypeDocumentName = global::System.Text.Json.JsonEncodedText.Encode("TypeDocumentName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TypeDocumentId = global::System.Text.Json.JsonEncodedText.Encode("TypeDocumentId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_BusinessLineName = global::System.Text.Json.JsonEncodedText.Encode("BusinessLineName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_FormatDocumentName = global::System.Text.Json.JsonEncodedText.Encode("FormatDocumentName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CategoryDocumentNameWithParent = global::System.Text.Json.JsonEncodedText.Encode("CategoryDocumentNameWithParent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Name = global::System.Text.Json.JsonEncodedText.Encode("Name");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Description = global::System.Text.Json.JsonEncodedText.Encode("Description");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Link = global::System.Text.Json.JsonEncodedText.Encode("Link");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TimeToRead = global::System.Text.Json.JsonEncodedText.Encode("TimeToRead");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TimeToVideo = global::System.Text.Json.JsonEncodedText.Encode("TimeToVideo");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TimeToAudio = global::System.Text.Json.JsonEncodedText.Encode("TimeToAudio");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TimeToTask = global::System.Text.Json.JsonEncodedText.Encode("TimeToTask");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CommonTimeToStudy = global::System.Text.Json.JsonEncodedText.Encode("CommonTimeToStudy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_TimeSpecialist = global::System.Text.Json.JsonEncodedText.Encode("TimeSpecialist");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_UpdateCycleName = global::System.Text.Json.JsonEncodedText.Encode("UpdateCycleName");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_AuthorLink = global::System.Text.Json.JsonEncodedText.Encode("AuthorLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CreatedByInitials = global::System.Text.Json.JsonEncodedText.Encode("CreatedByInitials");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_CreatedByCardUrlLink = global::System.Text.Json.JsonEncodedText.Encode("CreatedByCardUrlLink");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DateCreated = global::System.Text.Json.JsonEncodedText.Encode("DateCreated");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ResponsibleInitials = global::System.Text.Json.JsonEncodedText.Encode("ResponsibleInitials");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ResponsibleId = global::System.Text.Json.JsonEncodedText.Encode("ResponsibleId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ResponsibleCardUrl = global::System.Text.Json.JsonEncodedText.Encode("ResponsibleCardUrl");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_PipelineStatusStatusChangedOn = global::System.Text.Json.JsonEncodedText.Encode("PipelineStatusStatusChangedOn");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_FakeParentId = global::System.Text.Json.JsonEncodedText.Encode("FakeParentId");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_DocsCount = global::System.Text.Json.JsonEncodedText.Encode("DocsCount");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_KnowledgeBaseDocumentsOwner = global::System.Text.Json.JsonEncodedText.Encode("KnowledgeBaseDocumentsOwner");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_KnowledgeBaseDocumentsOwnerColor = global::System.Text.Json.JsonEncodedText.Encode("KnowledgeBaseDocumentsOwnerColor");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_IsFolder = global::System.Text.Json.JsonEncodedText.Encode("IsFolder");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_IsEmployeeCourse = global::System.Text.Json.JsonEncodedText.Encode("IsEmployeeCourse");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_IsUpdateActive = global::System.Text.Json.JsonEncodedText.Encode("IsUpdateActive");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_Items = global::System.Text.Json.JsonEncodedText.Encode("Items");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_ItemsFolder = global::System.Text.Json.JsonEncodedText.Encode("ItemsFolder");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_SumTimeToRead = global::System.Text.Json.JsonEncodedText.Encode("SumTimeToRead");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_SumTimeToVideo = global::System.Text.Json.JsonEncodedText.Encode("SumTimeToVideo");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_SumTimeToAudio = global::System.Text.Json.JsonEncodedText.Encode("SumTimeToAudio");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_SumTimeToTask = global::System.Text.Json.JsonEncodedText.Encode("SumTimeToTask");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_SumCommonTimeToStudy = global::System.Text.Json.JsonEncodedText.Encode("SumCommonTimeToStudy");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_SumTimeSpecialist = global::System.Text.Json.JsonEncodedText.Encode("SumTimeSpecialist");
    }
}
