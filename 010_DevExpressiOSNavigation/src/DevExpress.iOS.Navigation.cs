/*
 * Declares the managed side of a native navigation binding: a tab tap callback delegate and enums
 * backed by long, each marked Native so it maps to a native enum, whose numeric values must stay
 * identical to the native ones.
 */
using ObjCRuntime;

namespace DevExpress.iOS.Navigation {
public delegate bool DXTabControlUIViewDelegateTap (DXTabControlUIView tabView, int index);

[Native ("DXPagerScrollDirection")]
public enum PagerScrollDirection : long {
	Horizontal = 0,
	Vertical = 1
}

[Native ("DXTabBarScrollMode")]
public enum TabBarAutoScrollMode : long {
	Center = 0,
	Edge = 1,
	None = 2
}

[Native ("DXTabsAlignment")]
public enum TabControlAlignment : long {
	Start = 0,
	End = 1,
	Center = 2
}

[Native ("DXTabItemDisplayMode")]
public enum TabControlItemDisplayMode : long {
	Unknown = 0,
	Text = 1,
	Icon = 2,
	TextAndIcon = 3
}

/// <summary>
/// With no name given, the native enum name is taken to match the managed name, unlike the other
/// enums, which name their native counterparts explicitly.
/// </summary>
[Native]
public enum TabControlPosition : long {
	Unknown = 0,
	Top = 1,
	Bottom = 2,
	Left = 3,
	Right = 4
}

[Native ("DXTabIconPosition")]
public enum TabIconPosition : long {
	Unknown = 0,
	Top = 1,
	Bottom = 2,
	Left = 3,
	Right = 4
}

[Native ("DrawerTransitionMode")]
public enum TransitionMode : long {
	Push = 0,
	Reveal = 1,
	SlideOut = 2
}
}
