// Stand-in for Mono.Android's Android.Content, Android.Content.PM and Android.Content.Res (the
// Android platform can't be had here). Folders come from Android.Device.
using System;
using System.IO;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string PrintService = "print";
        public const string WindowService = "window";

        public virtual Android.Content.Res.AssetManager Assets { get; } = new Android.Content.Res.AssetManager();
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
        public virtual Android.Content.PM.PackageManager PackageManager { get; } = new Android.Content.PM.PackageManager();
        public virtual string PackageName => PackageManager.PackageName;

        public virtual Java.IO.File FilesDir => Folder("files");
        public virtual Java.IO.File GetExternalFilesDir(string type) => Folder(Path.Combine("external", type ?? ""));
        static Java.IO.File Folder(string name)
        {
            string path = Path.Combine(Device.DataFolder, name);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService: return Android.Views.LayoutInflater.From(this);
                case WindowService: return Android.Views.WindowManager.Default;
                case PrintService: return new Android.Print.PrintManager(this);
                default: return null;
            }
        }

        public virtual void StartActivity(Intent intent) => Android.App.Activity.Start(this, intent);
    }

    public class ContextWrapper : Context { }

    public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

    public interface IDialogInterface : Android.Runtime.IJavaObject
    {
        void Dismiss();
    }

    public interface IDialogInterfaceOnClickListener : Android.Runtime.IJavaObject { }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public Intent(Context packageContext, Type type) { Component = type; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Type Component { get; }
        public string Action { get; }
        public Android.Net.Uri Data { get; }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }

    public enum Permission { Denied = -1, Granted = 0 }

    public enum ScreenOrientation { Landscape = 0, Portrait = 1, ReverseLandscape = 8, ReversePortrait = 9 }

    [Flags]
    public enum PackageInfoFlags { None = 0 }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }
    }

    public class PackageManager : Java.Lang.Object
    {
        /// <summary>Read from the app's manifest by the host.</summary>
        public static string InstalledPackageName = "";
        public static string InstalledVersionName = "";
        internal string PackageName => InstalledPackageName;
        /// <summary>
        /// Both arguments are ignored: any package name gives the static InstalledVersionName,
        /// whereas Android throws PackageManager.NameNotFoundException for a package that is not
        /// installed.
        /// </summary>
        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags) => new PackageInfo { VersionName = InstalledVersionName };
    }
}

namespace Android.Content.Res
{
    public sealed class AssetManager : Java.Lang.Object
    {
        /// <summary>
        /// A missing asset throws System.IO.FileNotFoundException from File.OpenRead, not the
        /// Java.IO exception that Android raises.
        /// </summary>
        public Stream Open(string fileName) => File.OpenRead(Path.Combine(Device.AppFolder, "Assets", fileName));
    }

    public class ColorStateList : Java.Lang.Object
    {
        public Android.Graphics.Color DefaultColor { get; private set; }
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList { DefaultColor = color };
    }

    public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

    public class Configuration : Java.Lang.Object
    {
        /// <summary>
        /// Orientation stays Portrait unless set, since nothing here tracks the device, unlike
        /// Android's configuration.
        /// </summary>
        public Orientation Orientation { get; set; } = Orientation.Portrait;
    }

    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources System = new Resources();
        /// <summary>The app's string values by resource id; the host fills it.</summary>
        public static Func<int, string> Strings = id => null;
        /// <summary>The app's colour values (ARGB) by resource id; the host fills it.</summary>
        public static Func<int, int?> Colors = id => null;
        public virtual Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();
        public string GetText(int id) => Strings(id) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message) { }
        }
    }
}
