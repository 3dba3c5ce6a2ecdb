// Stands in for the screen's system dialogs and toasts: Page.DisplayAlert, DisplayActionSheet,
// DisplayPromptAsync (hooked by DeviceInstaller.AttachWindow) and toasts are written to the console.
// The host plays the user: Answer(...) queues answers, taken in order; with none queued an alert is
// accepted, an action sheet cancelled, and a prompt answered with its initial value.
using System.Collections.Concurrent;
using Microsoft.Maui.Controls.Internals;

namespace Device;

public static class DeviceConsole
{
    private static readonly ConcurrentQueue<string> Answers = new();

    public static TextWriter Out { get; set; } = Console.Out;

    /// <summary>Queues the user's next answer: an alert's button (or yes/no), an action sheet's button (or its 1-based number), a prompt's text.</summary>
    public static void Answer(string answer) => Answers.Enqueue(answer);

    public static void Write(string kind, string text) => Out.WriteLine($"[{kind}] {text}");

    /// <summary>A toast: the sink the CommunityToolkit.Maui stand-in's toasts are wired to.</summary>
    public static void Toast(string text) => Write("toast", text);

    internal static Task<bool> Alert(Page page, AlertArguments args)
    {
        var result = args.Accept is not null;
        if (Answers.TryDequeue(out var answer))
            result = string.Equals(answer, args.Accept, StringComparison.OrdinalIgnoreCase) ||
                     answer.ToLowerInvariant() is "yes" or "y" or "true" or "ok" or "да";
        var buttons = args.Accept is null ? $"[{args.Cancel}]" : $"[{args.Accept} / {args.Cancel}]";
        Write("alert", $"{args.Title}: {args.Message} {buttons} -> {(result ? args.Accept : args.Cancel)}");
        return Task.FromResult(result);
    }

    internal static Task<string> ActionSheet(Page page, ActionSheetArguments args)
    {
        var buttons = args.Buttons.Where(b => b is not null).ToList();
        if (args.Destruction is not null)
            buttons.Insert(0, args.Destruction);
        var result = args.Cancel;
        if (Answers.TryDequeue(out var answer))
            result = int.TryParse(answer, out var n) && n >= 1 && n <= buttons.Count
                ? buttons[n - 1]
                : buttons.Concat([args.Cancel]).FirstOrDefault(b => string.Equals(b, answer, StringComparison.OrdinalIgnoreCase)) ?? args.Cancel;
        var numbered = string.Join(" | ", buttons.Select((b, i) => $"{i + 1}. {b}"));
        Write("action sheet", $"{args.Title}: {numbered} [{args.Cancel}] -> {result}");
        return Task.FromResult(result);
    }

    internal static Task<string> Prompt(Page page, PromptArguments args)
    {
        var result = Answers.TryDequeue(out var answer) ? answer : args.InitialValue;
        if (result is not null && args.MaxLength >= 0 && result.Length > args.MaxLength)
            result = result[..args.MaxLength];
        Write("prompt", $"{args.Title}: {args.Message} [{args.Accept} / {args.Cancel}] -> {result}");
        return Task.FromResult(result);
    }
}
