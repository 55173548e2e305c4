// Stand-in for Mono.Android's Android.Views and Android.Views.Animations (the Android platform
// can't be had here). Views keep what is set on them; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    [Flags]
    public enum GravityFlags { Left = 3, Right = 5, CenterVertical = 16 }

    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }

    public enum SurfaceOrientation { Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3 }

    public enum WindowFeatures { NoTitle = 1 }

    public interface IViewParent { }

    public class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }

        public Context Context { get; }
        public int Id { get; set; }
        public IViewParent Parent { get; internal set; }
        public ViewStates Visibility { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public float Alpha { get; set; } = 1;
        public Color? BackgroundColor { get; private set; }
        public int BackgroundResource { get; private set; }
        public int[] Padding { get; private set; } = new int[4];
        public float X { get; private set; }
        public float PivotX { get; set; }
        public float PivotY { get; set; }
        public float RotationY { get; set; }
        public float ScaleX { get; set; } = 1;
        public float ScaleY { get; set; } = 1;
        public float TranslationX { get; set; }
        public bool NestedScrollingEnabled { get; set; }
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
        public Android.Views.Animations.Animation Animation { get; private set; }

        EventHandler click;
        /// <summary>Adding a click handler makes the view clickable, as on Android.</summary>
        public event EventHandler Click
        {
            add { click += value; Clickable = true; }
            remove { click -= value; }
        }
        public bool Clickable { get; set; }

        /// <summary>A tap: the click handlers run when the view is enabled.</summary>
        public virtual bool PerformClick()
        {
            // A disabled view runs no handlers here, unlike Android's performClick, which calls
            // the listener whatever the enabled state.
            if (!Enabled || click == null) return false;
            click(this, EventArgs.Empty);
            return true;
        }

        public virtual void SetBackgroundColor(Color color) { BackgroundColor = color; BackgroundResource = 0; }
        public virtual void SetBackgroundResource(int resid) { BackgroundResource = resid; BackgroundColor = null; }
        public virtual void SetPadding(int left, int top, int right, int bottom) => Padding = new[] { left, top, right, bottom };
        /// <summary>
        /// X is stored on its own and TranslationX is left as it is, where Android's setX sets the
        /// translation to x minus the left edge.
        /// </summary>
        public virtual void SetX(float x) => X = x;
        public void StartAnimation(Android.Views.Animations.Animation animation) => Animation = animation;

        public T FindViewById<T>(int id) where T : View => (T)FindViewTraversal(id);
        protected internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public static View Inflate(Context context, int resource, ViewGroup root) => LayoutInflater.From(context).Inflate(resource, root);

        public int Width { get; private set; }
        public int Height { get; private set; }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The mode bits are dropped and OnMeasure is never called, so the measured size is the
            // spec's size even for Unspecified.
            MeasuredWidth = MeasureSpec.GetSize(widthMeasureSpec);
            MeasuredHeight = MeasureSpec.GetSize(heightMeasureSpec);
        }
        public void Layout(int l, int t, int r, int b) { Width = r - l; Height = b - t; }
        public virtual void Draw(Canvas canvas) { }

        public bool IsAttachedToWindow { get; private set; }
        protected virtual void OnAttachedToWindow() { }
        internal virtual void DispatchAttachedToWindow()
        {
            if (IsAttachedToWindow) return;
            IsAttachedToWindow = true;
            OnAttachedToWindow();
        }

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3fffffff) | (int)mode;
            public static int GetSize(int measureSpec) => measureSpec & 0x3fffffff;
        }
    }

    public abstract class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();
        protected ViewGroup(Context context) : base(context) { }

        public int ChildCount => children.Count;
        public virtual void AddView(View child)
        {
            children.Add(child);
            child.Parent = this;
            if (IsAttachedToWindow) child.DispatchAttachedToWindow();
        }
        public virtual View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        public virtual void RemoveAllViews()
        {
            // Removed children keep IsAttachedToWindow set, whereas Android detaches them from the
            // window.
            foreach (View child in children) child.Parent = null;
            children.Clear();
        }

        internal override void DispatchAttachedToWindow()
        {
            base.DispatchAttachedToWindow();
            foreach (View child in children.ToArray()) child.DispatchAttachedToWindow();
        }

        protected internal override View FindViewTraversal(int id)
        {
            if (Id == id) return this;
            foreach (View child in children)
            {
                View found = child.FindViewTraversal(id);
                if (found != null) return found;
            }
            return null;
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public int WindowAnimations { get; set; }
    }

    public class Window : Java.Lang.Object
    {
        public virtual WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams();
    }

    public sealed class WindowMetrics : Java.Lang.Object
    {
        public Rect Bounds { get; internal set; }
    }

    public sealed class Display : Java.Lang.Object
    {
        public SurfaceOrientation Rotation => SurfaceOrientation.Rotation0;
        public void GetMetrics(Android.Util.DisplayMetrics outMetrics)
        {
            var screen = Android.Content.Res.Resources.System.DisplayMetrics;
            outMetrics.WidthPixels = screen.WidthPixels;
            outMetrics.HeightPixels = screen.HeightPixels;
            outMetrics.Density = screen.Density;
        }
    }

    public interface IWindowManager : Android.Runtime.IJavaObject
    {
        WindowMetrics CurrentWindowMetrics { get; }
        Display DefaultDisplay { get; }
    }

    /// <summary>The phone's one screen.</summary>
    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        internal static readonly WindowManager Default = new WindowManager();
        public Display DefaultDisplay { get; } = new Display();
        public WindowMetrics CurrentWindowMetrics
        {
            get
            {
                var screen = Android.Content.Res.Resources.System.DisplayMetrics;
                return new WindowMetrics { Bounds = new Rect(0, 0, screen.WidthPixels, screen.HeightPixels) };
            }
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        /// <summary>Builds a layout resource's views (a merge layout's views go into the root given); the
        /// host reads the app's layout files.</summary>
        public static Func<Context, int, ViewGroup, View> Layouts = (context, resource, root) => throw new InvalidOperationException("No layout resources are loaded");

        readonly Context context;
        LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public virtual View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            // When not attaching, root is not passed on, whereas Android still uses it to build
            // the inflated view's layout parameters.
            View view = Layouts(context, resource, attachToRoot ? root : null);
            if (attachToRoot && root != null)
            {
                if (view != root) root.AddView(view);
                return root;
            }
            return view;
        }
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string TitleFormatted { get; }
    }

    public interface IMenu
    {
        IList<IMenuItem> Items { get; }
    }

    public class MenuItem : IMenuItem
    {
        public MenuItem(int itemId, string title) { ItemId = itemId; TitleFormatted = title; }
        public int ItemId { get; }
        public string TitleFormatted { get; }
    }

    public class Menu : IMenu
    {
        public IList<IMenuItem> Items { get; } = new List<IMenuItem>();
    }

    public class MenuInflater : Java.Lang.Object
    {
        /// <summary>A menu resource's items; the host reads the app's menu files.</summary>
        public static Func<int, IEnumerable<IMenuItem>> Menus = menuRes => throw new InvalidOperationException("No menu resources are loaded");

        public virtual void Inflate(int menuRes, IMenu menu)
        {
            foreach (IMenuItem item in Menus(menuRes)) menu.Items.Add(item);
        }
    }
}

namespace Android.Views.Animations
{
    public class Animation : Java.Lang.Object
    {
        public Animation(int resourceId) { ResourceId = resourceId; }
        public int ResourceId { get; }
    }

    public class AnimationUtils : Java.Lang.Object
    {
        /// <summary>
        /// Any id gives an Animation that only records it, and nothing is read or checked, where
        /// Android loads the resource and throws for an unknown id.
        /// </summary>
        public static Animation LoadAnimation(Context context, int id) => new Animation(id);
    }
}
