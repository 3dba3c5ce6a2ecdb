/*
 * Static accessors hand out UIAppearance proxies for date editors, each wrapped in a new
 * DXDateEditAppearance. The base form targets the native class held in class_ptr, which the static
 * constructor looks up by the name DXDateEdit. The generic forms target the native class
 * registered for T instead. The overloads narrow the proxy by trait collection, by enclosing
 * container types, or by both.
 */
#pragma warning disable CS0169

using System;
using System.CodeDom.Compiler;
using ApiDefinition;
using Foundation;
using ObjCRuntime;
using UIKit;
using DevExpress.iOS.Core;

namespace DevExpress.iOS.Editors {
	public partial class DXDateEdit {
		/// <include file='doc/Overrides.xml' path="docs/members[@name='T:Appearance']/remarks/*"/>
		public static DXDateEditAppearance Appearance {
			get {
				// Sends appearance to the class object on every read, so each read yields a
				// separate wrapper around the proxy.
				return new DXDateEditAppearance(Messaging.IntPtr_objc_msgSend(class_ptr, Selector.GetHandle("appearance")));
			}
		}

		/// <include file='doc/Overrides.xml' path="docs/members[@name='M:GetAppearance_1'][2]/remarks/*" />
		public static DXDateEditAppearance GetAppearance<T>() where T : DXDateEdit {
			return new DXDateEditAppearance(Messaging.IntPtr_objc_msgSend(Class.GetHandle(typeof(T)), Selector.GetHandle("appearance")));
		}

		/// <include file='doc/Overrides.xml' path="docs/members[@name='M:AppearanceWhenContainedIn']/remarks/*"/>
		public static DXDateEditAppearance AppearanceWhenContainedIn(params Type[] containers) {
			// The proxy styles only date editors placed inside the given container types.
			return new DXDateEditAppearance(UIAppearance.GetAppearance(class_ptr, containers));
		}

		/// <include file='doc/Overrides.xml' path="docs/members[@name='M:GetAppearance_2'][1]/remarks/*" />
		public static DXDateEditAppearance GetAppearance(UITraitCollection traits) {
			return new DXDateEditAppearance(UIAppearance.GetAppearance(class_ptr, traits));
		}
		
		/// <include file='doc/Overrides.xml' path="docs/members[@name='M:GetAppearance_2'][2]/remarks/*" />
		public static DXDateEditAppearance GetAppearance(UITraitCollection traits, params Type[] containers) {
			return new DXDateEditAppearance(UIAppearance.GetAppearance(class_ptr, traits, containers));
		}

		/// <include file='doc/Overrides.xml' path="docs/members[@name='M:GetAppearance_3'][1]/remarks/*" />
		public static DXDateEditAppearance GetAppearance<T>(UITraitCollection traits) where T : DXDateEdit {
			// Combines the subclass T with a trait collection, so styling reaches instances of T
			// only under matching traits.
			return new DXDateEditAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits));
		}

		/// <include file='doc/Overrides.xml' path="docs/members[@name='M:GetAppearance_3'][2]/remarks/*" />
		public static DXDateEditAppearance GetAppearance<T>(UITraitCollection traits, params Type[] containers) where T : DXDateEdit {
			return new DXDateEditAppearance(UIAppearance.GetAppearance(Class.GetHandle(typeof(T)), traits, containers));
		}
	}
}
