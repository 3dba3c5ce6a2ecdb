/*
 * Binds three Objective-C editor protocols to C# interfaces, with each member tied to a selector
 * by its Export string. One protocol supplies filtered row text and a row count. One receives
 * dropdown and value callbacks. One creates and binds table cells for each row.
 */
using Foundation;
using ObjCRuntime;
using System;

namespace DevExpress.iOS.Editors {
	/// <summary>
	/// No member of this protocol is marked Abstract, so implementing any of them is optional.
	/// </summary>
	[Protocol]
	[Model]
	[BaseType (typeof (NSObject))]
	interface DXItemsEditDataProvider {
		[Export ("applyFilterText:")]
		void ApplyFilterText (string filterText);

		[Export ("requestDisplayTextAtRowIndex:")]
		string RequestDisplayText (IntPtr rowIndex);

		[Export ("rowCount")]
		IntPtr RowCount { get; }
	}

	[Protocol]
	[Model]
	[BaseType (typeof (NSObject))]
	interface DXItemsEditDelegate : TextEditDelegate {
		/// <summary>
		/// Abstract marks a required selector, so implementers must supply every member of this
		/// delegate.
		/// </summary>
		[Abstract]
		[Export ("clearValue")]
		void ClearValue ();

		[Abstract]
		[Export ("didOpenDropdown")]
		void DidOpenDropDown ();

		[Abstract]
		[Export ("didCloseDropdown")]
		void DidCloseDropDown ();

		[Abstract]
		[Export ("getContentView")]
		UIKit.UIView GetContentView ();

		[Abstract]
		[Export ("isDataEmpty")]
		bool IsDataEmpty ();

		[Abstract]
		[Export ("getSelectedItemText")]
		string GetSelectedItemText ();

		[Abstract]
		[Export ("applyFilterText:")]
		void ApplyFilterText (string text);

		[Abstract]
		[Export ("ensureSelectionVisible")]
		void EnsureSelectionVisible ();

		[Abstract]
		[Export ("hasValue")]
		bool HasValue ();
	}

	[Protocol]
	interface DXItemsEditViewProvider
	{
		/// <summary>
		/// Only BindView is Abstract, so it alone must be implemented; the other two selectors are
		/// optional.
		/// </summary>
		[Abstract]
		[Export ("bindView:atRowIndex:")]
		void BindView (UIKit.UITableViewCell view, nint rowIndex);

		[Export ("requestNewViewForRowIndex:withReuseIdentifier:")]
		UIKit.UITableViewCell RequestNewView (nint rowIndex, string reuseIdentifier);

		[Export("requestReuseIdentifierForRowIndex:")]
		string RequestReuseIdentifier(nint rowIndex);
	}
}
