using CALVIREL.Common.Attributes;

namespace Common.Enums
{
	/// <summary>Категория пола</summary>
	public enum GenderEnum
	{
        /// <summary>Любой</summary>
        [EnumOrder(1)]
        Any = 2,

        /// <summary>Женский</summary>
        [EnumOrder(2)]
        Female = 1,

		/// <summary>Мужской</summary>
		[EnumOrder(3)]
		Male = 0
	}
}
