/*
 * Maps each editor control type to its handler class by calling DevExpressHandlers.TryAddHandler
 * once per pair inside the static constructor. A static constructor runs once, before any static
 * member is first used, so the first call to Init is enough to trigger every registration below,
 * and later calls repeat none of them.
 */
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using DevExpress.Maui.DataForm.Internal;
using DevExpress.Maui.DataForm;
namespace DevExpress.Maui.Editors.Internal {
	internal static class EditorsHandlersRegistrar {
		static EditorsHandlersRegistrar() {
			DevExpressHandlers.TryAddHandler<AutoCompleteEdit, AutoCompleteEditHandler>();
			DevExpressHandlers.TryAddHandler<AutoCompleteTokenEdit, AutoCompleteTokenEditHandler>();
			DevExpressHandlers.TryAddHandler<CheckEdit, CheckEditHandler>();
			DevExpressHandlers.TryAddHandler<ComboBoxEdit, ComboBoxEditHandler>();
			DevExpressHandlers.TryAddHandler<DataFormView, DataFormViewHandler>();
			DevExpressHandlers.TryAddHandler<DateEdit, DateEditHandler>();
			DevExpressHandlers.TryAddHandler<MultilineEdit, MultilineEditHandler>();
			DevExpressHandlers.TryAddHandler<NumericEdit, NumericEditHandler>();
			DevExpressHandlers.TryAddHandler<PasswordEdit, PasswordEditHandler>();
			DevExpressHandlers.TryAddHandler<TextEdit, TextEditHandler>();
			DevExpressHandlers.TryAddHandler<TimeEdit, TimeEditHandler>();
			DevExpressHandlers.TryAddHandler<TokenEdit, TokenEditHandler>();
			DevExpressHandlers.TryAddHandler<Chip, ChipHandler>();
			// ChipGroup, ChoiceChipGroup and FilterChipGroup share the generic ChipGroupHandler
			// closed over their own type, while InputChipGroup gets its own handler.
			DevExpressHandlers.TryAddHandler<ChipGroup, ChipGroupHandler<ChipGroup>>();
			DevExpressHandlers.TryAddHandler<ChoiceChipGroup, ChipGroupHandler<ChoiceChipGroup>>();
			DevExpressHandlers.TryAddHandler<InputChipGroup, InputChipGroupHandler>();
			DevExpressHandlers.TryAddHandler<FilterChipGroup, ChipGroupHandler<FilterChipGroup>>();
			DevExpressHandlers.TryAddHandler<DXCalendar, DXCalendarHandler>();
		}
		/// <summary>
		/// The empty body is intended: calling it only forces the static constructor to run.
		/// </summary>
		public static void Init() {
		}
	}
}
