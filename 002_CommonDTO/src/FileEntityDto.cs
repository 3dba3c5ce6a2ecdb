/*
 * Defines transfer objects for stored files: FileDataDto carries raw content with an id and
 * extension, while FileEntityDto carries metadata, creator and approval details, and display
 * labels and formats for listings. Each class implements IContextSerializable through a static
 * GetContext that gives callers a source-generated System.Text.Json context, so serialization uses
 * metadata built at compile time rather than runtime reflection.
 */
using Common.DTO.Attributes;
using Common.Interfaces;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace Common.DTO
{
    [JsonSerializable(typeof(List<FileDataDto>))]
    [JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault)]
    internal sealed partial class FileDataContext : JsonSerializerContext
    {
    }

    public class FileDataDto: IContextSerializable
    {
        public int Id { get; set; }

        /// <summary>
        /// Starts as an empty array, so readers get no null unless a caller assigns one.
        /// </summary>
        public byte[] Bytes { get; set; }=[];

        public string? Extension { get; set; }
        public static JsonSerializerContext GetContext()
        {
            return FileDataContext.Default;
        }
    }

    public class FileEntityDto : BaseDto, IContextSerializable
    {
        [DisplayName("Имя")]
        public string? Name { get; set; }
        public string Src { get; set; }
        public EmployeeShortDto? CreatedBy { set; get; }

        [DisplayName("Менеджер")]
        public string CreatedByCardUrlLink { set; get; } = string.Empty;

        [DisplayName("Менеджер")]
        public string? CreatedByInitials { set; get; }

        /// <summary>
        /// Derived from CreatedBy, so it has no setter; it yields 0 when no creator is attached and
        /// 7 for a creator whose Id is 7.
        /// </summary>
        public int CreatedById { get => this.CreatedBy?.Id ?? 0; }
        public FileTypeDto? FileType { set; get; }
        public bool Favorites { get; set; }

        [DisplayName("Дата добавления")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        [TimeZoneApply]
        public DateTime? CreatedOn { set; get; }
        public string? MD5String { get; set; }

        [DisplayName("Файл")]
        public string? VisibleName { get; set; }

        [DisplayName("Предпросмотр")]
        public string? Prewiew { get; set; }

        [DisplayName("Скачать")]
        public string? Download { get; set; }

        [DisplayName("Тип файла")]
        public string? FileTypeName { get; set; }


        public int FileTypeId { get; set; }

        [DisplayName("Сущность бэк-офиса")]
        public string? FileTypeTypeEntityToString { get; set; }


        [DisplayName("Ссылка на сущность")]
        public string? ExistingFileEntityLink { get; set; }

        [DisplayName("Номер")]
        public int? PhotoNumber { get; set; }

        [DisplayName("Утверждено")]
        public bool Aprove { get; set; } = false;

        [DisplayName("Утвердил(а)")]
        public EmployeeShortDto? EmployeeAprove { get; set; }
        /// <summary>
        /// Follows the same rule as CreatedById: 0 when EmployeeAprove is null, otherwise that
        /// employee's Id.
        /// </summary>
        public int EmployeeAproveId { get => this.EmployeeAprove?.Id ?? 0; }

        public string EmployeeAproveCardUrlLink { get; set; } = string.Empty;

        [DisplayName("Утвердил(а)")]
        public string? EmployeeAproveInitials { get; set; }

        /// <summary>
        /// The getter formats CreatedOn with the current culture's short date pattern and drops the
        /// time, and a null CreatedOn gives an empty string.
        /// </summary>
        [DisplayName("Дата добавления")] 
        public string CreatedOnString { get => $"{CreatedOn:d}"; }

        [DisplayName("Дата утверждения")]
        [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
        public DateTime? DateTimeAprove { get; set; } = null;

        [DisplayName("Комментарий")]
        public string? Comment { get; set; }

        [DisplayName("Размер файла (Кб)")]
        public double FileSize { set; get; }

        /// <summary>
        /// Defaults to an empty array, like FileDataDto.Bytes.
        /// </summary>
        public byte[] FileData { set; get; } = [];

        public bool PreviewImageView { get; set; }
        public bool PreviewImage { get; set; }
        public bool MediaPreview { get; set; }
        public string? PhysicalPath { get; set; }

        /// <summary>
        /// Returns FileEntityContext.Default, not the FileDataContext that FileDataDto uses.
        /// </summary>
        public static JsonSerializerContext GetContext()
        {
            return FileEntityContext.Default;
        }
    }
}
