/*
 * Defines string keys for two DTO types, and in static constructors registers which other key
 * groups each type's AllKeys group depends on.
 */
namespace Common.DTO
{
	public class PossibleVehicleClientDto : ClientShortDto
	{
		const string Key = $"{nameof(PossibleVehicleClientDto)}.{nameof(Key)}";
		private const string AllKeys = $"{nameof(PossibleVehicleClientDto)}.{nameof(AllKeys)}";
		public override string PrimaryKey => Key;

		/// <summary>
		/// Own group first, then the base groups, for example "PossibleVehicleClientDto.AllKeys, "
		/// followed by ClientShortDto's GroupKeys.
		/// </summary>
		public override string GroupKeys => $"{AllKeys}, {base.GroupKeys}";

		/// <summary>
		/// Holds both of this type's own keys without the base groups, so the transport DTO can
		/// depend on this type alone.
		/// </summary>
		internal static string KeysWithoutBase = $"{AllKeys}, {Key}";

		static PossibleVehicleClientDto()
		{
			RegisterDependentEntities(AllKeys,
				AllKeys, 
				PrimaryKeys.CityCityWithRegion, 
				PrimaryKeys.OfficeManagerUser);
		}
	}

	public class PossibleVehicleClientTransportDto : VehicleMakeOnlyDto
	{
		const string Key = $"{nameof(PossibleVehicleClientTransportDto)}.{nameof(Key)}";
		const string AllKeys = $"{nameof(PossibleVehicleClientTransportDto)}.{nameof(AllKeys)}";
		public override string PrimaryKey => Key;

		public override string GroupKeys => $"{AllKeys}, {base.GroupKeys}";

		static PossibleVehicleClientTransportDto()
		{
			RegisterDependentEntities(AllKeys, 
				AllKeys, 
				PossibleVehicleClientDto.KeysWithoutBase,
				PrimaryKeys.OfficeManagers);
		}
	}
}
