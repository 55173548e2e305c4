/*
 * Shows a form of inputs for the current rent, the savings account, the extra costs of a property,
 * own resources and a mortgage, and lets the user edit each one. OnCreateView fills every value
 * once from the shared UsersInputfields collections and falls back to built-in defaults where no
 * matching record exists. Tapping a label or its value highlights that pair, records the field in
 * SelectedComponent and opens an edit-text, slider or list dialog. The dialog's close or cancel
 * handler restores the normal colours and, on close, writes the result back into the value view,
 * which is the only place the choice is kept.
 */
namespace MisaTec.Resources
{
  using Android.OS;
  using Android.Views;
  using Android.Widget;
  using AndroidX.Fragment.App;
  using CymeTor;
  using System;

  /// <summary>
  /// Keeps no model object of its own: later code, such as the balance check in
  /// OnEditTextDialogClosed, gets current values by parsing the displayed texts back into numbers.
  /// </summary>
  public class TabFragment4 : Fragment
  {
    /// <summary>
    /// Root of the inflated layout. Every FindViewById runs against it, and it is passed to
    /// ShowErrorDialog when an entered amount is rejected.
    /// </summary>
    View view;

    /// <summary>
    /// Each input has a label view and a value view ending in "Choise". Both are wired to the same
    /// click handler, and only the value view's text is read back or overwritten.
    /// </summary>
    TextView tvCurrentRentingCosts;
    TextView tvCurrentRentingCostsChoise;
    TextView tvCurrentRentingCostsIndexationRate;
    TextView tvCurrentRentingCostsIndexationRateChoise;

    TextView tvSavingAccountBalance;
    TextView tvSavingAccountBalanceChoise;
    TextView tvSavingAccountInterestRate;
    TextView tvSavingAccountInterestRateChoise;
    TextView tvAnnualSavingAmount;
    TextView tvAnnualSavingAmountChoise;

    TextView tvRealEstateAdditionalCosts;
    TextView tvRealEstateAdditionalCostsChoise;
    TextView tvRealEstateAdditionalCostsIndexationRate;
    TextView tvRealEstateAdditionalCostsIndexationRateChoise;
    TextView tvOwnResources;
    TextView tvOwnResourcesChoise;
    /// <summary>
    /// Rows whose value is a TextViewUserControl are held as TableRow too, because their click
    /// handlers paint the whole row background and PageControlsCorrections has to reset it.
    /// </summary>
    TableRow trMortgageDuration;
    TextView tvMortgageDuration;
    /// <summary>
    /// A TextViewUserControl keeps the number in TextValue and the unit suffix in TextSign. The
    /// number is parsed back with Convert.ToSingle when its slider opens, so TextValue must stay
    /// numeric.
    /// </summary>
    TextViewUserControl tuMortgageDurationChoise;
    TextView tvMortgageInterestRate;
    TextView tvMortgageInterestRateChoise;
    TableRow trMortgageFixedInterestRatePeriod;
    TextView tvMortgageFixedInterestRatePeriod;
    TextViewUserControl tuMortgageFixedInterestRatePeriodChoise;
    TextView tvMortgageInterestTaxDeductible;
    TextView tvMortgageInterestTaxDeductibleChoise;
    TableRow trMortgageInterestTaxDeductionYears;
    TextView tvMortgageInterestTaxDeductionYears;
    TextViewUserControl tuMortgageInterestTaxDeductionYearsChoise;

    /// <summary>
    /// Resolved once in OnCreateView. They must be set before PageControlsCorrections or any click
    /// handler uses them.
    /// </summary>
    Android.Graphics.Color TextColorDarkGreen;
    Android.Graphics.Color TextColorGray;
    Android.Graphics.Color TextColorLightGray;
    
    /// <summary>
    /// Names the field whose dialog is open. It covers every editable value but not the labels,
    /// since a label and its value share one entry.
    /// </summary>
    enum enmSelectedComponent { CurrentRentingCosts, CurrentRentingCostsIndexationRate, SavingAccountBalance, SavingAccountInterestRate, AnnualSavingAmount, RealEstateAdditionalCosts, RealEstateAdditionalCostsIndexationRate, OwnResources, MortgageDuration, MortgageInterestRate, MortgageFixedInterestRatePeriod, MortgageInterestTaxDeductible, MortgageInterestTaxDeductionYears };
    /// <summary>
    /// Set by each click handler before its dialog is shown and read by the close handlers. Only
    /// one field is remembered, so a close handler always applies the result to the field clicked
    /// last.
    /// </summary>
    enmSelectedComponent SelectedComponent;
    

//---------------------------------------------------------------------------------
    public override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
    }

//---------------------------------------------------------------------------------
    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      bool bExists;
      // Sets both the formatting culture and the UI culture of the current thread to de-DE.
      // Culture-sensitive conversions such as Convert.ToSingle, Convert.ToInt64 and ToString then
      // use a comma as the decimal separator, which matches the literal default "3,5%".
      System.Globalization.CultureInfo CultureUse = new System.Globalization.CultureInfo("de-DE");
      System.Threading.Thread.CurrentThread.CurrentUICulture = CultureUse;
      System.Threading.Thread.CurrentThread.CurrentCulture = CultureUse;

      // Inflated with attachToRoot false, because the fragment framework attaches the returned
      // view itself.
      view = inflater.Inflate(Resource.Layout.tab_fragment_4, container, false);
      
      // Both the label and the value of each row subscribe to the same handler, so tapping
      // anywhere on the pair opens the same dialog.
      tvCurrentRentingCosts = view.FindViewById<TextView>(Resource.Id.tvCurrentRentingCosts);
        tvCurrentRentingCosts.Click += tvCurrentRentingCostsChoise_Click;
      tvCurrentRentingCostsChoise = view.FindViewById<TextView>(Resource.Id.tvCurrentRentingCostsChoise);
        tvCurrentRentingCostsChoise.Click += tvCurrentRentingCostsChoise_Click;
      tvCurrentRentingCostsIndexationRate = view.FindViewById<TextView>(Resource.Id.tvCurrentRentingCostsIndexationRate);
        tvCurrentRentingCostsIndexationRate.Click += tvCurrentRentingCostsIndexationRateChoise_Click;
      tvCurrentRentingCostsIndexationRateChoise = view.FindViewById<TextView>(Resource.Id.tvCurrentRentingCostsIndexationRateChoise);
        tvCurrentRentingCostsIndexationRateChoise.Click += tvCurrentRentingCostsIndexationRateChoise_Click;

      tvSavingAccountBalance = view.FindViewById<TextView>(Resource.Id.tvSavingAccountBalance);
        tvSavingAccountBalance.Click += tvSavingAccountBalanceChoise_Click;
      tvSavingAccountBalanceChoise = view.FindViewById<TextView>(Resource.Id.tvSavingAccountBalanceChoise);
        tvSavingAccountBalanceChoise.Click += tvSavingAccountBalanceChoise_Click;
      tvSavingAccountInterestRate = view.FindViewById<TextView>(Resource.Id.tvSavingAccountInterestRate);
        tvSavingAccountInterestRate.Click += tvSavingAccountInterestRateChoise_Click;
      tvSavingAccountInterestRateChoise = view.FindViewById<TextView>(Resource.Id.tvSavingAccountInterestRateChoise);
        tvSavingAccountInterestRateChoise.Click += tvSavingAccountInterestRateChoise_Click;
      tvAnnualSavingAmount = view.FindViewById<TextView>(Resource.Id.tvAnnualSavingAmount);
        tvAnnualSavingAmount.Click += tvAnnualSavingAmountChoise_Click;
      tvAnnualSavingAmountChoise = view.FindViewById<TextView>(Resource.Id.tvAnnualSavingAmountChoise);
        tvAnnualSavingAmountChoise.Click += tvAnnualSavingAmountChoise_Click;

      tvRealEstateAdditionalCosts = view.FindViewById<TextView>(Resource.Id.tvRealEstateAdditionalCosts);
        tvRealEstateAdditionalCosts.Click += tvRealEstateAdditionalCostsChoise_Click;
      tvRealEstateAdditionalCostsChoise = view.FindViewById<TextView>(Resource.Id.tvRealEstateAdditionalCostsChoise);
        tvRealEstateAdditionalCostsChoise.Click += tvRealEstateAdditionalCostsChoise_Click;
      tvRealEstateAdditionalCostsIndexationRate = view.FindViewById<TextView>(Resource.Id.tvRealEstateAdditionalCostsIndexationRate);
        tvRealEstateAdditionalCostsIndexationRate.Click += tvRealEstateAdditionalCostsIndexationRateChoise_Click;
      tvRealEstateAdditionalCostsIndexationRateChoise = view.FindViewById<TextView>(Resource.Id.tvRealEstateAdditionalCostsIndexationRateChoise);
        tvRealEstateAdditionalCostsIndexationRateChoise.Click += tvRealEstateAdditionalCostsIndexationRateChoise_Click;
      
      tvOwnResources = view.FindViewById<TextView>(Resource.Id.tvOwnResources);
        tvOwnResources.Click += tvOwnResourcesChoise_Click;
      tvOwnResourcesChoise = view.FindViewById<TextView>(Resource.Id.tvOwnResourcesChoise);
        tvOwnResourcesChoise.Click += tvOwnResourcesChoise_Click;
      // The TableRow is looked up but not made clickable. It is kept only so its background can be
      // painted and reset.
      trMortgageDuration = view.FindViewById<TableRow>(Resource.Id.trMortgageDuration);
      tvMortgageDuration = view.FindViewById<TextView>(Resource.Id.tvMortgageDuration);
        tvMortgageDuration.Click += tuMortgageDurationChoise_Click;
      tuMortgageDurationChoise = view.FindViewById<TextViewUserControl>(Resource.Id.tuMortgageDurationChoise);
        tuMortgageDurationChoise.Click += tuMortgageDurationChoise_Click;
      tvMortgageInterestRate = view.FindViewById<TextView>(Resource.Id.tvMortgageInterestRate);
        tvMortgageInterestRate.Click += tvMortgageInterestRateChoise_Click;
      tvMortgageInterestRateChoise = view.FindViewById<TextView>(Resource.Id.tvMortgageInterestRateChoise);
        tvMortgageInterestRateChoise.Click += tvMortgageInterestRateChoise_Click;

      trMortgageFixedInterestRatePeriod = view.FindViewById<TableRow>(Resource.Id.trMortgageFixedInterestRatePeriod);
      tvMortgageFixedInterestRatePeriod = view.FindViewById<TextView>(Resource.Id.tvMortgageFixedInterestRatePeriod);
        tvMortgageFixedInterestRatePeriod.Click += tuMortgageFixedInterestRatePeriodChoise_Click;
      tuMortgageFixedInterestRatePeriodChoise = view.FindViewById<TextViewUserControl>(Resource.Id.tuMortgageFixedInterestRatePeriodChoise);
        tuMortgageFixedInterestRatePeriodChoise.Click += tuMortgageFixedInterestRatePeriodChoise_Click;

      tvMortgageInterestTaxDeductible = view.FindViewById<TextView>(Resource.Id.tvMortgageInterestTaxDeductible);
        tvMortgageInterestTaxDeductible.Click += tvMortgageInterestTaxDeductibleChoise_Click;
      tvMortgageInterestTaxDeductibleChoise = view.FindViewById<TextView>(Resource.Id.tvMortgageInterestTaxDeductibleChoise);
        tvMortgageInterestTaxDeductibleChoise.Click += tvMortgageInterestTaxDeductibleChoise_Click;

      trMortgageInterestTaxDeductionYears = view.FindViewById<TableRow>(Resource.Id.trMortgageInterestTaxDeductionYears);
      tvMortgageInterestTaxDeductionYears = view.FindViewById<TextView>(Resource.Id.tvMortgageInterestTaxDeductionYears);
        tvMortgageInterestTaxDeductionYears.Click += tuMortgageInterestTaxDeductionYearsChoise_Click;
      tuMortgageInterestTaxDeductionYearsChoise = view.FindViewById<TextViewUserControl>(Resource.Id.tuMortgageInterestTaxDeductionYearsChoise);
        tuMortgageInterestTaxDeductionYearsChoise.Click += tuMortgageInterestTaxDeductionYearsChoise_Click;


      // Uses the fragment's Context, so this needs the fragment to be attached. That holds inside
      // OnCreateView.
      TextColorGray = General.GetAndroidGraphicsColor(Context, Resource.Color.textColorGray);
      TextColorDarkGreen = General.GetAndroidGraphicsColor(Context, Resource.Color.textColorDarkGreen);
      TextColorLightGray = General.GetAndroidGraphicsColor(Context, Resource.Color.textColorLightGray);

      // bExists is reused as a found flag for five lookups. It is reset before each one so that a
      // hit in one block cannot suppress the defaults of the next.
      bExists = false;
      if (UsersInputfields.InputFields.CollLivingCosts.Count != 0)
      {
        foreach (clsInputDefinitions.clsLivingCost LivingCost in UsersInputfields.InputFields.CollLivingCosts)
        {
          // Picks the first living-cost record of the current situation whose Description equals
          // this exact string. The break means later records with the same description are
          // ignored.
          if (LivingCost.PlanningSituation == Service.enmPlanningSituationType.CurrentSituation 
            && LivingCost.Description == "Huurkosten Actueel")
          {
            tvCurrentRentingCostsChoise.Text = General.FormatGetal(LivingCost.Amount, 0, true);
            // Convert.ToInt32 rounds a fractional rate to the nearest whole number, with halves
            // going to even, and Math.Min caps the result at 3. For example 2.6 gives 3, 2.5 gives
            // 2, and 4.2 gives 4 and then 3. A negative rate is not raised.
            tvCurrentRentingCostsIndexationRateChoise.Text = Math.Min(3, Convert.ToInt32(LivingCost.IndexationRate)) + "%";
            bExists = true;
            break;
          }
        }
      }
      if(!bExists)
      {
        // Fallback when no matching record exists: a rent of 8000 with 0% indexation.
        tvCurrentRentingCostsChoise.Text = General.FormatGetal(8000, 0, true);
        tvCurrentRentingCostsIndexationRateChoise.Text = "0%";
      }

      bExists = false;
      if (UsersInputfields.InputFields.CollInvestments.Count != 0)
      {
        foreach (clsInputDefinitions.clsInvestment Investment in UsersInputfields.InputFields.CollInvestments)
        {
          // Accepts investments whose PlanningSituation is 0 as well as those marked
          // CurrentSituation. The first one that is not a blocked account supplies all three
          // savings values.
          if (Investment.PlanningSituation == 0 ||
            Investment.PlanningSituation == Service.enmPlanningSituationType.CurrentSituation)
          {
            if (Investment.BlockedAccount == false)
            {
              tvSavingAccountBalanceChoise.Text = General.FormatGetal(Investment.AccountBalanceAtPlanningStartYear, 0, true);
              // A savings account shows its interest rate. Any other investment shows dividend
              // plus growth, so 1.5 and 2 are displayed as their sum, 3.5.
              if (Investment.InvestmentIsSavingAccount)
              {
                tvSavingAccountInterestRateChoise.Text = UsersInputfields.ConvertSingleToString(Investment.InterestRate, true) + "%";
              }
              else
              {
                tvSavingAccountInterestRateChoise.Text = UsersInputfields.ConvertSingleToString(Investment.DividendRate + Investment.GrowthRate, true) + "%";
              }
              tvAnnualSavingAmountChoise.Text = General.FormatGetal(Investment.Contribution, 0, true);
              bExists = true;
              break;
            }
          }
        }
      }
      if(!bExists)
      {
        // Defaults used when no non-blocked investment is found. The rate is written as the
        // literal "3%".
        tvSavingAccountBalanceChoise.Text = General.FormatGetal(3600, 0, true);
        tvSavingAccountInterestRateChoise.Text = "3%";
        tvAnnualSavingAmountChoise.Text = General.FormatGetal(1200, 0, true);
      }
    
      bExists = false;
      if (UsersInputfields.InputFields.CollLivingCosts.Count != 0)
      {
        foreach (clsInputDefinitions.clsLivingCost LivingCost in UsersInputfields.InputFields.CollLivingCosts)
        {
          // Extra property costs come from the first living-cost record of the alternative
          // situation with this exact description. The indexation is rounded and capped the same
          // way as the rent above.
          if (LivingCost.PlanningSituation == Service.enmPlanningSituationType.AlternativeSituation 
            && LivingCost.Description == "Aanvullende kosten Alternatief")
          {
            tvRealEstateAdditionalCostsChoise.Text = General.FormatGetal(LivingCost.Amount, 0, true);
            tvRealEstateAdditionalCostsIndexationRateChoise.Text = Math.Min(3, Convert.ToInt32(LivingCost.IndexationRate)) + "%";
            bExists = true;
            break;
          }
        }
      }
      if(!bExists)
      {
        tvRealEstateAdditionalCostsChoise.Text = General.FormatGetal(1200, 0, true);
        tvRealEstateAdditionalCostsIndexationRateChoise.Text = "0%";
      }

      bExists = false;
      if (UsersInputfields.InputFields.CollMortgages.Count != 0)
      {
        foreach (clsInputDefinitions.clsMortgage Mortgage in UsersInputfields.InputFields.CollMortgages)
        {
          // Only a mortgage of the alternative situation with this exact description is used. The
          // duration, fixed period and deduction years are shown as year counts measured from
          // StartYear.
          if (Mortgage.PlanningSituation == Service.enmPlanningSituationType.AlternativeSituation 
            && Mortgage.Description == "Hypotheek 1")
          {
            // The duration is EndYear minus StartYear, so an end year 30 after the start year
            // shows "30". Equal years show "0".
            tuMortgageDurationChoise.TextValue = (Mortgage.EndYear - Mortgage.StartYear).ToString();
            tvMortgageInterestRateChoise.Text = UsersInputfields.ConvertSingleToString(Mortgage.InterestRate, true) + "%";
            tuMortgageFixedInterestRatePeriodChoise.TextValue = (Mortgage.FixedInterestMutationYear - Mortgage.StartYear).ToString();
            // The boolean flag is converted to 0 or 1 before GetYesNoText.
            // PageControlsCorrectionsMortgage compares the resulting text with "Ja", so
            // GetYesNoText's yes text must be exactly that for the deduction-years row to show.
            tvMortgageInterestTaxDeductibleChoise.Text = General.GetYesNoText(Convert.ToInt32(Mortgage.DutchLocalization.RenteFiscaalAftrekbaar));
            tuMortgageInterestTaxDeductionYearsChoise.TextValue = (Mortgage.DutchLocalization.RenteFiscaalAftrekbaarEindjaar - Mortgage.StartYear).ToString();
            bExists = true;
            break;
          }
        }
      }
      if(!bExists)
      {
        // Defaults when no matching mortgage exists. The interest rate is a ready-formatted string
        // that already uses a decimal comma.
        tuMortgageDurationChoise.TextValue = "30";
        tvMortgageInterestRateChoise.Text = "3,5%";
        tuMortgageFixedInterestRatePeriodChoise.TextValue = "5";
        tvMortgageInterestTaxDeductibleChoise.Text = "Ja";
        tuMortgageInterestTaxDeductionYearsChoise.TextValue = "30";
      }
      
      bExists = false;
      if (UsersInputfields.InputFields.CollLivingCosts.Count != 0)
      {
        foreach (clsInputDefinitions.clsLivingCost LivingCost in UsersInputfields.InputFields.CollLivingCosts)
        {
          // Own resources are matched on PlanningSituation None rather than on the current or
          // alternative situation.
          if (LivingCost.PlanningSituation == Service.enmPlanningSituationType.None 
            && LivingCost.Description == "Inbreng Eigen Geld")
          {
            tvOwnResourcesChoise.Text = General.FormatGetal(LivingCost.Amount, 0, true);
            bExists = true;
            break;
          }
        }
      }
      if(!bExists)
      {
        // Without a matching record, own resources start at 0, so the savings balance check cannot
        // fail at first.
        tvOwnResourcesChoise.Text = General.FormatGetal(0, 0, true);
      }

      // The unit suffix is set for all three year controls after their values, whether those
      // values came from a record or from the defaults.
      tuMortgageDurationChoise.TextSign = " jaar";
      tuMortgageFixedInterestRatePeriodChoise.TextSign = " jaar";
      tuMortgageInterestTaxDeductionYearsChoise.TextSign = " jaar";

      // Called after the tax-deductible text is set, so the deduction-years row starts out shown
      // or hidden to match it.
      PageControlsCorrectionsMortgage();

      return view;
    }

//---------------------------------------------------------------------------------
    private void PageControlsCorrections()
    {
      General.SetTextViewColors(tvCurrentRentingCosts, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvCurrentRentingCostsChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);
      General.SetTextViewColors(tvCurrentRentingCostsIndexationRate, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvCurrentRentingCostsIndexationRateChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);

      General.SetTextViewColors(tvSavingAccountBalance, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvSavingAccountBalanceChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);
      General.SetTextViewColors(tvSavingAccountInterestRate, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvSavingAccountInterestRateChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);
      General.SetTextViewColors(tvAnnualSavingAmount, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvAnnualSavingAmountChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);

      General.SetTextViewColors(tvRealEstateAdditionalCosts, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvRealEstateAdditionalCostsChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);
      General.SetTextViewColors(tvRealEstateAdditionalCostsIndexationRate, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvRealEstateAdditionalCostsIndexationRateChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);
      General.SetTextViewColors(tvOwnResources, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvOwnResourcesChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);

      // Rows holding a TextViewUserControl also get their row background reset, because their
      // click handlers paint the whole row black.
      trMortgageDuration.SetBackgroundResource(Resource.Color.textColorLightGray);
      General.SetTextViewColors(tvMortgageDuration, Resource.Color.textColorLightGray, TextColorGray);
      tuMortgageDurationChoise.SetTextViewColors(Resource.Color.textColorLightGray, TextColorDarkGreen);
      General.SetTextViewColors(tvMortgageInterestRate, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvMortgageInterestRateChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);
      
      trMortgageFixedInterestRatePeriod.SetBackgroundResource(Resource.Color.textColorLightGray);
      General.SetTextViewColors(tvMortgageFixedInterestRatePeriod, Resource.Color.textColorLightGray, TextColorGray);
      tuMortgageFixedInterestRatePeriodChoise.SetTextViewColors(Resource.Color.textColorLightGray, TextColorDarkGreen);

      General.SetTextViewColors(tvMortgageInterestTaxDeductible, Resource.Color.textColorLightGray, TextColorGray);
      General.SetTextViewColors(tvMortgageInterestTaxDeductibleChoise, Resource.Color.textColorLightGray, TextColorDarkGreen);

      trMortgageInterestTaxDeductionYears.SetBackgroundResource(Resource.Color.textColorLightGray);
      General.SetTextViewColors(tvMortgageInterestTaxDeductionYears, Resource.Color.textColorLightGray, TextColorGray);
      tuMortgageInterestTaxDeductionYearsChoise.SetTextViewColors(Resource.Color.textColorLightGray, TextColorDarkGreen);

      // Row visibility is reapplied after the colour reset. The tax-deductible text it depends on
      // can only change in the list-dialog close handler.
      PageControlsCorrectionsMortgage();
    }

//---------------------------------------------------------------------------------
    private void PageControlsCorrectionsMortgage()
    {
      // Exact, case-sensitive text comparison. Any text other than "Ja" hides the deduction-years
      // row.
      if(tvMortgageInterestTaxDeductibleChoise.Text == "Ja")
      {
        trMortgageInterestTaxDeductionYears.Visibility = ViewStates.Visible;
      }
      else
      {
        trMortgageInterestTaxDeductionYears.Visibility = ViewStates.Gone;
      }
    }

//---------------------------------------------------------------------------------
    private void OnEditTextDialogClosed(object sender, EditTextFragment.DialogEventArgs e)
    {
      // Colours are restored before the switch, so the highlight is cleared even when the selected
      // field takes no action here.
      PageControlsCorrections();

      switch (SelectedComponent)
      {
        case enmSelectedComponent.CurrentRentingCosts:
          // The returned value is converted to a single and formatted with 0 decimals, so any
          // fractional part does not show in the displayed amount.
          tvCurrentRentingCostsChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true);
          break;
        case enmSelectedComponent.SavingAccountBalance:
          // Enforces that the savings balance is never below own resources. The current
          // own-resources amount is parsed back from its displayed currency text.
          System.Int64 ValueSavingAccountBalance = Convert.ToInt64(e.ReturnValue);
          System.Int64 ValueHypOwnResources = Convert.ToInt64(General.ConvertCurrencyStringToString(tvOwnResourcesChoise.Text));
          // For example, entering 2000 while own resources show 5000 raises the error dialog and
          // copies the own-resources text into the balance. Equal amounts are accepted.
          if (ValueSavingAccountBalance < ValueHypOwnResources)
          {
            General.ShowErrorDialog(this.Activity, view, "Het opgegeven bedrag voor het 'Saldo' aan spaargeld ad " +
              General.FormatGetal(ValueSavingAccountBalance, 0, true) +
              " kan niet lager zijn dan het bedrag voor 'Inbreng Eigen Geld' bij de hypotheek ad " +
              tvOwnResourcesChoise.Text + ".", "Het bedrag wordt automatisch aangepast naar " + tvOwnResourcesChoise.Text + "." );
            tvSavingAccountBalanceChoise.Text = tvOwnResourcesChoise.Text;
          }
          else
          {
            tvSavingAccountBalanceChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true);
          }
          break;
        case enmSelectedComponent.AnnualSavingAmount:
          tvAnnualSavingAmountChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true);
          break;
        case enmSelectedComponent.RealEstateAdditionalCosts:
          tvRealEstateAdditionalCostsChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true);
          break;
        case enmSelectedComponent.OwnResources:
          // The mirror of the balance check: own resources may not exceed the displayed savings
          // balance. When they do, own resources are set to the balance text after the error
          // dialog.
          System.Int64 ValueHypOwnResources2 = Convert.ToInt64(e.ReturnValue);
          System.Int64 ValueSavingAccountBalance2 = Convert.ToInt64(General.ConvertCurrencyStringToString(tvSavingAccountBalanceChoise.Text));
          if (ValueHypOwnResources2 > ValueSavingAccountBalance2)
          {
            General.ShowErrorDialog(this.Activity, view, "Het opgegeven bedrag voor 'Inbreng Eigen Geld' " +
                  "t.b.v. de hypotheek ad " +
              General.FormatGetal(ValueHypOwnResources2, 0, true) +
              " kan niet hoger zijn dan het 'Saldo' aan spaargeld ad " +
              tvSavingAccountBalanceChoise.Text + ".", "Het bedrag wordt automatisch aangepast naar " + tvSavingAccountBalanceChoise.Text + ".");
            tvOwnResourcesChoise.Text = tvSavingAccountBalanceChoise.Text;
          }
          else
          {
            tvOwnResourcesChoise.Text = General.FormatGetal(Convert.ToSingle(e.ReturnValue), 0, true);
          }
          break;
        // These fields open list or slider dialogs, so an edit-text close never arrives with them
        // selected. The empty cases only make that explicit.
        case enmSelectedComponent.CurrentRentingCostsIndexationRate:
          break;
        case enmSelectedComponent.SavingAccountInterestRate:
          break;
        case enmSelectedComponent.RealEstateAdditionalCostsIndexationRate:
          break;
      }
    }

//---------------------------------------------------------------------------------
    private void OnSliderDialogClosed(object sender, SliderFragment.DialogEventArgs e)
    {
      // Colours are restored first. The value is then written to the field recorded by the click
      // handler that opened the slider.
      PageControlsCorrections();

      switch(SelectedComponent)
      {
        case enmSelectedComponent.SavingAccountInterestRate:
          // Rates are formatted through ConvertSingleToString and get a "%" suffix. The year
          // controls below take the value's ToString, and TextSign adds " jaar".
          tvSavingAccountInterestRateChoise.Text = UsersInputfields.ConvertSingleToString(e.ReturnValue, true) + "%";
          break;
        case enmSelectedComponent.MortgageInterestRate:
          tvMortgageInterestRateChoise.Text = UsersInputfields.ConvertSingleToString(e.ReturnValue, true) + "%";
          break;
        case enmSelectedComponent.MortgageFixedInterestRatePeriod:
          tuMortgageFixedInterestRatePeriodChoise.TextValue = e.ReturnValue.ToString();
          break;
        case enmSelectedComponent.MortgageDuration:
          tuMortgageDurationChoise.TextValue = e.ReturnValue.ToString();
          break;
        case enmSelectedComponent.MortgageInterestTaxDeductionYears:
          tuMortgageInterestTaxDeductionYearsChoise.TextValue = e.ReturnValue.ToString();
          break;
        // Tax deductibility is edited through a list dialog, so a slider close with this selection
        // has nothing to write.
        case enmSelectedComponent.MortgageInterestTaxDeductible:
          break;
      }
    }

//---------------------------------------------------------------------------------
    private void OnListViewDialogClosed(object sender, ListViewFragment.DialogEventArgs e)
    {
      PageControlsCorrections();

      switch (SelectedComponent)
      {
        // The returned value is shown directly as the percentage, followed by "%".
        case enmSelectedComponent.CurrentRentingCostsIndexationRate:
          tvCurrentRentingCostsIndexationRateChoise.Text = e.ReturnValue.ToString() + "%";
          break;
        case enmSelectedComponent.RealEstateAdditionalCostsIndexationRate:
          tvRealEstateAdditionalCostsIndexationRateChoise.Text = e.ReturnValue.ToString() + "%";
          break;
        case enmSelectedComponent.MortgageInterestTaxDeductible:
          // PageControlsCorrections already ran at the top with the old text. The row visibility
          // is therefore recomputed here after the text changes, so the deduction-years row
          // appears or disappears at once.
          tvMortgageInterestTaxDeductibleChoise.Text = General.GetYesNoText(e.ReturnValue);
          PageControlsCorrectionsMortgage();
          break;
      }
    }

//---------------------------------------------------------------------------------
    private void OnSliderDialogCancel(object sender, SliderFragment.DialogEventArgs e)
    {
      PageControlsCorrections();
    }

//---------------------------------------------------------------------------------
    private void OnEditTextDialogCancel(object sender, EditTextFragment.DialogEventArgs e)
    {
      PageControlsCorrections();
    }

//---------------------------------------------------------------------------------
    private void OnListViewDialogCancel(object sender, ListViewFragment.DialogEventArgs e)
    {
      PageControlsCorrections();
    }



//---------------------------------------------------------------------------------
    private void tvCurrentRentingCostsChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.CurrentRentingCosts;

      General.SetTextViewColors(tvCurrentRentingCosts, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvCurrentRentingCostsChoise, Resource.Color.black, TextColorLightGray);

      // The displayed currency text is converted back to a plain number string so the edit dialog
      // starts from the current amount.
      EditTextFragment oEditTextFragment = new EditTextFragment(General.ConvertCurrencyStringToString(tvCurrentRentingCostsChoise.Text), Resource.Style.DialogAnimation);

      // A new dialog instance is created and subscribed on every click, so each subscription
      // belongs to that dialog only.
      oEditTextFragment.EditTextDialogClosed += OnEditTextDialogClosed;
      oEditTextFragment.EditTextDialogCancel += OnEditTextDialogCancel;

      // Every dialog uses the tag "dialog" with this fragment's FragmentManager.
      oEditTextFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tvCurrentRentingCostsIndexationRateChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.CurrentRentingCostsIndexationRate;

      General.SetTextViewColors(tvCurrentRentingCostsIndexationRate, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvCurrentRentingCostsIndexationRateChoise, Resource.Color.black, TextColorLightGray);
      
      // The list items come from IndexChoiseDataString. The preselected entry is the integer
      // parsed from the current "n%" text.
      ListViewFragment oListViewFragment = new ListViewFragment(General.IndexChoiseDataString(3, 0, "%"), 
        UsersInputfields.ConvertStringToInteger(tvCurrentRentingCostsIndexationRateChoise.Text), Resource.Style.DialogAnimation);

      oListViewFragment.ListViewDialogClosed += OnListViewDialogClosed;
      oListViewFragment.ListViewDialogCancel += OnListViewDialogCancel;

      oListViewFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tvSavingAccountBalanceChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.SavingAccountBalance;

      General.SetTextViewColors(tvSavingAccountBalance, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvSavingAccountBalanceChoise, Resource.Color.black, TextColorLightGray);

      EditTextFragment oEditTextFragment = new EditTextFragment(General.ConvertCurrencyStringToString(tvSavingAccountBalanceChoise.Text), Resource.Style.DialogAnimation);

      oEditTextFragment.EditTextDialogClosed += OnEditTextDialogClosed;
      oEditTextFragment.EditTextDialogCancel += OnEditTextDialogCancel;

      oEditTextFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tvSavingAccountInterestRateChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.SavingAccountInterestRate;

      General.SetTextViewColors(tvSavingAccountInterestRate, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvSavingAccountInterestRateChoise, Resource.Color.black, TextColorLightGray);

      // Starts the slider at the current rate, parsed from its "%"-suffixed text through
      // ConvertStringToSingle.
      SliderFragment oSliderFragment = new SliderFragment(UsersInputfields.ConvertStringToSingle(tvSavingAccountInterestRateChoise.Text, true),
        15, 1, false, "%",
        Resource.Style.DialogAnimation);

      oSliderFragment.SliderDialogClosed += OnSliderDialogClosed;
      oSliderFragment.SliderDialogCancel += OnSliderDialogCancel;
      
      oSliderFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tvMortgageInterestRateChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.MortgageInterestRate;

      General.SetTextViewColors(tvMortgageInterestRate, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvMortgageInterestRateChoise, Resource.Color.black, TextColorLightGray);

      // Same slider setup as the savings rate except for the second argument, 12 instead of 15.
      SliderFragment oSliderFragment = new SliderFragment(UsersInputfields.ConvertStringToSingle(tvMortgageInterestRateChoise.Text, true),
        12, 1, false, "%",
        Resource.Style.DialogAnimation);

      oSliderFragment.SliderDialogClosed += OnSliderDialogClosed;
      oSliderFragment.SliderDialogCancel += OnSliderDialogCancel;
      
      oSliderFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tvAnnualSavingAmountChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.AnnualSavingAmount;

      General.SetTextViewColors(tvAnnualSavingAmount, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvAnnualSavingAmountChoise, Resource.Color.black, TextColorLightGray);

      EditTextFragment oEditTextFragment = new EditTextFragment(General.ConvertCurrencyStringToString(tvAnnualSavingAmountChoise.Text), Resource.Style.DialogAnimation);

      oEditTextFragment.EditTextDialogClosed += OnEditTextDialogClosed;
      oEditTextFragment.EditTextDialogCancel += OnEditTextDialogCancel;

      oEditTextFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tvRealEstateAdditionalCostsChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.RealEstateAdditionalCosts;

      General.SetTextViewColors(tvRealEstateAdditionalCosts, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvRealEstateAdditionalCostsChoise, Resource.Color.black, TextColorLightGray);

      EditTextFragment oEditTextFragment = new EditTextFragment(General.ConvertCurrencyStringToString(tvRealEstateAdditionalCostsChoise.Text), Resource.Style.DialogAnimation);

      oEditTextFragment.EditTextDialogClosed += OnEditTextDialogClosed;
      oEditTextFragment.EditTextDialogCancel += OnEditTextDialogCancel;

      oEditTextFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tvOwnResourcesChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.OwnResources;

      General.SetTextViewColors(tvOwnResources, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvOwnResourcesChoise, Resource.Color.black, TextColorLightGray);

      EditTextFragment oEditTextFragment = new EditTextFragment(General.ConvertCurrencyStringToString(tvOwnResourcesChoise.Text), Resource.Style.DialogAnimation);

      oEditTextFragment.EditTextDialogClosed += OnEditTextDialogClosed;
      oEditTextFragment.EditTextDialogCancel += OnEditTextDialogCancel;

      oEditTextFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tuMortgageFixedInterestRatePeriodChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.MortgageFixedInterestRatePeriod;

      General.SetTextViewColors(tvMortgageFixedInterestRatePeriod, Resource.Color.black, TextColorLightGray);
      tuMortgageFixedInterestRatePeriodChoise.SetTextViewColors(Resource.Color.black, TextColorLightGray);
      // Besides the label and value, the whole row is painted black. PageControlsCorrections
      // resets it when the dialog closes or is cancelled.
      trMortgageFixedInterestRatePeriod.SetBackgroundResource(Resource.Color.black);

      // The start value is parsed from TextValue with Convert.ToSingle under the de-DE culture.
      // Unlike the duration and deduction sliders, the third argument here is 1.
      SliderFragment oSliderFragment = new SliderFragment(Convert.ToSingle(tuMortgageFixedInterestRatePeriodChoise.TextValue),
          30, 1, true, " jaar", Resource.Style.DialogAnimation);

      oSliderFragment.SliderDialogClosed += OnSliderDialogClosed;
      oSliderFragment.SliderDialogCancel += OnSliderDialogCancel;

      oSliderFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tuMortgageInterestTaxDeductionYearsChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.MortgageInterestTaxDeductionYears;

      General.SetTextViewColors(tvMortgageInterestTaxDeductionYears, Resource.Color.black, TextColorLightGray);
      tuMortgageInterestTaxDeductionYearsChoise.SetTextViewColors(Resource.Color.black, TextColorLightGray);
      // The row background is blackened here as well, so PageControlsCorrections must keep
      // resetting this row.
      trMortgageInterestTaxDeductionYears.SetBackgroundResource(Resource.Color.black);

      // This slider passes 0 as its third argument, where the fixed-period slider passes 1 and the
      // duration slider 10.
      SliderFragment oSliderFragment = new SliderFragment(Convert.ToSingle(tuMortgageInterestTaxDeductionYearsChoise.TextValue),
          30, 0, true, " jaar", Resource.Style.DialogAnimation);

      oSliderFragment.SliderDialogClosed += OnSliderDialogClosed;
      oSliderFragment.SliderDialogCancel += OnSliderDialogCancel;

      oSliderFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tuMortgageDurationChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.MortgageDuration;

      General.SetTextViewColors(tvMortgageDuration, Resource.Color.black, TextColorLightGray);
      tuMortgageDurationChoise.SetTextViewColors(Resource.Color.black, TextColorLightGray);
      trMortgageDuration.SetBackgroundResource(Resource.Color.black);
      
      // The duration slider passes 10 as its third argument. The other arguments match the other
      // year sliders.
      SliderFragment oSliderFragment = new SliderFragment(Convert.ToSingle(tuMortgageDurationChoise.TextValue), 
          30, 10, true, " jaar", Resource.Style.DialogAnimation);

      oSliderFragment.SliderDialogClosed += OnSliderDialogClosed;
      oSliderFragment.SliderDialogCancel += OnSliderDialogCancel;

      oSliderFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tvRealEstateAdditionalCostsIndexationRateChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.RealEstateAdditionalCostsIndexationRate;

      General.SetTextViewColors(tvRealEstateAdditionalCostsIndexationRate, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvRealEstateAdditionalCostsIndexationRateChoise, Resource.Color.black, TextColorLightGray);

      // Uses the same choice list as the rent indexation dialog, and its close handler formats the
      // value the same way.
      ListViewFragment oListViewFragment = new ListViewFragment(General.IndexChoiseDataString(3, 0, "%"),
        UsersInputfields.ConvertStringToInteger(tvRealEstateAdditionalCostsIndexationRateChoise.Text), Resource.Style.DialogAnimation);

      oListViewFragment.ListViewDialogClosed += OnListViewDialogClosed;
      oListViewFragment.ListViewDialogCancel += OnListViewDialogCancel;

      oListViewFragment.Show(FragmentManager, "dialog");
    }

//---------------------------------------------------------------------------------
    private void tvMortgageInterestTaxDeductibleChoise_Click(object sender, EventArgs e)
    {
      SelectedComponent = enmSelectedComponent.MortgageInterestTaxDeductible;

      General.SetTextViewColors(tvMortgageInterestTaxDeductible, Resource.Color.black, TextColorLightGray);
      General.SetTextViewColors(tvMortgageInterestTaxDeductibleChoise, Resource.Color.black, TextColorLightGray);

      // Items come from YesNoChoiseDataString, and the preselected index from the current yes/no
      // text. The close handler turns the chosen value back into text with GetYesNoText.
      ListViewFragment oListViewFragment = new ListViewFragment(General.YesNoChoiseDataString(), General.GetYesNoIndex(tvMortgageInterestTaxDeductibleChoise.Text),
        Resource.Style.DialogAnimation);

      oListViewFragment.ListViewDialogClosed += OnListViewDialogClosed;
      oListViewFragment.ListViewDialogCancel += OnListViewDialogCancel;

      oListViewFragment.Show(FragmentManager, "dialog");
    }
  }
}
