/*
 * Draws a calendar header above nothing else: the content is a single CalendarHeaderView, and its
 * binding context is replaced with a fresh CalendarHeaderViewModel whenever DisplayDate,
 * ActiveViewType or the appearance changes, and once in the constructor. The view model computes
 * its title and subtitle once, when it is built, so replacing it is how the header text refreshes.
 * Its arrow and title commands write back into DisplayDate and ActiveViewType, whose change
 * callbacks then rebuild the view model. DXCalendarActualAppearance pairs each header color
 * property with a theme scheme color and fixes the header fonts. The cell data and cell view info
 * classes are plain property holders.
 */
using System.Globalization;
using System.Windows.Input;
using DevExpress.Maui.Core;
using DevExpress.Maui.Editors.Internal;

namespace DevExpress.Maui.Editors {
	/// <summary>
	/// A calendar: a header (title, subtitle, arrows) over the month, year or decade that holds
	/// DisplayDate; the arrows move DisplayDate by one such period, the title switches to the wider view.
	/// </summary>
	public class DXCalendar : ContentView, DevExpress.Maui.Core.Internal.IAppearanceOwner {
		/// <summary>
		/// Two-way and without a change callback, so selecting a date does not rebuild the header.
		/// </summary>
		public static readonly BindableProperty SelectedDateProperty = BindableProperty.Create(nameof(SelectedDate), typeof(DateTime?), typeof(DXCalendar), null, BindingMode.TwoWay);
		/// <summary>
		/// The default is read from DateTime.Today once, when this static field is initialized, not
		/// each time a calendar is created.
		/// </summary>
		public static readonly BindableProperty DisplayDateProperty = BindableProperty.Create(nameof(DisplayDate), typeof(DateTime), typeof(DXCalendar), DateTime.Today,
			propertyChanged: (b, ov, nv) => ((DXCalendar)b).UpdateHeader());
		/// <summary>
		/// Two-way so a bound source sees the view switch made by the header's title command.
		/// </summary>
		public static readonly BindableProperty ActiveViewTypeProperty = BindableProperty.Create(nameof(ActiveViewType), typeof(DXCalendarViewType), typeof(DXCalendar), DXCalendarViewType.Month, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((DXCalendar)b).UpdateHeader());
		/// <summary>
		/// There is no change callback, so toggling this does not rebuild the header view model.
		/// </summary>
		public static readonly BindableProperty ShowHeaderSubtitleProperty = BindableProperty.Create(nameof(ShowHeaderSubtitle), typeof(bool), typeof(DXCalendar), true);
		/// <summary>
		/// A null default means no color is set here; DXCalendarActualAppearance passes a theme
		/// scheme color alongside each of these three properties.
		/// </summary>
		public static readonly BindableProperty HeaderBackgroundColorProperty = BindableProperty.Create(nameof(HeaderBackgroundColor), typeof(Color), typeof(DXCalendar), null);
		public static readonly BindableProperty HeaderTitleTextColorProperty = BindableProperty.Create(nameof(HeaderTitleTextColor), typeof(Color), typeof(DXCalendar), null);
		public static readonly BindableProperty HeaderSubtitleTextColorProperty = BindableProperty.Create(nameof(HeaderSubtitleTextColor), typeof(Color), typeof(DXCalendar), null);

		public DateTime? SelectedDate { get => (DateTime?)GetValue(SelectedDateProperty); set => SetValue(SelectedDateProperty, value); }
		public DateTime DisplayDate { get => (DateTime)GetValue(DisplayDateProperty); set => SetValue(DisplayDateProperty, value); }
		public DXCalendarViewType ActiveViewType { get => (DXCalendarViewType)GetValue(ActiveViewTypeProperty); set => SetValue(ActiveViewTypeProperty, value); }
		public bool ShowHeaderSubtitle { get => (bool)GetValue(ShowHeaderSubtitleProperty); set => SetValue(ShowHeaderSubtitleProperty, value); }
		public Color HeaderBackgroundColor { get => (Color)GetValue(HeaderBackgroundColorProperty); set => SetValue(HeaderBackgroundColorProperty, value); }
		public Color HeaderTitleTextColor { get => (Color)GetValue(HeaderTitleTextColorProperty); set => SetValue(HeaderTitleTextColorProperty, value); }
		public Color HeaderSubtitleTextColor { get => (Color)GetValue(HeaderSubtitleTextColorProperty); set => SetValue(HeaderSubtitleTextColorProperty, value); }

		/// <summary>
		/// Created on the first read of ActualAppearance and kept for the calendar's lifetime.
		/// </summary>
		DXCalendarActualAppearance actualAppearance;
		public DXCalendarActualAppearance ActualAppearance => actualAppearance ??= new DXCalendarActualAppearance(this);
		/// <summary>
		/// Rebuilding the header makes its bindings re-read the arrow colors, which come from
		/// ActualAppearance.
		/// </summary>
		void DevExpress.Maui.Core.Internal.IAppearanceOwner.OnAppearanceChanged(bool isThemeChanged) => UpdateHeader();

		/// <summary>
		/// Initialized before the constructor body, so Content can be set to it there.
		/// </summary>
		readonly CalendarHeaderView header = new CalendarHeaderView();
		public DXCalendar() {
			Content = header;
			// The change callbacks do not run for default values, so the header needs its first
			// view model here.
			UpdateHeader();
		}
		void UpdateHeader() => header.BindingContext = new CalendarHeaderViewModel(this);
	}

	public class DXCalendarActualAppearance : EditorsActualAppearance {
		internal DXCalendarActualAppearance(DXCalendar owner) : base(owner) { }
		public Color HeaderBackgroundColor => GetValue(DXCalendar.HeaderBackgroundColorProperty, ThemeManager.Theme.Scheme.Surface);
		public Color HeaderTitleTextColor => GetValue(DXCalendar.HeaderTitleTextColorProperty, ThemeManager.Theme.Scheme.OnSurface);
		public Color HeaderSubtitleTextColor => GetValue(DXCalendar.HeaderSubtitleTextColorProperty, ThemeManager.Theme.Scheme.OnSurfaceVariant);
		public string HeaderTitleFontFamily => null;
		public string HeaderSubtitleFontFamily => null;
		public double HeaderTitleFontSize => 22d;
		public double HeaderSubtitleFontSize => 14d;
		public FontAttributes HeaderTitleFontAttributes => FontAttributes.None;
		public FontAttributes HeaderSubtitleFontAttributes => FontAttributes.None;
		public Color PressedItemColor => ThemeManager.Theme.Scheme.OnSurface.WithAlpha(0.12f);
	}

	/// <summary>
	/// What a calendar cell shows: its text, and whether the date is out of reach.
	/// </summary>
	public abstract class DisplayData {
		public string DisplayText { get; set; }
		public bool IsDisabled { get; set; }
	}
	public class DayOfWeekCellData : DisplayData {
		public DayOfWeek DayOfWeek { get; set; }
	}
	public class CalendarCellData : DisplayData {
		public DateTime Date { get; set; }
		public bool IsSelected { get; set; }
		public bool IsTrailing { get; set; }
	}
	/// <summary>
	/// How a calendar cell is drawn; a CustomCellAppearance handler may change it.
	/// </summary>
	public class CellViewInfo {
		public Color BackgroundColor { get; set; }
		public Color TextColor { get; set; }
		public string FontFamily { get; set; }
		public double FontSize { get; set; }
		public FontAttributes FontAttributes { get; set; }
	}
	public class SelectableCellViewInfo : CellViewInfo {
		public Color EllipseBackgroundColor { get; set; }
	}
}
namespace DevExpress.Maui.Editors.Internal {
	/// <summary>
	/// The calendar header's texts and commands for the calendar's DisplayDate and view.
	/// </summary>
	class CalendarHeaderViewModel {
		/// <summary>
		/// Example for the decade numbers: year 1234 gives decade 1230, so Year view shows title
		/// "1234" and subtitle "1230-1239", and Decade view shows title "1230-1239" with no
		/// subtitle. Month view shows the month name in the current culture over the year.
		/// </summary>
		public CalendarHeaderViewModel(DXCalendar calendar) {
			Calendar = calendar;
			var date = calendar.DisplayDate;
			// Integer division drops the last digit: 1234 / 10 = 123, times 10 = 1230.
			int decade = date.Year / 10 * 10;
			(TitleText, SubtitleText) = calendar.ActiveViewType switch {
				DXCalendarViewType.Month => (CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(date.Month), date.Year.ToString()),
				DXCalendarViewType.Year => (date.Year.ToString(), $"{decade}-{decade + 9}"),
				_ => ($"{decade}-{decade + 9}", null)
			};
			NavigateBackwardCommand = new Command(() => Navigate(-1));
			NavigateForwardCommand = new Command(() => Navigate(1));
			// Moves ActiveViewType to the enum's next value and cannot run while the view is
			// Decade; the change rebuilds the view model, so the header binds a new command with a
			// fresh check.
			SwitchViewCommand = new Command(() => calendar.ActiveViewType++, () => calendar.ActiveViewType != DXCalendarViewType.Decade);
		}
		public DXCalendar Calendar { get; }
		public string TitleText { get; }
		public string SubtitleText { get; }
		public ICommand NavigateBackwardCommand { get; }
		public ICommand NavigateForwardCommand { get; }
		public ICommand SwitchViewCommand { get; }
		public ImageSource BackwardIcon => "dxe_arrow_left";
		public ImageSource ForwardIcon => "dxe_arrow_right";
		public Color BackwardIconColor => Calendar.ActualAppearance.HeaderTitleTextColor;
		public Color ForwardIconColor => Calendar.ActualAppearance.HeaderTitleTextColor;
		/// <summary>
		/// Month view steps one month, Year view one year, any other view ten years. AddMonths
		/// keeps the day where it can and otherwise uses the month's last day, so day 31 plus one
		/// month lands on the 30th, 29th or 28th. AddYears and AddMonths throw
		/// ArgumentOutOfRangeException past the DateTime range. Setting DisplayDate replaces this
		/// view model.
		/// </summary>
		void Navigate(int step) {
			var date = Calendar.DisplayDate;
			Calendar.DisplayDate = Calendar.ActiveViewType switch {
				DXCalendarViewType.Month => date.AddMonths(step),
				DXCalendarViewType.Year => date.AddYears(step),
				_ => date.AddYears(10 * step)
			};
		}
	}
}
