// Stands in for CommunityToolkit.Maui.Behaviors.EventToCommandBehavior: subscribes to the event named by
// EventName on the view it is attached to and runs Command with the event's arguments.
using System.Reflection;
using System.Windows.Input;

namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// Hooks the view's named event to OnEvent by reflection, borrows the view's BindingContext unless
/// one is set, and undoes both on detach; lacking the toolkit's CommandParameter and
/// EventArgsConverter, it always passes Command the raw event arguments.
/// </summary>
public class EventToCommandBehavior : Behavior<VisualElement>
{
    public static readonly BindableProperty EventNameProperty =
        BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior));

    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

    static readonly MethodInfo handlerMethod =
        typeof(EventToCommandBehavior).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic)!;

    EventInfo? eventInfo;
    Delegate? handler;
    bool bindingContextFromView;

    public string? EventName
    {
        get => (string?)GetValue(EventNameProperty);
        set => SetValue(EventNameProperty, value);
    }

    public ICommand? Command
    {
        get => (ICommand?)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void OnAttachedTo(VisualElement bindable)
    {
        base.OnAttachedTo(bindable);

        // A behavior gets no BindingContext of its own; unless one was given, it takes the view's.
        if (!IsSet(BindingContextProperty))
        {
            SetBinding(BindingContextProperty, new Binding(nameof(BindingContext), source: bindable));
            bindingContextFromView = true;
        }

        eventInfo = bindable.GetType().GetRuntimeEvent(EventName ?? string.Empty)
            ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: no event '{EventName}' on {bindable.GetType().Name}.");
        handler = handlerMethod.CreateDelegate(eventInfo.EventHandlerType!, this);
        eventInfo.AddEventHandler(bindable, handler);
    }

    protected override void OnDetachingFrom(VisualElement bindable)
    {
        eventInfo?.RemoveEventHandler(bindable, handler);
        eventInfo = null;
        handler = null;

        if (bindingContextFromView)
        {
            RemoveBinding(BindingContextProperty);
            bindingContextFromView = false;
        }

        base.OnDetachingFrom(bindable);
    }

    void OnEvent(object? sender, object? eventArgs)
    {
        if (Command is { } command && command.CanExecute(eventArgs))
        {
            command.Execute(eventArgs);
        }
    }
}
