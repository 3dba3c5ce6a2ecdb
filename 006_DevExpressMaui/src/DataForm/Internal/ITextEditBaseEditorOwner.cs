/*
 * Character-limit settings for text editors: maximum count, counter visibility and overflow mode.
 */
using DevExpress.Maui.Editors;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace DevExpress.Maui.DataForm.Internal {
	internal interface ITextEditBaseEditorOwner {
		int MaxCharacterCount { get; set; }
		CharacterCounterVisibility CharacterCounterVisibility { get; set; }
		OverflowMode MaxCharacterCountOverflowMode { get; set; }
	}
}
