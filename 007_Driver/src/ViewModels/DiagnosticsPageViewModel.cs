using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Driver.Services.Interfaces;
using Driver.ViewModels.Base;
using Shared.Extensions;

namespace Driver.ViewModels;

/// <summary>
/// Runs the diagnostics and shows today's log lines and the recommendations of the run.
/// </summary>
public partial class DiagnosticsPageViewModel(IDiagnosticService diagnosticService) : BasePageViewModel("Диагностика")
{
    public ObservableCollection<string> Diagnostics { get; } = [];

    public ObservableCollection<string> Recomendations { get; } = [];

    [ObservableProperty]
    private bool _hasRecomendations;

    [RelayCommand]
    private async Task Run()
    {
        if (IsBusy)
        {
            return;
        }

        IsBusy = true;
        await diagnosticService.RunDiagnostics();

        string[] lines;
        List<string> recomendations;
        try
        {
            (lines, recomendations) = await diagnosticService.GetLogs();
        }
        catch (IOException)
        {
            // No log file today: nothing was written, so there is nothing to show.
            (lines, recomendations) = ([], []);
        }

        Diagnostics.ReplaceRange(lines);
        Recomendations.ReplaceRange(recomendations);
        HasRecomendations = Recomendations.Count > 0;
        IsBusy = false;
    }
}
