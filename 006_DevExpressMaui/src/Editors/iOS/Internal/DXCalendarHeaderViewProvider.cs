/*
 * Supplies the calendar's header view on iOS. Every index is reported as an existing Header cell,
 * the native view is built from the calendar's single header container, and each update rebinds
 * that container. CreateNewDefaultNativeView reuses or creates a DXBorder holding a
 * CalendarHeaderView, registers a new one with the calendar, and converts it using the handler's
 * MAUI context. UpdateView then sets the header content's visibility from ShowHeader and assigns a
 * fresh CalendarHeaderViewModel.
 */
using System;
using UIKit;
using DevExpress.iOS.Editors;
using Microsoft.Maui.Platform;

namespace DevExpress.Maui.Editors.iOS.Internal {
    internal class DXCalendarHeaderViewProvider : DXCalendarViewProvider {
        internal DXCalendarHeaderViewProvider(DXCalendar calendar, Action<int>? update = null) : base(calendar, update) { }
        /// <summary>
        /// The header has no per-cell view info, so this returns null for every input.
        /// </summary>
        protected override CellViewInfo GetViewInfo(DXCalendar calendar, int index, DXCalendarViewType activeViewType, DisplayData cellData) => null;
        protected override object GetDataContext(DXCalendar calendar, int index, int year, int month, DXCalendarViewType activeViewType) => new CalendarHeaderViewModel(calendar);
        protected override Microsoft.Maui.Controls.DataTemplate GetTemplate(DXCalendar calendar, int index, int year, int month, DXCalendarViewType activeViewType) =>
            GetDataTemplate(calendar.HeaderTemplate, GetDataContext(calendar, index, year, month, activeViewType))!;
        protected override DXCalendarCellType CalculateNativeViewType(int index, DXCalendarViewType activeViewType) => DXCalendarCellType.Header;
        protected override void UpdateNativeView(UIView view, int index, int year, int month, DXCalendarViewType activeViewType) { }
        protected override void UpdateView(UIView view, int index, int year, int month, DXCalendarViewType activeViewType) {
            var elem = GetCalendar();
            if(elem == null)
                return;
            // A DXViewContainer wrapping a DXBorder supplies its own container. Otherwise the
            // calendar's shared HeaderContainer is used.
            var container = view is Core.Internal.DXViewContainer dVC ? dVC.Element as Core.DXBorder : null;
            container ??= elem.HeaderContainer;
            if(container == null)
                return;
            ((Microsoft.Maui.Controls.View)container.Content!).IsVisible = elem.ShowHeader;
            var context = (CalendarHeaderViewModel)GetDataContext(elem, index, year, month, activeViewType);
            container.BindingContext = context;
        }

        protected override UIView? CreateNewDefaultNativeView() {
            var elem = GetCalendar();
            if(elem == null)
                return null;
            var container = elem.HeaderContainer;
            container ??= new Core.DXBorder() { Content = new Editors.Internal.CalendarHeaderView() };
            // Only a newly created container is added to the visual children and stored, so the
            // existing one is never registered twice.
            if(container != elem.HeaderContainer) {
                elem.ChildrenConnector.VisualChildren.Add(container);
                elem.HeaderContainer = container;
            }
            // The calendar must already have a handler with a MAUI context for the platform
            // conversion.
            return container.ToPlatform(((Microsoft.Maui.Controls.VisualElement)elem).Handler!.MauiContext!);
        }
        protected override bool IsViewExist(int index, int year, int month, DXCalendarViewType activeViewType) => true;
        protected override Microsoft.Maui.Controls.VisualElement WrapElement(Microsoft.Maui.Controls.VisualElement element) => new DevExpress.Maui.Core.DXBorder { Content = element };
    }
}
