using DevExpress.Maui.CollectionView;

namespace Driver.Pages;

public partial class MyTicketsPage
{
    /// <summary>
    /// The list the layout builds.
    /// </summary>
    private ZenbeDor ZenbeDor;

    /// <summary>
    /// The filter form (CreateFiltersPage).
    /// </summary>
    private object LoadFilteringUITemplate() => CreateFiltersPage();

    /// <summary>
    /// The task card (CreateTicketTemplate).
    /// </summary>
    private object LoadTicketItemTemplate() => CreateTicketTemplate().CreateContent();
}
