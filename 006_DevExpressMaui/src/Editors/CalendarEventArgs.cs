/*
 * Event arguments that let handlers restyle calendar cells before they are drawn and mark dates as
 * disabled. The generic base passes DisplayText through to the cell's display data and passes the
 * colors and font through to its CellViewInfo, so each assignment writes straight into the objects
 * given to the constructor. The derived classes add the day of week or the date, and the
 * selectable variant keeps a second, typed reference to the same view info so it can expose the
 * ellipse color.
 */
namespace DevExpress.Maui.Editors {
    using System;
    using System.ComponentModel;
    using DevExpress.Maui.Core;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Graphics;

    /// <summary>
    /// Hidden from editor browsing; handlers see it through the derived classes, which fix
    /// DisplayDataType to the kind of cell data they wrap.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CustomCellAppearanceEventArgs<DisplayDataType> where DisplayDataType : DisplayData {
        protected DisplayDataType Data { get; }
        /// <summary>
        /// Private, and separate from the selectable subclass's own ViewInfo property, though both
        /// are set to the same object.
        /// </summary>
        CellViewInfo ViewInfo { get; }
        public string DisplayText {
            get { return Data.DisplayText; }
            set { Data.DisplayText = value; }
        }
        public Color BackgroundColor {
            get { return ViewInfo.BackgroundColor; }
            set { ViewInfo.BackgroundColor = value; }
        }
        public Color TextColor {
            get { return ViewInfo.TextColor; }
            set { ViewInfo.TextColor = value; }
        }

        public string FontFamily {
            get { return ViewInfo.FontFamily; }
            set { ViewInfo.FontFamily = value; }
        }
        public double FontSize {
            get { return ViewInfo.FontSize; }
            set { ViewInfo.FontSize = value; }
        }
        public FontAttributes FontAttributes {
            get { return ViewInfo.FontAttributes; }
            set { ViewInfo.FontAttributes = value; }
        }

        /// <summary>
        /// Read-only here; whether a cell is disabled is decided elsewhere, for example through
        /// DisableDateEventArgs.
        /// </summary>
        public bool IsDisabled { get { return Data.IsDisabled; } }
        internal CustomCellAppearanceEventArgs(CellViewInfo viewInfo, DisplayDataType data) {
            Data = data;
            ViewInfo = viewInfo;
        }
    }
    public class CustomDayOfWeekCellAppearanceEventArgs : CustomCellAppearanceEventArgs<DayOfWeekCellData> {
        public DayOfWeek DayOfWeek => Data.DayOfWeek;
        internal CustomDayOfWeekCellAppearanceEventArgs(CellViewInfo viewInfo, DayOfWeekCellData data) : base(viewInfo, data) {
        }
    }
    public class CustomSelectableCellAppearanceEventArgs : CustomCellAppearanceEventArgs<CalendarCellData> {
        public DateTime Date => Data.Date;
        public Color EllipseBackgroundColor {
            get { return ViewInfo.EllipseBackgroundColor; }
            set { ViewInfo.EllipseBackgroundColor = value; }
        }

        public bool IsSelected => Data.IsSelected;
        public bool IsTrailing => Data.IsTrailing;
        /// <summary>
        /// Typed as SelectableCellViewInfo so EllipseBackgroundColor is reachable; the constructor
        /// assigns it the same instance the base stores.
        /// </summary>
        SelectableCellViewInfo ViewInfo { get; }

        internal CustomSelectableCellAppearanceEventArgs(SelectableCellViewInfo viewInfo, CalendarCellData data) : base(viewInfo, data) {
            ViewInfo = viewInfo;
        }
    }
    public class DisableDateEventArgs {
        public DateTime Date { get; }
        /// <summary>
        /// Starts false; a handler sets it to true to disable Date.
        /// </summary>
        public bool IsDisabled { get; set; }

        internal DisableDateEventArgs(DateTime date) {
            Date = date;
        }

    }
}
