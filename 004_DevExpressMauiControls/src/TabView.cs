/*
 * Models tabs as TabItem views held in an observable list that TabView exposes as Items and as its
 * XAML content property. Tabs can be added directly or generated from ItemsSource: each source
 * change clears the list and adds one TabItem per source object, with that object as the tab's
 * binding context. Every list change is forwarded through ItemsChanged, so listeners see the clear
 * and each add as separate events. The length types pair a value with a unit kind and report
 * whether it is absolute or automatic.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DevExpress.Maui.Controls.Internal;

namespace DevExpress.Maui.Controls {
    /// <summary>
    /// A tab: its header (text, icon or content) and its content.
    /// </summary>
    public class TabItem : ContentView {
        public static readonly BindableProperty HeaderTextProperty = BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(TabItem));
        public static readonly BindableProperty HeaderIconProperty = BindableProperty.Create(nameof(HeaderIcon), typeof(ImageSource), typeof(TabItem));
        public static readonly BindableProperty HeaderContentProperty = BindableProperty.Create(nameof(HeaderContent), typeof(View), typeof(TabItem));

        public string HeaderText { get => (string)GetValue(HeaderTextProperty); set => SetValue(HeaderTextProperty, value); }
        public ImageSource HeaderIcon { get => (ImageSource)GetValue(HeaderIconProperty); set => SetValue(HeaderIconProperty, value); }
        public View HeaderContent { get => (View)GetValue(HeaderContentProperty); set => SetValue(HeaderContentProperty, value); }

        internal string GetHeaderText() => HeaderText;
        internal ImageSource GetHeaderIcon() => HeaderIcon;
        internal virtual View GetContent() => Content;
        /// <summary>
        /// Takes the first View child as content; later children, and any non-View element, are
        /// ignored once Content is set.
        /// </summary>
        internal void AdoptChild(VisualElement child) {
            if(child is View view && Content == null)
                Content = view;
        }
    }

    /// <summary>
    /// A tab declared in XAML; its content is connected when the tab is first shown.
    /// </summary>
    public class TabViewItem : TabItem {
        /// <summary>
        /// Gives the content the tab's binding context only when the content has none of its own.
        /// </summary>
        internal void ConnectContent() {
            if(Content != null)
                Content.BindingContext ??= BindingContext;
        }
    }

    /// <summary>
    /// Tabs from Items, or one tab for each item of ItemsSource built with ItemTemplate and ItemHeaderTemplate.
    /// </summary>
    [ContentProperty(nameof(Items))]
    public class TabView : ContentView {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(TabView), propertyChanged: (b, o, n) => ((TabView)b).OnItemsSourceChanged());
        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(TabView));
        public static readonly BindableProperty ItemHeaderTemplateProperty = BindableProperty.Create(nameof(ItemHeaderTemplate), typeof(DataTemplate), typeof(TabView));
        /// <summary>
        /// Defaults to 0 and binds two-way; nothing here clamps it to the number of tabs.
        /// </summary>
        public static readonly BindableProperty SelectedItemIndexProperty = BindableProperty.Create(nameof(SelectedItemIndex), typeof(int), typeof(TabView), 0, BindingMode.TwoWay);

        readonly ObservableCollection<TabItem> items = new ObservableCollection<TabItem>();
        public TabView() {
            // Subscribers attach on the TabView and receive the collection's own event args, with
            // the TabView as sender.
            items.CollectionChanged += (s, e) => ItemsChanged?.Invoke(this, e);
        }
        public IList<TabItem> Items => items;
        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
        public DataTemplate ItemHeaderTemplate { get => (DataTemplate)GetValue(ItemHeaderTemplateProperty); set => SetValue(ItemHeaderTemplateProperty, value); }
        public int SelectedItemIndex { get => (int)GetValue(SelectedItemIndexProperty); set => SetValue(SelectedItemIndexProperty, value); }
        public event NotifyCollectionChangedEventHandler ItemsChanged;

        /// <summary>
        /// Indexes the list directly, so an index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public TabItem GetTab(int index) => items[index];

        void OnItemsSourceChanged() {
            // Clearing first replaces any tabs added through Items as well; a null ItemsSource
            // leaves no tabs. Generated tabs carry only the binding context, and no template is
            // applied here.
            items.Clear();
            if(ItemsSource != null)
                foreach(var item in ItemsSource)
                    items.Add(new TabItem { BindingContext = item });
        }
    }

    public class ItemHeaderTappedEventArgs : EventArgs {
        public ItemHeaderTappedEventArgs(int index) { Index = index; }
        public int Index { get; }
    }
}

namespace DevExpress.Maui.Controls.Internal {
    public class TabHeaderLength : TabLength<TabHeaderUnitType> {
        /// <summary>
        /// A single shared instance; its value of 0 is carried alongside the Auto unit.
        /// </summary>
        public static TabHeaderLength Auto { get; } = new TabHeaderLength(0, TabHeaderUnitType.Auto);
        public TabHeaderLength(double value, TabHeaderUnitType unitType) : base(value, unitType) { }
        public override bool IsAbsolute => UnitType == TabHeaderUnitType.Absolute;
        public override bool IsAuto => UnitType == TabHeaderUnitType.Auto;
    }
    public class TabItemLength : TabLength<TabItemLengthUnitType> {
        public static TabItemLength Auto { get; } = new TabItemLength(0, TabItemLengthUnitType.Auto);
        public TabItemLength(double value, TabItemLengthUnitType unitType) : base(value, unitType) { }
        public override bool IsAbsolute => UnitType == TabItemLengthUnitType.Absolute;
        public override bool IsAuto => UnitType == TabItemLengthUnitType.Auto;
    }
}
