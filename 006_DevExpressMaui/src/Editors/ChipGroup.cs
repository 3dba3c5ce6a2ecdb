/*
 * Builds chip controls and groups of them. A Chip is a tappable view whose label follows its Text.
 * ChipGroup lays out its Chips collection in a wrapping flex panel and fills that collection from
 * ItemsSource when a source is set. Data goes from ItemsSource through RegenerateChips into Chips,
 * whose change handler mirrors each change into the panel and wires each chip's Tap back to the
 * group. The actual-appearance classes work out chip values with theme fallbacks, and
 * ChoiceChipGroup sends every selection change through SelectIndex, inside a locker that its
 * handlers check before acting.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors {
	/// <summary>
	/// One chip: a text (with a check icon when selected), tapped by the user; selectable groups
	/// toggle IsSelected, which raises SelectionChanged.
	/// </summary>
	public class Chip : ContentView {
		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Chip), null);
		/// <summary>
		/// The callback runs on every real change of IsSelected, whether the change comes from the
		/// user or from code, so SelectionChanged fires for programmatic changes too. Setting the
		/// value the property already holds raises nothing.
		/// </summary>
		public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(nameof(IsSelected), typeof(bool), typeof(Chip), false, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((Chip)b).SelectionChanged?.Invoke(b, EventArgs.Empty));
		public static readonly BindableProperty IsCheckIconVisibleProperty = BindableProperty.Create(nameof(IsCheckIconVisible), typeof(bool), typeof(Chip), false);
		public static readonly BindableProperty IsRemoveIconVisibleProperty = BindableProperty.Create(nameof(IsRemoveIconVisible), typeof(bool), typeof(Chip), false);
		public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(Chip), null);
		/// <summary>
		/// The default font size is 14. A group overwrites it, because ApplyChipProperties always
		/// copies the group's font size.
		/// </summary>
		public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(Chip), 14d);
		public static readonly BindableProperty SelectedBackgroundColorProperty = BindableProperty.Create(nameof(SelectedBackgroundColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty SelectedTextColorProperty = BindableProperty.Create(nameof(SelectedTextColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty SelectedBorderColorProperty = BindableProperty.Create(nameof(SelectedBorderColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty SelectedIconColorProperty = BindableProperty.Create(nameof(SelectedIconColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty SelectedRemoveIconColorProperty = BindableProperty.Create(nameof(SelectedRemoveIconColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty SelectedDisabledBackgroundColorProperty = BindableProperty.Create(nameof(SelectedDisabledBackgroundColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty SelectedDisabledTextColorProperty = BindableProperty.Create(nameof(SelectedDisabledTextColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty SelectedDisabledBorderColorProperty = BindableProperty.Create(nameof(SelectedDisabledBorderColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty SelectedDisabledIconColorProperty = BindableProperty.Create(nameof(SelectedDisabledIconColor), typeof(Color), typeof(Chip), null);
		public static readonly BindableProperty SelectedDisabledRemoveIconColorProperty = BindableProperty.Create(nameof(SelectedDisabledRemoveIconColor), typeof(Color), typeof(Chip), null);

		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public bool IsSelected { get => (bool)GetValue(IsSelectedProperty); set => SetValue(IsSelectedProperty, value); }
		public bool IsCheckIconVisible { get => (bool)GetValue(IsCheckIconVisibleProperty); set => SetValue(IsCheckIconVisibleProperty, value); }
		public bool IsRemoveIconVisible { get => (bool)GetValue(IsRemoveIconVisibleProperty); set => SetValue(IsRemoveIconVisibleProperty, value); }
		public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
		public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
		public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
		public Color SelectedBackgroundColor { get => (Color)GetValue(SelectedBackgroundColorProperty); set => SetValue(SelectedBackgroundColorProperty, value); }
		public Color SelectedTextColor { get => (Color)GetValue(SelectedTextColorProperty); set => SetValue(SelectedTextColorProperty, value); }
		public Color SelectedBorderColor { get => (Color)GetValue(SelectedBorderColorProperty); set => SetValue(SelectedBorderColorProperty, value); }
		public Color SelectedIconColor { get => (Color)GetValue(SelectedIconColorProperty); set => SetValue(SelectedIconColorProperty, value); }
		public Color SelectedRemoveIconColor { get => (Color)GetValue(SelectedRemoveIconColorProperty); set => SetValue(SelectedRemoveIconColorProperty, value); }
		public Color SelectedDisabledBackgroundColor { get => (Color)GetValue(SelectedDisabledBackgroundColorProperty); set => SetValue(SelectedDisabledBackgroundColorProperty, value); }
		public Color SelectedDisabledTextColor { get => (Color)GetValue(SelectedDisabledTextColorProperty); set => SetValue(SelectedDisabledTextColorProperty, value); }
		public Color SelectedDisabledBorderColor { get => (Color)GetValue(SelectedDisabledBorderColorProperty); set => SetValue(SelectedDisabledBorderColorProperty, value); }
		public Color SelectedDisabledIconColor { get => (Color)GetValue(SelectedDisabledIconColorProperty); set => SetValue(SelectedDisabledIconColorProperty, value); }
		public Color SelectedDisabledRemoveIconColor { get => (Color)GetValue(SelectedDisabledRemoveIconColorProperty); set => SetValue(SelectedDisabledRemoveIconColorProperty, value); }

		public event EventHandler SelectionChanged;
		public event EventHandler Tap;

		public Chip() {
			var label = new Label();
			// The binding names this chip as its explicit source, so the label follows Text
			// regardless of the chip's BindingContext, which groups set to the data item.
			label.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
			Content = label;
			// A tap runs OnTap through a command, and OnTap only raises Tap, so any response to
			// the tap lives in Tap's handlers.
			GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(OnTap) });
		}
		/// <summary>
		/// The user taps the chip.
		/// </summary>
		public void OnTap() => Tap?.Invoke(this, EventArgs.Empty);
	}

	/// <summary>
	/// A group of chips: given directly in Chips or generated from ItemsSource (one chip per item,
	/// its text from DisplayMember); a tap raises ChipTap and runs ChipTapCommand with the chip's
	/// item.
	/// </summary>
	[ContentProperty(nameof(Chips))]
	public abstract class ChipGroup : ContentView, IAppearanceOwner {
		/// <summary>
		/// The callback receives both the old and the new source, so the handler can unhook the old
		/// collection's notifications before it hooks the new one.
		/// </summary>
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ChipGroup), null,
			propertyChanged: (b, ov, nv) => ((ChipGroup)b).OnItemsSourceChanged((IEnumerable)ov, (IEnumerable)nv));
		/// <summary>
		/// Changing DisplayMember recomputes the text of the chips already generated. Chips given
		/// directly are left alone, because UpdateChipsData returns when ItemsSource is null.
		/// </summary>
		public static readonly BindableProperty DisplayMemberProperty = BindableProperty.Create(nameof(DisplayMember), typeof(string), typeof(ChipGroup), null,
			propertyChanged: (b, ov, nv) => ((ChipGroup)b).UpdateChipsData());
		public static readonly BindableProperty ChipTapCommandProperty = BindableProperty.Create(nameof(ChipTapCommand), typeof(ICommand), typeof(ChipGroup), null);
		public static readonly BindableProperty HorizontalSpacingProperty = BindableProperty.Create(nameof(HorizontalSpacing), typeof(double), typeof(ChipGroup), 8d);
		public static readonly BindableProperty VerticalSpacingProperty = BindableProperty.Create(nameof(VerticalSpacing), typeof(double), typeof(ChipGroup), 8d);
		/// <summary>
		/// A change of font size or padding reapplies size, padding and colours to every chip
		/// through ApplyChipProperties.
		/// </summary>
		public static readonly BindableProperty ChipFontSizeProperty = BindableProperty.Create(nameof(ChipFontSize), typeof(double), typeof(ChipGroup), -1d,
			propertyChanged: (b, ov, nv) => ((ChipGroup)b).UpdateAllChips());
		public static readonly BindableProperty ChipPaddingProperty = BindableProperty.Create(nameof(ChipPadding), typeof(Thickness), typeof(ChipGroup), default(Thickness),
			propertyChanged: (b, ov, nv) => ((ChipGroup)b).UpdateAllChips());
		public static readonly BindableProperty ChipBackgroundColorProperty = BindableProperty.Create(nameof(ChipBackgroundColor), typeof(Color), typeof(ChipGroup), null);
		public static readonly BindableProperty ChipTextColorProperty = BindableProperty.Create(nameof(ChipTextColor), typeof(Color), typeof(ChipGroup), null);
		public static readonly BindableProperty ChipBorderColorProperty = BindableProperty.Create(nameof(ChipBorderColor), typeof(Color), typeof(ChipGroup), null);

		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public string DisplayMember { get => (string)GetValue(DisplayMemberProperty); set => SetValue(DisplayMemberProperty, value); }
		public ICommand ChipTapCommand { get => (ICommand)GetValue(ChipTapCommandProperty); set => SetValue(ChipTapCommandProperty, value); }
		public double HorizontalSpacing { get => (double)GetValue(HorizontalSpacingProperty); set => SetValue(HorizontalSpacingProperty, value); }
		public double VerticalSpacing { get => (double)GetValue(VerticalSpacingProperty); set => SetValue(VerticalSpacingProperty, value); }
		public double ChipFontSize { get => (double)GetValue(ChipFontSizeProperty); set => SetValue(ChipFontSizeProperty, value); }
		public Thickness ChipPadding { get => (Thickness)GetValue(ChipPaddingProperty); set => SetValue(ChipPaddingProperty, value); }
		public Color ChipBackgroundColor { get => (Color)GetValue(ChipBackgroundColorProperty); set => SetValue(ChipBackgroundColorProperty, value); }
		public Color ChipTextColor { get => (Color)GetValue(ChipTextColorProperty); set => SetValue(ChipTextColorProperty, value); }
		public Color ChipBorderColor { get => (Color)GetValue(ChipBorderColorProperty); set => SetValue(ChipBorderColorProperty, value); }

		/// <summary>
		/// This is the one list the panel mirrors: chips added directly and generated chips both go
		/// through it.
		/// </summary>
		public ObservableCollection<Chip> Chips { get; } = new ObservableCollection<Chip>();
		public event ChipEventHandler ChipTap;

		readonly FlexLayout panel = new FlexLayout { Wrap = Microsoft.Maui.Layouts.FlexWrap.Wrap };
		ChipGroupActualAppearance actualAppearance;
		/// <summary>
		/// Maps each non-null data item to its generated chip for GetChipByItem. It uses the items'
		/// own equality, so two equal items share one entry and the chip generated later wins.
		/// </summary>
		readonly Dictionary<object, Chip> itemChips = new Dictionary<object, Chip>();

		protected ChipGroup() {
			Content = panel;
			// Every change of Chips, including those made while chips are regenerated, passes
			// through OnChipsChanged.
			Chips.CollectionChanged += (s, e) => OnChipsChanged(s, e);
		}
		/// <summary>
		/// The appearance is created on first use through a virtual factory, so a derived group can
		/// supply a wider appearance type.
		/// </summary>
		public ChipGroupActualAppearance ActualAppearance => actualAppearance ??= CreateActualAppearance();
		protected virtual ChipGroupActualAppearance CreateActualAppearance() => new ChipGroupActualAppearance(this);
		/// <summary>
		/// A theme or appearance change recolours the chips but does not reapply their font size or
		/// padding.
		/// </summary>
		void IAppearanceOwner.OnAppearanceChanged(bool isThemeChanged) => UpdateAllColors();

		/// <summary>
		/// Only generated chips can be found, because directly added chips are not in the map. A
		/// null item returns null, since the guard stops a null key from reaching TryGetValue,
		/// which would throw on it.
		/// </summary>
		public Chip GetChipByItem(object item) => item != null && itemChips.TryGetValue(item, out var chip) ? chip : null;

		/// <summary>
		/// Keeps the panel's children, and each chip's events and look, in step with Chips.
		/// </summary>
		protected virtual void OnChipsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			// A Reset, such as the one Chips.Clear raises, carries no old items. So every chip the
			// panel holds is unhooked, and the panel is then rebuilt from the whole current Chips
			// list.
			if(e.Action == NotifyCollectionChangedAction.Reset) {
				foreach(Chip chip in panel.Children.OfType<Chip>())
					UnsubscribeFromChipEvents(chip);
				panel.Children.Clear();
				// Appending at the current child count keeps the panel in the same order as Chips.
				foreach(var chip in Chips)
					AddChipView(panel.Children.Count, chip);
				return;
			}
			// Removals are handled before additions, so a Replace or Move takes the old chip out
			// first and then inserts the new one at NewStartingIndex.
			if(e.OldItems != null)
				foreach(Chip chip in e.OldItems) {
					UnsubscribeFromChipEvents(chip);
					panel.Children.Remove(chip);
				}
			// Each new chip goes to its own position: with NewStartingIndex 2 and two items, they
			// land at panel positions 2 and 3.
			if(e.NewItems != null)
				for(int i = 0; i < e.NewItems.Count; i++)
					AddChipView(e.NewStartingIndex + i, (Chip)e.NewItems[i]);
		}
		void AddChipView(int index, Chip chip) {
			SubscribeOnChipEvents(chip);
			ApplyChipProperties(chip);
			// Clamping to the child count keeps Insert from throwing when the panel holds fewer
			// children than the index. For example, index 5 with 3 children appends at position 3.
			panel.Children.Insert(Math.Min(index, panel.Children.Count), chip);
		}
		/// <summary>
		/// Subscribe and unsubscribe must stay paired in overrides, because OnChipsChanged calls
		/// one for each chip it adds and the other for each chip it drops.
		/// </summary>
		protected virtual void SubscribeOnChipEvents(Chip chip) => chip.Tap += OnChipTap;
		protected virtual void UnsubscribeFromChipEvents(Chip chip) => chip.Tap -= OnChipTap;
		protected virtual void OnChipTap(object sender, EventArgs e) {
			var chip = (Chip)sender;
			// With a source, the tapped chip's data item, its BindingContext, is reported. Without
			// one, the chip itself stands in as the item, for both the event and the command.
			object item = ItemsSource != null ? chip.BindingContext : chip;
			ChipTap?.Invoke(this, new ChipEventArgs(item, chip));
			ExecuteCommand(ChipTapCommand, item);
		}
		protected void ExecuteCommand(ICommand command, object parameter) {
			// The command runs only when it exists and CanExecute accepts the parameter. A null
			// command or a refusal is skipped without notice.
			if(command != null && command.CanExecute(parameter))
				command.Execute(parameter);
		}

		/// <summary>
		/// A new source replaces the chips with one generated per item.
		/// </summary>
		protected virtual void OnItemsSourceChanged(IEnumerable ov, IEnumerable nv) {
			// Detaching from the old collection first means that edits to a replaced source no
			// longer rebuild these chips.
			if(ov is INotifyCollectionChanged oldNotify)
				oldNotify.CollectionChanged -= OnItemsSourceCollectionChanged;
			if(nv is INotifyCollectionChanged newNotify)
				newNotify.CollectionChanged += OnItemsSourceCollectionChanged;
			RegenerateChips();
		}
		/// <summary>
		/// Any change to the source, even a single add, regenerates every chip rather than patching
		/// one.
		/// </summary>
		void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => RegenerateChips();
		void RegenerateChips() {
			// The map is cleared along with the chips, so it never points at chips that have been
			// dropped. Chips.Clear raises one Reset, and each Add below raises its own Add event.
			itemChips.Clear();
			Chips.Clear();
			// After this runs the group holds only generated chips. With a null source it ends
			// empty, and that includes chips that had been added directly.
			if(ItemsSource == null)
				return;
			foreach(object item in ItemsSource)
				Chips.Add(GenerateChipFromData(item));
		}
		protected virtual Chip GenerateChipFromData(object item) {
			var chip = new Chip();
			UpdateChipDataProperties(item, chip);
			// A null item still gets a chip, with null text, but no map entry, since a dictionary
			// key cannot be null.
			if(item != null)
				itemChips[item] = chip;
			return chip;
		}
		/// <summary>
		/// The chip shows its item: the item is its binding context, DisplayMember (or the item) its text.
		/// </summary>
		protected virtual void UpdateChipDataProperties(object item, Chip chip) {
			chip.BindingContext = item;
			// Without DisplayMember, the item itself supplies the text through ToString, so an int
			// item 42 shows "42".
			object text = item;
			if(item != null && !string.IsNullOrEmpty(DisplayMember))
				ReflectionUtils.TryGetPropertyValue(item, DisplayMember, out text);
			// A null item, or a null display value, gives the chip a null Text.
			chip.Text = text?.ToString();
		}
		void UpdateChipsData() {
			if(ItemsSource == null)
				return;
			foreach(var chip in Chips)
				UpdateChipDataProperties(chip.BindingContext, chip);
		}
		protected void ApplyToChips(Action<Chip> action) {
			foreach(var chip in Chips)
				action(chip);
		}
		void UpdateAllChips() => ApplyToChips(ApplyChipProperties);
		protected virtual void ApplyChipProperties(Chip chip) {
			// ChipFontSize and ChipPadding are value types, so their boxed values are never null
			// and are always copied. Only the colours can be skipped.
			ApplyActualPropertyValue(chip, Chip.FontSizeProperty, ActualAppearance.ChipFontSize);
			ApplyActualPropertyValue(chip, PaddingProperty, ActualAppearance.ChipPadding);
			ApplyActualPropertyValue(chip, BackgroundColorProperty, ActualAppearance.ChipBackgroundColor);
			ApplyActualPropertyValue(chip, Chip.TextColorProperty, ActualAppearance.ChipTextColor);
			ApplyActualPropertyValue(chip, Chip.BorderColorProperty, ActualAppearance.ChipBorderColor);
		}
		/// <summary>
		/// Gives the chip the group's value, unless the value is "not set" (null).
		/// </summary>
		protected void ApplyActualPropertyValue(Chip chip, BindableProperty property, object value) {
			// For example, a null ChipTextColor leaves each chip's own TextColor as it was,
			// instead of resetting it.
			if(value != null)
				chip.SetValue(property, value);
		}
		/// <summary>
		/// This repeats only the colour part of ApplyChipProperties and leaves font size and
		/// padding as they were.
		/// </summary>
		protected virtual void UpdateAllColors() => ApplyToChips(chip => {
			ApplyActualPropertyValue(chip, BackgroundColorProperty, ActualAppearance.ChipBackgroundColor);
			ApplyActualPropertyValue(chip, Chip.TextColorProperty, ActualAppearance.ChipTextColor);
			ApplyActualPropertyValue(chip, Chip.BorderColorProperty, ActualAppearance.ChipBorderColor);
		});
	}

	/// <summary>
	/// A group with one selected chip at most: SelectedIndex and SelectedItem follow the selected
	/// chip and select it when set. AllowDeselect lets a tap on the selected chip clear the selection.
	/// </summary>
	public class ChoiceChipGroup : SelectableChipGroup {
		/// <summary>
		/// The default of -1 means no chip is selected. The two-way mode sends the user's choice
		/// back to a bound source.
		/// </summary>
		public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(ChoiceChipGroup), -1, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((ChoiceChipGroup)b).OnSelectedIndexChanged());
		public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(ChoiceChipGroup), null, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((ChoiceChipGroup)b).OnSelectedItemChanged());
		public static readonly BindableProperty AllowDeselectProperty = BindableProperty.Create(nameof(AllowDeselect), typeof(bool), typeof(ChoiceChipGroup), true);

		public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
		public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
		public bool AllowDeselect { get => (bool)GetValue(AllowDeselectProperty); set => SetValue(AllowDeselectProperty, value); }
		/// <summary>
		/// An index outside the chips, such as -1 or an index still waiting for its chip, yields
		/// null instead of throwing.
		/// </summary>
		public Chip SelectedChip => SelectedIndex >= 0 && SelectedIndex < Chips.Count ? Chips[SelectedIndex] : null;

		/// <summary>
		/// A chip that is not selected can always change. A selected chip can change only when
		/// AllowDeselect is on.
		/// </summary>
		protected override bool CanChangeChipSelection(Chip chip) => !chip.IsSelected || AllowDeselect;
		protected override void OnChipSelectionChanged(object sender, EventArgs e) {
			base.OnChipSelectionChanged(sender, e);
			// Changes made by SelectIndex arrive while the locker is held and stop here, so
			// setting every chip's IsSelected does not recurse.
			if(selectionChangedLocker.IsLocked)
				return;
			var chip = (Chip)sender;
			// A chip switched on takes the selection. A chip switched off clears it only when it
			// was the selected index; otherwise nothing changes.
			if(chip.IsSelected)
				SelectIndex(Chips.IndexOf(chip));
			else if(Chips.IndexOf(chip) == SelectedIndex)
				SelectIndex(-1);
		}
		void OnSelectedIndexChanged() {
			if(!selectionChangedLocker.IsLocked)
				SelectIndex(SelectedIndex);
		}
		void OnSelectedItemChanged() {
			if(selectionChangedLocker.IsLocked)
				return;
			// Matching uses Equals on each chip's item from GetSelectedItem, and the first match
			// wins. An item that matches no chip is ignored and the old selection stays, while a
			// null item clears it.
			int index = SelectedItem == null ? -1 : Chips.ToList().FindIndex(c => Equals(GetSelectedItem(c), SelectedItem));
			if(index != -1 || SelectedItem == null)
				SelectIndex(index);
		}
		/// <summary>
		/// Selects the chip at index (none for -1) and deselects the others; SelectedIndex and
		/// SelectedItem follow together. An index past the chips waits for them (IsPendingNeeded).
		/// </summary>
		void SelectIndex(int index) {
			// An index past the chips drops to -1 only when nothing can fill the gap:
			// IsPendingNeeded returns false and there is no ItemsSource. For example, with 3 chips
			// and no source, index 5 becomes -1.
			if(index >= Chips.Count && !IsPendingNeeded() && ItemsSource == null)
				index = -1;
			bool changed = false;
			selectionChangedLocker.DoLockedAction(() => {
				for(int i = 0; i < Chips.Count; i++)
					Chips[i].IsSelected = i == index;
				object item = index >= 0 && index < Chips.Count ? GetSelectedItem(Chips[index]) : null;
				// The change is judged before anything is written, by comparing both the old index
				// and the old item with the new ones.
				changed = SelectedIndex != index || !Equals(SelectedItem, item);
				SelectedIndex = index;
				// For an index past the chips, SelectedItem keeps its value until the chips
				// arrive.
				if(index < Chips.Count)
					SelectedItem = item;
			});
			// SelectionChanged is raised after DoLockedAction returns, and only when the index or
			// the item really changed.
			if(changed)
				RaiseSelectionChanged();
		}
		void Reselect() {
			int index = SelectedIndex;
			// An index still past the end is left waiting rather than dropped to -1.
			if(index >= Chips.Count)
				return;
			SelectIndex(index);
		}
		protected override void OnChipsReset() => Reselect();
		protected override void OnChipAdded(int newIndex) {
			// A chip added at the selected index is the one the index was waiting for, so
			// reselecting marks it. Otherwise, a chip that arrives already selected takes the
			// selection.
			if(newIndex == SelectedIndex)
				Reselect();
			else if(Chips[newIndex].IsSelected && !selectionChangedLocker.IsLocked)
				SelectIndex(newIndex);
		}
		protected override void OnChipRemoved(int removedIndex, Chip removedChip) {
			// Removing the selected chip clears the selection. Removing a chip before it shifts
			// the index down: with 3 selected, removing 1 gives 2, and the same chip stays
			// selected.
			if(removedIndex == SelectedIndex)
				SelectIndex(-1);
			else if(removedIndex < SelectedIndex)
				SelectIndex(SelectedIndex - 1);
		}
		protected override void OnChipMoved(int oldIndex, int newIndex) {
			// After a move, the selected chip is found by its IsSelected flag, not by the old
			// index. If no chip is selected, FindIndex gives -1 and the selection clears.
			int selected = Chips.ToList().FindIndex(c => c.IsSelected);
			SelectIndex(selected);
		}
		/// <summary>
		/// After a replace, the chip now at the selected index is marked, and its item becomes
		/// SelectedItem.
		/// </summary>
		protected override void OnChipReplaced(Chip oldChip, Chip newChip) => Reselect();
	}

	/// <summary>
	/// The chips' look: a group property where set, else the theme's.
	/// </summary>
	public class ChipGroupActualAppearance : EditorsActualAppearance {
		internal ChipGroupActualAppearance(ChipGroup owner) : base(owner) { }
		protected override ChipGroup Element => (ChipGroup)base.Element;
		public double ChipFontSize => GetValue(ChipGroup.ChipFontSizeProperty, DefaultChipFontSize);
		/// <summary>
		/// When the group property is not set, padding falls back to 16 horizontally and 6
		/// vertically.
		/// </summary>
		public Thickness ChipPadding => GetValue(ChipGroup.ChipPaddingProperty, new Thickness(16, 6));
		public Color ChipBackgroundColor => GetValue(ChipGroup.ChipBackgroundColorProperty, DXColor.Default);
		/// <summary>
		/// These getters read ThemeManager.Theme on every call, so a theme switch changes their
		/// results without a new appearance object.
		/// </summary>
		public Color ChipTextColor => GetValue(ChipGroup.ChipTextColorProperty, ThemeManager.Theme.Scheme.OnSurfaceVariant);
		public Color ChipBorderColor => GetValue(ChipGroup.ChipBorderColorProperty, ThemeManager.Theme.Scheme.Outline);
	}
	/// <summary>
	/// Adds the selected-state colours. Enabled ones fall back to the scheme's secondary-container
	/// pair. Disabled ones fall back to OnSurface at 12% alpha for the background and 38% for text
	/// and icons. The disabled border falls back to DXColor.Default.
	/// </summary>
	public class SelectableChipGroupActualAppearance : ChipGroupActualAppearance {
		internal SelectableChipGroupActualAppearance(SelectableChipGroup owner) : base(owner) { }
		protected override SelectableChipGroup Element => (SelectableChipGroup)base.Element;
		public Color ChipSelectedBackgroundColor => GetValue(SelectableChipGroup.ChipSelectedBackgroundColorProperty, ThemeManager.Theme.Scheme.SecondaryContainer);
		public Color ChipSelectedTextColor => GetValue(SelectableChipGroup.ChipSelectedTextColorProperty, ThemeManager.Theme.Scheme.OnSecondaryContainer);
		public Color ChipSelectedBorderColor => GetValue(SelectableChipGroup.ChipSelectedBorderColorProperty, ThemeManager.Theme.Scheme.SecondaryContainer);
		public Color ChipSelectedIconColor => GetValue(SelectableChipGroup.ChipSelectedIconColorProperty, ThemeManager.Theme.Scheme.OnSecondaryContainer);
		public Color ChipSelectedRemoveIconColor => GetValue(SelectableChipGroup.ChipSelectedRemoveIconColorProperty, ThemeManager.Theme.Scheme.OnSecondaryContainer);
		public Color ChipSelectedDisabledBackgroundColor => GetValue(SelectableChipGroup.ChipSelectedDisabledBackgroundColorProperty, ThemeManager.Theme.Scheme.OnSurface.WithAlpha(0.12f));
		public Color ChipSelectedDisabledTextColor => GetValue(SelectableChipGroup.ChipSelectedDisabledTextColorProperty, ThemeManager.Theme.Scheme.OnSurface.WithAlpha(0.38f));
		public Color ChipSelectedDisabledBorderColor => GetValue(SelectableChipGroup.ChipSelectedDisabledBorderColorProperty, DXColor.Default);
		public Color ChipSelectedDisabledIconColor => GetValue(SelectableChipGroup.ChipSelectedDisabledIconColorProperty, ThemeManager.Theme.Scheme.OnSurface.WithAlpha(0.38f));
		public Color ChipSelectedDisabledRemoveIconColor => GetValue(SelectableChipGroup.ChipSelectedDisabledRemoveIconColorProperty, ThemeManager.Theme.Scheme.OnSurface.WithAlpha(0.38f));
	}
}
