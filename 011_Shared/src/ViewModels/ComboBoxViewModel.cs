namespace Shared.ViewModels;

/// <summary>
/// An item picked from a back-office list (id and shown name). Lists group by it, so two items
/// with the same id and name are equal, order by name and show their name.
/// </summary>
public record ComboBoxViewModel : IComparable<ComboBoxViewModel>, IComparable
{
    public int Id { get; set; }
    public string Name { get; set; } = string.Empty;

    public int CompareTo(ComboBoxViewModel? other) => other is null ? 1 : string.Compare(Name, other.Name, StringComparison.CurrentCulture);

    public int CompareTo(object? obj) => CompareTo(obj as ComboBoxViewModel);

    public override string ToString() => Name;
}
