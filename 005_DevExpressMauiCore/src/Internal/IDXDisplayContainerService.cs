/*
 * Builds a filtering UI container controller for a form owner; Show displays it.
 */
namespace DevExpress.Maui.Core.Internal {
    public interface IDXDisplayContainerService {
        IFilteringUIContentContainerController CreateController(IFilteringUIFormOwner owner);
    }
}
