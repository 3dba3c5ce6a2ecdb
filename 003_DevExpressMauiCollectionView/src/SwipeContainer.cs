/*
 * Wraps an item view as the content of a container that also holds two observable lists of swipe
 * actions. Setting ItemView replaces Content, and the lists' change notifications keep each added
 * action registered as a logical child. The interface view of each list leaves out actions whose
 * IsVisible is false at the moment it is enumerated.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Maui.CollectionView.Internal;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.CollectionView {
    /// <summary>
    /// An item view with swipe actions at its start and end edges. The actions are its logical
    /// children, so they bind against the item like the item view does.
    /// </summary>
    public class SwipeContainer : ContentView, ISwipeContainer {
        /// <summary>
        /// The callback copies the new value straight into Content, so Content follows ItemView;
        /// assigning Content directly leaves ItemView unchanged.
        /// </summary>
        public static readonly BindableProperty ItemViewProperty = BindableProperty.Create(nameof(ItemView), typeof(View), typeof(SwipeContainer), null,
            propertyChanged: (x, ov, nv) => ((SwipeContainer)x).Content = (View)nv);
        public static readonly BindableProperty FullSwipeModeProperty = BindableProperty.Create(nameof(FullSwipeMode), typeof(FullSwipeMode), typeof(SwipeContainer), FullSwipeMode.None);

        public View ItemView { get => (View)GetValue(ItemViewProperty); set => SetValue(ItemViewProperty, value); }
        public FullSwipeMode FullSwipeMode { get => (FullSwipeMode)GetValue(FullSwipeModeProperty); set => SetValue(FullSwipeModeProperty, value); }
        public ObservableCollection<SwipeItemBase> StartSwipeItems { get; } = new ObservableCollection<SwipeItemBase>();
        public ObservableCollection<SwipeItemBase> EndSwipeItems { get; } = new ObservableCollection<SwipeItemBase>();

        /// <summary>
        /// Where is deferred, so the filter runs on every enumeration, and an action hidden after
        /// this property is read still drops out on the next pass.
        /// </summary>
        IEnumerable<ISwipeItem> ISwipeContainer.StartSwipeItems => StartSwipeItems.Where(x => x.IsVisible);
        IEnumerable<ISwipeItem> ISwipeContainer.EndSwipeItems => EndSwipeItems.Where(x => x.IsVisible);

        /// <summary>
        /// Both lists share one handler, subscribed here before any action can be added, so every
        /// later addition reaches it.
        /// </summary>
        public SwipeContainer() {
            StartSwipeItems.CollectionChanged += OnSwipeItemsChanged;
            EndSwipeItems.CollectionChanged += OnSwipeItemsChanged;
        }
        /// <summary>
        /// A null OldItems or NewItems falls back to an empty sequence, so an Add touches only the
        /// new side and a Remove only the old; removals run first, so replacing an action with
        /// itself leaves it attached.
        /// </summary>
        void OnSwipeItemsChanged(object sender, NotifyCollectionChangedEventArgs e) {
            foreach(var item in e.OldItems?.OfType<SwipeItemBase>() ?? Enumerable.Empty<SwipeItemBase>())
                RemoveLogicalChild(item);
            foreach(var item in e.NewItems?.OfType<SwipeItemBase>() ?? Enumerable.Empty<SwipeItemBase>())
                AddLogicalChild(item);
        }
    }
}
