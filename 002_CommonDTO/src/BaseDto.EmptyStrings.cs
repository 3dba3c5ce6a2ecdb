/*
 * Base entity data: integer key, display text and link fields, with IsNew true only while Id is 0.
 */
namespace Common.DTO;

public abstract class BaseDto
{
    public int Id { get; set; }
    public string Text { get; set; } = string.Empty;
    public string IdToString => Id.ToString();
    public string EntityLink { get; set; } = string.Empty;
    public string EntityUrl { get; set; } = string.Empty;
    public bool IsNew => Id is 0;
}
