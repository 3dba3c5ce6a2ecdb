using Driver.ViewModels;
using BackOffice;
using Shared;
using Shared.Others;
using Shared.Pages;
using Shared.ViewModels.Base;

namespace Driver.Pages;

public partial class TicketsPage : ContentPage
{
}
