/*
 * Declares, for the Xamarin.iOS binding generator, how a native Objective-C appearance settings
 * object is exposed to C#. Each property maps to the Objective-C getter and setter named in its
 * Export attribute, and the generator builds the C# class from these declarations.
 */
using UIKit;
using DevExpress.iOS;
using Foundation;
using ObjCRuntime;

namespace DevExpress.iOS.Navigation {
    /// <summary>
    /// BaseType makes the generated class derive from NSObject, so each instance wraps a native
    /// object.
    /// </summary>
    [BaseType (typeof(NSObject))]
    interface DXTabItemDisplaySettings {
        [Export ("cornerRadius")]
        double CornerRadius { get; set; }

        /// <summary>
        /// ArgumentSemantic.Assign declares that the native setter stores the value without
        /// retaining or copying it.
        /// </summary>
        [Export ("displayMode", ArgumentSemantic.Assign)]
        TabControlItemDisplayMode DisplayMode { get; set; }

        [Export ("font", ArgumentSemantic.Assign)]
        UIFont Font { get; set; }

        [Export ("heightInfo")]
        DXTabItemSizeSettings HeightInfo { get; set; }

        [Export ("iconColor", ArgumentSemantic.Assign)]
        UIColor IconColor { get; set; }

        [Export ("iconPosition", ArgumentSemantic.Assign)]
        TabIconPosition IconPosition { get; set; }

        [Export ("paddings", ArgumentSemantic.Assign)]
        UIEdgeInsets Paddings { get; set; }

        [Export ("selectedBackgroundColor", ArgumentSemantic.Assign)]
        UIColor SelectedBackgroundColor { get; set; }

        [Export ("selectedIconColor", ArgumentSemantic.Assign)]
        UIColor SelectedIconColor { get; set; }

        [Export ("selectedTextColor", ArgumentSemantic.Assign)]
        UIColor SelectedTextColor { get; set; }

        [Export ("spacing")]
        double Spacing { get; set; }

        [Export ("textColor", ArgumentSemantic.Assign)]
        UIColor TextColor { get; set; }

        [Export ("widthInfo", ArgumentSemantic.Assign)]
        DXTabItemSizeSettings WidthInfo { get; set; }
    }
}
