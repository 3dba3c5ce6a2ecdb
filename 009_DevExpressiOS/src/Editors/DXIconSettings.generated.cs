using Foundation;
using ObjCRuntime;
using UIKit;

#nullable enable

namespace DevExpress.iOS.Editors {
	// @interface DXIconSettings : NSObject
	/// <summary>This class provides methods for customizing the icons of the editors.</summary>
	/// <remarks>This class provides methods to customize the icons' color or to replace them with custom images. <para>The <see cref="P:DevExpress.iOS.Editors.DXIconSettings.IconColor" /> property specifies the default color for the editors' icons.</para><para>The <see cref="P:DevExpress.iOS.Editors.DXIconSettings.PressedIconColor" /> property specifies the color of the icon when the user presses an editor.</para><para>The <see cref="P:DevExpress.iOS.Editors.DXIconSettings.DisabledIconColor" /> property specifies the color of the disabled icon.</para></remarks>
	[BaseType (typeof(NSObject), Name="DXIconSettings")]
	unsafe interface DXIconSettings {
		// @property (nonatomic, strong) UIColor * iconColor;
		[NullAllowed, Export ("iconColor")]
		UIColor IconColor { get; set; }

		// @property (nonatomic, strong) UIColor * pressedIconColor;
		[NullAllowed, Export ("pressedIconColor")]
		UIColor PressedIconColor { get; set; }

		// @property (nonatomic, strong) UIColor * focusedIconColor;
		[NullAllowed, Export ("focusedIconColor")]
		UIColor FocusedIconColor { get; set; }

		// @property (nonatomic, strong) UIColor * disabledIconColor;
		[NullAllowed, Export ("disabledIconColor")]
		UIColor DisabledIconColor { get; set; }

		// @property (nonatomic, strong) UIColor * selectedDisabledIconColor;
		[NullAllowed, Export ("selectedDisabledIconColor")]
		UIColor SelectedDisabledIconColor { get; set; }

		// @property (getter = images, nonatomic, strong) NSArray<UIImage *> * images;
		[Export ("images")]
		NSArray<UIImage> Images { get; }

		// @property (nonatomic) int imageIndex;
		[Export ("imageIndex")]
		int ImageIndex { get; set; }

		// @property (nonatomic, weak) id<DXIconTapDelegate> tapDelegate;
		[NullAllowed, Export ("tapDelegate")]
		IDXIconTapDelegate? TapDelegate { get; set; }

		// -(void)addImage:(UIImage *)image;
		[Export ("addImage:")]
		void AddImage (UIImage image);

		// -(void)removeAllImages;
		[Export ("removeAllImages")]
		void RemoveAllImages ();

		// -(void)removeImage:(UIImage *)image;
		[Export ("removeImage:")]
		void RemoveImage (UIImage image);

		// -(void)removeImageAtIndex:(unsigned int)index;
		[Export ("removeImageAtIndex:")]
		void RemoveImageAtIndex (uint index);

		// -(void)replaceImageAtIndex:(unsigned int)index withNewImage:(UIImage *)image;
		[Export ("replaceImageAtIndex:withNewImage:")]
		void ReplaceImage (uint index, [NullAllowed] UIImage image);
	}

	/// <summary>
	/// This empty interface is the managed type for the DXIconTapDelegate protocol, and the binding
	/// generator fills in its members from the protocol definition below. TapDelegate is typed with
	/// this interface so that any object adopting the protocol can be assigned, not only subclasses
	/// of the DXIconTapDelegate model. The native property is declared weak, so the settings object
	/// does not keep the delegate alive. The app must hold its own strong reference to the delegate
	/// for as long as it should receive taps. Otherwise the delegate can be released, and
	/// TapDelegate then reads back as null. IconTapped is abstract, so every implementation must
	/// provide it and return a bool.
	/// </summary>
	interface IDXIconTapDelegate {
	}

	// @protocol DXIconTapDelegate <NSObject>
	[Protocol, Model]
	[BaseType (typeof(NSObject))]
	interface DXIconTapDelegate {
		/// <param name="settings">A <see cref="T:DevExpress.iOS.Editors.DXIconSettings" /> for which the icon is tapped.</param>
		/// <summary>Called when the user taps an editor's icon.</summary>
		[Abstract]
		[Export ("iconDidTap:")]
		bool IconTapped (DXIconSettings settings);
	}
}
