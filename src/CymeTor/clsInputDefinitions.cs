/*
 * Defines the mutable data holders that carry planning input between callers: the user, the
 * persons in the household, household-level planning settings, and the item types work income,
 * disability insurance, annuity insurance, independent recurring annuity benefit and capital-sum
 * life insurance. Every member is a plain field with a get/set pair, so whatever a caller assigns
 * is stored and read back unchanged, with no range, order or cross-field checks. All except the
 * capital-sum class are paired with a typed list built on CollectionBase, which appends in
 * insertion order and casts items back on read. Objects are linked only by references stored in
 * properties, such as localization objects, foundations and annual value collections.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace CymeTor
{
    internal partial class clsInputDefinitions
    {
        // This class represents the user
        internal class clsUser
        {
            /// <summary>
            /// Starts at 0 because clsUser has no constructor; the setter accepts any long, so 0 is
            /// also what a never-assigned user reads as.
            /// </summary>
            private long lngID;
            /// <summary>
            /// Defaults to false; nothing inside clsUser changes it, so it only becomes true when a
            /// caller assigns true.
            /// </summary>
            private bool blnExternalFileIsLoaded;

            /// <summary>
            /// Pass-through to lngID with no validation; negative or zero identifiers are stored as
            /// given.
            /// </summary>
            internal long ID
            {
                get { return lngID; }
                set { lngID = value; }
            }
            /// <summary>
            /// Reads back exactly the last assigned flag, or false if it was never assigned.
            /// </summary>
            internal bool ExternalFileIsLoaded
            {
                get { return blnExternalFileIsLoaded; }
                set { blnExternalFileIsLoaded = value; }
            }
        }

        // This class represents a person, may be the customer, be the partner and may be a child.
        internal class clsPerson
        {
            /// <summary>
            /// Without a constructor every clsPerson field takes its type default: this enum starts
            /// at its member with underlying value 0, strings start null, dates start at
            /// DateTime.MinValue.
            /// </summary>
            private Service.enmOwnerType enmOwner;
            /// <summary>
            /// Name parts are kept separately and start null, not empty; in C# string concatenation
            /// null acts as empty, so null + " " + "Smith" yields " Smith" with a leading space.
            /// </summary>
            private string strSurname;
            /// <summary>
            /// Kept apart from the surname and first names; it is null when unset, so code that
            /// joins name parts must handle null or empty.
            /// </summary>
            private string strInfix;
            private string strFirstNames;
            /// <summary>
            /// An unassigned date reads as DateTime.MinValue rather than null, because DateTime is
            /// a value type; that value is the only way to tell an unset date here.
            /// </summary>
            private DateTime datDateOfBirth;
            /// <summary>
            /// Stored with its time of day, if any; the property returns the exact value, so
            /// comparisons that should ignore time must use .Date on both sides.
            /// </summary>
            private DateTime datStudyEndDate;
            /// <summary>
            /// Independent of StudyEndDate and DateOfBirth; nothing in the class checks that these
            /// dates are in a sensible order.
            /// </summary>
            private DateTime datLivingWithParentEndDate;
            /// <summary>
            /// Holds one date for either marriage or partnership; the kind is not recorded here,
            /// only the moment.
            /// </summary>
            private DateTime datDateOfMarriageOrPartnership;
            /// <summary>
            /// Enum value copied as is; an undefined number cast to the enum type is also accepted
            /// and stored.
            /// </summary>
            private Service.enmGenderType enmGender;
            private Service.enmCivilStatusType enmCivilStatus;
            /// <summary>
            /// Both localization references start null and nothing ties them together, so a person
            /// may carry neither, one or both; readers must null-check before use.
            /// </summary>
            private clsGermanPersonLocalization objGermanLocalization;
            private clsDutchPersonLocalization objDutchLocalization;

            /// <summary>
            /// Marks which household role this person fills; duplicates are not prevented, so two
            /// persons may carry the same owner value.
            /// </summary>
            internal Service.enmOwnerType Owner
            {
                get { return enmOwner; }
                set { enmOwner = value; }
            }

            /// <summary>
            /// Null is a valid stored value; the property does no trimming or empty-string
            /// conversion.
            /// </summary>
            internal string Surname
            {
                get { return strSurname; }
                set { strSurname = value; }
            }

            internal string Infix
            {
                get { return strInfix; }
                set { strInfix = value; }
            }

            internal string FirstNames
            {
                get { return strFirstNames; }
                set { strFirstNames = value; }
            }

            /// <summary>
            /// Age calculations on this value must account for MinValue when the date was never
            /// set, since it would otherwise look like a very old person.
            /// </summary>
            internal DateTime DateOfBirth
            {
                get { return datDateOfBirth; }
                set { datDateOfBirth = value; }
            }

            /// <summary>
            /// Stored alongside CivilStatus without any check that the two agree, for example a
            /// date set while the status says otherwise.
            /// </summary>
            internal DateTime DateOfMarriageOrPartnership
            {
                get { return datDateOfMarriageOrPartnership; }
                set { datDateOfMarriageOrPartnership = value; }
            }

            internal DateTime StudyEndDate
            {
                get { return datStudyEndDate; }
                set { datStudyEndDate = value; }
            }

            internal Service.enmGenderType Gender
            {
                get { return enmGender; }
                set { enmGender = value; }
            }

            internal Service.enmCivilStatusType CivilStatus
            {
                get { return enmCivilStatus; }
                set { enmCivilStatus = value; }
            }

            /// <summary>
            /// Reads back DateTime.MinValue until assigned, the same sentinel every other date
            /// field in this class uses.
            /// </summary>
            internal DateTime LivingWithParentEndDate
            {
                get { return datLivingWithParentEndDate; }
                set { datLivingWithParentEndDate = value; }
            }

            /// <summary>
            /// The setter replaces the whole reference, so assigning null removes any existing
            /// German localization for this person.
            /// </summary>
            internal clsInputDefinitions.clsGermanPersonLocalization GermanLocalization
            {
                get { return objGermanLocalization; }
                set { objGermanLocalization = value; }
            }

            /// <summary>
            /// Works like GermanLocalization: starts null and is replaced wholesale by each
            /// assignment.
            /// </summary>
            internal clsInputDefinitions.clsDutchPersonLocalization DutchLocalization
            {
                get { return objDutchLocalization; }
                set { objDutchLocalization = value; }
            }
        }

        // This class represents a list of children (collection of person classes)
        internal class clsCollChildren : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends at the end, so three calls give indices 0, 1 and 2 in call order;
            /// CollectionBase validation rejects null with ArgumentNullException, and the same
            /// instance may be added more than once.
            /// </summary>
            internal void Add(clsPerson Person)
            {
                List.Add(Person);
            }
            /// <summary>
            /// Index must be from 0 to Count - 1; anything else makes the underlying list throw
            /// ArgumentOutOfRangeException, including on an empty collection.
            /// </summary>
            internal clsPerson this[int index]
            {
                // The cast back to clsPerson throws InvalidCastException if a different type was
                // placed in the list through the untyped IList interface that CollectionBase also
                // exposes.
                get { return (clsPerson)List[index]; }
                // Replaces the item at an existing index and does not grow the list; null is
                // rejected by the same validation as Add.
                set { List[index] = value; }
            }
        }

        // This class contains planning properties that may apply to the whole planning, normally stored at household level.
        internal class clsPlanningProperties
        {
            /// <summary>
            /// Years are plain ints starting at 0; nothing checks that the end year is at or after
            /// the start year, so an inverted range is stored as given.
            /// </summary>
            private int intPlanningStartYear;
            private int intPlanningEndYear;
            /// <summary>
            /// Ages are kept separately from any person's DateOfBirth; nothing here derives one
            /// from the other or checks that they agree.
            /// </summary>
            private int intCustomerStartAge;
            private int intPartnerStartAge;
            /// <summary>
            /// Defaults to 0 when unset, so code reading these four year fields sees 0 for a person
            /// with no disability or decease year assigned.
            /// </summary>
            private int intCustomerDisabilityStartYear;
            private int intPartnerDisabilityStartYear;
            private int intCustomerDeceaseYear;
            private int intPartnerDeceaseYear;
            /// <summary>
            /// Selects a calculation method by enum; it sits beside the amount, surplus and child
            /// fields and nothing in this class enforces which of them are filled for a given
            /// method.
            /// </summary>
            private Service.enmLivingCostCalculationMethod enmLivingCostMethod;
            private bool blnLivingCostSurplusIncludedWealthIncome;
            private bool blnAdjustLivingCostDueChild;
            private bool blnPlanningAutomaticWithLatestTaxFigures;
            /// <summary>
            /// Monetary values are whole-number longs; converting a fractional double needs an
            /// explicit cast, which truncates, so (long)1234.9 becomes 1234.
            /// </summary>
            private long lngLivingCostAmount;
            private long lngLivingCostSurplus;
            private long lngLivingCostDueChild;
            private long lngRealEstateRentalCosts;
            /// <summary>
            /// Rates are single-precision floats with about 7 significant digits; 0.035f read back
            /// as double is about 0.0350000001490116, so exact equality tests on these rates can
            /// fail.
            /// </summary>
            private float sngAfterFixationPeriodMortgageInterestRate;
            private float sngLivingCostIndexationRate;
            private float sngLivingCostAfterDeceaseReductionRate;
            private float sngTemporaryPersonalSavingAccountInterestRate;
            private float sngTemporaryEnterpriseSavingAccountInterestRate;
            private float sngTemporaryEnterpriseCurrentAccountInterestRate;
            private float sngTemporaryPersonalLoanInterestRate;
            /// <summary>
            /// Same float precision as the other rates; the stored number is returned unchanged,
            /// without scaling or rounding.
            /// </summary>
            private float sngInflationRate;
            /// <summary>
            /// Planning situation and calculation type are separate enums; their combination is not
            /// checked here.
            /// </summary>
            private Service.enmPlanningSituationType enmPlanningSituation;
            private Service.enmPlanningCalculationType enmPlanningType;
            /// <summary>
            /// Holds a living-cost figure that a caller writes back into this input object; it is 0
            /// until assigned.
            /// </summary>
            private long lngCalculatedFirstYearLivingCost;
            /// <summary>
            /// Defaults to false; the increment below is stored regardless of this flag, so readers
            /// decide whether to use it.
            /// </summary>
            private bool blnQuickStartApplicable;
            /// <summary>
            /// Whole-number amount like the other monetary fields; 0 when unset.
            /// </summary>
            private long lngQuickStartSavingContributionIncrement;

            /// <summary>
            /// Direct pass-through; a negative rate is accepted because no bounds are applied.
            /// </summary>
            internal float AfterFixationPeriodMortgageInterestRate
            {
                get { return sngAfterFixationPeriodMortgageInterestRate; }
                set { sngAfterFixationPeriodMortgageInterestRate = value; }
            }

            internal float TemporaryPersonalSavingAccountInterestRate
            {
                get { return sngTemporaryPersonalSavingAccountInterestRate; }
                set { sngTemporaryPersonalSavingAccountInterestRate = value; }
            }

            internal float TemporaryEnterpriseSavingAccountInterestRate
            {
                get { return sngTemporaryEnterpriseSavingAccountInterestRate; }
                set { sngTemporaryEnterpriseSavingAccountInterestRate = value; }
            }

            internal float TemporaryEnterpriseCurrentAccountInterestRate
            {
                get { return sngTemporaryEnterpriseCurrentAccountInterestRate; }
                set { sngTemporaryEnterpriseCurrentAccountInterestRate = value; }
            }

            internal float TemporaryPersonalLoanInterestRate
            {
                get { return sngTemporaryPersonalLoanInterestRate; }
                set { sngTemporaryPersonalLoanInterestRate = value; }
            }

            internal float InflationRate
            {
                get { return sngInflationRate; }
                set { sngInflationRate = value; }
            }

            /// <summary>
            /// No range check: any int, including 0 or a negative number, is stored and returned.
            /// </summary>
            internal int PlanningStartYear
            {
                get { return intPlanningStartYear; }
                set { intPlanningStartYear = value; }
            }

            internal int PlanningEndYear
            {
                get { return intPlanningEndYear; }
                set { intPlanningEndYear = value; }
            }

            internal int CustomerStartAge
            {
                get { return intCustomerStartAge; }
                set { intCustomerStartAge = value; }
            }

            internal int PartnerStartAge
            {
                get { return intPartnerStartAge; }
                set { intPartnerStartAge = value; }
            }

            /// <summary>
            /// Reads 0 when no disability year was assigned, which callers must distinguish from a
            /// real year value.
            /// </summary>
            internal int CustomerDisabilityStartYear
            {
                get { return intCustomerDisabilityStartYear; }
                set { intCustomerDisabilityStartYear = value; }
            }

            internal int PartnerDisabilityStartYear
            {
                get { return intPartnerDisabilityStartYear; }
                set { intPartnerDisabilityStartYear = value; }
            }

            /// <summary>
            /// Like the disability year, 0 is both the default and the value seen when no decease
            /// year was assigned.
            /// </summary>
            internal int CustomerDeceaseYear
            {
                get { return intCustomerDeceaseYear; }
                set { intCustomerDeceaseYear = value; }
            }

            internal int PartnerDeceaseYear
            {
                get { return intPartnerDeceaseYear; }
                set { intPartnerDeceaseYear = value; }
            }

            internal Service.enmPlanningSituationType PlanningSituation
            {
                get { return enmPlanningSituation; }
                set { enmPlanningSituation = value; }
            }

            internal Service.enmPlanningCalculationType PlanningType
            {
                get { return enmPlanningType; }
                set { enmPlanningType = value; }
            }

            /// <summary>
            /// A plain flag defaulting to false; storing it has no side effects on other
            /// properties.
            /// </summary>
            internal bool PlanningAutomaticWithLatestTaxFigures
            {
                get { return blnPlanningAutomaticWithLatestTaxFigures; }
                set { blnPlanningAutomaticWithLatestTaxFigures = value; }
            }

            /// <summary>
            /// Stored independently of LivingCostDueChild; setting the flag does not fill the
            /// amount, and setting the amount does not set the flag.
            /// </summary>
            internal bool AdjustLivingCostDueChild
            {
                get { return blnAdjustLivingCostDueChild; }
                set { blnAdjustLivingCostDueChild = value; }
            }

            internal bool LivingCostSurplusIncludedWealthIncome
            {
                get { return blnLivingCostSurplusIncludedWealthIncome; }
                set { blnLivingCostSurplusIncludedWealthIncome = value; }
            }
            internal long LivingCostDueChild
            {
                get { return lngLivingCostDueChild; }
                set { lngLivingCostDueChild = value; }
            }

            internal Service.enmLivingCostCalculationMethod LivingCostMethod
            {
                get { return enmLivingCostMethod; }
                set { enmLivingCostMethod = value; }
            }

            internal long LivingCostAmount
            {
                get { return lngLivingCostAmount; }
                set { lngLivingCostAmount = value; }
            }

            internal long LivingCostSurplus
            {
                get { return lngLivingCostSurplus; }
                set { lngLivingCostSurplus = value; }
            }

            internal long RealEstateRentalCosts
            {
                get { return lngRealEstateRentalCosts; }
                set { lngRealEstateRentalCosts = value; }
            }

            internal float LivingCostIndexationRate
            {
                get { return sngLivingCostIndexationRate; }
                set { sngLivingCostIndexationRate = value; }
            }

            internal float LivingCostAfterDeceaseReductionRate
            {
                get { return sngLivingCostAfterDeceaseReductionRate; }
                set { sngLivingCostAfterDeceaseReductionRate = value; }
            }

            /// <summary>
            /// Writable from outside like every other member, so a caller can overwrite the figure
            /// at any time; the last assignment wins.
            /// </summary>
            internal long CalculatedFirstYearLivingCost
            {
                get { return lngCalculatedFirstYearLivingCost; }
                set { lngCalculatedFirstYearLivingCost = value; }
            }

            /// <summary>
            /// Flag and increment are stored independently; changing one never resets the other.
            /// </summary>
            internal bool QuickStartApplicable
            {
                get { return blnQuickStartApplicable; }
                set { blnQuickStartApplicable = value;  }

            }
            internal long QuickStartSavingContributionIncrement
            {
                get { return lngQuickStartSavingContributionIncrement; }
                set { lngQuickStartSavingContributionIncrement = value; }
            }

        }

        // This class contains work income data. The planning phase values are settled later in the planning.
        internal class clsWorkIncome
        {
            /// <summary>
            /// Each work income carries its own owner and planning situation, so one collection can
            /// mix entries for different persons and situations.
            /// </summary>
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            /// <summary>
            /// A free-form string key that starts null; nothing here enforces that IDs are unique
            /// within a collection.
            /// </summary>
            private string strID;
            private string strDescription;
            /// <summary>
            /// Whole-number amount; fractions cannot be represented and a double must be cast,
            /// truncating toward zero.
            /// </summary>
            private long lngAmount;
            private float sngIndexationRate;
            private Service.enmEmploymentSourceType enmEmploymentType;
            /// <summary>
            /// Start and end years are independent ints that default to 0; a start after the end is
            /// stored without complaint.
            /// </summary>
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// Unlike most rates in this file these two are ints, so fractional values cannot be
            /// stored; (int)80.5 becomes 80.
            /// </summary>
            private int intParttimeRate;
            private int intDisabilityReductionRate;
            /// <summary>
            /// Null until assigned; readers must check for null before reading car details.
            /// </summary>
            private clsInputDefinitions.clsCompanyCar objCompanyCar;
            private clsGermanWorkIncomeLocalization objGermanLocalization;
            /// <summary>
            /// Initialized at construction with a fresh instance, so AnnualValues is non-null for a
            /// new object until a caller assigns null through the setter.
            /// </summary>
            private clsInputDefinitions.clsCollAnnualValues objAnnualValues = new clsInputDefinitions.clsCollAnnualValues();

            /// <summary>
            /// Defaults to false, so a newly created work income is not marked as part of the
            /// planning until a caller sets it.
            /// </summary>
            private bool blnPartOfPlanning;

            internal Service.enmPlanningSituationType PlanningSituation
            {
                get { return enmPlanningSituation; }
                set { enmPlanningSituation = value; }
            }

            internal Service.enmOwnerType Owner
            {
                get { return enmOwner; }
                set { enmOwner = value; }
            }

            /// <summary>
            /// Pass-through flag; filtering by it is left to whoever reads the collection.
            /// </summary>
            internal bool PartOfPlanning
            {
                get { return blnPartOfPlanning; }
                set { blnPartOfPlanning = value; }
            }

            /// <summary>
            /// Null by default; two items with the same ID are accepted by the collection.
            /// </summary>
            internal string ID
            {
                get { return strID; }
                set { strID = value; }
            }

            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }

            internal int DisabilityReductionRate
            {
                get { return intDisabilityReductionRate; }
                set { intDisabilityReductionRate = value; }
            }

            /// <summary>
            /// Returned unchanged; nothing limits it to a range.
            /// </summary>
            internal int ParttimeRate
            {
                get { return intParttimeRate; }
                set { intParttimeRate = value; }
            }

            internal int EndYear
            {
                get { return intEndYear; }
                set { intEndYear = value; }
            }

            internal int StartYear
            {
                get { return intStartYear; }
                set { intStartYear = value; }
            }

            internal Service.enmEmploymentSourceType EmploymentType
            {
                get { return enmEmploymentType; }
                set { enmEmploymentType = value; }
            }

            internal long Amount
            {
                get { return lngAmount; }
                set { lngAmount = value; }
            }

            internal float IndexationRate
            {
                get { return sngIndexationRate; }
                set { sngIndexationRate = value; }
            }

            /// <summary>
            /// Assigning replaces the stored reference; assigning null removes the car from this
            /// income.
            /// </summary>
            internal clsInputDefinitions.clsCompanyCar CompanyCar
            {
                get { return objCompanyCar; }
                set { objCompanyCar = value; }
            }

            internal clsInputDefinitions.clsGermanWorkIncomeLocalization GermanLocalization
            {
                get { return objGermanLocalization; }
                set { objGermanLocalization = value; }
            }

            /// <summary>
            /// The setter swaps in a whole new collection, and assigning null makes later reads
            /// return null.
            /// </summary>
            internal clsInputDefinitions.clsCollAnnualValues AnnualValues
            {
                get { return objAnnualValues; }
                set { objAnnualValues = value; }
            }
        }

        // This class represents a list of work incomes (collection of work income classes)
        internal class clsCollWorkIncome : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends in call order; CollectionBase validation throws ArgumentNullException for a
            /// null item.
            /// </summary>
            internal void Add(clsWorkIncome WorkIncome)
            {
                List.Add(WorkIncome);
            }
            /// <summary>
            /// Valid indices run from 0 to Count - 1; others throw ArgumentOutOfRangeException.
            /// </summary>
            internal clsInputDefinitions.clsWorkIncome this[int index]
            {
                // The cast throws InvalidCastException if a non-work-income object was inserted
                // through the untyped IList interface.
                get { return (clsInputDefinitions.clsWorkIncome)List[index]; }
                set { List[index] = value; }
            }
        }

        // This class contains disability insurance data.
        internal class clsDisabilityInsurance
        {
            /// <summary>
            /// Owner, planning situation and the part-of-planning flag follow the same pattern as
            /// on work incomes.
            /// </summary>
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strDescription;
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// Benefit duration and waiting period are enums with no link to StartYear and EndYear
            /// enforced here.
            /// </summary>
            private Service.enmBenefitDurationType enmBenefitDuration;
            private Service.enmDisabilityWaitingPeriodType enmDisabilityWaitingPeriod;
            /// <summary>
            /// Premium and benefit are stored as whole numbers; they start at 0 and any long,
            /// including negative, is accepted.
            /// </summary>
            private long lngPremium;
            private long lngBenefit;
            /// <summary>
            /// Two separate indexation rates are kept: one named for the tariff and one applied to
            /// both premium and benefit; neither is derived from the other.
            /// </summary>
            private float sngTariffIndexationRate;
            private float sngPremiumAndBenefitIndexationRate;
            /// <summary>
            /// Float rate with no bounds; a value outside any expected range is stored as given.
            /// </summary>
            private float sngDisabilityReleaseRate;
            /// <summary>
            /// Null until assigned; this class has no Dutch localization field.
            /// </summary>
            private clsGermanDisabilityInsuranceLocalization objGermanLocalization;
            /// <summary>
            /// Defaults to false until set.
            /// </summary>
            private bool blnPartOfPlanning;

            internal Service.enmPlanningSituationType PlanningSituation
            {
                get { return enmPlanningSituation; }
                set { enmPlanningSituation = value; }
            }

            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }

            internal int StartYear
            {
                get { return intStartYear; }
                set { intStartYear = value; }
            }

            internal int EndYear
            {
                get { return intEndYear; }
                set { intEndYear = value; }
            }

            /// <summary>
            /// Enum pass-through; an out-of-range number cast to the enum type is stored too.
            /// </summary>
            internal Service.enmBenefitDurationType BenefitDuration
            {
                get { return enmBenefitDuration; }
                set { enmBenefitDuration = value; }
            }

            internal Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod
            {
                get { return enmDisabilityWaitingPeriod; }
                set { enmDisabilityWaitingPeriod = value; }
            }

            internal float DisabilityReleaseRate
            {
                get { return sngDisabilityReleaseRate; }
                set { sngDisabilityReleaseRate = value; }
            }

            internal Service.enmOwnerType Owner
            {
                get { return enmOwner; }
                set { enmOwner = value; }
            }

            internal bool PartOfPlanning
            {
                get { return blnPartOfPlanning; }
                set { blnPartOfPlanning = value; }
            }

            internal long Premium
            {
                get { return lngPremium; }
                set { lngPremium = value; }
            }

            internal long Benefit
            {
                get { return lngBenefit; }
                set { lngBenefit = value; }
            }

            /// <summary>
            /// Float precision applies, so a value such as 0.02f reads back close to, not exactly,
            /// 0.02.
            /// </summary>
            internal float TariffIndexationRate
            {
                get { return sngTariffIndexationRate; }
                set { sngTariffIndexationRate = value; }
            }

            internal float PremiumAndBenefitIndexationRate
            {
                get { return sngPremiumAndBenefitIndexationRate; }
                set { sngPremiumAndBenefitIndexationRate = value; }
            }

            internal clsInputDefinitions.clsGermanDisabilityInsuranceLocalization GermanLocalization
            {
                get { return objGermanLocalization; }
                set { objGermanLocalization = value; }
            }
        }

        // This class represents a list of disability insurances (collection of disability insurance classes)
        internal class clsCollDisabilityInsurances : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends the item; null is rejected with ArgumentNullException by CollectionBase
            /// validation.
            /// </summary>
            internal void Add(clsDisabilityInsurance DisabilityInsurance)
            {
                List.Add(DisabilityInsurance);
            }
            /// <summary>
            /// Out-of-range index throws ArgumentOutOfRangeException; the getter casts back to
            /// clsDisabilityInsurance.
            /// </summary>
            internal clsInputDefinitions.clsDisabilityInsurance this[int index]
            {
                get { return (clsInputDefinitions.clsDisabilityInsurance)List[index]; }
                set { List[index] = value; }
            }
        }

        // This class contains an annuity insurance data
        internal class clsAnnuityInsurance
        {
            /// <summary>
            /// No constructor, so every reference field here, including the foundation and
            /// localization objects, starts null.
            /// </summary>
            private Service.enmOwnerType enmOwner;
            /// <summary>
            /// String key, null by default; uniqueness across a collection is not enforced.
            /// </summary>
            private string strID;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strDescription;
            private Service.enmPremiumPaymentType enmPremiumPayment;
            /// <summary>
            /// Flag only; no benefit is computed inside this class whichever way it is set.
            /// </summary>
            private bool blnCalculateBenefitsFromInsuredSum;
            private int intStartYear;
            /// <summary>
            /// A separate int from StartYear and EndYear; this class does not check that the
            /// premium duration fits inside that span.
            /// </summary>
            private int intPremiumDuration;
            private int intEndYear;
            private Service.enmInsuredPersonType enmInsuredPerson;
            private Service.enmDisabilityWaitingPeriodType enmDisabilityWaitingPeriod;
            /// <summary>
            /// Whole-number premium; PremiumPayment describes how it is paid and is stored
            /// independently.
            /// </summary>
            private long lngPremium;
            private Service.enmLifeInsuranceType enmLifeInsuranceType;
            /// <summary>
            /// Benefit at death, maturity value and Benefit are three independent longs, each 0
            /// until set.
            /// </summary>
            private long lngBenefitAtDeath;
            private long lngMaturityValue;
            /// <summary>
            /// Null until assigned; readers must check before use.
            /// </summary>
            private clsLifeInsuranceMaturityValueFoundation objMaturityValueFoundation;
            private long lngBenefit;
            /// <summary>
            /// Indexation, coverage, release and return rates are floats with about 7 significant
            /// digits and no range checks.
            /// </summary>
            private float sngPremiumIndexationRate;
            private float sngDisabilityCoverageRate;
            private float sngDisabilityReleaseRate;
            private float sngGrossProductReturnRate;
            /// <summary>
            /// Null until assigned; the setter replaces the whole reference.
            /// </summary>
            private clsActuarialFoundation objActuarialFoundation;
            private clsGermanAnnuityInsuranceLocalization objGermanLocalization;
            private bool blnPartOfPlanning;
            /// <summary>
            /// Defaults to false; setting it does not clear any benefit or premium field.
            /// </summary>
            private bool blnPolicyAlreadyExpiredDueDeath;
            /// <summary>
            /// Whole-number amount, 0 until set.
            /// </summary>
            private long lngSurvivorRecurringBenefit;

            internal Service.enmPlanningSituationType PlanningSituation
            {
                get { return enmPlanningSituation; }
                set { enmPlanningSituation = value; }
            }

            internal Service.enmOwnerType Owner
            {
                get { return enmOwner; }
                set { enmOwner = value; }
            }

            internal bool PartOfPlanning
            {
                get { return blnPartOfPlanning; }
                set { blnPartOfPlanning = value; }
            }

            internal string ID
            {
                get { return strID; }
                set { strID = value; }
            }

            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }

            internal int StartYear
            {
                get { return intStartYear; }
                set { intStartYear = value; }
            }

            internal int EndYear
            {
                get { return intEndYear; }
                set { intEndYear = value; }
            }
            /// <summary>
            /// Stored as given; 0 is both the default and a legal assigned value.
            /// </summary>
            internal int PremiumDuration
            {
                get { return intPremiumDuration; }
                set { intPremiumDuration = value; }
            }

            internal Service.enmInsuredPersonType InsuredPerson
            {
                get { return enmInsuredPerson; }
                set { enmInsuredPerson = value; }
            }

            internal Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod
            {
                get { return enmDisabilityWaitingPeriod; }
                set { enmDisabilityWaitingPeriod = value; }
            }

            internal Service.enmPremiumPaymentType PremiumPayment
            {
                get { return enmPremiumPayment; }
                set { enmPremiumPayment = value; }
            }

            /// <summary>
            /// Changing this flag does not recompute or reset Benefit or BenefitAtDeath.
            /// </summary>
            internal bool CalculateBenefitsFromInsuredSum
            {
                get { return blnCalculateBenefitsFromInsuredSum; }
                set { blnCalculateBenefitsFromInsuredSum = value; }
            }

            internal long Premium
            {
                get { return lngPremium; }
                set { lngPremium = value; }
            }

            internal Service.enmLifeInsuranceType LifeInsuranceType
            {
                get { return enmLifeInsuranceType; }
                set { enmLifeInsuranceType = value; }
            }

            internal long BenefitAtDeath
            {
                get { return lngBenefitAtDeath; }
                set { lngBenefitAtDeath = value; }
            }

            internal long MaturityValue
            {
                get { return lngMaturityValue; }
                set { lngMaturityValue = value; }
            }

            /// <summary>
            /// Assigning null removes the foundation; no copy is made by this property.
            /// </summary>
            internal clsLifeInsuranceMaturityValueFoundation MaturityValueFoundation
            {
                get { return objMaturityValueFoundation; }
                set { objMaturityValueFoundation = value; }
            }

            internal float PremiumIndexationRate
            {
                get { return sngPremiumIndexationRate; }
                set { sngPremiumIndexationRate = value; }
            }

            internal float DisabilityCoverageRate
            {
                get { return sngDisabilityCoverageRate; }
                set { sngDisabilityCoverageRate = value; }
            }

            internal float GrossProductReturnRate
            {
                get { return sngGrossProductReturnRate; }
                set { sngGrossProductReturnRate = value; }
            }

            internal float DisabilityReleaseRate
            {
                get { return sngDisabilityReleaseRate; }
                set { sngDisabilityReleaseRate = value; }
            }

            internal long Benefit
            {
                get { return lngBenefit; }
                set { lngBenefit = value; }
            }

            /// <summary>
            /// A stored flag with no side effects on other properties.
            /// </summary>
            internal bool PolicyAlreadyExpiredDueDeath
            {
                get { return blnPolicyAlreadyExpiredDueDeath; }
                set { blnPolicyAlreadyExpiredDueDeath = value; }    
            }

            internal long SurvivorRecurringBenefit
            {
                get { return lngSurvivorRecurringBenefit; }
                set { lngSurvivorRecurringBenefit = value; }
            }

            internal clsInputDefinitions.clsActuarialFoundation ActuarialFoundation
            {
                get { return objActuarialFoundation; }
                set { objActuarialFoundation = value; }
            }

            internal clsInputDefinitions.clsGermanAnnuityInsuranceLocalization GermanLocalization
            {
                get { return objGermanLocalization; }
                set { objGermanLocalization = value; }
            }
        }

        // This class represents a list of annuity insurances (collection of annuity insurance classes)
        internal class clsCollAnnuityInsurances : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends in call order; null items throw ArgumentNullException through CollectionBase
            /// validation.
            /// </summary>
            internal void Add(clsInputDefinitions.clsAnnuityInsurance AnnuityInsurance)
            {
                List.Add(AnnuityInsurance);
            }
            /// <summary>
            /// Index range is 0 to Count - 1; the getter casts back to clsAnnuityInsurance.
            /// </summary>
            internal clsInputDefinitions.clsAnnuityInsurance this[int index]
            {
                get { return (clsInputDefinitions.clsAnnuityInsurance)List[index]; }
                set { List[index] = value; }
            }
        }

        // This class contains the data of an independent recurring annuity benefit
        internal class clsAnnuityIndependentRecurringBenefit
        {
            /// <summary>
            /// Unlike the insurances this item has no ID field, so entries can only be told apart
            /// by reference or position in the collection.
            /// </summary>
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strDescription;

            /// <summary>
            /// Two independent flags; LifelongBenefit is stored beside EndYear without either
            /// overriding the other.
            /// </summary>
            private bool blnExistingBenefit;
            private bool blnLifelongBenefit;
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// Enum describing the annuity form; any value is accepted.
            /// </summary>
            private Service.enmAnnuityFormType enmAnnuityType;
            /// <summary>
            /// Whole-number amount, 0 by default; a double must be cast and is truncated.
            /// </summary>
            private long lngAmount;
            /// <summary>
            /// Float indexation rate stored unchanged.
            /// </summary>
            private float sngIndexationRate;
            private Service.enmDisabilityWaitingPeriodType enmDisabilityWaitingPeriod;
            private float sngDisabilityReleaseRate;
            /// <summary>
            /// Uses the same German annuity localization type as clsAnnuityInsurance; null until
            /// assigned.
            /// </summary>
            private clsGermanAnnuityInsuranceLocalization objGermanLocalization;
            /// <summary>
            /// False until a caller sets it.
            /// </summary>
            private bool blnPartOfPlanning;

            internal Service.enmPlanningSituationType PlanningSituation
            {
                get { return enmPlanningSituation; }
                set { enmPlanningSituation = value; }
            }

            internal Service.enmOwnerType Owner
            {
                get { return enmOwner; }
                set { enmOwner = value; }
            }

            internal bool PartOfPlanning
            {
                get { return blnPartOfPlanning; }
                set { blnPartOfPlanning = value; }
            }

            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }

            internal int StartYear
            {
                get { return intStartYear; }
                set { intStartYear = value; }
            }

            internal int EndYear
            {
                get { return intEndYear; }
                set { intEndYear = value; }
            }

            internal Service.enmAnnuityFormType AnnuityType
            {
                get { return enmAnnuityType; }
                set { enmAnnuityType = value; }
            }

            internal bool ExistingBenefit
            {
                get { return blnExistingBenefit; }
                set { blnExistingBenefit = value; }
            }

            /// <summary>
            /// Setting true does not change EndYear; readers decide which one wins.
            /// </summary>
            internal bool LifelongBenefit
            {
                get { return blnLifelongBenefit; }
                set { blnLifelongBenefit = value; }
            }

            internal long Amount
            {
                get { return lngAmount; }
                set { lngAmount = value; }
            }

            internal float IndexationRate
            {
                get { return sngIndexationRate; }
                set { sngIndexationRate = value; }
            }

            internal Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod
            {
                get { return enmDisabilityWaitingPeriod; }
                set { enmDisabilityWaitingPeriod = value; }
            }

            internal float DisabilityReleaseRate
            {
                get { return sngDisabilityReleaseRate; }
                set { sngDisabilityReleaseRate = value; }
            }

            internal clsInputDefinitions.clsGermanAnnuityInsuranceLocalization GermanLocalization
            {
                get { return objGermanLocalization; }
                set { objGermanLocalization = value; }
            }
        }

        // This class represents a list of independent annuity recurring benefits (collection of such independent annuity recurring benefits)
        internal class clsCollAnnuityIndependentRecurringBenefits : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends; the same instance may be added twice, and null is rejected.
            /// </summary>
            internal void Add(clsInputDefinitions.clsAnnuityIndependentRecurringBenefit AnnuityIndependentRecurringBenefit)
            {
                List.Add(AnnuityIndependentRecurringBenefit);
            }
            /// <summary>
            /// Out-of-range indices throw ArgumentOutOfRangeException from the underlying list.
            /// </summary>
            internal clsInputDefinitions.clsAnnuityIndependentRecurringBenefit this[int index]
            {
                get { return (clsInputDefinitions.clsAnnuityIndependentRecurringBenefit)List[index]; }
                set { List[index] = value; }
            }
        }

        // This class contains a capital sum life insurance data
        internal partial class clsCapitalSumLifeInsurance
        {
            /// <summary>
            /// This class is declared partial, and its fields start at type defaults since no
            /// constructor is shown.
            /// </summary>
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strDescription;
            private int intStartYear;
            /// <summary>
            /// Premium duration and the additional premium duration are separate ints; nothing ties
            /// either to StartYear or EndYear.
            /// </summary>
            private int intPremiumDuration;
            private int intEndYear;
            private Service.enmInsuredPersonType enmInsuredPerson;
            private Service.enmDisabilityWaitingPeriodType enmDisabilityWaitingPeriod;
            private long lngPremium;
            /// <summary>
            /// Additional premium is stored beside the main premium and is not added to it here.
            /// </summary>
            private long lngAdditionalPremium;
            private int intAdditionalPremiumDuration;
            private Service.enmLifeInsuranceType enmLifeInsuranceType;
            private long lngBenefitAtDeath;
            private long lngMaturityValue;
            /// <summary>
            /// Null until assigned.
            /// </summary>
            private clsLifeInsuranceMaturityValueFoundation objMaturityValueFoundation;
            private float sngPremiumIndexationRate;
            private float sngDisabilityCoverageRate;
            private float sngDisabilityReleaseRate;
            private float sngGrossProductReturnRate;
            /// <summary>
            /// String reference, null by default; nothing here checks that it matches the ID of any
            /// other item.
            /// </summary>
            private string strReinvestmentID;
            /// <summary>
            /// Own identifier of this insurance, separate from ReinvestmentID.
            /// </summary>
            private string strID;
            /// <summary>
            /// Only a Dutch localization exists on this class; null until set.
            /// </summary>
            private clsDutchCapitalSumLifeInsuranceLocalization objDutchLocalization;
            private bool blnPartOfPlanning;
            /// <summary>
            /// Defaults to false and changes nothing else when set.
            /// </summary>
            private bool blnPolicyAlreadyExpiredDueDeath;

            // This is not an input, rather a result and will be given back
            private List<clsLifeInsuranceCalculations.AnnualInsuranceValue> lstAnnualInsuranceValue;

            internal Service.enmPlanningSituationType PlanningSituation
            {
                get { return enmPlanningSituation; }
                set { enmPlanningSituation = value; }
            }

            internal Service.enmOwnerType Owner
            {
                get { return enmOwner; }
                set { enmOwner = value; }
            }

            internal bool PartOfPlanning
            {
                get { return blnPartOfPlanning; }
                set { blnPartOfPlanning = value; }
            }

            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }

            internal int StartYear
            {
                get { return intStartYear; }
                set { intStartYear = value; }
            }

            internal int EndYear
            {
                get { return intEndYear; }
                set { intEndYear = value; }
            }
            internal int PremiumDuration
            {
                get { return intPremiumDuration; }
                set { intPremiumDuration = value; }
            }
            /// <summary>
            /// Reads 0 when no additional premium duration was set.
            /// </summary>
            internal int AdditionalPremiumDuration
            {
                get { return intAdditionalPremiumDuration; }
                set { intAdditionalPremiumDuration = value; }
            }

            internal Service.enmInsuredPersonType InsuredPerson
            {
                get { return enmInsuredPerson; }
                set { enmInsuredPerson = value; }
            }
            internal Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod
            {
                get { return enmDisabilityWaitingPeriod; }
                set { enmDisabilityWaitingPeriod = value; }
            }

            internal long Premium
            {
                get { return lngPremium; }
                set { lngPremium = value; }
            }
            /// <summary>
            /// Whole-number amount; 0 when unset.
            /// </summary>
            internal long AdditionalPremium
            {
                get { return lngAdditionalPremium; }
                set { lngAdditionalPremium = value; }
            }
            internal Service.enmLifeInsuranceType LifeInsuranceType
            {
                get { return enmLifeInsuranceType; }
                set { enmLifeInsuranceType = value; }
            }
            internal long BenefitAtDeath
            {
                get { return lngBenefitAtDeath; }
                set { lngBenefitAtDeath = value; }
            }
            internal long MaturityValue
            {
                get { return lngMaturityValue; }
                set { lngMaturityValue = value; }
            }
            internal clsLifeInsuranceMaturityValueFoundation MaturityValueFoundation
            {
                get { return objMaturityValueFoundation; }
                set { objMaturityValueFoundation = value; }
            }
            internal float PremiumIndexationRate
            {
                get { return sngPremiumIndexationRate; }
                set { sngPremiumIndexationRate = value; }
            }

            internal float DisabilityCoverageRate
            {
                get { return sngDisabilityCoverageRate; }
                set { sngDisabilityCoverageRate = value; }
            }

            internal float GrossProductReturnRate
            {
                get { return sngGrossProductReturnRate; }
                set { sngGrossProductReturnRate = value; }
            }
            internal float DisabilityReleaseRate
            {
                get { return sngDisabilityReleaseRate; }
                set { sngDisabilityReleaseRate = value; }
            }

            /// <summary>
            /// Returned exactly as assigned, including null.
            /// </summary>
            internal string ReinvestmentID
            {
                get { return strReinvestmentID; }
                set { strReinvestmentID = value; }
            }

            internal string ID
            {
                get { return strID; }
                set { strID = value; }
            }

            internal bool PolicyAlreadyExpiredDueDeath
            {
                get { return blnPolicyAlreadyExpiredDueDeath; }
                set { blnPolicyAlreadyExpiredDueDeath = value; }
            }
            /// <summary>
            /// Starts null because the field has no initializer; readers must check for null before
            /// iterating, and the setter replaces the whole list.
            /// </summary>
            internal List<clsLifeInsuranceCalculations.AnnualInsuranceValue> AnnualInsuranceValue
            {
                get { return lstAnnualInsuranceValue; }
                set { lstAnnualInsuranceValue = value; }
            }
        }

    }
}
