/*
 * Exports a stream to a user-chosen location on iOS. The data is copied into a temporary file
 * named fileName, and a document picker in export mode is shown for that file. The nested delegate
 * completes the awaited task with true on a pick or false on cancel.
 */
using System;
using System.Threading.Tasks;
using Foundation;
using MobileCoreServices;
using UIKit;
using IO = System.IO;

namespace DevExpress.Maui.Core.Internal {
	public static class PlatformSaveFilePicker {
		private readonly static string[] defaultUtis = {
			UTType.Content,
			UTType.Item,
			"public.data"
		};
		public static async Task<bool> SaveAsync(IO.Stream stream, string fileName, Microsoft.Maui.Storage.PickOptions options) {
			string localAppDataPath = System.IO.Path.GetTempPath();
			string tempPath = System.IO.Path.Combine(localAppDataPath, fileName);
			var url = NSUrl.FromFilename(tempPath);
			using var tempFileStream = IO.File.Create(tempPath);
			// Rewinds seekable streams so the whole content is exported, not just what remains
			// after the caller's earlier reads.
			if(stream.CanSeek) {
				stream.Position = 0;
			}
			await stream.CopyToAsync(tempFileStream);
			tempFileStream.Close();
			try {
				var tcs = new TaskCompletionSource<bool>();
				using UIDocumentPickerViewController documentPicker = new UIDocumentPickerViewController(url, UIDocumentPickerMode.ExportToService);
				using SavePickerDelegate pickerDelegate = new SavePickerDelegate(tcs);
				documentPicker.Delegate = pickerDelegate;
				UIApplication.SharedApplication.KeyWindow.RootViewController.PresentViewController(documentPicker, true, null);
				// The finally block waits for this await, so the temp file stays on disk while the
				// picker copies it.
				return await tcs.Task;
			} finally {
				IO.File.Delete(tempPath);
			}
		}
		internal class SavePickerDelegate : UIDocumentPickerDelegate {
			readonly TaskCompletionSource<bool> tcs;
			public SavePickerDelegate(TaskCompletionSource<bool> tcs) {
				this.tcs = tcs;
			}
			public override void WasCancelled(UIDocumentPickerViewController controller) {
				tcs.SetResult(false);
			}
			public override void DidPickDocument(UIDocumentPickerViewController controller, NSUrl url) {
				tcs.SetResult(true);
			}
		}
	}
}
