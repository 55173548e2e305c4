/*
 * Holds a string-list adapter that tints one chosen row differently from the rest, plus two plain
 * data holders: one for a year of renting versus real-estate figures kept as text, and one for
 * device and expiry details. The adapter keeps a selected index. GetView asks GetItemViewType
 * whether a row matches that index and picks the text color from the answer.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.Lang;


namespace MisaTec.Resources
{
    public class ListViewAdapter : BaseAdapter<string>
    {
        private List<string> items;
        /// <summary>
        /// Starts at 0, so the first row is drawn as selected until SelectItem is called.
        /// </summary>
        private int mSelectedItem;
        /// <summary>
        /// Left unassigned, so it is 0. Together with TAG_SELECTED = 1 it forms the two values
        /// GetItemViewType can return.
        /// </summary>
        private int TAG_UNSELECTED;
        private int TAG_SELECTED = 1;

        public ListViewAdapter(List<string> StringList)
        {
            // Keeps the caller's list reference, so later changes to that list show up in Count
            // and the indexer.
            items = StringList;
        }

        //Selection determines the look of the list elements
        public void SelectItem(int position)
        {    
            // Only stores the index. A row shows its new color the next time GetView runs for it.
            mSelectedItem = position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override string this[int position]
        { 
            get { return items[position]; }
        }
        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // convertView is not used. A fresh SimpleListItem1 row is inflated on every call, and
            // its Text1 view is filled with the item.
            var view = LayoutInflater.From(parent.Context).Inflate(global::Android.Resource.Layout.SimpleListItem1, parent, false);
            var textView = view.FindViewById<TextView>(global::Android.Resource.Id.Text1);
            textView.Text = items[position];

            // Define the look based on TAGS
            int Tag = GetItemViewType(position);
            if (Tag == TAG_SELECTED)
            {
                textView.SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.colorPrimary)); //Changes List element to same color as the three dots. Default is secondary accent color
            }
            else
            {
                textView.SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.colorAccent)); //Sets colorPrimary color to indicate blocked page. Default is tertiary accent color
            }
            return view;
        }
        public override int GetItemViewType(int position)
        {
            // Example: after SelectItem(2), position 2 returns 1 (selected) and every other
            // position returns 0.
            return position == mSelectedItem ? TAG_SELECTED : TAG_UNSELECTED;
        }
    }

    /// <summary>
    /// Holds one year of results: the year, plus renting and real-estate costs and wealth stored as
    /// ready-made strings.
    /// </summary>
    class HypoResult
    {
        private int year;
        private string rentingcosts;
        private string rentingwealth;
        private string realestatecosts;
        private string realestatewealth;
        internal int Year { get { return year; } set { year = value; } }
        internal string RentingCosts { get { return rentingcosts; } set { rentingcosts = value; } }
        internal string RentingWealth { get { return rentingwealth; } set { rentingwealth = value; } }
        internal string RealEstateCosts { get { return realestatecosts; } set { realestatecosts = value; } }
        internal string RealEstateWealth { get { return realestatewealth; } set { realestatewealth = value; } }

        internal HypoResult(int year, string rentingcosts, string rentingwealth, string realestatecosts, string realestatewealth)
        {
            Year = year;
            RentingCosts = rentingcosts;
            RentingWealth = rentingwealth;
            RealEstateCosts = realestatecosts;
            RealEstateWealth = realestatewealth;
        }

    }

    /// <summary>
    /// Groups device details, a version and an expiration date kept as strings, with a separate
    /// flag for whether that date has passed.
    /// </summary>
    class ExternalFileDataSet
    {
        private string expirationdate;
        private string device;
        private string manufacturer;
        private string deviceName;
        private string version;
        private bool dateisexpired;

        internal string ExpirationDate { get { return expirationdate; } set { expirationdate = value; } }
        internal string Device { get { return device; } set { device = value; } }
        internal string Manufacturer { get { return manufacturer; } set { manufacturer = value; } }
        internal string DeviceName { get { return deviceName; } set { deviceName = value; } }
        internal string Version { get { return version; } set { version = value; } }
        internal bool DateIsExpired { get { return dateisexpired; } set { dateisexpired = value; } }
    }
}
