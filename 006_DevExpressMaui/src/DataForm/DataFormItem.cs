using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.DataForm.Internal;
using DevExpress.Maui.Editors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm {
	/// <summary>
	/// One field of a data form: the data object's FieldName, with its label, its place (group, row,
	/// order in the row) and sizes. The value being edited is held here until the form commits it to the
	/// data object; until then GetValue returns it, and without an edit the data object's value.
	/// </summary>
	public class DataFormItem : Element {
		static BindableProperty Create<T>(string name, T defaultValue = default) => BindableProperty.Create(name, typeof(T), typeof(DataFormItem), defaultValue);
		public static readonly BindableProperty FieldNameProperty = Create<string>(nameof(FieldName));
		public static readonly BindableProperty GroupNameProperty = Create<string>(nameof(GroupName));
		public static readonly BindableProperty LabelTextProperty = Create<string>(nameof(LabelText));
		public static readonly BindableProperty HelpTextProperty = Create<string>(nameof(HelpText));
		public static readonly BindableProperty LabelIconProperty = Create<ImageSource>(nameof(LabelIcon));
		public static readonly BindableProperty IsVisibleProperty = Create(nameof(IsVisible), true);
		public static readonly BindableProperty IsLabelVisibleProperty = Create(nameof(IsLabelVisible), true);
		public static readonly BindableProperty LabelIndentProperty = Create<double>(nameof(LabelIndent));
		public static readonly BindableProperty LabelWidthProperty = Create<double>(nameof(LabelWidth), -1);
		public static readonly BindableProperty LabelMinWidthProperty = Create<double>(nameof(LabelMinWidth));
		public static readonly BindableProperty LabelMaxWidthProperty = Create(nameof(LabelMaxWidth), double.PositiveInfinity);
		public static readonly BindableProperty LabelPositionProperty = Create(nameof(LabelPosition), DataFormLabelPosition.Left);
		public static readonly BindableProperty LabelHorizontalAlignmentProperty = Create(nameof(LabelHorizontalAlignment), TextAlignment.Start);
		public static readonly BindableProperty EditorWidthProperty = Create<DataFormItemLength>(nameof(EditorWidth));
		public static readonly BindableProperty EditorMinWidthProperty = Create<double>(nameof(EditorMinWidth));
		public static readonly BindableProperty EditorMaxWidthProperty = Create(nameof(EditorMaxWidth), double.PositiveInfinity);
		public static readonly BindableProperty ReserveBottomTextLineProperty = Create<bool>(nameof(ReserveBottomTextLine));
		public static readonly BindableProperty RowOrderProperty = Create(nameof(RowOrder), -1);
		public static readonly BindableProperty RowSpanProperty = Create(nameof(RowSpan), 1);
		public static readonly BindableProperty ItemOrderInRowProperty = Create<int>(nameof(ItemOrderInRow));
		public static readonly BindableProperty FontAutoScalingEnabledProperty = Create(nameof(FontAutoScalingEnabled), true);

		public string FieldName { get => (string)GetValue(FieldNameProperty); set => SetValue(FieldNameProperty, value); }
		public string GroupName { get => (string)GetValue(GroupNameProperty); set => SetValue(GroupNameProperty, value); }
		public string LabelText { get => (string)GetValue(LabelTextProperty); set => SetValue(LabelTextProperty, value); }
		public string HelpText { get => (string)GetValue(HelpTextProperty); set => SetValue(HelpTextProperty, value); }
		public ImageSource LabelIcon { get => (ImageSource)GetValue(LabelIconProperty); set => SetValue(LabelIconProperty, value); }
		public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
		public bool IsLabelVisible { get => (bool)GetValue(IsLabelVisibleProperty); set => SetValue(IsLabelVisibleProperty, value); }
		public double LabelIndent { get => (double)GetValue(LabelIndentProperty); set => SetValue(LabelIndentProperty, value); }
		public double LabelWidth { get => (double)GetValue(LabelWidthProperty); set => SetValue(LabelWidthProperty, value); }
		public double LabelMinWidth { get => (double)GetValue(LabelMinWidthProperty); set => SetValue(LabelMinWidthProperty, value); }
		public double LabelMaxWidth { get => (double)GetValue(LabelMaxWidthProperty); set => SetValue(LabelMaxWidthProperty, value); }
		public DataFormLabelPosition LabelPosition { get => (DataFormLabelPosition)GetValue(LabelPositionProperty); set => SetValue(LabelPositionProperty, value); }
		public TextAlignment LabelHorizontalAlignment { get => (TextAlignment)GetValue(LabelHorizontalAlignmentProperty); set => SetValue(LabelHorizontalAlignmentProperty, value); }
		public DataFormItemLength EditorWidth { get => (DataFormItemLength)GetValue(EditorWidthProperty); set => SetValue(EditorWidthProperty, value); }
		public double EditorMinWidth { get => (double)GetValue(EditorMinWidthProperty); set => SetValue(EditorMinWidthProperty, value); }
		public double EditorMaxWidth { get => (double)GetValue(EditorMaxWidthProperty); set => SetValue(EditorMaxWidthProperty, value); }
		public bool ReserveBottomTextLine { get => (bool)GetValue(ReserveBottomTextLineProperty); set => SetValue(ReserveBottomTextLineProperty, value); }
		/// <summary>
		/// -1: the item is not placed in a row and goes after the placed items, on a line of its own.
		/// </summary>
		public int RowOrder { get => (int)GetValue(RowOrderProperty); set => SetValue(RowOrderProperty, value); }
		public int RowSpan { get => (int)GetValue(RowSpanProperty); set => SetValue(RowSpanProperty, value); }
		public int ItemOrderInRow { get => (int)GetValue(ItemOrderInRowProperty); set => SetValue(ItemOrderInRowProperty, value); }
		public bool FontAutoScalingEnabled { get => (bool)GetValue(FontAutoScalingEnabledProperty); set => SetValue(FontAutoScalingEnabledProperty, value); }

		internal bool IsAutoGenerated { get; set; }
		internal bool NestedIsEnabled { get; set; } = true;
		internal BoxMode BoxMode { get; set; }
		/// <summary>
		/// Pushes the item's settings onto the editor that shows it; set by the platform form that makes
		/// the editor.
		/// </summary>
		internal IDataFormPropertyMapper Mapper { get; set; }

		object sourceObject, editValue;
		bool hasEditValue;
		PropertyAccessor accessor;
		/// <summary>
		/// The data object the item reads and writes; a new one drops the uncommitted value.
		/// </summary>
		internal object SourceObject {
			get => sourceObject;
			set { sourceObject = value; accessor = null; ResetValue(); }
		}
		PropertyAccessor Accessor {
			get {
				if(accessor == null && sourceObject != null && !string.IsNullOrEmpty(FieldName))
					accessor = sourceObject is IDictionary<string, object> ? new DictionaryPropertyAccessor(FieldName) : PropertyAccessor.Create(sourceObject.GetType(), FieldName, null);
				return accessor;
			}
		}
		protected override void OnPropertyChanged(string propertyName = null) {
			base.OnPropertyChanged(propertyName);
			if(propertyName == nameof(FieldName))
				accessor = null;
		}
		internal string GetGroupName() => string.IsNullOrEmpty(GroupName) ? "<default>" : GroupName;
		public object GetValue() => hasEditValue ? editValue : Accessor?.GetValue(sourceObject);
		/// <summary>
		/// Edits the value; a form that commits on input writes it to the data object at once.
		/// </summary>
		public void SetValue(object value) {
			editValue = value;
			hasEditValue = true;
			if((Parent as DataFormView)?.CommitMode == CommitMode.Input)
				Commit();
		}
		internal void Commit() {
			if(!hasEditValue)
				return;
			var target = Accessor;
			if(target != null && !target.IsReadOnly)
				target.SetValue(sourceObject, editValue);
			ResetValue();
		}
		internal void ResetValue() {
			hasEditValue = false;
			editValue = null;
		}
	}
	/// <summary>
	/// An item edited as text; it has a read-only state of its own (other items are disabled instead).
	/// </summary>
	public abstract class DataFormTextItemBase : DataFormItem {
		internal bool NestedIsReadOnly { get; set; }
	}
	public abstract class DataFormTextItemWithAffixBase : DataFormTextItemBase {
		public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(DataFormTextItemWithAffixBase), null);
		public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
	}
	public class DataFormTextItem : DataFormTextItemWithAffixBase { }
	public class DataFormNumericItem : DataFormTextItemWithAffixBase { }
	/// <summary>
	/// An item picked from ItemsSource; the editor works with the picked item's index.
	/// </summary>
	public class DataFormComboBoxItem : DataFormItem {
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(DataFormComboBoxItem), null);
		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		internal object GetValueByIndex(int index) => ItemsSource?.Cast<object>().ElementAtOrDefault(index);
		internal int GetIndexByValue(object value) => ItemsSource?.Cast<object>().DXIndexOf(x => Equals(x, value)) ?? -1;
	}
	/// <summary>
	/// A width: absolute, or a share (Star) of the room left.
	/// </summary>
	[TypeConverter(typeof(DataFormItemLengthConverter))]
	public class DataFormItemLength {
		public DataFormItemLength(double value, DataFormItemLengthUnitType unitType) {
			Value = value;
			UnitType = unitType;
		}
		public double Value { get; }
		public DataFormItemLengthUnitType UnitType { get; }
	}
}
