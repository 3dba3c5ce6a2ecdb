/*
 * Supplies and recycles the iOS views for the calendar's cells. For each index, the provider first
 * checks whether the cell should exist. It then either builds a MAUI element from a DataTemplate
 * through the calendar's ViewContainerRecycler, or reuses or creates a native DXCalendarCell,
 * keeping released native cells in pools by cell type. Views come from GetViewByIndex, receive
 * their content through UpdateView, and go back through RecycleView. The abstract base holds the
 * calendar and does the pooling, while DXCalendarItemViewProvider maps an index and view type onto
 * header, day, month or year cells.
 */
using DevExpress.iOS.Editors;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Editors.Internal;
using Foundation;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using UIKit;

namespace DevExpress.Maui.Editors.iOS.Internal {
    internal abstract class DXCalendarViewProvider : NSObject, IDXCalendarItemViewProvider {
        [UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by memory test")]
        readonly Action<int> update;
        /// <summary>
        /// A weak reference, so the provider does not keep the calendar alive; GetCalendar returns
        /// null once the calendar is collected or after Dispose.
        /// </summary>
        WeakReference calendarRef;
        /// <summary>
        /// Released native cells, grouped by the kind of cell they were showing, so that a reused
        /// view is already of the right kind.
        /// </summary>
        readonly Dictionary<DXCalendarCellType, List<UIView>> freeNativeViewCache = new();
        protected DXCalendar GetCalendar() => calendarRef?.Target as DXCalendar;
        /// <summary>
        /// Null whenever the calendar is gone, which is why callers use ?. on it.
        /// </summary>
        protected DXViewContainerRecycler Recycler => GetCalendar()?.ViewContainerRecycler;
        protected DXCalendarViewProvider(DXCalendar calendar, Action<int> update = null) {
            calendarRef = new WeakReference(calendar);
            this.update = update;
        }
        
        protected abstract CellViewInfo GetViewInfo(DXCalendar calendar, int index, DXCalendarViewType activeViewType, DisplayData dataContext);
        protected abstract object GetDataContext(DXCalendar calendar, int index, int year, int month, DXCalendarViewType activeViewType);
        protected abstract DataTemplate GetTemplate(DXCalendar calendar, int index, int year, int month, DXCalendarViewType activeViewType);
        protected abstract UIView CreateNewDefaultNativeView();
        protected abstract void UpdateNativeView(UIView view, int index, int year, int month, DXCalendarViewType activeViewType);
        protected abstract DXCalendarCellType CalculateNativeViewType(int index, DXCalendarViewType activeViewType);
        protected abstract bool IsViewExist(int index, int year, int month, DXCalendarViewType activeViewType);
        /// <summary>
        /// Returns true for any view that is not a template container, because native cells are
        /// repainted in place. A container passes only if its template still equals the one chosen
        /// now, and it fails whenever the calendar is gone.
        /// </summary>
        bool IDXCalendarItemViewProvider.CheckView(UIView view, int index, int year, int month, DXCalendarViewType activeViewType) {
            DXViewContainer container = view as DXViewContainer;
            if(container == null)
                return true;
            DXCalendar calendar = GetCalendar();
            if(calendar == null)
                return false;
            DataTemplate template = GetTemplate(calendar, index, year, month, activeViewType);
            if(container.Template == template)
                return true;
            return false;
        }
        /// <summary>
        /// Returns null for cells that should not be shown. A cell with a template goes through the
        /// recycler, where WrapElement can wrap the new element. Otherwise the last pooled native
        /// cell of the matching type is reused (last in, first out), and a new one is created only
        /// when that pool is empty.
        /// </summary>
        UIView IDXCalendarItemViewProvider.GetViewByIndex(int index, int year, int month, DXCalendarViewType activeViewType) {
            if(!IsViewExist(index, year, month, activeViewType))
                return null;
            DXCalendar calendar = GetCalendar();
            if(calendar == null)
                return null;
            DataTemplate template = GetTemplate(calendar, index, year, month, activeViewType);
            if(template != null) {
                object dataContext = GetDataContext(calendar, index, year, month, activeViewType);
                return Recycler?.GetView(template, dataContext, WrapElement);
            }
            var cellType = CalculateNativeViewType(index, activeViewType);
            if (freeNativeViewCache.TryGetValue(cellType, out var viewsCache) && viewsCache.Count > 0)
            {
                var view = viewsCache[viewsCache.Count - 1];
                viewsCache.RemoveAt(viewsCache.Count - 1);
                return view;
            }
            return CreateNewDefaultNativeView();
        }
        void IDXCalendarItemViewProvider.UpdateView(UIView view, int index, int year, int month, DXCalendarViewType activeViewType) {
            UpdateView(view, index, year, month, activeViewType);
        }
        /// <summary>
        /// A template container only needs a fresh BindingContext, which is skipped if the calendar
        /// is gone; any other view is repainted by UpdateNativeView.
        /// </summary>
        protected virtual void UpdateView(UIView view, int index, int year, int month, DXCalendarViewType activeViewType) {
            if(view == null)
                return;
            DXViewContainer viewContainer = view as DXViewContainer;
            if(viewContainer != null) {
                VisualElement element = viewContainer.Element;
                var calendar = GetCalendar();
                if (calendar is not null)
                    element.BindingContext = GetDataContext(calendar, index, year, month, activeViewType);
                return;
            }
            UpdateNativeView(view, index, year, month, activeViewType);
        }
        /// <summary>
        /// The cell type is recomputed from the same index and view type that produced the view, so
        /// it lands in the pool that GetViewByIndex will search for that kind of cell.
        /// </summary>
        void IDXCalendarItemViewProvider.RecycleView(UIView view, int index, DXCalendarViewType activeViewType){
            if(view == null)
                return;
            DXViewContainer viewContainer = view as DXViewContainer;
            if(viewContainer != null) {
                Recycler?.RecycleView(viewContainer);
                return;
            }
            var cellType = CalculateNativeViewType(index, activeViewType);
            if (!freeNativeViewCache.TryGetValue(cellType, out var viewsCache))
            {
                viewsCache = new List<UIView>();
                freeNativeViewCache.Add(cellType, viewsCache);
            }
            viewsCache.Add(view);
        }
        /// <summary>
        /// SelectTemplate lets a template selector choose the template from this cell's data, with
        /// the calendar passed as the container.
        /// </summary>
        protected DataTemplate GetDataTemplate(DataTemplate template, object bindingContext)
            => template.SelectTemplate(bindingContext, GetCalendar());
        /// <summary>
        /// Clearing the pool and the calendar reference makes later calls find no calendar, so they
        /// return early or return null.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing) {
                freeNativeViewCache.Clear();
                calendarRef = null;
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The identity by default; subclasses can override it to wrap elements created from
        /// templates.
        /// </summary>
        protected virtual VisualElement WrapElement(VisualElement element) => element;
    }
    class DXCalendarItemViewProvider : DXCalendarViewProvider {
        internal DXCalendarItemViewProvider(DXCalendar calendar, Action<int> update = null) : base(calendar, update) {
        }

        /// <summary>
        /// In the Days view, indexes below Constants.DaysPerWeek are the weekday header row and the
        /// rest are days; the casts expect the data that GetDataContext made for the same index.
        /// </summary>
        protected override CellViewInfo GetViewInfo(DXCalendar calendar, int index, DXCalendarViewType activeViewType, DisplayData cellData) {
            switch(activeViewType) {
                case DXCalendarViewType.Days:
                    if(index < Constants.DaysPerWeek)
                        return calendar.GetDayOfWeekCellViewInfo((DayOfWeekCellData)cellData);
                    else
                        return calendar.GetDayCellViewInfo((CalendarCellData)cellData);
                case DXCalendarViewType.Months:
                    return calendar.GetMonthCellViewInfo((CalendarCellData)cellData);
                case DXCalendarViewType.Years:
                    return calendar.GetYearCellViewInfo((CalendarCellData)cellData);
            }
            return null;
        }
        /// <summary>
        /// Day indexes are shifted past the header row: index Constants.DaysPerWeek + 3 becomes day
        /// offset 3. Years pass the decade, since integer division turns 2024 into 202.
        /// </summary>
        protected override DisplayData GetDataContext(DXCalendar calendar, int index, int year, int month, DXCalendarViewType activeViewType) {
            switch(activeViewType) {
                case DXCalendarViewType.Days:
                    if(index < Constants.DaysPerWeek)
                        return calendar.CreateDayOfWeekCellData(index);
                    else
                        return calendar.CreateDayCellData(year, month, index - Constants.DaysPerWeek);
                case DXCalendarViewType.Months:
                    return calendar.CreateMonthCellData(year, index);
                case DXCalendarViewType.Years:
                    return calendar.CreateYearCellData(year / 10, index);
            }
            return null;
        }
        /// <summary>
        /// Picks the template property for the cell kind, then resolves it with this cell's data so
        /// a selector can vary it per cell.
        /// </summary>
        protected override DataTemplate GetTemplate(DXCalendar calendar, int index, int year, int month, DXCalendarViewType activeViewType) {
            DataTemplate template = null;
            switch(activeViewType) {
                case DXCalendarViewType.Days:
                    template = index < Constants.DaysPerWeek ? calendar.DayOfWeekCellTemplate : calendar.DayCellTemplate;
                    break;
                case DXCalendarViewType.Months:
                    template = calendar.MonthCellTemplate;
                    break;
                case DXCalendarViewType.Years:
                    template = calendar.YearCellTemplate;
                    break;
            }
            return GetDataTemplate(template, GetDataContext(calendar, index, year, month, activeViewType));
        }
        /// <summary>
        /// Any view type other than Days or Months is pooled as Year.
        /// </summary>
        protected override DXCalendarCellType CalculateNativeViewType(int index, DXCalendarViewType activeViewType) {
            switch (activeViewType) {
                case DXCalendarViewType.Days:
                    return index < Constants.DaysPerWeek ? DXCalendarCellType.DayOfWeek : DXCalendarCellType.Day; 
                case DXCalendarViewType.Months: return DXCalendarCellType.Month; 
                default: return DXCalendarCellType.Year;
            }
        }
        /// <summary>
        /// Rebuilds the cell's data and view info, then copies text, colors, font and padding onto
        /// the native cell; a null DisplayText is shown as an empty string.
        /// </summary>
        protected override void UpdateNativeView(UIView view, int index, int year, int month, DXCalendarViewType activeViewType) {
            DXCalendar calendar = GetCalendar();
            if(calendar == null)
                return;
            DisplayData cellData = GetDataContext(calendar, index, year, month, activeViewType);
            CellViewInfo viewInfo = GetViewInfo(calendar, index, activeViewType, cellData);
            DXCalendarCell cell = view as DXCalendarCell;
            cell.Text = new NSString(viewInfo.DisplayText ?? string.Empty);
            cell.BackgroundColor = viewInfo.BackgroundColor.ToUIColorDX();
            cell.TextColor = viewInfo.TextColor.ToUIColorDX();
            // The font honors the calendar's FontAutoScalingEnabled setting and the view info's
            // attributes before it is converted for the calendar.
            UIFont font = Font.OfSize(viewInfo.FontFamily, viewInfo.FontSize, enableScaling: calendar.FontAutoScalingEnabled).WithAttributes(viewInfo.FontAttributes).ConvertToUIFont(calendar);
            cell.Font = font;
            cell.IsEllipseVisible = true;
            var insets = viewInfo.Padding;
            // UIEdgeInsets takes its values in the order top, left, bottom, right, unlike a MAUI
            // Thickness.
            cell.ContentPadding = new UIEdgeInsets((NFloat)insets.Top, (NFloat)insets.Left, (NFloat)insets.Bottom, (NFloat)insets.Right);
            // View info that is not selectable gets a clear ellipse and is disabled, so it cannot
            // be pressed.
            if (viewInfo is not SelectableCellViewInfo selectableCellViewInfo)
            {
                cell.EllipseBackgroundColor = UIColor.Clear;
                cell.PressedEllipseBackgroundColor = UIColor.Clear;
                cell.Enabled = false;
            }
            else
            {
                // Only day cells draw a circular background; the pressed color comes from the
                // calendar's appearance, and the cell is enabled unless its data is disabled.
                cell.isCircleBackground = CalculateNativeViewType(index, activeViewType) == DXCalendarCellType.Day;
                cell.EllipseBackgroundColor = selectableCellViewInfo.EllipseBackgroundColor.ToUIColorDX();
                cell.PressedEllipseBackgroundColor = calendar.ActualAppearance.PressedItemColor.ToUIColorDX();
                cell.Enabled = !cellData.IsDisabled;
            }
        }
        protected override UIView CreateNewDefaultNativeView() => new DXCalendarCell();
        /// <summary>
        /// Only day cells in the Days view can be hidden. Such a cell is hidden when its offset
        /// gives no date, or when the date falls in another month and ShowTrailingDays is off; for
        /// example, a February date in March's grid.
        /// </summary>
        protected override bool IsViewExist(int index, int year, int month, DXCalendarViewType activeViewType) {
            DXCalendar calendar = GetCalendar();
            if(calendar == null)
                return false;
            if(index > Constants.DaysPerWeek - 1 && activeViewType == DXCalendarViewType.Days) {
                DateTime? date = calendar.GetDateFromCellIndex(year, month, index - Constants.DaysPerWeek);
                if(date is null || (date.Value.Month != month && !calendar.ShowTrailingDays))
                    return false;
            }
            return true;
        }
    }

}
