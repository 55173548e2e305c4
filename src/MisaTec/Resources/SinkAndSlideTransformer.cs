/*
 * ViewPager page transformer that hides pages beyond one position away. A page leaving to the left
 * shrinks while its translation cancels the slide, so it sinks in place.
 */
using AndroidX.ViewPager.Widget;
using Android.Views;
using System;

namespace MisaTec.Resources
{
    class SinkAndSlideTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {

        public void TransformPage(View view, float position)
        {
            if (position < -1 || position > 1)
            {
                view.Alpha = 0;
            }
            else
            {
                view.Alpha = 1;

                // Pages at or right of centre are not rescaled or translated here.
                if (position < 0)
                {
                    view.ScaleX = (float)(1 - Math.Abs(position));
                    view.ScaleY = (float)(1 - Math.Abs(position));
                    // Example: position -0.25 on a 400 px view gives scale 0.75 and a 100 px
                    // shift.
                    view.TranslationX = view.Width * (float)Math.Abs(position);
                }
            }
        }
    }
}
