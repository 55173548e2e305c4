/*
 * Holds the input model for enterprises as plain get/set containers: an enterprise with its
 * owners, its two balance-sheet views and its planning flags, plus separate classes for direct
 * ownership rates, fixed and floating assets, equity items, provisions, liabilities and
 * income-statement revenue or cost lines. Every item class except the direct ownership rates has a
 * matching collection built on CollectionBase, whose Add and indexer take and return that item
 * type. Callers fill an item, add it to its collection and read it back by zero-based position. No
 * property validates, converts or computes anything, so ranges, year order and links between items
 * are kept by the code that fills and reads these objects.
 */
namespace CymeTor
{
    /// <summary>
    /// Définition des classes liées aux données d'entrée
    /// </summary>
    internal partial class clsInputDefinitions
    {

        #region "clsEnterprise"
        /// <summary>
        /// Classe qui stocke les caractéristiques génériques d'une entreprise/propriétaire
        /// </summary>
        internal partial class clsEnterprise
        {
            /// <summary>
            /// Een clsEnterpriseBalanceSheetPerCalculationYear object dat alle informatie bevat van de balans op basis van data en gespiegeld aan berekeningsjaren (voor eerstejaars ondernemingen gebaseerd interne intrestcurves)
            /// </summary>
            internal clsInputDefinitions.clsEnterpriseBalanceSheetPerCalculationYear BalanceSheetPerCalculationYear
            {
                // The getter and setter pass the reference straight through with no check, so a
                // null assignment is stored and later returned as given.
                get
                {
                    return objBalanceSheetPerCalculationYear;
                }
                set
                {
                    objBalanceSheetPerCalculationYear = value;
                }
            }

            /// <summary>
            /// Een clsEnterpriseBalanceSheetPerBalanceSheetYear object dat alle informatie bevat van de balans op basis van data
            /// </summary>
            internal clsInputDefinitions.clsEnterpriseBalanceSheetPerBalanceSheetYear BalanceSheetPerBalanceSheetYear
            {
                // Independent of BalanceSheetPerCalculationYear: assigning one leaves the other
                // untouched, so code that changes one view and relies on both has to set each of
                // them.
                get
                {
                    return objBalanceSheetPerBalanceSheetYear;
                }
                set
                {
                    objBalanceSheetPerBalanceSheetYear = value;
                }
            }
            /// <summary>
            /// The interest rate corresponding to the return or cost of the capital contribution (only for limited partnerships)
            /// </summary>
            internal float NaturalPersonCapitalContributionsInterestRate
            {
                // Nothing here reads LegalType, so this rate is kept for every kind of legal form,
                // not only partnerships; deciding when it applies is left to the calculation code.
                get { return sngNaturalPersonCapitalContributionsInterestRate; }
                set { sngNaturalPersonCapitalContributionsInterestRate = value; }
            }
            /// <summary>
            /// The return rate on profits (after taxes) attributable to natural persons (only for limited partnerships)
            /// </summary>
            internal float NaturalPersonProfitDistributionRate
            {
                // Stored as a single-precision float, as the other rates in this file are, so
                // arithmetic on it keeps roughly seven significant digits.
                get { return sngNaturalPersonProfitDistributionRate; }
                set { sngNaturalPersonProfitDistributionRate = value; }
            }

            /// <summary>
            /// Stores and returns a clsEnterpriseProcessedInputDetails reference unchanged; this
            /// property neither builds nor refreshes that object when other inputs on the
            /// enterprise change.
            /// </summary>
            internal clsEnterpriseProcessedInputDetails ProcessedInputDetails
            {
                get { return objProcessedInputDetails; }
                set { objProcessedInputDetails = value; }
            }

            /// <summary>
            /// Unieke ID van de entiteit
            /// </summary>
            internal string ID
            {
                // Any string is accepted, including null or empty, and uniqueness across
                // enterprises is not enforced by this setter.
                get { return strID; }
                set { strID = value; }
            }

            /// <summary>
            /// collectie object van eigenaren van ondernemingen/professionals
            /// </summary>
            internal clsCollEnterpriseOwners EnterpriseOwners
            {
                // clsCollEnterpriseOwners is a class, so the getter returns the same collection
                // instance this enterprise holds: owners added through the returned object appear
                // here, while the setter swaps in a different collection altogether.
                get { return objEnterpriseOwners; }
                set { objEnterpriseOwners = value; }
            }

            /// <summary>
            /// Het type rechtsvorm: eenmanszaak (ENM); Vennootschap of rechtspersoon (INC); Bv, CommV, VOF, etc...
            /// </summary>
            internal Service.enmEnterpriseLegalType LegalType
            {
                // A C# enum field accepts any value of its underlying type through a cast, so a
                // number with no named member in Service.enmEnterpriseLegalType can be stored here
                // without error.
                get { return enmLegalType; }
                set { enmLegalType = value; }
            }

            /// <summary>
            /// Is de entiteit onderworpen aan een belastinggroep, true or false
            /// </summary>
            internal bool TaxGroupApplicable
            {
                get { return blnTaxGroupApplicable; }
                set { blnTaxGroupApplicable = value; }
            }

            /// <summary>
            /// Maakt de entiteit deel uit van de berekening/planning?
            /// </summary>
            internal bool PartOfPlanning
            {
                get { return blnPartOfPlanning; }
                set { blnPartOfPlanning = value; }
            }

            /// <summary>
            /// Beschrijving of naam van de entiteit
            /// </summary>
            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }

            /// <summary>
            /// ID van het balans (herinvesterings)beleid
            /// </summary>
            internal long ReinvestmentID
            {
                // Typed as long, whereas ReinvestmentID on fixed assets, floating assets and
                // liabilities is a string, so matching an enterprise to those items by this ID
                // needs a conversion between the two forms.
                get { return lngReinvestmentID; }
                set { lngReinvestmentID = value; }
            }
        }

        /// <summary>
        /// Typed list of enterprises: Add and the indexer take and return clsEnterprise, while
        /// Count, Clear, RemoveAt and foreach come from CollectionBase itself.
        /// </summary>
        internal class clsCollEnterprises : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends at the end. CollectionBase validates each value and throws
            /// ArgumentNullException for null; duplicates are not checked, so the same enterprise
            /// object added twice shows up at two positions.
            /// </summary>
            internal void Add(clsEnterprise Enterprise)
            {
                base.List.Add(Enterprise);
            }
            /// <summary>
            /// Zero-based: after three Add calls the valid indices are 0, 1 and 2, and index 3 or
            /// -1 throws ArgumentOutOfRangeException from the base list.
            /// </summary>
            internal clsEnterprise this[int index]
            {
                get
                {
                    // The cast succeeds for items added through Add; an object of another type
                    // placed in the list through CollectionBase's IList interface would make this
                    // line throw InvalidCastException.
                    return ((clsEnterprise)base.List[index]);
                }
                set
                {
                    // Replaces the entry already at that position and leaves Count as it was; it
                    // never appends, so the index must be below Count or the base list throws.
                    base.List[index] = value;
                }
            }
        }
        #endregion

        #region "clsEnterpriseOwner"

        /// <summary>
        /// One owner's stake in an enterprise. It carries two different enums, OwnerType
        /// (Service.enmEnterpriseOwnerType) and PersonAsOwner (Service.enmOwnerType), which cannot
        /// be assigned to each other without a cast.
        /// </summary>
        internal class clsEnterpriseOwner
        {
            /// <summary>
            /// Every field starts at its C# default until set: 0 for the long and float fields,
            /// null for the string, and the member with value 0 for both enums.
            /// </summary>
            private long lngNaturalPersonCapitalContribution;
            private Service.enmEnterpriseOwnerType enmOwnerType;
            private float sngOwnershipRate;
            private string strID;
            private Service.enmOwnerType enmPersonAsOwner;
            private long lngPurchasePriceInLegalPerson;
            /// <summary>
            /// A whole-number long, as are the other amounts in this file; fractional parts must be
            /// rounded or truncated by the caller before assignment, since the long holds none.
            /// </summary>
            internal long PurchasePriceInLegalPerson
            {
                get { return lngPurchasePriceInLegalPerson; }
                set { lngPurchasePriceInLegalPerson = value; }
            }
            internal Service.enmOwnerType PersonAsOwner
            {
                get { return enmPersonAsOwner; }
                set { enmPersonAsOwner = value; }
            }
            internal string ID
            {
                get { return strID; }
                set { strID = value; }
            }
            /// <summary>
            /// The percentage of ownership (voting rights) or shares
            /// </summary>
            internal float OwnershipRate
            {
                // Stored per owner with no cross-check, so nothing keeps the rates across one
                // clsCollEnterpriseOwners within a range or adding up to a full share.
                get { return sngOwnershipRate; }
                set { sngOwnershipRate = value; }
            }
            /// <summary>
            /// The amount in Euros of the capital contribution of natural persons held through the legal entity into the legal entity (only relevant for limited partnerships)
            /// </summary>
            internal long NaturalPersonCapitalContribution
            {
                // A per-owner amount, while the matching interest rate,
                // NaturalPersonCapitalContributionsInterestRate, lives once on clsEnterprise;
                // combining the two is left to the calculation code.
                get { return lngNaturalPersonCapitalContribution; }
                set { lngNaturalPersonCapitalContribution = value; }
            }
            /// <summary>
            /// The (ownership) type that holds the shares of the legal entity (natural person, legal person etc.)
            /// </summary>
            internal Service.enmEnterpriseOwnerType OwnerType
            {
                get { return enmOwnerType; }
                set { enmOwnerType = value; }
            }
        }

        /// <summary>
        /// Same pattern as clsCollEnterprises, typed for clsEnterpriseOwner; instances of it are
        /// what clsEnterprise.EnterpriseOwners holds.
        /// </summary>
        internal class clsCollEnterpriseOwners : System.Collections.CollectionBase
        {
            /// <summary>
            /// Null values are rejected by CollectionBase with ArgumentNullException; order of
            /// insertion is kept, so index 0 is the first owner added.
            /// </summary>
            internal void Add(clsEnterpriseOwner EnterpriseOwner)
            {
                base.List.Add(EnterpriseOwner);
            }
            internal clsEnterpriseOwner this[int index]
            {
                get
                {
                    return ((clsEnterpriseOwner)base.List[index]);
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }
        #endregion

        #region "clsEnterpriseDirectOwnershipRates"
        /// <summary>
        /// Three independent float rates with no collection class of their own; nothing here checks
        /// their sum or range, and each stays 0f until assigned.
        /// </summary>
        internal class clsEnterpriseDirectOwnershipRates
        {
            private float sngCustomerDirectPrivateOwnershipRate;
            private float sngPartnerDirectPrivateOwnershipRate;
            private float sngEnterprisesDirectOwnershipRate;

            internal float CustomerDirectPrivateOwnershipRate
            {
                get { return sngCustomerDirectPrivateOwnershipRate; }
                set { sngCustomerDirectPrivateOwnershipRate = value; }
            }
            internal float PartnerDirectPrivateOwnershipRate
            {
                get { return sngPartnerDirectPrivateOwnershipRate; }
                set { sngPartnerDirectPrivateOwnershipRate = value; }
            }
            internal float EnterprisesDirectOwnershipRate
            {
                get { return sngEnterprisesDirectOwnershipRate; }
                set { sngEnterprisesDirectOwnershipRate = value; }
            }
        }
        #endregion

        #region "clsEnterpriseBalanceSheetFixedAsset"

        /// <summary>
        /// A fixed asset with its own life span and values. AnnualValues is created when the object
        /// is constructed, so a new asset returns a collection object rather than null until the
        /// setter replaces it, which may include setting null.
        /// </summary>
        internal class clsEnterpriseBalanceSheetFixedAsset
        {
            private clsCollAnnualValues objAnnualValues = new clsCollAnnualValues();
            private string strDescription;
            /// <summary>
            /// StartYear and EndYear both default to 0 and are not compared, so an EndYear earlier
            /// than StartYear is stored without complaint.
            /// </summary>
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// BookValue, DepreciationRate and ResidualBookValue are kept side by side as given; no
            /// depreciation is worked out from them in this class.
            /// </summary>
            private long lngBookValue;
            private float sngDepreciationRate;
            private long lngResidualBookValue;
            private long lngCommercialValue;
            private float sngCommercialValuePerformanceRate;
            /// <summary>
            /// Defaults to false, so an asset created without setting it counts as having no
            /// exemption.
            /// </summary>
            private bool blnDisposalGainTaxExemption;
            private string strReinvestmentID;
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
            internal long BookValue
            {
                get { return lngBookValue; }
                set { lngBookValue = value; }
            }
            internal float DepreciationRate
            {
                get { return sngDepreciationRate; }
                set { sngDepreciationRate = value; }
            }
            internal long ResidualBookValue
            {
                get { return lngResidualBookValue; }
                set { lngResidualBookValue = value; }
            }
            internal long CommercialValue
            {
                get { return lngCommercialValue; }
                set { lngCommercialValue = value; }
            }
            internal float CommercialValuePerformanceRate
            {
                get { return sngCommercialValuePerformanceRate; }
                set { sngCommercialValuePerformanceRate = value; }
            }
            internal bool DisposalGainTaxExemption
            {
                get { return blnDisposalGainTaxExemption; }
                set { blnDisposalGainTaxExemption = value; }
            }
            internal string ReinvestmentID
            {
                get { return strReinvestmentID; }
                set { strReinvestmentID = value; }
            }
            internal clsCollAnnualValues AnnualValues
            {
                get { return objAnnualValues; }
                set { objAnnualValues = value; }
            }
        }

        /// <summary>
        /// Same CollectionBase pattern, typed for clsEnterpriseBalanceSheetFixedAsset.
        /// </summary>
        internal class clsCollEnterpriseBalanceSheetFixedAssets : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends in insertion order; a null asset throws ArgumentNullException from
            /// CollectionBase validation.
            /// </summary>
            internal void Add(clsEnterpriseBalanceSheetFixedAsset EnterpriseBalanceSheetFixedAsset)
            {
                base.List.Add(EnterpriseBalanceSheetFixedAsset);
            }
            /// <summary>
            /// Zero-based, with ArgumentOutOfRangeException for an index outside 0 to Count minus
            /// 1; the setter replaces rather than inserts.
            /// </summary>
            internal clsEnterpriseBalanceSheetFixedAsset this[int index]
            {
                get
                {
                    return ((clsEnterpriseBalanceSheetFixedAsset)base.List[index]);
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion

        #region "clsEnterpriseBalanceSheetFloatingAsset"

        /// <summary>
        /// A floating asset: identity and period, starting amount and balances, priorities,
        /// interest, dividend and growth rates, valuation fields, a link to a receivable and
        /// precomputed redemption sums. All are plain stored values; AnnualValues is the only
        /// member given a non-default value at construction.
        /// </summary>
        internal class clsEnterpriseBalanceSheetFloatingAsset
        {
            private Service.enmEnterpriseFloatingAssetType enmFloatingAssetType;
            private string strDescription;
            private string strID;
            private int intStartYear;
            private int intEndYear;
            private long lngAmountAtStart;
            /// <summary>
            /// Both priorities share Service.enmPriorityType and start at its 0 member, so an asset
            /// whose priorities were never set ranks the same as one explicitly given that member.
            /// </summary>
            private Service.enmPriorityType enmReinvestmentPriority;
            private Service.enmPriorityType enmWithdrawalPriority;
            /// <summary>
            /// AccountBalanceLimit and AccountBalanceInPlanningYear are separate longs; nothing
            /// here keeps the balance within the limit.
            /// </summary>
            private long lngAccountBalanceLimit;
            private float sngInterestRate;
            private float sngDividendRate;
            private float sngGrowthRate;
            /// <summary>
            /// Defaults to false, so assets created by ordinary input code count as not added by
            /// the system unless a caller sets it.
            /// </summary>
            private bool blnInvestmentAddedBySystem;
            private long lngAccountBalanceInPlanningYear;
            private float sngDepreciationRate;
            private long lngResidualBookValue;
            private long lngCommercialValue;
            private float sngCommercialValuePerformanceRate;
            private bool blnDisposalGainTaxExemption;
            /// <summary>
            /// Created with the object, as for fixed assets and provisions, so AnnualValues is
            /// non-null on a new floating asset until replaced.
            /// </summary>
            private clsCollAnnualValues objAnnualValues = new clsCollAnnualValues();
            /// <summary>
            /// Defaults to 0; the three annuity fields with TillInterestMutation and
            /// AfterInterestMutation in their names split amounts around this year, and nothing
            /// here checks it lies between StartYear and EndYear.
            /// </summary>
            private int intFixedInterestMutationYear;
            private string strReinvestmentID;
            /// <summary>
            /// The link is held as a type and an ID string side by side; nothing in this class
            /// resolves the ID to an object or checks that both parts are set together.
            /// </summary>
            private Service.enmLinkedDataType enmLinkedReceivableType;
            private string strLinkedReceivableId;
            /// <summary>
            /// The redemption sums and annuity contributions are stored values only; no schedule is
            /// computed here, so they stay 0 until code outside this class assigns them.
            /// </summary>
            private long lngAnnuitySumOfRedemptions;
            private long lngLineairSumOfRedemptions;
            private long lngAnnuitySumOfRedemptionsTillInterestMutation;
            private long lngAnnuityContributionTillInterestMutation;
            private long lngAnnuityContributionAfterInterestMutation;
            internal Service.enmEnterpriseFloatingAssetType FloatingAssetType
            {
                get { return enmFloatingAssetType; }
                set { enmFloatingAssetType = value; }
            }
            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }
            internal string ID
            {
                get { return strID; }
                set { strID = value; }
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
            internal long AmountAtStart
            {
                get { return lngAmountAtStart; }
                set { lngAmountAtStart = value; }
            }
            internal string LinkedReceivableId
            {
                get { return strLinkedReceivableId; }
                set { strLinkedReceivableId = value; }
            }
            internal Service.enmLinkedDataType LinkedReceivableType
            {
                get { return enmLinkedReceivableType; }
                set { enmLinkedReceivableType = value; }
            }
            internal int FixedInterestMutationYear
            {
                get { return intFixedInterestMutationYear; }
                set { intFixedInterestMutationYear = value; }
            }
            internal string ReinvestmentID
            {
                get { return strReinvestmentID; }
                set { strReinvestmentID = value; }
            }
            internal bool InvestmentAddedBySystem
            {
                get { return blnInvestmentAddedBySystem; }
                set { blnInvestmentAddedBySystem = value; }
            }
            internal long AccountBalanceLimit
            {
                get { return lngAccountBalanceLimit; }
                set { lngAccountBalanceLimit = value; }
            }
            internal long AccountBalanceInPlanningYear
            {
                get { return lngAccountBalanceInPlanningYear; }
                set { lngAccountBalanceInPlanningYear = value; }
            }
            internal float InterestRate
            {
                get { return sngInterestRate; }
                set { sngInterestRate = value; }
            }
            internal float DividendRate
            {
                get { return sngDividendRate; }
                set { sngDividendRate = value; }
            }
            internal float GrowthRate
            {
                get { return sngGrowthRate; }
                set { sngGrowthRate = value; }
            }
            internal Service.enmPriorityType ReinvestmentPriority
            {
                get { return enmReinvestmentPriority; }
                set { enmReinvestmentPriority = value; }
            }
            internal Service.enmPriorityType WithdrawalPriority
            {
                get { return enmWithdrawalPriority; }
                set { enmWithdrawalPriority = value; }
            }
            internal float DepreciationRate
            {
                get { return sngDepreciationRate; }
                set { sngDepreciationRate = value; }
            }
            internal long ResidualBookValue
            {
                get { return lngResidualBookValue; }
                set { lngResidualBookValue = value; }
            }
            internal long CommercialValue
            {
                get { return lngCommercialValue; }
                set { lngCommercialValue = value; }
            }
            internal float CommercialValuePerformanceRate
            {
                get { return sngCommercialValuePerformanceRate; }
                set { sngCommercialValuePerformanceRate = value; }
            }
            internal bool DisposalGainTaxExemption
            {
                get { return blnDisposalGainTaxExemption; }
                set { blnDisposalGainTaxExemption = value; }
            }
            internal clsCollAnnualValues AnnualValues
            {
                get { return objAnnualValues; }
                set { objAnnualValues = value; }
            }
            /// <summary>
            /// Spelled Lineair, and the liability class uses the same spelling; renaming it means
            /// changing every caller that reads or writes it.
            /// </summary>
            internal long LineairSumOfRedemptions
            {
                get { return lngLineairSumOfRedemptions; }
                set { lngLineairSumOfRedemptions = value; }

            }
            internal long AnnuitySumOfRedemptions
            {
                get { return lngAnnuitySumOfRedemptions; }
                set { lngAnnuitySumOfRedemptions = value; }
            }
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
        }

        /// <summary>
        /// Same CollectionBase pattern, typed for clsEnterpriseBalanceSheetFloatingAsset.
        /// </summary>
        internal class clsCollEnterpriseBalanceSheetFloatingAssets : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends at the end; null throws ArgumentNullException and the same asset object may
            /// be added more than once.
            /// </summary>
            internal void Add(clsEnterpriseBalanceSheetFloatingAsset EnterpriseBalanceSheetFloatingAsset)
            {
                base.List.Add(EnterpriseBalanceSheetFloatingAsset);
            }
            /// <summary>
            /// Zero-based, throwing ArgumentOutOfRangeException outside 0 to Count minus 1; the
            /// setter overwrites an existing slot only.
            /// </summary>
            internal clsEnterpriseBalanceSheetFloatingAsset this[int index]
            {
                get
                {
                    return ((clsEnterpriseBalanceSheetFloatingAsset)base.List[index]);
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion

        #region "clsEnterpriseBalanceSheetEquity"

        /// <summary>
        /// An equity item with a profit distribution plan: amount, start and end year, indexation
        /// rate, planning situation and condition type. Unlike fixed assets, floating assets and
        /// provisions, its AnnualValues starts as null, so callers must assign a collection before
        /// adding to or reading from it.
        /// </summary>
        internal class clsEnterpriseBalanceSheetEquity
        {
            private Service.enmEnterpriseEquityType enmEquityType;
            private string strDescription;
            /// <summary>
            /// EquityAmount and ProfitDistributionAmount are separate longs; nothing ties the
            /// distribution to the equity amount or caps it.
            /// </summary>
            private long lngEquityAmount;
            private long lngProfitDistributionAmount;
            /// <summary>
            /// Both distribution years default to 0 and are not compared, so the period's order and
            /// bounds are the caller's to keep.
            /// </summary>
            private int intProfitDistributionStartYear;
            private int intProfitDistributionEndYear;
            /// <summary>
            /// Stored as given; no indexed amounts are derived from it within this class.
            /// </summary>
            private float sngProfitDistributionIndexationRate;
            private Service.enmPlanningSituationType enmProfitDistributionPlanningSituation;
            private Service.enmEnterpriseProfitDistributionConditionType enmProfitDistributionConditionType;
            /// <summary>
            /// Left null at construction; reading AnnualValues on a fresh equity item returns null.
            /// </summary>
            private clsCollAnnualValues objAnnualValues;
            internal Service.enmEnterpriseEquityType EquityType
            {
                get { return enmEquityType; }
                set { enmEquityType = value; }
            }
            internal string Description
            {
                get { return strDescription; }
                set { strDescription = value; }
            }
            internal long EquityAmount
            {
                get { return lngEquityAmount; }
                set { lngEquityAmount = value; }
            }
            internal long ProfitDistributionAmount
            {
                get { return lngProfitDistributionAmount; }
                set { lngProfitDistributionAmount = value; }
            }
            internal int ProfitDistributionStartYear
            {
                get { return intProfitDistributionStartYear; }
                set { intProfitDistributionStartYear = value; }
            }
            internal int ProfitDistributionEndYear
            {
                get { return intProfitDistributionEndYear; }
                set { intProfitDistributionEndYear = value; }
            }
            internal Service.enmPlanningSituationType ProfitDistributionPlanningSituation
            {
                get { return enmProfitDistributionPlanningSituation; }
                set { enmProfitDistributionPlanningSituation = value; }
            }
            internal float ProfitDistributionIndexationRate
            {
                get { return sngProfitDistributionIndexationRate; }
                set { sngProfitDistributionIndexationRate = value; }
            }
            internal Service.enmEnterpriseProfitDistributionConditionType ProfitDistributionConditionType
            {
                get { return enmProfitDistributionConditionType; }
                set { enmProfitDistributionConditionType = value; }
            }
            internal clsCollAnnualValues AnnualValues
            {
                get { return objAnnualValues; }
                set { objAnnualValues = value; }
            }
        }

        /// <summary>
        /// Same CollectionBase pattern, typed for clsEnterpriseBalanceSheetEquity.
        /// </summary>
        internal class clsCollEnterpriseBalanceSheetEquities : System.Collections.CollectionBase
        {
            /// <summary>
            /// A null equity item throws ArgumentNullException; insertion order is kept.
            /// </summary>
            internal void Add(clsEnterpriseBalanceSheetEquity EnterpriseBalanceSheetEquity)
            {
                base.List.Add(EnterpriseBalanceSheetEquity);
            }
            /// <summary>
            /// Zero-based; an index outside 0 to Count minus 1 throws ArgumentOutOfRangeException.
            /// </summary>
            internal clsEnterpriseBalanceSheetEquity this[int index]
            {
                get
                {
                    return ((clsEnterpriseBalanceSheetEquity)base.List[index]);
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion

        #region "clsEnterpriseBalanceSheetProvision"

        /// <summary>
        /// A provision with three separate year ranges (overall, allocation and depreciation), an
        /// optional link to other data and actuarial settings. AnnualValues is created at
        /// construction, as for assets.
        /// </summary>
        internal class clsEnterpriseBalanceSheetProvision
        {
            private clsCollAnnualValues objAnnualValues = new clsCollAnnualValues();
            private string strDescription;
            /// <summary>
            /// The overall, allocation and depreciation ranges are independent ints defaulting to
            /// 0; nothing checks that allocation or depreciation years fall inside StartYear to
            /// EndYear.
            /// </summary>
            private int intStartYear;
            private int intEndYear;
            private long lngBookValue;
            private long lngCommercialValue;
            private float sngInterestRate;
            /// <summary>
            /// AllocationAmount and DepreciationAmount are single long amounts, not per-year lists;
            /// how they spread over their year ranges is left to the calculation code.
            /// </summary>
            private long lngAllocationAmount;
            private int intAllocationStartYear;
            private int intAllocationEndYear;
            private long lngDepreciationAmount;
            private int intDepreciationStartYear;
            private int intDepreciationEndYear;
            /// <summary>
            /// The flag, the link type and the link ID are set independently, so an ID can be
            /// present while LinkedProvisionApplicable is false; readers decide which of them
            /// counts.
            /// </summary>
            private bool blnLinkedProvisionApplicable;
            private Service.enmLinkedDataType enmLinkedProvisionType;
            private string strLinkedProvisionId;
            private Service.enmEnterpriseProvisionActuarialBasisType enmLinkedProvisionActuarialBasis;
            private Service.enmBenefitPaymentType enmBenefitPayment;
            /// <summary>
            /// MortalityTable, the two age reductions, CostRate, BenefitPayment and
            /// LinkedProvisionActuarialBasis are kept as given; no actuarial value is computed
            /// here.
            /// </summary>
            private Service.enmMortalityTableType enmMortalityTable;
            /// <summary>
            /// Both age reductions are ints defaulting to 0 and accept negative values, since no
            /// range check is made.
            /// </summary>
            private int intMaleAgeReduction;
            private int intFemaleAgeReduction;
            private float sngCostRate;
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
            internal long BookValue
            {
                get { return lngBookValue; }
                set { lngBookValue = value; }
            }
            internal float InterestRate
            {
                get { return sngInterestRate; }
                set { sngInterestRate = value; }
            }
            internal long AllocationAmount
            {
                get { return lngAllocationAmount; }
                set { lngAllocationAmount = value; }
            }
            internal int AllocationStartYear
            {
                get { return intAllocationStartYear; }
                set { intAllocationStartYear = value; }
            }
            internal int AllocationEndYear
            {
                get { return intAllocationEndYear; }
                set { intAllocationEndYear = value; }
            }
            internal long DepreciationAmount
            {
                get { return lngDepreciationAmount; }
                set { lngDepreciationAmount = value; }
            }
            internal int DepreciationStartYear
            {
                get { return intDepreciationStartYear; }
                set { intDepreciationStartYear = value; }
            }
            internal int DepreciationEndYear
            {
                get { return intDepreciationEndYear; }
                set { intDepreciationEndYear = value; }
            }
            internal bool LinkedProvisionApplicable
            {
                get { return blnLinkedProvisionApplicable; }
                set { blnLinkedProvisionApplicable = value; }
            }
            internal string LinkedProvisionId
            {
                get { return strLinkedProvisionId; }
                set { strLinkedProvisionId = value; }
            }
            internal Service.enmLinkedDataType LinkedProvisionType
            {
                get { return enmLinkedProvisionType; }
                set { enmLinkedProvisionType = value; }
            }
            internal Service.enmEnterpriseProvisionActuarialBasisType LinkedProvisionActuarialBasis
            {
                get { return enmLinkedProvisionActuarialBasis; }
                set { enmLinkedProvisionActuarialBasis = value; }
            }
            internal long CommercialValue
            {
                get { return lngCommercialValue; }
                set { lngCommercialValue = value; }
            }
            internal float CostRate
            {
                get { return sngCostRate; }
                set { sngCostRate = value; }
            }
            internal int FemaleAgeReduction
            {
                get { return intFemaleAgeReduction; }
                set { intFemaleAgeReduction = value; }
            }
            internal int MaleAgeReduction
            {
                get { return intMaleAgeReduction; }
                set { intMaleAgeReduction = value; }
            }
            internal Service.enmBenefitPaymentType BenefitPayment
            {
                get { return enmBenefitPayment; }
                set { enmBenefitPayment = value; }
            }
            internal Service.enmMortalityTableType MortalityTable
            {
                get { return enmMortalityTable; }
                set { enmMortalityTable = value; }
            }
            internal clsCollAnnualValues AnnualValues
            {
                get { return objAnnualValues; }
                set { objAnnualValues = value; }
            }
        }

        /// <summary>
        /// Same CollectionBase pattern, typed for clsEnterpriseBalanceSheetProvision.
        /// </summary>
        internal class clsCollEnterpriseBalanceSheetProvisions : System.Collections.CollectionBase
        {
            /// <summary>
            /// Appends in insertion order; null is rejected by CollectionBase with
            /// ArgumentNullException.
            /// </summary>
            internal void Add(clsEnterpriseBalanceSheetProvision EnterpriseBalanceSheetProvision)
            {
                base.List.Add(EnterpriseBalanceSheetProvision);
            }
            /// <summary>
            /// Zero-based; out-of-range indices throw ArgumentOutOfRangeException, and the setter
            /// replaces rather than inserts.
            /// </summary>
            internal clsEnterpriseBalanceSheetProvision this[int index]
            {
                get
                {
                    return ((clsEnterpriseBalanceSheetProvision)base.List[index]);
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion

        #region "clsEnterpriseBalanceSheetLiability"

        /// <summary>
        /// A liability with debt, interest and period, priorities, a link to other data,
        /// current-account settings and the same precomputed redemption sums as floating assets.
        /// Its AnnualValues starts as null, like equity items and unlike assets and provisions.
        /// </summary>
        internal class clsEnterpriseBalanceSheetLiability
        {

            private string strID;
            private string strDescription;
            private long lngDebtAtStart;
            private float sngInterestRate;
            private int intStartYear;
            private int intEndYear;
            private Service.enmEnterpriseLiabilityType enmLiabilityType;
            /// <summary>
            /// Defaults to 0; as with floating assets, the TillInterestMutation and
            /// AfterInterestMutation annuity fields split around this year, which is not checked
            /// against the StartYear to EndYear range.
            /// </summary>
            private int intFixedInterestMutationYear;
            private Service.enmPriorityType enmReinvestmentPriority;
            private Service.enmPriorityType enmWithdrawalPriority;
            private string strReinvestmentID;
            /// <summary>
            /// The link is stored as an ID string and a Service.enmLinkedDataType side by side,
            /// with no flag of its own, unlike provisions and revenue or cost lines.
            /// </summary>
            private string strLinkedLiabilityID;
            private Service.enmLinkedDataType enmLinkedLiabilityType;
            /// <summary>
            /// Current-account redemption, credit limit and the system-added flag are kept as
            /// given; nothing here enforces the credit limit against the debt.
            /// </summary>
            private long lngCurrentAccountAnnualRedemption;
            private long lngCurrentAccountCreditLimit;
            /// <summary>
            /// Defaults to false, so liabilities created by ordinary input code count as not added
            /// by the system.
            /// </summary>
            private bool blnCurrentAccountAddedBySystem;
            private long lngAnnuitySumOfRedemptions;
            private long lngLineairSumOfRedemptions;
            private long lngAnnuitySumOfRedemptionsTillInterestMutation;
            private long lngAnnuityContributionTillInterestMutation;
            private long lngAnnuityContributionAfterInterestMutation;
            /// <summary>
            /// Left null at construction, so AnnualValues must be assigned before use.
            /// </summary>
            private clsCollAnnualValues objAnnualValues;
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
            internal Service.enmEnterpriseLiabilityType LiabilityType
            {
                get { return enmLiabilityType; }
                set { enmLiabilityType = value; }
            }
            internal int FixedInterestMutationYear
            {
                get { return intFixedInterestMutationYear; }
                set { intFixedInterestMutationYear = value; }
            }
            internal string ReinvestmentID
            {
                get { return strReinvestmentID; }
                set { strReinvestmentID = value; }
            }
            internal string LinkedLiabilityID
            {
                get { return strLinkedLiabilityID; }
                set { strLinkedLiabilityID = value; }
            }
            internal Service.enmLinkedDataType LinkedLiabilityType
            {
                get { return enmLinkedLiabilityType; }
                set { enmLinkedLiabilityType = value; }
            }
            internal long DebtAtStart
            {
                get { return lngDebtAtStart; }
                set { lngDebtAtStart = value; }
            }
            internal float InterestRate
            {
                get { return sngInterestRate; }
                set { sngInterestRate = value; }
            }
            internal Service.enmPriorityType ReinvestmentPriority
            {
                get { return enmReinvestmentPriority; }
                set { enmReinvestmentPriority = value; }
            }
            internal Service.enmPriorityType WithdrawalPriority
            {
                get { return enmWithdrawalPriority; }
                set { enmWithdrawalPriority = value; }
            }
            internal long CurrentAccountAnnualRedemption
            {
                get { return lngCurrentAccountAnnualRedemption; }
                set { lngCurrentAccountAnnualRedemption = value; }
            }
            internal long CurrentAccountCreditLimit
            {
                get { return lngCurrentAccountCreditLimit; }
                set { lngCurrentAccountCreditLimit = value; }
            }
            internal long AnnuitySumOfRedemptions
            {
                get { return lngAnnuitySumOfRedemptions; }
                set { lngAnnuitySumOfRedemptions = value; }
            }
            internal long LineairSumOfRedemptions
            {
                get { return lngLineairSumOfRedemptions; }
                set { lngLineairSumOfRedemptions = value; }

            }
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
            internal bool CurrentAccountAddedBySystem
            {
                get { return blnCurrentAccountAddedBySystem; }
                set { blnCurrentAccountAddedBySystem = value; }
            }
            internal clsCollAnnualValues AnnualValues
            {
                get { return objAnnualValues; }
                set { objAnnualValues = value; }
            }
        }

        /// <summary>
        /// Same CollectionBase pattern, typed for clsEnterpriseBalanceSheetLiability.
        /// </summary>
        internal class clsCollEnterpriseBalanceSheetLiabilities : System.Collections.CollectionBase
        {
            /// <summary>
            /// A null liability throws ArgumentNullException; duplicates and insertion order are
            /// kept as given.
            /// </summary>
            internal void Add(clsEnterpriseBalanceSheetLiability EnterpriseBalanceSheetLiability)
            {
                base.List.Add(EnterpriseBalanceSheetLiability);
            }
            /// <summary>
            /// Zero-based, with ArgumentOutOfRangeException outside 0 to Count minus 1.
            /// </summary>
            internal clsEnterpriseBalanceSheetLiability this[int index]
            {
                get
                {
                    return ((clsEnterpriseBalanceSheetLiability)base.List[index]);
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion

        #region "clsEnterpriseIncomeStatementRevenueOrCost"

        /// <summary>
        /// One revenue or cost line: an amount whose meaning depends on AmountType, a period, an
        /// indexation rate, a taxable or deductible flag and an optional link to other data with a
        /// mark-up rate. Revenue and cost share this one class; no sign or type field in it marks
        /// which of the two a line is.
        /// </summary>
        internal class clsEnterpriseIncomeStatementRevenueOrCost
        {
            private string strDescription;
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// A whole-number long whose interpretation is set by AmountType; no conversion between
            /// amount types is made here.
            /// </summary>
            private long lngAmount;
            private Service.enmAmountType enmAmountType;
            private float sngIndexationRate;
            private bool blnTaxableOrDeductible;
            /// <summary>
            /// The flag, link type, link ID and mark-up rate are separate fields, so a mark-up or
            /// ID can be stored while the flag is false.
            /// </summary>
            private bool blnLinkedRevenueOrExpenseApplicable;
            private Service.enmLinkedDataType enmLinkedRevenueOrExpenseType;
            private string strLinkedRevenueOrExpenseId;
            private float sngLinkedRevenueOrExpenseMarkUpRate;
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
            internal bool TaxableOrDeductible
            {
                get { return blnTaxableOrDeductible; }
                set { blnTaxableOrDeductible = value; }
            }
            internal bool LinkedRevenueOrExpenseApplicable
            {
                get { return blnLinkedRevenueOrExpenseApplicable; }
                set { blnLinkedRevenueOrExpenseApplicable = value; }
            }
            internal string LinkedRevenueOrExpenseId
            {
                get { return strLinkedRevenueOrExpenseId; }
                set { strLinkedRevenueOrExpenseId = value; }
            }
            internal Service.enmLinkedDataType LinkedRevenueOrExpenseType
            {
                get { return enmLinkedRevenueOrExpenseType; }
                set { enmLinkedRevenueOrExpenseType = value; }
            }
            internal float LinkedRevenueOrExpenseMarkUpRate
            {
                get { return sngLinkedRevenueOrExpenseMarkUpRate; }
                set { sngLinkedRevenueOrExpenseMarkUpRate = value; }
            }
        }

        internal partial class clsCollEnterpriseIncomeStatementRevenuesAndCosts : System.Collections.CollectionBase
        {
            /// <summary>
            /// Same CollectionBase pattern as the collections above: appends in order, and a null
            /// line throws ArgumentNullException.
            /// </summary>
            internal void Add(clsEnterpriseIncomeStatementRevenueOrCost EnterpriseIncomeStatementRevenueOrCost)
            {
                base.List.Add(EnterpriseIncomeStatementRevenueOrCost);
            }
            /// <summary>
            /// Zero-based, throwing ArgumentOutOfRangeException for an index outside 0 to Count
            /// minus 1; the setter overwrites an existing slot and never appends.
            /// </summary>
            internal clsEnterpriseIncomeStatementRevenueOrCost this[int index]
            {
                get
                {
                    return ((clsEnterpriseIncomeStatementRevenueOrCost)base.List[index]);
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion
    }
}
