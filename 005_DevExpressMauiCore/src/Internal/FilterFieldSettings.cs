/*
 * Resolves each setting of a filter field by asking the primary owner first and falling back to
 * the optional additional owner only when the primary returns null. FieldType is read from the
 * primary owner alone. ShowValuesOutOfFilter falls back to false and FilterMode to the enum's
 * default when neither owner supplies a value.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;

namespace DevExpress.Maui.Core.Internal {
    sealed class FilterFieldSettings {
        public FilterFieldSettings(IFilterFieldSettingsOwner filterSettingsOwner) {
            Settings = filterSettingsOwner;
        }
        
        internal IEnumerable ItemsSource => Settings.GetItemsSource() ?? AdditionalSettings?.GetItemsSource();
        internal bool ShowValuesOutOfFilter => Settings.GetShowValuesOutOfFilter() ?? AdditionalSettings?.GetShowValuesOutOfFilter() ?? false;
        internal Type FieldType => Settings.GetFieldType();
        internal string DisplayMember => Settings.GetDisplayMember() ?? AdditionalSettings?.GetDisplayMember();
        internal string DisplayFormat => Settings.GetDisplayFormat() ?? AdditionalSettings?.GetDisplayFormat();
        internal string ValueMember => Settings.GetValueMember() ?? AdditionalSettings?.GetValueMember();
        internal DataFilterMode FilterMode => Settings.GetFilterMode() ?? AdditionalSettings?.GetFilterMode() ?? default;
        internal IFilterFieldSettingsOwner Settings { get; }
        IFilterFieldSettingsOwner AdditionalSettings { get; set; }

        /// <summary>
        /// The properties read both owners on every access, so this call affects later reads at
        /// once. Passing null removes the fallback.
        /// </summary>
        internal void SetAdditionalSettings(IFilterFieldSettingsOwner additionalSettings) {
            AdditionalSettings = additionalSettings;
        }
    }
}
