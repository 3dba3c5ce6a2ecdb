namespace Common.DTO {
    internal sealed partial class FineTransportContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver {
        /// <summary>
        /// Writes an EmployeeShortDto straight to the writer without reflection. A null instance
        /// becomes a JSON null, not an empty object. Properties are written in this fixed order,
        /// and each one is skipped when it holds its default value.
        /// </summary>
        private void EmployeeShortDtoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, EmployeeShortDto? value) {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string __value_Name = value.Name;
            if (__value_Name != null)
            {
                writer.WriteString(PropName_Name, __value_Name);
            }

            string __value_Login = value.Login;
            if (__value_Login != null)
            {
                writer.WriteString(PropName_Login, __value_Login);
            }

            string __value_Email = value.Email;
            if (__value_Email != null)
            {
                writer.WriteString(PropName_Email, __value_Email);
            }

            bool __value_IsActive = value.IsActive;
            // A false bool counts as the default and is left out, so readers must treat a missing
            // IsActive as false.
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default, __value_IsActive) == false)
            {
                writer.WriteBoolean(PropName_IsActive, __value_IsActive);
            }

            DepartmentShortDto? __value_PostDepartment = value.PostDepartment;
            if (__value_PostDepartment != null)
            {
                // The property name must be written before the nested handler runs. That handler
                // writes only a value, so the order of these two calls matters.
                writer.WritePropertyName(PropName_PostDepartment);
                DepartmentShortDtoSerializeHandler(writer, __value_PostDepartment);
            }

            string __value_InternalNumber = value.InternalNumber;
            if (__value_InternalNumber != null)
            {
                writer.WriteString(PropName_InternalNumber, __value_InternalNumber);
            }

            string __value_DepartmentName = value.DepartmentName;
            if (__value_DepartmentName != null)
            {
                writer.WriteString(PropName_DepartmentName, __value_DepartmentName);
            }

            int __value_DepartmentId = value.DepartmentId;
            // A DepartmentId of zero is never written. A real department with id 0 cannot be told
            // apart from an absent one.
            if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, __value_DepartmentId) == false)
            {
                writer.WriteNumber(PropName_DepartmentId, __value_DepartmentId);
            }

            string __value_Initials = value.Initials;
            if (__value_Initials != null)
            {
                writer.WriteString(PropName_Initials, __value_Initials);
            }

            string __value_NameWithLogin = value.NameWithLogin;
            if (__value_NameWithLogin != null)
            {
                writer.WriteString(PropName_NameWithLogin, __value_NameWithLogin);
            }

            global::System.Nullable<int> __value_PostId = value.PostId;
            // Only a null PostId is skipped. A PostId of 0 still has a value and is written as 0,
            // unlike DepartmentId and Id.
            if (__value_PostId != null)
            {
                writer.WritePropertyName(PropName_PostId);
                // The value goes through the NullableInt32 metadata, not WriteNumber, so any
                // number handling in that type info still applies.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_PostId, NullableInt32);
            }

            string __value_SlackLogin = value.SlackLogin;
            if (__value_SlackLogin != null)
            {
                writer.WriteString(PropName_SlackLogin, __value_SlackLogin);
            }

            bool __value_TypeEmployeeNeedTicketProject = value.TypeEmployeeNeedTicketProject;
            if (global::System.Collections.Generic.EqualityComparer<bool>.Default.Equals(default, __value_TypeEmployeeNeedTicketProject) == false)
            {
                writer.WriteBoolean(PropName_TypeEmployeeNeedTicketProject, __value_TypeEmployeeNeedTicketProject);
            }

            string __value_CardUrlLink = value.CardUrlLink;
            if (__value_CardUrlLink != null)
            {
                writer.WriteString(PropName_CardUrlLink, __value_CardUrlLink);
            }

            int __value_Id = value.Id;
            // An Id of zero is left out of the output, in the same way as DepartmentId.
            if (global::System.Collections.Generic.EqualityComparer<int>.Default.Equals(default, __value_Id) == false)
            {
                writer.WriteNumber(PropName_Id, __value_Id);
            }

            string __value_Text = value.Text;
            if (__value_Text != null)
            {
                writer.WriteString(PropName_Text, __value_Text);
            }

            string __value_EntityLink = value.EntityLink;
            if (__value_EntityLink != null)
            {
                writer.WriteString(PropName_EntityLink, __value_EntityLink);
            }

            string __value_EntityUrl = value.EntityUrl;
            if (__value_EntityUrl != null)
            {
                writer.WriteString(PropName_EntityUrl, __value_EntityUrl);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Builds FineDto metadata, unless a converter chosen at run time from the options already
        /// handles FineDto. In that case the type info that converter supplies is used as it is.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<FineDto> Create_FineDto(global::System.Text.Json.JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<FineDto>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<FineDto> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<FineDto> objectInfo = new()
                {
                    ObjectCreator = () => new FineDto(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FineDtoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(FineDto).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = FineDtoSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<FineDto>(options, objectInfo);
                // No number handling is set on FineDto itself, so numbers are read and written as
                // plain JSON numbers unless a property sets its own handling.
                jsonTypeInfo.NumberHandling = default;
            }
            // This runs on both paths, so any FineDto type info returned here is tied to this
            // context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
