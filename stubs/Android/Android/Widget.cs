// Stand-in for Mono.Android's Android.Widget (the Android platform can't be had here): widgets
// keep their text, colours, checked rows and progress, and raise their events when the user acts.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public enum ChoiceMode { None = 0, Single = 1 }

    public class TextView : View
    {
        string text = "";
        public TextView(Context context) : base(context) { }

        public string Text
        {
            get => text;
            set
            {
                text = value ?? "";
                TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs());
            }
        }
        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;
        public int Length() => text.Length;

        public ColorStateList TextColors { get; private set; }
        public void SetTextColor(Color color) => TextColors = ColorStateList.ValueOf(color);
        public void SetTextColor(ColorStateList colors) => TextColors = colors;

        public virtual float TextSize { get; set; } = 14;
        /// <summary>
        /// The unit is ignored and the size is kept as given, where Android converts it to pixels
        /// by the unit.
        /// </summary>
        public virtual void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        public virtual Typeface Typeface { get; set; }
        /// <summary>
        /// The typeface passed in is dropped and only the style is kept, where Android derives the
        /// face from the given typeface.
        /// </summary>
        public virtual void SetTypeface(Typeface tf, TypefaceStyle style) => Typeface = new Typeface(style);
        public int FixedHeight { get; private set; }
        public virtual void SetHeight(int pixels) => FixedHeight = pixels;
        public bool SingleLine { get; private set; }
        public void SetSingleLine(bool singleLine) => SingleLine = singleLine;
        public void SetHorizontallyScrolling(bool whether) { }
        public virtual Android.Text.InputTypes InputType { get; set; } = Android.Text.InputTypes.ClassText;
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
    }

    public class ProgressBar : View
    {
        int progress;
        public ProgressBar(Context context) : base(context) { }
        /// <summary>
        /// Setting Max does not re-clamp Progress here, while Android clamps the current progress
        /// to a new maximum.
        /// </summary>
        public virtual int Max { get; set; } = 100;
        public virtual int Progress
        {
            get => progress;
            set
            {
                progress = Math.Clamp(value, 0, Max);
                OnProgressSet();
            }
        }
        internal virtual void OnProgressSet() { }
    }

    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context) { }
        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

        /// <summary>
        /// This fires on every set, even when the clamped value is unchanged, whereas Android
        /// reports only changes.
        /// </summary>
        internal override void OnProgressSet() => ProgressChanged?.Invoke(this, new ProgressChangedEventArgs { Progress = Progress });

        /// <summary>The user drags the thumb to a position and lets go.</summary>
        public void Drag(int progress)
        {
            Progress = progress;
            StopTrackingTouch?.Invoke(this, new StopTrackingTouchEventArgs());
        }

        public class ProgressChangedEventArgs : EventArgs
        {
            public int Progress { get; internal set; }
        }

        public class StopTrackingTouchEventArgs : EventArgs { }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context) { }
        public Orientation Orientation { get; set; }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
        }
    }

    public class TableLayout : LinearLayout
    {
        public TableLayout(Context context) : base(context) { Orientation = Orientation.Vertical; }
        public bool StretchAllColumns { get; set; }
        public void SetColumnStretchable(int columnIndex, bool isStretchable) { }

        public new class LayoutParams : LinearLayout.LayoutParams
        {
            public LayoutParams(int w, int h) : base(w, h) { }
        }
    }

    public class TableRow : LinearLayout
    {
        public TableRow(Context context) : base(context) { }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
    }

    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context) : base(context) { }
        /// <summary>
        /// Year, Month and DayOfMonth start at 0 here, where Android's picker starts at today's
        /// date.
        /// </summary>
        public int Year { get; internal set; }
        /// <summary>0-based, as on Android.</summary>
        public int Month { get; internal set; }
        public int DayOfMonth { get; internal set; }
        public long MaxDate { get; set; }
        public long MinDate { get; set; }
        /// <summary>As on Android, a date outside MinDate..MaxDate (milliseconds since 1970, where set) becomes the nearest bound.</summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            DateTime date = new DateTime(year, month + 1, dayOfMonth), epoch = new DateTime(1970, 1, 1);
            if (MinDate != 0 && date < epoch.AddMilliseconds(MinDate)) date = epoch.AddMilliseconds(MinDate);
            if (MaxDate != 0 && date > epoch.AddMilliseconds(MaxDate)) date = epoch.AddMilliseconds(MaxDate);
            Year = date.Year; Month = date.Month - 1; DayOfMonth = date.Day;
        }
    }

    public interface IListAdapter
    {
        int Count { get; }
        View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }
        public abstract long GetItemId(int position);
        public virtual int GetItemViewType(int position) => 0;
        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        public event EventHandler<ItemClickEventArgs> ItemClick;

        /// <summary>The user taps a row.</summary>
        public virtual bool PerformItemClick(int position)
        {
            if (ItemClick == null) return false;
            ItemClick(this, new ItemClickEventArgs { Position = position });
            return true;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public int Position { get; internal set; }
        }
    }

    public abstract class AbsListView : AdapterView
    {
        protected AbsListView(Context context) : base(context) { }
        public virtual ChoiceMode ChoiceMode { get; set; }
        public virtual int CheckedItemPosition { get; private set; } = -1;
        public virtual void SetItemChecked(int position, bool value)
        {
            // The choice mode is not checked, so positions are recorded even in ChoiceMode.None,
            // where Android's setItemChecked does nothing.
            if (value) CheckedItemPosition = position;
            else if (CheckedItemPosition == position) CheckedItemPosition = -1;
        }
        public virtual void SmoothScrollToPosition(int position) { }
        public override bool PerformItemClick(int position)
        {
            if (ChoiceMode == ChoiceMode.Single) SetItemChecked(position, true);
            return base.PerformItemClick(position);
        }
    }

    public class ListView : AbsListView
    {
        public ListView(Context context) : base(context) { }
        /// <summary>
        /// The adapter is only stored, and no rows are built through GetView, unlike Android's
        /// ListView.
        /// </summary>
        public virtual IListAdapter Adapter { get; set; }
    }

    public class PopupMenu : Java.Lang.Object
    {
        /// <summary>The popup menus on screen.</summary>
        public static readonly List<PopupMenu> Showing = new List<PopupMenu>();

        public PopupMenu(Context context, View anchor) { Anchor = anchor; }
        public View Anchor { get; }
        public IMenu Menu { get; } = new Menu();
        public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

        public void Inflate(int menuRes) => new MenuInflater().Inflate(menuRes, Menu);
        public void Show() { if (!Showing.Contains(this)) Showing.Add(this); }
        public void Dismiss() => Showing.Remove(this);

        /// <summary>The user chooses an item: the menu closes and the handlers run.</summary>
        public void Choose(IMenuItem item)
        {
            Dismiss();
            MenuItemClick?.Invoke(this, new MenuItemClickEventArgs { Item = item });
        }

        public class MenuItemClickEventArgs : EventArgs
        {
            public IMenuItem Item { get; internal set; }
        }
    }
}
