/*
 * Defines plain in-memory records for mortgages, consumer loans, taxable and tax-free balancing
 * items, real estate, movable property, defined-contribution pensions and general life insurance,
 * each paired with a typed list built on CollectionBase. The records hold only state. Every
 * property reads or writes its own private field with no validation or derived calculation, so
 * amounts, rates, years and totals stay exactly as the caller last assigned them. Properties that
 * hold objects or collections return the stored reference rather than a copy, so edits through a
 * getter change the owning record directly. Instances share no state.
 */
using CymeTor;
using System.Collections;

namespace CymeTor
{
    internal partial class clsInputDefinitions
    {
        internal partial class clsCapitalSumLifeInsurance
        {
            /// <summary>
            /// Reads and writes objDutchLocalization directly. The getter hands back the stored
            /// object itself, so changing its members changes this insurance's localization. The
            /// setter replaces the reference with no null check.
            /// </summary>
            internal clsDutchCapitalSumLifeInsuranceLocalization DutchLocalization
            {
                get { return this.objDutchLocalization; }
                set { this.objDutchLocalization = value; }
            }
        }

        /// <summary>
        /// Typed list of capital-sum life insurances that keeps insertion order. Like the other
        /// collections below, it adds only a typed Add and a typed indexer on top of
        /// CollectionBase, and it never looks at the insurance's content.
        /// </summary>
        internal class clsCollCapitalSumLifeInsurances : CollectionBase
        {
            /// <summary>
            /// Goes through CollectionBase.List, so the base class's insert and validate hooks run.
            /// The default validation rejects null with ArgumentNullException. Adding the same
            /// instance twice is accepted, and the list then holds it at two indexes.
            /// </summary>
            internal void Add(clsCapitalSumLifeInsurance CapitalSumLifeInsurance)
            {
                List.Add(CapitalSumLifeInsurance);
            }

            /// <summary>
            /// Zero-based. An index below 0 or at or above Count makes CollectionBase throw
            /// ArgumentOutOfRangeException. The getter's cast assumes every element is a
            /// clsCapitalSumLifeInsurance; that holds as long as elements go in only through the
            /// typed Add and this setter.
            /// </summary>
            internal clsCapitalSumLifeInsurance this[int index]
            {
                get { return (clsCapitalSumLifeInsurance)List[index]; }
                // Replaces the element at an existing index in place, so Count stays the same. A
                // null value is rejected by the same base-class validation that Add uses.
                set { List[index] = value; }
            }
        }

        /// <summary>
        /// Input record for a single mortgage: its owner, its planning situation, the year span,
        /// the interest settings and the opening debt. It also stores several redemption and
        /// contribution totals, but this class never computes them from the debt, rate or years.
        /// </summary>
        internal class clsMortgage
        {
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strID;
            private string strDescription;
            private bool blnRedemptionDueDecease;
            private int intStartYear;
            private int intEndYear;
            private Service.enmMortgageType enmMortgageType;
            /// <summary>
            /// Zero until assigned, as are the other int fields. Nothing here checks that it lies
            /// between intStartYear and intEndYear.
            /// </summary>
            private int intFixedInterestMutationYear;
            private string strReinvestmentID;
            /// <summary>
            /// Amount fields in this class are long and rates are float. Each is stored as
            /// assigned, with no rounding, sign check or range check.
            /// </summary>
            private long lngDebtAtStartYear;
            private float sngInterestRate;
            private clsGermanMortgageLocalization objGermanLocalization;
            private clsDutchMortgageLocalization objDutchLocalization;
            private bool blnPartOfPlanning;
            /// <summary>
            /// These five totals are independent fields. Changing lngDebtAtStartYear,
            /// sngInterestRate or the years leaves them at their last assigned values until they
            /// are set again.
            /// </summary>
            private long lngAnnuitySumOfRedemptions;
            private long lngLineairSumOfRedemptions; 
            private long lngAnnuitySumOfRedemptionsTillInterestMutation;
            private long lngAnnuityContributionTillInterestMutation;
            private long lngAnnuityContributionAfterInterestMutation;
            /// <summary>
            /// Stored flag only. It is not kept in step with intEndYear or with the totals above.
            /// </summary>
            private bool blnLoanIsRedeemed;

            /// <summary>
            /// Returns the stored collection reference, so adding entries through it changes this
            /// mortgage's own list.
            /// </summary>
            internal clsCollAnnualValues AnnualValues
            {
                get { return this.objAnnualValues; }
                set { this.objAnnualValues = value; }
            }
            /// <summary>
            /// Has no initializer, so AnnualValues stays null on a new mortgage until a collection
            /// is assigned. clsRealEstate differs here: it creates its collection on construction.
            /// </summary>
            private clsCollAnnualValues objAnnualValues;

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

            /// <summary>
            /// No ordering is enforced between StartYear and EndYear. Setting StartYear to 2030 and
            /// EndYear to 2025 is accepted unchanged.
            /// </summary>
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
            /// The mortgage type is stored only. It does not switch which of the annuity or lineair
            /// totals this class keeps, because both sets of fields always exist side by side.
            /// </summary>
            internal Service.enmMortgageType MortgageType
            {
                get { return enmMortgageType; }
                set { enmMortgageType = value; }
            }

            /// <summary>
            /// Stored as given. If it is left at the default 0, that 0 is what callers read back.
            /// </summary>
            internal int FixedInterestMutationYear
            {
                get { return intFixedInterestMutationYear; }
                set { intFixedInterestMutationYear = value; }
            }

            /// <summary>
            /// Plain string holding an ID. Nothing here resolves it against any other record or
            /// checks that it exists; it is null until assigned.
            /// </summary>
            internal string ReinvestmentID
            {
                get { return strReinvestmentID; }
                set { strReinvestmentID = value; }
            }

            /// <summary>
            /// Stored flag with no effect inside this class. Every record type in this group
            /// carries the same PartOfPlanning pair.
            /// </summary>
            internal bool PartOfPlanning
            {
                get { return blnPartOfPlanning; }
                set { blnPartOfPlanning = value; }
            }

            internal bool RedemptionDueDecease
            {
                get { return blnRedemptionDueDecease; }
                set { blnRedemptionDueDecease = value; }
            }

            /// <summary>
            /// Stored as a long. It is not reduced by redemptions here; it stays at the start-year
            /// amount it was given.
            /// </summary>
            internal long DebtAtStartYear
            {
                get { return lngDebtAtStartYear; }
                set { lngDebtAtStartYear = value; }
            }

            internal float InterestRate
            {
                get { return sngInterestRate; }
                set { sngInterestRate = value; }
            }

            /// <summary>
            /// Assigned from outside. Setting DebtAtStartYear or InterestRate does not update it.
            /// </summary>
            internal long AnnuitySumOfRedemptions
            {
                get { return lngAnnuitySumOfRedemptions; }
                set { lngAnnuitySumOfRedemptions = value; }
            }

            /// <summary>
            /// Kept beside AnnuitySumOfRedemptions whatever MortgageType holds, so both values can
            /// be set at once.
            /// </summary>
            internal long LineairSumOfRedemptions
            {
                get { return lngLineairSumOfRedemptions; }
                set { lngLineairSumOfRedemptions = value; }
            }           
            
            /// <summary>
            /// Together with the two contribution properties below, this splits figures around
            /// FixedInterestMutationYear. The class stores the three values but does not check them
            /// against that year or against each other.
            /// </summary>
            internal long AnnuitySumOfRedemptionsTillInterestMutation
            {
                get { return lngAnnuitySumOfRedemptionsTillInterestMutation; }
                set { lngAnnuitySumOfRedemptionsTillInterestMutation = value; }
            }

            internal long AnnuityContributionTillInterestMutation
            {
                get { return lngAnnuityContributionTillInterestMutation; }
                set { lngAnnuityContributionTillInterestMutation = value; }
            }

            internal long AnnuityContributionAfterInterestMutation
            {
                get { return lngAnnuityContributionAfterInterestMutation; }
                set { lngAnnuityContributionAfterInterestMutation = value; }
            }

            /// <summary>
            /// Independent flag. Reading it tells you only what was last assigned, not whether the
            /// stored totals add up to DebtAtStartYear.
            /// </summary>
            internal bool LoanIsRedeemed
            {
                get { return blnLoanIsRedeemed; }
                set { blnLoanIsRedeemed = value; }
            }

            /// <summary>
            /// Null until assigned. A mortgage can carry a German localization, a Dutch
            /// localization, both or neither, because the two fields are separate.
            /// </summary>
            internal clsGermanMortgageLocalization GermanLocalization
            {
                get { return this.objGermanLocalization; }
                set { this.objGermanLocalization = value; }
            }

            /// <summary>
            /// Same pattern as GermanLocalization: the getter returns the stored reference and the
            /// setter replaces it with no check.
            /// </summary>
            internal clsDutchMortgageLocalization DutchLocalization
            {
                get { return this.objDutchLocalization; }
                set { this.objDutchLocalization = value; }
            }
        }

        /// <summary>
        /// Typed list of mortgages in insertion order. It does not enforce unique IDs, so two
        /// mortgages with the same ID can both be added.
        /// </summary>
        internal class clsCollMortgages : CollectionBase
        {
            /// <summary>
            /// Null is rejected by CollectionBase's default validation; any non-null mortgage is
            /// appended at index Count.
            /// </summary>
            internal void Add(clsMortgage Mortgage)
            {
                List.Add(Mortgage);
            }

            /// <summary>
            /// Zero-based, with ArgumentOutOfRangeException outside 0..Count-1. The cast relies on
            /// every element having been added as a clsMortgage.
            /// </summary>
            internal clsMortgage this[int index]
            {
                get { return (clsMortgage)List[index]; }
                set { List[index] = value; }
            }
        }

        /// <summary>
        /// Input record for a consumer loan. It has the same owner, situation, year and debt fields
        /// as clsMortgage but lacks the mortgage type, fixed-interest year, localizations and
        /// lineair or interest-mutation totals, and it adds flags for decease discharge and single
        /// redemption.
        /// </summary>
        internal class clsConsumerLoan
        {
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strID;
            private string strDescription;
            /// <summary>
            /// Flags default to false on a new loan, so a loan is neither discharged on decease nor
            /// single-redemption until set.
            /// </summary>
            private bool blnDischargeDebtDueDecease;
            private bool blnSingleRedemption;
            private int intStartYear;
            private int intEndYear;
            private string strReinvestmentID;
            private long lngDebtAtStartYear;
            private float sngInterestRate;
            private bool blnPartOfPlanning;
            private long lngAnnuitySumOfRedemptions;
            private bool blnLoanIsRedeemed;
            /// <summary>
            /// No initializer, so AnnualValues reads as null on a new consumer loan until a
            /// collection is assigned.
            /// </summary>
            private clsCollAnnualValues objAnnualValues;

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

            internal string ID
            {
                get { return strID; }
                set { strID = value; }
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

            /// <summary>
            /// No check ties StartYear to EndYear, and both start at 0.
            /// </summary>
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

            internal string ReinvestmentID
            {
                get { return strReinvestmentID; }
                set { strReinvestmentID = value; }
            }

            internal bool DischargeDebtDueDecease
            {
                get { return blnDischargeDebtDueDecease; }
                set { blnDischargeDebtDueDecease = value; }
            }

             /// <summary>
             /// Stored only. Setting it does not change EndYear or AnnuitySumOfRedemptions in this
             /// class.
             /// </summary>
             internal bool SingleRedemption
            {
                get { return blnSingleRedemption; }
                set { blnSingleRedemption = value; }
            }

            /// <summary>
            /// The opening debt as a long, with no sign check.
            /// </summary>
            internal long DebtAtStartYear
            {
                get { return lngDebtAtStartYear; }
                set { lngDebtAtStartYear = value; }
            }

            internal float InterestRate
            {
                get { return sngInterestRate; }
                set { sngInterestRate = value; }
            }

            /// <summary>
            /// The only redemption total a consumer loan keeps. It is assigned from outside and not
            /// derived from DebtAtStartYear or InterestRate here.
            /// </summary>
            internal long AnnuitySumOfRedemptions
            {
                get { return lngAnnuitySumOfRedemptions; }
                set { lngAnnuitySumOfRedemptions = value; }
            }

            /// <summary>
            /// Independent of SingleRedemption and of the stored total; each is set on its own.
            /// </summary>
            internal bool LoanIsRedeemed
            {
                get { return blnLoanIsRedeemed; }
                set { blnLoanIsRedeemed = value; }
            }

            /// <summary>
            /// Returns and replaces the stored reference. Callers reading it on a loan whose
            /// collection was never assigned get null.
            /// </summary>
            internal clsCollAnnualValues AnnualValues
            {
                get { return this.objAnnualValues; }
                set { this.objAnnualValues = value; }
            }
        }

        /// <summary>
        /// Typed list of consumer loans that keeps insertion order and accepts duplicates.
        /// </summary>
        internal class clsCollConsumerLoans : CollectionBase
        {
            /// <summary>
            /// Appends through CollectionBase.List, so null raises ArgumentNullException and the
            /// base insert hooks run.
            /// </summary>
            internal void Add(clsConsumerLoan ConsumerLoan)
            {
                List.Add(ConsumerLoan);
            }

            /// <summary>
            /// Zero-based typed access; the getter casts each stored object back to
            /// clsConsumerLoan.
            /// </summary>
            internal clsConsumerLoan this[int index]
            {
                get { return (clsConsumerLoan)List[index]; }
                set { List[index] = value; }
            }
        }

        /// <summary>
        /// Input record for a taxable balancing item: an amount with an amount type, indexation
        /// rate and scenario over a year span, optional German and Dutch localizations, and a
        /// per-year list of benefits or payments.
        /// </summary>
        internal class clsTaxableBalancingItem
        {
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strDescription;
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// Scenario and amount type are enum values stored as given; if never set, each holds
            /// its enum's zero value.
            /// </summary>
            private Service.enmBalancingItemScenarioType enmScenario;
            private long lngAmount;
            /// <summary>
            /// False by default, so an item counts as not consumptive until this is set.
            /// </summary>
            private bool blnAmountIsConsumptive;
            private Service.enmAmountType enmAmountType;
            private float sngIndexationRate;
            private clsGermanTaxableBalancingItemLocalization objGermanLocalization;
            private clsDutchTaxableBalancingItemLocalization objDutchLocalization;
            /// <summary>
            /// Created on construction, so BenefitsOrPayments is an empty list rather than null on
            /// a new item. It becomes null only if a caller assigns null.
            /// </summary>
            private clsCollAnnualBenefits objBenefitsOrPayments = new clsCollAnnualBenefits();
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
            /// Stored only; the class does not filter BenefitsOrPayments or Amount by scenario.
            /// </summary>
            internal Service.enmBalancingItemScenarioType Scenario
            {
                get { return enmScenario; }
                set { enmScenario = value; }
            }

            /// <summary>
            /// Kept separately from BenefitsOrPayments. Changing Amount does not rebuild that list,
            /// and adding entries to the list does not change Amount.
            /// </summary>
            internal long Amount
            {
                get { return lngAmount; }
                set { lngAmount = value; }
            }

            internal Service.enmAmountType AmountType
            {
                get { return enmAmountType; }
                set { enmAmountType = value; }
            }

            internal bool AmountIsConsumptive
            {
                get { return blnAmountIsConsumptive; }
                set { blnAmountIsConsumptive = value; }
            }

            /// <summary>
            /// A float with no range check; the indexation it describes is not applied to Amount
            /// here.
            /// </summary>
            internal float IndexationRate
            {
                get { return sngIndexationRate; }
                set { sngIndexationRate = value; }
            }

            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }

            internal clsGermanTaxableBalancingItemLocalization GermanLocalization
            {
                get { return this.objGermanLocalization; }
                set { this.objGermanLocalization = value; }
            }

            internal clsDutchTaxableBalancingItemLocalization DutchLocalization
            {
                get { return this.objDutchLocalization; }
                set { this.objDutchLocalization = value; }
            }

            /// <summary>
            /// Getter returns the live list, so callers can append entries without reassigning it.
            /// The setter swaps in a whole new collection.
            /// </summary>
            internal clsCollAnnualBenefits BenefitsOrPayments
            {
                get { return this.objBenefitsOrPayments; }
                set { this.objBenefitsOrPayments = value; }
            }
        }

        /// <summary>
        /// Typed list of taxable balancing items in insertion order, with no uniqueness check.
        /// </summary>
        internal class clsCollTaxableBalancingItems : CollectionBase
        {
            /// <summary>
            /// Null is rejected by CollectionBase's default validation.
            /// </summary>
            internal void Add(clsTaxableBalancingItem TaxableBalancingItem)
            {
                List.Add(TaxableBalancingItem);
            }

            /// <summary>
            /// Zero-based; the index must be between 0 and Count-1.
            /// </summary>
            internal clsTaxableBalancingItem this[int index]
            {
                get { return (clsTaxableBalancingItem)List[index]; }
                set { List[index] = value; }
            }
        }

        /// <summary>
        /// Input record for a tax-free balancing item. Compared with the taxable item, it has no
        /// consumptive flag, localizations or benefits list, and adds a wealth-mutation flag and a
        /// reinvestment ID.
        /// </summary>
        internal class clsTaxFreeBalancingItem
        {
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strDescription;
            /// <summary>
            /// False by default. It is stored only and does not change how Amount is held.
            /// </summary>
            private bool blnWealthMutation;
            private int intStartYear;
            private int intEndYear;
            private Service.enmBalancingItemScenarioType enmScenario;
            private long lngAmount;
            private Service.enmAmountType enmAmountType;
            private float sngIndexationRate;
            /// <summary>
            /// Null until assigned; the ID is not resolved or validated here.
            /// </summary>
            private string strReinvestmentID;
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

            internal Service.enmBalancingItemScenarioType Scenario
            {
                get { return enmScenario; }
                set { enmScenario = value; }
            }

            /// <summary>
            /// Single long amount. There is no per-year list in this record, so Amount is the only
            /// figure it carries.
            /// </summary>
            internal long Amount
            {
                get { return lngAmount; }
                set { lngAmount = value; }
            }

            internal Service.enmAmountType AmountType
            {
                get { return enmAmountType; }
                set { enmAmountType = value; }
            }

            /// <summary>
            /// Independent of Scenario and AmountType; no combination is rejected.
            /// </summary>
            internal bool WealthMutation
            {
                get { return blnWealthMutation; }
                set { blnWealthMutation = value; }
            }

            internal float IndexationRate
            {
                get { return sngIndexationRate; }
                set { sngIndexationRate = value; }
            }

            internal string ReinvestmentID
            {
                get { return strReinvestmentID; }
                set { strReinvestmentID = value; }
            }

            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }
        }

        /// <summary>
        /// Typed list of tax-free balancing items that keeps insertion order.
        /// </summary>
        internal class clsCollTaxFreeBalancingItems : CollectionBase
        {
            /// <summary>
            /// Appends via CollectionBase.List; a null item throws ArgumentNullException.
            /// </summary>
            internal void Add(clsTaxFreeBalancingItem TaxFreeBalancingItem)
            {
                List.Add(TaxFreeBalancingItem);
            }

            /// <summary>
            /// The cast back to clsTaxFreeBalancingItem assumes all elements were added through
            /// this class's typed members.
            /// </summary>
            internal clsTaxFreeBalancingItem this[int index]
            {
                get { return (clsTaxFreeBalancingItem)List[index]; }
                set { List[index] = value; }
            }
        }

        /// <summary>
        /// Input record for a piece of real estate: market value, rental income and costs, property
        /// tax value, indexation rate, private-residence and capital-gain-release flags, a linked
        /// loan ID and a per-year value list.
        /// </summary>
        internal class clsRealEstate
        {
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strID;
            private string strDescription;
            /// <summary>
            /// Both flags default to false and are stored independently, so a property can be
            /// marked as a private residence while also having rental income.
            /// </summary>
            private bool blnPrivateResidence;
            private bool blnTaxReleaseForCapitalGainApplicable;
            private int intStartYear;
            private int intEndYear;
            private string strReinvestmentID;
            private long lngMarketValue;
            private long lngRentalIncome;
            /// <summary>
            /// Holds only an ID string. Nothing here checks that it matches the ID of any mortgage
            /// or consumer loan.
            /// </summary>
            private string strLinkedLoanID;
            private long lngOtherRentalCosts;
            private long lngPropertyTaxValue;
            private float sngIndexationRate;
            private bool blnPartOfPlanning;
            /// <summary>
            /// Created on construction, unlike the AnnualValues fields of clsMortgage and
            /// clsConsumerLoan. A new property therefore has an empty list rather than null.
            /// </summary>
            private clsCollAnnualValues objAnnualValues = new clsCollAnnualValues();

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

            internal string ID
            {
                get { return strID; }
                set { strID = value; }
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

            /// <summary>
            /// Stored flag with no effect on MarketValue or any other figure here.
            /// </summary>
            internal bool TaxReleaseForCapitalGainApplicable
            {
                get { return blnTaxReleaseForCapitalGainApplicable; }
                set { blnTaxReleaseForCapitalGainApplicable = value; }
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

            internal string LinkedLoanID
            {
                get { return strLinkedLoanID; }
                set { strLinkedLoanID = value; }
            }

            internal string ReinvestmentID
            {
                get { return strReinvestmentID; }
                set { strReinvestmentID = value; }
            }

            internal bool PrivateResidence
            {
                get { return blnPrivateResidence; }
                set { blnPrivateResidence = value; }
            }

            /// <summary>
            /// MarketValue, RentalIncome, OtherRentalCosts and PropertyTaxValue are separate longs.
            /// None is derived from another, and IndexationRate is not applied to any of them here.
            /// </summary>
            internal long MarketValue
            {
                get { return lngMarketValue; }
                set { lngMarketValue = value; }
            }

            internal long RentalIncome
            {
                get { return lngRentalIncome; }
                set { lngRentalIncome = value; }
            }

            /// <summary>
            /// Not netted against RentalIncome in this class; both values are kept as given.
            /// </summary>
            internal long OtherRentalCosts
            {
                get { return lngOtherRentalCosts; }
                set { lngOtherRentalCosts = value; }
            }

            internal long PropertyTaxValue
            {
                get { return lngPropertyTaxValue; }
                set { lngPropertyTaxValue = value; }
            }

            /// <summary>
            /// Float rate stored without range check.
            /// </summary>
            internal float IndexationRate
            {
                get { return sngIndexationRate; }
                set { sngIndexationRate = value; }
            }

            /// <summary>
            /// Returns the live list created on construction, or whatever collection was last
            /// assigned.
            /// </summary>
            internal clsCollAnnualValues AnnualValues
            {
                get { return this.objAnnualValues; }
                set { this.objAnnualValues = value; }
            }
        }

        /// <summary>
        /// Typed list of real estate records in insertion order. Duplicate instances and duplicate
        /// IDs are both accepted.
        /// </summary>
        internal class clsCollRealEstates : CollectionBase
        {
            /// <summary>
            /// The base class rejects null; any other property is appended.
            /// </summary>
            internal void Add(clsRealEstate RealEstate)
            {
                List.Add(RealEstate);
            }

            /// <summary>
            /// Zero-based; out-of-range indexes raise ArgumentOutOfRangeException from
            /// CollectionBase.
            /// </summary>
            internal clsRealEstate this[int index]
            {
                get { return (clsRealEstate)List[index]; }
                set { List[index] = value; }
            }
        }

        /// <summary>
        /// Smallest record in this group: one amount with an indexation rate and reinvestment ID
        /// over a year span, plus the shared owner, situation and planning fields. It has no ID of
        /// its own.
        /// </summary>
        internal class clsMovableProperty
        {
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strDescription;
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// Stored as a long; indexation is not applied to it within this class.
            /// </summary>
            private long lngAmount;
            private float sngIndexationRate;
            /// <summary>
            /// Null until assigned and not resolved here.
            /// </summary>
            private string strReinvestmentID;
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

            internal int StartYear
            {
                get { return intStartYear; }
                set { intStartYear = value; }
            }

            /// <summary>
            /// Not checked against StartYear.
            /// </summary>
            internal int EndYear
            {
                get { return intEndYear; }
                set { intEndYear = value; }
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

            internal string ReinvestmentID
            {
                get { return strReinvestmentID; }
                set { strReinvestmentID = value; }
            }

            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }
        }

        /// <summary>
        /// Typed list of movable property records that keeps insertion order.
        /// </summary>
        internal class clsCollMovableProperties : CollectionBase
        {
            /// <summary>
            /// Appends through CollectionBase.List, so null throws ArgumentNullException.
            /// </summary>
            internal void Add(clsMovableProperty MovableProperty)
            {
                List.Add(MovableProperty);
            }

            /// <summary>
            /// The getter casts the stored object back to clsMovableProperty.
            /// </summary>
            internal clsMovableProperty this[int index]
            {
                get { return (clsMovableProperty)List[index]; }
                set { List[index] = value; }
            }
        }

        /// <summary>
        /// Input record for a defined-contribution pension scheme, holding premium and benefit
        /// amounts, several rates, a disability waiting period, a life-insurance type and
        /// references to maturity-value and actuarial foundation objects. As elsewhere, all values
        /// are stored as assigned and nothing is calculated from them here.
        /// </summary>
        internal class clsPensionSchemeDefinedContribution
        {
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strID;
            private string strDescription;
            private bool blnCalculateBenefitsFromInsuredSum;
            private int intStartYear;
            /// <summary>
            /// Kept separately from intStartYear and intEndYear; no check relates the premium
            /// duration to that span.
            /// </summary>
            private int intPremiumDuration;
            private int intEndYear;
            private Service.enmDisabilityWaitingPeriodType enmDisabilityWaitingPeriod;
            private long lngPremium;
            private Service.enmLifeInsuranceType enmLifeInsuranceType;
            /// <summary>
            /// BenefitAtDeath, MaturityValue and Benefit are independent longs.
            /// CalculateBenefitsFromInsuredSum does not make this class derive any of them.
            /// </summary>
            private long lngBenefitAtDeath;
            private long lngMaturityValue;
            /// <summary>
            /// Reference fields such as this one, objActuarialFoundation and objGermanLocalization
            /// are null on a new scheme until assigned.
            /// </summary>
            private clsLifeInsuranceMaturityValueFoundation objMaturityValueFoundation;
            private long lngBenefit;                                                                                
            /// <summary>
            /// The five rates are floats stored without range checks. Nothing here combines them
            /// with Premium.
            /// </summary>
            private float sngContributionRate;
            private float sngPremiumIndexationRate;
            private float sngDisabilityCoverageRate;
            private float sngDisabilityReleaseRate;
            private float sngGrossProductReturnRate;
            private clsActuarialFoundation objActuarialFoundation;
            private clsGermanPensionLocalization objGermanLocalization;
            private bool blnPartOfPlanning;
            /// <summary>
            /// False by default; setting it does not clear any of the benefit amounts.
            /// </summary>
            private bool blnPolicyAlreadyExpiredDueDeath;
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
            /// Stored as an int that starts at 0; EndYear is not updated from it.
            /// </summary>
            internal int PremiumDuration
            {
                get { return intPremiumDuration; }
                set { intPremiumDuration = value; }
            }

            internal Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod
            {
                get { return enmDisabilityWaitingPeriod; }
                set { enmDisabilityWaitingPeriod = value; }
            }

            /// <summary>
            /// Stored flag only; reading or writing it starts no calculation.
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
            /// Returns the stored foundation object itself, so edits through it change this
            /// scheme's foundation.
            /// </summary>
            internal clsLifeInsuranceMaturityValueFoundation MaturityValueFoundation
            {
                get { return this.objMaturityValueFoundation; }
                set { this.objMaturityValueFoundation = value; }
            }

            internal float ContributionRate
            {
                get { return sngContributionRate; }
                set { sngContributionRate = value; }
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
            /// Assigned from outside; it is not derived from Premium, ContributionRate or
            /// GrossProductReturnRate here.
            /// </summary>
            internal long Benefit
            {
                get { return lngBenefit; }
                set { lngBenefit = value; }
            }

            /// <summary>
            /// Null until assigned; the setter replaces the reference without checking it.
            /// </summary>
            internal clsActuarialFoundation ActuarialFoundation
            {
                get { return this.objActuarialFoundation; }
                set { this.objActuarialFoundation = value; }
            }

            internal clsGermanPensionLocalization GermanLocalization
            {
                get { return this.objGermanLocalization; }
                set { this.objGermanLocalization = value; }
            }

            internal bool PolicyAlreadyExpiredDueDeath
            {
                get { return blnPolicyAlreadyExpiredDueDeath; }
                set { blnPolicyAlreadyExpiredDueDeath = value; }
            }

            /// <summary>
            /// Long amount stored on its own, separate from BenefitAtDeath and
            /// PolicyAlreadyExpiredDueDeath.
            /// </summary>
            internal long SurvivorRecurringBenefit
            {
                get { return lngSurvivorRecurringBenefit; }
                set { lngSurvivorRecurringBenefit = value; }
            }
        }

        /// <summary>
        /// Typed list of defined-contribution pension schemes in insertion order, with no
        /// uniqueness check on ID.
        /// </summary>
        internal class clsCollPensionSchemeDefinedContributions : CollectionBase                                                                              
        {
            /// <summary>
            /// CollectionBase's default validation rejects null; the scheme is otherwise appended.
            /// </summary>
            internal void Add(clsPensionSchemeDefinedContribution PensionSchemeDefinedContribution)
            {
                List.Add(PensionSchemeDefinedContribution);
            }

            /// <summary>
            /// Zero-based typed access that throws ArgumentOutOfRangeException outside 0..Count-1.
            /// </summary>
            internal clsPensionSchemeDefinedContribution this[int index]
            {
                get { return (clsPensionSchemeDefinedContribution)List[index]; }
                set { List[index] = value; }
            }
        }

        internal partial class clsLifeInsuranceGeneral
        {
            /// <summary>
            /// Field set of the general life insurance record. It repeats the pension scheme's
            /// fields and adds premium payment, insured person, additional premium, reinvestment,
            /// Dutch localization and per-year insurance value fields. Reference and string fields
            /// are null and numeric fields are zero until assigned.
            /// </summary>
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strID;
            private string strDescription;
            private bool blnCalculateBenefitsFromInsuredSum;
            private int intStartYear;
            private int intPremiumDuration;
            private int intEndYear;
            private Service.enmDisabilityWaitingPeriodType enmDisabilityWaitingPeriod;
            private long lngPremium;
            private Service.enmLifeInsuranceType enmLifeInsuranceType;
            private long lngBenefitAtDeath;
            private long lngMaturityValue;
            private clsLifeInsuranceMaturityValueFoundation objMaturityValueFoundation;
            private long lngBenefit;                                                                                
            private float sngContributionRate;
            private float sngPremiumIndexationRate;
            private float sngDisabilityCoverageRate;
            private float sngDisabilityReleaseRate;
            private float sngGrossProductReturnRate;
            private clsActuarialFoundation objActuarialFoundation;
            private clsGermanPensionLocalization objGermanLocalization;
            private Service.enmPremiumPaymentType enmPremiumPayment;
            private Service.enmInsuredPersonType enmInsuredPerson;
            private long lngAdditionalPremium;
            /// <summary>
            /// Int duration starting at 0, kept apart from intPremiumDuration.
            /// </summary>
            private int intAdditionalPremiumDuration;
            private string strReinvestmentID;
            private clsDutchCapitalSumLifeInsuranceLocalization objDutchLocalization;
            /// <summary>
            /// Generic list of annual insurance values with no initializer, so it is null until a
            /// list is assigned.
            /// </summary>
            private System.Collections.Generic.List<clsLifeInsuranceCalculations.AnnualInsuranceValue> lstAnnualInsuranceValue;
            private bool blnPartOfPlanning;
            private bool blnPolicyAlreadyExpiredDueDeath;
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

            /// <summary>
            /// StartYear and EndYear are not checked against each other or against PremiumDuration.
            /// </summary>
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

            internal Service.enmDisabilityWaitingPeriodType DisabilityWaitingPeriod
            {
                get { return enmDisabilityWaitingPeriod; }
                set { enmDisabilityWaitingPeriod = value; }
            }

            /// <summary>
            /// Stored flag only; it does not switch between stored benefit values inside this
            /// class.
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

            /// <summary>
            /// Independent of MaturityValueFoundation; setting one leaves the other unchanged.
            /// </summary>
            internal long MaturityValue
            {
                get { return lngMaturityValue; }
                set { lngMaturityValue = value; }
            }

            /// <summary>
            /// Getter returns the stored foundation reference, and the setter replaces it with no
            /// null check.
            /// </summary>
            internal clsLifeInsuranceMaturityValueFoundation MaturityValueFoundation
            {
                get { return this.objMaturityValueFoundation; }
                set { this.objMaturityValueFoundation = value; }
            }

            internal float ContributionRate
            {
                get { return sngContributionRate; }
                set { sngContributionRate = value; }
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

            /// <summary>
            /// Float stored as assigned; no return is applied to Premium or MaturityValue here.
            /// </summary>
            internal float GrossProductReturnRate
            {
                get { return sngGrossProductReturnRate; }
                set { sngGrossProductReturnRate = value; }
            }
        }
    }
}
