/*
 * Builds a cancelable activation dialog from the ActivationDialog layout. It holds up to four
 * caller texts, a button that shows the first 22 characters of General.GetEncryptedKey() and
 * copies them to the clipboard, and an entry field whose Activate button is enabled only at
 * exactly 22 characters. On Activate, the typed text plus "==" goes to General.SetEncryptedKey.
 * Success sets General.AppType to ProVersion and shows a remark dialog with the expiration date;
 * failure copies the typed key to the clipboard and shows an error CustomDialog. The constructor
 * only fills the builder, and Show creates the dialog and stores it so the Activate handler can
 * dismiss it.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Text;

namespace MisaTec.Resources
{
    class ActivationDialog
    {
        /// <summary>
        /// Filled in by the constructor; nothing is displayed until Show is called.
        /// </summary>
        AlertDialog.Builder AlertDialogBuilder;
        /// <summary>
        /// Null until Show runs; the Activate handler checks it before dismissing.
        /// </summary>
        AlertDialog Dialog;

        internal ActivationDialog(Activity context, View v, string textHeader, string text1, string text2, string text3)
        {
            // The builder takes the context of the passed view; the Activity parameter is only
            // forwarded to the follow-up dialogs opened from the Activate handler.
            AlertDialogBuilder = new AlertDialog.Builder(v.Context);

            //Inflate the layout for this dialog
            LayoutInflater inflater = (LayoutInflater)v.Context.GetSystemService(Context.LayoutInflaterService);
            // Inflated without a parent; the builder receives it through SetView at the end of the
            // constructor.
            View view = inflater.Inflate(Resource.Layout.ActivationDialog, null);
            view.SetPadding(15, 15, 15, 15);
            // Cancelable, so back or an outside tap closes the dialog without any activation
            // attempt.
            AlertDialogBuilder.SetCancelable(true);

            // Body texts use the dark colour, while the two labels use the button colour to set
            // them apart.
            view.SetBackgroundColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.LightWhite));
            view.FindViewById<TextView>(Resource.Id.tv_Header).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
            view.FindViewById<TextView>(Resource.Id.tv_Text1).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
            view.FindViewById<TextView>(Resource.Id.tv_Text2).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
            view.FindViewById<TextView>(Resource.Id.tv_Text3).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.DarkWhite));
            view.FindViewById<TextView>(Resource.Id.tv_Label1).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.ButtonColor));
            view.FindViewById<TextView>(Resource.Id.tv_Label2).SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.ButtonColor));

            view.FindViewById<TextView>(Resource.Id.tv_Header).SetTypeface(null, TypefaceStyle.Bold);
            view.FindViewById<TextView>(Resource.Id.tv_Header).Text = textHeader;
            view.FindViewById<TextView>(Resource.Id.tv_Header).SetPadding(0, 15, 0, 0);
            // A null text hides its TextView with Gone, so it takes no space instead of leaving an
            // empty padded row; the three body texts below follow the same rule.
            if (textHeader == null)
                view.FindViewById<TextView>(Resource.Id.tv_Header).Visibility = ViewStates.Gone;

            view.FindViewById<TextView>(Resource.Id.tv_Text1).Text = text1;
            view.FindViewById<TextView>(Resource.Id.tv_Text1).SetPadding(0, 15, 0, 0);
            if (text1 == null)
                view.FindViewById<TextView>(Resource.Id.tv_Text1).Visibility = ViewStates.Gone;

            view.FindViewById<TextView>(Resource.Id.tv_Text2).Text = text2;
            view.FindViewById<TextView>(Resource.Id.tv_Text2).SetPadding(0, 15, 0, 0);
            if (text2 == null)
                view.FindViewById<TextView>(Resource.Id.tv_Text2).Visibility = ViewStates.Gone;

            view.FindViewById<TextView>(Resource.Id.tv_Text3).Text = text3;
            view.FindViewById<TextView>(Resource.Id.tv_Text3).SetPadding(0, 15, 0, 0);
            if (text3 == null)
                view.FindViewById<TextView>(Resource.Id.tv_Text3).Visibility = ViewStates.Gone;
            
            // Both label texts are set in code here rather than coming from the caller.
            view.FindViewById<TextView>(Resource.Id.tv_Label1).Text = "Herkenningssleutel:";
            view.FindViewById<TextView>(Resource.Id.tv_Label1).SetPadding(0, 15, 0, 0);

            // Only the first 22 characters of the encrypted key are shown; Substring throws
            // ArgumentOutOfRangeException if the key is shorter than 22 characters.
            view.FindViewById<Button>(Resource.Id.bt_ProIDKey).Text = General.GetEncryptedKey().Substring(0, 22);
            view.FindViewById<Button>(Resource.Id.bt_ProIDKey).Click += delegate
            {
                // Tapping copies the shown 22-character key to the system clipboard through
                // Xamarin.Essentials, so the user can paste it into a message.
                Xamarin.Essentials.Clipboard.SetTextAsync(view.FindViewById<Button>(Resource.Id.bt_ProIDKey).Text);
            };

            view.FindViewById<TextView>(Resource.Id.tv_Label2).Text = "Vul hier de Activeringssleutel in:";
            view.FindViewById<TextView>(Resource.Id.tv_Label2).SetPadding(0, 15, 0, 0);

            view.FindViewById<EditText>(Resource.Id.et_ActivationKey).SetHeight(100);
            // Re-evaluated on every edit: 22 characters enables Activate, while 21 or 23
            // characters both keep it disabled.
            view.FindViewById<EditText>(Resource.Id.et_ActivationKey).TextChanged += delegate
            {
                if (view.FindViewById<EditText>(Resource.Id.et_ActivationKey).Length() == 22)
                    view.FindViewById<Button>(Resource.Id.bt_Activate).Enabled = true;
                else
                    view.FindViewById<Button>(Resource.Id.bt_Activate).Enabled = false;
            };

            // Starts disabled because TextChanged has not fired yet for the empty field.
            view.FindViewById<Button>(Resource.Id.bt_Activate).Enabled = false;
            view.FindViewById<Button>(Resource.Id.bt_Activate).Text = "Activeren";
            view.FindViewById<Button>(Resource.Id.bt_Activate).SetPadding(0, 15, 0, 0);
            view.FindViewById<Button>(Resource.Id.bt_Activate).Click += delegate
            {
                // The 22 typed characters get "==" appended, giving a 24-character string; the
                // same suffixed string is also passed to GetExpirationDateStringOfEncryptedKey
                // below.
                bool Result = General.SetEncryptedKey(v, view.FindViewById<EditText>(Resource.Id.et_ActivationKey).Text + "==");
                if (Result)
                {
                    // The app type is switched in memory before the confirmation dialog appears.
                    General.AppType = General.enmAppType.ProVersion;
                    string ExpirationDate = General.GetExpirationDateStringOfEncryptedKey(view.FindViewById<EditText>(Resource.Id.et_ActivationKey).Text + "==");

                    // The confirmation text embeds the expiration date derived from the same
                    // suffixed key.
                    General.ShowQuestionDialog(context,
                                               v,
                                               "Pro versie activeren is gelukt",
                                               "Voor de app HYPOTHEEK of HUUR is het activeren van de Pro versie gelukt.",
                                               "U kunt de Pro versie gebruiken tot " + ExpirationDate + " waarna deze automatisch wordt omgezet naar de Basis versie.",
                                               null,
                                               General.enmDialogType.Remark);
                }
                else
                {
                    // On failure the typed key is placed on the clipboard, which the error text
                    // tells the user about, so it can be pasted into a support message.
                    Xamarin.Essentials.Clipboard.SetTextAsync(view.FindViewById<EditText>(Resource.Id.et_ActivationKey).Text);

                    // Error type in CustomDialog means a red background, only the YES button and a
                    // cancelable dialog.
                    CustomDialog customDialog = new CustomDialog(context,
                                v,
                                "FOUTMELDING",
                                "Het activeren van de Pro versie is mislukt!", 
                                "Controleer of de door u ingevoerde Activeringssleutel precies overeenkomt met de Activeringssleutel die u van ons ontvangen heeft en controleer uw internetverbinding.", 
                                "Probeer het nog een keer en als dat niet lukt neem dan contact met ons op per E-mail via ons adres support@mortgage-app.example.", 
                                "Vermeldt in uw E-mail dan zowel de Herkenningssleutel alsmede de Activeringssleutel. De door u ingevoerde Activeringssleutel hebben wij nu in het geheugen van uw apparaat geplaatst.",
                                General.enmDialogType.Error);
                    customDialog.Show();
                }

                // Runs after either branch, so the activation dialog closes whether or not
                // activation succeeded; the follow-up dialog has already been shown by then.
                if (Dialog != null)
                    Dialog.Dismiss();
            };

            AlertDialogBuilder.SetView(view);
        }

        internal void Show()
        {
            // Keeps the AlertDialog returned by the builder so the Activate handler can dismiss
            // it; a second call would create another dialog and overwrite this field.
            Dialog = AlertDialogBuilder.Show();
        }
    }
}
