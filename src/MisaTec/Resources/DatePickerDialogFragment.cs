/*
 * Wraps an Android DatePickerDialog in a DialogFragment. The picker starts on a given date and
 * only allows dates within an age range, counted back from January 1 of the current year. The
 * chosen date goes directly to the caller's IOnDateSetListener, while each dismissal is reported
 * through the DatePickerDialogCancel event.
 */
using System;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using Android.OS;

namespace MisaTec.Resources
{
    public class DatePickerDialogFragment : DialogFragment
    {
        private readonly Context _context;
        private DateTime _date;
        private readonly DatePickerDialog.IOnDateSetListener _listener;
        /// <summary>
        /// Zero keeps the default window animation; any other value is applied as the window
        /// animation resource.
        /// </summary>
        private int WindowAnimationId = 0;
        private int _HighestAge;
        private int _LowestAge;

        public event EventHandler<IDialogInterfaceOnCancelListener> DatePickerDialogCancel;

        public DatePickerDialogFragment(Context context, DateTime date, int LowestAge, int HighestAge, DatePickerDialog.IOnDateSetListener listener, int AnimationId)
        {
            _context = context;
            _date = date;
            _LowestAge = LowestAge;
            _HighestAge = HighestAge;
            _listener = listener;
            WindowAnimationId = AnimationId;
        }

        // =======================================================================================================
        public override Dialog OnCreateDialog(Bundle savedState)
        {
            // Android months are zero-based, so _date.Month 3 is passed as 2; the year and day are
            // passed unchanged.
            var dialog = new DatePickerDialog(_context, _listener, _date.Year, _date.Month - 1, _date.Day);
            DateTime dt = new DateTime(1970, 1, 1);
            DateTime lowestyear = new DateTime(DateTime.Now.Year, 1, 1);
            DateTime highestyear = new DateTime(DateTime.Now.Year, 1, 1);
            // A higher age means an earlier date, so _HighestAge sets MinDate and _LowestAge sets
            // MaxDate. With ages 18 to 65, the range runs from January 1 sixty-five years back to
            // January 1 eighteen years back. Both bounds are given in milliseconds since
            // 1970-01-01, as DatePicker expects.
            dialog.DatePicker.MinDate = (long)(lowestyear.AddYears(-1 * _HighestAge) - dt).TotalMilliseconds;
            dialog.DatePicker.MaxDate = (long)(highestyear.AddYears(-1 * _LowestAge) - dt).TotalMilliseconds;
            // Replaces the default negative button with one that has an empty label and no
            // listener.
            dialog.SetButton((int)DialogButtonType.Negative, "", (IDialogInterfaceOnClickListener)null);

            if (WindowAnimationId != 0)
            {
                dialog.Window.Attributes.WindowAnimations = WindowAnimationId;
            }

            return dialog;
        }

        // =======================================================================================================
        public override void OnDismiss(IDialogInterface dialog)
        {
            // Raised on every dismissal, including after a date is set, not only on cancel; the
            // argument carries no data.
            DatePickerDialogCancel(this, new IDialogInterfaceOnCancelListener());
            base.OnDismiss(dialog);
        }

        // =======================================================================================================
        public class IDialogInterfaceOnCancelListener
        {
            public IDialogInterfaceOnCancelListener() { }
        }
    }
}
