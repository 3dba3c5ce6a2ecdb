/*
 * Checks two DevExpress controls on their own: ShimmerView swaps what it shows as IsLoading
 * changes, and DXPopup's visibility follows IsOpen.
 */
using DevExpress.Maui.Controls;

namespace Driver.Tests;

public class DxControlsTests
{
    [Fact]
    public void ShimmerViewShowsItsLoadingViewWhileLoadingAndItsContentAfter()
    {
        var loading = new Label { Text = "loading" };
        var content = new Label { Text = "photos" };
        var shimmer = new ShimmerView { LoadingView = loading, Content = content, IsLoading = true };

        // The cast reads the base Content, which is the view actually shown, not the control's own
        // Content property.
        Assert.Same(loading, ((ContentView)shimmer).Content);
        shimmer.IsLoading = false;
        Assert.Same(content, ((ContentView)shimmer).Content);
    }

    [Fact]
    public void DXPopupOpensAndClosesWithIsOpen()
    {
        var popup = new DXPopup { Content = new Label { Text = "hint" } };
        Assert.False(popup.IsVisible);

        popup.IsOpen = true;
        Assert.True(popup.IsVisible);
        popup.IsOpen = false;
        Assert.False(popup.IsVisible);
    }
}
