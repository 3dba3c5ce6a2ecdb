namespace Shared
{
    /// <summary>
    /// Short ways to the app's main page and its UI dispatcher.
    /// </summary>
    public static class Shortcuts
    {
        /// <summary>
        /// The page shown in the app's window; setting it replaces the whole screen (e.g. the log-in
        /// page with the shell).
        /// </summary>
        public static Page MainPage
        {
            get => Application.Current!.MainPage!;
            set => Application.Current!.MainPage = value;
        }

        /// <summary>
        /// The app's UI dispatcher, or the current thread's when no app is running.
        /// </summary>
        public static IDispatcher Dispatcher => Application.Current?.Dispatcher ?? Microsoft.Maui.Dispatching.Dispatcher.GetForCurrentThread()!;
    }
}

// Files that write `using Shortcuts;` reach the class above through their Shared.* namespace; this
// declaration lets that using compile.
namespace Shortcuts
{
}
