// DXColor lives in DevExpress.Maui.Core, which some editor files (SelectableChipGroup) do not import.
global using DXColor = DevExpress.Maui.Core.DXColor;
