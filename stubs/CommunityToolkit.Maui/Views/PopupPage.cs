// Stands in for CommunityToolkit.Maui's popup host: the modal page a popup view is shown in.
namespace CommunityToolkit.Maui.Views;

internal sealed class PopupPage : ContentPage
{
    readonly TaskCompletionSource closed = new();

    public PopupPage(View popup)
    {
        Content = popup;
        BindingContext = popup.BindingContext;
    }

    public Task Closed => closed.Task;

    public void Close() => closed.TrySetResult();

    // Popped from the modal stack in any other way (the back button) also counts as closed.
    protected override void OnParentChanged()
    {
        base.OnParentChanged();
        if (Parent is null)
        {
            Close();
        }
    }
}
