/*
 * Declares, for the Xamarin.iOS binding generator, how native Objective-C editor types appear in
 * C#: a shimmer loading view, string constants that name why text changed, a category method on
 * DXTextEditBase, a time icon settings class and a token-input editor protocol. Export maps a
 * member to its Objective-C selector, and Field reads a global symbol.
 */
using System;

using Foundation;
using ObjCRuntime;
using UIKit;
using CoreGraphics;
using AVFoundation;
using CoreFoundation;
using System.ComponentModel;
using CoreAnimation;
using CoreMedia;
using CoreImage;
using System.Diagnostics.CodeAnalysis;
namespace DevExpress.iOS.Editors {
	/// <summary>
	/// DisableDefaultCtor stops the generated parameterless constructor, so the explicit init
	/// export below supplies it.
	/// </summary>
	[BaseType(typeof(UIView), Name="DXShimmerView")]
	[DisableDefaultCtor]
	interface DXShimmerView {

		[Export("init")]
		IntPtr Constructor();

		/// <summary>
		/// initWithCoder: is the initializer used when the view is decoded from a nib or
		/// storyboard.
		/// </summary>
		[DesignatedInitializer]
		[Export("initWithCoder:")]
		IntPtr Constructor(NSCoder coder);

		// @property (nonatomic, strong) UIView * _Nonnull contentView;
		[NullAllowed]
		[Export("contentView", ArgumentSemantic.Strong)]
		UIView ContentView { get; set; }

		// @property (assign, nonatomic, getter = isLoading) BOOL loading;
		[Export("loading")]
		bool IsLoading { [Bind("isLoading")] get; set; }

		// @property (nonatomic, strong) UIView * _Nonnull loadingView;
		[NullAllowed]
		[Export("loadingView", ArgumentSemantic.Strong)]
		UIView LoadingView { get; set; }

		// @property (assign, nonatomic) CGFloat waveAngle;
		[Export("waveAngle")]
		nfloat WaveAngle { get; set; }

		// @property (nonatomic, strong) UIColor * _Nonnull waveBackgroundOpacity;
		[Export("waveBackgroundOpacity", ArgumentSemantic.Strong)]
		UIColor WaveBackgroundOpacity { get; set; }

		// @property (assign, nonatomic) double waveDuration;
		[Export("waveDuration")]
		double WaveDuration { get; set; }

		// @property (nonatomic, strong) UIColor * _Nonnull waveOpacity;
		[Export("waveOpacity", ArgumentSemantic.Strong)]
		UIColor WaveOpacity { get; set; }

		// @property (assign, nonatomic) CGFloat waveWidth;
		[Export("waveWidth")]
		nfloat WaveWidth { get; set; }
	}

	/// <summary>
	/// Static produces a class with no instances whose properties read global NSString constants.
	/// </summary>
	[Static]
	interface DXTextChangedReason
	{
		/// <summary>
		/// "__Internal" looks the symbol up in the app's own executable, where the native library
		/// is linked.
		/// </summary>
		[Field ("DXTextChangedReasonItemSelected", "__Internal")]
		NSString ItemSelected { get; }

		[Field ("DXTextChangedReasonProgrammatic", "__Internal")]
		NSString Programmatic { get; }

		[Field ("DXTextChangedReasonUserInput", "__Internal")]
		NSString UserInput { get; }
        
	}

	/// <summary>
	/// Category adds this selector to the existing DXTextEditBase class, exposed in C# as an
	/// extension method.
	/// </summary>
	[Category]
	[BaseType (typeof (DXTextEditBase))]
	interface DXTextEditBase_Private
	{
		[Export ("canRespond")]
		bool CanRespond ();
	
	
	}

	[BaseType(typeof(DXIconSettings), Name="DXTimeIconSettings")]
	[DisableDefaultCtor]
	interface DXTimeIconSettings {

		[Export("init")]
		IntPtr Constructor();
	}

	/// <summary>
	/// Every Abstract member must be implemented by any class adopting this protocol.
	/// </summary>
	[Protocol]
	[BaseType (typeof (NSObject))]
	interface DXTokensInputEditor
	{
		[Abstract]
		[Export ("isFirstResponder")]
		bool IsFirstResponder ();

		[Abstract]
		[Export ("becomeFirstResponder")]
		bool BecomeFirstResponder ();

		[Abstract]
		[Export ("resignFirstResponder")]
		bool ResignFirstResponder ();

		[Abstract]
		[Export ("inputView")]
		UIView GetInputView ();
	}

}
