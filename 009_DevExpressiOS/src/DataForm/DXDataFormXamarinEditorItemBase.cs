using Foundation;
using ObjCRuntime;
using UIKit;

namespace DevExpress.iOS.DataForm {
	// @interface DXDataFormXamarinEditorItemBase : NSObject <DXDataFormEditorItem>
	[BaseType(typeof(NSObject))]
	interface DXDataFormXamarinEditorItemBase : IDXDataFormEditorItem {
		// @property (readonly, nonatomic) BOOL resolveLostFocusInside;
		[Export("resolveLostFocusInside")]
		bool ResolveLostFocusInside { get; }
		// @property (nonatomic) BOOL isReadOnly;
		[Export("isReadOnly")]
		bool IsReadOnly { get; set; }
		// @property (nonatomic) BOOL isActive;
		[Export("isActive")]
		bool IsActive { get; set; }
		/// <summary>
		/// Weak semantics means the item does not own the editor view, so this can return null once
		/// the native view is released; callers must keep their own reference.
		/// </summary>
		[Export("editor", ArgumentSemantic.Weak)]
		UIView Editor { get; }
		// -(void)configure;
		[Export("configure")]
		void Configure();
		// -(void)updateValue;
		[Export("updateValue")]
		void UpdateValue();
		// -(id)getValue;
		[Export("getValue")]
		NSObject GetValue();
		// -(void)valueChanged;
		[Export("valueChanged")]
		void ValueChanged();
		// -(void)postValue;
		[Export("postValue")]
		void PostValue();
		// -(DataFormValidationError *)preValidate;
		[Export("preValidate")]
		DataFormValidationError PreValidate();
		// -(DataFormValidationError *)validate;
		[Export("validate")]
		DataFormValidationError Validate();
		// -(DataFormValidationError *)postValidate;
		[Export("postValidate")]
		DataFormValidationError PostValidate();
		// -(void)focusChanged:(BOOL)isFocused;
		[Export("focusChanged:")]
		void FocusChanged(bool isFocused);
	}
}
