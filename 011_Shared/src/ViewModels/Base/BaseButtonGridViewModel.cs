using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Maui.Controls.Shapes;

namespace Shared.ViewModels.Base;

/// <summary>
/// A row of a stacked button list: only the first row rounds its top corners and only the last
/// its bottom ones, so the rows read as one block (CollectionExtensions.SetFirstLast marks them).
/// </summary>
public partial class BaseButtonGridViewModel : ObservableObject
{
    private const double Radius = 8;

    public string Name { get; set; }

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(BorderShape))]
    private bool _isFirst;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(BorderShape))]
    private bool _isLast;

    public IShape BorderShape => new RoundRectangle
    {
        CornerRadius = new CornerRadius(IsFirst ? Radius : 0, IsFirst ? Radius : 0, IsLast ? Radius : 0, IsLast ? Radius : 0),
    };
}
