/*
 * Supplies ViewPager pages from fragments registered in order, pairing each with a title kept in a
 * parallel list so both share one index. Count, GetItem and GetPageTitleFormatted all read by that
 * index.
 */
using System;
using System.Collections.Generic;
using AndroidX.Fragment.App;
using Java.Lang;
using AndroidX.ViewPager.Widget;


namespace MisaTec.Resources
{
    public class FragmentAdapter : FragmentPagerAdapter
    {
        public List<AndroidX.Fragment.App.Fragment> fragments = new List<AndroidX.Fragment.App.Fragment>();
        private List<string> fragmentTitles = new List<string>();


        public FragmentAdapter(AndroidX.Fragment.App.FragmentManager fm) : base(fm)
        {
        }

        /// <summary>
        /// Appends to both lists together, so position n in the pager maps to the nth added
        /// fragment and its title.
        /// </summary>
        public void AddFragment(AndroidX.Fragment.App.Fragment fragment, string title)
        {
            fragments.Add(fragment);
            fragmentTitles.Add(title);
        }
        public override AndroidX.Fragment.App.Fragment GetItem(int position)
        {
            return fragments[position];
        }

        public override int Count
        {
            get { return fragments.Count; }
        }

        public override ICharSequence GetPageTitleFormatted(int position)
        {
            return new Java.Lang.String(fragmentTitles[position]);
        }
    }

}
