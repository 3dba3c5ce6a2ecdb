/*
 * Adds chip selection on top of the chip group. Tapping a chip flips its IsSelected when
 * CanChangeChipSelection allows it. When an ItemsSource is set, the new state is written back to
 * the chip's data item through the property named by IsSelectedMember. In the other direction,
 * UpdateChipDataProperties reads that same member to set each chip's selection when it is bound.
 * Collection changes are split by action and passed to abstract hooks, which derived groups
 * implement to keep their own selection state in step. Ten selected and selected-disabled colors
 * are resolved through SelectableChipGroupActualAppearance and pushed to the chips at setup, when
 * one of them changes, and on a full color refresh.
 */
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Editors.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace DevExpress.Maui.Editors;
public abstract class SelectableChipGroup : ChipGroup {
	/// <summary>
	/// Each property below is created through this registrar using its nameof name, so the property
	/// name matches both the CLR wrapper and the case labels in OnPropertyChanged.
	/// </summary>
	static readonly BPRegistrar<SelectableChipGroup> builder = new();

	/// <summary>
	/// All selected colors default to DXColor.Default. Chips receive the value resolved by
	/// ActualAppearance, not the raw property value.
	/// </summary>
	public static readonly BindableProperty ChipSelectedBackgroundColorProperty = builder.Create<Color>(nameof(ChipSelectedBackgroundColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty ChipSelectedTextColorProperty = builder.Create<Color>(nameof(ChipSelectedTextColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty ChipSelectedBorderColorProperty = builder.Create<Color>(nameof(ChipSelectedBorderColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty ChipSelectedIconColorProperty = builder.Create<Color>(nameof(ChipSelectedIconColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty ChipSelectedRemoveIconColorProperty = builder.Create<Color>(nameof(ChipSelectedRemoveIconColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty ChipSelectedDisabledBackgroundColorProperty = builder.Create<Color>(nameof(ChipSelectedDisabledBackgroundColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty ChipSelectedDisabledTextColorProperty = builder.Create<Color>(nameof(ChipSelectedDisabledTextColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty ChipSelectedDisabledBorderColorProperty = builder.Create<Color>(nameof(ChipSelectedDisabledBorderColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty ChipSelectedDisabledIconColorProperty = builder.Create<Color>(nameof(ChipSelectedDisabledIconColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty ChipSelectedDisabledRemoveIconColorProperty = builder.Create<Color>(nameof(ChipSelectedDisabledRemoveIconColor), DXColor.Default, bindingMode: BindingMode.OneWay);
	public static readonly BindableProperty SelectionChangedCommandProperty = builder.Create<ICommand>(nameof(SelectionChangedCommand), bindingMode: BindingMode.OneWay);
	/// <summary>
	/// This parameter is hidden from designers and IntelliSense. It reaches SelectionChangedCommand
	/// only when it has been explicitly set; see GetActualChipSelectionChangedCommandParameter.
	/// </summary>
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly BindableProperty SelectionChangedCommandParameterProperty = builder.Create<object>(nameof(SelectionChangedCommandParameter), bindingMode: BindingMode.OneWay);
	/// <summary>
	/// Names a property on each data item that holds its selected state. It is read when a chip is
	/// bound and written when the chip's selection changes; a null or empty name turns off both
	/// directions.
	/// </summary>
	public static readonly BindableProperty IsSelectedMemberProperty = builder.Create<string>(nameof(IsSelectedMember), bindingMode: BindingMode.OneWay);

	/// <summary>
	/// Called from OnChipsChanged after the base handling, one hook per collection action, so
	/// derived groups can update their selection bookkeeping.
	/// </summary>
	protected abstract void OnChipsReset();
	protected abstract void OnChipAdded(int newIndex);
	protected abstract void OnChipRemoved(int removedIndex, Chip removedChip);
	protected abstract void OnChipMoved(int oldIndex, int newIndex);
	protected abstract void OnChipReplaced(Chip oldChip, Chip newChip);

	/// <summary>
	/// Raised only through RaiseSelectionChanged, which also executes SelectionChangedCommand.
	/// </summary>
	public event EventHandler? SelectionChanged;

	/// <summary>
	/// Maps a chip to whatever counts as the selected item. OnItemsSourceChanged swaps it: with no
	/// ItemsSource it returns the chip itself, otherwise the chip's BindingContext.
	/// </summary>
	internal GetSelectedItemHandler GetSelectedItem { get; set; }

	public Color ChipSelectedBackgroundColor {
		get => (Color)GetValue(ChipSelectedBackgroundColorProperty);
		set => SetValue(ChipSelectedBackgroundColorProperty, value);
	}
	public Color ChipSelectedTextColor {
		get => (Color)GetValue(ChipSelectedTextColorProperty);
		set => SetValue(ChipSelectedTextColorProperty, value);
	}
	public Color ChipSelectedBorderColor {
		get => (Color)GetValue(ChipSelectedBorderColorProperty);
		set => SetValue(ChipSelectedBorderColorProperty, value);
	}
	public Color ChipSelectedIconColor {
		get => (Color)GetValue(ChipSelectedIconColorProperty);
		set => SetValue(ChipSelectedIconColorProperty, value);
	}
	public Color ChipSelectedRemoveIconColor {
		get => (Color)GetValue(ChipSelectedRemoveIconColorProperty);
		set => SetValue(ChipSelectedRemoveIconColorProperty, value);
	}
	public Color ChipSelectedDisabledBackgroundColor {
		get => (Color)GetValue(ChipSelectedDisabledBackgroundColorProperty);
		set => SetValue(ChipSelectedDisabledBackgroundColorProperty, value);
	}
	public Color ChipSelectedDisabledTextColor {
		get => (Color)GetValue(ChipSelectedDisabledTextColorProperty);
		set => SetValue(ChipSelectedDisabledTextColorProperty, value);
	}
	public Color ChipSelectedDisabledBorderColor {
		get => (Color)GetValue(ChipSelectedDisabledBorderColorProperty);
		set => SetValue(ChipSelectedDisabledBorderColorProperty, value);
	}
	public Color ChipSelectedDisabledIconColor {
		get => (Color)GetValue(ChipSelectedDisabledIconColorProperty);
		set => SetValue(ChipSelectedDisabledIconColorProperty, value);
	}
	public Color ChipSelectedDisabledRemoveIconColor {
		get => (Color)GetValue(ChipSelectedDisabledRemoveIconColorProperty);
		set => SetValue(ChipSelectedDisabledRemoveIconColorProperty, value);
	}
	public ICommand? SelectionChangedCommand {
		get => (ICommand?)GetValue(SelectionChangedCommandProperty);
		set => SetValue(SelectionChangedCommandProperty, value);
	}
	[Browsable(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public object? SelectionChangedCommandParameter {
		get => GetValue(SelectionChangedCommandParameterProperty);
		set => SetValue(SelectionChangedCommandParameterProperty, value);
	}
	public string IsSelectedMember {
		get => (string)GetValue(IsSelectedMemberProperty);
		set => SetValue(IsSelectedMemberProperty, value);
	}

	protected readonly Locker selectionChangedLocker = new Locker();

	public SelectableChipGroup() {
		// No ItemsSource exists at construction, so chips start out acting as their own items.
		GetSelectedItem = GetSelectedItemWhenItemSourceIsNull;
	}
	/// <summary>
	/// The cast holds because CreateActualAppearance returns this type.
	/// </summary>
	public new SelectableChipGroupActualAppearance ActualAppearance
		=> (SelectableChipGroupActualAppearance)base.ActualAppearance;

	protected override ChipGroupActualAppearance CreateActualAppearance()
		=> new SelectableChipGroupActualAppearance(this);
	/// <summary>
	/// The base setup runs first, then the ten resolved selected colors are copied onto the chip.
	/// The remove icon is always hidden for chips in a selectable group.
	/// </summary>
	protected override void ApplyChipProperties(Chip chip) {
		base.ApplyChipProperties(chip);
		ApplyActualPropertyValue(chip, Chip.SelectedBackgroundColorProperty, ActualAppearance.ChipSelectedBackgroundColor);
		ApplyActualPropertyValue(chip, Chip.SelectedTextColorProperty, ActualAppearance.ChipSelectedTextColor);
		ApplyActualPropertyValue(chip, Chip.SelectedBorderColorProperty, ActualAppearance.ChipSelectedBorderColor);
		ApplyActualPropertyValue(chip, Chip.SelectedIconColorProperty, ActualAppearance.ChipSelectedIconColor);
		ApplyActualPropertyValue(chip, Chip.SelectedRemoveIconColorProperty, ActualAppearance.ChipSelectedRemoveIconColor);
		ApplyActualPropertyValue(chip, Chip.SelectedDisabledBackgroundColorProperty, ActualAppearance.ChipSelectedDisabledBackgroundColor);
		ApplyActualPropertyValue(chip, Chip.SelectedDisabledTextColorProperty, ActualAppearance.ChipSelectedDisabledTextColor);
		ApplyActualPropertyValue(chip, Chip.SelectedDisabledBorderColorProperty, ActualAppearance.ChipSelectedDisabledBorderColor);
		ApplyActualPropertyValue(chip, Chip.SelectedDisabledIconColorProperty, ActualAppearance.ChipSelectedDisabledIconColor);
		ApplyActualPropertyValue(chip, Chip.SelectedDisabledRemoveIconColorProperty, ActualAppearance.ChipSelectedDisabledRemoveIconColor);
		ApplyActualPropertyValue(chip, Chip.IsRemoveIconVisibleProperty, false);
	}
	/// <summary>
	/// The write-back happens only when the chip has data, a member name is given and an
	/// ItemsSource is set. Chips added directly therefore never touch their BindingContext. For
	/// example, with IsSelectedMember "Checked", selecting a chip sets item.Checked to true.
	/// </summary>
	protected virtual void OnChipSelectionChanged(object? sender, EventArgs e) {
		Chip? chip = sender as Chip;
		object? data = chip.BindingContext;
		if (data != null && !string.IsNullOrEmpty(IsSelectedMember) && ItemsSource != null) {
			ReflectionUtils.TrySetPropertyValue(data, IsSelectedMember, chip.IsSelected);
		}
	}
	/// <summary>
	/// The selection is toggled before the base call, so base tap handling already sees the updated
	/// IsSelected.
	/// </summary>
	protected override void OnChipTap(object sender, EventArgs e) {
		Chip? chip = sender as Chip;
		if (CanChangeChipSelection(chip))
			chip.IsSelected = !chip.IsSelected;
		base.OnChipTap(sender, e);
	}
	/// <summary>
	/// The default allows every toggle; derived groups override this to veto a tap's selection
	/// change.
	/// </summary>
	protected virtual bool CanChangeChipSelection(Chip? chip) {
		return true;
	}
	/// <summary>
	/// Base handling runs first. Add passes only the starting index, while Remove and Replace pass
	/// only the first old or new item.
	/// </summary>
	protected override void OnChipsChanged(object sender, NotifyCollectionChangedEventArgs e) {
		base.OnChipsChanged(sender, e);
		switch (e.Action) {
			case NotifyCollectionChangedAction.Reset:
				OnChipsReset();
				break;
			case NotifyCollectionChangedAction.Add:
				OnChipAdded(e.NewStartingIndex);
				break;
			case NotifyCollectionChangedAction.Remove:
				OnChipRemoved(e.OldStartingIndex, e.OldItems[0] as Chip);
				break;
			case NotifyCollectionChangedAction.Move:
				OnChipMoved(e.OldStartingIndex, e.NewStartingIndex);
				break;
			case NotifyCollectionChangedAction.Replace:
				OnChipReplaced(e.OldItems[0] as Chip, e.NewItems[0] as Chip);
				break;
		}
	}
	/// <summary>
	/// The handler is switched before the base call, so anything the base does for the new source
	/// already sees the matching GetSelectedItem.
	/// </summary>
	protected override void OnItemsSourceChanged(IEnumerable ov, IEnumerable nv) {
		if (nv == null)
			GetSelectedItem = GetSelectedItemWhenItemSourceIsNull;
		else
			GetSelectedItem = GetSelectedItemWhenItemSourceIsNotNull;
		base.OnItemsSourceChanged(ov, nv);
	}
	/// <summary>
	/// The initial selection comes from the item's member and falls back to false in each failure
	/// case. For example: missing member gives false, null unboxes to null and then false, a boxed
	/// true gives true, and a string value throws InvalidCastException and gives false.
	/// </summary>
	protected override void UpdateChipDataProperties(object? item, Chip chip) {
		base.UpdateChipDataProperties(item, chip);
		object actualSelcted;
		if (string.IsNullOrEmpty(IsSelectedMember) || !ReflectionUtils.TryGetPropertyValue(item, IsSelectedMember, out actualSelcted) ) {
			actualSelcted = false;
		}
		try {
			chip.IsSelected = (bool?)actualSelcted ?? false;
		}catch(InvalidCastException) {
			chip.IsSelected = false;
		}
	}
	/// <summary>
	/// True only when there is neither an ItemsSource nor any chip yet.
	/// </summary>
	protected bool IsPendingNeeded() {
		return ItemsSource == null && Chips.Count == 0;
	}
	/// <summary>
	/// The ten selected-color names are handled here by pushing the new value to the chips; only
	/// names outside this list reach base.OnPropertyChanged.
	/// </summary>
	protected override void OnPropertyChanged([CallerMemberName] string? propertyName = null) {
		switch(propertyName) {
			case nameof(ChipSelectedBackgroundColor): UpdateItemsSelectedBackgroundColor(); break;
			case nameof(ChipSelectedTextColor): UpdateItemsSelectedTextColor(); break;
			case nameof(ChipSelectedBorderColor): UpdateItemsSelectedBorderColor(); break;
			case nameof(ChipSelectedIconColor): UpdateItemsSelectedIconColor(); break;
			case nameof(ChipSelectedRemoveIconColor): UpdateItemsSelectedRemoveIconColor(); break;
			case nameof(ChipSelectedDisabledBackgroundColor): UpdateItemsSelectedDisabledBackgroundColor(); break;
			case nameof(ChipSelectedDisabledTextColor): UpdateItemsSelectedDisabledTextColor(); break;
			case nameof(ChipSelectedDisabledBorderColor): UpdateChipSelectedDisabledBorderColor(); break;
			case nameof(ChipSelectedDisabledIconColor): UpdateChipSelectedDisabledIconColor(); break;
			case nameof(ChipSelectedDisabledRemoveIconColor): UpdateChipSelectedDisabledRemoveIconColor(); break;
			default: base.OnPropertyChanged(propertyName); break;
		}
	} 
	/// <summary>
	/// The event is raised first, then the command runs with the parameter only if it was
	/// explicitly set.
	/// </summary>
	protected virtual void RaiseSelectionChanged() {
		SelectionChanged?.Invoke(this, EventArgs.Empty);
		ExecuteCommand(SelectionChangedCommand, GetActualChipSelectionChangedCommandParameter());
	}
	/// <summary>
	/// After the base colors, all ten selected and selected-disabled colors are reapplied so chips
	/// match the current ActualAppearance.
	/// </summary>
	protected override void UpdateAllColors() {
		base.UpdateAllColors();
		UpdateItemsSelectedBackgroundColor();
		UpdateItemsSelectedTextColor();
		UpdateItemsSelectedBorderColor();
		UpdateItemsSelectedIconColor();
		UpdateItemsSelectedRemoveIconColor();
		UpdateItemsSelectedDisabledBackgroundColor();
		UpdateItemsSelectedDisabledTextColor();
		UpdateChipSelectedDisabledBorderColor();
		UpdateChipSelectedDisabledIconColor();
		UpdateChipSelectedDisabledRemoveIconColor();
	}
	/// <summary>
	/// Hooking SelectionChanged here is what drives the IsSelectedMember write-back for every chip
	/// the base subscribes.
	/// </summary>
	protected override void SubscribeOnChipEvents(Chip chip) {
		base.SubscribeOnChipEvents(chip);
		chip.SelectionChanged += OnChipSelectionChanged;
	}
	/// <summary>
	/// Detaching keeps a chip that has left the group from writing its selection back to its item.
	/// </summary>
	protected override void UnsubscribeFromChipEvents(Chip chip) {
		base.UnsubscribeFromChipEvents(chip);
		chip.SelectionChanged -= OnChipSelectionChanged;
	}
	/// <summary>
	/// Each Update helper below pushes one resolved color from ActualAppearance onto the chips
	/// through ApplyToChips.
	/// </summary>
	void UpdateItemsSelectedRemoveIconColor() {
		ApplyToChips((chip) => chip.SelectedRemoveIconColor = ActualAppearance.ChipSelectedRemoveIconColor);
	}
	void UpdateChipSelectedDisabledRemoveIconColor() {
		ApplyToChips((chip) => {
			chip.SelectedDisabledRemoveIconColor = ActualAppearance.ChipSelectedDisabledRemoveIconColor;
		});
	}
	void UpdateItemsSelectedBackgroundColor() {
		ApplyToChips((chip) => { chip.SelectedBackgroundColor = ActualAppearance.ChipSelectedBackgroundColor; });
	}
	void UpdateItemsSelectedTextColor() {
		ApplyToChips((chip) => { chip.SelectedTextColor = ActualAppearance.ChipSelectedTextColor; });
	}
	void UpdateItemsSelectedBorderColor() {
		ApplyToChips((chip) => { chip.SelectedBorderColor = ActualAppearance.ChipSelectedBorderColor; });
	}
	void UpdateItemsSelectedIconColor() {
		ApplyToChips((chip) => { chip.SelectedIconColor = ActualAppearance.ChipSelectedIconColor; });
	}
	void UpdateItemsSelectedDisabledBackgroundColor() {
		ApplyToChips((chip) => { chip.SelectedDisabledBackgroundColor = ActualAppearance.ChipSelectedDisabledBackgroundColor; });
	}
	void UpdateItemsSelectedDisabledTextColor() {
		ApplyToChips((chip) => { chip.SelectedDisabledTextColor = ActualAppearance.ChipSelectedDisabledTextColor; });
	}
	void UpdateChipSelectedDisabledBorderColor() {
		ApplyToChips((chip) => { chip.SelectedDisabledBorderColor = ActualAppearance.ChipSelectedDisabledBorderColor; });
	}
	void UpdateChipSelectedDisabledIconColor() {
		ApplyToChips((chip) => { chip.SelectedDisabledIconColor = ActualAppearance.ChipSelectedDisabledIconColor; });
	}
	/// <summary>
	/// IsSet separates "never assigned" from "assigned", so an unassigned parameter is passed as
	/// null.
	/// </summary>
	object? GetActualChipSelectionChangedCommandParameter() {
		if(IsSet(SelectionChangedCommandParameterProperty))
			return SelectionChangedCommandParameter;
		return null;
	}
	/// <summary>
	/// Used while ItemsSource is null: the chip itself is the item.
	/// </summary>
	Chip GetSelectedItemWhenItemSourceIsNull(Chip chip) {
		return chip;
	}
	/// <summary>
	/// Used while an ItemsSource is set: the bound data item is returned, and a null chip yields
	/// null.
	/// </summary>
	object GetSelectedItemWhenItemSourceIsNotNull(Chip chip) {
		return chip?.BindingContext;
	}
}
