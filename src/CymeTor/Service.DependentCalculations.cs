/*
 * Projects a household's finances year by year, filling one customer row and one partner row per
 * planning year from investments, enterprise results, loans, taxes and living costs. A single loop
 * walks the customer rows in order. It uses the same index for partner rows and for every
 * enterprise's yearly results, so all these collections must line up by year. State is carried
 * between years in two ways: through mutated shared fields (the investment list, the queue of
 * reinvestments or withdrawals, the planning results) and through locals for the temporary
 * personal loan and the surplus or deficit. Amounts are kept in real terms by deflating with the
 * inflation rate. Within a year the order matters: survival status, enterprise flows, investment
 * bookings, taxes, living costs, surplus, returns, and finally the totals.
 */
using System;
using System.Linq;
using static CymeTor.clsOutputDefinitions;
using static CymeTor.clsInputDefinitions;
using static CymeTor.Service;

namespace CymeTor
{
    partial class Service
    {
        /// <summary>
        /// Runs the whole projection in place and returns nothing; results are written into
        /// objPlanningResults and objInputFields. PartnerInCalculation decides whether partner rows
        /// get their own values or are marked as not existing. CountryLocalization selects between
        /// the German and Dutch tax fields. PersonalInjuryCalculation is only passed through to the
        /// Dutch tax calculation.
        /// </summary>
        void FinancialPlanningDependentCalculations(bool PartnerInCalculation, enmCountryLocalizationType CountryLocalization, bool PersonalInjuryCalculation)
        {
            //(0) Preliminary activities
            int intPlanningYear = 0;
            bool blnCustomerIsDeceased = false;
            bool blnPartnerIsDeceased = false;
            Int64 lngAccountBalancesAmountToBeTransported = 0;
            // Outstanding temporary personal loan debt. It carries over from one planning year to
            // the next: it is deflated each year, reduced by redemptions, raised by utilizing
            // withdrawals, and booked on the surviving person's row.
            Int64 lngTempPersonalLoanRemainingDebt = 0;
            Int64 lngTempPersonalLoanRedemption = 0;
            Int64 lngTempPersonalLoanIncreament = 0;
            // Combined surplus or deficit of the household. It is set at the end of each year and
            // consumed in the next, so in the first iteration it is still 0 and nothing is
            // redeemed or invested from it.
            Int64 lngSurplusOrDeficit = 0;
            // Per-year sum of disposal revenue minus disposal profit for each person. It is reset
            // at the start of every year and later queued as a reinvestment entry when it is
            // non-zero.
            Int64 lngMovementsFromEnterpriseDisposalsCustomer = 0;
            Int64 lngMovementsFromEnterpriseDisposalsPartner = 0;
            // Investments that start in the first planning year begin with their start balance.
            // All later-starting investments are zeroed, so they carry no value until the loop
            // reaches their start year.
            for (int i = 0; i <= objInputFields.CollInvestments.Count - 1; i++)
            {
                if (objInputFields.CollInvestments[i].StartYear == objInputFields.PlanningProperties.PlanningStartYear)
                {
                    objInputFields.CollInvestments[i].AccountBalanceInPlanningYear = objInputFields.CollInvestments[i].AccountBalanceAtPlanningStartYear;
                }
                else
                {
                    objInputFields.CollInvestments[i].AccountBalanceInPlanningYear = 0;
                }
            }
            // The investment list is replaced by the returned list, which may now hold an added
            // temporary saving account. It must be in place before the yearly loop starts moving
            // money between investments.
            objInputFields.CollInvestments = objPlanningCalculations.InvestmentsAfterAddingTempSavingAccount(objInputFields.CollInvestments, objInputFields.PlanningProperties);

            // Each customer row is one calculation year. Partner rows and every enterprise result
            // collection are indexed by the same i, so they need at least as many entries as the
            // customer list.
            for (int i = 0; i <= objPlanningResults.Customer.Count - 1; i++)
            {
                intPlanningYear = objPlanningResults.Customer[i].CalculationYear;
                foreach (clsInputDefinitions.clsInvestment objInvestment in objInputFields.CollInvestments)
                {
                    // Activates a later-starting investment in the year it begins, expressed in
                    // start-year money. Example: a balance of 10000 with 2 percent inflation,
                    // starting 3 years after the planning start, becomes 10000 / 1.02^3, about
                    // 9423 after truncation to long.
                    if ((objInvestment.StartYear != objInputFields.PlanningProperties.PlanningStartYear) & (objInvestment.StartYear == intPlanningYear))
                    {
                        objInvestment.AccountBalanceInPlanningYear = (long)(objInvestment.AccountBalanceAtPlanningStartYear / System.Math.Pow((1f + objInputFields.PlanningProperties.InflationRate / 100f), System.Math.Max(0, intPlanningYear - objInputFields.PlanningProperties.PlanningStartYear))); //Wert der Kapitalanlage im Startjahr schwächt sich durch Inflation ab
                    }
                }

                //(1) Calculation of dependent marginal conditions

                //(1.1) Determine whether partners are alive
                blnCustomerIsDeceased = objPlanningCalculations.OwnerIsDeceased(enmOwnerType.Customer, intPlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                // Both flags come from the same call and depend on both decease years and the
                // planning type. They are reused below to move a deceased person's income and
                // balances onto the survivor.
                blnPartnerIsDeceased = objPlanningCalculations.OwnerIsDeceased(enmOwnerType.Partner, intPlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                if (blnCustomerIsDeceased == false)
                {
                    objPlanningResults.Customer[i].PersonalPlanningStatus = enmPersonalPlanningStatusType.IsAlive;
                }
                else
                {
                    objPlanningResults.Customer[i].PersonalPlanningStatus = enmPersonalPlanningStatusType.IsDeceased;
                }
                // Without a partner, the partner row is marked as not existing regardless of the
                // decease flag. With a partner, the row follows the computed flag.
                if (PartnerInCalculation == false)
                {
                    objPlanningResults.Partner[i].PersonalPlanningStatus = enmPersonalPlanningStatusType.NotExisting;
                }
                else if (blnPartnerIsDeceased == false)
                {
                    objPlanningResults.Partner[i].PersonalPlanningStatus = enmPersonalPlanningStatusType.IsAlive;
                }
                else
                {
                    objPlanningResults.Partner[i].PersonalPlanningStatus = enmPersonalPlanningStatusType.IsDeceased;
                }

                //(1.2) Determine which partner dies
                objPlanningResults.Customer[i].PersonDeceasesInCalculationYear = objPlanningCalculations.OwnerDeceasesInCalculationYear(enmOwnerType.Customer, intPlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                objPlanningResults.Partner[i].PersonDeceasesInCalculationYear = objPlanningCalculations.OwnerDeceasesInCalculationYear(enmOwnerType.Partner, intPlanningYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);

                //(1.2b) Determine whether owners becomes disabled in calculation year
                objPlanningResults.Customer[i].PersonDisablesInCalculationYear = objPlanningCalculations.OwnerDisablesInCalculationYear(enmOwnerType.Customer, intPlanningYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                objPlanningResults.Partner[i].PersonDisablesInCalculationYear = objPlanningCalculations.OwnerDisablesInCalculationYear(enmOwnerType.Partner, intPlanningYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);

                //(1.3) Determine yearly wealth mutations in enterprises leave
                objPlanningResults.Customer[i].EnterprisesReceivedProfitDistribution = 0;
                objPlanningResults.Partner[i].EnterprisesReceivedProfitDistribution = 0;
                objPlanningResults.Customer[i].EnterprisesReceivedOtherCashWithdrawals = 0;
                objPlanningResults.Partner[i].EnterprisesReceivedOtherCashWithdrawals = 0;
                objPlanningResults.Customer[i].EnterprisesPaidOtherCashDisposals = 0;
                objPlanningResults.Partner[i].EnterprisesPaidOtherCashDisposals = 0;
                objPlanningResults.Customer[i].EnterprisesDeficitSettlements = 0;
                objPlanningResults.Partner[i].EnterprisesDeficitSettlements = 0;
                objPlanningResults.Customer[i].EnterprisesReceivedDisposalProfits = 0;
                objPlanningResults.Partner[i].EnterprisesReceivedDisposalProfits = 0;
                objPlanningResults.Customer[i].EnterprisesSumOfEquities = 0;
                objPlanningResults.Partner[i].EnterprisesSumOfEquities = 0;
                if (objPlanningResults.Enterprises != null)
                {
                    foreach (clsOutputDefinitions.clsCollSingleEnterprisePlanningResults objCollSingleEnterprisePlanningResults in objPlanningResults.Enterprises)
                    {
                        // Only this year's balance sheet of each enterprise is scanned. Mutation
                        // types other than the four handled cases are ignored.
                        foreach (clsOutputDefinitions.clsEquityMutation objEquityMutation in objCollSingleEnterprisePlanningResults[i].BalanceSheet.EquityMutations)
                        {
                            switch (objEquityMutation.TypeOfEquityMutation)
                            {
                                case enmEnterpriseEquityMutationType.ProfitDistributionToCustomer:
                                    // The receipt is built by subtracting Amount. A distribution
                                    // recorded as a negative equity change therefore adds a
                                    // positive amount to the person's receipt.
                                    objPlanningResults.Customer[i].EnterprisesReceivedProfitDistribution = objPlanningResults.Customer[i].EnterprisesReceivedProfitDistribution - objEquityMutation.Amount;
                                    break;
                                case enmEnterpriseEquityMutationType.ProfitDistributionToPartner:
                                    objPlanningResults.Partner[i].EnterprisesReceivedProfitDistribution = objPlanningResults.Partner[i].EnterprisesReceivedProfitDistribution - objEquityMutation.Amount;
                                    break;
                                case enmEnterpriseEquityMutationType.OwnersCapitalCustomer:
                                    // Only irregular owner-capital movements with a negative
                                    // Amount count as other cash withdrawals. Regular withdrawals
                                    // and positive movements (deposits) are skipped, and
                                    // subtracting the negative amount makes the receipt positive.
                                    if (!objEquityMutation.RegularCashWithdrawal)
                                    {
                                        if (objEquityMutation.Amount < 0)
                                        {
                                            objPlanningResults.Customer[i].EnterprisesReceivedOtherCashWithdrawals = objPlanningResults.Customer[i].EnterprisesReceivedOtherCashWithdrawals - objEquityMutation.Amount;
                                        }
                                    }
                                    break;
                                case enmEnterpriseEquityMutationType.OwnersCapitalPartner:
                                    if (!objEquityMutation.RegularCashWithdrawal)
                                    {
                                        if (objEquityMutation.Amount < 0)
                                        {
                                            objPlanningResults.Partner[i].EnterprisesReceivedOtherCashWithdrawals = objPlanningResults.Partner[i].EnterprisesReceivedOtherCashWithdrawals - objEquityMutation.Amount;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }

                //(1.4) Account disposal revenues and profits from enterprises
                lngMovementsFromEnterpriseDisposalsCustomer = 0;
                lngMovementsFromEnterpriseDisposalsPartner = 0;
                // Enterprise k of the input list is matched to Enterprises[k] of the results by
                // position. Any enterprise that is part of planning therefore needs a results
                // entry at the same index.
                if (objInputFields.CollEnterprises != null)
                {
                    for (int k = 0; k <= objInputFields.CollEnterprises.Count - 1; k++)
                    {
                        if (objInputFields.CollEnterprises[k].PartOfPlanning)
                        {
                            if (objInputFields.CollEnterprises[k].LegalType == enmEnterpriseLegalType.PrivateEnterprise)
                            {
                                //(1.4.1.a) Disposal income from the customer's share in a private enterprise
                                if (objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalIsApplicable)
                                {
                                    // If the customer is deceased, the profit from the customer's
                                    // share is credited to the partner. The cash part beyond the
                                    // profit (revenue minus profit) is also assigned to the
                                    // partner's disposal movements.
                                    if (objPlanningResults.Customer[i].PersonalPlanningStatus == enmPersonalPlanningStatusType.IsDeceased) //die Einkommensteuer hierauf wird bei der Partnerperson zugeordnet
                                    {
                                        //Gewinneinkunftsart is irrelevant in this case
                                        objPlanningResults.Partner[i].EnterprisesReceivedDisposalProfits = objPlanningResults.Partner[i].EnterprisesReceivedDisposalProfits + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalProfit;
                                        lngMovementsFromEnterpriseDisposalsPartner = lngMovementsFromEnterpriseDisposalsPartner + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalRevenue - objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalProfit;
                                    }
                                    else
                                    {
                                        objPlanningResults.Customer[i].EnterprisesReceivedDisposalProfits = objPlanningResults.Customer[i].EnterprisesReceivedDisposalProfits + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalProfit;
                                        lngMovementsFromEnterpriseDisposalsCustomer = lngMovementsFromEnterpriseDisposalsCustomer + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalRevenue - objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalProfit;
                                    }
                                }
                                //(1.4.1.b) Disposal income from the partner's share in a private enterprise
                                if (objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalIsApplicable)
                                {
                                    if (objPlanningResults.Partner[i].PersonalPlanningStatus == enmPersonalPlanningStatusType.IsDeceased)
                                    {
                                        //Gewinneinkunftsart is irrelevant in this case
                                        objPlanningResults.Customer[i].EnterprisesReceivedDisposalProfits = objPlanningResults.Customer[i].EnterprisesReceivedDisposalProfits + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalProfit;
                                        lngMovementsFromEnterpriseDisposalsCustomer = lngMovementsFromEnterpriseDisposalsCustomer + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalRevenue - objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalProfit;
                                    }
                                    else
                                    {
                                        objPlanningResults.Partner[i].EnterprisesReceivedDisposalProfits = objPlanningResults.Partner[i].EnterprisesReceivedDisposalProfits + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalProfit;
                                        lngMovementsFromEnterpriseDisposalsPartner = lngMovementsFromEnterpriseDisposalsPartner + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalRevenue - objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalProfit;
                                    }
                                }
                            }
                            else
                            {
                                //(1.4.2.a) Disposal income from the customer's share in a non-private enterprise
                                if (objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalIsApplicable)
                                {
                                    if (objPlanningResults.Customer[i].PersonalPlanningStatus == enmPersonalPlanningStatusType.IsDeceased)
                                    {
                                        // For non-private enterprises the profit is booked through
                                        // the capital-gain helper. That helper returns a results
                                        // object that replaces objPlanningResults, so later reads
                                        // in this year use the adjusted values. The last argument
                                        // is true only when the owner of the share is deceased.
                                        objPlanningResults = objPlanningCalculations.GetAdjustedPlanningResultsWithCapitalGain(enmOwnerType.Customer, objPlanningResults, i, objInputFields.CollEnterprises[k].GermanLocalization.GewinnEinkunftsart, objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalProfit, true, true, true);
                                        lngMovementsFromEnterpriseDisposalsPartner = lngMovementsFromEnterpriseDisposalsPartner + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalRevenue - objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalProfit;
                                    }
                                    else
                                    {
                                        objPlanningResults = objPlanningCalculations.GetAdjustedPlanningResultsWithCapitalGain(enmOwnerType.Customer, objPlanningResults, i, objInputFields.CollEnterprises[k].GermanLocalization.GewinnEinkunftsart, objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalProfit, true, true, false);
                                        lngMovementsFromEnterpriseDisposalsCustomer = lngMovementsFromEnterpriseDisposalsCustomer + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalRevenue - objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.DisposalProfit;
                                    }
                                }
                                //(1.4.2.b) Disposal income from the partner's share in a non-private enterprise
                                if (objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalIsApplicable)
                                {
                                    if (objPlanningResults.Partner[i].PersonalPlanningStatus == enmPersonalPlanningStatusType.IsDeceased)
                                    {
                                        // The partner's disposal follows the same pattern. When
                                        // the partner is deceased, the revenue-minus-profit part
                                        // is added to the customer's movements rather than the
                                        // partner's.
                                        objPlanningResults = objPlanningCalculations.GetAdjustedPlanningResultsWithCapitalGain(enmOwnerType.Partner, objPlanningResults, i, objInputFields.CollEnterprises[k].GermanLocalization.GewinnEinkunftsart, objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalProfit, true, true, true);
                                        lngMovementsFromEnterpriseDisposalsCustomer = lngMovementsFromEnterpriseDisposalsCustomer + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalRevenue - objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalProfit;
                                    }
                                    else
                                    {
                                        objPlanningResults = objPlanningCalculations.GetAdjustedPlanningResultsWithCapitalGain(enmOwnerType.Partner, objPlanningResults, i, objInputFields.CollEnterprises[k].GermanLocalization.GewinnEinkunftsart, objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalProfit, true, true, false);
                                        lngMovementsFromEnterpriseDisposalsPartner = lngMovementsFromEnterpriseDisposalsPartner + objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalRevenue - objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.DisposalProfit;
                                    }

                                }
                            }
                        }
                    }
                }

                //(1.5) Deficit transfer from enterprises
                if (objPlanningResults.Enterprises != null)
                {
                    // Deficit settlements from every enterprise's result for this year are added
                    // into each person's total. The per-year reset above keeps this from
                    // accumulating across repeated runs.
                    foreach (clsOutputDefinitions.clsCollSingleEnterprisePlanningResults objCollSingleEnterprisePlanningResults in objPlanningResults.Enterprises)
                    { 
                        objPlanningResults.Customer[i].EnterprisesDeficitSettlements = objPlanningResults.Customer[i].EnterprisesDeficitSettlements + objCollSingleEnterprisePlanningResults[i].DeficitSettlementCustomer;
                        objPlanningResults.Partner[i].EnterprisesDeficitSettlements = objPlanningResults.Partner[i].EnterprisesDeficitSettlements + objCollSingleEnterprisePlanningResults[i].DeficitSettlementPartner;
                    }
                }

                //(1.6) Calculations of Future Revenues

                //(1.6.1) aus Gesellschafterforderungen

                //(1.6.1.a) customer loans to enterprises
                if (objInputFields.CollEnterprises != null)
                {
                    for (int k = 0; k <= objInputFields.CollEnterprises.Count - 1; k++)
                    {
                        if (objInputFields.CollEnterprises[k].PartOfPlanning)
                        {
                            if (objInputFields.CollEnterprises[k].LegalType == enmEnterpriseLegalType.PrivateEnterprise)
                            {
                                // Only private enterprises are scanned here. Shareholder
                                // current-account liabilities of the enterprise become receivables
                                // of the matching person: AnnualValue1 feeds amounts, AnnualValue2
                                // feeds both interests and tax interests, and AnnualValue3 feeds
                                // redemptions.
                                foreach (clsInputDefinitions.clsEnterpriseBalanceSheetLiability objLiability in objInputFields.CollEnterprises[k].BalanceSheetLiabilities)
                                {
                                    foreach (clsInputDefinitions.clsAnnualValues objAnnualValue in objLiability.AnnualValues)
                                    {
                                        // Only the first annual value for the current year is
                                        // used; the break stops the search after it. These
                                        // receivable fields are not reset in this method, so the
                                        // additions go on top of whatever the row already holds.
                                        if (objAnnualValue.PlanningYear == intPlanningYear)
                                        {
                                            if (objLiability.LiabilityType == enmEnterpriseLiabilityType.CurrentAccountShareHolderCustomer)
                                            {
                                                objPlanningResults.Customer[i].ReceivableAmounts = objPlanningResults.Customer[i].ReceivableAmounts + objAnnualValue.AnnualValue1;
                                                objPlanningResults.Customer[i].ReceivableInterests = objPlanningResults.Customer[i].ReceivableInterests + objAnnualValue.AnnualValue2;
                                                objPlanningResults.Customer[i].ReceivableRedemptions = objPlanningResults.Customer[i].ReceivableRedemptions + objAnnualValue.AnnualValue3;
                                                objPlanningResults.Customer[i].ReceivableTaxInterests = objPlanningResults.Customer[i].ReceivableTaxInterests + objAnnualValue.AnnualValue2;
                                            }
                                            else if (PartnerInCalculation && (objLiability.LiabilityType == enmEnterpriseLiabilityType.CurrentAccountShareHolderPartner))
                                            {
                                                objPlanningResults.Partner[i].ReceivableAmounts = objPlanningResults.Partner[i].ReceivableAmounts + objAnnualValue.AnnualValue1;
                                                objPlanningResults.Partner[i].ReceivableInterests = objPlanningResults.Partner[i].ReceivableInterests + objAnnualValue.AnnualValue2;
                                                objPlanningResults.Partner[i].ReceivableRedemptions = objPlanningResults.Partner[i].ReceivableRedemptions + objAnnualValue.AnnualValue3;
                                                objPlanningResults.Partner[i].ReceivableTaxInterests = objPlanningResults.Partner[i].ReceivableTaxInterests + objAnnualValue.AnnualValue2;
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //(1.7) Book second part of profits from enterprise disposals
                if (lngMovementsFromEnterpriseDisposalsCustomer != 0)
                {
                    clsReinvestmentOrWithdrawal objReinvestmentOrWithdrawal = new clsReinvestmentOrWithdrawal();
                    objReinvestmentOrWithdrawal.Amount = lngMovementsFromEnterpriseDisposalsCustomer;
                    objReinvestmentOrWithdrawal.CalculationYear = intPlanningYear;
                    objReinvestmentOrWithdrawal.ReinvestmentSource = enmReinvestmentType.EnterpriseDisposalRevenue;
                    objCollReinvestmentsOrWithdrawals.Add(objReinvestmentOrWithdrawal);
                }
                if (lngMovementsFromEnterpriseDisposalsPartner != 0)
                {
                    clsReinvestmentOrWithdrawal objReinvestmentOrWithdrawal = new clsReinvestmentOrWithdrawal();
                    objReinvestmentOrWithdrawal.Amount = lngMovementsFromEnterpriseDisposalsPartner;
                    objReinvestmentOrWithdrawal.CalculationYear = intPlanningYear;
                    objReinvestmentOrWithdrawal.ReinvestmentSource = enmReinvestmentType.EnterpriseDisposalRevenue;
                    objCollReinvestmentsOrWithdrawals.Add(objReinvestmentOrWithdrawal);
                }

                //(1.8) total equities in enterprises
                if (objInputFields.CollEnterprises != null)
                {
                    for (int k = 0; k <= objInputFields.CollEnterprises.Count - 1; k++)
                    {
                        if (objInputFields.CollEnterprises[k].PartOfPlanning)
                        {
                            // A missing equity object skips the equity share but still lets the
                            // purchase-price step below run for private enterprises.
                            if (objPlanningResults.Enterprises[k][i].BalanceSheet.Equity != null)
                            {
                                if (objInputFields.CollEnterprises[k].LegalType == enmEnterpriseLegalType.PrivateEnterprise)
                                {
                                    //(1.8.1)  enterprises owned by the customer
                                    objPlanningResults.Customer[i].EnterprisesSumOfEquities = objPlanningResults.Customer[i].EnterprisesSumOfEquities
                                        + (long)((objPlanningResults.Enterprises[k][i].BalanceSheet.Equity.SumOfEquityExcludedSubsidiaries
                                        - objPlanningResults.Enterprises[k][i].BalanceSheet.Equity.IssuedShareCapital)
                                        * objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.RemainingPrivateOwnershipRate / 100f
                                        * objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.EnterpriseParticipationRate / 100f);
                                    //(1.8.2)  enterprises owned by the partner
                                    objPlanningResults.Partner[i].EnterprisesSumOfEquities = objPlanningResults.Partner[i].EnterprisesSumOfEquities
                                        + (long)((objPlanningResults.Enterprises[k][i].BalanceSheet.Equity.SumOfEquityExcludedSubsidiaries
                                        - objPlanningResults.Enterprises[k][i].BalanceSheet.Equity.IssuedShareCapital)
                                        * objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.RemainingPrivateOwnershipRate / 100f
                                        * objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.EnterpriseParticipationRate / 100f);
                                } else
                                {
                                    //(1.8.3)  non-private enterprises owned by the customer
                                    objPlanningResults.Customer[i].EnterprisesSumOfEquities = objPlanningResults.Customer[i].EnterprisesSumOfEquities
                                        + objPlanningResults.Enterprises[k][i].BalanceSheet.Equity.OwnersCapitals.OwnersCapitalCustomer
                                        + objPlanningResults.Enterprises[k][i].BalanceSheet.Equity.OwnersCapitals.OldAgeReserveCustomer;
                                    //(1.8.4)  non-private enterprises owned by the partner
                                    objPlanningResults.Partner[i].EnterprisesSumOfEquities = objPlanningResults.Partner[i].EnterprisesSumOfEquities
                                        + objPlanningResults.Enterprises[k][i].BalanceSheet.Equity.OwnersCapitals.OwnersCapitalPartner
                                        + objPlanningResults.Enterprises[k][i].BalanceSheet.Equity.OwnersCapitals.OldAgeReservePartner;
                                }
                            }
                            if (objInputFields.CollEnterprises[k].LegalType == enmEnterpriseLegalType.PrivateEnterprise)
                            {
                                // For every shareholder entry of the customer or partner, the
                                // purchase price paid is added to equity in start-year money,
                                // deflated the same way as investment start balances. It counts
                                // only while that person is alive and their participation rate is
                                // non-zero.
                                for (int l = 0; l <= objInputFields.CollEnterprises[k].EnterpriseOwners.Count - 1; l++)
                                {
                                    if ((objInputFields.CollEnterprises[k].EnterpriseOwners[l].OwnerType == enmEnterpriseOwnerType.Shareholder) & (objInputFields.CollEnterprises[k].EnterpriseOwners[l].PersonAsOwner == enmOwnerType.Customer))
                                    {
                                        if (!blnCustomerIsDeceased && (objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalCustomer.EnterpriseParticipationRate != 0))
                                        {
                                            objPlanningResults.Customer[i].EnterprisesSumOfEquities = objPlanningResults.Customer[i].EnterprisesSumOfEquities
                                                + (long)(objInputFields.CollEnterprises[k].EnterpriseOwners[l].PurchasePriceInLegalPerson
                                                / System.Math.Pow((1f + objInputFields.PlanningProperties.InflationRate / 100f), System.Math.Max(0, intPlanningYear - objInputFields.PlanningProperties.PlanningStartYear))); //Wert der Kapitalanlage im Startjahr schwächt sich durch Inflation ab
                                        }

                                    }
                                    else if ((objInputFields.CollEnterprises[k].EnterpriseOwners[l].OwnerType == enmEnterpriseOwnerType.Shareholder) & (objInputFields.CollEnterprises[k].EnterpriseOwners[l].PersonAsOwner == enmOwnerType.Partner))
                                    {
                                        if (PartnerInCalculation)
                                        {
                                            if (!blnPartnerIsDeceased)
                                            {
                                                if ((objPlanningResults.Enterprises[k][i].PrivateOwnershipDisposalPartner.EnterpriseParticipationRate != 0))
                                                {
                                                    objPlanningResults.Partner[i].EnterprisesSumOfEquities = objPlanningResults.Partner[i].EnterprisesSumOfEquities
                                                        + (long)(objInputFields.CollEnterprises[k].EnterpriseOwners[l].PurchasePriceInLegalPerson
                                                        / System.Math.Pow((1f + objInputFields.PlanningProperties.InflationRate / 100f), System.Math.Max(0, intPlanningYear - objInputFields.PlanningProperties.PlanningStartYear))); //Wert der Kapitalanlage im Startjahr schwächt sich durch Inflation ab
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //(2) Calculation yearly revenues, costs and taxes of the customer
                //(2.0) Inflation reduces account balances, temp. personal loan and surplus or deficit to real value
                if ((objInputFields.PlanningProperties.InflationRate > 0) & (i > 0)) //i=0 values are already in planning year
                {
                    foreach (clsInputDefinitions.clsInvestment objInvestment in objInputFields.CollInvestments)
                    {
                        if (objInvestment.StartYear != intPlanningYear)
                        {
                            objInvestment.AccountBalanceInPlanningYear = (long)(objInvestment.AccountBalanceInPlanningYear / (1 + objInputFields.PlanningProperties.InflationRate / 100f));
                        }
                    }
                    lngTempPersonalLoanRemainingDebt = (long)(lngTempPersonalLoanRemainingDebt / (1 + objInputFields.PlanningProperties.InflationRate / 100f));
                    lngSurplusOrDeficit = (long)(lngSurplusOrDeficit / (1 + objInputFields.PlanningProperties.InflationRate / 100f));
                }

                //Calculate benefits
                InvestmentsBenefits(PartnerInCalculation, intPlanningYear);

                //(2.2.1)  remove already settled investments
                objInputFields.CollInvestments = objPlanningCalculations.InvestmentsAfterWithdrawalOfAnnualBenefits(intPlanningYear, objInputFields.CollInvestments);

                //(2.2.2) reset the account balance if the Investment is completely withdrawn as part of a property purchase plan
                objInputFields.CollInvestments = objPlanningCalculations.InvestmentsBalanceResetDueToRealEstatePurchase(intPlanningYear, objInputFields.CollInvestments);

                //(2.5.3) automatic temporary personal loan withdrawal and repayment
                //(2.5.3.1) redemption for initial debt with reinvestment or withdrawal
                lngTempPersonalLoanRedemption = objPlanningCalculations.TempPersonalLoanRedemptionFromReinvestmentOrWithdrawal(lngTempPersonalLoanRemainingDebt, intPlanningYear, objCollReinvestmentsOrWithdrawals);
                if (lngTempPersonalLoanRedemption != 0)
                {
                    lngTempPersonalLoanRemainingDebt = lngTempPersonalLoanRemainingDebt - lngTempPersonalLoanRedemption;
                    objCollReinvestmentsOrWithdrawals = objPlanningCalculations.ReinvestmentsOrWithdrawalsAfterTempPersonalLoanRedemption(lngTempPersonalLoanRedemption, intPlanningYear, objCollReinvestmentsOrWithdrawals);
                }

                //(2.5.3.2) redemption for initial debt with the amount of surplus or deficit
                lngTempPersonalLoanRedemption = objPlanningCalculations.TempPersonalLoanRedemptionWithAmountOfSurplusOrDeficit(lngTempPersonalLoanRemainingDebt, lngSurplusOrDeficit);
                if (lngTempPersonalLoanRedemption != 0)
                {
                    lngTempPersonalLoanRemainingDebt = lngTempPersonalLoanRemainingDebt - lngTempPersonalLoanRedemption;
                }

                //(2.5.3.3) calculate reinvestments and withdrawals
                objInputFields.CollInvestments = objPlanningCalculations.InvestmentsAfterReinvestmentsOrWithdrawals(intPlanningYear, objInputFields.CollInvestments, objCollReinvestmentsOrWithdrawals);

                //(2.5.3.5) transport account balances amount to be transported
                lngAccountBalancesAmountToBeTransported = objPlanningCalculations.InvestmentAccountBalancesAmountToBeTransported(intPlanningYear, objInputFields.PlanningProperties, objInputFields.CollInvestments);
                objInputFields.CollInvestments = objPlanningCalculations.InvestmentsAfterAccountBalancesAmountTransportation(intPlanningYear, objInputFields.PlanningProperties, objInputFields.CollInvestments);

                //(2.5.3.4) calculate remaining part of surplus and deficits
                objInputFields.CollInvestments = objPlanningCalculations.InvestmentsAfterSurplusOrDeficits(intPlanningYear, lngSurplusOrDeficit - lngTempPersonalLoanRedemption + lngAccountBalancesAmountToBeTransported, objInputFields.CollInvestments);

                //(2.5.3.6) increament of temporary personal loan
                //increase temp. loan because of utilizative withdrawals
                lngTempPersonalLoanIncreament = objPlanningCalculations.TempPersonalLoanIncreamentDueWithdrawals(intPlanningYear, objInputFields.CollInvestments);
                lngTempPersonalLoanRemainingDebt = lngTempPersonalLoanRemainingDebt + lngTempPersonalLoanIncreament;

                //(2.5.3.7) remove withdrawn investments for subsequent processing
                objInputFields.CollInvestments = objPlanningCalculations.InvestmentsAfterWithdrawals(intPlanningYear, objInputFields.CollInvestments);

                //(2.5.3.8) calculate wealth mutations from reinvestments or withdrawals
                objPlanningResults.Customer[i].BalancingItemWealthMutations = objPlanningCalculations.WealthMutationsInReinvestmentsOrWithdrawals(intPlanningYear, enmOwnerType.Customer, objCollReinvestmentsOrWithdrawals);
                if (PartnerInCalculation)
                {
                    objPlanningResults.Partner[i].BalancingItemWealthMutations = objPlanningCalculations.WealthMutationsInReinvestmentsOrWithdrawals(intPlanningYear, enmOwnerType.Partner, objCollReinvestmentsOrWithdrawals);
                }

                //(2.5.3.9) remove already executed reinvestments or withdrawals
                objCollReinvestmentsOrWithdrawals = objPlanningCalculations.DeleteReinvestmentOrWithdrawalAfterExecuted(intPlanningYear, objCollReinvestmentsOrWithdrawals);

                //(2.6) wealth income - using account balances before addition of contributions and returns
                objPlanningResults.Customer[i].WealthIncome = objPlanningCalculations.WealthIncomeSum(intPlanningYear, enmOwnerType.Customer, objInputFields.CollInvestments);
                if (PartnerInCalculation)
                {
                    objPlanningResults.Partner[i].WealthIncome = objPlanningCalculations.WealthIncomeSum(intPlanningYear, enmOwnerType.Partner, objInputFields.CollInvestments);
                }
                // A deceased person's wealth income is moved to the survivor. If both are deceased
                // with a partner in the calculation, the two swaps run in order. For example,
                // customer 100 and partner 50 becomes partner 150, customer 0, and then customer
                // 150, partner 0.
                if (blnCustomerIsDeceased)
                {
                    objPlanningResults.Partner[i].WealthIncome = objPlanningResults.Partner[i].WealthIncome + objPlanningResults.Customer[i].WealthIncome;
                    objPlanningResults.Customer[i].WealthIncome = 0;
                }
                if (PartnerInCalculation)
                {
                    if (blnPartnerIsDeceased)
                    {
                        objPlanningResults.Customer[i].WealthIncome = objPlanningResults.Customer[i].WealthIncome + objPlanningResults.Partner[i].WealthIncome;
                        objPlanningResults.Partner[i].WealthIncome = 0;
                    }
                }

                //(2.4) post update temporary personal loan attributes
                if (lngTempPersonalLoanRemainingDebt != 0)
                {
                    if (!blnCustomerIsDeceased)
                    {
                        objPlanningResults.Customer[i].ConsumerLoanDebts = objPlanningResults.Customer[i].ConsumerLoanDebts + lngTempPersonalLoanRemainingDebt;
                        objPlanningResults.Customer[i].ConsumerLoanInterests = objPlanningResults.Customer[i].ConsumerLoanInterests + (long)(lngTempPersonalLoanRemainingDebt * (objInputFields.PlanningProperties.TemporaryPersonalLoanInterestRate / 100));
                        objPlanningResults.Customer[i].TempPersonalLoanIncreament = (long)(lngTempPersonalLoanIncreament * (1 + objInputFields.PlanningProperties.InflationRate / 100)); //multiply by 1+infl because in each year the temp. loan increament is reduced by the inflation rate
                        objPlanningResults.Customer[i].ConsumerLoanDebts0101 = objPlanningResults.Customer[i].ConsumerLoanDebts0101 + lngTempPersonalLoanRemainingDebt;
                    }
                    else //wir haben den temp. loan nach dem Tod beim Partner hinzugerechnet
                    {
                        objPlanningResults.Partner[i].ConsumerLoanDebts = objPlanningResults.Partner[i].ConsumerLoanDebts + lngTempPersonalLoanRemainingDebt;
                        objPlanningResults.Partner[i].ConsumerLoanInterests = objPlanningResults.Partner[i].ConsumerLoanInterests + (long)(lngTempPersonalLoanRemainingDebt * (objInputFields.PlanningProperties.TemporaryPersonalLoanInterestRate / 100));
                        objPlanningResults.Partner[i].TempPersonalLoanIncreament = (long)(lngTempPersonalLoanIncreament * (1 + objInputFields.PlanningProperties.InflationRate / 100)); //multiply by 1+infl because in each year the temp. loan increament is reduced by the inflation rate
                        objPlanningResults.Partner[i].ConsumerLoanDebts0101 = objPlanningResults.Partner[i].ConsumerLoanDebts0101 + lngTempPersonalLoanRemainingDebt;
                    }
                }

                //(2.9) account balances calculation for output presentation
                objPlanningResults.Customer[i].AccountBalances0101 = objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Customer, true, objInputFields.CollInvestments, false) +
                                                                    objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Customer, false, objInputFields.CollInvestments, false);
                if (PartnerInCalculation)
                {
                    objPlanningResults.Partner[i].AccountBalances0101 = objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Partner, true, objInputFields.CollInvestments, false) +
                                                                        objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Partner, false, objInputFields.CollInvestments, false);
                }
                if (blnCustomerIsDeceased)
                {
                    objPlanningResults.Partner[i].AccountBalances0101 = objPlanningResults.Partner[i].AccountBalances0101 + objPlanningResults.Customer[i].AccountBalances0101;
                    objPlanningResults.Customer[i].AccountBalances0101 = 0;
                }
                if (PartnerInCalculation)
                {
                    if (blnPartnerIsDeceased)
                    {
                        objPlanningResults.Customer[i].AccountBalances0101 = objPlanningResults.Customer[i].AccountBalances0101 + objPlanningResults.Partner[i].AccountBalances0101;
                        objPlanningResults.Partner[i].AccountBalances0101 = 0;
                    }
                }

                //(2.10) account balances of green investments for output presentation
                objPlanningResults.Customer[i].AccountBalancesGreenInvestments0101 = objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Customer, true, objInputFields.CollInvestments, true) +
                                                                    objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Customer, false, objInputFields.CollInvestments, true);
                if (PartnerInCalculation)
                {
                    objPlanningResults.Partner[i].AccountBalancesGreenInvestments0101 = objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Partner, true, objInputFields.CollInvestments, true) +
                                                                        objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Partner, false, objInputFields.CollInvestments, true);
                }
                if (blnCustomerIsDeceased)
                {
                    objPlanningResults.Partner[i].AccountBalancesGreenInvestments0101 = objPlanningResults.Partner[i].AccountBalancesGreenInvestments0101 + objPlanningResults.Customer[i].AccountBalancesGreenInvestments0101;
                    objPlanningResults.Customer[i].AccountBalancesGreenInvestments0101 = 0;
                }
                if (PartnerInCalculation)
                {
                    if (blnPartnerIsDeceased)
                    {
                        objPlanningResults.Customer[i].AccountBalancesGreenInvestments0101 = objPlanningResults.Customer[i].AccountBalancesGreenInvestments0101 + objPlanningResults.Partner[i].AccountBalancesGreenInvestments0101;
                        objPlanningResults.Partner[i].AccountBalancesGreenInvestments0101 = 0;
                    }
                }


                //add contributions to investments
                objInputFields.CollInvestments = objPlanningCalculations.InvestmentsAfterAddingContributions(intPlanningYear, objInputFields.CollInvestments, objCollInvestmentContributions);


                clsOutputDefinitions.clsGermanCombinedTaxResults objGermanCombinedTaxResults = new clsOutputDefinitions.clsGermanCombinedTaxResults();
                clsOutputDefinitions.clsDutchCombinedTaxResults objDutchCombinedTaxResults = new clsOutputDefinitions.clsDutchCombinedTaxResults();

                //(2.7) income taxes
                if (CountryLocalization != enmCountryLocalizationType.Germany)
                {
                    clsDutchIncomeTaxAndSocialSecurities objDutchIncomeTaxAndSocialSecurities = new clsDutchIncomeTaxAndSocialSecurities();
                    objDutchCombinedTaxResults = objDutchIncomeTaxAndSocialSecurities.DutchCombinedTaxResults(i, objInputFields, objPlanningResults, PersonalInjuryCalculation);
                }
                // For Germany the row copies the fields of the German result object created just
                // above. For all other localizations it copies the Dutch results computed for year
                // i.
                if (CountryLocalization == enmCountryLocalizationType.Germany)
                {
                    objPlanningResults.Customer[i].GermanIncomeTax = objGermanCombinedTaxResults.Customer.Einkommensteuer;
                    objPlanningResults.Customer[i].GermanSocialSecurities = objGermanCombinedTaxResults.Customer.Sozialversicherungen;
                    objPlanningResults.Partner[i].GermanIncomeTax = objGermanCombinedTaxResults.Partner.Einkommensteuer;
                    objPlanningResults.Partner[i].GermanSocialSecurities = objGermanCombinedTaxResults.Partner.Sozialversicherungen;
                }
                else
                {
                    objPlanningResults.Customer[i].DutchIncomeTax = objDutchCombinedTaxResults.Customer.Inkomstenbelasting;
                    objPlanningResults.Customer[i].DutchSocialSecurities = objDutchCombinedTaxResults.Customer.SocialeVerzekeringen;
                    objPlanningResults.Partner[i].DutchIncomeTax = objDutchCombinedTaxResults.Partner.Inkomstenbelasting;
                    objPlanningResults.Partner[i].DutchSocialSecurities = objDutchCombinedTaxResults.Partner.SocialeVerzekeringen;
                }

                // Net disposable income is derived from the person's row after the taxes are
                // written. Living costs and the surplus depend on it.
                objPlanningResults.Customer[i].NetDisposableIncome = objPlanningCalculations.NetDisposableIncomeOfPerson(objPlanningResults.Customer[i], CountryLocalization);
                objPlanningResults.Partner[i].NetDisposableIncome = objPlanningCalculations.NetDisposableIncomeOfPerson(objPlanningResults.Partner[i], CountryLocalization);

                // (2.4)  determine surplus or deficit
                //(2.4.0) adapt living costs
                if (intPlanningYear == objInputFields.PlanningProperties.PlanningStartYear)
                {
                    // In the start year, living costs are derived from both persons' net
                    // disposable income. Unless separate values are used, the whole amount is
                    // booked on the customer and the partner gets 0.
                    objInputFields.PlanningProperties.CalculatedFirstYearLivingCost = objPlanningCalculations.CalculatedFirstYearLivingCost(PartnerInCalculation, objPlanningResults.Customer[i].NetDisposableIncome, objPlanningResults.Partner[i].NetDisposableIncome, objInputFields.PlanningProperties);
                    if (objInputFields.PlanningProperties.QuickStartApplicable == false)
                    {
                        if (objInputFields.PlanningProperties.LivingCostMethod != enmLivingCostCalculationMethod.SeperateValues)
                        {
                            objPlanningResults.Customer[i].LivingCosts = objInputFields.PlanningProperties.CalculatedFirstYearLivingCost;
                            objPlanningResults.Partner[i].LivingCosts = 0;
                        }
                    }
                    else //if quick start is applicable, we have to recalculate the living costs accordingly
                    {
                        // Quick start in the current situation switches itself off and changes to
                        // separate values, so this branch runs once. It needs at least two
                        // living-cost entries: entry 0 gets the calculated cost minus entry 1. The
                        // entry matching the description literal gets the calculated cost minus
                        // the quick-start saving increment, and then LivingCosts recalculates the
                        // rows.
                        if (objInputFields.PlanningProperties.PlanningSituation == enmPlanningSituationType.CurrentSituation)
                        {
                            objInputFields.PlanningProperties.QuickStartApplicable = false;
                            objInputFields.PlanningProperties.LivingCostMethod = enmLivingCostCalculationMethod.SeperateValues;
                            objInputFields.CollLivingCosts[0].Amount = objInputFields.PlanningProperties.CalculatedFirstYearLivingCost - objInputFields.CollLivingCosts[1].Amount;
                            foreach (clsInputDefinitions.clsLivingCost objLivingCost in objInputFields.CollLivingCosts)
                            {
                                if (objLivingCost.Description == "Lebenshaltungskosten Alternativ")
                                {
                                    objLivingCost.Amount = objInputFields.PlanningProperties.CalculatedFirstYearLivingCost - objInputFields.PlanningProperties.QuickStartSavingContributionIncrement;
                                }
                            }
                            LivingCosts(PartnerInCalculation);
                        }
                    }
                }
                else
                {
                    // In later years each person's living costs are recalculated from the value
                    // already in their row, both decease flags, the planning properties and the
                    // children.
                    objPlanningResults.Customer[i].LivingCosts = objPlanningCalculations.LivingCosts(enmOwnerType.Customer, blnCustomerIsDeceased, blnPartnerIsDeceased, intPlanningYear, objPlanningResults.Customer[i].LivingCosts, objInputFields.PlanningProperties, objInputFields.CollChildren);
                    objPlanningResults.Partner[i].LivingCosts = objPlanningCalculations.LivingCosts(enmOwnerType.Partner, blnCustomerIsDeceased, blnPartnerIsDeceased, intPlanningYear, objPlanningResults.Partner[i].LivingCosts, objInputFields.PlanningProperties, objInputFields.CollChildren);
                }

                // The surplus is set only for persons who are alive. A deceased person's row keeps
                // its earlier SurplusOrDeficit, and that value is still included in the household
                // sum carried into the next year.
                if (blnCustomerIsDeceased == false)
                {
                    objPlanningResults.Customer[i].SurplusOrDeficit = objPlanningResults.Customer[i].NetDisposableIncome - objPlanningResults.Customer[i].LivingCosts;
                }
                if ((PartnerInCalculation) && (blnPartnerIsDeceased == false))
                {
                    objPlanningResults.Partner[i].SurplusOrDeficit = objPlanningResults.Partner[i].NetDisposableIncome - objPlanningResults.Partner[i].LivingCosts;
                }
                lngSurplusOrDeficit = objPlanningResults.Customer[i].SurplusOrDeficit + objPlanningResults.Partner[i].SurplusOrDeficit;

                //(2.8) increase investments with returns
                objInputFields.CollInvestments = objPlanningCalculations.InvestmentsIncreasedWithReturns(intPlanningYear, objInputFields.CollInvestments);

                //(2.9) account balances calculation for output presentation
                objPlanningResults.Customer[i].SavingAccountAccountBalances = objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Customer, true, objInputFields.CollInvestments, false);
                objPlanningResults.Customer[i].InvestmentAccountAccountBalances = objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Customer, false, objInputFields.CollInvestments, false);
                if (PartnerInCalculation)
                {
                    objPlanningResults.Partner[i].SavingAccountAccountBalances = objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Partner, true, objInputFields.CollInvestments, false);
                    objPlanningResults.Partner[i].InvestmentAccountAccountBalances = objPlanningCalculations.InvestmentsAccountBalanceSumForOutput(enmOwnerType.Partner, false, objInputFields.CollInvestments, false);
                }
                // The end-of-year saving and investment balances of a deceased person are moved to
                // the survivor, in the same customer-then-partner order used for income and
                // start-of-year balances.
                if (blnCustomerIsDeceased)
                {
                    objPlanningResults.Partner[i].SavingAccountAccountBalances = objPlanningResults.Partner[i].SavingAccountAccountBalances + objPlanningResults.Customer[i].SavingAccountAccountBalances;
                    objPlanningResults.Partner[i].InvestmentAccountAccountBalances = objPlanningResults.Partner[i].InvestmentAccountAccountBalances + objPlanningResults.Customer[i].InvestmentAccountAccountBalances;
                    objPlanningResults.Customer[i].SavingAccountAccountBalances = 0;
                    objPlanningResults.Customer[i].InvestmentAccountAccountBalances = 0;
                }
                if (PartnerInCalculation)
                {
                    if (blnPartnerIsDeceased)
                    {
                        objPlanningResults.Customer[i].SavingAccountAccountBalances = objPlanningResults.Customer[i].SavingAccountAccountBalances + objPlanningResults.Partner[i].SavingAccountAccountBalances;
                        objPlanningResults.Customer[i].InvestmentAccountAccountBalances = objPlanningResults.Customer[i].InvestmentAccountAccountBalances + objPlanningResults.Partner[i].InvestmentAccountAccountBalances;
                        objPlanningResults.Partner[i].SavingAccountAccountBalances = 0;
                        objPlanningResults.Partner[i].InvestmentAccountAccountBalances = 0;
                    }
                }

                //(3) Provide calculated values for evaluation purpose
                //(3.1) Total income
                objPlanningResults.Customer[i].TotalIncome = objPlanningCalculations.TotalIncomeOfPerson(objPlanningResults.Customer[i], CountryLocalization);
                objPlanningResults.Partner[i].TotalIncome = objPlanningCalculations.TotalIncomeOfPerson(objPlanningResults.Partner[i], CountryLocalization);

                //(3.2) Total expenses
                objPlanningResults.Customer[i].TotalExpenses = objPlanningCalculations.TotalExpensesOfPerson(objPlanningResults.Customer[i], CountryLocalization);
                objPlanningResults.Partner[i].TotalExpenses = objPlanningCalculations.TotalExpensesOfPerson(objPlanningResults.Partner[i], CountryLocalization);

                //(3.3) Total net wealth
                objPlanningResults.Customer[i].TotalNetWealth = objPlanningCalculations.TotalNetWealthOfPerson(objPlanningResults.Customer[i]);
                objPlanningResults.Partner[i].TotalNetWealth = objPlanningCalculations.TotalNetWealthOfPerson(objPlanningResults.Partner[i]);
            }
        }
    }
}
