/*
 * Tests DevExpress MAUI core pieces one at a time: a button's command tap, filter criteria parsing
 * and matching, XAML number reading under a comma-decimal culture, setting and reading properties
 * by name, and selection tracking over an observable collection. The culture test changes the
 * process-wide CurrentCulture, so it restores it in a finally block.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using DevExpress.Data.Filtering;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace Driver.Tests;

public class DxCoreTests {
	[Fact]
	public void ButtonTapRunsItsCommandWithItsParameterUnlessDisabled() {
		object received = null;
		int runs = 0;
		bool canRun = true;
		// The command stores its parameter and counts runs, and its CanExecute reads canRun, so
		// the test can block the command without touching the button.
		var command = new Command(p => { received = p; runs++; }, _ => canRun);
		var button = new DXButton { Command = command, CommandParameter = 42 };

		Assert.True(button.PerformTap());
		Assert.Equal(42, received);

		button.IsEnabled = false;
		Assert.False(button.PerformTap());
		button.IsEnabled = true;
		// The button is enabled again, but raising ChangeCanExecute with canRun false is expected
		// to disable it anyway.
		canRun = false;
		command.ChangeCanExecute();
		Assert.False(button.IsEnabled);
		Assert.False(button.PerformTap());
		// Only the first tap ran. The tap on the disabled button and the tap with CanExecute false
		// both return false without running.
		Assert.Equal(1, runs);
	}

	[Fact]
	public void FilterTextParsesToCriteriaThatMatchRowsAndPrintBack() {
		var filter = CriteriaParser.Parse("[Status] = 'Новый' And ([Sum] > 100 Or Contains([Comment], 'шин')) And Not [Closed] Is Null", out _);
		// Sum is 50, so the Or holds only through Comment containing the search text, and Closed
		// is non-null. Replacing Comment alone therefore makes the filter fail.
		object Row(string name) => name switch { "Status" => "Новый", "Sum" => 50, "Comment" => "Замена шины", "Closed" => System.DateTime.Today, _ => null };
		Assert.True(filter.Fit(Row));
		Assert.False(filter.Fit(name => name == "Comment" ? "масло" : Row(name)));
		// Printing, parsing and printing again must give the same text.
		Assert.Equal(filter.ToString(), CriteriaParser.Parse(filter.ToString(), out _).ToString());

		// The split is expected to key Item2 by Status and Closed, which stand alone in the
		// top-level And, and to leave the two-column Or in Item1.
		var split = filter.SplitByColumnNames();
		Assert.Equal(new[] { "Status", "Closed" }, split.Item2.Keys);
		Assert.Equal("[Sum] > 100 Or Contains([Comment], 'шин')", split.Item1.ToString());
	}

	[Fact]
	public void SeparatorMarginFromMarkupReadsALoneDecimalNumberUnderTheRussianCulture() {
		var culture = CultureInfo.CurrentCulture;
		// ru-RU uses a comma as its decimal separator, yet "1.5" must still read as 1.5, and a
		// single number must fill both sides of the Size.
		CultureInfo.CurrentCulture = new CultureInfo("ru-RU");
		try {
			var separator = new DXSeparator().LoadFromXaml("<DXSeparator xmlns=\"http://schemas.devexpress.com/maui\" CapMargin=\"1.5\" />");
			Assert.Equal(new Size(1.5), separator.CapMargin);
		} finally {
			CultureInfo.CurrentCulture = culture;
		}
	}

	public class Vehicle {
		public int Seats { get; set; } = 4;
	}

	[Fact]
	public void EmptyTextSetOnANumberPropertyGivesItsDefault() {
		var vehicle = new Vehicle();
		// An empty string is expected to give 0, not keep the initializer's 4.
		ReflectionUtils.SetPropertyValue(vehicle, nameof(Vehicle.Seats), "");
		Assert.Equal(0, vehicle.Seats);
	}

	[Fact]
	public void ADottedPathThroughAnUnknownMemberGivesNoAccessor() {
		// Seats is an int with no Digits member, so the result must be null rather than an
		// exception.
		Assert.Null(PropertyAccessor.Create(typeof(Vehicle), "Seats.Digits", null));
	}

	[Fact]
	public void SelectionFollowsTheSelectedItemWhenItemsMove() {
		var items = new ObservableCollection<string> { "А", "Б", "В" };
		var selection = new DXSelectionConnector { ItemsSource = items };
		selection.ForceLoad();
		selection.SelectedItem = "В";

		// With "В" selected at index 2, the first move gives В, А, Б, so the index becomes 0. The
		// second move brings Б to the front (Б, В, А), leaving "В" selected at index 1.
		items.Move(2, 0);
		Assert.Equal(0, selection.SelectedIndex);
		items.Move(2, 0);
		Assert.Equal("В", selection.SelectedItem);
		Assert.Equal(1, selection.SelectedIndex);
	}
}
