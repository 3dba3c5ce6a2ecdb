/*
 * Describes a file extension as a SimpleDto whose Name starts as an empty string, and exposes
 * through a static GetContext the shared Default instance of FileExtensionDtoContext for JSON
 * serialization.
 */
using System.Text.Json.Serialization;
using System.ComponentModel;

namespace Common.DTO
{
    /// <summary>
    /// Расширения файлов
    /// </summary>
    [Description("Расширения файлов")]
    public class FileExtensionDto : SimpleDto, Common.Interfaces.IContextSerializable
    {
        /// <summary>
        /// Static, so callers can fetch the context from the type alone, without an instance.
        /// </summary>
        public static System.Text.Json.Serialization.JsonSerializerContext GetContext()
        {
            return FileExtensionDtoContext.Default;
        }
        /// <summary>
        /// Расширение файла
        /// </summary>
        [DisplayName("Расширение")]
        public override string Name { get; set; } = string.Empty;

    }

}
