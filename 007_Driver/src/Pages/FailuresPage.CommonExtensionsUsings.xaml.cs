using Common.Extensions.ForCollection;
using Common.Extensions.ForStrings;
using Common.Models.ClientSettings;
using DevExpress.Maui.Core;
using DevExpress.Maui.Core.Internal;
using Driver.ViewModels;

namespace Driver.Pages
{
    public partial class FailuresPage : ContentPage, IQueryAttributable
    {

    }
}
