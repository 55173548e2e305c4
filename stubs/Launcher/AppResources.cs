// Stand-in for Android's resource system, for the launcher: reads the installed app's Resources/
// folder (values, layout, menu) and resolves names and ids through the app's own Resource class,
// as the R class aapt generates does (Resource.Layout.MainActivity <-> layout/MainActivity.xml).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Launcher
{
    /// <summary>
    /// Resolves ids through the literal constants of the app's Resource class and reads the raw XML
    /// of the Resources folder on each request, unlike Android, which reads compiled binary
    /// resources; of the values files, only color and string entries are kept.
    /// </summary>
    public sealed class AppResources
    {
        internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        readonly string folder;
        readonly Assembly app;
        readonly Dictionary<(string Kind, string Name), int> ids = new Dictionary<(string, string), int>();
        readonly Dictionary<int, (string Kind, string Name)> names = new Dictionary<int, (string, string)>();
        readonly Dictionary<string, int> colors = new Dictionary<string, int>();
        readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type>();

        /// <param name="app">The app's assembly, holding its Resource class.</param>
        /// <param name="folder">The app's Resources folder.</param>
        public AppResources(Assembly app, string folder)
        {
            this.app = app;
            this.folder = folder;
            Type resource = app.GetTypes().Single(t => t.Name == "Resource" && t.GetNestedType("Id") != null);
            foreach (Type kind in resource.GetNestedTypes())
                foreach (FieldInfo field in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.IsLiteral))
                {
                    int id = (int)field.GetRawConstantValue();
                    ids[(kind.Name, field.Name)] = id;
                    names[id] = (kind.Name, field.Name);
                }
            foreach (string file in Directory.GetFiles(Path.Combine(folder, "values"), "*.xml"))
                foreach (XElement value in XDocument.Load(file).Root.Elements())
                {
                    string name = (string)value.Attribute("name");
                    if (value.Name == "color") colors[name] = ParseColor(value.Value.Trim());
                    else if (value.Name == "string") strings[name] = value.Value;
                }
        }

        /// <summary>A resource's id by its class in the Resource class (Id, Layout, Color, ...) and name.</summary>
        public int Id(string kind, string name) =>
            ids.TryGetValue((kind, name), out int id) ? id : throw new KeyNotFoundException("No Resource." + kind + "." + name);

        /// <summary>The name of a resource id, or null for none.</summary>
        public string Name(int id) => names.TryGetValue(id, out var entry) ? entry.Name : null;

        /// <summary>
        /// An id that is not a known colour gives null here, where Android's Resources throws
        /// NotFoundException.
        /// </summary>
        public int? Color(int id) => names.TryGetValue(id, out var entry) && entry.Kind == "Color" && colors.TryGetValue(entry.Name, out int argb) ? argb : null;

        public string String(int id) => names.TryGetValue(id, out var entry) && entry.Kind == "String" && strings.TryGetValue(entry.Name, out string text) ? text : null;

        static int ParseColor(string hex)
        {
            string digits = hex.TrimStart('#');
            if (digits.Length <= 4) digits = string.Concat(digits.Select(c => new string(c, 2)));
            uint argb = uint.Parse(digits, NumberStyles.HexNumber);
            return (int)(digits.Length == 6 ? argb | 0xff000000 : argb);
        }

        XElement File(string kind, string directory, int id)
        {
            if (!names.TryGetValue(id, out var entry) || entry.Kind != kind)
                throw new Android.Content.Res.Resources.NotFoundException("Resource ID #0x" + id.ToString("x"));
            return XDocument.Load(Path.Combine(folder, directory, entry.Name + ".xml")).Root;
        }

        /// <summary>Builds a layout's views; a merge layout's views go into root.</summary>
        public View Inflate(Context context, int layoutId, ViewGroup root)
        {
            // simple_list_item_1 is a bare TextView here, without the padding and text appearance
            // of Android's own layout.
            if (layoutId == Android.Resource.Layout.SimpleListItem1) return new TextView(context) { Id = Android.Resource.Id.Text1 };
            XElement layout = File("Layout", "layout", layoutId);
            // A non-merge layout is returned unattached even when root is given, and a merge
            // layout with a null root gives null, whereas Android attaches to a given root and
            // throws InflateException for a merge layout without one.
            if (layout.Name.LocalName != "merge") return Build(context, layout, null);
            foreach (XElement child in layout.Elements()) Build(context, child, root);
            return root;
        }

        View Build(Context context, XElement element, ViewGroup parent)
        {
            Type type = ViewType(element.Name.LocalName);
            ConstructorInfo withAttributes = type.GetConstructor(new[] { typeof(Context), typeof(Android.Util.IAttributeSet) });
            // The attribute set is always null, unlike Android's inflater, which passes the parsed
            // attributes.
            var view = (View)(withAttributes != null ? withAttributes.Invoke(new object[] { context, null }) : Activator.CreateInstance(type, context));
            Apply(view, element);
            foreach (XElement child in element.Elements()) Build(context, child, (ViewGroup)view);
            parent?.AddView(view);
            return view;
        }

        /// <summary>A tag's view class: a plain name is an Android widget or view; a full name is a class
        /// of the platform's bindings (Java package names, "com." dropped) or of the app.</summary>
        Type ViewType(string tag)
        {
            if (viewTypes.TryGetValue(tag, out Type known)) return known;
            Assembly platform = typeof(View).Assembly;
            Type type = tag.Contains('.')
                ? platform.GetType(tag.StartsWith("com.") ? tag.Substring(4) : tag, false, true) ?? app.GetType(tag, false, true)
                : platform.GetType("Android.Widget." + tag) ?? platform.GetType("Android.Views." + tag);
            return viewTypes[tag] = type ?? throw new InvalidOperationException("Binary XML: error inflating class " + tag);
        }

        void Apply(View view, XElement element)
        {
            string Attribute(string name) => (string)element.Attribute(AndroidNs + name);
            string id = Attribute("id");
            if (id != null) view.Id = Id("Id", id.Substring(id.IndexOf('/') + 1));
            // Plain ViewGroup.LayoutParams are set rather than the parent's own kind, so margins
            // and weights are lost; attributes not read here are ignored.
            view.LayoutParameters = new ViewGroup.LayoutParams(Size(Attribute("layout_width")), Size(Attribute("layout_height")));
            switch (Attribute("visibility"))
            {
                case "invisible": view.Visibility = ViewStates.Invisible; break;
                case "gone": view.Visibility = ViewStates.Gone; break;
            }
            if (Attribute("clickable") != null) view.Clickable = Attribute("clickable") == "true";
            if (view is LinearLayout linear && Attribute("orientation") != null)
                linear.Orientation = Attribute("orientation") == "vertical" ? Orientation.Vertical : Orientation.Horizontal;
            if (view is AbsListView list && Attribute("choiceMode") == "singleChoice") list.ChoiceMode = ChoiceMode.Single;
            if (view is TextView text)
            {
                string caption = Attribute("text");
                if (caption != null) text.Text = caption.StartsWith("@string/") ? strings[caption.Substring(8)] : caption;
                if (Attribute("inputType") == "number") text.InputType = Android.Text.InputTypes.ClassNumber;
            }
        }

        static int Size(string size)
        {
            switch (size)
            {
                case null:
                case "wrap_content": return ViewGroup.LayoutParams.WrapContent;
                case "match_parent":
                case "fill_parent": return ViewGroup.LayoutParams.MatchParent;
                // Units are dropped, so 16dp gives 16 pixels, with no density scaling as Android
                // does.
                default: return (int)float.Parse(new string(size.TakeWhile(c => char.IsDigit(c) || c == '.').ToArray()), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A menu's items in the file's order, those of submenus after their own item.</summary>
        public IEnumerable<IMenuItem> Menu(int menuId) => MenuItems(File("Menu", "menu", menuId));

        IEnumerable<IMenuItem> MenuItems(XElement menu)
        {
            foreach (XElement item in menu.Elements("item"))
            {
                string id = (string)item.Attribute(AndroidNs + "id");
                yield return new MenuItem(id == null ? 0 : Id("Id", id.Substring(id.IndexOf('/') + 1)), (string)item.Attribute(AndroidNs + "title"));
                foreach (XElement submenu in item.Elements("menu"))
                    foreach (IMenuItem subitem in MenuItems(submenu)) yield return subitem;
            }
        }
    }
}
