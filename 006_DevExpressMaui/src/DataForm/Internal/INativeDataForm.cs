/*
 * Declares what a platform data form offers: validate, commit and reset per property or form-wide,
 * editor and group refresh, value reads and background color.
 */
using DevExpress.Maui.Core.Internal;
using Microsoft.Maui.Graphics;


namespace DevExpress.Maui.DataForm.Internal {
	internal interface INativeDataForm {
		CommitMode CommitMode { get; set; }
		CommitMode ValidationMode { get; set; }
		void ResetValue(string propertyName);
		bool Validate(string propertyName);
		bool Validate();
		void Commit(string propertyName);
		void Commit();
		void ViewsStructureChanged();
		void ViewsStructureChanged(string groupName);
		void UpdateAllGroups();
		void UpdateAllEditors();
		void UpdateGroup(string groupName);
		void UpdateEditor(string propertyName);
		object GetValue(string propertyName);
		void UpdateBackground(Color color);
	}
}
