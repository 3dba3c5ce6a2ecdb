/*
 * Depot-task tests for the logged driver: listing tasks and filtering them by group, adding a
 * task, changing its status and adding comments. Where the host cannot drive a filter or a picker,
 * the view model's properties and commands are set inside Host.OnMain, and a later step re-reads
 * the screen. Server-side results are read back as raw JSON through a separate HttpClient.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Driver.Pages;
using Driver.ViewModels;

namespace Driver.Tests;

/// <summary>
/// Depot tasks of the logged driver (employee 1) on the server stand-in's seed: his tasks 1501 (new)
/// and 1502 (in work); 1503 and 1504 are another driver's.
/// </summary>
[Collection("App")]
public class TasksJobTests(TestApp app)
{
    readonly HttpClient _server = new() { BaseAddress = new Uri(app.Server.BaseUrl) };

    [Fact]
    public async Task MyTasksAreTheDriversAndFilterByGroup()
    {
        await app.LogIn();
        var screen = await app.Step("menu Мои задачи АТП");
        Assert.Contains(screen, l => l.Contains("Заменить лампу ближнего света"));
        Assert.Contains(screen, l => l.Contains("Оформить пропуск"));
        Assert.DoesNotContain(screen, l => l.Contains("Проверить тахограф"));

        var vm = (MyTicketsPageViewModel)app.Host.Screen.Page.BindingContext;
        // The filter data is loaded first so that Groups is filled. The group is then chosen on
        // TemporaryFilters and put into effect by ApplyFiltersCommand, and the "show" step after
        // it reads the refreshed list.
        await app.Host.OnMain(async () =>
        {
            vm.ShowFiltersCommand.Execute(null);
            await vm.LoadDataForFiltersCommand.ExecuteAsync(null);
            vm.TemporaryFilters.Group = vm.Groups.Single(g => g.Name == "В работе");
            await vm.ApplyFiltersCommand.ExecuteAsync(null);
            return true;
        });
        screen = await app.Step("show");

        Assert.Contains(screen, l => l.Contains("Оформить пропуск"));
        Assert.DoesNotContain(screen, l => l.Contains("Заменить лампу"));
        // A Total of 1 confirms that only task 1502 remains, not just that it is visible.
        Assert.Equal(1, vm.Total);
    }

    [Fact]
    public async Task AddedTaskIsStoredAsTheDriversAndAppearsInHisTasks()
    {
        await app.LogIn();
        await app.Step("menu Мои задачи АТП");
        await app.Step("tap Добавить задачу");
        await app.Step("type Что сделать? = Проверить тормоза");
        await app.Step("type Введите описание = Скрипят при торможении");
        var screen = await app.Step("tap Сохранить");

        Assert.IsType<MyTicketsPage>(app.Host.Screen.Page);
        Assert.Contains(screen, l => l.Contains("Проверить тормоза"));
        Assert.Contains(screen, l => l.Contains("Новая"));
    }

    [Fact]
    public async Task ChosenStatusIsStoredThroughThePipeline()
    {
        await app.LogIn();
        await app.Step("menu Мои задачи АТП");
        await app.Step("pick № 1501: Заменить лампу ближнего света");
        var vm = (EditTicketPageViewModel)app.Host.Screen.Page.BindingContext;
        Assert.Equal("Новая", vm.Status?.Name);

        // StatusSelectedCommand runs after Status is set, as the picker's selection would trigger
        // it. The server read below then shows whether the change was stored.
        await app.Host.OnMain(async () =>
        {
            vm.Status = vm.Statuses.Single(s => s.Name == "В работе");
            await vm.StatusSelectedCommand.ExecuteAsync(null);
            return true;
        });

        var ticket = (await _server.GetFromJsonAsync<JsonObject>("api/TransportTicket/1501"))!;
        // The pipeline status id is checked on the server, and the view model's ticket must show
        // the new status name as well.
        Assert.Equal(52, (int)ticket["PipelineStatusId"]!);
        Assert.Equal("В работе", vm.Ticket!.PipelineStatusName);
    }

    [Fact]
    public async Task CommentIsAddedToTheTaskAndAnEmptyOneIsRefused()
    {
        await app.LogIn();
        await app.Step("menu Мои задачи АТП");
        await app.Step("pick № 1502: Оформить пропуск на территорию аэропорта");
        var screen = await app.Step("tap Комментарии (1 шт.)");
        Assert.IsType<CommentsPage>(app.Host.Screen.Page);
        Assert.Contains(screen, l => l.Contains("Документы переданы в аэропорт"));

        // Saving with an empty field must only show the toast. The later count of 2 is the seeded
        // comment plus the one typed here, so the refused save added nothing.
        screen = await app.Step("tap Сохранить");
        Assert.Contains(screen, l => l.Contains("toast: Комментарий не указан"));

        await app.Step("type Напишите комментарий... = Пропуск получен");
        screen = await app.Step("tap Сохранить");
        Assert.Contains(screen, l => l.Contains("Пропуск получен"));
        var comments = (await _server.GetFromJsonAsync<JsonArray>("api/BaseTicket/Comment/1502"))!;
        Assert.Equal(2, comments.Count);
    }
}
