#pragma warning disable
using System;
using System.Collections.Generic;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace ObjCRuntime
{
	public sealed class __Registrar__ : IManagedRegistrar
	{
		public __Registrar__ () {}

		static nint LookupUnmanagedFunctionImpl (string symbol, int id)
		{
			switch (id / 100) {
			case 1:
				return LookupUnmanagedFunction_2_3__100_155__ (symbol, id);
			case 0:
			default:
				return LookupUnmanagedFunction_2_3__0_99__ (symbol, id);
			}
		}

		static nint LookupUnmanagedFunction_2_3__0_99__ (string symbol, int id)
		{
			switch (id / 10) {
			case 1:
				return LookupUnmanagedFunction_3_3__10_19__ (symbol, id);
			case 2:
				return LookupUnmanagedFunction_3_3__20_29__ (symbol, id);
			case 3:
				return LookupUnmanagedFunction_3_3__30_39__ (symbol, id);
			case 4:
				return LookupUnmanagedFunction_3_3__40_49__ (symbol, id);
			case 5:
				return LookupUnmanagedFunction_3_3__50_59__ (symbol, id);
			case 6:
				return LookupUnmanagedFunction_3_3__60_69__ (symbol, id);
			case 7:
				return LookupUnmanagedFunction_3_3__70_79__ (symbol, id);
			case 8:
				return LookupUnmanagedFunction_3_3__80_89__ (symbol, id);
			case 9:
				return LookupUnmanagedFunction_3_3__90_99__ (symbol, id);
			case 0:
			default:
				return LookupUnmanagedFunction_3_3__0_9__ (symbol, id);
			}
		}

		static nint LookupUnmanagedFunction_2_3__100_155__ (string symbol, int id)
		{
			switch ((int) (((uint) id) - 100u) / 10) {
			case 1:
				return LookupUnmanagedFunction_3_3__110_119__ (symbol, id);
			case 2:
				return LookupUnmanagedFunction_3_3__120_129__ (symbol, id);
			case 3:
				return LookupUnmanagedFunction_3_3__130_139__ (symbol, id);
			case 4:
				return LookupUnmanagedFunction_3_3__140_149__ (symbol, id);
			case 5:
				return LookupUnmanagedFunction_3_3__150_155__ (symbol, id);
			case 0:
			default:
				return LookupUnmanagedFunction_3_3__100_109__ (symbol, id);
			}
		}

		nint IManagedRegistrar.LookupUnmanagedFunction (string symbol, int id)
		{
			return LookupUnmanagedFunctionImpl (symbol, id);
		}

		global::System.RuntimeTypeHandle IManagedRegistrar.LookupType (uint id)
		{
			switch (id) {
			case 1: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormEditorBase<,>).TypeHandle;
			case 2: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormAutoCompleteEdit).TypeHandle;
			case 3: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormCheckBoxEditor).TypeHandle;
			case 4: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormCustomViewEditor).TypeHandle;
			case 5: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormDateEditor).TypeHandle;
			case 6: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormTextEditBase<>).TypeHandle;
			case 7: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormTextEdit).TypeHandle;
			case 8: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormMaskedEdit).TypeHandle;
			case 9: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormMultilineEdit).TypeHandle;
			case 10: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormNumericEdit).TypeHandle;
			case 11: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormPasswordEdit).TypeHandle;
			case 12: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormPickerEdit).TypeHandle;
			case 13: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormSwitchEditor).TypeHandle;
			case 14: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormTimeEditor).TypeHandle;
			case 15: return typeof (global::DevExpress.Maui.DataForm.Internal.DataFormWrapperDelegate).TypeHandle;
			case 16: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DXCalendarViewProvider).TypeHandle;
			case 17: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DXCalendarItemViewProvider).TypeHandle;
			case 18: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DXCalendarHeaderViewProvider).TypeHandle;
			case 19: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DisplayDateProvider).TypeHandle;
			case 20: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DisplayNumericTextProvider).TypeHandle;
			case 21: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DisplayTextProvider).TypeHandle;
			case 22: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DefaultIconSettings).TypeHandle;
			case 23: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.ErrorIconSettings).TypeHandle;
			case 24: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.ClearIconSettings).TypeHandle;
			case 25: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.PasswordIconSettings).TypeHandle;
			case 26: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DateIconSettings).TypeHandle;
			case 27: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.TimeIconSettings).TypeHandle;
			case 28: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.UpIconSettings).TypeHandle;
			case 29: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DownIconSettings).TypeHandle;
			case 30: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.SearchIconSettings).TypeHandle;
			case 31: return typeof (global::DevExpress.Maui.Editors.iOS.Internal.DropDownIconSettings).TypeHandle;
			case 32: return typeof (global::DevExpress.Maui.Editors.Internal.ComboBoxContentContainerController).TypeHandle;
			case 33: return typeof (global::DevExpress.Maui.Editors.Internal.TextEditBaseDelegate<>).TypeHandle;
			case 34: return typeof (global::DevExpress.Maui.Editors.Internal.ItemsEditBaseDelegate<>).TypeHandle;
			case 35: return typeof (global::DevExpress.Maui.Editors.Internal.AutoCompleteEditBaseDelegate<>).TypeHandle;
			case 36: return typeof (global::DevExpress.Maui.Editors.Internal.TokenEditDelegate).TypeHandle;
			case 37: return typeof (global::DevExpress.Maui.Editors.Internal.DXCalendarDelegate).TypeHandle;
			case 38: return typeof (global::DevExpress.Maui.Editors.Internal.DXChipGroupDelegate).TypeHandle;
			case 39: return typeof (global::DevExpress.Maui.Editors.Internal.DXChipDelegate).TypeHandle;
			case 40: return typeof (global::DevExpress.Maui.Editors.Internal.CGViewProvider<>).TypeHandle;
			case 41: return typeof (global::DevExpress.Maui.Editors.Internal.InCGViewProvider).TypeHandle;
			case 42: return typeof (global::DevExpress.Maui.Editors.Internal.AdvancedDatePickerDelegate).TypeHandle;
			case 43: return typeof (global::DevExpress.Maui.Editors.Internal.DateDelegate).TypeHandle;
			case 44: return typeof (global::DevExpress.Maui.Editors.Internal.NumericEditDelegate).TypeHandle;
			case 45: return typeof (global::DevExpress.Maui.Editors.Internal.TimeDelegate).TypeHandle;
			case 46: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormDataProvider).TypeHandle;
			case 47: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.EditorsCreator).TypeHandle;
			case 0:
			default: return typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DXDataFormEditorItem).TypeHandle;
			}
		}

		uint IManagedRegistrar.LookupTypeId (global::System.RuntimeTypeHandle handle)
		{
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DXDataFormEditorItem).TypeHandle)) return 0;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormEditorBase<,>).TypeHandle)) return 1;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormAutoCompleteEdit).TypeHandle)) return 2;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormCheckBoxEditor).TypeHandle)) return 3;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormCustomViewEditor).TypeHandle)) return 4;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormDateEditor).TypeHandle)) return 5;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormTextEditBase<>).TypeHandle)) return 6;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormTextEdit).TypeHandle)) return 7;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormMaskedEdit).TypeHandle)) return 8;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormMultilineEdit).TypeHandle)) return 9;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormNumericEdit).TypeHandle)) return 10;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormPasswordEdit).TypeHandle)) return 11;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormPickerEdit).TypeHandle)) return 12;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormSwitchEditor).TypeHandle)) return 13;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormTimeEditor).TypeHandle)) return 14;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.Internal.DataFormWrapperDelegate).TypeHandle)) return 15;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DXCalendarViewProvider).TypeHandle)) return 16;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DXCalendarItemViewProvider).TypeHandle)) return 17;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DXCalendarHeaderViewProvider).TypeHandle)) return 18;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DisplayDateProvider).TypeHandle)) return 19;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DisplayNumericTextProvider).TypeHandle)) return 20;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DisplayTextProvider).TypeHandle)) return 21;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DefaultIconSettings).TypeHandle)) return 22;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.ErrorIconSettings).TypeHandle)) return 23;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.ClearIconSettings).TypeHandle)) return 24;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.PasswordIconSettings).TypeHandle)) return 25;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DateIconSettings).TypeHandle)) return 26;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.TimeIconSettings).TypeHandle)) return 27;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.UpIconSettings).TypeHandle)) return 28;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DownIconSettings).TypeHandle)) return 29;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.SearchIconSettings).TypeHandle)) return 30;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.iOS.Internal.DropDownIconSettings).TypeHandle)) return 31;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.ComboBoxContentContainerController).TypeHandle)) return 32;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.TextEditBaseDelegate<>).TypeHandle)) return 33;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.ItemsEditBaseDelegate<>).TypeHandle)) return 34;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.AutoCompleteEditBaseDelegate<>).TypeHandle)) return 35;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.TokenEditDelegate).TypeHandle)) return 36;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.DXCalendarDelegate).TypeHandle)) return 37;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.DXChipGroupDelegate).TypeHandle)) return 38;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.DXChipDelegate).TypeHandle)) return 39;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.CGViewProvider<>).TypeHandle)) return 40;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.InCGViewProvider).TypeHandle)) return 41;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.AdvancedDatePickerDelegate).TypeHandle)) return 42;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.DateDelegate).TypeHandle)) return 43;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.NumericEditDelegate).TypeHandle)) return 44;
			if (handle.Equals (typeof (global::DevExpress.Maui.Editors.Internal.TimeDelegate).TypeHandle)) return 45;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.DataFormDataProvider).TypeHandle)) return 46;
			if (handle.Equals (typeof (global::DevExpress.Maui.DataForm.iOS.Internal.EditorsCreator).TypeHandle)) return 47;
			return uint.MaxValue; // This is used to signal that we could not resolve the id for the type
		}

		void IManagedRegistrar.RegisterWrapperTypes (Dictionary<RuntimeTypeHandle, RuntimeTypeHandle> type)
		{
		}

		INativeObject IManagedRegistrar.ConstructNSObject (RuntimeTypeHandle typeHandle, NativeHandle nativeHandle)
		{
			return null;
		}

		INativeObject IManagedRegistrar.ConstructINativeObject (RuntimeTypeHandle typeHandle, NativeHandle nativeHandle, bool owns)
		{
			return null;
		}
	}
}
#pragma warning restore
