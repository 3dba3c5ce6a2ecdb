// Stands in for CommunityToolkit.Maui's page and popup registrations: a page (or popup view) and its
// view model registered as transient, the view built with the very view model instance it is bound to,
// and a page's route registered with Shell.
using Microsoft.Extensions.DependencyInjection;

namespace CommunityToolkit.Maui;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddTransientWithShellRoute<TPage, TViewModel>(this IServiceCollection services, string route)
        where TPage : NavigableElement
        where TViewModel : class
    {
        services.AddTransientWithViewModel<TPage, TViewModel>();
        Routing.RegisterRoute(route, typeof(TPage));
        return services;
    }

    public static IServiceCollection AddTransientPopup<TPopupView, TPopupViewModel>(this IServiceCollection services)
        where TPopupView : View
        where TPopupViewModel : class
        => services.AddTransientWithViewModel<TPopupView, TPopupViewModel>();

    static IServiceCollection AddTransientWithViewModel<TView, TViewModel>(this IServiceCollection services)
        where TView : BindableObject
        where TViewModel : class
    {
        services.AddTransient<TViewModel>();
        services.AddTransient(provider =>
        {
            // The view's constructor gets the same view model instance that becomes its BindingContext.
            var viewModel = provider.GetRequiredService<TViewModel>();
            var view = ActivatorUtilities.CreateInstance<TView>(provider, viewModel);
            view.BindingContext = viewModel;
            return view;
        });
        return services;
    }
}
