/*
 * Keeps a nullable Date inside MinDate..MaxDate: every assignment goes through CoerceDate, and a
 * change of either bound re-clamps the current value. When the stored Date changes, DateChanged is
 * raised, then DateChangedCommand runs. The clear icon, handled in EditBase, empties the date
 * through ClearValue. DateEditPickerButtonAreaViewModel holds a pending date copied from the
 * editor; confirming writes it into Date, where it is clamped, and cancelling copies Date back
 * over it.
 */
using System.Windows.Input;

namespace DevExpress.Maui.Editors {
	/// <summary>
	/// A date editor: Date stays within MinDate..MaxDate; each change runs DateChangedCommand with
	/// DateChangedCommandParameter. The clear icon empties the date.
	/// </summary>
	public class DateEdit : EditBase {
		/// <summary>
		/// coerceValue runs before propertyChanged, so DateChanged and the command see the clamped
		/// value, not the one assigned.
		/// </summary>
		public static readonly BindableProperty DateProperty = BindableProperty.Create(nameof(Date), typeof(DateTime?), typeof(DateEdit), null, BindingMode.TwoWay,
			propertyChanged: (b, ov, nv) => ((DateEdit)b).OnDateChanged(), coerceValue: (b, v) => ((DateEdit)b).CoerceDate((DateTime?)v));
		public static readonly BindableProperty MinDateProperty = BindableProperty.Create(nameof(MinDate), typeof(DateTime), typeof(DateEdit), DateTime.MinValue,
			propertyChanged: (b, ov, nv) => ((DateEdit)b).OnRangeChanged());
		public static readonly BindableProperty MaxDateProperty = BindableProperty.Create(nameof(MaxDate), typeof(DateTime), typeof(DateEdit), DateTime.MaxValue,
			propertyChanged: (b, ov, nv) => ((DateEdit)b).OnRangeChanged());
		/// <summary>
		/// "d" is the standard short date pattern.
		/// </summary>
		public static readonly BindableProperty DisplayFormatProperty = BindableProperty.Create(nameof(DisplayFormat), typeof(string), typeof(DateEdit), "d");
		public static readonly BindableProperty DateChangedCommandProperty = BindableProperty.Create(nameof(DateChangedCommand), typeof(ICommand), typeof(DateEdit), null);
		public static readonly BindableProperty DateChangedCommandParameterProperty = BindableProperty.Create(nameof(DateChangedCommandParameter), typeof(object), typeof(DateEdit), null);

		public DateTime? Date { get => (DateTime?)GetValue(DateProperty); set => SetValue(DateProperty, value); }
		public DateTime MinDate { get => (DateTime)GetValue(MinDateProperty); set => SetValue(MinDateProperty, value); }
		public DateTime MaxDate { get => (DateTime)GetValue(MaxDateProperty); set => SetValue(MaxDateProperty, value); }
		public string DisplayFormat { get => (string)GetValue(DisplayFormatProperty); set => SetValue(DisplayFormatProperty, value); }
		public ICommand DateChangedCommand { get => (ICommand)GetValue(DateChangedCommandProperty); set => SetValue(DateChangedCommandProperty, value); }
		public object DateChangedCommandParameter { get => GetValue(DateChangedCommandParameterProperty); set => SetValue(DateChangedCommandParameterProperty, value); }
		public event EventHandler DateChanged;

		/// <summary>
		/// Null passes unchanged; a value below MinDate becomes MinDate, one above MaxDate becomes
		/// MaxDate. The lower bound is tested first.
		/// </summary>
		DateTime? CoerceDate(DateTime? date) {
			if(date == null)
				return null;
			if(date.Value < MinDate)
				return MinDate;
			return date.Value > MaxDate ? MaxDate : date;
		}
		/// <summary>
		/// Coercion runs only when Date is assigned, so a new bound must re-clamp the stored value
		/// here; assigning only on a difference avoids raising DateChanged for nothing.
		/// </summary>
		void OnRangeChanged() {
			var date = CoerceDate(Date);
			if(date != Date)
				Date = date;
		}
		/// <summary>
		/// The event is raised before the command runs.
		/// </summary>
		void OnDateChanged() {
			DateChanged?.Invoke(this, EventArgs.Empty);
			ExecuteCommand(DateChangedCommand, DateChangedCommandParameter);
		}
		/// <summary>
		/// Null passes coercion unchanged, so clearing raises DateChanged and the command like any
		/// other change.
		/// </summary>
		protected override void ClearValue() => Date = null;
	}

	/// <summary>
	/// The binding context of a date picker's button area: the date being picked, confirmed into
	/// the editor's Date or dropped back to it.
	/// </summary>
	public class DateEditPickerButtonAreaViewModel : BindableObject {
		readonly DateEdit owner;
		/// <summary>
		/// Set directly in the constructor, so no PropertyChanged is raised before anything binds.
		/// </summary>
		DateTime? pickedDate;
		public DateEditPickerButtonAreaViewModel(DateEdit owner) {
			this.owner = owner;
			pickedDate = owner.Date;
			// The assignment goes through the editor's coercion; PickedDate itself is left as it
			// was.
			ConfirmCommand = new Command(() => owner.Date = PickedDate);
			CancelCommand = new Command(() => PickedDate = owner.Date);
		}
		public DateTime? PickedDate {
			get => pickedDate;
			// Notifies on every set, even when the value is equal.
			set {
				pickedDate = value;
				OnPropertyChanged();
			}
		}
		public ICommand ConfirmCommand { get; }
		public ICommand CancelCommand { get; }
	}
}
