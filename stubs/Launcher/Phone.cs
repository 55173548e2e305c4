// Stand-in for the phone, for the launcher: installs the app from a folder (its manifest, Resources/
// and Assets/), starts its MainLauncher activity as Android does, shows the screen as text and takes
// the user's touches. The app's files go to a data folder the launcher is given.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Snackbar;

namespace Launcher
{
    /// <summary>
    /// Stands in for a device with no display or touchscreen: text lines given to Do act as touches
    /// on views found by their id names, Screen renders the front activity and whatever lies over
    /// it as text, and all app work runs to idle on one UiThread after each touch. Start resets the
    /// static lists that the other stubs share before launching, so a second Start begins afresh.
    /// </summary>
    public sealed class Phone
    {
        readonly Assembly app;
        readonly string appFolder;
        readonly string permissionsFile;
        readonly UiThread ui = new UiThread();
        HashSet<string> declared = new HashSet<string>();
        bool showOptionsMenu;

        public Phone(Assembly app, string appFolder, string dataFolder)
        {
            this.app = app;
            this.appFolder = appFolder;
            DataFolder = dataFolder;
            permissionsFile = Path.Combine(dataFolder, "granted-permissions.txt");
        }

        public string DataFolder { get; }
        public AppResources Resources { get; private set; }
        public string Label { get; private set; }
        public bool Ended { get; private set; }
        /// <summary>What the app threw when it stopped, if it did.</summary>
        public Exception Crash { get; private set; }
        public Activity Front => Activity.Running.LastOrDefault();

        sealed class AppExit : Exception { }
        sealed class TouchError : Exception { public TouchError(string message) : base(message) { } }

        /// <summary>Installs the app and starts it from its launcher icon.</summary>
        public void Start()
        {
            Android.Device.DataFolder = DataFolder;
            Android.Device.AppFolder = appFolder;
            // Exiting throws AppExit, which Run catches to end the app, instead of killing the
            // process as Android does.
            Android.Device.ExitHandler = status => throw new AppExit();
            Activity.Running.Clear();
            Dialog.Showing.Clear();
            PopupMenu.Showing.Clear();
            Snackbar.Showing.Clear();
            ActivityCompat.Pending.Clear();
            ContextCompat.Granted.Clear();
            Directory.CreateDirectory(DataFolder);
            // Granted permissions are kept in a text file in the data folder in place of the
            // system's own record, and the file is rewritten after each answer.
            if (File.Exists(permissionsFile)) ContextCompat.Granted.UnionWith(File.ReadAllLines(permissionsFile));

            XElement manifest = XDocument.Load(Path.Combine(appFolder, "Properties", "AndroidManifest.xml")).Root;
            Android.Content.PM.PackageManager.InstalledPackageName = (string)manifest.Attribute("package");
            Android.Content.PM.PackageManager.InstalledVersionName = (string)manifest.Attribute(AppResources.AndroidNs + "versionName");
            Label = (string)manifest.Element("application")?.Attribute(AppResources.AndroidNs + "label");
            declared = manifest.Elements("uses-permission").Select(p => (string)p.Attribute(AppResources.AndroidNs + "name")).ToHashSet();

            Resources = new AppResources(app, Path.Combine(appFolder, "Resources"));
            LayoutInflater.Layouts = Resources.Inflate;
            MenuInflater.Menus = Resources.Menu;
            Android.Content.Res.Resources.Strings = Resources.String;
            Android.Content.Res.Resources.Colors = Resources.Color;

            // Single throws unless exactly one activity is the MainLauncher, whereas Android
            // accepts several launcher activities.
            Type launcher = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Run(() => Application.Context.StartActivity(new Intent(Application.Context, launcher)));
        }

        /// <summary>Runs the app's work on its UI thread until it is idle; an exit or a crash ends the app.</summary>
        void Run(Action action)
        {
            try
            {
                ui.Run(action);
                // A permission the manifest doesn't declare is refused without asking, as Android does.
                foreach (ActivityCompat.Request request in ActivityCompat.Pending.ToArray())
                    if (!request.Permissions.All(declared.Contains)) ui.Run(() => request.Answer(false));
                if (Activity.Running.Count == 0) Ended = true;
            }
            catch (TouchError) { throw; }
            catch (Exception e)
            {
                if (!(e is AppExit)) Crash = e;
                Ended = true;
                ui.Clear();
                Activity.Running.Clear();
            }
        }

        /// <summary>Carries out one touch (see README), then lets the app work until it is idle. Returns
        /// a message when the touch can't be done.</summary>
        public string Do(string line)
        {
            string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || Ended) return null;
            string argument = words.Length > 1 ? words[1].Trim() : "";
            try
            {
                Run(() => Touch(words[0].ToLowerInvariant(), argument));
                return null;
            }
            catch (TouchError e)
            {
                return e.Message;
            }
        }

        void Touch(string command, string argument)
        {
            ActivityCompat.Request permission = ActivityCompat.Pending.LastOrDefault();
            if (permission != null && command != "allow" && command != "deny" && command != "screen")
                throw new TouchError("Answer the permission question first: allow or deny");
            switch (command)
            {
                case "allow":
                case "deny":
                    if (permission == null) throw new TouchError("No permission is asked");
                    permission.Answer(command == "allow");
                    File.WriteAllLines(permissionsFile, ContextCompat.Granted);
                    break;
                case "tap":
                    View view = Find(argument);
                    while (view != null && !view.Clickable) view = view.Parent as View;
                    if (view == null || !view.PerformClick()) throw new TouchError(argument + " does nothing");
                    break;
                case "type":
                    string[] parts = argument.Split(' ', 2);
                    if (!(Find(parts[0]) is EditText field)) throw new TouchError(parts[0] + " takes no typing");
                    string text = parts.Length > 1 ? parts[1] : "";
                    field.Text = field.InputType == Android.Text.InputTypes.ClassNumber ? new string(text.Where(char.IsDigit).ToArray()) : text;
                    break;
                case "pick":
                    Pick(argument);
                    break;
                case "date":
                    if (!(Dialog.Showing.LastOrDefault() is DatePickerDialog picker)) throw new TouchError("No date picker is open");
                    if (!DateTime.TryParseExact(argument, "d-M-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                        throw new TouchError("Give the date as dd-mm-yyyy");
                    picker.DatePicker.UpdateDate(date.Year, date.Month - 1, date.Day);
                    picker.Set();
                    break;
                case "slide":
                    string[] slide = argument.Split(' ');
                    SeekBar bar = (slide.Length > 1 ? Find(slide[0]) : Visible(Top()).FirstOrDefault(v => v is SeekBar)) as SeekBar;
                    if (bar == null || !int.TryParse(slide.Last(), out int progress)) throw new TouchError("No slider, or no position given");
                    bar.Drag(progress);
                    break;
                case "menu":
                    Menu(argument);
                    break;
                case "swipe":
                    ViewPager pager = Visible(Front?.ContentView).OfType<ViewPager>().FirstOrDefault();
                    // Swiping jumps straight to the given page, counted from 1, with no scrolling
                    // in between.
                    if (pager == null || Dialog.Showing.Count > 0 || !int.TryParse(argument, out int page) || page < 1 || page > pager.Adapter.Count)
                        throw new TouchError("Swipe to a page number, with no dialog open");
                    pager.CurrentItem = page - 1;
                    break;
                case "action":
                    Snackbar message = Snackbar.Showing.LastOrDefault() ?? throw new TouchError("No message with an action");
                    message.PerformAction();
                    break;
                case "back":
                    if (permission != null) { permission.Answer(false); break; }
                    Dialog dialog = Dialog.Showing.LastOrDefault();
                    if (PopupMenu.Showing.Count > 0) PopupMenu.Showing.Last().Dismiss();
                    else if (dialog != null) { if (dialog.Cancelable) dialog.Dismiss(); }
                    else Front?.OnBackPressed();
                    break;
                case "screen":
                    break;
                default:
                    throw new TouchError("Unknown touch: " + command);
            }
        }

        void Pick(string row)
        {
            foreach (ListView list in Visible(Top()).OfType<ListView>())
            {
                List<string> rows = Rows(list);
                int position = rows.IndexOf(row);
                if (position < 0 && int.TryParse(row, out int index) && index >= 1 && index <= rows.Count) position = index - 1;
                if (position >= 0) { list.PerformItemClick(position); return; }
            }
            throw new TouchError("No list row " + row);
        }

        void Menu(string item)
        {
            if (item.Length == 0) { showOptionsMenu = true; return; }
            int id = Resources.Id("Id", item);
            PopupMenu popup = PopupMenu.Showing.LastOrDefault();
            if (popup != null)
            {
                popup.Choose(popup.Menu.Items.FirstOrDefault(i => i.ItemId == id) ?? throw new TouchError("No item " + item + " in this menu"));
                return;
            }
            if (Dialog.Showing.Count > 0) throw new TouchError("Close the dialog first");
            IMenuItem option = Front?.OptionsMenu?.Items.FirstOrDefault(i => i.ItemId == id) ?? throw new TouchError("No menu item " + item);
            Front.OnOptionsItemSelected(option);
        }

        /// <summary>What the user sees and touches: the top dialog, else the front activity.</summary>
        View Top() => Dialog.Showing.LastOrDefault()?.ContentView ?? Front?.ContentView;

        View Find(string idName)
        {
            int id;
            try { id = Resources.Id("Id", idName); }
            catch (KeyNotFoundException) { throw new TouchError("No view " + idName); }
            return Visible(Top()).FirstOrDefault(v => v.Id == id) ?? throw new TouchError(idName + " is not on the screen");
        }

        /// <summary>The views on screen under root, in order: not those hidden, nor the pager's other pages.</summary>
        static IEnumerable<View> Visible(View root)
        {
            if (root == null || root.Visibility != ViewStates.Visible) yield break;
            yield return root;
            if (root is ViewPager pager)
            {
                foreach (View view in Visible(pager.GetChildAt(pager.CurrentItem))) yield return view;
                yield break;
            }
            if (root is ViewGroup group)
                for (int i = 0; i < group.ChildCount; i++)
                    foreach (View view in Visible(group.GetChildAt(i))) yield return view;
        }

        static List<string> Rows(ListView list)
        {
            var rows = new List<string>();
            for (int i = 0; i < (list.Adapter?.Count ?? 0); i++)
                rows.Add(Visible(list.Adapter.GetView(i, null, list)).OfType<TextView>().FirstOrDefault()?.Text ?? "");
            return rows;
        }

        /// <summary>The screen as text: the front activity's views (the pager's current page only), then
        /// what lies over them.</summary>
        public string Screen()
        {
            var text = new StringBuilder();
            if (Ended)
                return Crash == null ? "The app has ended." : "The app has stopped: " + Crash.GetType().Name + ": " + Crash.Message;
            ViewPager pager = Visible(Front?.ContentView).OfType<ViewPager>().FirstOrDefault();
            text.AppendLine("== " + Label + " (" + Front?.GetType().Name + (pager == null ? "" : ", page " + (pager.CurrentItem + 1) + " of " + pager.Adapter.Count) + ") ==");
            Describe(Front?.ContentView, text);
            if (showOptionsMenu && Front?.OptionsMenu != null)
            {
                text.AppendLine("-- menu --");
                foreach (IMenuItem item in Front.OptionsMenu.Items) text.AppendLine(Item(item));
                showOptionsMenu = false;
            }
            if (Dialog.Showing.Count > 0)
            {
                Dialog dialog = Dialog.Showing.Last();
                text.AppendLine("-- dialog" + (Dialog.Showing.Count > 1 ? " (" + (Dialog.Showing.Count - 1) + " more under it)" : "") + " --");
                if (dialog is DatePickerDialog picker)
                    text.AppendLine("date: " + new DateTime(picker.DatePicker.Year, picker.DatePicker.Month + 1, picker.DatePicker.DayOfMonth).ToString("dd-MM-yyyy"));
                else Describe(dialog.ContentView, text);
            }
            foreach (PopupMenu popup in PopupMenu.Showing)
            {
                text.AppendLine("-- menu --");
                foreach (IMenuItem item in popup.Menu.Items) text.AppendLine(Item(item));
            }
            foreach (Snackbar bar in Snackbar.Showing)
                text.AppendLine("-- message: " + bar.Text + (bar.ActionText == null ? "" : " [action] " + bar.ActionText));
            foreach (ActivityCompat.Request request in ActivityCompat.Pending)
                text.AppendLine("-- permission: allow " + Label + " " + string.Join(", ", request.Permissions) + "? [allow] [deny]");
            return text.ToString().TrimEnd();
        }

        string Item(IMenuItem item) => (item.ItemId == 0 ? "  " : "[" + Resources.Name(item.ItemId) + "] ") + item.TitleFormatted;

        /// <summary>A grid as the user reads it: its header (unless hidden), then a line a row, the cells
        /// of its columns (those the app defines, else the table's own) joined by " | ".</summary>
        static void Grid(Syncfusion.SfDataGrid.SfDataGrid grid, StringBuilder text)
        {
            if (!(grid.ItemsSource is System.Data.DataTable table)) return;
            List<(string Name, string Header)> columns = grid.Columns.Count > 0
                ? grid.Columns.Select(c => (c.MappingName, c.HeaderText ?? c.MappingName)).ToList()
                : table.Columns.Cast<System.Data.DataColumn>().Select(c => (c.ColumnName, c.ColumnName)).ToList();
            if (grid.HeaderRowHeight != 0) text.AppendLine("grid: " + string.Join(" | ", columns.Select(c => c.Header)));
            else text.AppendLine("grid:");
            foreach (System.Data.DataRow row in table.Rows)
                text.AppendLine("  " + string.Join(" | ", columns.Select(c => table.Columns.Contains(c.Name) ? row[c.Name].ToString() : "")));
        }

        static object Bound(object item, string path) => item.GetType().GetProperty(path)?.GetValue(item);

        void Describe(View root, StringBuilder text)
        {
            var shown = new HashSet<View>();
            // A text whose background differs from the one most texts have is highlighted: its colour is shown.
            int plain = Visible(root).OfType<TextView>().GroupBy(t => t.BackgroundResource).OrderByDescending(g => g.Count()).FirstOrDefault()?.Key ?? 0;
            foreach (View view in Visible(root))
            {
                if (view.Parent is View parent && shown.Contains(parent)) { shown.Add(view); continue; }
                string name = Resources.Name(view.Id);
                string label = view.Clickable && view.Enabled ? "[" + name + "] " : name == null ? "- " : name + ": ";
                switch (view)
                {
                    case TextView textView:
                        string background = textView.BackgroundResource != plain ? Resources.Name(textView.BackgroundResource) : null;
                        if (name != null || textView.Text.Length > 0) text.AppendLine(label + textView.Text + (background == null ? "" : " (on " + background + ")"));
                        break;
                    case SeekBar bar:
                        text.AppendLine(label + bar.Progress + " (0 to " + bar.Max + ")");
                        break;
                    case ListView list:
                        List<string> rows = Rows(list);
                        for (int i = 0; i < rows.Count; i++) text.AppendLine((i == list.CheckedItemPosition ? "(*) " : "( ) ") + rows[i]);
                        break;
                    case Google.Android.Material.Tabs.TabLayout tabs:
                        text.AppendLine("tabs: " + string.Join(" ", Enumerable.Range(1, tabs.TabCount).Select(i => tabs.ViewPager?.CurrentItem == i - 1 ? "[" + i + "]" : i.ToString())));
                        break;
                    case Syncfusion.SfDataGrid.SfDataGrid grid:
                        Grid(grid, text);
                        break;
                    case Com.Syncfusion.Charts.SfChart chart:
                        text.AppendLine("chart: " + chart.Title.Text);
                        foreach (Com.Syncfusion.Charts.CartesianSeries series in chart.Series.OfType<Com.Syncfusion.Charts.CartesianSeries>())
                            text.AppendLine("  " + series.Label + ": " + string.Join(", ", (series.ItemsSource ?? new object[0]).Cast<object>()
                                .Select(point => Bound(point, series.XBindingPath) + " " + Bound(point, series.YBindingPath))));
                        break;
                    case Syncfusion.SfPdfViewer.Android.SfPdfViewer viewer:
                        text.AppendLine("pdf: " + viewer.PageCount + " pages");
                        break;
                    case Com.Syncfusion.Sfbusyindicator.SfBusyIndicator busy:
                        if (busy.IsBusy) text.AppendLine("(busy) " + busy.Title);
                        break;
                    case ViewGroup group when view.Clickable:
                        // A control of its own (a value with its unit): one line, its texts joined.
                        text.AppendLine(label + string.Concat(Visible(group).OfType<TextView>().Select(t => t.Text)));
                        shown.Add(view);
                        break;
                    default:
                        if (view.Clickable && name != null) text.AppendLine(label.TrimEnd());
                        break;
                }
            }
        }
    }
}
