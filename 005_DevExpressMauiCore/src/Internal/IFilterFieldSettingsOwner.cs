/*
 * Field settings are delegates, so each read calls back and sees the owner's current state;
 * nullable results allow unset answers.
 */
using System;
using System.Collections;

namespace DevExpress.Maui.Core.Internal {
    interface IFilterFieldSettingsOwner {
        Func<IEnumerable> GetItemsSource { get; }
        Func<bool?> GetShowValuesOutOfFilter { get; }
        Func<Type> GetFieldType { get; }
        Func<string> GetValueMember { get; }
        Func<string> GetDisplayMember { get; }
        Func<string> GetDisplayFormat { get; }
        Func<DataFilterMode?> GetFilterMode { get; }
    }
}
