using Driver.Pages;
using Driver.ViewModels;

namespace Driver.Tests;

/// <summary>
/// The fleet, a vehicle's details and equipment, and the failures, from the menu of the logged driver
/// on the server stand-in's seed (Mercedes-Benz Sprinter А123ВС 777: a microbus with one photo, three
/// equipment items and two failures; MAN Lion's Coach В456ОР 777: the one bus).
/// </summary>
[Collection("App")]
public class FleetJobTests(TestApp app)
{
    [Fact]
    public async Task TheFleetFiltersByType()
    {
        await app.LogIn();
        var screen = await app.Step("menu Автопарк");
        Assert.Contains(screen, l => l.Contains("А123ВС 777"));
        Assert.Contains(screen, l => l.Contains("В456ОР 777"));

        var vm = (AutoparkPageViewModel)app.Host.Screen.Page.BindingContext;
        await app.Host.OnMain(async () =>
        {
            vm.ShowFiltersCommand.Execute(null);
            await vm.LoadDataForFiltersCommand.ExecuteAsync(null);
            vm.TemporaryFilters.TransportType = vm.TransportTypes.Single(t => t.Id == 1);
            await vm.ApplyFiltersCommand.ExecuteAsync(null);
        });
        screen = await app.Step("show");

        Assert.Contains(screen, l => l.Contains("В456ОР 777"));
        Assert.DoesNotContain(screen, l => l.Contains("А123ВС 777"));
        Assert.Equal(1, vm.Total);
    }

    [Fact]
    public async Task AVehicleShowsItsDataPhotosAndCounts()
    {
        await app.LogIn();
        await app.Step("menu Автопарк");
        var screen = await app.Step("pick А123ВС 777");

        var page = Assert.IsType<AutoDetailsPage>(app.Host.Screen.Page);
        Assert.Equal("А123ВС 777", page.Title);
        Assert.Single(((AutoDetailsPageViewModel)page.BindingContext).Photos);
        Assert.Contains(screen, l => l.Contains("Иванов Иван Иванович"));
        Assert.Contains(screen, l => l.Contains("+7 (999) 123-45-67"));
        Assert.Contains(screen, l => l.Contains("Доработки ТС (2 шт.)"));
        Assert.Contains(screen, l => l.Contains("Оснащение ТС (3 шт.)"));

        // The photo, tapped, opens full size in a popup.
        await app.Step("tap image");
        Assert.IsType<ImagePopupViewModel>(app.Host.Screen.Page.BindingContext);
        await app.Step("back");
    }

    [Fact]
    public async Task AnEquipmentSwipeIsStoredOnTheServer()
    {
        await app.LogIn();
        await app.Step("menu Автопарк");
        await app.Step("pick А123ВС 777");
        await app.Step("tap Оснащение ТС (3 шт.)");

        // The host has no swipe: the row's swipe runs its command, as the swipe item would.
        var vm = (VehicleEquipmentsPageViewModel)app.Host.Screen.Page.BindingContext;
        var kit = vm.GridData.Single(e => e.Type == "Аптечка");
        Assert.Equal("Еще не проверено", kit.CheckedInfo);
        await app.Host.OnMain(() => vm.SwipeToYesCommand.ExecuteAsync(kit));

        // A fresh page reads the equipment back from the server.
        await app.Step("back");
        await app.Step("tap Оснащение ТС (3 шт.)");
        vm = (VehicleEquipmentsPageViewModel)app.Host.Screen.Page.BindingContext;
        kit = vm.GridData.Single(e => e.Type == "Аптечка");
        Assert.Equal(Common.Enums.YesNoUnknown.Yes, kit.Available);
        Assert.StartsWith("Проверил Иванов И.И.", kit.CheckedInfo);
    }

    [Fact]
    public async Task AFailureAddedAppearsInTheList()
    {
        await app.LogIn();
        var screen = await app.Step("menu Доработки ТС");
        Assert.Contains(screen, l => l.Contains("Скрип при торможении"));
        await app.Step("tap Добавить неисправность");

        // The host picks no Picker item: the choices are set as the pickers would.
        var vm = (EditFailurePageViewModel)app.Host.Screen.Page.BindingContext;
        await app.Host.OnMain(async () =>
        {
            vm.Category = vm.Categories.Single(c => c.Id == 3);
            while (vm.Types.Count == 0) await Task.Delay(20);
            vm.Type = vm.Types.Single(t => t.Id == 31);
            vm.Vehicle = vm.Vehicles.Single(v => v.Id == 302);
        });
        await app.Step("type Описание = Стучит подвеска");
        screen = await app.Step("tap Сохранить");

        Assert.IsType<FailuresPage>(app.Host.Screen.Page);
        Assert.Contains(screen, l => l.Contains("Стучит подвеска"));
        Assert.Contains(screen, l => l.Contains("MAN Lion's Coach В456ОР 777"));
    }
}
