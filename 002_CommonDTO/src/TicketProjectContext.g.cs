using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Common.DTO
{
    internal sealed partial class TicketProjectContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] SlackChannelDtoPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[20];

            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).ChannelId,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).ChannelId = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ChannelId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("ChannelId", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).Name,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).Name = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("Name", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).Purpose,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).Purpose = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Purpose",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("Purpose", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).Access,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).Access = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Access",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("Access", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new JsonPropertyInfoValues<global::Common.DTO.EmployeeShortDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).CreatedBy,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).CreatedBy = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CreatedBy",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("CreatedBy", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.EmployeeShortDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<global::System.DateTime>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).CreatedOn,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).CreatedOn = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CreatedOn",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("CreatedOn", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).SendRecruitmentInformationChannel,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).SendRecruitmentInformationChannel = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SendRecruitmentInformationChannel",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("SendRecruitmentInformationChannel", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            var info7 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).IsArchived,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).IsArchived = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsArchived",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("IsArchived", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).ChannelEmployees,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).ChannelEmployees = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ChannelEmployees",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("ChannelEmployees", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.EmployeeSlackLoginDto>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            var info9 = new JsonPropertyInfoValues<global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).HoldingPosts,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).HoldingPosts = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HoldingPosts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("HoldingPosts", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.ICollection<global::Common.DTO.SimpleDto>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
            properties[9].IsGetNullable = false;
            properties[9].IsSetNullable = false;

            var info10 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).ChannelEmployeesToString,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ChannelEmployeesToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("ChannelEmployeesToString", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
            properties[10].IsGetNullable = false;

            var info11 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).CreatedByCardUrlLink,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).CreatedByCardUrlLink = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CreatedByCardUrlLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("CreatedByCardUrlLink", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);
            properties[11].IsGetNullable = false;
            properties[11].IsSetNullable = false;

            var info12 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).CreatedByCardUrlText,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).CreatedByCardUrlText = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CreatedByCardUrlText",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("CreatedByCardUrlText", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);
            properties[12].IsGetNullable = false;
            properties[12].IsSetNullable = false;

            var info13 = new JsonPropertyInfoValues<global::Common.DTO.SimpleDto>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.SlackChannelDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.SlackChannelDto)obj).LanguageWorld,
                Setter = static (obj, value) => ((global::Common.DTO.SlackChannelDto)obj).LanguageWorld = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LanguageWorld",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.SlackChannelDto).GetProperty("LanguageWorld", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Common.DTO.SimpleDto), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

            var info14 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Id,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).Id = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Id", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);

            var info15 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).Text,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Text",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("Text", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);
            properties[15].IsGetNullable = false;

            var info16 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IdToString",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IdToString", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);
            properties[16].IsGetNullable = false;

            var info17 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityLink,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityLink = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityLink",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityLink", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);
            properties[17].IsGetNullable = false;
            properties[17].IsSetNullable = false;

            var info18 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = static obj => ((global::Common.DTO.BaseDto)obj).EntityUrl,
                Setter = static (obj, value) => ((global::Common.DTO.BaseDto)obj).EntityUrl = value!,
                IgnoreCondition = default,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EntityUrl",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("EntityUrl", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);
            properties[18].IsGetNullable = false;
            properties[18].IsSetNullable = false;

            var info19 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Common.DTO.BaseDto),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = default,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "IsNew",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Common.DTO.BaseDto).GetProperty("IsNew", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[19] = JsonMetadataServices.CreatePropertyInfo(options, info19);

            return properties;
        }
    }
}
