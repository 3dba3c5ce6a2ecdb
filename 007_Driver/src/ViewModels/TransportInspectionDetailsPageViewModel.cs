/*
 * Setting Inspection through the shell query fires OnInspectionChanged, which sets the title and
 * comment and starts Load. Load rebuilds Photos from the back office's files for the inspection
 * and, while the inspection waits, pads the empty places and loads the results to choose from.
 * AddPhoto and DeletePhoto change a single place and its stored file at once. Save needs a result
 * and a stored file in every place, writes them into the shared Dto, sends it and, on success,
 * updates the TransportInspectionViewModel the list holds and goes back.
 */
using System.Collections.ObjectModel;
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.ViewModels.Base;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// One inspection ("Inspection"): its description and state; while it waits, the result chosen from
/// its kind's results, a description of the problem, its photos (taken, replaced and deleted in the
/// back office's files as the driver goes) and the save that completes it.
/// </summary>
[QueryProperty(nameof(Inspection), nameof(Inspection))]
public partial class TransportInspectionDetailsPageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;
    private readonly IMediaPicker _mediaPicker;
    private readonly IPreferences _preferences;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(NeedInspection))]
    private TransportInspectionViewModel? _inspection;

    [ObservableProperty]
    private List<TransportInspectionResultDto> _results = [];

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(DescriptionVisible))]
    private TransportInspectionResultDto? _result;

    [ObservableProperty]
    private string _description = string.Empty;

    public ObservableCollection<ImageBool> Photos { get; } = [];

    /// <summary>
    /// Recomputed each time Inspection changes, through the NotifyPropertyChangedFor on it.
    /// </summary>
    public bool NeedInspection => Inspection?.NeedInspect == true;

    /// <summary>
    /// A result out of the norm asks what the problem is.
    /// </summary>
    public bool DescriptionVisible => Result is { Norm: false };

    public TransportInspectionDetailsPageViewModel(IApiService apiService, IMediaPicker mediaPicker, IPreferences preferences)
        : base("Осмотр ТС")
    {
        _apiService = apiService;
        _mediaPicker = mediaPicker;
        _preferences = preferences;
    }

    partial void OnInspectionChanged(TransportInspectionViewModel? value)
    {
        if (value is null) return;
        Title = value.InspectionName;
        Description = value.Dto.Comment ?? string.Empty;
        // The change hook is synchronous, so Load runs without being awaited and IsBusy shows its
        // progress.
        _ = Load(value);
    }

    private async Task Load(TransportInspectionViewModel inspection)
    {
        IsBusy = true;
        // Cleared first so photos of an earlier inspection never stay in the places.
        Photos.Clear();
        var photos = await _apiService.FileEntity().GetEntityPhotos(inspection.Id, EntityType.Undefined).Safe();
        // A failed request leaves no stored photos, so a waiting inspection gets only empty
        // places.
        foreach (var photo in photos.Success ? photos.Data : [])
        {
            Photos.Add(new ImageBool { Id = photo.Id, Image = Source(photo.Bytes), Exists = true });
        }

        // The inspection asks for so many photos: the places not taken yet wait for one.
        if (inspection.NeedInspect)
        {
            // With InspectionPhotoCount 3 and one stored photo, two empty places are added; extra
            // stored photos are kept, never removed.
            while (Photos.Count < inspection.InspectionPhotoCount)
            {
                Photos.Add(new ImageBool());
            }

            // The inspection kind's id, or 0 when the Dto carries no kind.
            var results = await _apiService.TransportInspectionResult().GetResultsForPeriod(inspection.Dto.Inspection?.Id ?? 0).Safe();
            Results = results.Success ? results.Data : [];
            // Null when nothing was chosen before or the stored result is not among those loaded;
            // Save then asks for a choice.
            Result = Results.FirstOrDefault(r => r.Id == inspection.Dto.InspectionResult?.Id);
        }

        IsBusy = false;
    }

    private static ImageSource Source(byte[] bytes) => ImageSource.FromStream(() => new MemoryStream(bytes));

    /// <summary>
    /// Takes a photo for the place (or instead of its photo) and stores it with the inspection.
    /// </summary>
    [RelayCommand]
    private async Task AddPhoto(ImageBool photo)
    {
        // The camera when the device can capture, else the gallery; cancelling gives null.
        var file = _mediaPicker.IsCaptureSupported ? await _mediaPicker.CapturePhotoAsync() : await _mediaPicker.PickPhotoAsync();
        if (file is null || Inspection is null) return;

        IsBusy = true;
        var bytes = await File.ReadAllBytesAsync(file.FullPath);

        // The new file is stored before the old one is touched, so a failed save leaves the place
        // as it was.
        var saved = await _apiService.FileEntity().Save(new FileEntityDto { Name = file.FileName, FileData = bytes }, Inspection.Id).Safe();
        if (!saved.Success)
        {
            await Toast.Make("Не удалось сохранить фото", textSize: 14).Show();
            IsBusy = false;
            return;
        }

        if (photo.Exists)
        {
            // Replacing a photo deletes the old file; the outcome of that delete is not checked.
            await _apiService.FileEntity().Delete(photo.Id).Safe();
        }

        // The place now holds the new file's id, which Save sends in PhotoIds.
        photo.Id = saved.Data.Id;
        photo.Image = Source(bytes);
        photo.Exists = true;
        IsBusy = false;
    }

    [RelayCommand]
    private async Task DeletePhoto(ImageBool photo)
    {
        IsBusy = true;
        var deleted = await _apiService.FileEntity().Delete(photo.Id).Safe();
        // Both the call and the back office's answer must report success.
        if (deleted.Success && deleted.Data)
        {
            // The place stays in Photos as an empty one, so Save asks for a new photo.
            photo.Id = 0;
            photo.Image = null;
            photo.Exists = false;
        }
        else
        {
            await Toast.Make("Не удалось удалить фото", textSize: 14).Show();
        }

        IsBusy = false;
    }

    /// <summary>
    /// Completes the inspection with the chosen result, the description and the photos.
    /// </summary>
    [RelayCommand]
    private async Task Save()
    {
        if (Inspection is null) return;
        if (Result is null)
        {
            await Toast.Make("Выберите результат осмотра", textSize: 14).Show();
            return;
        }

        // Padded or deleted places block the save until each holds a stored file.
        if (Photos.Any(p => !p.Exists))
        {
            await Toast.Make("Прикрепите фото для осмотра", textSize: 14).Show();
            return;
        }

        IsBusy = true;
        var inspection = Inspection.Dto;
        inspection.InspectionResult = new SimpleDto { Id = Result.Id, Name = Result.Name };
        // The description is kept only for a result out of the norm; otherwise it is cleared to
        // null.
        inspection.Comment = DescriptionVisible ? Description : null;
        // Ids in the order of the places.
        inspection.PhotoIds = Photos.Select(p => p.Id).ToList();
        inspection.State = TransportInspectionState.Complete;
        // Filled only when the inspection has no driver, from the stored logged employee id, or 0
        // when none is stored.
        inspection.DriverId ??= _preferences.Get("LoggedEmployeeId", 0);

        var saved = await _apiService.TransportInspection().UpdateInspectionInfo(inspection).Safe();
        IsBusy = false;
        if (!saved.Success)
        {
            await Toast.Make("Не удалось сохранить осмотр", textSize: 14).Show();
            return;
        }

        // Replacing the Dto on the shared view model refreshes the list's card as well.
        Inspection.Update(saved.Data);
        await Toast.Make("Осмотр сохранен", textSize: 14).Show();
        await Shell.Current.GoToAsync("..");
    }

    [RelayCommand]
    private Task Exit() => Shell.Current.GoToAsync("..");

    /// <summary>
    /// The inspected vehicle's page.
    /// </summary>
    [RelayCommand]
    private Task GoToVehicle() => Inspection is null ? Task.CompletedTask : VehiclePageNavigation.Open(_apiService, Inspection.VehicleId);
}
