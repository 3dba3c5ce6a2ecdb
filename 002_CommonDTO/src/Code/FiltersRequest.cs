/*
 * Carries paging and sort settings for a list request, defaulting to page 1 of 50 items with no
 * sorts.
 */
using System.ComponentModel;

namespace Common.DTO.Code;

public class FiltersRequest
{
    public int Page { get; set; } = 1;
    public int PageSize { get; set; } = 50;
    public List<Sort> Sorts { get; set; } = new();
}

public class Sort
{
    public string Member { get; set; } = String.Empty;
    public Sort() { }
    public Sort(string member, ListSortDirection direction)
    {
        Member = member;
        SortDirection = direction;
    }
    /// <summary>
    /// Ascending unless set, as that is the enum's zero value.
    /// </summary>
    public ListSortDirection SortDirection { get; set; }
}
