/*
 * Sets up the toolbar element hierarchy: each element builds its view lazily on the first GetView
 * and mirrors an observable list into its logical children. Items add placement and visibility,
 * raise events when either changes, and push visibility onto the view once it exists. A navigation
 * button builds a DXButton whose clicks resurface as its own Clicked event. DXToolbar holds
 * nullable spacing, indent and alignment settings, where null means unset.
 */
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DevExpress.Maui.Core;

namespace DevExpress.Maui.Controls {
    public class ValueEventArgs<T> : EventArgs {
        public ValueEventArgs(T value) { Value = value; }
        public T Value { get; }
    }

    /// <summary>
    /// An element of a toolbar that builds its view on first request (CreateView, then InitView).
    /// </summary>
    public abstract class ToolbarElementBase : Element {
        View view;
        protected ToolbarElementBase() {
            // The list and its handler exist before the hooks run, so an override of OnBeforeCtor
            // or OnAfterCtor can already add logical children.
            LogicalChildrenCore = new ObservableCollection<Element>();
            ((ObservableCollection<Element>)LogicalChildrenCore).CollectionChanged += OnLogicalChildrenChanged;
            // Called from the base constructor, so overrides run before the derived class's
            // constructor body.
            OnBeforeCtor();
            OnAfterCtor();
        }
        protected IList<Element> LogicalChildrenCore { get; }
        protected internal View View => view;
        protected virtual void OnBeforeCtor() { }
        protected virtual void OnAfterCtor() { }
        protected abstract View CreateView();
        protected virtual void InitView() { }
        /// <summary>
        /// CreateView runs only while no view exists, and InitView runs right after it, so InitView
        /// overrides can rely on View being non-null.
        /// </summary>
        protected internal View GetView() {
            if(view == null) {
                view = CreateView();
                InitView();
            }
            return view;
        }
        void OnLogicalChildrenChanged(object sender, NotifyCollectionChangedEventArgs e) {
            // Old items are removed before new ones are added, so a replace detaches the old
            // element first; a null OldItems or NewItems list counts as empty.
            foreach(Element item in e.OldItems ?? Array.Empty<Element>())
                RemoveLogicalChild(item);
            foreach(Element item in e.NewItems ?? Array.Empty<Element>())
                AddLogicalChild(item);
        }
    }

    /// <summary>
    /// An item of a toolbar page: where it stands (Placement) and whether it is shown.
    /// </summary>
    public abstract class ToolbarItemBase : ToolbarElementBase {
        public static readonly BindableProperty PlacementProperty = BindableProperty.Create(nameof(Placement), typeof(ToolbarItemPlacement), typeof(ToolbarItemBase), ToolbarItemPlacement.ToolStrip,
            propertyChanged: (b, o, n) => ((ToolbarItemBase)b).PlacementChanged?.Invoke(b, EventArgs.Empty));
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(ToolbarItemBase), true,
            propertyChanged: (b, o, n) => ((ToolbarItemBase)b).OnIsVisibleChanged());
        public ToolbarItemPlacement Placement { get => (ToolbarItemPlacement)GetValue(PlacementProperty); set => SetValue(PlacementProperty, value); }
        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public event EventHandler PlacementChanged;
        public event EventHandler IsVisibleChanged;
        protected override void InitView() {
            base.InitView();
            // Copies the current value because IsVisible may have changed before the view existed,
            // when OnIsVisibleChanged had no view to update.
            View.IsVisible = IsVisible;
        }
        void OnIsVisibleChanged() {
            if(View != null)
                View.IsVisible = IsVisible;
            IsVisibleChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// A button that asks its page to navigate to PageName.
    /// </summary>
    public class ToolbarNavigationButton : ToolbarItemBase {
        public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(ToolbarNavigationButton),
            propertyChanged: (b, o, n) => { if(((ToolbarNavigationButton)b).View is DXButton button) button.Icon = (ImageSource)n; });
        public ImageSource Icon { get => (ImageSource)GetValue(IconProperty); set => SetValue(IconProperty, value); }
        public string PageName { get; set; }
        public event EventHandler Clicked;
        protected override View CreateView() {
            var button = new DXButton { Icon = Icon };
            // Re-raised with this element as the sender, not the DXButton.
            button.Clicked += (s, e) => Clicked?.Invoke(this, EventArgs.Empty);
            return button;
        }
    }

    public static class ToolbarToggleButton {
        public static readonly BindableProperty IsGroupScopeProperty = BindableProperty.CreateAttached("IsGroupScope", typeof(bool), typeof(ToolbarToggleButton), false);
        public static void SetIsGroupScope(BindableObject element, bool value) => element.SetValue(IsGroupScopeProperty, value);
        public static bool GetIsGroupScope(BindableObject element) => (bool)element.GetValue(IsGroupScopeProperty);
    }

    /// <summary>
    /// Holds toolbar pages; the spacing and indents its pages fall back to.
    /// </summary>
    public class DXToolbar : ContentView {
        /// <summary>
        /// Null means the toolbar sets no spacing of its own.
        /// </summary>
        public double? ItemSpacing { get; set; }
        public double? FixedLeftItemSpacing { get; set; }
        public double? FixedRightItemSpacing { get; set; }
        public double? FixedLeftIndent { get; set; }
        public double? FixedRightIndent { get; set; }
        public LayoutItemAlignment? ItemAlignment { get; set; }
    }
}
