using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core {
	public enum DetailFormType { New, Edit }
	public enum DataChangeType { Add, Edit, Delete }
	/// <summary>
	/// Raised before an edited item is saved: a handler may cancel or report an error.
	/// </summary>
	public class ValidateItemEventArgs : EventArgs {
		readonly Action onForceUpdate;
		public ValidateItemEventArgs(object item, int sourceIndex, object context, DataChangeType dataChangeType, Action onForceUpdate = null) {
			Item = item; SourceIndex = sourceIndex; Context = context; DataChangeType = dataChangeType; this.onForceUpdate = onForceUpdate;
		}
		/// <summary>
		/// Has the data control show its items again at once.
		/// </summary>
		public void ForceUpdate() => onForceUpdate?.Invoke();
		public object Item { get; }
		public int SourceIndex { get; }
		public object Context { get; }
		public DataChangeType DataChangeType { get; }
		public bool IsValid { get; set; } = true;
		public bool Cancel { get; set; }
		public bool ForceUpdateItemsSource { get; set; }
	}
	public class DXViewInvalidateEventArgs : EventArgs {
		public DXViewInvalidateEventArgs(bool measure) { Measure = measure; }
		public bool Measure { get; }
	}
	/// <summary>
	/// A data source change: its kind and the collection change it came from.
	/// </summary>
	public class DataCollectionChangedEventArgs : EventArgs {
		public DataCollectionChangedEventArgs(DataCollectionChangedType changedType, NotifyCollectionChangedEventArgs args) : this(changedType, -1, -1, args) { }
		public DataCollectionChangedEventArgs(DataCollectionChangedType changedType, int newIndex, int oldIndex, NotifyCollectionChangedEventArgs args) {
			ChangedType = changedType; NewIndex = newIndex; OldIndex = oldIndex; CollectionChangedArgs = args;
		}
		public DataCollectionChangedType ChangedType { get; }
		public int NewIndex { get; }
		public int OldIndex { get; }
		public NotifyCollectionChangedEventArgs CollectionChangedArgs { get; }
	}
	/// <summary>
	/// Names the type a command receives as its parameter.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public sealed class DXCommandParameterTypeAttribute : Attribute {
		public DXCommandParameterTypeAttribute(Type type) { Type = type; }
		public Type Type { get; }
		public string Description { get; set; }
	}
}
namespace DevExpress.Maui.Core.Internal {
	public enum SystemBarBehavior { Default, Light, Dark }
	/// <summary>
	/// A colour as hue, chroma and tone.
	/// </summary>
	public readonly struct HCTColorModel {
		public HCTColorModel(double hue, double chroma, double tone) { Hue = hue; Chroma = chroma; Tone = tone; }
		public double Hue { get; }
		public double Chroma { get; }
		public double Tone { get; }
	}
	public interface IListWrapper {
		Type WrappedListType { get; }
	}
	/// <summary>
	/// An easing curve for DXVisualStateConnector.Animate: Ease maps progress 0..1 to eased progress.
	/// </summary>
	public abstract class EasingFunctionBase {
		public EasingMode EasingMode { get; set; }
		public double Ease(double normalizedTime) => EasingMode switch {
			EasingMode.In => EaseInCore(normalizedTime),
			EasingMode.Out => 1 - EaseInCore(1 - normalizedTime),
			_ => normalizedTime < 0.5 ? EaseInCore(normalizedTime * 2) / 2 : 1 - EaseInCore((1 - normalizedTime) * 2) / 2
		};
		protected abstract double EaseInCore(double normalizedTime);
	}
	/// <summary>
	/// One realized item of a virtual panel: its index in the source and its view.
	/// </summary>
	public struct LayoutElement {
		public LayoutElement(int index, View view) { Index = index; View = view; }
		public int Index { get; }
		public View View { get; }
		public Rect Bounds { get; set; }
	}
	/// <summary>
	/// A child's size in a row: its grid length (Star when it asks for none), desired and maximum
	/// size, and a way to re-read the desired size.
	/// </summary>
	public readonly struct ConstrainedSize {
		public ConstrainedSize(GridLength length, double desired, double max, Func<double> getDesired) {
			Length = length; Desired = desired; Max = max; GetDesired = getDesired;
		}
		public GridLength Length { get; }
		public double Desired { get; }
		public double Max { get; }
		public Func<double> GetDesired { get; }
	}
}
