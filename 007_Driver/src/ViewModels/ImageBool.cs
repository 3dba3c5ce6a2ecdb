using CommunityToolkit.Mvvm.ComponentModel;

namespace Driver.ViewModels;

/// <summary>
/// A photo place of an inspection: the photo stored in the back office (its file's id), or none yet.
/// </summary>
public partial class ImageBool : ObservableObject
{
    /// <summary>
    /// The stored file's id; 0 while the place is empty.
    /// </summary>
    public int Id { get; set; }

    [ObservableProperty]
    private ImageSource? _image;

    [ObservableProperty]
    private bool _exists;
}
