namespace Common.DTO;

/// <summary>Which vehicles the fleet list shows.</summary>
public enum CarFilterTypeOption
{
    All = 0,
    Mine = 1,
}
