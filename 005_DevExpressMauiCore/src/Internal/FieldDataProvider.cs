/*
 * Resolves the values and display texts a filter field offers, reading them from
 * FilterFieldSettings through Update. Most setters pass ResetCache to SetProperty, which drops the
 * cached accessors and text tables; the FieldType setter also rebuilds the enum value list. Values
 * come from the items source, else from the enum list, else from all table values. Display texts
 * are looked up in dictionaries that are built lazily from those values and keyed by each item's
 * actual value.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Maui.Mvvm;

namespace DevExpress.Maui.Core.Internal {
	sealed class FieldDataProvider : DXObservableObject {
		/// <summary>
		/// Holds every value of FieldType when it is an enum and is null otherwise;
		/// TryUpdateAutoValues rebuilds it.
		/// </summary>
		List<object>? autoValues;
		Dictionary<object, string>? formattedDisplayTexts;
		Dictionary<object, string>? unformattedDisplayTexts;
		bool showValuesOutOfFilter;
		string? valueMember;
		string? displayMember;
		string? displayFormat;
		Type? fieldType;
		IEnumerable? itemsSource;
		IEnumerable? allTableValues;
		internal bool ShowValuesOutOfFilter {
			get { return showValuesOutOfFilter; }
			private set { SetProperty(ref showValuesOutOfFilter, value); }
		}
		internal string? ValueMember {
			get { return valueMember; }
			private set { SetProperty(ref valueMember, value, ResetCache); }
		}
		internal string? DisplayMember {
			get { return displayMember; }
			private set { SetProperty(ref displayMember, value, ResetCache); }
		}
		internal string? DisplayFormat {
			get { return displayFormat; }
			private set { SetProperty(ref displayFormat, value, ResetCache); }
		}
		internal Type? FieldType {
			get { return fieldType; }
			private set { SetProperty(ref fieldType, value, OnFieldTypeChanged); }
		}
		internal IEnumerable? ItemsSource {
			get { return itemsSource; }
			private set { SetProperty(ref itemsSource, value, ResetCache); }
		}
		internal IEnumerable? AllTableValues {
			get { return allTableValues; }
			set { SetProperty(ref allTableValues, value, ResetCache); }
		}
		internal IEnumerable? LookupItemsSource {
			get { return ItemsSource ?? autoValues; }
		}
		/// <summary>
		/// Falls back from the items source to the enum values, then to all values in the table; it
		/// is null when none of these is set.
		/// </summary>
		internal IEnumerable? ActualValues {
			get { return LookupItemsSource ?? AllTableValues; }
		}
		internal bool UseLookUpValues {
			get { return ActualValues != null && ShowValuesOutOfFilter; }
		}
		PropertyAccessor? ValueAccessor { get; set; }
		PropertyAccessor? DisplayTextAccessor { get; set; }
		/// <summary>
		/// Built on the first read after a reset, so clearing the cache costs nothing until texts
		/// are needed again.
		/// </summary>
		Dictionary<object, string> FormattedDisplayTexts {
			get { return formattedDisplayTexts ??= CreateDisplayTextTable(true); }
		}
		Dictionary<object, string> UnformattedDisplayTexts {
			get { return unformattedDisplayTexts ??= CreateDisplayTextTable(false); }
		}
		FilterFieldSettings Settings { get; }
		public FieldDataProvider() : this(null) { }
		public FieldDataProvider(IFilterFieldSettingsOwner? settings) {
			Settings = new FilterFieldSettings(settings);
		}
		public void Refresh() {
			Update(null);
		}
		public void Update(IFilterFieldSettingsOwner? additionalSettings) {
			Settings.SetAdditionalSettings(additionalSettings);
			ValueMember = Settings.ValueMember;
			DisplayMember = Settings.DisplayMember;
			DisplayFormat = Settings.DisplayFormat;
			FieldType = Settings.FieldType;
			ShowValuesOutOfFilter = Settings.ShowValuesOutOfFilter;
			ItemsSource = Settings.ItemsSource;
		}
		void ResetCache() {
			formattedDisplayTexts = null;
			unformattedDisplayTexts = null;
			ValueAccessor = null;
			DisplayTextAccessor = null;
		}
		public object GetActualValue(object obj) {
			if (string.IsNullOrEmpty(ValueMember))
				return obj;
			// The accessor is built from the first object's type and reused for later objects
			// until ResetCache runs. If Create yields null, it is retried on each call and obj is
			// returned unchanged.
			if (ValueAccessor == null)
				ValueAccessor = PropertyAccessor.Create(obj.GetType(), ValueMember, null);
			if (ValueAccessor != null)
				return ValueAccessor.GetValue(obj)!;
			return obj;
		}
		string? GetDisplayValue(object obj, bool format) {
			if (string.IsNullOrEmpty(DisplayMember)) {
				if (!format)
					return obj.ToString();
				return DisplayTextHelper.Instance.GetDisplayText(DisplayFormat, obj);
			}
			if (DisplayTextAccessor == null)
				DisplayTextAccessor = PropertyAccessor.Create(obj.GetType(), DisplayMember, null);
			if (DisplayTextAccessor == null)
				return null;
			if (!format)
				return DisplayTextAccessor.GetValue(obj)!.ToString();
			return DisplayTextHelper.Instance.GetDisplayText(DisplayFormat, DisplayTextAccessor.GetValue(obj));
		}
		Dictionary<object, string> CreateDisplayTextTable(bool format) {
			Dictionary<object, string> table = new Dictionary<object, string>();
			if (ActualValues != null)
				foreach (object item in ActualValues)
					if (item != null)
						table.Add(GetActualValue(item), GetDisplayValue(item, format)!);
			return table;
		}
		public string GetActualDisplayText(object obj) {
			return GetActualDisplayText(obj, true);
		}
		public string GetActualDisplayText(object obj, bool format) {
			if (obj == null)
				return string.Empty;
			string? text;
			// With no display member, an enum field turns a raw value such as the string "Red"
			// into the enum member Red. It then looks Red up in the tables built from the enum
			// values. Any other value is formatted directly.
			if (string.IsNullOrEmpty(DisplayMember)) {
				object? result = null;
				if (TryGetEnumValue(obj, ref result))
					obj = result!;
				else
					return DisplayTextHelper.Instance.GetDisplayText(DisplayFormat, obj);
			}
			if (format) {
				if (FormattedDisplayTexts.TryGetValue(obj, out text))
					return text;
			}
			else {
				if (UnformattedDisplayTexts.TryGetValue(obj, out text))
					return text;
			}
			// Values missing from the table show as empty text, and so does every value when there
			// is no value source.
			return string.Empty;
		}
		bool TryGetEnumValue(object? value, ref object? result) {
			try {
				Type valueType = FieldType!;
				if (valueType.IsEnum && !value!.GetType().IsEnum) {
					result = Enum.Parse(valueType, value.ToString()!);
					return true;
				}
				return false;
			}
			catch {
				return false;
			}
		}
		public void TryUpdateAutoValues() {
			if (!FieldType!.GetTypeInfo().IsEnum) {
				autoValues = null;
				return;
			}
			autoValues = new List<object>();
			foreach (object item in Enum.GetValues(FieldType))
				autoValues.Add(item);
		}
		void OnFieldTypeChanged() {
			// Texts built for the old type are stale, so the cache is cleared before the enum list
			// is rebuilt.
			ResetCache();
			TryUpdateAutoValues();
		}
	}
}
