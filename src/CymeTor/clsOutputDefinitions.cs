/*
 * Holds the figures a planning run produces as plain result containers, each a private field
 * behind a get/set property, with typed lists built on CollectionBase. clsPlanningResults is the
 * root. Its Customer and Partner lists hold one personal record per calculation year, and its
 * Enterprises list holds inner lists of per-year enterprise records, each with an income
 * statement, a balance sheet and disposal data. A personal record carries German and Dutch tax and
 * social security objects next to the shared totals. No class computes, checks or links any
 * values. Every field keeps its type default (0, false, null or the first enum member) until a
 * caller assigns it, and reference properties return the stored object itself, so edits through
 * them are seen by every holder of that object.
 */
using System;
using System.Collections;

namespace CymeTor

{
    /// <summary>
    /// Acts only as an enclosing scope: it declares no fields or methods of its own, so other files
    /// reach each result type as clsOutputDefinitions.clsName, and because this class has no access
    /// modifier it is internal, which also limits every nested type to the assembly.
    /// </summary>
    class clsOutputDefinitions

    {
        /// <summary>
        /// Root of one run's output, with three references that all start null. A reader that walks
        /// Partner when no partner list was ever assigned gets null, not an empty list, so callers
        /// need a null check before looping over Count. Replacing a list through a setter swaps the
        /// whole reference, and code that kept the old list keeps seeing the old contents.
        /// </summary>
        internal class clsPlanningResults
        {
            /// <summary>
            /// Backing list for Customer. A position in this list is only insertion order; the year
            /// and age belong to each record's own CalculationYear and CalculationAge fields.
            /// </summary>
            clsCollAnnualPersonalPlanningResults objCustomerCollPersonalPlanningResults;
            /// <summary>
            /// Backing list for Partner, built like the customer list but separate, so the two
            /// lists can differ in length and nothing here pairs index 3 of one with index 3 of the
            /// other.
            /// </summary>
            clsCollAnnualPersonalPlanningResults objPartnerCollPersonalPlanningResults;
            /// <summary>
            /// Backing store for Enterprises. It is two levels deep: an outer index picks one inner
            /// list, and an inner index picks one yearly enterprise record within it.
            /// </summary>
            clsCollEnterprisesPlanningResults objCollEnterprisesPlanningResults;

            /// <summary>
            /// Returns the stored list itself, so adding items through Customer.Add changes the
            /// list this root holds rather than a copy.
            /// </summary>
            internal clsCollAnnualPersonalPlanningResults Customer
            {
                get { return this.objCustomerCollPersonalPlanningResults; }
                set { this.objCustomerCollPersonalPlanningResults = value; }
            }
            /// <summary>
            /// Same pattern as Customer; a null here is how a result without a partner list looks
            /// until a caller assigns one.
            /// </summary>
            internal clsCollAnnualPersonalPlanningResults Partner
            {
                get { return this.objPartnerCollPersonalPlanningResults; }
                set { this.objPartnerCollPersonalPlanningResults = value; }
            }
            /// <summary>
            /// Returns the outer list of enterprise lists; each element has to be indexed again to
            /// reach a single year's clsSingleEnterpriseSingleYearPlanningResults.
            /// </summary>
            internal clsCollEnterprisesPlanningResults Enterprises
            {
                get { return this.objCollEnterprisesPlanningResults; }
                set { this.objCollEnterprisesPlanningResults = value; }
            }
        }

        /// <summary>
        /// One person's figures for a single calculation year: long money amounts, an int year and
        /// age, two event flags, an employments holder, German and Dutch tax and social security
        /// objects, and a status enum. Nothing here derives totals. TotalIncome, TotalExpenses,
        /// TotalNetWealth, NetDisposableIncome and SurplusOrDeficit hold only what was assigned, so
        /// changing an income line leaves them unchanged. Both country object pairs start null and
        /// stay null unless a caller fills them, so a consumer has to null-check the country part
        /// it reads.
        /// </summary>
        internal class clsAnnualPersonalPlanningResults
        {
            /// <summary>
            /// Holds the six employment-category slots. It starts null, and each slot inside a new
            /// clsEmployments also starts null, so reading WorkIncome takes two null checks.
            /// </summary>
            clsEmployments objEmployments;
            long lngDisabilityInsurancePremiums;
            long lngDisabilityInsuranceBenefits;
            long lngAnnuityInsurancePremiums;
            long lngAnnuityInsuranceBenefits;
            long lngCapitalSumLifeInsurancePremiums;
            /// <summary>
            /// CashValues and TaxCashValues on the next line are separate stores; setting one does
            /// not move the other, so a reader needs the one the assigning code filled.
            /// </summary>
            long lngCapitalSumLifeInsuranceCashValues;
            long lngCapitalSumLifeInsuranceTaxCashValues;
            /// <summary>
            /// MortgageDebts and MortgageNotTaxDeductableDebts are independent fields; the class
            /// does not treat the second as a part of the first or keep any difference between
            /// them.
            /// </summary>
            long lngMortgageDebts;
            long lngMortgageNotTaxDeductableDebts;
            /// <summary>
            /// Interests and TaxDeductableInterests are stored separately with no relation
            /// enforced, so 8,000 and 5,000 can sit side by side without either being derived.
            /// </summary>
            long lngMortgageInterests;
            long lngMortgageTaxDeductableInterests;
            long lngLoanRedemptions;
            /// <summary>
            /// The 0101 suffix marks a second stored value beside lngConsumerLoanDebts for the same
            /// item. Both are plain longs, and neither is ever computed from the other here.
            /// </summary>
            long lngConsumerLoanDebts0101;
            long lngConsumerLoanDebts;
            long lngConsumerLoanInterests;
            /// <summary>
            /// Taxable and tax-free balancing amounts plus the wealth-mutation value on the next
            /// two lines are three unrelated stores from the class's point of view.
            /// </summary>
            long lngBalancingItemsTaxableAmounts;
            long lngBalancingItemsTaxFreeAmounts;
            long lngBalancingItemWealthMutations;
            long lngRentalIncome;
            /// <summary>
            /// Market value and property-tax value are kept as a pair for the private residence,
            /// and again below for non-private residences, with no rule linking the two numbers.
            /// </summary>
            long lngRealEstatesPrivateResidenceMarketValues;
            long lngRealEstatesPrivateResidencePropertyTaxValues;
            long lngRealEstatesNonPrivateResidenceMarketValues;
            long lngRealEstatesNonPrivateResidencePropertyTaxValues;
            long lngReceivableInterests;
            long lngReceivableRedemptions;
            /// <summary>
            /// ReceivableAmounts stands next to ReceivableTaxAmounts and ReceivableTaxInterests;
            /// the tax variants are separate fields and are not filled from the plain ones.
            /// </summary>
            long lngReceivableAmounts;
            long lngReceivableTaxAmounts;
            long lngReceivableTaxInterests;
            long lngMovablePropertiesMarketValue;
            long lngPensionSchemeContributions;
            long lngPensionSchemeBenefits;
            long lngSavingAccountAccountBalances;
            long lngInvestmentAccountAccountBalances;
            long lngWealthIncome;
            long lngInvestmentContributions;
            long lngInvestmentBenefits;
            /// <summary>
            /// Second field with the 0101 suffix. Together with the green-investments variant on
            /// the next line it stands next to the yearly account-balance fields and is not
            /// computed from them.
            /// </summary>
            long lngAccountBalances0101;
            long lngAccountBalancesGreenInvestments0101;
            /// <summary>
            /// Year and age are int while money is long. Using them in long arithmetic widens them
            /// implicitly, but putting a long back into one of them needs an explicit cast.
            /// </summary>
            int intCalculationYear;
            int intCalculationAge;
            long lngNetDisposableIncome;
            long lngEnterprisesReceivedDisposalProfits;
            long lngEnterprisesReceivedProfitDistribution;
            long lngEnterprisesReceivedOtherCashWithdrawals;
            long lngEnterprisesPaidOtherCashDisposals;
            long lngEnterprisesDeficitSettlements;
            /// <summary>
            /// Stored sum of enterprise equities for the person, kept apart from the enterprise
            /// balance sheets; it does not change when an enterprise record's SumOfEquity changes.
            /// </summary>
            long lngEnterprisesSumOfEquities;
            /// <summary>
            /// A German-named amount among English names. A field with the same name sits on
            /// clsGermanAdditionalEnterpriseTaxes, and the two are independent, with nothing here
            /// copying one into the other.
            /// </summary>
            long lngVerbleibenerVerlustvortrag;
            /// <summary>
            /// Each yearly record has its own copy, starting at 0; the Temp prefix does not make it
            /// reset or carry over between years here.
            /// </summary>
            long lngTempPersonalLoanIncreament;
            long lngLivingCosts;
            /// <summary>
            /// A single signed long covers both outcomes, so only the sign tells them apart.
            /// Because 0 is also the unassigned default, a zero cannot show whether the year
            /// balanced or the field was never set.
            /// </summary>
            long lngSurplusOrDeficit;
            long lngTotalIncome;
            long lngTotalExpenses;
            long lngTotalNetWealth;
            long lngSocialSecuritiesIndependentBenefits;
            /// <summary>
            /// This flag and the disability flag below both start false and are independent, so
            /// nothing stops a record from having both set.
            /// </summary>
            bool blnPersonDeceasesInCalculationYear;
            bool blnPersonDisablesInCalculationYear;

            /// <summary>
            /// German income tax object for this person and year. It starts null, and this class
            /// does not create it when the Dutch pair is used instead.
            /// </summary>
            clsGermanIncomeTax objGermanIncomeTax;
            clsGermanSocialSecurities objGermanSocialSecurities;

            /// <summary>
            /// Dutch counterparts of the German pair above. They are separate types with no shared
            /// base, so code cannot treat a German and a Dutch tax result the same way without
            /// branching.
            /// </summary>
            clsDutchIncomeTax objDutchIncomeTax;
            clsDutchSocialSecurities objDutchSocialSecurities;

            /// <summary>
            /// Enum type from Service; until assigned it holds that enum's zero value.
            /// </summary>
            Service.enmPersonalPlanningStatusType enmPersonalPlanningStatus;

            /// <summary>
            /// The getter hands back the holder object itself, so setting
            /// Employments.NormalEmployment through it changes this record's data.
            /// </summary>
            internal clsEmployments Employments
            {
                get { return this.objEmployments; }
                set { this.objEmployments = value; }
            }
            internal long DisabilityInsurancePremiums
            {
                get { return this.lngDisabilityInsurancePremiums; }
                set { this.lngDisabilityInsurancePremiums = value; }
            }
            internal long DisabilityInsuranceBenefits
            {
                get { return this.lngDisabilityInsuranceBenefits; }
                set { this.lngDisabilityInsuranceBenefits = value; }
            }
            internal long AnnuityInsurancePremiums
            {
                get { return this.lngAnnuityInsurancePremiums; }
                set { this.lngAnnuityInsurancePremiums = value; }
            }
            internal long AnnuityInsuranceBenefits
            {
                get { return this.lngAnnuityInsuranceBenefits; }
                set { this.lngAnnuityInsuranceBenefits = value; }
            }
            internal long CapitalSumLifeInsurancePremiums
            {
                get { return this.lngCapitalSumLifeInsurancePremiums; }
                set { this.lngCapitalSumLifeInsurancePremiums = value; }
            }
            internal long CapitalSumLifeInsuranceCashValues
            {
                get { return this.lngCapitalSumLifeInsuranceCashValues; }
                set { this.lngCapitalSumLifeInsuranceCashValues = value; }
            }
            internal long CapitalSumLifeInsuranceTaxCashValues
            {
                get { return this.lngCapitalSumLifeInsuranceTaxCashValues; }
                set { this.lngCapitalSumLifeInsuranceTaxCashValues = value; }
            }
            /// <summary>
            /// Listed ahead of MortgageDebts but tied only to its own field. Property order in a
            /// class has no effect on behaviour.
            /// </summary>
            internal long MortgageNotTaxDeductableDebts
            {
                get { return this.lngMortgageNotTaxDeductableDebts; }
                set { this.lngMortgageNotTaxDeductableDebts = value; }
            }
            internal long MortgageDebts
            {
                get { return this.lngMortgageDebts; }
                set { this.lngMortgageDebts = value; }
            }
            internal long MortgageInterests
            {
                get { return this.lngMortgageInterests; }
                set { this.lngMortgageInterests = value; }
            }
            internal long MortgageTaxDeductableInterests
            {
                get { return this.lngMortgageTaxDeductableInterests; }
                set { this.lngMortgageTaxDeductableInterests = value; }
            }
            internal long LoanRedemptions
            {
                get { return this.lngLoanRedemptions; }
                set { this.lngLoanRedemptions = value; }
            }
            /// <summary>
            /// Reads and writes only the 0101 field; the plain ConsumerLoanDebts property below is
            /// unaffected by it.
            /// </summary>
            internal long ConsumerLoanDebts0101
            {
                get { return this.lngConsumerLoanDebts0101; }
                set { this.lngConsumerLoanDebts0101 = value; }
            }
            internal long ConsumerLoanDebts
            {
                get { return this.lngConsumerLoanDebts; }
                set { this.lngConsumerLoanDebts = value; }
            }
            internal long ConsumerLoanInterests
            {
                get { return this.lngConsumerLoanInterests; }
                set { this.lngConsumerLoanInterests = value; }
            }
            internal long BalancingItemsTaxableAmounts
            {
                get { return this.lngBalancingItemsTaxableAmounts; }
                set { this.lngBalancingItemsTaxableAmounts = value; }
            }
            internal long BalancingItemsTaxFreeAmounts
            {
                get { return this.lngBalancingItemsTaxFreeAmounts; }
                set { this.lngBalancingItemsTaxFreeAmounts = value; }
            }
            internal long BalancingItemWealthMutations
            {
                get { return this.lngBalancingItemWealthMutations; }
                set { this.lngBalancingItemWealthMutations = value; }
            }
            internal long RentalIncome
            {
                get { return this.lngRentalIncome; }
                set { this.lngRentalIncome = value; }
            }
            internal long RealEstatesPrivateResidenceMarketValues
            {
                get { return this.lngRealEstatesPrivateResidenceMarketValues; }
                set { this.lngRealEstatesPrivateResidenceMarketValues = value; }
            }
            internal long RealEstatesPrivateResidencePropertyTaxValues
            {
                get { return this.lngRealEstatesPrivateResidencePropertyTaxValues; }
                set { this.lngRealEstatesPrivateResidencePropertyTaxValues = value; }
            }
            internal long RealEstatesNonPrivateResidenceMarketValues
            {
                get { return this.lngRealEstatesNonPrivateResidenceMarketValues; }
                set { this.lngRealEstatesNonPrivateResidenceMarketValues = value; }
            }
            internal long RealEstatesNonPrivateResidencePropertyTaxValues
            {
                get { return this.lngRealEstatesNonPrivateResidencePropertyTaxValues; }
                set { this.lngRealEstatesNonPrivateResidencePropertyTaxValues = value; }
            }
            internal long ReceivableInterests
            {
                get { return this.lngReceivableInterests; }
                set { this.lngReceivableInterests = value; }
            }
            internal long ReceivableRedemptions
            {
                get { return this.lngReceivableRedemptions; }
                set { this.lngReceivableRedemptions = value; }
            }
            internal long ReceivableAmounts
            {
                get { return this.lngReceivableAmounts; }
                set { this.lngReceivableAmounts = value; }
            }
            internal long ReceivableTaxAmounts
            {
                get { return this.lngReceivableTaxAmounts; }
                set { this.lngReceivableTaxAmounts = value; }
            }
            internal long ReceivableTaxInterests
            {
                get { return this.lngReceivableTaxInterests; }
                set { this.lngReceivableTaxInterests = value; }
            }
            internal long MovablePropertiesMarketValue
            {
                get { return this.lngMovablePropertiesMarketValue; }
                set { this.lngMovablePropertiesMarketValue = value; }
            }
            internal long PensionSchemeContributions
            {
                get { return this.lngPensionSchemeContributions; }
                set { this.lngPensionSchemeContributions = value; }
            }
            internal long PensionSchemeBenefits
            {
                get { return this.lngPensionSchemeBenefits; }
                set { this.lngPensionSchemeBenefits = value; }
            }
            internal long InvestmentContributions
            {
                get { return this.lngInvestmentContributions; }
                set { this.lngInvestmentContributions = value; }
            }
            internal long InvestmentBenefits
            {
                get { return this.lngInvestmentBenefits; }
                set { this.lngInvestmentBenefits = value; }
            }
            /// <summary>
            /// Gets and sets only the 0101 balance field. The yearly SavingAccount and
            /// InvestmentAccount balances further down are separate.
            /// </summary>
            internal long AccountBalances0101
            {
                get { return this.lngAccountBalances0101; }
                set { this.lngAccountBalances0101 = value; }
            }
            internal long AccountBalancesGreenInvestments0101
            {
                get { return this.lngAccountBalancesGreenInvestments0101; }
                set { this.lngAccountBalancesGreenInvestments0101 = value; }
            }
            internal long SavingAccountAccountBalances
            {
                get { return this.lngSavingAccountAccountBalances; }
                set { this.lngSavingAccountAccountBalances = value; }
            }
            internal long InvestmentAccountAccountBalances
            {
                get { return this.lngInvestmentAccountAccountBalances; }
                set { this.lngInvestmentAccountAccountBalances = value; }
            }
            internal long WealthIncome
            {
                get { return this.lngWealthIncome; }
                set { this.lngWealthIncome = value; }
            }
            /// <summary>
            /// Exposes the German-named carry-over field of this personal record, not the one on
            /// clsGermanAdditionalEnterpriseTaxes.
            /// </summary>
            internal long VerbleibenerVerlustvortrag
            {
                get { return this.lngVerbleibenerVerlustvortrag; }
                set { this.lngVerbleibenerVerlustvortrag = value; }
            }
            internal long EnterprisesSumOfEquities
            {
                get { return this.lngEnterprisesSumOfEquities; }
                set { this.lngEnterprisesSumOfEquities = value; }
            }
            internal long EnterprisesDeficitSettlements
            {
                get { return this.lngEnterprisesDeficitSettlements; }
                set { this.lngEnterprisesDeficitSettlements = value; }
            }
            internal long EnterprisesReceivedProfitDistribution
            {
                get { return this.lngEnterprisesReceivedProfitDistribution; }
                set { this.lngEnterprisesReceivedProfitDistribution = value; }
            }
            internal long EnterprisesReceivedOtherCashWithdrawals
            {
                get { return this.lngEnterprisesReceivedOtherCashWithdrawals; }
                set { this.lngEnterprisesReceivedOtherCashWithdrawals = value; }
            }
            internal long EnterprisesPaidOtherCashDisposals
            {
                get { return this.lngEnterprisesPaidOtherCashDisposals; }
                set { this.lngEnterprisesPaidOtherCashDisposals = value; }
            }
            internal long EnterprisesReceivedDisposalProfits
            {
                get { return this.lngEnterprisesReceivedDisposalProfits; }
                set { this.lngEnterprisesReceivedDisposalProfits = value; }
            }
            /// <summary>
            /// Stored total, not computed from the income items above. It holds whatever was last
            /// assigned, including 0 if nothing was.
            /// </summary>
            internal long TotalIncome
            {
                get { return this.lngTotalIncome; }
                set { this.lngTotalIncome = value; }
            }
            /// <summary>
            /// Stored total of expenses, built the same way as TotalIncome; the two are
            /// independent, and their difference is not written to SurplusOrDeficit automatically.
            /// </summary>
            internal long TotalExpenses
            {
                get { return this.lngTotalExpenses; }
                set { this.lngTotalExpenses = value; }
            }
            /// <summary>
            /// Holds the assigned net-wealth figure. Changes to the real estate, account or debt
            /// fields above do not update it.
            /// </summary>
            internal long TotalNetWealth
            {
                get { return this.lngTotalNetWealth; }
                set { this.lngTotalNetWealth = value; }
            }
            /// <summary>
            /// Independent of PersonDeceasesInCalculationYear; both read false on a fresh record.
            /// </summary>
            internal bool PersonDisablesInCalculationYear
            {
                get { return this.blnPersonDisablesInCalculationYear; }
                set { this.blnPersonDisablesInCalculationYear = value; }
            }
            internal bool PersonDeceasesInCalculationYear
            {
                get { return this.blnPersonDeceasesInCalculationYear; }
                set { this.blnPersonDeceasesInCalculationYear = value; }
            }
            /// <summary>
            /// A plain int with no range check, so 0 on a fresh record means unset rather than a
            /// real year.
            /// </summary>
            internal int CalculationYear
            {
                get { return this.intCalculationYear; }
                set { this.intCalculationYear = value; }
            }
            internal int CalculationAge
            {
                get { return this.intCalculationAge; }
                set { this.intCalculationAge = value; }
            }
            internal long LivingCosts
            {
                get { return this.lngLivingCosts; }
                set { this.lngLivingCosts = value; }
            }
            /// <summary>
            /// Stored as assigned. It is not derived from TotalIncome minus TotalExpenses or from
            /// LivingCosts.
            /// </summary>
            internal long NetDisposableIncome
            {
                get { return this.lngNetDisposableIncome; }
                set { this.lngNetDisposableIncome = value; }
            }
            /// <summary>
            /// Signed result: a positive value and a negative value share this one field, e.g.
            /// -2,000 and 2,000 are both stored as given.
            /// </summary>
            internal long SurplusOrDeficit
            {
                get { return this.lngSurplusOrDeficit; }
                set { this.lngSurplusOrDeficit = value; }
            }
            internal long TempPersonalLoanIncreament
            {
                get { return this.lngTempPersonalLoanIncreament; }
                set { this.lngTempPersonalLoanIncreament = value; }
            }
            internal long SocialSecuritiesIndependentBenefits
            {
                get { return this.lngSocialSecuritiesIndependentBenefits; }
                set { this.lngSocialSecuritiesIndependentBenefits = value; }
            }
            /// <summary>
            /// Returns the stored reference. A null result means no German social security data was
            /// attached to this year.
            /// </summary>
            internal clsGermanSocialSecurities GermanSocialSecurities
            {
                get { return this.objGermanSocialSecurities; }
                set { this.objGermanSocialSecurities = value; }
            }
            internal clsGermanIncomeTax GermanIncomeTax
            {
                get { return this.objGermanIncomeTax; }
                set { this.objGermanIncomeTax = value; }
            }
            /// <summary>
            /// Dutch social security holder with the same null-until-assigned behaviour as its
            /// German counterpart.
            /// </summary>
            internal clsDutchSocialSecurities DutchSocialSecurities
            {
                get { return this.objDutchSocialSecurities; }
                set { this.objDutchSocialSecurities = value; }
            }
            internal clsDutchIncomeTax DutchIncomeTax
            {
                get { return this.objDutchIncomeTax; }
                set { this.objDutchIncomeTax = value; }
            }
            /// <summary>
            /// Exposes the Service status enum field, which reads as its zero member until a caller
            /// sets it.
            /// </summary>
            internal Service.enmPersonalPlanningStatusType PersonalPlanningStatus
            {
                get { return this.enmPersonalPlanningStatus; }
                set { this.enmPersonalPlanningStatus = value; }
            }
        }
        /// <summary>
        /// Typed list of yearly personal records built on CollectionBase. Add appends, and the
        /// indexer casts the stored object back, while Count, RemoveAt and Clear come from the base
        /// class. Positions are 0-based insertion order: the fifth record added sits at index 4
        /// whatever its CalculationYear, so finding a given year takes a scan or an index kept
        /// elsewhere.
        /// </summary>
        internal class clsCollAnnualPersonalPlanningResults : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends through the base List, which validates each item before inserting it. A null
            /// argument raises ArgumentNullException, so a gap year still needs a real object. The
            /// index that List.Add returns is discarded.
            /// </summary>
            internal void Add(clsAnnualPersonalPlanningResults AnnualPersonalPlanningResults)
            {
                List.Add(AnnualPersonalPlanningResults);
            }

            /// <summary>
            /// The index must be 0 to Count-1, or ArgumentOutOfRangeException is raised. The setter
            /// only replaces an existing slot and cannot grow the list, so new years go through
            /// Add.
            /// </summary>
            internal clsAnnualPersonalPlanningResults this[int index]
            {
                get
                {
                    // Casts from object back to the record type. Items put in through the typed
                    // Add or setter pass this cast, but an item of another type inserted through
                    // the untyped IList view would raise InvalidCastException here.
                    return ((clsAnnualPersonalPlanningResults)List[index]);
                }
                set
                {
                    // Replacing goes through the same validation as Add, so assigning null to a
                    // slot raises ArgumentNullException instead of clearing it.
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Six fixed slots, one per employment category, each a clsEmployment or null. The same six
        /// property names appear on clsFixedPersonalEmploymentsResults, which holds the fixed-value
        /// counterpart per category. The two holders are separate objects with no link between
        /// them.
        /// </summary>
        internal class clsEmployments
        {
            /// <summary>
            /// Each slot starts null, so a person with only one category filled has five null
            /// slots, and readers must check each one before touching its amounts.
            /// </summary>
            clsEmployment objNormalEmployment;
            clsEmployment objCivilServantEmployment;
            clsEmployment objShareholderEmployment;
            clsEmployment objSelfEmploymentAgriculture;
            clsEmployment objSelfEmploymentFreelance;
            clsEmployment objSelfEmploymentOther;

            internal clsEmployment NormalEmployment
            {
                get { return this.objNormalEmployment; }
                set { this.objNormalEmployment = value; }
            }
            internal clsEmployment CivilServantEmployment
            {
                get { return this.objCivilServantEmployment; }
                set { this.objCivilServantEmployment = value; }
            }
            internal clsEmployment ShareholderEmployment
            {
                get { return this.objShareholderEmployment; }
                set { this.objShareholderEmployment = value; }
            }
            internal clsEmployment SelfEmploymentAgriculture
            {
                get { return this.objSelfEmploymentAgriculture; }
                set { this.objSelfEmploymentAgriculture = value; }
            }
            internal clsEmployment SelfEmploymentFreelance
            {
                get { return this.objSelfEmploymentFreelance; }
                set { this.objSelfEmploymentFreelance = value; }
            }
            internal clsEmployment SelfEmploymentOther
            {
                get { return this.objSelfEmploymentOther; }
                set { this.objSelfEmploymentOther = value; }
            }
        }

        /// <summary>
        /// Figures for one employment category in one year: four long amounts and a float rate. The
        /// class does not bound the rate, so whether 0.5 or 50 means half-time depends on the code
        /// that writes it.
        /// </summary>
        internal class clsEmployment
        {
            long lngWorkIncome;
            /// <summary>
            /// Single precision keeps about seven significant digits. A rate like 0.8 is stored as
            /// the nearest binary value, so rate == 0.8f holds but comparing against the double 0.8
            /// does not, because the float widens to 0.800000011920929.
            /// </summary>
            float sngParttimeRate;
            /// <summary>
            /// ProfitBeforeTaxes, CapitalGainOnDisposal and CashWithdrawal are separate stores next
            /// to WorkIncome. The class keeps no rule on which of them apply to which category.
            /// </summary>
            long lngProfitBeforeTaxes;
            long lngCapitalGainOnDisposal;
            long lngCashWithdrawal;

            internal long WorkIncome
            {
                get { return this.lngWorkIncome; }
                set { this.lngWorkIncome = value; }
            }

            /// <summary>
            /// Returns the float as stored. Multiplying it with a long amount promotes the result
            /// to float, so a cast back to long truncates toward zero, e.g. 40,000 * 0.75f gives
            /// 30,000 exactly but 33,333 * 0.3f gives about 9,999.9 and becomes 9,999.
            /// </summary>
            internal float ParttimeRate
            {
                get { return this.sngParttimeRate; }
                set { this.sngParttimeRate = value; }
            }

            internal long ProfitBeforeTaxes
            {
                get { return this.lngProfitBeforeTaxes; }
                set { this.lngProfitBeforeTaxes = value; }
            }

            internal long CapitalGainOnDisposal
            {
                get { return this.lngCapitalGainOnDisposal; }
                set { this.lngCapitalGainOnDisposal = value; }
            }

            internal long CashWithdrawal
            {
                get { return this.lngCashWithdrawal; }
                set { this.lngCashWithdrawal = value; }
            }
        }

        /// <summary>
        /// Pairs the customer's and the partner's German tax results, in the same shape as
        /// clsDutchCombinedTaxResults. Both slots start null, so a single-person case shows a null
        /// Partner.
        /// </summary>
        internal class clsGermanCombinedTaxResults
        {
            clsGermanPersonalTaxResults objCustomer;
            clsGermanPersonalTaxResults objPartner;

            internal clsGermanPersonalTaxResults Customer
            {
                get { return this.objCustomer; }
                set { this.objCustomer = value; }
            }
            internal clsGermanPersonalTaxResults Partner
            {
                get { return this.objPartner; }
                set { this.objPartner = value; }
            }
        }

        /// <summary>
        /// Bundles one person's clsGermanIncomeTax and clsGermanSocialSecurities under German
        /// property names. clsAnnualPersonalPlanningResults also has slots of these two types. If
        /// the same instance is assigned to both places, it is one object, and an edit through
        /// either reference is seen through both.
        /// </summary>
        internal class clsGermanPersonalTaxResults
        {
            /// <summary>
            /// Both fields start null and are set independently, so a result can carry income tax
            /// data without social security data or the other way round.
            /// </summary>
            clsGermanIncomeTax objEinkommensteuer;
            clsGermanSocialSecurities objSozialversicherungen;

            internal clsGermanIncomeTax Einkommensteuer
            {
                get { return this.objEinkommensteuer; }
                set { this.objEinkommensteuer = value; }
            }
            internal clsGermanSocialSecurities Sozialversicherungen
            {
                get { return this.objSozialversicherungen; }
                set { this.objSozialversicherungen = value; }
            }
        }

        /// <summary>
        /// Holds four sub-results, each of its own class with no shared base type. Code that reads
        /// Beitraege has to go through each property separately, and any of the four may be null.
        /// </summary>
        internal class clsGermanSocialSecurities
        {
            clsGermanStateUmemploymentInsurance objGesetzlicheArbeitslosenversicherung;
            clsGermanStateHealthInsurance objGesetzlicheKrankenversicherung;
            clsGermanStateNurcingInsurance objGesetzlichePflegeversicherung;
            clsGermanStatePension objGesetzlicheRentenversicherung;

            /// <summary>
            /// Exposes the type spelled clsGermanStateUmemploymentInsurance. Any code naming the
            /// type must use that exact spelling.
            /// </summary>
            internal clsGermanStateUmemploymentInsurance GesetzlicheArbeitslosenversicherung
            {
                get { return this.objGesetzlicheArbeitslosenversicherung; }
                set { this.objGesetzlicheArbeitslosenversicherung = value; }
            }

            internal clsGermanStateHealthInsurance GesetzlicheKrankenversicherung
            {
                get { return this.objGesetzlicheKrankenversicherung; }
                set { this.objGesetzlicheKrankenversicherung = value; }
            }

            internal clsGermanStateNurcingInsurance GesetzlichePflegeversicherung
            {
                get { return this.objGesetzlichePflegeversicherung; }
                set { this.objGesetzlichePflegeversicherung = value; }
            }

            internal clsGermanStatePension GesetzlicheRentenversicherung
            {
                get { return this.objGesetzlicheRentenversicherung; }
                set { this.objGesetzlicheRentenversicherung = value; }
            }
        }

        /// <summary>
        /// Three long amounts for one year. AbzugsfaehigeBeitraege is stored separately from
        /// Beitraege and is not derived from it, so the two can differ if only one is updated.
        /// </summary>
        internal class clsGermanStateHealthInsurance
        {
            long lngAbzugsfaehigeBeitraege;
            long lngBeitraege;
            long lngLeistung;

            internal long AbzugsfaehigeBeitraege
            {
                get { return this.lngAbzugsfaehigeBeitraege; }
                set { this.lngAbzugsfaehigeBeitraege = value; }
            }

            /// <summary>
            /// Reads and writes only the contributions field. The deductible part above is not
            /// recalculated when this changes.
            /// </summary>
            internal long Beitraege
            {
                get { return this.lngBeitraege; }
                set { this.lngBeitraege = value; }
            }

            internal long Leistung
            {
                get { return this.lngLeistung; }
                set { this.lngLeistung = value; }
            }
        }

        /// <summary>
        /// State pension figures for one year: contribution amounts split by payer side, a month
        /// count, a DateTime, and nested objects for points and benefits. The month count is a long
        /// like the money fields. The property for the DateTime is named Regelaltersgrenzedatum
        /// while its field is datRegelaltersgrenze.
        /// </summary>
        internal class clsGermanStatePension
        {
            long lngArbeitgeberbeitraege;
            long lngArbeitnehmerbeitraege;
            /// <summary>
            /// A third contribution field beside the employer and employee ones. All three are
            /// independent stores, and none is a total of the others.
            /// </summary>
            long lngBeamtebeitraege;
            /// <summary>
            /// A count of months stored as long. It starts at 0, so a fresh object reads as no
            /// months rather than unknown.
            /// </summary>
            long lngBeitragsmonate;
            /// <summary>
            /// DateTime is a struct and cannot be null. An unassigned value reads as
            /// DateTime.MinValue, so a caller that needs "not set" has to compare against that
            /// value.
            /// </summary>
            DateTime datRegelaltersgrenze;
            /// <summary>
            /// Points holder; starts null and is filled separately from the benefits object below.
            /// </summary>
            clsGermanStatePensionPoints objRentenpunkte;
            clsGermanStatePensionBenefits objLeistungen;

            internal clsGermanStatePensionPoints Rentenpunkte
            {
                get { return this.objRentenpunkte; }
                set { this.objRentenpunkte = value; }
            }

            internal long Arbeitgeberbeitraege
            {
                get { return this.lngArbeitgeberbeitraege; }
                set { this.lngArbeitgeberbeitraege = value; }
            }

            internal long Arbeitnehmerbeitraege
            {
                get { return this.lngArbeitnehmerbeitraege; }
                set { this.lngArbeitnehmerbeitraege = value; }
            }

            internal long Beamtebeitraege
            {
                get { return this.lngBeamtebeitraege; }
                set { this.lngBeamtebeitraege = value; }
            }

            internal long Beitragsmonate
            {
                get { return this.lngBeitragsmonate; }
                set { this.lngBeitragsmonate = value; }
            }

            /// <summary>
            /// The property name adds "datum" to the field's name; both refer to the same value, so
            /// code and reports must use the property name as spelled here.
            /// </summary>
            internal DateTime Regelaltersgrenzedatum
            {
                get { return this.datRegelaltersgrenze; }
                set { this.datRegelaltersgrenze = value; }
            }

            internal clsGermanStatePensionBenefits Leistungen
            {
                get { return this.objLeistungen; }
                set { this.objLeistungen = value; }
            }
        }

        /// <summary>
        /// Two float point totals kept apart by the names AlteBundeslaendern and
        /// NeueBundeslaendern. The enum enmGermanTaxAreaType at the end of this class has matching
        /// Alt and Neu members, but nothing here ties that enum to these fields.
        /// </summary>
        internal class clsGermanStatePensionPoints
        {
            /// <summary>
            /// Float keeps about seven significant digits, so adding many small yearly point
            /// increments one by one can drift in the last digits compared with adding them in one
            /// step.
            /// </summary>
            float sngAlteBundeslaendern;
            float sngNeueBundeslaendern;

            /// <summary>
            /// Declared before the matching AlteBundeslaendern property. The order has no effect,
            /// and each property touches only its own field.
            /// </summary>
            internal float NeueBundeslaendern
            {
                get { return this.sngNeueBundeslaendern; }
                set { this.sngNeueBundeslaendern = value; }
            }

            internal float AlteBundeslaendern
            {
                get { return this.sngAlteBundeslaendern; }
                set { this.sngAlteBundeslaendern = value; }
            }
        }

        /// <summary>
        /// One benefit amount plus a reference to a clsInputDefinitions object. The object is
        /// stored by reference, so edits made through RenteEigenschaften reach every holder of that
        /// same instance.
        /// </summary>
        internal class clsGermanStatePensionBenefit
        {
            /// <summary>
            /// A long amount starting at 0, so a benefit object that was created but never filled
            /// reads as a zero payment.
            /// </summary>
            long lngBetrag;
            clsInputDefinitions.clsGermanPensionLocalization objRenteEigenschaften;

            internal long Betrag
            {
                get { return this.lngBetrag; }
                set { this.lngBetrag = value; }
            }

            internal clsInputDefinitions.clsGermanPensionLocalization RenteEigenschaften
            {
                get { return this.objRenteEigenschaften; }
                set { this.objRenteEigenschaften = value; }
            }
        }

        /// <summary>
        /// Three benefit slots of the same type; any of them can be null. Nothing here limits how
        /// many carry a nonzero Betrag in one year or checks them against each other.
        /// </summary>
        internal class clsGermanStatePensionBenefits
        {
            clsGermanStatePensionBenefit objAltersrente;
            clsGermanStatePensionBenefit objErwerbsminderungsrente;
            clsGermanStatePensionBenefit objHinterbliebenenrente;

            internal clsGermanStatePensionBenefit Altersrente
            {
                get { return this.objAltersrente; }
                set { this.objAltersrente = value; }
            }
            internal clsGermanStatePensionBenefit Erwerbsminderungsrente
            {
                get { return this.objErwerbsminderungsrente; }
                set { this.objErwerbsminderungsrente = value; }
            }
            internal clsGermanStatePensionBenefit Hinterbliebenenrente
            {
                get { return this.objHinterbliebenenrente; }
                set { this.objHinterbliebenenrente = value; }
            }
        }

        /// <summary>
        /// Contributions and benefit for one year, stored as two independent longs. It shares the
        /// Beitraege and Leistung names with the health class but is a distinct type.
        /// </summary>
        internal class clsGermanStateUmemploymentInsurance
        {
            long lngBeitraege;
            long lngLeistung;

            internal long Beitraege
            {
                get { return this.lngBeitraege; }
                set { this.lngBeitraege = value; }
            }

            internal long Leistung
            {
                get { return this.lngLeistung; }
                set { this.lngLeistung = value; }
            }
        }

        /// <summary>
        /// Holds contributions only. Unlike the health and unemployment classes it has no Leistung
        /// field, so benefit code that handles those classes cannot be reused here unchanged.
        /// </summary>
        internal class clsGermanStateNurcingInsurance
        {
            long lngBeitraege;

            internal long Beitraege
            {
                get { return this.lngBeitraege; }
                set { this.lngBeitraege = value; }
            }
        }

        /// <summary>
        /// One person's German income tax outcome. It holds the tax as a float, three float rates,
        /// enums for area, family status and one selected variant, many long intermediate amounts,
        /// and nested objects for capital income under two tariffs, church tax and solidarity,
        /// self-employment, the retirement arrangement, child benefits and the list of variant
        /// results. The class stores what it is given: it does not check that
        /// NiedrigsteGuenstigerpruefungArt names any entry in Guenstigerpruefungen.
        /// </summary>
        internal class clsGermanIncomeTax
        {
            /// <summary>
            /// A list of clsGermanTaxOptimazationResult items, each pairing a variant enum with an
            /// amount. The enum has eight members, but the list accepts any count and repeats, and
            /// it starts null.
            /// </summary>
            clsCollGermanTaxOptimazationResults objGuenstigerpruefungen;
            /// <summary>
            /// Capital income figures exposed as KapitalErtraegeGesonderterSteuertarif. This object
            /// and the one on the next line are different types and are filled independently.
            /// </summary>
            clsGermanFixedWealthTax objKapitalErtraegeGesonderterSteuertarif;
            clsGermanProgressiveWealthTax objKapitalErtraegeNormalenSteuertarif;
            clsGermanChurchTaxAndSolidarityTax objKirchensteuerUndSolidaritaetszuschlag;
            clsGermanSelfEmploymentTaxResults objSelbststaendigeUnternehmer;
            clsGermanRetirementArrangement objAltersvorsorge;
            /// <summary>
            /// The child benefit list holds plain long amounts, not objects, and starts null like
            /// the other nested holders.
            /// </summary>
            clsCollGermanChildBenefits objCollKindergeld;

            /// <summary>
            /// Stored as float, while VerschuldeteEinkommensteuer below is long. A float holds
            /// whole numbers exactly only up to 16,777,216, so 16,777,217 reads back as 16,777,216.
            /// </summary>
            float sngEinkommensteuer;
            /// <summary>
            /// These three rates are floats with no fixed scale in the class, so 0.42 and 42 are
            /// both accepted. Read them the way the assigning code writes them.
            /// </summary>
            float sngDurchschnittssteuersatz;
            float sngGrenzsteuersatz;
            float sngSonderausgabenabzugssatz;

            /// <summary>
            /// Defaults to Alt, the enum's first member and therefore its zero value, so an
            /// unassigned object reads as Alt.
            /// </summary>
            enmGermanTaxAreaType enmBundeslandbereich;
            Service.enmFamilyStatesType enmFamilienStatus;
            /// <summary>
            /// Defaults to Inklusiv_Kindergeld_Altersvorsorgezulage_Abgeltungsteuer, value 0, so an
            /// unassigned field looks the same as a deliberate choice of that variant.
            /// </summary>
            enmGermanTaxCalculationResultType enmNiedrigsteGuenstigerpruefungArt;

            long lngAltersentlastungsbetrag;
            long lngAltersvorsorgeaufwendungen;
            /// <summary>
            /// BruttoHinzurechnungsbetrag, Hinzurechnungsbetrag and
            /// SparerfreibetragBeiHinzurechnungsbetrag are three independent stores. The net is not
            /// computed from the gross and the allowance here.
            /// </summary>
            long lngBruttoHinzurechnungsbetrag;
            /// <summary>
            /// Two company-car bases, one per employment side. They are separate longs and are not
            /// added into any income field by this class.
            /// </summary>
            long lngDienstwagenArbeitnehmerBesteuerungsgrundlage;
            long lngDienstwagenSelbststaendigUnternehmerBesteuerungsgrundlage;
            /// <summary>
            /// The yearly and monthly figures are stored independently. Setting
            /// EigenheimrenteProMonat to 100 leaves EigenheimrenteProJahr unchanged, still 0 if
            /// untouched, rather than 1,200.
            /// </summary>
            long lngEigenheimrenteProJahr;
            long lngEigenheimrenteProMonat;
            long lngEinkuenfteAusNichtselbststaendigerArbeit;
            long lngEinkuenfteAusKombinierteSelbststaendigerArbeit;
            long lngEinkuenfteAusVermietungUndVerpachtung;
            long lngEntlastungsbetragAlleinerziehende;
            long lngFreibetragLandUndForstwirtschaft;
            long lngHinzurechnungsbetrag;
            long lngKinderUndBetreuungsfreibetrag;
            long lngProgressionsvorbehaltUnterliegendenErsatzleistungen;
            long lngSonstigenEinkuenften;
            long lngSonstigeVorsorgeaufwendungen;
            long lngSonderausgaben;
            long lngSonstigeSonderausgaben;
            long lngSparerfreibetragBeiHinzurechnungsbetrag;
            /// <summary>
            /// Stored sum of incomes, not recomputed from the Einkuenfte fields. A change to one
            /// income line needs a separate update here if the sum is to match.
            /// </summary>
            long lngSummeDerEinkuenfte;
            /// <summary>
            /// A single remaining-value figure. The class keeps no rule on how it relates to the
            /// Sparerfreibetrag fields on the capital-income objects.
            /// </summary>
            long lngSparerfreibetragUndWerbungskostenpauschaleRestlichewert;
            /// <summary>
            /// Long tax amount next to the float Einkommensteuer. The two are unrelated stores, and
            /// assigning one does not convert and copy into the other.
            /// </summary>
            long lngVerschuldeteEinkommensteuer;
            long lngVersorgungsfreibetrag;
            long lngWohnfoerderkonto;
            long lngWerbungskostenNichtselbstaendigerArbeit;
            /// <summary>
            /// A field with the same name exists on clsGermanChurchTaxAndSolidarityTax. The two are
            /// separate, and updating one leaves the other as it was.
            /// </summary>
            long lngZuVersteuerndesEinkommen;

            /// <summary>
            /// Returns the retirement-arrangement holder. It is null until assigned, so reading
            /// Zulage directly through it can raise NullReferenceException.
            /// </summary>
            internal clsGermanRetirementArrangement Altersvorsorge
            {
                get { return this.objAltersvorsorge; }
                set { this.objAltersvorsorge = value; }
            }

            /// <summary>
            /// Exposes the variant list; a reader wanting the entry for one enum member has to scan
            /// it, since positions are not keyed by the enum.
            /// </summary>
            internal clsCollGermanTaxOptimazationResults Guenstigerpruefungen
            {
                get { return this.objGuenstigerpruefungen; }
                set { this.objGuenstigerpruefungen = value; }
            }

            internal clsGermanProgressiveWealthTax KapitalErtraegeNormalenSteuertarif
            {
                get { return this.objKapitalErtraegeNormalenSteuertarif; }
                set { this.objKapitalErtraegeNormalenSteuertarif = value; }
            }

            internal clsGermanFixedWealthTax KapitalErtraegeGesonderterSteuertarif
            {
                get { return this.objKapitalErtraegeGesonderterSteuertarif; }
                set { this.objKapitalErtraegeGesonderterSteuertarif = value; }
            }

            internal clsGermanChurchTaxAndSolidarityTax KirchensteuerUndSolidaritaetszuschlag
            {
                get { return this.objKirchensteuerUndSolidaritaetszuschlag; }
                set { this.objKirchensteuerUndSolidaritaetszuschlag = value; }
            }

            internal clsGermanSelfEmploymentTaxResults SelbststaendigeUnternehmer
            {
                get { return this.objSelbststaendigeUnternehmer; }
                set { this.objSelbststaendigeUnternehmer = value; }
            }

            internal Service.enmFamilyStatesType FamilienStatus
            {
                get { return this.enmFamilienStatus; }
                set { this.enmFamilienStatus = value; }
            }

            internal enmGermanTaxAreaType Bundeslandbereich
            {
                get { return this.enmBundeslandbereich; }
                set { this.enmBundeslandbereich = value; }
            }

            /// <summary>
            /// Gets or sets the selected variant. It is not computed from the amounts in
            /// Guenstigerpruefungen, so a caller that picks the smallest must compare them itself.
            /// </summary>
            internal enmGermanTaxCalculationResultType NiedrigsteGuenstigerpruefungArt
            {
                get { return this.enmNiedrigsteGuenstigerpruefungArt; }
                set { this.enmNiedrigsteGuenstigerpruefungArt = value; }
            }

            internal long SparerfreibetragBeiHinzurechnungsbetrag
            {
                get { return this.lngSparerfreibetragBeiHinzurechnungsbetrag; }
                set { this.lngSparerfreibetragBeiHinzurechnungsbetrag = value; }
            }

            internal long BruttoHinzurechnungsbetrag
            {
                get { return this.lngBruttoHinzurechnungsbetrag; }
                set { this.lngBruttoHinzurechnungsbetrag = value; }
            }

            internal long Hinzurechnungsbetrag
            {
                get { return this.lngHinzurechnungsbetrag; }
                set { this.lngHinzurechnungsbetrag = value; }
            }

            internal float Durchschnittssteuersatz
            {
                get { return this.sngDurchschnittssteuersatz; }
                set { this.sngDurchschnittssteuersatz = value; }
            }

            internal float Grenzsteuersatz
            {
                get { return this.sngGrenzsteuersatz; }
                set { this.sngGrenzsteuersatz = value; }
            }

            internal float Sonderausgabenabzugssatz
            {
                get { return this.sngSonderausgabenabzugssatz; }
                set { this.sngSonderausgabenabzugssatz = value; }
            }

            /// <summary>
            /// The property is named Kindergeld while the field is objCollKindergeld. Both refer to
            /// the same long list.
            /// </summary>
            internal clsCollGermanChildBenefits Kindergeld
            {
                get { return this.objCollKindergeld; }
                set { this.objCollKindergeld = value; }
            }

            internal long KinderUndBetreuungsfreibetrag
            {
                get { return this.lngKinderUndBetreuungsfreibetrag; }
                set { this.lngKinderUndBetreuungsfreibetrag = value; }
            }

            internal long WerbungskostenNichtselbstaendigerArbeit
            {
                get { return this.lngWerbungskostenNichtselbstaendigerArbeit; }
                set { this.lngWerbungskostenNichtselbstaendigerArbeit = value; }
            }

            internal long Altersvorsorgeaufwendungen
            {
                get { return this.lngAltersvorsorgeaufwendungen; }
                set { this.lngAltersvorsorgeaufwendungen = value; }
            }

            internal long SonstigeVorsorgeaufwendungen
            {
                get { return this.lngSonstigeVorsorgeaufwendungen; }
                set { this.lngSonstigeVorsorgeaufwendungen = value; }
            }

            internal long Sonderausgaben
            {
                get { return this.lngSonderausgaben; }
                set { this.lngSonderausgaben = value; }
            }

            internal long SonstigeSonderausgaben
            {
                get { return this.lngSonstigeSonderausgaben; }
                set { this.lngSonstigeSonderausgaben = value; }
            }

            internal long EntlastungsbetragAlleinerziehende
            {
                get { return this.lngEntlastungsbetragAlleinerziehende; }
                set { this.lngEntlastungsbetragAlleinerziehende = value; }
            }

            internal long FreibetragLandUndForstwirtschaft
            {
                get { return this.lngFreibetragLandUndForstwirtschaft; }
                set { this.lngFreibetragLandUndForstwirtschaft = value; }
            }

            internal long Altersentlastungsbetrag
            {
                get { return this.lngAltersentlastungsbetrag; }
                set { this.lngAltersentlastungsbetrag = value; }
            }

            /// <summary>
            /// Monthly value only; the yearly figure below must be set on its own.
            /// </summary>
            internal long EigenheimrenteProMonat
            {
                get { return this.lngEigenheimrenteProMonat; }
                set { this.lngEigenheimrenteProMonat = value; }
            }

            internal long EigenheimrenteProJahr
            {
                get { return this.lngEigenheimrenteProJahr; }
                set { this.lngEigenheimrenteProJahr = value; }
            }

            internal long Wohnfoerderkonto
            {
                get { return this.lngWohnfoerderkonto; }
                set { this.lngWohnfoerderkonto = value; }
            }

            /// <summary>
            /// Returns a float. Assigning it to a long needs an explicit cast, which truncates
            /// toward zero, e.g. 1234.9f becomes 1234.
            /// </summary>
            internal float Einkommensteuer
            {
                get { return this.sngEinkommensteuer; }
                set { this.sngEinkommensteuer = value; }
            }

            internal long SonstigenEinkuenften
            {
                get { return this.lngSonstigenEinkuenften; }
                set { this.lngSonstigenEinkuenften = value; }
            }

            internal long VerschuldeteEinkommensteuer
            {
                get { return this.lngVerschuldeteEinkommensteuer; }
                set { this.lngVerschuldeteEinkommensteuer = value; }
            }

            internal long Versorgungsfreibetrag
            {
                get { return this.lngVersorgungsfreibetrag; }
                set { this.lngVersorgungsfreibetrag = value; }
            }

            internal long SparerfreibetragUndWerbungskostenpauschaleRestlichewert
            {
                get { return this.lngSparerfreibetragUndWerbungskostenpauschaleRestlichewert; }
                set { this.lngSparerfreibetragUndWerbungskostenpauschaleRestlichewert = value; }
            }

            /// <summary>
            /// Returns the stored sum as assigned; it does not add up
            /// EinkuenfteAusNichtselbststaendigerArbeit, the self-employment and rental fields or
            /// SonstigenEinkuenften.
            /// </summary>
            internal long SummeDerEinkuenfte
            {
                get { return this.lngSummeDerEinkuenfte; }
                set { this.lngSummeDerEinkuenfte = value; }
            }

            internal long DienstwagenArbeitnehmerBesteuerungsgrundlage
            {
                get { return this.lngDienstwagenArbeitnehmerBesteuerungsgrundlage; }
                set { this.lngDienstwagenArbeitnehmerBesteuerungsgrundlage = value; }
            }

            internal long DienstwagenSelbststaendigUnternehmerBesteuerungsgrundlage
            {
                get { return this.lngDienstwagenSelbststaendigUnternehmerBesteuerungsgrundlage; }
                set { this.lngDienstwagenSelbststaendigUnternehmerBesteuerungsgrundlage = value; }
            }

            /// <summary>
            /// Gets and sets this object's own field; the church-tax object's field of the same
            /// name is not read.
            /// </summary>
            internal long ZuVersteuerndesEinkommen
            {
                get { return this.lngZuVersteuerndesEinkommen; }
                set { this.lngZuVersteuerndesEinkommen = value; }
            }

            internal long EinkuenfteAusNichtselbststaendigerArbeit
            {
                get { return this.lngEinkuenfteAusNichtselbststaendigerArbeit; }
                set { this.lngEinkuenfteAusNichtselbststaendigerArbeit = value; }
            }

            internal long EinkuenfteAusKombinierteSelbststaendigerArbeit
            {
                get { return this.lngEinkuenfteAusKombinierteSelbststaendigerArbeit; }
                set { this.lngEinkuenfteAusKombinierteSelbststaendigerArbeit = value; }
            }

            internal long EinkuenfteAusVermietungUndVerpachtung
            {
                get { return this.lngEinkuenfteAusVermietungUndVerpachtung; }
                set { this.lngEinkuenfteAusVermietungUndVerpachtung = value; }
            }

            internal long ProgressionsvorbehaltUnterliegendenErsatzleistungen
            {
                get { return this.lngProgressionsvorbehaltUnterliegendenErsatzleistungen; }
                set { this.lngProgressionsvorbehaltUnterliegendenErsatzleistungen = value; }
            }
        }

        /// <summary>
        /// Six figures for one year's retirement arrangement: Foerderquote as a float and five
        /// longs. Beitraege and ErforderlicheBeitraege are separate stores, so any gap is left to
        /// callers: with 1,000 paid and 1,200 required, the 200 difference appears nowhere here.
        /// </summary>
        internal class clsGermanRetirementArrangement
        {
            long lngBeitraege;
            long lngErforderlicheBeitraege;
            long lngGesamteinkommen;
            long lngZulage;
            long lngZusaetzlicheAufwendungen;
            /// <summary>
            /// A float with no enforced range, so values above 1 or below 0 are stored unchanged.
            /// </summary>
            float sngFoerderquote;

            internal float Foerderquote
            {
                get { return this.sngFoerderquote; }
                set { this.sngFoerderquote = value; }
            }

            internal long ZusaetzlicheAufwendungen
            {
                get { return this.lngZusaetzlicheAufwendungen; }
                set { this.lngZusaetzlicheAufwendungen = value; }
            }

            internal long Beitraege
            {
                get { return this.lngBeitraege; }
                set { this.lngBeitraege = value; }
            }

            internal long ErforderlicheBeitraege
            {
                get { return this.lngErforderlicheBeitraege; }
                set { this.lngErforderlicheBeitraege = value; }
            }

            internal long Gesamteinkommen
            {
                get { return this.lngGesamteinkommen; }
                set { this.lngGesamteinkommen = value; }
            }

            internal long Zulage
            {
                get { return this.lngZulage; }
                set { this.lngZulage = value; }
            }
        }

        /// <summary>
        /// A list of plain long amounts rather than objects. It has only an indexer and no typed
        /// Add, so through this surface existing positions can be read and replaced but the list
        /// cannot grow. Items enter through the base class's IList view, and the getter converts
        /// with Convert.ToInt64, so any numeric object stored that way, such as a boxed int, still
        /// reads back as a long.
        /// </summary>
        internal class clsCollGermanChildBenefits : System.Collections.CollectionBase
        {
            internal long this[int index]
            {
                get
                {
                    // Convert.ToInt64 rounds non-integers to the nearest even value, so a boxed
                    // 2.5 reads as 2 and 3.5 as 4. A string such as "12" reads as 12, and a
                    // non-numeric string raises FormatException.
                    return Convert.ToInt64(List[index]);
                }
                set
                {
                    // Stores the long boxed as object. Reading it back through Convert returns the
                    // same value exactly.
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Sum fields stand beside a list of per-unit clsGermanLocalBusinessTax entries. The sums
        /// are separate stores. After list items are added or changed, SummeDerGewerbeertraege,
        /// SummeDerSteuermessbetraege, SummeDerGewerbesteuern and SummeDerAnrechnungswerte keep
        /// their old values until assigned. Example: items with Gewerbesteuer 300 and 200 match a
        /// sum of 500 only if the caller writes 500.
        /// </summary>
        internal class clsGermanSelfEmploymentTaxResults
        {
            clsCollGermanLocalBusinessTaxes objGewerbesteuereigenschaften;

            /// <summary>
            /// VeraeusserungsFreibetrag is a single value, while
            /// SummeDerFreibetraegeVeraeußerungUnternehmen below is a separate sum. Neither is
            /// derived from the other.
            /// </summary>
            long lngVeraeusserungsFreibetrag;
            long lngSummeDerAnrechnungswerte;
            /// <summary>
            /// The identifier contains the letter ß, which C# accepts. Code referring to it must
            /// spell it the same way, because the ss spelling used by VeraeusserungsFreibetrag
            /// would name a different member.
            /// </summary>
            long lngSummeDerFreibetraegeVeraeußerungUnternehmen;
            long lngSummeDerGewerbeertraege;
            long lngSummeDerGewerbesteuern;
            long lngSummeDerSteuermessbetraege;

            /// <summary>
            /// The list starts null. When it is null, the Summe fields are the only business-tax
            /// figures left on this object.
            /// </summary>
            internal clsCollGermanLocalBusinessTaxes Gewerbesteuereigenschaften
            {
                get { return this.objGewerbesteuereigenschaften; }
                set { this.objGewerbesteuereigenschaften = value; }
            }

            internal long SummeDerAnrechnungswerte
            {
                get { return this.lngSummeDerAnrechnungswerte; }
                set { this.lngSummeDerAnrechnungswerte = value; }
            }

            internal long SummeDerFreibetraegeVeraeußerungUnternehmen
            {
                get { return this.lngSummeDerFreibetraegeVeraeußerungUnternehmen; }
                set { this.lngSummeDerFreibetraegeVeraeußerungUnternehmen = value; }
            }

            internal long VeraeusserungsFreibetrag
            {
                get { return this.lngVeraeusserungsFreibetrag; }
                set { this.lngVeraeusserungsFreibetrag = value; }
            }

            internal long SummeDerGewerbeertraege
            {
                get { return this.lngSummeDerGewerbeertraege; }
                set { this.lngSummeDerGewerbeertraege = value; }
            }

            internal long SummeDerGewerbesteuern
            {
                get { return this.lngSummeDerGewerbesteuern; }
                set { this.lngSummeDerGewerbesteuern = value; }
            }

            internal long SummeDerSteuermessbetraege
            {
                get { return this.lngSummeDerSteuermessbetraege; }
                set { this.lngSummeDerSteuermessbetraege = value; }
            }
        }

        /// <summary>
        /// Four amounts for one unit. The type is used both as list items under
        /// clsGermanSelfEmploymentTaxResults and as the single slot in
        /// clsGermanAdditionalEnterpriseTaxes. Gewerbesteuer is stored as given and is not computed
        /// from Steuermessbetrag.
        /// </summary>
        internal class clsGermanLocalBusinessTax
        {
            long lngAnrechnungswert;
            long lngGewerbeertrag;
            long lngGewerbesteuer;
            long lngSteuermessbetrag;

            internal long Gewerbeertrag
            {
                get { return this.lngGewerbeertrag; }
                set { this.lngGewerbeertrag = value; }
            }

            internal long Steuermessbetrag
            {
                get { return this.lngSteuermessbetrag; }
                set { this.lngSteuermessbetrag = value; }
            }

            internal long Gewerbesteuer
            {
                get { return this.lngGewerbesteuer; }
                set { this.lngGewerbesteuer = value; }
            }

            internal long Anrechnungswert
            {
                get { return this.lngAnrechnungswert; }
                set { this.lngAnrechnungswert = value; }
            }
        }

        /// <summary>
        /// Typed indexer only, with no Add, so the list grows only through the base class's IList
        /// view. The getter cast raises InvalidCastException if something other than
        /// clsGermanLocalBusinessTax was put in that way, and ArgumentOutOfRangeException for any
        /// index outside 0 to Count-1.
        /// </summary>
        internal class clsCollGermanLocalBusinessTaxes : System.Collections.CollectionBase
        {
            internal clsGermanLocalBusinessTax this[int index]
            {
                get
                {
                    return ((clsGermanLocalBusinessTax)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Holds the capital-income amounts that clsGermanIncomeTax exposes as
        /// KapitalErtraegeNormalenSteuertarif. Gross, Sparerfreibetrag and net are separate stores,
        /// so a gross of 1,500 with an allowance of 1,000 does not set
        /// EinkuenfteAusKapitalvermoegen to 500 by itself.
        /// </summary>
        internal class clsGermanProgressiveWealthTax
        {
            long lngBruttoEinkuenfteAusKapitalvermoegen;
            long lngEinkuenfteAusKapitalvermoegen;
            long lngSparerfreibetrag;

            internal long Sparerfreibetrag
            {
                get { return this.lngSparerfreibetrag; }
                set { this.lngSparerfreibetrag = value; }
            }

            internal long BruttoEinkuenfteAusKapitalvermoegen
            {
                get { return this.lngBruttoEinkuenfteAusKapitalvermoegen; }
                set { this.lngBruttoEinkuenfteAusKapitalvermoegen = value; }
            }
            internal long EinkuenfteAusKapitalvermoegen
            {
                get { return this.lngEinkuenfteAusKapitalvermoegen; }
                set { this.lngEinkuenfteAusKapitalvermoegen = value; }
            }
        }

        /// <summary>
        /// The same three amounts as clsGermanProgressiveWealthTax plus Abgeltungsteuer. The two
        /// classes share no base type, so code handling both has to read each one separately.
        /// </summary>
        internal class clsGermanFixedWealthTax
        {
            long lngBruttoEinkuenfteAusKapitalvermoegen;
            long lngSparerfreibetrag;
            long lngEinkuenfteAusKapitalvermoegen;
            /// <summary>
            /// The Abgeltungsteuer amount is stored alone. It does not feed the church-tax object's
            /// KirchensteuerAufAbgeltungsteuer.
            /// </summary>
            long lngAbgeltungsteuer;

            internal long Abgeltungsteuer
            {
                get { return this.lngAbgeltungsteuer; }
                set { this.lngAbgeltungsteuer = value; }
            }

            internal long Sparerfreibetrag
            {
                get { return this.lngSparerfreibetrag; }
                set { this.lngSparerfreibetrag = value; }
            }

            internal long BruttoEinkuenfteAusKapitalvermoegen
            {
                get { return this.lngBruttoEinkuenfteAusKapitalvermoegen; }
                set { this.lngBruttoEinkuenfteAusKapitalvermoegen = value; }
            }

            internal long EinkuenfteAusKapitalvermoegen
            {
                get { return this.lngEinkuenfteAusKapitalvermoegen; }
                set { this.lngEinkuenfteAusKapitalvermoegen = value; }
            }
        }

        /// <summary>
        /// Five long amounts, including its own Einkommensteuer and ZuVersteuerndesEinkommen. These
        /// are distinct from the float Einkommensteuer and the long ZuVersteuerndesEinkommen on
        /// clsGermanIncomeTax, and nothing copies between them.
        /// </summary>
        internal class clsGermanChurchTaxAndSolidarityTax
        {
            long lngEinkommensteuer;
            long lngZuVersteuerndesEinkommen;
            /// <summary>
            /// Church tax on the two bases is kept in two fields, and their total is not stored
            /// anywhere in this class.
            /// </summary>
            long lngKirchensteuerAufAbgeltungsteuer;
            long lngKirchensteuerAufEinkommensteuer;
            long lngSolidaritaetszuschlag;

            internal long Einkommensteuer
            {
                get { return this.lngEinkommensteuer; }
                set { this.lngEinkommensteuer = value; }
            }

            internal long ZuVersteuerndesEinkommen
            {
                get { return this.lngZuVersteuerndesEinkommen; }
                set { this.lngZuVersteuerndesEinkommen = value; }
            }

            internal long KirchensteuerAufAbgeltungsteuer
            {
                get { return this.lngKirchensteuerAufAbgeltungsteuer; }
                set { this.lngKirchensteuerAufAbgeltungsteuer = value; }
            }

            internal long KirchensteuerAufEinkommensteuer
            {
                get { return this.lngKirchensteuerAufEinkommensteuer; }
                set { this.lngKirchensteuerAufEinkommensteuer = value; }
            }

            internal long Solidaritaetszuschlag
            {
                get { return this.lngSolidaritaetszuschlag; }
                set { this.lngSolidaritaetszuschlag = value; }
            }
        }

        /// <summary>
        /// One variant result: its enum kind and a long tax amount. Both start at zero values, so a
        /// new item reads as the first enum member with an amount of 0 until filled.
        /// </summary>
        internal class clsGermanTaxOptimazationResult
        {
            enmGermanTaxCalculationResultType enmGuenstigerpruefungArt;
            long lngVerschuldeteEinkommensteuer;

            internal enmGermanTaxCalculationResultType GuenstigerpruefungArt
            {
                get { return this.enmGuenstigerpruefungArt; }
                set { this.enmGuenstigerpruefungArt = value; }
            }

            internal long VerschuldeteEinkommensteuer
            {
                get { return this.lngVerschuldeteEinkommensteuer; }
                set { this.lngVerschuldeteEinkommensteuer = value; }
            }
        }

        /// <summary>
        /// Indexer-only list; the Guenstigerpruefungen property on clsGermanIncomeTax holds one.
        /// Finding the entry for a given variant means looping over Count and comparing
        /// GuenstigerpruefungArt, since positions carry no meaning of their own.
        /// </summary>
        internal class clsCollGermanTaxOptimazationResults : System.Collections.CollectionBase
        {
            internal clsGermanTaxOptimazationResult this[int index]
            {
                get
                {
                    // An item placed through the untyped IList view with a different type makes
                    // this cast raise InvalidCastException.
                    return ((clsGermanTaxOptimazationResult)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Pairs the customer's and the partner's Dutch tax results, mirroring
        /// clsGermanCombinedTaxResults. Both slots start null.
        /// </summary>
        internal class clsDutchCombinedTaxResults
        {
            clsDutchPersonalTaxResults objCustomer;
            clsDutchPersonalTaxResults objPartner;

            internal clsDutchPersonalTaxResults Customer
            {
                get { return this.objCustomer; }
                set { this.objCustomer = value; }
            }
            internal clsDutchPersonalTaxResults Partner
            {
                get { return this.objPartner; }
                set { this.objPartner = value; }
            }
        }

        /// <summary>
        /// Bundles one person's clsDutchIncomeTax and clsDutchSocialSecurities under Dutch property
        /// names. clsAnnualPersonalPlanningResults holds the same two types, and assigning one
        /// instance to both places makes them a single shared object.
        /// </summary>
        internal class clsDutchPersonalTaxResults
        {
            clsDutchIncomeTax objInkomstenbelasting;
            clsDutchSocialSecurities objSocialeVerzekeringen;

            internal clsDutchIncomeTax Inkomstenbelasting
            {
                get { return this.objInkomstenbelasting; }
                set { this.objInkomstenbelasting = value; }
            }
            internal clsDutchSocialSecurities SocialeVerzekeringen
            {
                get { return this.objSocialeVerzekeringen; }
                set { this.objSocialeVerzekeringen = value; }
            }
        }

        /// <summary>
        /// One person's Dutch income tax figures: a family status enum and many long amounts. Like
        /// the German class it computes nothing. Heffingskortingen is not the sum of the korting
        /// fields, and InkomstenbelastingNaHeffingskortingen is not derived from
        /// InkomstenbelastingZonderHeffingskortingen. Every amount holds what a caller assigned, 0
        /// otherwise.
        /// </summary>
        internal class clsDutchIncomeTax
        {
            Service.enmFamilyStatesType enmFamilieStatus;

            long lngZelfstandigenAftrek;
            long lngMeewerkAftrek;
            long lngStartersAftrek;
            long lngStakingsAftrek;
            long lngOudedagsreserveDotatie;
            /// <summary>
            /// The individual korting fields from here through KortingVoorGroeneBeleggingen are
            /// separate stores, next to the combined Heffingskortingen and
            /// VerrekenbareHeffingskortingen fields, which are not computed from them.
            /// </summary>
            long lngAlgemeneHeffingskorting;
            long lngArbeidsKorting;
            long lngWerkBonus;
            long lngInkomensafhankelijkeCombinatiekorting;
            long lngOuderenkorting;
            long lngAlleenstaandeOuderenkorting;
            long lngKortingVoorGroeneBeleggingen;
            long lngVerrekenbareHeffingskortingen;
            long lngHeffingskortingen;
            /// <summary>
            /// Box1Belasting, this variant without the adjustment, and
            /// TariefsaanpassingAftrekEigenWoning further down are three separate stores, with no
            /// arithmetic relation enforced among them.
            /// </summary>
            long lngBox1BelastingZonderTariefsaanpassingAftrekEigenWoning;
            long lngBox1Belasting;
            long lngBox2Belasting;
            long lngBox3Belasting;
            long lngInkomenNaBelasting;
            long lngEigenWoningForfait;
            long lngNettoBesteedbaarInkomen;
            long lngAftrekGeringeEigenwoningschuld;
            long lngLevensloopVerlofkorting;
            long lngZorgtoeslag;
            long lngMkbWinstvrijstelling;
            long lngKindgebondenBudget;
            /// <summary>
            /// ZvwBijdrage and ZvwBijdrageInkomen are stored side by side; the contribution is not
            /// computed from the income figure here.
            /// </summary>
            long lngZvwBijdrage;
            long lngZvwBijdrageInkomen;
            long lngBelastbaarInkomenUitWerkEnWoning;
            long lngBelastbaarInkomenUitAanmerkelijkBelang;
            long lngBelastbaarInkomenUitSparenEnBeleggen;

            /// <summary>
            /// Sits among the field declarations and ahead of its backing field further down. C#
            /// resolves members regardless of declaration order, so it works like any other
            /// property.
            /// </summary>
            internal long Terbeschikkingstellingsvrijstelling
            {
                get { return this.lngTerbeschikkingstellingsvrijstelling; }
                set { this.lngTerbeschikkingstellingsvrijstelling = value; }
            }
            long lngVerzamelinkomen;
            /// <summary>
            /// Three business-profit fields (taxable, plain and net) are independent longs, so the
            /// deductions stored above are not subtracted from any of them automatically.
            /// </summary>
            long lngBelastbareWinstUitOnderneming;
            long lngWinstUitOnderneming;
            long lngNettoWinstUitOnderneming;
            long lngFiscaleBijtellingZakenAutoUitRegulierLoondienst;
            long lngFiscaleBijtellingZakenAutoUitDgaLoondienst;
            long lngBelastbaarInkomenUitRegulierLoondienst;
            long lngBelastbaarInkomenUitDgaLoondienst;
            long lngTariefsaanpassingAftrekEigenWoning;
            long lngInkomstenbelastingZonderHeffingskortingen;
            long lngInkomstenbelastingNaHeffingskortingen;
            /// <summary>
            /// The base, assets, debts, tax-free amount and benefit for this category are five
            /// independent stores, e.g. assets 100,000 and debts 20,000 leave
            /// GrondslagSparenEnBeleggen at 0 unless assigned.
            /// </summary>
            long lngGrondslagSparenEnBeleggen;
            long lngBezittingenSparenEnBeleggen;
            long lngSchuldenSparenEnBeleggen;
            long lngHeffingsvrijVermogen;
            long lngVoordeelUitSparenEnBeleggen;
            long lngPersoonsgebondenAftrekUitSparenEnBeleggen;
            long lngInkomenUitTerbeschikkingstelling;
            /// <summary>
            /// Backing field for the property declared higher up; the income from the same
            /// arrangement is kept separately in lngInkomenUitTerbeschikkingstelling.
            /// </summary>
            long lngTerbeschikkingstellingsvrijstelling;

            internal long InkomenUitTerbeschikkingstelling
            {
                get { return this.lngInkomenUitTerbeschikkingstelling; }
                set { this.lngInkomenUitTerbeschikkingstelling = value; }
            }

            /// <summary>
            /// The property name FamilieStatus differs from the German class's FamilienStatus,
            /// though both use Service.enmFamilyStatesType. Code shared across countries must use
            /// each spelling.
            /// </summary>
            internal Service.enmFamilyStatesType FamilieStatus
            {
                get { return this.enmFamilieStatus; }
                set { this.enmFamilieStatus = value; }
            }

            internal long TariefsaanpassingAftrekEigenWoning
            {
                get { return this.lngTariefsaanpassingAftrekEigenWoning; }
                set { this.lngTariefsaanpassingAftrekEigenWoning = value; }
            }

            internal long FiscaleBijtellingZakenAutoUitRegulierLoondienst
            {
                get { return this.lngFiscaleBijtellingZakenAutoUitRegulierLoondienst; }
                set { this.lngFiscaleBijtellingZakenAutoUitRegulierLoondienst = value; }
            }

            internal long FiscaleBijtellingZakenAutoUitDgaLoondienst
            {
                get { return this.lngFiscaleBijtellingZakenAutoUitDgaLoondienst; }
                set { this.lngFiscaleBijtellingZakenAutoUitDgaLoondienst = value; }
            }

            internal long BelastbaarInkomenUitRegulierLoondienst
            {
                get { return this.lngBelastbaarInkomenUitRegulierLoondienst; }
                set { this.lngBelastbaarInkomenUitRegulierLoondienst = value; }
            }

            internal long BelastbaarInkomenUitDgaLoondienst
            {
                get { return this.lngBelastbaarInkomenUitDgaLoondienst; }
                set { this.lngBelastbaarInkomenUitDgaLoondienst = value; }
            }

            internal long BelastbaarInkomenUitWerkEnWoning
            {
                get { return this.lngBelastbaarInkomenUitWerkEnWoning; }
                set { this.lngBelastbaarInkomenUitWerkEnWoning = value; }
            }

            internal long BelastbaarInkomenUitAanmerkelijkBelang
            {
                get { return this.lngBelastbaarInkomenUitAanmerkelijkBelang; }
                set { this.lngBelastbaarInkomenUitAanmerkelijkBelang = value; }
            }

            internal long BezittingenSparenEnBeleggen
            {
                get { return this.lngBezittingenSparenEnBeleggen; }
                set { this.lngBezittingenSparenEnBeleggen = value; }
            }

            internal long SchuldenSparenEnBeleggen
            {
                get { return this.lngSchuldenSparenEnBeleggen; }
                set { this.lngSchuldenSparenEnBeleggen = value; }
            }

            internal long HeffingsvrijVermogen
            {
                get { return this.lngHeffingsvrijVermogen; }
                set { this.lngHeffingsvrijVermogen = value; }
            }

            internal long GrondslagSparenEnBeleggen
            {
                get { return this.lngGrondslagSparenEnBeleggen; }
                set { this.lngGrondslagSparenEnBeleggen = value; }
            }

            internal long BelastbaarInkomenUitSparenEnBeleggen
            {
                get { return this.lngBelastbaarInkomenUitSparenEnBeleggen; }
                set { this.lngBelastbaarInkomenUitSparenEnBeleggen = value; }
            }

            internal long VoordeelUitSparenEnBeleggen
            {
                get { return this.lngVoordeelUitSparenEnBeleggen; }
                set { this.lngVoordeelUitSparenEnBeleggen = value; }
            }

            internal long PersoonsgebondenAftrekUitSparenEnBeleggen
            {
                get { return this.lngPersoonsgebondenAftrekUitSparenEnBeleggen; }
                set { this.lngPersoonsgebondenAftrekUitSparenEnBeleggen = value; }
            }

            internal long Verzamelinkomen
            {
                get { return this.lngVerzamelinkomen; }
                set { this.lngVerzamelinkomen = value; }
            }

            internal long BelastbareWinstUitOnderneming
            {
                get { return this.lngBelastbareWinstUitOnderneming; }
                set { this.lngBelastbareWinstUitOnderneming = value; }
            }

            internal long WinstUitOnderneming
            {
                get { return this.lngWinstUitOnderneming; }
                set { this.lngWinstUitOnderneming = value; }
            }

            internal long NettoWinstUitOnderneming
            {
                get { return this.lngNettoWinstUitOnderneming; }
                set { this.lngNettoWinstUitOnderneming = value; }
            }

            internal long ZvwBijdrageInkomen
            {
                get { return this.lngZvwBijdrageInkomen; }
                set { this.lngZvwBijdrageInkomen = value; }
            }

            internal long ZvwBijdrage
            {
                get { return this.lngZvwBijdrage; }
                set { this.lngZvwBijdrage = value; }
            }

            internal long ZelfstandigenAftrek
            {
                get { return this.lngZelfstandigenAftrek; }
                set { this.lngZelfstandigenAftrek = value; }
            }

            internal long MeewerkAftrek
            {
                get { return this.lngMeewerkAftrek; }
                set { this.lngMeewerkAftrek = value; }
            }

            internal long StartersAftrek
            {
                get { return this.lngStartersAftrek; }
                set { this.lngStartersAftrek = value; }
            }

            internal long StakingsAftrek
            {
                get { return this.lngStakingsAftrek; }
                set { this.lngStakingsAftrek = value; }
            }

            internal long OudedagsreserveDotatie
            {
                get { return this.lngOudedagsreserveDotatie; }
                set { this.lngOudedagsreserveDotatie = value; }
            }

            internal long InkomstenbelastingZonderHeffingskortingen
            {
                get { return this.lngInkomstenbelastingZonderHeffingskortingen; }
                set { this.lngInkomstenbelastingZonderHeffingskortingen = value; }
            }

            internal long InkomstenbelastingNaHeffingskortingen
            {
                get { return this.lngInkomstenbelastingNaHeffingskortingen; }
                set { this.lngInkomstenbelastingNaHeffingskortingen = value; }
            }

            internal long AlgemeneHeffingskorting
            {
                get { return this.lngAlgemeneHeffingskorting; }
                set { this.lngAlgemeneHeffingskorting = value; }
            }

            internal long ArbeidsKorting
            {
                get { return this.lngArbeidsKorting; }
                set { this.lngArbeidsKorting = value; }
            }

            internal long WerkBonus
            {
                get { return this.lngWerkBonus; }
                set { this.lngWerkBonus = value; }
            }

            internal long InkomensafhankelijkeCombinatiekorting
            {
                get { return this.lngInkomensafhankelijkeCombinatiekorting; }
                set { this.lngInkomensafhankelijkeCombinatiekorting = value; }
            }

            internal long Ouderenkorting
            {
                get { return this.lngOuderenkorting; }
                set { this.lngOuderenkorting = value; }
            }

            internal long AlleenstaandeOuderenkorting
            {
                get { return this.lngAlleenstaandeOuderenkorting; }
                set { this.lngAlleenstaandeOuderenkorting = value; }
            }

            internal long KortingVoorGroeneBeleggingen
            {
                get { return this.lngKortingVoorGroeneBeleggingen; }
                set { this.lngKortingVoorGroeneBeleggingen = value; }
            }

            internal long VerrekenbareHeffingskortingen
            {
                get { return this.lngVerrekenbareHeffingskortingen; }
                set { this.lngVerrekenbareHeffingskortingen = value; }
            }

            internal long Heffingskortingen
            {
                get { return this.lngHeffingskortingen; }
                set { this.lngHeffingskortingen = value; }
            }

            /// <summary>
            /// Returns the box 1 figure before adjustment. It is kept next to Box1Belasting and is
            /// not used to compute it.
            /// </summary>
            internal long Box1BelastingZonderTariefsaanpassingAftrekEigenWoning
            {
                get { return this.lngBox1BelastingZonderTariefsaanpassingAftrekEigenWoning; }
                set { this.lngBox1BelastingZonderTariefsaanpassingAftrekEigenWoning = value; }
            }

            internal long Box1Belasting
            {
                get { return this.lngBox1Belasting; }
                set { this.lngBox1Belasting = value; }
            }

            internal long Box2Belasting
            {
                get { return this.lngBox2Belasting; }
                set { this.lngBox2Belasting = value; }
            }

            internal long Box3Belasting
            {
                get { return this.lngBox3Belasting; }
                set { this.lngBox3Belasting = value; }
            }

            internal long InkomenNaBelasting
            {
                get { return this.lngInkomenNaBelasting; }
                set { this.lngInkomenNaBelasting = value; }
            }

            internal long EigenWoningForfait
            {
                get { return this.lngEigenWoningForfait; }
                set { this.lngEigenWoningForfait = value; }
            }

            /// <summary>
            /// Net disposable income is also stored on clsAnnualPersonalPlanningResults as
            /// NetDisposableIncome. The two fields are independent, and nothing copies between
            /// them.
            /// </summary>
            internal long NettoBesteedbaarInkomen
            {
                get { return this.lngNettoBesteedbaarInkomen; }
                set { this.lngNettoBesteedbaarInkomen = value; }
            }

            internal long AftrekGeringeEigenwoningschuld
            {
                get { return this.lngAftrekGeringeEigenwoningschuld; }
                set { this.lngAftrekGeringeEigenwoningschuld = value; }
            }

            internal long LevensloopVerlofkorting
            {
                get { return this.lngLevensloopVerlofkorting; }
                set { this.lngLevensloopVerlofkorting = value; }
            }

            internal long Zorgtoeslag
            {
                get { return this.lngZorgtoeslag; }
                set { this.lngZorgtoeslag = value; }
            }

            internal long MkbWinstvrijstelling
            {
                get { return this.lngMkbWinstvrijstelling; }
                set { this.lngMkbWinstvrijstelling = value; }
            }

            internal long KindgebondenBudget
            {
                get { return this.lngKindgebondenBudget; }
                set { this.lngKindgebondenBudget = value; }
            }
        }

        /// <summary>
        /// Four long benefit amounts and a DateTime start date. The date is a struct and cannot be
        /// null; until assigned it reads as DateTime.MinValue.
        /// </summary>
        internal class clsDutchSocialSecurities
        {
            long lngWiaUitkering;
            long lngKinderbijslag;
            long lngAowUitkering;
            long lngAnwUitkering;
            DateTime datAowIngangsdatum;

            /// <summary>
            /// The benefit amounts start at 0, so an untouched object reads as no benefits rather
            /// than unknown.
            /// </summary>
            internal long Kinderbijslag
            {
                get { return this.lngKinderbijslag; }
                set { this.lngKinderbijslag = value; }
            }

            internal long WiaUitkering
            {
                get { return this.lngWiaUitkering; }
                set { this.lngWiaUitkering = value; }
            }

            internal long AowUitkering
            {
                get { return this.lngAowUitkering; }
                set { this.lngAowUitkering = value; }
            }

            internal long AnwUitkering
            {
                get { return this.lngAnwUitkering; }
                set { this.lngAnwUitkering = value; }
            }

            internal DateTime AowIngangsdatum
            {
                get { return this.datAowIngangsdatum; }
                set { this.datAowIngangsdatum = value; }
            }
        }

        /// <summary>
        /// Customer and partner fixed results, parallel to clsPlanningResults. Each side holds one
        /// clsFixedPersonalResults rather than a yearly list, and both start null.
        /// </summary>
        internal class clsFixedResults
        {
            clsFixedPersonalResults objCustomerFixedPersonalResults;
            clsFixedPersonalResults objPartnerFixedPersonalResults;

            internal clsFixedPersonalResults Customer
            {
                get { return this.objCustomerFixedPersonalResults; }
                set { this.objCustomerFixedPersonalResults = value; }
            }
            internal clsFixedPersonalResults Partner
            {
                get { return this.objPartnerFixedPersonalResults; }
                set { this.objPartnerFixedPersonalResults = value; }
            }
        }

        /// <summary>
        /// A start age and an employments holder for one person. StartAge is an int starting at 0,
        /// so an unset value reads as age zero.
        /// </summary>
        internal class clsFixedPersonalResults
        {
            int intStartAge;

            clsFixedPersonalEmploymentsResults objEmployments;

            internal int StartAge
            {
                get { return this.intStartAge; }
                set { this.intStartAge = value; }
            }

            internal clsFixedPersonalEmploymentsResults Employments
            {
                get { return this.objEmployments; }
                set { this.objEmployments = value; }
            }
        }

        /// <summary>
        /// The same six category slots as clsEmployments, holding clsFixedPersonalWorkIncomeResults
        /// instead. A slot here and the slot of the same name there are separate objects.
        /// </summary>
        internal class clsFixedPersonalEmploymentsResults
        {
            clsFixedPersonalWorkIncomeResults objNormalEmployment;
            clsFixedPersonalWorkIncomeResults objCivilServantEmployment;
            clsFixedPersonalWorkIncomeResults objShareholderEmployment;
            clsFixedPersonalWorkIncomeResults objSelfEmploymentAgriculture;
            clsFixedPersonalWorkIncomeResults objSelfEmploymentFreelance;
            clsFixedPersonalWorkIncomeResults objSelfEmploymentOther;

            internal clsFixedPersonalWorkIncomeResults NormalEmployment
            {
                get { return this.objNormalEmployment; }
                set { this.objNormalEmployment = value; }
            }
            internal clsFixedPersonalWorkIncomeResults CivilServantEmployment
            {
                get { return this.objCivilServantEmployment; }
                set { this.objCivilServantEmployment = value; }
            }
            internal clsFixedPersonalWorkIncomeResults ShareholderEmployment
            {
                get { return this.objShareholderEmployment; }
                set { this.objShareholderEmployment = value; }
            }
            internal clsFixedPersonalWorkIncomeResults SelfEmploymentAgriculture
            {
                get { return this.objSelfEmploymentAgriculture; }
                set { this.objSelfEmploymentAgriculture = value; }
            }
            internal clsFixedPersonalWorkIncomeResults SelfEmploymentFreelance
            {
                get { return this.objSelfEmploymentFreelance; }
                set { this.objSelfEmploymentFreelance = value; }
            }
            internal clsFixedPersonalWorkIncomeResults SelfEmploymentOther
            {
                get { return this.objSelfEmploymentOther; }
                set { this.objSelfEmploymentOther = value; }
            }
        }

        /// <summary>
        /// Highest, fixed and after-waiting-period values side by side. Each long/float pair is
        /// independent: setting FixedWorkIncome to 40,000 and FixedParttimeRate to 0.5 leaves the
        /// AfterDisabilityWaitingPeriod pair at 0 until it is set.
        /// </summary>
        internal class clsFixedPersonalWorkIncomeResults
        {
            /// <summary>
            /// Stored as assigned. The class does not keep it at or above FixedWorkIncome.
            /// </summary>
            long lngHighestWorkIncome;
            long lngFixedWorkIncome;
            long lngFixedWorkIncomeAfterDisabilityWaitingPeriod;
            float sngFixedParttimeRate;
            float sngFixedParttimeRateAfterDisabilityWaitingPeriod;

            internal long HighestWorkIncome
            {
                get { return this.lngHighestWorkIncome; }
                set { this.lngHighestWorkIncome = value; }
            }

            internal long FixedWorkIncome
            {
                get { return this.lngFixedWorkIncome; }
                set { this.lngFixedWorkIncome = value; }
            }

            internal long FixedWorkIncomeAfterDisabilityWaitingPeriod
            {
                get { return this.lngFixedWorkIncomeAfterDisabilityWaitingPeriod; }
                set { this.lngFixedWorkIncomeAfterDisabilityWaitingPeriod = value; }
            }

            internal float FixedParttimeRate
            {
                get { return this.sngFixedParttimeRate; }
                set { this.sngFixedParttimeRate = value; }
            }

            internal float FixedParttimeRateAfterDisabilityWaitingPeriod
            {
                get { return this.sngFixedParttimeRateAfterDisabilityWaitingPeriod; }
                set { this.sngFixedParttimeRateAfterDisabilityWaitingPeriod = value; }
            }
        }

        /// <summary>
        /// One movement record identified by an EnterpriseID string, an owner enum and a year, with
        /// a long amount and a second string ID plus a source enum. The class has no field that
        /// separates reinvestment from withdrawal, and both strings start null.
        /// </summary>
        internal class clsReinvestmentOrWithdrawal
        {
            string strEnterpriseID;
            Service.enmOwnerType enmOwner;
            int intCalculationYear;
            /// <summary>
            /// A signed long with no range check, so negative and positive amounts are both stored
            /// unchanged.
            /// </summary>
            long lngAmount;
            string strReinvestmentID;
            Service.enmReinvestmentType enmReinvestmentSource;

            internal string EnterpriseID
            {
                get { return this.strEnterpriseID; }
                set { this.strEnterpriseID = value; }
            }
            internal Service.enmOwnerType Owner
            {
                get { return this.enmOwner; }
                set { this.enmOwner = value; }
            }
            internal long Amount
            {
                get { return this.lngAmount; }
                set { this.lngAmount = value; }
            }
            internal int CalculationYear
            {
                get { return this.intCalculationYear; }
                set { this.intCalculationYear = value; }
            }
            internal string ReinvestmentID
            {
                get { return this.strReinvestmentID; }
                set { this.strReinvestmentID = value; }
            }
            internal Service.enmReinvestmentType ReinvestmentSource
            {
                get { return this.enmReinvestmentSource; }
                set { this.enmReinvestmentSource = value; }
            }
        }

        /// <summary>
        /// Typed list of reinvestment or withdrawal records with Add and an indexer. Records stay
        /// in insertion order, and finding those for one enterprise or year means scanning by their
        /// fields.
        /// </summary>
        internal class clsCollReinvestmentsOrWithdrawals : System.Collections.CollectionBase
        {
            internal void Add(clsReinvestmentOrWithdrawal ReinvestmentOrWithdrawal)
            {
                // Goes through the base class validation, so a null record raises
                // ArgumentNullException rather than being added.
                List.Add(ReinvestmentOrWithdrawal);
            }

            internal clsReinvestmentOrWithdrawal this[int index]
            {
                get
                {
                    return ((clsReinvestmentOrWithdrawal)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Result for one enterprise in one year: year, id, description, customer and partner
        /// deficit settlements, balance sheet, income statement and three disposal objects. The two
        /// private disposals and the enterprises disposal share clsPrivateOwnershipDisposal, so
        /// each holds its own full field set. All object slots start null.
        /// </summary>
        internal class clsSingleEnterpriseSingleYearPlanningResults
        {
            /// <summary>
            /// An int year with no link to the record's position in its containing list; 0 means
            /// unset.
            /// </summary>
            int intPlanningYear;
            string strUniqueId;
            string strDescription;

            /// <summary>
            /// Customer and partner settlements are separate longs. Their sum is not stored, and
            /// the personal record's EnterprisesDeficitSettlements is not updated from them.
            /// </summary>
            long lngDeficitSettlementCustomer;
            long lngDeficitSettlementPartner;

            clsBalanceSheet objBalanceSheet;
            clsIncomeStatement objIncomeStatement;

            clsPrivateOwnershipDisposal objPrivateOwnershipDisposalCustomer;
            clsPrivateOwnershipDisposal objPrivateOwnershipDisposalPartner;
            clsPrivateOwnershipDisposal objOwnershipDisposalEnterprises;

            internal int PlanningYear
            {
                get { return this.intPlanningYear; }
                set { this.intPlanningYear = value; }
            }
            internal string UniqueId
            {
                get { return this.strUniqueId; }
                set { this.strUniqueId = value; }
            }
            internal string Description
            {
                get { return this.strDescription; }
                set { this.strDescription = value; }
            }
            internal clsPrivateOwnershipDisposal PrivateOwnershipDisposalCustomer
            {
                get { return this.objPrivateOwnershipDisposalCustomer; }
                set { this.objPrivateOwnershipDisposalCustomer = value; }
            }
            internal clsPrivateOwnershipDisposal PrivateOwnershipDisposalPartner
            {
                get { return this.objPrivateOwnershipDisposalPartner; }
                set { this.objPrivateOwnershipDisposalPartner = value; }
            }
            internal clsPrivateOwnershipDisposal OwnershipDisposalEnterprises
            {
                get { return this.objOwnershipDisposalEnterprises; }
                set { this.objOwnershipDisposalEnterprises = value; }
            }
            internal clsIncomeStatement IncomeStatement
            {
                get { return this.objIncomeStatement; }
                set { this.objIncomeStatement = value; }
            }
            internal long DeficitSettlementCustomer
            {
                get { return this.lngDeficitSettlementCustomer; }
                set { this.lngDeficitSettlementCustomer = value; }
            }
            internal long DeficitSettlementPartner
            {
                get { return this.lngDeficitSettlementPartner; }
                set { this.lngDeficitSettlementPartner = value; }
            }
            internal clsBalanceSheet BalanceSheet
            {
                get { return this.objBalanceSheet; }
                set { this.objBalanceSheet = value; }
            }
        }

        /// <summary>
        /// A list of lists: each item is a clsCollSingleEnterprisePlanningResults. Reaching one
        /// year's record takes two indexes, e.g. Enterprises[1][3] is the fourth record in the
        /// second inner list, and each level raises ArgumentOutOfRangeException outside 0 to
        /// Count-1.
        /// </summary>
        internal class clsCollEnterprisesPlanningResults : System.Collections.CollectionBase
        {
            internal void Add(clsCollSingleEnterprisePlanningResults CollSingleEnterprisePlanningResults)
            {
                // Adds a whole inner list. A null argument raises ArgumentNullException, so an
                // enterprise with no years still needs an empty inner list object.
                List.Add(CollSingleEnterprisePlanningResults);
            }

            internal clsCollSingleEnterprisePlanningResults this[int index]
            {
                get
                {
                    return ((clsCollSingleEnterprisePlanningResults)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Inner list of yearly records for the outer list above. Records stay in insertion order;
        /// each one's PlanningYear, not its index, tells its year.
        /// </summary>
        internal class clsCollSingleEnterprisePlanningResults : System.Collections.CollectionBase
        {
            internal void Add(clsSingleEnterpriseSingleYearPlanningResults SingleEnterpriseSingleYearPlanningResults)
            {
                List.Add(SingleEnterpriseSingleYearPlanningResults);
            }

            internal clsSingleEnterpriseSingleYearPlanningResults this[int index]
            {
                get
                {
                    return ((clsSingleEnterpriseSingleYearPlanningResults)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Profit and loss figures for one enterprise year: seventeen long amounts, three typed
        /// lists, a generic List&lt;long&gt;, a corporate tax object, and one German and one Dutch
        /// add-on object. Each Sum field is stored beside the list it names and is not recomputed.
        /// ProfitsFromParticipationSum keeps whatever was assigned even after
        /// ProfitsFromParticipation gains items.
        /// </summary>
        internal class clsIncomeStatement
        {
            /// <summary>
            /// The before-corrections profit and ProfitBeforeTaxesSum are separate stores, so
            /// corrections have to be applied by whoever writes the second.
            /// </summary>
            long lngProfitBeforeTaxesAndBeforeCorrections;
            long lngProfitExcludedParticipations;
            long lngTaxableSettlementsBeforeCorrections;
            long lngDepreciations;
            long lngExpensesNetOfTax;
            long lngFinanceCosts;
            long lngFinanceRevenues;
            /// <summary>
            /// IncomeFromParticipations here and ProfitsFromParticipationSum further down are
            /// distinct fields with no enforced equality.
            /// </summary>
            long lngIncomeFromParticipations;
            long lngIncomeNetOfTax;
            long lngOperatingExpenses;
            long lngOperatingProfit;
            long lngProfitAfterTaxes;
            long lngProfitBeforeTaxesSum;
            long lngProfitsFromParticipationSum;
            long lngRevenues;
            long lngTaxableSettlementsAdjustmentSum;
            long lngTaxableSettlementsSum;

            /// <summary>
            /// Holds the corporate-tax breakdown. It starts null, so reading AmountOfTax directly
            /// through it can raise NullReferenceException.
            /// </summary>
            clsCorporateTax objCorporateTax;
            clsCollProfitsBeforeTaxes objProfitsBeforeTaxes;
            clsCollAmountFromSubsidiaries objProfitsFromParticipation;
            clsCollTaxableSettlements objTaxableSettlements;
            clsGermanAdditionalEnterpriseTaxes objGermanAdditionalEnterpriseTaxes;
            clsDutchAdditionalEnterpriseTaxes objDutchAdditionalEnterpriseTaxes;

            /// <summary>
            /// A generic List&lt;long&gt;, unlike the CollectionBase lists elsewhere. It offers Add
            /// directly, raises ArgumentOutOfRangeException past Count, and accepts any long
            /// including 0. It starts null here, so a caller must create it before adding.
            /// </summary>
            System.Collections.Generic.List<long> objTaxableSumsOfSingleTaxableUnit;

            internal clsCollTaxableSettlements TaxableSettlements
            {
                get { return this.objTaxableSettlements; }
                set { this.objTaxableSettlements = value; }
            }
            internal clsCollAmountFromSubsidiaries ProfitsFromParticipation
            {
                get { return this.objProfitsFromParticipation; }
                set { this.objProfitsFromParticipation = value; }
            }
            internal clsCollProfitsBeforeTaxes ProfitsBeforeTaxes
            {
                get { return this.objProfitsBeforeTaxes; }
                set { this.objProfitsBeforeTaxes = value; }
            }
            internal long ProfitBeforeTaxesAndBeforeCorrections
            {
                get { return this.lngProfitBeforeTaxesAndBeforeCorrections; }
                set { this.lngProfitBeforeTaxesAndBeforeCorrections = value; }
            }
            internal long TaxableSettlementsAdjustmentSum
            {
                get { return this.lngTaxableSettlementsAdjustmentSum; }
                set { this.lngTaxableSettlementsAdjustmentSum = value; }
            }
            internal long TaxableSettlementsSum
            {
                get { return this.lngTaxableSettlementsSum; }
                set { this.lngTaxableSettlementsSum = value; }
            }
            internal long Revenues
            {
                get { return this.lngRevenues; }
                set { this.lngRevenues = value; }
            }
            internal long ProfitsFromParticipationSum
            {
                get { return this.lngProfitsFromParticipationSum; }
                set { this.lngProfitsFromParticipationSum = value; }
            }
            internal long ProfitBeforeTaxesSum
            {
                get { return this.lngProfitBeforeTaxesSum; }
                set { this.lngProfitBeforeTaxesSum = value; }
            }
            internal long ProfitAfterTaxes
            {
                get { return this.lngProfitAfterTaxes; }
                set { this.lngProfitAfterTaxes = value; }
            }
            internal long OperatingProfit
            {
                get { return this.lngOperatingProfit; }
                set { this.lngOperatingProfit = value; }
            }
            internal long OperatingExpenses
            {
                get { return this.lngOperatingExpenses; }
                set { this.lngOperatingExpenses = value; }
            }
            internal long IncomeNetOfTax
            {
                get { return this.lngIncomeNetOfTax; }
                set { this.lngIncomeNetOfTax = value; }
            }
            internal long IncomeFromParticipations
            {
                get { return this.lngIncomeFromParticipations; }
                set { this.lngIncomeFromParticipations = value; }
            }
            internal long FinanceRevenues
            {
                get { return this.lngFinanceRevenues; }
                set { this.lngFinanceRevenues = value; }
            }
            internal long FinanceCosts
            {
                get { return this.lngFinanceCosts; }
                set { this.lngFinanceCosts = value; }
            }
            internal long ExpensesNetOfTax
            {
                get { return this.lngExpensesNetOfTax; }
                set { this.lngExpensesNetOfTax = value; }
            }
            internal long Depreciations
            {
                get { return this.lngDepreciations; }
                set { this.lngDepreciations = value; }
            }
            internal clsCorporateTax CorporateTax
            {
                get { return this.objCorporateTax; }
                set { this.objCorporateTax = value; }
            }
            internal long TaxableSettlementsBeforeCorrections
            {
                get { return this.lngTaxableSettlementsBeforeCorrections; }
                set { this.lngTaxableSettlementsBeforeCorrections = value; }
            }
            /// <summary>
            /// Returns the list reference itself, so items added through it show up in this income
            /// statement.
            /// </summary>
            internal System.Collections.Generic.List<long> TaxableSumsOfSingleTaxableUnit
            {
                get { return this.objTaxableSumsOfSingleTaxableUnit; }
                set { this.objTaxableSumsOfSingleTaxableUnit = value; }
            }
            internal long ProfitExcludedParticipations
            {
                get { return this.lngProfitExcludedParticipations; }
                set { this.lngProfitExcludedParticipations = value; }
            }
            internal clsDutchAdditionalEnterpriseTaxes DutchAdditionalEnterpriseTaxes
            {
                get { return this.objDutchAdditionalEnterpriseTaxes; }
                set { this.objDutchAdditionalEnterpriseTaxes = value; }
            }
            internal clsGermanAdditionalEnterpriseTaxes GermanAdditionalEnterpriseTaxes
            {
                get { return this.objGermanAdditionalEnterpriseTaxes; }
                set { this.objGermanAdditionalEnterpriseTaxes = value; }
            }
        }

        /// <summary>
        /// An amount tagged with an enum type. clsProfitBeforeTaxes uses the same enum type for its
        /// tag, but instances of the two classes are unrelated.
        /// </summary>
        internal class clsAdditionToEquity
        {
            long lngAmount;
            Service.enmEnterpriseAdditionToEquityType enmTypeOfAdditionToEquity;

            internal Service.enmEnterpriseAdditionToEquityType TypeOfAdditionToEquity
            {
                get { return this.enmTypeOfAdditionToEquity; }
                set { this.enmTypeOfAdditionToEquity = value; }
            }
            internal long Amount
            {
                get { return this.lngAmount; }
                set { this.lngAmount = value; }
            }
        }

        /// <summary>
        /// Typed list of additions to equity. The balance sheet's AdditionToEquitySum is stored
        /// separately and is not updated by Add.
        /// </summary>
        internal class clsCollAdditionsToEquity : System.Collections.CollectionBase
        {
            internal void Add(clsAdditionToEquity AdditionToEquity)
            {
                List.Add(AdditionToEquity);
            }

            internal clsAdditionToEquity this[int index]
            {
                get
                {
                    return ((clsAdditionToEquity)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// A description plus an amount, used for three lists: ProfitsFromParticipation on the
        /// income statement, SubsidiariesRetainedEarnings on clsEquity and
        /// ParticipationsInGroupCompany on clsFixedAssets. The description is its only labelling
        /// field.
        /// </summary>
        internal class clsAmountFromSubsidiary
        {
            long lngAmount;
            string strDescription;

            internal string Description
            {
                get { return this.strDescription; }
                set { this.strDescription = value; }
            }
            internal long Amount
            {
                get { return this.lngAmount; }
                set { this.lngAmount = value; }
            }
        }

        /// <summary>
        /// Typed list shared by the three uses above; each holder has its own instance, and its
        /// matching Sum field is kept separately.
        /// </summary>
        internal class clsCollAmountFromSubsidiaries : System.Collections.CollectionBase
        {
            internal void Add(clsAmountFromSubsidiary AmountFromSubsidiary)
            {
                List.Add(AmountFromSubsidiary);
            }

            internal clsAmountFromSubsidiary this[int index]
            {
                get
                {
                    return ((clsAmountFromSubsidiary)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// An amount, a mutation enum and a RegularCashWithdrawal flag that starts false, so a new
        /// mutation reads as not regular until set.
        /// </summary>
        internal class clsEquityMutation
        {
            long lngAmount;
            bool blnRegularCashWithdrawal;
            Service.enmEnterpriseEquityMutationType enmTypeOfEquityMutation;

            internal Service.enmEnterpriseEquityMutationType TypeOfEquityMutation
            {
                get { return this.enmTypeOfEquityMutation; }
                set { this.enmTypeOfEquityMutation = value; }
            }
            internal bool RegularCashWithdrawal
            {
                get { return this.blnRegularCashWithdrawal; }
                set { this.blnRegularCashWithdrawal = value; }
            }
            internal long Amount
            {
                get { return this.lngAmount; }
                set { this.lngAmount = value; }
            }
        }

        /// <summary>
        /// Typed list of equity mutations. The balance sheet's EquityMutationsSum does not follow
        /// its contents.
        /// </summary>
        internal class clsCollEquityMutations : System.Collections.CollectionBase
        {
            internal void Add(clsEquityMutation EquityMutation)
            {
                List.Add(EquityMutation);
            }

            internal clsEquityMutation this[int index]
            {
                get
                {
                    return ((clsEquityMutation)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// A change described by two enum categories, an absolute value and an id. The long type
        /// does not stop negative values, whatever the name suggests.
        /// </summary>
        internal class clsNonEquityTransaction
        {
            string strUniqueId;
            long lngAbsoluteValueChange;
            Service.enmEnterpriseCashChangeLiabilityType enmEnterpriseCashChangeLiabilityType;
            Service.enmEnterpriseAbsoluteValueChangeType enmEnterpriseAbsoluteValueChangeType;

            internal Service.enmEnterpriseAbsoluteValueChangeType EnterpriseAbsoluteValueChangeType
            {
                get { return this.enmEnterpriseAbsoluteValueChangeType; }
                set { this.enmEnterpriseAbsoluteValueChangeType = value; }
            }
            internal Service.enmEnterpriseCashChangeLiabilityType EnterpriseCashChangeLiabilityType
            {
                get { return this.enmEnterpriseCashChangeLiabilityType; }
                set { this.enmEnterpriseCashChangeLiabilityType = value; }
            }
            internal long AbsoluteValueChange
            {
                get { return this.lngAbsoluteValueChange; }
                set { this.lngAbsoluteValueChange = value; }
            }
            internal string UniqueId
            {
                get { return this.strUniqueId; }
                set { this.strUniqueId = value; }
            }
        }

        /// <summary>
        /// Typed list of non-equity transactions. clsFloatingAssets and clsLiabilities each hold
        /// one, and neither updates its own total from it.
        /// </summary>
        internal class clsCollNonEquityTransactions : System.Collections.CollectionBase
        {
            internal void Add(clsNonEquityTransaction NonEquityTransaction)
            {
                List.Add(NonEquityTransaction);
            }

            internal clsNonEquityTransaction this[int index]
            {
                get
                {
                    return ((clsNonEquityTransaction)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// An amount tagged with the additions-to-equity enum type, collected per income statement
        /// in clsCollProfitsBeforeTaxes.
        /// </summary>
        internal class clsProfitBeforeTaxes
        {
            long lngAmount;
            Service.enmEnterpriseAdditionToEquityType enmAdditionToEquityType;

            internal Service.enmEnterpriseAdditionToEquityType AdditionToEquityType
            {
                get { return this.enmAdditionToEquityType; }
                set { this.enmAdditionToEquityType = value; }
            }
            internal long Amount
            {
                get { return this.lngAmount; }
                set { this.lngAmount = value; }
            }
        }

        /// <summary>
        /// Typed list of tagged profit amounts. ProfitBeforeTaxesSum on the income statement stays
        /// independent of its contents.
        /// </summary>
        internal class clsCollProfitsBeforeTaxes : System.Collections.CollectionBase
        {
            internal void Add(clsProfitBeforeTaxes ProfitBeforeTaxes)
            {
                List.Add(ProfitBeforeTaxes);
            }

            internal clsProfitBeforeTaxes this[int index]
            {
                get
                {
                    return ((clsProfitBeforeTaxes)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Equity figures: nine long amounts, an owners' capital object from clsInputDefinitions
        /// and a list of subsidiaries' retained earnings. SumOfEquity,
        /// SumOfEquityExcludedSubsidiaries and SumOfSubsidiariesRetainedEarnings are three stores,
        /// and the class keeps no arithmetic between them.
        /// </summary>
        internal class clsEquity
        {
            /// <summary>
            /// Cash-flow balances per owner side, stored as two separate longs with no total field.
            /// </summary>
            long lngCashFlowBalanceCustomer;
            long lngCashFlowBalancePartner;
            long lngSumOfEquityExcludedSubsidiaries;
            long lngIssuedShareCapital;
            long lngMiscellaneousReserve;
            long lngRetainedEarnings;
            long lngSharePremium;
            long lngSumOfEquity;
            long lngSumOfSubsidiariesRetainedEarnings;

            /// <summary>
            /// Stored by reference, so edits through OwnersCapitals reach every holder of the same
            /// instance.
            /// </summary>
            clsInputDefinitions.clsEnterpriseOwnersCapitals objOwnersCapitals;
            clsCollAmountFromSubsidiaries objSubsidiariesRetainedEarnings;

            internal clsCollAmountFromSubsidiaries SubsidiariesRetainedEarnings
            {
                get { return this.objSubsidiariesRetainedEarnings; }
                set { this.objSubsidiariesRetainedEarnings = value; }
            }
            internal clsInputDefinitions.clsEnterpriseOwnersCapitals OwnersCapitals
            {
                get { return this.objOwnersCapitals; }
                set { this.objOwnersCapitals = value; }
            }
            internal long CashFlowBalanceCustomer
            {
                get { return this.lngCashFlowBalanceCustomer; }
                set { this.lngCashFlowBalanceCustomer = value; }
            }
            internal long SumOfSubsidiariesRetainedEarnings
            {
                get { return this.lngSumOfSubsidiariesRetainedEarnings; }
                set { this.lngSumOfSubsidiariesRetainedEarnings = value; }
            }
            internal long SumOfEquity
            {
                get { return this.lngSumOfEquity; }
                set { this.lngSumOfEquity = value; }
            }
            internal long SharePremium
            {
                get { return this.lngSharePremium; }
                set { this.lngSharePremium = value; }
            }
            internal long MiscellaneousReserve
            {
                get { return this.lngMiscellaneousReserve; }
                set { this.lngMiscellaneousReserve = value; }
            }
            internal long IssuedShareCapital
            {
                get { return this.lngIssuedShareCapital; }
                set { this.lngIssuedShareCapital = value; }
            }
            internal long SumOfEquityExcludedSubsidiaries
            {
                get { return this.lngSumOfEquityExcludedSubsidiaries; }
                set { this.lngSumOfEquityExcludedSubsidiaries = value; }
            }
            internal long RetainedEarnings
            {
                get { return this.lngRetainedEarnings; }
                set { this.lngRetainedEarnings = value; }
            }
            internal long CashFlowBalancePartner
            {
                get { return this.lngCashFlowBalancePartner; }
                set { this.lngCashFlowBalancePartner = value; }
            }
        }

        /// <summary>
        /// Fixed-asset totals and a participations list. SumOfParticipationsInGroupCompany is
        /// stored beside the list and not computed from it.
        /// </summary>
        internal class clsFixedAssets
        {
            long lngSumOfFixedAssetsTaxValue;
            long lngSumOfParticipationsInGroupCompany;

            clsCollAmountFromSubsidiaries objParticipationsInGroupCompany;

            internal long SumOfFixedAssetsTaxValue
            {
                get { return this.lngSumOfFixedAssetsTaxValue; }
                set { this.lngSumOfFixedAssetsTaxValue = value; }
            }
            internal long SumOfParticipationsInGroupCompany
            {
                get { return this.lngSumOfParticipationsInGroupCompany; }
                set { this.lngSumOfParticipationsInGroupCompany = value; }
            }
            internal clsCollAmountFromSubsidiaries ParticipationsInGroupCompany
            {
                get { return this.objParticipationsInGroupCompany; }
                set { this.objParticipationsInGroupCompany = value; }
            }
        }

        /// <summary>
        /// A balancing item, a tax-value total and a transactions list, each set independently; the
        /// total does not follow the transactions.
        /// </summary>
        internal class clsFloatingAssets
        {
            long lngFloatingAssetsBalancingItem;
            long lngSumOfFloatingAssetsTaxValue;

            clsCollNonEquityTransactions objFloatingAssetsTransactions;

            internal long FloatingAssetsBalancingItem
            {
                get { return this.lngFloatingAssetsBalancingItem; }
                set { this.lngFloatingAssetsBalancingItem = value; }
            }
            internal long SumOfFloatingAssetsTaxValue
            {
                get { return this.lngSumOfFloatingAssetsTaxValue; }
                set { this.lngSumOfFloatingAssetsTaxValue = value; }
            }
            internal clsCollNonEquityTransactions FloatingAssetsTransactions
            {
                get { return this.objFloatingAssetsTransactions; }
                set { this.objFloatingAssetsTransactions = value; }
            }
        }

        /// <summary>
        /// A liabilities total and a transactions list; adding transactions leaves SumOfLiabilities
        /// unchanged.
        /// </summary>
        internal class clsLiabilities
        {
            long lngSumOfLiabilities;

            clsCollNonEquityTransactions objLiabilitiesTransactions;

            internal clsCollNonEquityTransactions LiabilitiesTransactions
            {
                get { return this.objLiabilitiesTransactions; }
                set { this.objLiabilitiesTransactions = value; }
            }
            internal long SumOfLiabilities
            {
                get { return this.lngSumOfLiabilities; }
                set { this.lngSumOfLiabilities = value; }
            }
        }

        /// <summary>
        /// Provision totals by tax value and commercial value plus a balancing item. The three are
        /// stored separately, and their differences are not computed here.
        /// </summary>
        internal class clsProvisions
        {
            long lngProvisionsBalancingItem;
            long lngSumOfProvisionsTaxValue;
            long lngSumOfProvisionsCommercialValue;

            internal long SumOfProvisionsTaxValue
            {
                get { return this.lngSumOfProvisionsTaxValue; }
                set { this.lngSumOfProvisionsTaxValue = value; }
            }
            internal long SumOfProvisionsCommercialValue
            {
                get { return this.lngSumOfProvisionsCommercialValue; }
                set { this.lngSumOfProvisionsCommercialValue = value; }
            }
            internal long ProvisionsBalancingItem
            {
                get { return this.lngProvisionsBalancingItem; }
                set { this.lngProvisionsBalancingItem = value; }
            }
        }

        /// <summary>
        /// One enterprise year's balance sheet: six long figures and seven nested parts. Asset-side
        /// and liabilities-side totals are stored, not summed, and nothing here checks that
        /// AssetSiteBalanceSheetTotal equals LiabilitiesSiteBalanceSheetTotal.
        /// </summary>
        internal class clsBalanceSheet
        {
            long lngAdditionToEquitySum;
            long lngAssetSiteBalanceSheetTotal;
            long lngEquityMutationsSum;
            /// <summary>
            /// ExcessLiquidity and SettledExcessLiquidity are two independent values. Settling one
            /// does not reduce the other automatically.
            /// </summary>
            long lngExcessLiquidity;
            long lngLiabilitiesSiteBalanceSheetTotal;
            long lngSettledExcessLiquidity;

            clsCollAdditionsToEquity objAdditionsToEquity;
            clsCollEquityMutations objEquityMutations;
            clsEquity objEquity;
            clsFixedAssets objFixedAssets;
            clsFloatingAssets objFloatingAssets;
            clsLiabilities objLiabilities;
            clsProvisions objProvisions;

            /// <summary>
            /// Each part property returns a stored reference that starts null, so a new balance
            /// sheet has no equity, asset, liability or provision objects until assigned.
            /// </summary>
            internal clsProvisions Provisions
            {
                get { return this.objProvisions; }
                set { this.objProvisions = value; }
            }
            internal clsEquity Equity
            {
                get { return this.objEquity; }
                set { this.objEquity = value; }
            }
            internal clsLiabilities Liabilities
            {
                get { return this.objLiabilities; }
                set { this.objLiabilities = value; }
            }
            internal clsFloatingAssets FloatingAssets
            {
                get { return this.objFloatingAssets; }
                set { this.objFloatingAssets = value; }
            }
            internal clsFixedAssets FixedAssets
            {
                get { return this.objFixedAssets; }
                set { this.objFixedAssets = value; }
            }
            internal clsCollAdditionsToEquity AdditionsToEquity
            {
                get { return this.objAdditionsToEquity; }
                set { this.objAdditionsToEquity = value; }
            }
            internal clsCollEquityMutations EquityMutations
            {
                get { return this.objEquityMutations; }
                set { this.objEquityMutations = value; }
            }
            internal long SettledExcessLiquidity
            {
                get { return this.lngSettledExcessLiquidity; }
                set { this.lngSettledExcessLiquidity = value; }
            }
            internal long LiabilitiesSiteBalanceSheetTotal
            {
                get { return this.lngLiabilitiesSiteBalanceSheetTotal; }
                set { this.lngLiabilitiesSiteBalanceSheetTotal = value; }
            }
            internal long EquityMutationsSum
            {
                get { return this.lngEquityMutationsSum; }
                set { this.lngEquityMutationsSum = value; }
            }
            internal long ExcessLiquidity
            {
                get { return this.lngExcessLiquidity; }
                set { this.lngExcessLiquidity = value; }
            }
            internal long AdditionToEquitySum
            {
                get { return this.lngAdditionToEquitySum; }
                set { this.lngAdditionToEquitySum = value; }
            }
            internal long AssetSiteBalanceSheetTotal
            {
                get { return this.lngAssetSiteBalanceSheetTotal; }
                set { this.lngAssetSiteBalanceSheetTotal = value; }
            }
        }

        /// <summary>
        /// An amount tagged with a taxable-settlement enum type, collected per income statement in
        /// TaxableSettlements.
        /// </summary>
        internal class clsTaxableSettlement
        {
            long lngAmount;
            Service.enmEnterpriseTaxableSettlementType enmTypeOfTaxableSettlement;

            internal Service.enmEnterpriseTaxableSettlementType TypeOfTaxableSettlement
            {
                get { return this.enmTypeOfTaxableSettlement; }
                set { this.enmTypeOfTaxableSettlement = value; }
            }
            internal long Amount
            {
                get { return this.lngAmount; }
                set { this.lngAmount = value; }
            }
        }

        /// <summary>
        /// Typed list of taxable settlements. TaxableSettlementsSum and
        /// TaxableSettlementsAdjustmentSum on the income statement are kept separately from it.
        /// </summary>
        internal class clsCollTaxableSettlements : System.Collections.CollectionBase
        {
            internal void Add(clsTaxableSettlement TaxableSettlement)
            {
                List.Add(TaxableSettlement);
            }

            internal clsTaxableSettlement this[int index]
            {
                get
                {
                    return ((clsTaxableSettlement)List[index]);
                }
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Disposal figures for one owner side: two flags, two float rates and eleven long amounts.
        /// The three hidden-reserve fields are separate stores: a reserve of 10,000 with deferred
        /// tax of 2,500 reads as 7,500 net only if a caller stored 7,500. DisposalIsApplicable
        /// starts false, so an untouched object reads as not applicable with all amounts at 0.
        /// </summary>
        internal class clsPrivateOwnershipDisposal
        {
            /// <summary>
            /// Two separate flags, both false on a new object. Nothing here makes the
            /// imported-revenue flag depend on DisposalIsApplicable.
            /// </summary>
            bool blnDisposalIsApplicable;
            bool blnImportedDisposalRevenueApplicable;

            /// <summary>
            /// Float rates with no enforced range or sum, so the participation rate and the
            /// remaining private rate do not have to add up to anything.
            /// </summary>
            float sngEnterpriseParticipationRate;
            float sngRemainingPrivateOwnershipRate;

            /// <summary>
            /// DisposalProfit is stored separately from DisposalRevenue and PurchasePrice, e.g.
            /// revenue 50,000 and price 30,000 leave the profit at 0 unless 20,000 is assigned.
            /// </summary>
            long lngDisposalProfit;
            long lngDisposalRevenue;
            long lngExceptionalTaxRelease;
            long lngHiddenReserve;
            long lngHiddenReserveDeferredTax;
            long lngHiddenReserveNetOfTax;
            long lngIssuedShareCapital;
            long lngOwnersCapital;
            long lngOldAgeReserve;
            long lngPurchasePrice;
            long lngRetainedEarningsSum;

            internal float RemainingPrivateOwnershipRate
            {
                get { return this.sngRemainingPrivateOwnershipRate; }
                set { this.sngRemainingPrivateOwnershipRate = value; }
            }
            internal long RetainedEarningsSum
            {
                get { return this.lngRetainedEarningsSum; }
                set { this.lngRetainedEarningsSum = value; }
            }

            internal long PurchasePrice
            {
                get { return this.lngPurchasePrice; }
                set { this.lngPurchasePrice = value; }
            }

            internal long OwnersCapital
            {
                get { return this.lngOwnersCapital; }
                set { this.lngOwnersCapital = value; }
            }

            internal long OldAgeReserve
            {
                get { return this.lngOldAgeReserve; }
                set { this.lngOldAgeReserve = value; }
            }

            internal long IssuedShareCapital
            {
                get { return this.lngIssuedShareCapital; }
                set { this.lngIssuedShareCapital = value; }
            }

            internal long HiddenReserveNetOfTax
            {
                get { return this.lngHiddenReserveNetOfTax; }
                set { this.lngHiddenReserveNetOfTax = value; }
            }

            internal long HiddenReserveDeferredTax
            {
                get { return this.lngHiddenReserveDeferredTax; }
                set { this.lngHiddenReserveDeferredTax = value; }
            }

            internal long HiddenReserve
            {
                get { return this.lngHiddenReserve; }
                set { this.lngHiddenReserve = value; }
            }

            internal long ExceptionalTaxRelease
            {
                get { return this.lngExceptionalTaxRelease; }
                set { this.lngExceptionalTaxRelease = value; }
            }

            internal long DisposalRevenue
            {
                get { return this.lngDisposalRevenue; }
                set { this.lngDisposalRevenue = value; }
            }

            internal long DisposalProfit
            {
                get { return this.lngDisposalProfit; }
                set { this.lngDisposalProfit = value; }
            }

            internal float EnterpriseParticipationRate
            {
                get { return this.sngEnterpriseParticipationRate; }
                set { this.sngEnterpriseParticipationRate = value; }
            }

            internal bool DisposalIsApplicable
            {
                get { return this.blnDisposalIsApplicable; }
                set { this.blnDisposalIsApplicable = value; }
            }

            internal bool ImportedDisposalRevenueApplicable
            {
                get { return this.blnImportedDisposalRevenueApplicable; }
                set { this.blnImportedDisposalRevenueApplicable = value; }
            }

            
        }

        /// <summary>
        /// Six long corporate-tax figures: base, tax and four loss or refund settlements.
        /// AmountOfTax is not derived from TaxableSum, and the settlements are not netted against
        /// either.
        /// </summary>
        internal class clsCorporateTax
        {
            long lngTaxableSum;
            long lngAmountOfTax;
            long lngCarryBackTaxRefund;
            long lngCarryBackLossSettlement;
            long lngCarryForwardLossSettlement;
            long lngHorizontalLossSettlement;

            internal long TaxableSum
            {
                get { return this.lngTaxableSum; }
                set { this.lngTaxableSum = value; }
            }
            internal long CarryBackTaxRefund
            {
                get { return this.lngCarryBackTaxRefund; }
                set { this.lngCarryBackTaxRefund = value; }
            }
            internal long AmountOfTax
            {
                get { return this.lngAmountOfTax; }
                set { this.lngAmountOfTax = value; }
            }
            internal long CarryBackLossSettlement
            {
                get { return this.lngCarryBackLossSettlement; }
                set { this.lngCarryBackLossSettlement = value; }
            }
            internal long CarryForwardLossSettlement
            {
                get { return this.lngCarryForwardLossSettlement; }
                set { this.lngCarryForwardLossSettlement = value; }
            }
            internal long HorizontalLossSettlement
            {
                get { return this.lngHorizontalLossSettlement; }
                set { this.lngHorizontalLossSettlement = value; }
            }
        }

        /// <summary>
        /// A carry-over amount, a solidarity amount and a single clsGermanLocalBusinessTax slot,
        /// unlike clsGermanSelfEmploymentTaxResults, which holds a list of them. Only the income
        /// statement's GermanAdditionalEnterpriseTaxes property holds this type.
        /// </summary>
        internal class clsGermanAdditionalEnterpriseTaxes
        {
            long lngVerbleibenerVerlustvortrag;
            long lngSolidaritaetszuschlag;

            clsGermanLocalBusinessTax objGewerbesteuerErgebnisse;

            internal clsGermanLocalBusinessTax GewerbesteuerErgebnisse
            {
                get { return this.objGewerbesteuerErgebnisse; }
                set { this.objGewerbesteuerErgebnisse = value; }
            }
            internal long VerbleibenerVerlustvortrag
            {
                get { return this.lngVerbleibenerVerlustvortrag; }
                set { this.lngVerbleibenerVerlustvortrag = value; }
            }
            internal long Solidaritaetszuschlag
            {
                get { return this.lngSolidaritaetszuschlag; }
                set { this.lngSolidaritaetszuschlag = value; }
            }
        }

        /// <summary>
        /// A single long for the Dutch enterprise add-on, starting at 0, held through the income
        /// statement's DutchAdditionalEnterpriseTaxes property.
        /// </summary>
        internal class clsDutchAdditionalEnterpriseTaxes
        {
            long lngFiscaleEenheidBenutteDeelSchijf1VpB;

            internal long FiscaleEenheidBenutteDeelSchijf1VpB
            {
                get { return this.lngFiscaleEenheidBenutteDeelSchijf1VpB; }
                set { this.lngFiscaleEenheidBenutteDeelSchijf1VpB = value; }
            }
        }

        /// <summary>
        /// Two members with implicit values Alt = 0 and Neu = 1. A field of this type that was
        /// never assigned reads as Alt.
        /// </summary>
        internal enum enmGermanTaxAreaType
        {
            Alt,
            Neu
        }

        /// <summary>
        /// Eight members covering every combination of three two-way choices: Kindergeld or
        /// Kinderfreibetraege, Altersvorsorgezulage or ZusaetzlicheAltersvorsorgeaufwendungen, and
        /// Abgeltungsteuer or EinkuenfteAusKapitalvermoegen. Values run 0 to 7 in declaration
        /// order. The first four are the Kindergeld cases, but within each half the order does not
        /// follow one pattern, so code must test names, not arithmetic on the value.
        /// </summary>
        internal enum enmGermanTaxCalculationResultType
        {
            Inklusiv_Kindergeld_Altersvorsorgezulage_Abgeltungsteuer,
            Inklusiv_Kindergeld_ZusaetzlicheAltersvorsorgeaufwendungen_Abgeltungsteuer,
            Inklusiv_Kindergeld_ZusaetzlicheAltersvorsorgeaufwendungen_EinkuenfteAusKapitalvermoegen,
            Inklusiv_Kindergeld_Altersvorsorgezulage_EinkuenfteAusKapitalvermoegen,
            Inklusiv_Kinderfreibetraege_Altersvorsorgezulage_Abgeltungsteuer,
            Inklusiv_Kinderfreibetraege_ZusaetzlicheAltersvorsorgeaufwendungen_Abgeltungsteuer,
            Inklusiv_Kinderfreibetraege_Altersvorsorgezulage_EinkuenfteAusKapitalvermoegen,
            Inklusiv_Kinderfreibetraege_ZusaetzlicheAltersvorsorgeaufwendungen_EinkuenfteAusKapitalvermoegen
        }
    }
}
