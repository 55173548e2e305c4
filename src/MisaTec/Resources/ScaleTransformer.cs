/*
 * ViewPager page transformer that hides pages more than one position away. It shrinks the
 * remaining pages toward half size as they move off centre, and shifts them sideways toward the
 * middle.
 */
using System;
using Android.Graphics;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Java.Lang;
using Math = System.Math;

namespace MisaTec.Resources
{
    public class ScaleTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        /// <summary>
        /// Scale reached at position -1 or 1, while the centred page keeps full scale.
        /// </summary>
        float MinScale = 0.5f;

        public void TransformPage(View view, float position)
        {
            if (position < -1 || position > 1)
            {
                view.Alpha = 0;
            }
            else
            {
                view.Alpha = 1;

                // Modify the default slide transition to shrink the view as well
                float tempScale = position < 0 ? 1 + position : 1 - position;
                float slope = (1 - MinScale) / 1;
                // Example: position -0.5 gives tempScale 0.5 and slope 0.5, so the scale is 0.75.
                float scaleValue = MinScale + tempScale * slope;
                view.ScaleX = scaleValue;
                view.ScaleY = scaleValue;
                // This is half the width lost by scaling. On a 400 px view at scale 0.75 it is 50,
                // and the page then moves by half of that, 25 px.
                float WidthValue = view.Width * (1 - scaleValue) / 2;

                // Left pages shift right and right pages shift left, both toward the centre.
                if (position < 0)
                {
                    view.TranslationX = WidthValue / 2;
                }
                else
                {
                    view.TranslationX = -WidthValue / 2;
                }
            }
        }
    }
}
