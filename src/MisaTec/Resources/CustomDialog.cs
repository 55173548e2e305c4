/*
 * Builds a styled message dialog from the CustomDialog layout with a bold header, up to four text
 * lines and YES/NO buttons. The enmDialogType value chooses the colours, the visible buttons and
 * whether the dialog can be cancelled. YES requests storage permission for the Permission type,
 * dismisses the dialog and, in the change-item case where General.ValidateProVersion returns
 * false, opens an ActivationDialog. NO either just closes the dialog or ends the whole process.
 * The constructor only prepares the builder; Show creates the AlertDialog and stores it in the
 * field that both button handlers read.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace MisaTec.Resources
{
    class CustomDialog
    {
        /// <summary>
        /// Filled in by the constructor and turned into a dialog only by Show.
        /// </summary>
        AlertDialog.Builder AlertDialogBuilder;
        /// <summary>
        /// Null until Show runs; both button handlers check it before acting.
        /// </summary>
        AlertDialog Dialog;

        /// <summary>
        /// itemID only matters when it equals Resource.Id.change. It then opens the activation
        /// flow on YES and turns NO into a plain close instead of exiting the app.
        /// </summary>
        internal CustomDialog(Activity context, View v, string textHeader, string text1, string text2, string text3, string text4, General.enmDialogType dialogType, int itemID = 0)
        {
            // Uses the passed view's context; the Activity parameter is kept for the permission
            // request and the ActivationDialog.
            AlertDialogBuilder = new AlertDialog.Builder(v.Context);

            //Inflate the layout for this dialog
            LayoutInflater inflater = (LayoutInflater)v.Context.GetSystemService(Context.LayoutInflaterService);
            View view = inflater.Inflate(Resource.Layout.CustomDialog, null);
            view.SetPadding(15, 15, 15, 15);
            // Each type sets the background, the text colour of all five TextViews, the button set
            // and whether the dialog can be cancelled.
            switch (dialogType)
            {
                // Help: light text on the button colour, NO hidden, YES keeps its layout text, and
                // the dialog is cancelable.
                case General.enmDialogType.Help:
                    view.SetBackgroundColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.ButtonColor));
                    view.FindViewById<TextView>(Resource.Id.textViewHeader).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<TextView>(Resource.Id.textView1).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<TextView>(Resource.Id.textView2).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<TextView>(Resource.Id.textView3).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<TextView>(Resource.Id.textView4).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<Button>(Resource.Id.bt_NO).Visibility = ViewStates.Gone;
                    AlertDialogBuilder.SetCancelable(true);
                    break;
                // Error: light text on plain red, NO hidden, and the dialog is cancelable.
                case General.enmDialogType.Error:
                    view.SetBackgroundColor(Android.Graphics.Color.Red);
                    view.FindViewById<TextView>(Resource.Id.textViewHeader).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<TextView>(Resource.Id.textView1).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<TextView>(Resource.Id.textView2).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<TextView>(Resource.Id.textView3).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<TextView>(Resource.Id.textView4).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.MediumWhite));
                    view.FindViewById<Button>(Resource.Id.bt_NO).Visibility = ViewStates.Gone;
                    AlertDialogBuilder.SetCancelable(true);
                    break;
                // Permission and Remark share one look: dark text on light, YES relabelled OK, NO
                // hidden, and not cancelable, so OK is the only way out.
                case General.enmDialogType.Permission:
                case General.enmDialogType.Remark:
                    view.SetBackgroundColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.LightWhite));
                    view.FindViewById<TextView>(Resource.Id.textViewHeader).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<TextView>(Resource.Id.textView1).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<TextView>(Resource.Id.textView2).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<TextView>(Resource.Id.textView3).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<TextView>(Resource.Id.textView4).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<Button>(Resource.Id.bt_YES).Text = "OK";
                    view.FindViewById<Button>(Resource.Id.bt_NO).Visibility = ViewStates.Gone;
                    AlertDialogBuilder.SetCancelable(false);
                    break;
                // Any other type keeps both buttons, labels YES as "JA", and is not cancelable, so
                // the user must choose YES or NO.
                default:
                    view.SetBackgroundColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.LightWhite));
                    view.FindViewById<TextView>(Resource.Id.textViewHeader).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<TextView>(Resource.Id.textView1).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<TextView>(Resource.Id.textView2).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<TextView>(Resource.Id.textView3).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<TextView>(Resource.Id.textView4).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
                    view.FindViewById<Button>(Resource.Id.bt_YES).Text = "JA";
                    AlertDialogBuilder.SetCancelable(false);
                    break;
            }

            view.FindViewById<TextView>(Resource.Id.textViewHeader).SetTypeface(null, TypefaceStyle.Bold);
            view.FindViewById<TextView>(Resource.Id.textViewHeader).Text = textHeader;
            view.FindViewById<TextView>(Resource.Id.textViewHeader).SetPadding(0, 15, 0, 0);
            // A null text hides its TextView with Gone; the four body texts below follow the same
            // rule, so callers pass null for unused lines.
            if (textHeader == null)
                view.FindViewById<TextView>(Resource.Id.textViewHeader).Visibility = ViewStates.Gone;

            view.FindViewById<TextView>(Resource.Id.textView1).Text = text1;
            view.FindViewById<TextView>(Resource.Id.textView1).SetPadding(0, 15, 0, 0);
            if (text1 == null)
                view.FindViewById<TextView>(Resource.Id.textView1).Visibility = ViewStates.Gone;

            view.FindViewById<TextView>(Resource.Id.textView2).Text = text2;
            view.FindViewById<TextView>(Resource.Id.textView2).SetPadding(0, 15, 0, 0);
            if (text2 == null)
                view.FindViewById<TextView>(Resource.Id.textView2).Visibility = ViewStates.Gone;

            view.FindViewById<TextView>(Resource.Id.textView3).Text = text3;
            view.FindViewById<TextView>(Resource.Id.textView3).SetPadding(0, 15, 0, 0);
            if (text3 == null)
                view.FindViewById<TextView>(Resource.Id.textView3).Visibility = ViewStates.Gone;

            view.FindViewById<TextView>(Resource.Id.textView4).Text = text4;
            view.FindViewById<TextView>(Resource.Id.textView4).SetPadding(0, 15, 0, 0);
            if (text4 == null)
                view.FindViewById<TextView>(Resource.Id.textView4).Visibility = ViewStates.Gone;

            view.FindViewById<TableRow>(Resource.Id.tableRow).SetPadding(0, 15, 0, 0);

            view.FindViewById<Button>(Resource.Id.bt_YES).Click += delegate
            {
                // For the Permission type, WRITE_EXTERNAL_STORAGE is requested with request code
                // 0; the outcome is delivered to the activity's permission callback, not to this
                // dialog.
                if (dialogType == General.enmDialogType.Permission)
                    AndroidX.Core.App.ActivityCompat.RequestPermissions(context, new string[] { Android.Manifest.Permission.WriteExternalStorage }, 0);

                // Dismissed before a possible ActivationDialog is opened, so the two dialogs do
                // not stack.
                if (Dialog != null)
                    Dialog.Dismiss();

                // Because of the &&, ValidateProVersion is only called when itemID is
                // Resource.Id.change; activation is offered only if it returns false.
                if (itemID == Resource.Id.change && General.ValidateProVersion(context, v) == false)
                {
                    ActivationDialog customDialog = new ActivationDialog(context,
                        v,
                        "Pro versie activeren",
                        "Voor de Pro versie van HYPOTHEEK of HUUR vragen wij een vergoeding van € 25 waarmee u voor de periode van 1 jaar extra functionaliteit krijgt. Na deze periode wordt de extra functionaliteit  automatisch uitgeschakeld tenzij u opnieuw de Pro versie activeert.",
                        "U activeert de Pro versie door ons de onderstaande Herkenningssleutel te verstrekken. Klik op de Herkenningssleutel om deze in het geheugen van uw apparaat op te slaan. Stuur dan een E-mail naar ons adres support@mortgage-app.example en plak de Herkenningssleutel in het bericht.",
                        "Na ontvangst van uw E-mail met de Herkenningssleutel sturen wij u een betalingsverzoek. Na ontvangst van uw betaling sturen wij u de Activeringssleutel. Deze Activeringssleutel dient u in te voeren in het onderstaande veld en vervolgens klikt u op de knop Activeren.");
                    customDialog.Show();
                }
            };
            view.FindViewById<Button>(Resource.Id.bt_NO).Click += delegate
            {
                // For the change item, NO closes just this dialog.
                if (itemID == Resource.Id.change)
                {
                    if (Dialog != null)
                        Dialog.Dismiss();
                }
                else
                {
                    // For any other itemID, NO ends the whole process with exit code 0; the null
                    // check means this only happens after Show has run.
                    if (Dialog != null)
                        Java.Lang.JavaSystem.Exit(0);
                }
            };

            AlertDialogBuilder.SetView(view);
        }

        internal void Show()
        {
            // Keeps the created dialog so the YES and NO handlers can reach it.
            Dialog = AlertDialogBuilder.Show();
        }
    }
}
