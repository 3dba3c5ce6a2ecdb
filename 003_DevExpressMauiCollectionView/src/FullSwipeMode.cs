/*
 * Bit flags for full swipe: None is zero, and Both sets the Start and End bits.
 */
using System;
namespace DevExpress.Maui.CollectionView {
	[Flags]
	public enum FullSwipeMode {
		None = 0,
		Start = 1 << 1, // 2
		End = 1 << 2, // 4
		Both = Start | End // 6
	}
}
