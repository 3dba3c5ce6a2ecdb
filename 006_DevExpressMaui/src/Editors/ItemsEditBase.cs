/*
 * Builds the shared logic of list-based editors. ItemsSource is wrapped in a CollectionWrapper,
 * and a data provider created by each subclass fills a filtered Items list from that wrapper
 * whenever FilterText changes and filtering is on. ComboBoxEditBase adds a drop-down list, a
 * ZenbeDor created lazily the first time IsDropDownOpen turns true. The list's items come from
 * either the provider or the wrapper, and its selection is pushed in under PropertyLocker. A
 * filter TextEdit, also created once, writes typed text back into FilterText, which refilters and
 * refreshes the list. Selection and filter changes raise their events before running their
 * commands.
 */
using System.Collections;
using System.Windows.Input;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors {
	/// <summary>
	/// An editor over a list of items (ItemsSource, shown by DisplayMember, valued by ValueMember):
	/// a selection change raises SelectionChanged and runs SelectionChangedCommand; the typed filter
	/// text narrows the items its data provider offers.
	/// </summary>
	public abstract class ItemsEditBase : EditBase, IItemsController {
		/// <summary>
		/// The change callback refreshes CollectionWrapper before calling the virtual hook, so
		/// overrides of OnItemsSourceChanged already see the new collection through the wrapper.
		/// </summary>
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ItemsEditBase), null,
			propertyChanged: (b, ov, nv) => ((ItemsEditBase)b).OnItemsSourceChangedCore());
		public static readonly BindableProperty DisplayMemberProperty = BindableProperty.Create(nameof(DisplayMember), typeof(string), typeof(ItemsEditBase), null);
		public static readonly BindableProperty ValueMemberProperty = BindableProperty.Create(nameof(ValueMember), typeof(string), typeof(ItemsEditBase), null,
			propertyChanged: (b, ov, nv) => ((ItemsEditBase)b).OnValueMemberChanged());
		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsEditBase), null);
		public static readonly BindableProperty DropDownItemPaddingProperty = BindableProperty.Create(nameof(DropDownItemPadding), typeof(Thickness), typeof(ItemsEditBase), default(Thickness));
		public static readonly BindableProperty SelectionChangedCommandProperty = BindableProperty.Create(nameof(SelectionChangedCommand), typeof(ICommand), typeof(ItemsEditBase), null);
		public static readonly BindableProperty IsFilterEnabledProperty = BindableProperty.Create(nameof(IsFilterEnabled), typeof(bool), typeof(ItemsEditBase), false);
		/// <summary>
		/// The two-way mode lets typed filter text flow back to a bound view model. Each real
		/// change of the text runs OnFilterTextChanged.
		/// </summary>
		public static readonly BindableProperty FilterTextProperty = BindableProperty.Create(nameof(FilterText), typeof(string), typeof(ItemsEditBase), null, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((ItemsEditBase)b).OnFilterTextChanged());
		public static readonly BindableProperty FilterConditionProperty = BindableProperty.Create(nameof(FilterCondition), typeof(DataFilterCondition), typeof(ItemsEditBase), DataFilterCondition.StartsWith);
		public static readonly BindableProperty FilterTextChangedCommandProperty = BindableProperty.Create(nameof(FilterTextChangedCommand), typeof(ICommand), typeof(ItemsEditBase), null);
		public static readonly BindableProperty NoResultsFoundTextProperty = BindableProperty.Create(nameof(NoResultsFoundText), typeof(string), typeof(ItemsEditBase), null);

		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
		public string ValueMember { get => (string)GetValue(ValueMemberProperty); set => SetValue(ValueMemberProperty, value); }
		public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
		public Thickness DropDownItemPadding { get => (Thickness)GetValue(DropDownItemPaddingProperty); set => SetValue(DropDownItemPaddingProperty, value); }
		public ICommand SelectionChangedCommand { get => (ICommand)GetValue(SelectionChangedCommandProperty); set => SetValue(SelectionChangedCommandProperty, value); }
		public bool IsFilterEnabled { get => (bool)GetValue(IsFilterEnabledProperty); set => SetValue(IsFilterEnabledProperty, value); }
		public string FilterText { get => (string)GetValue(FilterTextProperty); set => SetValue(FilterTextProperty, value); }
		public DataFilterCondition FilterCondition { get => (DataFilterCondition)GetValue(FilterConditionProperty); set => SetValue(FilterConditionProperty, value); }
		public ICommand FilterTextChangedCommand { get => (ICommand)GetValue(FilterTextChangedCommandProperty); set => SetValue(FilterTextChangedCommandProperty, value); }
		public string NoResultsFoundText { get => (string)GetValue(NoResultsFoundTextProperty); set => SetValue(NoResultsFoundTextProperty, value); }

		public event EventHandler SelectionChanged;
		public event EventHandler FilterTextChanged;

		/// <summary>
		/// Held while one selection property is synced from another, so their change callbacks do
		/// not sync back.
		/// </summary>
		protected internal Locker PropertyLocker { get; } = new Locker();
		/// <summary>
		/// The indexable view of ItemsSource that the data provider walks by Count and index when
		/// filtering.
		/// </summary>
		internal CollectionWrapper CollectionWrapper { get; } = new CollectionWrapper();
		/// <summary>
		/// Set by the subclass's CreateAndAssignDataProvider during construction.
		/// OnFilterTextChanged and the drop-down rely on it being non-null.
		/// </summary>
		internal ItemsEditDataProvider DataProvider { get; set; }

		protected ItemsEditBase() {
			// This abstract factory is called from the base constructor, so a derived override
			// runs before the derived constructor's body has executed.
			CreateAndAssignDataProvider();
		}
		protected abstract void CreateAndAssignDataProvider();
		protected abstract object GetSelectionChangedCommandParameter();
		/// <summary>
		/// The text an item shows: its DisplayMember property, or the item itself.
		/// </summary>
		internal string GetDisplayText(object item) {
			object value = item;
			// With no DisplayMember, or a null item, the item itself is used. For example, with
			// DisplayMember "Name", an item whose Name is "Ann" shows "Ann"; with none, the int 5
			// shows "5"; a null item gives null.
			if(item != null && !string.IsNullOrEmpty(DisplayMember))
				ReflectionUtils.TryGetPropertyValue(item, DisplayMember, out value);
			return value?.ToString();
		}
		void OnItemsSourceChangedCore() {
			CollectionWrapper.Collection = ItemsSource;
			OnItemsSourceChanged();
		}
		protected virtual void OnItemsSourceChanged() { }
		protected virtual void OnValueMemberChanged() { }
		/// <summary>
		/// The provider is refiltered first, so FilterTextChanged handlers and the command already
		/// see the new Items. The event and command fire even when filtering is off.
		/// </summary>
		protected virtual void OnFilterTextChanged() {
			if(IsFilterEnabled)
				DataProvider.ApplyFilterText(FilterText);
			FilterTextChanged?.Invoke(this, EventArgs.Empty);
			ExecuteCommand(FilterTextChangedCommand, FilterText);
		}
		/// <summary>
		/// The event fires before the command. The command's parameter comes from the subclass, so
		/// each editor decides what a selection change passes on.
		/// </summary>
		protected internal void RaiseSelectionChanged() {
			SelectionChanged?.Invoke(this, EventArgs.Empty);
			ExecuteCommand(SelectionChangedCommand, GetSelectionChangedCommandParameter());
		}
		/// <summary>
		/// IsSet tells an explicitly given padding apart from the default zero Thickness, which
		/// GetValue alone cannot.
		/// </summary>
		bool IItemsController.IsDropDownItemPaddingSet() => IsSet(DropDownItemPaddingProperty);
	}

	/// <summary>
	/// An items editor with a drop-down list (a ZenbeDor built when the drop-down first opens): a
	/// tap in the list reaches OnCollectionViewSelectionChanged.
	/// </summary>
	public abstract class ComboBoxEditBase : ItemsEditBase {
		/// <summary>
		/// Two-way, so closing or opening from the UI reaches a bound value. Only a change to true
		/// does work in the callback.
		/// </summary>
		public static readonly BindableProperty IsDropDownOpenProperty = BindableProperty.Create(nameof(IsDropDownOpen), typeof(bool), typeof(ComboBoxEditBase), false, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((ComboBoxEditBase)b).OnIsDropDownOpenChanged((bool)nv));
		public static readonly BindableProperty DropDownIconProperty = BindableProperty.Create(nameof(DropDownIcon), typeof(ImageSource), typeof(ComboBoxEditBase), null);
		public static readonly BindableProperty DropDownBackgroundColorProperty = BindableProperty.Create(nameof(DropDownBackgroundColor), typeof(Color), typeof(ComboBoxEditBase), null);

		public bool IsDropDownOpen { get => (bool)GetValue(IsDropDownOpenProperty); set => SetValue(IsDropDownOpenProperty, value); }
		public ImageSource DropDownIcon { get => (ImageSource)GetValue(DropDownIconProperty); set => SetValue(DropDownIconProperty, value); }
		public Color DropDownBackgroundColor { get => (Color)GetValue(DropDownBackgroundColorProperty); set => SetValue(DropDownBackgroundColorProperty, value); }

		internal ZenbeDor CollectionView { get; private set; }
		internal TextEdit FilterTextEditor { get; private set; }
		protected abstract SelectionMode SelectionMode { get; }
		internal virtual bool ActualIsFilterEnabled => IsFilterEnabled;
		/// <summary>
		/// Where the list shows when not inline under the editor (page, popup, bottom sheet); null
		/// for inline.
		/// </summary>
		internal virtual PickerShowMode? ActualContentDisplayMode => null;

		protected abstract void OnCollectionViewSelectionChanged(object sender, CollectionViewSelectionChangedEventArgs e);
		internal abstract void EnsureSelectionVisible();
		internal abstract void SetCollectionViewSelection();

		/// <summary>
		/// Closing returns at once; the list and filter editor are kept for the next opening rather
		/// than torn down.
		/// </summary>
		void OnIsDropDownOpenChanged(bool isOpen) {
			if(!isOpen)
				return;
			// The list is built only on the first opening, so its SelectionChanged handler is
			// attached exactly once.
			if(CollectionView == null) {
				CollectionView = new ZenbeDor { SelectionMode = SelectionMode };
				// Only an inline list, with a null display mode, joins this editor's logical tree.
				// A list shown in a page, popup or bottom sheet is left out of it.
				if(ActualContentDisplayMode == null)
					AddLogicalChild(CollectionView);
				UpdateCollectionViewItemTemplate(true);
				CollectionView.SelectionChanged += OnCollectionViewSelectionChanged;
			}
			// The filter editor must exist before the items are chosen, because typing into it is
			// what later refills DataProvider.Items.
			if(ActualIsFilterEnabled)
				EnsureFilterTextEditor();
			// The whole assignment is skipped if the locker is already held, so an opening during
			// a selection sync does not push items or selection again.
			PropertyLocker.DoLockedActionIfNotLocked(() => {
				// With filtering on, the list shows the provider's Items, which is the same List
				// instance that each ApplyFilterText clears and refills. Otherwise it shows the
				// unfiltered collection.
				CollectionView.ItemsSource = ActualIsFilterEnabled ? DataProvider.Items : CollectionWrapper.Collection;
				SetCollectionViewSelection();
			});
			// Appearance and scrolling come after items and selection are set, so there is a
			// selected row to bring into view.
			UpdateCollectionViewAppearance();
			EnsureSelectionVisible();
		}
		protected override void OnFilterTextChanged() {
			// The base call refilters DataProvider.Items before the list is pointed at it again.
			// Before the first opening, CollectionView is null and only the base work runs.
			base.OnFilterTextChanged();
			if(CollectionView != null && ActualIsFilterEnabled)
				PropertyLocker.DoLockedActionIfNotLocked(() => CollectionView.ItemsSource = DataProvider.Items);
		}
		/// <summary>
		/// A user ItemTemplate wins over the default display-text template. Before the list exists,
		/// the call does nothing.
		/// </summary>
		internal void UpdateCollectionViewItemTemplate(bool force) {
			if(CollectionView == null)
				return;
			if(ItemTemplate != null)
				CollectionView.ItemTemplate = ItemTemplate;
			else
				SetDefaultCollectionViewItemTemplate();
		}
		/// <summary>
		/// Without an ItemTemplate, the list shows each item's display text.
		/// </summary>
		protected virtual void SetDefaultCollectionViewItemTemplate() {
			// Passing DisplayMember lets the list show that property of each item once the
			// template is cleared.
			CollectionView.DisplayMember = DisplayMember;
			CollectionView.ItemTemplate = null;
		}
		protected void ResetCollectionViewItemTemplate() => CollectionView.ItemTemplate = null;
		/// <summary>
		/// An unset or null DropDownBackgroundColor falls back to the current theme's Surface
		/// color.
		/// </summary>
		internal virtual void UpdateCollectionViewAppearance() => CollectionView.BackgroundColor = DropDownBackgroundColor ?? ThemeManager.Theme.Scheme.Surface;
		internal virtual void EnsureFilterTextEditor() {
			if(FilterTextEditor != null)
				return;
			// Created once. The editor starts with the current FilterText, so reopening keeps the
			// last typed filter.
			FilterTextEditor = new TextEdit { Text = FilterText };
			// Each keystroke sets FilterText, which runs OnFilterTextChanged. Typing "ap"
			// therefore refilters the provider and reassigns the list's ItemsSource. Clearing the
			// editor sets FilterText to null, and ApplyFilterText then keeps every item.
			FilterTextEditor.TextChanged += (s, e) => FilterText = e.NewTextValue;
			AddLogicalChild(FilterTextEditor);
		}
	}

	public class ItemsEditBaseActualAppearance : EditBaseActualAppearance {
		internal ItemsEditBaseActualAppearance(ItemsEditBase owner) : base(owner) { }
		protected override ItemsEditBase Element => (ItemsEditBase)base.Element;
	}
	public class ComboBoxEditActualAppearance : ItemsEditBaseActualAppearance {
		internal ComboBoxEditActualAppearance(ComboBoxEditBase owner) : base(owner) { }
		protected override ComboBoxEditBase Element => (ComboBoxEditBase)base.Element;
		/// <summary>
		/// Gives the theme's Surface color unless DropDownBackgroundColor is explicitly set on the
		/// element and holds a Color.
		/// </summary>
		public Color DropDownBackgroundColor => GetValue(ComboBoxEditBase.DropDownBackgroundColorProperty, ThemeManager.Theme.Scheme.Surface);
	}
}
namespace DevExpress.Maui.Editors.Internal {
	/// <summary>
	/// The items an items editor offers: all of them, or those whose display text meets the filter
	/// text under FilterCondition (case-insensitive).
	/// </summary>
	internal abstract class ItemsEditDataProvider {
		protected ItemsEditDataProvider(ItemsEditBase owner) { Owner = owner; }
		protected ItemsEditBase Owner { get; }
		public List<object> Items { get; } = new List<object>();
		/// <summary>
		/// The same Items list is cleared and refilled rather than replaced, so anyone holding the
		/// reference sees the new result. A null or empty filter keeps every item in the source
		/// order.
		/// </summary>
		public void ApplyFilterText(string filterText) {
			Items.Clear();
			for(int i = 0; i < Owner.CollectionWrapper.Count; i++) {
				object item = Owner.CollectionWrapper[i];
				if(string.IsNullOrEmpty(filterText) || Matches(item, filterText))
					Items.Add(item);
			}
		}
		protected virtual bool Matches(object item, string filterText) {
			// A null display text counts as empty. Empty text passes Contains and StartsWith only
			// for an empty filter, which ApplyFilterText has already handled.
			string text = Owner.GetDisplayText(item) ?? string.Empty;
			// Any condition other than StartsWith and Equals matches by Contains. For filter "ap",
			// "Apple" passes StartsWith and Contains, while "Grape" passes only Contains.
			return Owner.FilterCondition switch {
				DataFilterCondition.StartsWith => text.StartsWith(filterText, StringComparison.CurrentCultureIgnoreCase),
				DataFilterCondition.Equals => string.Equals(text, filterText, StringComparison.CurrentCultureIgnoreCase),
				_ => text.Contains(filterText, StringComparison.CurrentCultureIgnoreCase)
			};
		}
	}
	/// <summary>
	/// A combo box's items: a FilterItems handler may refuse an item the text matches.
	/// </summary>
	internal class ComboBoxEditDataProvider : ItemsEditDataProvider {
		public ComboBoxEditDataProvider(ComboBoxEdit owner) : base(owner) { }
		/// <summary>
		/// The &amp;&amp; short-circuits, so the FilterItems event is sent only for items whose
		/// text already matches. A handler can remove items but never add a non-matching one.
		/// </summary>
		protected override bool Matches(object item, string filterText) =>
			base.Matches(item, filterText) && ((IComboBoxEditController)Owner).SendFilterItemEvent(item, filterText);
	}
	static class FilterModeHelper {
#pragma warning disable CS0618
		public static DataFilterCondition ToFilterCondition(this FilterMode mode) => mode switch {
			FilterMode.Contains => DataFilterCondition.Contains,
			FilterMode.Equals => DataFilterCondition.Equals,
			_ => DataFilterCondition.StartsWith
		};
#pragma warning restore CS0618
	}
	static class DropDownShowModeHelper {
		/// <summary>
		/// The picker a show mode opens; DropDown shows the list inline (null).
		/// </summary>
		public static PickerShowMode? ToPickerShowMode(this DropDownShowMode mode) => mode switch {
			DropDownShowMode.Page => PickerShowMode.Page,
			DropDownShowMode.Popup => PickerShowMode.Popup,
			DropDownShowMode.BottomSheet => PickerShowMode.BottomSheet,
			_ => null
		};
	}
}
