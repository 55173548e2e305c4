/*
 * Shows and edits the housing and pension inputs of one tab page. OnCreateView inflates the
 * layout, wires click handlers and fills each value view from UsersInputfields.InputFields, using
 * fixed defaults where no stored entry matches. A tap sets SelectedComponent, highlights the row
 * in yellow and opens an edit-text, slider or list dialog. Closing or cancelling a dialog calls
 * PageControlsCorrections to restore the resting colours, and on close a switch on
 * SelectedComponent writes the returned value into the matching view. The code here only writes
 * into views, never back into UsersInputfields.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using static CymeTor.clsInputDefinitions;
using static CymeTor.Service;
using Fragment = AndroidX.Fragment.App.Fragment;
using System.Threading;
using System.Globalization;
using Android.OS;
using Android.Graphics;
using System;
using System.Linq;

namespace MisaTec.Resources
{
    public class TabFragment2 : Fragment
    {
        /// <summary>
        /// Each input is a pair of views: a label and a value view whose name ends in Choise. Both
        /// get the same click handler, so tapping either one opens the same dialog.
        /// </summary>
        TextView tvRealEstatePurchasePrice;
        TextView tvRealEstatePurchasePriceChoise;
        TextView tvRealEstatePurchaseCostRate;
        TextView tvRealEstatePurchaseCostRateChoise;
        TextView tvRealEstateIndexationRate;
        TextView tvRealEstateIndexationRateChoise;
        TextView tvInflationRate;
        TextView tvInflationRateChoise;
        TextView tvLivingCostIndexationRate;
        TextView tvLivingCostIndexationRateChoise;
        TextView tvLivingCostReductionRate;
        TextView tvLivingCostReductionRateChoise;

        /// <summary>
        /// These inputs use a TableRow, a label and a TextViewUserControl. The control keeps the
        /// number (TextValue) apart from the unit (TextSign), and the whole row is highlighted
        /// during editing.
        /// </summary>
        private TableRow trDesiredPensionAgeCustomer;
        private TextView tvDesiredPensionAgeCustomer;
        private TextViewUserControl tuDesiredPensionAgeCustomerChoise;
        private TableRow trCustomerStatePensionReductionYears;
        private TextView tvCustomerStatePensionReductionYears;
        private TextViewUserControl tuCustomerStatePensionReductionYearsChoise;
        private TableRow trPartnerStatePensionReductionYears;
        private TextView tvPartnerStatePensionReductionYears;
        private TextViewUserControl tuPartnerStatePensionReductionYearsChoise;

        /// <summary>
        /// Identifies which input the open dialog is editing. All three dialog kinds report back
        /// through shared handlers that switch on this value, so each click handler must set it
        /// before showing its dialog.
        /// </summary>
        enum enmSelectedComponent
        {
            RealEstatePurchasePrice,
            RealEstatePurchaseCostRate,
            RealEstateIndexationRate,
            InflationRate,
            LivingCostIndexationRate,
            DesiredPensionAgeCustomer,
            CustomerStatePensionReductionYears,
            PartnerStatePensionReductionYears,
            LivingCostReductionRate
        }

        /// <summary>
        /// Resting and highlight text colours, resolved from resources in OnCreateView. The click
        /// handlers and PageControlsCorrections read them, so they are only valid after the view
        /// has been created.
        /// </summary>
        Color TextColorDarkGreen;
        Color TextColorGray;
        Color TextColorLightGray;

        /// <summary>
        /// Holds the last input tapped. Until the first click it is RealEstatePurchasePrice, the
        /// enum's zero value.
        /// </summary>
        private enmSelectedComponent SelectedComponent;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Builds the page: inflates the layout, looks up and wires every view, loads the colours
        /// and copies current values from UsersInputfields.InputFields into the value views. In the
        /// basic app type it then disables the inflation and living-cost-reduction inputs.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // de localization wordt ingesteld
            var _Culture = new CultureInfo("de-DE");
            // Both cultures are set on the current thread. Number formatting later in this method
            // follows de-DE, so a rate of 1.5 is shown as "1,5%".
            Thread.CurrentThread.CurrentUICulture = _Culture;
            Thread.CurrentThread.CurrentCulture = _Culture;

            // de View bundelt alle teksten en style definities
            var view = inflater.Inflate(Resource.Layout.tab_fragment_pageWoonsituatie, container, false);

            // FindViewById returns null when the layout lacks an id, and the following Click
            // subscription would then throw. Every id used here must exist in
            // tab_fragment_pageWoonsituatie.
            tvRealEstatePurchasePrice = view.FindViewById<TextView>(Resource.Id.tvRealEstatePurchasePrice);
            tvRealEstatePurchasePrice.Click += new EventHandler(this.tvRealEstatePurchasePriceChoise_Click);
            tvRealEstatePurchasePriceChoise = view.FindViewById<TextView>(Resource.Id.tvRealEstatePurchasePriceChoise);
            tvRealEstatePurchasePriceChoise.Click += new EventHandler(this.tvRealEstatePurchasePriceChoise_Click);

            tvRealEstatePurchaseCostRate = view.FindViewById<TextView>(Resource.Id.tvRealEstatePurchaseCostRate);
            tvRealEstatePurchaseCostRate.Click += new EventHandler(this.tvRealEstatePurchaseCostRateChoise_Click);
            tvRealEstatePurchaseCostRateChoise = view.FindViewById<TextView>(Resource.Id.tvRealEstatePurchaseCostRateChoise);
            tvRealEstatePurchaseCostRateChoise.Click += new EventHandler(this.tvRealEstatePurchaseCostRateChoise_Click);

            tvRealEstateIndexationRate = view.FindViewById<TextView>(Resource.Id.tvRealEstateIndexationRate);
            tvRealEstateIndexationRate.Click += new EventHandler(this.tvRealEstateIndexationRateChoise_Click);
            tvRealEstateIndexationRateChoise = view.FindViewById<TextView>(Resource.Id.tvRealEstateIndexationRateChoise);
            tvRealEstateIndexationRateChoise.Click += new EventHandler(this.tvRealEstateIndexationRateChoise_Click);

            tvInflationRate = view.FindViewById<TextView>(Resource.Id.tvInflationRate);
            tvInflationRate.Click += new EventHandler(this.tvInflationRateChoise_Click);
            tvInflationRateChoise = view.FindViewById<TextView>(Resource.Id.tvInflationRateChoise);
            tvInflationRateChoise.Click += new EventHandler(this.tvInflationRateChoise_Click);

            tvLivingCostIndexationRate = view.FindViewById<TextView>(Resource.Id.tvLivingCostIndexationRate);
            tvLivingCostIndexationRate.Click += new EventHandler(this.tvLivingCostIndexationRateChoise_Click);
            tvLivingCostIndexationRateChoise = view.FindViewById<TextView>(Resource.Id.tvLivingCostIndexationRateChoise);
            tvLivingCostIndexationRateChoise.Click += new EventHandler(this.tvLivingCostIndexationRateChoise_Click);

            tvLivingCostReductionRate = view.FindViewById<TextView>(Resource.Id.tvLivingCostReductionRate);
            tvLivingCostReductionRate.Click += new EventHandler(this.tvLivingCostReductionRateChoise_Click);
            tvLivingCostReductionRateChoise = view.FindViewById<TextView>(Resource.Id.tvLivingCostReductionRateChoise);
            tvLivingCostReductionRateChoise.Click += new EventHandler(this.tvLivingCostReductionRateChoise_Click);

            // The TableRow is kept only so its background can be switched between yellow while
            // editing and lightgrey afterwards.
            trDesiredPensionAgeCustomer = view.FindViewById<TableRow>(Resource.Id.trDesiredPensionAgeCustomer);
            tvDesiredPensionAgeCustomer = view.FindViewById<TextView>(Resource.Id.tvDesiredPensionAgeCustomer);
            tvDesiredPensionAgeCustomer.Click += new EventHandler(this.tuDesiredPensionAgeCustomerChoise_Click);
            tuDesiredPensionAgeCustomerChoise = view.FindViewById<TextViewUserControl>(Resource.Id.tuDesiredPensionAgeCustomerChoise);
            tuDesiredPensionAgeCustomerChoise.Click += new EventHandler(this.tuDesiredPensionAgeCustomerChoise_Click);

            trCustomerStatePensionReductionYears = view.FindViewById<TableRow>(Resource.Id.trCustomerStatePensionReductionYears);
            tvCustomerStatePensionReductionYears = view.FindViewById<TextView>(Resource.Id.tvCustomerStatePensionReductionYears);
            tvCustomerStatePensionReductionYears.Click += new EventHandler(this.tuCustomerStatePensionReductionYearsChoise_Click);
            tuCustomerStatePensionReductionYearsChoise = view.FindViewById<TextViewUserControl>(Resource.Id.tuCustomerStatePensionReductionYearsChoise);
            tuCustomerStatePensionReductionYearsChoise.Click += new EventHandler(this.tuCustomerStatePensionReductionYearsChoise_Click);

            trPartnerStatePensionReductionYears = view.FindViewById<TableRow>(Resource.Id.trPartnerStatePensionReductionYears);
            tvPartnerStatePensionReductionYears = view.FindViewById<TextView>(Resource.Id.tvPartnerStatePensionReductionYears);
            tvPartnerStatePensionReductionYears.Click += new EventHandler(this.tuPartnerStatePensionReductionYearsChoise_Click);
            tuPartnerStatePensionReductionYearsChoise = view.FindViewById<TextViewUserControl>(Resource.Id.tuPartnerStatePensionReductionYearsChoise);
            tuPartnerStatePensionReductionYearsChoise.Click += new EventHandler(this.tuPartnerStatePensionReductionYearsChoise_Click);

            // splash_background serves as the dark green of value text and grey as the label text;
            // lightgrey is the text colour used while a row is highlighted.
            TextColorGray = General.GetAndroidGraphicsColor(Context, Resource.Color.grey);
            TextColorDarkGreen = General.GetAndroidGraphicsColor(Context, Resource.Color.splash_background);
            TextColorLightGray = General.GetAndroidGraphicsColor(Context, Resource.Color.lightgrey);

            // Transferring the values from the UsersInputfields.

            bool _RealEstateFound = false;
            if (UsersInputfields.InputFields.CollRealEstates.Count > 0)
            {
                foreach (clsRealEstate uRealEstate in UsersInputfields.InputFields.CollRealEstates)
                {
                    // The first real estate entry in the alternative planning situation with a
                    // positive market value supplies both the price and the indexation rate; the
                    // loop stops there, so later matches are ignored.
                    if (uRealEstate.PlanningSituation == enmPlanningSituationType.AlternativeSituation && uRealEstate.MarketValue > 0)
                    {
                        tvRealEstatePurchasePriceChoise.Text = General.FormatGetal(uRealEstate.MarketValue, 0, true, true, false);
                        // IndexationRate is formatted with the de-DE culture set above, so 2.5
                        // becomes "2,5%".
                        tvRealEstateIndexationRateChoise.Text = uRealEstate.IndexationRate.ToString() + "%";
                        _RealEstateFound = true;
                        break;
                    }
                }
            }
            if (!_RealEstateFound)
            {
                // Used when no entry matched, including when CollRealEstates is empty: a price of
                // 150000 and a 0% indexation rate.
                tvRealEstatePurchasePriceChoise.Text = General.FormatGetal(150000f, 0, true, true, false);
                tvRealEstateIndexationRateChoise.Text = "0%";
            }

            bool _BuyingCostFound = false;
            if (UsersInputfields.InputFields.CollLivingCosts.Count > 0)
            {
                foreach (clsLivingCost uLivingCost in UsersInputfields.InputFields.CollLivingCosts)
                {
                    // The buying-cost percentage is looked up by its Dutch description text on an
                    // entry with PlanningSituation None; the match must be exact.
                    if (uLivingCost.PlanningSituation == enmPlanningSituationType.None && uLivingCost.Description == "Kosten Koper percentage")
                    {
                        // The stored rate is converted to an integer and capped at 10, so a stored
                        // 12 shows "10%". The cap matches the 10 passed to the slider in
                        // tvRealEstatePurchaseCostRateChoise_Click, keeping the loaded value
                        // within the slider's range.
                        tvRealEstatePurchaseCostRateChoise.Text = Math.Min(10, Convert.ToInt32(uLivingCost.IndexationRate)).ToString() + "%";
                        _BuyingCostFound = true;
                        break;
                    }
                }
            }

            if (!_BuyingCostFound)
            {
                // Default buying-cost rate when no matching living-cost entry exists.
                tvRealEstatePurchaseCostRateChoise.Text = "5%";
            }

            bool _LivingCostReductionFound = false;
            if (UsersInputfields.InputFields.CollLivingCosts.Count > 0)
            {
                foreach (clsLivingCost uLivingCost in UsersInputfields.InputFields.CollLivingCosts)
                {
                    // Unlike the buying-cost search above, this one needs a PlanningSituation
                    // other than None, and it reads DecreaseRate rather than IndexationRate.
                    if (uLivingCost.PlanningSituation != enmPlanningSituationType.None && uLivingCost.Description == "Levensonderhoudkosten Actueel")
                    {
                        // Converted to an integer and capped at 30, matching the 30 passed to the
                        // slider in tvLivingCostReductionRateChoise_Click; a stored 40 shows
                        // "30%".
                        tvLivingCostReductionRateChoise.Text = Math.Min(30, Convert.ToInt32(uLivingCost.DecreaseRate)).ToString() + "%";
                        _LivingCostReductionFound = true;
                        break;
                    }
                }
            }

            if (!_LivingCostReductionFound)
            {
                // Default living-cost reduction when no matching entry exists.
                tvLivingCostReductionRateChoise.Text = "25%";
            }

            if (UsersInputfields.InputFields.CollWorkIncome.Count != 0)
            {
                // The desired pension age is derived from the first work income only: its end year
                // minus the customer's birth year. An end year of 2045 and a birth year of 1980
                // give "65".
                tuDesiredPensionAgeCustomerChoise.TextValue = (UsersInputfields.InputFields.CollWorkIncome[0].EndYear - UsersInputfields.InputFields.Customer.DateOfBirth.Year).ToString();
            }
            else
            {
                // Default age when there is no work income.
                tuDesiredPensionAgeCustomerChoise.TextValue = "65";
            }

            // Both rates come straight from PlanningProperties and are formatted under de-DE, then
            // given a "%" suffix; there is no fallback here.
            tvInflationRateChoise.Text = UsersInputfields.InputFields.PlanningProperties.InflationRate.ToString() + "%";
            tvLivingCostIndexationRateChoise.Text = UsersInputfields.InputFields.PlanningProperties.LivingCostIndexationRate.ToString() + "%";

            // State pension reduction years for both customer and partner are loaded whatever the
            // civil status; the partner rows are shown or hidden separately by
            // PageControlsCorrectionsPartner.
            tuCustomerStatePensionReductionYearsChoise.TextValue = UsersInputfields.InputFields.Customer.DutchLocalization.AowKortingsjaren.ToString();
            tuPartnerStatePensionReductionYearsChoise.TextValue = UsersInputfields.InputFields.Partner.DutchLocalization.AowKortingsjaren.ToString();

            // The unit is stored in TextSign so that TextValue holds only the number, which the
            // slider click handlers parse with ConvertStringToSingle.
            tuDesiredPensionAgeCustomerChoise.TextSign = " jaar";
            tuCustomerStatePensionReductionYearsChoise.TextSign = " jaar";
            tuPartnerStatePensionReductionYearsChoise.TextSign = " jaar";

            // In the basic app type the inflation and living-cost-reduction inputs are disabled
            // and greyed out. PageControlsCorrections skips these views in that case, so the
            // greyed look survives dialog closes, and ActivateProVersion reverses it.
            if (General.AppType == General.enmAppType.BasicVersion)
            {
                tvInflationRate.Enabled = false;
                tvInflationRateChoise.Enabled = false;
                General.SetTextViewColors(tvInflationRateChoise, Resource.Color.lightgrey, General.GetAndroidGraphicsColor(Context, Resource.Color.grey_dark));
                tvLivingCostReductionRate.Enabled = false;
                tvLivingCostReductionRateChoise.Enabled = false;
                General.SetTextViewColors(tvLivingCostReductionRateChoise, Resource.Color.lightgrey, General.GetAndroidGraphicsColor(Context, Resource.Color.grey_dark));
            }

            return view;
        }

        /// <summary>
        /// Returns every input on the page to its resting look: lightgrey background, grey label
        /// and dark green value. It resets all rows rather than just the one that was selected, so
        /// it can run after any dialog without knowing which row was highlighted.
        /// </summary>
        private void PageControlsCorrections()
        {
            General.SetTextViewColors(tvRealEstatePurchasePrice, Resource.Color.lightgrey, TextColorGray);
            General.SetTextViewColors(tvRealEstatePurchasePriceChoise, Resource.Color.lightgrey, TextColorDarkGreen);

            General.SetTextViewColors(tvRealEstatePurchaseCostRate, Resource.Color.lightgrey, TextColorGray);
            General.SetTextViewColors(tvRealEstatePurchaseCostRateChoise, Resource.Color.lightgrey, TextColorDarkGreen);

            General.SetTextViewColors(tvRealEstateIndexationRate, Resource.Color.lightgrey, TextColorGray);
            General.SetTextViewColors(tvRealEstateIndexationRateChoise, Resource.Color.lightgrey, TextColorDarkGreen);

            // Skipped in the basic app type so the disabled inflation and reduction views keep the
            // dark grey set in OnCreateView.
            if (General.AppType != General.enmAppType.BasicVersion)
            {
                General.SetTextViewColors(tvInflationRate, Resource.Color.lightgrey, TextColorGray);
                General.SetTextViewColors(tvInflationRateChoise, Resource.Color.lightgrey, TextColorDarkGreen);

                General.SetTextViewColors(tvLivingCostReductionRate, Resource.Color.lightgrey, TextColorGray);
                General.SetTextViewColors(tvLivingCostReductionRateChoise, Resource.Color.lightgrey, TextColorDarkGreen);
            }

            General.SetTextViewColors(tvLivingCostIndexationRate, Resource.Color.lightgrey, TextColorGray);
            General.SetTextViewColors(tvLivingCostIndexationRateChoise, Resource.Color.lightgrey, TextColorDarkGreen);

            General.SetTextViewColors(tvDesiredPensionAgeCustomer, Resource.Color.lightgrey, TextColorGray);
            tuDesiredPensionAgeCustomerChoise.SetTextViewColors(Resource.Color.lightgrey, TextColorDarkGreen);
            // The TableRow background must be reset too, because the click handlers for these rows
            // also turn the row yellow.
            trDesiredPensionAgeCustomer.SetBackgroundResource(Resource.Color.lightgrey);

            General.SetTextViewColors(tvCustomerStatePensionReductionYears, Resource.Color.lightgrey, TextColorGray);
            tuCustomerStatePensionReductionYearsChoise.SetTextViewColors(Resource.Color.lightgrey, TextColorDarkGreen);
            trCustomerStatePensionReductionYears.SetBackgroundResource(Resource.Color.lightgrey);

            General.SetTextViewColors(tvPartnerStatePensionReductionYears, Resource.Color.lightgrey, TextColorGray);
            tuPartnerStatePensionReductionYearsChoise.SetTextViewColors(Resource.Color.lightgrey, TextColorDarkGreen);
            trPartnerStatePensionReductionYears.SetBackgroundResource(Resource.Color.lightgrey);

            // Fragment.View is the root view returned by OnCreateView. Within this class the
            // partner visibility is refreshed only here, that is after a dialog closes or is
            // cancelled.
            PageControlsCorrectionsPartner(View);
        }

        /// <summary>
        /// Hides the partner pension-age row, the partner state-pension row and the vwPartner view
        /// for a single person and shows them otherwise. It is static and works on any view passed
        /// in, which must contain all three ids or FindViewById returns null and the Visibility
        /// assignment throws.
        /// </summary>
        public static void PageControlsCorrectionsPartner(View v)
        {
            if (UsersInputfields.InputFields.Customer.CivilStatus == enmCivilStatusType.SinglePerson)
            {
                v.FindViewById<TableRow>(Resource.Id.trDesiredPensionAgePartner).Visibility = ViewStates.Gone;
                v.FindViewById<TableRow>(Resource.Id.trPartnerStatePensionReductionYears).Visibility = ViewStates.Gone;
                v.FindViewById<View>(Resource.Id.vwPartner).Visibility = ViewStates.Gone;
            }
            else
            {
                v.FindViewById<TableRow>(Resource.Id.trDesiredPensionAgePartner).Visibility = ViewStates.Visible;
                v.FindViewById<TableRow>(Resource.Id.trPartnerStatePensionReductionYears).Visibility = ViewStates.Visible;
                v.FindViewById<View>(Resource.Id.vwPartner).Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Re-enables the two inputs that OnCreateView disables in the basic app type and gives
        /// their value views the dark green text used elsewhere. It looks views up in the view
        /// passed in, so it needs no fragment instance.
        /// </summary>
        public static void ActivateProVersion(View v)
        {
            v.FindViewById<TextView>(Resource.Id.tvInflationRate).Enabled = true;
            v.FindViewById<TextView>(Resource.Id.tvInflationRateChoise).Enabled = true;
            General.SetTextViewColors(v.FindViewById<TextView>(Resource.Id.tvInflationRateChoise), Resource.Color.lightgrey, General.GetAndroidGraphicsColor(v.Context, Resource.Color.splash_background));
            v.FindViewById<TextView>(Resource.Id.tvLivingCostReductionRate).Enabled = true;
            v.FindViewById<TextView>(Resource.Id.tvLivingCostReductionRateChoise).Enabled = true;
            General.SetTextViewColors(v.FindViewById<TextView>(Resource.Id.tvLivingCostReductionRateChoise), Resource.Color.lightgrey, General.GetAndroidGraphicsColor(v.Context, Resource.Color.splash_background));
        }

        /// <summary>
        /// Handles the list dialogs. The colours are reset first, then the returned value is
        /// written with a "%" suffix into the view selected by SelectedComponent.
        /// </summary>
        private void OnListViewDialogClosed(object sender, ListViewFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
            // Only the three list-backed inputs are handled; any other SelectedComponent leaves
            // the page values unchanged.
            switch (SelectedComponent)
            {
                case enmSelectedComponent.RealEstateIndexationRate:
                    tvRealEstateIndexationRateChoise.Text = e.ReturnValue.ToString() + "%";
                    break;
                case enmSelectedComponent.InflationRate:
                    tvInflationRateChoise.Text = e.ReturnValue.ToString() + "%";
                    break;
                case enmSelectedComponent.LivingCostIndexationRate:
                    tvLivingCostIndexationRateChoise.Text = e.ReturnValue.ToString() + "%";
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// On cancel only the highlight is removed; the displayed value stays as it was.
        /// </summary>
        private void OnListViewDialogCancel(object sender, ListViewFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
        }

        /// <summary>
        /// Handles the edit-text dialog, used only for the purchase price. If ReturnValue is a
        /// string, Convert.ToSingle parses it with the thread culture set to de-DE in OnCreateView,
        /// so a comma is read as the decimal separator.
        /// </summary>
        private void OnEditTextDialogClosed(object sender, EditTextFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
            switch (SelectedComponent)
            {
                case enmSelectedComponent.RealEstatePurchasePrice:
                    // The value is reformatted with the same FormatGetal arguments used when the
                    // page was loaded, so the edited price looks the same as a loaded one.
                    tvRealEstatePurchasePriceChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true, true, false);
                    break;
                default:

                    break;
            }
        }

        /// <summary>
        /// Cancelling the price editor keeps the previous text and only restores colours.
        /// </summary>
        private void OnEditTextDialogCancel(object sender, EditTextFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
        }

        /// <summary>
        /// Handles every slider dialog. The percentage inputs get a "%" suffix, while the year and
        /// age inputs receive only the number in TextValue because their unit lives in TextSign.
        /// </summary>
        private void OnSliderDialogClosed(object sender, SliderFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
            switch (SelectedComponent)
            {
                case enmSelectedComponent.RealEstatePurchaseCostRate:
                    tvRealEstatePurchaseCostRateChoise.Text = e.ReturnValue.ToString() + "%";
                    break;
                case enmSelectedComponent.DesiredPensionAgeCustomer:
                    tuDesiredPensionAgeCustomerChoise.TextValue = e.ReturnValue.ToString();
                    break;
                case enmSelectedComponent.CustomerStatePensionReductionYears:
                    tuCustomerStatePensionReductionYearsChoise.TextValue = e.ReturnValue.ToString();
                    break;
                case enmSelectedComponent.PartnerStatePensionReductionYears:
                    tuPartnerStatePensionReductionYearsChoise.TextValue = e.ReturnValue.ToString();
                    break;
                case enmSelectedComponent.LivingCostReductionRate:
                    tvLivingCostReductionRateChoise.Text = e.ReturnValue.ToString() + "%";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Cancelling a slider only restores colours.
        /// </summary>
        private void OnSliderDialogCancel(object sender, SliderFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
        }

        /// <summary>
        /// Every click handler follows the same order: record SelectedComponent, highlight the
        /// label and value in yellow, build a dialog seeded with the current displayed value,
        /// subscribe the close and cancel handlers, then show it. SelectedComponent must be set
        /// before the dialog closes, because the shared close handler reads it to decide which view
        /// to update.
        /// </summary>
        void tvRealEstatePurchasePriceChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.RealEstatePurchasePrice;
            General.SetTextViewColors(tvRealEstatePurchasePrice, Resource.Color.yellow, TextColorLightGray);
            General.SetTextViewColors(tvRealEstatePurchasePriceChoise, Resource.Color.yellow, TextColorLightGray);
            // The editor starts from the current price text after it passes through
            // ConvertCurrencyStringToString.
            EditTextFragment editTextFragment = new EditTextFragment(General.ConvertCurrencyStringToString(tvRealEstatePurchasePriceChoise.Text), Resource.String.TitlePurchasePrice);
            // A new dialog and new subscriptions are created on each tap; the handlers are methods
            // of this fragment, so the results reach this page's views.
            editTextFragment.EditTextDialogClosed += OnEditTextDialogClosed;
            editTextFragment.EditTextDialogCancel += OnEditTextDialogCancel;
            editTextFragment.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Opens a slider for the customer's state pension reduction years. The current TextValue
        /// is parsed as its starting point, and 50 and 0 are passed in the positions where other
        /// sliders receive their range, with " jaar" as the unit.
        /// </summary>
        void tuCustomerStatePensionReductionYearsChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.CustomerStatePensionReductionYears;
            General.SetTextViewColors(tvCustomerStatePensionReductionYears, Resource.Color.yellow, TextColorLightGray);
            tuCustomerStatePensionReductionYearsChoise.SetTextViewColors(Resource.Color.yellow, TextColorLightGray);
            trCustomerStatePensionReductionYears.SetBackgroundResource(Resource.Color.yellow);
            SliderFragment sliderFragment = new SliderFragment(UsersInputfields.ConvertStringToSingle(tuCustomerStatePensionReductionYearsChoise.TextValue, false), 50, 0, true, " jaar", Resource.String.TitlePurchasePrice);
            sliderFragment.SliderDialogClosed += OnSliderDialogClosed;
            sliderFragment.SliderDialogCancel += OnSliderDialogCancel;
            sliderFragment.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Same as the customer handler but for the partner row; it can only be reached while the
        /// row is visible, which depends on civil status.
        /// </summary>
        void tuPartnerStatePensionReductionYearsChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.PartnerStatePensionReductionYears;
            General.SetTextViewColors(tvPartnerStatePensionReductionYears, Resource.Color.yellow, TextColorLightGray);
            tuPartnerStatePensionReductionYearsChoise.SetTextViewColors(Resource.Color.yellow, TextColorLightGray);
            trPartnerStatePensionReductionYears.SetBackgroundResource(Resource.Color.yellow);
            SliderFragment sliderFragment = new SliderFragment(UsersInputfields.ConvertStringToSingle(tuPartnerStatePensionReductionYearsChoise.TextValue, false), 50, 0, true, " jaar", Resource.String.TitlePurchasePrice);
            sliderFragment.SliderDialogClosed += OnSliderDialogClosed;
            sliderFragment.SliderDialogCancel += OnSliderDialogCancel;
            sliderFragment.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Slider for the buying-cost rate. The displayed text, "%" included, is parsed as the
        /// start value, and 10 and 0 are passed as in the other sliders, matching the cap of 10
        /// applied at load.
        /// </summary>
        void tvRealEstatePurchaseCostRateChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.RealEstatePurchaseCostRate;
            General.SetTextViewColors(tvRealEstatePurchaseCostRate, Resource.Color.yellow, TextColorLightGray);
            General.SetTextViewColors(tvRealEstatePurchaseCostRateChoise, Resource.Color.yellow, TextColorLightGray);
            SliderFragment sliderFragment = new SliderFragment(UsersInputfields.ConvertStringToSingle(tvRealEstatePurchaseCostRateChoise.Text, false), 10, 0, true, "%", Resource.String.TitlePurchasePrice);
            sliderFragment.SliderDialogClosed += OnSliderDialogClosed;
            sliderFragment.SliderDialogCancel += OnSliderDialogCancel;
            sliderFragment.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// The three rate inputs use a list dialog built from General.IndexChoiseDataString(3, 0,
        /// "%"). The current text, "%" included, goes through ConvertStringToInteger to seed the
        /// selection.
        /// </summary>
        void tvRealEstateIndexationRateChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.RealEstateIndexationRate;
            General.SetTextViewColors(tvRealEstateIndexationRate, Resource.Color.yellow, TextColorLightGray);
            General.SetTextViewColors(tvRealEstateIndexationRateChoise, Resource.Color.yellow, TextColorLightGray);
            ListViewFragment listViewFragment = new ListViewFragment(General.IndexChoiseDataString(3, 0, "%"), UsersInputfields.ConvertStringToInteger(tvRealEstateIndexationRateChoise.Text), Resource.String.TitlePurchasePrice);
            listViewFragment.ListViewDialogClosed += OnListViewDialogClosed;
            listViewFragment.ListViewDialogCancel += OnListViewDialogCancel;
            listViewFragment.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// This handler is attached even in the basic app type; there the views are disabled in
        /// OnCreateView, which stops it from firing until ActivateProVersion enables them again.
        /// </summary>
        void tvInflationRateChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.InflationRate;
            General.SetTextViewColors(tvInflationRate, Resource.Color.yellow, TextColorLightGray);
            General.SetTextViewColors(tvInflationRateChoise, Resource.Color.yellow, TextColorLightGray);
            ListViewFragment listViewFragment = new ListViewFragment(General.IndexChoiseDataString(3, 0, "%"), UsersInputfields.ConvertStringToInteger(tvInflationRateChoise.Text), Resource.String.TitlePurchasePrice);
            listViewFragment.ListViewDialogClosed += OnListViewDialogClosed;
            listViewFragment.ListViewDialogCancel += OnListViewDialogCancel;
            listViewFragment.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// List dialog for the living-cost indexation rate; the chosen value is written back by
        /// OnListViewDialogClosed.
        /// </summary>
        void tvLivingCostIndexationRateChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.LivingCostIndexationRate;
            General.SetTextViewColors(tvLivingCostIndexationRate, Resource.Color.yellow, TextColorLightGray);
            General.SetTextViewColors(tvLivingCostIndexationRateChoise, Resource.Color.yellow, TextColorLightGray);
            ListViewFragment listViewFragment = new ListViewFragment(General.IndexChoiseDataString(3, 0, "%"), UsersInputfields.ConvertStringToInteger(tvLivingCostIndexationRateChoise.Text), Resource.String.TitlePurchasePrice);
            listViewFragment.ListViewDialogClosed += OnListViewDialogClosed;
            listViewFragment.ListViewDialogCancel += OnListViewDialogCancel;
            listViewFragment.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Slider for the living-cost reduction. The 30 passed here matches the cap of 30 applied
        /// when the value is loaded, and like inflation it is disabled in the basic app type.
        /// </summary>
        void tvLivingCostReductionRateChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.LivingCostReductionRate;
            General.SetTextViewColors(tvLivingCostReductionRate, Resource.Color.yellow, TextColorLightGray);
            General.SetTextViewColors(tvLivingCostReductionRateChoise, Resource.Color.yellow, TextColorLightGray);
            SliderFragment sliderFragment = new SliderFragment(UsersInputfields.ConvertStringToSingle(tvLivingCostReductionRateChoise.Text, false), 30, 0, true, "%", Resource.String.TitlePurchasePrice);
            sliderFragment.SliderDialogClosed += OnSliderDialogClosed;
            sliderFragment.SliderDialogCancel += OnSliderDialogCancel;
            sliderFragment.Show(this.FragmentManager, "dialog");
        }

        /// <summary>
        /// Slider for the desired pension age, started from the current TextValue with 70 and 60 in
        /// the positions where the other sliders receive their range values. The highlight covers
        /// label, control and row, and OnSliderDialogClosed writes the result into TextValue.
        /// </summary>
        void tuDesiredPensionAgeCustomerChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.DesiredPensionAgeCustomer;
            General.SetTextViewColors(tvDesiredPensionAgeCustomer, Resource.Color.yellow, TextColorLightGray);
            tuDesiredPensionAgeCustomerChoise.SetTextViewColors(Resource.Color.yellow, TextColorLightGray);
            trDesiredPensionAgeCustomer.SetBackgroundResource(Resource.Color.yellow);
            SliderFragment sliderFragment = new SliderFragment(UsersInputfields.ConvertStringToSingle(tuDesiredPensionAgeCustomerChoise.TextValue, false), 70, 60, true, " jaar", Resource.String.TitlePurchasePrice);
            sliderFragment.SliderDialogClosed += OnSliderDialogClosed;
            sliderFragment.SliderDialogCancel += OnSliderDialogCancel;
            sliderFragment.Show(this.FragmentManager, "dialog");
        }
    }
}
