namespace Common.Enums;

/// <summary>Настройки образования позиции</summary>
public enum HoldingPostEducationType
{
	/// <summary>Любое образование</summary>
	Any,

	/// <summary>Среднее</summary>
	Secondary,

	/// <summary>Неполное ср.</summary>
	UnfinishedSecondary,

	/// <summary>Высшее</summary>
	Higher,

	/// <summary>Неполное выс.</summary>
	UnfinishedHigher
}
