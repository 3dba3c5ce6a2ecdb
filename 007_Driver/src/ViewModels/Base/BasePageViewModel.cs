using Shared.ViewModels.Base;

namespace Driver.ViewModels.Base;

/// <summary>
/// Представляет собой базовую реализацию модели представления страницы.
/// </summary>
public class BasePageViewModel : SharedBasePageViewModel
{
    /// <summary>
    /// Only derived types construct this; the title goes to the shared base.
    /// </summary>
    protected BasePageViewModel(string title) : base(title)
    {
    }

    /// <summary>
    /// Метод вызывается при уходе приложения в спящий режим.
    /// </summary>
    public virtual void OnAppSleep() { }

    /// <summary>
    /// Метод вызывается при возвращении приложения из спящего режима.
    /// </summary>
    public virtual void OnAppResume() { }
}
