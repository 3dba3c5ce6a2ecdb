#pragma warning disable CS0162, CS0219, CS0612, CS0618

#nullable disable annotations // Ensure nullable annotations are tolerated

#nullable disable warnings // Ensure nullable warnings are tolerated

namespace Common.DTO
{
    using global::Common.Enums;
    using global::System;
    using global::System.Buffers;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Dynamic;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Encodings.Web;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    [JsonSerializable(typeof(global::System.Collections.Generic.List<global::Common.DTO.FileEntityDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    internal sealed partial class FileEntityContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static readonly JsonSerializerOptions s_defaultOptions = new() { DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull };

        /// <summary>
        /// The default <see cref="JsonSerializerContext" /> associated with a default <see cref="JsonSerializerOptions" /> instance.
        /// </summary>
        public static global::Common.DTO.FileEntityContext Default { get; } = new global::Common.DTO.FileEntityContext(new JsonSerializerOptions(s_defaultOptions));

        /// <summary>
        /// Property name encoding support for all JSON properties referenced in context.
        /// </summary>
        private static readonly JsonEncodedText PropName_Name = JsonEncodedText.Encode("Name");
        private static readonly JsonEncodedText PropName_FinancialResponsibilityCenterId = JsonEncodedText.Encode("FinancialResponsibilityCenterId");
        private static readonly JsonEncodedText PropName_Id = JsonEncodedText.Encode("Id");
        private static readonly JsonEncodedText PropName_Text = JsonEncodedText.Encode("Text");
        private static readonly JsonEncodedText PropName_EntityLink = JsonEncodedText.Encode("EntityLink");
        private static readonly JsonEncodedText PropName_EntityUrl = JsonEncodedText.Encode("EntityUrl");
        private static readonly JsonEncodedText PropName_Login = JsonEncodedText.Encode("Login");
        private static readonly JsonEncodedText PropName_Email = JsonEncodedText.Encode("Email");
        private static readonly JsonEncodedText PropName_IsActive = JsonEncodedText.Encode("IsActive");
        private static readonly JsonEncodedText PropName_PostDepartment = JsonEncodedText.Encode("PostDepartment");
        private static readonly JsonEncodedText PropName_InternalNumber = JsonEncodedText.Encode("InternalNumber");
        private static readonly JsonEncodedText PropName_DepartmentName = JsonEncodedText.Encode("DepartmentName");
        private static readonly JsonEncodedText PropName_DepartmentId = JsonEncodedText.Encode("DepartmentId");
        private static readonly JsonEncodedText PropName_Initials = JsonEncodedText.Encode("Initials");
        private static readonly JsonEncodedText PropName_NameWithLogin = JsonEncodedText.Encode("NameWithLogin");
        private static readonly JsonEncodedText PropName_PostId = JsonEncodedText.Encode("PostId");
        private static readonly JsonEncodedText PropName_SlackLogin = JsonEncodedText.Encode("SlackLogin");
        private static readonly JsonEncodedText PropName_TypeEmployeeNeedTicketProject = JsonEncodedText.Encode("TypeEmployeeNeedTicketProject");
        private static readonly JsonEncodedText PropName_CardUrlLink = JsonEncodedText.Encode("CardUrlLink");
        private static readonly JsonEncodedText PropName_Src = JsonEncodedText.Encode("Src");
        private static readonly JsonEncodedText PropName_CreatedBy = JsonEncodedText.Encode("CreatedBy");
        private static readonly JsonEncodedText PropName_CreatedByInitials = JsonEncodedText.Encode("CreatedByInitials");
        private static readonly JsonEncodedText PropName_CreatedByCardUrlLink = JsonEncodedText.Encode("CreatedByCardUrlLink");
        private static readonly JsonEncodedText PropName_CreatedById = JsonEncodedText.Encode("CreatedById");
        private static readonly JsonEncodedText PropName_FileType = JsonEncodedText.Encode("FileType");
        private static readonly JsonEncodedText PropName_Favorites = JsonEncodedText.Encode("Favorites");
        private static readonly JsonEncodedText PropName_CreatedOn = JsonEncodedText.Encode("CreatedOn");
        private static readonly JsonEncodedText PropName_MD5String = JsonEncodedText.Encode("MD5String");
        private static readonly JsonEncodedText PropName_VisibleName = JsonEncodedText.Encode("VisibleName");
        private static readonly JsonEncodedText PropName_Prewiew = JsonEncodedText.Encode("Prewiew");
        private static readonly JsonEncodedText PropName_Download = JsonEncodedText.Encode("Download");
        private static readonly JsonEncodedText PropName_FileTypeName = JsonEncodedText.Encode("FileTypeName");
        private static readonly JsonEncodedText PropName_FileTypeId = JsonEncodedText.Encode("FileTypeId");
        private static readonly JsonEncodedText PropName_FileTypeTypeEntityToString = JsonEncodedText.Encode("FileTypeTypeEntityToString");
        private static readonly JsonEncodedText PropName_ExistingFileEntityLink = JsonEncodedText.Encode("ExistingFileEntityLink");
        private static readonly JsonEncodedText PropName_FileData = JsonEncodedText.Encode("FileData");
        private static readonly JsonEncodedText PropName_Aprove = JsonEncodedText.Encode("Aprove");
        private static readonly JsonEncodedText PropName_EmployeeAprove = JsonEncodedText.Encode("EmployeeAprove");
        private static readonly JsonEncodedText PropName_EmployeeAproveId = JsonEncodedText.Encode("EmployeeAproveId");
        private static readonly JsonEncodedText PropName_EmployeeAproveInitials = JsonEncodedText.Encode("EmployeeAproveInitials");
        private static readonly JsonEncodedText PropName_EmployeeAproveCardUrlLink = JsonEncodedText.Encode("EmployeeAproveCardUrlLink");
        private static readonly JsonEncodedText PropName_CreatedOnString = JsonEncodedText.Encode("CreatedOnString");
        private static readonly JsonEncodedText PropName_DateTimeAprove = JsonEncodedText.Encode("DateTimeAprove");
        private static readonly JsonEncodedText PropName_Comment = JsonEncodedText.Encode("Comment");
        private static readonly JsonEncodedText PropName_FileSize = JsonEncodedText.Encode("FileSize");
        private static readonly JsonEncodedText PropName_PreviewImageView = JsonEncodedText.Encode("PreviewImageView");
        private static readonly JsonEncodedText PropName_PreviewImage = JsonEncodedText.Encode("PreviewImage");
        private static readonly JsonEncodedText PropName_MediaPreview = JsonEncodedText.Encode("MediaPreview");
        private static readonly JsonEncodedText PropName_PhysicalPath = JsonEncodedText.Encode("PhysicalPath");
        private static readonly JsonEncodedText PropName_PhotoNumber = JsonEncodedText.Encode("PhotoNumber");
        private static readonly JsonEncodedText PropName_Multiple = JsonEncodedText.Encode("Multiple");
        private static readonly JsonEncodedText PropName_MultipleDownload = JsonEncodedText.Encode("MultipleDownload");
        private static readonly JsonEncodedText PropName_PreviewPhoto = JsonEncodedText.Encode("PreviewPhoto");
        private static readonly JsonEncodedText PropName_AutoConvertToPdf = JsonEncodedText.Encode("AutoConvertToPdf");
        private static readonly JsonEncodedText PropName_ConvertToOnePdf = JsonEncodedText.Encode("ConvertToOnePdf");
        private static readonly JsonEncodedText PropName_MaxSize = JsonEncodedText.Encode("MaxSize");
        private static readonly JsonEncodedText PropName_Width = JsonEncodedText.Encode("Width");
        private static readonly JsonEncodedText PropName_Height = JsonEncodedText.Encode("Height");
        private static readonly JsonEncodedText PropName_WidthXHeight = JsonEncodedText.Encode("WidthXHeight");
        private static readonly JsonEncodedText PropName_EntityType = JsonEncodedText.Encode("EntityType");
        private static readonly JsonEncodedText PropName_FileExtensions = JsonEncodedText.Encode("FileExtensions");
        private static readonly JsonEncodedText PropName_EntityTypeToString = JsonEncodedText.Encode("EntityTypeToString");
        private static readonly JsonEncodedText PropName_FileExtensionsToString = JsonEncodedText.Encode("FileExtensionsToString");
        private static readonly JsonEncodedText PropName_MultipleToString = JsonEncodedText.Encode("MultipleToString");
        private static readonly JsonEncodedText PropName_MultipleDownloadToString = JsonEncodedText.Encode("MultipleDownloadToString");
        private static readonly JsonEncodedText PropName_PreviewPhotoToString = JsonEncodedText.Encode("PreviewPhotoToString");
    }
}
