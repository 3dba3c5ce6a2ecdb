/*
 * Event data describing a selection as a start index and a length, both fixed when constructed.
 */
using System;
namespace DevExpress.Maui.Editors.Internal {
	internal class SelectionSetEventArgs : EventArgs {
		public SelectionSetEventArgs(int start, int length) {
			SelectionStart = start;
			SelectionLength = length;
		}
		public int SelectionStart { get; private set; }
		public int SelectionLength { get; private set; }
	}
}
