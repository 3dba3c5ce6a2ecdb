/*
 * Public enumerations that configure the controls: sheet state, popup option selection and
 * alignment, tab header layout, icon and toolbar placement, and kinds of tab collection change.
 */
using System;

namespace DevExpress.Maui.Controls {
    /// <summary>
    /// FullExpanded and HalfExpanded have the same numbers as in BottomSheetAllowedState, while
    /// Hidden exists only as a state and has no allowed-state counterpart.
    /// </summary>
    public enum BottomSheetState {
        FullExpanded = 0,
        HalfExpanded = 1,
        Hidden = 2,
    }
    public enum DXPopupOptionSelectionMode {
        Single = 0,
        Multiple = 1
    }
    /// <summary>
    /// This enum and the other byte-based ones below take one byte each, with values counting from
    /// zero in declared order.
    /// </summary>
    public enum HeaderContentAlignment : byte {
        Start,
        End,
        Center
    }
    public enum HeaderContentPosition : byte {
        Default,
        Top,
        Bottom,
        Left,
        Right
    }
    public enum HeaderElements : byte {
        Default,
        Text,
        Icon,
        TextAndIcon
    }
    public enum IconHorizontalPosition {
        Left,
        Right
    }
    public enum ItemHeaderPlacement : byte {
        Center,
        Edge
    }
    public enum NotifyTabItemCollectionChangedAction {
        Add,
        Remove,
        Replace,
        Reset
    }
    public enum PopupHorizontalAlignment {
        Default,
        Left,
        Center,
        Right,
        Stretch
    }
    public enum PopupVerticalAlignment {
        Default,
        Top,
        Center,
        Bottom,
    }
    public enum TabHeaderUnitType {
        Absolute,
        Auto
    }
    public enum TabItemLengthUnitType {
        Absolute,
        Star,
        Auto
    }
    public enum ToolbarItemPlacement {
        ToolStrip,
        FixedLeft,
        FixedRight
    }
}
