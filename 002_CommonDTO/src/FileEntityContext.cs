using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    internal sealed partial class FileEntityContext : JsonSerializerContext
    {
        /// <summary>
        /// Writes an EmployeeShortDto as one JSON object, leaving out every property that is null
        /// or holds its type's default, so a reader must treat an absent key as null, false or
        /// zero.
        /// </summary>
        private void EmployeeShortDtoSerializeHandler(Utf8JsonWriter writer, EmployeeShortDto? value)
        {
            // A null DTO becomes a JSON null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                string? __value_Name = value.Name;
                if (__value_Name != null)
                {
                    writer.WriteString(PropName_Name, __value_Name);
                }
            }

            {
                string? __value_Login = value.Login;
                if (__value_Login != null)
                {
                    writer.WriteString(PropName_Login, __value_Login);
                }
            }

            {
                string? __value_Email = value.Email;
                if (__value_Email != null)
                {
                    writer.WriteString(PropName_Email, __value_Email);
                }
            }

            {
                bool __value_IsActive = value.IsActive;
                // Only true is written; false is dropped along with missing values, so the two
                // cannot be told apart in the output.
                if (default != __value_IsActive)
                {
                    writer.WriteBoolean(PropName_IsActive, __value_IsActive);
                }
            }

            {
                DepartmentShortDto? __value_PostDepartment = value.PostDepartment;
                if (__value_PostDepartment != null)
                {
                    // The property name must be written before the nested object, since the nested
                    // handler writes only the value.
                    writer.WritePropertyName(PropName_PostDepartment);
                    // A nested department object is written in place through its own handler.
                    DepartmentShortDtoSerializeHandler(writer, __value_PostDepartment);
                }
            }

            {
                string? __value_InternalNumber = value.InternalNumber;
                if (__value_InternalNumber != null)
                {
                    writer.WriteString(PropName_InternalNumber, __value_InternalNumber);
                }
            }

            {
                string? __value_DepartmentName = value.DepartmentName;
                if (__value_DepartmentName != null)
                {
                    writer.WriteString(PropName_DepartmentName, __value_DepartmentName);
                }
            }

            {
                int __value_DepartmentId = value.DepartmentId;
                // An id of zero is omitted, so zero is indistinguishable from an unset department.
                if (default != __value_DepartmentId)
                {
                    writer.WriteNumber(PropName_DepartmentId, __value_DepartmentId);
                }
            }

            {
                string? __value_Initials = value.Initials;
                if (__value_Initials != null)
                {
                    writer.WriteString(PropName_Initials, __value_Initials);
                }
            }

            {
                string? __value_NameWithLogin = value.NameWithLogin;
                if (__value_NameWithLogin != null)
                {
                    writer.WriteString(PropName_NameWithLogin, __value_NameWithLogin);
                }
            }

            {
                int? __value_PostId = value.PostId;
                if (__value_PostId != null)
                {
                    writer.WritePropertyName(PropName_PostId);
                    // Goes through the nullable int metadata instead of WriteNumber; the null
                    // check above means only values that are present reach it.
                    JsonSerializer.Serialize(writer, __value_PostId, NullableInt32);
                }
            }

            {
                string? __value_SlackLogin = value.SlackLogin;
                if (__value_SlackLogin != null)
                {
                    writer.WriteString(PropName_SlackLogin, __value_SlackLogin);
                }
            }

            {
                bool __value_TypeEmployeeNeedTicketProject = value.TypeEmployeeNeedTicketProject;
                if (default != __value_TypeEmployeeNeedTicketProject)
                {
                    writer.WriteBoolean(PropName_TypeEmployeeNeedTicketProject, __value_TypeEmployeeNeedTicketProject);
                }
            }

            {
                string? __value_CardUrlLink = value.CardUrlLink;
                if (__value_CardUrlLink != null)
                {
                    writer.WriteString(PropName_CardUrlLink, __value_CardUrlLink);
                }
            }

            {
                int __value_Id = value.Id;
                // As with the department id, an Id of zero leaves the key out.
                if (default != __value_Id)
                {
                    writer.WriteNumber(PropName_Id, __value_Id);
                }
            }

            {
                string? __value_Text = value.Text;
                if (__value_Text != null)
                {
                    writer.WriteString(PropName_Text, __value_Text);
                }
            }

            {
                string? __value_EntityLink = value.EntityLink;
                if (__value_EntityLink != null)
                {
                    writer.WriteString(PropName_EntityLink, __value_EntityLink);
                }
            }

            {
                string? __value_EntityUrl = value.EntityUrl;
                if (__value_EntityUrl != null)
                {
                    writer.WriteString(PropName_EntityUrl, __value_EntityUrl);
                }
            }

            // Every property above is optional, so an all-default DTO still produces a valid empty
            // object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds the metadata for FileEntityDto: creation through the parameterless constructor,
        /// properties from FileEntityDtoPropInit, writing through FileEntityDtoSerializeHandler.
        /// </summary>
        private JsonTypeInfo<FileEntityDto> Create_FileEntityDto(JsonSerializerOptions options)
        {
            // A converter for FileEntityDto registered in the options at runtime takes precedence,
            // and then none of the metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<FileEntityDto>(options, out JsonTypeInfo<FileEntityDto> jsonTypeInfo))
            {
                JsonObjectInfoValues<FileEntityDto> objectInfo = new()
                {
                    ObjectCreator = () => new FileEntityDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FileEntityDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(FileEntityDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = FileEntityDtoSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<FileEntityDto>(options, objectInfo);
                // Null leaves number handling to the options rather than fixing a per-type
                // setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, so the resolver that produced this metadata is recorded even when
            // a runtime converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
