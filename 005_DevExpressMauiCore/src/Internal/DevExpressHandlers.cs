using System;
using System.Collections.Generic;

namespace DevExpress.Maui.Core.Internal {
	/// <summary>
	/// The handlers the DevExpress views register for themselves (each view's static constructor adds
	/// its own); ConfigureHandlers hands them all to an app's handler collection.
	/// </summary>
	public static class DevExpressHandlers {
		static readonly Dictionary<Type, Type> handlers = new Dictionary<Type, Type>();
		public static IReadOnlyDictionary<Type, Type> Handlers => handlers;
		public static bool TryAddHandler<TView, THandler>() where THandler : IElementHandler =>
			handlers.TryAdd(typeof(TView), typeof(THandler));
		public static void ConfigureHandlers(IMauiHandlersCollection collection) {
			foreach(var pair in handlers)
				collection.AddHandler(pair.Key, pair.Value);
		}
	}
	/// <summary>
	/// The plain counterpart of MauiReflection.cs's iOS-only DXLabelHandler: MAUI's label handler.
	/// </summary>
	public class DXLabelHandler : Microsoft.Maui.Handlers.LabelHandler {
		new public DXLabel VirtualView => (DXLabel)base.VirtualView;
	}
}
