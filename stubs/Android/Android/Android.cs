// Stand-in for Mono.Android's Android, Android.Runtime, Android.OS, Android.Net and Android.Util
// namespaces (the Android platform can't be had here), and for the device itself (Device).
using System;
using System.IO;

namespace Android
{
    /// <summary>The device this stand-in plays: its folders and what ending the app does.</summary>
    public static class Device
    {
        /// <summary>The app's private storage (FilesDir, GetExternalFilesDir) lives under it.</summary>
        public static string DataFolder = Path.Combine(Path.GetTempPath(), "MisaTec");
        /// <summary>The installed app: its Assets/ and Resources/ folders.</summary>
        public static string AppFolder = AppContext.BaseDirectory;
        public static Action<int> ExitHandler = Environment.Exit;
        public static void Exit(int status) => ExitHandler(status);
    }

    public sealed class Manifest
    {
        public sealed class Permission
        {
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    /// <summary>The framework's own resources.</summary>
    public sealed class Resource
    {
        public sealed class Id { public const int Text1 = 16908308; }
        public sealed class Layout { public const int SimpleListItem1 = 17367043; }
    }
}

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public static class Extensions
    {
        /// <summary>
        /// A plain C# cast in this stub, which succeeds only when the object already is TResult;
        /// Mono.Android's JavaCast checks the Java-side type and can return a new wrapper.
        /// </summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject => (TResult)instance;
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object { }

    public enum BuildVersionCodes { R = 30, CurDevelopment = 10000 }

    public class Build
    {
        public class VERSION
        {
            /// <summary>
            /// Always R (30) in this stub; on a device it is the device's API level.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
        }
    }

    public sealed class CancellationSignal : Java.Lang.Object
    {
        public bool IsCanceled { get; private set; }
        public void Cancel() => IsCanceled = true;
    }

    public class ParcelFileDescriptor : Java.Lang.Object
    {
        public ParcelFileDescriptor(Java.IO.FileDescriptor fileDescriptor) { FileDescriptor = fileDescriptor; }
        public Java.IO.FileDescriptor FileDescriptor { get; }
    }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString) => new StringUri(uriString);
        sealed class StringUri : Uri
        {
            readonly string text;
            public StringUri(string text) { this.text = text; }
            public override string ToString() => text;
        }
    }
}

namespace Android.Util
{
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }

    public interface IAttributeSet { }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 1;
        public int HeightPixels { get; set; } = 1920;
        public int WidthPixels { get; set; } = 1080;
    }
}

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs { }

    [Flags]
    public enum InputTypes { ClassText = 1, ClassNumber = 2 }
}
