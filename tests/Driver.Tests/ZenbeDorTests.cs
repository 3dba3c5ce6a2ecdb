/*
 * Tests the ZenbeDor list view's grouping, sorting, collapsing, grid node positions,
 * filtering-form event, pull-to-refresh and selected visual state against a fixed four-ride array.
 * Shown puts a view on a page with a Label template and an items source. Rows turns the shown item
 * views back into text, a header caption or a ride number, so each assertion compares the visible
 * order directly. Some tests cast the view to IZenbeDor or IFilteringUIFormOwner to call those
 * members directly.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.CollectionView.Internal;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace Driver.Tests;

public class ZenbeDorTests {
	/// <summary>
	/// The dispatcher is set only when the thread has none, so an existing one is kept.
	/// </summary>
	static ZenbeDorTests() {
		// Views take the dispatcher of the thread they are made on: the device stand-in's.
		if(Dispatcher.GetForCurrentThread() == null)
			DispatcherProvider.SetCurrent(new global::Device.MainDispatcher());
	}

	public record Ride(string Driver, DateTime Start, int Number);

	/// <summary>
	/// Rides 1 and 3 share a driver, and rides 1 and 4 share a day, as do rides 2 and 3. Some
	/// groups therefore hold two rides, and the ride numbers identify rows in the output.
	/// </summary>
	static readonly Ride[] Rides = {
		new("Петров", new DateTime(2024, 5, 2, 9, 0, 0), 1),
		new("Иванов", new DateTime(2024, 5, 1, 18, 30, 0), 2),
		new("Петров", new DateTime(2024, 5, 1, 8, 15, 0), 3),
		new("Сидоров", new DateTime(2024, 5, 2, 7, 45, 0), 4),
	};

	/// <summary>
	/// A view on a page (so it loads its items), showing each item through a template.
	/// </summary>
	static ZenbeDor Shown(ZenbeDor view, object items) {
		view.ItemTemplate = new DataTemplate(() => new Label());
		view.ItemsSource = items;
		_ = new ContentPage { Content = view };
		return view;
	}
	/// <summary>
	/// The shown rows as text: a group header's caption, else the ride's number.
	/// </summary>
	static string[] Rows(ZenbeDor view) => view.ShownItemViews.Select(x => x.BindingContext switch {
		GroupItemViewInfo group => group.Text,
		Ride ride => ride.Number.ToString(),
		_ => "?"
	}).ToArray();

	[Fact]
	public void GroupsByValueInTheGroupOrderWithItemsSortedInside() {
		// Driver groups run in descending order and rides inside run by ascending Start. In the
		// two-ride group, ride 3 comes before ride 1 because it starts earlier.
		var view = new ZenbeDor { GroupDescription = new GroupDescription { FieldName = nameof(Ride.Driver), SortOrder = DataSortOrder.Descending, DisplayFormat = "0" } };
		view.SortDescriptions.Add(new SortDescription { FieldName = nameof(Ride.Start), SortOrder = DataSortOrder.Ascending });
		Shown(view, Rides);

		Assert.Equal(new[] { "Сидоров", "4", "Петров", "3", "1", "Иванов", "2" }, Rows(view));

		// Both sort orders change after the view is shown, and the next Rows call must already
		// show the new order.
		view.GroupDescription.SortOrder = DataSortOrder.Ascending;
		view.SortDescriptions[0].SortOrder = DataSortOrder.Descending;
		Assert.Equal(new[] { "Иванов", "2", "Петров", "1", "3", "Сидоров", "4" }, Rows(view));
	}

	[Fact]
	public void GroupsByDateWithTheDateFormattedAndFollowsTheSourceList() {
		var rides = new ObservableCollection<Ride>(Rides);
		// The Date interval groups by calendar day and ignores the time. Inside each day, rides
		// run by descending Number, so 3 comes before 2.
		var view = new ZenbeDor { GroupDescription = new GroupDescription { FieldName = nameof(Ride.Start), GroupInterval = DataGroupInterval.Date, DisplayFormat = "dd.MM.yyyy" } };
		view.SortDescriptions.Add(new SortDescription { FieldName = nameof(Ride.Number), SortOrder = DataSortOrder.Descending });
		Shown(view, rides);

		Assert.Equal(new[] { "01.05.2024", "3", "2", "02.05.2024", "4", "1" }, Rows(view));

		// A ride added to the source on an earlier day must open a new first group.
		// VisibleItemCount then counts 3 headers plus 5 rides, which is 8.
		rides.Add(new Ride("Иванов", new DateTime(2024, 4, 30, 23, 0, 0), 5));
		Assert.Equal(new[] { "30.04.2024", "5", "01.05.2024", "3", "2", "02.05.2024", "4", "1" }, Rows(view));
		Assert.Equal(8, view.VisibleItemCount);
	}

	[Fact]
	public void CollapsesAndExpandsAllGroups() {
		var view = Shown(new ZenbeDor { GroupDescription = new GroupDescription { FieldName = nameof(Ride.Driver), DisplayFormat = "0" } }, Rides);

		view.CollapseAllGroups(true);
		// Only the three headers stay visible, so visible index 1 is the second group's header.
		Assert.Equal(new[] { "Иванов", "Петров", "Сидоров" }, Rows(view));
		Assert.True(view.IsGroupCollapsed(view.GetItemHandleByVisibleIndex(1)));

		view.ExpandAllGroups(true);
		Assert.Equal(new[] { "Иванов", "2", "Петров", "1", "3", "Сидоров", "4" }, Rows(view));
	}

	[Fact]
	public void ACollapsedGroupsHeaderKeepsItsRowInAGrid() {
		var view = Shown(new ZenbeDor { ItemSpanCount = 2, GroupDescription = new GroupDescription { FieldName = nameof(Ride.Driver), DisplayFormat = "0" } }, Rides);
		// Visible index 2 is the second header, after the first header and its single ride, so the
		// two-ride group is collapsed.
		view.CollapseGroup(view.GetItemHandleByVisibleIndex(2));

		IZenbeDor layout = view;
		// Five nodes remain: three headers and the rides 2 and 4. With two items per row,
		// positions 0 to 4 are expected to follow the visible order one to one.
		Assert.Equal(new[] { 0, 1, 2, 3, 4 }, Enumerable.Range(0, 5).Select(layout.CalculateNodePosition));
	}

	[Fact]
	public void FilteringFormShowingCanBeCancelled() {
		var view = Shown(new ZenbeDor(), Rides);
		var form = new ContentPage();
		object shownForm = null;
		// The handler keeps the form and cancels, so the raise must return false and pass on the
		// same form object.
		view.FilteringUIFormShowing += (s, e) => { shownForm = e.Form; e.Cancel = true; };

		IFilteringUIFormOwner owner = view;
		Assert.False(owner.RaiseFilteringUIFormShowing(new FilteringUIFormViewModel(form)));
		Assert.Same(form, shownForm);
	}

	[Fact]
	public void PullToRefreshRunsItsCommandAndMarksTheListRefreshing() {
		int runs = 0;
		var view = Shown(new ZenbeDor { PullToRefreshCommand = new Command(() => runs++) }, Rides);
		IZenbeDor list = view;

		// Having a command is not enough: pulling is refused until IsPullToRefreshEnabled is set.
		Assert.False(list.CanPullToRefreshExecute());
		view.IsPullToRefreshEnabled = true;
		Assert.True(list.CanPullToRefreshExecute());
		// Starting the pull must run the command once and leave IsRefreshing true, since nothing
		// resets it here.
		list.StartPullToRefresh();

		Assert.Equal(1, runs);
		Assert.True(view.IsRefreshing);
	}

	[Fact]
	public void SelectedItemTakesTheSelectedStateItsTemplateDefines() {
		var view = Shown(new ZenbeDor { SelectionMode = SelectionMode.Single }, Rides);
		// The template is replaced after Shown. Each item view is now a label whose CommonStates
		// group turns it red in the Selected state.
		view.ItemTemplate = new DataTemplate(() => {
			var label = new Label();
			var common = new VisualStateGroup { Name = "CommonStates" };
			common.States.Add(new VisualState { Name = "Selected", Setters = { new Setter { Property = Label.TextColorProperty, Value = Colors.Red } } });
			VisualStateManager.SetVisualStateGroups(label, new VisualStateGroupList { common });
			return label;
		});
		Color ColorOf(int number) => ((Label)view.ShownItemViews.Single(x => ((Ride)x.BindingContext).Number == number)).TextColor;

		// Rides[1] is ride 2. Selecting Rides[0] next must move the Selected state from ride 2 to
		// ride 1.
		view.SelectedItem = Rides[1];
		Assert.Equal(Colors.Red, ColorOf(2));
		Assert.NotEqual(Colors.Red, ColorOf(1));

		view.SelectedItem = Rides[0];
		Assert.Equal(Colors.Red, ColorOf(1));
		Assert.NotEqual(Colors.Red, ColorOf(2));
	}
}
