/*
 * Keeps a content view's visibility in step with a two-way IsOpen flag; PlacementTarget is only
 * stored.
 */
namespace DevExpress.Maui.Controls {
    /// <summary>
    /// Content shown next to PlacementTarget while IsOpen; setting IsOpen opens and closes it.
    /// </summary>
    public class DXPopup : ContentView {
        /// <summary>
        /// Each IsOpen change sets IsVisible; two-way mode lets a change made on the popup flow
        /// back to a bound source.
        /// </summary>
        public static readonly BindableProperty IsOpenProperty = BindableProperty.Create(nameof(IsOpen), typeof(bool), typeof(DXPopup), false, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((DXPopup)b).IsVisible = (bool)n);
        public static readonly BindableProperty PlacementTargetProperty = BindableProperty.Create(nameof(PlacementTarget), typeof(View), typeof(DXPopup));

        public DXPopup() {
            // Matches IsOpen's false default, for which the change callback never runs.
            IsVisible = false;
        }
        public bool IsOpen { get => (bool)GetValue(IsOpenProperty); set => SetValue(IsOpenProperty, value); }
        public View PlacementTarget { get => (View)GetValue(PlacementTargetProperty); set => SetValue(PlacementTargetProperty, value); }
    }
}
