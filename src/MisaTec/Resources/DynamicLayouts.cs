/*
 * Builds the Android views of a rent-versus-buy planning screen in code: a choice between the
 * current and the alternative housing situation, a year slider, two summary rows, three Syncfusion
 * data grids, a column chart and a PDF viewer. Every builder uses the passed view for its Context
 * and returns fresh widgets inside a TableLayout or LinearLayout for the caller to attach. The
 * shared state lives in static members of ProcessPlanningResults. The choice and slider handlers
 * write PlanningType and SelectedPlanningYear, then call TabFragment5.SetLayout. PlanningOverview
 * and TaxOverview read those values to pick which scenario's results to tabulate. ChartData turns
 * a results object into year/value points for the chart series.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Syncfusion.SfDataGrid;
using System.Data;
using Com.Syncfusion.Charts;
using static CymeTor.Service;
using Syncfusion.SfPdfViewer.Android;
using System.IO;

namespace MisaTec.Resources
{
    /// <summary>
    /// Holds only static builder methods plus the nested ChartDataModel point type. Nothing is
    /// cached between calls, so each call creates new widgets and re-reads the current planning
    /// results.
    /// </summary>
    class DynamicLayouts
    {
        /// <summary>
        /// Builds one table row: the current-situation list on the left, an empty spacer TextView
        /// in the middle and the alternative-situation list on the right. Each list holds a single
        /// entry, so position 0 is its only checkable item. The two click handlers keep the lists
        /// in step, so they act like a pair of radio buttons.
        /// </summary>
        internal static TableLayout PlanningQuestion(View v)
        {
            var tablelayoutParameters = new TableLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            var tablelayout = new TableLayout(v.Context);
            tablelayout.Orientation = Android.Widget.Orientation.Vertical;
            tablelayout.LayoutParameters = tablelayoutParameters;
            tablelayout.StretchAllColumns = true;
            TableRow RowHouses = new TableRow(v.Context);
            ListView lvRentHouse = new ListView(v.Context);
            ListView lvBuyHouse = new ListView(v.Context);
            System.Collections.Generic.List<string> ListHousesRent = new System.Collections.Generic.List<string>();
            // Each list gets one text entry from Languages.HouseDescription: the current situation
            // for renting and the alternative situation for buying.
            ListHousesRent.Add(Languages.HouseDescription(enmPlanningSituationType.CurrentSituation));
            System.Collections.Generic.List<string> ListHousesBuy = new System.Collections.Generic.List<string>();
            ListHousesBuy.Add(Languages.HouseDescription(enmPlanningSituationType.AlternativeSituation));
            ListViewAdapter RentHouseAdapter = new ListViewAdapter(ListHousesRent);
            ListViewAdapter BuyHouseAdapter = new ListViewAdapter(ListHousesBuy);
            lvRentHouse.Adapter = RentHouseAdapter;
            lvRentHouse.ChoiceMode = Android.Widget.ChoiceMode.Single;
            // Choosing the renting side checks it and clears the buying side. It records
            // RentingHouse as the shared planning type and only then calls
            // TabFragment5.SetLayout(v). The adapters get 0 for the chosen list and 1 for the
            // other.
            lvRentHouse.ItemClick += delegate
            {
                RentHouseAdapter.SelectItem(0);
                BuyHouseAdapter.SelectItem(1);
                lvRentHouse.SetItemChecked(0, true);
                lvBuyHouse.SetItemChecked(0, false);
                ProcessPlanningResults.PlanningType = ProcessPlanningResults.enmPlanningType.RentingHouse;
                TabFragment5.SetLayout(v);
            };
            lvRentHouse.SetPadding(-15, 0, 0, 0);
            TextView tvPlanningType = new TextView(v.Context);
            // Empty text; with its padding this view only separates the two lists in the row.
            tvPlanningType.Text = "";
            tvPlanningType.SetPadding(15, 30, 15, 30);
            tvPlanningType.SetTextSize(Android.Util.ComplexUnitType.Sp, 15);
            lvBuyHouse.Adapter = BuyHouseAdapter;
            lvBuyHouse.ChoiceMode = Android.Widget.ChoiceMode.Single;
            // Mirror of the renting handler: the buying list becomes the checked one and the
            // renting list is cleared. PlanningType becomes BuyingHouse before
            // TabFragment5.SetLayout(v) is called.
            lvBuyHouse.ItemClick += delegate
            {
                RentHouseAdapter.SelectItem(1);
                BuyHouseAdapter.SelectItem(0);
                lvBuyHouse.SetItemChecked(0, true);
                lvRentHouse.SetItemChecked(0, false);
                ProcessPlanningResults.PlanningType = ProcessPlanningResults.enmPlanningType.BuyingHouse;
                TabFragment5.SetLayout(v);
            };
            // Sets the initial checked state from the stored PlanningType, so a rebuilt layout
            // shows the earlier choice. Any value other than RentingHouse, not only BuyingHouse,
            // lands in the else branch and shows the buying side as chosen.
            if (ProcessPlanningResults.PlanningType == ProcessPlanningResults.enmPlanningType.RentingHouse)
            {
                RentHouseAdapter.SelectItem(0);
                BuyHouseAdapter.SelectItem(1);
                lvRentHouse.SetItemChecked(0, true);
                lvBuyHouse.SetItemChecked(0, false);
            }
            else
            {
                RentHouseAdapter.SelectItem(1);
                BuyHouseAdapter.SelectItem(0);
                lvRentHouse.SetItemChecked(0, false);
                lvBuyHouse.SetItemChecked(0, true);
            }
            // The order of AddView fixes the column order: renting, spacer, buying.
            // StretchAllColumns above lets all three columns share the leftover width.
            RowHouses.AddView(lvRentHouse);
            RowHouses.AddView(tvPlanningType);
            RowHouses.AddView(lvBuyHouse);
            tablelayout.AddView(RowHouses);

            return tablelayout;
        }

        /// <summary>
        /// Builds one row with a label, the selected year as text and a SeekBar. The slider works
        /// in offsets from PlanningStartYear, so progress 0 means the start year. The year is
        /// written back to ProcessPlanningResults only when the user releases the thumb.
        /// </summary>
        internal static TableLayout YearQuestion(View v)
        {
            var tablelayoutParameters = new TableLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            var tablelayout = new TableLayout(v.Context);
            tablelayout.Orientation = Android.Widget.Orientation.Vertical;
            tablelayout.LayoutParameters = tablelayoutParameters;
            // Only the third column (index 2), the SeekBar, stretches, so the two text columns
            // keep their natural width.
            tablelayout.SetColumnStretchable(2, true);

            // Caps the selected year at the customer's birth year plus 80 before anything else
            // reads it, and stores the capped value back. Example with birth year Y: a stored Y+90
            // becomes Y+80, while a stored Y+70 stays unchanged.
            ProcessPlanningResults.SelectedPlanningYear = System.Math.Min(ProcessPlanningResults.SelectedPlanningYear, UsersInputfields.InputFields.Customer.DateOfBirth.Year + 80);

            TableRow RowSelectedYear = new TableRow(v.Context);

            TextView tvYear = new TextView(v.Context);
            tvYear.Text = "Geselecteerd jaar:";
            tvYear.SetPadding(15, 15, 15, 30);
            tvYear.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
            General.SetTextViewColors(tvYear,
                                      Resource.Color.lightblue,
                                      General.GetAndroidGraphicsColor(v.Context, Resource.Color.darkblue));
            RowSelectedYear.AddView(tvYear);

            TextView tvSelectedPlanningYear = new TextView(v.Context);
            // Shows the capped year. The ProgressChanged handler below keeps this text in step
            // while the thumb is dragged.
            tvSelectedPlanningYear.Text = ProcessPlanningResults.SelectedPlanningYear.ToString();
            tvSelectedPlanningYear.SetPadding(15, 15, 15, 30);
            tvSelectedPlanningYear.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
            General.SetTextViewColors(tvSelectedPlanningYear, 
                                      Resource.Color.lightblue, 
                                      General.GetAndroidGraphicsColor(v.Context, Resource.Color.white));
            RowSelectedYear.AddView(tvSelectedPlanningYear);

            SeekBar sbSelectedYear = new SeekBar(v.Context);
            // Max is the span of planning years and Progress is the offset of the selected year
            // within it. Example: start S, end S+36 and selected year S+6 give Max 36 and Progress
            // 6.
            sbSelectedYear.Max = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear - ProcessPlanningResults.PlanningStartYear;
            sbSelectedYear.Progress = ProcessPlanningResults.SelectedPlanningYear - ProcessPlanningResults.PlanningStartYear;
            sbSelectedYear.SetPadding(30, 15, 15, 30);
            sbSelectedYear.SetBackgroundResource(Resource.Drawable.seekbar_shape);
            
            // Commits only on release. The progress is turned back into a year (progress 6 with
            // start S gives S+6) and stored as SelectedPlanningYear, and then
            // TabFragment5.SetLayout(v) is called.
            sbSelectedYear.StopTrackingTouch += delegate
            {
                ProcessPlanningResults.SelectedPlanningYear = sbSelectedYear.Progress + ProcessPlanningResults.PlanningStartYear;
                TabFragment5.SetLayout(v);
            };
            
            // Fires on every step of a drag. It only updates the label with the year under the
            // thumb; the shared year is left unchanged until StopTrackingTouch.
            sbSelectedYear.ProgressChanged += delegate
            {
                tvSelectedPlanningYear.Text = (sbSelectedYear.Progress + ProcessPlanningResults.PlanningStartYear).ToString();
            };
            RowSelectedYear.AddView(sbSelectedYear);
            tablelayout.AddView(RowSelectedYear);

            return tablelayout;
        }

        /// <summary>
        /// Builds two rows, each with a dark-blue label and a bold black value. The values are the
        /// favorable residence and favorable mortgage texts, read from ProcessPlanningResults once
        /// at build time. They are not refreshed afterwards, so changed results show only after a
        /// new call.
        /// </summary>
        internal static TableLayout CostDetails(View v)
        {
            TableLayout tl1 = new TableLayout(v.Context);
            tl1.Orientation = Android.Widget.Orientation.Vertical;
            tl1.LayoutParameters = new TableLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            TableRow tr1 = new TableRow(v.Context);
            TextView tv1Row1 = new TextView(v.Context);
            tv1Row1.Text = "Gunstigste Woonvorm:";
            tv1Row1.SetPadding(15, 30, 15, 15);
            tv1Row1.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
            General.SetTextViewColors(tv1Row1,
                                      Resource.Color.lightblue,
                                      General.GetAndroidGraphicsColor(v.Context, Resource.Color.darkblue));
            tr1.AddView(tv1Row1);

            TextView tv1Row2 = new TextView(v.Context);
            tv1Row2.Text = ProcessPlanningResults.FavorableResidence;
            tv1Row2.SetPadding(15, 15, 15, 30);
            tv1Row2.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
            // A null typeface with the Bold style makes Android use the default typeface in bold.
            tv1Row2.SetTypeface(null, TypefaceStyle.Bold);
            General.SetTextViewColors(tv1Row2, 
                                      Resource.Color.lightblue, 
                                      Android.Graphics.Color.Black);
            tr1.AddView(tv1Row2);
            tl1.AddView(tr1);

            TableRow tr2 = new TableRow(v.Context);
            TextView tv2Row1 = new TextView(v.Context);
            tv2Row1.Text = "Gunstigste Hypotheekvorm:";
            tv2Row1.SetPadding(15, 15, 15, 30);
            tv2Row1.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
            General.SetTextViewColors(tv2Row1, 
                                      Resource.Color.lightblue, 
                                      General.GetAndroidGraphicsColor(v.Context, Resource.Color.darkblue));
            tr2.AddView(tv2Row1);

            TextView tv2Row2 = new TextView(v.Context);
            tv2Row2.Text = ProcessPlanningResults.FavorableMortgage;
            tv2Row2.SetPadding(15, 15, 15, 30);
            tv2Row2.SetTextSize(Android.Util.ComplexUnitType.Sp, 13);
            tv2Row2.SetTypeface(null, TypefaceStyle.Bold);
            General.SetTextViewColors(tv2Row2, 
                                      Resource.Color.lightblue, 
                                      Android.Graphics.Color.Black);
            tr2.AddView(tv2Row2);
            tl1.AddView(tr2);

            return tl1;
        }

        /// <summary>
        /// Builds the yearly cost grid, one row per item in ProcessPlanningResults.CostsOverview. A
        /// year column comes first, followed by the renting costs/wealth pair and then the buying
        /// costs/wealth pair. Columns bind by MappingName, so each name must match a property of
        /// the items in that source.
        /// </summary>
        internal static LinearLayout CostsOverview(View v)
        {
            LinearLayout ll = new LinearLayout(v.Context);
            ll.Orientation = Android.Widget.Orientation.Vertical;
            ll.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            // A fresh Configuration used only to carry the orientation reported by
            // General.GetScreenOrientation. The grid builders branch on it for widths and text
            // sizes, and the planning and tax renderers receive it.
            Configuration config = new Configuration();
            config.Orientation = General.GetScreenOrientation(v);
            // The local shares its type's name, so C# resolves each ProcessPlanningResults.X below
            // to the static or the instance member, whichever X is.
            ProcessPlanningResults ProcessPlanningResults = new ProcessPlanningResults();

            #region "SfDataGrid"

            SfDataGrid dataGrid = new SfDataGrid(v.Context);
            dataGrid.ItemsSource = ProcessPlanningResults.CostsOverview;
            dataGrid.HeaderRowHeight = 30;
            dataGrid.RowHeight = 25;
            dataGrid.AllowResizingColumn = true;
            // The year column is the only one here with an explicit Width; the other four take
            // their widths from Star sizing.
            dataGrid.ColumnSizer = ColumnSizer.Star;
            dataGrid.VerticalOverScrollMode = VerticalOverScrollMode.None;
            // Removes the built-in renderer registered under the key "TextView" and adds
            // CostsOverviewRenderer under the same key, so this grid's text cells go through the
            // custom class. The Remove comes first so the key is free for the Add.
            dataGrid.CellRenderers.Remove("TextView");
            dataGrid.CellRenderers.Add("TextView", new CostsOverviewRenderer());

            GridTextColumn TextColumn1 = new GridTextColumn();
            TextColumn1.MappingName = "Year";
            TextColumn1.HeaderText = "Jaar";
            TextColumn1.LineBreakMode = LineBreakMode.WordWrap;
            // Portrait gets a narrower year column (60 against 80) and smaller text (11 against 13
            // for header and cells). The same 11/13 split repeats for every column below.
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                TextColumn1.Width = 60;
                TextColumn1.HeaderCellTextSize = 11;
                TextColumn1.CellTextSize = 11;
            }
            else
            {
                TextColumn1.Width = 80;
                TextColumn1.HeaderCellTextSize = 13;
                TextColumn1.CellTextSize = 13;
            }

            dataGrid.Columns.Add(TextColumn1);

            GridTextColumn TextColumn2 = new GridTextColumn();
            TextColumn2.MappingName = "RentingCosts";
            TextColumn2.HeaderText = "Huurlasten";
            TextColumn2.LineBreakMode = LineBreakMode.WordWrap;
            // LoadUIView is set on the four money columns; the year column leaves it at its
            // default.
            TextColumn2.LoadUIView = true;
            TextColumn2.HeaderTextMargin = new Thickness(0);
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                TextColumn2.HeaderCellTextSize = 11;
                TextColumn2.CellTextSize = 11;
            }
            else
            {
                TextColumn2.HeaderCellTextSize = 13;
                TextColumn2.CellTextSize = 13;
            }


            dataGrid.Columns.Add(TextColumn2);

            GridTextColumn TextColumn3 = new GridTextColumn();
            TextColumn3.MappingName = "RentingWealth";
            TextColumn3.HeaderText = "Vermogen";
            TextColumn3.LoadUIView = true;
            TextColumn3.LineBreakMode = LineBreakMode.WordWrap;
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                TextColumn3.HeaderCellTextSize = 11;
                TextColumn3.CellTextSize = 11;
            }
            else
            {
                TextColumn3.HeaderCellTextSize = 13;
                TextColumn3.CellTextSize = 13;
            }

            dataGrid.Columns.Add(TextColumn3);

            // Columns two and three form the renting pair and columns four and five the buying
            // pair. Both wealth columns share the header "Vermogen", so they are told apart only
            // by position.
            GridTextColumn TextColumn4 = new GridTextColumn();
            TextColumn4.MappingName = "RealEstateCosts";
            TextColumn4.HeaderText = "Kooplasten";
            TextColumn4.LoadUIView = true;
            TextColumn4.LineBreakMode = LineBreakMode.WordWrap;
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                TextColumn4.HeaderCellTextSize = 11;
                TextColumn4.CellTextSize = 11;
            }
            else
            {
                TextColumn4.HeaderCellTextSize = 13;
                TextColumn4.CellTextSize = 13;
            }

            dataGrid.Columns.Add(TextColumn4);

            GridTextColumn TextColumn5 = new GridTextColumn();
            TextColumn5.MappingName = "RealEstateWealth";
            TextColumn5.HeaderText = "Vermogen";
            TextColumn5.LoadUIView = true;
            TextColumn5.LineBreakMode = LineBreakMode.WordWrap;
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                TextColumn5.HeaderCellTextSize = 11;
                TextColumn5.CellTextSize = 11;
            }
            else
            {
                TextColumn5.HeaderCellTextSize = 13;
                TextColumn5.CellTextSize = 13;
            }

            dataGrid.Columns.Add(TextColumn5);

            #endregion

            ll.AddView(dataGrid);

            return ll;
        }

        /// <summary>
        /// Builds a wide grid of planning figures: a frozen subject column followed by one column
        /// per calculation year. The table comes from the current-situation results when
        /// PlanningType is RentingHouse and from the alternative results otherwise. It is always
        /// built with nl-NL and false for both flags.
        /// </summary>
        internal static LinearLayout PlanningOverview(View v)
        {
            LinearLayout ll = new LinearLayout(v.Context);
            ll.Orientation = Android.Widget.Orientation.Vertical;
            ll.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            Configuration config = new Configuration();
            config.Orientation = General.GetScreenOrientation(v);

            DataTable dt = new DataTable();

            ProcessPlanningResults ProcessPlanningResults = new ProcessPlanningResults();

            if (ProcessPlanningResults.PlanningType == ProcessPlanningResults.enmPlanningType.RentingHouse)
                dt = ProcessPlanningResults.CreateDataTablePlanningFigures(ProcessPlanningResults.PlanningResultsCurrent,
                                                                           "nl-NL",
                                                                           false,
                                                                           enmPlanningSituationType.CurrentSituation,
                                                                           false);
            else
                dt = ProcessPlanningResults.CreateDataTablePlanningFigures(ProcessPlanningResults.PlanningResultsAlternative,
                                                                           "nl-NL",
                                                                           false,
                                                                           enmPlanningSituationType.AlternativeSituation,
                                                                           false);

            #region "SfDataGrid"

            SfDataGrid dataGrid = new SfDataGrid(v.Context);
            // The ItemsSource is a DataTable, so each MappingName below refers to a DataTable
            // column name.
            dataGrid.ItemsSource = dt;
            dataGrid.HeaderRowHeight = 25;
            dataGrid.RowHeight = 25;
            dataGrid.AllowResizingColumn = true;
            dataGrid.FrozenRowsCount = 0;
            // One frozen column keeps the subject labels in view while the year columns scroll
            // sideways.
            dataGrid.FrozenColumnsCount = 1;
            dataGrid.VerticalOverScrollMode = VerticalOverScrollMode.None;
            dataGrid.CellRenderers.Remove("TextView");
            // Unlike the costs renderer, PlanningOverviewRenderer receives the
            // orientation-carrying config. It replaces the stock TextView renderer for this grid's
            // cells.
            dataGrid.CellRenderers.Add("TextView", new PlanningOverviewRenderer(config));

            GridTextColumn TextColumn1 = new GridTextColumn();
            TextColumn1.MappingName = "Subject";
            TextColumn1.HeaderText = "";
            TextColumn1.LineBreakMode = LineBreakMode.WordWrap;
            TextColumn1.TextAlignment = GravityFlags.Left | GravityFlags.CenterVertical;
            TextColumn1.LoadUIView = true;
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
            {
                TextColumn1.Width = 160;
                TextColumn1.HeaderCellTextSize = 10;
                TextColumn1.CellTextSize = 10;
            }
            else
            {
                TextColumn1.Width = 200;
                TextColumn1.HeaderCellTextSize = 12;
                TextColumn1.CellTextSize = 12;
            }
            dataGrid.Columns.Add(TextColumn1);

            // The loop below runs iteratorvarH1 from 1 to Customer.Count and reads index
            // iteratorvarH1 - 1, so it visits each year entry once. Example: 3 entries give
            // lastColumn1 = 4, loop values 1, 2, 3 and indices 0, 1, 2. With no entries, no year
            // columns are added.
            int i = 0;
            int lastColumn1 = ProcessPlanningResults.PlanningResultsAlternative.Customer.Count + 1;
            int step = 1;
            int h1retposition = 1;
            for (int iteratorvarH1 = i + h1retposition; (iteratorvarH1 <= lastColumn1 - step); iteratorvarH1 += step)
            {
                // Year columns always come from the alternative results, whichever scenario fills
                // the table. Each MappingName is the year as text and has to match a column name
                // of the DataTable built above.
                int jaar = ProcessPlanningResults.PlanningResultsAlternative.Customer[iteratorvarH1 - 1].CalculationYear;
                GridTextColumn TextColumn = new GridTextColumn();
                TextColumn.MappingName = jaar.ToString();
                TextColumn.LineBreakMode = LineBreakMode.WordWrap;
                // Year values are right-aligned, opposite to the left-aligned subject column, with
                // a fixed width of 80 in portrait and 100 in landscape.
                TextColumn.TextAlignment = GravityFlags.Right | GravityFlags.CenterVertical;
                TextColumn.LoadUIView = true;
                if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                {
                    TextColumn.Width = 80;
                    TextColumn.HeaderCellTextSize = 10;
                    TextColumn.CellTextSize = 10;
                }
                else
                {
                    TextColumn.Width = 100;
                    TextColumn.HeaderCellTextSize = 12;
                    TextColumn.CellTextSize = 12;
                }
                dataGrid.Columns.Add(TextColumn);
            }
            #endregion

            ll.AddView(dataGrid);

            return ll;
        }

        /// <summary>
        /// Builds a header-less, three-column grid of Dutch tax figures for the year chosen with
        /// YearQuestion. It uses the current results when PlanningType is RentingHouse and the
        /// alternative results otherwise. The planning start year and the customer's civil status
        /// are passed along as well.
        /// </summary>
        internal static LinearLayout TaxOverview(View v)
        {
            LinearLayout ll = new LinearLayout(v.Context);
            ll.Orientation = Android.Widget.Orientation.Vertical;
            ll.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            Configuration config = new Configuration();
            config.Orientation = General.GetScreenOrientation(v);

            DataTable dt = new DataTable();

            ProcessPlanningResults ProcessPlanningResults = new ProcessPlanningResults();


            if (ProcessPlanningResults.PlanningType == ProcessPlanningResults.enmPlanningType.RentingHouse)
                dt = ProcessPlanningResults.CreateDataTableDutchTaxFigures(ProcessPlanningResults.PlanningResultsCurrent,
                                                                           ProcessPlanningResults.SelectedPlanningYear,
                                                                           ProcessPlanningResults.PlanningStartYear,
                                                                           "nl-NL", false,
                                                                           UsersInputfields.InputFields.Customer.CivilStatus, "");
            else
                dt = ProcessPlanningResults.CreateDataTableDutchTaxFigures(ProcessPlanningResults.PlanningResultsAlternative,
                                                                           ProcessPlanningResults.SelectedPlanningYear,
                                                                           ProcessPlanningResults.PlanningStartYear,
                                                                           "nl-NL", false,
                                                                           UsersInputfields.InputFields.Customer.CivilStatus, "");
            SfDataGrid dataGrid = new SfDataGrid(v.Context);
            dataGrid.ItemsSource = dt;
            // A header height of 0 hides the header row. With AutoGenerateColumns off, the grid
            // shows only the three columns added below, whatever else the DataTable holds.
            dataGrid.HeaderRowHeight = 0;
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                dataGrid.RowHeight = 23;
            else
                dataGrid.RowHeight = 30;
            dataGrid.AutoGenerateColumns = false;
            dataGrid.CellRenderers.Remove("TextView");
            dataGrid.CellRenderers.Add("TextView", new TaxOverviewRenderer(config));
            dataGrid.GridStyle = new CustomGridStyle();
            dataGrid.VerticalOverScrollMode = VerticalOverScrollMode.None;

            GridTextColumn TextColumn1 = new GridTextColumn();
            // ColumnSubject, ColumnValue1 and ColumnValue2 must be column names of the table
            // returned by CreateDataTableDutchTaxFigures.
            TextColumn1.MappingName = "ColumnSubject";
            TextColumn1.LoadUIView = true;
            TextColumn1.TextAlignment = GravityFlags.Left | GravityFlags.CenterVertical;
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                TextColumn1.Width = 220;
            else
                TextColumn1.Width = 400;
            dataGrid.Columns.Add(TextColumn1);

            GridTextColumn TextColumn2 = new GridTextColumn();
            TextColumn2.MappingName = "ColumnValue1";
            TextColumn2.LoadUIView = true;
            TextColumn2.TextAlignment = GravityFlags.Right | GravityFlags.CenterVertical;
            // The two value columns split, in equal halves, the width left after the subject
            // column. Portrait uses the shorter screen side minus 220; landscape uses the longer
            // side minus 400. Example: a 1080 by 1920 screen gives (1080 - 220) / 2 = 430 in
            // portrait and (1920 - 400) / 2 = 760 in landscape. Min and Max make the result
            // independent of which orientation ScreenWidth and ScreenHeight were measured in.
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                TextColumn2.Width = (int)((System.Math.Min(General.ScreenWidth, General.ScreenHeight) - 220) / 2);
            else
                TextColumn2.Width = (int)((System.Math.Max(General.ScreenWidth, General.ScreenHeight) - 400) / 2);

            dataGrid.Columns.Add(TextColumn2);

            GridTextColumn TextColumn3 = new GridTextColumn();
            TextColumn3.MappingName = "ColumnValue2";
            TextColumn3.LoadUIView = true;
            TextColumn3.TextAlignment = GravityFlags.Right | GravityFlags.CenterVertical;
            if (config.Orientation == Android.Content.Res.Orientation.Portrait)
                TextColumn3.Width = (int)((System.Math.Min(General.ScreenWidth, General.ScreenHeight) - 220) / 2);
            else
                TextColumn3.Width = (int)((System.Math.Max(General.ScreenWidth, General.ScreenHeight) - 400) / 2);

            dataGrid.Columns.Add(TextColumn3);

            ll.AddView(dataGrid);

            return ll;
        }

        /// <summary>
        /// Builds one column chart. IncomeExpenses compares income with expenses for one scenario, and
        /// any other ChartType compares total net wealth of renting against buying.
        /// </summary>
        internal static LinearLayout ChartOverview(View v, ProcessPlanningResults.enmPlanningType PlanningType, General.enmChartType ChartType)
        {
            LinearLayout ll = new LinearLayout(v.Context);
            ll.Orientation = Android.Widget.Orientation.Vertical;
            ll.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            SfChart chart3 = new SfChart(v.Context);
            ColumnSeries dicomeSeries = new ColumnSeries();
            ColumnSeries dicostSeries = new ColumnSeries();

            // monthlyAxis is assigned below as the chart's PrimaryAxis, and yearlyAxis as its
            // SecondaryAxis.
            CategoryAxis monthlyAxis = new CategoryAxis();
            NumericalAxis yearlyAxis = new NumericalAxis();

            #region "Income/Cost by year"

            // In IncomeExpenses mode both series come from the same scenario. In the wealth mode each
            // series is one scenario.
            if (ChartType == General.enmChartType.IncomeExpenses)
            {
                dicomeSeries.Label = "Inkomsten";
                dicomeSeries.Color = Android.Graphics.Color.Green;
                dicomeSeries.SelectedDataPointColor = Android.Graphics.Color.DarkGreen;
                dicomeSeries.StrokeColor = General.GetAndroidGraphicsColor(v.Context, Resource.Color.graphstroke);

                dicostSeries.Label = "Uitgaven";
                dicostSeries.Color = Android.Graphics.Color.Red;
                dicostSeries.StrokeColor = General.GetAndroidGraphicsColor(v.Context, Resource.Color.graphstroke);
                dicostSeries.SelectedDataPointColor = Android.Graphics.Color.DarkRed;
                // PlanningType matters only in this branch; the wealth branch plots both scenarios
                // and ignores it.
                if (PlanningType == ProcessPlanningResults.enmPlanningType.RentingHouse)
                {
                    chart3.Title.Text = Languages.HouseDescription(enmPlanningSituationType.CurrentSituation);
                    dicomeSeries.ItemsSource = ChartData(ProcessPlanningResults.PlanningResultsCurrent, General.enmChartSerieType.TotalIncome);
                    dicostSeries.ItemsSource = ChartData(ProcessPlanningResults.PlanningResultsCurrent, General.enmChartSerieType.TotalExpenses);
                }
                else
                {
                    chart3.Title.Text = Languages.HouseDescription(enmPlanningSituationType.AlternativeSituation);
                    dicomeSeries.ItemsSource = ChartData(ProcessPlanningResults.PlanningResultsAlternative, General.enmChartSerieType.TotalIncome);
                    dicostSeries.ItemsSource = ChartData(ProcessPlanningResults.PlanningResultsAlternative, General.enmChartSerieType.TotalExpenses);
                }
            }
            #endregion

            #region "Net Wealth/Class"

            else
            {
                chart3.Title.Text = "Vermogensvergelijking";
                dicomeSeries.Label = Languages.HouseDescription(enmPlanningSituationType.CurrentSituation);
                dicomeSeries.Color = General.GetAndroidGraphicsColor(v.Context, Resource.Color.lightblue);
                dicomeSeries.StrokeColor = General.GetAndroidGraphicsColor(v.Context, Resource.Color.graphstroke);
                dicomeSeries.SelectedDataPointColor = Android.Graphics.Color.DarkBlue;
                dicomeSeries.ItemsSource = ChartData(ProcessPlanningResults.PlanningResultsCurrent, General.enmChartSerieType.TotalWealth);

                dicostSeries.Label = Languages.HouseDescription(enmPlanningSituationType.AlternativeSituation);
                dicostSeries.Color = Android.Graphics.Color.Orange;
                dicostSeries.StrokeColor = General.GetAndroidGraphicsColor(v.Context, Resource.Color.graphstroke);
                dicostSeries.SelectedDataPointColor = Android.Graphics.Color.DarkOrange;
                dicostSeries.ItemsSource = ChartData(ProcessPlanningResults.PlanningResultsAlternative, General.enmChartSerieType.TotalWealth);
            }

            #endregion

            chart3.Legend.Visibility = Visibility.Visible;
            chart3.PrimaryAxis = new CategoryAxis() { Interval = 5, LabelPlacement = LabelPlacement.BetweenTicks };
            chart3.Legend.ToggleSeriesVisibility = true;


            // Selection zooming lets the user drag a rectangle over the plot to zoom into a range
            // of years.
            ChartZoomPanBehavior zoomPan = new ChartZoomPanBehavior();
            zoomPan.SelectionZoomingEnabled = true;
            chart3.Behaviors.Add(zoomPan);

            chart3.PrimaryAxis = monthlyAxis;
            yearlyAxis.ShowMajorGridLines = true;
            // Each y-axis label is parsed to a whole number and reformatted with the de-DE
            // culture, whose group separator is a dot, so 1234567 becomes "€ 1.234.567". The all-#
            // pattern prints no digits for 0, so the zero label reads "€ ".
            yearlyAxis.LabelCreated += delegate (object sender, ChartAxis.LabelCreatedEventArgs e)
            {
                var labelvalue = e.AxisLabel;
                var val = System.Convert.ToInt64(labelvalue.LabelContent);
                labelvalue.LabelContent = val.ToString("€ ###,###,###", new System.Globalization.CultureInfo("de-DE"));
            };
            chart3.SecondaryAxis = yearlyAxis;

            // The binding paths are the property names of ChartDataModel; renaming xYear or yValue
            // there requires the same change in these strings.
            dicomeSeries.XBindingPath = "xYear";
            dicomeSeries.YBindingPath = "yValue";
            dicomeSeries.TooltipEnabled = true;
            dicomeSeries.DataPointSelectionEnabled = true;
            dicomeSeries.StrokeWidth = .5f;
            dicomeSeries.Width = 1; // initial bar thickness
            dicomeSeries.EnableAnimation = true;
            // The durations differ (1 here, 2 for the second series), so this series finishes its
            // animation first.
            dicomeSeries.AnimationDuration = 1;

            chart3.Series.Add(dicomeSeries);

            dicostSeries.XBindingPath = "xYear";
            dicostSeries.YBindingPath = "yValue";
            dicostSeries.TooltipEnabled = true;
            dicostSeries.DataPointSelectionEnabled = true;
            dicostSeries.StrokeWidth = .5f;
            dicostSeries.Width = 1; // initial bar thickness
            dicostSeries.EnableAnimation = true;
            dicostSeries.AnimationDuration = 2;

            chart3.Series.Add(dicostSeries);

            var tooltipBehavior = new ChartTooltipBehavior();
            tooltipBehavior.Duration = 20;
            chart3.Behaviors.Add(tooltipBehavior);

            // Applies the same euro formatting to tooltip labels as to the axis labels, so a
            // tooltip for 250000 reads "€ 250.000".
            chart3.TooltipCreated += delegate(object sender, SfChart.TooltipCreatedEventArgs e)
            {
                var val = System.Convert.ToInt64(e.P1.Label);
                e.P1.Label = val.ToString("€ ###,###,###", new System.Globalization.CultureInfo("de-DE"));
            };

            ll.AddView(chart3);

            return ll;

        }

        /// <summary>
        /// Point type for the chart series: xYear is the category and yValue the column height. The
        /// series match them by name through XBindingPath and YBindingPath.
        /// </summary>
        public class ChartDataModel
        {
            //Passing the values from the view model to the required property
            public int xYear { get; set; }
            public long yValue { get; set; }

            public ChartDataModel(int xVal, long yVal)
            {
                xYear = xVal;
                yValue = yVal;
            }

        }

        /// <summary>
        /// Turns one results object into one chart point per Customer entry. Each point adds the
        /// customer's and the partner's figure at the same index and takes the customer's
        /// CalculationYear as its year. TotalIncome and TotalExpenses select those fields; every
        /// other series type, TotalWealth included, falls through to TotalNetWealth. Example:
        /// income 40000 plus partner income 30000 in one year gives yValue 70000.
        /// </summary>
        internal static System.Collections.ObjectModel.ObservableCollection<ChartDataModel> ChartData(CymeTor.clsOutputDefinitions.clsPlanningResults PlanningResults, General.enmChartSerieType ChartSerie)
        {
            System.Collections.ObjectModel.ObservableCollection<ChartDataModel> elements = new System.Collections.ObjectModel.ObservableCollection<ChartDataModel>();

            // Partner is indexed with the same i, so it needs at least as many entries as
            // Customer. An empty Customer list yields an empty collection and so an empty series.
            for (int i = 0; i <= PlanningResults.Customer.Count - 1; i++)
            {
                long chartvalue = 0;
                switch (ChartSerie)
                {
                    case General.enmChartSerieType.TotalIncome:
                        chartvalue = PlanningResults.Customer[i].TotalIncome + PlanningResults.Partner[i].TotalIncome;
                        break;
                    case General.enmChartSerieType.TotalExpenses:
                        chartvalue = PlanningResults.Customer[i].TotalExpenses + PlanningResults.Partner[i].TotalExpenses;
                        break;
                    default:
                        chartvalue = PlanningResults.Customer[i].TotalNetWealth + PlanningResults.Partner[i].TotalNetWealth;
                        break;
                }

                elements.Add(new ChartDataModel(PlanningResults.Customer[i].CalculationYear, chartvalue));
            }

            return elements;
        }


        /// <summary>
        /// Shows Rapport.pdf from the HypotheekOfHuur folder under the app's external files
        /// directory in a Syncfusion PDF viewer. The folder is created when missing, but the file
        /// itself has to exist already.
        /// </summary>
        internal static LinearLayout Report(View v)
        {
            LinearLayout ll = new LinearLayout(v.Context);
            ll.Orientation = Android.Widget.Orientation.Vertical;
            ll.LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);

            //-- create a new entry for the HypotheekOfHuur folder
            #region "Path of folder + Pdf file"

            var myFolder = new Java.IO.File(Android.App.Application.Context.GetExternalFilesDir(null), "HypotheekOfHuur").ToString();

            //-- create new folder if not exists
            if (!Directory.Exists(myFolder)) { Directory.CreateDirectory(myFolder); }

            //-- path + file name
            string inputFileName = System.IO.Path.Combine(myFolder, "Rapport.pdf");

            #endregion

            //Initialize PDF viewer instance.
            SfPdfViewer pdfviewer = null;

            pdfviewer = new SfPdfViewer(v.Context);

            // FileMode.Open throws FileNotFoundException when Rapport.pdf is not there, so the
            // report must be written before this layout is built.
            FileStream docStream1 = new FileStream(inputFileName, FileMode.Open, FileAccess.Read);
            pdfviewer.LoadDocument(docStream1);
            docStream1.Close();

            ll.AddView(pdfviewer);

            return ll;
        }

    }

}
