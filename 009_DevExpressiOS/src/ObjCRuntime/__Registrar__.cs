/*
 * Translates between small integer ids, managed type handles and native handles for the popup,
 * data form and editor binding types listed below. LookupType and LookupTypeId form a two-way
 * table over ids 0 to 161, and the two must agree on every number. RegisterWrapperTypes fills a
 * caller's dictionary with interface-to-wrapper pairs, and ConstructINativeObject can build
 * exactly those wrapper types around a native handle. ConstructNSObject does the same for the
 * concrete classes. Unmanaged function lookups are sorted by id into groups of ten and handed to
 * helper methods. None of these methods reads or writes a field, so they can be called in any
 * order.
 */
using System;
using System.Collections.Generic;

using Foundation;
using ObjCRuntime;

namespace ObjCRuntime {
	public sealed partial class __Registrar__ : IManagedRegistrar {
		/// <summary>
		/// Picks a helper by the tens digit of the id and passes both arguments through unchanged,
		/// so the helper receives the full id rather than an offset within its group. The result is
		/// whatever that helper returns for the symbol.
		/// </summary>
		static unsafe nint LookupUnmanagedFunctionImpl (string symbol, int id)
		{
			// Integer division truncates toward zero: id 15 gives 1 and id 22 gives 2, while id 7
			// gives 0 and id -5 also gives 0. Only the quotients 1 and 2 have their own case.
			switch (id / 10) {
			// Ids 10 through 19 all land here, because each of them divided by 10 is 1.
			case 1:
				return LookupUnmanagedFunction_2_2__10_19__ (symbol, id);
			// Ids 20 through 29 land here; the helper's name covers 20 to 22, and the other ids in
			// this range are passed on unchanged.
			case 2:
				return LookupUnmanagedFunction_2_2__20_22__ (symbol, id);
			}
			// Every quotient other than 1 or 2 reaches this call. That covers ids 0 to 9, negative
			// ids down to -9, and any id of 30 or more; for example, id 35 gives quotient 3 and is
			// passed here with the symbol.
			return LookupUnmanagedFunction_2_2__0_9__ (symbol, id);
		}

		/// <summary>
		/// This is an explicit interface implementation, so it can only be reached through an
		/// IManagedRegistrar reference. It forwards to the static method above, which itself works
		/// without an instance.
		/// </summary>
		unsafe nint IManagedRegistrar.LookupUnmanagedFunction (string symbol, int id)
		{
			return LookupUnmanagedFunctionImpl (symbol, id);
		}

		/// <summary>
		/// Maps a numeric type id to its runtime type handle. The numbering is the inverse of
		/// LookupTypeId: the number returned for a type there must be the case that returns that
		/// same type here, or a round trip gives a different type.
		/// </summary>
		RuntimeTypeHandle IManagedRegistrar.LookupType (uint id)
		{
			// The cases run 0 to 161 with no gaps, making 162 ids. Adding a type means appending a
			// new number here and the matching check in LookupTypeId; renumbering an existing case
			// breaks every id that was handed out under the old numbering.
			switch (id) {
			// Ids 0 and 1 are the popup dropdown delegate interface and its class. The interface
			// always comes first, directly followed by the class that shares its name without the
			// leading I.
			case 0: return typeof (DevExpress.iOS.Popup.IDXDropdownDelegate).TypeHandle;
			case 1: return typeof (DevExpress.iOS.Popup.DXDropdownDelegate).TypeHandle;
			// Ids 2 to 22 cover the data form namespace. Interface and class pairs come in
			// interface-then-class order, and the info, error and provider classes that have no
			// interface each take one id.
			case 2: return typeof (DevExpress.iOS.DataForm.IDataFormEditorCreator).TypeHandle;
			case 3: return typeof (DevExpress.iOS.DataForm.DataFormEditorCreator).TypeHandle;
			case 4: return typeof (DevExpress.iOS.DataForm.DataFormEditorInfo).TypeHandle;
			case 5: return typeof (DevExpress.iOS.DataForm.DataFormEditorLayoutInfo).TypeHandle;
			case 6: return typeof (DevExpress.iOS.DataForm.DataFormGroupInfo).TypeHandle;
			case 7: return typeof (DevExpress.iOS.DataForm.DataFormValidationError).TypeHandle;
			case 8: return typeof (DevExpress.iOS.DataForm.IDXDataFormDelegate).TypeHandle;
			case 9: return typeof (DevExpress.iOS.DataForm.DXDataFormDelegate).TypeHandle;
			case 10: return typeof (DevExpress.iOS.DataForm.IDXDataFormEditorDelegate).TypeHandle;
			case 11: return typeof (DevExpress.iOS.DataForm.IDXDataFormEditorItem).TypeHandle;
			case 12: return typeof (DevExpress.iOS.DataForm.DXDataFormEditorItem).TypeHandle;
			case 13: return typeof (DevExpress.iOS.DataForm.IDXDataFormItemPickerDataProvider).TypeHandle;
			case 14: return typeof (DevExpress.iOS.DataForm.DXDataFormItemPickerDataProvider).TypeHandle;
			case 15: return typeof (DevExpress.iOS.DataForm.IDXDataFormPickerEdit).TypeHandle;
			case 16: return typeof (DevExpress.iOS.DataForm.DXDataFormPickerEdit).TypeHandle;
			case 17: return typeof (DevExpress.iOS.DataForm.IDXDataFormViewProvider).TypeHandle;
			case 18: return typeof (DevExpress.iOS.DataForm.DXDataFormViewProvider).TypeHandle;
			// Ids 19 to 21 carry no interface before them, so they break the interface-then-class
			// rhythm of the neighbouring ids.
			case 19: return typeof (DevExpress.iOS.DataForm.DXDataFormXamarinDataProvider).TypeHandle;
			case 20: return typeof (DevExpress.iOS.DataForm.DXDataFormXamarinEditorCreator).TypeHandle;
			case 21: return typeof (DevExpress.iOS.DataForm.DXDataFormXamarinEditorItemBase).TypeHandle;
			case 22: return typeof (DevExpress.iOS.DataForm.StarSizeInfo).TypeHandle;
			// Ids 23 to 81 cover the editors namespace with the same interface-then-class pattern.
			// Icon settings types and a few others stand alone between the pairs.
			case 23: return typeof (DevExpress.iOS.Editors.BackgroundLayerManager).TypeHandle;
			case 24: return typeof (DevExpress.iOS.Editors.IDateEditDelegate).TypeHandle;
			case 25: return typeof (DevExpress.iOS.Editors.DateEditDelegate).TypeHandle;
			case 26: return typeof (DevExpress.iOS.Editors.IDateEditPickerDelegate).TypeHandle;
			case 27: return typeof (DevExpress.iOS.Editors.DateEditPickerDelegate).TypeHandle;
			// ITextEditDelegate takes id 28, but its matching class TextEditDelegate is at 81, far
			// from it. Anything that assumes a class always sits at interface id plus one will
			// pick the wrong type here.
			case 28: return typeof (DevExpress.iOS.Editors.ITextEditDelegate).TypeHandle;
			// IDXItemsEditDelegate is 29 while DXItemsEditDelegate is 69, so this interface is
			// also separated from its class.
			case 29: return typeof (DevExpress.iOS.Editors.IDXItemsEditDelegate).TypeHandle;
			case 30: return typeof (DevExpress.iOS.Editors.IDXAutocompleteEditDelegate).TypeHandle;
			case 31: return typeof (DevExpress.iOS.Editors.DXAutocompleteEditDelegate).TypeHandle;
			// This top-level DXButtonAppearance at 32 is a different type from the nested
			// DXButton.DXButtonAppearance at 98. The two handles never compare equal, so each
			// keeps its own id.
			case 32: return typeof (DevExpress.iOS.Editors.DXBorderRadius).TypeHandle;
			case 33: return typeof (DevExpress.iOS.Editors.DXButtonAppearance).TypeHandle;
			case 34: return typeof (DevExpress.iOS.Editors.IDXButtonDelegate).TypeHandle;
			case 35: return typeof (DevExpress.iOS.Editors.DXButtonDelegate).TypeHandle;
			case 36: return typeof (DevExpress.iOS.Editors.IDXButtonLayoutDataProvider).TypeHandle;
			case 37: return typeof (DevExpress.iOS.Editors.DXButtonLayoutDataProvider).TypeHandle;
			case 38: return typeof (DevExpress.iOS.Editors.IDXCalendarDelegate).TypeHandle;
			case 39: return typeof (DevExpress.iOS.Editors.DXCalendarDelegate).TypeHandle;
			case 40: return typeof (DevExpress.iOS.Editors.IDXCalendarItemViewProvider).TypeHandle;
			case 41: return typeof (DevExpress.iOS.Editors.DXCalendarItemViewProvider).TypeHandle;
			case 42: return typeof (DevExpress.iOS.Editors.IDXChipContainer).TypeHandle;
			case 43: return typeof (DevExpress.iOS.Editors.DXChipContainer).TypeHandle;
			case 44: return typeof (DevExpress.iOS.Editors.IDXChipDelegate).TypeHandle;
			case 45: return typeof (DevExpress.iOS.Editors.DXChipDelegate).TypeHandle;
			case 46: return typeof (DevExpress.iOS.Editors.IDXChipGroupDelegate).TypeHandle;
			case 47: return typeof (DevExpress.iOS.Editors.DXChipGroupDelegate).TypeHandle;
			case 48: return typeof (DevExpress.iOS.Editors.IDXChipItemViewProvider).TypeHandle;
			case 49: return typeof (DevExpress.iOS.Editors.DXChipItemViewProvider).TypeHandle;
			case 50: return typeof (DevExpress.iOS.Editors.DXIconSettings).TypeHandle;
			case 51: return typeof (DevExpress.iOS.Editors.DXClearIconSettings).TypeHandle;
			case 52: return typeof (DevExpress.iOS.Editors.IDXContentContainerController).TypeHandle;
			case 53: return typeof (DevExpress.iOS.Editors.DXContentContainerController).TypeHandle;
			case 54: return typeof (DevExpress.iOS.Editors.IDXDataDelegate).TypeHandle;
			case 55: return typeof (DevExpress.iOS.Editors.DXDataDelegate).TypeHandle;
			case 56: return typeof (DevExpress.iOS.Editors.DXDateIconSettings).TypeHandle;
			case 57: return typeof (DevExpress.iOS.Editors.DXDefaultIconSettings).TypeHandle;
			case 58: return typeof (DevExpress.iOS.Editors.IDXDisplayDateProvider).TypeHandle;
			case 59: return typeof (DevExpress.iOS.Editors.DXDisplayDateProvider).TypeHandle;
			case 60: return typeof (DevExpress.iOS.Editors.IDXDisplayTextProvider).TypeHandle;
			case 61: return typeof (DevExpress.iOS.Editors.DXDisplayTextProvider).TypeHandle;
			case 62: return typeof (DevExpress.iOS.Editors.DXDownIconSettings).TypeHandle;
			case 63: return typeof (DevExpress.iOS.Editors.DXDropdownIconSettings).TypeHandle;
			case 64: return typeof (DevExpress.iOS.Editors.DXErrorIconSettings).TypeHandle;
			case 65: return typeof (DevExpress.iOS.Editors.IDXIconTapDelegate).TypeHandle;
			case 66: return typeof (DevExpress.iOS.Editors.DXIconTapDelegate).TypeHandle;
			case 67: return typeof (DevExpress.iOS.Editors.IDXItemsEditDataProvider).TypeHandle;
			case 68: return typeof (DevExpress.iOS.Editors.DXItemsEditDataProvider).TypeHandle;
			case 69: return typeof (DevExpress.iOS.Editors.DXItemsEditDelegate).TypeHandle;
			case 70: return typeof (DevExpress.iOS.Editors.IDXItemsEditViewProvider).TypeHandle;
			case 71: return typeof (DevExpress.iOS.Editors.DXItemsEditViewProvider).TypeHandle;
			case 72: return typeof (DevExpress.iOS.Editors.IDXNumericEditDelegate).TypeHandle;
			case 73: return typeof (DevExpress.iOS.Editors.DXNumericEditDelegate).TypeHandle;
			case 74: return typeof (DevExpress.iOS.Editors.DXPasswordIconSettings).TypeHandle;
			case 75: return typeof (DevExpress.iOS.Editors.DXSearchIconSettings).TypeHandle;
			case 76: return typeof (DevExpress.iOS.Editors.DXTimeIconSettings).TypeHandle;
			case 77: return typeof (DevExpress.iOS.Editors.IDXTokensInputEditor).TypeHandle;
			case 78: return typeof (DevExpress.iOS.Editors.DXTokensInputEditor).TypeHandle;
			case 79: return typeof (DevExpress.iOS.Editors.DXUpIconSettings).TypeHandle;
			case 80: return typeof (DevExpress.iOS.Editors.Layout).TypeHandle;
			case 81: return typeof (DevExpress.iOS.Editors.TextEditDelegate).TypeHandle;
			// From 82 to 131 the ids mostly pair a nested appearance type with the class that
			// contains it, appearance first. For example, 82 is the dropdown container's
			// appearance and 83 is the container itself.
			case 82: return typeof (DevExpress.iOS.Popup.DXDropdownContainer.DXDropdownContainerAppearance).TypeHandle;
			case 83: return typeof (DevExpress.iOS.Popup.DXDropdownContainer).TypeHandle;
			case 84: return typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegate.DXDataFormEditorDelegateAppearance).TypeHandle;
			case 85: return typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegate).TypeHandle;
			case 86: return typeof (DevExpress.iOS.DataForm.DXDataFormItemView.DXDataFormItemViewAppearance).TypeHandle;
			case 87: return typeof (DevExpress.iOS.DataForm.DXDataFormItemView).TypeHandle;
			case 88: return typeof (DevExpress.iOS.DataForm.DXDataFormView.DXDataFormViewAppearance).TypeHandle;
			case 89: return typeof (DevExpress.iOS.DataForm.DXDataFormView).TypeHandle;
			// Ids 90 to 95 break the strict pairing: the three appearance types come first as 90,
			// 91 and 92, and their three outer classes follow as 93, 94 and 95, in the same order.
			case 90: return typeof (DevExpress.iOS.Editors.DXTextEditBase.DXTextEditBaseAppearance).TypeHandle;
			case 91: return typeof (DevExpress.iOS.Editors.DXItemsEditBase.DXItemsEditBaseAppearance).TypeHandle;
			case 92: return typeof (DevExpress.iOS.Editors.DXAutocompleteEdit.DXAutocompleteEditAppearance).TypeHandle;
			case 93: return typeof (DevExpress.iOS.Editors.DXTextEditBase).TypeHandle;
			case 94: return typeof (DevExpress.iOS.Editors.DXItemsEditBase).TypeHandle;
			case 95: return typeof (DevExpress.iOS.Editors.DXAutocompleteEdit).TypeHandle;
			case 96: return typeof (DevExpress.iOS.Editors.DXAutoCompleteTokenEdit.DXAutoCompleteTokenEditAppearance).TypeHandle;
			case 97: return typeof (DevExpress.iOS.Editors.DXAutoCompleteTokenEdit).TypeHandle;
			case 98: return typeof (DevExpress.iOS.Editors.DXButton.DXButtonAppearance).TypeHandle;
			case 99: return typeof (DevExpress.iOS.Editors.DXButton).TypeHandle;
			case 100: return typeof (DevExpress.iOS.Editors.DXCalendar.DXCalendarAppearance).TypeHandle;
			case 101: return typeof (DevExpress.iOS.Editors.DXCalendar).TypeHandle;
			case 102: return typeof (DevExpress.iOS.Editors.DXCalendarCell.DXCalendarCellAppearance).TypeHandle;
			case 103: return typeof (DevExpress.iOS.Editors.DXCalendarCell).TypeHandle;
			case 104: return typeof (DevExpress.iOS.Editors.DXCheckEdit.DXCheckEditAppearance).TypeHandle;
			case 105: return typeof (DevExpress.iOS.Editors.DXCheckEdit).TypeHandle;
			case 106: return typeof (DevExpress.iOS.Editors.DXChip.DXChipAppearance).TypeHandle;
			case 107: return typeof (DevExpress.iOS.Editors.DXChip).TypeHandle;
			case 108: return typeof (DevExpress.iOS.Editors.DXChipGroupView.DXChipGroupViewAppearance).TypeHandle;
			case 109: return typeof (DevExpress.iOS.Editors.DXChipGroupView).TypeHandle;
			case 110: return typeof (DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance).TypeHandle;
			case 111: return typeof (DevExpress.iOS.Editors.DXComboBoxEdit).TypeHandle;
			// The picker edit base and date edit types interleave the same way: appearances at 112
			// and 113, then their outer classes at 114 and 115.
			case 112: return typeof (DevExpress.iOS.Editors.DXPickerEditBase.DXPickerEditBaseAppearance).TypeHandle;
			case 113: return typeof (DevExpress.iOS.Editors.DXDateEdit.DXDateEditAppearance).TypeHandle;
			case 114: return typeof (DevExpress.iOS.Editors.DXPickerEditBase).TypeHandle;
			case 115: return typeof (DevExpress.iOS.Editors.DXDateEdit).TypeHandle;
			case 116: return typeof (DevExpress.iOS.Editors.DXImageEditor.DXImageEditorAppearance).TypeHandle;
			case 117: return typeof (DevExpress.iOS.Editors.DXImageEditor).TypeHandle;
			case 118: return typeof (DevExpress.iOS.Editors.DXMultilineEdit.DXMultilineEditAppearance).TypeHandle;
			case 119: return typeof (DevExpress.iOS.Editors.DXMultilineEdit).TypeHandle;
			case 120: return typeof (DevExpress.iOS.Editors.DXNumericEdit.DXNumericEditAppearance).TypeHandle;
			case 121: return typeof (DevExpress.iOS.Editors.DXNumericEdit).TypeHandle;
			case 122: return typeof (DevExpress.iOS.Editors.DXPasswordEdit.DXPasswordEditAppearance).TypeHandle;
			case 123: return typeof (DevExpress.iOS.Editors.DXPasswordEdit).TypeHandle;
			case 124: return typeof (DevExpress.iOS.Editors.DXShimmerView.DXShimmerViewAppearance).TypeHandle;
			case 125: return typeof (DevExpress.iOS.Editors.DXShimmerView).TypeHandle;
			case 126: return typeof (DevExpress.iOS.Editors.DXTextEdit.DXTextEditAppearance).TypeHandle;
			case 127: return typeof (DevExpress.iOS.Editors.DXTextEdit).TypeHandle;
			case 128: return typeof (DevExpress.iOS.Editors.DXTimeEdit.DXTimeEditAppearance).TypeHandle;
			case 129: return typeof (DevExpress.iOS.Editors.DXTimeEdit).TypeHandle;
			case 130: return typeof (DevExpress.iOS.Editors.DXTokenEdit.DXTokenEditAppearance).TypeHandle;
			case 131: return typeof (DevExpress.iOS.Editors.DXTokenEdit).TypeHandle;
			// Ids 132 to 161 are the 30 wrapper classes. They are the same 30 types that
			// RegisterWrapperTypes uses as values and that ConstructINativeObject can instantiate.
			case 132: return typeof (DevExpress.iOS.Popup.DXDropdownDelegateWrapper).TypeHandle;
			case 133: return typeof (DevExpress.iOS.DataForm.DataFormEditorCreatorWrapper).TypeHandle;
			case 134: return typeof (DevExpress.iOS.DataForm.DXDataFormDelegateWrapper).TypeHandle;
			case 135: return typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegateWrapper).TypeHandle;
			case 136: return typeof (DevExpress.iOS.DataForm.DXDataFormEditorItemWrapper).TypeHandle;
			case 137: return typeof (DevExpress.iOS.DataForm.DXDataFormItemPickerDataProviderWrapper).TypeHandle;
			case 138: return typeof (DevExpress.iOS.DataForm.DXDataFormPickerEditWrapper).TypeHandle;
			case 139: return typeof (DevExpress.iOS.DataForm.DXDataFormViewProviderWrapper).TypeHandle;
			case 140: return typeof (DevExpress.iOS.Editors.DateEditDelegateWrapper).TypeHandle;
			case 141: return typeof (DevExpress.iOS.Editors.DateEditPickerDelegateWrapper).TypeHandle;
			case 142: return typeof (DevExpress.iOS.Editors.DXAutocompleteEditDelegateWrapper).TypeHandle;
			case 143: return typeof (DevExpress.iOS.Editors.DXButtonDelegateWrapper).TypeHandle;
			case 144: return typeof (DevExpress.iOS.Editors.DXButtonLayoutDataProviderWrapper).TypeHandle;
			case 145: return typeof (DevExpress.iOS.Editors.DXCalendarDelegateWrapper).TypeHandle;
			case 146: return typeof (DevExpress.iOS.Editors.DXCalendarItemViewProviderWrapper).TypeHandle;
			case 147: return typeof (DevExpress.iOS.Editors.DXChipContainerWrapper).TypeHandle;
			case 148: return typeof (DevExpress.iOS.Editors.DXChipDelegateWrapper).TypeHandle;
			case 149: return typeof (DevExpress.iOS.Editors.DXChipGroupDelegateWrapper).TypeHandle;
			case 150: return typeof (DevExpress.iOS.Editors.DXChipItemViewProviderWrapper).TypeHandle;
			case 151: return typeof (DevExpress.iOS.Editors.DXContentContainerControllerWrapper).TypeHandle;
			case 152: return typeof (DevExpress.iOS.Editors.DXDataDelegateWrapper).TypeHandle;
			case 153: return typeof (DevExpress.iOS.Editors.DXDisplayDateProviderWrapper).TypeHandle;
			case 154: return typeof (DevExpress.iOS.Editors.DXDisplayTextProviderWrapper).TypeHandle;
			case 155: return typeof (DevExpress.iOS.Editors.DXIconTapDelegateWrapper).TypeHandle;
			case 156: return typeof (DevExpress.iOS.Editors.DXItemsEditDataProviderWrapper).TypeHandle;
			case 157: return typeof (DevExpress.iOS.Editors.DXItemsEditDelegateWrapper).TypeHandle;
			case 158: return typeof (DevExpress.iOS.Editors.DXItemsEditViewProviderWrapper).TypeHandle;
			case 159: return typeof (DevExpress.iOS.Editors.DXNumericEditDelegateWrapper).TypeHandle;
			case 160: return typeof (DevExpress.iOS.Editors.DXTokensInputEditorWrapper).TypeHandle;
			case 161: return typeof (DevExpress.iOS.Editors.TextEditDelegateWrapper).TypeHandle;
			}
			// Any id outside 0 to 161 falls through to a default-constructed handle instead of
			// throwing. Callers must test the result before using it as a real type; for example,
			// LookupType(162) comes back here.
			return new RuntimeTypeHandle ();
		}

		/// <summary>
		/// Reverse of LookupType. It compares the handle against each known type in id order and
		/// returns the first match, so the cost grows with the id. DXButton, at id 99, is found on
		/// the 100th comparison.
		/// </summary>
		uint IManagedRegistrar.LookupTypeId (RuntimeTypeHandle handle)
		{
			// These checks must return the same numbers as the cases in LookupType. Each returned
			// value here feeds straight back into that switch, so a mismatch silently maps a type
			// to a different one.
			if (handle.Equals (typeof (DevExpress.iOS.Popup.IDXDropdownDelegate).TypeHandle))
				return 0;
			if (handle.Equals (typeof (DevExpress.iOS.Popup.DXDropdownDelegate).TypeHandle))
				return 1;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.IDataFormEditorCreator).TypeHandle))
				return 2;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DataFormEditorCreator).TypeHandle))
				return 3;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DataFormEditorInfo).TypeHandle))
				return 4;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DataFormEditorLayoutInfo).TypeHandle))
				return 5;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DataFormGroupInfo).TypeHandle))
				return 6;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DataFormValidationError).TypeHandle))
				return 7;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.IDXDataFormDelegate).TypeHandle))
				return 8;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormDelegate).TypeHandle))
				return 9;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.IDXDataFormEditorDelegate).TypeHandle))
				return 10;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.IDXDataFormEditorItem).TypeHandle))
				return 11;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorItem).TypeHandle))
				return 12;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.IDXDataFormItemPickerDataProvider).TypeHandle))
				return 13;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormItemPickerDataProvider).TypeHandle))
				return 14;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.IDXDataFormPickerEdit).TypeHandle))
				return 15;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormPickerEdit).TypeHandle))
				return 16;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.IDXDataFormViewProvider).TypeHandle))
				return 17;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormViewProvider).TypeHandle))
				return 18;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormXamarinDataProvider).TypeHandle))
				return 19;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormXamarinEditorCreator).TypeHandle))
				return 20;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormXamarinEditorItemBase).TypeHandle))
				return 21;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.StarSizeInfo).TypeHandle))
				return 22;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.BackgroundLayerManager).TypeHandle))
				return 23;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDateEditDelegate).TypeHandle))
				return 24;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DateEditDelegate).TypeHandle))
				return 25;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDateEditPickerDelegate).TypeHandle))
				return 26;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DateEditPickerDelegate).TypeHandle))
				return 27;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.ITextEditDelegate).TypeHandle))
				return 28;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXItemsEditDelegate).TypeHandle))
				return 29;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXAutocompleteEditDelegate).TypeHandle))
				return 30;
			// The autocomplete edit delegate pair sits at 30 and 31, directly after the two
			// unpaired interfaces at 28 and 29.
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXAutocompleteEditDelegate).TypeHandle))
				return 31;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXBorderRadius).TypeHandle))
				return 32;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXButtonAppearance).TypeHandle))
				return 33;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXButtonDelegate).TypeHandle))
				return 34;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXButtonDelegate).TypeHandle))
				return 35;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXButtonLayoutDataProvider).TypeHandle))
				return 36;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXButtonLayoutDataProvider).TypeHandle))
				return 37;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXCalendarDelegate).TypeHandle))
				return 38;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarDelegate).TypeHandle))
				return 39;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXCalendarItemViewProvider).TypeHandle))
				return 40;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarItemViewProvider).TypeHandle))
				return 41;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXChipContainer).TypeHandle))
				return 42;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipContainer).TypeHandle))
				return 43;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXChipDelegate).TypeHandle))
				return 44;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipDelegate).TypeHandle))
				return 45;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXChipGroupDelegate).TypeHandle))
				return 46;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipGroupDelegate).TypeHandle))
				return 47;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXChipItemViewProvider).TypeHandle))
				return 48;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipItemViewProvider).TypeHandle))
				return 49;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXIconSettings).TypeHandle))
				return 50;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXClearIconSettings).TypeHandle))
				return 51;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXContentContainerController).TypeHandle))
				return 52;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXContentContainerController).TypeHandle))
				return 53;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXDataDelegate).TypeHandle))
				return 54;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDataDelegate).TypeHandle))
				return 55;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDateIconSettings).TypeHandle))
				return 56;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDefaultIconSettings).TypeHandle))
				return 57;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXDisplayDateProvider).TypeHandle))
				return 58;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDisplayDateProvider).TypeHandle))
				return 59;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXDisplayTextProvider).TypeHandle))
				return 60;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDisplayTextProvider).TypeHandle))
				return 61;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDownIconSettings).TypeHandle))
				return 62;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDropdownIconSettings).TypeHandle))
				return 63;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXErrorIconSettings).TypeHandle))
				return 64;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXIconTapDelegate).TypeHandle))
				return 65;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXIconTapDelegate).TypeHandle))
				return 66;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXItemsEditDataProvider).TypeHandle))
				return 67;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditDataProvider).TypeHandle))
				return 68;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditDelegate).TypeHandle))
				return 69;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXItemsEditViewProvider).TypeHandle))
				return 70;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditViewProvider).TypeHandle))
				return 71;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXNumericEditDelegate).TypeHandle))
				return 72;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXNumericEditDelegate).TypeHandle))
				return 73;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXPasswordIconSettings).TypeHandle))
				return 74;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXSearchIconSettings).TypeHandle))
				return 75;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTimeIconSettings).TypeHandle))
				return 76;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.IDXTokensInputEditor).TypeHandle))
				return 77;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTokensInputEditor).TypeHandle))
				return 78;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXUpIconSettings).TypeHandle))
				return 79;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.Layout).TypeHandle))
				return 80;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.TextEditDelegate).TypeHandle))
				return 81;
			// Nested appearance types are compared by their own handle, which is distinct from the
			// outer class. A handle for DXDropdownContainer therefore skips this check and matches
			// the next one, returning 83.
			if (handle.Equals (typeof (DevExpress.iOS.Popup.DXDropdownContainer.DXDropdownContainerAppearance).TypeHandle))
				return 82;
			if (handle.Equals (typeof (DevExpress.iOS.Popup.DXDropdownContainer).TypeHandle))
				return 83;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegate.DXDataFormEditorDelegateAppearance).TypeHandle))
				return 84;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegate).TypeHandle))
				return 85;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormItemView.DXDataFormItemViewAppearance).TypeHandle))
				return 86;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormItemView).TypeHandle))
				return 87;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormView.DXDataFormViewAppearance).TypeHandle))
				return 88;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormView).TypeHandle))
				return 89;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTextEditBase.DXTextEditBaseAppearance).TypeHandle))
				return 90;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditBase.DXItemsEditBaseAppearance).TypeHandle))
				return 91;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXAutocompleteEdit.DXAutocompleteEditAppearance).TypeHandle))
				return 92;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTextEditBase).TypeHandle))
				return 93;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditBase).TypeHandle))
				return 94;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXAutocompleteEdit).TypeHandle))
				return 95;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXAutoCompleteTokenEdit.DXAutoCompleteTokenEditAppearance).TypeHandle))
				return 96;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXAutoCompleteTokenEdit).TypeHandle))
				return 97;
			// The nested button appearance returns 98, while the top-level DXButtonAppearance
			// check earlier returned 32. Both checks stay in place because the two types are
			// unrelated.
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXButton.DXButtonAppearance).TypeHandle))
				return 98;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXButton).TypeHandle))
				return 99;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCalendar.DXCalendarAppearance).TypeHandle))
				return 100;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCalendar).TypeHandle))
				return 101;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarCell.DXCalendarCellAppearance).TypeHandle))
				return 102;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarCell).TypeHandle))
				return 103;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCheckEdit.DXCheckEditAppearance).TypeHandle))
				return 104;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCheckEdit).TypeHandle))
				return 105;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChip.DXChipAppearance).TypeHandle))
				return 106;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChip).TypeHandle))
				return 107;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipGroupView.DXChipGroupViewAppearance).TypeHandle))
				return 108;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipGroupView).TypeHandle))
				return 109;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance).TypeHandle))
				return 110;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXComboBoxEdit).TypeHandle))
				return 111;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXPickerEditBase.DXPickerEditBaseAppearance).TypeHandle))
				return 112;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDateEdit.DXDateEditAppearance).TypeHandle))
				return 113;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXPickerEditBase).TypeHandle))
				return 114;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDateEdit).TypeHandle))
				return 115;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXImageEditor.DXImageEditorAppearance).TypeHandle))
				return 116;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXImageEditor).TypeHandle))
				return 117;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXMultilineEdit.DXMultilineEditAppearance).TypeHandle))
				return 118;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXMultilineEdit).TypeHandle))
				return 119;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXNumericEdit.DXNumericEditAppearance).TypeHandle))
				return 120;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXNumericEdit).TypeHandle))
				return 121;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXPasswordEdit.DXPasswordEditAppearance).TypeHandle))
				return 122;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXPasswordEdit).TypeHandle))
				return 123;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXShimmerView.DXShimmerViewAppearance).TypeHandle))
				return 124;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXShimmerView).TypeHandle))
				return 125;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTextEdit.DXTextEditAppearance).TypeHandle))
				return 126;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTextEdit).TypeHandle))
				return 127;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTimeEdit.DXTimeEditAppearance).TypeHandle))
				return 128;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTimeEdit).TypeHandle))
				return 129;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTokenEdit.DXTokenEditAppearance).TypeHandle))
				return 130;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTokenEdit).TypeHandle))
				return 131;
			// The wrapper checks come last, so an unknown handle reaches uint.MaxValue only after
			// all 162 comparisons have failed.
			if (handle.Equals (typeof (DevExpress.iOS.Popup.DXDropdownDelegateWrapper).TypeHandle))
				return 132;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DataFormEditorCreatorWrapper).TypeHandle))
				return 133;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormDelegateWrapper).TypeHandle))
				return 134;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegateWrapper).TypeHandle))
				return 135;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorItemWrapper).TypeHandle))
				return 136;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormItemPickerDataProviderWrapper).TypeHandle))
				return 137;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormPickerEditWrapper).TypeHandle))
				return 138;
			if (handle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormViewProviderWrapper).TypeHandle))
				return 139;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DateEditDelegateWrapper).TypeHandle))
				return 140;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DateEditPickerDelegateWrapper).TypeHandle))
				return 141;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXAutocompleteEditDelegateWrapper).TypeHandle))
				return 142;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXButtonDelegateWrapper).TypeHandle))
				return 143;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXButtonLayoutDataProviderWrapper).TypeHandle))
				return 144;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarDelegateWrapper).TypeHandle))
				return 145;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarItemViewProviderWrapper).TypeHandle))
				return 146;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipContainerWrapper).TypeHandle))
				return 147;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipDelegateWrapper).TypeHandle))
				return 148;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipGroupDelegateWrapper).TypeHandle))
				return 149;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXChipItemViewProviderWrapper).TypeHandle))
				return 150;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXContentContainerControllerWrapper).TypeHandle))
				return 151;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDataDelegateWrapper).TypeHandle))
				return 152;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDisplayDateProviderWrapper).TypeHandle))
				return 153;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXDisplayTextProviderWrapper).TypeHandle))
				return 154;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXIconTapDelegateWrapper).TypeHandle))
				return 155;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditDataProviderWrapper).TypeHandle))
				return 156;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditDelegateWrapper).TypeHandle))
				return 157;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditViewProviderWrapper).TypeHandle))
				return 158;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXNumericEditDelegateWrapper).TypeHandle))
				return 159;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.DXTokensInputEditorWrapper).TypeHandle))
				return 160;
			if (handle.Equals (typeof (DevExpress.iOS.Editors.TextEditDelegateWrapper).TypeHandle))
				return 161;
			// uint.MaxValue marks "not known". It cannot collide with a real id, since those stop
			// at 161, and passing it back to LookupType gives the default handle.
			return uint.MaxValue;
		}

		/// <summary>
		/// Adds one entry per interface that has a wrapper: the key is the interface handle and the
		/// value is the wrapper class handle, 30 pairs in all. Dictionary.Add throws
		/// ArgumentException on a duplicate key, so the dictionary must not already hold any of
		/// these interfaces, and calling this twice on the same dictionary throws on the first
		/// pair.
		/// </summary>
		void IManagedRegistrar.RegisterWrapperTypes (Dictionary<RuntimeTypeHandle, RuntimeTypeHandle> type)
		{
			// Each key is one of the interface ids from LookupType and each value is a wrapper id
			// from 132 to 161. For example, the dropdown delegate interface at 0 maps to the
			// wrapper at 132.
			type.Add (typeof (DevExpress.iOS.Popup.IDXDropdownDelegate).TypeHandle, typeof (DevExpress.iOS.Popup.DXDropdownDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.DataForm.IDataFormEditorCreator).TypeHandle, typeof (DevExpress.iOS.DataForm.DataFormEditorCreatorWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.DataForm.IDXDataFormDelegate).TypeHandle, typeof (DevExpress.iOS.DataForm.DXDataFormDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.DataForm.IDXDataFormEditorDelegate).TypeHandle, typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.DataForm.IDXDataFormEditorItem).TypeHandle, typeof (DevExpress.iOS.DataForm.DXDataFormEditorItemWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.DataForm.IDXDataFormItemPickerDataProvider).TypeHandle, typeof (DevExpress.iOS.DataForm.DXDataFormItemPickerDataProviderWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.DataForm.IDXDataFormPickerEdit).TypeHandle, typeof (DevExpress.iOS.DataForm.DXDataFormPickerEditWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.DataForm.IDXDataFormViewProvider).TypeHandle, typeof (DevExpress.iOS.DataForm.DXDataFormViewProviderWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDateEditDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DateEditDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDateEditPickerDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DateEditPickerDelegateWrapper).TypeHandle);
			// ITextEditDelegate maps to TextEditDelegateWrapper, id 161, the last wrapper, even
			// though this pair is added in the middle of the list. The adding order follows the
			// interface ids, not the wrapper ids.
			type.Add (typeof (DevExpress.iOS.Editors.ITextEditDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.TextEditDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXItemsEditDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DXItemsEditDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXAutocompleteEditDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DXAutocompleteEditDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXButtonDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DXButtonDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXButtonLayoutDataProvider).TypeHandle, typeof (DevExpress.iOS.Editors.DXButtonLayoutDataProviderWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXCalendarDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DXCalendarDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXCalendarItemViewProvider).TypeHandle, typeof (DevExpress.iOS.Editors.DXCalendarItemViewProviderWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXChipContainer).TypeHandle, typeof (DevExpress.iOS.Editors.DXChipContainerWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXChipDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DXChipDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXChipGroupDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DXChipGroupDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXChipItemViewProvider).TypeHandle, typeof (DevExpress.iOS.Editors.DXChipItemViewProviderWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXContentContainerController).TypeHandle, typeof (DevExpress.iOS.Editors.DXContentContainerControllerWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXDataDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DXDataDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXDisplayDateProvider).TypeHandle, typeof (DevExpress.iOS.Editors.DXDisplayDateProviderWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXDisplayTextProvider).TypeHandle, typeof (DevExpress.iOS.Editors.DXDisplayTextProviderWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXIconTapDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DXIconTapDelegateWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXItemsEditDataProvider).TypeHandle, typeof (DevExpress.iOS.Editors.DXItemsEditDataProviderWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXItemsEditViewProvider).TypeHandle, typeof (DevExpress.iOS.Editors.DXItemsEditViewProviderWrapper).TypeHandle);
			type.Add (typeof (DevExpress.iOS.Editors.IDXNumericEditDelegate).TypeHandle, typeof (DevExpress.iOS.Editors.DXNumericEditDelegateWrapper).TypeHandle);
			// The final pair links the tokens input editor interface at 77 to its wrapper at 160.
			// An interface with no entry here yields no wrapper on lookup in the filled
			// dictionary.
			type.Add (typeof (DevExpress.iOS.Editors.IDXTokensInputEditor).TypeHandle, typeof (DevExpress.iOS.Editors.DXTokensInputEditorWrapper).TypeHandle);
		}

		/// <summary>
		/// Creates a managed instance of a concrete class around an existing native handle,
		/// choosing the constructor by exact handle equality. Only the classes tested below are
		/// built. Interfaces, wrapper types and the concrete classes not listed return null.
		/// </summary>
		INativeObject IManagedRegistrar.ConstructNSObject (RuntimeTypeHandle typeHandle, NativeHandle nativeHandle)
		{
			// Because each test is an exact equality check, the order of these tests does not
			// affect the result. New types can go anywhere in the chain, as long as each type
			// appears once.
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DataFormEditorCreator).TypeHandle))
				return new DevExpress.iOS.DataForm.DataFormEditorCreator (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DataFormEditorInfo).TypeHandle))
				return new DevExpress.iOS.DataForm.DataFormEditorInfo (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DataFormEditorLayoutInfo).TypeHandle))
				return new DevExpress.iOS.DataForm.DataFormEditorLayoutInfo (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DataFormGroupInfo).TypeHandle))
				return new DevExpress.iOS.DataForm.DataFormGroupInfo (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DataFormValidationError).TypeHandle))
				return new DevExpress.iOS.DataForm.DataFormValidationError (nativeHandle);
			// DXDataFormDelegate is built here, but several other delegate and provider classes
			// from the type table, such as the editor delegate classes at ids 25 and 27, have no
			// test in this method. Those types get null.
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormDelegate).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormDelegate (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorItem).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormEditorItem (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormItemPickerDataProvider).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormItemPickerDataProvider (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormPickerEdit).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormPickerEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormViewProvider).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormViewProvider (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormXamarinEditorCreator).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormXamarinEditorCreator (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormXamarinEditorItemBase).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormXamarinEditorItemBase (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.StarSizeInfo).TypeHandle))
				return new DevExpress.iOS.DataForm.StarSizeInfo (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.BackgroundLayerManager).TypeHandle))
				return new DevExpress.iOS.Editors.BackgroundLayerManager (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXBorderRadius).TypeHandle))
				return new DevExpress.iOS.Editors.DXBorderRadius (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXButtonAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXButtonAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXButtonLayoutDataProvider).TypeHandle))
				return new DevExpress.iOS.Editors.DXButtonLayoutDataProvider (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXClearIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXClearIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXDateIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXDateIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXDefaultIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXDefaultIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXDownIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXDownIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXDropdownIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXDropdownIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXErrorIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXErrorIconSettings (nativeHandle);
			// The general icon settings class is tested after its more specific siblings. Since
			// the match is by exact type and not by inheritance, a clear icon handle never reaches
			// this line.
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXPasswordIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXPasswordIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXSearchIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXSearchIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTimeIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXTimeIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXUpIconSettings).TypeHandle))
				return new DevExpress.iOS.Editors.DXUpIconSettings (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.Layout).TypeHandle))
				return new DevExpress.iOS.Editors.Layout (nativeHandle);
			// A nested appearance type is constructed through its own nested constructor,
			// independent of the container class tested next.
			if (typeHandle.Equals (typeof (DevExpress.iOS.Popup.DXDropdownContainer.DXDropdownContainerAppearance).TypeHandle))
				return new DevExpress.iOS.Popup.DXDropdownContainer.DXDropdownContainerAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Popup.DXDropdownContainer).TypeHandle))
				return new DevExpress.iOS.Popup.DXDropdownContainer (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegate.DXDataFormEditorDelegateAppearance).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormEditorDelegate.DXDataFormEditorDelegateAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegate).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormEditorDelegate (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormItemView.DXDataFormItemViewAppearance).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormItemView.DXDataFormItemViewAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormItemView).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormItemView (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormView.DXDataFormViewAppearance).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormView.DXDataFormViewAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormView).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormView (nativeHandle);
			// This class is id 19 in the table but is tested here among the higher-numbered types,
			// which shows the chain is not kept in id order.
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormXamarinDataProvider).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormXamarinDataProvider (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXAutocompleteEdit.DXAutocompleteEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXAutocompleteEdit.DXAutocompleteEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXAutocompleteEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXAutocompleteEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXAutoCompleteTokenEdit.DXAutoCompleteTokenEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXAutoCompleteTokenEdit.DXAutoCompleteTokenEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXAutoCompleteTokenEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXAutoCompleteTokenEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXButton.DXButtonAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXButton.DXButtonAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXButton).TypeHandle))
				return new DevExpress.iOS.Editors.DXButton (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXCalendar.DXCalendarAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXCalendar.DXCalendarAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXCalendar).TypeHandle))
				return new DevExpress.iOS.Editors.DXCalendar (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarCell.DXCalendarCellAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXCalendarCell.DXCalendarCellAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarCell).TypeHandle))
				return new DevExpress.iOS.Editors.DXCalendarCell (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXCheckEdit.DXCheckEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXCheckEdit.DXCheckEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXCheckEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXCheckEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXChip.DXChipAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXChip.DXChipAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXChip).TypeHandle))
				return new DevExpress.iOS.Editors.DXChip (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXChipGroupView.DXChipGroupViewAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXChipGroupView.DXChipGroupViewAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXChipGroupView).TypeHandle))
				return new DevExpress.iOS.Editors.DXChipGroupView (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXComboBoxEdit.DXComboBoxEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXComboBoxEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXComboBoxEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXDateEdit.DXDateEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXDateEdit.DXDateEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXDateEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXDateEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXImageEditor.DXImageEditorAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXImageEditor.DXImageEditorAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXImageEditor).TypeHandle))
				return new DevExpress.iOS.Editors.DXImageEditor (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditBase.DXItemsEditBaseAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXItemsEditBase.DXItemsEditBaseAppearance (nativeHandle);
			// The items edit base and text edit base types are built from a native handle here
			// like any other concrete class, not only through their subclasses.
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditBase).TypeHandle))
				return new DevExpress.iOS.Editors.DXItemsEditBase (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXMultilineEdit.DXMultilineEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXMultilineEdit.DXMultilineEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXMultilineEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXMultilineEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXNumericEdit.DXNumericEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXNumericEdit.DXNumericEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXNumericEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXNumericEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXPasswordEdit.DXPasswordEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXPasswordEdit.DXPasswordEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXPasswordEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXPasswordEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXPickerEditBase.DXPickerEditBaseAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXPickerEditBase.DXPickerEditBaseAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXPickerEditBase).TypeHandle))
				return new DevExpress.iOS.Editors.DXPickerEditBase (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXShimmerView.DXShimmerViewAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXShimmerView.DXShimmerViewAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXShimmerView).TypeHandle))
				return new DevExpress.iOS.Editors.DXShimmerView (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTextEdit.DXTextEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXTextEdit.DXTextEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTextEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXTextEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTextEditBase.DXTextEditBaseAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXTextEditBase.DXTextEditBaseAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTextEditBase).TypeHandle))
				return new DevExpress.iOS.Editors.DXTextEditBase (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTimeEdit.DXTimeEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXTimeEdit.DXTimeEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTimeEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXTimeEdit (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTokenEdit.DXTokenEditAppearance).TypeHandle))
				return new DevExpress.iOS.Editors.DXTokenEdit.DXTokenEditAppearance (nativeHandle);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTokenEdit).TypeHandle))
				return new DevExpress.iOS.Editors.DXTokenEdit (nativeHandle);
			// Reaching this point means the handle matched none of the concrete classes above. The
			// caller receives null, not an exception, and must handle that case.
			return null;
		}

		/// <summary>
		/// Builds one of the 30 wrapper types around a native handle. The owns argument is passed
		/// unchanged to the wrapper constructor. Any handle other than a wrapper type, including
		/// the interface it wraps, returns null, so callers first translate an interface to its
		/// wrapper with the dictionary from RegisterWrapperTypes.
		/// </summary>
		INativeObject IManagedRegistrar.ConstructINativeObject (RuntimeTypeHandle typeHandle, NativeHandle nativeHandle, bool owns)
		{
			// The dropdown delegate wrapper, id 132, is the first wrapper in the chain. The tests
			// follow the same order as the wrapper ids in LookupType.
			if (typeHandle.Equals (typeof (DevExpress.iOS.Popup.DXDropdownDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Popup.DXDropdownDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DataFormEditorCreatorWrapper).TypeHandle))
				return new DevExpress.iOS.DataForm.DataFormEditorCreatorWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormEditorDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormEditorItemWrapper).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormEditorItemWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormItemPickerDataProviderWrapper).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormItemPickerDataProviderWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormPickerEditWrapper).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormPickerEditWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.DataForm.DXDataFormViewProviderWrapper).TypeHandle))
				return new DevExpress.iOS.DataForm.DXDataFormViewProviderWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DateEditDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DateEditDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DateEditPickerDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DateEditPickerDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXAutocompleteEditDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXAutocompleteEditDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXButtonDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXButtonDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXButtonLayoutDataProviderWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXButtonLayoutDataProviderWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXCalendarDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXCalendarItemViewProviderWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXCalendarItemViewProviderWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXChipContainerWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXChipContainerWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXChipDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXChipDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXChipGroupDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXChipGroupDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXChipItemViewProviderWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXChipItemViewProviderWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXContentContainerControllerWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXContentContainerControllerWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXDataDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXDataDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXDisplayDateProviderWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXDisplayDateProviderWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXDisplayTextProviderWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXDisplayTextProviderWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXIconTapDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXIconTapDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditDataProviderWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXItemsEditDataProviderWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXItemsEditDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXItemsEditViewProviderWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXItemsEditViewProviderWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXNumericEditDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXNumericEditDelegateWrapper (nativeHandle, owns);
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.DXTokensInputEditorWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.DXTokensInputEditorWrapper (nativeHandle, owns);
			// TextEditDelegateWrapper is id 161, the last wrapper id. It is also the value paired
			// with ITextEditDelegate in RegisterWrapperTypes.
			if (typeHandle.Equals (typeof (DevExpress.iOS.Editors.TextEditDelegateWrapper).TypeHandle))
				return new DevExpress.iOS.Editors.TextEditDelegateWrapper (nativeHandle, owns);
			// Null here means the handle was not one of the wrapper types. No native object is
			// wrapped in that case, and the caller still holds the raw handle.
			return null;
		}
	}
}
