/*
 * Attributes on a data object's properties that shape a generated form.
 * DataFormDisplayOptionsAttribute keeps its texts, group, icon and visibility as plain properties
 * and its layout values in a dictionary. It hands them out as two objects: GetDisplayOptionData
 * with the plain values, and GetDisplayOptionSettings with null for every layout value the
 * attribute was not given. DataFormItemPositionAttribute carries row order, order in the row and
 * row span.
 */
using System;
using System.Collections.Generic;
using DevExpress.Maui.DataForm.Internal;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm {
	/// <summary>
	/// How a data object's property shows in a generated data form. Only the settings given in the
	/// attribute override the item's; the texts, group and icon always apply.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public class DataFormDisplayOptionsAttribute : Attribute {
		/// <summary>
		/// Holds only the layout properties that were assigned, keyed by property name; a missing
		/// key is how "not given" is told apart from a given default such as false or 0.
		/// </summary>
		readonly Dictionary<string, object> settings = new Dictionary<string, object>();
		/// <summary>
		/// The unboxing cast matches because each key is written only by the setter of the property
		/// with that name and type.
		/// </summary>
		T? Get<T>(string name) where T : struct => settings.TryGetValue(name, out var value) ? (T)value : null;
		/// <summary>
		/// The public getters use this, so an unset IsLabelVisible reads false; only the settings
		/// object shows whether it was given.
		/// </summary>
		T GetOrDefault<T>(string name) where T : struct => Get<T>(name) ?? default;
		void Set(string name, object value) => settings[name] = value;

		public string GroupName { get; set; }
		public string LabelText { get; set; }
		public string HelpText { get; set; }
		/// <summary>
		/// The file name of the label's icon.
		/// </summary>
		public string LabelIcon { get; set; }
		/// <summary>
		/// Not stored in the dictionary, so it is always passed on, and it is true unless set.
		/// </summary>
		public bool IsVisible { get; set; } = true;
		/// <summary>
		/// For example, IsLabelVisible = false in the attribute stores false and the settings carry
		/// false; leaving it out gives null there, so the item keeps its own value.
		/// </summary>
		public bool IsLabelVisible { get => GetOrDefault<bool>(nameof(IsLabelVisible)); set => Set(nameof(IsLabelVisible), value); }
		public double LabelIndent { get => GetOrDefault<double>(nameof(LabelIndent)); set => Set(nameof(LabelIndent), value); }
		public double LabelWidth { get => GetOrDefault<double>(nameof(LabelWidth)); set => Set(nameof(LabelWidth), value); }
		public double LabelMinWidth { get => GetOrDefault<double>(nameof(LabelMinWidth)); set => Set(nameof(LabelMinWidth), value); }
		public double LabelMaxWidth { get => GetOrDefault<double>(nameof(LabelMaxWidth)); set => Set(nameof(LabelMaxWidth), value); }
		/// <summary>
		/// "120", "*" or "2*" (see DataFormItemLengthConverter).
		/// </summary>
		public string EditorWidth { get; set; }
		public double EditorMinWidth { get => GetOrDefault<double>(nameof(EditorMinWidth)); set => Set(nameof(EditorMinWidth), value); }
		public double EditorMaxWidth { get => GetOrDefault<double>(nameof(EditorMaxWidth)); set => Set(nameof(EditorMaxWidth), value); }
		public bool ReserveBottomTextLine { get => GetOrDefault<bool>(nameof(ReserveBottomTextLine)); set => Set(nameof(ReserveBottomTextLine), value); }
		public DataFormLabelPosition LabelPosition { get => GetOrDefault<DataFormLabelPosition>(nameof(LabelPosition)); set => Set(nameof(LabelPosition), value); }
		public TextAlignment LabelHorizontalAlignment { get => GetOrDefault<TextAlignment>(nameof(LabelHorizontalAlignment)); set => Set(nameof(LabelHorizontalAlignment), value); }

		/// <summary>
		/// A null or empty LabelIcon gives no icon; any other text is loaded as a file image.
		/// </summary>
		internal DataFormItemDisplayOptionsData GetDisplayOptionData() => new DataFormItemDisplayOptionsData {
			GroupName = GroupName, LabelText = LabelText, HelpText = HelpText, IsVisible = IsVisible,
			LabelIcon = string.IsNullOrEmpty(LabelIcon) ? null : ImageSource.FromFile(LabelIcon)
		};
		/// <summary>
		/// EditorWidth is kept as text and parsed with DataFormItemLengthConverter on each call, so
		/// "2*" becomes a length only here; a null text stays null.
		/// </summary>
		internal DataFormItemDisplayOptionsSettings GetDisplayOptionSettings() => new DataFormItemDisplayOptionsSettings {
			IsLabelVisible = Get<bool>(nameof(IsLabelVisible)), LabelIndent = Get<double>(nameof(LabelIndent)),
			LabelWidth = Get<double>(nameof(LabelWidth)), LabelMinWidth = Get<double>(nameof(LabelMinWidth)), LabelMaxWidth = Get<double>(nameof(LabelMaxWidth)),
			EditorWidth = EditorWidth == null ? null : (DataFormItemLength)new DataFormItemLengthConverter().ConvertFrom(null, null, EditorWidth),
			EditorMinWidth = Get<double>(nameof(EditorMinWidth)), EditorMaxWidth = Get<double>(nameof(EditorMaxWidth)),
			ReserveBottomTextLine = Get<bool>(nameof(ReserveBottomTextLine)), LabelPosition = Get<DataFormLabelPosition>(nameof(LabelPosition)),
			LabelHorizontalAlignment = Get<TextAlignment>(nameof(LabelHorizontalAlignment))
		};
	}
	/// <summary>
	/// The texts, group and icon of a display-options attribute.
	/// </summary>
	public class DataFormItemDisplayOptionsData {
		public string GroupName { get; set; }
		public string LabelText { get; set; }
		public string HelpText { get; set; }
		public ImageSource LabelIcon { get; set; }
		public bool IsVisible { get; set; }
	}
	/// <summary>
	/// The layout settings of a display-options attribute; null where the attribute does not give one.
	/// </summary>
	public class DataFormItemDisplayOptionsSettings {
		public bool? IsLabelVisible { get; set; }
		public double? LabelIndent { get; set; }
		public double? LabelWidth { get; set; }
		public double? LabelMinWidth { get; set; }
		public double? LabelMaxWidth { get; set; }
		/// <summary>
		/// A reference type, so null already means the width was not given.
		/// </summary>
		public DataFormItemLength EditorWidth { get; set; }
		public double? EditorMinWidth { get; set; }
		public double? EditorMaxWidth { get; set; }
		public bool? ReserveBottomTextLine { get; set; }
		public DataFormLabelPosition? LabelPosition { get; set; }
		public TextAlignment? LabelHorizontalAlignment { get; set; }
	}
	/// <summary>
	/// Where a property's item goes in a generated data form: its row, its order in the row, the rows it
	/// spans.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public class DataFormItemPositionAttribute : Attribute {
		/// <summary>
		/// With only the row given, as in DataFormItemPosition(2), the item is first (order 0) in
		/// row 2; RowSpan stays 1 unless it is set by name.
		/// </summary>
		public DataFormItemPositionAttribute(int rowOrder, int itemOrderInRow = 0) {
			RowOrder = rowOrder;
			ItemOrderInRow = itemOrderInRow;
		}
		public int RowOrder { get; }
		public int ItemOrderInRow { get; }
		public int RowSpan { get; set; } = 1;
	}
}
