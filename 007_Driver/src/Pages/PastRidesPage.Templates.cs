using Microsoft.Maui.Controls.Internals;

namespace Driver.Pages;

public partial class PastRidesPage
{
    /// <summary>
    /// The filter form (FiltersPageTemplate); it finds the list by the name "ZenbeDor".
    /// </summary>
    private object CreateFilteringUIForm()
    {
        if (NameScope.GetNameScope(this) is null)
        {
            var scope = new NameScope();
            ((INameScope)scope).RegisterName("ZenbeDor", ZenbeDor);
            NameScope.SetNameScope(this, scope);
        }

        return new FiltersPageTemplate(this).LoadDataTemplate();
    }

    /// <summary>
    /// The ride card (LoadDataTemplate).
    /// </summary>
    private object CreateRideItemView() => LoadDataTemplate();

    private sealed partial class FiltersPageTemplate
    {
        private readonly PastRidesPage root;

        public FiltersPageTemplate(PastRidesPage root)
        {
            this.root = root;
        }
    }
}
