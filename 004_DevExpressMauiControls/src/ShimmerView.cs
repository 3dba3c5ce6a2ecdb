/*
 * Switches a content view between two views: a new Content property shadows the base one, and any
 * change to IsLoading, LoadingView or Content recomputes which view the base Content actually
 * shows.
 */
namespace DevExpress.Maui.Controls {
    /// <summary>
    /// Shows LoadingView while IsLoading, and Content once loading ends.
    /// </summary>
    public class ShimmerView : ContentView {
        public static readonly BindableProperty IsLoadingProperty = BindableProperty.Create(nameof(IsLoading), typeof(bool), typeof(ShimmerView), false,
            propertyChanged: (b, o, n) => ((ShimmerView)b).UpdateShownView());
        public static readonly BindableProperty LoadingViewProperty = BindableProperty.Create(nameof(LoadingView), typeof(View), typeof(ShimmerView),
            propertyChanged: (b, o, n) => ((ShimmerView)b).UpdateShownView());
        /// <summary>
        /// Hides ContentView.ContentProperty, so setting Content only stores the view; the base
        /// Content is set solely by UpdateShownView.
        /// </summary>
        public static new readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(ShimmerView),
            propertyChanged: (b, o, n) => ((ShimmerView)b).UpdateShownView());

        public bool IsLoading { get => (bool)GetValue(IsLoadingProperty); set => SetValue(IsLoadingProperty, value); }
        public View LoadingView { get => (View)GetValue(LoadingViewProperty); set => SetValue(LoadingViewProperty, value); }
        public new View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        /// <summary>
        /// If IsLoading is true and LoadingView is null, nothing is shown.
        /// </summary>
        void UpdateShownView() => base.Content = IsLoading ? LoadingView : Content;
    }
}
