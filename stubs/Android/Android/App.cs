// Stand-in for Mono.Android's Android.App (the Android platform can't be had here): activities
// with the lifecycle calls Android makes, dialogs that stay on screen until dismissed.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public string Theme { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : ContextWrapper
    {
        public static Context Context { get; } = new Application();
    }

    public class Activity : ContextWrapper
    {
        /// <summary>The activities started and not finished, the front one last.</summary>
        public static readonly List<Activity> Running = new List<Activity>();
        /// <summary>Where an intent that names no activity goes (the device has no browser).</summary>
        public static Action<Intent> OtherIntents = intent => Console.WriteLine("ActionView " + intent.Data);

        internal static void Start(Context from, Intent intent)
        {
            if (intent.Component == null) { OtherIntents(intent); return; }
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            Running.Add(activity);
            // Unlike Android, which runs these callbacks later on the main looper, this stub calls
            // OnCreate, OnStart and OnResume at once, before Start returns, and pauses no earlier
            // activity.
            activity.OnCreate(null);
            activity.OnStart();
            activity.OnResume();
            activity.ContentView?.DispatchAttachedToWindow();
            var menu = new Menu();
            if (activity.OnCreateOptionsMenu(menu)) activity.OptionsMenu = menu;
        }

        /// <summary>The UI thread's queue: an activity is made on the UI thread.</summary>
        readonly SynchronizationContext uiThread = SynchronizationContext.Current;

        /// <summary>Runs the action now on the UI thread, else queues it for the UI thread.</summary>
        public void RunOnUiThread(Action action)
        {
            if (SynchronizationContext.Current == uiThread) action();
            else uiThread.Post(_ => action(), null);
        }

        public View ContentView { get; private set; }
        public bool IsFinishing { get; private set; }
        public IMenu OptionsMenu { get; private set; }

        public virtual void SetContentView(int layoutResID)
        {
            ContentView = LayoutInflater.From(this).Inflate(layoutResID, null);
        }

        public T FindViewById<T>(int id) where T : View => ContentView?.FindViewById<T>(id);

        public virtual MenuInflater MenuInflater => new MenuInflater();

        public virtual void Finish()
        {
            // Finish only flags the activity and removes it from Running; unlike Android, no
            // OnPause, OnStop or OnDestroy follows.
            IsFinishing = true;
            Running.Remove(this);
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        public virtual void OnBackPressed() => Finish();
        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
        /// <summary>
        /// Returns false in this stub, while Android's Activity returns true by default.
        /// </summary>
        public virtual bool OnCreateOptionsMenu(IMenu menu) => false;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults) { }
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        /// <summary>The dialogs on screen, the top one last.</summary>
        public static readonly List<Dialog> Showing = new List<Dialog>();

        public Dialog(Context context)
        {
            // A dialog makes a Handler, which needs a thread with a Looper: only the UI thread has one.
            if (SynchronizationContext.Current == null) throw new Java.Lang.RuntimeException("Can't create handler inside thread that has not called Looper.prepare()");
            Context = context;
        }
        public Context Context { get; }
        public View ContentView { get; set; }
        public Window Window { get; } = new Window();
        public bool Cancelable { get; set; } = true;
        public event EventHandler DismissEvent;

        /// <summary>
        /// Always true in this stub, whatever the feature; Android returns whether the feature
        /// could be applied.
        /// </summary>
        public bool RequestWindowFeature(int featureId) => true;
        public virtual void Show()
        {
            if (!Showing.Contains(this)) Showing.Add(this);
        }
        public virtual void Dismiss()
        {
            if (!Showing.Remove(this)) return;
            DismissEvent?.Invoke(this, EventArgs.Empty);
        }
    }

    public class AlertDialog : Dialog
    {
        public AlertDialog(Context context) : base(context) { }
        /// <summary>
        /// The empty body drops the button and its listener, unlike Android, which adds the button
        /// to the dialog.
        /// </summary>
        public void SetButton(int whichButton, string text, IDialogInterfaceOnClickListener listener) { }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;
            public Builder(Context context) { dialog = new AlertDialog(context); }
            public virtual Builder SetCancelable(bool cancelable) { dialog.Cancelable = cancelable; return this; }
            public virtual Builder SetView(View view) { dialog.ContentView = view; return this; }
            public virtual AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        readonly IOnDateSetListener listener;
        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int month, int dayOfMonth) : base(context)
        {
            this.listener = listener;
            DatePicker = new Android.Widget.DatePicker(context) { Year = year, Month = month, DayOfMonth = dayOfMonth };
            ContentView = DatePicker;
        }
        public Android.Widget.DatePicker DatePicker { get; }

        /// <summary>The user's OK: the picker's date goes to the listener and the dialog closes.</summary>
        public void Set()
        {
            listener?.OnDateSet(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
            Dismiss();
        }

        public interface IOnDateSetListener : Android.Runtime.IJavaObject
        {
            void OnDateSet(Android.Widget.DatePicker view, int year, int month, int dayOfMonth);
        }
    }
}
