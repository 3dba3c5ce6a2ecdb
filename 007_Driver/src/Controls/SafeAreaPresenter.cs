namespace Driver.Controls;

/// <summary>
/// Holds a page's content inside the edges of the safe area it is given (SafeAreaEdges); the ride
/// card of SchedulePage.xaml sits in one.
/// </summary>
public class SafeAreaPresenter : ContentView
{
}
