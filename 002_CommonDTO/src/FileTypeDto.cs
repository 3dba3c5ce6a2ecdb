namespace Common.DTO;

using Common.DTO.Attributes;
using Common.Enums;
using Common.Interfaces;
using CALVIREL.Common.Extensions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

/// <summary>
/// Типы файлов
/// </summary>
[Description("Типы файлов")]
public class FileTypeDto : BaseDto, IContextSerializable
{
    /// <summary>
    /// Название типа файла
    /// </summary>
    [DisplayName("Название типа файла")]
    public string Name { get; set; }

    /// <summary>
    /// Может ли быть несколько файлов данного типа
    /// </summary>
    [DisplayName("Может ли быть несколько файлов данного типа")]
    public string MultipleToString => Multiple ? "Да" : "Нет";

    /// <summary>
    /// Может ли быть несколько файлов данного типа
    /// </summary>
    [DisplayName("Может ли быть несколько файлов данного типа")]
    public bool Multiple { get; set; }

    /// <summary>
    /// Можно ли загружать сразу список файлов данного типа
    /// </summary>
    [DisplayName("Можно ли загружать сразу список файлов данного типа")]
    public string MultipleDownloadToString => MultipleDownload ? "Да" : "Нет";

    /// <summary>
    /// Можно ли загружать сразу список файлов данного типа
    /// </summary>
    [DisplayName("Можно ли загружать сразу список файлов данного типа")]
    public bool MultipleDownload { get; set; }

    /// <summary>
    /// Показывать превью фото
    /// </summary>
    [DisplayName("Показывать превью фото")]
    public string PreviewPhotoToString => PreviewPhoto ? "Да" : "Нет";

    /// <summary>
    /// Показывать превью фото
    /// </summary>
    [DisplayName("Показывать превью фото")]
    public bool PreviewPhoto { get; set; }

    /// <summary>
    /// Автоматически преобразовывать в PDF
    /// </summary>
    [DisplayName("Автоматически преобразовывать в PDF")]
    public bool AutoConvertToPdf { get; set; }

    /// <summary>
    /// Преобразовывать все файлы в 1 PDF
    /// </summary>
    [DisplayName("Преобразовывать все файлы в 1 PDF")]
    public bool ConvertToOnePdf { get; set; }

    /// <summary>
    /// Максимальный размер файла в мегабайтах
    /// </summary>
    [DisplayName("Максимальный размер файла в мегабайтах")]
    [DisplayFormat(DataFormatString = "{0:n0}")]
    public int MaxSize { get; set; }

    /// <summary>
    /// Ширина
    /// </summary>
    [DisplayName("Ширина")]
    [DisplayFormat(DataFormatString = "{0:n0}")]
    public int? Width { get; set; }

    /// <summary>
    /// Высота
    /// </summary>
    [DisplayName("Высота")]
    [DisplayFormat(DataFormatString = "{0:n0}")]
    public int? Height { get; set; }

    /// <summary>
    /// Ширина х Высота
    /// </summary>
    [DisplayName("Ширина х Высота")]
    public string WidthXHeight => (Width != null || Height != null) ? $"{Width} x {Height}" : null;

    /// <summary>
    /// Сущность бэк-офиса
    /// </summary>
    [DisplayName("Сущность бэк-офиса")]
    public EntityType EntityType { get; set; }

    /// <summary>
    /// Сущность бэк-офиса
    /// </summary>
    [DisplayName("Сущность бэк-офиса")]
    public string EntityTypeToString { get; set; }

    /// <summary>
    /// Дата создания
    /// </summary>
    [DisplayName("Дата создания")]
    [DisplayFormat(DataFormatString = "{0:dd.MM.yyyy HH:mm}")]
    [TimeZoneApply]
    public DateTime CreatedOn { get; set; }

    /// <summary>
    /// Создал
    /// </summary>
    public EmployeeShortDto CreatedBy { get; set; }

    /// <summary>
    /// Создал
    /// </summary>
    [DisplayName("Создал")]
    public string CreatedByCardUrlLink { get; set; }

    /// <summary>
    /// Возможные расширения файлов
    /// </summary>
    [DisplayName("Возможные расширения файлов")]
    public List<FileExtensionDto> FileExtensions { get; set; } = new();

    /// <summary>
    /// Возможные расширения файлов
    /// </summary>
    [DisplayName("Возможные расширения файлов")]
    public string FileExtensionsToString => FileExtensions.AnySafe() ? String.Join("; ", FileExtensions.Select(e => e.Name)) : String.Empty;

    /// <inheritdoc />
    public static JsonSerializerContext GetContext()
    {
        // Returns the shared source-generated Default instance, so repeated calls reuse one
        // context and its metadata instead of building new ones. Serialization through it relies
        // on generated metadata rather than reflection, so any type written through this context,
        // including nested ones such as EmployeeShortDto and the FileExtensionDto list, must be
        // declared on that context. Computed text properties like MultipleToString, WidthXHeight
        // and FileExtensionsToString are read-only, so they can be written out but are never set
        // when reading JSON back. WidthXHeight is null only when both Width and Height are null;
        // with just one of them set, for example Width 800, it reads "800 x ".
        // FileExtensionsToString gives an empty string when no extensions are present.
        return FileTypeDtoContext.Default;
    }
}
