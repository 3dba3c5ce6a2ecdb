namespace Common.DTO;

/// <summary>
/// A directory entry whose name also comes in several languages.
/// </summary>
public class SimpleLocalizableDto : SimpleDto
{
}
