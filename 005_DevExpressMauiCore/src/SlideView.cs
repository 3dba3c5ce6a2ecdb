/*
 * A dictionary caches views by item and is filled lazily as CurrentIndex changes; the cached view
 * becomes Content. Replacing ItemsSource, a CollectionChanged from a source that raises it, or a
 * new ItemTemplate clears the cache and re-clamps CurrentIndex. Re-clamping then refreshes
 * Content. DXScrollView is a ScrollView whose one flag drives both scroll bars.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	/// <summary>
	/// A scroll container for one item of a slide view.
	/// </summary>
	public class DXScrollView : ScrollView {
		public static readonly BindableProperty IsScrollBarVisibleProperty = BindableProperty.Create(nameof(IsScrollBarVisible), typeof(bool), typeof(DXScrollView), true,
			propertyChanged: (b, o, n) => ((DXScrollView)b).VerticalScrollBarVisibility = ((DXScrollView)b).HorizontalScrollBarVisibility = (bool)n ? ScrollBarVisibility.Default : ScrollBarVisibility.Never);
		public bool IsScrollBarVisible { get => (bool)GetValue(IsScrollBarVisibleProperty); set => SetValue(IsScrollBarVisibleProperty, value); }
	}
	/// <summary>
	/// Shows one item of ItemsSource at a time (CurrentIndex) through ItemTemplate; Next/Previous
	/// (and swipes, when AllowSwipe) move between items, wrapping round when AllowLooping.
	/// </summary>
	public class SlideView : DXViewBase, IDXSlideView {
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SlideView), null, propertyChanged: OnItemsSourceChanged);
		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(SlideView), null, propertyChanged: (b, o, n) => ((SlideView)b).ClearAndInvalidate());
		/// <summary>
		/// The coerce callback clamps every set value into 0..count-1 (0 when empty), so binding 9
		/// with 5 items yields 4. The changed callback fires only when the coerced value differs
		/// from the old one.
		/// </summary>
		public static readonly BindableProperty CurrentIndexProperty = BindableProperty.Create(nameof(CurrentIndex), typeof(int), typeof(SlideView), 0, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((SlideView)b).UpdateCurrentView(), coerceValue: (b, v) => ((SlideView)b).CoerceIndex((int)v));
		public static readonly BindableProperty AllowLoopingProperty = BindableProperty.Create(nameof(AllowLooping), typeof(bool), typeof(SlideView), false);
		public static readonly BindableProperty AllowSwipeProperty = BindableProperty.Create(nameof(AllowSwipe), typeof(bool), typeof(SlideView), true);
		public static readonly BindableProperty AllowAnimationProperty = BindableProperty.Create(nameof(AllowAnimation), typeof(bool), typeof(SlideView), true);
		public static readonly BindableProperty CacheModeProperty = BindableProperty.Create(nameof(CacheMode), typeof(SlideViewCacheMode), typeof(SlideView), default(SlideViewCacheMode));

		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
		public int CurrentIndex { get => (int)GetValue(CurrentIndexProperty); set => SetValue(CurrentIndexProperty, value); }
		public bool AllowLooping { get => (bool)GetValue(AllowLoopingProperty); set => SetValue(AllowLoopingProperty, value); }
		public bool AllowSwipe { get => (bool)GetValue(AllowSwipeProperty); set => SetValue(AllowSwipeProperty, value); }
		public bool AllowAnimation { get => (bool)GetValue(AllowAnimationProperty); set => SetValue(AllowAnimationProperty, value); }
		public SlideViewCacheMode CacheMode { get => (SlideViewCacheMode)GetValue(CacheModeProperty); set => SetValue(CacheModeProperty, value); }

		/// <summary>
		/// Keyed by the item itself, so items equal by Equals share one view.
		/// </summary>
		readonly Dictionary<object, View> views = new Dictionary<object, View>();
		public SlideView() {
			var left = new SwipeGestureRecognizer { Direction = SwipeDirection.Left };
			// AllowSwipe is read when the swipe happens, so changing it later takes effect at
			// once.
			left.Swiped += (s, e) => { if(AllowSwipe) Next(); };
			var right = new SwipeGestureRecognizer { Direction = SwipeDirection.Right };
			right.Swiped += (s, e) => { if(AllowSwipe) Previous(); };
			GestureRecognizers.Add(left);
			GestureRecognizers.Add(right);
		}
		/// <summary>
		/// This enumerates the whole source on every call, and MoveTo and coercion call it each
		/// time.
		/// </summary>
		public int ItemCount => ActualSource.Cast<object>().Count();
		public bool Next() => MoveTo(CurrentIndex + 1);
		public bool Previous() => MoveTo(CurrentIndex - 1);
		bool MoveTo(int index) {
			int count = ItemCount;
			if(count == 0)
				return false;
			// Out-of-range targets wrap only with AllowLooping: with 5 items, Next from 4 gives
			// (5+5)%5 = 0 and Previous from 0 gives (-1+5)%5 = 4.
			if(index < 0 || index >= count) {
				if(!AllowLooping)
					return false;
				index = (index + count) % count;
			}
			// The setter goes through coercion and the changed callback, which swaps Content. It
			// returns true even when the index is unchanged.
			CurrentIndex = index;
			return true;
		}
		int CoerceIndex(int index) {
			int count = ItemCount;
			return count == 0 ? 0 : Math.Clamp(index, 0, count - 1);
		}
		static void OnItemsSourceChanged(BindableObject b, object ov, object nv) {
			var view = (SlideView)b;
			// Unhooking the old source keeps it from clearing this view after it has been
			// replaced.
			if(ov is INotifyCollectionChanged oldSource)
				oldSource.CollectionChanged -= view.OnSourceCollectionChanged;
			if(nv is INotifyCollectionChanged newSource)
				newSource.CollectionChanged += view.OnSourceCollectionChanged;
			view.ClearAndInvalidate();
		}
		void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => ClearAndInvalidate();
		void UpdateCurrentView() {
			var item = ActualSource.Cast<object>().ElementAtOrDefault(CurrentIndex);
			// An index with no element, or a null item, shows no content.
			if(item == null) {
				Content = null;
				return;
			}
			if(!views.TryGetValue(item, out var view))
				views[item] = view = CreateNewView(item);
			Content = view;
		}

		public IEnumerable ActualSource => ItemsSource ?? Array.Empty<object>();
		public bool ItemsInUse => ItemsSource != null;
		public IList Children => views.Values.ToList();
		public View CreateNewView(object item) {
			var template = GetActualTemplate(item);
			// The view comes from template content first, then the item itself if it is a View,
			// and otherwise a Label showing the item's text.
			var view = template?.CreateContent() as View ?? item as View ?? new Label { Text = item?.ToString() };
			// A View item keeps its own binding context; any other item becomes its view's binding
			// context.
			if(!(item is View))
				view.BindingContext = item;
			return view;
		}
		public void ClearAndInvalidate() {
			views.Clear();
			// If coercion moves the index, setting it triggers the changed callback; otherwise
			// UpdateCurrentView runs directly. Either way Content is rebuilt after the cache is
			// cleared.
			int index = CoerceIndex(CurrentIndex);
			if(index != CurrentIndex)
				CurrentIndex = index;
			else
				UpdateCurrentView();
			InvalidateMeasure(false);
		}
		/// <summary>
		/// A DataTemplateSelector picks a template per item, and any other template serves all
		/// items.
		/// </summary>
		public DataTemplate GetActualTemplate(object item) => ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
	}
}
