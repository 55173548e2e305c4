/*
 * Fills an enterprise input object with a full tree of newly built sub-objects and collections,
 * and gives out a fixed three-byte array as an encryption key. InitEnterpriseInputObject works on
 * the clsEnterprise it is given and returns that same reference. It builds the tree in one pass:
 * top-level collections, three disposal records, a preset list of ten balance sheet equity
 * entries, a nested per-calculation-year balance sheet, an income statement and two localization
 * objects. Each call creates its own instances, so nothing is shared between enterprises or
 * between the members of one enterprise, and the file keeps no state.
 */
using CymeTor;
using static CymeTor.clsInputDefinitions;
using static CymeTor.Service;

namespace MisaTec;

internal partial class UsersInputfields {

	/// <summary>
	/// Builds a new array on each call, so a caller that changes the bytes it gets back does not
	/// change what later callers receive.
	/// </summary>
	internal static byte[] GetEncryptionKey() {
		return new byte[] { 0x00, 0x00, 0x00 };
	}

	/// <summary>
	/// Writes over any value these members held before, so calling it on an object that was already
	/// filled discards that data. A null Enterprise throws at the first property assignment.
	/// Returning the argument lets a caller chain the call or assign its result.
	/// </summary>
	internal static clsEnterprise InitEnterpriseInputObject(clsEnterprise Enterprise) {
		// enterprise owner
		clsCollEnterpriseOwners collEnterpriseOwners = new clsCollEnterpriseOwners();

		// Every member set in this method gets its own object; no instance is assigned to two
		// members.
		Enterprise.EnterpriseOwners = collEnterpriseOwners;

		// The direct ownership rates member is a single object, not a collection like the owners
		// above.
		clsEnterpriseDirectOwnershipRates enterpriseDirectOwnershipRates = new clsEnterpriseDirectOwnershipRates();
		Enterprise.DirectOwnershipRates = enterpriseDirectOwnershipRates;
		
		// The income statement's revenues and costs are held as a collection on the enterprise
		// itself. The income statement object set near the end of this method is a separate
		// member.
		clsCollEnterpriseIncomeStatementRevenuesAndCosts collEnterpriseIncomeStatementRevenuesAndCosts = new clsCollEnterpriseIncomeStatementRevenuesAndCosts();
		Enterprise.IncomeStatementRevenuesAndCosts = collEnterpriseIncomeStatementRevenuesAndCosts;
		// ownership disposals
		clsEnterprisePrivateOwnershipDisposal enterprisePrivateOwnershipDisposal = new clsEnterprisePrivateOwnershipDisposal();
		// The one local is reused for three disposal records. A new instance is created before
		// each assignment, so the customer, partner and enterprise members never point at the same
		// object.
		Enterprise.PrivateOwnershipDisposalCustomer = enterprisePrivateOwnershipDisposal;
		enterprisePrivateOwnershipDisposal = new clsEnterprisePrivateOwnershipDisposal();
		Enterprise.PrivateOwnershipDisposalPartner = enterprisePrivateOwnershipDisposal;
		enterprisePrivateOwnershipDisposal = new clsEnterprisePrivateOwnershipDisposal();
		Enterprise.OwnershipDisposalEnterprises = enterprisePrivateOwnershipDisposal;

		// Fixed and floating assets get separate collection types here. The per-calculation-year
		// structure below has its own asset objects apart from these.
		clsCollEnterpriseBalanceSheetFixedAssets collEnterpriseBalanceSheetFixedAssets = new clsCollEnterpriseBalanceSheetFixedAssets();
		Enterprise.BalanceSheetFixedAssets = collEnterpriseBalanceSheetFixedAssets;

		clsCollEnterpriseBalanceSheetFloatingAssets collEnterpriseBalanceSheetFloatingAssets = new clsCollEnterpriseBalanceSheetFloatingAssets();
		Enterprise.BalanceSheetFloatingAssets = collEnterpriseBalanceSheetFloatingAssets;

		// Unlike the other balance sheet collections, the equities collection is filled in advance
		// with one entry per equity type. Each entry gets its own AnnualValues collection, so
		// values written for one equity type never show up under another.
		clsCollEnterpriseBalanceSheetEquities collEnterpriseBalanceSheetEquities = new clsCollEnterpriseBalanceSheetEquities();
		// The numbers on these locals follow the order in which they are created, which is not the
		// order in which they are added below.
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity.AnnualValues = collAnnualValues;
		enterpriseBalanceSheetEquity.EquityType = enmEnterpriseEquityType.IssuedShareCapital;
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity2 = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues2 = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity2.AnnualValues = collAnnualValues2;
		enterpriseBalanceSheetEquity2.EquityType = enmEnterpriseEquityType.RetainedEarnings;
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity3 = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues3 = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity3.AnnualValues = collAnnualValues3;
		enterpriseBalanceSheetEquity3.EquityType = enmEnterpriseEquityType.SharePremium;
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity4 = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues4 = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity4.AnnualValues = collAnnualValues4;
		enterpriseBalanceSheetEquity4.EquityType = enmEnterpriseEquityType.MiscellaneousReserve;
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity5 = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues5 = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity5.AnnualValues = collAnnualValues5;
		enterpriseBalanceSheetEquity5.EquityType = enmEnterpriseEquityType.OwnersCapitalCustomer;
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity6 = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues6 = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity6.AnnualValues = collAnnualValues6;
		enterpriseBalanceSheetEquity6.EquityType = enmEnterpriseEquityType.OldAgeReserveCustomer;
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity7 = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues7 = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity7.AnnualValues = collAnnualValues7;
		enterpriseBalanceSheetEquity7.EquityType = enmEnterpriseEquityType.OwnersCapitalPartner;
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity8 = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues8 = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity8.AnnualValues = collAnnualValues8;
		enterpriseBalanceSheetEquity8.EquityType = enmEnterpriseEquityType.OldAgeReservePartner;
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity9 = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues9 = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity9.AnnualValues = collAnnualValues9;
		enterpriseBalanceSheetEquity9.EquityType = enmEnterpriseEquityType.OwnersCapitalOtherPersons;
		clsEnterpriseBalanceSheetEquity enterpriseBalanceSheetEquity10 = new clsEnterpriseBalanceSheetEquity();
		clsCollAnnualValues collAnnualValues10 = new clsCollAnnualValues();
		enterpriseBalanceSheetEquity10.AnnualValues = collAnnualValues10;
		enterpriseBalanceSheetEquity10.EquityType = enmEnterpriseEquityType.OldAgeReserveOtherPersons;
		// Order of addition: IssuedShareCapital, RetainedEarnings, SharePremium,
		// MiscellaneousReserve, then the three owners' capital entries (customer, partner, other
		// persons), then the three old-age reserve entries in the same order. Entries 7 and 9 are
		// added before 6 and 8, which groups the list by capital and reserve rather than by
		// person. Any code that reads these entries by position depends on this order.
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity);
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity2);
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity3);
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity4);
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity5);
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity7);
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity9);
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity6);
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity8);
		collEnterpriseBalanceSheetEquities.Add(enterpriseBalanceSheetEquity10);
		// The list is attached only after all ten entries are added, so the enterprise never holds
		// a partly filled equities list.
		Enterprise.BalanceSheetEquities = collEnterpriseBalanceSheetEquities;

		// Provisions and liabilities get only a new collection and no preset entries, unlike
		// equities.
		clsCollEnterpriseBalanceSheetProvisions collEnterpriseBalanceSheetProvisions = new clsCollEnterpriseBalanceSheetProvisions();
		Enterprise.BalanceSheetProvisions = collEnterpriseBalanceSheetProvisions;

		clsCollEnterpriseBalanceSheetLiabilities collEnterpriseBalanceSheetLiabilities = new clsCollEnterpriseBalanceSheetLiabilities();
		Enterprise.BalanceSheetLiabilities = collEnterpriseBalanceSheetLiabilities;

		// The per-balance-sheet-year object is assigned as it is created, with no nested members
		// set. The per-calculation-year object below is given its full nested structure first.
		clsEnterpriseBalanceSheetPerBalanceSheetYear enterpriseBalanceSheetPerBalanceSheetYear = new clsEnterpriseBalanceSheetPerBalanceSheetYear();
		Enterprise.BalanceSheetPerBalanceSheetYear = enterpriseBalanceSheetPerBalanceSheetYear;

		// Processed input details get a new object, with no members set.
		clsEnterpriseProcessedInputDetails enterpriseProcessedInputDetails = new clsEnterpriseProcessedInputDetails();
		Enterprise.ProcessedInputDetails = enterpriseProcessedInputDetails;

		// Builds the per-calculation-year balance sheet from five subparts: fixed assets, floating
		// assets, equity, liabilities and provisions. Each subpart is filled before it is
		// attached.
		clsEnterpriseBalanceSheetPerCalculationYear enterpriseBalanceSheetPerCalculationYear = new clsEnterpriseBalanceSheetPerCalculationYear();
		// This asset subpart becomes FixedAssets. It holds three collections: commercial
		// information, investment accounts and receivable accounts.
		clsEnterpriceBalanceSheetSubpartAsset enterpriceBalanceSheetSubpartAsset = new clsEnterpriceBalanceSheetSubpartAsset();
		clsCollEnterpriseCommercialInformationOfBalanceSheetItems collEnterpriseCommercialInformationOfBalanceSheetItems = new clsCollEnterpriseCommercialInformationOfBalanceSheetItems();
		clsCollEnterpriseInvestmentAccounts collEnterpriseInvestmentAccounts = new clsCollEnterpriseInvestmentAccounts();
		clsCollEnterpriseReceivableAccounts collEnterpriseReceivableAccounts = new clsCollEnterpriseReceivableAccounts();
		enterpriceBalanceSheetSubpartAsset.CommercialInformationOfBalanceSheetItems = collEnterpriseCommercialInformationOfBalanceSheetItems;
		enterpriceBalanceSheetSubpartAsset.InvestmentAccounts = collEnterpriseInvestmentAccounts;
		enterpriceBalanceSheetSubpartAsset.ReceivableAccounts = collEnterpriseReceivableAccounts;
		// A second, separate asset subpart with its own three collections becomes FloatingAssets,
		// so entries for fixed and floating assets stay apart.
		clsEnterpriceBalanceSheetSubpartAsset enterpriceBalanceSheetSubpartAsset2 = new clsEnterpriceBalanceSheetSubpartAsset();
		clsCollEnterpriseCommercialInformationOfBalanceSheetItems collEnterpriseCommercialInformationOfBalanceSheetItems2 = new clsCollEnterpriseCommercialInformationOfBalanceSheetItems();
		clsCollEnterpriseInvestmentAccounts collEnterpriseInvestmentAccounts2 = new clsCollEnterpriseInvestmentAccounts();
		clsCollEnterpriseReceivableAccounts collEnterpriseReceivableAccounts2 = new clsCollEnterpriseReceivableAccounts();
		enterpriceBalanceSheetSubpartAsset2.CommercialInformationOfBalanceSheetItems = collEnterpriseCommercialInformationOfBalanceSheetItems2;
		enterpriceBalanceSheetSubpartAsset2.InvestmentAccounts = collEnterpriseInvestmentAccounts2;
		enterpriceBalanceSheetSubpartAsset2.ReceivableAccounts = collEnterpriseReceivableAccounts2;
		// The equity subpart gets the previous year's owners' capitals and the cash mutation sums
		// for legal and natural persons, each as a single object.
		clsEnterpriseBalanceSheetSubpartEquity enterpriseBalanceSheetSubpartEquity = new clsEnterpriseBalanceSheetSubpartEquity();
		clsEnterpriseOwnersCapitals enterpriseOwnersCapitals = new clsEnterpriseOwnersCapitals();
		clsEnterpriseSumOfCashMutationsLegalPerson enterpriseSumOfCashMutationsLegalPerson = new clsEnterpriseSumOfCashMutationsLegalPerson();
		clsEnterpriseSumOfCashMutationsNaturalPerson enterpriseSumOfCashMutationsNaturalPerson = new clsEnterpriseSumOfCashMutationsNaturalPerson();
		enterpriseBalanceSheetSubpartEquity.OwnersCapitalsPreviousYear = enterpriseOwnersCapitals;
		enterpriseBalanceSheetSubpartEquity.SumOfCashMutationsLegalPerson = enterpriseSumOfCashMutationsLegalPerson;
		enterpriseBalanceSheetSubpartEquity.SumOfCashMutationsNaturalPerson = enterpriseSumOfCashMutationsNaturalPerson;
		// The liabilities subpart gets only an accounts collection.
		clsEnterpriceBalanceSheetSubpartLiabilities enterpriceBalanceSheetSubpartLiabilities = new clsEnterpriceBalanceSheetSubpartLiabilities();
		clsCollEnterpriseLiabilitiesAccounts collEnterpriseLiabilitiesAccounts = new clsCollEnterpriseLiabilitiesAccounts();
		enterpriceBalanceSheetSubpartLiabilities.LiabilitiesAccounts = collEnterpriseLiabilitiesAccounts;
		// The provisions subpart gets a third commercial information collection, separate from the
		// two used by the asset subparts.
		clsEnterpriceBalanceSheetSubpartProvisions enterpriceBalanceSheetSubpartProvisions = new clsEnterpriceBalanceSheetSubpartProvisions();
		clsCollEnterpriseCommercialInformationOfBalanceSheetItems collEnterpriseCommercialInformationOfBalanceSheetItems3 = new clsCollEnterpriseCommercialInformationOfBalanceSheetItems();
		enterpriceBalanceSheetSubpartProvisions.CommercialInformationOfBalanceSheetItems = collEnterpriseCommercialInformationOfBalanceSheetItems3;
		// The subparts are attached only after their own members are set, and the whole structure
		// goes onto the enterprise in a single assignment.
		enterpriseBalanceSheetPerCalculationYear.FixedAssets = enterpriceBalanceSheetSubpartAsset;
		enterpriseBalanceSheetPerCalculationYear.FloatingAssets = enterpriceBalanceSheetSubpartAsset2;
		enterpriseBalanceSheetPerCalculationYear.Equity = enterpriseBalanceSheetSubpartEquity;
		enterpriseBalanceSheetPerCalculationYear.Liabilities = enterpriceBalanceSheetSubpartLiabilities;
		enterpriseBalanceSheetPerCalculationYear.Provisions = enterpriceBalanceSheetSubpartProvisions;
		Enterprise.BalanceSheetPerCalculationYear = enterpriseBalanceSheetPerCalculationYear;

		// The income statement gets its remaining deductible losses collection before it is
		// attached to the enterprise.
		clsEnterpriseIncomeStatement enterpriseIncomeStatement = new clsEnterpriseIncomeStatement();
		clsCollRemainingDeductibleLosses collRemainingDeductibleLosses = new clsCollRemainingDeductibleLosses();
		enterpriseIncomeStatement.RemainingDeductibleLosses = collRemainingDeductibleLosses;
		Enterprise.IncomeStatement = enterpriseIncomeStatement;

		// German and Dutch localization objects are both created for every enterprise, with no
		// members set.
		clsGermanEnterpriseLocalization germanEnterpriseLocalization = new clsGermanEnterpriseLocalization();
		Enterprise.GermanLocalization = germanEnterpriseLocalization;

		clsDutchEnterpriseLocalization dutchEnterpriseLocalization = new clsDutchEnterpriseLocalization();
		Enterprise.DutchLocalization = dutchEnterpriseLocalization;

		// Returns the same object that was passed in, now with every member above set.
		return Enterprise;
	}

	
}
