/*
 * Creates the MAUI bindings for the page's elements, with each call returning a fresh Binding so
 * no instance is shared between targets. Paths resolve against the target's inherited
 * BindingContext. Top-level names come from AutoDetailsPageViewModel via nameof, while nested
 * "Auto." paths are plain strings.
 */
using Driver.ViewModels;
using Microsoft.Maui.Controls;

namespace Driver.Pages;

	public partial class AutoDetailsPage : ContentPage
	{
		private static Binding TitleBinding() => new(nameof(AutoDetailsPageViewModel.Title));

		private static Binding IsBusyBinding() => new(nameof(AutoDetailsPageViewModel.IsBusy));

		private static Binding IsPhotosLoadingBinding() => new(nameof(AutoDetailsPageViewModel.IsPhotosLoading));

		/// <summary>
		/// A dotted string path reads VehicleHasPhotos from the object held in the context's Auto
		/// property. Renaming that member is not caught at compile time, unlike the nameof paths.
		/// </summary>
		private static Binding VehicleHasPhotosBinding() => new("Auto.VehicleHasPhotos");

		private static Binding PhotosBinding() => new(nameof(AutoDetailsPageViewModel.Photos));

		private static Binding PhotoSliderIndexBinding() => new(nameof(AutoDetailsPageViewModel.PhotoSliderIndex));

		private static Binding VehicleTransportModelNameBinding() => new("Auto.VehicleTransportModelName");

		private static Binding VehicleFullNumberBinding() => new("Auto.VehicleFullNumber");

		private static Binding SeatsBinding() => new("Auto.Seats");

		private static Binding YearBinding() => new("Auto.Year");

		private static Binding VehicleDatePurchaseBinding() => new("Auto.VehicleDatePurchase");

		#region Associated driver
		private static Binding HasDefaultDriverBinding() => new("Auto.HasDefaultDriver");

		private static Binding DefaultDriverFullNameBinding() => new("Auto.DefaultDriverFullName");

		private static Binding HasPhoneDefaultBinding() => new("Auto.HasPhoneDefault");

		private static Binding PhonesDefaultBinding() => new("Auto.PhonesDefault");

		private static Binding HasBackupDriverBinding() => new("Auto.HasBackupDriver");

		private static Binding BackupDriverFullNameBinding() => new("Auto.BackupDriverFullName");

		private static Binding HasPhoneBackupBinding() => new("Auto.HasPhoneBackup");

		private static Binding PhonesBackupBinding() => new("Auto.PhonesBackup");
		#endregion

		/// <summary>
		/// Binds a command property rather than data, so the target always uses whatever ICommand
		/// instance the context currently exposes.
		/// </summary>
		private static Binding OpenFailuresCommandBinding() => new(nameof(AutoDetailsPageViewModel.OpenFailuresCommand));

		private static Binding VehicleFailuresCountBinding() => new("Auto.VehicleFailuresCount");

		private static Binding OpenEquipmentsCommandBinding() => new(nameof(AutoDetailsPageViewModel.OpenEquipmentsCommand));

		/// <summary>
		/// Unlike the failures count, which is read through Auto, the equipment count comes
		/// straight from the view model.
		/// </summary>
		private static Binding EquipmentsCountBinding() => new(nameof(AutoDetailsPageViewModel.EquipmentsCount));
	}
