using Foundation;
using ObjCRuntime;
using System;

namespace ObjCRuntime {
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	internal static class Libraries {
		public static class __Internal {
			public static readonly IntPtr Handle = Dlfcn.dlopen (null, 0);
		}
	}
}
