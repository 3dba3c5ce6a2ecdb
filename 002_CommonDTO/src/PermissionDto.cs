/*
 * Carries one permission grant: a post, an optional object, an object type, a visibility scope and
 * a list of allowed actions, plus flat strings for display. Validation attributes mark the post,
 * object type, scope and actions as required. Read-only properties derive link and description
 * text from those values. GetContext supplies the JSON serializer context for the type.
 */
using Common.Enums;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using CALVIREL.Common.Extensions;
using System.Text.Json.Serialization;
using Common.Interfaces;
using Common.DTO.Attributes;

namespace Common.DTO
{
	[Description("Права должностей")]
    public class PermissionDto : BaseDto, IContextSerializable
    {
		[DisplayName("Должность")]
		[Required(ErrorMessage = "Выберите должность")]
		public SimpleDto Post { get; set; }

		[DisplayName("Объект")]
		public SimpleDto? Object { get; set; }

		[DisplayName("Тип объекта")]
		[Required(ErrorMessage = "Выберите тип объекта")]
		public PermissionObjectType ObjectType { get; set; }

		[DisplayName("Зона видимости")]
		[Required(ErrorMessage = "Выберите зону видимости")]
		public PermissionActionOption ActionOption { get; set; }

		[DisplayName("Действия")]
		[Required(ErrorMessage = "Выберите действия")]
		public List<PermissionTypes> Types { get; set; } = [];

		[DisplayName("Дата создания")]
		[DisplayFormat(DataFormatString = "{0:dd.MM.yyyy}")]
		[TimeZoneApply]
		public DateTime ChangedOn { get; set; }

		[DisplayName("Создал")]
		public string ChangedByCardUrlLink { get; set; } = string.Empty;

		/// <summary>
		/// A null Post gives an empty string instead of throwing.
		/// </summary>
		[DisplayName("Должность")]
		public string PostEntityLink => Post?.EntityLink ?? string.Empty;

		[DisplayName("Объект")]
		public string ObjectEntityLink { get; set; } = string.Empty;

		[DisplayName("Тип объекта")]
		public string ObjectTypeDescription => ObjectType.GetLocalizedDescription();

		[DisplayName("Зона видимости")]
		public string ActionOptionDescription => ActionOption.GetLocalizedDescription();

		[DisplayName("Подразделение")]
		public string PostDepartmentName { get; set; } = string.Empty;
		public string PostDepartmentEntityLink { get; set; } = string.Empty;

		[DisplayName("Департамент")]
		public string PostBoardName { get; set; } = string.Empty;

		[DisplayName("Чья структура")]
		public string PostOwnerStructureInitials { get; set; } = string.Empty;
		public string PostOwnerStructureCardUrlLink { get; set; } = string.Empty;

		/// <summary>
		/// Each of these starts as an empty list and is carried beside the single Post, Object and
		/// ObjectType; nothing in this class reads them.
		/// </summary>
		public List<SimpleDto> AdditionalPostsToSave { get; set; } = [];
		public List<SimpleDto> AdditionalObjectsToSave { get; set; } = [];
		public List<PermissionObjectType> AdditionalObjectTypesToSave { get; set; } = [];

        [DisplayName("Действия")]
		public string TypesToString
            => string.Join(", ", Types.Select(t => t.GetLocalizedDescription()));

        /// <summary>
        /// Meets IContextSerializable by returning the shared default PermissionContext instance.
        /// </summary>
        public static JsonSerializerContext GetContext() => PermissionContext.Default;
    }
}
