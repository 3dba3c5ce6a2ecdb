/*
 * Registrar for the Objective-C runtime bridge. It routes unmanaged function lookups to
 * range-specific helpers by id and creates managed wrappers for native handles, recognizing
 * DXViewContainer only.
 */
using System;
using System.Collections.Generic;
using ObjCRuntime;

namespace ObjCRuntime {
    public sealed partial class __Registrar__ : IManagedRegistrar {
        private static nint LookupUnmanagedFunctionImpl (string symbol, int id)
        {
			// Ids are bucketed by tens: id 23 gives 2 and reaches the 20–29 helper; quotients
			// other than 1–4, including ids 0–9, go to the default helper.
			switch (id / 10) {
			default: return LookupUnmanagedFunction_2_2__0_9__(symbol, id);
			case 1: return LookupUnmanagedFunction_2_2__10_19__(symbol, id);
			case 2: return LookupUnmanagedFunction_2_2__20_29__(symbol, id);
			case 3: return LookupUnmanagedFunction_2_2__30_39__(symbol, id);
			case 4: return LookupUnmanagedFunction_2_2__40_41__(symbol, id);
			}
        }

        nint IManagedRegistrar.LookupUnmanagedFunction(string symbol, int id)
        {
            return LookupUnmanagedFunctionImpl(symbol, id);
        }

        /// <summary>
        /// Adds no entries to the dictionary.
        /// </summary>
        void IManagedRegistrar.RegisterWrapperTypes(Dictionary<RuntimeTypeHandle, RuntimeTypeHandle> type)
        {
        }

		INativeObject IManagedRegistrar.ConstructNSObject (RuntimeTypeHandle typeHandle, NativeHandle nativeHandle)
		{
			// Only DXViewContainer matches by type handle; every other type returns null.
			if (typeHandle.Equals (typeof (global::DevExpress.Maui.Core.Internal.DXViewContainer).TypeHandle)) {
				return new global::DevExpress.Maui.Core.Internal.DXViewContainer (nativeHandle);
			}
			return null;
		}

		INativeObject IManagedRegistrar.ConstructINativeObject (RuntimeTypeHandle typeHandle, NativeHandle nativeHandle, bool owns)
		{
			// Returns null for every type and handle.
			return null;
		}
	}
}
