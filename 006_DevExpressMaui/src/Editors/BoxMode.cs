/*
 * Box styles valued 1 and 2; default zero matches neither member.
 */
namespace DevExpress.Maui.Editors {
	public enum BoxMode {
		Outlined = 1,
		Filled = 2
	}
}
