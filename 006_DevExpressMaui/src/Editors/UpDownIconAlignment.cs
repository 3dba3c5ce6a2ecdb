/*
 * Up/down icon placements; Start is default zero, then End, Both.
 */
namespace DevExpress.Maui.Editors {
	public enum UpDownIconAlignment {
		Start,
		End,
		Both
	}
}
