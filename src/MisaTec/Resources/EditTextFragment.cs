/*
 * Shows a title-less dialog fragment with one text field, prefilled with a given string, and an OK
 * button. OK turns the entry into an integer string and reports it through EditTextDialogClosed.
 * The fragment's OnDismiss then raises EditTextDialogCancel before the base dismissal, so an
 * accepted OK produces both events in that order.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Android.Content.Res;

namespace MisaTec.Resources
{
    class EditTextFragment : DialogFragment
    {
        EditText et;
        Button btOK;
        string TextToEditing;
        
        public event EventHandler<DialogEventArgs> EditTextDialogClosed = null;
        public event EventHandler<DialogEventArgs> EditTextDialogCancel;

        private int WindowAnimationId = 0;

        /// <summary>
        /// Only stores the values; the view is built later in OnCreateView.
        /// </summary>
        public EditTextFragment(string TextToEdit, int AnimationId)
        {
            TextToEditing = TextToEdit;
            WindowAnimationId = AnimationId;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.EditTextFragment, container, false);
            
            et = view.FindViewById<EditText>(Resource.Id.et1);
            et.Text = TextToEditing;
            et.SetTextColor(ColorStateList.ValueOf(General.GetAndroidGraphicsColor(this.Context, Resource.Color.DarkWhite)));
            
            btOK = view.FindViewById<Button>(Resource.Id.bt_YES);
            btOK.Click += btOK_Click;

            // The fragment has already created its Dialog when OnCreateView runs, so its window
            // can be configured here.
            Dialog.RequestWindowFeature((int)Android.Views.WindowFeatures.NoTitle);

            if (WindowAnimationId != 0)
            {
                Dialog.Window.Attributes.WindowAnimations = WindowAnimationId;
            }

            return view;
        }

        void btOK_Click(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                // An empty field counts as 0, so clearing the text returns "0" instead of keeping
                // the dialog open.
                if (et.Text.Length == 0)
                    et.Text = "0";

                // The text is parsed as an integer to normalise it, for example "007" becomes "7".
                // Text that is not an integer, or is out of Int32 range, leaves the dialog open.
                if (!int.TryParse(et.Text, out int value))
                    return;
                EditTextDialogClosed(this, new DialogEventArgs { ReturnValue = value.ToString() });
            }
            // Also reached when Dialog is null; it calls OnDismiss directly, which raises
            // EditTextDialogCancel and then the base dismissal.
            OnDismiss(Dialog);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // Raised on every dismissal, so listeners receive it after OK as well, with
            // ReturnValue left null.
            EditTextDialogCancel(this, new DialogEventArgs());
            base.OnDismiss(dialog);
        }

        public class DialogEventArgs
        {
            public string ReturnValue { get; set; }
        }
    }
}
