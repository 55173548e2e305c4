/*
 * Styles the cells of Syncfusion SfDataGrid tables whose rows are DataRowView objects, by
 * overriding how each display TextView is set up. The tax and planning renderers read the row's
 * first-column text as a label. That label picks bold, text colour, font size and cell background,
 * and the Configuration passed to their constructors shrinks text in portrait. The costs renderer
 * ignores row content and shades cells by column position. Colours come from app colour resources
 * through General.GetAndroidGraphicsColor, and CustomGridStyle only turns on both kinds of grid
 * line.
 */
using System;
using System.Data;
using Syncfusion.SfDataGrid;
using Android.Widget;
using Android.Graphics;
using Android.Content.Res;
using Android.Views;

namespace MisaTec.Resources
{
    class TaxOverviewRenderer : GridCellTextViewRenderer
    {
        /// <summary>
        /// Kept from construction; every cell reads its Orientation to choose between portrait and
        /// landscape text settings.
        /// </summary>
        private Configuration config;
        public TaxOverviewRenderer(Configuration Config)
        {
            config = Config;
        }


        public override void OnInitializeDisplayView(DataColumnBase dataColumn, TextView view)
        {
            // The base setup runs first, so the styling below overrides whatever it applied.
            base.OnInitializeDisplayView(dataColumn, view);

            DataRowView dataRow = dataColumn.RowData as DataRowView;

            // Rows not backed by a DataRowView get only the base styling.
            if (dataRow != null)
            {
                // Places the text 5 pixels to the left of its parent cell's edge.
                view.SetX(-5);

                // A null label matches no case and falls to the default branch.
                switch ((string)dataRow.Row.ItemArray[0])
                {
                    case "PERSOON":
                    case "PARTNER":
                        // Portrait forces one line at 9 dip; landscape uses 13 dip and leaves line
                        // handling as is.
                        if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                        {
                            view.SetSingleLine(true);
                            view.SetTextSize(Android.Util.ComplexUnitType.Dip, 9);
                        }
                        else
                            view.SetTextSize(Android.Util.ComplexUnitType.Dip, 13);

                        // The background is set on the parent view, so the whole cell is tinted
                        // and not only the text area.
                        view.SetTypeface(view.Typeface, TypefaceStyle.Bold);
                        view.SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.colorDarkGreen));
                        (view.Parent as View).SetBackgroundColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.colorWhiteBlue));
                        view.SetHorizontallyScrolling(false);

                        break;
                    case "BELASTBAAR INKOMEN UIT WERK EN WONING:":
                    case "BELASTBAAR INKOMEN UIT SPAREN EN BELEGGEN:":
                    case "INKOMSTENBELASTING EXCL. HEFFINGSKORTINGEN:":
                    case "BENUTTE HEFFINGSKORTINGEN:":
                    case "INKOMSTENBELASTING:":
                        // Follows the same pattern as the rows above but uses 8 dip in portrait,
                        // and text colour stays as the base renderer left it.
                        if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                        {
                            view.SetSingleLine(true);
                            view.SetTextSize(Android.Util.ComplexUnitType.Dip, 8);
                        }
                        else
                            view.SetTextSize(Android.Util.ComplexUnitType.Dip, 13);

                        view.SetTypeface(view.Typeface, Android.Graphics.TypefaceStyle.Bold);
                        (view.Parent as View).SetBackgroundColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.colorGrayBlue));
                        view.SetHorizontallyScrolling(false);
                        break;
                   // Every other label is an ordinary row: dark-green text on a white cell.
                   default:
                        if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                            view.SetTextSize(Android.Util.ComplexUnitType.Dip, 9);
                        else
                            view.SetTextSize(Android.Util.ComplexUnitType.Dip, 13);

                        view.SetTextColor(General.GetAndroidGraphicsColor(view.Context, Resource.Color.colorDarkGreen));
                        (view.Parent as View).SetBackgroundColor(Android.Graphics.Color.White);
                        view.SetHorizontallyScrolling(false);
                        break;
                }
            }
        }
    }

    class PlanningOverviewRenderer : GridCellTextViewRenderer
    {
        private Configuration config;
        public PlanningOverviewRenderer(Configuration Config)
        {
            config = Config;
        }


        public override void OnInitializeDisplayView(DataColumnBase dataColumn, TextView tvRow)
        {
            base.OnInitializeDisplayView(dataColumn, tvRow);

            DataRowView dataRow = dataColumn.RowData as DataRowView;

            if (dataRow != null)
            {
                // The label is compared with string equality below, so a null label goes to the
                // else branch.
                string str = (string)dataRow.Row.ItemArray[0];

                if (str == "TOTALE INKOMSTEN:" || str == "TOTALE UITGAVEN:" || str == "TOTAAL AAN VERMOGEN:")
                {
                    // Only portrait changes the size; the TextSize setter takes scaled pixels, and
                    // landscape keeps the base size.
                    if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                    {
                        tvRow.TextSize = 9;
                        tvRow.SetSingleLine(true);
                    }

                    tvRow.SetTypeface(tvRow.Typeface, TypefaceStyle.Bold);
                    tvRow.SetTextColor(General.GetAndroidGraphicsColor(tvRow.Context, Resource.Color.colorDarkGreen));
                    (tvRow.Parent as View).SetBackgroundColor(General.GetAndroidGraphicsColor(tvRow.Context, Resource.Color.colorGrayBlue));
                    tvRow.SetHorizontallyScrolling(false);
                }
                else
                {
                    // Ordinary rows get dark-green text on a white cell.
                    tvRow.SetTextColor(General.GetAndroidGraphicsColor(tvRow.Context, Resource.Color.colorDarkGreen));
                    (tvRow.Parent as View).SetBackgroundColor(Color.White);
                    tvRow.SetHorizontallyScrolling(false);
                }
            }
        }
    }

    class CostsOverviewRenderer : GridCellTextViewRenderer
    {
        public CostsOverviewRenderer() : base()
        {
        }


        public override void OnInitializeDisplayView(DataColumnBase dataColumn, TextView tvRow)
        {
            base.OnInitializeDisplayView(dataColumn, tvRow);
            // Styling here depends on column position only; the row's values are never read.
            int index = dataColumn.ColumnIndex;

            DataRowView dataRow = dataColumn.RowData as DataRowView;

            if (dataRow != null)
            {
                // Columns 1 to 4 are gray-blue and 5 to 6 white-blue, while column 0 and any
                // column past 6 keep the base look. Unlike the other renderers, this one colours
                // the TextView itself rather than its parent.
                if (index == 1 || index == 2 || index == 3 || index == 4)
                {
                    tvRow.SetBackgroundColor(General.GetAndroidGraphicsColor(tvRow.Context, Resource.Color.colorGrayBlue));
                }
                else if (index == 5 || index == 6)
                {
                    tvRow.SetBackgroundColor(General.GetAndroidGraphicsColor(tvRow.Context, Resource.Color.colorWhiteBlue));
                }
            }
        }
    }

    class CustomGridStyle : DataGridStyle
    {
        public CustomGridStyle() : base()
        {
        }

        /// <summary>
        /// Returns the visibility options of both horizontal and vertical grid lines.
        /// </summary>
        /// <returns>Type of GridLinesVisibility</returns>
        public override GridLinesVisibility GetGridLinesVisibility()
        {
            GridLinesVisibility Visibility = GridLinesVisibility.Both;
            return Visibility;
        }
    }
}
