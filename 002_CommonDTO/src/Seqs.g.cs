using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    internal sealed partial class KnowledgeBaseDocumentTransportContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private void KnowledgeBaseDocumentFolderForGridDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Common.DTO.KnowledgeBaseDocumentFolderForGridDto? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? __value_ParentTypeDocumentName = value.ParentTypeDocumentName;
            if (__value_ParentTypeDocumentName != null)
            {
                writer.WriteString(PropName_ParentTypeDocumentName, __value_ParentTypeDocumentName);
            }

            string? __value_ParentFormatDocumentName = value.ParentFormatDocumentName;
            if (__value_ParentFormatDocumentName != null)
            {
                writer.WriteString(PropName_ParentFormatDocumentName, __value_ParentFormatDocumentName);
            }

            string? __value_ParentCategoryDocumentNameWithParent = value.ParentCategoryDocumentNameWithParent;
            if (__value_ParentCategoryDocumentNameWithParent != null)
            {
                writer.WriteString(PropName_ParentCategoryDocumentNameWithParent, __value_ParentCategoryDocumentNameWithParent);
            }

            string? __value_ParentName = value.ParentName;
            if (__value_ParentName != null)
            {
                writer.WriteString(PropName_ParentName, __value_ParentName);
            }

            string? __value_ParentIsFolder = value.ParentIsFolder;
            if (__value_ParentIsFolder != null)
            {
                writer.WriteString(PropName_ParentIsFolder, __value_ParentIsFolder);
            }

            string? __value_ParentPipelineStatusName = value.ParentPipelineStatusName;
            if (__value_ParentPipelineStatusName != null)
            {
                writer.WriteString(PropName_ParentPipelineStatusName, __value_ParentPipelineStatusName);
            }

            string? __value_ParentPipelineStatusColorHex = value.ParentPipelineStatusColorHex;
            if (__value_ParentPipelineStatusColorHex != null)
            {
                writer.WriteString(PropName_ParentPipelineStatusColorHex, __value_ParentPipelineStatusColorHex);
            }

            int? __value_ParentId = value.ParentId;
            if (__value_ParentId is not null)
            {
                writer.WritePropertyName(PropName_ParentId);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentId, NullableInt32);
            }

            string? __value_ParentBusinessLineName = value.ParentBusinessLineName;
            if (__value_ParentBusinessLineName != null)
            {
                writer.WriteString(PropName_ParentBusinessLineName, __value_ParentBusinessLineName);
            }

            string? __value_ParentLink = value.ParentLink;
            if (__value_ParentLink != null)
            {
                writer.WriteString(PropName_ParentLink, __value_ParentLink);
            }

            string? __value_Unicode = value.Unicode;
            if (__value_Unicode != null)
            {
                writer.WriteString(PropName_Unicode, __value_Unicode);
            }

            int? __value_ParentTimeToRead = value.ParentTimeToRead;
            if (__value_ParentTimeToRead is not null)
            {
                writer.WritePropertyName(PropName_ParentTimeToRead);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentTimeToRead, NullableInt32);
            }

            int? __value_ParentTimeToVideo = value.ParentTimeToVideo;
            if (__value_ParentTimeToVideo is not null)
            {
                writer.WritePropertyName(PropName_ParentTimeToVideo);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentTimeToVideo, NullableInt32);
            }

            int? __value_ParentTimeToAudio = value.ParentTimeToAudio;
            if (__value_ParentTimeToAudio is not null)
            {
                writer.WritePropertyName(PropName_ParentTimeToAudio);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentTimeToAudio, NullableInt32);
            }

            int? __value_ParentTimeToTask = value.ParentTimeToTask;
            if (__value_ParentTimeToTask is not null)
            {
                writer.WritePropertyName(PropName_ParentTimeToTask);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentTimeToTask, NullableInt32);
            }

            int? __value_ParentCommonTimeToStudy = value.ParentCommonTimeToStudy;
            if (__value_ParentCommonTimeToStudy is not null)
            {
                writer.WritePropertyName(PropName_ParentCommonTimeToStudy);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentCommonTimeToStudy, NullableInt32);
            }

            int? __value_ParentTimeSpecialist = value.ParentTimeSpecialist;
            if (__value_ParentTimeSpecialist is not null)
            {
                writer.WritePropertyName(PropName_ParentTimeSpecialist);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentTimeSpecialist, NullableInt32);
            }

            string? __value_ParentUpdateCycleName = value.ParentUpdateCycleName;
            if (__value_ParentUpdateCycleName != null)
            {
                writer.WriteString(PropName_ParentUpdateCycleName, __value_ParentUpdateCycleName);
            }

            string? __value_ParentAuthorLink = value.ParentAuthorLink;
            if (__value_ParentAuthorLink != null)
            {
                writer.WriteString(PropName_ParentAuthorLink, __value_ParentAuthorLink);
            }

            string? __value_ParentCreatedByInitials = value.ParentCreatedByInitials;
            if (__value_ParentCreatedByInitials != null)
            {
                writer.WriteString(PropName_ParentCreatedByInitials, __value_ParentCreatedByInitials);
            }

            string? __value_ParentCreatedByCardUrlLink = value.ParentCreatedByCardUrlLink;
            if (__value_ParentCreatedByCardUrlLink != null)
            {
                writer.WriteString(PropName_ParentCreatedByCardUrlLink, __value_ParentCreatedByCardUrlLink);
            }

            int? __value_ParentCreatedById = value.ParentCreatedById;
            if (__value_ParentCreatedById is not null)
            {
                writer.WritePropertyName(PropName_ParentCreatedById);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentCreatedById, NullableInt32);
            }

            DateTime? __value_ParentDateCreated = value.ParentDateCreated;
            if (__value_ParentDateCreated is not null)
            {
                writer.WritePropertyName(PropName_ParentDateCreated);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentDateCreated, NullableDateTime);
            }

            string? __value_ParentResponsibleInitials = value.ParentResponsibleInitials;
            if (__value_ParentResponsibleInitials != null)
            {
                writer.WriteString(PropName_ParentResponsibleInitials, __value_ParentResponsibleInitials);
            }

            string? __value_ParentResponsibleCardUrlLink = value.ParentResponsibleCardUrlLink;
            if (__value_ParentResponsibleCardUrlLink != null)
            {
                writer.WriteString(PropName_ParentResponsibleCardUrlLink, __value_ParentResponsibleCardUrlLink);
            }

            int? __value_ParentResponsibleId = value.ParentResponsibleId;
            if (__value_ParentResponsibleId is not null)
            {
                writer.WritePropertyName(PropName_ParentResponsibleId);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ParentResponsibleId, NullableInt32);
            }

            int? __value_LearningSequence = value.LearningSequence;
            if (__value_LearningSequence is not null)
            {
                writer.WritePropertyName(PropName_LearningSequence);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_LearningSequence, NullableInt32);
            }

            string? __value_Required = value.Required;
            if (__value_Required != null)
            {
                writer.WriteString(PropName_Required, __value_Required);
            }

            string? __value_ParentEntityUrl = value.ParentEntityUrl;
            if (__value_ParentEntityUrl != null)
            {
                writer.WriteString(PropName_ParentEntityUrl, __value_ParentEntityUrl);
            }

            string? __value_ParentKnowledgeBaseDocumentsOwner = value.ParentKnowledgeBaseDocumentsOwner;
            if (__value_ParentKnowledgeBaseDocumentsOwner != null)
            {
                writer.WriteString(PropName_ParentKnowledgeBaseDocumentsOwner, __value_ParentKnowledgeBaseDocumentsOwner);
            }

            string? __value_ParentKnowledgeBaseDocumentsOwnerColor = value.ParentKnowledgeBaseDocumentsOwnerColor;
            if (__value_ParentKnowledgeBaseDocumentsOwnerColor != null)
            {
                writer.WriteString(PropName_ParentKnowledgeBaseDocumentsOwnerColor, __value_ParentKnowledgeBaseDocumentsOwnerColor);
            }

            int? __value_ChildId = value.ChildId;
            if (__value_ChildId is not null)
            {
                writer.WritePropertyName(PropName_ChildId);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ChildId, NullableInt32);
            }

            string? __value_ChildName = value.ChildName;
            if (__value_ChildName != null)
            {
                writer.WriteString(PropName_ChildName, __value_ChildName);
            }

            int? __value_FakeId = value.FakeId;
            if (__value_FakeId is not null)
            {
                writer.WritePropertyName(PropName_FakeId);
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_FakeId, NullableInt32);
            }

            int __value_Id = value.Id;
            if (!EqualityComparer<int>.Default.Equals(default, __value_Id))
            {
                writer.WriteNumber(PropName_Id, __value_Id);
            }

            string? __value_Text = value.Text;
            if (__value_Text != null)
            {
                writer.WriteString(PropName_Text, __value_Text);
            }

            string? __value_EntityLink = value.EntityLink;
            if (__value_EntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, __value_EntityLink);
            }

            string? __value_EntityUrl = value.EntityUrl;
            if (__value_EntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, __value_EntityUrl);
            }

            writer.WriteEndObject();
        }
        private JsonTypeInfo<KnowledgeBaseDocumentForTreeListDto> Create_KnowledgeBaseDocumentForTreeListDto(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<KnowledgeBaseDocumentForTreeListDto>(options, out JsonTypeInfo<KnowledgeBaseDocumentForTreeListDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<KnowledgeBaseDocumentForTreeListDto> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Common.DTO.KnowledgeBaseDocumentForTreeListDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => KnowledgeBaseDocumentForTreeListDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Common.DTO.KnowledgeBaseDocumentForTreeListDto).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = KnowledgeBaseDocumentForTreeListDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Common.DTO.KnowledgeBaseDocumentForTreeListDto>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
