/*
 * ViewPager page transformer that hides pages more than one position away. It turns each visible
 * page about its vertical axis, hinged on the edge facing the centre.
 */
using Android.Graphics;
using Android.Util;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Java.Lang;

namespace MisaTec.Resources
{
    class WheelPageTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        private const float MaxAngle = 30f;

        public void TransformPage(View view, float position)
        {
            if (position < -1 || position > 1)
                view.Alpha = 0;
            else
            {
                view.Alpha = 1;
                view.PivotY = view.Height / 2;

                // Left pages pivot on their right edge and right pages on their left, so
                // neighbours meet like wheel faces.
                if (position < 0)
                    view.PivotX = view.Width;
                else
                    view.PivotX = 0;

                // Example: position -0.5 gives a RotationY of -15 degrees.
                view.RotationY = MaxAngle * position;
            }
        }
    }
}
