/*
 * Declares the handler signature for chip events using ChipEventArgs.
 */
namespace DevExpress.Maui.Editors {
	public delegate void ChipEventHandler(object sender, ChipEventArgs e);
}
