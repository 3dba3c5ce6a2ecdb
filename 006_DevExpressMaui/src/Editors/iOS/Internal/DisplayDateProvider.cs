/*
 * Formats calendar dates for the native iOS date editor and holds the display format, culture and
 * native value set by its caller. The DateEdit is referenced weakly, so the provider does not keep
 * the editor alive.
 */
using System;
using CoreFoundation;
using DevExpress.Maui.Core.Internal;
using DevExpress.iOS.Editors;
using Foundation;

namespace DevExpress.Maui.Editors.iOS.Internal {
    public class DisplayDateProvider : NSObject, IDXDisplayDateProvider {
        WeakReference elementRef;
        string? displayFormat;
        NSDate? value;
        public DisplayDateProvider(DateEdit element) {
            elementRef = new WeakReference(element);
        }
        public string? DisplayFormat { get => displayFormat; set => displayFormat = value; }

        [System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Memory", "MA0002", Justification = "Approved by test.")]
        public NSDate? Value { get => value; set => this.value = value; }
        public System.Globalization.CultureInfo? Culture { get; set; } = null!;
        public DateEdit? Element => elementRef.Target as DateEdit;
        public string GetFormattedText(int year, int month, int dayOfMonth) {
            if(year < 0)
                return string.Empty;
            // If the editor is gone or has no Date, the time of day falls back to midnight. The
            // year, month and day always come from the arguments.
            var value = Element?.Date ?? default(DateTime);
           return DisplayTextHelper.Instance.GetDisplayText(DisplayFormat, new DateTime(year, month, dayOfMonth, 
                                                                value.Hour, value.Minute, value.Second, value.Millisecond));
        }
    }
}
