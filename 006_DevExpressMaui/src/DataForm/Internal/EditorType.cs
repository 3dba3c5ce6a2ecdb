/*
 * Editor kinds, numbered 0 to 14 in order; Text is default.
 */
using System;

namespace DevExpress.Maui.DataForm.Internal
{
    internal enum EditorType { Text, MultilineText, Numeric, Mask, Percent, Currency, DateTime, Date, Time, Switch, Checkbox, Picker, AutoComplete, Password, Custom }
}
