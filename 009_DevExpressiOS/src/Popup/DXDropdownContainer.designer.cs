using System;
using System.ComponentModel;
using System.Runtime.Versioning;
using Foundation;
using ObjCRuntime;
using UIKit;
using CoreGraphics;


namespace DevExpress.iOS.Popup
{
	// @interface DXDropdownContainer : UIView <UIGestureRecognizerDelegate>
	[Register ("DXDropdownContainer", true)]
	public partial class DXDropdownContainer : UIView, IUIGestureRecognizerDelegate
	{
		public override NativeHandle ClassHandle { get { return class_ptr; } }
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DXDropdownContainer () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}
		
		[DesignatedInitializer]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("initWithCoder:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public DXDropdownContainer (NSCoder coder) : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
			if (IsDirectBinding) {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			} else {
				InitializeHandle (global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			}
			GC.KeepAlive (coder);
		}
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected DXDropdownContainer (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}
		
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected internal DXDropdownContainer (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinition.Messaging.this_assembly;
		}
		
		// -(void)hide;
		[Export ("hide")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void Hide ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("hide"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("hide"));
			}
		}
		
		// -(void)resizeOpenFrame;
		[Export ("resizeOpenFrame")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void ResizeOpenFrame ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("resizeOpenFrame"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("resizeOpenFrame"));
			}
		}
		
		// -(void)resizeOpenFrameWithPosition;
		[Export ("resizeOpenFrameWithPosition")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void ResizeOpenFrameWithPosition ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("resizeOpenFrameWithPosition"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("resizeOpenFrameWithPosition"));
			}
		}
		
		// -(BOOL)gestureRecognizer:(UIGestureRecognizer * _Nonnull)gestureRecognizer shouldBeRequiredToFailByGestureRecognizer:(UIGestureRecognizer * _Nonnull)otherGestureRecognizer;
		[UnsupportedOSPlatform ("macos")]
		[SupportedOSPlatform ("maccatalyst")]
		[SupportedOSPlatform ("ios")]
		[SupportedOSPlatform ("tvos")]
		[Export ("gestureRecognizer:shouldBeRequiredToFailByGestureRecognizer:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool ShouldBeRequiredToFailBy (UIGestureRecognizer gestureRecognizer, UIGestureRecognizer otherGestureRecognizer)
		{
			var nativegestureRecognizer = gestureRecognizer.GetNonNullHandle (nameof (gestureRecognizer));
			var nativeotherGestureRecognizer = otherGestureRecognizer.GetNonNullHandle (nameof (otherGestureRecognizer));
			byte ret;
			if (IsDirectBinding) {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("gestureRecognizer:shouldBeRequiredToFailByGestureRecognizer:"), nativegestureRecognizer, nativeotherGestureRecognizer);
			} else {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("gestureRecognizer:shouldBeRequiredToFailByGestureRecognizer:"), nativegestureRecognizer, nativeotherGestureRecognizer);
			}

			GC.KeepAlive (gestureRecognizer);
			GC.KeepAlive (otherGestureRecognizer);
			return ret != 0;
		}

		// - (BOOL)gestureRecognizerShouldBegin:(UIGestureRecognizer * _Nonnull)recognizer;
		[UnsupportedOSPlatform ("macos")]
		[SupportedOSPlatform ("maccatalyst")]
		[SupportedOSPlatform ("ios")]
		[SupportedOSPlatform ("tvos")]
		[Export ("gestureRecognizerShouldBegin:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool ShouldBegin (UIGestureRecognizer recognizer)
		{
			var nativerecognizer = recognizer.GetNonNullHandle (nameof (recognizer));
			byte ret;
			if (IsDirectBinding) {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("gestureRecognizerShouldBegin:"), nativerecognizer);
			} else {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("gestureRecognizerShouldBegin:"), nativerecognizer);
			}

			GC.KeepAlive (recognizer);
			return ret != 0;
		}
		
		// @optional -(BOOL)gestureRecognizer:(UIGestureRecognizer * _Nonnull)gestureRecognizer shouldReceiveEvent:(UIEvent * _Nonnull)event;
		[UnsupportedOSPlatform ("macos")]
		[SupportedOSPlatform ("maccatalyst")]
		[SupportedOSPlatform ("ios13.4")]
		[SupportedOSPlatform ("tvos13.4")]
		[Export ("gestureRecognizer:shouldReceiveEvent:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool ShouldReceiveEvent (UIGestureRecognizer gestureRecognizer, UIEvent @event)
		{
			var nativegestureRecognizer = gestureRecognizer.GetNonNullHandle (nameof (gestureRecognizer));
			var nativeevent = @event.GetNonNullHandle (nameof (@event));
			byte ret;
			if (IsDirectBinding) {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("gestureRecognizer:shouldReceiveEvent:"), nativegestureRecognizer, nativeevent);
			} else {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("gestureRecognizer:shouldReceiveEvent:"), nativegestureRecognizer, nativeevent);
			}

			GC.KeepAlive (gestureRecognizer);
			GC.KeepAlive (@event);
			return ret != 0;
		}
		
		// @optional -(BOOL)gestureRecognizer:(UIGestureRecognizer * _Nonnull)gestureRecognizer shouldReceivePress:(UIPress * _Nonnull)press;
		[SupportedOSPlatform ("maccatalyst")]
		[UnsupportedOSPlatform ("macos")]
		[SupportedOSPlatform ("ios")]
		[SupportedOSPlatform ("tvos")]
		[Export ("gestureRecognizer:shouldReceivePress:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool ShouldReceivePress (UIGestureRecognizer gestureRecognizer, UIPress press)
		{
			var nativegestureRecognizer = gestureRecognizer.GetNonNullHandle (nameof (gestureRecognizer));
			var nativepress = press.GetNonNullHandle (nameof (press));
			byte ret;
			if (IsDirectBinding) {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("gestureRecognizer:shouldReceivePress:"), nativegestureRecognizer, nativepress);
			} else {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("gestureRecognizer:shouldReceivePress:"), nativegestureRecognizer, nativepress);
			}

			GC.KeepAlive (gestureRecognizer);
			GC.KeepAlive (press);
			return ret != 0;
		}
		
		// @optional -(BOOL)gestureRecognizer:(UIGestureRecognizer * _Nonnull)recognizer shouldReceiveTouch:(UITouch * _Nonnull)touch;
		[UnsupportedOSPlatform ("macos")]
		[SupportedOSPlatform ("maccatalyst")]
		[SupportedOSPlatform ("ios")]
		[SupportedOSPlatform ("tvos")]
		[Export ("gestureRecognizer:shouldReceiveTouch:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool ShouldReceiveTouch (UIGestureRecognizer recognizer, UITouch touch)
		{
			var nativerecognizer = recognizer.GetNonNullHandle (nameof (recognizer));
			var nativetouch = touch.GetNonNullHandle (nameof (touch));
			byte ret;
			if (IsDirectBinding) {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("gestureRecognizer:shouldReceiveTouch:"), nativerecognizer, nativetouch);
			} else {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("gestureRecognizer:shouldReceiveTouch:"), nativerecognizer, nativetouch);
			}

			GC.KeepAlive (recognizer);
			GC.KeepAlive (touch);
			return ret != 0;
		}
		
		// @optional -(BOOL)gestureRecognizer:(UIGestureRecognizer * _Nonnull)gestureRecognizer shouldRecognizeSimultaneouslyWithGestureRecognizer:(UIGestureRecognizer * _Nonnull)otherGestureRecognizer;
		[UnsupportedOSPlatform ("macos")]
		[SupportedOSPlatform ("maccatalyst")]
		[SupportedOSPlatform ("ios")]
		[SupportedOSPlatform ("tvos")]
		[Export ("gestureRecognizer:shouldRecognizeSimultaneouslyWithGestureRecognizer:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool ShouldRecognizeSimultaneously (UIGestureRecognizer gestureRecognizer, UIGestureRecognizer otherGestureRecognizer)
		{
			var nativegestureRecognizer = gestureRecognizer.GetNonNullHandle (nameof (gestureRecognizer));
			var nativeotherGestureRecognizer = otherGestureRecognizer.GetNonNullHandle (nameof (otherGestureRecognizer));
			byte ret;
			if (IsDirectBinding) {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("gestureRecognizer:shouldRecognizeSimultaneouslyWithGestureRecognizer:"), nativegestureRecognizer, nativeotherGestureRecognizer);
			} else {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("gestureRecognizer:shouldRecognizeSimultaneouslyWithGestureRecognizer:"), nativegestureRecognizer, nativeotherGestureRecognizer);
			}

			GC.KeepAlive (gestureRecognizer);
			GC.KeepAlive (otherGestureRecognizer);
			return ret != 0;
		}
		
		// @optional -(BOOL)gestureRecognizer:(UIGestureRecognizer * _Nonnull)gestureRecognizer shouldRequireFailureOfGestureRecognizer:(UIGestureRecognizer * _Nonnull)otherGestureRecognizer;
		[UnsupportedOSPlatform ("macos")]
		[SupportedOSPlatform ("maccatalyst")]
		[SupportedOSPlatform ("ios")]
		[SupportedOSPlatform ("tvos")]
		[Export ("gestureRecognizer:shouldRequireFailureOfGestureRecognizer:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool ShouldRequireFailureOf (UIGestureRecognizer gestureRecognizer, UIGestureRecognizer otherGestureRecognizer)
		{
			var nativegestureRecognizer = gestureRecognizer.GetNonNullHandle (nameof (gestureRecognizer));
			var nativeotherGestureRecognizer = otherGestureRecognizer.GetNonNullHandle (nameof (otherGestureRecognizer));
			byte ret;
			if (IsDirectBinding) {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("gestureRecognizer:shouldRequireFailureOfGestureRecognizer:"), nativegestureRecognizer, nativeotherGestureRecognizer);
			} else {
				ret = global::ApiDefinition.Messaging.bool_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("gestureRecognizer:shouldRequireFailureOfGestureRecognizer:"), nativegestureRecognizer, nativeotherGestureRecognizer);
			}

			GC.KeepAlive (gestureRecognizer);
			GC.KeepAlive (otherGestureRecognizer);
			return ret != 0;
		}

		// -(void)show;
		[Export ("show")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void Show ()
		{
			if (IsDirectBinding) {
				global::ApiDefinition.Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("show"));
			} else {
				global::ApiDefinition.Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("show"));
			}
		}
		
		// @property (assign, nonatomic) BOOL allowAnimation;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool AllowAnimation {
			[Export ("allowAnimation")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("allowAnimation")) != 0;
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("allowAnimation")) != 0;
				}
			}
			[Export ("setAllowAnimation:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setAllowAnimation:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setAllowAnimation:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}
		
		// @property (assign, nonatomic) BOOL allowScrim;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool AllowScrim {
			[Export ("allowScrim")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("allowScrim")) != 0;
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("allowScrim")) != 0;
				}
			}
			[Export ("setAllowScrim:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setAllowScrim:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setAllowScrim:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}
		
		// @property (assign, nonatomic) BOOL allowShadow;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool AllowShadow {
			[Export ("allowShadow")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("allowShadow")) != 0;
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("allowShadow")) != 0;
				}
			}
			[Export ("setAllowShadow:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setAllowShadow:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setAllowShadow:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}
		
		// @property (assign, nonatomic) NSTimeInterval animationDuration;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual double AnimationDuration {
			[Export ("animationDuration")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.Double_objc_msgSend (this.Handle, Selector.GetHandle ("animationDuration"));
				} else {
					return global::ApiDefinition.Messaging.Double_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("animationDuration"));
				}
			}
			[Export ("setAnimationDuration:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_Double (this.Handle, Selector.GetHandle ("setAnimationDuration:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_Double (this.SuperHandle, Selector.GetHandle ("setAnimationDuration:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) BOOL closeOnScrimTap;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool CloseOnScrimTap {
			[Export ("closeOnScrimTap")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("closeOnScrimTap")) != 0;
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("closeOnScrimTap")) != 0;
				}
			}
			[Export ("setCloseOnScrimTap:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setCloseOnScrimTap:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setCloseOnScrimTap:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}
		
		// @property (copy, nonatomic) UIColor * contentBackgroundColor;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIColor ContentBackgroundColor {
			[Export ("contentBackgroundColor", ArgumentSemantic.Copy)]
			get {
				if (IsDirectBinding) {
					return Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("contentBackgroundColor")), false);
				} else {
					return Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("contentBackgroundColor")), false);
				}
			}
			[Export ("setContentBackgroundColor:", ArgumentSemantic.Copy)]
			set {
				var nativevalue = value.GetHandle ();

				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setContentBackgroundColor:"), nativevalue);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setContentBackgroundColor:"), nativevalue);
				}
				GC.KeepAlive (value);
			}
		}
		
		// @property (retain, nonatomic) UIView * contentView;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIView ContentView {
			[Export ("contentView")]
			get {
				if (IsDirectBinding) {
					return Runtime.GetNSObject<UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("contentView")), false);
				} else {
					return Runtime.GetNSObject<UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("contentView")), false);
				}
			}
			[Export ("setContentView:")]
			set {
				var nativevalue = value.GetHandle ();

				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setContentView:"), nativevalue);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setContentView:"), nativevalue);
				}
				GC.KeepAlive (value);
			}
		}
		
		// @property (assign, nonatomic) CGFloat cornerRadius;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat CornerRadius {
			[Export ("cornerRadius")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("cornerRadius"));
				} else {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("cornerRadius"));
				}
			}
			[Export ("setCornerRadius:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setCornerRadius:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setCornerRadius:"), value);
				}
			}
		}
		
		// @property (weak, nonatomic) id<DXDropdownDelegate> delegate;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual IDXDropdownDelegate Delegate {
			[Export ("delegate", ArgumentSemantic.Weak)]
			get {
				IDXDropdownDelegate __ret;
				if (IsDirectBinding) {
					__ret = Runtime.GetINativeObject<IDXDropdownDelegate> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("delegate")), false);
				} else {
					__ret = Runtime.GetINativeObject<IDXDropdownDelegate> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("delegate")), false);
				}

				MarkDirty ();
				__mt_Delegate_var = __ret;
				return __ret;
			}
			[Export ("setDelegate:", ArgumentSemantic.Weak)]
			set {
				var nativevalue = value.GetHandle ();

				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDelegate:"), nativevalue);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDelegate:"), nativevalue);
				}
				GC.KeepAlive (value);
				MarkDirty ();
				__mt_Delegate_var = value;
			}
		}
		
		// @property (assign, nonatomic) DXDropdownHorizontalAlignment horizontalAlignment;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXDropdownHorizontalAlignment HorizontalAlignment {
			[Export ("horizontalAlignment")]
			get {
				if (IsDirectBinding) {
					return (DXDropdownHorizontalAlignment) global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("horizontalAlignment"));
				} else {
					return (DXDropdownHorizontalAlignment) global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("horizontalAlignment"));
				}
			}
			[Export ("setHorizontalAlignment:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setHorizontalAlignment:"), (nint) value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setHorizontalAlignment:"), (nint) value);
				}
			}
		}
		
		// @property (assign, nonatomic, getter = isDropdownOpen) BOOL isDropdownOpen;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool IsDropdownOpen {
			[Export ("isDropdownOpen")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isDropdownOpen")) != 0;
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isDropdownOpen")) != 0;
				}
			}
			[Export ("setIsDropdownOpen:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsDropdownOpen:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsDropdownOpen:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}
		
		// @property (assign, nonatomic, getter = isLayoutFixed) BOOL isLayoutFixed;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool IsLayoutFixed {
			[Export ("isLayoutFixed")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isLayoutFixed")) != 0;
				} else {
					return global::ApiDefinition.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isLayoutFixed")) != 0;
				}
			}
			[Export ("setIsLayoutFixed:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsLayoutFixed:"), value ? (byte) 1 : (byte) 0);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsLayoutFixed:"), value ? (byte) 1 : (byte) 0);
				}
			}
		}
		
		// @property (assign, nonatomic) UIEdgeInsets margin;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIEdgeInsets Margin {
			[Export ("margin")]
			get {
				if (IsDirectBinding) {
					if (Runtime.IsARM64CallingConvention)
						return global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend (this.Handle, Selector.GetHandle ("margin"));
					else
						return global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSend_stret (this.Handle, Selector.GetHandle ("margin"));
				} else {
					if (Runtime.IsARM64CallingConvention)
						return global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("margin"));
					else
						return global::ApiDefinition.Messaging.UIEdgeInsets_objc_msgSendSuper_stret (this.SuperHandle, Selector.GetHandle ("margin"));
				}
			}
			[Export ("setMargin:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_UIEdgeInsets (this.Handle, Selector.GetHandle ("setMargin:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_UIEdgeInsets (this.SuperHandle, Selector.GetHandle ("setMargin:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) CGFloat minHeight;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat MinHeight {
			[Export ("minHeight")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("minHeight"));
				} else {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("minHeight"));
				}
			}
			[Export ("setMinHeight:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setMinHeight:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setMinHeight:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) CGFloat minWidth;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat MinWidth {
			[Export ("minWidth")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("minWidth"));
				} else {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("minWidth"));
				}
			}
			[Export ("setMinWidth:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setMinWidth:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setMinWidth:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) DXPlacement placement;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXPlacement Placement {
			[Export ("placement")]
			get {
				if (IsDirectBinding) {
					return (DXPlacement) global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("placement"));
				} else {
					return (DXPlacement) global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("placement"));
				}
			}
			[Export ("setPlacement:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setPlacement:"), (nint) value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setPlacement:"), (nint) value);
				}
			}
		}
		
		// @property (assign, nonatomic) CGFloat placementHorizontalThreshold;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat PlacementHorizontalThreshold {
			[Export ("placementHorizontalThreshold")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("placementHorizontalThreshold"));
				} else {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("placementHorizontalThreshold"));
				}
			}
			[Export ("setPlacementHorizontalThreshold:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setPlacementHorizontalThreshold:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setPlacementHorizontalThreshold:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) CGRect placementRectangle;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual CGRect PlacementRectangle {
			[Export ("placementRectangle")]
			get {
				if (IsDirectBinding) {
					if (Runtime.IsARM64CallingConvention)
						return global::ApiDefinition.Messaging.CGRect_objc_msgSend (this.Handle, Selector.GetHandle ("placementRectangle"));
					else
						return global::ApiDefinition.Messaging.CGRect_objc_msgSend_stret (this.Handle, Selector.GetHandle ("placementRectangle"));
				} else {
					if (Runtime.IsARM64CallingConvention)
						return global::ApiDefinition.Messaging.CGRect_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("placementRectangle"));
					else
						return global::ApiDefinition.Messaging.CGRect_objc_msgSendSuper_stret (this.SuperHandle, Selector.GetHandle ("placementRectangle"));
				}
			}
			[Export ("setPlacementRectangle:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_CGRect (this.Handle, Selector.GetHandle ("setPlacementRectangle:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_CGRect (this.SuperHandle, Selector.GetHandle ("setPlacementRectangle:"), value);
				}
			}
		}
		
		// @property (weak, nonatomic) UIView * placementTarget;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIView PlacementTarget {
			[Export ("placementTarget", ArgumentSemantic.Weak)]
			get {
				UIView __ret;
				if (IsDirectBinding) {
					__ret = Runtime.GetNSObject<UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("placementTarget")), false);
				} else {
					__ret = Runtime.GetNSObject<UIView> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("placementTarget")), false);
				}

				MarkDirty ();
				__mt_PlacementTarget_var = __ret;
				return __ret;
			}
			[Export ("setPlacementTarget:", ArgumentSemantic.Weak)]
			set {
				var nativevalue = value.GetHandle ();

				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setPlacementTarget:"), nativevalue);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setPlacementTarget:"), nativevalue);
				}
				GC.KeepAlive (value);
				MarkDirty ();
				__mt_PlacementTarget_var = value;
			}
		}
		
		// @property (assign, nonatomic) CGFloat placementVerticalThreshold;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat PlacementVerticalThreshold {
			[Export ("placementVerticalThreshold")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("placementVerticalThreshold"));
				} else {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("placementVerticalThreshold"));
				}
			}
			[Export ("setPlacementVerticalThreshold:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setPlacementVerticalThreshold:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setPlacementVerticalThreshold:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) int positionOffset;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int PositionOffset {
			[Export ("positionOffset")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("positionOffset"));
				} else {
					return global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("positionOffset"));
				}
			}
			[Export ("setPositionOffset:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setPositionOffset:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setPositionOffset:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) int positionX;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int PositionX {
			[Export ("positionX")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("positionX"));
				} else {
					return global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("positionX"));
				}
			}
			[Export ("setPositionX:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setPositionX:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setPositionX:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) int positionY;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual int PositionY {
			[Export ("positionY")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.int_objc_msgSend (this.Handle, Selector.GetHandle ("positionY"));
				} else {
					return global::ApiDefinition.Messaging.int_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("positionY"));
				}
			}
			[Export ("setPositionY:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_int (this.Handle, Selector.GetHandle ("setPositionY:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_int (this.SuperHandle, Selector.GetHandle ("setPositionY:"), value);
				}
			}
		}
		
		// @property (copy, nonatomic) UIColor * scrimColor;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIColor ScrimColor {
			[Export ("scrimColor", ArgumentSemantic.Copy)]
			get {
				if (IsDirectBinding) {
					return Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("scrimColor")), false);
				} else {
					return Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("scrimColor")), false);
				}
			}
			[Export ("setScrimColor:", ArgumentSemantic.Copy)]
			set {
				var nativevalue = value.GetHandle ();

				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setScrimColor:"), nativevalue);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setScrimColor:"), nativevalue);
				}
				GC.KeepAlive (value);
			}
		}
		
		// @property (copy, nonatomic) UIColor * shadowColor;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIColor ShadowColor {
			[Export ("shadowColor", ArgumentSemantic.Copy)]
			get {
				if (IsDirectBinding) {
					return Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("shadowColor")), false);
				} else {
					return Runtime.GetNSObject<UIColor> (global::ApiDefinition.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("shadowColor")), false);
				}
			}
			[Export ("setShadowColor:", ArgumentSemantic.Copy)]
			set {
				var nativevalue = value.GetHandle ();

				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setShadowColor:"), nativevalue);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setShadowColor:"), nativevalue);
				}
				GC.KeepAlive (value);
			}
		}
		
		// @property (assign, nonatomic) UIOffset shadowOffset;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual UIOffset ShadowOffset {
			[Export ("shadowOffset")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.UIOffset_objc_msgSend (this.Handle, Selector.GetHandle ("shadowOffset"));
				} else {
					return global::ApiDefinition.Messaging.UIOffset_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("shadowOffset"));
				}
			}
			[Export ("setShadowOffset:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_UIOffset (this.Handle, Selector.GetHandle ("setShadowOffset:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_UIOffset (this.SuperHandle, Selector.GetHandle ("setShadowOffset:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) CGFloat shadowRadius;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat ShadowRadius {
			[Export ("shadowRadius")]
			get {
				if (IsDirectBinding) {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("shadowRadius"));
				} else {
					return global::ApiDefinition.Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("shadowRadius"));
				}
			}
			[Export ("setShadowRadius:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setShadowRadius:"), value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setShadowRadius:"), value);
				}
			}
		}
		
		// @property (assign, nonatomic) DXDropdownVerticalAlignment verticalAlignment;
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual DXDropdownVerticalAlignment VerticalAlignment {
			[Export ("verticalAlignment")]
			get {
				if (IsDirectBinding) {
					return (DXDropdownVerticalAlignment) global::ApiDefinition.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("verticalAlignment"));
				} else {
					return (DXDropdownVerticalAlignment) global::ApiDefinition.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("verticalAlignment"));
				}
			}
			[Export ("setVerticalAlignment:")]
			set {
				if (IsDirectBinding) {
					global::ApiDefinition.Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setVerticalAlignment:"), (nint) value);
				} else {
					global::ApiDefinition.Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setVerticalAlignment:"), (nint) value);
				}
			}
		}
		
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
			if (Handle == IntPtr.Zero) {
				__mt_Delegate_var = null;
				__mt_PlacementTarget_var = null;
			}
		}
		
		// +(instancetype)appearance;
		public static DXDropdownContainerAppearance Appearance {
			get {
				return new DXDropdownContainerAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (class_ptr, Selector.GetHandle ("appearance")));
				
			}
		}
		
		public static DXDropdownContainerAppearance GetAppearance<T> ()
			where T : DXDropdownContainer
		{
			return new DXDropdownContainerAppearance (global::ApiDefinition.Messaging.IntPtr_objc_msgSend (Class.GetHandle (typeof (T)), Selector.GetHandle ("appearance")));
		}
		
		public static DXDropdownContainerAppearance AppearanceWhenContainedIn (params Type [] containers)
		{
			return new DXDropdownContainerAppearance (UIAppearance.GetAppearance (class_ptr, containers));
		}
		
		public static DXDropdownContainerAppearance GetAppearance (UITraitCollection traits)
		{
			return new DXDropdownContainerAppearance (UIAppearance.GetAppearance (class_ptr, traits));
		}
		
		public static DXDropdownContainerAppearance GetAppearance (UITraitCollection traits, params Type [] containers)
		{
			return new DXDropdownContainerAppearance (UIAppearance.GetAppearance (class_ptr, traits, containers));
		}
		
		public static DXDropdownContainerAppearance GetAppearance<T> (UITraitCollection traits)
			where T : DXDropdownContainer
		{
			return new DXDropdownContainerAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits));
		}
		
		public static DXDropdownContainerAppearance GetAppearance<T> (UITraitCollection traits, params Type [] containers)
			where T : DXDropdownContainer
		{
			return new DXDropdownContainerAppearance (UIAppearance.GetAppearance (Class.GetHandle (typeof (T)), traits, containers));
		}

		static DXDropdownContainer ()
		{
			class_ptr = Class.GetHandle ("DXDropdownContainer");
		}

		public static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
		{
			return new DXDropdownContainer (nativeHandle);
		}

		public static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
		{
			var ret = new DXDropdownContainer (nativeHandle);
			if (owns)
				Runtime.TryReleaseINativeObject (ret);
			return ret;
		}

		public class DXDropdownContainerAppearance : UIView.UIViewAppearance {
			protected internal DXDropdownContainerAppearance (IntPtr handle) : base (handle)
			{
			}

			public new static NSObject _Xamarin_ConstructNSObject (NativeHandle nativeHandle)
			{
				return new DXDropdownContainerAppearance ((nint) nativeHandle);
			}

			public new static INativeObject _Xamarin_ConstructINativeObject (NativeHandle nativeHandle, bool owns)
			{
				var ret = new DXDropdownContainerAppearance ((nint) nativeHandle);
				if (owns)
					Runtime.TryReleaseINativeObject (ret);
				return ret;
			}
		}
	}
}
