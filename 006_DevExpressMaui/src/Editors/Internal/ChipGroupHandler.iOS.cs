/*
 * Native chip-group delegate that holds its ChipGroup only through a WeakReference. Tap,
 * double-tap and long-press callbacks do nothing. A native layout change is forwarded as a
 * platform size change on the ChipGroup, run as a locked action on LayoutLocker.
 */
using System;
using DevExpress.iOS.Editors;
using DevExpress.Maui.Controls.Internal;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.Core.iOS.Internal;
using DevExpress.Maui.Editors.iOS.Internal;
using DevExpress.Maui.Editors.Internal.Chips;
using DevExpress.Maui.Editors.Internal.Chips.TokenizerAssistant;
using Foundation;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Platform;
using UIKit;

namespace DevExpress.Maui.Editors.Internal {
	internal class DXChipGroupDelegate : NSObject, IDXChipGroupDelegate {
		WeakReference chipGroupRef;
		/// <summary>
		/// Null once the ChipGroup has been collected, and that null is then passed on in
		/// OnLayoutChanged.
		/// </summary>
		ChipGroup? ChipGroup => chipGroupRef.Target as ChipGroup;
		Locker LayoutLocker { get; set; } = new Locker();

		public DXChipGroupDelegate(ChipGroup chipGroup) {
			this.chipGroupRef = new WeakReference(chipGroup);
		}
		void IDXChipGroupDelegate.DidConfirmedTap(DXChip chip) { }
		void IDXChipGroupDelegate.DidDoubleTap(DXChip chip) { }
		void IDXChipGroupDelegate.DidLongPress(DXChip chip) { }
		void IDXChipGroupDelegate.DidTap(DXChip chip) { }
		void IDXChipGroupDelegate.OnLayoutChanged() {
			// The locked action keeps a layout change raised while the size change is being
			// reported from starting a second report.
			LayoutLocker.DoLockedActionIfNotLocked(() => MauiReflection.VisualElement.PlatformSizeChanged(ChipGroup));
		}
	}
}
