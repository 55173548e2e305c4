/*
 * Year-by-year calculations for a household planning of customer, partner and children, where the
 * planning calculation type selects a death or disability scenario. Selectors return the
 * customer's or partner's value for an owner, predicates test scenario and event year, and amount
 * methods derive indexed values, insurance benefits and premiums, pension accruals and pension
 * values linked to enterprise provisions. Investment methods change the passed collections in
 * place, placing surpluses and covering deficits by priority group from Highest to Lowest, with a
 * system-added saving account taking the rest, so that account must exist first. Transport sums
 * must be read before the matching balances are zeroed.
 */
using System;

namespace CymeTor
{
    /// <summary>
    /// Has no fields, so a result depends only on the arguments and on the objects they reference.
    /// Any state lives in the planning inputs and results that callers pass in and get back, and
    /// one instance can serve any number of calls.
    /// </summary>
    class clsPlanningCalculations
    {
        #region Input
        /// <summary>
        /// Decides whether an input item belongs to the planning being run. It does when its
        /// situation equals the planning's situation or is AllSituations. Example: an item marked
        /// AllSituations is included in every planning situation, while one marked CurrentSituation
        /// is included only when the planning's situation is CurrentSituation too.
        /// </summary>
        internal bool SetInputFieldPartOfPlanning(Service.enmPlanningSituationType PlanningSituationOfFinancialItem, Service.enmPlanningSituationType PlanningSituationOfPlanningProperties)
        {
            var PartOfPlanning = false;
            if (PlanningSituationOfFinancialItem == PlanningSituationOfPlanningProperties | PlanningSituationOfFinancialItem == Service.enmPlanningSituationType.AllSituations)
            {
                PartOfPlanning = true;
            }
            return PartOfPlanning;
        }

        /// <summary>
        /// Returns false only when the scenario disables this owner and the disability has started
        /// by CalculationYear. A Customer owner is tested against DisabilityCustomer and
        /// CustomerDisabilityStartingYear; every other owner, a Child included, against
        /// DisabilityPartner and PartnerDisabilityStartingYear. For the same arguments the result
        /// is always the negation of OwnerIsDisabled.
        /// </summary>
        internal bool OwnerIsNotDisabled(Service.enmOwnerType Owner, int CalculationYear, int CustomerDisabilityStartingYear, int PartnerDisabilityStartingYear, Service.enmPlanningCalculationType PlanningType)
        {
            var NotDisabled = false;
            // Each owner is tested only against the scenario that disables that owner; in any
            // other scenario, the death scenarios included, the owner counts as not disabled.
            if (Owner == Service.enmOwnerType.Customer)
            {
                if (PlanningType == Service.enmPlanningCalculationType.DisabilityCustomer)
                {
                    // Strict comparison, so the owner already counts as disabled in the start year
                    // itself. Example: a start year of 2030 gives not disabled in 2029 and
                    // disabled from 2030 on.
                    if (CustomerDisabilityStartingYear > CalculationYear)
                    {
                        NotDisabled = true;
                    }
                }
                else
                {
                    NotDisabled = true;
                }
            }
            else if (PlanningType == Service.enmPlanningCalculationType.DisabilityPartner)
            {
                if (PartnerDisabilityStartingYear > CalculationYear)
                {
                    NotDisabled = true;
                }
            }
            else
            {
                NotDisabled = true;
            }

            return NotDisabled;
        }

        /// <summary>
        /// Same pattern as OwnerIsNotDisabled for death: false only when the scenario is the
        /// owner's death, DeathCustomer for a Customer owner and DeathPartner for any other owner,
        /// and the decease year is at or before CalculationYear. It is the exact negation of
        /// OwnerIsDeceased.
        /// </summary>
        internal bool OwnerIsNotDeceased(Service.enmOwnerType Owner, int CalculationYear, int CustomerDeceaseYear, int PartnerDeceaseYear, Service.enmPlanningCalculationType PlanningType)
        {
            var NotDeceased = false;
            // In a disability scenario or in the other person's death scenario the owner always
            // counts as alive.
            if (Owner == Service.enmOwnerType.Customer)
            {
                if (PlanningType == Service.enmPlanningCalculationType.DeathCustomer)
                {
                    // The decease year itself already counts as deceased: decease year 2040 gives
                    // true for 2039 and false from 2040 on.
                    if (CustomerDeceaseYear > CalculationYear)
                    {
                        NotDeceased = true;
                    }
                }
                else
                {
                    NotDeceased = true;
                }
            }
            else if (PlanningType == Service.enmPlanningCalculationType.DeathPartner)
            {
                if (PartnerDeceaseYear > CalculationYear)
                {
                    NotDeceased = true;
                }
            }
            else
            {
                NotDeceased = true;
            }

            return NotDeceased;
        }
        #endregion

        #region Calculations
        /// <summary>
        /// Projects Value to PlanningYear: it is multiplied by (1 + IndexationRate / 100) for each
        /// year since the indexation start, then divided by (1 + InflationRate / 100) for each year
        /// since the inflation start. The result is rounded to the nearest whole number by
        /// Convert.ToInt64, with ties going to the even number, unlike the truncating casts used
        /// elsewhere in this class.
        /// </summary>
        internal long ValueAfterIndexationAndInflation(int StartYear, int PlanningYear, int PlanningStartYear, long Value, float IndexationRate, bool IndexationApplicableFromStartYear, float InflationRate, bool InflationApplicableFromStartYear = false)
        {
            var ValueAfterIndexationAndInflation = 0F;
            var IndexationStartYear = 0;
            var InflationStartYear = 0;
            // Zero stays zero, and with both rates zero the value is returned untouched, without
            // passing through the float arithmetic below.
            if (Value == 0)
            {
                return 0;
            }
            if (IndexationRate == 0 & InflationRate == 0)
            {
                return Value;
            }

            // Indexation counts from StartYear when the flag is set, and otherwise from the later
            // of StartYear and PlanningStartYear, so growth before the planning start is not
            // applied. Example: StartYear 2020 and PlanningStartYear 2022 with the flag off give
            // 2022.
            if (IndexationApplicableFromStartYear)
            {
                IndexationStartYear = StartYear;
            }
            else if (PlanningStartYear > StartYear)
            {
                IndexationStartYear = PlanningStartYear;
            }
            else
            {
                IndexationStartYear = StartYear;
            }

            // Inflation counts from StartYear only when its flag is set, and otherwise from
            // PlanningStartYear, even when StartYear is later.
            if (InflationApplicableFromStartYear)
            {
                InflationStartYear = StartYear;
            }
            else
            {
                InflationStartYear = PlanningStartYear;
            }

            // The working value is a float with about seven significant digits, so whole amounts
            // above 16,777,216 may not be held exactly from this step on.
            ValueAfterIndexationAndInflation = Value;
            if (IndexationRate != 0)
            {
                // The exponent is not clamped, so a PlanningYear before the indexation start
                // shrinks the value. Example: 10000 at 2% over three years gives 10000 × 1.061208
                // = 10612.08.
                ValueAfterIndexationAndInflation = (float)(ValueAfterIndexationAndInflation * Math.Pow((1 + IndexationRate / 100), (PlanningYear - IndexationStartYear)));
            }
            if (InflationRate != 0)
            {
                // Unlike indexation, the inflation exponent is clamped at zero, so years before
                // the inflation start are never deflated upward. Continuing the example with 2%
                // inflation over the same three years: 10612.08 / 1.061208 = 10000.
                ValueAfterIndexationAndInflation = (float)(ValueAfterIndexationAndInflation / Math.Pow(1 + InflationRate / 100, Math.Max(PlanningYear - InflationStartYear, 0)));
            }
            return Convert.ToInt64(ValueAfterIndexationAndInflation);
        }

        /// <summary>
        /// Returns the first calendar year in which disability benefits run for Person: the
        /// Customer's or Partner's disability start year moved by the waiting period. Waiting
        /// periods up to HalfYear keep the start year, Year and YearAndHalf add one year, and the
        /// rest add two. Example: a partner disabled in 2030 with YearAndHalf gives 2031.
        /// </summary>
        internal int DisabilityBenefitStartYear(clsInputDefinitions.clsPerson Person, Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod, int CustomerDisabilityStartYear, int PartnerDisabilityStartYear)
        {
            var DisabilityBenefitStartYear = 0;
            // Only Customer and Partner set a start year; the switch has no default, so any other
            // owner starts from 0 and the result is 0, 1 or 2.
            switch (Person.Owner)
            {
                case Service.enmOwnerType.Customer:
                    DisabilityBenefitStartYear = CustomerDisabilityStartYear;
                    break;
                case Service.enmOwnerType.Partner:
                    DisabilityBenefitStartYear = PartnerDisabilityStartYear;
                    break;
            }

            switch (DisabilityWaitingPeriod)
            {
                case Service.enmDisabilityWaitingPeriodType.Month:
                case Service.enmDisabilityWaitingPeriodType.Fortnight:
                case Service.enmDisabilityWaitingPeriodType.Quarter:
                case Service.enmDisabilityWaitingPeriodType.HalfYear:
                    return DisabilityBenefitStartYear;
                case Service.enmDisabilityWaitingPeriodType.Year:
                case Service.enmDisabilityWaitingPeriodType.YearAndHalf:
                    return DisabilityBenefitStartYear + 1;
                default:
                    // TwoYears and any waiting period type not listed above add two years.
                    return DisabilityBenefitStartYear + 2;
            }
        }

        /// <summary>
        /// Returns the number of years benefits are paid. Fixed durations map to 1, 2, 5 or 10;
        /// TillEndYear and any other value give the years from BenefitStartYear up to
        /// InsuranceEndYear, which is zero or negative when the end is not after the start.
        /// Example: start 2031 and end 2045 give 14.
        /// </summary>
        internal int DisabilityBenefitDuration(Service.enmBenefitDurationType BenefitDuration, int BenefitStartYear, int InsuranceEndYear)
        {
            switch (BenefitDuration)
            {
                case Service.enmBenefitDurationType.FiveYears:
                    return 5;
                case Service.enmBenefitDurationType.TenYears:
                    return 10;
                case Service.enmBenefitDurationType.TwoYears:
                    return 2;
                case Service.enmBenefitDurationType.Year:
                    return 1;
                default:
                    return (InsuranceEndYear - BenefitStartYear);
            }
        }

        /// <summary>
        /// Age at disability from calendar years alone, ignoring birth month and day. Example:
        /// disabled in 2030 and born on the last day of 1980 gives 50. Owners other than Customer
        /// and Partner give 0.
        /// </summary>
        internal int DisabilityStartAge(Service.enmOwnerType Owner, int CustomerDisabilityStartYear, int PartnerDisabilityStartYear, DateTime CustomerDateOfBirth, DateTime PartnerDateOfBirth)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    return CustomerDisabilityStartYear - CustomerDateOfBirth.Year;
                case Service.enmOwnerType.Partner:
                    return PartnerDisabilityStartYear - PartnerDateOfBirth.Year;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Selects the start age matching the owner; any owner other than Customer or Partner, such
        /// as Child, gets 0.
        /// </summary>
        internal int StartAgeOfOwner(Service.enmOwnerType Owner, int CustomerStartAge, int PartnerStartAge)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    return CustomerStartAge;
                case Service.enmOwnerType.Partner:
                    return PartnerStartAge;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Selects the calculation age of the owner; Child and any other owner get 0.
        /// </summary>
        internal int CalculationAgeOfOwner(Service.enmOwnerType Owner, int CustomerCalculationAge, int PartnerCalculationAge)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    return CustomerCalculationAge;
                case Service.enmOwnerType.Partner:
                    return PartnerCalculationAge;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Mirror of CalculationAgeOfOwner: a Customer owner gets the partner's age and a Partner
        /// owner the customer's age; other owners get 0.
        /// </summary>
        internal int CalculationAgeOfPartnerOfOwner(Service.enmOwnerType Owner, int CustomerCalculationAge, int PartnerCalculationAge)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    return PartnerCalculationAge;
                case Service.enmOwnerType.Partner:
                    return CustomerCalculationAge;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Maps the deceased person to the other one as insured person. Every value other than
        /// Customer and Partner also maps to Customer.
        /// </summary>
        internal Service.enmInsuredPersonType SurvivingInsuredPerson(Service.enmOwnerType DeceasedPerson)
        {
            switch (DeceasedPerson)
            {
                case Service.enmOwnerType.Customer:
                    return Service.enmInsuredPersonType.Partner;
                case Service.enmOwnerType.Partner:
                    return Service.enmInsuredPersonType.Customer;
                default:
                    return Service.enmInsuredPersonType.Customer;
            }
        }


        /// <summary>
        /// Selects the disability start year of the disabled person; other owners get 0, which
        /// DisabilityDuringInsurancePeriod then compares against the insurance period like any
        /// other year.
        /// </summary>
        internal int SelectedPersonDisabilityStartYear(Service.enmOwnerType DisabledPerson, int CustomerDisabilityStartYear, int PartnerDisabilityStartYear)
        {
            switch (DisabledPerson)
            {
                case Service.enmOwnerType.Customer:
                    return CustomerDisabilityStartYear;
                case Service.enmOwnerType.Partner:
                    return PartnerDisabilityStartYear;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Selects the decease year of the owner, 0 for any other owner.
        /// DeceaseDuringInsurancePeriod, SurvivingPersonStartAge and DeceaseAgeOfOwner read decease
        /// years through this method.
        /// </summary>
        internal int DeceaseYearOfOwner(Service.enmOwnerType Owner, int CustomerDeceaseYear, int PartnerDeceaseYear)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    return CustomerDeceaseYear;
                case Service.enmOwnerType.Partner:
                    return PartnerDeceaseYear;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Mirror of DeceaseYearOfOwner: returns the decease year of the owner's partner, 0 for
        /// other owners.
        /// </summary>
        internal int DeceaseYearOfPartnerOfOwner(Service.enmOwnerType Owner, int CustomerDeceaseYear, int PartnerDeceaseYear)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    return PartnerDeceaseYear;
                case Service.enmOwnerType.Partner:
                    return CustomerDeceaseYear;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Subtracts the deceased person's own birth year from that person's decease year, so the
        /// result is the age of DeceasedPerson at death, the same value DeceaseAgeOfOwner returns
        /// for that owner. Example: a customer dying in 2040 and born in 1975 gives 65. Other
        /// owners give 0.
        /// </summary>
        internal int SurvivingPersonStartAge(Service.enmOwnerType DeceasedPerson, DateTime CustomerDateOfBirth, DateTime PartnerDateOfBirth, int CustomerDeceaseYear, int PartnerDeceaseYear)
        {
            switch (DeceasedPerson)
            {
                case Service.enmOwnerType.Customer:
                    return (DeceaseYearOfOwner(DeceasedPerson, CustomerDeceaseYear, PartnerDeceaseYear) - CustomerDateOfBirth.Year);
                case Service.enmOwnerType.Partner:
                    return (DeceaseYearOfOwner(DeceasedPerson, CustomerDeceaseYear, PartnerDeceaseYear) - PartnerDateOfBirth.Year);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Age at death by calendar years only: the decease year from DeceaseYearOfOwner minus the
        /// birth year, and 0 for owners other than Customer and Partner.
        /// </summary>
        internal int DeceaseAgeOfOwner(Service.enmOwnerType Owner, DateTime CustomerDateOfBirth, DateTime PartnerDateOfBirth, int CustomerDeceaseYear, int PartnerDeceaseYear)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    return (DeceaseYearOfOwner(Owner, CustomerDeceaseYear, PartnerDeceaseYear) - CustomerDateOfBirth.Year);
                case Service.enmOwnerType.Partner:
                    return (DeceaseYearOfOwner(Owner, CustomerDeceaseYear, PartnerDeceaseYear) - PartnerDateOfBirth.Year);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Returns the work income still paid in CalculationYear after a disability starting in
        /// DisabilityStartYear. From the end of the waiting period given by
        /// DisabilityWorkSourceWaitingPeriod the income is 0; employees and civil servants keep
        /// part of it before then. Years before the disability start keep the full income.
        /// </summary>
        internal long WorkIncomeAfterDisability(long WorkIncome, int DisabilityReductionRate, Service.enmEmploymentSourceType EmploymentType, int CalculationYear, int DisabilityStartYear, bool FullSalaryInFirstSicknessYear, Service.enmCountryLocalizationType CountryLocalization)
        {
            var WorkIncomeAfterDisability = 0L;
            var DisabilityWaitingPeriod = 0;

            WorkIncomeAfterDisability = WorkIncome;
            // A zero reduction rate also gives 0 here; apart from this zero test the rate does not
            // enter the amount.
            if (WorkIncome == 0 | DisabilityReductionRate == 0)
            {
                return 0;
            }
            //Disability Waiting Period
            DisabilityWaitingPeriod = DisabilityWorkSourceWaitingPeriod(EmploymentType, CountryLocalization);

            //WorkIncome after Disability
            if (CalculationYear >= DisabilityStartYear + DisabilityWaitingPeriod)
            {
                // From DisabilityStartYear plus the waiting period onward no income remains.
                // Self-employed types have a waiting period of 0, so their income is already 0 in
                // the start year; shareholders keep their full income in the start year only.
                WorkIncomeAfterDisability = 0;
            }

            //Salary Payment after Disability during Waiting Period
            if ((EmploymentType == Service.enmEmploymentSourceType.NormalEmployment | EmploymentType == Service.enmEmploymentSourceType.CivilServantEmployment))
            {
                // Germany: the waiting period is one year, so only the start year is paid, at
                // 12.5% truncated. Example: 80000 gives 10000 in the start year and 0 from the
                // next year on.
                if (CountryLocalization == Service.enmCountryLocalizationType.Germany)
                {
                    if (CalculationYear == DisabilityStartYear)
                    {
                        WorkIncomeAfterDisability = (long)(WorkIncomeAfterDisability * 0.125);
                    }
                }
                else
                {
                    // Other localizations: the waiting period is two years; the start year keeps
                    // the full income and the year after is cut to 70%. Example: 80000 gives
                    // 80000, then 56000, then 0.
                    if (CalculationYear == DisabilityStartYear + 1)
                    {
                        WorkIncomeAfterDisability = (long)(WorkIncomeAfterDisability * 0.7);
                    }
                }
            }

            return (long)WorkIncomeAfterDisability;
        }

        /// <summary>
        /// Returns the part-time rate worked in CalculationYear after disability. Until the waiting
        /// period from DisabilityWorkSourceWaitingPeriod has passed the rate stays unchanged; from
        /// then on it is reduced by DisabilityReductionRate percent rather than dropping to zero as
        /// income does in WorkIncomeAfterDisability.
        /// </summary>
        internal float ParttimeRateAfterDisability(float ParttimeRate, int DisabilityReductionRate, Service.enmEmploymentSourceType EmploymentType, int CalculationYear, int DisabilityStartYear, Service.enmCountryLocalizationType CountryLocalization)
        {
            var ParttimeRateAfterDisability = 0F;
            var DisabilityWaitingPeriod = 0;
            ParttimeRateAfterDisability = ParttimeRate;
            // A zero rate or a zero reduction gives 0 here, as in WorkIncomeAfterDisability.
            if (ParttimeRate == 0 | DisabilityReductionRate == 0)
            {
                return 0;
            }
            DisabilityWaitingPeriod = DisabilityWorkSourceWaitingPeriod(EmploymentType, CountryLocalization);
            if (CalculationYear >= DisabilityStartYear + DisabilityWaitingPeriod)
            {
                // Example: rate 100, reduction 60 and a two-year wait from 2030 give 100 in 2030
                // and 2031 and 40 from 2032. The 100f keeps the integer reduction rate from being
                // divided as an integer, which would give 0 for any rate below 100.
                ParttimeRateAfterDisability *= (1 - DisabilityReductionRate / 100f);
            }
            return ParttimeRateAfterDisability;
        }

        /// <summary>
        /// Returns the waiting period in whole years before disability replaces work income:
        /// employees and civil servants 1 in Germany and 2 elsewhere, shareholders 1, and every
        /// self-employment type 0. WorkIncomeAfterDisability and ParttimeRateAfterDisability
        /// compare CalculationYear with DisabilityStartYear plus this value.
        /// </summary>
        internal int DisabilityWorkSourceWaitingPeriod(Service.enmEmploymentSourceType EmploymentType, Service.enmCountryLocalizationType CountryLocalization, bool DetermineWaitingPeriodForPensionScheme = false)
        {
            var DisabilityWaitingPeriod = 0;
            switch (EmploymentType)
            {
                case Service.enmEmploymentSourceType.NormalEmployment:
                case Service.enmEmploymentSourceType.CivilServantEmployment:
                    if (CountryLocalization == Service.enmCountryLocalizationType.Germany)
                    {
                        DisabilityWaitingPeriod = 1;
                    }
                    else
                    {
                        DisabilityWaitingPeriod = 2;
                    }

                    break;
                case Service.enmEmploymentSourceType.ShareholderEmployment:
                    DisabilityWaitingPeriod = 1;
                    break;
                default:
                    DisabilityWaitingPeriod = 0;
                    break;
            }

            // With the pension flag the self-employment types get 1 instead of 0; all other types
            // keep the value from the switch above. Example: SelfEmploymentFreelance gives 0
            // without the flag and 1 with it.
            if (DetermineWaitingPeriodForPensionScheme)
            {
                //Determines the waiting period used for pension schemes. 
                //Pension entitlements usually start one year after disablitiy waiting period has ended.
                switch (EmploymentType)
                {
                    case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                    case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                    case Service.enmEmploymentSourceType.SelfEmploymentOther:
                        DisabilityWaitingPeriod = 1;
                        break;
                }
            }

            return DisabilityWaitingPeriod;
        }

        /// <summary>
        /// Adds one work income source to the fixed totals per person and employment type and
        /// returns the totals. The matching slot is read, accumulated and written back, so repeated
        /// calls for several sources of one employment type sum up. When Owner is neither Customer
        /// nor Partner no case matches, and the freshly created object is updated and left out of
        /// the result.
        /// </summary>
        internal clsOutputDefinitions.clsFixedResults GetAdjustedFixedResults(Service.enmOwnerType Owner,
                                   clsOutputDefinitions.clsFixedResults FixedResults,
                                   Service.enmEmploymentSourceType EmploymentType,
                                   long WorkIncomeAmount,
                                   float ParttimeRate,
                                   float DisabilityReductionRate)
        {
            // Placeholders; both are replaced before use whenever Owner and EmploymentType match a
            // case below.
            var AdjustedFixedResults = new clsOutputDefinitions.clsFixedResults();
            var FixedPersonalWorkIncomeResults = new clsOutputDefinitions.clsFixedPersonalWorkIncomeResults();

            // The new instance from the line above is replaced before use, so the method returns
            // FixedResults with the selected slot updated.
            AdjustedFixedResults = FixedResults;

            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            FixedPersonalWorkIncomeResults = FixedResults.Customer.Employments.NormalEmployment;
                            break;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            FixedPersonalWorkIncomeResults = FixedResults.Customer.Employments.CivilServantEmployment;
                            break;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            FixedPersonalWorkIncomeResults = FixedResults.Customer.Employments.ShareholderEmployment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            FixedPersonalWorkIncomeResults = FixedResults.Customer.Employments.SelfEmploymentAgriculture;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            FixedPersonalWorkIncomeResults = FixedResults.Customer.Employments.SelfEmploymentFreelance;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            FixedPersonalWorkIncomeResults = FixedResults.Customer.Employments.SelfEmploymentOther;
                            break;
                    }
                    break;
                case Service.enmOwnerType.Partner:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            FixedPersonalWorkIncomeResults = FixedResults.Partner.Employments.NormalEmployment;
                            break;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            FixedPersonalWorkIncomeResults = FixedResults.Partner.Employments.CivilServantEmployment;
                            break;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            FixedPersonalWorkIncomeResults = FixedResults.Partner.Employments.ShareholderEmployment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            FixedPersonalWorkIncomeResults = FixedResults.Partner.Employments.SelfEmploymentAgriculture;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            FixedPersonalWorkIncomeResults = FixedResults.Partner.Employments.SelfEmploymentFreelance;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            FixedPersonalWorkIncomeResults = FixedResults.Partner.Employments.SelfEmploymentOther;
                            break;
                    }
                    break;
            }

            // Work income and part-time rate accumulate over calls, and the rate is capped at 100
            // after adding. Example: 60 and then 60 gives 100, not 120.
            FixedPersonalWorkIncomeResults.FixedWorkIncome += WorkIncomeAmount;
            FixedPersonalWorkIncomeResults.FixedParttimeRate += ParttimeRate;
            FixedPersonalWorkIncomeResults.FixedParttimeRate = Math.Min(FixedPersonalWorkIncomeResults.FixedParttimeRate, 100);

            // The after-waiting-period income grows by the amount times DisabilityReductionRate /
            // 100, truncated. Example: 50000 at 40 adds 20000, and a part-time rate of 80 at 40
            // adds 32, again capped at 100.
            FixedPersonalWorkIncomeResults.FixedWorkIncomeAfterDisabilityWaitingPeriod += (long)(WorkIncomeAmount * DisabilityReductionRate / 100);
            FixedPersonalWorkIncomeResults.FixedParttimeRateAfterDisabilityWaitingPeriod += (ParttimeRate * DisabilityReductionRate / 100);
            FixedPersonalWorkIncomeResults.FixedParttimeRateAfterDisabilityWaitingPeriod = Math.Min(FixedPersonalWorkIncomeResults.FixedParttimeRateAfterDisabilityWaitingPeriod, 100);

            // Writes the updated object back into the same slot it was read from, so the result
            // holds the change whether the slot shares the object or copies it.
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            AdjustedFixedResults.Customer.Employments.NormalEmployment = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            AdjustedFixedResults.Customer.Employments.CivilServantEmployment = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            AdjustedFixedResults.Customer.Employments.ShareholderEmployment = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            AdjustedFixedResults.Customer.Employments.SelfEmploymentAgriculture = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            AdjustedFixedResults.Customer.Employments.SelfEmploymentFreelance = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            AdjustedFixedResults.Customer.Employments.SelfEmploymentOther = FixedPersonalWorkIncomeResults;
                            break;
                    }
                    break;
                case Service.enmOwnerType.Partner:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            AdjustedFixedResults.Partner.Employments.NormalEmployment = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            AdjustedFixedResults.Partner.Employments.CivilServantEmployment = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            AdjustedFixedResults.Partner.Employments.ShareholderEmployment = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            AdjustedFixedResults.Partner.Employments.SelfEmploymentAgriculture = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            AdjustedFixedResults.Partner.Employments.SelfEmploymentFreelance = FixedPersonalWorkIncomeResults;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            AdjustedFixedResults.Partner.Employments.SelfEmploymentOther = FixedPersonalWorkIncomeResults;
                            break;
                    }
                    break;
            }

            return AdjustedFixedResults;
        }

        /// <summary>
        /// Adds work income and part-time rate for one owner, employment type and planning year
        /// into the per-year results and returns them. PlanningYearIndex must be a valid position
        /// in the owner's per-year collection. Owners other than Customer and Partner, and
        /// unmatched employment types, leave the results unchanged.
        /// </summary>
        internal clsOutputDefinitions.clsPlanningResults GetAdjustedPlanningResultsWithWorkIncome(Service.enmOwnerType Owner,
                           clsOutputDefinitions.clsPlanningResults PlanningResults,
                           int PlanningYearIndex,
                           Service.enmEmploymentSourceType EmploymentType,
                           long WorkIncomeAmount,
                           float ParttimeRate)
        {
            var AdjustedPlanningResults = new clsOutputDefinitions.clsPlanningResults();
            clsOutputDefinitions.clsEmployment Employment = new clsOutputDefinitions.clsEmployment();

            // As in GetAdjustedFixedResults, the result starts as the passed results rather than
            // as the new instance above.
            AdjustedPlanningResults = PlanningResults;

            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            Employment = PlanningResults.Customer[PlanningYearIndex].Employments.NormalEmployment;
                            break;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            Employment = PlanningResults.Customer[PlanningYearIndex].Employments.CivilServantEmployment;
                            break;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            Employment = PlanningResults.Customer[PlanningYearIndex].Employments.ShareholderEmployment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            Employment = PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentAgriculture;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            Employment = PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentFreelance;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            Employment = PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentOther;
                            break;
                    }
                    break;
                case Service.enmOwnerType.Partner:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            Employment = PlanningResults.Partner[PlanningYearIndex].Employments.NormalEmployment;
                            break;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            Employment = PlanningResults.Partner[PlanningYearIndex].Employments.CivilServantEmployment;
                            break;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            Employment = PlanningResults.Partner[PlanningYearIndex].Employments.ShareholderEmployment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            Employment = PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentAgriculture;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            Employment = PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentFreelance;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            Employment = PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentOther;
                            break;
                    }
                    break;
            }

            // Adds rather than sets, so several sources of one employment type in the same year
            // sum up.
            Employment.WorkIncome += WorkIncomeAmount;
            Employment.ParttimeRate += ParttimeRate;
            // The part-time rate saturates at 100 across calls: 40 plus 80 gives 100.
            Employment.ParttimeRate = Math.Min(Employment.ParttimeRate, 100);

            // Writing back to the same slot keeps the result correct whether the slot shares the
            // employment object or copies it.
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.NormalEmployment = Employment;
                            break;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.CivilServantEmployment = Employment;
                            break;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.ShareholderEmployment = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentAgriculture = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentFreelance = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentOther = Employment;
                            break;
                    }
                    break;
                case Service.enmOwnerType.Partner:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.NormalEmployment = Employment;
                            break;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.CivilServantEmployment = Employment;
                            break;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.ShareholderEmployment = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentAgriculture = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentFreelance = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentOther = Employment;
                            break;
                    }
                    break;
            }

            return AdjustedPlanningResults;
        }

        /// <summary>
        /// Books an amount as capital gain on disposal and/or cash withdrawal of a self-employment
        /// source for one planning year. With StoreAtSurvivor the amount goes to the other person's
        /// slot, so a Customer owner's gain lands at the Partner and the reverse. Both flags may be
        /// set, adding the same amount to both fields; with neither flag the slot is written back
        /// unchanged.
        /// </summary>
        internal clsOutputDefinitions.clsPlanningResults GetAdjustedPlanningResultsWithCapitalGain(Service.enmOwnerType Owner,
                                                         clsOutputDefinitions.clsPlanningResults PlanningResults,
                                                         int PlanningYearIndex,
                                                         Service.enmEmploymentSourceType EmploymentType,
                                                         long CapitalGainAmount,
                                                         bool StoreAmountAsCapitalGain,
                                                         bool StoreAmountAsCashWithdrawal,
                                                         bool StoreAtSurvivor)
        {
            var AdjustedPlanningResults = new clsOutputDefinitions.clsPlanningResults();
            var Employment = new clsOutputDefinitions.clsEmployment();

            AdjustedPlanningResults = PlanningResults;
            // Only the three self-employment types carry capital gains and cash withdrawals here;
            // every other type returns before any slot is read.
            if (EmploymentType != Service.enmEmploymentSourceType.SelfEmploymentAgriculture
                &  EmploymentType != Service.enmEmploymentSourceType.SelfEmploymentFreelance
                &  EmploymentType != Service.enmEmploymentSourceType.SelfEmploymentOther)
            {
                return AdjustedPlanningResults;
            }
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    // Without StoreAtSurvivor the owner's own slot is used; the break ends the
                    // Customer case, so the Partner lookup below runs only in the survivor case.
                    if (!StoreAtSurvivor)
                    {
                        switch (EmploymentType)
                        {
                            case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                                Employment = PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentAgriculture;
                                break;
                            case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                                Employment = PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentFreelance;
                                break;
                            case Service.enmEmploymentSourceType.SelfEmploymentOther:
                                Employment = PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentOther;
                                break;
                        }
                        break;
                    }
                    // Survivor case for a Customer owner: the Partner's slot of the same
                    // employment type.
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            Employment = PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentAgriculture;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            Employment = PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentFreelance;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            Employment = PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentOther;
                            break;
                    }
                    break;
                case Service.enmOwnerType.Partner:
                    // Partner owner: its own slot without StoreAtSurvivor, and the Customer's slot
                    // with it.
                    if (!StoreAtSurvivor)
                    {
                        switch (EmploymentType)
                        {
                            case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                                Employment = PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentAgriculture;
                                break;
                            case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                                Employment = PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentFreelance;
                                break;
                            case Service.enmEmploymentSourceType.SelfEmploymentOther:
                                Employment = PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentOther;
                                break;
                        }
                        break;
                    }
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            Employment = PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentAgriculture;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            Employment = PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentFreelance;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            Employment = PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentOther;
                            break;
                    }
                    break;
            }

            // Example: Customer owner, StoreAtSurvivor, SelfEmploymentFreelance and 30000 with
            // both flags add 30000 to the Partner's CapitalGainOnDisposal and 30000 to the
            // Partner's CashWithdrawal for that year.
            if (StoreAmountAsCapitalGain)
            {
                Employment.CapitalGainOnDisposal += CapitalGainAmount;
            }

            if (StoreAmountAsCashWithdrawal)
            {
                Employment.CashWithdrawal += CapitalGainAmount;
            }

            // The write-back mirrors the read above slot for slot, the survivor swap included, so
            // the updated object returns to where it came from.
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    if (!StoreAtSurvivor)
                    {
                        switch (EmploymentType)
                        {
                            case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                                AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentAgriculture = Employment;
                                break;
                            case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                                AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentFreelance = Employment;
                                break;
                            case Service.enmEmploymentSourceType.SelfEmploymentOther:
                                AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentOther = Employment;
                                break;
                        }
                        break;
                    }
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentAgriculture = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentFreelance = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentOther = Employment;
                            break;
                    }
                    break;
                case Service.enmOwnerType.Partner:
                    if (!StoreAtSurvivor)
                    {
                        switch (EmploymentType)
                        {
                            case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                                AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentAgriculture = Employment;
                                break;
                            case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                                AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentFreelance = Employment;
                                break;
                            case Service.enmEmploymentSourceType.SelfEmploymentOther:
                                AdjustedPlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentOther = Employment;
                                break;
                        }
                        break;
                    }
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentAgriculture = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentFreelance = Employment;
                            break;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            AdjustedPlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentOther = Employment;
                            break;
                    }
                    break;
            }
            return AdjustedPlanningResults;
        }

        /// <summary>
        /// Reads the work income of one owner, employment type and planning year; any other owner
        /// or type gives 0. PlanningYearIndex must be a valid position in the per-year collection.
        /// </summary>
        internal long GetWorkIncomeFromPlanningResults(Service.enmOwnerType Owner,
                                       clsOutputDefinitions.clsPlanningResults PlanningResults,
                                       int PlanningYearIndex,
                                       Service.enmEmploymentSourceType EmploymentType)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.NormalEmployment.WorkIncome;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.CivilServantEmployment.WorkIncome;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.ShareholderEmployment.WorkIncome;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentAgriculture.WorkIncome;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentFreelance.WorkIncome;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentOther.WorkIncome;
                    }
                    break;
                case Service.enmOwnerType.Partner:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.NormalEmployment.WorkIncome;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.CivilServantEmployment.WorkIncome;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.ShareholderEmployment.WorkIncome;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentAgriculture.WorkIncome;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentFreelance.WorkIncome;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentOther.WorkIncome;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Reads the part-time rate the same way as GetWorkIncomeFromPlanningResults, with 0 for
        /// unmatched owners or types.
        /// </summary>
        internal float GetParttimeRateFromPlanningResults(Service.enmOwnerType Owner,
                                          clsOutputDefinitions.clsPlanningResults PlanningResults,
                                          int PlanningYearIndex,
                                          Service.enmEmploymentSourceType EmploymentType)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.NormalEmployment.ParttimeRate;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.CivilServantEmployment.ParttimeRate;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.ShareholderEmployment.ParttimeRate;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentAgriculture.ParttimeRate;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentFreelance.ParttimeRate;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            return PlanningResults.Customer[PlanningYearIndex].Employments.SelfEmploymentOther.ParttimeRate;
                    }
                    break;
                case Service.enmOwnerType.Partner:
                    switch (EmploymentType)
                    {
                        case Service.enmEmploymentSourceType.NormalEmployment:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.NormalEmployment.ParttimeRate;
                        case Service.enmEmploymentSourceType.CivilServantEmployment:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.CivilServantEmployment.ParttimeRate;
                        case Service.enmEmploymentSourceType.ShareholderEmployment:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.ShareholderEmployment.ParttimeRate;
                        case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentAgriculture.ParttimeRate;
                        case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentFreelance.ParttimeRate;
                        case Service.enmEmploymentSourceType.SelfEmploymentOther:
                            return PlanningResults.Partner[PlanningYearIndex].Employments.SelfEmploymentOther.ParttimeRate;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Returns the premium still paid in CalculationYear when a disability starting in
        /// DisabilityStartYear releases DisabilityReleaseRate percent of it after the waiting
        /// period. The waiting period becomes a fraction of a year, and the year is split into a
        /// part paid in full and a part that is released. A zero premium or release rate returns
        /// Premium unchanged, as do years before the disability start.
        /// </summary>
        internal long PremiumDuringDisability(long Premium, int DisabilityReleaseRate, Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod, int CalculationYear, int DisabilityStartYear)
        {
            var PremiumDuringBenefit = 0L;
            var DisabilityWaitingPeriodInYears = 0F;
            var PremiumPartOfCapitalSum = 0L;
            var PremiumPartOfCurrentInsuranceYear = 0L;

            // Start from the full premium; the branches below replace it only in the disability
            // year and later years.
            PremiumDuringBenefit = Premium;
            if (Premium == 0 | DisabilityReleaseRate == 0)
            {
                return PremiumDuringBenefit;
            }
            // Waiting periods as fractions of a year. A value not in this switch leaves 0, which
            // releases the premium from the start of the disability year.
            switch (DisabilityWaitingPeriod)
            {
                case Service.enmDisabilityWaitingPeriodType.Fortnight:
                    DisabilityWaitingPeriodInYears = 0.0389F; break;
                case Service.enmDisabilityWaitingPeriodType.Month:
                    DisabilityWaitingPeriodInYears = 0.0833F; break;
                case Service.enmDisabilityWaitingPeriodType.Quarter:
                    DisabilityWaitingPeriodInYears = 0.25F; break;
                case Service.enmDisabilityWaitingPeriodType.HalfYear:
                    DisabilityWaitingPeriodInYears = 0.5F; break;
                case Service.enmDisabilityWaitingPeriodType.Year:
                    DisabilityWaitingPeriodInYears = 1; break;
                case Service.enmDisabilityWaitingPeriodType.YearAndHalf:
                    DisabilityWaitingPeriodInYears = 1.5F; break;
                case Service.enmDisabilityWaitingPeriodType.TwoYears:
                    DisabilityWaitingPeriodInYears = 2; break;
            }

            //Premium after Disability, disability year until end of waiting period
            if (CalculationYear == DisabilityStartYear & DisabilityWaitingPeriodInYears < 1.5)
            {
                // Disability year with a wait under 1.5 years: the share after the wait is
                // released and the waiting share stays payable. Example: 1200 with Quarter and
                // release 50 gives a current part of 900, a capital part of 300 and 300 + 450 =
                // 750. Waits of 1.5 and 2 years keep the whole premium in this year.
                PremiumPartOfCurrentInsuranceYear = (long)(Premium * (1 - DisabilityWaitingPeriodInYears));
                PremiumPartOfCapitalSum = Premium - PremiumPartOfCurrentInsuranceYear;
                PremiumDuringBenefit = PremiumPartOfCapitalSum + (long)(PremiumPartOfCurrentInsuranceYear * (1 - DisabilityReleaseRate / 100f));
            }
            //Premium after Disability in the year after waiting period
            if (CalculationYear == DisabilityStartYear + 1)
            {
                if (DisabilityWaitingPeriodInYears > 1)
                {
                    // Year after the start with a wait over one year: 2 minus the wait is the
                    // share of this year past the wait. Example: YearAndHalf, 1200 and release 50
                    // give 600 released at half, so 600 + 300 = 900; TwoYears gives nothing
                    // released and the full 1200.
                    PremiumPartOfCurrentInsuranceYear = (long)(Premium * (2 - DisabilityWaitingPeriodInYears));
                    PremiumPartOfCapitalSum = Premium - PremiumPartOfCurrentInsuranceYear;
                    PremiumDuringBenefit = PremiumPartOfCapitalSum + (long)(PremiumPartOfCurrentInsuranceYear * (1 - DisabilityReleaseRate / 100f));
                }
                else
                {
                    // Waits of one year or less ended before this year, so the whole premium is
                    // reduced. Example: 1200 at release 50 gives 600.
                    PremiumDuringBenefit = (long)(Premium * (1 - DisabilityReleaseRate / 100f));
                }
            }
            //Premium after Disability after waiting period
            if (CalculationYear > DisabilityStartYear + 1)
            {
                // From the second year after the start onward the reduced premium applies for
                // every wait, TwoYears included.
                PremiumDuringBenefit = (long)(Premium * (1 - DisabilityReleaseRate / 100f));
            }
            
            return PremiumDuringBenefit;
        }

        /// <summary>
        /// Like PremiumDuringDisability, but the release ends with the benefit period: after the
        /// expiration year the premium is 0, and in the expiration year only the waiting share is
        /// paid, reduced by the release rate. Example: 1200, Quarter, release 50, FiveYears,
        /// disabled in 2030: 750 in 2030, 600 from 2031 to 2034, 150 in 2035 and 0 from 2036.
        /// </summary>
        internal long DisabilityInsurancePremiumDuringBenefits(long Premium, int DisabilityReleaseRate, Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod, int CalculationYear, int DisabilityStartYear, Service.enmBenefitDurationType BenefitDuration, int EndYear)
        {
            var PremiumDuringBenefit = 0L;
            var DisabilityWaitingPeriodInYears = 0F;
            var DisabilityLastYear = 0F;
            var PremiumPartOfCapitalSum = 0L;
            var PremiumPartOfCurrentInsuranceYear = 0L;
            var PremiumRateOfCapitalSum = 0F;
            var YearOfBenefitExpiration = 0;

            // Full premium unless one of the branches below applies.
            PremiumDuringBenefit = Premium;
            if (Premium == 0 | DisabilityReleaseRate == 0)
            {
                return PremiumDuringBenefit;
            }
            switch (DisabilityWaitingPeriod)
            {
                case Service.enmDisabilityWaitingPeriodType.Fortnight:
                    DisabilityWaitingPeriodInYears = 0.0389F; break;
                case Service.enmDisabilityWaitingPeriodType.Month:
                    DisabilityWaitingPeriodInYears = 0.0833F; break;
                case Service.enmDisabilityWaitingPeriodType.Quarter:
                    DisabilityWaitingPeriodInYears = 0.25F; break;
                case Service.enmDisabilityWaitingPeriodType.HalfYear:
                    DisabilityWaitingPeriodInYears = 0.5F; break;
                case Service.enmDisabilityWaitingPeriodType.Year:
                    DisabilityWaitingPeriodInYears = 1; break;
                case Service.enmDisabilityWaitingPeriodType.YearAndHalf:
                    DisabilityWaitingPeriodInYears = 1.5F; break;
                case Service.enmDisabilityWaitingPeriodType.TwoYears:
                    DisabilityWaitingPeriodInYears = 2; break;
            }

            //Premium after Disability, disability year until end of waiting period
            if (CalculationYear == DisabilityStartYear & DisabilityWaitingPeriodInYears < 1.5)
            {
                // Same split as in PremiumDuringDisability: the waiting share of the disability
                // year stays payable and the rest is reduced.
                PremiumPartOfCurrentInsuranceYear = (long)(Premium * (1 - DisabilityWaitingPeriodInYears));
                PremiumPartOfCapitalSum = Premium - PremiumPartOfCurrentInsuranceYear;
                PremiumDuringBenefit = PremiumPartOfCapitalSum + (long)(PremiumPartOfCurrentInsuranceYear * (1 - DisabilityReleaseRate / 100f));
            }
            //Premium after Disability in the first year after the waiting period
            if (CalculationYear == DisabilityStartYear + 1)
            {
                if (DisabilityWaitingPeriodInYears > 1)
                {
                    // Waits longer than one year end inside this year; 2 minus the wait is the
                    // share past the wait, and only that share is reduced.
                    PremiumPartOfCurrentInsuranceYear = (long)(Premium * (2 - DisabilityWaitingPeriodInYears));
                    PremiumPartOfCapitalSum = Premium - PremiumPartOfCurrentInsuranceYear;
                    PremiumDuringBenefit = PremiumPartOfCapitalSum + (long)(PremiumPartOfCurrentInsuranceYear * (1 - DisabilityReleaseRate / 100f));
                }
                else
                {
                    PremiumDuringBenefit = (long)(Premium * (1 - DisabilityReleaseRate / 100f));
                }
            }

            // Year in which the wait ends, by flooring the start year plus the wait: 2030 with
            // Quarter gives 2030, with YearAndHalf 2031 and with TwoYears 2032. Benefit durations
            // count from this year.
            DisabilityLastYear = (int)Math.Floor(DisabilityStartYear + DisabilityWaitingPeriodInYears);

            // A BenefitDuration not in this switch leaves YearOfBenefitExpiration at 0, so every
            // positive calculation year reaches the expiration rule below and gives 0.
            switch (BenefitDuration)
            {
                case Service.enmBenefitDurationType.Year:
                    YearOfBenefitExpiration = (int)DisabilityLastYear + 1;
                    break;
                case Service.enmBenefitDurationType.TwoYears:
                    YearOfBenefitExpiration = (int)DisabilityLastYear + 2;
                    break;
                case Service.enmBenefitDurationType.FiveYears:
                    YearOfBenefitExpiration = (int)DisabilityLastYear + 5;
                    break;
                case Service.enmBenefitDurationType.TenYears:
                    YearOfBenefitExpiration = (int)DisabilityLastYear + 10;
                    break;
                case Service.enmBenefitDurationType.TillEndYear:
                    YearOfBenefitExpiration = EndYear;
                    break;
            }

            // One minus the fractional part of the wait: Quarter gives 0.75, HalfYear and
            // YearAndHalf 0.5, and whole-year waits 1, which makes the premium in the expiration
            // year 0 for those.
            PremiumRateOfCapitalSum = (float)(1 - (DisabilityWaitingPeriodInYears - Math.Floor(DisabilityWaitingPeriodInYears)));

            //Premium after Disability after waiting period
            if (CalculationYear > DisabilityStartYear + 1)
            {
                // Only years after the first year past the start use the expiration test. When
                // expiration falls on the start year plus one, that year keeps the full reduced
                // premium from the branch above and the next year drops to 0.
                if (CalculationYear < YearOfBenefitExpiration)
                {
                    PremiumDuringBenefit = (long)(Premium * (1 - DisabilityReleaseRate / 100f));
                }
                if (CalculationYear == YearOfBenefitExpiration)
                {
                    // In the expiration year only the waiting share is still under release.
                    // Example: 1200, Quarter and release 50 give 1200 × 0.25 × 0.5 = 150.
                    PremiumDuringBenefit = (long)(Premium * (1 - PremiumRateOfCapitalSum) * (1 - DisabilityReleaseRate / 100f));
                }
            }


            //Expiration of benefits
            if (CalculationYear > YearOfBenefitExpiration)
            {
                // After expiration no premium remains; this rule runs last and overrides every
                // branch above.
                PremiumDuringBenefit = 0;
            }

            return PremiumDuringBenefit;
        }

        /// <summary>
        /// Returns the disability insurance benefit paid in CalculationYear. Payment starts in the
        /// year the wait ends, pro rata by the part of that year after the wait, and ends in
        /// DisabilityLastYear with the remaining fraction. A zero payment or payment rate gives 0.
        /// </summary>
        internal long BenefitFromDisabilityInsurance(long Payment, int PaymentRate, Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod, int CalculationYear, int DisabilityStartYear, Service.enmBenefitDurationType BenefitDuration, Boolean LifelongBenefit, int EndYear)
        {
            var DisabilityWaitingPeriodInYears = 0F;
            var DisabilityFirstYear = 0F;
            var DisabilityLastYear = 0F;
            var PaymentPartOfCapitalSum = 0F;

            if (Payment == 0 | PaymentRate == 0)
            {
                return 0;
            }

            //Disability Benefits

            //Waiting Period
            switch (DisabilityWaitingPeriod)
            {
                case Service.enmDisabilityWaitingPeriodType.Fortnight:
                    DisabilityWaitingPeriodInYears = 0.0389F; break;
                case Service.enmDisabilityWaitingPeriodType.Month:
                    DisabilityWaitingPeriodInYears = 0.0833F; break;
                case Service.enmDisabilityWaitingPeriodType.Quarter:
                    DisabilityWaitingPeriodInYears = 0.25F; break;
                case Service.enmDisabilityWaitingPeriodType.HalfYear:
                    DisabilityWaitingPeriodInYears = 0.5F; break;
                case Service.enmDisabilityWaitingPeriodType.Year:
                    DisabilityWaitingPeriodInYears = 1; break;
                case Service.enmDisabilityWaitingPeriodType.YearAndHalf:
                    DisabilityWaitingPeriodInYears = 1.5F; break;
                case Service.enmDisabilityWaitingPeriodType.TwoYears:
                    DisabilityWaitingPeriodInYears = 2; break;
            }

            // First paying year is the floored end of the wait, so whole-year waits move it into
            // later calendar years: 2030 with Year gives 2031.
            DisabilityFirstYear = (int)Math.Floor(DisabilityStartYear + DisabilityWaitingPeriodInYears);

            // Lifelong benefits ignore BenefitDuration.
            if (!LifelongBenefit)
            {

                // A duration not in this switch leaves DisabilityLastYear at 0, so no calendar
                // year lies in the paying range and the result is 0.
                switch (BenefitDuration)
                {
                    case Service.enmBenefitDurationType.Year:
                        DisabilityLastYear = (int)DisabilityFirstYear + 1;
                        break;
                    case Service.enmBenefitDurationType.TwoYears:
                        DisabilityLastYear = (int)DisabilityFirstYear + 2;
                        break;
                    case Service.enmBenefitDurationType.FiveYears:
                        DisabilityLastYear = (int)DisabilityFirstYear + 5;
                        break;
                    case Service.enmBenefitDurationType.TenYears:
                        DisabilityLastYear = (int)DisabilityFirstYear + 10;
                        break;
                    case Service.enmBenefitDurationType.TillEndYear:
                        DisabilityLastYear = (int)EndYear;
                        break;
                }
            }
            else
            {
                DisabilityLastYear = (int)DisabilityFirstYear + 100;  //100 years is treated as lifelong
            }

            // Share of the first paying year after the wait; its complement is paid in the last
            // year. Example: HalfYear gives 0.5, Quarter 0.75, and whole-year waits 1.
            PaymentPartOfCapitalSum = (float)(1 - (DisabilityWaitingPeriodInYears - Math.Floor(DisabilityWaitingPeriodInYears)));

            // Inclusive range. Example: 24000 at rate 100, HalfYear, disabled 2030, TwoYears: 2030
            // pays 12000, 2031 pays 24000, 2032 pays 12000 and 2033 pays 0. With Year instead,
            // 2031 and 2032 pay 24000 and the last year 2033 pays 24000 × 0 = 0.
            if (CalculationYear >= DisabilityFirstYear && CalculationYear <= DisabilityLastYear)
            {
                // The first-year test comes first, so when first and last year coincide, as with
                // TillEndYear and an EndYear equal to the first year, the first-year share is
                // paid.
                if (CalculationYear == DisabilityFirstYear)
                {
                    return (long)(Payment * PaymentPartOfCapitalSum * (PaymentRate / 100f));
                }
                else if (CalculationYear == DisabilityLastYear)
                {
                    return (long)(Payment * (1 - PaymentPartOfCapitalSum) * (PaymentRate / 100f));
                }
                else
                {
                    // Middle years pay Payment times PaymentRate / 100; the 100f keeps the integer
                    // rate from being divided as an integer.
                    return (long)(Payment * (PaymentRate / 100f));
                }
            }
            return 0;
        }

        /// <summary>
        /// Signs a balancing item: PositiveAmount keeps the amount and every other amount type
        /// negates it, so -500 with another type gives 500.
        /// </summary>
        internal long BalancingItemAdjustment(long Amount, Service.enmAmountType AmountType)
        {
            if (AmountType == Service.enmAmountType.PositiveAmount)
            {
                return Amount;
            }
            else
            {
                return Amount * -1;
            }
        }

        /// <summary>
        /// Premiums are due for PremiumDuration years counted from InsuranceStartYear. Example:
        /// start 2020 and duration 10 pay through 2029 and give 0 from 2030. A duration of 0 gives
        /// 0 from the start year, while years before the start still return Premium.
        /// </summary>
        internal long PremiumDurationAdjustment(int InsuranceStartYear, int CalculationYear, int PremiumDuration, long Premium)
        {
            var PremiumAdjusted = 0L;
            if (CalculationYear >= InsuranceStartYear + PremiumDuration)
            {
                PremiumAdjusted = 0;
            }
            else
            {
                PremiumAdjusted = Premium;
            }

            return PremiumAdjusted;
        }

        /// <summary>
        /// Completed years of age on CertainDate. The birthday is placed in CertainDate's year with
        /// the day clamped to that month's length, so a 29 February birthday falls on 28 February
        /// in common years and counts on that day. DateOfBirth is passed by ref but not assigned.
        /// </summary>
        internal int AgeAtCertainDate(ref DateTime DateOfBirth, DateTime CertainDate)
        {
            var Age = 0;
            var BirthDateAtCertainYear = new DateTime(CertainDate.Year, DateOfBirth.Month, Math.Min(DateOfBirth.Day, DateTime.DaysInMonth(CertainDate.Year, DateOfBirth.Month)));
            Age = CertainDate.Year - DateOfBirth.Year;
            // The birthday is built at midnight, so a CertainDate with a time of day on the
            // birthday still counts the new year of age.
            if (BirthDateAtCertainYear > CertainDate)
            {
                return (Age - 1);
            }
            else
            {
                return Age;
            }
        }

        /// <summary>
        /// Returns who is deceased from the owner's point of view: the owner when OwnerDeceased,
        /// otherwise the owner's partner when PartnerDeceased. Child is returned when neither flag
        /// is set, and also when Owner is neither Customer nor Partner and only PartnerDeceased is
        /// set, so Child serves as the value for no one.
        /// </summary>
        internal Service.enmOwnerType DeceasedPerson(Service.enmOwnerType Owner, bool OwnerDeceased, bool PartnerDeceased)
        {
            // OwnerDeceased is checked first, so with both flags set the owner is returned.
            if (OwnerDeceased)
            {
                return Owner;
            }
            if (PartnerDeceased)
            {
                switch (Owner)
                {
                    case Service.enmOwnerType.Customer:
                        return Service.enmOwnerType.Partner;
                    case Service.enmOwnerType.Partner:
                        return Service.enmOwnerType.Customer;
                }
            }

            return Service.enmOwnerType.Child;
        }

        /// <summary>
        /// True only in the very year the owner becomes disabled and only in the scenario that
        /// disables this owner: DisabilityCustomer for a Customer owner, DisabilityPartner for any
        /// other owner. Example: start 2030 gives true for 2030 and false for 2029 and 2031.
        /// </summary>
        internal bool OwnerDisablesInCalculationYear(Service.enmOwnerType Owner, int CalculationYear, int DisabilityStartYearOfOwner, Service.enmPlanningCalculationType PlanningType)
        {
            var IsDisabling = false;

            if (Owner == Service.enmOwnerType.Customer)
            {
                if (PlanningType == Service.enmPlanningCalculationType.DisabilityCustomer)
                {
                    IsDisabling = true;
                }
            }
            else if (PlanningType == Service.enmPlanningCalculationType.DisabilityPartner)
            {
                IsDisabling = true;
            }

            // The year must match exactly; later years give false even though the owner stays
            // disabled.
            if (IsDisabling && DisabilityStartYearOfOwner == CalculationYear)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same as OwnerDisablesInCalculationYear for death: true only when the scenario is this
        /// owner's death and DeceaseYearOfOwner equals CalculationYear.
        /// </summary>
        internal bool OwnerDeceasesInCalculationYear(Service.enmOwnerType Owner, int CalculationYear, int DeceaseYearOfOwner, Service.enmPlanningCalculationType PlanningType)
        {
            var IsDeceasing = false;

            if (Owner == Service.enmOwnerType.Customer)
            {
                if (PlanningType == Service.enmPlanningCalculationType.DeathCustomer)
                {
                    IsDeceasing = true;
                }
            }
            else if (PlanningType == Service.enmPlanningCalculationType.DeathPartner)
            {
                IsDeceasing = true;
            }

            if (IsDeceasing && DeceaseYearOfOwner == CalculationYear)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// True from the decease year onward when the scenario is the owner's death: DeathCustomer
        /// for a Customer owner, DeathPartner for any other owner. It is the negation of
        /// OwnerIsNotDeceased.
        /// </summary>
        internal bool OwnerIsDeceased(Service.enmOwnerType Owner, int CalculationYear, int CustomerDeceaseYear, int PartnerDeceaseYear, Service.enmPlanningCalculationType PlanningType)
        {
            if (Owner == Service.enmOwnerType.Customer)
            {
                if (PlanningType == Service.enmPlanningCalculationType.DeathCustomer)
                {
                    // The decease year itself counts as deceased.
                    if (CustomerDeceaseYear <= CalculationYear)
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (PlanningType == Service.enmPlanningCalculationType.DeathPartner)
                {
                    if (PartnerDeceaseYear <= CalculationYear)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Looks at the other person: a Customer owner is tested against DeathPartner and the
        /// partner's decease year, any other owner against DeathCustomer and the customer's. True
        /// from that decease year onward.
        /// </summary>
        internal bool PartnerOfOwnerIsDeceased(Service.enmOwnerType Owner, int CalculationYear, int CustomerDeceaseYear, int PartnerDeceaseYear, Service.enmPlanningCalculationType PlanningType)
        {
            if (Owner == Service.enmOwnerType.Customer)
            {
                if (PlanningType == Service.enmPlanningCalculationType.DeathPartner)
                {
                    if (PartnerDeceaseYear <= CalculationYear)
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (PlanningType == Service.enmPlanningCalculationType.DeathCustomer)
                {
                    if (CustomerDeceaseYear <= CalculationYear)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Disability counterpart of DeceasedPerson, with Child again standing for no one disabled.
        /// </summary>
        internal Service.enmOwnerType DisabledPerson(Service.enmOwnerType Owner, bool OwnerDisabled, bool PartnerDisabled)
        {
            if (OwnerDisabled)
            {
                return Owner;
            }
            if (PartnerDisabled)
            {
                switch (Owner)
                {
                    case Service.enmOwnerType.Customer:
                        return Service.enmOwnerType.Partner;
                    case Service.enmOwnerType.Partner:
                        return Service.enmOwnerType.Customer;
                }
            }
            return Service.enmOwnerType.Child;
        }

        /// <summary>
        /// True from the disability start year onward in the scenario that disables this owner; the
        /// negation of OwnerIsNotDisabled.
        /// </summary>
        internal bool OwnerIsDisabled(Service.enmOwnerType Owner, int CalculationYear, int CustomerDisabilityStartYear, int PartnerDisabilityStartYear, Service.enmPlanningCalculationType PlanningType)
        {
            if (Owner == Service.enmOwnerType.Customer)
            {
                if (PlanningType == Service.enmPlanningCalculationType.DisabilityCustomer)
                {
                    if (CustomerDisabilityStartYear <= CalculationYear)
                    {
                        return true;
                    }
                }
            }
            else
            {
                if (PlanningType == Service.enmPlanningCalculationType.DisabilityPartner)
                {
                    if (PartnerDisabilityStartYear <= CalculationYear)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Tests the other person's disability: a Customer owner against DisabilityPartner, any
        /// other owner against DisabilityCustomer, true from that person's start year onward.
        /// </summary>
        internal bool PartnerOfOwnerIsDisabled(Service.enmOwnerType Owner, int CalculationYear, int CustomerDisabilityStartYear, int PartnerDisabilityStartYear, Service.enmPlanningCalculationType PlanningType)
        {
            var IsDisabled = false;

            if (Owner == Service.enmOwnerType.Customer)
            {
                if (PlanningType == Service.enmPlanningCalculationType.DisabilityPartner)
                {
                    if (PartnerDisabilityStartYear <= CalculationYear)
                    {
                        IsDisabled = true;
                    }
                }
            }
            else if (PlanningType == Service.enmPlanningCalculationType.DisabilityCustomer)
            {
                if (CustomerDisabilityStartYear <= CalculationYear)
                {
                    IsDisabled = true;
                }
            }

            return IsDisabled;
        }

        /// <summary>
        /// True when the insured person covers this owner: Customer or CustomerAndPartner for a
        /// Customer owner, Partner or CustomerAndPartner for every other owner, so a Child owner is
        /// treated like the partner.
        /// </summary>
        internal bool PersonIsInsured(Service.enmOwnerType Owner, Service.enmInsuredPersonType InsuredPerson)
        {
            if (Owner == Service.enmOwnerType.Customer)
            {
                if (InsuredPerson == Service.enmInsuredPersonType.Customer |
                    InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
                {
                    return true;
                }
            }
            else if (InsuredPerson == Service.enmInsuredPersonType.Partner |
                    InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when the deceased person's decease year lies in the half-open range from
        /// InsuranceStartYear up to InsuranceEndYear. Example: 2020 to 2040 covers 2039 but not
        /// 2040. For an owner other than Customer or Partner the year is 0.
        /// </summary>
        internal bool DeceaseDuringInsurancePeriod(Service.enmOwnerType DeceasedPerson, int InsuranceStartYear, int InsuranceEndYear, int CustomerDeceaseYear, int PartnerDeceaseYear)
        {
            // Both bounds use the same decease year; the single & evaluates both comparisons, with
            // the same result as && for these bool operands.
            if (DeceaseYearOfOwner(DeceasedPerson, CustomerDeceaseYear, PartnerDeceaseYear) >= InsuranceStartYear &
                DeceaseYearOfOwner(DeceasedPerson, CustomerDeceaseYear, PartnerDeceaseYear) < InsuranceEndYear)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same half-open test on the disability start year from SelectedPersonDisabilityStartYear.
        /// </summary>
        internal bool DisabilityDuringInsurancePeriod(Service.enmOwnerType DisabledPerson, int InsuranceStartYear, int InsuranceEndYear, int CustomerDisabilityStartYear, int PartnerDisabilityStartYear)
        {
            if (SelectedPersonDisabilityStartYear(DisabledPerson, CustomerDisabilityStartYear, PartnerDisabilityStartYear) >= InsuranceStartYear &
                 SelectedPersonDisabilityStartYear(DisabledPerson, CustomerDisabilityStartYear, PartnerDisabilityStartYear) < InsuranceEndYear)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Selects the owner's flag; any owner other than Customer or Partner gets false.
        /// </summary>
        internal bool FullSalaryContinuesDuringSickness(Service.enmOwnerType Owner, bool CustomerFullSalaryContinuesDuringSickness, bool PartnerFullSalaryContinuesDuringSickness)
        {
            switch (Owner)
            {
                case Service.enmOwnerType.Customer:
                    return CustomerFullSalaryContinuesDuringSickness;
                case Service.enmOwnerType.Partner:
                    return PartnerFullSalaryContinuesDuringSickness;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the recurring benefit that continues in CalculationYear after DeceasedPerson
        /// died. With AdjustBenefitDueTransition the insured person decides: a benefit only on the
        /// deceased stops, one only on the survivor continues in full, and a joint one continues at
        /// the survivor's transition rate. Without the flag the benefit continues unchanged.
        /// Example: 20000 jointly insured, customer deceased and PartnerTransitionRate 70 give
        /// 14000.
        /// </summary>
        internal long SurvivorRecurringBenefit(long RecurringBenefitBeforeDeath, Service.enmOwnerType DeceasedPerson, int CalculationYear, int BenefitStartYear, int SurvivorBenefitDuration, Service.enmInsuredPersonType InsuredPerson, float CustomerTransitionRate, float PartnerTransitionRate, Boolean AdjustBenefitDueTransition)
        {
            var RecurringBenefit = 0L;
            if (RecurringBenefitBeforeDeath == 0)
            {
                return 0;
            }

            if (AdjustBenefitDueTransition)
            {
                // A deceased Customer leaves the partner as survivor; any other value, Partner and
                // Child alike, takes the else branch with the customer as survivor. An
                // InsuredPerson outside the three cases leaves RecurringBenefit at 0.
                if (DeceasedPerson == Service.enmOwnerType.Customer)
                {
                    switch (InsuredPerson)
                    {
                        // The deceased was the only insured person, so nothing continues.
                        case Service.enmInsuredPersonType.Customer:
                            return 0;
                        case Service.enmInsuredPersonType.Partner:
                            RecurringBenefit = RecurringBenefitBeforeDeath;
                            break;
                        case Service.enmInsuredPersonType.CustomerAndPartner:
                            // Joint cover continues at the survivor's transition percentage,
                            // truncated to whole units.
                            RecurringBenefit = (long)(RecurringBenefitBeforeDeath * (PartnerTransitionRate / 100));
                            break;
                    }
                }
                else
                {
                    switch (InsuredPerson)
                    {
                        case Service.enmInsuredPersonType.Customer:
                            RecurringBenefit = RecurringBenefitBeforeDeath;
                            break;
                        case Service.enmInsuredPersonType.Partner:
                            return 0;
                        case Service.enmInsuredPersonType.CustomerAndPartner:
                            RecurringBenefit = (long)(RecurringBenefitBeforeDeath * (CustomerTransitionRate / 100));
                            break;
                    }
                }
            }
            else
            {
                RecurringBenefit = RecurringBenefitBeforeDeath;
            }

            // A duration of 0 means no end; otherwise the benefit stops SurvivorBenefitDuration
            // years after BenefitStartYear. Example: start 2040 and duration 10 pay through 2049
            // and give 0 from 2050.
            if (SurvivorBenefitDuration != 0)
            {
                if (CalculationYear >= BenefitStartYear + SurvivorBenefitDuration)
                {
                    return 0;
                }
            }

            return RecurringBenefit;
        }

        /// <summary>
        /// Applies only the end of a recurring benefit: 0 once CalculationYear reaches
        /// BenefitStartYear + BenefitDuration, unchanged before that, and unchanged in every year
        /// when the duration is 0.
        /// </summary>
        internal long DurationAdjustmentForRecurringBenefit(long RecurringBenefit, int CalculationYear, int BenefitStartYear, int BenefitDuration)
        {
            var AdjustedRecurringBenefit = 0L;
            if (RecurringBenefit == 0)
            {
                return 0;
            }
            AdjustedRecurringBenefit = RecurringBenefit;
            //Benefit expiration
            if (BenefitDuration != 0)
            {
                if (CalculationYear >= BenefitStartYear + BenefitDuration)
                {
                    return 0;
                }
            }

            return AdjustedRecurringBenefit;
        }

        /// <summary>
        /// Present value of Duration yearly payments of 1 at InterestRate percent, (1 − (1 + i)^−n)
        /// / i with i = InterestRate / 100. Postnumerando pays at the end of each year; otherwise
        /// the factor is multiplied by 1 + i. Example: 5% over 10 years gives about 7.7217, or
        /// about 8.1078 paid in advance.
        /// </summary>
        internal double AnnuityFactor(bool Postnumerando, float InterestRate, int Duration)
        {
            var Factor = 0.0;

            // With a zero rate the factor stays 0 and 0 is returned for either timing; a zero
            // duration at a non-zero rate also returns 0.
            if (InterestRate != 0)
            {
                if (Duration != 0)
                {
                    // (1 / (1 + i)^n − 1) / rate × −100 equals (1 − v^n) / i; the −100 restores
                    // the percent scale of InterestRate and turns the sign.
                    Factor = (1 / Math.Pow(1 + InterestRate / 100, Duration) - 1) / InterestRate * (-100);
                }
                else
                {
                    return 0;
                }
            }

            if (Postnumerando)
            {
                return (Factor);
            }
            else
            {
                // Payments in advance come a year earlier, so each is discounted one year less,
                // which is the factor 1 + i.
                return (Factor * (1 + InterestRate / 100));
            }
        }

        /// <summary>
        /// Returns an age-dependent factor for child allowances in CalculationYear. The factor
        /// depends on whether the child was born on or after DutchAllowanceDueAgeStartDate; for
        /// children born before it, the number of children also scales it. Ages outside the listed
        /// cases give 0, and NumberOfChildren 0 gives 0 before any age is computed.
        /// </summary>
        internal float ChildAllowancesAgeCorrection(int CalculationYear, DateTime ChildDateOfBirth, int NumberOfChildren)
        {
            if (NumberOfChildren == 0)
            {
                return 0;
            }

            var AgeCorrection = 0F;
            var ChildAge = 0;
            var CorrectionDueNumberOfChildren = 0F;
            var DutchAllowanceDueAgeStartDate = new DateTime(1995, 01, 01);

            // Age as a difference of calendar years, so a child born late in a year already counts
            // a year older from the start of the next year.
            ChildAge = CalculationYear - ChildDateOfBirth.Year;

            // Born on or after the cutoff: ages 0 to 5 give 0.7, 6 to 11 give 0.85 and 12 to 17
            // give 1; NumberOfChildren is only tested for zero on this path.
            if (ChildDateOfBirth >= DutchAllowanceDueAgeStartDate)
            {
                switch (ChildAge)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        AgeCorrection = 0.7F;
                        break;
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                        AgeCorrection = 0.85F;
                        break;
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                        AgeCorrection = 1;
                        break;
                }
            }
            else
            {
                // Born before the cutoff: a factor per number of children, with six or more, and
                // any count not listed, taking the default.
                switch (NumberOfChildren)
                {
                    case 1:
                        CorrectionDueNumberOfChildren = 1;
                        break;
                    case 2:
                        CorrectionDueNumberOfChildren = 1.1296F;
                        break;
                    case 3:
                        CorrectionDueNumberOfChildren = 1.1728F;
                        break;
                    case 4:
                        CorrectionDueNumberOfChildren = 1.2677F;
                        break;
                    case 5:
                        CorrectionDueNumberOfChildren = 1.3247F;
                        break;
                    default:
                        CorrectionDueNumberOfChildren = 1.3627F;
                        break;
                }

                // Ages 0 to 5 are not listed here and give 0 on this path. Example: three children
                // and age 8 give 1.1728 × 0.85 ≈ 0.9969.
                switch (ChildAge)
                {
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                        AgeCorrection = (float)(CorrectionDueNumberOfChildren * 0.85);
                        break;
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 17:
                        AgeCorrection = (float)CorrectionDueNumberOfChildren;
                        break;
                }
            }
            return AgeCorrection;
        }

        /// <summary>
        /// Clamps CalculationYear into the range of years with tax data. Example: most recent 2024
        /// and oldest 2018 map 2030 to 2024, 2015 to 2018 and 2020 to itself. The oldest-year check
        /// runs second, so it wins if the bounds are reversed.
        /// </summary>
        internal int TaxCalculationYear(int MostRecentTaxYear, int OldestTaxYear, int CalculationYear)
        {
            var TaxCalculationYear = 0;
            TaxCalculationYear = CalculationYear;
            if (CalculationYear >= MostRecentTaxYear)
            {
                TaxCalculationYear = MostRecentTaxYear;
            }
            if (CalculationYear <= OldestTaxYear)
            {
                TaxCalculationYear = OldestTaxYear;
            }
            return TaxCalculationYear;
        }

        /// <summary>
        /// Sums the orphan pension for children younger than OrphanPensionEndAge in
        /// CalculationYear, ages taken from calendar years. At most four children are paid: the
        /// fifth qualifying child returns the sum so far. Since every child gets the same amount,
        /// the result is OrphanPensionPerChild × min(qualifying children, 4). Example: five
        /// qualifying children at 3000 give 12000.
        /// </summary>
        internal long OrphanPensionsSum(int CalculationYear, long OrphanPensionPerChild, int OrphanPensionEndAge, clsInputDefinitions.clsCollChildren CollChildren)
        {
            var OrphanPensionSum = 0L;
            clsInputDefinitions.clsPerson Child = null;
            var IndexStartingFiveChildren = 0;

            if (OrphanPensionPerChild == 0)
            {
                return 0;
            }

            foreach (clsInputDefinitions.clsPerson Child_loopVariable in CollChildren)
            {
                Child = Child_loopVariable;
                if (CalculationYear - Child.DateOfBirth.Year < OrphanPensionEndAge)
                {
                    // Only qualifying children are counted, so children past OrphanPensionEndAge
                    // do not take one of the four places.
                    IndexStartingFiveChildren++;
                    if (IndexStartingFiveChildren > 4)
                    {
                        return OrphanPensionSum;
                    }
                    OrphanPensionSum += OrphanPensionPerChild;
                }
            }
            return OrphanPensionSum;
        }

        /// <summary>
        /// Returns the accrued pension of an enterprise provision scheme for the year. Before
        /// pension age it is the full accrued pension while the owner lives and 0 once deceased;
        /// from pension age on it is the full amount while alive. Non-provision schemes and a zero
        /// accrued pension give 0.
        /// </summary>
        internal long ProportionalAccruedPensionAmount(Boolean PensionSchemeIsEnterpriseProvision, int CalculationAge, Boolean OwnerNotDeceased, int DeceaseYear, Boolean OwnerNotDisabled, int DisabilityStartYear, clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit)
        {
            if (PensionSchemeIsEnterpriseProvision == false)
            {
                return 0;
            }

            if (PensionSchemeDefinedBenefit.AccruedPension == 0)
            {
                return 0;
            }

            if (CalculationAge < PensionSchemeDefinedBenefit.PensionAge)
            {
                if (OwnerNotDeceased == false)
                {
                    return 0;
                }
            }
            else
            {
                if (OwnerNotDeceased == false)
                {
                    // After death at or past pension age only the accrued pension scaled by
                    // SurvivorPensionRate / 100 remains.
                    return (long)(PensionSchemeDefinedBenefit.AccruedPension * (PensionSchemeDefinedBenefit.SurvivorPensionRate / 100));
                }
            }

            return PensionSchemeDefinedBenefit.AccruedPension;
        }

        /// <summary>
        /// Values the proportional accrued pension of an enterprise provision on the provision's
        /// own actuarial basis through ActuarialCalculations.CalculateOldAgePension. Before pension
        /// age the value is the difference of a valuation over PensionDuration and one over the
        /// years until pension age; from pension age on it is the valued pension minus the pension
        /// itself. A provision on TaxValue basis returns the supplied ActuarialBookValue instead.
        /// </summary>
        internal long ActuarialCommercialValueForProportionalAccruedPension(Boolean PensionSchemeIsEnterpriseProvision, int OwnerCalculationAge, Boolean OwnerNotDeceased, Boolean OwnerNotDisabled, clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit, clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit IndependentRecurringPensionBenefit, long ProportionalAccruedPension, Boolean PartnerOfOwnerIsDeceased, int PartnerOfOwnerCalculationAge, clsInputDefinitions.clsPerson Customer, clsInputDefinitions.clsPerson Partner, clsInputDefinitions.clsCollEnterprises Enterprises, Boolean PensionSchemeDefinedBenefitIsApplicable, long ActuarialBookValue)
        {
            if (PensionSchemeIsEnterpriseProvision == false)
            {
                return 0;
            }

            if (ProportionalAccruedPension == 0)
            {
                return 0;
            }

            //Variables
            var ActuarialCommercialValueIncreament = 0L;
            var CalculatedPension = 0L;
            var ProvisionAfterDeceaseOfOwner = 0L;
            var CalculationMethods = new ActuarialCalculations();
            var InsuredPerson = Service.enmInsuredPersonType.Customer;
            var PensionCustomerAge = 0;
            var PensionPartnerAge = 0;
            var PensionPercentageCustomer = 0F;
            var PensionPercentagePartner = 0F;
            var PensionAgeCustomer = 0;
            var PensionStartRestYearsToLive = 0;
            var PensionDuration = 0;
            var LinkedEnterpriseProvision = new clsInputDefinitions.clsEnterpriseBalanceSheetProvision();
            var PensionAge = 0;
            var PensionBenefitDuration = 0;
            var PensionSurvivorRate = 0F;
            var Owner = Service.enmOwnerType.Customer;

            // Gathers owner, linked provision, pension age, benefit duration and survivor rate
            // from whichever scheme applies, so the rest of the method treats both kinds of scheme
            // alike.
            switch (PensionSchemeDefinedBenefitIsApplicable)
            {
                case true:
                    Owner = PensionSchemeDefinedBenefit.Owner;
                    // The lookup returns null when no provision links to the scheme, and
                    // LinkedEnterpriseProvision is read below without a check;
                    // PensionSchemeDefinedBenefitIsEnterpriseProvision tests the same conditions
                    // as this lookup.
                    LinkedEnterpriseProvision = PensionSchemeDefinedBenefitLinkedEnterpriseProvision(PensionSchemeDefinedBenefit, Enterprises);
                    PensionAge = PensionSchemeDefinedBenefit.PensionAge;
                    PensionBenefitDuration = PensionSchemeDefinedBenefit.BenefitDuration;
                    PensionSurvivorRate = PensionSchemeDefinedBenefit.SurvivorPensionRate;
                    break;
                default:
                    Owner = IndependentRecurringPensionBenefit.Owner;
                    LinkedEnterpriseProvision = IndependentRecurringPensionBenefitLinkedEnterpriseProvision(IndependentRecurringPensionBenefit, Enterprises);
                    // An existing benefit takes the current age as pension age, which sends it
                    // past the before-pension-age branch below; otherwise the pension age comes
                    // from the start year.
                    if (IndependentRecurringPensionBenefit.ExistingBenefit)
                    {
                        PensionAge = OwnerCalculationAge;
                    }
                    else if (Owner == Service.enmOwnerType.Customer)
                    {
                        // Pension age by calendar years: start year minus the owner's birth year.
                        PensionAge = IndependentRecurringPensionBenefit.StartYear - Customer.DateOfBirth.Year;
                    }
                    else
                    {
                        PensionAge = IndependentRecurringPensionBenefit.StartYear - Partner.DateOfBirth.Year;
                    }
                    // A lifelong benefit has duration 0, which later becomes a PensionDuration of
                    // 0. Example: start 2040 and end 2055 give 15.
                    if (IndependentRecurringPensionBenefit.LifelongBenefit)
                    {
                        PensionBenefitDuration = 0;
                    }
                    else
                    {
                        PensionBenefitDuration = IndependentRecurringPensionBenefit.EndYear - IndependentRecurringPensionBenefit.StartYear;
                    }
                    // Only a benefit of type SurvivorPension carries its survivor rate; other
                    // types get 0, which narrows the insured person to the owner's side below.
                    if (IndependentRecurringPensionBenefit.BenefitType == Service.enmPensionBenefitType.SurvivorPension)
                    {
                        PensionSurvivorRate = IndependentRecurringPensionBenefit.SurvivorPensionRate;
                    }
                    else
                    {
                        PensionSurvivorRate = 0;
                    }
                    break;
            }
            // TaxValue provisions skip the actuarial valuation and report the book value the
            // caller computed.
            if (LinkedEnterpriseProvision.LinkedProvisionActuarialBasis == Service.enmEnterpriseProvisionActuarialBasisType.TaxValue)
            {
                return ActuarialBookValue;
            }

            //Initialisaton
            InsuredPerson = Service.enmInsuredPersonType.CustomerAndPartner;
            // PensionDuration counts from now to the end of payment, and lifelong keeps 0.
            // Example: age 50, pension age 67 and benefit duration 15 give 32, and
            // PensionStartRestYearsToLive below gives 17.
            if (PensionBenefitDuration == 0)
            {
                PensionDuration = 0;
            }
            else
            {
                PensionDuration = PensionAge - OwnerCalculationAge + PensionBenefitDuration;
            }

            // Years until payments start, 0 for existing benefits because their pension age is the
            // current age.
            PensionStartRestYearsToLive = PensionAge - OwnerCalculationAge;

            // Arguments are laid out as customer and partner, so the owner's side gets 100% and
            // the other side the survivor rate. PensionAgeCustomer equals PensionCustomerAge in
            // both branches.
            if (Owner == Service.enmOwnerType.Customer)
            {
                PensionCustomerAge = OwnerCalculationAge;
                PensionPartnerAge = PartnerOfOwnerCalculationAge;
                PensionPercentageCustomer = 100;
                PensionPercentagePartner = PensionSurvivorRate;
                PensionAgeCustomer = OwnerCalculationAge;
                // A Customer owner is valued alone when there is no survivor rate or the customer
                // is single; the Partner branch below narrows only on a zero survivor rate.
                if ((PensionSurvivorRate == 0) | Customer.CivilStatus == Service.enmCivilStatusType.SinglePerson)
                {
                    InsuredPerson = Service.enmInsuredPersonType.Customer;
                }
            }
            else
            {
                // Partner owner: the ages and percentages are swapped, so the partner's side has
                // 100% and the customer's side the survivor rate.
                PensionCustomerAge = PartnerOfOwnerCalculationAge;
                PensionPartnerAge = OwnerCalculationAge;
                PensionPercentageCustomer = PensionSurvivorRate;
                PensionPercentagePartner = 100;
                PensionAgeCustomer = PartnerOfOwnerCalculationAge;
                if (PensionSurvivorRate == 0)
                {
                    InsuredPerson = Service.enmInsuredPersonType.Partner;
                }
            }

            //Existing Pension
            if (OwnerCalculationAge < PensionAge)
            {
                // Before pension age a deceased owner's scheme has no value.
                if (OwnerNotDeceased == false)
                {
                    return 0;
                }
                else
                {
                    // With the owner's partner already deceased, only the owner remains insured.
                    if (PartnerOfOwnerIsDeceased)
                    {
                        if (Owner == Service.enmOwnerType.Customer)
                        {
                            InsuredPerson = Service.enmInsuredPersonType.Customer;
                        }
                        else
                        {
                            InsuredPerson = Service.enmInsuredPersonType.Partner;
                        }
                    }
                }

                //                  Numerator:                                                                   Denominator:
                CalculatedPension = CalculationMethods.CalculateOldAgePension(PensionCustomerAge, PensionPartnerAge, Customer.Gender, Partner.Gender, PensionAgeCustomer, PensionDuration, 0, InsuredPerson, PensionPercentageCustomer, PensionPercentagePartner, LinkedEnterpriseProvision.BenefitPayment, LinkedEnterpriseProvision.InterestRate, LinkedEnterpriseProvision.CostRate, LinkedEnterpriseProvision.MortalityTable, 1, LinkedEnterpriseProvision.InterestRate, (int)LinkedEnterpriseProvision.MaleAgeReduction, (int)LinkedEnterpriseProvision.FemaleAgeReduction, 1000000, false);
                // Identical to the call above except for the duration argument,
                // PensionStartRestYearsToLive instead of PensionDuration; every other argument
                // must stay in step between the two calls.
                ProvisionAfterDeceaseOfOwner = CalculationMethods.CalculateOldAgePension(PensionCustomerAge, PensionPartnerAge, Customer.Gender, Partner.Gender, PensionAgeCustomer, PensionStartRestYearsToLive, 0, InsuredPerson, PensionPercentageCustomer, PensionPercentagePartner, LinkedEnterpriseProvision.BenefitPayment, LinkedEnterpriseProvision.InterestRate, LinkedEnterpriseProvision.CostRate, LinkedEnterpriseProvision.MortalityTable, 1, LinkedEnterpriseProvision.InterestRate, (int)LinkedEnterpriseProvision.MaleAgeReduction, (int)LinkedEnterpriseProvision.FemaleAgeReduction, 1000000, false);

                // The calls appear to value 1,000,000 of pension, so 1000000 / value gives a rate
                // per unit of pension. The rate keeps its fraction and only the result is truncated.
                // Example: 1000000 / 83333 = 12.00005. The deferred part subtracts the value of the
                // period before payment starts.
                ActuarialCommercialValueIncreament = (long)(PerUnitPensionRate(CalculatedPension) * ProportionalAccruedPension - PerUnitPensionRate(ProvisionAfterDeceaseOfOwner) * ProportionalAccruedPension);

                return ActuarialCommercialValueIncreament;
            }

            // From pension age on, a deceased owner leaves only the other person insured.
            if (!OwnerNotDeceased)
            {
                if (Owner == Service.enmOwnerType.Customer)
                {
                    InsuredPerson = Service.enmInsuredPersonType.Partner;
                }
                else
                {
                    InsuredPerson = Service.enmInsuredPersonType.Customer;
                }
            }

            //Future Pension                    Numerator:                                                           Denominator:
            CalculatedPension = CalculationMethods.CalculateOldAgePension(PensionCustomerAge, PensionPartnerAge, Customer.Gender, Partner.Gender, PensionAgeCustomer, PensionDuration, 0, InsuredPerson, PensionPercentageCustomer, PensionPercentagePartner, LinkedEnterpriseProvision.BenefitPayment, LinkedEnterpriseProvision.InterestRate, LinkedEnterpriseProvision.CostRate, LinkedEnterpriseProvision.MortalityTable, 1, LinkedEnterpriseProvision.InterestRate, (int)LinkedEnterpriseProvision.MaleAgeReduction, (int)LinkedEnterpriseProvision.FemaleAgeReduction, 1000000, false);

            // The scaled value is truncated and then the pension itself is subtracted. Example:
            // rate 12.5 and pension 8000 give 100000 − 8000 = 92000.
            ActuarialCommercialValueIncreament = (long)(PerUnitPensionRate(CalculatedPension) * ProportionalAccruedPension) - ProportionalAccruedPension;

            return ActuarialCommercialValueIncreament;
        }

        /// <summary>
        /// Book-value counterpart of the actuarial commercial valuation: the same scheme gathering,
        /// insured-person rules and valuations, but CalculateOldAgePension gets fixed arguments 4,
        /// 0, 4, 0 and 0 where the commercial variant passes the provision's rates, cost and age
        /// reductions. It has no TaxValue shortcut, yet still reads BenefitPayment and
        /// MortalityTable from the linked provision.
        /// </summary>
        internal long ActuarialBookValueForProportionalAccruedPension(Boolean PensionSchemeIsEnterpriseProvision, int OwnerCalculationAge, Boolean OwnerNotDeceased, Boolean OwnerNotDisabled, clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit, clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit IndependentRecurringPensionBenefit, long ProportionalAccruedPension, Boolean PartnerOfOwnerIsDeceased, int PartnerOfOwnerCalculationAge, clsInputDefinitions.clsPerson Customer, clsInputDefinitions.clsPerson Partner, clsInputDefinitions.clsCollEnterprises Enterprises, Boolean PensionSchemeDefinedBenefitIsApplicable)
        {

            if (PensionSchemeIsEnterpriseProvision == false)
            {
                return 0;
            }

            if (ProportionalAccruedPension == 0)
            {
                return 0;
            }

            //Variables
            var ActuarialBookValue = 0L;
            var CalculatedPension = 0L;
            var ProvisionAfterDeceaseOfOwner = 0L;
            var CalculationMethods = new ActuarialCalculations();
            var InsuredPerson = Service.enmInsuredPersonType.Customer;
            var PensionCustomerAge = 0;
            var PensionPartnerAge = 0;
            var PensionPercentageCustomer = 0F;
            var PensionPercentagePartner = 0F;
            var PensionAgeCustomer = 0;
            var PensionStartRestYearsToLive = 0;
            var PensionDuration = 0;
            var LinkedEnterpriseProvision = new clsInputDefinitions.clsEnterpriseBalanceSheetProvision();
            var PensionAge = 0;
            var PensionBenefitDuration = 0;
            var PensionSurvivorRate = 0F;
            var Owner = Service.enmOwnerType.Customer;

            if (PensionSchemeDefinedBenefitIsApplicable)
            {
                Owner = PensionSchemeDefinedBenefit.Owner;
                // Null when nothing links to the scheme; BenefitPayment and MortalityTable are
                // read from it below.
                LinkedEnterpriseProvision = PensionSchemeDefinedBenefitLinkedEnterpriseProvision(PensionSchemeDefinedBenefit, Enterprises);
                PensionAge = PensionSchemeDefinedBenefit.PensionAge;
                PensionBenefitDuration = PensionSchemeDefinedBenefit.BenefitDuration;
                PensionSurvivorRate = PensionSchemeDefinedBenefit.SurvivorPensionRate;
            }
            else
            {
                Owner = IndependentRecurringPensionBenefit.Owner;
                LinkedEnterpriseProvision = IndependentRecurringPensionBenefitLinkedEnterpriseProvision(IndependentRecurringPensionBenefit, Enterprises);

                // Existing benefits use the current age as pension age, so they take the
                // future-pension path below.
                if (IndependentRecurringPensionBenefit.ExistingBenefit)
                {
                    PensionAge = OwnerCalculationAge;
                }
                else if (Owner == Service.enmOwnerType.Customer)
                {
                    PensionAge = IndependentRecurringPensionBenefit.StartYear - Customer.DateOfBirth.Year;
                }
                else
                {
                    PensionAge = IndependentRecurringPensionBenefit.StartYear - Partner.DateOfBirth.Year;
                }

                if (IndependentRecurringPensionBenefit.LifelongBenefit)
                {
                    PensionBenefitDuration = 0;
                }
                else
                {
                    PensionBenefitDuration = IndependentRecurringPensionBenefit.EndYear - IndependentRecurringPensionBenefit.StartYear;
                }
                if (IndependentRecurringPensionBenefit.BenefitType == Service.enmPensionBenefitType.SurvivorPension)
                {
                    PensionSurvivorRate = IndependentRecurringPensionBenefit.SurvivorPensionRate;
                }
                else
                {
                    PensionSurvivorRate = 0;
                }
            }

            //Initialisaton
            InsuredPerson = Service.enmInsuredPersonType.CustomerAndPartner;
            if (PensionBenefitDuration == 0)
            {
                PensionDuration = 0;
            }
            else
            {
                PensionDuration = PensionAge - OwnerCalculationAge + PensionBenefitDuration;
            }

            PensionStartRestYearsToLive = PensionAge - OwnerCalculationAge;

            if (Owner == Service.enmOwnerType.Customer)
            {
                PensionCustomerAge = OwnerCalculationAge;
                PensionPartnerAge = PartnerOfOwnerCalculationAge;
                PensionPercentageCustomer = 100;
                PensionPercentagePartner = PensionSurvivorRate;
                PensionAgeCustomer = OwnerCalculationAge;
                // Same narrowing as the commercial valuation: a single customer or a zero survivor
                // rate values the customer alone.
                if ((PensionSurvivorRate == 0) | Customer.CivilStatus == Service.enmCivilStatusType.SinglePerson)
                {
                    InsuredPerson = Service.enmInsuredPersonType.Customer;
                }
            }
            else
            {
                PensionCustomerAge = PartnerOfOwnerCalculationAge;
                PensionPartnerAge = OwnerCalculationAge;
                PensionPercentageCustomer = PensionSurvivorRate;
                PensionPercentagePartner = 100;
                PensionAgeCustomer = PartnerOfOwnerCalculationAge;
                if (PensionSurvivorRate == 0)
                {
                    InsuredPerson = Service.enmInsuredPersonType.Partner;
                }
            }

            //Existing Pension
            if (OwnerCalculationAge < PensionAge)
            {
                // Before pension age there is no value after the owner's death, and the owner is
                // valued alone after the partner's.
                if (OwnerNotDeceased == false)
                {
                    return 0;
                }
                else
                {
                    if (PartnerOfOwnerIsDeceased)
                    {
                        if (Owner == Service.enmOwnerType.Customer)
                        {
                            InsuredPerson = Service.enmInsuredPersonType.Customer;
                        }
                        else
                        {
                            InsuredPerson = Service.enmInsuredPersonType.Partner;
                        }
                    }
                }

                //                  Numerator:                                                                           Denominator:
                CalculatedPension = CalculationMethods.CalculateOldAgePension(PensionCustomerAge, PensionPartnerAge, Customer.Gender, Partner.Gender, PensionAgeCustomer, PensionDuration, 0, InsuredPerson, PensionPercentageCustomer, PensionPercentagePartner, LinkedEnterpriseProvision.BenefitPayment, 4, 0, LinkedEnterpriseProvision.MortalityTable, 1, 4, 0, 0, 1000000, false);
                // Same arguments as the call above except the duration, which here is the years
                // until pension age.
                ProvisionAfterDeceaseOfOwner = CalculationMethods.CalculateOldAgePension(PensionCustomerAge, PensionPartnerAge, Customer.Gender, Partner.Gender, PensionAgeCustomer, PensionStartRestYearsToLive, 0, InsuredPerson, PensionPercentageCustomer, PensionPercentagePartner, LinkedEnterpriseProvision.BenefitPayment, 4, 0, LinkedEnterpriseProvision.MortalityTable, 1, 4, 0, 0, 1000000, false);

                // Same per-unit scheme as the commercial value. Truncation applies only after the
                // per-unit rate is multiplied by the pension.
                ActuarialBookValue = (long)(PerUnitPensionRate(CalculatedPension) * ProportionalAccruedPension - PerUnitPensionRate(ProvisionAfterDeceaseOfOwner) * ProportionalAccruedPension);

                return ActuarialBookValue;
            }

            if (!OwnerNotDeceased)
            {
                if (Owner == Service.enmOwnerType.Customer)
                {
                    InsuredPerson = Service.enmInsuredPersonType.Partner;
                }
                else
                {
                    InsuredPerson = Service.enmInsuredPersonType.Customer;
                }
            }

            //Future Pension                    Numerator:                                                   Denominator:
            CalculatedPension = CalculationMethods.CalculateOldAgePension(PensionCustomerAge, PensionPartnerAge, Customer.Gender, Partner.Gender, PensionAgeCustomer, PensionDuration, 0, InsuredPerson, PensionPercentageCustomer, PensionPercentagePartner, LinkedEnterpriseProvision.BenefitPayment, 4, 0, LinkedEnterpriseProvision.MortalityTable, 1, 4, 0, 0, 1000000, false);

            // Scaled value truncated, then the pension itself subtracted, as in the commercial
            // valuation.
            ActuarialBookValue = (long)(PerUnitPensionRate(CalculatedPension) * ProportionalAccruedPension) - ProportionalAccruedPension;

            return ActuarialBookValue;
        }

        /// <summary>
        /// Returns the commercial value of the proportional accrued pension for the year, or with
        /// CalculateCommercialValueIncreament its change against the previous year. Before pension
        /// age and while the owner lives, the value is floored at the provision's opening
        /// CommercialValue when employment began before the planning start. The previous year is
        /// the opening value in the planning start year and the scheme's stored annual value
        /// afterwards.
        /// </summary>
        internal long CommercialValueForProportionalAccruedPension(Boolean PensionSchemeIsEnterpriseProvision, int CalculationYear, int OwnerCalculationAge, Boolean OwnerNotDeceased, clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit, clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit IndependentRecurringPensionBenefit, long ProportionalAccruedPension, clsInputDefinitions.clsPerson Customer, clsInputDefinitions.clsPerson Partner, clsInputDefinitions.clsCollEnterprises Enterprises, long ActuarialCommercialValue, clsInputDefinitions.clsPlanningProperties PlanningProperties, Boolean PensionSchemeDefinedBenefitIsApplicable, long ActuarialBookValueOrActuarialBookValueIncrement, Boolean CalculateCommercialValueIncreament = false)
        {
            if (PensionSchemeIsEnterpriseProvision == false)
            {
                return 0;
            }
            var CommercialValueIncreament = 0L;
            var _CommercialValue = 0L;
            var _CommercialValueOfPreviousYear = 0L;
            var AccrualOwnerIsDeceased = false;

            //Enterprise Provision
            var LinkedEnterpriseProvision = new clsInputDefinitions.clsEnterpriseBalanceSheetProvision();
            var PensionAge = 0;
            var PensionEmploymentStartYear = 0;

            if (PensionSchemeDefinedBenefitIsApplicable)
            {
                LinkedEnterpriseProvision = PensionSchemeDefinedBenefitLinkedEnterpriseProvision(PensionSchemeDefinedBenefit, Enterprises);
                PensionAge = PensionSchemeDefinedBenefit.PensionAge;
                // For a defined-benefit scheme the employment start year decides whether an
                // opening provision value counts.
                PensionEmploymentStartYear = PensionSchemeDefinedBenefit.EmploymentStartDate.Year;
            }
            else
            {
                LinkedEnterpriseProvision = IndependentRecurringPensionBenefitLinkedEnterpriseProvision(IndependentRecurringPensionBenefit, Enterprises);
                // Existing benefits use the current age as pension age, which keeps them out of
                // the floor below.
                if (IndependentRecurringPensionBenefit.ExistingBenefit) { PensionAge = OwnerCalculationAge; }
                else
                {
                    var Owner = IndependentRecurringPensionBenefit.Owner;
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        PensionAge = IndependentRecurringPensionBenefit.StartYear - Customer.DateOfBirth.Year;
                    }
                    else
                    {
                        PensionAge = IndependentRecurringPensionBenefit.StartYear - Partner.DateOfBirth.Year;
                    }
                }

                // Independent benefits are dated one year before the planning start, so they
                // always count as started before it and always use the opening CommercialValue.
                PensionEmploymentStartYear = PlanningProperties.PlanningStartYear - 1;
            }

            // TaxValue provisions report the book value or book value increment passed in.
            if (LinkedEnterpriseProvision.LinkedProvisionActuarialBasis == Service.enmEnterpriseProvisionActuarialBasisType.TaxValue)
            {
                return ActuarialBookValueOrActuarialBookValueIncrement;
            }

            // With no accrued pension the value is 0, and the increment releases last year's
            // value, negated: the opening CommercialValue in the planning start year when
            // employment began earlier, otherwise the stored value of the previous year.
            if (ProportionalAccruedPension == 0)
            {
                if (CalculateCommercialValueIncreament == false)
                {
                    return 0;
                }
                else
                {
                    if (CalculationYear == PlanningProperties.PlanningStartYear)
                    {
                        if (PensionEmploymentStartYear < PlanningProperties.PlanningStartYear)
                        {
                            return (-1 * LinkedEnterpriseProvision.CommercialValue);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        // The basis cannot be TaxValue here because of the early return above, so
                        // this reads the stored AnnualValue5 of the previous year.
                        return (-1 * ProportionalAccruedPensionBookValueInSelectedYear(PensionSchemeDefinedBenefit, IndependentRecurringPensionBenefit, (CalculationYear - 1), LinkedEnterpriseProvision.LinkedProvisionActuarialBasis));
                    }
                }
            }

            // AccrualOwnerIsDeceased is set before pension age while OwnerNotDeceased is true;
            // only then does the floor below apply.
            if (OwnerCalculationAge < PensionAge)
            {
                if (OwnerNotDeceased == true)
                {
                    AccrualOwnerIsDeceased = true;
                }
            }

            if (AccrualOwnerIsDeceased)
            {
                _CommercialValue = ActuarialCommercialValue;
                // Floor at the opening value. Example: an actuarial value of 80000 with an opening
                // CommercialValue of 95000 and employment before the planning start gives 95000;
                // 100000 stays 100000.
                if ((ActuarialCommercialValue < LinkedEnterpriseProvision.CommercialValue) & (PensionEmploymentStartYear < PlanningProperties.PlanningStartYear))
                {
                    _CommercialValue = LinkedEnterpriseProvision.CommercialValue;
                }
            }
            else
            {
                _CommercialValue = ActuarialCommercialValue;
            }

            if (CalculateCommercialValueIncreament == false)
            {
                // Without the increment flag the floored value itself is returned.
                return _CommercialValue;
            }

            //Surplus During Starting Year, previous year is 0
            if (CalculationYear == PlanningProperties.PlanningStartYear)
            {
                if (PensionEmploymentStartYear < PlanningProperties.PlanningStartYear)
                {
                    // Planning start year: last year's value is the opening provision value when
                    // employment began before the planning start, otherwise 0.
                    _CommercialValueOfPreviousYear = LinkedEnterpriseProvision.CommercialValue;
                }
                else
                {
                    _CommercialValueOfPreviousYear = 0;
                }
            }
            else
            {
                // Later years read the stored value of the previous year on the provision's basis.
                _CommercialValueOfPreviousYear = ProportionalAccruedPensionBookValueInSelectedYear(PensionSchemeDefinedBenefit, IndependentRecurringPensionBenefit, (CalculationYear - 1), LinkedEnterpriseProvision.LinkedProvisionActuarialBasis);
            }

            // Example: 100000 this year against 95000 for last year gives an increment of 5000.
            CommercialValueIncreament = _CommercialValue - _CommercialValueOfPreviousYear;

            return (CommercialValueIncreament);
        }

        /// <summary>
        /// Book-value counterpart of CommercialValueForProportionalAccruedPension: the same flow
        /// with the provision's BookValue as opening value and floor, and previous years always
        /// read on TaxValue basis, which is the stored AnnualValue1. It has no TaxValue early
        /// return of its own.
        /// </summary>
        internal long BookValueForProportionalAccruedPension(Boolean PensionSchemeIsEnterpriseProvision, int CalculationYear, int OwnerCalculationAge, Boolean OwnerNotDeceased, clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit, clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit IndependentRecurringPensionBenefit, long ProportionalAccruedPension, clsInputDefinitions.clsPerson Customer, clsInputDefinitions.clsPerson Partner, clsInputDefinitions.clsCollEnterprises Enterprises, long ActuarialBookValue, clsInputDefinitions.clsPlanningProperties PlanningProperties, Boolean PensionSchemeDefinedBenefitIsApplicable, Boolean CalculateBookValueIncreament = false)
        {

            if (PensionSchemeIsEnterpriseProvision == false)
            {
                return 0;
            }

            var BookValueIncreament = 0L;
            var _BookValue = 0L;
            var _BookValueOfPreviousYear = 0L;
            var AccrualOwnerIsDeceased = false;


            //Enterprise Provision
            var LinkedEnterpriseProvision = new clsInputDefinitions.clsEnterpriseBalanceSheetProvision();
            var PensionAge = 0;
            var PensionEmploymentStartYear = 0;

            if (PensionSchemeDefinedBenefitIsApplicable)
            {
                // Null when nothing links to the scheme; BookValue is read from it below.
                LinkedEnterpriseProvision = PensionSchemeDefinedBenefitLinkedEnterpriseProvision(PensionSchemeDefinedBenefit, Enterprises);
                PensionAge = PensionSchemeDefinedBenefit.PensionAge;
                PensionEmploymentStartYear = PensionSchemeDefinedBenefit.EmploymentStartDate.Year;
            }
            else
            {
                LinkedEnterpriseProvision = IndependentRecurringPensionBenefitLinkedEnterpriseProvision(IndependentRecurringPensionBenefit, Enterprises);
                if (IndependentRecurringPensionBenefit.ExistingBenefit) { PensionAge = OwnerCalculationAge; }
                else
                {
                    var Owner = IndependentRecurringPensionBenefit.Owner;
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        PensionAge = IndependentRecurringPensionBenefit.StartYear - Customer.DateOfBirth.Year;
                    }
                    else
                    {
                        PensionAge = IndependentRecurringPensionBenefit.StartYear - Partner.DateOfBirth.Year;
                    }
                }

                PensionEmploymentStartYear = PlanningProperties.PlanningStartYear - 1;
            }

            // No accrued pension: 0, or as increment the release of last year's book value.
            if (ProportionalAccruedPension == 0)
            {
                if (CalculateBookValueIncreament == false)
                {
                    return 0;
                }
                else
                {
                    if (CalculationYear == PlanningProperties.PlanningStartYear)
                    {
                        if (PensionEmploymentStartYear < PlanningProperties.PlanningStartYear)
                        {
                            // Planning start year: the opening BookValue is released when
                            // employment began before the planning start.
                            return (-1 * LinkedEnterpriseProvision.BookValue);
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        // Previous-year book values are read on TaxValue basis, the stored
                        // AnnualValue1.
                        return (-1 * ProportionalAccruedPensionBookValueInSelectedYear(PensionSchemeDefinedBenefit, IndependentRecurringPensionBenefit, (CalculationYear - 1), Service.enmEnterpriseProvisionActuarialBasisType.TaxValue));
                    }
                }
            }

            if (OwnerCalculationAge < PensionAge)
            {
                if (OwnerNotDeceased == true)
                {
                    AccrualOwnerIsDeceased = true;
                }
            }

            if (AccrualOwnerIsDeceased)
            {
                _BookValue = ActuarialBookValue;
                // Same floor at the opening book value, before pension age and while the owner is
                // alive.
                if ((ActuarialBookValue < LinkedEnterpriseProvision.BookValue) & (PensionEmploymentStartYear < PlanningProperties.PlanningStartYear))
                {
                    _BookValue = LinkedEnterpriseProvision.BookValue;
                }
            }
            else
            {
                _BookValue = ActuarialBookValue;
            }

            if (CalculateBookValueIncreament == false)
            {
                return _BookValue;
            }
            //WealthMutation During Starting Year, previous year is 0
            if (CalculationYear == PlanningProperties.PlanningStartYear)
            {
                // In the planning start year the opening value, or 0, stands in for last year.
                if (PensionEmploymentStartYear < PlanningProperties.PlanningStartYear)
                {
                    _BookValueOfPreviousYear = LinkedEnterpriseProvision.BookValue;
                }
                else
                {
                    _BookValueOfPreviousYear = 0;
                }
            }
            else
            {
                _BookValueOfPreviousYear = ProportionalAccruedPensionBookValueInSelectedYear(PensionSchemeDefinedBenefit, IndependentRecurringPensionBenefit, (CalculationYear - 1), Service.enmEnterpriseProvisionActuarialBasisType.TaxValue);
            }

            // Year-on-year change of the book value.
            BookValueIncreament = _BookValue - _BookValueOfPreviousYear;

            return (BookValueIncreament);
        }

        /// <summary>
        /// Returns the defined-benefit pension accrued by the end of CalculationYear. Each service
        /// year accrues the salary above the part-time scaled StatePensionImputation times
        /// AccrualRate / 100, added to the stored AccruedPension. Back service before the planning
        /// start is added once in the planning start year, the first service year is scaled to the
        /// days worked, and final-pay schemes may replace the total by a recalculation over all
        /// service years.
        /// </summary>
        internal long DefinedBenefitPensionAmount(long AnnualSalary, float ParttimeRate, int CalculationYear, int CalculationAge, Boolean NotDeceased, int DeceaseYear, Boolean NotDisabled, int DisabilityStartYear, int PlanningStartYear, clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit)
        {
            //Variables
            var PensionAmount = 0L;
            var EndOfEmployment = false;
            var Disable = false;
            var AdjustedAccrualOfSalary = 0L;
            var PriorDays = 0F;
            var HighestSalaryDueFinalPay = 0L;
            var AnnualSalaryWitParttimeRate = 0L;

            // A salary below the part-time scaled imputation ends accrual, and the stored
            // AccruedPension is returned unchanged.
            if (AnnualSalary < PensionSchemeDefinedBenefit.StatePensionImputation * (ParttimeRate / 100))
            {
                EndOfEmployment = true;
            }
            // Disability from its start year onward marks the year as a last accrual year.
            if (NotDisabled == false)
            {
                if (CalculationYear >= DisabilityStartYear)
                {
                    Disable = true;
                }
            }
            if (NotDeceased == false)
            {
                // Death in this year is handled like disability: the year still accrues and is the
                // last one.
                if (CalculationYear == DeceaseYear)
                {
                    Disable = true;
                }
                else
                {
                    // Any other year with the owner marked deceased returns the stored accrued
                    // pension without accrual for this year.
                    EndOfEmployment = true;
                }
            }
            if (EndOfEmployment == true)
            {
                PensionAmount = PensionSchemeDefinedBenefit.AccruedPension;
                return PensionAmount;
            }


            //Dated Back current Service year
            AnnualSalaryWitParttimeRate = (long)(PensionSchemeDefinedBenefit.StatePensionImputation * (ParttimeRate / 100));
            // Back service is added only in the planning start year, for employment that began
            // earlier: the first year's remaining share plus the full years in between. Example:
            // employment from 1 July of a common year four years before the planning start gives
            // 0.504 + 3 = 3.504 years.
            if (PensionSchemeDefinedBenefit.EmploymentStartDate.Year < PlanningStartYear)
            {
                if (CalculationYear == PlanningStartYear)
                {
                    if (AnnualSalary > AnnualSalaryWitParttimeRate)
                    {
                        PriorDays = (BackserviceDaysPercentage(PensionSchemeDefinedBenefit.EmploymentStartDate) + CalculationYear - PensionSchemeDefinedBenefit.EmploymentStartDate.Year - 1);
                        PensionAmount = (long)((AnnualSalary - AnnualSalaryWitParttimeRate) * PriorDays * (PensionSchemeDefinedBenefit.AccrualRate / 100));
                    }
                }
            }

            // The stored accrued pension is added on top of any back service, so the result always
            // includes it.
            PensionAmount += (long)PensionSchemeDefinedBenefit.AccruedPension;

            //Future Employment Wealth
            if (PensionSchemeDefinedBenefit.EmploymentStartDate.Year <= CalculationYear)
            {
                if (AnnualSalary > AnnualSalaryWitParttimeRate)
                {
                    // One service year of accrual, truncated to whole units.
                    AdjustedAccrualOfSalary = (long)((AnnualSalary - AnnualSalaryWitParttimeRate) * (PensionSchemeDefinedBenefit.AccrualRate / 100));
                    //Dated Back First Service Year
                    if (PensionSchemeDefinedBenefit.EmploymentStartDate.Year == CalculationYear)
                    {
                        // In the employment start year the accrual is scaled to the remaining
                        // share of that year. Example: a full-year accrual of 900 with employment
                        // from 1 July of a common year gives 453.
                        AdjustedAccrualOfSalary = (long)(AdjustedAccrualOfSalary * BackserviceDaysPercentage(PensionSchemeDefinedBenefit.EmploymentStartDate));
                    }
                    // In a last accrual year the flag also blocks the final-pay recalculation
                    // below.
                    if (Disable)
                    {
                        EndOfEmployment = true;
                        if (NotDeceased == false)
                        {
                            // On death the accrual is projected to pension age instead: one year's
                            // accrual times PensionAge − CalculationAge, without the start-year
                            // scaling. Example: about 900 a year at age 50 with pension age 67
                            // gives about 15300.
                            AdjustedAccrualOfSalary = (long)((AnnualSalary - AnnualSalaryWitParttimeRate) * (PensionSchemeDefinedBenefit.AccrualRate / 100) * (PensionSchemeDefinedBenefit.PensionAge - CalculationAge));
                        }
                    }
                }
                PensionAmount += AdjustedAccrualOfSalary;

                // Final pay recalculates all service years, the current one included, on this
                // year's salary above StatePensionImputation, here without the part-time scaling
                // used above.
                if (PensionSchemeDefinedBenefit.AccrualType == Service.enmPensionSchemeAccrualType.FinalPay & !EndOfEmployment)
                {
                    //Finalpay, future Employment Wealth (Al the years have the same final pay)
                    PriorDays = (BackserviceDaysPercentage(PensionSchemeDefinedBenefit.EmploymentStartDate) + CalculationYear - PensionSchemeDefinedBenefit.EmploymentStartDate.Year);
                    HighestSalaryDueFinalPay = (long)((AnnualSalary - PensionSchemeDefinedBenefit.StatePensionImputation) * (PensionSchemeDefinedBenefit.AccrualRate / 100) * PriorDays);
                    // Final pay only raises the total; a lower recalculation leaves the
                    // accumulated amount.
                    if (HighestSalaryDueFinalPay > PensionAmount)
                    {
                        PensionAmount = HighestSalaryDueFinalPay;
                    }
                }
            }

            return PensionAmount;
        }

        /// <summary>
        /// Share of the start year from EmploymentStartDate to the year end, counting the start
        /// day. Example: 1 January gives 1, and 1 July of a common year gives 1 − 181/365 ≈ 0.504.
        /// </summary>
        private float BackserviceDaysPercentage(DateTime EmploymentStartDate)
        {
            var NumberOfDaysInStartYear = 0;
            NumberOfDaysInStartYear = NumberOfDaysInYear(EmploymentStartDate.Year);
            return (1 - (EmploymentStartDate.DayOfYear - 1) / (float)NumberOfDaysInStartYear);
        }

        /// <summary>
        /// Rate per unit of pension for an actuarial value of 1,000,000 of pension. A value of 0
        /// gives 0.
        /// </summary>
        private double PerUnitPensionRate(long ActuarialValue)
        {
            if (ActuarialValue == 0)
            {
                return 0;
            }
            // The d suffix makes the division floating-point; dividing two long values would drop
            // the fraction.
            return 1000000d / ActuarialValue;
        }

        /// <summary>
        /// Days in TillDate's year before TillDate, the same as DayOfYear − 1. Example: 1 March of
        /// a leap year gives 31 + 29 = 60, and 1 January gives 0.
        /// </summary>
        internal int NumberOfDaysInYearTillDate(DateTime TillDate)
        {
            var NumberOfDays = 0;
            var Month = 0;
            for (Month = 1; Month <= TillDate.Month - 1; Month++)
            {
                NumberOfDays += DateTime.DaysInMonth(TillDate.Year, Month);
            }
            // Days of the month before TillDate are added; the day itself is not counted.
            NumberOfDays += TillDate.Day - 1;

            return NumberOfDays;
        }

        /// <summary>
        /// Days from FromDate to 31 December, both included. Example: 31 December gives 1, and 1
        /// January of a common year 365. This plus NumberOfDaysInYearTillDate of the same date
        /// gives the length of the year.
        /// </summary>
        internal int NumberOfDaysInYearFromDate(DateTime FromDate)
        {
            var NumberOfDays = 0;
            var Month = 0;
            for (Month = FromDate.Month; Month <= 12; Month++)
            {
                NumberOfDays += DateTime.DaysInMonth(FromDate.Year, Month);
                if (Month == FromDate.Month)
                {
                    // The first month loses only the days before FromDate, so FromDate itself is
                    // counted.
                    NumberOfDays -= (FromDate.Day - 1);
                }
            }
            return NumberOfDays;
        }

        /// <summary>
        /// Sum of the month lengths: 366 in leap years, 365 otherwise.
        /// </summary>
        internal int NumberOfDaysInYear(int Year)
        {
            var NumberOfDays = 0;
            var Month = 0;
            for (Month = 1; Month <= 12; Month++)
            {
                NumberOfDays += DateTime.DaysInMonth(Year, Month);
            }
            return NumberOfDays;
        }

        /// <summary>
        /// Pensionable salary: 0 without salary or part-time rate, the full salary when
        /// MaximumPensionSchemeSalary is 0, and otherwise the salary capped at the maximum scaled
        /// by the part-time rate. Example: a maximum of 100000 at 80% caps at 80000, so 90000 gives
        /// 80000 and 60000 stays 60000.
        /// </summary>
        internal long MaximumSalaryOfPensionScheme(long MaximumPensionSchemeSalary, float ParttimeRate, long AnnualSalary)
        {
            var SalaryForPensionCalculation = 0L;

            //Select annual salary of the selected pension source
            if (AnnualSalary == 0)
            {
                return 0;
            }
            else
            {
                if (ParttimeRate == 0)
                {
                    return 0;
                }
                else if (MaximumPensionSchemeSalary == 0)
                {
                    SalaryForPensionCalculation = AnnualSalary;
                    return SalaryForPensionCalculation;
                }
                else
                {
                    SalaryForPensionCalculation = (long)(MaximumPensionSchemeSalary * ParttimeRate / 100);
                    if (AnnualSalary < SalaryForPensionCalculation)
                    {
                        SalaryForPensionCalculation = AnnualSalary;
                    }
                }
            }

            return SalaryForPensionCalculation;
        }

        /// <summary>
        /// Returns the employee's pension contribution for the year: pensionable salary minus
        /// StatePensionImputation scaled by the part-time rate, times EmployeeContributionRate /
        /// 100, truncated. During the disability waiting period the fixed salary and part-time rate
        /// from Calculation are used instead, and the first employment year is scaled to the days
        /// worked. Example: 60000, no maximum, full time, imputation 15000 and rate 5 give 2250.
        /// </summary>
        internal long PensionSchemeDefinedBenefitEmployeeContribution(Service.enmOwnerType Owner, long AnnualSalary, long StatePensionImputation, long MaximumPensionSchemeSalary, float ParttimeRate, DateTime EmploymentStartDate, int CalculationYear, float EmployeeContributionRate, Service.enmEmploymentSourceType EmploymentType, bool NotDisabled, int DisabilityStartYear, clsOutputDefinitions.clsFixedResults Calculation, Service.enmCountryLocalizationType CountryLocalization)
        {
            //Variables
            var Contribution = 0L;
            var SalaryForPensionCalculation = 0L;
            var AnnualSalaryWitParttimeRate = 0L;
            var ParttimeRateAfterDisability = 0F;
            var AnnualSalaryAfterDisability = 0L;
            var EmploymentSourceWaitingPeriod = 0;

            if (EmployeeContributionRate == 0)
            {
                return 0;
            }

            // Pensionable salary capped as in MaximumSalaryOfPensionScheme.
            SalaryForPensionCalculation = MaximumSalaryOfPensionScheme(MaximumPensionSchemeSalary, ParttimeRate, AnnualSalary);
            AnnualSalaryWitParttimeRate = (long)(StatePensionImputation * (ParttimeRate / 100));
            // A salary at or below the scaled imputation leaves the contribution at 0.
            if (SalaryForPensionCalculation > AnnualSalaryWitParttimeRate)
            {
                Contribution = (long)((SalaryForPensionCalculation - AnnualSalaryWitParttimeRate) * (EmployeeContributionRate / 100));
            }

            //Disability Reduction
            if (NotDisabled == false)
            {
                // The pension variant of the waiting period, so self-employed owners get one year
                // here. Within it contributions continue on the fixed values; from its end on they
                // follow the passed salary and rate.
                EmploymentSourceWaitingPeriod = DisabilityWorkSourceWaitingPeriod(EmploymentType, CountryLocalization, true);
                if (CalculationYear < DisabilityStartYear + EmploymentSourceWaitingPeriod)
                {
                    // Fixed salary and part-time rate as accumulated by GetAdjustedFixedResults,
                    // capped again by the scheme maximum below.
                    AnnualSalaryAfterDisability = (long)FixedSalary(EmploymentType, Owner, Calculation);
                    ParttimeRateAfterDisability = FixedParttimeRate(EmploymentType, Owner, Calculation);
                    AnnualSalaryAfterDisability = MaximumSalaryOfPensionScheme(MaximumPensionSchemeSalary, ParttimeRateAfterDisability, AnnualSalaryAfterDisability);
                    AnnualSalaryWitParttimeRate = (long)(StatePensionImputation * (ParttimeRateAfterDisability / 100));
                    // If the fixed salary does not exceed its imputation, the contribution
                    // computed from the passed salary stays.
                    if (AnnualSalaryAfterDisability > AnnualSalaryWitParttimeRate)
                    {
                        Contribution = (long)((AnnualSalaryAfterDisability - AnnualSalaryWitParttimeRate) * (EmployeeContributionRate / 100));
                    }
                }
            }

            //Dated Back current Service year
            if (EmploymentStartDate.Year == CalculationYear)
            {
                // Example: employment from 1 July of a common year scales 2250 by 0.504 to 1134.
                Contribution = (long)(Contribution * BackserviceDaysPercentage(EmploymentStartDate));
            }

            return Contribution;
        }

        /// <summary>
        /// Reads the fixed work income of one owner and employment type; 0 for any other
        /// combination. The fixed readers below, and HighestWorkIncome, read their fields the same
        /// way.
        /// </summary>
        internal long FixedSalary(Service.enmEmploymentSourceType EmploymentType, Service.enmOwnerType Owner, clsOutputDefinitions.clsFixedResults FixedResults)
        {
            switch (EmploymentType)
            {
                case Service.enmEmploymentSourceType.NormalEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.NormalEmployment.FixedWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.NormalEmployment.FixedWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.CivilServantEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.CivilServantEmployment.FixedWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.CivilServantEmployment.FixedWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.ShareholderEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.ShareholderEmployment.FixedWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.ShareholderEmployment.FixedWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentAgriculture.FixedWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentAgriculture.FixedWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentFreelance.FixedWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentFreelance.FixedWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentOther:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentOther.FixedWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentOther.FixedWorkIncome;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Reads the after-waiting-period income that GetAdjustedFixedResults accumulates.
        /// </summary>
        internal long FixedWorkIncomeAfterDisabilityWaitingPeriod(Service.enmEmploymentSourceType EmploymentType, Service.enmOwnerType Owner, clsOutputDefinitions.clsFixedResults FixedResults)
        {
            switch (EmploymentType)
            {
                case Service.enmEmploymentSourceType.NormalEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.NormalEmployment.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.NormalEmployment.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.CivilServantEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.CivilServantEmployment.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.CivilServantEmployment.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.ShareholderEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.ShareholderEmployment.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.ShareholderEmployment.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentAgriculture.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentAgriculture.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentFreelance.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentFreelance.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentOther:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentOther.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentOther.FixedWorkIncomeAfterDisabilityWaitingPeriod;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Reads the accumulated fixed part-time rate, capped at 100 by GetAdjustedFixedResults;
        /// PensionSchemeDefinedBenefitEmployeeContribution uses it during the waiting period.
        /// </summary>
        internal float FixedParttimeRate(Service.enmEmploymentSourceType EmploymentType, Service.enmOwnerType Owner, clsOutputDefinitions.clsFixedResults FixedResults)
        {
            switch (EmploymentType)
            {
                case Service.enmEmploymentSourceType.NormalEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.NormalEmployment.FixedParttimeRate;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.NormalEmployment.FixedParttimeRate;
                    }
                    break;
                case Service.enmEmploymentSourceType.CivilServantEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.CivilServantEmployment.FixedParttimeRate;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.CivilServantEmployment.FixedParttimeRate;
                    }
                    break;
                case Service.enmEmploymentSourceType.ShareholderEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.ShareholderEmployment.FixedParttimeRate;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.ShareholderEmployment.FixedParttimeRate;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentAgriculture.FixedParttimeRate;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentAgriculture.FixedParttimeRate;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentFreelance.FixedParttimeRate;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentFreelance.FixedParttimeRate;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentOther:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentOther.FixedParttimeRate;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentOther.FixedParttimeRate;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Reads the after-waiting-period part-time rate, also capped at 100 when accumulated.
        /// </summary>
        internal float FixedParttimeRateAfterDisabilityWaitingPeriod(Service.enmEmploymentSourceType EmploymentType, Service.enmOwnerType Owner, clsOutputDefinitions.clsFixedResults FixedResults)
        {
            switch (EmploymentType)
            {
                case Service.enmEmploymentSourceType.NormalEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.NormalEmployment.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.NormalEmployment.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.CivilServantEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.CivilServantEmployment.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.CivilServantEmployment.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.ShareholderEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.ShareholderEmployment.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.ShareholderEmployment.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentAgriculture.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentAgriculture.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentFreelance.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentFreelance.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentOther:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentOther.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentOther.FixedParttimeRateAfterDisabilityWaitingPeriod;
                    }
                    break;
            }
            return 0;
        }

        /// <summary>
        /// Approximate years between two dates: the year difference plus the day difference over
        /// 360 plus the month difference over 12, never below 0. Example: 15 March to 10 September
        /// five years later gives 5 − 5/360 + 6/12 ≈ 5.486. The if statements only skip differences
        /// that would be zero anyway.
        /// </summary>
        internal float DurationBetweenTwoDates(DateTime StartDate, DateTime EndDate)
        {
            var DayDifference = 0;
            var MonthDifference = 0;
            if (StartDate.Day != EndDate.Day)
            {
                DayDifference = EndDate.Day - StartDate.Day;
            }
            if (StartDate.Month != EndDate.Month)
            {
                MonthDifference = EndDate.Month - StartDate.Month;
            }
            return Math.Max(0, EndDate.Year - StartDate.Year + (DayDifference / 360f) + (MonthDifference / 12f));
        }

        /// <summary>
        /// Reads HighestWorkIncome per owner and employment type; 0 for unmatched combinations.
        /// </summary>
        internal long HighestWorkIncome(Service.enmEmploymentSourceType EmploymentType, Service.enmOwnerType Owner, clsOutputDefinitions.clsFixedResults FixedResults)
        {
            switch (EmploymentType)
            {
                case Service.enmEmploymentSourceType.NormalEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.NormalEmployment.HighestWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.NormalEmployment.HighestWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.CivilServantEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.CivilServantEmployment.HighestWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.CivilServantEmployment.HighestWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.ShareholderEmployment:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.ShareholderEmployment.HighestWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.ShareholderEmployment.HighestWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentAgriculture:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentAgriculture.HighestWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentAgriculture.HighestWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentFreelance:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentFreelance.HighestWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentFreelance.HighestWorkIncome;
                    }
                    break;
                case Service.enmEmploymentSourceType.SelfEmploymentOther:
                    if (Owner == Service.enmOwnerType.Customer)
                    {
                        return FixedResults.Customer.Employments.SelfEmploymentOther.HighestWorkIncome;
                    }
                    else if (Owner == Service.enmOwnerType.Partner)
                    {
                        return FixedResults.Partner.Employments.SelfEmploymentOther.HighestWorkIncome;
                    }
                    break;
            }
            return 0;
        }

        #region Cash Reinvestment or Withdrawal
        /// <summary>
        /// Returns how much of the temporary personal loan is redeemed from this year's positive
        /// reinvestments. An entry applies in its own CalculationYear unless it is a Settlement,
        /// which applies in the following year. The sum is capped at the debt: once an entry would
        /// exceed it, the debt is returned. Example: debt 10000 and entries 4000, 5000 and 3000
        /// give 10000.
        /// </summary>
        internal long TempPersonalLoanRedemptionFromReinvestmentOrWithdrawal(long TempPersonalLoanDept, int CalculationYear, clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals CollReinvestmentsOrWithdrawals)
        {
            //If the temporar personal loan is not given, the statements are not necessary
            if (TempPersonalLoanDept == 0)
            {
                return 0;
            }

            var TempPersonalLoanRedemption = 0L;
            var ReinvestmentIsApplicable = false;
            var Reinvestment = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();

            //Summarises reinvestments in the saving accounts out of net disposable income
            foreach (clsOutputDefinitions.clsReinvestmentOrWithdrawal Reinvestment_loopVariable in CollReinvestmentsOrWithdrawals)
            {
                Reinvestment = Reinvestment_loopVariable;
                ReinvestmentIsApplicable = false;

                if (CalculationYear == Reinvestment.CalculationYear
                    && Reinvestment.ReinvestmentSource != Service.enmReinvestmentType.Settlement)
                {
                    ReinvestmentIsApplicable = true;
                }
                // Settlement entries apply one year late; the same rule recurs in every method
                // that applies reinvestments here, so they must change together.
                if (CalculationYear == Reinvestment.CalculationYear + 1
                    && Reinvestment.ReinvestmentSource == Service.enmReinvestmentType.Settlement)
                {
                    ReinvestmentIsApplicable = true;
                }
                if (ReinvestmentIsApplicable
                    && Reinvestment.Amount > 0)
                {
                    // Strictly greater: an exact fit is added and the loop goes on.
                    if (TempPersonalLoanRedemption + Reinvestment.Amount > TempPersonalLoanDept)
                    {
                        return TempPersonalLoanDept;
                    }
                    TempPersonalLoanRedemption += Reinvestment.Amount;
                }
            }

            return TempPersonalLoanRedemption;
        }

        /// <summary>
        /// Consumes the redeemed amount from the same entries that
        /// TempPersonalLoanRedemptionFromReinvestmentOrWithdrawal summed, in collection order,
        /// zeroing entries until the remainder fits and reducing that entry. Example: a redemption
        /// of 10000 with 4000, 5000 and 3000 leaves 0, 0 and 2000. The entries are changed in
        /// place.
        /// </summary>
        internal clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals ReinvestmentsOrWithdrawalsAfterTempPersonalLoanRedemption(long TempPersonalLoanRedemption, int CalculationYear, clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals CollReinvestmentsOrWithdrawals)
        {
            //If the temporar personal loan is not given, the statements are not necessary
            if (TempPersonalLoanRedemption == 0)
            {
                return CollReinvestmentsOrWithdrawals;
            }

            var RedemptionAmount = TempPersonalLoanRedemption;
            var ReinvestmentIsApplicable = false;

            foreach (clsOutputDefinitions.clsReinvestmentOrWithdrawal Reinvestment in CollReinvestmentsOrWithdrawals)
            {
                ReinvestmentIsApplicable = false;

                if (CalculationYear == Reinvestment.CalculationYear
                    && Reinvestment.ReinvestmentSource != Service.enmReinvestmentType.Settlement)
                {
                    ReinvestmentIsApplicable = true;
                }
                if (CalculationYear == Reinvestment.CalculationYear + 1
                    && Reinvestment.ReinvestmentSource == Service.enmReinvestmentType.Settlement)
                {
                    ReinvestmentIsApplicable = true;
                }

                if (ReinvestmentIsApplicable
                    && Reinvestment.Amount > 0)
                {
                    // Strictly greater: an exact fit goes to the else branch, which sets that
                    // entry to 0 and stops.
                    if (RedemptionAmount - Reinvestment.Amount > 0)
                    {
                        RedemptionAmount -= Reinvestment.Amount;
                        Reinvestment.Amount = 0;
                    }
                    else
                    {
                        Reinvestment.Amount -= RedemptionAmount;
                        return CollReinvestmentsOrWithdrawals;
                    }
                }
            }
            return CollReinvestmentsOrWithdrawals;
        }

        /// <summary>
        /// Sums the balances of planning investments that end this year and are neither real-estate
        /// purchases nor ending at the planning end year.
        /// InvestmentsAfterAccountBalancesAmountTransportation zeroes exactly these accounts, so
        /// the sum has to be taken first.
        /// </summary>
        internal long InvestmentAccountBalancesAmountToBeTransported(int CalculationYear, clsInputDefinitions.clsPlanningProperties PlanningProperties, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            var AmountToBeTransported = 0L;
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.InvestmentPrinciple != Service.enmInvestmentPrincipleType.RealEstatePurchase
                    && InputInvestment.EndYear == CalculationYear
                    && InputInvestment.EndYear != PlanningProperties.PlanningEndYear)
                {
                    AmountToBeTransported = AmountToBeTransported + InputInvestment.AccountBalanceInPlanningYear;
                }
            }

            return AmountToBeTransported;
        }

        /// <summary>
        /// Zeroes the balances counted by InvestmentAccountBalancesAmountToBeTransported under
        /// identical conditions; calling it first would make that sum 0.
        /// </summary>
        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterAccountBalancesAmountTransportation(int CalculationYear, clsInputDefinitions.clsPlanningProperties PlanningProperties, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.InvestmentPrinciple != Service.enmInvestmentPrincipleType.RealEstatePurchase
                    && InputInvestment.EndYear == CalculationYear
                    && InputInvestment.EndYear != PlanningProperties.PlanningEndYear)
                {
                    InputInvestment.AccountBalanceInPlanningYear = 0;
                }
            }
            return CollInvestments;
        }

        /// <summary>
        /// Zeroes real-estate purchase investments in their end year, including one ending at the
        /// planning end year, which the transport methods leave out.
        /// </summary>
        internal clsInputDefinitions.clsCollInvestments InvestmentsBalanceResetDueToRealEstatePurchase(int CalculationYear, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.InvestmentPrinciple == Service.enmInvestmentPrincipleType.RealEstatePurchase
                    && InputInvestment.EndYear == CalculationYear)
                {
                    InputInvestment.AccountBalanceInPlanningYear = 0;
                }
            }
            return CollInvestments;
        }
        #endregion

        #region Investments
        /// <summary>
        /// Adds this year's contributions to the matching active investments by ID. A contribution
        /// for an inactive account or an unknown ID is not applied, and several contributions for
        /// one account add up.
        /// </summary>
        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterAddingContributions(int CalculationYear, clsInputDefinitions.clsCollInvestments CollInvestments, clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals CollInvestmentContributions)
        {
            var InvestmentContributions = new clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals();
            //Extracts from global investment contribution collecion all investment contribution of the calculation year.
            foreach (clsOutputDefinitions.clsReinvestmentOrWithdrawal InvestmentContribution in CollInvestmentContributions)
            {
                // Filtering first lets the account loop be skipped in years without contributions.
                if (CalculationYear == InvestmentContribution.CalculationYear)
                {
                    InvestmentContributions.Add(InvestmentContribution);
                }
            }

            //Makes modifications at the investment accounts if any contributions in the year exists
            if (InvestmentContributions.Count > 0)
            {
                foreach (clsInputDefinitions.clsInvestment InvestmentAccount in CollInvestments)
                {
                    // Active means started by this year and not ended before it, so contributions
                    // in an account's end year still apply.
                    if (InvestmentAccount.PartOfPlanning
                        && InvestmentAccount.StartYear <= CalculationYear
                        && InvestmentAccount.EndYear >= CalculationYear)
                    {
                        foreach (clsOutputDefinitions.clsReinvestmentOrWithdrawal InvestmentContribution in InvestmentContributions)
                        {
                            if (InvestmentAccount.ID == InvestmentContribution.ReinvestmentID
                                && CalculationYear == InvestmentContribution.CalculationYear)
                            {
                                InvestmentAccount.AccountBalanceInPlanningYear += InvestmentContribution.Amount;
                            }
                        }
                    }
                }
            }
            return CollInvestments;
        }


        /// <summary>
        /// Subtracts the customer's and partner's annual benefits listed for this planning year
        /// from each planning investment, whatever its start and end years. Nothing here keeps the
        /// balance from going negative.
        /// </summary>
        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterWithdrawalOfAnnualBenefits(int CalculationYear, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.PartOfPlanning == true)
                {
                    foreach (clsInputDefinitions.clsAnnualBenefit AnnualBenefit in InputInvestment.GermanLocalization.JaerlicheLeistungen)
                    {
                        // Several entries for the same year are all subtracted.
                        if (CalculationYear == AnnualBenefit.PlanningYear)
                        {
                            InputInvestment.AccountBalanceInPlanningYear = InputInvestment.AccountBalanceInPlanningYear - AnnualBenefit.CustomerBenefit - AnnualBenefit.PartnerBenefit;
                        }
                    }
                }
            }
            return CollInvestments;
        }

        /// <summary>
        /// Applies this year's reinvestments and withdrawals: amounts for active user investments
        /// go to the investment with the matching ID, and applicable amounts whose ID matches no
        /// such investment are pooled into the system-added investment.
        /// </summary>
        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterReinvestmentsOrWithdrawals(int CalculationYear, clsInputDefinitions.clsCollInvestments CollInvestments, clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals CollReinvestmentsOrWithdrawals)
        {
            var ReinvestmentAmount = 0L;
            var AmountNotToBeReinvested = 0L;
            var ReinvestmentIDIsMatching = false;
            var ReinvestmentIsApplicable = false;

            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                // System investments are skipped here and receive only the pooled amount below.
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.InvestmentAddedBySystem == false
                    && InputInvestment.StartYear <= CalculationYear
                    && InputInvestment.EndYear >= CalculationYear)
                {
                    ReinvestmentAmount = 0;

                    foreach (clsOutputDefinitions.clsReinvestmentOrWithdrawal Reinvestment in CollReinvestmentsOrWithdrawals)
                    {
                        ReinvestmentIsApplicable = false;
                        if (CalculationYear == Reinvestment.CalculationYear
                            && Reinvestment.ReinvestmentSource != Service.enmReinvestmentType.Settlement)
                        {
                            ReinvestmentIsApplicable = true;
                        }
                        if (CalculationYear == Reinvestment.CalculationYear + 1
                            && Reinvestment.ReinvestmentSource == Service.enmReinvestmentType.Settlement)
                        {
                            ReinvestmentIsApplicable = true;
                        }
                        if (ReinvestmentIsApplicable)
                        {
                            if (InputInvestment.ID == Reinvestment.ReinvestmentID)
                            {
                                ReinvestmentAmount += Reinvestment.Amount;
                            }
                        }
                    }
                    // Added with their signs, so negative amounts lower the balance.
                    InputInvestment.AccountBalanceInPlanningYear += ReinvestmentAmount;
                }
            }

            //System Investment - Aggregation of reinvestment amounts not reinvesteded at existing investments
            foreach (clsOutputDefinitions.clsReinvestmentOrWithdrawal Reinvestment in CollReinvestmentsOrWithdrawals)
            {
                // Uses the same filter as the first loop, so an applicable amount is either
                // applied there or pooled here, never both.
                ReinvestmentIDIsMatching = this.ReinvestmentIDIsMatching(CalculationYear, CollInvestments, Reinvestment.ReinvestmentID);
                if (ReinvestmentIDIsMatching == false)
                {
                    ReinvestmentIsApplicable = false;
                    if (CalculationYear == Reinvestment.CalculationYear
                        && Reinvestment.ReinvestmentSource != Service.enmReinvestmentType.Settlement)
                    {
                        ReinvestmentIsApplicable = true;
                    }
                    if (CalculationYear == Reinvestment.CalculationYear + 1
                        && Reinvestment.ReinvestmentSource == Service.enmReinvestmentType.Settlement)
                    {
                        ReinvestmentIsApplicable = true;
                    }

                    if (ReinvestmentIsApplicable)
                    {
                        // Applicable entries without a matching user investment, pooled over all
                        // entries of the year.
                        AmountNotToBeReinvested += Reinvestment.Amount;
                    }
                }
            }
            //System Investment - Transport amount to not reinvestment account
            if (AmountNotToBeReinvested != 0)
            {
                // Every investment flagged InvestmentAddedBySystem receives the pooled amount;
                // without one the amount is placed nowhere.
                foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
                {
                    if (InputInvestment.InvestmentAddedBySystem)
                    {
                        InputInvestment.AccountBalanceInPlanningYear += AmountNotToBeReinvested;
                    }
                }
            }

            return CollInvestments;
        }

        /// <summary>
        /// True when a planning, user-added investment active this year has the ID.
        /// </summary>
        private bool ReinvestmentIDIsMatching(int CalculationYear, clsInputDefinitions.clsCollInvestments CollInvestments, string ReinvestmentID)
        {
            var InputInvestment = new clsInputDefinitions.clsInvestment();
            foreach (clsInputDefinitions.clsInvestment InputInvestment_loopVariable in CollInvestments)
            {
                InputInvestment = InputInvestment_loopVariable;
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.InvestmentAddedBySystem == false
                    && InputInvestment.StartYear <= CalculationYear
                    && InputInvestment.EndYear >= CalculationYear
                    && InputInvestment.ID == ReinvestmentID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Grows every active investment by its yearly return, then moves balances above their
        /// limits through reinvestment priority groups. Each group from Highest to Lowest adds its
        /// own excess to the carried amount, caps its accounts at their limits and fills its room
        /// below them; what no group takes goes to the system investment.
        /// </summary>
        internal clsInputDefinitions.clsCollInvestments InvestmentsIncreasedWithReturns(int CalculationYear, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            var AmountOfSurplusOrDeficit = 0L;
            var InvestmentsApplicableForSurplusOrDeficitProcessing = new clsInputDefinitions.clsCollInvestments();

            //Increase saving account balances with interests and investment accounts with gains
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                // Active means started by this year and ending after it, so an account does not
                // grow in its end year.
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.StartYear <= CalculationYear
                    && InputInvestment.EndYear > CalculationYear)
                {

                    if (InputInvestment.InvestmentIsSavingAccount)
                    {
                        // Saving accounts earn InterestRate percent; the result is truncated to
                        // whole units.
                        InputInvestment.AccountBalanceInPlanningYear = (long)(InputInvestment.AccountBalanceInPlanningYear * (1 + InputInvestment.InterestRate / 100));
                    }
                    else
                    {
                        // Other investments grow by the sum of the dividend and growth rates.
                        InputInvestment.AccountBalanceInPlanningYear = (long)(InputInvestment.AccountBalanceInPlanningYear * (1 + (InputInvestment.DividendRate + InputInvestment.GrowthRate) / 100));
                    }
                }
            }
            #region Reinvestment of saldos or redemption of deficits (Surplus procesing)

            //Surplus processing due to highest priority
            InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Highest, CollInvestments, true);
            // Carry this group's excess above limits. Example: A at 13000 and B at 6000, both
            // limited to 10000, give an excess of 3000 and room of 4000; A is capped at 10000, B
            // rises to 9000 and nothing is carried on.
            AmountOfSurplusOrDeficit += InvestmentsAmounOfLimitsExceeding(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
            if (AmountOfSurplusOrDeficit > 0)
            {
                var MaxProcessibleAmount = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingLimitsExceeding(MaxProcessibleAmount, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);
                // The carry drops by what the group could absorb, at most the carry itself.
                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxProcessibleAmount, AmountOfSurplusOrDeficit);
            }

            //Surplus processing due to high priority
            InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.High, CollInvestments, true);
            // Each level adds its own excess to whatever the higher levels could not place.
            AmountOfSurplusOrDeficit += InvestmentsAmounOfLimitsExceeding(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
            if (AmountOfSurplusOrDeficit > 0)
            {
                var MaxProcessibleAmount = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingLimitsExceeding(MaxProcessibleAmount, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);
                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxProcessibleAmount, AmountOfSurplusOrDeficit);
            }

            //Surplus processing due to average priority
            InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Average, CollInvestments, true);
            AmountOfSurplusOrDeficit += InvestmentsAmounOfLimitsExceeding(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
            if (AmountOfSurplusOrDeficit > 0)
            {
                var MaxProcessibleAmount = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingLimitsExceeding(MaxProcessibleAmount, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);
                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxProcessibleAmount, AmountOfSurplusOrDeficit);
            }

            //Surplus processing due to low priority
            InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Low, CollInvestments, true);
            AmountOfSurplusOrDeficit += InvestmentsAmounOfLimitsExceeding(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
            if (AmountOfSurplusOrDeficit > 0)
            {
                var MaxProcessibleAmount = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingLimitsExceeding(MaxProcessibleAmount, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);
                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxProcessibleAmount, AmountOfSurplusOrDeficit);
            }

            //Surplus processing due to lowest priority
            InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Lowest, CollInvestments, true);
            AmountOfSurplusOrDeficit += InvestmentsAmounOfLimitsExceeding(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
            if (AmountOfSurplusOrDeficit > 0)
            {
                var MaxProcessibleAmount = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingLimitsExceeding(MaxProcessibleAmount, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);
                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxProcessibleAmount, AmountOfSurplusOrDeficit);
            }

            //Surplus processed via system investment
            if (AmountOfSurplusOrDeficit > 0)
            {
                // Whatever exceeds the room of all groups lands in the system investment, with no
                // limit check.
                foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
                {
                    if (InputInvestment.InvestmentAddedBySystem)
                    {
                        InputInvestment.AccountBalanceInPlanningYear += AmountOfSurplusOrDeficit;
                    }
                }
            }
            #endregion Surplus processing

            return CollInvestments;
        }


        /// <summary>
        /// Adds a system-owned saving account once per collection, so surplus and deficit steps
        /// have a place for amounts no user account takes. It runs until 25 years after the
        /// planning end, reinvests last and is withdrawn first by priority, though the priority
        /// groups leave system accounts out and reach it only through their own branches.
        /// </summary>
        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterAddingTempSavingAccount(clsInputDefinitions.clsCollInvestments CollInvestments, clsInputDefinitions.clsPlanningProperties PlanningProperties)
        {
            //Adds a temp investment for the customer
            var TempSystemInvestmentExists = true;
            //Cross Check all investments if for surplus processing an investment has been created by the system
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                // TempSystemInvestmentExists stays true only when no system investment is found,
                // and true is what triggers the addition below.
                if (InputInvestment.InvestmentAddedBySystem == true)
                {
                    TempSystemInvestmentExists = false;
                    break;
                }
            }
            if (TempSystemInvestmentExists)
            {
                var TempSystemInvestment = new clsInputDefinitions.clsInvestment();
                var DutchTempInvestmentLocalization = new clsInputDefinitions.clsDutchInvestmentLocalization();
                var GermanTempInvestmentLocalization = new clsInputDefinitions.clsGermanInvestmentLocalization();

                TempSystemInvestment.Owner = Service.enmOwnerType.Customer;
                TempSystemInvestment.ID = System.Guid.NewGuid().ToString();
                TempSystemInvestment.InvestmentAddedBySystem = true;
                // Part of the planning and unblocked, so growth and withdrawal steps that filter
                // on these flags include it.
                TempSystemInvestment.PartOfPlanning = true;
                TempSystemInvestment.BlockedAccount = false;
                TempSystemInvestment.InvestmentIsSavingAccount = true;
                TempSystemInvestment.InterestRate = PlanningProperties.TemporaryPersonalSavingAccountInterestRate;
                TempSystemInvestment.AccountBalanceAtPlanningStartYear = 0;
                TempSystemInvestment.StartYear = PlanningProperties.PlanningStartYear;
                // An EndYear far past the planning end keeps the account inside every EndYear >
                // CalculationYear test of the planning.
                TempSystemInvestment.EndYear = PlanningProperties.PlanningEndYear + 25;
                TempSystemInvestment.ReinvestmentPriority = Service.enmPriorityType.Lowest;
                TempSystemInvestment.WithdrawalPriority = Service.enmPriorityType.Highest;
                TempSystemInvestment.DutchLocalization = DutchTempInvestmentLocalization;
                TempSystemInvestment.GermanLocalization = GermanTempInvestmentLocalization;
                TempSystemInvestment.Description = "Investment added by system";
                TempSystemInvestment.InvestmentPrinciple = Service.enmInvestmentPrincipleType.GeneralSaving;
                CollInvestments.Add(TempSystemInvestment);
            }

            return CollInvestments;
        }

        /// <summary>
        /// Enterprise counterpart: adds one system saving account to the floating assets when none
        /// exists, with a description chosen by CountryLocalization and an empty annual values
        /// collection.
        /// </summary>
        internal clsInputDefinitions.clsCollEnterpriseBalanceSheetFloatingAssets EnterpriseInvestmentsAfterAddingTempSavingAccount(clsInputDefinitions.clsCollEnterpriseBalanceSheetFloatingAssets CollEnterpriseBalanceSheetFloatingAssets, clsInputDefinitions.clsPlanningProperties PlanningProperties, Service.enmCountryLocalizationType CountryLocalization)
        {
            //Adds a temp investment for the customer
            var TempSystemInvestmentExists = true;
            //Crosscheck all investments if for surplus processing an investment has been created by the system
            foreach (clsInputDefinitions.clsEnterpriseBalanceSheetFloatingAsset EnterpriseBalanceSheetFloatingAsset in CollEnterpriseBalanceSheetFloatingAssets)
            {
                if (EnterpriseBalanceSheetFloatingAsset.InvestmentAddedBySystem == true)
                {
                    TempSystemInvestmentExists = false;
                    break;
                }
            }

            //If there is none a new investment is created
            if (TempSystemInvestmentExists)
            {
                var TempSystemInvestment = new clsInputDefinitions.clsEnterpriseBalanceSheetFloatingAsset();

                TempSystemInvestment.ID = System.Guid.NewGuid().ToString();
                TempSystemInvestment.InvestmentAddedBySystem = true;
                TempSystemInvestment.FloatingAssetType = Service.enmEnterpriseFloatingAssetType.SavingAccount;
                TempSystemInvestment.InterestRate = PlanningProperties.TemporaryEnterpriseSavingAccountInterestRate;
                TempSystemInvestment.AmountAtStart = 0;
                TempSystemInvestment.StartYear = PlanningProperties.PlanningStartYear;
                TempSystemInvestment.EndYear = PlanningProperties.PlanningEndYear + 25;
                TempSystemInvestment.ReinvestmentPriority = Service.enmPriorityType.Lowest;
                TempSystemInvestment.WithdrawalPriority = Service.enmPriorityType.Highest;


                if (CountryLocalization == Service.enmCountryLocalizationType.Germany)
                {
                    TempSystemInvestment.Description = "Sparkonto";
                }
                else
                {
                    TempSystemInvestment.Description = "Spaarrekening";
                }

                var TempInvestmentAnnualValues = new clsInputDefinitions.clsCollAnnualValues();
                TempSystemInvestment.AnnualValues = TempInvestmentAnnualValues;

                CollEnterpriseBalanceSheetFloatingAssets.Add(TempSystemInvestment);
            }

            return CollEnterpriseBalanceSheetFloatingAssets;
        }

        internal void EnterpriseLiablitiesAfterAddingTempCurrentAccount(clsInputDefinitions.clsEnterprise Enterprise, clsInputDefinitions.clsPlanningProperties PlanningProperties, clsInputDefinitions.clsPerson Customer)
        {
            //Crosscheck all balance sheet items if for surplus processing an balance sheet item has been created by the system
            var TempSystemLiabilityExists = true;

            if (Enterprise.LegalType == Service.enmEnterpriseLegalType.NaturalPerson)
            {
                return;
            }

            foreach (clsInputDefinitions.clsEnterpriseBalanceSheetLiability BalanceSheetLiability in Enterprise.BalanceSheetLiabilities)
            {
                if (BalanceSheetLiability.CurrentAccountAddedBySystem == true)
                {
                    TempSystemLiabilityExists = false;
                    break;
                }
            }

            //If temporary system liability has not been initalized as stated before the current account is created
            if (TempSystemLiabilityExists == true)
            {
                var TempSystemLiability = new clsInputDefinitions.clsEnterpriseBalanceSheetLiability();

                TempSystemLiability.ID = System.Guid.NewGuid().ToString();
                TempSystemLiability.CurrentAccountAddedBySystem = true;
                TempSystemLiability.LiabilityType = Service.enmEnterpriseLiabilityType.CurrentAccountShareHolderCustomer;
                TempSystemLiability.InterestRate = PlanningProperties.TemporaryEnterpriseCurrentAccountInterestRate;
                TempSystemLiability.StartYear = PlanningProperties.PlanningStartYear;
                TempSystemLiability.EndYear = PlanningProperties.PlanningEndYear + 25;
                TempSystemLiability.ReinvestmentPriority = Service.enmPriorityType.Highest;
                TempSystemLiability.WithdrawalPriority = Service.enmPriorityType.Lowest;
                TempSystemLiability.Description = "Current account Client";
                var TempLiabilityAnnualValues = new clsInputDefinitions.clsCollAnnualValues();
                TempSystemLiability.AnnualValues = TempLiabilityAnnualValues;

                Enterprise.BalanceSheetLiabilities.Add(TempSystemLiability);

                TempSystemLiability = new clsInputDefinitions.clsEnterpriseBalanceSheetLiability();

                TempSystemLiability.ID = System.Guid.NewGuid().ToString();
                TempSystemLiability.CurrentAccountAddedBySystem = true;
                TempSystemLiability.LiabilityType = Service.enmEnterpriseLiabilityType.CurrentAccountShareHolderPartner;
                TempSystemLiability.InterestRate = PlanningProperties.TemporaryEnterpriseCurrentAccountInterestRate;
                TempSystemLiability.StartYear = PlanningProperties.PlanningStartYear;
                TempSystemLiability.EndYear = PlanningProperties.PlanningEndYear + 25;
                TempSystemLiability.ReinvestmentPriority = Service.enmPriorityType.Highest;
                TempSystemLiability.WithdrawalPriority = Service.enmPriorityType.Lowest;
                TempSystemLiability.Description = "Current account Partner";
                TempLiabilityAnnualValues = new clsInputDefinitions.clsCollAnnualValues();
                TempSystemLiability.AnnualValues = TempLiabilityAnnualValues;

                Enterprise.BalanceSheetLiabilities.Add(TempSystemLiability);

                TempSystemLiability = new clsInputDefinitions.clsEnterpriseBalanceSheetLiability();

                TempSystemLiability.ID = System.Guid.NewGuid().ToString();
                TempSystemLiability.CurrentAccountAddedBySystem = true;
                TempSystemLiability.LiabilityType = Service.enmEnterpriseLiabilityType.CurrentAccountOtherPrivateShareHolders;
                TempSystemLiability.InterestRate = PlanningProperties.TemporaryEnterpriseCurrentAccountInterestRate;
                TempSystemLiability.StartYear = PlanningProperties.PlanningStartYear;
                TempSystemLiability.EndYear = PlanningProperties.PlanningEndYear + 25;
                TempSystemLiability.ReinvestmentPriority = Service.enmPriorityType.Highest;
                TempSystemLiability.WithdrawalPriority = Service.enmPriorityType.Lowest;
                TempSystemLiability.Description = "Current account Other";

                TempLiabilityAnnualValues = new clsInputDefinitions.clsCollAnnualValues();
                TempSystemLiability.AnnualValues = TempLiabilityAnnualValues;

                Enterprise.BalanceSheetLiabilities.Add(TempSystemLiability);

            }
        }

        internal clsInputDefinitions.clsCollEnterpriseBalanceSheetFloatingAssets EnterpriseInvestmentsWithAppropriateDates(clsInputDefinitions.clsCollEnterpriseBalanceSheetFloatingAssets CollEnterpriseBalanceSheetFloatingAssets, clsInputDefinitions.clsPlanningProperties PlanningProperties)
        {
            foreach (clsInputDefinitions.clsEnterpriseBalanceSheetFloatingAsset EnterpriseBalanceSheetFloatingAsset in CollEnterpriseBalanceSheetFloatingAssets)
            {
                switch (EnterpriseBalanceSheetFloatingAsset.FloatingAssetType)
                {
                    case Service.enmEnterpriseFloatingAssetType.InvestmentAccount:
                    case Service.enmEnterpriseFloatingAssetType.SavingAccount:
                    case Service.enmEnterpriseFloatingAssetType.Other:
                        EnterpriseBalanceSheetFloatingAsset.StartYear = PlanningProperties.PlanningStartYear - 1;
                        EnterpriseBalanceSheetFloatingAsset.EndYear = PlanningProperties.PlanningEndYear + 25;
                        break;
                }
            }
            return CollEnterpriseBalanceSheetFloatingAssets;
        }

        internal clsInputDefinitions.clsCollEnterpriseBalanceSheetLiabilities EnterpriseCurrentAccountsWithAppropriateDates(clsInputDefinitions.clsCollEnterpriseBalanceSheetLiabilities CollEnterpriseBalanceSheetLiabilities, clsInputDefinitions.clsPlanningProperties PlanningProperties)
        {

            foreach (clsInputDefinitions.clsEnterpriseBalanceSheetLiability EnterpriseBalanceSheetLiability in CollEnterpriseBalanceSheetLiabilities)
            {
                switch (EnterpriseBalanceSheetLiability.LiabilityType)
                {
                    case Service.enmEnterpriseLiabilityType.CurrentAccountShareHolderCustomer:
                    case Service.enmEnterpriseLiabilityType.CurrentAccountShareHolderPartner:
                    case Service.enmEnterpriseLiabilityType.CurrentAccountOtherPrivateShareHolders:
                    case Service.enmEnterpriseLiabilityType.Other:
                        EnterpriseBalanceSheetLiability.StartYear = PlanningProperties.PlanningStartYear - 1;
                        EnterpriseBalanceSheetLiability.EndYear = PlanningProperties.PlanningEndYear + 25;
                        break;
                }
            }
            return CollEnterpriseBalanceSheetLiabilities;
        }

        internal long WealthIncomeSum(int CalculationYear, Service.enmOwnerType Owner, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            //Note: As the annual benefits have been substracted earlier, the processing is similiar to the processing of the wealth mutations
            long WealthIncomeSum = 0L;
            float Rate = 0;

            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.Owner == Owner
                    && CalculationYear >= InputInvestment.StartYear)
                {
                    if ((bool)InputInvestment.InvestmentIsSavingAccount)
                    {
                        Rate = InputInvestment.InterestRate / 100;
                    }
                    else
                    {
                        Rate = (InputInvestment.DividendRate + InputInvestment.GrowthRate) / 100;
                    }

                    WealthIncomeSum += (long)(InputInvestment.AccountBalanceInPlanningYear * Rate);
                }
            }
            return WealthIncomeSum;
        }
        #endregion

        internal long InvestmentsAccountBalanceSumForOutput(Service.enmOwnerType Owner, bool InvestmentIsSavingAccount, clsInputDefinitions.clsCollInvestments CollInvestments, bool OnlyDutchGreenInvestments = false)
        {
            var Outcome = 0L;

            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.Owner == Owner
                    && InputInvestment.InvestmentIsSavingAccount == InvestmentIsSavingAccount)
                {
                    if (InputInvestment.InvestmentPrinciple != Service.enmInvestmentPrincipleType.RetirementProvision)
                    {
                        if (!OnlyDutchGreenInvestments)
                        {
                            Outcome += InputInvestment.AccountBalanceInPlanningYear;
                        }
                        else if ((bool)InputInvestment.DutchLocalization.GroeneBelegging)
                        {
                            Outcome += InputInvestment.AccountBalanceInPlanningYear;
                        }
                    }
                    else if (!(bool)InputInvestment.GermanLocalization.AltersvorsorgezulageGeeignet)
                    {
                        if (!OnlyDutchGreenInvestments)
                        {
                            Outcome += InputInvestment.AccountBalanceInPlanningYear;
                        }
                        else if ((bool)InputInvestment.DutchLocalization.GroeneBelegging)
                        {
                            Outcome += InputInvestment.AccountBalanceInPlanningYear;
                        }
                    }
                }
            }
            return Outcome;
        }

        #region Enterprise
        internal clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals EnterprisesReinvestmentsOrWithdrawalsWithsLinkedCashMutation(string IdOfLinkedObject, Service.enmReinvestmentType ReinvestmentSource, long CashMutationAmount, int CalculationYear, clsInputDefinitions.clsCollEnterprises Enterprises, clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals EnterprisesReinvestmentsOrWithdrawals)
        {
            //Select all enterprise
            if (Enterprises != null)
            {
                foreach (clsInputDefinitions.clsEnterprise Enterprise in Enterprises)
                {
                    if (Enterprise.PartOfPlanning)
                    {
                        switch (ReinvestmentSource)
                        {
                            case Service.enmReinvestmentType.CashMutationFromMortgageLinkedAsset:
                            case Service.enmReinvestmentType.CashMutationFromConsumerLoanLinkedAsset:
                                //Select all balance sheet floating assets with linked debtors on mortgage or consumer loan
                                foreach (clsInputDefinitions.clsEnterpriseBalanceSheetFloatingAsset EnterpriseBalanceSheetFloatingAsset in Enterprise.BalanceSheetFloatingAssets)
                                {
                                    if (EnterpriseBalanceSheetFloatingAsset.FloatingAssetType == Service.enmEnterpriseFloatingAssetType.LinkedReceivable
                                        && EnterpriseBalanceSheetFloatingAsset.LinkedReceivableId == IdOfLinkedObject
                                        && (EnterpriseBalanceSheetFloatingAsset.LinkedReceivableType == Service.enmLinkedDataType.MortgageFromPerson
                                        | EnterpriseBalanceSheetFloatingAsset.LinkedReceivableType == Service.enmLinkedDataType.ConsumerLoanFromPerson))
                                    {
                                        //Saves in enterprises reinvestment that were triggered by internal mutations (e.g. redemption)
                                        var EnterpriseReInvestment = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                                        EnterpriseReInvestment.EnterpriseID = Enterprise.ID;
                                        EnterpriseReInvestment.Amount = CashMutationAmount;
                                        EnterpriseReInvestment.CalculationYear = CalculationYear;
                                        EnterpriseReInvestment.ReinvestmentID = EnterpriseBalanceSheetFloatingAsset.ReinvestmentID;
                                        EnterpriseReInvestment.ReinvestmentSource = ReinvestmentSource;

                                        EnterprisesReinvestmentsOrWithdrawals.Add(EnterpriseReInvestment);

                                        //Only one linked receivable for each asset
                                        break;
                                    }
                                }

                                break;
                            case Service.enmReinvestmentType.CashMutationFromLinkedLiabilityInBusiness:
                            case Service.enmReinvestmentType.CashMutationFromLinkedLiabilityInPrivateHouse:

                                //Select all balance sheet liabilities with linked lenders on mortgages or the enterprises residences
                                foreach (clsInputDefinitions.clsEnterpriseBalanceSheetLiability EnterpriseBalanceSheetLiability in Enterprise.BalanceSheetLiabilities)
                                {
                                    if (EnterpriseBalanceSheetLiability.LiabilityType == Service.enmEnterpriseLiabilityType.LinkedLiability
                                        && EnterpriseBalanceSheetLiability.LinkedLiabilityID == IdOfLinkedObject
                                        && (EnterpriseBalanceSheetLiability.LinkedLiabilityType == Service.enmLinkedDataType.ReceivableFromPerson | EnterpriseBalanceSheetLiability.LinkedLiabilityType == Service.enmLinkedDataType.ReceivableFromEnterprise))
                                    {
                                        //Saves in enterprises reinvestment that were triggered by internal mutations (e.g. settlement)
                                        var EnterpriseReInvestment = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                                        EnterpriseReInvestment.EnterpriseID = Enterprise.ID;
                                        EnterpriseReInvestment.Amount = CashMutationAmount;
                                        EnterpriseReInvestment.CalculationYear = CalculationYear;
                                        EnterpriseReInvestment.ReinvestmentID = EnterpriseBalanceSheetLiability.ReinvestmentID;
                                        EnterpriseReInvestment.ReinvestmentSource = ReinvestmentSource;

                                        EnterprisesReinvestmentsOrWithdrawals.Add(EnterpriseReInvestment);

                                        //Only one linked liability for each asset
                                        break;
                                    }
                                }

                                break;
                        }
                    }
                }
            }

            return EnterprisesReinvestmentsOrWithdrawals;
        }
        #endregion

        internal clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals DeleteReinvestmentOrWithdrawalAfterExecuted(int CalculationYear, clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals CollReinvestmentsOrWithdrawals)
        {
            var AmountHasBeenExecuted = false;
            var InvestmentReinvestmentOrWithdrawal = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
            var RemainingReinvestmentsOrWithdrawals = new clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals();

            RemainingReinvestmentsOrWithdrawals = CollReinvestmentsOrWithdrawals;
            foreach (clsOutputDefinitions.clsReinvestmentOrWithdrawal ReinvestmentOrWithdrawal_loopVariable in RemainingReinvestmentsOrWithdrawals)
            {
                InvestmentReinvestmentOrWithdrawal = ReinvestmentOrWithdrawal_loopVariable;
                AmountHasBeenExecuted = false;
                if (CalculationYear == InvestmentReinvestmentOrWithdrawal.CalculationYear
                    && InvestmentReinvestmentOrWithdrawal.ReinvestmentSource != Service.enmReinvestmentType.Settlement)
                {
                    AmountHasBeenExecuted = true;
                }
                if (CalculationYear == InvestmentReinvestmentOrWithdrawal.CalculationYear + 1
                    && InvestmentReinvestmentOrWithdrawal.ReinvestmentSource == Service.enmReinvestmentType.Settlement)
                {
                    AmountHasBeenExecuted = true;
                }
                if (AmountHasBeenExecuted)
                {
                    InvestmentReinvestmentOrWithdrawal.Amount = 0;
                }
            }
            return RemainingReinvestmentsOrWithdrawals;
        }
        internal long WealthMutationsInReinvestmentsOrWithdrawals(int CalculationYear, Service.enmOwnerType Owner, clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals CollReinvestmentsOrWithdrawals)
        {
            var WealthMutation = 0L;

            //Summarises wealth mutations (e.g. settlement) of reinvestment that were triggered by internal mutations (e.g. redemption)
            foreach (clsOutputDefinitions.clsReinvestmentOrWithdrawal ReinvestmentOrWithdrawal in CollReinvestmentsOrWithdrawals)
            {
                if (CalculationYear == ReinvestmentOrWithdrawal.CalculationYear
                    && ReinvestmentOrWithdrawal.Owner == Owner
                    && ReinvestmentOrWithdrawal.ReinvestmentSource == Service.enmReinvestmentType.Settlement)
                {
                    WealthMutation += ReinvestmentOrWithdrawal.Amount;
                }
            }

            return WealthMutation;
        }

        internal long TempPersonalLoanIncreamentDueWithdrawals(int CalculationYear, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            var TempPersonalLoanIncreamentDueWithdrawals = 0L;
            var WithdrawalsOfInvesments = 0L;
            var WithdrwalsFromNegativeInvestments = 0L;

            WithdrwalsFromNegativeInvestments = InvestmentsNegativeAccountBalanceSum(CalculationYear, CollInvestments);

            if (WithdrwalsFromNegativeInvestments == 0)
            {
                return 0;
            }

            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.BlockedAccount == false
                    && InputInvestment.StartYear <= CalculationYear
                    && InputInvestment.EndYear > CalculationYear
                    && InputInvestment.AccountBalanceInPlanningYear > 0)
                {
                    WithdrawalsOfInvesments += InputInvestment.AccountBalanceInPlanningYear;
                }
            }

            WithdrwalsFromNegativeInvestments += WithdrawalsOfInvesments;

            TempPersonalLoanIncreamentDueWithdrawals = Math.Max(WithdrwalsFromNegativeInvestments * -1, 0);
            return TempPersonalLoanIncreamentDueWithdrawals;
        }

        #region Investments

        internal long InvestmentsNegativeAccountBalanceSum(int CalculationYear, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            var InvestmentsNegativeAccountBalanceSum = 0L;
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.PartOfPlanning
                    && InputInvestment.StartYear <= CalculationYear
                    && InputInvestment.EndYear > CalculationYear
                    && InputInvestment.AccountBalanceInPlanningYear < 0)
                {
                    InvestmentsNegativeAccountBalanceSum += InputInvestment.AccountBalanceInPlanningYear;
                }
            }
            return InvestmentsNegativeAccountBalanceSum;
        }

        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterWithdrawals(int CalculationYear, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            var AmountOfSurplusOrDeficit = 0L;
            var AmountOfSurplusOrDeficitDueToSpecificInvestent = 0L;
            var InvestmentsApplicableForSurplusOrDeficitProcessing = new clsInputDefinitions.clsCollInvestments();

            AmountOfSurplusOrDeficit = InvestmentsNegativeAccountBalanceSum(CalculationYear, CollInvestments);

            #region Negative account balances saving account
            //Processing of negative saving account balances of all investments
            if (AmountOfSurplusOrDeficit < 0)
            {
                foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
                {
                    if (InputInvestment.InvestmentAddedBySystem == true)
                    {
                        AmountOfSurplusOrDeficitDueToSpecificInvestent = Math.Max(InputInvestment.AccountBalanceInPlanningYear, 0);
                        if (AmountOfSurplusOrDeficitDueToSpecificInvestent > AmountOfSurplusOrDeficit * -1)
                        {
                            InputInvestment.AccountBalanceInPlanningYear = InputInvestment.AccountBalanceInPlanningYear + AmountOfSurplusOrDeficit;
                            AmountOfSurplusOrDeficit = 0;
                        }
                        else
                        {
                            InputInvestment.AccountBalanceInPlanningYear = InputInvestment.AccountBalanceInPlanningYear - AmountOfSurplusOrDeficitDueToSpecificInvestent;
                            AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + AmountOfSurplusOrDeficitDueToSpecificInvestent;
                        }
                    }
                }
            }
            #endregion

            #region Reinvestment of saldos or redemption of deficits (Surplus procesing)
            //Surplus processing due to highest priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Highest, CollInvestments, false);
                AmountOfSurplusOrDeficitDueToSpecificInvestent = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit * -1);
            }
            //Surplus processing due to high priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.High, CollInvestments, false);
                AmountOfSurplusOrDeficitDueToSpecificInvestent = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit * -1);
            }

            //Surplus processing due to average priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Average, CollInvestments, false);
                AmountOfSurplusOrDeficitDueToSpecificInvestent = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit * -1);
            }

            //Surplus processing due to low priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Low, CollInvestments, false);
                AmountOfSurplusOrDeficitDueToSpecificInvestent = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit * -1);
            }

            //Surplus processing due to lowest priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Lowest, CollInvestments, false);
                AmountOfSurplusOrDeficitDueToSpecificInvestent = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(AmountOfSurplusOrDeficitDueToSpecificInvestent, AmountOfSurplusOrDeficit * -1);
            }
            #endregion Surplus processing

            //Reset remaining negative account balances
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.AccountBalanceInPlanningYear < 0)
                {
                    InputInvestment.AccountBalanceInPlanningYear = 0;
                }
            }

            return CollInvestments;
        }

        internal long TempPersonalLoanRedemptionWithAmountOfSurplusOrDeficit(long TempPersonalLoanDept, long AmountOfSurplusOrDeficit)
        {
            if (TempPersonalLoanDept == 0)
            {
                return 0;
            }
            if (AmountOfSurplusOrDeficit < 0)
            {
                return 0;
            }

            if (TempPersonalLoanDept < AmountOfSurplusOrDeficit)
            {
                return TempPersonalLoanDept;
            }
            else
            {
                return AmountOfSurplusOrDeficit;
            }
        }

        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterSurplusOrDeficits(int CalculationYear, long SurplusOrDeficit, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            if (SurplusOrDeficit == 0)
            {
                return CollInvestments;
            }
            var AmountOfSurplusOrDeficit = SurplusOrDeficit;
            var MaxSurplusOrDeficitFoInvestment = 0L;
            var InvestmentsApplicableForSurplusOrDeficitProcessing = new clsInputDefinitions.clsCollInvestments();

            #region Reinvestment of saldos or redemption of deficits (Surplus procesing)
            //Surplus processing due to highest priority
            if (AmountOfSurplusOrDeficit > 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Highest, CollInvestments, true);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit);
            }

            //Surplus processing due to high priority
            if (AmountOfSurplusOrDeficit > 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.High, CollInvestments, true);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit);
            }

            //Surplus processing due to average priority
            if (AmountOfSurplusOrDeficit > 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Average, CollInvestments, true);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit);
            }

            //Surplus processing due to low priority
            if (AmountOfSurplusOrDeficit > 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Low, CollInvestments, true);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit);
            }

            //Surplus processing due to lowest priority
            if (AmountOfSurplusOrDeficit > 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Lowest, CollInvestments, true);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, true);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit - Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit);
            }

            //Surplus processed via system investment
            if (AmountOfSurplusOrDeficit > 0)
            {
                foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
                {
                    if (InputInvestment.InvestmentAddedBySystem == true)
                    {
                        InputInvestment.AccountBalanceInPlanningYear = InputInvestment.AccountBalanceInPlanningYear + AmountOfSurplusOrDeficit;
                    }
                }
            }
            #endregion Surplus processing

            #region Negative account balances saving account
            //Deficit processing via the positive account balance of the system investment
            if (AmountOfSurplusOrDeficit < 0)
            {
                foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
                {
                    if (InputInvestment.InvestmentAddedBySystem == true)
                    {
                        MaxSurplusOrDeficitFoInvestment = Math.Max(InputInvestment.AccountBalanceInPlanningYear, 0);
                        if (MaxSurplusOrDeficitFoInvestment > AmountOfSurplusOrDeficit * -1)
                        {
                            InputInvestment.AccountBalanceInPlanningYear = InputInvestment.AccountBalanceInPlanningYear + AmountOfSurplusOrDeficit;
                            AmountOfSurplusOrDeficit = 0;
                        }
                        else
                        {
                            InputInvestment.AccountBalanceInPlanningYear = InputInvestment.AccountBalanceInPlanningYear - MaxSurplusOrDeficitFoInvestment;
                            AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + MaxSurplusOrDeficitFoInvestment;
                        }
                    }
                }
            }

            #endregion
            #region Reinvestment of saldos or redemption of deficits (Deficit procesing)

            //Deficit processing due to highest priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Highest, CollInvestments, false);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit * -1);
            }

            //Deficit processing due to high priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.High, CollInvestments, false);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit * -1);
            }

            //Deficit processing due to average priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Average, CollInvestments, false);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit * -1);
            }

            //Deficit processing due to low priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Low, CollInvestments, false);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit * -1);
            }

            //Deficit processing due to lowest priority
            if (AmountOfSurplusOrDeficit < 0)
            {
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsForSurplusOrDeficitProcessing(CalculationYear, Service.enmPriorityType.Lowest, CollInvestments, false);
                MaxSurplusOrDeficitFoInvestment = InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                InvestmentsApplicableForSurplusOrDeficitProcessing = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit, InvestmentsApplicableForSurplusOrDeficitProcessing, false);
                CollInvestments = InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(InvestmentsApplicableForSurplusOrDeficitProcessing, CollInvestments);

                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit + Math.Min(MaxSurplusOrDeficitFoInvestment, AmountOfSurplusOrDeficit * -1);
            }
            #endregion Surplus processing

            //Deficit processing via system investment (always sufficient reinvested amount)
            if (AmountOfSurplusOrDeficit < 0)
            {
                foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
                {
                    if (InputInvestment.InvestmentAddedBySystem == true)
                    {
                        InputInvestment.AccountBalanceInPlanningYear = InputInvestment.AccountBalanceInPlanningYear + AmountOfSurplusOrDeficit;
                    }
                }
            }

            return CollInvestments;
        }

        internal int InvestmentIndex(string ID, clsInputDefinitions.clsCollInvestments CollInvestments)
        {
            var Index = 0;
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (InputInvestment.ID == ID)
                {
                    return Index;
                }
                else
                {
                    Index++;
                }
            }
            return -1;
        }

        internal long InvestmentsMaxProcessedAmountForSurplusOrDeficitProcessing(clsInputDefinitions.clsCollInvestments CollInvestmentsWithSamePriority, bool SurplusProcessingIsApplicable)
        {
            var MaxProcessibleAmount = 0L;
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestmentsWithSamePriority)
            {
                if (SurplusProcessingIsApplicable)
                {
                    MaxProcessibleAmount += Math.Max(InputInvestment.AccountBalanceLimit - Math.Max(InputInvestment.AccountBalanceInPlanningYear, 0), 0);
                }
                else
                {
                    MaxProcessibleAmount += Math.Max(InputInvestment.AccountBalanceInPlanningYear, 0);
                }
            }
            return MaxProcessibleAmount;
        }

        internal long InvestmentsAmounOfLimitsExceeding(clsInputDefinitions.clsCollInvestments CollInvestmentsWithSamePriority, bool SurplusProcessingIsApplicable)
        {
            var AmounOfLimitsExceeding = 0L;
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestmentsWithSamePriority)
            {
                AmounOfLimitsExceeding += Math.Max(Math.Max(InputInvestment.AccountBalanceInPlanningYear, 0) - InputInvestment.AccountBalanceLimit, 0);
            }
            return AmounOfLimitsExceeding;
        }

        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterProcessingAmountForSurplusOrDeficit(long MaxProcessibleAmount, long AmountOfSurplusOrDeficit, clsInputDefinitions.clsCollInvestments CollInvestments, bool SurplusProcessingIsApplicable)
        {
            if (MaxProcessibleAmount == 0)
            {
                return CollInvestments;
            }
            if (!SurplusProcessingIsApplicable)
            {
                AmountOfSurplusOrDeficit = AmountOfSurplusOrDeficit * -1;
            }
            var AmounOfLimitsExceeding = 0L;
            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (SurplusProcessingIsApplicable)
                {
                    AmounOfLimitsExceeding = Math.Max(InputInvestment.AccountBalanceLimit - Math.Max(InputInvestment.AccountBalanceInPlanningYear, 0), 0);
                    if (AmountOfSurplusOrDeficit <= AmounOfLimitsExceeding)
                    {
                        InputInvestment.AccountBalanceInPlanningYear += AmountOfSurplusOrDeficit;
                        return CollInvestments;
                    }
                    else
                    {
                        InputInvestment.AccountBalanceInPlanningYear += AmounOfLimitsExceeding;
                        AmountOfSurplusOrDeficit -= AmounOfLimitsExceeding;
                    }
                }
                else
                {
                    AmounOfLimitsExceeding = Math.Max(InputInvestment.AccountBalanceInPlanningYear, 0);
                    if (AmountOfSurplusOrDeficit <= AmounOfLimitsExceeding)
                    {
                        InputInvestment.AccountBalanceInPlanningYear -= AmountOfSurplusOrDeficit;
                        return CollInvestments;
                    }
                    else
                    {
                        InputInvestment.AccountBalanceInPlanningYear -= AmounOfLimitsExceeding;
                        AmountOfSurplusOrDeficit -= AmounOfLimitsExceeding;
                    }
                }
            }
            return CollInvestments;
        }

        /// <summary>
        /// Caps each account at its limit, then puts AmounOfLimitsExceeding, which holds the removed
        /// excess and any amount carried over, into the room of the same group. The part that does
        /// not fit is left for the caller to pass on.
        /// </summary>
        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterProcessingLimitsExceeding(long MaxAmountForReinvestment, long AmounOfLimitsExceeding, clsInputDefinitions.clsCollInvestments CollInvestmentsWithSamePriority)
        {
            if (AmounOfLimitsExceeding == 0)
            {
                return CollInvestmentsWithSamePriority;
            }
            var AmounLimitExceedingSaldosFromSameAssets = 0L;
            var AmountOfSurplusOrDeficitDueToSpecificInvestent = 0L;

            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestmentsWithSamePriority)
            {
                AmounLimitExceedingSaldosFromSameAssets = Math.Max(Math.Max(InputInvestment.AccountBalanceInPlanningYear, 0) - InputInvestment.AccountBalanceLimit, 0);
                if (AmounLimitExceedingSaldosFromSameAssets > 0)
                {
                    AmountOfSurplusOrDeficitDueToSpecificInvestent += AmounLimitExceedingSaldosFromSameAssets;
                    InputInvestment.AccountBalanceInPlanningYear = InputInvestment.AccountBalanceLimit;
                }
            }
            CollInvestmentsWithSamePriority = InvestmentsAfterProcessingAmountForSurplusOrDeficit(MaxAmountForReinvestment, AmounOfLimitsExceeding, CollInvestmentsWithSamePriority, true);
            return CollInvestmentsWithSamePriority;
        }

        internal clsInputDefinitions.clsCollInvestments InvestmentsAfterPriorityProcessingAmountForSurplusOrDeficit(clsInputDefinitions.clsCollInvestments PriorityInvestments, clsInputDefinitions.clsCollInvestments OriginalInvestments)
        {
            var Index = 0;

            foreach (clsInputDefinitions.clsInvestment InputInvestment in PriorityInvestments)
            {
                Index = InvestmentIndex(InputInvestment.ID, OriginalInvestments);
                OriginalInvestments[Index].AccountBalanceInPlanningYear = InputInvestment.AccountBalanceInPlanningYear;
            }

            return OriginalInvestments;
        }

        internal clsInputDefinitions.clsCollInvestments InvestmentsForSurplusOrDeficitProcessing(int CalculationYear, Service.enmPriorityType SelectedPriority, clsInputDefinitions.clsCollInvestments CollInvestments, bool SurplusProcessingIsApplicable)
        {
            var CollSurplusInvestments = new clsInputDefinitions.clsCollInvestments();
            var PriorityOfInvestment = Service.enmPriorityType.Highest;

            foreach (clsInputDefinitions.clsInvestment InputInvestment in CollInvestments)
            {
                if (SurplusProcessingIsApplicable)
                {
                    PriorityOfInvestment = InputInvestment.ReinvestmentPriority;
                }
                else
                {
                    PriorityOfInvestment = InputInvestment.WithdrawalPriority;
                }


                if (InputInvestment.PartOfPlanning
                    && PriorityOfInvestment == SelectedPriority
                    && InputInvestment.BlockedAccount == false
                    && InputInvestment.StartYear <= CalculationYear
                    && InputInvestment.EndYear > CalculationYear
                    && !InputInvestment.InvestmentAddedBySystem)
                {
                    CollSurplusInvestments.Add(InputInvestment);
                }
            }

            return CollSurplusInvestments;

        }
        #endregion

        internal long NetDisposableIncomeOfPerson(clsOutputDefinitions.clsAnnualPersonalPlanningResults AnnualPersonalPlanningResuts, Service.enmCountryLocalizationType CountryLocalization)
        {
            var NetDisposableIncomeOfPerson = 0L;
            if (AnnualPersonalPlanningResuts.PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsDeceased
                | AnnualPersonalPlanningResuts.PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.NotExisting)
            {
                return 0;
            }
            var R = AnnualPersonalPlanningResuts;

            NetDisposableIncomeOfPerson = R.AnnuityInsuranceBenefits
                                        + R.BalancingItemsTaxFreeAmounts
                                        + R.DisabilityInsuranceBenefits
                                        + R.Employments.CivilServantEmployment.WorkIncome
                                        + R.Employments.NormalEmployment.WorkIncome
                                        + R.Employments.SelfEmploymentAgriculture.WorkIncome
                                        + R.Employments.SelfEmploymentFreelance.WorkIncome
                                        + R.Employments.SelfEmploymentOther.WorkIncome
                                        + R.Employments.SelfEmploymentAgriculture.CashWithdrawal
                                        + R.Employments.SelfEmploymentFreelance.CashWithdrawal
                                        + R.Employments.SelfEmploymentOther.CashWithdrawal
                                        + R.Employments.ShareholderEmployment.WorkIncome
                                        + R.InvestmentBenefits
                                        + R.RentalIncome
                                        + R.ReceivableInterests
                                        + R.ReceivableRedemptions
                                        + R.PensionSchemeBenefits
                                        + R.SocialSecuritiesIndependentBenefits
                                        + R.EnterprisesReceivedProfitDistribution
                                        + R.EnterprisesReceivedOtherCashWithdrawals
                                        + R.EnterprisesReceivedDisposalProfits
                                        - R.EnterprisesPaidOtherCashDisposals
                                        - R.EnterprisesDeficitSettlements
                                        - R.AnnuityInsurancePremiums
                                        - R.CapitalSumLifeInsurancePremiums
                                        - R.ConsumerLoanInterests
                                        - R.DisabilityInsurancePremiums
                                        - R.InvestmentContributions
                                        - R.LoanRedemptions
                                        - R.MortgageInterests
                                        - R.PensionSchemeContributions;
            if (CountryLocalization == Service.enmCountryLocalizationType.Germany)
            {
                NetDisposableIncomeOfPerson = NetDisposableIncomeOfPerson
                                            + R.GermanSocialSecurities.GesetzlicheArbeitslosenversicherung.Leistung
                                            + R.GermanSocialSecurities.GesetzlicheKrankenversicherung.Leistung
                                            + R.GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Altersrente.Betrag
                                            + R.GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Erwerbsminderungsrente.Betrag
                                            + R.GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Hinterbliebenenrente.Betrag
                                            - R.GermanSocialSecurities.GesetzlicheArbeitslosenversicherung.Beitraege
                                            - R.GermanSocialSecurities.GesetzlicheKrankenversicherung.Beitraege
                                            - R.GermanSocialSecurities.GesetzlichePflegeversicherung.Beitraege
                                            - R.GermanSocialSecurities.GesetzlicheRentenversicherung.Arbeitnehmerbeitraege
                                            - R.GermanIncomeTax.VerschuldeteEinkommensteuer;
            }
            else
            {
                NetDisposableIncomeOfPerson = NetDisposableIncomeOfPerson
                                             + R.DutchSocialSecurities.AowUitkering
                                             + R.DutchSocialSecurities.AnwUitkering
                                             + R.DutchSocialSecurities.Kinderbijslag
                                             + R.DutchSocialSecurities.WiaUitkering
                                             + R.DutchIncomeTax.Zorgtoeslag
                                             + R.DutchIncomeTax.KindgebondenBudget
                                             - R.DutchIncomeTax.InkomstenbelastingNaHeffingskortingen
                                             - R.DutchIncomeTax.ZvwBijdrage;
            }
            return NetDisposableIncomeOfPerson;
        }

        internal long TotalIncomeOfPerson(clsOutputDefinitions.clsAnnualPersonalPlanningResults AnnualPersonalPlanningResuts, Service.enmCountryLocalizationType CountryLocalization)
        {
            var TotalIncomeOfPerson = 0L;
            if (AnnualPersonalPlanningResuts.PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsDeceased
                | AnnualPersonalPlanningResuts.PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.NotExisting)
            {
                return 0;
            }
            var R = AnnualPersonalPlanningResuts;

            TotalIncomeOfPerson = R.AnnuityInsuranceBenefits
                                        + R.DisabilityInsuranceBenefits
                                        + R.Employments.CivilServantEmployment.WorkIncome
                                        + R.Employments.NormalEmployment.WorkIncome
                                        + R.Employments.SelfEmploymentAgriculture.WorkIncome
                                        + R.Employments.SelfEmploymentFreelance.WorkIncome
                                        + R.Employments.SelfEmploymentOther.WorkIncome
                                        + R.Employments.SelfEmploymentAgriculture.CashWithdrawal
                                        + R.Employments.SelfEmploymentFreelance.CashWithdrawal
                                        + R.Employments.SelfEmploymentOther.CashWithdrawal
                                        + R.Employments.ShareholderEmployment.WorkIncome
                                        + R.InvestmentBenefits
                                        + R.EnterprisesReceivedProfitDistribution
                                        + R.EnterprisesReceivedOtherCashWithdrawals
                                        + R.EnterprisesReceivedDisposalProfits
                                        + R.RentalIncome
                                        + R.ReceivableInterests
                                        + R.ReceivableRedemptions
                                        + R.PensionSchemeBenefits
                                        + R.SocialSecuritiesIndependentBenefits;


            if (CountryLocalization == Service.enmCountryLocalizationType.Germany)
            {
                TotalIncomeOfPerson = TotalIncomeOfPerson
                                    + R.GermanSocialSecurities.GesetzlicheArbeitslosenversicherung.Leistung
                                    + R.GermanSocialSecurities.GesetzlicheKrankenversicherung.Leistung
                                    + R.GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Altersrente.Betrag
                                    + R.GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Erwerbsminderungsrente.Betrag
                                    + R.GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Hinterbliebenenrente.Betrag;
            }
            else
            {
                TotalIncomeOfPerson = TotalIncomeOfPerson
                                    + R.DutchSocialSecurities.AowUitkering
                                    + R.DutchSocialSecurities.AnwUitkering
                                    + R.DutchSocialSecurities.Kinderbijslag
                                    + R.DutchSocialSecurities.WiaUitkering
                                    + R.DutchIncomeTax.Zorgtoeslag
                                    + R.DutchIncomeTax.KindgebondenBudget;
            }

            if (R.BalancingItemsTaxFreeAmounts > 0)
            {
                TotalIncomeOfPerson += R.BalancingItemsTaxFreeAmounts;
            }

            return TotalIncomeOfPerson;
        }

        internal long TotalExpensesOfPerson(clsOutputDefinitions.clsAnnualPersonalPlanningResults AnnualPersonalPlanningResuts, Service.enmCountryLocalizationType CountryLocalization)
        {
            var TotalExpensesOfPerson = 0L;
            if (AnnualPersonalPlanningResuts.PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsDeceased
                | AnnualPersonalPlanningResuts.PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.NotExisting)
            {
                return 0;
            }
            var R = AnnualPersonalPlanningResuts;

            TotalExpensesOfPerson = R.AnnuityInsurancePremiums
                                        + R.CapitalSumLifeInsurancePremiums
                                        + R.DisabilityInsurancePremiums
                                        + R.InvestmentContributions
                                        + R.EnterprisesPaidOtherCashDisposals
                                        + R.EnterprisesDeficitSettlements
                                        + R.LoanRedemptions
                                        + R.ConsumerLoanInterests
                                        + R.MortgageInterests
                                        + R.PensionSchemeContributions
                                        + R.LivingCosts;

            if (CountryLocalization == Service.enmCountryLocalizationType.Germany)
            {
                TotalExpensesOfPerson = TotalExpensesOfPerson
                                    + R.GermanSocialSecurities.GesetzlicheArbeitslosenversicherung.Beitraege
                                    + R.GermanSocialSecurities.GesetzlicheKrankenversicherung.Beitraege
                                    + R.GermanSocialSecurities.GesetzlichePflegeversicherung.Beitraege
                                    + R.GermanSocialSecurities.GesetzlicheRentenversicherung.Arbeitnehmerbeitraege
                                    + R.GermanIncomeTax.VerschuldeteEinkommensteuer;
            }
            else
            {
                TotalExpensesOfPerson = TotalExpensesOfPerson
                                    + R.DutchIncomeTax.InkomstenbelastingNaHeffingskortingen
                                    + R.DutchIncomeTax.ZvwBijdrage;
            }

            if (R.BalancingItemsTaxFreeAmounts < 0)
            {
                TotalExpensesOfPerson += -1 * R.BalancingItemsTaxFreeAmounts;
            }
            return TotalExpensesOfPerson;
        }

        internal long TotalNetWealthOfPerson(clsOutputDefinitions.clsAnnualPersonalPlanningResults AnnualPersonalPlanningResuts)
        {
            var TotalNetWealthOfPerson = 0L;

            if (AnnualPersonalPlanningResuts.PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsDeceased
                | AnnualPersonalPlanningResuts.PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.NotExisting)
            {
                return 0;
            }
            var R = AnnualPersonalPlanningResuts;

            TotalNetWealthOfPerson = R.BalancingItemWealthMutations
                                        - R.ConsumerLoanDebts
                                        - R.MortgageDebts
                                        + R.SavingAccountAccountBalances
                                        + R.InvestmentAccountAccountBalances
                                        + R.RealEstatesPrivateResidenceMarketValues
                                        + R.RealEstatesNonPrivateResidenceMarketValues
                                        + R.SurplusOrDeficit
                                        + R.CapitalSumLifeInsuranceCashValues
                                        + R.ReceivableAmounts
                                        + R.MovablePropertiesMarketValue
                                        + R.EnterprisesSumOfEquities;
            return TotalNetWealthOfPerson;
        }
        #region Living Costs

        internal long CalculatedFirstYearLivingCost(bool PartnerInCalculation, long CustomerNetDisposableIncome, long PartnerNetDisposableIncome, clsInputDefinitions.clsPlanningProperties PlanningProperties)
        {
            var Amount = 0L;
            var R = PlanningProperties;
            if (R.LivingCostMethod == Service.enmLivingCostCalculationMethod.SeperateValues)
            {
                return 0;
            }

            switch (R.LivingCostMethod)
            {
                case Service.enmLivingCostCalculationMethod.SingleValue:
                    Amount = R.LivingCostAmount;
                    break;
                case Service.enmLivingCostCalculationMethod.Automated:
                    if (PlanningProperties.PlanningSituation == Service.enmPlanningSituationType.CurrentSituation)
                    {
                        Amount = CustomerNetDisposableIncome - R.LivingCostSurplus;
                        if (PartnerInCalculation)
                            Amount += PartnerNetDisposableIncome;
                    }
                    else
                    {
                        Amount = PlanningProperties.CalculatedFirstYearLivingCost;
                    }
                    break;
            }
            return Amount;
        }

        internal long LivingCosts(Service.enmOwnerType Owner, bool CustomerIsDeceased, bool PartnerIsDeceased, int CalculationYear, long CalculatedLivingCostsViaSeperateValues, clsInputDefinitions.clsPlanningProperties PlanningProperties, clsInputDefinitions.clsCollChildren CollChildren)
        {
            var LivingCosts = 0L;
            var R = PlanningProperties;
            if (R.LivingCostMethod == Service.enmLivingCostCalculationMethod.SeperateValues)
            {
                return CalculatedLivingCostsViaSeperateValues;
            }

            //Living costs on cash flow ends with customer death
            if (Owner == Service.enmOwnerType.Customer)
            {
                if (CustomerIsDeceased)
                {
                    return 0;
                }
            }
            else
            {
                if (!CustomerIsDeceased)
                {
                    return 0;
                }
            }

            //                      Starting year               Calculation year      first year                      Indexation        Indexation starting year applicable
            LivingCosts = ValueAfterIndexationAndInflation(R.PlanningStartYear, CalculationYear, R.PlanningStartYear, R.CalculatedFirstYearLivingCost, R.LivingCostIndexationRate, false, R.InflationRate, false);

            //                                                      Starting year         Calculation year        living cost per child           Indexation        Indexation starting year applicable
            LivingCosts = LivingCostsAfterChildrenLivingCostsAdjustment(LivingCosts, R.PlanningStartYear, CalculationYear, R.AdjustLivingCostDueChild, R.LivingCostDueChild, R.LivingCostIndexationRate, R.InflationRate, CollChildren);

            if (CustomerIsDeceased | PartnerIsDeceased)
            {
                LivingCosts = (long)(LivingCosts * (1 - R.LivingCostAfterDeceaseReductionRate / 100));
            }
            return LivingCosts;
        }

        internal long LivingCostsAfterChildrenLivingCostsAdjustment(long LivingCostsBeforeAdjustment, int StartYear, int CalculationYear, bool AdjustLivingCostsDueChildren, long LivingCostsPerChild, float IndexationRate, float InflationRate, clsInputDefinitions.clsCollChildren CollChildren)
        {
            var LivingCosts = 0L;
            var AdjustedValueForChild = 0L;
            clsInputDefinitions.clsPerson Child = null;

            LivingCosts = LivingCostsBeforeAdjustment;
            //Adjustment possible?
            if (!AdjustLivingCostsDueChildren)
            {
                return LivingCostsBeforeAdjustment;
            }

            //Adjust living cost values
            AdjustedValueForChild = ValueAfterIndexationAndInflation(StartYear, CalculationYear, StartYear, LivingCostsPerChild, IndexationRate, false, InflationRate, false);

            foreach (clsInputDefinitions.clsPerson Child_loopVariable in CollChildren)
            {
                Child = Child_loopVariable;
                if (Child.LivingWithParentEndDate > new DateTime(StartYear, 1, 1) && Child.LivingWithParentEndDate < new DateTime(CalculationYear, 1, 1))
                {
                    LivingCosts -= AdjustedValueForChild;
                }
            }

            return LivingCosts;
        }
        #endregion
        #region Pension Schemes Defined Benefit Result

        internal bool IndependentRecurringPensionBenefitIsEnterpriseProvision(clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit IndependentRecurringPensionBenefit, clsInputDefinitions.clsCollEnterprises Enterprises)
        {
            if (IndependentRecurringPensionBenefit.PartOfPlanning)
            {
                if (Enterprises != null)
                {
                    foreach (clsInputDefinitions.clsEnterprise Enterprise in Enterprises)
                    {
                        //Select all profit enterprises
                        if (Enterprise.PartOfPlanning
                            && Enterprise.LegalType == Service.enmEnterpriseLegalType.NaturalPerson)
                        {
                            foreach (clsInputDefinitions.clsEnterpriseBalanceSheetProvision EnterpriseBalanceSheetProvision in Enterprise.BalanceSheetProvisions)
                            {
                                if (EnterpriseBalanceSheetProvision.LinkedProvisionApplicable
                                    && EnterpriseBalanceSheetProvision.LinkedProvisionType == Service.enmLinkedDataType.PensionSchemeIndependentRecurringBenefit
                                    && EnterpriseBalanceSheetProvision.LinkedProvisionId == IndependentRecurringPensionBenefit.ID)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        internal clsInputDefinitions.clsEnterpriseBalanceSheetProvision IndependentRecurringPensionBenefitLinkedEnterpriseProvision(clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit IndependentRecurringPensionBenefit, clsInputDefinitions.clsCollEnterprises Enterprises)
        {
            if (IndependentRecurringPensionBenefit.PartOfPlanning)
            {
                if (Enterprises != null)
                {
                    foreach (clsInputDefinitions.clsEnterprise Enterprise in Enterprises)
                    {
                        //Select all profit enterprises
                        if (Enterprise.PartOfPlanning
                            && Enterprise.LegalType == Service.enmEnterpriseLegalType.NaturalPerson)
                        {
                            foreach (clsInputDefinitions.clsEnterpriseBalanceSheetProvision EnterpriseBalanceSheetProvision in Enterprise.BalanceSheetProvisions)
                            {
                                if (EnterpriseBalanceSheetProvision.LinkedProvisionApplicable
                                    && EnterpriseBalanceSheetProvision.LinkedProvisionType == Service.enmLinkedDataType.PensionSchemeIndependentRecurringBenefit
                                    && EnterpriseBalanceSheetProvision.LinkedProvisionId == IndependentRecurringPensionBenefit.ID)
                                {
                                    return EnterpriseBalanceSheetProvision;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        internal bool PensionSchemeDefinedBenefitIsEnterpriseProvision(clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit, clsInputDefinitions.clsCollEnterprises Enterprises)
        {
            if (PensionSchemeDefinedBenefit.PartOfPlanning)
            {
                if (Enterprises != null)
                {
                    foreach (clsInputDefinitions.clsEnterprise Enterprise in Enterprises)
                    {
                        //Select all profit enterprises
                        if (Enterprise.PartOfPlanning
                            && Enterprise.LegalType == Service.enmEnterpriseLegalType.NaturalPerson)
                        {
                            foreach (clsInputDefinitions.clsEnterpriseBalanceSheetProvision EnterpriseBalanceSheetProvision in Enterprise.BalanceSheetProvisions)
                            {
                                if (EnterpriseBalanceSheetProvision.LinkedProvisionApplicable
                                    && EnterpriseBalanceSheetProvision.LinkedProvisionType == Service.enmLinkedDataType.PensionSchemeDefinedBenefits
                                    && EnterpriseBalanceSheetProvision.LinkedProvisionId == PensionSchemeDefinedBenefit.ID)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        internal clsInputDefinitions.clsEnterpriseBalanceSheetProvision PensionSchemeDefinedBenefitLinkedEnterpriseProvision(clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit, clsInputDefinitions.clsCollEnterprises Enterprises)
        {
            if (PensionSchemeDefinedBenefit.PartOfPlanning)
            {
                if (Enterprises != null)
                {
                    foreach (clsInputDefinitions.clsEnterprise Enterprise in Enterprises)
                    {
                        //Select all profit enterprises
                        if (Enterprise.PartOfPlanning
                            && Enterprise.LegalType == Service.enmEnterpriseLegalType.NaturalPerson)
                        {
                            foreach (clsInputDefinitions.clsEnterpriseBalanceSheetProvision EnterpriseBalanceSheetProvision in Enterprise.BalanceSheetProvisions)
                            {
                                if (EnterpriseBalanceSheetProvision.LinkedProvisionApplicable
                                    && EnterpriseBalanceSheetProvision.LinkedProvisionType == Service.enmLinkedDataType.PensionSchemeDefinedBenefits
                                    && EnterpriseBalanceSheetProvision.LinkedProvisionId == PensionSchemeDefinedBenefit.ID)
                                {
                                    return EnterpriseBalanceSheetProvision;
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        internal long ProportionalAccruedPensionInSelectedYear(clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit, int SelectedYear)
        {
            if (PensionSchemeDefinedBenefit.PartOfPlanning)
            {
                foreach (clsInputDefinitions.clsAnnualValues PensionAnnualValues in PensionSchemeDefinedBenefit.AnnualValues)
                {
                    if (PensionAnnualValues.PlanningYear == SelectedYear)
                    {
                        return PensionAnnualValues.AnnualValue3;
                    }
                }
            }
            return 0;
        }

        internal long ProportionalAccruedPensionBookValueInSelectedYear(clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit, clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit IndependentRecurringPensionBenefit, int SelectedYear, Service.enmEnterpriseProvisionActuarialBasisType LinkedProvisionActuarialBasis = Service.enmEnterpriseProvisionActuarialBasisType.TaxValue)
        {
            if (PensionSchemeDefinedBenefit != null)
            {
                if (PensionSchemeDefinedBenefit.PartOfPlanning)
                {
                    foreach (clsInputDefinitions.clsAnnualValues PensionAnnualValues in PensionSchemeDefinedBenefit.AnnualValues)
                    {
                        if (PensionAnnualValues.PlanningYear == SelectedYear)
                        {
                            if (LinkedProvisionActuarialBasis == Service.enmEnterpriseProvisionActuarialBasisType.TaxValue)
                            {
                                return PensionAnnualValues.AnnualValue1;
                            }
                            else
                            {
                                return PensionAnnualValues.AnnualValue5;
                            }
                        }
                    }
                }
            }

            if (IndependentRecurringPensionBenefit != null)
            {
                if (IndependentRecurringPensionBenefit.PartOfPlanning)
                {
                    foreach (clsInputDefinitions.clsAnnualValues PensionAnnualValues in IndependentRecurringPensionBenefit.AnnualValues)
                    {
                        if (PensionAnnualValues.PlanningYear == SelectedYear)
                        {
                            if (LinkedProvisionActuarialBasis == Service.enmEnterpriseProvisionActuarialBasisType.TaxValue)
                            {
                                return PensionAnnualValues.AnnualValue1;
                            }
                            else
                            {
                                return PensionAnnualValues.AnnualValue5;
                            }
                        }
                    }
                }
            }
            return 0;
        }
        #endregion Pension Schemes Defined Benefit Result
        #endregion
    }
}
