/*
 * Fills a scroll view with results content built at run time, choosing what to show from the
 * shared SelectedResultsMenuItemId. OnCreateView inflates the scroll layout and keeps its root
 * view. When the configuration changes, that stored view is passed to SetLayout, which clears the
 * inner linear layout and adds the pieces that DynamicLayouts builds for the selected item. If
 * Save Results is selected, SetLayout returns at once and leaves the current content as it is.
 */
using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using static MisaTec.Resources.ProcessPlanningResults;
using Android.Widget;
using static MisaTec.Resources.General;
using Android.Content.Res;

namespace MisaTec.Resources
{
    public class TabFragment5 : Fragment
    {
        /// <summary>
        /// Root view set in OnCreateView; OnConfigurationChanged hands it to SetLayout, so a
        /// configuration change must not come before the view is created.
        /// </summary>
        Android.Views.View view;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            // attachToRoot is false because the fragment host adds the returned view to the
            // container itself.
            view = inflater.Inflate(Resource.Layout.ScrollViewResults, container, false);

            return view;
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);

            // Rebuilds the content so the layouts built at run time fit the new configuration.
            SetLayout(view);
        }

        public static void SetLayout(Android.Views.View v)
        {
            //Display results from the Save Results will be shown linearly
            if (SelectedResultsMenuItemId == Resource.Id.action_save_results)
                return;
            
            var lLayout = v.FindViewById<LinearLayout>(Resource.Id.scrollViewLayout);
                        
            // Clears the old content so that repeated calls replace the results instead of
            // stacking them.
            lLayout.RemoveAllViews();

            // These are empty placeholders; each case replaces only the ones it uses, and the
            // unused ones are never added.
            TableLayout otl =  new TableLayout(v.Context);
            LinearLayout oll = new LinearLayout(v.Context);
            TableLayout otl2 = new TableLayout(v.Context);
            LinearLayout oll2 = new LinearLayout(v.Context);
            LinearLayout oln = new LinearLayout(v.Context);
            LinearLayout olnew = new LinearLayout(v.Context);

            switch (SelectedResultsMenuItemId)
             {
                // Table and costs show the same content: the cost details table first, then the
                // costs overview.
                case Resource.Id.table:
                case Resource.Id.action_costs:
                    otl = DynamicLayouts.CostDetails(v);
                    lLayout.AddView(otl);
                    oll2 = DynamicLayouts.CostsOverview(v);
                    lLayout.AddView(oll2);
                    break;
                case Resource.Id.action_nothing:
                    oll = DynamicLayouts.PlanningQuestion (v);
                    lLayout.AddView(oll);
                    oll2 = DynamicLayouts.PlanningOverview(v);
                    lLayout.AddView(oll2);
                    break;
                // The order of AddView calls sets the screen order: planning question, year
                // question, then tax overview.
                case Resource.Id.action_tax:
                    oll = DynamicLayouts.PlanningQuestion(v);
                    otl2 = DynamicLayouts.YearQuestion(v);
                    lLayout.AddView(oll);
                    lLayout.AddView(otl2);
                    oll2 = DynamicLayouts.TaxOverview(v);
                    lLayout.AddView(oll2);
                    break;
                // Graphic falls through, so it shows the renting-house income and expenses chart.
                case Resource.Id.graphic:
                case Resource.Id.action_income_expenses_rent:
                    oln = DynamicLayouts.ChartOverview(v,
                                                       enmPlanningType.RentingHouse,
                                                       enmChartType.IncomeExpenses);
                    lLayout.AddView(oln);
                    break;
                case Resource.Id.action_income_expenses_buy:
                    oln = DynamicLayouts.ChartOverview(v,
                                                       enmPlanningType.BuyingHouse,
                                                       enmChartType.IncomeExpenses);
                    lLayout.AddView(oln);
                    break;
                case Resource.Id.action_wealth:
                    oln = DynamicLayouts.ChartOverview(v,
                                                       enmPlanningType.Both,
                                                       enmChartType.Wealth);
                    lLayout.AddView(oln);
                    break;
                // Any id not listed above, including unknown ones, shows the report.
                default:
                    olnew = DynamicLayouts.Report(v);
                    lLayout.AddView(olnew);
                    break;
            }
        }
    }
}
