/*
 * Drives the app through the inspection and vehicle-release screens with text steps, then reads
 * the stub server's REST endpoints directly to check what the app stored. A module initializer
 * writes a photo file and points DRIVER_MEDIA_FILE at it, so the camera step has a file to return.
 * Each test logs in first because the shared app may have been left on any page by an earlier
 * test.
 */
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Driver.Pages;

namespace Driver.Tests;

/// <summary>
/// The inspections and production vehicles jobs, from the app's start against the server stand-in, as
/// the seeded driver (employee 1, who may release vehicles).
/// </summary>
[Collection("App")]
public class InspectionsJobTests(TestApp app)
{
    /// <summary>
    /// A separate client on the same base address lets the assertions read server state without
    /// going through the app's own API layer.
    /// </summary>
    readonly HttpClient _server = new() { BaseAddress = new Uri(app.Server.BaseUrl) };

    /// <summary>The camera "takes" this file (the device stand-in reads DRIVER_MEDIA_FILE as it installs).</summary>
    [ModuleInitializer]
    internal static void TakePhotosFromAFile()
    {
        // A module initializer runs when the assembly loads, so the file and the variable exist
        // before the device layer installs and reads it. Every test in the run reuses the same
        // temp path.
        var photo = Path.Combine(Path.GetTempPath(), "driver-inspection-photo.png");
        File.WriteAllBytes(photo, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg=="));
        Environment.SetEnvironmentVariable("DRIVER_MEDIA_FILE", photo);
    }

    [Fact]
    public async Task AnInspectionCompletedWithAResultAndAPhotoIsStored()
    {
        await app.LogIn();
        var screen = await app.Step("menu Осмотры ТС");
        Assert.Contains(screen, l => l.Contains("Проверка уровня масла"));

        await app.Step("pick Выполнить осмотр");
        Assert.IsType<TransportInspectionDetailsPage>(app.Host.Screen.Page);
        // Without a result the inspection is not saved.
        screen = await app.Step("tap Сохранить осмотр ТС");
        Assert.Contains(screen, l => l.Contains("Выберите результат осмотра"));

        await app.Step("pick Требуется замена");
        await app.Step("type Опишите проблему = Масло ниже нормы");
        await app.Step("pick Сделать фото");
        await app.Step("tap Сохранить осмотр ТС");

        // Inspection 702 is read back as raw JSON, so no DTO shape is assumed. The checks tie it
        // to the steps above: the picked result, the typed comment, and a first photo id that must
        // also be listed among the entity's photos.
        var stored = await _server.GetFromJsonAsync<JsonObject>("api/TransportInspection/702");
        Assert.Equal(2, (int)stored!["State"]!);
        Assert.Equal(5, (int)stored["InspectionResult"]!["Id"]!);
        Assert.Equal("Масло ниже нормы", (string?)stored["Comment"]);
        var photoId = (int)stored["PhotoIds"]![0]!;
        var photos = await _server.GetFromJsonAsync<JsonArray>("api/FileEntity/GetEntityPhotos/702/Unknown");
        Assert.Contains(photos!, p => (int)p!["Id"]! == photoId);
    }

    [Fact]
    public async Task TheProductionListOfADayIsFilteredByDriver()
    {
        await app.LogIn();
        var screen = await app.Step("menu Выпуск машин");
        Assert.Contains(screen, l => l.Contains("Иванов Иван Иванович"));
        Assert.Contains(screen, l => l.Contains("Сидоров Сергей Николаевич"));

        await app.Step("tap filters");
        await app.Step("pick Сидоров Сергей Николаевич");
        screen = await app.Step("tap Применить фильтры");
        Assert.Contains(screen, l => l.Contains("Сидоров Сергей Николаевич"));
        Assert.DoesNotContain(screen, l => l.Contains("Иванов Иван Иванович"));
    }

    [Fact]
    public async Task TheReleasedSwitchIsStored()
    {
        await app.LogIn();
        await app.Step("menu Выпуск машин");
        await app.Step("pick Иванов Иван Иванович");
        Assert.IsType<ProductionVehicleDetailsPage>(app.Host.Screen.Page);
        await app.Step("tap Транспорт выпущен");

        // Ride 507 is read back from the server to show that the switch tap was stored there and
        // not only on the page.
        var ride = await _server.GetFromJsonAsync<JsonObject>("api/Ride/507");
        Assert.True((bool)ride!["RideReleased"]!);
        await app.Step("back");
    }
}
