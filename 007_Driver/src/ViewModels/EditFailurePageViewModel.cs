/*
 * Edits a failure, or creates one, that arrives through the Failure query property. Setting
 * Failure starts Load, which fills the lookup lists from the cache. For a non-zero id it also
 * fetches the stored DTO and its photos, then selects category, type, priority and vehicle by id.
 * _loading stops OnCategoryChanged from clearing the type during that setup. Save writes the
 * stored DTO, or a new one, and then uploads only the photos taken on this page, against the id
 * the save returned.
 */
using System.Collections.ObjectModel;
using BackOffice.API.Client.Abstractions;
using Common.DTO;
using Common.Enums;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Microsoft.Maui.Media;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// A failure ("Failure"): a new one (possibly of a given vehicle) or one to load by its id; its
/// category, type, vehicle, description, priority and photos, saved to the back office.
/// </summary>
[QueryProperty(nameof(Failure), nameof(Failure))]
public partial class EditFailurePageViewModel : BasePageViewModel
{
    private readonly IApiService _apiService;
    private readonly ICacheService _cacheService;
    private readonly IMediaPicker _mediaPicker;
    /// <summary>
    /// Only photos captured here are kept. Downloaded photos appear in Photos but not in this list,
    /// so they are never uploaded again.
    /// </summary>
    private readonly List<byte[]> _newPhotos = [];
    /// <summary>
    /// The DTO fetched for an existing failure. Save updates this object, so fields the page does
    /// not edit keep their values.
    /// </summary>
    private TransportFailureDto? _stored;
    /// <summary>
    /// True while Load sets the selections, so category changes during Load are ignored.
    /// </summary>
    private bool _loading;

    [ObservableProperty] private FailureViewModel? _failure;
    [ObservableProperty] private List<SimpleDto> _categories = [];
    [ObservableProperty] private List<SimpleDto> _types = [];
    [ObservableProperty] private List<SimpleDto> _vehicles = [];
    [ObservableProperty] private List<RepairPriorityDto> _repairPriorities = [];
    [ObservableProperty] private SimpleDto? _category;
    [ObservableProperty] private SimpleDto? _type;
    [ObservableProperty] private SimpleDto? _vehicle;
    [ObservableProperty] private RepairPriorityDto? _repairPriority;
    [ObservableProperty] private string _description = string.Empty;

    public ObservableCollection<ImageSource> Photos { get; } = [];

    public EditFailurePageViewModel(IApiService apiService, ICacheService cacheService, IMediaPicker mediaPicker)
        : base("Неисправность")
    {
        _apiService = apiService;
        _cacheService = cacheService;
        _mediaPicker = mediaPicker;
    }

    partial void OnFailureChanged(FailureViewModel? value)
    {
        if (value is not null) _ = Load(value);
    }

    private async Task Load(FailureViewModel failure)
    {
        IsBusy = true;
        _loading = true;
        // An Id of 0 means a new failure.
        Title = failure.Id == 0 ? "Новая неисправность" : "Неисправность";
        Categories = await _cacheService.GetFailureCategories() ?? [];
        Vehicles = await _cacheService.GetOurVehicles() ?? [];
        RepairPriorities = await _cacheService.GetRepairPriorites() ?? [];

        if (failure.Id != 0)
        {
            var result = await _apiService.TransportFailure().GetById(failure.Id).Safe();
            if (result.Success)
            {
                _stored = result.Data;
                // The selections below then follow the stored data, with the id kept. If the fetch
                // fails, the values of the failure passed in are used.
                failure = new FailureViewModel(result.Data) { Id = failure.Id };
                Description = failure.Description;
                await LoadPhotos(failure.Id);
            }
            else
                await Toast.Make("Не удалось загрузить неисправность").Show();
        }

        // _loading is still true, so this does not clear Type. LoadTypes is awaited here so that
        // Types is filled before Type is matched.
        Category = Categories.FirstOrDefault(c => c.Id == failure.CategoryId);
        await LoadTypes();
        Type = Types.FirstOrDefault(t => t.Id == failure.TypeId);
        // No priority on the failure, or an id not in the list, leaves RepairPriority null.
        RepairPriority = RepairPriorities.FirstOrDefault(p => p.Id == failure.RepairPriorityId);
        if (failure.VehicleId is { } vehicleId)
        {
            // A vehicle outside the list (a passenger car) is still offered, as the failure's own.
            Vehicle = Vehicles.FirstOrDefault(v => v.Id == vehicleId);
            if (Vehicle is null)
            {
                // For example, vehicle 57 missing from the list gets an entry built from id 57 and
                // the failure's VehicleName, placed first in the list.
                Vehicle = new SimpleDto { Id = vehicleId, Name = failure.VehicleName };
                Vehicles = [Vehicle, .. Vehicles];
            }
        }

        // From here on, any change of category clears the type.
        _loading = false;
        IsBusy = false;
    }

    private async Task LoadPhotos(int failureId)
    {
        var result = await _apiService.FileEntity().GetEntityPhotos(failureId, EntityType.FaultInstance).Safe();
        if (!result.Success) return;
        foreach (var photo in result.Data)
        {
            var bytes = photo.Bytes;
            Photos.Add(ImageSource.FromStream(() => new MemoryStream(bytes)));
        }
    }

    private async Task LoadTypes()
    {
        if (Category is null)
        {
            Types = [];
            return;
        }

        var result = await _apiService.FaultType().GetForCategory(Category.Id.ToString()).Safe();
        // A failed request leaves no types, so Save cannot proceed until a type can be chosen.
        Types = result.Success ? result.Data : [];
    }

    /// <summary>
    /// A category chosen offers its own types; the chosen type is cleared.
    /// </summary>
    partial void OnCategoryChanged(SimpleDto? value)
    {
        // During Load the category is set from data, and the type must not be cleared.
        if (_loading) return;
        Type = null;
        // Not awaited, so Types is replaced when the response arrives.
        _ = LoadTypes();
    }

    [RelayCommand]
    private async Task AddPhoto()
    {
        // Null when the capture is cancelled; nothing is added.
        var file = await _mediaPicker.CapturePhotoAsync();
        if (file is null) return;
        await using var stream = await file.OpenReadAsync();
        using var memory = new MemoryStream();
        await stream.CopyToAsync(memory);
        // The same bytes serve for the upload and for the preview, which opens a new stream over
        // them on each read.
        var bytes = memory.ToArray();
        _newPhotos.Add(bytes);
        Photos.Add(ImageSource.FromStream(() => new MemoryStream(bytes)));
    }

    [RelayCommand]
    private async Task Save()
    {
        // Priority and description are optional; category, type and vehicle are required.
        if (Category is null || Type is null || Vehicle is null)
        {
            await Toast.Make("Укажите категорию, подкатегорию и транспорт").Show();
            return;
        }

        IsBusy = true;
        // A new failure gets CreatedOn set to now. An existing one reuses the fetched DTO.
        var dto = _stored ?? new TransportFailureDto { CreatedOn = DateTime.Now };
        dto.FaultCategory = Category;
        dto.FaultCategoryName = Category.Name;
        dto.FaultType = Type;
        dto.FaultTypeName = Type.Name;
        dto.TransportVehicleId = Vehicle.Id;
        dto.TransportVehicleName = Vehicle.Name;
        dto.Description = Description;
        dto.RepairPriority = RepairPriority;
        dto.RepairPriorityName = RepairPriority?.Name;

        var result = await _apiService.TransportFailure().Update(dto, true).Safe();
        if (!result.Success)
        {
            // The new photos are kept, so a later Save still uploads them.
            IsBusy = false;
            await Toast.Make("Не удалось сохранить неисправность").Show();
            return;
        }

        foreach (var photo in _newPhotos)
        {
            // Each photo goes up as "photo.jpg" under the id in the save result, which also covers
            // a failure just created. A failed upload only shows a toast, and the loop goes on.
            var saved = await _apiService.FileEntity().Save(new FileEntityDto { Name = "photo.jpg", FileData = photo }, result.Data.Id).Safe();
            if (!saved.Success) await Toast.Make("Не удалось сохранить фото").Show();
        }

        _newPhotos.Clear();
        IsBusy = false;
        await Toast.Make("Неисправность сохранена").Show();
        // Returns to the previous page with IsRefreshing = true.
        await Shell.Current.GoToAsync("..", new Dictionary<string, object> { ["IsRefreshing"] = true });
    }
}
