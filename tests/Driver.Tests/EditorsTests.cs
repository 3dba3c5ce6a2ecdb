/*
 * Exercises DevExpress MAUI editors, chip groups, a filtering view and DataFormView without a
 * running app. Each test sets properties in code and checks the values, selections and command
 * calls that follow. Views are created on the test thread, so the static constructor gives that
 * thread a dispatcher first. The nested Fuel, Car and Answer types are data objects whose
 * attributes and members the form and chip tests read.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.DataForm;
using DevExpress.Maui.Editors;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace Driver.Tests;

public class EditorsTests {
	/// <summary>
	/// Runs once before this class's first test, and a thread that already has a dispatcher keeps
	/// it.
	/// </summary>
	static EditorsTests() {
		// Views take the dispatcher of the thread they are made on: the device stand-in's.
		if(Dispatcher.GetForCurrentThread() == null)
			DispatcherProvider.SetCurrent(new global::Device.MainDispatcher());
	}

	[Fact]
	public void TextEditRunsTextChangedOnEachChangeReturnOnConfirmAndClearIconClears() {
		var changed = new List<object>();
		int returns = 0, clears = 0;
		var edit = new TextEdit {
			TextChangedCommand = new Command(p => changed.Add(p)), TextChangedCommandParameter = "code",
			ReturnCommand = new Command(() => returns++), ClearIconCommand = new Command(() => clears++)
		};
		edit.Text = "12";
		edit.Text = "123";
		// TextChangedCommand runs on each of the two changes and receives the fixed parameter, not
		// the new text.
		Assert.Equal(new object[] { "code", "code" }, changed);
		Assert.Equal(0, returns);

		// Complete stands in for pressing return, and only then does ReturnCommand run.
		edit.Complete();
		Assert.Equal(1, returns);

		// With no handler marking the click handled, ClickClearIcon returns false, sets Text to
		// null and runs ClearIconCommand.
		Assert.False(edit.ClickClearIcon());
		Assert.Null(edit.Text);
		Assert.Equal(1, clears);

		edit.Text = "abc";
		// A handler that sets Handled makes the click return true and skips both the clearing and
		// the command.
		edit.ClearIconClicked += (s, e) => e.Handled = true;
		Assert.True(edit.ClickClearIcon());
		Assert.Equal("abc", edit.Text);
		Assert.Equal(1, clears);
	}

	[Fact]
	public void DateEditKeepsTheDateInRangeAndRunsDateChangedWithItsParameter() {
		var received = new List<object>();
		var edit = new DateEdit { MinDate = new DateTime(2024, 1, 10), MaxDate = new DateTime(2024, 1, 20), DateChangedCommand = new Command(p => received.Add(p)), DateChangedCommandParameter = "from" };
		edit.Date = new DateTime(2024, 1, 15);
		Assert.Equal(new DateTime(2024, 1, 15), edit.Date);
		// Dates outside the range are clamped: one before it becomes the 10th, one after it
		// becomes the 20th. Each set runs the command.
		edit.Date = new DateTime(2024, 1, 1);
		Assert.Equal(new DateTime(2024, 1, 10), edit.Date);
		edit.Date = new DateTime(2024, 2, 1);
		Assert.Equal(new DateTime(2024, 1, 20), edit.Date);
		Assert.Equal(new object[] { "from", "from", "from" }, received);

		// Lowering MaxDate below the current date pulls the date down from the 20th to the 12th
		// and runs the command a fourth time.
		edit.MaxDate = new DateTime(2024, 1, 12);
		Assert.Equal(new DateTime(2024, 1, 12), edit.Date);
		Assert.Equal(4, received.Count);
	}

	[Fact]
	public void ComboBoxSelectionSetsItemAndIndexTogetherAndRunsSelectionChanged() {
		var received = new List<object>();
		var items = new List<string> { "Новый", "В работе", "Закрыт" };
		var combo = new ComboBoxEdit { SelectionChangedCommand = new Command(p => received.Add(p)) };
		// Without ItemsSource the item is kept but has index -1 and no command runs. Once the list
		// arrives, the item is found at index 1 and the command runs.
		combo.SelectedItem = "В работе";
		Assert.Equal(-1, combo.SelectedIndex);
		Assert.Empty(received);

		combo.ItemsSource = items;
		Assert.Equal(1, combo.SelectedIndex);
		Assert.Equal(new object[] { "В работе" }, received);

		// Setting either the index or the item updates the other and runs the command with the new
		// item.
		combo.SelectedIndex = 2;
		Assert.Equal("Закрыт", combo.SelectedItem);
		combo.SelectedItem = "Новый";
		Assert.Equal(0, combo.SelectedIndex);
		Assert.Equal(new object[] { "В работе", "Закрыт", "Новый" }, received);

		// With the selected item missing from the new list, the selection moves to that list's
		// first item.
		combo.ItemsSource = new List<string> { "Один" };
		Assert.Equal(0, combo.SelectedIndex);
		Assert.Equal("Один", combo.SelectedItem);
	}

	[Fact]
	public void ChipTapSelectsItDeselectsOnlyWhereAllowedAndRunsChipTap() {
		var tapped = new List<object>();
		var group = new ChoiceChipGroup { ItemsSource = new List<int> { 1, 2, 3, 4, 5 }, ChipTapCommand = new Command(p => tapped.Add(p)) };
		// One chip is made per item, with the item's text as its label.
		Assert.Equal(5, group.Chips.Count);
		Assert.Equal("3", group.Chips[2].Text);

		// OnTap selects the chip, sets both the index and the item, and runs ChipTapCommand with
		// the item.
		group.Chips[2].OnTap();
		Assert.Equal(2, group.SelectedIndex);
		Assert.Equal(3, group.SelectedItem);
		Assert.Equal(new object[] { 3 }, tapped);

		// Choice chips allow one selection, so tapping another chip moves the selection and
		// unselects the first.
		group.Chips[4].OnTap();
		Assert.Equal(4, group.SelectedIndex);
		Assert.False(group.Chips[2].IsSelected);

		// Tapping the selected chip again deselects it while AllowDeselect is on. The command
		// still runs, so 5 is recorded twice.
		group.Chips[4].OnTap();
		Assert.Equal(-1, group.SelectedIndex);
		Assert.Null(group.SelectedItem);

		// With AllowDeselect off, tapping the selected chip keeps it selected. Setting
		// SelectedIndex in code runs no command, so the record ends 3, 5, 5, 2.
		group.AllowDeselect = false;
		group.SelectedIndex = 1;
		Assert.True(group.Chips[1].IsSelected);
		group.Chips[1].OnTap();
		Assert.Equal(1, group.SelectedIndex);
		Assert.True(group.Chips[1].IsSelected);
		Assert.Equal(new object[] { 3, 5, 5, 2 }, tapped);
	}

	[Fact]
	public void FilteringFormIsPushedAsAPageBoundToTheViewsContextUnlessShowingIsCancelled() {
		EditorsInitializer.Init();
		var view = new ZenbeDor { BindingContext = "filters", FilteringUITemplate = new DataTemplate(() => new Grid()) };
		var navigation = new NavigationPage(new ContentPage { Content = view });
		object form = null;
		var cancel = true;
		// The handler records the form and cancels according to the captured flag, so one view
		// tests both paths.
		view.FilteringUIFormShowing += (s, e) => { form = e.Form; e.Cancel = cancel; };

		// When cancelled, the form is still built but nothing is pushed, and the stack holds only
		// the root page.
		view.ShowFilteringUIForm();
		Assert.NotNull(form);
		Assert.Single(navigation.Navigation.NavigationStack);

		cancel = false;
		// When not cancelled, the form is pushed as a ContentPage holding the template's Grid and
		// bound to the view's BindingContext.
		view.ShowFilteringUIForm();
		var page = Assert.IsType<ContentPage>(navigation.CurrentPage);
		Assert.Same(form, page);
		Assert.IsType<Grid>(page.Content);
		Assert.Equal("filters", page.BindingContext);
	}

	public enum Fuel { Petrol, Diesel }
	/// <summary>
	/// Number and Year share one group and are ordered by their positions, Year first. Fuel and
	/// Driver fall into the default group.
	/// </summary>
	public class Car {
		[DataFormDisplayOptions(LabelText = "Номер", GroupName = "Машина")]
		[DataFormItemPosition(1)]
		public string Number { get; set; }
		[DataFormDisplayOptions(GroupName = "Машина")]
		[DataFormItemPosition(0)]
		public int Year { get; set; }
		public Fuel Fuel { get; set; }
		public string Driver { get; set; }
	}

	[Fact]
	public void DataFormGeneratesAnItemPerPropertyGroupedAndPlacedByItsAttributes() {
		var generated = new List<string>();
		var form = new DataFormView();
		// GeneratePropertyItem fires in the order the properties are declared, not in position
		// order.
		form.GeneratePropertyItem += (s, e) => generated.Add(e.Item.FieldName);
		form.DataObject = new Car();

		Assert.Equal(new[] { "Number", "Year", "Fuel", "Driver" }, generated);
		Assert.Equal(new[] { "Машина", "<default>" }, new[] { form.Groups[0].GroupName, form.Groups[1].GroupName });
		// GetItem takes a group index and a position: in the first group, Year is at 0 and Number
		// at 1.
		Assert.Equal(new[] { "Year", "Number" }, new[] { form.GetItem(0, 0).FieldName, form.GetItem(0, 1).FieldName });
		Assert.Equal("Номер", form.GetItem(0, 1).LabelText);
		// The enum property gets a combo box, and picker value 1 maps to Diesel, the second
		// member.
		var fuel = Assert.IsType<DataFormComboBoxItem>(form.GetItem(1, 0));
		Assert.Equal(Fuel.Diesel, DevExpress.Maui.Editors.Internal.DataFormPickerValueProcessor.GetValueByIndex("1", fuel));

		var driver = new DataFormTextItem { FieldName = "Driver", GroupName = "Водитель" };
		// The added item is the only item while generation is off. With generation back on, the
		// added Driver sits in group 2 and no generated Driver item follows Fuel.
		form.Items.Add(driver);
		form.IsAutoGenerationEnabled = false;
		Assert.Equal(new[] { driver }, form.Items);
		form.IsAutoGenerationEnabled = true;
		Assert.Equal(4, form.Items.Count);
		Assert.Same(driver, form.GetItem(2, 0));
		Assert.Equal("Fuel", form.GetItem(1, 0).FieldName);
		Assert.Null(form.GetItem(1, 1));
	}

	[Fact]
	public void DataFormKeepsEditsUntilCommitUnlessItCommitsOnInputAndResetDropsThem() {
		var car = new Car { Number = "А123ВС" };
		var form = new DataFormView { DataObject = car };
		var number = form.GetItem(0, 1);

		// In the default commit mode an edit changes only the item's value, and ResetEditors
		// restores the object's value.
		number.SetValue("В456ОР");
		Assert.Equal("В456ОР", number.GetValue());
		Assert.Equal("А123ВС", car.Number);
		form.ResetEditors();
		Assert.Equal("А123ВС", number.GetValue());

		number.SetValue("В456ОР");
		// Commit writes the item's value into the object.
		form.Commit();
		Assert.Equal("В456ОР", car.Number);

		// In CommitMode.Input each edit is written straight into the object.
		form.CommitMode = CommitMode.Input;
		number.SetValue("Е789КХ");
		Assert.Equal("Е789КХ", car.Number);
	}

	/// <summary>
	/// Builds a group by adding the given chips to Chips directly, with no ItemsSource.
	/// </summary>
	static FilterChipGroup FilterGroupOf(List<Chip> chips) {
		var group = new FilterChipGroup();
		foreach(var chip in chips)
			group.Chips.Add(chip);
		return group;
	}

	[Fact]
	public void FilterChipGroupKeepsEachSelectionOnItsChipWhenChipsAreMovedOrReplaced() {
		var chips = Enumerable.Range(0, 4).Select(i => new Chip { Text = i.ToString() }).ToList();
		var group = FilterGroupOf(chips);
		chips[0].IsSelected = true;
		chips[3].IsSelected = true;
		// Moving chip 0 to index 2 shifts chips 1 and 2 down, so the two selected chips sit at
		// indexes 2 and 3.
		group.Chips.Move(0, 2);
		Assert.Equal(new[] { 2, 3 }, group.SelectedIndexes);
		// Removing index 2 (the original chip 0) leaves the original chip 3, now at index 2, still
		// selected.
		group.Chips.RemoveAt(2);
		Assert.True(chips[3].IsSelected);
		Assert.Equal(new[] { 2 }, group.SelectedIndexes);

		chips = Enumerable.Range(0, 3).Select(i => new Chip { Text = i.ToString() }).ToList();
		group = FilterGroupOf(chips);
		chips[1].IsSelected = true;
		chips[2].IsSelected = true;
		// Replacing the selected chip at index 1 drops that selection, while chip 2 keeps its own.
		group.Chips[1] = new Chip { Text = "новый" };
		Assert.Equal(new[] { 2 }, group.SelectedIndexes);
		// Removing index 1 moves the selected chip from index 2 to index 1.
		group.Chips.RemoveAt(1);
		Assert.True(chips[2].IsSelected);
		Assert.Equal(new[] { 1 }, group.SelectedIndexes);
	}

	[Fact]
	public void FilterChipGroupTakesBackASelectionThatHasNoChip() {
		var group = new FilterChipGroup();
		// An index with no chip can be added and removed again, leaving the list empty.
		group.SelectedIndexes.Add(5);
		group.SelectedIndexes.Remove(5);
		Assert.Empty(group.SelectedIndexes);

		group = new FilterChipGroup { ItemsSource = new List<string> { "Новый", "Закрыт" } };
		group.SelectedItems.Add("Новый");
		// An item missing from ItemsSource can be added and removed. Replacing a selected item
		// with a missing one clears the selection and unselects that chip.
		group.SelectedItems.Add("Удалён");
		group.SelectedItems.Remove("Удалён");
		Assert.Equal(new object[] { "Новый" }, group.SelectedItems.Cast<object>());
		group.SelectedItems[0] = "Удалён";
		Assert.Empty(group.SelectedItems);
		Assert.False(group.Chips[0].IsSelected);
	}

	public class Answer {
		public string Text { get; set; }
		public bool? IsChosen { get; set; }
	}

	[Fact]
	public void ChipOfAnItemWhoseSelectionMemberIsNullStaysUnselected() {
		// IsSelectedMember supplies each chip's selection, and a null value counts as unselected.
		// Only the second chip is selected, at index 1.
		var group = new ChoiceChipGroup { IsSelectedMember = nameof(Answer.IsChosen), DisplayMember = nameof(Answer.Text),
			ItemsSource = new List<Answer> { new() { Text = "Да" }, new() { Text = "Нет", IsChosen = true } } };
		Assert.False(group.Chips[0].IsSelected);
		Assert.Equal(1, group.SelectedIndex);
	}

	[Fact]
	public void TokenEditKeepsASelectionThatIsStillNotInTheListWhenTheListChanges() {
		// A selected item not in the list survives ItemsSource changes and gets an index once a
		// list contains it: Б at index 1.
		var byItem = new TokenEdit { SelectedItems = new List<object> { "Б" } };
		byItem.ItemsSource = new List<string> { "А", "В" };
		Assert.Equal(new object[] { "Б" }, byItem.SelectedItems.Cast<object>());
		byItem.ItemsSource = new List<string> { "А", "Б" };
		Assert.Equal(new[] { 1 }, byItem.SelectedIndexes);

		var byValue = new TokenEdit { ItemsSource = new List<string> { "А" } };
		// A selected value missing from both lists is kept as it is.
		byValue.SelectedValues = new List<object> { "Б" };
		byValue.ItemsSource = new List<string> { "А", "В" };
		Assert.Equal(new object[] { "Б" }, byValue.SelectedValues.Cast<object>());

		// An index past the end of the list, 2 in a list of two items, is kept unchanged.
		var byIndex = new TokenEdit { SelectedIndexes = new List<int> { 2 } };
		byIndex.ItemsSource = new List<string> { "А", "В" };
		Assert.Equal(new[] { 2 }, byIndex.SelectedIndexes);
	}
}
