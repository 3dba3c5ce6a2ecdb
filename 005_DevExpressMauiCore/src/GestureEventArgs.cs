/*
 * Holds the data of tap, pan, swipe and pinch gestures in argument objects whose setters are
 * private, so only Set and Clear inside the assembly change their values.
 */
using System;

namespace DevExpress.Maui.Core {
	/// <summary>
	/// Gesture arguments; DXGestureRecognizer reuses one instance per gesture kind, filling it with
	/// Set before raising and emptying it with Clear after.
	/// </summary>
	public class DXTapEventArgs : EventArgs {
		public Point Position { get; private set; }
		public bool Handled { get; set; }
		/// <summary>
		/// Set also resets Handled to false, so a Handled mark from the previous tap does not carry
		/// over into the next raise of the shared instance.
		/// </summary>
		internal void Set(Point position) { Position = position; Handled = false; }
		internal void Clear() { Position = Point.Zero; Handled = false; }
	}
	public class DXPanEventArgs : EventArgs {
		public Point Position { get; private set; }
		public Point Translation { get; private set; }
		public GestureStatus Status { get; private set; }
		internal void Set(Point position, Point translation, GestureStatus status) { Position = position; Translation = translation; Status = status; }
		internal void Clear() => Set(Point.Zero, Point.Zero, default);
	}
	public class DXSwipeEventArgs : EventArgs {
		public SwipeDirection Direction { get; private set; }
		internal void Set(SwipeDirection direction) { Direction = direction; }
		internal void Clear() { Direction = default; }
	}
	public class DXPinchEventArgs : EventArgs {
		public GestureStatus Status { get; private set; }
		public double Scale { get; private set; }
		public Point ScaleOrigin { get; private set; }
		internal void Set(GestureStatus status, double scale, Point scaleOrigin) { Status = status; Scale = scale; ScaleOrigin = scaleOrigin; }
		/// <summary>
		/// Clear resets Scale to 1 rather than 0, the scale of an unchanged size, while Status
		/// returns to its enum default.
		/// </summary>
		internal void Clear() => Set(default, 1, Point.Zero);
	}
}
