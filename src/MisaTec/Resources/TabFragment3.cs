/*
 * Shows and edits work and pension income figures for a customer and a partner on one tab, taking
 * starting values from UsersInputfields.InputFields and falling back to fixed defaults when no
 * suitable entry exists. OnCreateView sets a German thread culture, wires each label and value
 * view to a click handler, and fills the texts through InitWorkIncome and InitPensionIncome. A
 * click stores which value is being edited in SelectedComponent, highlights that row and opens an
 * edit-text, list or slider dialog. The dialog's closed handler reads SelectedComponent to write
 * the returned value back as display text. Every closed or cancel handler first calls
 * PageControlsCorrections, which restores the normal colors and shows or hides the partner rows by
 * civil status; no code here writes edited values back to UsersInputfields.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Essentials;


using CymeTor;
using static CymeTor.Service;

using AndroidX.Fragment.App;

using Google.Android.Material.Tabs;
using static Google.Android.Material.Tabs.TabLayout;

namespace MisaTec.Resources
{
    /// <summary>
    /// Needs UsersInputfields.InputFields with non-null CollWorkIncome,
    /// CollPensionSchemeIndependentRecurringBenefits and Customer before the view is created,
    /// because InitWorkIncome, InitPensionIncome and PageControlsCorrectionsPartner read them
    /// without null checks.
    /// </summary>
    public class TabFragment3 : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Root of the inflated layout, kept so PageControlsCorrections can hand it to
        /// PageControlsCorrectionsPartner, which looks up the partner rows by id on every call.
        /// </summary>
        View view;

        /// <summary>
        /// Each value has a label view and a value view (the "Choise" one); both get the same click
        /// handler, but only the value view's text is rewritten by the init and dialog-closed code.
        /// </summary>
        TextView tvCustomerCurrentWorkIncome;
        TextView tvCustomerCurrentWorkIncomeChoise;
        TextView tvCustomerWorkIncomeIndexationRate;
        TextView tvCustomerWorkIncomeIndexationRateChoise;

        TextView tvPartnerCurrentWorkIncome;
        TextView tvPartnerCurrentWorkIncomeChoise;
        TextView tvPartnerWorkIncomeIndexationRate;
        TextView tvPartnerWorkIncomeIndexationRateChoise;

        TextView tvCustomerPensionIncome;
        TextView tvCustomerPensionIncomeChoise;
        TextView tvCustomerPensionIncomeIndexationRate;
        TextView tvCustomerPensionIncomeIndexationRateChoise;

        /// <summary>
        /// Start-age rows pair a label with a TextViewUserControl whose TextValue holds the number
        /// and TextSign the suffix; the TableRow is kept so its background can be darkened on
        /// selection and restored afterwards.
        /// </summary>
        TableRow trCustomerPensionIncomeStartAge;
        TextView tvCustomerPensionIncomeStartAge;
        TextViewUserControl tuCustomerPensionIncomeStartAgeChoise;

        TextView tvPartnerPensionIncome;
        TextView tvPartnerPensionIncomeChoise;
        TextView tvPartnerPensionIncomeIndexationRate;
        TextView tvPartnerPensionIncomeIndexationRateChoise;

        TableRow trPartnerPensionIncomeStartAge;
        TextView tvPartnerPensionIncomeStartAge;
        TextViewUserControl tuPartnerPensionIncomeStartAgeChoise;


        /// <summary>
        /// Resolved from color resources in OnCreateView before the view is returned, so they are
        /// set before any click can open a dialog. Going by the code, TextColorGray holds MenuText
        /// and TextColorLightGray holds BackGroundMenu; the latter is used as text color of a
        /// selected row on the dark background.
        /// </summary>
        private Color TextColorDarkGreen;
        private Color TextColorGray;
        private Color TextColorLightGray;

        /// <summary>
        /// One member per editable value. A click handler stores its member before opening a
        /// dialog, and the shared closed handlers switch on it to decide which view receives the
        /// result.
        /// </summary>
        private enum enmSelectedComponent
        {
            CustomerCurrentWorkIncome,
            CustomerWorkIncomeIndexationRate,
            PartnerCurrentWorkIncome,
            PartnerWorkIncomeIndexationRate,
            CustomerPensionIncome,
            CustomerPensionIncomeIndexationRate,
            CustomerPensionIncomeStartAge,
            PartnerPensionIncome,
            PartnerPensionIncomeIndexationRate,
            PartnerPensionIncomeStartAge

        }
        /// <summary>
        /// Shared state between click handlers and closed handlers; it holds the most recently
        /// clicked value, so a dialog result is written to that row.
        /// </summary>
        enmSelectedComponent SelectedComponent;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {

            // This changes the culture of the whole current thread, which for OnCreateView is the
            // UI thread, not just this fragment. Number ToString and string parsing through
            // Convert then use German rules, e.g. 1234.5 prints as "1234,5" and "1.234,5" parses
            // to 1234.5. It is set before any text is built here.
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("de-DE");
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;

            // Inflated with attachToRoot false because the fragment manager attaches the returned
            // view itself.
            view = inflater.Inflate(Resource.Layout.frag3, container, false);

            // Each lookup is followed by its Click subscription; an id absent from frag3 makes
            // FindViewById return null and the subscription throw, so these ids and the layout
            // must agree.
            tvCustomerCurrentWorkIncome = view.FindViewById<TextView>(Resource.Id.tvCustomerCurrentWorkIncome);
            tvCustomerCurrentWorkIncome.Click += tvCustomerCurrentWorkIncomeChoise_Click;
            tvCustomerCurrentWorkIncomeChoise = view.FindViewById<TextView>(Resource.Id.tvCustomerCurrentWorkIncomeChoise);
            tvCustomerCurrentWorkIncomeChoise.Click += tvCustomerCurrentWorkIncomeChoise_Click;
            tvCustomerWorkIncomeIndexationRate = view.FindViewById<TextView>(Resource.Id.tvCustomerWorkIncomeIndexationRate);
            tvCustomerWorkIncomeIndexationRate.Click += tvCustomerWorkIncomeIndexationRateChoise_Click;         
            tvCustomerWorkIncomeIndexationRateChoise = view.FindViewById<TextView>(Resource.Id.tvCustomerWorkIncomeIndexationRateChoise);
            tvCustomerWorkIncomeIndexationRateChoise.Click += tvCustomerWorkIncomeIndexationRateChoise_Click;

            tvPartnerCurrentWorkIncome = view.FindViewById<TextView>(Resource.Id.tvPartnerCurrentWorkIncome);
            tvPartnerCurrentWorkIncome.Click += tvPartnerCurrentWorkIncomeChoise_Click;
            tvPartnerCurrentWorkIncomeChoise = view.FindViewById<TextView>(Resource.Id.tvPartnerCurrentWorkIncomeChoise);
            tvPartnerCurrentWorkIncomeChoise.Click += tvPartnerCurrentWorkIncomeChoise_Click;
            tvPartnerWorkIncomeIndexationRate = view.FindViewById<TextView>(Resource.Id.tvPartnerWorkIncomeIndexationRate);
            tvPartnerWorkIncomeIndexationRate.Click += tvPartnerWorkIncomeIndexationRateChoise_Click;
            tvPartnerWorkIncomeIndexationRateChoise = view.FindViewById<TextView>(Resource.Id.tvPartnerWorkIncomeIndexationRateChoise);
            tvPartnerWorkIncomeIndexationRateChoise.Click += tvPartnerWorkIncomeIndexationRateChoise_Click;

            tvCustomerPensionIncome = view.FindViewById<TextView>(Resource.Id.tvCustomerPensionIncome);
            tvCustomerPensionIncome.Click += tvCustomerPensionIncomeChoise_Click;
            tvCustomerPensionIncomeChoise = view.FindViewById<TextView>(Resource.Id.tvCustomerPensionIncomeChoise);
            tvCustomerPensionIncomeChoise.Click += tvCustomerPensionIncomeChoise_Click;
            tvCustomerPensionIncomeIndexationRate = view.FindViewById<TextView>(Resource.Id.tvCustomerPensionIncomeIndexationRate);
            tvCustomerPensionIncomeIndexationRate.Click += tvCustomerPensionIncomeIndexationRateChoise_Click;
            tvCustomerPensionIncomeIndexationRateChoise = view.FindViewById<TextView>(Resource.Id.tvCustomerPensionIncomeIndexationRateChoise);
            tvCustomerPensionIncomeIndexationRateChoise.Click += tvCustomerPensionIncomeIndexationRateChoise_Click;

            // The TableRow gets no click handler; it is only recolored together with the label and
            // control.
            trCustomerPensionIncomeStartAge = view.FindViewById<TableRow>(Resource.Id.trCustomerPensionIncomeStartAge);
            tvCustomerPensionIncomeStartAge = view.FindViewById<TextView>(Resource.Id.tvCustomerPensionIncomeStartAge);
            tvCustomerPensionIncomeStartAge.Click += tuCustomerPensionIncomeStartAgeChoise_Click;
            tuCustomerPensionIncomeStartAgeChoise = view.FindViewById<TextViewUserControl>(Resource.Id.tuCustomerPensionIncomeStartAgeChoise);
            tuCustomerPensionIncomeStartAgeChoise.Click += tuCustomerPensionIncomeStartAgeChoise_Click;

            tvPartnerPensionIncome = view.FindViewById<TextView>(Resource.Id.tvPartnerPensionIncome);
            tvPartnerPensionIncome.Click += tvPartnerPensionIncomeChoise_Click;
            tvPartnerPensionIncomeChoise = view.FindViewById<TextView>(Resource.Id.tvPartnerPensionIncomeChoise);
            tvPartnerPensionIncomeChoise.Click += tvPartnerPensionIncomeChoise_Click;
            tvPartnerPensionIncomeIndexationRate = view.FindViewById<TextView>(Resource.Id.tvPartnerPensionIncomeIndexationRate);
            tvPartnerPensionIncomeIndexationRate.Click += tvPartnerPensionIncomeIndexationRateChoise_Click;
            tvPartnerPensionIncomeIndexationRateChoise = view.FindViewById<TextView>(Resource.Id.tvPartnerPensionIncomeIndexationRateChoise);
            tvPartnerPensionIncomeIndexationRateChoise.Click += tvPartnerPensionIncomeIndexationRateChoise_Click;

            trPartnerPensionIncomeStartAge = view.FindViewById<TableRow>(Resource.Id.trPartnerPensionIncomeStartAge);
            tvPartnerPensionIncomeStartAge = view.FindViewById<TextView>(Resource.Id.tvPartnerPensionIncomeStartAge);
            tvPartnerPensionIncomeStartAge.Click += tuPartnerPensionIncomeStartAgeChoise_Click;
            tuPartnerPensionIncomeStartAgeChoise = view.FindViewById<TextViewUserControl>(Resource.Id.tuPartnerPensionIncomeStartAgeChoise);
            tuPartnerPensionIncomeStartAgeChoise.Click += tuPartnerPensionIncomeStartAgeChoise_Click;

            // Colors are read once here and reused by PageControlsCorrections and all click
            // handlers.
            TextColorGray = General.GetAndroidGraphicsColor(Context, Resource.Color.MenuText);
            TextColorDarkGreen = General.GetAndroidGraphicsColor(Context, Resource.Color.TextColorDarkGreen_f);
            TextColorLightGray = General.GetAndroidGraphicsColor(Context, Resource.Color.BackGroundMenu);

            // Each call writes only its own owner's views, so the order of these four calls does
            // not affect the result.
            InitWorkIncome(enmOwnerType.Customer);
            InitWorkIncome(enmOwnerType.Partner);

            InitPensionIncome(enmOwnerType.Customer);
            InitPensionIncome(enmOwnerType.Partner);


            // Suffix shown after the start-age number; the slider dialogs are given the same
            // string.
            tuCustomerPensionIncomeStartAgeChoise.TextSign = " jaar";
            tuPartnerPensionIncomeStartAgeChoise.TextSign = " jaar";


            return view;
        }

        /// <summary>
        /// Fills the amount and indexation rate for one owner from the first CollWorkIncome entry
        /// owned by that person whose planning situation is CurrentSituation or NotApplicable.
        /// Later matching entries are ignored because the loop breaks on the first. With no match,
        /// including an empty collection, the defaults 30000 and "0%" are shown.
        /// </summary>
        private void InitWorkIncome(enmOwnerType Person)
        {
            bool WorkIncomeFound = false;

            if (UsersInputfields.InputFields.CollWorkIncome.Count > 0)
            {
                foreach (clsInputDefinitions.clsWorkIncome MyWorkIncome in UsersInputfields.InputFields.CollWorkIncome)
                {
                    if (MyWorkIncome.Owner == Person)
                    {
                        // Entries for other planning situations are skipped, so a person whose
                        // only work income belongs to another situation gets the defaults.
                        if (MyWorkIncome.PlanningSituation == enmPlanningSituationType.CurrentSituation || MyWorkIncome.PlanningSituation == enmPlanningSituationType.NotApplicable)
                        {
                            switch (Person)
                            {
                                case enmOwnerType.Customer:
                                    tvCustomerCurrentWorkIncomeChoise.Text = General.FormatGetal(MyWorkIncome.Amount, 0, true, true, false);
                                    // Convert.ToInt32 rounds a fractional rate to the nearest
                                    // whole number with ties to even, then Math.Min caps it at 3,
                                    // the same 3 the list dialogs pass to IndexChoiseDataString;
                                    // e.g. 4.6 becomes 5 and then "3%", while 2.5 becomes 2 and
                                    // "2%". Only the upper bound is applied, so a negative rate
                                    // passes through unchanged.
                                    tvCustomerWorkIncomeIndexationRateChoise.Text = Math.Min(3, Convert.ToInt32(MyWorkIncome.IndexationRate)) + "%";
                                    break;
                                case enmOwnerType.Partner:
                                    tvPartnerCurrentWorkIncomeChoise.Text = General.FormatGetal(MyWorkIncome.Amount, 0, true, true, false);
                                    tvPartnerWorkIncomeIndexationRateChoise.Text = Math.Min(3, Convert.ToInt32(MyWorkIncome.IndexationRate)) + "%";
                                    break;
                            }
                            WorkIncomeFound = true;
                            // Leaves the loop on the first match, and WorkIncomeFound stays true
                            // so the defaults below are skipped.
                            break;
                        }
                    }
                }
            }
            // Defaults are formatted with the same FormatGetal arguments as real amounts, so both
            // display alike.
            if (!WorkIncomeFound)
            {
                switch (Person)
                {
                    case enmOwnerType.Customer:
                        tvCustomerCurrentWorkIncomeChoise.Text = General.FormatGetal(30000f, 0, true, true, false);
                        tvCustomerWorkIncomeIndexationRateChoise.Text = "0%";
                        break;
                    case enmOwnerType.Partner:
                        tvPartnerCurrentWorkIncomeChoise.Text = General.FormatGetal(30000f, 0, true, true, false);
                        tvPartnerWorkIncomeIndexationRateChoise.Text = "0%";
                        break;
                }

            }
        }

        /// <summary>
        /// Fills amount, indexation rate and start age for one owner from the first benefit owned
        /// by that person whose planning situation is CurrentSituation or NotApplicable and which
        /// is an OldAgePension, not an existing benefit and lifelong. Any other benefit, including
        /// an existing or non-lifelong old-age pension, is skipped. With no match the defaults
        /// 7500, "0%" and start age "67" are used.
        /// </summary>
        private void InitPensionIncome(enmOwnerType Person)
        {
            bool PensionIncomeFound = false;

            if (UsersInputfields.InputFields.CollPensionSchemeIndependentRecurringBenefits.Count > 0)
            {
                foreach (clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit MyBenefit in UsersInputfields.InputFields.CollPensionSchemeIndependentRecurringBenefits)
                {
                    if (MyBenefit.Owner == Person)
                    {
                        if (MyBenefit.PlanningSituation == enmPlanningSituationType.CurrentSituation || MyBenefit.PlanningSituation == enmPlanningSituationType.NotApplicable)
                        {
                            // All three conditions must hold at once; ExistingBenefit and
                            // LifelongBenefit are compared explicitly to false and true.
                            if (MyBenefit.BenefitType == enmPensionBenefitType.OldAgePension && MyBenefit.ExistingBenefit == false && MyBenefit.LifelongBenefit == true)
                            {
                                switch (Person)
                                {
                                    case enmOwnerType.Customer:
                                        tvCustomerPensionIncomeChoise.Text = General.FormatGetal(MyBenefit.Amount, 0, true, true, false);
                                        // Same rounding and cap at 3 as the work income rate,
                                        // applied to BenefitIndexationRate.
                                        tvCustomerPensionIncomeIndexationRateChoise.Text = Math.Min(3, Convert.ToInt32(MyBenefit.BenefitIndexationRate)) + "%";
                                        // Age is a difference of calendar years only, so the month
                                        // and day of birth are ignored; a start year 67 above the
                                        // birth year shows "67" whatever the birthday. The partner
                                        // branch reads Partner.DateOfBirth, so Partner must be set
                                        // whenever a partner benefit matches.
                                        tuCustomerPensionIncomeStartAgeChoise.TextValue = (MyBenefit.StartYear - UsersInputfields.InputFields.Customer.DateOfBirth.Year).ToString();
                                        break;
                                    case enmOwnerType.Partner:
                                        tvPartnerPensionIncomeChoise.Text = General.FormatGetal(MyBenefit.Amount, 0, true, true, false);
                                        tvPartnerPensionIncomeIndexationRateChoise.Text = Math.Min(3, Convert.ToInt32(MyBenefit.BenefitIndexationRate)) + "%";
                                        tuPartnerPensionIncomeStartAgeChoise.TextValue = (MyBenefit.StartYear - UsersInputfields.InputFields.Partner.DateOfBirth.Year).ToString();
                                        break;
                                }
                                PensionIncomeFound = true;
                                // First match wins, as in InitWorkIncome.
                                break;
                            }
                        }
                    }
                }
            }
            // Defaults are written only when no benefit met every condition above.
            if (!PensionIncomeFound)
            {
                switch (Person)
                {
                    case enmOwnerType.Customer:
                        tvCustomerPensionIncomeChoise.Text = General.FormatGetal(7500f, 0, true, true, false);
                        tvCustomerPensionIncomeIndexationRateChoise.Text = "0%";
                        tuCustomerPensionIncomeStartAgeChoise.TextValue = "67";
                        break;
                    case enmOwnerType.Partner:
                        tvPartnerPensionIncomeChoise.Text = General.FormatGetal(7500f, 0, true, true, false);
                        tvPartnerPensionIncomeIndexationRateChoise.Text = "0%";
                        tuPartnerPensionIncomeStartAgeChoise.TextValue = "67";
                        break;
                }
            }
        }

        /// <summary>
        /// Restores the unselected look of every row on the tab, whichever one was highlighted:
        /// labels in TextColorGray and values in TextColorDarkGreen on the BackGroundMenu
        /// background. It then reapplies partner visibility. Each dialog close and cancel handler
        /// calls it first, which undoes the dark highlight set by the click handler.
        /// </summary>
        private void PageControlsCorrections()
        {
            General.SetTextViewColors(tvCustomerCurrentWorkIncome, Resource.Color.BackGroundMenu, TextColorGray);
            General.SetTextViewColors(tvCustomerCurrentWorkIncomeChoise, Resource.Color.BackGroundMenu, TextColorDarkGreen);
            General.SetTextViewColors(tvCustomerWorkIncomeIndexationRate, Resource.Color.BackGroundMenu, TextColorGray);
            General.SetTextViewColors(tvCustomerWorkIncomeIndexationRateChoise, Resource.Color.BackGroundMenu, TextColorDarkGreen);

            General.SetTextViewColors(tvPartnerCurrentWorkIncome, Resource.Color.BackGroundMenu, TextColorGray);
            General.SetTextViewColors(tvPartnerCurrentWorkIncomeChoise, Resource.Color.BackGroundMenu, TextColorDarkGreen);
            General.SetTextViewColors(tvPartnerWorkIncomeIndexationRate, Resource.Color.BackGroundMenu, TextColorGray);
            General.SetTextViewColors(tvPartnerWorkIncomeIndexationRateChoise, Resource.Color.BackGroundMenu, TextColorDarkGreen);

            General.SetTextViewColors(tvCustomerPensionIncome, Resource.Color.BackGroundMenu, TextColorGray);
            General.SetTextViewColors(tvCustomerPensionIncomeChoise, Resource.Color.BackGroundMenu, TextColorDarkGreen);
            General.SetTextViewColors(tvCustomerPensionIncomeIndexationRate, Resource.Color.BackGroundMenu, TextColorGray);
            General.SetTextViewColors(tvCustomerPensionIncomeIndexationRateChoise, Resource.Color.BackGroundMenu, TextColorDarkGreen);
            // Start-age rows also reset the TableRow itself, because their click handlers darken
            // it along with the label and control.
            trCustomerPensionIncomeStartAge.SetBackgroundResource(Resource.Color.BackGroundMenu);
            General.SetTextViewColors(tvCustomerPensionIncomeStartAge, Resource.Color.BackGroundMenu, TextColorGray);
            tuCustomerPensionIncomeStartAgeChoise.SetTextViewColors(Resource.Color.BackGroundMenu, TextColorDarkGreen);

            General.SetTextViewColors(tvPartnerPensionIncome, Resource.Color.BackGroundMenu, TextColorGray);
            General.SetTextViewColors(tvPartnerPensionIncomeChoise, Resource.Color.BackGroundMenu, TextColorDarkGreen);
            General.SetTextViewColors(tvPartnerPensionIncomeIndexationRate, Resource.Color.BackGroundMenu, TextColorGray);
            General.SetTextViewColors(tvPartnerPensionIncomeIndexationRateChoise, Resource.Color.BackGroundMenu, TextColorDarkGreen);
            trPartnerPensionIncomeStartAge.SetBackgroundResource(Resource.Color.BackGroundMenu);
            General.SetTextViewColors(tvPartnerPensionIncomeStartAge, Resource.Color.BackGroundMenu, TextColorGray);
            tuPartnerPensionIncomeStartAgeChoise.SetTextViewColors(Resource.Color.BackGroundMenu, TextColorDarkGreen);

            // Visibility is recomputed from the current Customer.CivilStatus each time this runs.
            PageControlsCorrectionsPartner(view);
        }

        /// <summary>
        /// Static and given the view explicitly, so it works on any view that holds these ids. For
        /// any civil status other than SinglePerson the listed rows and divider views are made
        /// visible; for SinglePerson they are set to Gone, which also removes their layout space.
        /// Both branches name the same ids, so a new partner row must be added to both. Within this
        /// file it runs only through PageControlsCorrections, after a dialog is closed or
        /// cancelled.
        /// </summary>
        public static void PageControlsCorrectionsPartner(View v)
        {
            // Partner/buitencohabitant
            if (UsersInputfields.InputFields.Customer.CivilStatus != enmCivilStatusType.SinglePerson)
            {
                v.FindViewById<TableRow>(Resource.Id.tr5_4).Visibility = ViewStates.Visible;
                v.FindViewById<TableRow>(Resource.Id.tr6_1x).Visibility = ViewStates.Visible;
                v.FindViewById<TableRow>(Resource.Id.tr6_2x).Visibility = ViewStates.Visible;
                v.FindViewById<View>(Resource.Id.view7).Visibility = ViewStates.Visible;

                v.FindViewById<TableRow>(Resource.Id.tr6_1).Visibility = ViewStates.Visible;
                v.FindViewById<TableRow>(Resource.Id.tr6_2).Visibility = ViewStates.Visible;
                v.FindViewById<TableRow>(Resource.Id.tr6_3).Visibility = ViewStates.Visible;
                v.FindViewById<TableRow>(Resource.Id.trPartnerPensionIncomeStartAge).Visibility = ViewStates.Visible;
                v.FindViewById<View>(Resource.Id.view8).Visibility = ViewStates.Visible;
            }
            else
            {
                v.FindViewById<TableRow>(Resource.Id.tr5_4).Visibility = ViewStates.Gone;
                v.FindViewById<TableRow>(Resource.Id.tr6_1x).Visibility = ViewStates.Gone;
                v.FindViewById<TableRow>(Resource.Id.tr6_2x).Visibility = ViewStates.Gone;
                v.FindViewById<View>(Resource.Id.view7).Visibility = ViewStates.Gone;

                v.FindViewById<TableRow>(Resource.Id.tr6_1).Visibility = ViewStates.Gone;
                v.FindViewById<TableRow>(Resource.Id.tr6_2).Visibility = ViewStates.Gone;
                v.FindViewById<TableRow>(Resource.Id.tr6_3).Visibility = ViewStates.Gone;
                v.FindViewById<TableRow>(Resource.Id.trPartnerPensionIncomeStartAge).Visibility = ViewStates.Gone;
                v.FindViewById<View>(Resource.Id.view8).Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Handles results of the amount dialogs. Colors are restored first; the returned value is
        /// then reformatted with the same FormatGetal arguments InitWorkIncome and
        /// InitPensionIncome use, so an entered 45000 reads the same as a stored amount of 45000.
        /// For SelectedComponent values without a case the text is left as it was.
        /// </summary>
        private void OnEditTextDialogClosed(object sender, EditTextFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
            switch (SelectedComponent)
            {
                case enmSelectedComponent.CustomerCurrentWorkIncome:
                    // If ReturnValue is a string, Convert.ToSingle parses it with the current
                    // thread culture set in OnCreateView, so a comma is the decimal separator. A
                    // null reference gives 0, and text that does not parse throws FormatException,
                    // which this handler does not catch.
                    tvCustomerCurrentWorkIncomeChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true, true, false);
                    break;
                case enmSelectedComponent.PartnerCurrentWorkIncome:
                    tvPartnerCurrentWorkIncomeChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true, true, false);
                    break;
                case enmSelectedComponent.CustomerPensionIncome:
                    tvCustomerPensionIncomeChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true, true, false);
                    break;
                case enmSelectedComponent.PartnerPensionIncome:
                    tvPartnerPensionIncomeChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true, true, false);
                    break;
                case enmSelectedComponent.CustomerWorkIncomeIndexationRate:
                case enmSelectedComponent.PartnerWorkIncomeIndexationRate:
                    break;
            }

        }

        /// <summary>
        /// Writes the returned start age into TextValue through ToString; the TextSign suffix set
        /// in OnCreateView stays as it is.
        /// </summary>
        private void OnSliderDialogClosed(object sender, SliderFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
            switch (SelectedComponent)
            {
                case enmSelectedComponent.CustomerPensionIncomeStartAge:
                    tuCustomerPensionIncomeStartAgeChoise.TextValue = e.ReturnValue.ToString();
                    break;
                case enmSelectedComponent.PartnerPensionIncomeStartAge:
                    tuPartnerPensionIncomeStartAgeChoise.TextValue = e.ReturnValue.ToString();
                    break;
            }
        }

        /// <summary>
        /// Rates come back as a value whose ToString gets "%" appended, the same form
        /// InitWorkIncome and InitPensionIncome produce, so the next click can turn the text back
        /// into a number for the dialog.
        /// </summary>
        private void OnListViewDialogClosed(object sender, ListViewFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
            switch (SelectedComponent)
            {
                case enmSelectedComponent.CustomerWorkIncomeIndexationRate:
                    tvCustomerWorkIncomeIndexationRateChoise.Text = e.ReturnValue.ToString() + "%";
                    break;
                case enmSelectedComponent.PartnerWorkIncomeIndexationRate:
                    tvPartnerWorkIncomeIndexationRateChoise.Text = e.ReturnValue.ToString() + "%";
                    break;
                case enmSelectedComponent.CustomerPensionIncomeIndexationRate:
                    tvCustomerPensionIncomeIndexationRateChoise.Text = e.ReturnValue.ToString() + "%";
                    break;
                case enmSelectedComponent.PartnerPensionIncomeIndexationRate:
                    tvPartnerPensionIncomeIndexationRateChoise.Text = e.ReturnValue.ToString() + "%";
                    break;
                case enmSelectedComponent.PartnerCurrentWorkIncome:
                case enmSelectedComponent.CustomerPensionIncome:
                    break;
            }
        }

        /// <summary>
        /// Cancel only restores colors; the displayed value is kept.
        /// </summary>
        private void OnEditTextDialogCancel(object sender, EditTextFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
        }

        private void OnListViewDialogCancel(object sender, ListViewFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
        }

        private void OnSliderDialogCancel(object sender, SliderFragment.DialogEventArgs e)
        {
            PageControlsCorrections();
        }

        /// <summary>
        /// SelectedComponent must be set before the dialog shows, because OnListViewDialogClosed
        /// routes the result by it. Label and value are darkened to mark the row until a close or
        /// cancel handler calls PageControlsCorrections. The list gets its items from
        /// IndexChoiseDataString(3, 0, "%") and the current rate converted from text such as "2%".
        /// </summary>
        private void tvCustomerWorkIncomeIndexationRateChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.CustomerWorkIncomeIndexationRate;
            General.SetTextViewColors(tvCustomerWorkIncomeIndexationRate, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            General.SetTextViewColors(tvCustomerWorkIncomeIndexationRateChoise, Resource.Color.BackGroundMenuDark, TextColorLightGray);

            ListViewFragment dialog = new ListViewFragment(General.IndexChoiseDataString(3, 0, "%"), UsersInputfields.ConvertStringToInteger(tvCustomerWorkIncomeIndexationRateChoise.Text), Resource.Style.MyCustomDialog);
			dialog.ListViewDialogClosed += OnListViewDialogClosed;
            dialog.ListViewDialogCancel += OnListViewDialogCancel;
            // Every dialog on this tab is shown under the same tag "dialog".
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Same flow as the customer work rate, but stores PartnerWorkIncomeIndexationRate and
        /// reads the partner's rate text.
        /// </summary>
        private void tvPartnerWorkIncomeIndexationRateChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.PartnerWorkIncomeIndexationRate;
            General.SetTextViewColors(tvPartnerWorkIncomeIndexationRate, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            General.SetTextViewColors(tvPartnerWorkIncomeIndexationRateChoise, Resource.Color.BackGroundMenuDark, TextColorLightGray);

            ListViewFragment dialog = new ListViewFragment(General.IndexChoiseDataString(3, 0, "%"), UsersInputfields.ConvertStringToInteger(tvPartnerWorkIncomeIndexationRateChoise.Text), Resource.Style.MyCustomDialog);
            dialog.ListViewDialogClosed += OnListViewDialogClosed;
            dialog.ListViewDialogCancel += OnListViewDialogCancel;
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// The displayed formatted amount goes through ConvertCurrencyStringToString before it
        /// reaches the edit dialog; OnEditTextDialogClosed formats the returned value again for
        /// display.
        /// </summary>
        private void tvCustomerCurrentWorkIncomeChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.CustomerCurrentWorkIncome;
            General.SetTextViewColors(tvCustomerCurrentWorkIncome, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            General.SetTextViewColors(tvCustomerCurrentWorkIncomeChoise, Resource.Color.BackGroundMenuDark, TextColorLightGray);

            EditTextFragment dialog = new EditTextFragment(General.ConvertCurrencyStringToString(tvCustomerCurrentWorkIncomeChoise.Text), Resource.Style.MyCustomDialog);
            dialog.EditTextDialogClosed += OnEditTextDialogClosed;
            dialog.EditTextDialogCancel += OnEditTextDialogCancel;
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Same flow as the customer work income, routed by PartnerCurrentWorkIncome to the
        /// partner's amount view.
        /// </summary>
        private void tvPartnerCurrentWorkIncomeChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.PartnerCurrentWorkIncome;
            General.SetTextViewColors(tvPartnerCurrentWorkIncome, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            General.SetTextViewColors(tvPartnerCurrentWorkIncomeChoise, Resource.Color.BackGroundMenuDark, TextColorLightGray);

            EditTextFragment dialog = new EditTextFragment(General.ConvertCurrencyStringToString(tvPartnerCurrentWorkIncomeChoise.Text), Resource.Style.MyCustomDialog);
            dialog.EditTextDialogClosed += OnEditTextDialogClosed;
            dialog.EditTextDialogCancel += OnEditTextDialogCancel;
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Amount dialog for the customer's pension; the result lands in
        /// tvCustomerPensionIncomeChoise through the CustomerPensionIncome case.
        /// </summary>
        private void tvCustomerPensionIncomeChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.CustomerPensionIncome;
            General.SetTextViewColors(tvCustomerPensionIncome, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            General.SetTextViewColors(tvCustomerPensionIncomeChoise, Resource.Color.BackGroundMenuDark, TextColorLightGray);

            EditTextFragment dialog = new EditTextFragment(General.ConvertCurrencyStringToString(tvCustomerPensionIncomeChoise.Text), Resource.Style.MyCustomDialog);
            dialog.EditTextDialogClosed += OnEditTextDialogClosed;
            dialog.EditTextDialogCancel += OnEditTextDialogCancel;
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// List dialog for the customer's pension rate, with the same choices as the work income
        /// rates.
        /// </summary>
        private void tvCustomerPensionIncomeIndexationRateChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.CustomerPensionIncomeIndexationRate;
            General.SetTextViewColors(tvCustomerPensionIncomeIndexationRate, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            General.SetTextViewColors(tvCustomerPensionIncomeIndexationRateChoise, Resource.Color.BackGroundMenuDark, TextColorLightGray);

            ListViewFragment dialog = new ListViewFragment(General.IndexChoiseDataString(3, 0, "%"), UsersInputfields.ConvertStringToInteger(tvCustomerPensionIncomeIndexationRateChoise.Text), Resource.Style.MyCustomDialog);
            dialog.ListViewDialogClosed += OnListViewDialogClosed;
            dialog.ListViewDialogCancel += OnListViewDialogCancel;
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Start-age selection also darkens the TableRow, which PageControlsCorrections resets. The
        /// slider gets the current age parsed from TextValue by ConvertStringToSingle, along with
        /// the constants 70 and 60, a true flag and the same suffix string OnCreateView gives
        /// TextSign.
        /// </summary>
        private void tuCustomerPensionIncomeStartAgeChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.CustomerPensionIncomeStartAge;
            General.SetTextViewColors(tvCustomerPensionIncomeStartAge, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            tuCustomerPensionIncomeStartAgeChoise.SetTextViewColors(Resource.Color.BackGroundMenuDark, TextColorLightGray);
            trCustomerPensionIncomeStartAge.SetBackgroundResource(Resource.Color.BackGroundMenuDark);

            SliderFragment dialog = new SliderFragment(UsersInputfields.ConvertStringToSingle(tuCustomerPensionIncomeStartAgeChoise.TextValue, false), 70, 60, true, " jaar", Resource.Style.MyCustomDialog);
            dialog.SliderDialogClosed += OnSliderDialogClosed;
            dialog.SliderDialogCancel += OnSliderDialogCancel;
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Amount dialog for the partner's pension, routed by PartnerPensionIncome in
        /// OnEditTextDialogClosed.
        /// </summary>
        private void tvPartnerPensionIncomeChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.PartnerPensionIncome;
            General.SetTextViewColors(tvPartnerPensionIncome, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            General.SetTextViewColors(tvPartnerPensionIncomeChoise, Resource.Color.BackGroundMenuDark, TextColorLightGray);

            EditTextFragment dialog = new EditTextFragment(General.ConvertCurrencyStringToString(tvPartnerPensionIncomeChoise.Text), Resource.Style.MyCustomDialog);
            dialog.EditTextDialogClosed += OnEditTextDialogClosed;
            dialog.EditTextDialogCancel += OnEditTextDialogCancel;
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// List dialog for the partner's pension rate; the result is written with "%" appended by
        /// OnListViewDialogClosed.
        /// </summary>
        private void tvPartnerPensionIncomeIndexationRateChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.PartnerPensionIncomeIndexationRate;
            General.SetTextViewColors(tvPartnerPensionIncomeIndexationRate, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            General.SetTextViewColors(tvPartnerPensionIncomeIndexationRateChoise, Resource.Color.BackGroundMenuDark, TextColorLightGray);

            ListViewFragment dialog = new ListViewFragment(General.IndexChoiseDataString(3, 0, "%"), UsersInputfields.ConvertStringToInteger(tvPartnerPensionIncomeIndexationRateChoise.Text), Resource.Style.MyCustomDialog);
            dialog.ListViewDialogClosed += OnListViewDialogClosed;
            dialog.ListViewDialogCancel += OnListViewDialogCancel;
            dialog.Show(FragmentManager, "dialog");
        }

        /// <summary>
        /// Same slider flow as the customer start age, but with the partner's row, control and
        /// SelectedComponent value.
        /// </summary>
        private void tuPartnerPensionIncomeStartAgeChoise_Click(object sender, EventArgs e)
        {
            SelectedComponent = enmSelectedComponent.PartnerPensionIncomeStartAge;
            General.SetTextViewColors(tvPartnerPensionIncomeStartAge, Resource.Color.BackGroundMenuDark, TextColorLightGray);
            tuPartnerPensionIncomeStartAgeChoise.SetTextViewColors(Resource.Color.BackGroundMenuDark, TextColorLightGray);
            trPartnerPensionIncomeStartAge.SetBackgroundResource(Resource.Color.BackGroundMenuDark);

            SliderFragment dialog = new SliderFragment(UsersInputfields.ConvertStringToSingle(tuPartnerPensionIncomeStartAgeChoise.TextValue, false), 70, 60, true, " jaar", Resource.Style.MyCustomDialog);
            dialog.SliderDialogClosed += OnSliderDialogClosed;
            dialog.SliderDialogCancel += OnSliderDialogCancel;
            dialog.Show(FragmentManager, "dialog");
        }
    }
}
