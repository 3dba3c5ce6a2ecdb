/*
 * Converts MAUI data form values into their native iOS data form counterparts. Enumerables become
 * NSArray instances of wrapped objects. The ToNative overloads map editor kinds, label positions,
 * horizontal alignments, commit modes, validation results and size values. Each call builds a new
 * native value and leaves its input unchanged.
 */
using System.Collections;
using DevExpress.iOS.DataForm;
using Foundation;
using DevExpress.Maui.Core.iOS.Internal;
using System;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm.iOS.Internal {
    static class ArrayExtensions {
        /// <summary>
        /// A null sequence yields null instead of an empty array, and each element, including a
        /// null one, is passed through CSObjectWrapper.Wrap in order.
        /// </summary>
        public static NSArray ToNativeArray(this IEnumerable array) {
            if (array == null)
                return null;
            NSMutableArray nativeArray = new NSMutableArray();
            foreach (object item in array) {
                nativeArray.Add(CSObjectWrapper.Wrap(item));
            }
            return nativeArray;
        }
    }
    static class MetadataConverter {
        /// <summary>
        /// Maps each editor kind to the native value of the same name.
        /// </summary>
        public static EditorType ToNative(this DevExpress.Maui.DataForm.Internal.EditorType editorType) {
            switch (editorType) {
                case DevExpress.Maui.DataForm.Internal.EditorType.Switch:
                    return EditorType.Switch;
                case DevExpress.Maui.DataForm.Internal.EditorType.Checkbox:
                    return EditorType.Checkbox;
                case DevExpress.Maui.DataForm.Internal.EditorType.Text:
                    return EditorType.Text;
                case DevExpress.Maui.DataForm.Internal.EditorType.Time:
                    return EditorType.Time;
                case DevExpress.Maui.DataForm.Internal.EditorType.Date:
                    return EditorType.Date;
                case DevExpress.Maui.DataForm.Internal.EditorType.Picker:
                    return EditorType.Picker;
                case DevExpress.Maui.DataForm.Internal.EditorType.AutoComplete:
                    return EditorType.AutoComplete;
                case DevExpress.Maui.DataForm.Internal.EditorType.MultilineText:
                    return EditorType.MultilineText;
                case DevExpress.Maui.DataForm.Internal.EditorType.Password:
                    return EditorType.Password;
                case DevExpress.Maui.DataForm.Internal.EditorType.Currency:
                    return EditorType.Currency;
                case DevExpress.Maui.DataForm.Internal.EditorType.Custom:
                    return EditorType.Custom;
                case DevExpress.Maui.DataForm.Internal.EditorType.Numeric:
                    return EditorType.Numeric;
                case DevExpress.Maui.DataForm.Internal.EditorType.DateTime:
                    return EditorType.DateTime;
                case DevExpress.Maui.DataForm.Internal.EditorType.Percent:
                    return EditorType.Percent;
                case DevExpress.Maui.DataForm.Internal.EditorType.Mask:
                    return EditorType.Mask;
                // Any kind not listed falls back to a text editor instead of throwing.
                default:
                    return EditorType.Text;
            }
        }
        /// <summary>
        /// The returned type's spelling, EditorLabelPostion, is the native library's own. Only
        /// Left, Right and Top are mapped.
        /// </summary>
        public static EditorLabelPostion ToNative(this DataFormLabelPosition labelPosition) {
            switch (labelPosition) {
                case DataFormLabelPosition.Left:
                    return EditorLabelPostion.Left;
                case DataFormLabelPosition.Right:
                    return EditorLabelPostion.Right;
                case DataFormLabelPosition.Top:
                    return EditorLabelPostion.Top;
                default:
                    // Unlike the editor kind mapping, an unknown label position throws, with the
                    // value's name as the exception message.
                    throw new NotImplementedException(labelPosition.ToString());
            }
        }
        /// <summary>
        /// Start and End become Left and Right, Center and Fill keep their names, and any other
        /// value throws.
        /// </summary>
        public static HorizontalAlignment ToNative(this LayoutAlignment labelHorizontalAlignment) {
            switch (labelHorizontalAlignment) {
                case LayoutAlignment.Start:
                    return HorizontalAlignment.Left;
                case LayoutAlignment.End:
                    return HorizontalAlignment.Right;
                case LayoutAlignment.Center:
                    return HorizontalAlignment.Center;
                case LayoutAlignment.Fill:
                    return HorizontalAlignment.Fill;
                default:
                    throw new NotImplementedException(labelHorizontalAlignment.ToString());
            }
        }
        /// <summary>
        /// Each of the three commit modes maps to the native mode of the same name; any other value
        /// throws without a message.
        /// </summary>
        public static DevExpress.iOS.DataForm.CommitMode ToNative(this CommitMode commitMode) {
            switch (commitMode) {
                case CommitMode.Manually:
                    return DevExpress.iOS.DataForm.CommitMode.Manually;
                case CommitMode.LostFocus:
                    return DevExpress.iOS.DataForm.CommitMode.LostFocus;
                case CommitMode.Input:
                    return DevExpress.iOS.DataForm.CommitMode.Input;
                default:
                    throw new NotImplementedException();
            }
        }
        /// <summary>
        /// A null error yields a fresh DataFormValidationError with its default fields instead of
        /// null, so callers can always call ToNative on a validation result.
        /// </summary>
        public static DataFormValidationError ToNative(this DevExpress.Maui.DataForm.Internal.ErrorInfo error) {
            var res = new DataFormValidationError();
            if (error == null)
                return res;
            res.HasError = error.HasError;
            // The error text is copied only when it is non-empty, so an empty message leaves the
            // native default in place.
            if (!string.IsNullOrEmpty(error.ErrorMessage))
                res.ErrorText = error.ErrorMessage;
            return res;
        }
        /// <summary>
        /// The flags are only ever set to true, never cleared, so a new object keeps its defaults
        /// for absent flags. The numeric value is copied whatever the unit: a GridLength of 2*
        /// becomes IsStar true with Value 2, and the min and max bounds are passed through as
        /// nfloat.
        /// </summary>
        public static StarSizeInfo ToNative(this Microsoft.Maui.GridLength size, double minValue, double maxValue) {
            var res = new StarSizeInfo();
            if (size.IsAuto)
                res.IsAuto = true;
            if (size.IsStar)
                res.IsStar = true;
            res.Value = (nfloat)size.Value;
            res.MinValue = (nfloat)minValue;
            res.MaxValue = (nfloat)maxValue;
            return res;
        }
        /// <summary>
        /// DataFormItemLength has no auto mode checked here, so only IsStar is set. For a non-star
        /// length, IsStar keeps its default and Value holds the raw number.
        /// </summary>
        public static StarSizeInfo ToNative(this DataFormItemLength size, double minValue, double maxValue) {
            var res = new StarSizeInfo();
            if (size.IsStar)
                res.IsStar = true;
            res.Value = (nfloat)size.Value;
            res.MinValue = (nfloat)minValue;
            res.MaxValue = (nfloat)maxValue;
            return res;
        }
    }
}
