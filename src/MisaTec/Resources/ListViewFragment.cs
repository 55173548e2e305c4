/*
 * Shows a title-less dialog fragment with a list of strings, one item preselected, and an OK
 * button. Each tap rebuilds the adapter and marks the tapped row. OK reports
 * lv.CheckedItemPosition through ListViewDialogClosed, and OnDismiss then raises
 * ListViewDialogCancel before the base dismissal.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Android.Content;

namespace MisaTec.Resources
{
    class ListViewFragment : DialogFragment
    {
        ListView lv;
        List<string> DataString;
        Button btOK;
        /// <summary>
        /// Zero-based index that is highlighted, checked and, for long lists, scrolled to when the
        /// view opens.
        /// </summary>
        int IndexOfStartItemToSelect;
        
        public event EventHandler<DialogEventArgs> ListViewDialogClosed = null;
        public event EventHandler<DialogEventArgs> ListViewDialogCancel;

        private int WindowAnimationId = 0;

        public ListViewFragment(List<string> datastring, int IndexOfSelectedItemAtStart, int AnimationId)
        {
            DataString = datastring;
            IndexOfStartItemToSelect = IndexOfSelectedItemAtStart;
            WindowAnimationId = AnimationId;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.ListViewFragment, container, false);

            lv = view.FindViewById<ListView>(Resource.Id.ListViewFragment_ListView);

            // The adapter's highlight and the ListView's checked state are set together; the
            // checked state is what OK later reads through CheckedItemPosition.
            ListViewAdapter adapter = new ListViewAdapter(DataString);
            lv.Adapter = adapter;
            adapter.SelectItem(IndexOfStartItemToSelect);
            lv.SetItemChecked(IndexOfStartItemToSelect, true);

            lv.ItemClick += (sender, e) =>
            {
                // Every tap creates a fresh adapter with the tapped position selected, then
                // updates the ListView's checked state to match.
                ListViewAdapter adap = new ListViewAdapter(DataString);
                lv.Adapter = adap;
                adap.SelectItem(e.Position);
                lv.SetItemChecked(e.Position, true);
            };

            // With more than 6 items, the list scrolls to the preselected item and gets a fixed
            // height of 575 pixels; shorter lists keep their layout height.
            if (DataString.Count > 6)
            {
                lv.NestedScrollingEnabled = true;
                lv.SmoothScrollToPosition(IndexOfStartItemToSelect);
                lv.LayoutParameters.Height = 575;
            }
                        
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
                // ReturnValue is the zero-based index into the string list that was passed to the
                // constructor.
                ListViewDialogClosed(this, new DialogEventArgs { ReturnValue = lv.CheckedItemPosition });
            }
            OnDismiss(Dialog);
        }

        public override void OnDismiss(IDialogInterface dialog)
        {
            // Raised on every dismissal, including after OK, with ReturnValue at its default of 0.
            ListViewDialogCancel(this, new DialogEventArgs());
            base.OnDismiss(dialog);
        }

        public class DialogEventArgs
        {
            public int ReturnValue { get; set; }
        }
    }
}
