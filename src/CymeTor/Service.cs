/*
 * Runs one financial planning calculation and returns year-by-year results for a customer and,
 * when one is included, a partner. GetResultsOfFinancialPlanning reads the customer's civil status
 * to decide whether the partner takes part. It then caps the planning end year and builds one
 * empty result row per planning year. Next it marks which input items belong to the selected
 * planning situation, and finally runs the independent calculations before the dependent ones. All
 * steps share the instance fields: objInputFields (the caller's input, which is changed in place),
 * objPlanningResults for per-year values and objFixedResults for per-person values that hold for
 * the whole run. The order of steps matters, because the row count depends on the capped end year
 * and the calculations index rows that must already exist.
 */
using System;
using System.Linq;

namespace CymeTor
{
    internal partial class Service
    {
        const float cMortgageInterestRateRaise = 0.25f;

        // The state of one planning run: the inputs it reads, the results it writes and its helpers.
        clsInputDefinitions.clsInputFields objInputFields;
        /// <summary>
        /// Created once per Service instance and returned by GetResultsOfFinancialPlanning;
        /// InitOutputObjecten assigns it new Customer, Partner and Enterprises collections at the
        /// start of every run.
        /// </summary>
        clsOutputDefinitions.clsPlanningResults objPlanningResults = new clsOutputDefinitions.clsPlanningResults();
        /// <summary>
        /// Per-person values that are fixed for the whole run: start age and, per employment type,
        /// the highest work income seen so far. WorkIncome may replace this reference with the
        /// object returned by GetAdjustedFixedResults.
        /// </summary>
        clsOutputDefinitions.clsFixedResults objFixedResults = new clsOutputDefinitions.clsFixedResults();
        /// <summary>
        /// Shared calculation helper used by the per-item calculation methods, such as WorkIncome,
        /// for indexation, disability and decease rules and for writing into the result objects.
        /// </summary>
        clsPlanningCalculations objPlanningCalculations = new clsPlanningCalculations();
        /// <summary>
        /// Null until InitOutputObjecten assigns a new empty collection at the start of each run.
        /// </summary>
        clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals objCollReinvestmentsOrWithdrawals;
        /// <summary>
        /// Same lifecycle as the field above: InitOutputObjecten gives it a new empty collection on
        /// every run.
        /// </summary>
        clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals objCollEnterprisesReinvestmentsOrWithdrawals;
        /// <summary>
        /// Created with the instance. Unlike the two collections above, InitOutputObjecten does not
        /// replace it.
        /// </summary>
        clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals objCollInvestmentContributions = new clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals();

        /// <summary>
        /// Entry point. The order of calls below is required: the end year must be capped before
        /// InitOutputObjecten sizes the year rows, and the rows must exist before any calculation
        /// writes into them by index. PersonalInjuryCalculation is only passed through to the
        /// calculation phase.
        /// </summary>
        internal clsOutputDefinitions.clsPlanningResults GetResultsOfFinancialPlanning(clsInputDefinitions.clsInputFields InputFields, enmCountryLocalizationType CountryLocalization, bool PersonalInjuryCalculation = false)
        {
            // Sets the culture of the calling thread to nl-NL without user overrides, so number
            // and date formatting and parsing on this thread follow that culture. The setting is
            // not restored on return, so it stays in effect for the caller's later code on the
            // same thread.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("nl-NL", false);
           
            bool PartnerInCalculation= false ;
            objInputFields = InputFields;

            //pamameter PartnerInCalculation initialization
            switch (objInputFields.Customer.CivilStatus)
            {
                // Cohabiting and Married include the partner. SinglePerson, and any civil status
                // not listed in this switch, leaves PartnerInCalculation false.
                case enmCivilStatusType.SinglePerson:
                    PartnerInCalculation = false;
                    break;
                case enmCivilStatusType.Cohabiting:
                    PartnerInCalculation = true;
                    break;
                case enmCivilStatusType.Married:
                    PartnerInCalculation = true;
                    break;
            }
            // Must run before InitOutputObjecten, because the number of year rows it creates is
            // PlanningEndYear minus PlanningStartYear plus one.
            ValidatePlanningEndYear(PartnerInCalculation);
            // Resets the result collections and creates one row per year for both the customer and
            // the partner, so later code can index Customer[n] and Partner[n] with the same n.
            InitOutputObjecten();
            // Writes PartOfPlanning on the caller's input items. The calculation methods use that
            // flag to skip items that do not belong to the selected planning situation.
            AdjustInputFieldsPartOfPlanning(PartnerInCalculation);

            // Runs the independent phase completely first, then the dependent phase.
            FinancialPlanningCalculations(PartnerInCalculation, CountryLocalization, PersonalInjuryCalculation);
            // With false the method returns at once and writes nothing. Passing true prints each
            // customer year and its TotalNetWealth to the debug output.
            Debugging(false);
            return objPlanningResults;
        }
        /// <summary>
        /// Writes each planning year of the customer to the debug output when switched on.
        /// </summary>
        private void Debugging(bool DebugOutput)
        {
            if (!DebugOutput) return;
            foreach (clsOutputDefinitions.clsAnnualPersonalPlanningResults Year in objPlanningResults.Customer)
            {
                System.Diagnostics.Debug.WriteLine(Year.CalculationYear + ": " + Year.TotalNetWealth);
            }
        }
        /// <summary>
        /// Lowers PlanningEndYear on the input so that nobody in the calculation is older than 100
        /// in the last year; it never raises it. Only birth years are compared. Example: a customer
        /// born 1960 with end year 2070 gives 110, so the end year becomes 2060. A partner born
        /// 1955 then gives 2060 - 1955 = 105, so it drops again to 2055. The result is always the
        /// earliest of the caps.
        /// </summary>
        private void ValidatePlanningEndYear(bool PartnerInCalculation)
        {
            if (objInputFields.PlanningProperties.PlanningEndYear - objInputFields.Customer.DateOfBirth.Year > 100)
            {
                objInputFields.PlanningProperties.PlanningEndYear = objInputFields.Customer.DateOfBirth.Year + 100;
            }
            // Partner is read only when the partner is in the calculation, so a null Partner is
            // not touched for single persons.
            if (PartnerInCalculation == true)
            {
                if (objInputFields.PlanningProperties.PlanningEndYear - objInputFields.Partner.DateOfBirth.Year > 100)
                {
                    objInputFields.PlanningProperties.PlanningEndYear = objInputFields.Partner.DateOfBirth.Year + 100;
                }
            }
        }

        /// <summary>
        /// For each input collection that is not null, sets every item's PartOfPlanning by
        /// comparing the item's own PlanningSituation with the planning-wide PlanningSituation
        /// through SetInputFieldPartOfPlanning. Null collections are skipped. Only investments also
        /// get an owner-based exclusion here. For work income, WorkIncome checks the owner against
        /// PartnerInCalculation itself.
        /// </summary>
        private void AdjustInputFieldsPartOfPlanning(bool PartnerInCalculation)
        {

            // A separate, newly created helper instance, not the objPlanningCalculations field.
            // Only SetInputFieldPartOfPlanning is called on it in this method.
            clsPlanningCalculations clsPlanningCalculations = new clsPlanningCalculations();
            //first make a sure all parts of planning are initialized correct
            if (objInputFields.CollDisabilityInsurances != null)
            {
                foreach (clsInputDefinitions.clsDisabilityInsurance i in objInputFields.CollDisabilityInsurances)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollAnnuityInsurances != null)
            {
                foreach (clsInputDefinitions.clsAnnuityInsurance i in objInputFields.CollAnnuityInsurances)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollAnnuityIndependentRecurringBenefits != null)
            {
                foreach (clsInputDefinitions.clsAnnuityIndependentRecurringBenefit i in objInputFields.CollAnnuityIndependentRecurringBenefits)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollCapitalSumLifeInsurances != null)
            {
                foreach (clsInputDefinitions.clsCapitalSumLifeInsurance i in objInputFields.CollCapitalSumLifeInsurances)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollConsumerLoans != null)
            {
                foreach (clsInputDefinitions.clsConsumerLoan i in objInputFields.CollConsumerLoans)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollMortgages != null)
            {
                foreach (clsInputDefinitions.clsMortgage i in objInputFields.CollMortgages)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollMovableProperties != null)
            {
                foreach (clsInputDefinitions.clsMovableProperty i in objInputFields.CollMovableProperties)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollTaxableBalancingItems != null)
            {
                foreach (clsInputDefinitions.clsTaxableBalancingItem i in objInputFields.CollTaxableBalancingItems)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollTaxFreeBalancingItems != null)
            {
                foreach (clsInputDefinitions.clsTaxFreeBalancingItem i in objInputFields.CollTaxFreeBalancingItems)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollRealEstates != null)
            {
                foreach (clsInputDefinitions.clsRealEstate i in objInputFields.CollRealEstates)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollReceivables != null)
            {
                foreach (clsInputDefinitions.clsReceivable i in objInputFields.CollReceivables)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollPensionSchemeDefinedContributions != null)
            {
                foreach (clsInputDefinitions.clsPensionSchemeDefinedContribution i in objInputFields.CollPensionSchemeDefinedContributions)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollPensionSchemeDefinedBenefits != null)
            {
                foreach (clsInputDefinitions.clsPensionSchemeDefinedBenefit i in objInputFields.CollPensionSchemeDefinedBenefits)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollPensionSchemeIndependentContributions != null)
            {
                foreach (clsInputDefinitions.clsPensionSchemeIndependentContribution i in objInputFields.CollPensionSchemeIndependentContributions)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollPensionSchemeIndependentRecurringBenefits != null)
            {
                foreach (clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit i in objInputFields.CollPensionSchemeIndependentRecurringBenefits)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollSocialSecurityIndependentBenefits != null)
            {
                foreach (clsInputDefinitions.clsSocialSecurityIndependentBenefit i in objInputFields.CollSocialSecurityIndependentBenefits)
                {

                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollInvestments != null)
            {
                foreach (clsInputDefinitions.clsInvestment i in objInputFields.CollInvestments)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }

                // This second pass runs after the situation-based pass, so for partner-owned
                // investments the exclusion wins whenever the partner is not in the calculation,
                // whatever the situation comparison returned.
                if (PartnerInCalculation == false)
                {
                    foreach (clsInputDefinitions.clsInvestment i in objInputFields.CollInvestments)
                    {
                        if (i.Owner == enmOwnerType.Partner)
                        {
                            i.PartOfPlanning = false;
                        }
                    }
                }
            }
            if (objInputFields.CollEnterprises != null)
            {
                foreach (clsInputDefinitions.clsEnterprise i in objInputFields.CollEnterprises)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollLivingCosts != null)
            {
                foreach (clsInputDefinitions.clsLivingCost i in objInputFields.CollLivingCosts)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
            if (objInputFields.CollWorkIncome != null)
            {
                foreach (clsInputDefinitions.clsWorkIncome i in objInputFields.CollWorkIncome)
                {
                    i.PartOfPlanning = clsPlanningCalculations.SetInputFieldPartOfPlanning(i.PlanningSituation, objInputFields.PlanningProperties.PlanningSituation);
                }
            }
        } //end AdjustInputFieldsPartOfPlanning

        /// <summary>
        /// Two phases in a fixed order: every independent calculation finishes before the first
        /// dependent one starts.
        /// </summary>
        private void FinancialPlanningCalculations(bool PartnerInCalculation, enmCountryLocalizationType CountryLocalization, bool PersonalInjuryCalculation)
        {
            FinancialPlanningIndependentCalculations(PartnerInCalculation, CountryLocalization, PersonalInjuryCalculation);
            FinancialPlanningDependentCalculations(PartnerInCalculation, CountryLocalization, PersonalInjuryCalculation);
        } //FinancialPlanningCalculations

        /// <summary>
        /// Runs the per-category calculations in this fixed sequence against the shared input and
        /// result fields. WorkIncome runs first; besides the yearly rows, it also updates the
        /// highest work income per employment type in objFixedResults.
        /// </summary>
        private void FinancialPlanningIndependentCalculations(bool PartnerInCalculation, enmCountryLocalizationType CountryLocalization, bool PersonalInjuryCalculation)
        {
            WorkIncome(PartnerInCalculation, CountryLocalization);
            DisabilityInsurances(PartnerInCalculation);
            AnnuityInsurancesPremiums(PartnerInCalculation);
            AnnuityInsurancesBenefits(PartnerInCalculation);
            AnnuityIndependentRecurringBenefits(PartnerInCalculation);
            CapitalSumLifeInsurances(PartnerInCalculation);
            Mortgages(PartnerInCalculation);
            ConsumerLoans(PartnerInCalculation);
            TaxableBalancingItems(PartnerInCalculation, CountryLocalization);
            TaxFreeBalancingItems(PartnerInCalculation);
            RealEstates(PartnerInCalculation, CountryLocalization);
            MovableProperties(PartnerInCalculation);
            PensionSchemeDefinedContributionsPartContributions(PartnerInCalculation);
            PensionSchemeDefinedContributionsPartBenefits(PartnerInCalculation);
            PensionSchemeDefinedBenefitsPartContributions(PartnerInCalculation, CountryLocalization);
            PensionSchemeDefinedBenefitsPartBenefits(PartnerInCalculation, CountryLocalization);
            PensionSchemeIndependentContributions(PartnerInCalculation, CountryLocalization);
            PensionSchemeIndependentRecurringBenefits(PartnerInCalculation);
            SocialSecurityIndependentBenefits(PartnerInCalculation, CountryLocalization);
            InvestmentsContributions(PartnerInCalculation);
            LivingCosts(PartnerInCalculation);
            RealEstateRentalCosts(PartnerInCalculation);
            Enterprises(PartnerInCalculation, CountryLocalization);
        } //FinancialPlanningIndependentCalculations

        /// <summary>
        /// Builds the empty result structure for one run. objFixedResults gets a customer and a
        /// partner entry, each with six employment-type sub-objects and a start age.
        /// objPlanningResults gets one per-year row for the customer and one for the partner for
        /// every year from start to end inclusive, plus one empty result collection per enterprise.
        /// Every row has its own employment objects, so nothing is shared between years or persons.
        /// </summary>
        private void InitOutputObjecten()
        {
            int Counter = 0;
            //init objFixedResults;
            clsOutputDefinitions.clsFixedPersonalResults objFixedResultsCustomer = new clsOutputDefinitions.clsFixedPersonalResults();
            clsOutputDefinitions.clsFixedPersonalResults objFixedResultsPartner = new clsOutputDefinitions.clsFixedPersonalResults();
            clsOutputDefinitions.clsFixedPersonalEmploymentsResults objFixedEmploymentsCustomer = new clsOutputDefinitions.clsFixedPersonalEmploymentsResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomeCustomerCivilServantEmployment = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomeCustomerNormalEmployment = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomeCustomerSelfEmploymentAgriculture = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomeCustomerSelfEmploymentFreelance = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomeCustomerSelfEmploymentOther = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomeCustomerShareholderEmployment = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();

            objFixedEmploymentsCustomer.CivilServantEmployment = clsFixedWorkIncomeCustomerCivilServantEmployment;
            objFixedEmploymentsCustomer.NormalEmployment = clsFixedWorkIncomeCustomerNormalEmployment;
            objFixedEmploymentsCustomer.SelfEmploymentAgriculture = clsFixedWorkIncomeCustomerSelfEmploymentAgriculture;
            objFixedEmploymentsCustomer.SelfEmploymentFreelance = clsFixedWorkIncomeCustomerSelfEmploymentFreelance;
            objFixedEmploymentsCustomer.SelfEmploymentOther = clsFixedWorkIncomeCustomerSelfEmploymentOther;
            objFixedEmploymentsCustomer.ShareholderEmployment = clsFixedWorkIncomeCustomerShareholderEmployment;

            objFixedResultsCustomer.Employments = objFixedEmploymentsCustomer;
            // Start age uses birth year only. Example: birth year 1980 and start year 2024 give
            // 44, whatever the month of birth.
            objFixedResultsCustomer.StartAge = objInputFields.PlanningProperties.PlanningStartYear - objInputFields.Customer.DateOfBirth.Year;


            clsOutputDefinitions.clsFixedPersonalEmploymentsResults objFixedEmploymentsPartner = new clsOutputDefinitions.clsFixedPersonalEmploymentsResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomePartnerCivilServantEmployment = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomePartnerNormalEmployment = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomePartnerSelfEmploymentAgriculture = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomePartnerSelfEmploymentFreelance = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomePartnerSelfEmploymentOther = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();
            clsOutputDefinitions.clsFixedPersonalWorkIncomeResults clsFixedWorkIncomePartnerShareholderEmployment = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();

            objFixedEmploymentsPartner.CivilServantEmployment = clsFixedWorkIncomePartnerCivilServantEmployment;
            objFixedEmploymentsPartner.NormalEmployment = clsFixedWorkIncomePartnerNormalEmployment;
            objFixedEmploymentsPartner.SelfEmploymentAgriculture = clsFixedWorkIncomePartnerSelfEmploymentAgriculture;
            objFixedEmploymentsPartner.SelfEmploymentFreelance = clsFixedWorkIncomePartnerSelfEmploymentFreelance;
            objFixedEmploymentsPartner.SelfEmploymentOther = clsFixedWorkIncomePartnerSelfEmploymentOther;
            objFixedEmploymentsPartner.ShareholderEmployment = clsFixedWorkIncomePartnerShareholderEmployment;

            objFixedResultsPartner.Employments = objFixedEmploymentsPartner;
            // Without partner input, the partner's start age is 0, so the partner's year rows
            // still exist and count ages 0, 1, 2 and so on.
            if (objInputFields.Partner != null)
            {
                objFixedResultsPartner.StartAge = objInputFields.PlanningProperties.PlanningStartYear - objInputFields.Partner.DateOfBirth.Year;
            }
            else
            {
                objFixedResultsPartner.StartAge = 0;
            }

            objFixedResults.Customer = objFixedResultsCustomer;
            objFixedResults.Partner = objFixedResultsPartner;

            //init objPlanningResults;
            clsOutputDefinitions.clsCollAnnualPersonalPlanningResults objPlanningResultsCustomer = new clsOutputDefinitions.clsCollAnnualPersonalPlanningResults();
            clsOutputDefinitions.clsCollAnnualPersonalPlanningResults objPlanningResultsPartner = new clsOutputDefinitions.clsCollAnnualPersonalPlanningResults();
            clsOutputDefinitions.clsCollEnterprisesPlanningResults objPlanningResultsEnterprises = new clsOutputDefinitions.clsCollEnterprisesPlanningResults();
            // These locals have the same names as the fields. The assignments through this below
            // store them, so each run starts with empty reinvestment or withdrawal collections.
            clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals objCollReinvestmentsOrWithdrawals = new clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals(); ;
            clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals objCollEnterprisesReinvestmentsOrWithdrawals = new clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals(); ;

            objPlanningResults.Customer = objPlanningResultsCustomer;
            objPlanningResults.Partner = objPlanningResultsPartner;
            objPlanningResults.Enterprises = objPlanningResultsEnterprises;
            this.objCollReinvestmentsOrWithdrawals = objCollReinvestmentsOrWithdrawals;
            this.objCollEnterprisesReinvestmentsOrWithdrawals = objCollEnterprisesReinvestmentsOrWithdrawals;

            // Adds one empty result collection per input enterprise, in input order, whether or
            // not the enterprise is part of the planning. Nothing is added when CollEnterprises is
            // null.
            if (objInputFields.CollEnterprises != null)
            {
                foreach (clsInputDefinitions.clsEnterprise i in objInputFields.CollEnterprises)
                {
                    clsOutputDefinitions.clsCollSingleEnterprisePlanningResults objCollSingleEnterprisePlanningResultsx = new clsOutputDefinitions.clsCollSingleEnterprisePlanningResults();
                    objPlanningResults.Enterprises.Add(objCollSingleEnterprisePlanningResultsx);
                }
            }

            // Inclusive range: start 2024 and end 2060 give Counter values 0 to 36, which is 37
            // rows. If the end year is before the start year, no rows are created.
            for (Counter = 0; Counter <= objInputFields.PlanningProperties.PlanningEndYear - objInputFields.PlanningProperties.PlanningStartYear; Counter++)
            {
                clsOutputDefinitions.clsAnnualPersonalPlanningResults objPlanningResultsCustomerOnYear = new clsOutputDefinitions.clsAnnualPersonalPlanningResults();
                clsOutputDefinitions.clsAnnualPersonalPlanningResults objPlanningResultsPartnerOnYear = new clsOutputDefinitions.clsAnnualPersonalPlanningResults();
                clsOutputDefinitions.clsEmployments clsPlanningWorkRelatedResultsCustomer = new clsOutputDefinitions.clsEmployments();
                clsOutputDefinitions.clsEmployment clsPlanningCivilServantEmploymentWorkRelatedResultsCustomer = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningNormalEmploymentWorkRelatedResultsCustomer = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningSelfEmploymentAgricultureWorkRelatedResultsCustomer = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningSelfEmploymentFreelanceWorkRelatedResultsCustomer = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningSelfEmploymentOtherWorkRelatedResultsCustomer = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningShareholderEmploymentWorkRelatedResultsCustomer = new clsOutputDefinitions.clsEmployment();
                clsPlanningWorkRelatedResultsCustomer.CivilServantEmployment = clsPlanningCivilServantEmploymentWorkRelatedResultsCustomer;
                clsPlanningWorkRelatedResultsCustomer.NormalEmployment = clsPlanningNormalEmploymentWorkRelatedResultsCustomer;
                clsPlanningWorkRelatedResultsCustomer.SelfEmploymentAgriculture = clsPlanningSelfEmploymentAgricultureWorkRelatedResultsCustomer;
                clsPlanningWorkRelatedResultsCustomer.SelfEmploymentFreelance = clsPlanningSelfEmploymentFreelanceWorkRelatedResultsCustomer;
                clsPlanningWorkRelatedResultsCustomer.SelfEmploymentOther = clsPlanningSelfEmploymentOtherWorkRelatedResultsCustomer;
                clsPlanningWorkRelatedResultsCustomer.ShareholderEmployment = clsPlanningShareholderEmploymentWorkRelatedResultsCustomer;

                objPlanningResultsCustomerOnYear.Employments = clsPlanningWorkRelatedResultsCustomer;
                objPlanningResultsCustomerOnYear.CalculationYear = objInputFields.PlanningProperties.PlanningStartYear + Counter;
                // Age in a row is the start age plus the row offset. Example: start age 44 gives
                // age 50 in row 6.
                objPlanningResultsCustomerOnYear.CalculationAge = objFixedResults.Customer.StartAge + Counter;
                objPlanningResults.Customer.Add(objPlanningResultsCustomerOnYear);

                clsOutputDefinitions.clsEmployments clsPlanningWorkRelatedResultsPartner = new clsOutputDefinitions.clsEmployments();
                clsOutputDefinitions.clsEmployment clsPlanningCivilServantEmploymentWorkRelatedResultsPartner = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningNormalEmploymentWorkRelatedResultsPartner = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningSelfEmploymentAgricultureWorkRelatedResultsPartner = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningSelfEmploymentFreelanceWorkRelatedResultsPartner = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningSelfEmploymentOtherWorkRelatedResultsPartner = new clsOutputDefinitions.clsEmployment();
                clsOutputDefinitions.clsEmployment clsPlanningShareholderEmploymentWorkRelatedResultsPartner = new clsOutputDefinitions.clsEmployment();
                clsPlanningWorkRelatedResultsPartner.CivilServantEmployment = clsPlanningCivilServantEmploymentWorkRelatedResultsPartner;
                clsPlanningWorkRelatedResultsPartner.NormalEmployment = clsPlanningNormalEmploymentWorkRelatedResultsPartner;
                clsPlanningWorkRelatedResultsPartner.SelfEmploymentAgriculture = clsPlanningSelfEmploymentAgricultureWorkRelatedResultsPartner;
                clsPlanningWorkRelatedResultsPartner.SelfEmploymentFreelance = clsPlanningSelfEmploymentFreelanceWorkRelatedResultsPartner;
                clsPlanningWorkRelatedResultsPartner.SelfEmploymentOther = clsPlanningSelfEmploymentOtherWorkRelatedResultsPartner;
                clsPlanningWorkRelatedResultsPartner.ShareholderEmployment = clsPlanningShareholderEmploymentWorkRelatedResultsPartner;

                objPlanningResultsPartnerOnYear.Employments = clsPlanningWorkRelatedResultsPartner;
                objPlanningResultsPartnerOnYear.CalculationYear = objInputFields.PlanningProperties.PlanningStartYear + Counter;
                // Partner rows are added in the same loop as customer rows, so both lists always
                // have the same length. WorkIncome relies on this when it reads Partner[Counter].
                objPlanningResultsPartnerOnYear.CalculationAge = objFixedResults.Partner.StartAge + Counter;
                objPlanningResults.Partner.Add(objPlanningResultsPartnerOnYear);
            }
        }

        /// <summary>
        /// Fills the yearly work income results. First it clears AnnualValues on every work income
        /// item. Then, for each planning year and each item in the planning, it computes indexed
        /// income, adjusts it for disability and decease, and writes it into the results and into
        /// the item's AnnualValues. Items with a German capital gain get that gain in their end
        /// year. After each year, it updates the highest income per employment type for both
        /// persons in objFixedResults.
        /// </summary>
        private void WorkIncome(bool PartnerInCalculation, enmCountryLocalizationType CountryLocalization)
        {
            // With no work income collection, the method writes nothing and leaves objFixedResults
            // unchanged.
            if (objInputFields.CollWorkIncome == null) { return; }
            int Counter = 0;
            int CounterPlanningYear = 0;
            bool WorkIncomeInCalculation = false;
            bool OwnerIsNotDisabled;
            bool OwnerIsNotDeceased;
            bool YearOverDisabilityIncluded;
            int DisabilityStartYear;
            int DeceaseYear;
            long WorkIncome = 0;
            long CapitalGainOverEnd = 0;
            float ParttimeRate = 0;

            //	first make a sure all AnnualValues are initialized
            clsInputDefinitions.clsWorkIncome objWorkIncome = new clsInputDefinitions.clsWorkIncome();
            foreach (clsInputDefinitions.clsWorkIncome i in objInputFields.CollWorkIncome)
            {
                objWorkIncome = i;
                // Clearing happens before the check below, so even when no item is part of the
                // planning, every item ends this run with empty AnnualValues.
                objWorkIncome.AnnualValues.Clear();
            }
            //	is the object in the calculation
            foreach (clsInputDefinitions.clsWorkIncome i in objInputFields.CollWorkIncome)
            {
                objWorkIncome = i;
                if (objWorkIncome.PartOfPlanning == true)
                {
                    WorkIncomeInCalculation = true;
                    break;
                }
            }
            // If no item is part of the planning, the method stops here, and the highest-income
            // values in objFixedResults are not updated.
            if (WorkIncomeInCalculation == false) { return; }
            // Counter is the row index shared by the Customer and Partner lists.
            // CounterPlanningYear is the calendar year of that row.
            for (Counter = 0; Counter <= objPlanningResults.Customer.Count - 1; Counter++)
            {
                CounterPlanningYear = objPlanningResults.Customer[Counter].CalculationYear;
                foreach (clsInputDefinitions.clsWorkIncome i in objInputFields.CollWorkIncome)
                {
                    // An item counts in a year only when it is part of the planning, its owner is
                    // the customer or the partner is in the calculation, and the year lies between
                    // StartYear and EndYear inclusive.
                    if ((i.PartOfPlanning == true) && ((i.Owner == enmOwnerType.Customer) || (PartnerInCalculation == true)) && (CounterPlanningYear >= i.StartYear) && (CounterPlanningYear <= i.EndYear))
                    {
                        OwnerIsNotDisabled = objPlanningCalculations.OwnerIsNotDisabled(i.Owner, CounterPlanningYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                        OwnerIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(i.Owner, CounterPlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                        YearOverDisabilityIncluded = objPlanningCalculations.OwnerIsNotDisabled(i.Owner, CounterPlanningYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);

                        // DisabilityStartYear and DeceaseYear are those of the item's owner. They
                        // are compared below with the current year to find the single year of
                        // onset.
                        DisabilityStartYear = objPlanningCalculations.SelectedPersonDisabilityStartYear(i.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear);
                        DeceaseYear = objPlanningCalculations.DeceaseYearOfOwner(i.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear);
                        // Strictly less than: income is recorded only up to the year before
                        // EndYear. Example: with StartYear 2024 and EndYear 2030, income rows are
                        // written for 2024 to 2029, and 2030 can only receive the capital gain
                        // handled further down.
                        if (CounterPlanningYear < i.EndYear)
                        {
                            // The flag becomes true only in the year the owner's disability
                            // starts, or in the year of death, and only when the owner is disabled
                            // or deceased in that year. In every other year it is false.
                            YearOverDisabilityIncluded = false;
                            if ((OwnerIsNotDisabled == false) && (CounterPlanningYear == DisabilityStartYear)) { YearOverDisabilityIncluded = true; }
                            if ((OwnerIsNotDeceased == false) && (CounterPlanningYear == DeceaseYear)) { YearOverDisabilityIncluded = true; }
                            // Indexes the item's base Amount from its StartYear to this year with
                            // the item's IndexationRate and the planning's InflationRate. This is
                            // the unreduced income for the year.
                            WorkIncome = objPlanningCalculations.ValueAfterIndexationAndInflation(i.StartYear, CounterPlanningYear, objInputFields.PlanningProperties.PlanningStartYear, i.Amount, i.IndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                            ParttimeRate = i.ParttimeRate;
                            // Runs before the disability and decease reductions below, so
                            // GetAdjustedFixedResults receives the full indexed income and the
                            // unreduced part-time rate for the onset year.
                            if (YearOverDisabilityIncluded == true)
                            {
                                objFixedResults = objPlanningCalculations.GetAdjustedFixedResults(i.Owner, objFixedResults, i.EmploymentType, WorkIncome, ParttimeRate, i.DisabilityReductionRate);
                            }
                            // While the owner is disabled, income and part-time rate are reduced
                            // by helpers that use the item's DisabilityReductionRate, employment
                            // type, the years since disability started and the country
                            // localization.
                            if (OwnerIsNotDisabled == false)
                            {
                                WorkIncome = objPlanningCalculations.WorkIncomeAfterDisability(WorkIncome, i.DisabilityReductionRate, i.EmploymentType, CounterPlanningYear, objPlanningCalculations.SelectedPersonDisabilityStartYear(i.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear), objPlanningCalculations.FullSalaryContinuesDuringSickness(i.Owner, false, false), CountryLocalization);
                                ParttimeRate = objPlanningCalculations.ParttimeRateAfterDisability(ParttimeRate, i.DisabilityReductionRate, i.EmploymentType, CounterPlanningYear, objPlanningCalculations.SelectedPersonDisabilityStartYear(i.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear), CountryLocalization);
                            }

                            // Decease is checked after disability, so in a year where both apply
                            // the result is zero income and zero part-time rate.
                            if (OwnerIsNotDeceased == false)
                            {
                                WorkIncome = 0;
                                ParttimeRate = 0;
                            }

                            // Adds this item's income and part-time rate into the owner's row for
                            // this year under its employment type. The method replaces
                            // objPlanningResults with the object the helper returns.
                            objPlanningResults = objPlanningCalculations.GetAdjustedPlanningResultsWithWorkIncome(i.Owner, objPlanningResults, Counter, i.EmploymentType, WorkIncome, ParttimeRate);
                            // Records the final, adjusted income for this year on the input item.
                            // Each included year adds exactly one entry keyed by its calendar
                            // year.
                            clsInputDefinitions.clsAnnualValues objAnnualValues = new clsInputDefinitions.clsAnnualValues();
                            objAnnualValues.PlanningYear = CounterPlanningYear;
                            objAnnualValues.AnnualValue1 = WorkIncome;
                            i.AnnualValues.Add(objAnnualValues);
                        }
                        // The German capital gain is booked only in the item's EndYear, only when
                        // it is positive, and only when the owner is neither disabled nor deceased
                        // in that year.
                        if ((CounterPlanningYear == i.EndYear) && (i.GermanLocalization.Veraesserungsgewinn > 0))
                        {
                            if (OwnerIsNotDisabled)
                            {
                                if (OwnerIsNotDeceased)
                                {
                                    // Same indexation call as for income, but with indexation rate
                                    // 0 and the gain amount as the base value.
                                    CapitalGainOverEnd = objPlanningCalculations.ValueAfterIndexationAndInflation(i.StartYear, CounterPlanningYear, objInputFields.PlanningProperties.PlanningStartYear, i.GermanLocalization.Veraesserungsgewinn, 0, true, objInputFields.PlanningProperties.InflationRate, false);
                                    objPlanningResults = objPlanningCalculations.GetAdjustedPlanningResultsWithCapitalGain(i.Owner, objPlanningResults, Counter, i.EmploymentType, CapitalGainOverEnd, true, true, false);
                                }
                            }
                        }
                    }
                }
                // After all items for this year are handled, this keeps a running maximum of each
                // employment type's yearly work income in objFixedResults, first for the customer
                // and then for the partner. Example: incomes of 40000, 52000 and 45000 in three
                // rows leave 52000.
                objFixedResults.Customer.Employments.NormalEmployment.HighestWorkIncome = Math.Max(objPlanningResults.Customer[Counter].Employments.NormalEmployment.WorkIncome, objFixedResults.Customer.Employments.NormalEmployment.HighestWorkIncome);
                objFixedResults.Customer.Employments.CivilServantEmployment.HighestWorkIncome = Math.Max(objPlanningResults.Customer[Counter].Employments.CivilServantEmployment.WorkIncome, objFixedResults.Customer.Employments.CivilServantEmployment.HighestWorkIncome);
                objFixedResults.Customer.Employments.ShareholderEmployment.HighestWorkIncome = Math.Max(objPlanningResults.Customer[Counter].Employments.ShareholderEmployment.WorkIncome, objFixedResults.Customer.Employments.ShareholderEmployment.HighestWorkIncome);
                objFixedResults.Customer.Employments.SelfEmploymentAgriculture.HighestWorkIncome = Math.Max(objPlanningResults.Customer[Counter].Employments.SelfEmploymentAgriculture.WorkIncome, objFixedResults.Customer.Employments.SelfEmploymentAgriculture.HighestWorkIncome);
                objFixedResults.Customer.Employments.SelfEmploymentFreelance.HighestWorkIncome = Math.Max(objPlanningResults.Customer[Counter].Employments.SelfEmploymentFreelance.WorkIncome, objFixedResults.Customer.Employments.SelfEmploymentFreelance.HighestWorkIncome);
                objFixedResults.Customer.Employments.SelfEmploymentOther.HighestWorkIncome = Math.Max(objPlanningResults.Customer[Counter].Employments.SelfEmploymentOther.WorkIncome, objFixedResults.Customer.Employments.SelfEmploymentOther.HighestWorkIncome);

                // Partner maxima are updated every year even without a partner in the calculation.
                // This works because InitOutputObjecten always creates a partner row for each
                // customer row.
                objFixedResults.Partner.Employments.NormalEmployment.HighestWorkIncome = Math.Max(objPlanningResults.Partner[Counter].Employments.NormalEmployment.WorkIncome, objFixedResults.Partner.Employments.NormalEmployment.HighestWorkIncome);
                objFixedResults.Partner.Employments.CivilServantEmployment.HighestWorkIncome = Math.Max(objPlanningResults.Partner[Counter].Employments.CivilServantEmployment.WorkIncome, objFixedResults.Partner.Employments.CivilServantEmployment.HighestWorkIncome);
                objFixedResults.Partner.Employments.ShareholderEmployment.HighestWorkIncome = Math.Max(objPlanningResults.Partner[Counter].Employments.ShareholderEmployment.WorkIncome, objFixedResults.Partner.Employments.ShareholderEmployment.HighestWorkIncome);
                objFixedResults.Partner.Employments.SelfEmploymentAgriculture.HighestWorkIncome = Math.Max(objPlanningResults.Partner[Counter].Employments.SelfEmploymentAgriculture.WorkIncome, objFixedResults.Partner.Employments.SelfEmploymentAgriculture.HighestWorkIncome);
                objFixedResults.Partner.Employments.SelfEmploymentFreelance.HighestWorkIncome = Math.Max(objPlanningResults.Partner[Counter].Employments.SelfEmploymentFreelance.WorkIncome, objFixedResults.Partner.Employments.SelfEmploymentFreelance.HighestWorkIncome);
                objFixedResults.Partner.Employments.SelfEmploymentOther.HighestWorkIncome = Math.Max(objPlanningResults.Partner[Counter].Employments.SelfEmploymentOther.WorkIncome, objFixedResults.Partner.Employments.SelfEmploymentOther.HighestWorkIncome);
            } //for Counter
        }//WorkIncome
    }
}
