/*
 * Manages a toolbar page: it keeps an observable list of toolbar items plus a built-in back
 * button, and places each item's view into one of three horizontal panels (fixed left, scrolling
 * main, fixed right) according to its Placement. Collection add and remove handlers keep the
 * logical children, the panel contents and the per-item event subscriptions in step. UpdateView
 * recomputes spacing, indents and main-panel alignment, taking each value from the page first,
 * then from the parent DXToolbar, then zero or the enum default. OnBeforeCtor builds the
 * collection and back button before any view exists, and InitView later fills the panels, so panel
 * edits only happen once View is non-null. Clicks on the back button or on any navigation item
 * raise Navigate with a page name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.Design;
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Mvvm;
using DevExpress.Maui.Mvvm.Native;

namespace DevExpress.Maui.Controls {
    /// <summary>
    /// In XAML, child elements declared inside the page are added to Items.
    /// </summary>
    [ContentProperty(nameof(Items))]
    public class ToolbarPage : ToolbarElementBase {
        public static readonly BindableProperty NameProperty;
        public static readonly BindableProperty ShowBackButtonProperty;
        public static readonly BindableProperty ItemSpacingProperty;
        public static readonly BindableProperty FixedLeftItemSpacingProperty;
        public static readonly BindableProperty FixedRightItemSpacingProperty;
        public static readonly BindableProperty FixedLeftIndentProperty;
        public static readonly BindableProperty FixedRightIndentProperty;
        public static readonly BindableProperty ItemAlignmentProperty;
        /// <summary>
        /// Every layout property re-runs UpdateView when it changes, and ShowBackButton also
        /// toggles the back button. Name has no change callback.
        /// </summary>
        static ToolbarPage() {
            var registrator = new BPRegistrar<ToolbarPage>();
            NameProperty = registrator.Create<string>(nameof(Name), null);
            ShowBackButtonProperty = registrator.Create(nameof(ShowBackButton), true, (x, oldValue, newValue) => x.OnShowBackButtonChanged());
            // A null value on any of these nullable properties means the page defers to the parent
            // toolbar's value in UpdateView.
            ItemSpacingProperty = registrator.Create<double?>(nameof(ItemSpacing), null, (x, oldValue, newValue) => x.UpdateView());
            FixedLeftItemSpacingProperty = registrator.Create<double?>(nameof(FixedLeftItemSpacing), null, (x, oldValue, newValue) => x.UpdateView());
            FixedRightItemSpacingProperty = registrator.Create<double?>(nameof(FixedRightItemSpacing), null, (x, oldValue, newValue) => x.UpdateView());
            FixedLeftIndentProperty = registrator.Create<double?>(nameof(FixedLeftIndent), null, (x, oldValue, newValue) => x.UpdateView());
            FixedRightIndentProperty = registrator.Create<double?>(nameof(FixedRightIndent), null, (x, oldValue, newValue) => x.UpdateView());
            ItemAlignmentProperty = registrator.Create<LayoutItemAlignment?>(nameof(ItemAlignment), null, (x, oldValue, newValue) => x.UpdateView());
        }

        public ToolbarPage() {
        }

        public string Name {
            get { return (string)GetValue(NameProperty); }
            set { SetValue(NameProperty, value); }
        }

        public bool ShowBackButton {
            get { return (bool)GetValue(ShowBackButtonProperty); }
            set { SetValue(ShowBackButtonProperty, value); }
        }

        public double? ItemSpacing {
            get { return (double?)GetValue(ItemSpacingProperty); }
            set { SetValue(ItemSpacingProperty, value); }
        }

        public double? FixedLeftItemSpacing {
            get { return (double?)GetValue(FixedLeftItemSpacingProperty); }
            set { SetValue(FixedLeftItemSpacingProperty, value); }
        }

        public double? FixedRightItemSpacing {
            get { return (double?)GetValue(FixedRightItemSpacingProperty); }
            set { SetValue(FixedRightItemSpacingProperty, value); }
        }

        public double? FixedLeftIndent {
            get { return (double?)GetValue(FixedLeftIndentProperty); }
            set { SetValue(FixedLeftIndentProperty, value); }
        }

        public double? FixedRightIndent {
            get { return (double?)GetValue(FixedRightIndentProperty); }
            set { SetValue(FixedRightIndentProperty, value); }
        }

        public LayoutItemAlignment? ItemAlignment {
            get { return (LayoutItemAlignment?)GetValue(ItemAlignmentProperty); }
            set { SetValue(ItemAlignmentProperty, value); }
        }

        public ObservableCollection<ToolbarItemBase> Items {
            get { return items; }
        }

        /// <summary>
        /// The cast relies on CreateView returning a PageView.
        /// </summary>
        protected internal new PageView View {
            get { return (PageView)base.View; }
        }

        protected internal ToolbarNavigationButton BackButton {
            get { return backButton; }
        }
        ToolbarNavigationButton backButton;

        /// <summary>
        /// This is the page name sent with Navigate when the back button is clicked. It stays null
        /// unless something assigns it.
        /// </summary>
        protected internal string BackPageName {
            get { return backPageName; }
            set { backPageName = value; }
        }
        string backPageName;

        /// <summary>
        /// All three panel accessors return null until the view has been created, so callers must
        /// check View first.
        /// </summary>
        protected internal DXStackLayout LeftPanel {
            get { return View?.LeftPanel; }
        }

        protected internal DXStackLayout MainPanel {
            get { return View?.MainPanel; }
        }

        protected internal DXStackLayout RightPanel {
            get { return View?.RightPanel; }
        }

        protected internal event EventHandler<ValueEventArgs<string>> Navigate;

        protected internal new PageView GetView() {
            return (PageView)base.GetView();
        }

        DXObservableCollection<ToolbarItemBase> items;

        /// <summary>
        /// Example: FixedLeftIndent is null and the parent toolbar's is 8, so leftIndent becomes 8.
        /// It is applied as LeftPanel's right margin only while some left child is visible; with
        /// the back button hidden and no visible left items the margin collapses to zero, leaving
        /// no gap before the main area.
        /// </summary>
        protected internal void UpdateView() {
            if (View != null) {
                var parentToolbar = Parent as DXToolbar;
                LeftPanel.ItemSpacing = FixedLeftItemSpacing ?? parentToolbar?.FixedLeftItemSpacing ?? 0;
                MainPanel.ItemSpacing = ItemSpacing ?? parentToolbar?.ItemSpacing ?? 0;
                RightPanel.ItemSpacing = FixedRightItemSpacing ?? parentToolbar?.FixedRightItemSpacing ?? 0;
                // The back button is a LeftPanel child, so its visibility alone can decide whether
                // the left indent applies.
                var showLeftItems = LeftPanel.Children.Any(x => x.IsVisible);
                var showRightItems = RightPanel.Children.Any(x => x.IsVisible);
                var leftIndent = FixedLeftIndent ?? parentToolbar?.FixedLeftIndent ?? 0;
                var rightIndent = FixedRightIndent ?? parentToolbar?.FixedRightIndent ?? 0;
                LeftPanel.Margin = !showLeftItems ? new Thickness() : new Thickness(0, 0, leftIndent, 0);
                RightPanel.Margin = !showRightItems ? new Thickness() : new Thickness(rightIndent, 0, 0, 0);
                MainPanel.ItemAlignment = ItemAlignment ?? parentToolbar?.ItemAlignment ?? default(LayoutItemAlignment);
            }
        }

        /// <summary>
        /// Items must exist here, because InitView iterates it and XAML content is added to it. The
        /// back button becomes a logical child but is never put in Items, so per-placement indexes
        /// computed from Items never count it.
        /// </summary>
        protected override void OnBeforeCtor() {
            base.OnBeforeCtor();
            items = new DXObservableCollection<ToolbarItemBase>();
            items.ItemsAdded += OnItemsAdded;
            items.ItemsRemoved += OnItemsRemoved;

            backButton = new ToolbarNavigationButton();
            backButton.Placement = ToolbarItemPlacement.FixedLeft;
            backButton.Icon = ImageSource.FromFile("dxe_arrow_back");
            // This copies the property's current value, true by default. Later changes arrive
            // through OnShowBackButtonChanged.
            backButton.IsVisible = ShowBackButton;
            backButton.Placement = ToolbarItemPlacement.FixedLeft;
            backButton.Clicked += OnBackButtonClicked;
            LogicalChildrenCore.Add(backButton);
        }

        protected override void OnAfterCtor() {
            base.OnAfterCtor();
            // Sets the IsGroupScope attached property of ToolbarToggleButton on this page.
            ToolbarToggleButton.SetIsGroupScope(this, true);
        }

        protected override PageView CreateView() {
            return new PageView();
        }

        /// <summary>
        /// The back button is added first so it occupies slot 0 of LeftPanel. Items are then added
        /// in collection order, so each computed insert index is at most the panel's current child
        /// count.
        /// </summary>
        protected override void InitView() {
            base.InitView();
            AddItemToPanel(backButton);
            foreach(var item in items) {
                AddItemToPanel(item);
            }
            UpdateView();
        }

        /// <summary>
        /// The index is the item's position among Items that share its placement. Fixed-left items
        /// are shifted by one to keep slot 0 for the back button. Example: with Items [A left, B
        /// main, C left], C has left-index 1 and is inserted at 2, after the back button and A.
        /// </summary>
        void AddItemToPanel(ToolbarItemBase item) {
            var index = Items.Where(x => x.Placement == item.Placement).IndexOf(x => x == item);
            switch(item.Placement) {
                case ToolbarItemPlacement.FixedLeft:
                    LeftPanel.Children.Insert(index + 1, item.GetView());
                    return;
                case ToolbarItemPlacement.FixedRight:
                    RightPanel.Children.Insert(index, item.GetView());
                    return;
                default:
                    MainPanel.Children.Insert(index, item.GetView());
                    return;
            }
        }

        /// <summary>
        /// The item is removed from all three panels because, when a placement change triggers
        /// this, its new Placement no longer tells which panel holds its view.
        /// </summary>
        void RemoveItemFromPanel(ToolbarItemBase item) {
            LeftPanel.Children.Remove(item.GetView());
            RightPanel.Children.Remove(item.GetView());
            MainPanel.Children.Remove(item.GetView());
        }

        void OnBackButtonClicked(object sender, EventArgs e) {
            Navigate?.Invoke(this, new ValueEventArgs<string>(backPageName));
        }

        /// <summary>
        /// The item is re-inserted at the position its new placement gives it. Before the view
        /// exists, nothing needs moving, since InitView reads placements when it fills the panels.
        /// </summary>
        void OnItemPlacementChanged(object sender, EventArgs e) {
            if(View != null) {
                RemoveItemFromPanel((ToolbarItemBase)sender);
                AddItemToPanel((ToolbarItemBase)sender);
                UpdateView();
            }
        }

        /// <summary>
        /// A visibility change can empty or populate a side panel, which switches its indent on or
        /// off.
        /// </summary>
        void OnItemIsVisibleChanged(object sender, EventArgs e) {
            UpdateView();
        }

        void OnNavigationButtonClicked(object sender, EventArgs e) {
            Navigate?.Invoke(this, new ValueEventArgs<string>(((ToolbarNavigationButton)sender).PageName));
        }

        /// <summary>
        /// Subscriptions are made whether or not the view exists. Panel insertion is deferred to
        /// InitView when there is no view yet.
        /// </summary>
        void OnItemsAdded(object sender, DXObservableCollectionChangedEventArgs<ToolbarItemBase> e) {
            foreach(var item in e.Items) {
                LogicalChildrenCore.Add(item);
                if(View != null) {
                    AddItemToPanel(item);
                    UpdateView();
                }
                item.PlacementChanged += OnItemPlacementChanged;
                item.IsVisibleChanged += OnItemIsVisibleChanged;
                if(item is ToolbarNavigationButton navigationButton)
                    navigationButton.Clicked += OnNavigationButtonClicked;
            }
        }

        /// <summary>
        /// Unsubscribes exactly the handlers attached in OnItemsAdded, so removed items stop
        /// driving this page.
        /// </summary>
        void OnItemsRemoved(object sender, DXObservableCollectionChangedEventArgs<ToolbarItemBase> e) {
            foreach(var item in e.Items) {
                LogicalChildrenCore.Remove(item);
                if(View != null) {
                    RemoveItemFromPanel(item);
                    UpdateView();
                }
                item.PlacementChanged -= OnItemPlacementChanged;
                item.IsVisibleChanged -= OnItemIsVisibleChanged;
                if(item is ToolbarNavigationButton navigationButton)
                    navigationButton.Clicked -= OnNavigationButtonClicked;
            }
        }

        void OnShowBackButtonChanged() {
            backButton.IsVisible = ShowBackButton;
            UpdateView();
        }

        /// <summary>
        /// RightPanel is docked right directly in the page view. A nested dock layout holds
        /// LeftPanel docked left and a horizontal scroll view without a visible scrollbar, which
        /// wraps MainPanel so that only the main items scroll.
        /// </summary>
        protected internal class PageView : DXDockLayout {
            public DXStackLayout LeftPanel { get; }
            public DXStackLayout RightPanel { get; }
            public DXScrollView ScrollView { get; }
            public DXStackLayout MainPanel { get; }
            public DXDockLayout LeftAndMainContainer { get; }
            
            /// <summary>
            /// UpdateScale applies this factor to both the left-and-main container and RightPanel.
            /// It starts at 1.
            /// </summary>
            public double DXScale { get => dxScale;  }
            double dxScale = 1;

            public PageView() {
                RightPanel = new DXStackLayout();
                RightPanel.Orientation = StackOrientation.Horizontal;
                DXDockLayout.SetDock(RightPanel, Dock.Right);
                Children.Add(RightPanel);
                LeftAndMainContainer = new DXDockLayout();

                LeftPanel = new DXStackLayout();
                LeftPanel.Orientation = StackOrientation.Horizontal;
                DXDockLayout.SetDock(LeftPanel, Dock.Left);
                LeftAndMainContainer.Children.Add(LeftPanel);

                ScrollView = new DXScrollView();
                ScrollView.IsScrollBarVisible = false;
                ScrollView.Orientation = ScrollOrientation.Horizontal;
                MainPanel = new DXStackLayout();
                MainPanel.Orientation = StackOrientation.Horizontal;
                
                ScrollView.Content = MainPanel;

                LeftAndMainContainer.Children.Add(ScrollView);

                Children.Add(LeftAndMainContainer);
            }

            /// <summary>
            /// The scale is applied after the base measure, because UpdateScale reads the
            /// container's DesiredSize.
            /// </summary>
            protected override Size MeasureCore(Size s) {
                var result = base.MeasureCore(s);
                UpdateScale();
                return result;
            }

            /// <summary>
            /// When scaled and the container's content is narrower than the container, the anchor
            /// moves to the content's centre. Example: desired width 200 in a 400-wide container
            /// gives middle 100 and AnchorX 0.25, so scaling pivots on the items rather than on the
            /// empty space. Otherwise the anchor stays at the centre, 0.5.
            /// </summary>
            void UpdateScale() {
                LeftAndMainContainer.Scale = dxScale;
                RightPanel.Scale = dxScale;
                if(dxScale == 1) {
                    LeftAndMainContainer.AnchorX = 0.5;
                    return;
                }
                if(LeftAndMainContainer.DesiredSize.Width < LeftAndMainContainer.Width) {
                    var middle = LeftAndMainContainer.DesiredSize.Width / 2;
                    LeftAndMainContainer.AnchorX = middle / LeftAndMainContainer.Width;
                } else {
                    LeftAndMainContainer.AnchorX = 0.5;
                }
            }
        }
    }
}
