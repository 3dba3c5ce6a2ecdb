/*
 * Prints a local file on iOS by handing its file URL to the shared print controller with a job
 * name and page-range choice, then awaiting the dialog; the task reports whether the print job
 * completed.
 */
using Foundation;
using UIKit;
using MobileCoreServices;
using System.Threading.Tasks;
using System;
namespace DevExpress.Maui.Core.Internal {
	public static class PlatformFilePrinter {
		public static async Task<bool> PrintAsync(string filePath, string jobTitle) {
			var url = NSUrl.FromFilename(filePath);
			UIPrintInfo printInfo = UIPrintInfo.PrintInfo;
			printInfo.OutputType = UIPrintInfoOutputType.General;
			printInfo.JobName = jobTitle;

			var printer = UIPrintInteractionController.SharedPrintController;
			printer.PrintInfo = printInfo;
			printer.PrintingItem = url;
			printer.ShowsPageRange = true;
			var result = await printer.PresentAsync(true);
			return result.Completed;
		}
	}
}
