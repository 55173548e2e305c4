/*
 * Compound view that inflates simple_textview_user_control into itself and exposes the texts of
 * its value and sign TextViews as properties. Every constructor runs the same Initialize, which
 * paints both TextViews with the light gray background and dark green text. SetTextViewColors can
 * recolor both of them later in one call.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;

namespace MisaTec.Resources
{
    public class TextViewUserControl : LinearLayout
    {
        public TextViewUserControl(Context context) : base(context)
        {
            Initialize();
        }

        public TextViewUserControl(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public TextViewUserControl(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        /// <summary>
        /// Inflating with this as root attaches the layout's views to this LinearLayout, which is
        /// why the lookups below find them by id.
        /// </summary>
        private void Initialize()
        {
            Inflate(Context, Resource.Layout.simple_textview_user_control, this);

            this.SetTextViewColors(Resource.Color.colorLightGray,
                                 General.GetAndroidGraphicsColor(this.Context, Resource.Color.colorDarkGreen));
        }

        /// <summary>
        /// Each access searches the child views by id instead of caching the TextView.
        /// </summary>
        public String TextValue
        {
            get => FindViewById<TextView>(Resource.Id.textValueEntry).Text;
            set => FindViewById<TextView>(Resource.Id.textValueEntry).Text = value;
        }

        public String TextSign
        {
            get => FindViewById<TextView>(Resource.Id.textSignEntry).Text;
            set => FindViewById<TextView>(Resource.Id.textSignEntry).Text = value;
        }

        public void SetTextViewColors(int BackgroundResourceId, Color TextColor)
        {
            General.SetTextViewColors(this.FindViewById<TextView>(Resource.Id.textValueEntry), BackgroundResourceId, TextColor);
            General.SetTextViewColors(this.FindViewById<TextView>(Resource.Id.textSignEntry), BackgroundResourceId, TextColor);
        }
    }
}
