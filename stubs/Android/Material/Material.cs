// Stand-in for Xamarin.Google.Android.Material (FloatingActionButton, Snackbar, TabLayout), which
// needs the Android platform and can't be had here.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Views;

namespace Google.Android.Material.FloatingActionButton
{
    public class FloatingActionButton : global::Android.Widget.ImageView
    {
        public FloatingActionButton(Context context) : base(context) { }
        public virtual ColorStateList BackgroundTintList { get; set; }
    }
}

namespace Google.Android.Material.Snackbar
{
    public class Snackbar : Java.Lang.Object
    {
        /// <summary>The snackbars on screen.</summary>
        public static readonly List<Snackbar> Showing = new List<Snackbar>();
        public const int LengthIndefinite = -2;

        Snackbar(View view, string text) { View = view; Text = text; }
        public View View { get; }
        public string Text { get; }
        public string ActionText { get; private set; }
        Action<View> action;

        /// <summary>
        /// The duration is ignored: the bar stays in Showing until PerformAction, while Material
        /// Components hides it after the duration unless it is LengthIndefinite.
        /// </summary>
        public static Snackbar Make(View view, string text, int duration) => new Snackbar(view, text);
        public Snackbar SetAction(string text, Action<View> clickHandler)
        {
            ActionText = text;
            action = clickHandler;
            return this;
        }
        public virtual void Show() => Showing.Add(this);

        /// <summary>The user taps the action: the bar closes and the action runs.</summary>
        public void PerformAction()
        {
            Showing.Remove(this);
            action?.Invoke(View);
        }
    }
}

namespace Google.Android.Material.Tabs
{
    public class TabLayout : global::Android.Widget.HorizontalScrollView
    {
        readonly List<Tab> tabs = new List<Tab>();
        public TabLayout(Context context) : base(context) { }

        public virtual Tab GetTabAt(int index) => index >= 0 && index < tabs.Count ? tabs[index] : null;
        public int TabCount => tabs.Count;
        public AndroidX.ViewPager.Widget.ViewPager ViewPager { get; private set; }

        /// <summary>One tab a page of the pager's adapter; a tapped tab selects its page.</summary>
        public virtual void SetupWithViewPager(AndroidX.ViewPager.Widget.ViewPager viewPager)
        {
            ViewPager = viewPager;
            tabs.Clear();
            // Tabs come once from the adapter's Count, with no titles, and don't follow later
            // adapter or page changes as in Material Components.
            for (int position = 0; position < (viewPager.Adapter?.Count ?? 0); position++)
                tabs.Add(new Tab(this, position));
        }

        public class Tab : Java.Lang.Object
        {
            readonly TabLayout parent;
            internal Tab(TabLayout parent, int position) { this.parent = parent; Position = position; }
            public int Position { get; }
            public int Icon { get; private set; }
            public virtual Tab SetIcon(int resId) { Icon = resId; return this; }
            public void Select() => parent.ViewPager.CurrentItem = Position;
        }
    }
}
