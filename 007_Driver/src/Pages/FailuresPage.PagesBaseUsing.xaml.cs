using Driver.Pages.Base;

namespace Driver.Pages;

public partial class FailuresPage : ContentPage, IQueryAttributable
{
}
