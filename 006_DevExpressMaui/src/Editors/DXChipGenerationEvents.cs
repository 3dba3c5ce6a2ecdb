/*
 * Declares the handler signature for chip generation events and their arguments.
 */
namespace DevExpress.Maui.Editors {
	public delegate void ChipGenerationEventHandler(object sender, ChipGenerationEventArgs e);
}
