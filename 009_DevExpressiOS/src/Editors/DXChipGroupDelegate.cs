using ObjCRuntime;
using Foundation;

namespace DevExpress.iOS.Editors {
	// @protocol DXChipGroupDelegate <NSObject>
	[Protocol, Model]
	[BaseType (typeof(NSObject))]
	interface DXChipGroupDelegate {
		// @optional -(void)clearIconDidTap:(DXChip * _Nonnull)chip andIcon:(DXIconSettings * _Nonnull)icon;
		[Export ("clearIconDidTap:andIcon:")]
		void ClearIconDidTapAndIcon (DXChip chip, DXIconSettings icon);

		// @optional -(void)confirmedTap:(DXChip * _Nonnull)chip;
		[Export ("confirmedTap:")]
		void DidConfirmedTap (DXChip chip);

		// @optional -(void)doubleTap:(DXChip * _Nonnull)chip;
		[Export ("doubleTap:")]
		void DidDoubleTap (DXChip chip);

		// @optional -(void)longPress:(DXChip * _Nonnull)chip;
		[Export ("longPress:")]
		void DidLongPress (DXChip chip);

		// @optional -(void)tap:(DXChip * _Nonnull)chip;
		[Export ("tap:")]
		void DidTap (DXChip chip);

		// @optional -(void)onLayoutChanged;
		[Export ("onLayoutChanged")]
		void OnLayoutChanged ();
	}
}
