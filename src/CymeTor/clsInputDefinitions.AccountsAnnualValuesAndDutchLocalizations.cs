/*
 * Holds planning input data as plain classes nested in clsInputDefinitions: each entity class
 * exposes get/set properties over private fields, and each clsColl class wraps CollectionBase to
 * give a typed Add and a typed indexer. Nothing here computes or validates, so every value read
 * back is exactly the value last assigned. Several entities carry a child collection (a receivable
 * its annual values, a subsidiary group its balance-sheet items, the social-security localization
 * its annual benefits), and a parent must hold a collection instance before items can be added to
 * it. Fields start at the language defaults (0, false, null, the enum's zero value), except
 * JaarlijkseUitkeringen, which starts as an empty collection.
 */
using System.Collections.Generic;

using static CymeTor.Service;

using static CymeTor.clsInputDefinitions;

namespace CymeTor
{
	internal partial class clsInputDefinitions
	{
		#region subclass clsEnterpriseLiabilityAccount

		internal partial class clsEnterpriseLiabilityAccount
		{
            /// <summary>
            /// Pass-through flag: the setter stores the value with no check and the getter returns
            /// it unchanged, so any rule tying this flag to the liability type or to the credit
            /// figures is not enforced in this class.
            /// </summary>
            internal bool SurplusSettlementApplicable
            {
                get
                {
                    return blnSurplusSettlementApplicable;
                }
                set
                {
                    blnSurplusSettlementApplicable = value;
                }
            }

            /// <summary>
            /// The enum is qualified through Service even though Service is imported statically;
            /// both forms name the same type. Any integer value of the enum's underlying type can
            /// be stored, including one that matches no declared member, because C# does not
            /// range-check enum assignment.
            /// </summary>
            internal Service.enmEnterpriseCashChangeLiabilityType LiabilityType
            {
                get
                {
                    return enmLiabilityType;
                }
                set
                {
                    enmLiabilityType = value;
                }
            }

            /// <summary>
            /// String key with no null or uniqueness check; the accounts collection accepts two
            /// accounts with the same UniqueId, so a caller that matches accounts by id gets
            /// whichever one it finds first in its own scan.
            /// </summary>
            internal string UniqueId
            {
                get
                {
                    return strUniqueId;
                }
                set
                {
                    strUniqueId = value;
                }
            }

            /// <summary>
            /// Whole-number 64-bit amount with no fractional part; negative values are stored as
            /// given.
            /// </summary>
            internal long CreditValue
            {
                get
                {
                    return lngCreditValue;
                }
                set
                {
                    lngCreditValue = value;
                }
            }

            /// <summary>
            /// Stored independently of CreditValue: nothing here keeps CreditValue at or below
            /// CreditLimit, so a credit value above the limit is held unchanged.
            /// </summary>
            internal long CreditLimit
            {
                get
                {
                    return lngCreditLimit;
                }
                set
                {
                    lngCreditLimit = value;
                }
            }

            /// <summary>
            /// ReinvestmentPriority and WithdrawalPriority share enmPriorityType but are separate
            /// fields, so setting one leaves the other at its current value.
            /// </summary>
            internal Service.enmPriorityType ReinvestmentPriority
            {
                get
                {
                    return enmReinvestmentPriority;
                }
                set
                {
                    enmReinvestmentPriority = value;
                }
            }

            internal Service.enmPriorityType WithdrawalPriority
            {
                get
                {
                    return enmWithdrawalPriority;
                }
                set
                {
                    enmWithdrawalPriority = value;
                }
            }
        }

        #endregion clsEnterpriseLiabilityAccount

        #region subclass clsCollEnterpriseLiabilitiesAccounts

        /// <summary>
        /// Typed wrapper over CollectionBase: accounts are kept in insertion order, duplicates
        /// (including the same instance twice) are allowed, and Count, RemoveAt, Clear and
        /// enumeration come from the base class. Adding null throws ArgumentNullException because
        /// CollectionBase validates values in OnValidate, which this class does not override.
        /// </summary>
        internal class clsCollEnterpriseLiabilitiesAccounts : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end, so the new account's index equals Count before the call; on an
			/// empty collection the first account lands at index 0, the second at 1.
			/// </summary>
			internal void Add(clsEnterpriseLiabilityAccount EnterpriseLiabilityAccount)
			{
				base.List.Add(EnterpriseLiabilityAccount);
			}

            /// <summary>
            /// Index must lie in 0..Count-1, otherwise the base list throws
            /// ArgumentOutOfRangeException. The getter casts from object, so an element of another
            /// type placed through CollectionBase's non-generic IList interface would throw
            /// InvalidCastException here. The setter replaces the element in place and leaves Count
            /// unchanged.
            /// </summary>
            internal clsEnterpriseLiabilityAccount this[int index]
            {
                get
                {
                    return (clsEnterpriseLiabilityAccount)base.List[index];
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion clsCollEnterpriseLiabilitiesAccounts

        #region subclass clsEnterpriseBalanceSheetSubsidiaryItems

        /// <summary>
        /// One subsidiary's balance-sheet amounts together with its ownership data; the five fields
        /// are independent, and none is derived from or checked against another.
        /// </summary>
        internal class clsEnterpriseBalanceSheetSubsidiaryItems
		{
            /// <summary>
            /// A new instance starts with this flag false, the rate at 0, the two amounts at 0 and
            /// UniqueId null (not an empty string).
            /// </summary>
            private bool blnOwnerOfSubsidiary;
            /// <summary>
            /// Single precision keeps about seven significant digits, so a rate entered with more
            /// decimals can read back slightly different. The scale of the rate (fraction or
            /// percentage) is not fixed by this class.
            /// </summary>
            private float sngOwnershipRate;
            private string strUniqueId;
            private long lngParticipationInGroupCompany;
            private long lngSubsidiaryRetainedEarnings;
            /// <summary>
            /// Not tied to OwnershipRate: changing the rate does not rescale this amount, and
            /// setting the amount does not update the rate.
            /// </summary>
            internal long ParticipationInGroupCompany
            {
                get
                {
                    return lngParticipationInGroupCompany;
                }
                set
                {
                    lngParticipationInGroupCompany = value;
                }
            }

            /// <summary>
            /// Whole-number amount; negative values are kept as stored.
            /// </summary>
            internal long SubsidiaryRetainedEarnings
            {
                get
                {
                    return lngSubsidiaryRetainedEarnings;
                }
                set
                {
                    lngSubsidiaryRetainedEarnings = value;
                }
            }

            /// <summary>
            /// No null or uniqueness check, so several subsidiary items in one collection may carry
            /// the same UniqueId.
            /// </summary>
            internal string UniqueId
            {
                get
                {
                    return strUniqueId;
                }
                set
                {
                    strUniqueId = value;
                }
            }

            internal float OwnershipRate
            {
                get
                {
                    return sngOwnershipRate;
                }
                set
                {
                    sngOwnershipRate = value;
                }
            }

            /// <summary>
            /// Setting this to false does not clear OwnershipRate or the two amounts; code that
            /// branches on the flag still finds the previous figures in place.
            /// </summary>
            internal bool OwnerOfSubsidiary
            {
                get
                {
                    return blnOwnerOfSubsidiary;
                }
                set
                {
                    blnOwnerOfSubsidiary = value;
                }
            }
		}

        #endregion clsEnterpriseBalanceSheetSubsidiaryItems

        #region subclass clsCollEnterpriseBalanceSheetSubsidiariesItems

        /// <summary>
        /// Same CollectionBase pattern as the liability accounts collection: insertion order,
        /// duplicates allowed, null rejected with ArgumentNullException by the base class.
        /// </summary>
        internal class clsCollEnterpriseBalanceSheetSubsidiariesItems : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end; the new item's index is the Count before the call.
			/// </summary>
			internal void Add(clsEnterpriseBalanceSheetSubsidiaryItems EnterpriseBalanceSheetSubsidiaryItems)
			{
				base.List.Add(EnterpriseBalanceSheetSubsidiaryItems);
			}

            /// <summary>
            /// Valid indexes are 0..Count-1; the getter casts the stored object back to the item
            /// type and the setter replaces in place.
            /// </summary>
            internal clsEnterpriseBalanceSheetSubsidiaryItems this[int index]
            {
                get
                {
                    return (clsEnterpriseBalanceSheetSubsidiaryItems)base.List[index];
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion clsCollEnterpriseBalanceSheetSubsidiariesItems

        #region subclass clsEnterpriseSubsidiaryItems

        /// <summary>
        /// Groups a collection of balance-sheet subsidiary items under one UniqueId. The collection
        /// field starts null, so BalanceSheetSubsidiariesItems must be assigned before Add is
        /// called on it, otherwise that call throws NullReferenceException.
        /// </summary>
        internal class clsEnterpriseSubsidiaryItems
		{
            private clsCollEnterpriseBalanceSheetSubsidiariesItems objBalanceSheetSubsidiariesItems;
            private string strUniqueId;

            internal string UniqueId
            {
                get { return strUniqueId; }
                set { strUniqueId = value; }
            }

            /// <summary>
            /// The setter stores the reference, not a copy, so the assigned collection is shared
            /// with the caller: items added through either reference appear in both, and assigning
            /// the same collection to two groups makes them share items.
            /// </summary>
            internal clsCollEnterpriseBalanceSheetSubsidiariesItems BalanceSheetSubsidiariesItems
            {
                get { return objBalanceSheetSubsidiariesItems; }
                set { objBalanceSheetSubsidiariesItems = value; }
            }
		}

        #endregion clsEnterpriseSubsidiaryItems

        #region subclass clsCollEnterpriseSubsidiariesItems

        /// <summary>
        /// Typed list of subsidiary groups in insertion order; duplicates are accepted and null is
        /// rejected by CollectionBase validation.
        /// </summary>
        internal class clsCollEnterpriseSubsidiariesItems : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end; a group added to an empty collection sits at index 0.
			/// </summary>
			internal void Add(clsEnterpriseSubsidiaryItems EnterpriseSubsidiaryItems)
			{
				base.List.Add(EnterpriseSubsidiaryItems);
			}

            /// <summary>
            /// Positional access only, with no lookup by UniqueId; an out-of-range index throws
            /// ArgumentOutOfRangeException from the base list.
            /// </summary>
            internal clsEnterpriseSubsidiaryItems this[int index]
            {
                get
                {
                    return (clsEnterpriseSubsidiaryItems)base.List[index];
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion clsCollEnterpriseSubsidiariesItems

        #region subclass clsEnterprisePrivateOwnershipDisposal

        /// <summary>
        /// A disposal year, a flag and six amounts arranged as three pairs (longevity, disability,
        /// decease), each pair holding a disposal revenue and an exceptional tax release. The pairs
        /// are separate fields, so filling one pair leaves the other two at 0.
        /// </summary>
        internal class clsEnterprisePrivateOwnershipDisposal
		{
            private int intDisposalYear;
            private bool blnImportedDisposalRevenueApplicable;
            private long lngLongevityImportedDisposalRevenue;
            private long lngLongevityImportedExceptionalTaxRelease;
            private long lngDisabilityImportedDisposalRevenue;
            private long lngDisabilityImportedExceptionalTaxRelease;
            private long lngDeceaseImportedDisposalRevenue;
            private long lngDeceaseImportedExceptionalTaxRelease;

            /// <summary>
            /// Independent of DisabilityImportedDisposalRevenue; nothing keeps the release at or
            /// below the revenue.
            /// </summary>
            internal long DisabilityImportedExceptionalTaxRelease
            {
                get
                {
                    return lngDisabilityImportedExceptionalTaxRelease;
                }
                set
                {
                    lngDisabilityImportedExceptionalTaxRelease = value;
                }
            }

            /// <summary>
            /// Whole-number amount; 0 until assigned.
            /// </summary>
            internal long DisabilityImportedDisposalRevenue
            {
                get
                {
                    return lngDisabilityImportedDisposalRevenue;
                }
                set
                {
                    lngDisabilityImportedDisposalRevenue = value;
                }
            }

            /// <summary>
            /// Set separately from DeceaseImportedDisposalRevenue; no relation between the two is
            /// checked here.
            /// </summary>
            internal long DeceaseImportedExceptionalTaxRelease
            {
                get
                {
                    return lngDeceaseImportedExceptionalTaxRelease;
                }
                set
                {
                    lngDeceaseImportedExceptionalTaxRelease = value;
                }
            }

            /// <summary>
            /// Whole-number amount; 0 until assigned.
            /// </summary>
            internal long DeceaseImportedDisposalRevenue
            {
                get
                {
                    return lngDeceaseImportedDisposalRevenue;
                }
                set
                {
                    lngDeceaseImportedDisposalRevenue = value;
                }
            }

            /// <summary>
            /// Set separately from LongevityImportedDisposalRevenue; no relation between the two is
            /// checked here.
            /// </summary>
            internal long LongevityImportedExceptionalTaxRelease
            {
                get
                {
                    return lngLongevityImportedExceptionalTaxRelease;
                }
                set
                {
                    lngLongevityImportedExceptionalTaxRelease = value;
                }
            }

            /// <summary>
            /// Whole-number amount; 0 until assigned.
            /// </summary>
            internal long LongevityImportedDisposalRevenue
            {
                get
                {
                    return lngLongevityImportedDisposalRevenue;
                }
                set
                {
                    lngLongevityImportedDisposalRevenue = value;
                }
            }

            /// <summary>
            /// Setting this to false does not zero the six imported amounts; they keep whatever was
            /// last assigned, so a reader must check the flag before using them.
            /// </summary>
            internal bool ImportedDisposalRevenueApplicable
            {
                get
                {
                    return blnImportedDisposalRevenueApplicable;
                }
                set
                {
                    blnImportedDisposalRevenueApplicable = value;
                }
            }

            /// <summary>
            /// Plain int year with no range check; it is 0 on a new instance and is not compared
            /// against any other year field.
            /// </summary>
            internal int DisposalYear
            {
                get
                {
                    return intDisposalYear;
                }
                set
                {
                    intDisposalYear = value;
                }
            }
		}

        #endregion clsEnterprisePrivateOwnershipDisposal

        #region subclass clsEnterpriseSingleTaxableUnit

        /// <summary>
        /// Holds a list of id strings. The list field starts null, so a List&lt;string&gt; must be
        /// assigned before ids are added. List&lt;string&gt; allows duplicates and null entries, so
        /// the same id can appear twice in one unit.
        /// </summary>
        internal class clsEnterpriseSingleTaxableUnit
		{

            private List<string> objListOfUniqueId;

            /// <summary>
            /// The getter returns the stored list itself, not a copy: a caller that adds to or
            /// removes from the returned list changes this unit's content directly.
            /// </summary>
            internal List<string> ListOfUniqueId
            {
                get
                {
                    return objListOfUniqueId;
                }
                set
                {
                    objListOfUniqueId = value;
                }
            }
		}

        #endregion clsEnterpriseSingleTaxableUnit

        #region subclass clsCollEnterpriseSingleTaxableUnits

        /// <summary>
        /// Typed list of single taxable units in insertion order; nothing prevents the same id from
        /// appearing in more than one unit.
        /// </summary>
        internal class clsCollEnterpriseSingleTaxableUnits : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end; the new unit's index equals Count before the call.
			/// </summary>
			internal void Add(clsEnterpriseSingleTaxableUnit EnterpriseSingleTaxableUnit)
			{
				base.List.Add(EnterpriseSingleTaxableUnit);
			}

            /// <summary>
            /// Positional access with a cast from object; an index outside 0..Count-1 throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            internal clsEnterpriseSingleTaxableUnit this[int index]
            {
                get
                {
                    return (clsEnterpriseSingleTaxableUnit)base.List[index];
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion clsCollEnterpriseSingleTaxableUnits

        #region subclass clsEnterpriseOwnersCapitals

        /// <summary>
        /// Eight independent amounts: owner's capital and old-age reserve each for customer,
        /// partner and other persons, plus an old-age reserve allocation for customer and partner
        /// only, with no allocation field for other persons. No totals are kept, so any sum across
        /// persons has to be formed by the reader.
        /// </summary>
        internal class clsEnterpriseOwnersCapitals
		{
            private long lngOwnersCapitalCustomer;
            private long lngOwnersCapitalPartner;
            private long lngOwnersCapitalOtherPersons;
            private long lngOldAgeReserveCustomer;
            private long lngOldAgeReservePartner;
            private long lngOldAgeReserveOtherPersons;
            private long lngOldAgeReserveAllocationCustomer;
            private long lngOldAgeReserveAllocationPartner;
            /// <summary>
            /// Whole-number amount; 0 on a new instance.
            /// </summary>
            internal long OwnersCapitalOtherPersons
            {
                get
                {
                    return lngOwnersCapitalOtherPersons;
                }
                set
                {
                    lngOwnersCapitalOtherPersons = value;
                }
            }

            /// <summary>
            /// Not linked to OldAgeReserveCustomer; changing one leaves the other as it was.
            /// </summary>
            internal long OwnersCapitalCustomer
            {
                get
                {
                    return lngOwnersCapitalCustomer;
                }
                set
                {
                    lngOwnersCapitalCustomer = value;
                }
            }

            /// <summary>
            /// Not linked to OldAgeReservePartner; changing one leaves the other as it was.
            /// </summary>
            internal long OwnersCapitalPartner
            {
                get
                {
                    return lngOwnersCapitalPartner;
                }
                set
                {
                    lngOwnersCapitalPartner = value;
                }
            }

            internal long OldAgeReserveOtherPersons
            {
                get
                {
                    return lngOldAgeReserveOtherPersons;
                }
                set
                {
                    lngOldAgeReserveOtherPersons = value;
                }
            }

            /// <summary>
            /// Stored apart from OldAgeReserveAllocationCustomer; nothing here adds the allocation
            /// into the reserve.
            /// </summary>
            internal long OldAgeReserveCustomer
            {
                get
                {
                    return lngOldAgeReserveCustomer;
                }
                set
                {
                    lngOldAgeReserveCustomer = value;
                }
            }

            /// <summary>
            /// Stored apart from OldAgeReserveAllocationPartner; nothing here adds the allocation
            /// into the reserve.
            /// </summary>
            internal long OldAgeReservePartner
            {
                get
                {
                    return lngOldAgeReservePartner;
                }
                set
                {
                    lngOldAgeReservePartner = value;
                }
            }

            /// <summary>
            /// Allocation amounts exist only for customer and partner; nothing here limits them by
            /// the matching reserve or capital.
            /// </summary>
            internal long OldAgeReserveAllocationCustomer
            {
                get
                {
                    return lngOldAgeReserveAllocationCustomer;
                }
                set
                {
                    lngOldAgeReserveAllocationCustomer = value;
                }
            }

            internal long OldAgeReserveAllocationPartner
            {
                get
                {
                    return lngOldAgeReserveAllocationPartner;
                }
                set
                {
                    lngOldAgeReserveAllocationPartner = value;
                }
            }
		}

        #endregion clsEnterpriseOwnersCapitals

        #region subclass clsReceivable

        /// <summary>
        /// One receivable: owner, planning situation, period, category, interest data, precomputed
        /// redemption and contribution totals, and a per-year collection. All redemption and
        /// contribution figures are stored, not computed: changing InterestRate, AmountAtStartYear
        /// or the years does not update them, so a caller that changes inputs must reset the totals
        /// itself.
        /// </summary>
        internal class clsReceivable
		{
            private enmOwnerType enmOwner;
            private enmPlanningSituationType enmPlanningSituation;
            private string strID;
            private string strDescription;
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// Typed with enmMortgageType, so receivables are categorised with the same enum as
            /// mortgages; any value of that enum is accepted.
            /// </summary>
            private enmMortgageType enmReceivablesCategory;
            /// <summary>
            /// Stored beside the TillInterestMutation and AfterInterestMutation figures; nothing
            /// here checks that it lies between StartYear and EndYear, and it is 0 until set.
            /// </summary>
            private int intFixedInterestMutationYear;
            /// <summary>
            /// Reference to another item by id string; it is not resolved or checked here, and a
            /// null value is stored as null.
            /// </summary>
            private string strReinvestmentID;
            private long lngAmountAtStartYear;
            private float sngInterestRate;
            private bool blnPartOfPlanning;
            private long lngAnnuitySumOfRedemptions;
            private long lngLineairSumOfRedemptions;
            private long lngAnnuitySumOfRedemptionsTillInterestMutation;
            private long lngAnnuityContributionTillInterestMutation;
            private long lngAnnuityContributionAfterInterestMutation;
            private bool blnLoanIsRedeemed;

            /// <summary>
            /// Starts null; a clsCollAnnualValues must be assigned through AnnualValues before
            /// yearly rows can be added.
            /// </summary>
            private clsCollAnnualValues objAnnualValues;
            internal enmPlanningSituationType PlanningSituation
            {
                get
                {
                    return enmPlanningSituation;
                }
                set
                {
                    enmPlanningSituation = value;
                }
            }

            internal enmOwnerType Owner
            {
                get
                {
                    return enmOwner;
                }
                set
                {
                    enmOwner = value;
                }
            }

            /// <summary>
            /// No uniqueness check; the receivables collection accepts two receivables with the
            /// same ID.
            /// </summary>
            internal string ID
            {
                get
                {
                    return strID;
                }
                set
                {
                    strID = value;
                }
            }

            internal string Description
            {
                get
                {
                    return strDescription;
                }
                set
                {
                    strDescription = value;
                }
            }

            /// <summary>
            /// No ordering is enforced: EndYear may be set below StartYear, and both are 0 on a new
            /// instance.
            /// </summary>
            internal int StartYear
            {
                get
                {
                    return intStartYear;
                }
                set
                {
                    intStartYear = value;
                }
            }

            internal int EndYear
            {
                get
                {
                    return intEndYear;
                }
                set
                {
                    intEndYear = value;
                }
            }

            internal enmMortgageType ReceivablesCategory
            {
                get
                {
                    return enmReceivablesCategory;
                }
                set
                {
                    enmReceivablesCategory = value;
                }
            }

            /// <summary>
            /// A year value that is independent of StartYear and EndYear; this class does not
            /// compare them.
            /// </summary>
            internal int FixedInterestMutationYear
            {
                get
                {
                    return intFixedInterestMutationYear;
                }
                set
                {
                    intFixedInterestMutationYear = value;
                }
            }

            internal string ReinvestmentID
            {
                get
                {
                    return strReinvestmentID;
                }
                set
                {
                    strReinvestmentID = value;
                }
            }

            /// <summary>
            /// Flag only; setting it to false does not remove the receivable from any collection or
            /// clear its figures.
            /// </summary>
            internal bool PartOfPlanning
            {
                get
                {
                    return blnPartOfPlanning;
                }
                set
                {
                    blnPartOfPlanning = value;
                }
            }

            /// <summary>
            /// Whole-number starting amount; the redemption totals are not recalculated when it
            /// changes.
            /// </summary>
            internal long AmountAtStartYear
            {
                get
                {
                    return lngAmountAtStartYear;
                }
                set
                {
                    lngAmountAtStartYear = value;
                }
            }

            /// <summary>
            /// Float here, whereas clsActuarialFoundation holds its interest rates as int, so the
            /// two types cannot be copied between each other without a conversion.
            /// </summary>
            internal float InterestRate
            {
                get
                {
                    return sngInterestRate;
                }
                set
                {
                    sngInterestRate = value;
                }
            }

            /// <summary>
            /// AnnuitySumOfRedemptions and LineairSumOfRedemptions are separate totals, and neither
            /// is derived from AmountAtStartYear in this class.
            /// </summary>
            internal long AnnuitySumOfRedemptions
            {
                get
                {
                    return lngAnnuitySumOfRedemptions;
                }
                set
                {
                    lngAnnuitySumOfRedemptions = value;
                }
            }

            internal long LineairSumOfRedemptions
            {
                get
                {
                    return lngLineairSumOfRedemptions;
                }
                set
                {
                    lngLineairSumOfRedemptions = value;
                }
            }

            /// <summary>
            /// Stored figure; nothing keeps it at or below AnnuitySumOfRedemptions.
            /// </summary>
            internal long AnnuitySumOfRedemptionsTillInterestMutation
            {
                get
                {
                    return lngAnnuitySumOfRedemptionsTillInterestMutation;
                }
                set
                {
                    lngAnnuitySumOfRedemptionsTillInterestMutation = value;
                }
            }

            /// <summary>
            /// The contribution before and the contribution after the interest change are separate
            /// fields, each set on its own.
            /// </summary>
            internal long AnnuityContributionTillInterestMutation
            {
                get
                {
                    return lngAnnuityContributionTillInterestMutation;
                }
                set
                {
                    lngAnnuityContributionTillInterestMutation = value;
                }
            }

            internal long AnnuityContributionAfterInterestMutation
            {
                get
                {
                    return lngAnnuityContributionAfterInterestMutation;
                }
                set
                {
                    lngAnnuityContributionAfterInterestMutation = value;
                }
            }

            /// <summary>
            /// Not derived from the redemption sums or from EndYear; it stays as last assigned.
            /// </summary>
            internal bool LoanIsRedeemed
            {
                get
                {
                    return blnLoanIsRedeemed;
                }
                set
                {
                    blnLoanIsRedeemed = value;
                }
            }

            /// <summary>
            /// The setter stores the reference, so the assigned collection is shared with the
            /// caller, and rows added through either reference show up here.
            /// </summary>
            internal clsCollAnnualValues AnnualValues
            {
                get { return objAnnualValues; }
                set { objAnnualValues = value; }
            }
		}

        #endregion clsReceivable

        #region subclass clsCollReceivables

        /// <summary>
        /// Typed list of receivables in insertion order; duplicates are accepted and null is
        /// rejected by CollectionBase validation.
        /// </summary>
        internal class clsCollReceivables : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end; the new receivable's index equals Count before the call.
			/// </summary>
			internal void Add(clsReceivable Receivable)
			{
				base.List.Add(Receivable);
			}

            /// <summary>
            /// Positional access only; no lookup by ID is offered, and an out-of-range index throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            internal clsReceivable this[int index]
            {
                get
                {
                    return (clsReceivable)base.List[index];
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion clsCollReceivables

        #region subclass clsLivingCost

        /// <summary>
        /// One living-cost line: owner, planning situation, period, an amount with its indexation
        /// rate, two decrease rates tied to decease, and a general decrease rate with its own start
        /// year. The rates are only stored; no indexed or reduced amount is computed here.
        /// </summary>
        internal class clsLivingCost
		{
            private enmOwnerType enmOwner;
            private enmPlanningSituationType enmPlanningSituation;
            private string strDescription;
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// Whole-number amount; indexation and decreases are not applied to it in this class.
            /// </summary>
            private long lngAmount;
            private float sngIndexationRate;
            private float sngCustomerDeceaseDecreaseRate;
            private float sngPartnerDeceaseDecreaseRate;
            private float sngDecreaseRate;
            private int intDecreaseRateStartYear;
            private bool blnPartOfPlanning;
            internal enmPlanningSituationType PlanningSituation
            {
                get
                {
                    return enmPlanningSituation;
                }
                set
                {
                    enmPlanningSituation = value;
                }
            }

            internal enmOwnerType Owner
            {
                get
                {
                    return enmOwner;
                }
                set
                {
                    enmOwner = value;
                }
            }

            internal bool PartOfPlanning
            {
                get
                {
                    return blnPartOfPlanning;
                }
                set
                {
                    blnPartOfPlanning = value;
                }
            }

            internal string Description
            {
                get
                {
                    return strDescription;
                }
                set
                {
                    strDescription = value;
                }
            }

            /// <summary>
            /// No ordering is enforced between StartYear and EndYear; both start at 0.
            /// </summary>
            internal int StartYear
            {
                get
                {
                    return intStartYear;
                }
                set
                {
                    intStartYear = value;
                }
            }

            internal int EndYear
            {
                get
                {
                    return intEndYear;
                }
                set
                {
                    intEndYear = value;
                }
            }

            internal long Amount
            {
                get
                {
                    return lngAmount;
                }
                set
                {
                    lngAmount = value;
                }
            }

            /// <summary>
            /// Float rate with no range check; negative values are stored as given.
            /// </summary>
            internal float IndexationRate
            {
                get
                {
                    return sngIndexationRate;
                }
                set
                {
                    sngIndexationRate = value;
                }
            }

            /// <summary>
            /// CustomerDeceaseDecreaseRate and PartnerDeceaseDecreaseRate are separate fields;
            /// setting one leaves the other unchanged.
            /// </summary>
            internal float CustomerDeceaseDecreaseRate
            {
                get
                {
                    return sngCustomerDeceaseDecreaseRate;
                }
                set
                {
                    sngCustomerDeceaseDecreaseRate = value;
                }
            }

            internal float PartnerDeceaseDecreaseRate
            {
                get
                {
                    return sngPartnerDeceaseDecreaseRate;
                }
                set
                {
                    sngPartnerDeceaseDecreaseRate = value;
                }
            }

            /// <summary>
            /// Stored independently of the two decease rates; none is combined with another here.
            /// </summary>
            internal float DecreaseRate
            {
                get
                {
                    return sngDecreaseRate;
                }
                set
                {
                    sngDecreaseRate = value;
                }
            }

            /// <summary>
            /// Independent of StartYear; nothing checks that it lies in StartYear..EndYear, and it
            /// is 0 on a new instance.
            /// </summary>
            internal int DecreaseRateStartYear
            {
                get
                {
                    return intDecreaseRateStartYear;
                }
                set
                {
                    intDecreaseRateStartYear = value;
                }
            }
		}

        #endregion clsLivingCost

        #region subclass clsCollLivingCosts

        /// <summary>
        /// Typed list of living costs in insertion order; several lines for the same owner and
        /// period may be added.
        /// </summary>
        internal class clsCollLivingCosts : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end; null throws ArgumentNullException from CollectionBase
			/// validation.
			/// </summary>
			internal void Add(clsLivingCost LivingCost)
			{
				base.List.Add(LivingCost);
			}

            /// <summary>
            /// Positional access with a cast from object; the setter replaces an entry without
            /// changing Count.
            /// </summary>
            internal clsLivingCost this[int index]
            {
                get
                {
                    return (clsLivingCost)base.List[index];
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion clsCollLivingCosts

        #region subclass clsActuarialFoundation

        /// <summary>
        /// Actuarial parameters: insured person, mortality table, age reductions per sex, two
        /// benefit durations, benefit payment type, reinvestment settings and several rates. The
        /// interest rates are held as int, while the indexation, cost and transition rates are
        /// float.
        /// </summary>
        internal class clsActuarialFoundation
		{
            private enmInsuredPersonType enmInsuredPerson;
            /// <summary>
            /// Duration as int with no range check; it is not compared with
            /// EarlyExpirationBenefitDuration.
            /// </summary>
            private int intMaturityExpirationBenefitDuration;
            private int intEarlyExpirationBenefitDuration;
            /// <summary>
            /// Int, unlike the float rates below; assigning a float needs an explicit cast, which
            /// truncates toward zero, for example (int)3.7f gives 3.
            /// </summary>
            private int intInterestRate;
            private enmBenefitPaymentType enmBenefitPayment;
            private enmMortalityTableType enmMortalityTable;
            /// <summary>
            /// MaleAgeReduction and FemaleAgeReduction are separate ints with no sign or range
            /// check; negative values are stored as given.
            /// </summary>
            private int intMaleAgeReduction;
            private int intFemaleAgeReduction;
            /// <summary>
            /// Int duration for reinvestment, stored separately from the two benefit durations.
            /// </summary>
            private int intReinvestmentExpiredDuration;
            /// <summary>
            /// Int like InterestRate, with the same truncation on conversion from float.
            /// </summary>
            private int intReinvestmentInterestRate;
            /// <summary>
            /// Float rate; single precision keeps about seven significant digits.
            /// </summary>
            private float sngBenefitIndexationRate;
            private float sngCostRate;
            /// <summary>
            /// CustomerTransitionRate and PartnerTransitionRate are independent floats; nothing
            /// requires them to match.
            /// </summary>
            private float sngCustomerTransitionRate;
            private float sngPartnerTransitionRate;
            internal enmInsuredPersonType InsuredPerson
            {
                get
                {
                    return enmInsuredPerson;
                }
                set
                {
                    enmInsuredPerson = value;
                }
            }

            internal enmMortalityTableType MortalityTable
            {
                get
                {
                    return enmMortalityTable;
                }
                set
                {
                    enmMortalityTable = value;
                }
            }

            internal int ReinvestmentInterestRate
            {
                get
                {
                    return intReinvestmentInterestRate;
                }
                set
                {
                    intReinvestmentInterestRate = value;
                }
            }

            internal int ReinvestmentExpiredDuration
            {
                get
                {
                    return intReinvestmentExpiredDuration;
                }
                set
                {
                    intReinvestmentExpiredDuration = value;
                }
            }

            internal int FemaleAgeReduction
            {
                get
                {
                    return intFemaleAgeReduction;
                }
                set
                {
                    intFemaleAgeReduction = value;
                }
            }

            internal int MaleAgeReduction
            {
                get
                {
                    return intMaleAgeReduction;
                }
                set
                {
                    intMaleAgeReduction = value;
                }
            }

            internal enmBenefitPaymentType BenefitPayment
            {
                get
                {
                    return enmBenefitPayment;
                }
                set
                {
                    enmBenefitPayment = value;
                }
            }

            internal int InterestRate
            {
                get
                {
                    return intInterestRate;
                }
                set
                {
                    intInterestRate = value;
                }
            }

            internal int EarlyExpirationBenefitDuration
            {
                get
                {
                    return intEarlyExpirationBenefitDuration;
                }
                set
                {
                    intEarlyExpirationBenefitDuration = value;
                }
            }

            internal int MaturityExpirationBenefitDuration
            {
                get
                {
                    return intMaturityExpirationBenefitDuration;
                }
                set
                {
                    intMaturityExpirationBenefitDuration = value;
                }
            }

            internal float BenefitIndexationRate
            {
                get
                {
                    return sngBenefitIndexationRate;
                }
                set
                {
                    sngBenefitIndexationRate = value;
                }
            }

            internal float CostRate
            {
                get
                {
                    return sngCostRate;
                }
                set
                {
                    sngCostRate = value;
                }
            }

            internal float CustomerTransitionRate
            {
                get
                {
                    return sngCustomerTransitionRate;
                }
                set
                {
                    sngCustomerTransitionRate = value;
                }
            }

            internal float PartnerTransitionRate
            {
                get
                {
                    return sngPartnerTransitionRate;
                }
                set
                {
                    sngPartnerTransitionRate = value;
                }
            }
		}

        #endregion clsActuarialFoundation

        #region subclass clsLifeInsuranceMaturityValueFoundation

        /// <summary>
        /// Pairs a fixed policy fee as a whole-number long with a product cost rate as a float; the
        /// two values are not combined in this class.
        /// </summary>
        internal class clsLifeInsuranceMaturityValueFoundation
		{
            private long lngPolicyFee;
            private float sngProductCostsRate;
            internal long PolicyFee
            {
                get
                {
                    return lngPolicyFee;
                }
                set
                {
                    lngPolicyFee = value;
                }
            }

            internal float ProductCostsRate
            {
                get
                {
                    return sngProductCostsRate;
                }
                set
                {
                    sngProductCostsRate = value;
                }
            }
		}

        #endregion clsLifeInsuranceMaturityValueFoundation

        #region subclass clsRemainingInputFields

        /// <summary>
        /// Links an owner to a German localization object. The localization reference starts null
        /// and must be assigned before its members are read, otherwise that access throws
        /// NullReferenceException.
        /// </summary>
        internal class clsRemainingInputFields
		{
            private enmOwnerType enmOwner;
            private clsGermanRemainingInputFields objGermanLocalization;

            internal enmOwnerType Owner
            {
                get
                {
                    return enmOwner;
                }
                set
                {
                    enmOwner = value;
                }
            }

            /// <summary>
            /// The setter stores the reference, so one localization object assigned to several
            /// entries is shared by all of them.
            /// </summary>
            internal clsGermanRemainingInputFields GermanLocalization
            {
                get
                {
                    return objGermanLocalization;
                }
                set
                {
                    objGermanLocalization = value;
                }
            }
        }

        #endregion clsRemainingInputFields

        #region subclass clsCollRemainingInputFields

        /// <summary>
        /// Typed list of remaining-input entries; several entries with the same Owner may be added,
        /// and nothing here picks one per owner.
        /// </summary>
        internal class clsCollRemainingInputFields : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end; null throws ArgumentNullException from CollectionBase
			/// validation.
			/// </summary>
			internal void Add(clsRemainingInputFields RemainingInputFields)
			{
				base.List.Add(RemainingInputFields);
			}

            /// <summary>
            /// Positional access only; the getter casts the stored object back to
            /// clsRemainingInputFields.
            /// </summary>
            internal clsRemainingInputFields this[int index]
            {
                get
                {
                    return (clsRemainingInputFields)base.List[index];
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion clsCollRemainingInputFields

        #region subclass clsAnnualValues

        /// <summary>
        /// One row per planning year with seven generic long slots; the class attaches no meaning
        /// to the slots and does not relate them to each other or to the year.
        /// </summary>
        internal class clsAnnualValues
		{
            private int intPlanningYear;
            private long lngAnnualValue1;
            private long lngAnnualValue2;
            private long lngAnnualValue3;
            private long lngAnnualValue4;
            private long lngAnnualValue5;
            private long lngAnnualValue6;
            private long lngAnnualValue7;
            /// <summary>
            /// Not unique within clsCollAnnualValues: two rows for the same year can both be added,
            /// and no lookup by year is offered here.
            /// </summary>
            internal int PlanningYear
            {
                get
                {
                    return intPlanningYear;
                }
                set
                {
                    intPlanningYear = value;
                }
            }

            /// <summary>
            /// All seven slots default to 0, so an unset slot cannot be told apart from one that
            /// was set to 0.
            /// </summary>
            internal long AnnualValue1
            {
                get
                {
                    return lngAnnualValue1;
                }
                set
                {
                    lngAnnualValue1 = value;
                }
            }

            internal long AnnualValue2
            {
                get
                {
                    return lngAnnualValue2;
                }
                set
                {
                    lngAnnualValue2 = value;
                }
            }

            internal long AnnualValue3
            {
                get
                {
                    return lngAnnualValue3;
                }
                set
                {
                    lngAnnualValue3 = value;
                }
            }

            internal long AnnualValue4
            {
                get
                {
                    return lngAnnualValue4;
                }
                set
                {
                    lngAnnualValue4 = value;
                }
            }

            internal long AnnualValue5
            {
                get
                {
                    return lngAnnualValue5;
                }
                set
                {
                    lngAnnualValue5 = value;
                }
            }

            internal long AnnualValue6
            {
                get
                {
                    return lngAnnualValue6;
                }
                set
                {
                    lngAnnualValue6 = value;
                }
            }

            internal long AnnualValue7
            {
                get
                {
                    return lngAnnualValue7;
                }
                set
                {
                    lngAnnualValue7 = value;
                }
            }
		}

        #endregion clsAnnualValues

        #region subclass clsCollAnnualValues

        /// <summary>
        /// Indexed by position, not by PlanningYear: index 0 is the first row added, whatever its
        /// year, so adding a later year before an earlier one leaves the later year at index 0.
        /// </summary>
        internal class clsCollAnnualValues : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end without sorting by PlanningYear; null throws
			/// ArgumentNullException from CollectionBase validation.
			/// </summary>
			internal void Add(clsAnnualValues AnnualValues)
			{
				base.List.Add(AnnualValues);
			}

            /// <summary>
            /// Index must lie in 0..Count-1; the setter replaces a row in place without reordering
            /// the others.
            /// </summary>
            internal clsAnnualValues this[int index]
            {
                get
                {
                    return (clsAnnualValues)base.List[index];
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion clsCollAnnualValues

        #region subclass clsAnnualBenefit

        /// <summary>
        /// Per-year pair of customer and partner benefit amounts; no total is stored, and both
        /// amounts are 0 until set.
        /// </summary>
        internal class clsAnnualBenefit
		{
            private int intPlanningYear;
            private long lngCustomerBenefit;
            private long lngPartnerBenefit;
            internal int PlanningYear
            {
                get
                {
                    return intPlanningYear;
                }
                set
                {
                    intPlanningYear = value;
                }
            }

            internal long CustomerBenefit
            {
                get
                {
                    return lngCustomerBenefit;
                }
                set
                {
                    lngCustomerBenefit = value;
                }
            }

            internal long PartnerBenefit
            {
                get
                {
                    return lngPartnerBenefit;
                }
                set
                {
                    lngPartnerBenefit = value;
                }
            }
		}

        #endregion clsAnnualBenefit

        #region subclass clsCollAnnualBenefits

        /// <summary>
        /// Typed list of annual benefits in insertion order; rows are neither sorted by year nor
        /// checked for duplicate years.
        /// </summary>
        internal class clsCollAnnualBenefits : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end; the new row's index equals Count before the call.
			/// </summary>
			internal void Add(clsAnnualBenefit AnnualBenefit)
			{
				base.List.Add(AnnualBenefit);
			}

            /// <summary>
            /// Positional access with a cast from object; the setter replaces a row without
            /// changing Count.
            /// </summary>
            internal clsAnnualBenefit this[int index]
            {
                get
                {
                    return (clsAnnualBenefit)base.List[index];
                }
                set
                {
                    base.List[index] = value;
                }
            }
        }

        #endregion clsCollAnnualBenefits

        #region subclass clsAnnualContribution

        /// <summary>
        /// Per-year pair of customer and partner contributions, mirroring clsAnnualBenefit; no
        /// total is stored.
        /// </summary>
        internal class clsAnnualContribution
		{
            private int intPlanningYear;
            private long lngCustomerContribution;
            private long lngPartnerContribution;
            internal int PlanningYear
            {
                get
                {
                    return intPlanningYear;
                }
                set
                {
                    intPlanningYear = value;
                }
            }

            internal long CustomerContribution
            {
                get
                {
                    return lngCustomerContribution;
                }
                set
                {
                    lngCustomerContribution = value;
                }
            }

            internal long PartnerContribution
            {
                get
                {
                    return lngPartnerContribution;
                }
                set
                {
                    lngPartnerContribution = value;
                }
            }
		}

        #endregion clsAnnualContribution

        #region subclass clsCollAnnualContributions

        /// <summary>
        /// Unlike the other collections in this class, the typed indexer has only a getter, so rows
        /// go in through Add and cannot be replaced by index through the indexer; a year's figures
        /// are changed by setting properties on the returned object, which is the stored instance.
        /// </summary>
        internal class clsCollAnnualContributions : System.Collections.CollectionBase
		{
			/// <summary>
			/// Appends at the end with no check for an existing row with the same PlanningYear.
			/// </summary>
			internal void Add(clsAnnualContribution AnnualContribution)
			{
				base.List.Add(AnnualContribution);
			}

            /// <summary>
            /// Returns the stored row itself, so changes to its properties are visible to every
            /// other reader of this collection.
            /// </summary>
            internal clsAnnualContribution this[int index]
            {
                get
                {
                    return (clsAnnualContribution)base.List[index];
                }
            }
        }

        #endregion clsCollAnnualContributions

        #region subclass clsCompanyCar

        /// <summary>
        /// Company car data: period, distance to work, list price and contribution each with its
        /// own indexation rate, and a tax rate. Nothing is computed here, and no taxable amount is
        /// stored.
        /// </summary>
        internal class clsCompanyCar
		{
            private string strDescription;
            private int intStartYear;
            private int intEndYear;
            private long lngDistanceToWork;
            private long lngListPrice;
            private long lngContribution;
            private float sngListPriceIndexationRate;
            private float sngContributionIndexationRate;
            private float sngTaxRate;
            internal string Description
            {
                get
                {
                    return strDescription;
                }
                set
                {
                    strDescription = value;
                }
            }

            /// <summary>
            /// No ordering is enforced between StartYear and EndYear; both start at 0.
            /// </summary>
            internal int StartYear
            {
                get
                {
                    return intStartYear;
                }
                set
                {
                    intStartYear = value;
                }
            }

            internal int EndYear
            {
                get
                {
                    return intEndYear;
                }
                set
                {
                    intEndYear = value;
                }
            }

            /// <summary>
            /// Whole-number long; a fractional distance cannot be stored without rounding or
            /// truncation by the caller.
            /// </summary>
            internal long DistanceToWork
            {
                get
                {
                    return lngDistanceToWork;
                }
                set
                {
                    lngDistanceToWork = value;
                }
            }

            /// <summary>
            /// The list price and its indexation rate are stored separately; indexation is not
            /// applied here.
            /// </summary>
            internal long ListPrice
            {
                get
                {
                    return lngListPrice;
                }
                set
                {
                    lngListPrice = value;
                }
            }

            /// <summary>
            /// The contribution and ContributionIndexationRate are independent of the list price
            /// and its rate.
            /// </summary>
            internal long Contribution
            {
                get
                {
                    return lngContribution;
                }
                set
                {
                    lngContribution = value;
                }
            }

            internal float ListPriceIndexationRate
            {
                get
                {
                    return sngListPriceIndexationRate;
                }
                set
                {
                    sngListPriceIndexationRate = value;
                }
            }

            internal float ContributionIndexationRate
            {
                get
                {
                    return sngContributionIndexationRate;
                }
                set
                {
                    sngContributionIndexationRate = value;
                }
            }

            /// <summary>
            /// Float with no range check; its scale (fraction or percentage) is not fixed by this
            /// class.
            /// </summary>
            internal float TaxRate
            {
                get
                {
                    return sngTaxRate;
                }
                set
                {
                    sngTaxRate = value;
                }
            }
		}

        #endregion clsCompanyCar

        #region subclass clsDutchPersonLocalization

        /// <summary>
        /// Person-level settings held as two flags, a start year, a float percentage and a
        /// whole-number count of years; none is checked or derived from another.
        /// </summary>
        internal class clsDutchPersonLocalization
		{
            private bool blnZelfstandigInkomenIsHoofdinkomen;
            private int intStartjaarVanDeStartersaftrek;
            private bool blnOudedagsreserveToepassen;
            private float sngMeewerkaftrekPercentage;
            private int intAowKortingsjaren;
            /// <summary>
            /// Int with no range check; negative values are stored as given.
            /// </summary>
            internal int AowKortingsjaren
            {
                get
                {
                    return intAowKortingsjaren;
                }
                set
                {
                    intAowKortingsjaren = value;
                }
            }

            internal bool ZelfstandigInkomenIsHoofdinkomen
            {
                get
                {
                    return blnZelfstandigInkomenIsHoofdinkomen;
                }
                set
                {
                    blnZelfstandigInkomenIsHoofdinkomen = value;
                }
            }

            /// <summary>
            /// Plain int year; 0 on a new instance, and it is not linked to the flags in this
            /// class.
            /// </summary>
            internal int StartjaarVanDeStartersaftrek
            {
                get
                {
                    return intStartjaarVanDeStartersaftrek;
                }
                set
                {
                    intStartjaarVanDeStartersaftrek = value;
                }
            }

            internal bool OudedagsreserveToepassen
            {
                get
                {
                    return blnOudedagsreserveToepassen;
                }
                set
                {
                    blnOudedagsreserveToepassen = value;
                }
            }

            /// <summary>
            /// Float with no range check; it keeps about seven significant digits.
            /// </summary>
            internal float MeewerkaftrekPercentage
            {
                get
                {
                    return sngMeewerkaftrekPercentage;
                }
                set
                {
                    sngMeewerkaftrekPercentage = value;
                }
            }
		}

        #endregion clsDutchPersonLocalization

        #region subclass clsDutchMortgageLocalization

        /// <summary>
        /// A flag paired with an end year; the year is stored even when the flag is false, and the
        /// flag does not clear it.
        /// </summary>
        internal class clsDutchMortgageLocalization
		{
            private bool blnRenteFiscaalAftrekbaar;
            private int intRenteFiscaalAftrekbaarEindjaar;
            internal bool RenteFiscaalAftrekbaar
            {
                get
                {
                    return blnRenteFiscaalAftrekbaar;
                }
                set
                {
                    blnRenteFiscaalAftrekbaar = value;
                }
            }

            internal int RenteFiscaalAftrekbaarEindjaar
            {
                get
                {
                    return intRenteFiscaalAftrekbaarEindjaar;
                }
                set
                {
                    intRenteFiscaalAftrekbaarEindjaar = value;
                }
            }
		}

        #endregion clsDutchMortgageLocalization

        #region subclass clsDutchCapitalSumLifeInsuranceLocalization

        /// <summary>
        /// A single flag; false on a new instance.
        /// </summary>
        internal class clsDutchCapitalSumLifeInsuranceLocalization
		{
            private bool blnPoliswaardeIsBelastInBox3;
            internal bool PoliswaardeIsBelastInBox3
            {
                get
                {
                    return blnPoliswaardeIsBelastInBox3;
                }
                set
                {
                    blnPoliswaardeIsBelastInBox3 = value;
                }
            }
		}

        #endregion clsDutchCapitalSumLifeInsuranceLocalization

        #region subclass clsDutchInvestmentLocalization

        /// <summary>
        /// A single flag; false on a new instance.
        /// </summary>
        internal class clsDutchInvestmentLocalization
		{
            private bool blnGroeneBelegging;
            internal bool GroeneBelegging
            {
                get
                {
                    return blnGroeneBelegging;
                }
                set
                {
                    blnGroeneBelegging = value;
                }
            }
		}

        #endregion clsDutchInvestmentLocalization

        #region subclass clsDutchSocialSecurityLocalization

        /// <summary>
        /// Holds an enum type and a per-year benefit collection. Unlike the other nested
        /// collections in this class, the collection is created when the object is constructed, so
        /// Add on JaarlijkseUitkeringen works on a new instance without prior assignment.
        /// </summary>
        internal class clsDutchSocialSecurityLocalization
		{

            private enmDutchSocialSecuritySourceType enmSocialeUitkeringType;

            /// <summary>
            /// The initializer runs for every new instance, so two instances never start out
            /// sharing one collection.
            /// </summary>
            private clsCollAnnualBenefits objJaarlijkseUitkeringen = new clsCollAnnualBenefits();

            internal enmDutchSocialSecuritySourceType SocialeUitkeringType
            {
                get
                {
                    return enmSocialeUitkeringType;
                }
                set
                {
                    enmSocialeUitkeringType = value;
                }
            }

            /// <summary>
            /// Assigning null through the setter removes the guarantee that the collection exists,
            /// and assigning another object's collection makes the two share rows.
            /// </summary>
            internal clsCollAnnualBenefits JaarlijkseUitkeringen
            {
                get
                {
                    return objJaarlijkseUitkeringen;
                }
                set
                {
                    objJaarlijkseUitkeringen = value;
                }
            }
		}

        #endregion clsDutchSocialSecurityLocalization

        #region subclass clsDutchTaxableBalancingItemLocalization

        /// <summary>
        /// A single enum value; any integer value of the enum's underlying type is accepted as
        /// stored.
        /// </summary>
        internal class clsDutchTaxableBalancingItemLocalization
		{
            private enmDutchTaxableBalancingItemType enmBelastingType;
            internal enmDutchTaxableBalancingItemType BelastingType
            {
                get
                {
                    return enmBelastingType;
                }
                set
                {
                    enmBelastingType = value;
                }
            }
		}

        #endregion clsDutchTaxableBalancingItemLocalization

        #region subclass clsDutchEnterpriseLocalization

        /// <summary>
        /// A single whole-number amount; 0 on a new instance, with negative values stored as given.
        /// </summary>
        internal class clsDutchEnterpriseLocalization
		{
            private long lngBelasteWinstInBalansJaar;
            internal long BelasteWinstInBalansJaar
            {
                get
                {
                    return lngBelasteWinstInBalansJaar;
                }
                set
                {
                    lngBelasteWinstInBalansJaar = value;
                }
            }
		}

        #endregion clsDutchEnterpriseLocalization
	}
}
