// Stand-in for the Xamarin.AndroidX bindings (AppCompat, Core, Fragment, ViewPager), which need
// the Android platform and can't be had here. Fragments get the calls Android makes: a page's
// view is created when its pager is laid out, a dialog fragment's dialog when it is shown.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace AndroidX.Fragment.App
{
    public abstract class FragmentManager : Java.Lang.Object
    {
        public FragmentActivity Activity { get; internal set; }
    }

    sealed class ActivityFragmentManager : FragmentManager { }

    public class Fragment : Java.Lang.Object
    {
        public FragmentActivity Activity { get; private set; }
        public Context Context => Activity;
        public FragmentManager FragmentManager => Activity?.SupportFragmentManager;
        public View View { get; private set; }

        public virtual void OnCreate(Bundle savedInstanceState) { }
        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
        public virtual void OnConfigurationChanged(Configuration newConfig) { }

        internal void Attach(FragmentActivity activity) => Activity = activity;

        internal View CreateView(ViewGroup container)
        {
            OnCreate(null);
            View = OnCreateView(LayoutInflater.From(Activity), container, null);
            return View;
        }
    }

    public class DialogFragment : Fragment
    {
        bool dismissed;
        public Dialog Dialog { get; private set; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState) => new Dialog(Context);

        /// <summary>
        /// Unlike AndroidX, which commits a fragment transaction and makes the dialog later, this
        /// attaches, creates and shows it at once and ignores the tag.
        /// </summary>
        public virtual void Show(FragmentManager manager, string tag)
        {
            Attach(manager.Activity);
            OnCreate(null);
            Dialog = OnCreateDialog(null);
            View view = OnCreateView(LayoutInflater.From(Context), null, null);
            if (view != null) Dialog.ContentView = view;
            Dialog.DismissEvent += DialogDismissed;
            Dialog.Show();
        }

        void DialogDismissed(object sender, EventArgs e) => OnDismiss(Dialog);

        public virtual void OnDismiss(IDialogInterface dialog)
        {
            if (dismissed) return;
            dismissed = true;
            Dialog.DismissEvent -= DialogDismissed;
            Dialog.Dismiss();
        }
    }

    public class FragmentActivity : Activity
    {
        FragmentManager fragmentManager;
        public virtual FragmentManager SupportFragmentManager => fragmentManager ??= new ActivityFragmentManager { Activity = this };
    }

    public abstract class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        protected FragmentPagerAdapter(FragmentManager fm) { Manager = fm; }
        internal FragmentManager Manager { get; }
        public abstract Fragment GetItem(int position);
    }
}

namespace AndroidX.ViewPager.Widget
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        internal event EventHandler Changed;
        public abstract int Count { get; }
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public virtual void NotifyDataSetChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class ViewPager : Android.Views.ViewGroup
    {
        PagerAdapter adapter;
        int currentItem;
        public ViewPager(Context context) : base(context) { }

        public virtual PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter != null) adapter.Changed -= AdapterChanged;
                adapter = value;
                // Setting null throws here, while AndroidX accepts a null adapter and clears the
                // pager.
                adapter.Changed += AdapterChanged;
            }
        }
        /// <summary>
        /// Only stored: Populate makes every page's view, whereas AndroidX keeps just the pages
        /// within this many of the current one.
        /// </summary>
        public virtual int OffscreenPageLimit { get; set; } = 1;
        public IPageTransformer PageTransformer { get; private set; }
        /// <summary>
        /// Kept but never called, and the drawing order is ignored; AndroidX calls TransformPage as
        /// pages scroll.
        /// </summary>
        public virtual void SetPageTransformer(bool reverseDrawingOrder, IPageTransformer transformer) => PageTransformer = transformer;
        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public virtual int CurrentItem
        {
            get => currentItem;
            set
            {
                // Out-of-range values are ignored here, while AndroidX clamps them to the first or
                // last page.
                if (value == currentItem || adapter == null || value < 0 || value >= adapter.Count) return;
                currentItem = value;
                PageSelected?.Invoke(this, new PageSelectedEventArgs { Position = value });
            }
        }

        void AdapterChanged(object sender, EventArgs e)
        {
            if (IsAttachedToWindow) Populate();
        }

        protected override void OnAttachedToWindow() => Populate();

        /// <summary>Creates the views of the pages that are not made yet, as the pager's first layout does.</summary>
        void Populate()
        {
            if (adapter is AndroidX.Fragment.App.FragmentPagerAdapter pages)
                for (int position = ChildCount; position < pages.Count; position++)
                {
                    AndroidX.Fragment.App.Fragment page = pages.GetItem(position);
                    page.Attach(pages.Manager.Activity);
                    AddView(page.CreateView(this));
                }
        }

        public interface IPageTransformer : Android.Runtime.IJavaObject
        {
            void TransformPage(View page, float position);
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public int Position { get; internal set; }
        }
    }
}

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : Android.Views.ViewGroup
    {
        public Toolbar(Context context) : base(context) { }
        public virtual string Title { get; set; }
        public IMenu Menu { get; } = new Android.Views.Menu();
        public virtual void InflateMenu(int resId) => new MenuInflater().Inflate(resId, Menu);
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AndroidX.AppCompat.Widget.Toolbar SupportActionBar { get; private set; }
        public virtual void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar) => SupportActionBar = toolbar;
    }
}

namespace AndroidX.Core.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        /// <summary>The permissions the user has granted this app.</summary>
        public static readonly HashSet<string> Granted = new HashSet<string>();

        /// <summary>
        /// Reads the static Granted set, ignoring the context; on Android the system's record of
        /// the app's grants decides.
        /// </summary>
        public static Permission CheckSelfPermission(Context context, string permission) => Granted.Contains(permission) ? Permission.Granted : Permission.Denied;

        public static int GetColor(Context context, int id) => Resources.Colors(id) ?? throw new Resources.NotFoundException("Color resource ID #0x" + id.ToString("x"));
    }
}

namespace AndroidX.Core.App
{
    public class ActivityCompat : AndroidX.Core.Content.ContextCompat
    {
        /// <summary>A permission question on screen, waiting for the user's answer.</summary>
        public sealed class Request
        {
            internal Request(Activity activity, string[] permissions, int requestCode) { Activity = activity; Permissions = permissions; RequestCode = requestCode; }
            public Activity Activity { get; }
            public string[] Permissions { get; }
            public int RequestCode { get; }

            public void Answer(bool grant)
            {
                Pending.Remove(this);
                var results = new Permission[Permissions.Length];
                for (int i = 0; i < results.Length; i++)
                {
                    if (grant) Granted.Add(Permissions[i]);
                    results[i] = grant ? Permission.Granted : Permission.Denied;
                }
                Activity.OnRequestPermissionsResult(RequestCode, Permissions, results);
            }
        }

        public static readonly List<Request> Pending = new List<Request>();

        /// <summary>
        /// No dialog appears: the request waits in Pending until Answer, which grants or denies all
        /// its permissions at once, where Android asks the user.
        /// </summary>
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode) => Pending.Add(new Request(activity, permissions, requestCode));
    }
}
