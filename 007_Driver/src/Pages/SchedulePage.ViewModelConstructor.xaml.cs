/*
 * Builds the schedule page from its XAML and binds it to the supplied view model.
 */
using Driver.ViewModels;

namespace Driver.Pages;

public partial class SchedulePage : ContentPage
{
    public SchedulePage(SchedulePageViewModel schedulePageViewModel)
    {
        InitializeComponent();

        BindingContext = schedulePageViewModel;
    }
}
