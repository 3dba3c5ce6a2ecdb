/*
 * Shared enums for buttons, scrolling, sorting, summaries, docking, layout, pickers, theming and
 * unbound columns, plus the IDataGrid contract. Through IDataGrid a grid's data layer reads
 * columns, filter and summaries, then calls back into the grid to raise custom sort, group,
 * filter, summary and validation events and to refresh rows. Several enums set explicit numbers
 * that differ from declaration order, so code that stores or casts them must use those numbers.
 */
namespace DevExpress.Maui.Core {
	public enum CornerMode {
		Round,
		Cut
	}
	public enum DXButtonType {
		Accent,
		Filled,
		Outlined,
		Text,
		ToolButton
	}
	public enum DXScrollToPosition {
		MakeVisible,
		Start,
		End
	}
	public enum DataSortMode {
		Default = 0,
		Value = 1,
		DisplayText = 2,
		Custom = 3
	}
	public enum DataSortOrder {
		None = 0,
		Ascending = 1,
		Descending = 2
	}
	public enum DataSummaryProcess {
		Start = 0,
		Calculate = 1,
		Finalize = 2
	}
	/// <summary>
	/// None is 6 while Sum is 0, so an unset field or default(DataSummaryType) reads as Sum, not
	/// None; test for None explicitly.
	/// </summary>
	public enum DataSummaryType {
		None = 6,
		Sum = 0,
		Min = 1,
		Max = 2,
		Count = 3,
		Average = 4,
		Custom = 5
	}
	/// <summary>
	/// Dock and Placement give each side the same number (Left 0, Top 1, Right 2, Bottom 3), so an
	/// int cast between them keeps the side.
	/// </summary>
	public enum Dock
	{
		Left = 0,
		Top = 1,
		Right = 2,
		Bottom = 3
	}
	public enum EasingMode
	{
		In = 0,
		Out = 1,
		InOut = 2,
	}
	public enum ExpandMode
	{
		None,
		FromStartToEnd,
		FromEndToStart,
		FromCenter
	}
	public enum IconVisibility {
		Never,
		Always,
		Auto
	}
	public enum KeyboardAreaSizeMode {
		SizeToContent = 0,
		SizeToKeyboard = 1
	}
	public enum LayoutItemAlignment {
		Start,
		Center,
		SpaceAround,
		SpaceBetween,
		SpaceEvenly,
		Fill,
		FillUniform
	}
	public enum LayoutItemWrap {
		NoWrap = 0,
		Regular = 1,
		Flex = 2
	}
	internal enum NavigationDirection {
		Unknown,
		Backward,
		Forward
	}
	/// <summary>
	/// Default is an alias of Page (both 0), so they compare equal and ToString may return either
	/// name.
	/// </summary>
	public enum PickerShowMode {
		Page = 0,
		Default = Page,
		Popup = 1,
		BottomSheet = 2
	}
	public enum Placement
	{
		Left = 0,
		Top = 1,
		Right = 2,
		Bottom = 3
	}
	public enum RippleEffectPosition {
		Background,
		Foreground,
		TouchPoint
	}
	public enum ThemeColor {
		Primary,
		OnPrimary,
		PrimaryContainer,
		OnPrimaryContainer,
		PrimaryFixed,
		OnPrimaryFixed,
		PrimaryFixedDim,
		OnPrimaryFixedVariant,
		Secondary,
		OnSecondary,
		SecondaryContainer,
		OnSecondaryContainer,
		SecondaryFixed,
		OnSecondaryFixed,
		SecondaryFixedDim,
		OnSecondaryFixedVariant,
		Tertiary,
		OnTertiary,
		TertiaryContainer,
		OnTertiaryContainer,
		TertiaryFixed,
		OnTertiaryFixed,
		TertiaryFixedDim,
		OnTertiaryFixedVariant,
		Error,
		OnError,
		ErrorContainer,
		OnErrorContainer,
		Outline,
		Background,
		OnBackground,
		Surface,
		OnSurface,
		SurfaceVariant,
		OnSurfaceVariant,
		InverseSurface,
		InverseOnSurface,
		InversePrimary,
		Shadow,
		Scrim,
		SurfaceTint,
		OutlineVariant,
		SurfaceContainerHighest,
		SurfaceContainerHigh,
		SurfaceContainer,
		SurfaceContainerLow,
		SurfaceContainerLowest,
		SurfaceBright,
		SurfaceDim
	}
	/// <summary>
	/// Members carry explicit integer values rather than their positions, so casting a member to
	/// int yields those numbers, not 0 through 9.
	/// </summary>
	public enum ThemeSeedColor {
		Purple = 6641039,
		Red = 12195883,
		Green = 3500800,
		DarkCyan = 26494,
		TealGreen = 27728,
		DeepSeaBlue = 26000,
		DarkGreen = 27969,
		Violet = 10169755,
		Brown = 7756544,
		Blue = 22478
	}
	public enum UnboundDataType {
		Bound = 0,
		Integer = 1,
		Decimal = 2,
		DateTime = 3,
		String = 4,
		Boolean = 5,
		Object = 6
	}
	internal delegate void UnsubscribeAction();
}
namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// Numbers differ from NotifyCollectionChangedAction, where Replace is 2 and Move is 3, so map
	/// between the two by name rather than by cast; ItemChanged and StructureChanged have no
	/// counterpart there.
	/// </summary>
	public enum DataCollectionChangedType
	{
		Add = 0,
		Remove = 1,
		Move = 2,
		Reset = 3,
		Replace = 4,
		ItemChanged = 5,
		StructureChanged = 6
	}
	/// <summary>
	/// The data layer reads grid state through the properties below and calls the Raise and Update
	/// members to hand events and refresh requests back to the grid.
	/// </summary>
	public interface IDataGrid {
		object ItemsSource { get; }
		DevExpress.Data.Filtering.CriteriaOperator FilterCriteria { get; }
		DevExpress.Maui.Core.FilteringUIContext FilteringContext { get; }
		bool IsLoaded { get; }
		bool AllowInitiallySelectedRow { get; }
		System.Collections.Generic.IEnumerable<IDataGrid.IGroupSummary> GroupSummaries { get; }
		System.Collections.Generic.IEnumerable<IDataGrid.ITotalSummary> TotalSummaries { get; }
		IDataGrid.IColumn GroupColumn { get; }
		System.Collections.Generic.IEnumerable<IDataGrid.IColumn> Columns { get; }
		IDataGrid.IColumn GetColumnByFieldName(string fieldName);
		bool HasUserFilter { get; }
		int SelectedRowHandle { get; }
		void OnCurrentControllerRowHandleChanged(int rowHandle);
		void OnCurrentControllerRowItemChanged(object item);
		void ShowDetailEditForm(int rowHandle, bool animated, DetailFormOwner detailFormOwner, DetailFormViewModelBase parentViewModel);
		void CloseEditor(bool x);
		void RaiseCalculateCustomSummary(DevExpress.Data.CustomSummaryEventArgs e);
		void UpdateVisibleColumns(bool x);
		void UpdateHeaders();
		bool IsLocked();
		void OnDataControllerSelectionChanged();
		void UpdateRows();
		void UpdateTotalSummaryValues();
		void UpdateTotalSummariesInNative();
		void UpdateRow(int controllerRowHandle);
		void CloseEditorOnUpdateRows();
		void UpdateRowsOrScheduleRebuild();
		void RaiseValidationError(string ex);
		/// <summary>
		/// Both hooks receive the column, each row's source index and its value, so a handler can
		/// decide by data or by source position.
		/// </summary>
		int? RaiseCustomColumnSort(IDataGrid.IColumn column, int sourceIndex1, int sourceIndex2, object value1, object value2);
		bool? RaiseCustomColumnGroup(IDataGrid.IColumn column, int sourceIndex1, int sourceIndex2, object value1, object value2);
		string GetDisplayText(object value, int rowHandle, string fieldName);
		/// <summary>
		/// Unbound column values are read and written by field name and source row index.
		/// </summary>
		object RaiseGetCustomUnboundColumnData(string fieldName, int sourceIndex, object value);
		void RaiseSetCustomUnboundColumnData(string fieldName, int sourceIndex, object value);
		bool RaiseCustomRowFilter(int listSourceRow, bool fit);
		ValidateItemEventArgs RaiseValidateAndSave(object item, int sourceIndex, object context, DataChangeType dataChangeType, System.Action onForceUpdate);
		string[] GetOutlookLocalizedGroupIntervals();
		void ScrollToRow(int rowHandle);
		void OnListChanged(System.ComponentModel.ListChangedEventArgs e);
		void OnDataColumnsChanged();
		/// <summary>
		/// Read-only view of a column's sort, group, filter and unbound-expression settings as the
		/// data layer consumes them.
		/// </summary>
		public interface IColumn {
			int SortIndex { get; }
			string FieldName { get; }
			DevExpress.Maui.Core.DataSortOrder SortOrder { get; }
			DevExpress.Maui.Core.DataSortMode SortMode { get; }
			DevExpress.Maui.Core.DataGroupInterval GroupInterval { get; }
			bool IsGrouped { get; }
			DataFilterMode FilterMode { get; }
			bool IsUnbound { get; }
			DevExpress.Maui.Core.UnboundDataType UnboundType { get; }
			string UnboundExpression { get; }
		}
		/// <summary>
		/// Unlike total summaries, group summaries also carry a DisplayFormat.
		/// </summary>
		public interface IGroupSummary {
			string FieldName { get; }
			string DisplayFormat { get; }
			DevExpress.Maui.Core.DataSummaryType Type { get; }
			bool IgnoreNullValues { get; }
		}
		public interface ITotalSummary {
			string FieldName { get; }
			DevExpress.Maui.Core.DataSummaryType Type { get; }
			bool IgnoreNullValues { get; }
		}
	}
}
