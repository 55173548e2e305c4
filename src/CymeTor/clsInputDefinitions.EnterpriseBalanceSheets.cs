/*
 * Declares the nested data holders that carry one enterprise's inputs for the berat calculation:
 * processed ownership details, balancing items, income-statement totals with remaining deductible
 * losses, per-year balance sheets split into equity, asset, liability and provision subparts, cash
 * mutations by owner group, and account records. Each type keeps private backing fields behind
 * plain get/set properties with no constructor, validation or computation, so every reference
 * member is null and every number, flag or year is zero or false until a caller assigns it.
 * Objects nest by reference, and getters return the stored instance itself, so a change made
 * through one holder is seen by every holder of that instance. The collection types derive from
 * CollectionBase and add only a typed Add and a casting, zero-based indexer; they keep insertion
 * order and accept duplicates.
 */
using System.Collections.Generic;

namespace CymeTor
{
    partial class clsInputDefinitions
    {
        internal partial class clsCollEnterpriseIncomeStatementRevenuesAndCosts : System.Collections.CollectionBase
        {
        }

        /// <summary>
        /// Holds the processed ownership details of the berat calculation enterprise plus its
        /// balance sheet balancing items. Subsidiary data is spread over four separate lists: ids,
        /// ownership rates, daughter flags and disposal flags. The class keeps no link between
        /// them, so code that reads them by a shared index depends on whoever fills them adding one
        /// entry per subsidiary to each list, in the same order. With ids [A, B] and rates [0.6,
        /// 0.4], index 1 pairs B with 0.4 only because both lists were filled in that order.
        /// </summary>
        internal class clsEnterpriseProcessedInputDetails
        {
            /// <summary>
            /// Starts false and changes only through OwnerOfSubsidiary. Nothing derives it from
            /// UniqueIdsOfSubsidiaries, so the flag and the list contents can disagree, and a
            /// reader that branches on one should not assume the other matches.
            /// </summary>
            private bool blnOwnerOfSubsidiary;

            // holds the ownership rates of the subsidiaries being owned by the berat calculation enterprise
            private List<float> objOwnershipRatesOfSubsidiaries;

            // this equity part of the provisions balancing item surplus distribution will be transferred to
            // the customers private account of the berat calculation enterprise
            private float sngPrivateOwnershipRateCustomer;

            // this equity part of the provisions balancing item surplus distribution will be transferred to
            // the partners private account of the berat calculation enterprise
            private float sngPrivateOwnershipRatePartner;

            // holds the unique ids of the joint taxable units the berat calculation enterprise is a member of
            private List<string> objUniqueIdsOfSingleTaxableUnit;

            // holds the unique ids of the subsidiaries being owned by the berat calculation enterprise
            private List<string> objUniqueIdsOfSubsidiaries;

            // holds informations about the subsidiaries, if they are daughters
            private List<bool> objSubsidiariesAreDaughters;

            // holds informations about the subsidiaries, if they have been disposed during the current berat calculation year
            private List<bool> objDisposedSubsidiaries;

            /// <summary>
            /// Null until the BalanceSheetBalancingItems setter runs, so reading
            /// ProvisionsBalancingItem or FloatingAssetsBalancingItem through this object before
            /// then throws NullReferenceException.
            /// </summary>
            private clsEnterpriseBalanceSheetBalancingItems objBalanceSheetBalancingItems;

            /// <summary>
            /// The getter returns the stored instance. Setting its amounts through this property
            /// therefore changes the same object that a collection or another holder may also
            /// reference.
            /// </summary>
            internal clsEnterpriseBalanceSheetBalancingItems BalanceSheetBalancingItems
            {
                get
                {
                    return objBalanceSheetBalancingItems;
                }

                set
                {
                    objBalanceSheetBalancingItems = value;
                }
            }


            /// <summary>
            /// Returns the stored list, not a copy. Adding or removing ids through it changes this
            /// object directly and shifts the positions against which the other subsidiary lists
            /// are read. The setter replaces the reference and accepts null.
            /// </summary>
            internal List<string> UniqueIdsOfSubsidiaries
            {
                get
                {
                    return objUniqueIdsOfSubsidiaries;
                }

                set
                {
                    objUniqueIdsOfSubsidiaries = value;
                }
            }
            
            /// <summary>
            /// Read by position against UniqueIdsOfSubsidiaries: with ids [A, B] and flags [true,
            /// false], A counts as a daughter and B does not. If the flag list is shorter, an index
            /// read past its end throws ArgumentOutOfRangeException from List&lt;T&gt;.
            /// </summary>
            internal List<bool> SubsidiariesAreDaughters
            {
                get
                {
                    return objSubsidiariesAreDaughters;
                }

                set
                {
                    objSubsidiariesAreDaughters = value;
                }
            }
            
            /// <summary>
            /// List&lt;string&gt; accepts duplicate and null ids, and nothing here filters them, so
            /// a unit id added twice is read twice by any loop over this list.
            /// </summary>
            internal List<string> UniqueIdsOfSingleTaxableUnit
            {
                get
                {
                    return objUniqueIdsOfSingleTaxableUnit;
                }

                set
                {
                    objUniqueIdsOfSingleTaxableUnit = value;
                }
            }
            
            /// <summary>
            /// Stored as any float with no range check, so negative values and NaN are kept as
            /// given. A float holds about seven significant digits, so a decimal rate such as 0.1
            /// is held as its nearest binary value.
            /// </summary>
            internal float PrivateOwnershipRatePartner
            {
                get
                {
                    return sngPrivateOwnershipRatePartner;
                }

                set
                {
                    sngPrivateOwnershipRatePartner = value;
                }
            }
            
            /// <summary>
            /// Kept independently of PrivateOwnershipRatePartner. Nothing checks the two rates
            /// against each other or against any bound, so their combination is whatever the caller
            /// sets.
            /// </summary>
            internal float PrivateOwnershipRateCustomer
            {
                get
                {
                    return sngPrivateOwnershipRateCustomer;
                }

                set
                {
                    sngPrivateOwnershipRateCustomer = value;
                }
            }
            
            /// <summary>
            /// One rate per subsidiary, matched by position to UniqueIdsOfSubsidiaries. The float
            /// range and precision points of the private ownership rates apply here too, and the
            /// list stays null if it is never set.
            /// </summary>
            internal List<float> OwnershipRatesOfSubsidiaries
            {
                get
                {
                    return objOwnershipRatesOfSubsidiaries;
                }

                set
                {
                    objOwnershipRatesOfSubsidiaries = value;
                }
            }
            
            /// <summary>
            /// One flag per subsidiary marking disposal during the current berat calculation year,
            /// matched by position like the other subsidiary lists. A null list and an all-false
            /// list are different states here.
            /// </summary>
            internal List<bool> DisposedSubsidiaries
            {
                get
                {
                    return objDisposedSubsidiaries;
                }

                set
                {
                    objDisposedSubsidiaries = value;
                }
            }
            
            /// <summary>
            /// The setter stores the flag without touching any of the subsidiary lists, and the
            /// getter reads it back as stored.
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

        /// <summary>
        /// Two signed balancing amounts for a balance sheet, both zero by default. One instance can
        /// be held by clsEnterpriseProcessedInputDetails and by
        /// clsCollEnterpriseBalanceSheetsBalancingItems at once, and then a change made through
        /// either is seen by both.
        /// </summary>
        internal class clsEnterpriseBalanceSheetBalancingItems
        {
            /// <summary>
            /// A signed long, so a negative balancing item can be represented. The setter stores
            /// any value without rounding or checks.
            /// </summary>
            private long lngFloatingAssetsBalancingItem;
            private long lngProvisionsBalancingItem;

            internal long ProvisionsBalancingItem
            {
                get
                {
                    return lngProvisionsBalancingItem;
                }

                set
                {
                    lngProvisionsBalancingItem = value;
                }
            }

            internal long FloatingAssetsBalancingItem
            {
                get
                {
                    return lngFloatingAssetsBalancingItem;
                }

                set
                {
                    lngFloatingAssetsBalancingItem = value;
                }
            }
        }

        /// <summary>
        /// A typed list of balancing-item sets built on CollectionBase. Entries stay in Add order,
        /// and the same instance may appear more than once.
        /// </summary>
        internal class clsCollEnterpriseBalanceSheetsBalancingItems : System.Collections.CollectionBase
        {
            /// <summary>
            /// Goes through CollectionBase's List, whose default validation rejects null with
            /// ArgumentNullException. A null argument therefore adds nothing and leaves Count
            /// unchanged.
            /// </summary>
            internal void Add(clsEnterpriseBalanceSheetBalancingItems EnterpriseBalanceSheetBalancingItems)
            {
                List.Add(EnterpriseBalanceSheetBalancingItems);
            }

            /// <summary>
            /// Zero-based: after Add(x) then Add(y), this[0] is x, this[1] is y, and this[2] throws
            /// ArgumentOutOfRangeException. The getter casts the stored object back to the element
            /// type, so an element of another type inserted through the non-generic IList interface
            /// makes the cast throw InvalidCastException.
            /// </summary>
            internal clsEnterpriseBalanceSheetBalancingItems this[int index]
            {
                get
                {
                    return (clsEnterpriseBalanceSheetBalancingItems)List[index];
                }
                
                // Replaces an existing element and never appends, so assigning this[Count] throws
                // ArgumentOutOfRangeException. A null value is rejected by the base validation.
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Income-statement totals of one enterprise: taxable and non-taxable revenues, operating
        /// and non-deductible expenses, taxable settlements, previous-year tax figures and the
        /// remaining deductible losses. Each sum is stored as given, and nothing here combines them
        /// into a result.
        /// </summary>
        internal class clsEnterpriseIncomeStatement
        {
            /// <summary>
            /// Does not guard DifferentCorporateTaxRate. When this flag is false, the rate still
            /// holds its last value (zero by default), so a reader must check the flag before using
            /// the rate.
            /// </summary>
            private bool blnDifferentCorporateTaxApplicable;
            /// <summary>
            /// A float rate without a range check; negative values and NaN are stored as given.
            /// </summary>
            private float sngDifferentCorporateTaxRate;
            /// <summary>
            /// Each long sum starts at zero, so a sum that was never set reads the same as a real
            /// zero amount.
            /// </summary>
            private long lngSumOfNonTaxableRevenues;
            private long lngSumOfNonTaxDeductableExpenses;
            private long lngSumOfOperatingExpenses;
            private long lngSumOfTaxableRevenues;
            private long lngSumOfTaxableSettlements;
            /// <summary>
            /// Previous-year figures are held apart from the current sums, and nothing links
            /// TaxSettlementAmountPreviousYear to TaxableSumPreviousYear.
            /// </summary>
            private long lngTaxSettlementAmountPreviousYear;
            private long lngTaxableSumPreviousYear;
            /// <summary>
            /// Null until assigned, which is a different state from an empty collection. A loop
            /// over RemainingDeductibleLosses needs it set first or a null check.
            /// </summary>
            private clsCollRemainingDeductibleLosses objRemainingDeductibleLosses;

            internal clsCollRemainingDeductibleLosses RemainingDeductibleLosses
            {
                get
                {
                    return objRemainingDeductibleLosses;
                }

                set
                {
                    objRemainingDeductibleLosses = value;
                }
            }

            internal long TaxableSumPreviousYear
            {
                get
                {
                    return lngTaxableSumPreviousYear;
                }

                set
                {
                    lngTaxableSumPreviousYear = value;
                }
            }

            internal long TaxSettlementAmountPreviousYear
            {
                get
                {
                    return lngTaxSettlementAmountPreviousYear;
                }

                set
                {
                    lngTaxSettlementAmountPreviousYear = value;
                }
            }

            internal long SumOfTaxableSettlements
            {
                get
                {
                    return lngSumOfTaxableSettlements;
                }

                set
                {
                    lngSumOfTaxableSettlements = value;
                }
            }

            internal long SumOfTaxableRevenues
            {
                get
                {
                    return lngSumOfTaxableRevenues;
                }

                set
                {
                    lngSumOfTaxableRevenues = value;
                }
            }

            internal long SumOfOperatingExpenses
            {
                get
                {
                    return lngSumOfOperatingExpenses;
                }

                set
                {
                    lngSumOfOperatingExpenses = value;
                }
            }

            internal long SumOfNonTaxDeductableExpenses
            {
                get
                {
                    return lngSumOfNonTaxDeductableExpenses;
                }

                set
                {
                    lngSumOfNonTaxDeductableExpenses = value;
                }
            }

            internal long SumOfNonTaxableRevenues
            {
                get
                {
                    return lngSumOfNonTaxableRevenues;
                }

                set
                {
                    lngSumOfNonTaxableRevenues = value;
                }
            }

            internal float DifferentCorporateTaxRate
            {
                get
                {
                    return sngDifferentCorporateTaxRate;
                }

                set
                {
                    sngDifferentCorporateTaxRate = value;
                }
            }

            internal bool DifferentCorporateTaxApplicable
            {
                get
                {
                    return blnDifferentCorporateTaxApplicable;
                }

                set
                {
                    blnDifferentCorporateTaxApplicable = value;
                }
            }
        }

        /// <summary>
        /// One entry of remaining deductible loss: a year and an amount. Year is a plain int with
        /// default 0, so an entry whose Year was never set reads as year 0 rather than failing.
        /// </summary>
        internal class clsRemainingDeductibleLoss
        {
            private int intYear;
            /// <summary>
            /// A signed long with no check, so a negative remaining loss is stored as given.
            /// </summary>
            private long lngAmountOfRemainingDeductibleLoss;

            internal int Year
            {
                get
                {
                    return intYear;
                }

                set
                {
                    intYear = value;
                }
            }

            internal long AmountOfRemainingDeductibleLoss
            {
                get
                {
                    return lngAmountOfRemainingDeductibleLoss;
                }

                set
                {
                    lngAmountOfRemainingDeductibleLoss = value;
                }
            }
        }

        /// <summary>
        /// Holds clsRemainingDeductibleLoss entries in Add order. Nothing sorts them by Year or
        /// rejects a second entry for the same year, so a reader that needs year order or one entry
        /// per year must impose that itself.
        /// </summary>
        internal class clsCollRemainingDeductibleLosses : System.Collections.CollectionBase
        {
            internal void Add(clsRemainingDeductibleLoss RemainingDeductibleLoss)
            {
                // base.List reaches the same protected CollectionBase list that the other
                // collections use through List, so null is rejected here in the same way.
                base.List.Add(RemainingDeductibleLoss);
            }

            /// <summary>
            /// Zero-based and in Add order: if entries with Year 5 and then Year 3 are added,
            /// this[0] is the Year 5 entry. An index at or past Count throws
            /// ArgumentOutOfRangeException.
            /// </summary>
            internal clsRemainingDeductibleLoss this[int index]
            {
                get
                {
                    return (clsRemainingDeductibleLoss)List[index];
                }
                
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Totals of one balance sheet year: tax values of fixed assets, floating assets and
        /// provisions, the commercial value of provisions, equity, issued share capital and
        /// liabilities. Values are stored as given, and nothing checks that the asset side matches
        /// the equity, provisions and liabilities side.
        /// </summary>
        internal class clsEnterpriseBalanceSheetPerBalanceSheetYear
        {
            private long lngSumOfEquity;
            private long lngSumOfFixedAssetsTaxValue;
            private long lngSumOfFloatingAssetsTaxValue;
            /// <summary>
            /// Issued share capital is held as its own sum beside SumOfEquity. Nothing checks that
            /// it is part of, or smaller than, that total.
            /// </summary>
            private long lngSumOfIssuedShareCapital;
            private long lngSumOfLiabilities;
            /// <summary>
            /// The tax and commercial values of provisions are kept in two fields, so any
            /// difference between them stays visible instead of being netted.
            /// </summary>
            private long lngSumOfProvisionsTaxValue;
            private long lngSumOfProvisionsCommercialValue;

            internal long SumOfFixedAssetsTaxValue
            {
                get
                {
                    return lngSumOfFixedAssetsTaxValue;
                }

                set
                {
                    lngSumOfFixedAssetsTaxValue = value;
                }
            }

            internal long SumOfProvisionsTaxValue
            {
                get
                {
                    return lngSumOfProvisionsTaxValue;
                }

                set
                {
                    lngSumOfProvisionsTaxValue = value;
                }
            }

            internal long SumOfProvisionsCommercialValue
            {
                get
                {
                    return lngSumOfProvisionsCommercialValue;
                }

                set
                {
                    lngSumOfProvisionsCommercialValue = value;
                }
            }

            internal long SumOfLiabilities
            {
                get
                {
                    return lngSumOfLiabilities;
                }

                set
                {
                    lngSumOfLiabilities = value;
                }
            }

            internal long SumOfIssuedShareCapital
            {
                get
                {
                    return lngSumOfIssuedShareCapital;
                }

                set
                {
                    lngSumOfIssuedShareCapital = value;
                }
            }

            internal long SumOfFloatingAssetsTaxValue
            {
                get
                {
                    return lngSumOfFloatingAssetsTaxValue;
                }

                set
                {
                    lngSumOfFloatingAssetsTaxValue = value;
                }
            }

            internal long SumOfEquity
            {
                get
                {
                    return lngSumOfEquity;
                }

                set
                {
                    lngSumOfEquity = value;
                }
            }
        }

        /// <summary>
        /// Equity subpart of a balance sheet: issued share capital, share premium, previous-year
        /// retained earnings, a miscellaneous reserve, previous-year owners' capitals, and cash
        /// mutations split between legal and natural persons. The three object members start null
        /// and are set independently, so the legal-person mutations can exist while the
        /// natural-person ones do not.
        /// </summary>
        internal class clsEnterpriseBalanceSheetSubpartEquity
        {
            private long lngIssuedShareCapital;
            private long lngMiscellaneousReserve;
            private long lngRetainedEarningsPreviousYear;
            private long lngSharePremium;
            /// <summary>
            /// Held by reference and returned as is; null until OwnersCapitalsPreviousYear is set.
            /// </summary>
            private clsEnterpriseOwnersCapitals objOwnersCapitalsPreviousYear;
            /// <summary>
            /// Legal-person and natural-person mutations use different types with different
            /// breakdowns, so they cannot be swapped or summed field by field.
            /// </summary>
            private clsEnterpriseSumOfCashMutationsLegalPerson objSumOfCashMutationsLegalPerson;
            private clsEnterpriseSumOfCashMutationsNaturalPerson objSumOfCashMutationsNaturalPerson;

            internal clsEnterpriseSumOfCashMutationsLegalPerson SumOfCashMutationsLegalPerson
            {
                get
                {
                    return objSumOfCashMutationsLegalPerson;
                }

                set
                {
                    objSumOfCashMutationsLegalPerson = value;
                }
            }

            internal clsEnterpriseSumOfCashMutationsNaturalPerson SumOfCashMutationsNaturalPerson
            {
                get
                {
                    return objSumOfCashMutationsNaturalPerson;
                }

                set
                {
                    objSumOfCashMutationsNaturalPerson = value;
                }
            }

            /// <summary>
            /// Each equity component here is a separate long, and this class keeps no total of
            /// them.
            /// </summary>
            internal long IssuedShareCapital
            {
                get
                {
                    return lngIssuedShareCapital;
                }

                set
                {
                    lngIssuedShareCapital = value;
                }
            }

            internal long SharePremium
            {
                get
                {
                    return lngSharePremium;
                }

                set
                {
                    lngSharePremium = value;
                }
            }

            internal long RetainedEarningsPreviousYear
            {
                get
                {
                    return lngRetainedEarningsPreviousYear;
                }

                set
                {
                    lngRetainedEarningsPreviousYear = value;
                }
            }

            internal clsEnterpriseOwnersCapitals OwnersCapitalsPreviousYear
            {
                get
                {
                    return objOwnersCapitalsPreviousYear;
                }

                set
                {
                    objOwnersCapitalsPreviousYear = value;
                }
            }

            internal long MiscellaneousReserve
            {
                get
                {
                    return lngMiscellaneousReserve;
                }

                set
                {
                    lngMiscellaneousReserve = value;
                }
            }
        }

        /// <summary>
        /// Asset subpart of a balance sheet, used for both FixedAssets and FloatingAssets of
        /// clsEnterpriseBalanceSheetPerCalculationYear; the role an instance plays depends only on
        /// which property holds it. It carries sums of assets, revenues, expenses, depreciations
        /// and cash mutations, along with collections of item information, investment accounts and
        /// receivable accounts.
        /// </summary>
        internal class clsEnterpriceBalanceSheetSubpartAsset
        {
            /// <summary>
            /// Each sum is an independent long starting at zero. None is derived from the
            /// collections below, so adding an account does not change SumOfAssets.
            /// </summary>
            private long lngSumOfAssets;
            private long lngSumOfCashMutations;
            private long lngSumOfDepreciations;
            private long lngSumOfExpensesNetOfTax;
            private long lngSumOfFinanceRevenues;
            private long lngSumOfIncomeNetOfTax;
            private long lngSumOfOperatingExpenses;
            private long lngSumOfRevenues;
            /// <summary>
            /// The three collections start null. An asset subpart with no investment or receivable
            /// accounts can hold either null or an empty collection, and readers must handle both.
            /// </summary>
            private clsCollEnterpriseCommercialInformationOfBalanceSheetItems objCommercialInformationOfBalanceSheetItems;
            private clsCollEnterpriseInvestmentAccounts objInvestmentAccounts;
            private clsCollEnterpriseReceivableAccounts objReceivableAccounts;

            internal clsCollEnterpriseReceivableAccounts ReceivableAccounts
            {
                get
                {
                    return objReceivableAccounts;
                }

                set
                {
                    objReceivableAccounts = value;
                }
            }

            internal clsCollEnterpriseInvestmentAccounts InvestmentAccounts
            {
                get
                {
                    return objInvestmentAccounts;
                }

                set
                {
                    objInvestmentAccounts = value;
                }
            }

            /// <summary>
            /// The provisions subpart uses the same collection type, so item information built for
            /// one can be placed in the other.
            /// </summary>
            internal clsCollEnterpriseCommercialInformationOfBalanceSheetItems CommercialInformationOfBalanceSheetItems
            {
                get
                {
                    return objCommercialInformationOfBalanceSheetItems;
                }

                set
                {
                    objCommercialInformationOfBalanceSheetItems = value;
                }
            }

            internal long SumOfAssets
            {
                get
                {
                    return lngSumOfAssets;
                }

                set
                {
                    lngSumOfAssets = value;
                }
            }

            internal long SumOfRevenues
            {
                get
                {
                    return lngSumOfRevenues;
                }

                set
                {
                    lngSumOfRevenues = value;
                }
            }

            internal long SumOfOperatingExpenses
            {
                get
                {
                    return lngSumOfOperatingExpenses;
                }

                set
                {
                    lngSumOfOperatingExpenses = value;
                }
            }

            internal long SumOfIncomeNetOfTax
            {
                get
                {
                    return lngSumOfIncomeNetOfTax;
                }

                set
                {
                    lngSumOfIncomeNetOfTax = value;
                }
            }

            internal long SumOfFinanceRevenues
            {
                get
                {
                    return lngSumOfFinanceRevenues;
                }

                set
                {
                    lngSumOfFinanceRevenues = value;
                }
            }

            internal long SumOfExpensesNetOfTax
            {
                get
                {
                    return lngSumOfExpensesNetOfTax;
                }

                set
                {
                    lngSumOfExpensesNetOfTax = value;
                }
            }

            internal long SumOfDepreciations
            {
                get
                {
                    return lngSumOfDepreciations;
                }

                set
                {
                    lngSumOfDepreciations = value;
                }
            }

            /// <summary>
            /// The cash mutation sum of this asset subpart, kept separate from the cash mutation
            /// sums of the liabilities and provisions subparts.
            /// </summary>
            internal long SumOfCashMutations
            {
                get
                {
                    return lngSumOfCashMutations;
                }

                set
                {
                    lngSumOfCashMutations = value;
                }
            }
        }
        /// <summary>
        /// Liabilities subpart: total liabilities, operating expenses, finance costs and cash
        /// mutations, plus the collection of liability accounts. The sums are not computed from the
        /// accounts, so they can differ from what the accounts add up to.
        /// </summary>
        internal class clsEnterpriceBalanceSheetSubpartLiabilities
        {
            private long lngSumOfCashMutations;
            private long lngSumOfFinanceCosts;
            private long lngSumOfOperatingExpenses;
            private long lngSumOfLiabilities;
            /// <summary>
            /// Null until LiabilitiesAccounts is set.
            /// </summary>
            private clsCollEnterpriseLiabilitiesAccounts objLiabilitiesAccounts;

            internal clsCollEnterpriseLiabilitiesAccounts LiabilitiesAccounts
            {
                get
                {
                    return objLiabilitiesAccounts;
                }

                set
                {
                    objLiabilitiesAccounts = value;
                }
            }

            internal long SumOfLiabilities
            {
                get
                {
                    return lngSumOfLiabilities;
                }

                set
                {
                    lngSumOfLiabilities = value;
                }
            }

            internal long SumOfOperatingExpenses
            {
                get
                {
                    return lngSumOfOperatingExpenses;
                }

                set
                {
                    lngSumOfOperatingExpenses = value;
                }
            }

            internal long SumOfFinanceCosts
            {
                get
                {
                    return lngSumOfFinanceCosts;
                }

                set
                {
                    lngSumOfFinanceCosts = value;
                }
            }

            internal long SumOfCashMutations
            {
                get
                {
                    return lngSumOfCashMutations;
                }

                set
                {
                    lngSumOfCashMutations = value;
                }
            }
        }

        /// <summary>
        /// Provisions subpart: keeps the tax-side SumOfProvisions, the commercial
        /// SumOfCommercialProvisions and a correction between commercial and tax allocations side
        /// by side. It also holds revenues, operating expenses, cash mutations and per-item
        /// commercial information.
        /// </summary>
        internal class clsEnterpriceBalanceSheetSubpartProvisions
        {
            private long lngSumOfCashMutations;
            private long lngSumOfOperatingExpenses;
            private long lngSumOfProvisions;
            private long lngSumOfCommercialProvisions;
            /// <summary>
            /// Stored, not recomputed: changing SumOfProvisions or SumOfCommercialProvisions leaves
            /// this correction as it was. Any sign is accepted.
            /// </summary>
            private long lngCorrectionCommercialAllocationsVersusTaxAllocations;
            private long lngSumOfRevenues;
            /// <summary>
            /// Null until assigned; each item in it pairs a commercial value with a tax value.
            /// </summary>
            private clsCollEnterpriseCommercialInformationOfBalanceSheetItems objCommercialInformationOfBalanceSheetItems;

            internal clsCollEnterpriseCommercialInformationOfBalanceSheetItems CommercialInformationOfBalanceSheetItems
            {
                get
                {
                    return objCommercialInformationOfBalanceSheetItems;
                }

                set
                {
                    objCommercialInformationOfBalanceSheetItems = value;
                }
            }

            internal long SumOfRevenues
            {
                get
                {
                    return lngSumOfRevenues;
                }

                set
                {
                    lngSumOfRevenues = value;
                }
            }

            internal long SumOfOperatingExpenses
            {
                get
                {
                    return lngSumOfOperatingExpenses;
                }

                set
                {
                    lngSumOfOperatingExpenses = value;
                }
            }

            internal long SumOfProvisions
            {
                get
                {
                    return lngSumOfProvisions;
                }

                set
                {
                    lngSumOfProvisions = value;
                }
            }

            internal long SumOfCommercialProvisions
            {
                get
                {
                    return lngSumOfCommercialProvisions;
                }

                set
                {
                    lngSumOfCommercialProvisions = value;
                }
            }

            internal long CorrectionCommercialAllocationsVersusTaxAllocations
            {
                get
                {
                    return lngCorrectionCommercialAllocationsVersusTaxAllocations;
                }

                set
                {
                    lngCorrectionCommercialAllocationsVersusTaxAllocations = value;
                }
            }

            internal long SumOfCashMutations
            {
                get
                {
                    return lngSumOfCashMutations;
                }

                set
                {
                    lngSumOfCashMutations = value;
                }
            }
        }

        /// <summary>
        /// Profit-distribution amounts of a legal person. Twelve of them are grouped by receiver
        /// (customer, partner, holding, other owners) and by the equity part paid from
        /// (miscellaneous reserve, retained earnings, share premium). Three more are amounts
        /// received from subsidiaries by the same equity parts, and two are tied to the disposal of
        /// subsidiaries. No totals are kept, so a sum per receiver or per equity part must be added
        /// up from the fields.
        /// </summary>
        internal class clsEnterpriseSumOfCashMutationsLegalPerson
        {
            private long lngCustomerProfitDistributionMiscellaneousReserve;
            private long lngCustomerProfitDistributionRetainedEarnings;
            private long lngCustomerProfitDistributionSharePremium;
            private long lngPartnerProfitDistributionMiscellaneousReserve;
            private long lngPartnerProfitDistributionRetainedEarnings;
            private long lngPartnerProfitDistributionSharePremium;
            private long lngHoldingProfitDistributionMiscellaneousReserve;
            private long lngHoldingProfitDistributionRetainedEarnings;
            private long lngHoldingProfitDistributionSharePremium;
            private long lngOtherOwnersProfitDistributionMiscellaneousReserve;
            private long lngOtherOwnersProfitDistributionRetainedEarnings;
            private long lngOtherOwnersProfitDistributionSharePremium;
            /// <summary>
            /// Received distributions use the same three equity parts as the paid ones, so they can
            /// be matched field by field against them.
            /// </summary>
            private long lngReceivedProfitDistributionSubsidiariesRetainedEarnings;
            private long lngReceivedProfitDistributionSubsidiariesSharePremium;
            private long lngReceivedProfitDistributionSubsidiariesMiscellaneousReserve;
            /// <summary>
            /// Disposal revenue and the retained-earnings correction for disposed subsidiaries are
            /// separate amounts. Neither is derived from the other or from DisposedSubsidiaries.
            /// </summary>
            private long lngDisposalRevenueDueDisposalOfSubsidiaries;
            private long lngCorrectionRetainedEarningsDueDisposalOfSubsidiaries;

            internal long DisposalRevenueDueDisposalOfSubsidiaries
            {
                get
                {
                    return lngDisposalRevenueDueDisposalOfSubsidiaries;
                }

                set
                {
                    lngDisposalRevenueDueDisposalOfSubsidiaries = value;
                }
            }

            internal long CorrectionRetainedEarningsDueDisposalOfSubsidiaries
            {
                get
                {
                    return lngCorrectionRetainedEarningsDueDisposalOfSubsidiaries;
                }

                set
                {
                    lngCorrectionRetainedEarningsDueDisposalOfSubsidiaries = value;
                }
            }

            internal long ReceivedProfitDistributionSubsidiariesRetainedEarnings
            {
                get
                {
                    return lngReceivedProfitDistributionSubsidiariesRetainedEarnings;
                }

                set
                {
                    lngReceivedProfitDistributionSubsidiariesRetainedEarnings = value;
                }
            }

            internal long ReceivedProfitDistributionSubsidiariesSharePremium
            {
                get
                {
                    return lngReceivedProfitDistributionSubsidiariesSharePremium;
                }

                set
                {
                    lngReceivedProfitDistributionSubsidiariesSharePremium = value;
                }
            }

            internal long ReceivedProfitDistributionSubsidiariesMiscellaneousReserve
            {
                get
                {
                    return lngReceivedProfitDistributionSubsidiariesMiscellaneousReserve;
                }

                set
                {
                    lngReceivedProfitDistributionSubsidiariesMiscellaneousReserve = value;
                }
            }

            internal long HoldingProfitDistributionMiscellaneousReserve
            {
                get
                {
                    return lngHoldingProfitDistributionMiscellaneousReserve;
                }

                set
                {
                    lngHoldingProfitDistributionMiscellaneousReserve = value;
                }
            }

            internal long HoldingProfitDistributionSharePremium
            {
                get
                {
                    return lngHoldingProfitDistributionSharePremium;
                }

                set
                {
                    lngHoldingProfitDistributionSharePremium = value;
                }
            }

            internal long HoldingProfitDistributionRetainedEarnings
            {
                get
                {
                    return lngHoldingProfitDistributionRetainedEarnings;
                }

                set
                {
                    lngHoldingProfitDistributionRetainedEarnings = value;
                }
            }

            internal long PartnerProfitDistributionMiscellaneousReserve
            {
                get
                {
                    return lngPartnerProfitDistributionMiscellaneousReserve;
                }

                set
                {
                    lngPartnerProfitDistributionMiscellaneousReserve = value;
                }
            }

            internal long PartnerProfitDistributionSharePremium
            {
                get
                {
                    return lngPartnerProfitDistributionSharePremium;
                }

                set
                {
                    lngPartnerProfitDistributionSharePremium = value;
                }
            }

            internal long PartnerProfitDistributionRetainedEarnings
            {
                get
                {
                    return lngPartnerProfitDistributionRetainedEarnings;
                }

                set
                {
                    lngPartnerProfitDistributionRetainedEarnings = value;
                }
            }

            internal long CustomerProfitDistributionMiscellaneousReserve
            {
                get
                {
                    return lngCustomerProfitDistributionMiscellaneousReserve;
                }

                set
                {
                    lngCustomerProfitDistributionMiscellaneousReserve = value;
                }
            }

            internal long CustomerProfitDistributionSharePremium
            {
                get
                {
                    return lngCustomerProfitDistributionSharePremium;
                }

                set
                {
                    lngCustomerProfitDistributionSharePremium = value;
                }
            }

            internal long CustomerProfitDistributionRetainedEarnings
            {
                get
                {
                    return lngCustomerProfitDistributionRetainedEarnings;
                }

                set
                {
                    lngCustomerProfitDistributionRetainedEarnings = value;
                }
            }

            internal long OtherOwnersProfitDistributionMiscellaneousReserve
            {
                get
                {
                    return lngOtherOwnersProfitDistributionMiscellaneousReserve;
                }

                set
                {
                    lngOtherOwnersProfitDistributionMiscellaneousReserve = value;
                }
            }

            internal long OtherOwnersProfitDistributionSharePremium
            {
                get
                {
                    return lngOtherOwnersProfitDistributionSharePremium;
                }

                set
                {
                    lngOtherOwnersProfitDistributionSharePremium = value;
                }
            }

            internal long OtherOwnersProfitDistributionRetainedEarnings
            {
                get
                {
                    return lngOtherOwnersProfitDistributionRetainedEarnings;
                }

                set
                {
                    lngOtherOwnersProfitDistributionRetainedEarnings = value;
                }
            }
        }

        /// <summary>
        /// Cash mutations of natural persons as three sums, for customer, partner and other
        /// persons. Unlike the legal-person type there is no split by equity part, and no total is
        /// stored.
        /// </summary>
        internal class clsEnterpriseSumOfCashMutationsNaturalPerson
        {
            private long lngCustomerSumOfCashMutations;
            private long lngPartnerSumOfCashMutations;
            private long lngOtherPersonsSumOfCashMutations;

            internal long CustomerSumOfCashMutations
            {
                get
                {
                    return lngCustomerSumOfCashMutations;
                }

                set
                {
                    lngCustomerSumOfCashMutations = value;
                }
            }

            internal long PartnerSumOfCashMutations
            {
                get
                {
                    return lngPartnerSumOfCashMutations;
                }

                set
                {
                    lngPartnerSumOfCashMutations = value;
                }
            }

            internal long OtherPersonsSumOfCashMutations
            {
                get
                {
                    return lngOtherPersonsSumOfCashMutations;
                }

                set
                {
                    lngOtherPersonsSumOfCashMutations = value;
                }
            }
        }

        /// <summary>
        /// Balance sheet of one calculation year as five subpart references: equity, fixed assets,
        /// floating assets, liabilities and provisions. Each starts null and is set independently,
        /// so a reader walking a partly built balance sheet must check each one.
        /// </summary>
        internal class clsEnterpriseBalanceSheetPerCalculationYear
        {
            private clsEnterpriseBalanceSheetSubpartEquity objEquity;
            /// <summary>
            /// FixedAssets and FloatingAssets share one type. Assigning the same instance to both
            /// makes them one object, so a change to one would show in the other.
            /// </summary>
            private clsEnterpriceBalanceSheetSubpartAsset objFixedAssets;
            private clsEnterpriceBalanceSheetSubpartAsset objFloatingAssets;
            private clsEnterpriceBalanceSheetSubpartLiabilities objLiabilities;
            private clsEnterpriceBalanceSheetSubpartProvisions objProvisions;

            internal clsEnterpriseBalanceSheetSubpartEquity Equity
            {
                get
                {
                    return objEquity;
                }

                set
                {
                    objEquity = value;
                }
            }

            internal clsEnterpriceBalanceSheetSubpartAsset FixedAssets
            {
                get
                {
                    return objFixedAssets;
                }

                set
                {
                    objFixedAssets = value;
                }
            }

            internal clsEnterpriceBalanceSheetSubpartAsset FloatingAssets
            {
                get
                {
                    return objFloatingAssets;
                }

                set
                {
                    objFloatingAssets = value;
                }
            }

            internal clsEnterpriceBalanceSheetSubpartLiabilities Liabilities
            {
                get
                {
                    return objLiabilities;
                }

                set
                {
                    objLiabilities = value;
                }
            }

            internal clsEnterpriceBalanceSheetSubpartProvisions Provisions
            {
                get
                {
                    return objProvisions;
                }

                set
                {
                    objProvisions = value;
                }
            }
        }

        /// <summary>
        /// Investment account: a balance and its limit, start and end years, a deficit settlement
        /// flag, a unique id, and priorities for reinvestment and withdrawal.
        /// </summary>
        internal class clsEnterpriseInvestmentAccount
        {
            /// <summary>
            /// Balance and limit are separate longs. Nothing keeps AccountBalance within
            /// AccountBalanceLimit or keeps either one non-negative.
            /// </summary>
            private long lngAccountBalanceLimit;
            private long lngAccountBalance;
            private bool blnDeficitSettlementApplicable;
            /// <summary>
            /// Null until set. Nothing here checks that the id is unique within
            /// clsCollEnterpriseInvestmentAccounts.
            /// </summary>
            private string strUniqueId;
            /// <summary>
            /// No check ties StartYear to EndYear, so any pair is stored as given, including a
            /// start after the end or both left at 0.
            /// </summary>
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// Two priority values of the same type, kept independently; until set, each holds its
            /// type's default value.
            /// </summary>
            private Service.enmPriorityType enmReinvestmentPriority;
            private Service.enmPriorityType enmWithdrawalPriority;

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
            
            internal bool DeficitSettlementApplicable
            {
                get
                {
                    return blnDeficitSettlementApplicable;
                }

                set
                {
                    blnDeficitSettlementApplicable = value;
                }
            }
            
            internal long AccountBalanceLimit
            {
                get
                {
                    return lngAccountBalanceLimit;
                }

                set
                {
                    lngAccountBalanceLimit = value;
                }
            }
            
            internal long AccountBalance
            {
                get
                {
                    return lngAccountBalance;
                }

                set
                {
                    lngAccountBalance = value;
                }
            }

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

        /// <summary>
        /// Investment accounts in Add order. Duplicates and two accounts with the same UniqueId are
        /// both accepted, so a lookup by id must decide which match it uses.
        /// </summary>
        internal class clsCollEnterpriseInvestmentAccounts : System.Collections.CollectionBase
        {
            internal void Add(clsEnterpriseInvestmentAccount EnterpriseInvestmentAccount)
            {
                List.Add(EnterpriseInvestmentAccount);
            }

            /// <summary>
            /// A zero-based casting indexer with the same bounds and null rules as the other typed
            /// collections here.
            /// </summary>
            internal clsEnterpriseInvestmentAccount this[int index]
            {
                get
                {
                    return (clsEnterpriseInvestmentAccount)List[index];
                }
                
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Pairs the commercial value and the tax value of one balance sheet item with a tax
        /// release flag. The difference between the two values is not stored, so it must be taken
        /// from these two fields.
        /// </summary>
        internal class clsEnterpriseCommercialInformationOfBalanceSheetItem
        {
            private long lngCommercialValue;
            private long lngTaxValue;
            /// <summary>
            /// Default false. Nothing ties this flag to the two values, so it can be true while
            /// they are equal.
            /// </summary>
            private bool blnTaxReleaseApplicable;


            internal bool TaxReleaseApplicable
            {
                get
                {
                    return blnTaxReleaseApplicable;
                }

                set
                {
                    blnTaxReleaseApplicable = value;
                }
            }
            
            internal long CommercialValue
            {
                get
                {
                    return lngCommercialValue;
                }

                set
                {
                    lngCommercialValue = value;
                }
            }
            
            internal long TaxValue
            {
                get
                {
                    return lngTaxValue;
                }

                set
                {
                    lngTaxValue = value;
                }
            }
        }

        /// <summary>
        /// Commercial information items in Add order; both the asset and the provisions subparts
        /// use this collection type.
        /// </summary>
        internal class clsCollEnterpriseCommercialInformationOfBalanceSheetItems : System.Collections.CollectionBase
        {
            internal void Add(clsEnterpriseCommercialInformationOfBalanceSheetItem EnterpriseCommercialInformationOfBalanceSheetItem)
            {
                List.Add(EnterpriseCommercialInformationOfBalanceSheetItem);
            }

            internal clsEnterpriseCommercialInformationOfBalanceSheetItem this[int index]
            {
                get
                {
                    return (clsEnterpriseCommercialInformationOfBalanceSheetItem)List[index];
                }
                
                set
                {
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Receivable account: a credit value, a unique id and a receivable type, each stored as
        /// given.
        /// </summary>
        internal class clsEnterpriseReceivableAccount
        {
            private long lngCreditValue;
            private string strUniqueId;
            /// <summary>
            /// Holds its type's default value until set.
            /// </summary>
            private Service.enmEnterpriseReceivableType enmReceivableType;

            internal Service.enmEnterpriseReceivableType ReceivableType
            {
                get
                {
                    return enmReceivableType;
                }

                set
                {
                    enmReceivableType = value;
                }
            }
            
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
        }

        /// <summary>
        /// Receivable accounts in Add order. Duplicate entries and repeated ids are accepted, and
        /// the indexer follows the same bounds and null rules as the other collections.
        /// </summary>
        internal class clsCollEnterpriseReceivableAccounts : System.Collections.CollectionBase
        {
            internal void Add(clsEnterpriseReceivableAccount EnterpriseReceivableAccount)
            {
                List.Add(EnterpriseReceivableAccount);
            }

            internal clsEnterpriseReceivableAccount this[int index]
            {
                get
                {
                    return (clsEnterpriseReceivableAccount)List[index];
                }
                
                set
                {
                    List[index] = value;
                }
            }
        }

        internal partial class clsEnterpriseLiabilityAccount
        {
            /// <summary>
            /// Credit limit and credit value are separate longs, and nothing here keeps CreditValue
            /// within CreditLimit.
            /// </summary>
            private long lngCreditLimit;
            private long lngCreditValue;
            private string strUniqueId;
            /// <summary>
            /// Holds its type's default value until set.
            /// </summary>
            private Service.enmEnterpriseCashChangeLiabilityType enmLiabilityType;
            /// <summary>
            /// Starts false and has no link to the DeficitSettlementApplicable flag of investment
            /// accounts.
            /// </summary>
            private bool blnSurplusSettlementApplicable;
            private int intStartYear;
            private int intEndYear;
            /// <summary>
            /// Reinvestment and withdrawal priorities use the same type as on investment accounts
            /// and are stored independently.
            /// </summary>
            private Service.enmPriorityType enmReinvestmentPriority;
            private Service.enmPriorityType enmWithdrawalPriority;

            /// <summary>
            /// EndYear and StartYear are plain ints with no ordering check, so an end year before
            /// the start year is stored as given.
            /// </summary>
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
            /// Reads 0 when never set, the same as an explicitly stored 0.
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
        }
    }
}
