// Stand-in for the phone: runs the app headless and shows it as a text screen driven by one-line commands.
using System.Reflection;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsHost;

public sealed class Phone
{
    static UiLoop _ui;
    static Phone _current;
    readonly Application _app;
    readonly List<AlertArguments> _dialogs = new(); // open alerts, oldest first
    readonly List<string> _notes = new();   // what the device did during the last command (addresses opened)
    List<Page> _shown = new();

    Phone()
    {
        MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (_, a) => _dialogs.Add(a));
        _app = new Fensarel.App();
        _app.SendStart();
    }

    // Sets up the platform once per process, resets the properties store, the device and the last app, and starts the app.
    public static Phone Start()
    {
        if (_ui == null)
        {
            _ui = new UiLoop();
            // Opening an address only adds a note to the next screen; unlike Device.OpenUri on a
            // device, no browser or other app is started.
            Device.PlatformServices = new PhonePlatform(_ui, uri => _current?._notes.Add("[opened " + uri + "]"));
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            DependencyService.Register<IDeserializer, FileProperties>();
            DependencyService.Register<Fensarel.Services.ISecureStore, SecureStore>();
        }
        if (_current != null) MessagingCenter.Unsubscribe<Page, AlertArguments>(_current, Page.AlertSignalName);
        File.Delete(FileProperties.Path);
        SecureStore.Values.Clear();
        Plugin.Connectivity.CrossConnectivity.Current.IsConnected = new Plugin.Connectivity.DeviceConnectivity().IsConnected;
        Plugin.Media.CrossMedia.Current.NextFile = new Plugin.Media.DeviceMedia().NextFile;
        Plugin.Geolocator.CrossGeolocator.Current.NextPosition = null;
        Plugin.Fingerprint.CrossFingerprint.Current.NextAuthenticated = new Plugin.Fingerprint.DeviceFingerprint().NextAuthenticated;
        Application.Current = null;
        _ui.Errors.Clear();
        Run(() => _current = new Phone());
        return _current;
    }

    // Runs one command, lets the app settle and returns the screen; throws on a command error or an exception in the app.
    public string Do(string command)
    {
        _notes.Clear();
        Run(() => Execute(command.Trim()));
        return Screen;
    }

    public string Screen => ScreenText();

    // The caller's thread acts as the main thread while it drives the app.
    static void Run(Action action)
    {
        var old = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(_ui);
        _ui.MainThread = Thread.CurrentThread;
        int errors = _ui.Errors.Count;
        _ui.Begin();
        try
        {
            action();
            _current.Settle();
            if (_ui.Errors.Count > errors) throw new InvalidOperationException("the app threw: " + _ui.Errors[^1].GetBaseException(), _ui.Errors[^1]);
        }
        finally { SynchronizationContext.SetSynchronizationContext(old); }
    }

    // Let posted work run while the page shows it is busy (as a user waits for the spinner), then do what a renderer does when
    // the visible pages change.
    void Settle()
    {
        var end = Environment.TickCount64 + 15000;
        do _ui.Drain(); while (Visible(CurrentPage).Any(e => e is ActivityIndicator { IsRunning: true })
            && _dialogs.Count == 0 && Environment.TickCount64 < end);
        var chain = PageChain();
        foreach (var gone in _shown.Except(chain).Reverse()) gone.SendDisappearing();
        foreach (var page in chain) { page.IsPlatformEnabled = true; page.SendAppearing(); } // enabling releases queued alerts
        _shown = chain;
        _ui.Drain();
    }

    // Outermost to innermost visible page: last modal or MainPage, then the NavigationPage's current page.
    List<Page> PageChain()
    {
        var chain = new List<Page>();
        for (Page page = _app.NavigationProxy.ModalStack.LastOrDefault() ?? _app.MainPage; page != null;)
        {
            chain.Add(page);
            page = (page as IPageContainer<Page>)?.CurrentPage;
        }
        return chain;
    }

    Page CurrentPage => PageChain().Last();

    static PropertyInfo CheckProperty(Element e) => e.GetType().GetProperty("IsChecked") is { CanWrite: true } p && p.PropertyType == typeof(bool) ? p : null;

    static IEnumerable<Element> Visible(Element e)
    {
        if (e is VisualElement { IsVisible: false }) yield break;
        yield return e;
        if (e is ListView || CheckProperty(e) != null) yield break;
        foreach (var child in ((IElementController)e).LogicalChildren)
            foreach (var d in Visible(child)) yield return d;
    }

    static string Name(Element e) => Id(e) is string id ? id + " " : "";

    // A control's x:Name, or for an unnamed entry or editor the path its text is bound to ("Client.NextOfKinName").
    static string Id(Element e) => !string.IsNullOrEmpty(e.StyleId) ? e.StyleId : e is InputView v ? BoundPath(v, InputView.TextProperty) : null;

    static string BoundPath(BindableObject o, BindableProperty property)
    {
        var context = typeof(BindableObject).GetMethod("GetContext", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { property });
        return (context?.GetType().GetField("Binding")?.GetValue(context) as Binding)?.Path;
    }
    static bool Tappable(Element e) => e is View v && v.GestureRecognizers.OfType<TapGestureRecognizer>().Any();
    static string TapMark(Element e) => Tappable(e) ? " (tap)" : "";

    static string Describe(Element e) => e switch
    {
        Label l => $"label {Name(l)}\"{l.FormattedText?.ToString() ?? l.Text}\"{TapMark(l)}",
        Entry x => $"entry {Name(x)}\"{x.Text}\"{(string.IsNullOrEmpty(x.Placeholder) ? "" : $" placeholder \"{x.Placeholder}\"")}{(x.IsPassword ? " (password)" : "")}",
        Editor x => $"editor {Name(x)}\"{x.Text}\"",
        Button b => $"button {Name(b)}\"{b.Text}\"{(b.IsEnabled ? "" : " (disabled)")}",
        Picker p => $"picker {Name(p)}\"{p.Title}\" " + (p.SelectedIndex >= 0 ? $"= [{p.SelectedIndex}:{p.Items[p.SelectedIndex]}] " : "")
            + string.Join(" ", p.Items.Take(12).Select((s, i) => $"{i}:{s}")) + (p.Items.Count > 12 ? $" ... ({p.Items.Count} in all)" : ""),
        DatePicker d => $"date {Name(d)}{d.Date:yyyy-MM-dd}",
        TimePicker t => $"time {Name(t)}{t.Time:hh\\:mm}",
        _ when CheckProperty(e) is { } c => $"checkbox {Name(e)}{((bool)c.GetValue(e) ? "[x]" : "[ ]")} {e.GetType().GetProperty("Text")?.GetValue(e)}",
        Image i => $"image {Name(i)}{ImageName(i.Source)}{TapMark(i)}",
        ListView lv => $"list {lv.StyleId}" + (lv.TemplatedItems.Count == 0 ? " (empty)" : "") + string.Concat(Enumerable.Range(0, lv.TemplatedItems.Count).Select(i =>
            $"\n    {(Equals(lv.TemplatedItems[i].BindingContext, lv.SelectedItem) ? "*" : " ")}{i}: {CellText(lv.TemplatedItems[i])}")),
        WebView w => $"web {Name(w)}{(w.Source as UrlWebViewSource)?.Url}",
        ActivityIndicator { IsRunning: true } => "(busy)",
        View v when Tappable(v) => $"tappable {Name(v)}{v.GetType().Name}",
        _ => null,
    };

    static string CellText(Cell c) => c switch
    {
        TextCell t => t.Text + (string.IsNullOrEmpty(t.Detail) ? "" : " | " + t.Detail),
        ViewCell v => string.Join(" | ", Visible(v.View).OfType<Label>().Select(l => l.Text).Where(t => !string.IsNullOrEmpty(t))),
        _ => c.BindingContext?.ToString(),
    };

    // An image's file or resource name without folders and extension ("Fensarel.Images.tab_news.png" -> "tab_news"), or the address
    // of a picture from a URI.
    static string ImageName(ImageSource source)
    {
        if (source is UriImageSource u) return u.Uri?.ToString() ?? "";
        var name = source switch { FileImageSource f => f.File, StreamImageSource s => FirstString(s.Stream?.Target, 0), _ => null };
        if (name == null) return "";
        name = System.IO.Path.GetFileNameWithoutExtension(name);
        return name[(name.LastIndexOf('.') + 1)..];
    }

    // ImageSource.FromResource keeps its resource name in a closure: the first string found in the delegate chain.
    static string FirstString(object target, int depth)
    {
        if (target == null || depth > 3) return null;
        foreach (var f in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            if (f.GetValue(target) is string s) return s;
            else if (f.GetValue(target) is Delegate d && FirstString(d.Target, depth + 1) is string r) return r;
        return null;
    }

    string ScreenText()
    {
        var page = CurrentPage;
        var sb = new StringBuilder();
        var stack = page.Navigation.NavigationStack.Select(p => string.IsNullOrEmpty(p.Title) ? p.GetType().Name : p.Title);
        sb.AppendLine($"=== {(string.IsNullOrEmpty(page.Title) ? "" : page.Title + " ")}({page.GetType().Name})  stack: {string.Join(" > ", stack)}");
        var menu = ToolbarItems(page).Select(t => t.Text).ToList();
        if (menu.Count > 0) sb.AppendLine("  menu: " + string.Join(" | ", menu));
        foreach (var e in Visible(page)) if (Describe(e) is string d) sb.AppendLine("  " + d);
        foreach (var n in _notes) sb.AppendLine("  " + n);
        foreach (var a in _dialogs.Take(1)) sb.AppendLine($"  [ALERT] {a.Title}: {a.Message}  buttons: {string.Join(" | ", new[] { a.Accept, a.Cancel }.Where(b => b != null))}");
        return sb.ToString();
    }

    static IEnumerable<ToolbarItem> ToolbarItems(Page page)
    {
        for (Element e = page; e is Page p; e = e.Parent) foreach (var t in p.ToolbarItems) yield return t;
    }

    Element Find(string key, Type kind = null)
    {
        var all = Visible(CurrentPage).Where(e => kind?.IsInstanceOfType(e) != false).ToList();
        return all.FirstOrDefault(e => Id(e) == key)
            ?? all.FirstOrDefault(e => string.Equals(Text(e), key, StringComparison.OrdinalIgnoreCase))
            ?? all.FirstOrDefault(e => Text(e)?.Contains(key, StringComparison.OrdinalIgnoreCase) == true)
            ?? throw new InvalidOperationException($"no {kind?.Name ?? "view"} named or labelled '{key}' on this page");
    }

    static string Text(Element e) => e switch
    {
        Button b => b.Text, Label l => l.FormattedText?.ToString() ?? l.Text, Entry x => x.Placeholder, Picker p => p.Title,
        Image i when Tappable(i) => ImageName(i.Source), _ => e.GetType().GetProperty("Text")?.GetValue(e) as string,
    };

    T Find<T>(string key) where T : Element => (T)Find(key, typeof(T));

    void Execute(string line)
    {
        var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        string verb = parts.FirstOrDefault() ?? "show", arg = line.Length > verb.Length ? line[verb.Length..].Trim() : "";
        string Value() => parts.Length > 2 ? parts[2] : throw new ArgumentException($"usage: {verb} <name> <value>");
        string Target() => parts.Length > 1 ? parts[1] : throw new ArgumentException($"usage: {verb} <name> ...");

        if (_dialogs.Count > 0 && verb is "tap" or "type" or "pick" or "date" or "time" or "item" or "menu")
            throw new InvalidOperationException("a dialog is open: answer <button> or back");
        switch (verb)
        {
            case "show": break;
            case "tap": Tap(Find(arg)); break;
            case "type": Find<InputView>(Target()).Text = parts.Length > 2 ? parts[2] : ""; break;
            case "pick":
                var picker = Find<Picker>(Target());
                int at = int.TryParse(Value(), out var n) ? n : picker.Items.ToList().FindIndex(s => string.Equals(s, Value(), StringComparison.OrdinalIgnoreCase));
                picker.SelectedIndex = at >= 0 && at < picker.Items.Count ? at : throw new InvalidOperationException($"no item '{Value()}' in {Target()}");
                break;
            case "date": Find<DatePicker>(Target()).Date = DateTime.ParseExact(Value(), "yyyy-MM-dd", null); break;
            case "time": Find<TimePicker>(Target()).Time = TimeSpan.ParseExact(Value(), "hh\\:mm", null); break;
            case "item":
                var list = Find<ListView>(Target());
                int index = int.Parse(Value());
                list.NotifyRowTapped(index, list.TemplatedItems[index]); // selects + ItemSelected + ItemTapped, as a renderer does
                break;
            case "menu":
                var item = ToolbarItems(CurrentPage).FirstOrDefault(t => string.Equals(t.Text, arg, StringComparison.OrdinalIgnoreCase))
                    ?? throw new InvalidOperationException($"no toolbar item '{arg}'");
                ((IMenuItemController)item).Activate();
                break;
            case "back" when _dialogs.Count > 0: Answer(null); break;
            case "back":
                if (!_app.MainPage.SendBackButtonPressed() && _app.NavigationProxy.ModalStack.Count == 0) _notes.Add("(back at the first page: the app would close)");
                break;
            case "answer": Answer(arg); break;
            case "expect": if (!Screen.Contains(arg)) throw new InvalidOperationException($"expect failed: the screen lacks \"{arg}\""); break;
            case "network": Plugin.Connectivity.CrossConnectivity.Current.IsConnected = OnOff(arg, "on", "off"); break;
            case "camera": Plugin.Media.CrossMedia.Current.NextFile = File.Exists(arg) ? System.IO.Path.GetFullPath(arg) : throw new FileNotFoundException("no file " + arg); break;
            case "gps":
                var ll = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(double.Parse).ToArray();
                Plugin.Geolocator.CrossGeolocator.Current.NextPosition = ll.Length == 2 ? new Plugin.Geolocator.Abstractions.Position { Latitude = ll[0], Longitude = ll[1] } : throw new ArgumentException("gps <lat> <lon>");
                break;
            case "finger": Plugin.Fingerprint.CrossFingerprint.Current.NextAuthenticated = OnOff(arg, "yes", "no"); break;
            case "notify": MessagingCenter.Send<object, string>(_app, "NotificationReceived", arg); break;
            default:
                throw new InvalidOperationException("commands: show, tap X, type NAME TEXT, pick NAME INDEX|TEXT, date NAME yyyy-MM-dd, time NAME hh:mm, item LIST N, "
                    + "menu TEXT, back, answer BUTTON, expect TEXT, network on|off, camera FILE, gps LAT LON, finger yes|no, notify TEXT, quit");
        }
    }

    static bool OnOff(string arg, string yes, string no) => arg == yes || (arg == no ? false : throw new ArgumentException($"say {yes} or {no}"));

    static void Tap(Element e)
    {
        if (e is Button b) { b.SendClicked(); return; }
        for (; e != null; e = e.Parent) // a tap lands on the nearest view with a tap recognizer
            if (e is View v && Tappable(v)) { foreach (var t in v.GestureRecognizers.OfType<TapGestureRecognizer>().ToList()) t.SendTapped(v); return; }
        throw new InvalidOperationException("nothing to tap there");
    }

    // Answers the open alert with one of its buttons; null (back) cancels it.
    void Answer(string button)
    {
        var a = _dialogs.FirstOrDefault() ?? throw new InvalidOperationException("no dialog is open");
        bool Is(string b) => b != null && string.Equals(button, b, StringComparison.OrdinalIgnoreCase);
        if (button != null && !Is(a.Accept) && !Is(a.Cancel)) throw new InvalidOperationException("no such button on the dialog");
        a.SetResult(Is(a.Accept));
        _dialogs.RemoveAt(0);
    }
}
