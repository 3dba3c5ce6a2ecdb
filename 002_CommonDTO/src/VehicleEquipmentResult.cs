using Common.Attributes;
using System.Text.Json.Serialization;

namespace Common.DTO
{
#if PIECE_REPEAT // VehicleEquipmentContext.cs holds the VehicleEquipmentContext that is built.
	[JsonSerializable(typeof(List<VehicleEquipmentDto>))]
	[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
	internal partial class VehicleEquipmentContext : JsonSerializerContext { }
#endif

	[JsonSerializable(typeof(VehicleEquipmentDto))]
	[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
	internal partial class VehicleEquipmentContextSD : JsonSerializerContext { }

#if PIECE_REPEAT // VehicleEquipmentDto.cs holds the VehicleEquipmentDto that is built.
	/// <summary>
	/// The source-generated contexts above serialize this type with nulls left out, so each
	/// nullable property disappears from the JSON when unset, while non-nullable ones are always
	/// written.
	/// </summary>
	public class VehicleEquipmentDto
	{
		public int Id { get; set; } 

		public Enums.EntityType EntityType { get; set; }
		public string? EntityTypeToString { get; set; }
		public DateTime? StatusChangedOn { get; set; }
		public string? StatusChangedBy { get; set; }

		public string? EntityUrl { get; set; }
		public string? EntityLink { get; set; }
		public string? Text { get; set; }

		//История создания
		public string? CreatedByCardUrlLink { get; set; }
		public string? CreatedByInitials { get; set; }
		/// <summary>
		/// Not nullable, so it is always written; if never set it goes out as DateTime.MinValue.
		/// </summary>
		public DateTime CreatedOn { get; set; }
		public SimpleDto? Vehicle { get; set; }
		public string? VehicleEntityLinkWithFullName { get; set; }
		public string? VehicleFullName { get; set; }
		public string? VehicleTransportModelTransportTypeName { get; set; }
		public string? VehicleTransportModelClusterTransportTransportCategoryName { get; set; }
		public string? VehicleTransportModelName { get; set; }
		public string? VehicleTransportModelTransportManufacturerName { get; set; }
		public string? VehicleLocationCityName { get; set; }
		public string? VehicleEquipmentByCategoryTypeVehicleEquipmentCategoryName { get; set; }
		public string? VehicleEquipmentByCategoryTypeVehicleEquipmentTypeName { get; set; }
		/// <summary>
		/// Always written; if unset it goes out as 0, as do Id and PriorityPriority.
		/// </summary>
		public int VehicleEquipmentByCategoryTypeSequenceNumber { get; set; }
		public int? VehicleEquipmentByCategoryTypeVehicleEquipmentTypePrice { get; set; }
		public string? VehicleEquipmentByCategoryTypeVehicleEquipmentTypeLink { get; set; }
		
		public SimpleDto? VehicleEquipmentByCategoryType { get; set; }
		
		/// <summary>
		/// Always written, as are NeedEquip and EntityType.
		/// </summary>
		public Enums.YesNoUnknown Available { get; set; }
		public string? AvailableToString { get; set; }
		public string? AvailableColor { get; set; }
		public Enums.YesNoUnknown NeedEquip { get; set; }
		public string? NeedEquipToString { get; set; }
		public string? NeedEquipColor { get; set; }
		
		//История проверки
		public string? CheckedByCardUrlLink { get; set; }
		public string? CheckedByInitials { get; set; }
		public DateTime? CheckedOn { get; set; }

		//Приоритет
		public string? PriorityName { get; set; }
		public SimpleDto? Priority { get; set; }
		public int PriorityPriority { get; set; }
		public string? PriorityColorColorValue { get; set; }

		//Ответственный
		public string? ResponsibleCardUrlLink { get; set; }
		public string? ResponsibleInitials { get; set; }
		public SimpleDto? Responsible { get; set; }

		/// <summary>
		/// Unlike Available, this is nullable, so it is left out when null instead of being written
		/// as the enum's zero value.
		/// </summary>
		public Enums.YesNoUnknown? AvailableHistoryValue { get; set; }
		public string? AvailableHistoryString { get; set; }
		public string? AvailableHistoryColor { get; set; }

		public SimpleDto? PipelineStatus { get; set; }
		public string? PipelineStatusName { get; set; }
		public string? PipelineStatusPipelineName { get; set; }
		public string? PipelineStatusColorHex { get; set; }
		/// <summary>
		/// Only null is left out; false is still written.
		/// </summary>
		public bool? PipelineStatusIsEnd { get; set; }
		public int? PipelineStatusId { get; set; }
		public int? PipelineId { get; set; }
		public string? PipelineStatusToDo { get; set; }

		public string? ShortCardView { get; set; } 
	}
#endif
}
