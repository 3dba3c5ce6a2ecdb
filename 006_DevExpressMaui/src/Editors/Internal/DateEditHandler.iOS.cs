/*
 * Connects a DateEdit element to the iOS DXDateEdit control in both directions. Element property
 * changes arrive in UpdateValue and are pushed into native setters, while native date, min and max
 * changes come back through DateDelegate, which holds the handler weakly and writes values with
 * SetValueFromRenderer. UpdateAll applies min, max, then date, then the picker mode, and shows or
 * hides the dialog only when IsPickerShown was set explicitly. UpdatePicker and UpdateDialogState
 * share dialogStateLocker, and the advanced picker delegate is created lazily, then disposed when
 * the native picker is chosen or the handler disconnects.
 */
using System;
using System.Collections.Generic;
using CoreGraphics;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Editors.Internal;
using DevExpress.Maui.Editors.iOS.Internal;
using DevExpress.iOS.Editors;
using Foundation;
using Microsoft.Maui;
using UIKit;

namespace DevExpress.Maui.Editors.Internal {
    public class DateEditHandler : EditBaseHandler<DateEdit, DXDateEdit> {
        /// <summary>
        /// Created on demand only while UseNativePicker is false; null otherwise.
        /// </summary>
        AdvancedDatePickerDelegate advancedPickerDelegate;
        Locker dialogStateLocker = new Locker();
        /// <summary>
        /// The same instance is returned by GetDelegate and assigned as the control's
        /// WeakDateDelegate; this property keeps it referenced for the handler's lifetime.
        /// </summary>
        DateDelegate DateDelegate { get; }
        protected override DateEditActualAppearance ActualAppearance { get { return (DateEditActualAppearance)base.ActualAppearance; } }
        internal override IDateEditController Controller { get { return Element; } }

        public DateEditHandler() {
            DateDelegate = new DateDelegate(this);
        }
        protected override NSObject GetDelegate() {
            return DateDelegate;
        }
        protected override DXDateEdit CreateNativeView() {
            return new DXDateEdit();
        }
        protected override void SetupNativeControl() {
            base.SetupNativeControl();
            Control.WeakDateDelegate = DateDelegate;
        }
        protected override void ConnectHandler(DXDateEdit nativeView) {
            base.ConnectHandler(nativeView);
            Element.RaiseForceChange += OnForceChange;
        }
        protected override void DisconnectHandler(DXDateEdit nativeView) {
            // The picker delegate is detached from the native view before it is disposed, so the
            // view is left pointing at nothing rather than at a disposed object.
            if(advancedPickerDelegate != null) {
                nativeView.DatePickerDelegate = null;
                advancedPickerDelegate.Dispose();
                advancedPickerDelegate = null;
            }
            Element.RaiseForceChange -= OnForceChange;
            base.DisconnectHandler(nativeView);
        }

        void OnForceChange(object sender, EventArgs e) {
            if (IsPlatformViewDisposed())
                return;
            Control.ForceDateChanged();
        }
        #region Update properties
        public override void UpdateValue(string property) {
            if (IsPlatformViewDisposed())
                return;
            switch(property) {
                case "DisplayFormat":
                    Control.Format = Element.DisplayFormat;
                    SetDisplayTextFromNative();
                    break;
                case "Date":
                    UpdateDate();
                    break;
                case "MinDate":
                    UpdateMinDate();
                    break;
                case "MaxDate":
                    UpdateMaxDate();
                    break;
                case "IsDateIconVisible":
                    Control.ShowDateIcon = Element.IsDateIconVisible;
                    break;
                case "IsPickerShown":
                    UpdateDialogState();
                    break;
                case "UseNativePicker":
                    UpdatePicker();
                    break;
                case "DateIcon":
                    UpdateDateIcon();
                    break;
                case "DateIconColor":
                    UpdateDateIconColor();
                    break;
                // In native picker mode, IsPickerShown follows focus, so it is recomputed before
                // the base class handles the focus change.
                case "IsFocused":
                    UpdateIsPickerShown();
                    base.UpdateValue(property);
                    break;
                case "SetDateOnShowDialog":
                    Control.SetDateOnShowDialog = Element.SetDateOnShowDialog;
                    break;
                default:
                    base.UpdateValue(property);
                    break;
            }
        }
        void UpdateDate() {
            if (IsPlatformViewDisposed())
                return;
            // A null Date clears the native value instead of setting a date.
            if(Element.Date.HasValue) {
                DateTime newDate = Element.Date.Value;
                Control.SetCurrentDate(newDate.Year, newDate.Month, newDate.Day);
            } else
                Control.ClearCurrentDate();
        }
        void UpdateMinDate() {
            if (IsPlatformViewDisposed())
                return;
            Control.SetMinDate(Element.MinDate.Year, Element.MinDate.Month, Element.MinDate.Day);
        }
        void UpdateMaxDate() {
            if (IsPlatformViewDisposed())
                return;
            Control.SetMaxDate(Element.MaxDate.Year, Element.MaxDate.Month, Element.MaxDate.Day);
        }
        internal override void OnIconPropertyChanged(object sender, IconPropertyChangedArgs e) {
            if (e.IconType == IconType.Date) {
                UpdateDateIcon();
            } else
                base.OnIconPropertyChanged(sender, e);
        }
        protected override void UpdateAll() {
            if (IsPlatformViewDisposed())
                return;
            base.UpdateAll();
            Control.DisplayDateProvider = new DisplayDateProvider(Element);
            Control.Format = Element.DisplayFormat;
            UpdateDatePropertiesInRightOrder();
            UpdatePicker();
            // Checking IsSet keeps the default, unset value from showing or hiding the dialog
            // during the initial push.
            if (Element.IsSet(DateEdit.IsPickerShownProperty))
                UpdateDialogState();
            Control.ShowDateIcon = Element.IsDateIconVisible;
            Control.SetDateOnShowDialog = Element.SetDateOnShowDialog;
        }
        /// <summary>
        /// Bounds reach the native control before the date, and this method exists only to keep
        /// that order.
        /// </summary>
        void UpdateDatePropertiesInRightOrder() {
            UpdateMinDate();
            UpdateMaxDate();
            UpdateDate();
        }
        void UpdateDialogState() {
            if (IsPlatformViewDisposed())
                return;
            // Show and hide run through DoIfNotLocked on the locker that UpdatePicker uses with
            // DoLockedAction while it closes the dialog and writes IsPickerShown back to false.
            dialogStateLocker.DoIfNotLocked(() => {
                if (Element.IsPickerShown)
                    Control.ShowDateDialog();
                else
                    Control.HideDateDialog();
            });
        }
        void UpdateIsPickerShown() {
            if (Element.UseNativePicker)
                MauiReflection.IElementController.SetValueFromRenderer((Microsoft.Maui.Controls.IElementController)Controller, DateEdit.IsPickerShownProperty, Element.IsFocused && !Element.IsReadOnly);
        }
        void UpdatePicker() {
            if (IsPlatformViewDisposed())
                return;
            // An open dialog is closed and IsPickerShown reset before the picker mode changes, and
            // both happen inside the locked action.
            if (Element.IsPickerShown)
                dialogStateLocker.DoLockedAction(() => {
                    Control.HideDateDialog();
                    MauiReflection.IElementController.SetValueFromRenderer((Microsoft.Maui.Controls.IElementController)Controller, DateEdit.IsPickerShownProperty, false);
                });

            if(Element.UseNativePicker) {
                Control.DatePickerDelegate = null;
                advancedPickerDelegate?.Dispose();
                advancedPickerDelegate = null;
            } else
                Control.DatePickerDelegate = advancedPickerDelegate ?? (advancedPickerDelegate = new AdvancedDatePickerDelegate(Element));
        }
        protected override void UpdateIconColors() {
            base.UpdateIconColors();
            UpdateDateIconColor();
        }
        internal override void InitDefaultIcons() {
            if (IsPlatformViewDisposed())
                return;
            base.InitDefaultIcons();
            if (Element.GetDateIcon() != null) {
                // The index is cleared before the custom image loads; UpdateDateIcon sets it to 0
                // once the image has been placed in slot 0.
                Control.DateIcon.ImageIndex = -1;
                UpdateDateIcon();
            }
        }
        protected override NSArray<DXIconSettings> RequestDefaultTrailingIcons() {
            // Trailing icons in order: clear, date, default end, error, each wired to its
            // controller click sender.
            return NSArray<DXIconSettings>.FromNSObjects(
                new Editors.iOS.Internal.ClearIconSettings(Controller.SendClearIconClicked),
                new Editors.iOS.Internal.DateIconSettings(Controller.SendDateIconClicked),
                new Editors.iOS.Internal.DefaultIconSettings(Controller.SendEndIconClicked),
                new Editors.iOS.Internal.ErrorIconSettings(Controller.SendErrorIconClicked)
                );
        }
        internal override void OnIconsClearing() {
            if (IsPlatformViewDisposed())
                return;
            Control.DateIcon?.Dispose();
            base.OnIconsClearing();
        }
        /// <summary>
        /// Left empty: the text this override would receive is not forwarded, and date values
        /// arrive through DateDelegate instead.
        /// </summary>
        internal override void OnTextChanged(string newText, Foundation.NSString reason) {
        }
        void UpdateDateIconColor() {
            if (IsPlatformViewDisposed())
                return;
            if (Control.DateIcon == null)
                return;
            // DisabledIconColor is used for both the disabled and the selected-disabled states.
            Control.DateIcon.IconColor = ActualAppearance.DateIconColor.ToIconUIColorDX();
            Control.DateIcon.DisabledIconColor = ActualAppearance.DisabledIconColor.ToIconUIColorDX();
            Control.DateIcon.SelectedDisabledIconColor = ActualAppearance.DisabledIconColor.ToIconUIColorDX();
        }
        /// <summary>
        /// async void, so callers do not wait for the image; the callback rechecks disposal because
        /// the view may be torn down while the image loads.
        /// </summary>
        async void UpdateDateIcon() {
            if (IsPlatformViewDisposed())
                return;
            if (Control?.DateIcon == null)
                return;
            await ImageConverter.SetPlatformImageAsync(this, Element.GetDateIcon(), img => {
                if (IsPlatformViewDisposed())
                    return;
                Control.DateIcon.ReplaceImage(0, img);
                Control.DateIcon.ImageIndex = 0;
            });
        }
        #endregion
        internal void SetDateFromNative(int year, int month, int day) {
            // A negative year signals that the native date was cleared, and Date is set to null.
            if (year >= 0) {
                DateTime oldDate = Element.Date.GetValueOrDefault();
                // Only the day part changes: the difference between the picked day and the old day
                // is added to the old value, which keeps its time of day. For example, an old
                // value on day D at 14:30 and a picked day of D+2 give a two-day span and a result
                // of D+2 at 14:30. With no old date, GetValueOrDefault yields midnight, so the
                // result is midnight of the picked day.
                TimeSpan tsAdd = new DateTime(year, month, day) - oldDate.Date;
                DateTime newDate = oldDate + tsAdd;
                // Clamping compares full DateTime values, time included, and MaxDate wins when the
                // result lies above it.
                if (newDate > Element.MaxDate)
                    newDate = Element.MaxDate;
                else if (newDate < Element.MinDate)
                    newDate = Element.MinDate;
                MauiReflection.IElementController.SetValueFromRenderer((Microsoft.Maui.Controls.IElementController)Controller, DateEdit.DateProperty, newDate);
            } else
                MauiReflection.IElementController.SetValueFromRenderer((Microsoft.Maui.Controls.IElementController)Controller, DateEdit.DateProperty, null);
        }
        internal void SetMinDateFromNative(int year, int month, int day) {
            if (year >= 0) {
                DateTime newMinDate = Element.MinDate;
                // The picked year, month and day replace those of the current MinDate, while its
                // hour, minute, second, millisecond and Kind are kept. A negative year leaves
                // MinDate unchanged.
                newMinDate = new DateTime(year, month, day, newMinDate.Hour, newMinDate.Minute, newMinDate.Second, newMinDate.Millisecond, newMinDate.Kind);
                MauiReflection.IElementController.SetValueFromRenderer((Microsoft.Maui.Controls.IElementController)Controller, DateEdit.MinDateProperty, newMinDate);
            }
        }
        internal void SetMaxDateFromNative(int year, int month, int day) {
            if (year >= 0) {
                DateTime newMaxDate = Element.MaxDate;
                // Mirrors SetMinDateFromNative: only the calendar day of MaxDate changes, and a
                // negative year is ignored.
                newMaxDate = new DateTime(year, month, day, newMaxDate.Hour, newMaxDate.Minute, newMaxDate.Second, newMaxDate.Millisecond, newMaxDate.Kind);
                MauiReflection.IElementController.SetValueFromRenderer((Microsoft.Maui.Controls.IElementController)Controller, DateEdit.MaxDateProperty, newMaxDate);
            }
        }
    }
    /// <summary>
    /// Receives native date events and forwards them to the handler's SetDateFromNative,
    /// SetMinDateFromNative and SetMaxDateFromNative methods.
    /// </summary>
    class DateDelegate : TextEditBaseDelegate<DXDateEdit>, IDateEditDelegate {
        /// <summary>
        /// Its own weak reference to the handler, so this delegate does not keep the handler alive;
        /// Handler is null once the handler has been collected, which is why every call uses ?.
        /// </summary>
        WeakReference handlerRef;
        public DateDelegate(DateEditHandler handler) : base(handler) {
            handlerRef = new WeakReference(handler);
        }

        DateEditHandler Handler => handlerRef.Target as DateEditHandler;

        #region IDateEditDelegate
        void IDateEditDelegate.DateEditDidChangeDate(DXPickerEditBase dateEdit, int year, int month, int day) {
            // Display text is refreshed from the native control before the new date is written
            // back to the element.
            Handler?.SetDisplayTextFromNative();
            Handler?.SetDateFromNative(year, month, day);
        }
        void IDateEditDelegate.DateEditDidChangeMinDate(DXPickerEditBase dateEdit, int year, int month, int day) {
            Handler?.SetMinDateFromNative(year, month, day);
        }
        void IDateEditDelegate.DateEditDidChangeMaxDate(DXPickerEditBase dateEdit, int year, int month, int day) {
            Handler?.SetMaxDateFromNative(year, month, day);
        }
        /// <summary>
        /// Time changes are ignored; SetDateFromNative preserves the element's time of day, so time
        /// is never written back from this path.
        /// </summary>
        void IDateEditDelegate.DateEditDidChangeTime(DXPickerEditBase dateEdit, int hour, int minute) {
        }
        #endregion
    }
}
