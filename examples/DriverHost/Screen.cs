using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Windows.Input;
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Editors;

namespace DriverHost;

/// <summary>
/// What the app's window shows, read and acted on through the page's own controls: texts through
/// their bound properties, taps through the control's command or its tap gesture, list items
/// through the list's item template.
/// </summary>
public class Screen(Window window)
{
    /// <summary>
    /// The page shown: a popup or other modal page on top, else the shell's current page, whose
    /// content the platform's shell renderer creates when it first shows a section.
    /// </summary>
    public Page Page => window.Page is Shell shell
        ? shell.Navigation.ModalStack.LastOrDefault() ?? shell.CurrentPage
          ?? ((IShellContentController)shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent()
        : window.Page!;

    public Shell? Shell => window.Page as Shell;

    /// <summary>
    /// The page's title, then one line per visible text, field, button or list item.
    /// </summary>
    public List<string> Show()
    {
        var lines = new List<string> { $"== {Page.Title}" };
        if (Shell is { } shell && shell.Navigation.NavigationStack.Count <= 1)
        {
            lines.Add("menu: " + string.Join(" | ", MenuItems(shell)));
        }

        Walk(Page, 1, lines);
        return lines;
    }

    public static IEnumerable<string> MenuItems(Shell shell)
        => shell.Items.Where(i => i.IsVisible).SelectMany(i => i.Items).Where(s => s.IsVisible)
            .SelectMany(s => s.Items).Where(c => c.IsVisible).Select(c => c.Title);

    /// <summary>Opens a menu section by its title.</summary>
    public void Menu(string title)
    {
        var shell = Shell ?? throw new InvalidOperationException("the menu is not open");
        foreach (var item in shell.Items.Where(i => i.IsVisible))
        foreach (var section in item.Items.Where(s => s.IsVisible))
        foreach (var content in section.Items.Where(c => c.IsVisible))
        {
            if (content.Title != title) continue;
            section.CurrentItem = content;
            item.CurrentItem = section;
            shell.CurrentItem = item;
            return;
        }

        throw new InvalidOperationException($"no menu item '{title}'");
    }

    /// <summary>
    /// Types into the visible field whose placeholder or label is given; a date editor (found so, or by
    /// the date it shows) takes a date as <see cref="Day"/> reads it, and runs its DateChangedCommand.
    /// </summary>
    public void Type(string field, string text)
    {
        if (Field(field) is DateEdit date)
        {
            date.Date = Day(text, date.DisplayFormat) ?? throw new InvalidOperationException($"'{text}' is no date (e.g. 20.12.2026 or @-7)");
            return;
        }

        Field(field).GetType().GetProperty("Text")!.SetValue(Field(field), text);
    }

    Element Field(string field, Element? root = null)
        => Visible(root ?? Page).FirstOrDefault(e => Get(e, "PlaceholderText") as string == field
                                             || Get(e, "Placeholder") as string == field
                                             || Get(e, "LabelText") as string == field
                                             || e is DateEdit { Date: { } date } edit && (Shown(edit) == field || date.Date == Day(field, edit.DisplayFormat)))
           ?? throw new InvalidOperationException($"no field '{field}'");

    /// <summary>The date a date editor shows, in its display format.</summary>
    static string? Shown(DateEdit edit) => edit.Date?.ToString(edit.DisplayFormat);

    /// <summary>
    /// A date as a step writes it: as the editor shows it, as dd.MM.yyyy, or "@N", N days from today
    /// (as the server's seed writes dates), e.g. "@-7" a week ago.
    /// </summary>
    static DateTime? Day(string text, string format)
        => text.StartsWith('@') && int.TryParse(text[1..], out var days) ? DateTime.Today.AddDays(days)
            : DateTime.TryParseExact(text, [format, "dd.MM.yyyy"], null, DateTimeStyles.None, out var date) ? date : null;

    /// <summary>
    /// Taps the visible control showing this text: its own command, a button's click, or the tap
    /// gesture of the nearest element that has one.
    /// </summary>
    public Task Tap(string text)
    {
        var element = Visible(Page).FirstOrDefault(e => Text(e) == text || Icon(e) == text)
                      ?? throw new InvalidOperationException($"nothing shows '{text}'");
        return Tap(element);
    }

    /// <summary>Confirms the visible field (the keyboard's return key): its ReturnCommand or Completed.</summary>
    public void Enter(string field)
    {
        var control = Field(field);
        (control.GetType().GetMethod("Complete") ?? control.GetType().GetMethod("SendCompleted"))!.Invoke(control, null);
    }

    /// <summary>Swipes the list row that shows this text and taps the swipe item with this caption.</summary>
    public void Swipe(string text, string caption)
    {
        var container = Visible(Page).OfType<SwipeContainer>().FirstOrDefault(c => Visible(c.ItemView).Any(e => Text(e) == text))
                        ?? throw new InvalidOperationException($"no swipeable row shows '{text}'");
        var items = container.StartSwipeItems.Concat(container.EndSwipeItems).OfType<SwipeContainerItem>().ToList();
        // The row's swipe items show its item, as the list's platform view binds them when it shows them.
        items.ForEach(i => i.BindingContext = container.BindingContext);
        var item = items.FirstOrDefault(i => i.IsVisible && i.Caption == caption)
                   ?? throw new InvalidOperationException($"no swipe item '{caption}' (there are: {string.Join(", ", items.Select(i => i.Caption))})");
        ((DevExpress.Maui.CollectionView.Internal.ISwipeItem)item).DoTap(-1, container.BindingContext);
    }

    /// <summary>Picks the list item whose template shows this text.</summary>
    public Task Pick(string text)
    {
        foreach (var element in Visible(Page))
        {
            if (element is Picker picker && picker.Items.IndexOf(text) is var index and >= 0)
            {
                picker.SelectedIndex = index;
                return Task.CompletedTask;
            }

            if (element is ItemsEditBase edit && edit.ItemsSource?.Cast<object>().FirstOrDefault(i => Display(i, edit.DisplayMember) == text) is { } choice)
            {
                element.GetType().GetProperty("SelectedItem")!.SetValue(element, choice);
                return Task.CompletedTask;
            }
        }

        if (Visible(Page).OfType<ZenbeDor>().SelectMany(Visible).FirstOrDefault(e => Text(e) == text) is { } shown)
        {
            return Tap(shown);
        }

        foreach (var list in Visible(Page).Where(e => Get(e, "ItemsSource") is IEnumerable && e is not ZenbeDor))
        {
            foreach (var item in (IEnumerable)Get(list, "ItemsSource")!)
            {
                var view = ItemView(list, item);
                if (view is null || !Visible(view).Any(e => Text(e) == text)) continue;
                if (list is SelectableItemsView { SelectionMode: not SelectionMode.None } selectable)
                {
                    selectable.SelectedItem = item;
                    return Task.CompletedTask;
                }

                return Tap(Visible(view).First(e => Text(e) == text));
            }
        }

        throw new InvalidOperationException($"no list item shows '{text}'");
    }

    /// <summary>In the list row that shows ROW: picks (taps) the chip or control showing TEXT.</summary>
    public Task Pick(string row, string text)
        => Tap(Visible(Row(row)).FirstOrDefault(e => Text(e) == text) ?? throw new InvalidOperationException($"the row '{row}' shows no '{text}'"));

    /// <summary>In the list row that shows ROW: types into the field whose placeholder or label is given.</summary>
    public void Type(string row, string field, string text)
    {
        var control = Field(field, Row(row));
        control.GetType().GetProperty("Text")!.SetValue(control, text);
    }

    /// <summary>The row of a list on the page that shows this text.</summary>
    Element Row(string text)
        => Visible(Page).OfType<ZenbeDor>().SelectMany(l => l.ShownItemViews).FirstOrDefault(v => Visible(v).Any(e => Text(e) == text))
           ?? throw new InvalidOperationException($"no list row shows '{text}'");

    public Task Back() => Shell is { } shell ? shell.GoToAsync("..") : Page.Navigation.PopAsync();

    static Task Tap(Element element)
    {
        for (var e = element; e is not null; e = e.Parent)
        {
            if (e is VisualElement { IsEnabled: false })
            {
                throw new InvalidOperationException("the control is disabled");
            }

            if (Get(e, "Command") is ICommand command)
            {
                return Run(command, Get(e, "CommandParameter"));
            }

            if (e is Button button)
            {
                button.SendClicked();
                return Task.CompletedTask;
            }

            if (e is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is { } tap)
            {
                if (tap.Command is { } tapCommand)
                {
                    return Run(tapCommand, tap.CommandParameter);
                }

                // Raising Tapped is internal to MAUI; a tap on the device raises it the same way.
                typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!
                    .Invoke(tap, [view, null]);
                return Task.CompletedTask;
            }
        }

        throw new InvalidOperationException("nothing to tap there");
    }

    /// <summary>
    /// An asynchronous command is awaited, so the screen after the step shows its result; one that shows
    /// a popup (and ends when it closes) until the popup shows.
    /// </summary>
    static async Task Run(ICommand command, object? parameter)
    {
        if (!command.CanExecute(parameter)) return;
        if (command is CommunityToolkit.Mvvm.Input.IAsyncRelayCommand asyncCommand)
        {
            int Modals() => Application.Current?.Windows.FirstOrDefault()?.Page?.Navigation.ModalStack.Count ?? 0;
            var modals = Modals();
            var run = asyncCommand.ExecuteAsync(parameter);
            while (!run.IsCompleted && Modals() <= modals) await Task.Delay(50);
            if (run.IsCompleted) await run;
            return;
        }

        command.Execute(parameter);
    }

    void Walk(Element element, int depth, List<string> lines)
    {
        if (element is VisualElement { IsVisible: false }) return;

        var indent = new string(' ', depth * 2);
        if (element is ChipGroup chips)
        {
            // The chosen chips, then all of them.
            var selected = chips.Chips.Where(c => c.IsSelected).Select(c => c.Text);
            lines.Add($"{indent}chips: {string.Join(", ", selected)} ({string.Join(" | ", chips.Chips.Select(c => c.Text))})");
            return;
        }

        var text = Text(element);
        if (element is Switch toggle)
        {
            lines.Add($"{indent}switch: {(toggle.IsToggled ? "on" : "off")}");
        }
        else if (element is DateEdit date)
        {
            lines.Add($"{indent}field [{date.LabelText}]: {Shown(date)}");
        }
        else if (element is WebView web)
        {
            lines.Add($"{indent}web: {(web.Source as HtmlWebViewSource)?.Html ?? (web.Source as UrlWebViewSource)?.Url}");
        }
        else if (Get(element, "PlaceholderText") is string || element is InputView or TextEditBase)
        {
            var name = Get(element, "PlaceholderText") ?? Get(element, "LabelText") ?? Get(element, "Placeholder");
            lines.Add($"{indent}field [{name}]: {text}");
        }
        else if (text is not null && (Get(element, "Command") is not null || element is Button))
        {
            lines.Add($"{indent}button: {text}");
        }
        else if (Icon(element) is { } icon && (Get(element, "Command") is not null || element is ImageButton))
        {
            lines.Add($"{indent}button: {icon}");
        }
        else if (Icon(element) == "image")
        {
            lines.Add($"{indent}image");
            return;
        }
        else if (element is Picker picker)
        {
            lines.Add($"{indent}picker [{picker.Title}]: {(picker.SelectedIndex < 0 ? "" : picker.Items[picker.SelectedIndex])} ({string.Join(" | ", picker.Items)})");
        }
        else if (element is ItemsEditBase edit)
        {
            lines.Add($"{indent}choice [{edit.LabelText}]: {Display(Get(edit, "SelectedItem"), edit.DisplayMember)} ({string.Join(" | ", edit.ItemsSource?.Cast<object>().Select(i => Display(i, edit.DisplayMember)) ?? [])})");
        }
        else if (!string.IsNullOrEmpty(text))
        {
            lines.Add($"{indent}{text}");
        }

        if (element is ZenbeDor zenbeDor)
        {
            // The list as ZenbeDor shows it: grouped and sorted, group headers between the items.
            foreach (var view in zenbeDor.ShownItemViews)
            {
                if (view.BindingContext is GroupInfo group)
                {
                    lines.Add($"{indent}group: {group.HeaderText}");
                    continue;
                }

                lines.Add($"{indent}- item");
                Walk(view, depth + 2, lines);
            }

            return;
        }

        if (Get(element, "ItemsSource") is IEnumerable items && element is not Picker and not ItemsEditBase)
        {
            foreach (var item in items)
            {
                if (ItemView(element, item) is { } view)
                {
                    lines.Add($"{indent}- item");
                    Walk(view, depth + 2, lines);
                }
                else
                {
                    lines.Add($"{indent}- {item}");
                }
            }

            return;
        }

        foreach (var child in Children(element))
        {
            Walk(child, depth + 1, lines);
        }
    }

    /// <summary>The item as the list's template shows it.</summary>
    static Element? ItemView(Element list, object item)
    {
        if (Get(list, "ItemTemplate") is not DataTemplate template) return null;
        if (template is DataTemplateSelector selector) template = selector.SelectTemplate(item, list);
        if (template.CreateContent() is not Element view) return null;
        if (view is BindableObject bindable) bindable.BindingContext = item;
        view.Parent = list;
        return view;
    }

    static IEnumerable<Element> Visible(Element root)
    {
        if (root is VisualElement { IsVisible: false }) yield break;
        yield return root;
        foreach (var child in root is ZenbeDor list ? list.ShownItemViews : Children(root))
        foreach (var e in Visible(child))
            yield return e;
    }

    static IEnumerable<Element> Children(Element element)
        => element is IVisualTreeElement tree
            ? tree.GetVisualChildren().OfType<Element>()
            : [];

    static string? Text(Element element)
    {
        var value = Get(element, "Text") ?? Get(element, "Content") as string;
        return value switch
        {
            string s => s,
            null => null,
            _ => value.ToString(),
        };
    }

    /// <summary>
    /// The image file a button or image shows (for a control with no text); "image" for an image that
    /// is no file (a photo from a stream or a URL).
    /// </summary>
    static string? Icon(Element element)
        => (Get(element, "Icon") ?? Get(element, "Source") ?? Get(element, "ImageSource")) switch
        {
            FileImageSource file => file.File,
            ImageSource => "image",
            _ => null,
        };

    static string? Display(object? item, string? member)
        => (member is null || item is null ? item : Get(item, member))?.ToString();

    static object? Get(object target, string property)
    {
        try
        {
            return target.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public)?.GetValue(target);
        }
        catch (AmbiguousMatchException)
        {
            return target.GetType().GetProperties().First(p => p.Name == property).GetValue(target);
        }
    }
}
