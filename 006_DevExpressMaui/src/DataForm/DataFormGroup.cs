using Microsoft.Maui.Controls;

namespace DevExpress.Maui.DataForm {
	/// <summary>
	/// A named group of a data form's items; groups show in ascending Order. Items without a group
	/// name go to the default group, named "&lt;default&gt;".
	/// </summary>
	public class DataFormGroup : BindableObject {
		public static readonly BindableProperty GroupNameProperty = BindableProperty.Create(nameof(GroupName), typeof(string), typeof(DataFormGroup), null);
		public static readonly BindableProperty OrderProperty = BindableProperty.Create(nameof(Order), typeof(int), typeof(DataFormGroup), 0);
		public static readonly BindableProperty FontAutoScalingEnabledProperty = BindableProperty.Create(nameof(FontAutoScalingEnabled), typeof(bool), typeof(DataFormGroup), true);
		public DataFormGroup() { }
		public DataFormGroup(string groupName) {
			GroupName = groupName;
		}
		public string GroupName { get => (string)GetValue(GroupNameProperty); set => SetValue(GroupNameProperty, value); }
		public int Order { get => (int)GetValue(OrderProperty); set => SetValue(OrderProperty, value); }
		public bool FontAutoScalingEnabled { get => (bool)GetValue(FontAutoScalingEnabledProperty); set => SetValue(FontAutoScalingEnabledProperty, value); }
		internal static DataFormGroup DefaultGroup() => new DataFormGroup("<default>");
	}
}
