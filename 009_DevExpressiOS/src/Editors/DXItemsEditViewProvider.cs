/*
 * Declares the C# binding for an Objective-C protocol. A class implementing it supplies table
 * cells for each row: it gives a reuse identifier, creates a new cell, and binds a cell to its
 * row.
 */
using Foundation;
using System;
using System.Diagnostics.CodeAnalysis;
using UIKit;
using ObjCRuntime;
using CoreGraphics;

namespace DevExpress.iOS.Editors {
	// @protocol DXItemsEditViewProvider <NSObject>
	[BaseType (typeof(NSObject))]
	[Model]
	[Protocol]
	interface DXItemsEditViewProvider {
		[Export ("bindView:atRowIndex:")]
		void BindView (UITableViewCell view, nint rowIndex);

		[Export ("requestNewViewForRowIndex:withReuseIdentifier:")]
		UITableViewCell RequestNewView (nint rowIndex, string reuseIdentifier);

		[Export ("requestReuseIdentifierForRowIndex:")]
		string RequestReuseIdentifier (nint rowIndex);
	}
}
