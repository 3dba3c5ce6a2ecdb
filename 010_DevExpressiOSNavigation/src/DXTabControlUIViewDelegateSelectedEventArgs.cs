/*
 * Carries the previous and new selected tab indices; note that the constructor takes the old index
 * first.
 */
using System;

#nullable enable

namespace DevExpress.iOS.Navigation {
	public class DXTabControlUIViewDelegateSelectedEventArgs : EventArgs {
		public DXTabControlUIViewDelegateSelectedEventArgs (int oldIndex, int newIndex)
		{
			NewIndex = newIndex;
			OldIndex = oldIndex;
		}

		public int NewIndex { get; set; }

		public int OldIndex { get; set; }
	}
}
