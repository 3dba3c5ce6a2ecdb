/*
 * Gives the DevExpress views a shared ContentView base with three duties: construction hooks run
 * exactly once, derived classes write computed drawing values into plain Core* properties, and
 * extra visual children are kept as logical children. The base constructor runs EnsureCtor, which
 * calls OnBeforeCtor and then OnAfterCtor; the latter fills appearance defaults first and then the
 * Core* values. Later background changes, and in DXViewBase corner radius and border changes, call
 * UpdateCoreProperties again. Layout passes through MeasureCore and ArrangeCore, which default to
 * ContentView's own layout. Two small helpers hold a colour-or-brush pair and run a command with
 * its parameter.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using DevExpress.Maui.Core.Internal;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// The base of the DevExpress views: a ContentView whose own drawing properties (Core*) the
	/// derived views compute from their appearance, with construction hooks run once (EnsureCtor) and
	/// a measure/arrange pair (MeasureCore/ArrangeCore) the derived views override.
	/// </summary>
	public abstract class DXViewBaseCore : ContentView {
		bool isCtorInitialized;
		Appearance actualAppearance;
		/// <summary>
		/// Because this runs from the base constructor, the hooks run after a derived class's field
		/// initializers but before its constructor body. Overrides must therefore not rely on state
		/// that the body sets.
		/// </summary>
		protected DXViewBaseCore() => EnsureCtor();
		/// <summary>
		/// Guarded by isCtorInitialized, so a second call, for example from a derived constructor,
		/// does nothing.
		/// </summary>
		protected void EnsureCtor() {
			if(isCtorInitialized)
				return;
			isCtorInitialized = true;
			OnBeforeCtor();
			OnAfterCtor();
		}
		protected virtual void OnBeforeCtor() { }
		protected virtual void OnAfterCtor() {
			UpdateAppearanceDefaultValues();
			UpdateCoreProperties();
		}
		/// <summary>
		/// Created on first read and then kept; derived views override CreateActualAppearance to
		/// supply a richer Appearance.
		/// </summary>
		protected Appearance ActualAppearance => actualAppearance ??= CreateActualAppearance();
		protected virtual Appearance CreateActualAppearance() => new Appearance(this);
		protected virtual void UpdateAppearanceDefaultValues() { }
		protected virtual void UpdateCoreProperties() { }
		/// <summary>
		/// Background changes refresh the Core* values, but only once the construction hooks have
		/// run; changes raised earlier, during ContentView's own construction, are ignored.
		/// </summary>
		protected override void OnPropertyChanged(string propertyName = null) {
			base.OnPropertyChanged(propertyName);
			if(isCtorInitialized && (propertyName == BackgroundColorProperty.PropertyName || propertyName == BackgroundProperty.PropertyName))
				UpdateCoreProperties();
		}

		/// <summary>
		/// These are plain auto-properties that raise no change notification; UpdateCoreProperties
		/// overrides fill them.
		/// </summary>
		public bool CoreIsClippedToBounds { get; set; }
		public Thickness CoreBorderThickness { get; set; }
		public CornerRadius CoreCornerRadius { get; set; }
		public Color CoreBorderColor { get; set; }
		public LayoutAlignment CoreHorizontalContentAlignment { get; set; }
		public LayoutAlignment CoreVerticalContentAlignment { get; set; }
		public Thickness CorePadding { get; set; }
		public DXBrushConnector.ColorOrBrush CoreBackground { get; set; }

		readonly ObservableCollection<VisualElement> visualChildren = new ObservableCollection<VisualElement>();
		/// <summary>
		/// Views this view lays out itself (beside its Content): each becomes a logical child.
		/// </summary>
		protected internal ObservableCollection<VisualElement> VisualChildrenCore {
			// The handler is attached on the first read while the collection is empty, and
			// childrenHooked keeps it from being attached twice. After that, every add or remove
			// made through this property becomes a logical child change.
			get {
				if(visualChildren.Count == 0 && !childrenHooked) {
					childrenHooked = true;
					visualChildren.CollectionChanged += OnVisualChildrenChanged;
				}
				return visualChildren;
			}
		}
		bool childrenHooked;
		/// <summary>
		/// Old items leave the logical tree before new ones join; after that only the view's own
		/// measure is invalidated, not the children's.
		/// </summary>
		void OnVisualChildrenChanged(object sender, NotifyCollectionChangedEventArgs e) {
			if(e.OldItems != null)
				foreach(Element x in e.OldItems)
					RemoveLogicalChild(x);
			if(e.NewItems != null)
				foreach(Element x in e.NewItems)
					AddLogicalChild(x);
			InvalidateMeasure(false);
		}

		/// <summary>
		/// Both the returned size and DesiredSize come from MeasureCore, so a derived view's
		/// override decides what the parent sees.
		/// </summary>
		protected override Size MeasureOverride(double widthConstraint, double heightConstraint) {
			var inner = MeasureCore(new Size(widthConstraint, heightConstraint));
			DesiredSize = inner;
			return inner;
		}
		protected override Size ArrangeOverride(Rect bounds) {
			ArrangeCore(bounds);
			return bounds.Size;
		}
		/// <summary>
		/// These defaults hand layout back to ContentView, so a view that overrides neither lays
		/// out its Content as usual.
		/// </summary>
		protected virtual Size MeasureCore(Size availableSize) => base.MeasureOverride(availableSize.Width, availableSize.Height);
		protected virtual void ArrangeCore(Rect bounds) => base.ArrangeOverride(bounds);
		/// <summary>
		/// With true, each visual child that is an IView is invalidated too; the Content is not in
		/// visualChildren and is left alone.
		/// </summary>
		public void InvalidateMeasure(bool invalidateChildren) {
			InvalidateMeasure();
			if(invalidateChildren)
				foreach(var child in visualChildren)
					(child as IView)?.InvalidateMeasure();
		}

		/// <summary>
		/// A null view counts as not loaded.
		/// </summary>
		public static bool GetIsLoaded(View view) => view?.IsLoaded ?? false;
		public static void SubscribeLoadedUnloaded(View view, EventHandler loaded, EventHandler unloaded) {
			view.Loaded += loaded;
			view.Unloaded += unloaded;
		}
		public static void UnsubscribeLoadedUnloaded(View view, EventHandler loaded, EventHandler unloaded) {
			view.Loaded -= loaded;
			view.Unloaded -= unloaded;
		}

		/// <summary>
		/// What the view draws with, when no property says otherwise: defaults the derived views fill.
		/// </summary>
		protected class Appearance {
			public Appearance(DXViewBaseCore owner) { Owner = owner; }
			protected DXViewBaseCore Owner { get; }
			public LayoutAlignment DefaultHorizontalContentAlignment { get; set; } = LayoutAlignment.Fill;
			public LayoutAlignment DefaultVerticalContentAlignment { get; set; } = LayoutAlignment.Fill;
			public Thickness DefaultPadding { get; set; }
			public Color DefaultTextColor { get; set; }
			public Color TextColor => DefaultTextColor;
			public Brush BackgroundBrush => Owner.Background;
		}
	}
	/// <summary>
	/// A colour or a brush to fill with; the brush wins when set.
	/// </summary>
	public class DXBrushConnector {
		public readonly struct ColorOrBrush {
			public ColorOrBrush(Color color, Brush brush) { Color = color; Brush = brush; }
			public Color Color { get; }
			public Brush Brush { get; }
			/// <summary>
			/// Empty only when neither a colour nor a brush is set.
			/// </summary>
			public bool IsEmpty => Color == null && Brush == null;
		}
	}
	/// <summary>
	/// Runs a command with its parameter: only when the command exists and can execute.
	/// </summary>
	public class DXCommandConnector {
		public ICommand Command { get; set; }
		public object CommandParameter { get; set; }
		public bool CanExecute() => Command?.CanExecute(CommandParameter) ?? false;
		/// <summary>
		/// Returns false without running anything when there is no command or the command refuses
		/// the parameter; returns true after running it.
		/// </summary>
		public bool Execute() {
			if(!CanExecute())
				return false;
			Command.Execute(CommandParameter);
			return true;
		}
	}
}
namespace DevExpress.Maui.Core {
	/// <summary>
	/// A view with a border: corner radius, border colour and thickness.
	/// </summary>
	public class DXViewBase : DXViewBaseCore {
		public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(DXViewBase), default(CornerRadius), propertyChanged: OnCoreChanged);
		public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(DXViewBase), null, propertyChanged: OnCoreChanged);
		public static readonly BindableProperty BorderThicknessProperty = BindableProperty.Create(nameof(BorderThickness), typeof(double), typeof(DXViewBase), 0d, propertyChanged: OnCoreChanged);
		public CornerRadius CornerRadius { get => (CornerRadius)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
		public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
		public double BorderThickness { get => (double)GetValue(BorderThicknessProperty); set => SetValue(BorderThicknessProperty, value); }
		/// <summary>
		/// A change to any of the three border properties recomputes every Core* value, padding and
		/// background included.
		/// </summary>
		static void OnCoreChanged(BindableObject b, object ov, object nv) => ((DXViewBase)b).UpdateCoreProperties();
		protected override void UpdateCoreProperties() {
			CoreCornerRadius = CornerRadius;
			CoreBorderColor = BorderColor;
			// The single double becomes an even Thickness: 2 gives 2 on all four sides.
			CoreBorderThickness = new Thickness(BorderThickness);
			CorePadding = Padding;
			// Both the colour and the brush are kept; ColorOrBrush is where the brush wins when
			// set.
			CoreBackground = new DXBrushConnector.ColorOrBrush(BackgroundColor, Background);
		}
	}
}
