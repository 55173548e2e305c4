// Stand-in for Xamarin.Essentials' Android parts (the served package has no Android API): the
// device is this machine, the clipboard is kept in memory.
using System;
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Clipboard
    {
        public static string Text { get; private set; }
        public static Task SetTextAsync(string text)
        {
            Text = text;
            return Task.CompletedTask;
        }
    }

    public static class DeviceInfo
    {
        public static string Manufacturer => "Linux";
        public static string Model => Environment.OSVersion.Platform.ToString();
        public static string Name => Environment.MachineName;
        public static string VersionString => Environment.OSVersion.Version.ToString();
    }

    public static class Platform
    {
        public static Activity CurrentActivity { get; private set; }
        public static void Init(Activity activity, Bundle bundle) => CurrentActivity = activity;
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }
}
