/*
 * Shows a title-less dialog fragment with a SeekBar mapped onto a value range, a live text readout
 * and an OK button. SeekBar progress is a non-negative integer, so the range is shifted by the
 * minimum and, for non-integer values, scaled by 10 so that one step is 0.1. The readout and the
 * OK handler both map progress back with the same formula. OK reports the value through
 * SliderDialogClosed, then OnDismiss raises SliderDialogCancel before the base dismissal.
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
    class SliderFragment : DialogFragment
    {
        SeekBar sb;
        TextView tv;
        Button btOK;
        private int WindowAnimationId = 0;
        /// <summary>
        /// 1 for whole numbers and 10 when ValueIsInteger is false, which gives one-decimal steps.
        /// </summary>
        private float DevidingFactor = 1.0F;
        private float MaximumValue;
        private float MinimumValue;
        private float StartValue;
        /// <summary>
        /// Last value mapped back from progress; both the readout and the OK handler write it.
        /// </summary>
        float ValueForText;
        private string SignToShow;

        public event EventHandler<DialogEventArgs> SliderDialogClosed = null;
        public event EventHandler<DialogEventArgs> SliderDialogCancel;

        public SliderFragment(float Value, int MaxValue, int MinValue, bool ValueIsInteger, string ShowSign, int AnimationId)
        {
            StartValue = Value;
            MaximumValue = MaxValue;
            MinimumValue = MinValue;
            WindowAnimationId = AnimationId;
            if (ValueIsInteger == false)
                DevidingFactor = 10.0F;
            SignToShow = ShowSign;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.SliderFragment, container, false);

            sb = view.FindViewById<SeekBar>(Resource.Id.sb1);

            // Example with min 0, max 10 and one decimal: Max is 100 and a start of 2.5 gives
            // progress 25. Integer example with min 18, max 65 and start 30: Max is 47 and
            // progress is 12. The int cast truncates, so 2.55 at factor 10 becomes 25.
            sb.Max = (int)((MaximumValue - MinimumValue) * DevidingFactor);
            float startpos = (StartValue - MinimumValue) * DevidingFactor;
            sb.Progress = (int)startpos;
            sb.ProgressChanged += sb_ProgressChanged;

            tv = view.FindViewById<TextView>(Resource.Id.tv1);
            tv.SetTextColor(ColorStateList.ValueOf(General.GetAndroidGraphicsColor(this.Context, Resource.Color.SelectedColor)));
            // Fills the readout once here, because ProgressChanged is only subscribed after
            // Progress has been set.
            SetSliderResultText();
            
            btOK = view.FindViewById<Button>(Resource.Id.bt_YES);
            btOK.Click += btOK_Click;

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
                // This is the inverse of the start mapping. Progress 25 with min 0 and factor 10
                // gives (25 + 0) / 10 = 2.5; progress 12 with min 18 and factor 1 gives 30.
                ValueForText = (Convert.ToSingle(sb.Progress) + MinimumValue * DevidingFactor) / DevidingFactor;
                SliderDialogClosed(this, new DialogEventArgs { ReturnValue = ValueForText });
            }
            OnDismiss(Dialog);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // Raised on every dismissal, including after OK, with ReturnValue at its default of 0.
            SliderDialogCancel(this, new DialogEventArgs());
            base.OnDismiss(dialog);
        }

        private void SetSliderResultText()
        {
            ValueForText = (Convert.ToSingle(sb.Progress) + MinimumValue * DevidingFactor) / DevidingFactor;
            // The value is formatted by UsersInputfields.ConvertSingleToString, and SignToShow is
            // appended directly after the number.
            tv.Text = UsersInputfields.ConvertSingleToString(ValueForText,true) + SignToShow;
        }

        public void sb_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // Each progress change, whether by drag or in code, refreshes the readout through the
            // same mapping that OK uses.
            SetSliderResultText();
        }

        public class DialogEventArgs
        {
            public float ReturnValue { get; set; }
        }
    }
}
