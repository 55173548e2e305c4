/*
 * Projects the yearly effect of consumer loans, taxable and tax-free balancing items, company-car
 * contributions, real estate and movable property onto the customer and partner result rows. Each
 * method returns early when its input collection is null or holds no item marked as part of
 * planning. Otherwise it walks the planning years by index i and, within each year, every item
 * whose owner, year window and amount qualify. While an item's owner is alive, its amounts go to
 * the owner's row; after the owner's decease they go to the other person's row. End-of-term events
 * are appended to objCollReinvestmentsOrWithdrawals, and loan starts and redemptions also go
 * through EnterprisesReinvestmentsOrWithdrawalsWithsLinkedCashMutation, whose returned collection
 * replaces objCollEnterprisesReinvestmentsOrWithdrawals. Customer and Partner rows are both
 * indexed by i up to the customer count, so the partner list must be at least as long.
 */
using System;
using System.Linq;
namespace CymeTor
{
    internal partial class Service
    {
        #region Liabilities

        #region Consumerkrediet / Persoonlijke Lening

        /// <summary>
        /// Builds, per planned loan and year, the remaining debt, interest and redemption, deflates
        /// them by the inflation rate, and adds them to the result row of the living owner or the
        /// other person. PartnerInCalculation admits partner-owned loans; when false, only
        /// customer-owned loans are processed. AnnuitySumOfRedemptions and LoanIsRedeemed are
        /// per-loan state carried from one year to the next, so they are reset before the year loop
        /// starts.
        /// </summary>
        private void ConsumerLoans(bool PartnerInCalculation)
        {
            // A null collection leaves every result and loan untouched.
            if (objInputFields.CollConsumerLoans == null) return;
            Int32 i, xCalculationYear; // i = counter(adjust in loops); xCalculationYear = planning year     
            Boolean xDebtInPlanning = false; // flag to see if debt is part of planning
            Boolean xIsNotDeceased; // owner is not deceased 
            Boolean xAddToProsperity; // debt is not discharged at decease
            long xInterestPayment = 0; // annual interest payment
            long xRedemptionPayment = 0; // annual annuity payment
            long xLoanRemainingDebt = 0;  // debt which remains outstanding at start of year
            long xLoanRemainingDebtAfterRedemption = 0; // debt which remains outstanding after annual redemption
            long xExpiredRemainingDebt = 0; // annual redemption
            Boolean xExpiredDebt = false; // flag if calculation year is the end year of the loan
            double xAnnuityFactor = 0; // annuity value
            double xDiscountCorrection = 0; // discount factor for inflation
            // The new instance only gives the variable a value; each loop below overwrites it with
            // the current item before it is used.
            clsInputDefinitions.clsConsumerLoan xConsumerLoan = new clsInputDefinitions.clsConsumerLoan();
            // clear annual values collection 
            foreach (clsInputDefinitions.clsConsumerLoan item in objInputFields.CollConsumerLoans)
            {
                xConsumerLoan = item;
                // The redemption running total and the redeemed flag are reset for every loan,
                // planned or not, so a repeated call does not begin from the previous run's state.
                xConsumerLoan.AnnuitySumOfRedemptions = 0;
                xConsumerLoan.LoanIsRedeemed = false;
                xConsumerLoan.AnnualValues.Clear();
            }
            // wealth parts are part of planning ?
            foreach (clsInputDefinitions.clsConsumerLoan item in objInputFields.CollConsumerLoans)
            {
                xConsumerLoan = item;
                if (xConsumerLoan.PartOfPlanning)
                {
                    xDebtInPlanning = true;
                    break;
                }
            }
            // The resets above have already run, so unplanned loans end with empty AnnualValues
            // even when the method stops here.
            if (xDebtInPlanning == false) return;// planning results
            // i indexes both result lists and is also the exponent of the inflation discount, so
            // the first row (i = 0) is undiscounted.
            for (i = 0; i <= objPlanningResults.Customer.Count - 1; i++)
            {
                xCalculationYear = objPlanningResults.Customer[i].CalculationYear;           
                foreach (clsInputDefinitions.clsConsumerLoan item in objInputFields.CollConsumerLoans)  // individual item calc
                {
                    xConsumerLoan = item; 
                    // The non-short-circuit & and | evaluate every operand. Unlike the balancing
                    // items, the window includes EndYear, because the final single redemption is
                    // handled in that year. Loans with zero or negative starting debt are skipped.
                    if (xConsumerLoan.PartOfPlanning & (xConsumerLoan.Owner == enmOwnerType.Customer | PartnerInCalculation) & xCalculationYear >= xConsumerLoan.StartYear & xCalculationYear <= xConsumerLoan.EndYear & xConsumerLoan.DebtAtStartYear > 0)
                    {
                        // This flag chooses between the yearly branch, for years before EndYear,
                        // and the end-year branch at the bottom.
                        if (xCalculationYear == xConsumerLoan.EndYear) { xExpiredDebt = true; } else { xExpiredDebt = false; } // last year of loan
                        xIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(xConsumerLoan.Owner, xCalculationYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);  
                        // True when the debt survives the owner's decease; it then moves to the
                        // other person's row instead of being redeemed in the decease year.
                        if (xConsumerLoan.DischargeDebtDueDecease == false) { xAddToProsperity = true; } else { xAddToProsperity = false; } // calculation adjustment in case of decease unlocated to owner             
                        // discount correction
                        if (objInputFields.PlanningProperties.InflationRate == 0) { xDiscountCorrection = 1; } else { xDiscountCorrection = 1/Math.Pow(1 + objInputFields.PlanningProperties.InflationRate/100, i); }
                        // The factor computed just before is 1/(1+rate/100)^i. For example, a rate
                        // of 2 with i = 3 gives 1/1.061208 ≈ 0.942, so a debt of 10,000 is
                        // reported as about 9,423. A zero rate gives exactly 1 without calling
                        // Math.Pow.
                        if (xExpiredDebt == false) // standard calculations
                        {
                            if (xConsumerLoan.SingleRedemption == false)  //annuity
                            {
                                // The annuity factor over the full term EndYear − StartYear turns
                                // the starting debt into a constant yearly payment that covers
                                // both interest and redemption. The inputs do not change between
                                // years, so each year yields the same payment.
                                xAnnuityFactor = objPlanningCalculations.AnnuityFactor(true, xConsumerLoan.InterestRate, xConsumerLoan.EndYear - xConsumerLoan.StartYear);
                                // The cast truncates. For example, a debt of 10,000 with a factor
                                // of 4.1 gives a payment of 2,439.
                                xRedemptionPayment = (long)(xConsumerLoan.DebtAtStartYear / xAnnuityFactor);
                                // For a loan that started before the planning start, the redeemed
                                // total is rebuilt every year: starting debt minus the present
                                // value of the payments left until EndYear. For example, 10,000 −
                                // 2,439 × 2.9 ≈ 2,927 has already been redeemed. This replaces the
                                // running total that was added at the end of the previous year.
                                if (xConsumerLoan.StartYear < objInputFields.PlanningProperties.PlanningStartYear) 
                                {
                                    xAnnuityFactor = objPlanningCalculations.AnnuityFactor(true, xConsumerLoan.InterestRate, xConsumerLoan.EndYear - xCalculationYear);
                                    xConsumerLoan.AnnuitySumOfRedemptions = (long)(xConsumerLoan.DebtAtStartYear - xRedemptionPayment*xAnnuityFactor);
                                }
                            }
                            else  // single redemption
                            {
                                // A single-redemption loan pays only interest until EndYear, so
                                // nothing counts as redeemed before then.
                                xRedemptionPayment = 0;
                                xConsumerLoan.AnnuitySumOfRedemptions = 0;
                            }
                            // The start-of-year balance is the original debt minus everything
                            // redeemed so far.
                            xLoanRemainingDebt = xConsumerLoan.DebtAtStartYear - xConsumerLoan.AnnuitySumOfRedemptions;
                            // InterestRate is a percentage applied to the start-of-year balance.
                            // For example, 7,073 at 5 gives 353 after truncation.
                            xInterestPayment = (long)(xLoanRemainingDebt * (xConsumerLoan.InterestRate / 100));
                            // The redemption part is the annuity payment minus interest. For
                            // example, 2,439 − 353 = 2,086.
                            if (xConsumerLoan.SingleRedemption == false) { xExpiredRemainingDebt = xRedemptionPayment-xInterestPayment; } else { xExpiredRemainingDebt= 0; } 
                            // Raising the total here lowers next year's start balance. For loans
                            // that start inside the planning horizon, this accumulation is the
                            // only thing that reduces the debt.
                            xConsumerLoan.AnnuitySumOfRedemptions = xConsumerLoan.AnnuitySumOfRedemptions + xExpiredRemainingDebt;
                            // This is the year-end balance that is reported as the loan's debt.
                            xLoanRemainingDebtAfterRedemption = xLoanRemainingDebt - xExpiredRemainingDebt;
                            // add or substract predsent value to prosperity
                            clsInputDefinitions.clsAnnualValues xAnnualValues; // local annual values object
                            // first calculation year = initial redemption value at private wealth
                            if (i==0 & xConsumerLoan.StartYear < objInputFields.PlanningProperties.PlanningStartYear)  //first year    
                            {
                                // Only in the first row, and only for a loan that already ran
                                // before the planning start, an extra entry for the prior year
                                // records the opening balance. That balance is the present value
                                // of the remaining annuity payments, or the full debt for a single
                                // redemption. The entry precedes this year's regular entry in
                                // AnnualValues.
                                clsInputDefinitions.clsAnnualValues xAnnualValues1 = new clsInputDefinitions.clsAnnualValues();
                                xAnnualValues1.PlanningYear = xCalculationYear - 1;
                                if (xConsumerLoan.SingleRedemption == false) 
                                { 
                                    xAnnuityFactor = objPlanningCalculations.AnnuityFactor(true, xConsumerLoan.InterestRate, xConsumerLoan.EndYear - xCalculationYear);  
                                    xAnnualValues1.AnnualValue1 = (long)(xRedemptionPayment * xAnnuityFactor);  
                                }
                                else { xAnnualValues1.AnnualValue1 = xConsumerLoan.DebtAtStartYear; }                               
                                xConsumerLoan.AnnualValues.Add(xAnnualValues1);
                            }
                            // enterprises mutations != 0 in start year of loan
                            if (xCalculationYear == xConsumerLoan.StartYear & xConsumerLoan.StartYear >= objInputFields.PlanningProperties.PlanningStartYear) 
                            {
                                // A loan starting within the planning horizon sends its deflated
                                // starting debt, negated, to the enterprise linkage once, in its
                                // start year, as a receivable being provided. Assigning the
                                // returned collection back keeps later calls working on the
                                // updated collection.
                                objCollEnterprisesReinvestmentsOrWithdrawals = objPlanningCalculations.EnterprisesReinvestmentsOrWithdrawalsWithsLinkedCashMutation(xConsumerLoan.ID, enmReinvestmentType.EnterpriseFloatingAssetReceivableProviding, (long)(xConsumerLoan.DebtAtStartYear * -1 * xDiscountCorrection), xCalculationYear, objInputFields.CollEnterprises, objCollEnterprisesReinvestmentsOrWithdrawals);
                            }
                            // standard annual values
                            xAnnualValues = new clsInputDefinitions.clsAnnualValues();                           
                            // AnnualValue1 holds the year-end debt, AnnualValue2 the interest and
                            // AnnualValue3 the redemption, each deflated with the same factor.
                            xAnnualValues.PlanningYear = xCalculationYear;
                            xAnnualValues.AnnualValue1 = (long)(xLoanRemainingDebtAfterRedemption * xDiscountCorrection);
                            xAnnualValues.AnnualValue2 = (long)(xInterestPayment * xDiscountCorrection);
                            xAnnualValues.AnnualValue3 = (long)(xExpiredRemainingDebt * xDiscountCorrection);
                            // There are three outcomes. If the owner is alive, the amounts go to
                            // the owner's row. If the owner is deceased and the debt is not
                            // discharged, they go to the other person's row. If the owner is
                            // deceased and the debt is discharged, nothing is booked, except the
                            // redemption in the decease year.
                            if (xIsNotDeceased == true)
                            {
                                xConsumerLoan.AnnualValues.Add(xAnnualValues);
                                if (xConsumerLoan.Owner == enmOwnerType.Customer) 
                                { 
                                    objPlanningResults.Customer[i].ConsumerLoanDebts += (long)(xLoanRemainingDebtAfterRedemption * xDiscountCorrection); 
                                    objPlanningResults.Customer[i].ConsumerLoanInterests += (long)(xInterestPayment * xDiscountCorrection); 
                                    objPlanningResults.Customer[i].LoanRedemptions += (long)(xExpiredRemainingDebt * xDiscountCorrection); 
                                    // ConsumerLoanDebts0101 receives the start-of-year balance,
                                    // alongside the year-end balance in ConsumerLoanDebts.
                                    objPlanningResults.Customer[i].ConsumerLoanDebts0101 += (long)(xLoanRemainingDebt * xDiscountCorrection); // for reference
                                }
                                else 
                                { 
                                    objPlanningResults.Partner[i].ConsumerLoanDebts += (long)(xLoanRemainingDebtAfterRedemption * xDiscountCorrection);
                                    objPlanningResults.Partner[i].ConsumerLoanInterests += (long)(xInterestPayment * xDiscountCorrection); 
                                    objPlanningResults.Partner[i].LoanRedemptions += (long)(xExpiredRemainingDebt * xDiscountCorrection);
                                    objPlanningResults.Partner[i].ConsumerLoanDebts0101 += (long)(xLoanRemainingDebt * xDiscountCorrection); // for reference
                                }
                            }
                            // adjust if owner is deceased or loan is not located to owner
                            else if (xAddToProsperity == true)
                            {
                                // The entry is still recorded for display. The amounts are
                                // swapped: a customer-owned loan lands on the partner row and a
                                // partner-owned loan on the customer row.
                                xConsumerLoan.AnnualValues.Add(xAnnualValues); // we add values just to show them in balance
                                if (xConsumerLoan.Owner == enmOwnerType.Customer) 
                                { 
                                    objPlanningResults.Partner[i].ConsumerLoanDebts += (long)(xLoanRemainingDebtAfterRedemption * xDiscountCorrection); 
                                    objPlanningResults.Partner[i].ConsumerLoanInterests += (long)(xInterestPayment * xDiscountCorrection); 
                                    objPlanningResults.Partner[i].LoanRedemptions += (long)(xExpiredRemainingDebt * xDiscountCorrection); 
                                    objPlanningResults.Partner[i].ConsumerLoanDebts0101 += (long)(xLoanRemainingDebt * xDiscountCorrection);
                                }
                                else 
                                { 
                                    objPlanningResults.Customer[i].ConsumerLoanDebts += (long)(xLoanRemainingDebtAfterRedemption * xDiscountCorrection); 
                                    objPlanningResults.Customer[i].ConsumerLoanInterests += (long)(xInterestPayment * xDiscountCorrection); 
                                    objPlanningResults.Customer[i].LoanRedemptions += (long)(xExpiredRemainingDebt * xDiscountCorrection); 
                                    objPlanningResults.Customer[i].ConsumerLoanDebts0101 += (long)(xLoanRemainingDebt * xDiscountCorrection); // for reference
                                }
                            } 
                            else if (xCalculationYear == objPlanningCalculations.DeceaseYearOfOwner(xConsumerLoan.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear))
                            {
                               // This branch runs only in the owner's decease year, for a debt
                               // discharged at decease. The deflated start-of-year balance goes to
                               // the enterprise linkage as a receivable redemption, and the loan
                               // is marked redeemed, so the end-year single redemption below is
                               // not repeated. Later years book nothing for this loan.
                               xConsumerLoan.LoanIsRedeemed = true;  // subtracts liability and reinvest it to enterprises(deceased is owner of liability and asset)
                               objCollEnterprisesReinvestmentsOrWithdrawals = objPlanningCalculations.EnterprisesReinvestmentsOrWithdrawalsWithsLinkedCashMutation(xConsumerLoan.ID, enmReinvestmentType.EnterpriseFloatingAssetReceivableRedemption, (long)(xLoanRemainingDebt * xDiscountCorrection), xCalculationYear, objInputFields.CollEnterprises, objCollEnterprisesReinvestmentsOrWithdrawals);
                            }
                        }
                        else if (xConsumerLoan.SingleRedemption == true && xConsumerLoan.LoanIsRedeemed == false)// end of loan - single redemption
                        {
                            // This runs in EndYear only for a single-redemption loan that was not
                            // redeemed at decease. Annuity loans add nothing in their end year,
                            // because their payments run over the years before it.
                            clsOutputDefinitions.clsReinvestmentOrWithdrawal xReinvestmentOrWithdrawal = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                            // The withdrawal is the deflated starting debt, made negative. For a
                            // single redemption nothing was redeemed earlier, so this equals the
                            // outstanding debt. The same amount, positive, is passed to the
                            // enterprise linkage.
                            xReinvestmentOrWithdrawal.Amount = (long)(xConsumerLoan.DebtAtStartYear * -1 * xDiscountCorrection);
                            xReinvestmentOrWithdrawal.CalculationYear = xCalculationYear;
                            xReinvestmentOrWithdrawal.ReinvestmentID = xConsumerLoan.ReinvestmentID;
                            xReinvestmentOrWithdrawal.ReinvestmentSource = enmReinvestmentType.EndYearConsumerLoanRedemption;
                            objCollReinvestmentsOrWithdrawals.Add(xReinvestmentOrWithdrawal);
                            objCollEnterprisesReinvestmentsOrWithdrawals = objPlanningCalculations.EnterprisesReinvestmentsOrWithdrawalsWithsLinkedCashMutation(xConsumerLoan.ID, enmReinvestmentType.EnterpriseFloatingAssetReceivableRedemption, (long)(xConsumerLoan.DebtAtStartYear * xDiscountCorrection), xCalculationYear, objInputFields.CollEnterprises, objCollEnterprisesReinvestmentsOrWithdrawals);// subtracts liability from enterprise                                 
                        }
                    }
                }
            } // end individual loan items calc   
        }

        #endregion

        #endregion

        #region Other & Taxable Balancing Items (Sonstige Steuerrelevanz Bilansposten)

        /// <summary>
        /// Adds each planned taxable balancing item, indexed and deflated, to
        /// BalancingItemsTaxableAmounts of the living owner or the other person; consumptive
        /// amounts also go to the tax-free total. A per-year scenario check decides whether the
        /// item applies, and each applied year is recorded as a clsAnnualBenefit on the item.
        /// CountryLocalization only affects one item type.
        /// </summary>
        private void TaxableBalancingItems(Boolean PartnerInCalculation, enmCountryLocalizationType CountryLocalization)
        {  
            // With no collection, no results or benefits change.
            if (objInputFields.CollTaxableBalancingItems == null) return;
            Int32 i, xCalculationYear;
            Boolean xWealthPartIsPartOfPlanning = false;
            Boolean xIsNotDeceased = false;
            Boolean xIsNotDisabled = false;
            long xTransferValue = 0;
            long xFreeAmount = 0; 
            clsInputDefinitions.clsTaxableBalancingItem xTaxableBalancingItem = new clsInputDefinitions.clsTaxableBalancingItem();
            // upadte collection data
            foreach (clsInputDefinitions.clsTaxableBalancingItem item in objInputFields.CollTaxableBalancingItems)
            {
                xTaxableBalancingItem = item;
                // Benefits are cleared for every item before the planning check, so stale entries
                // from a previous call never survive.
                xTaxableBalancingItem.BenefitsOrPayments.Clear();
            }
            foreach (clsInputDefinitions.clsTaxableBalancingItem item in objInputFields.CollTaxableBalancingItems)
            {
                xTaxableBalancingItem = item;
                if (xTaxableBalancingItem.PartOfPlanning)
                {
                    xWealthPartIsPartOfPlanning = true;
                    break;
                }
            }
            if (xWealthPartIsPartOfPlanning == false) return;
            for (i = 0; i <= objPlanningResults.Customer.Count - 1; i++)
            {
                xCalculationYear = objPlanningResults.Customer[i].CalculationYear;
                foreach (clsInputDefinitions.clsTaxableBalancingItem item in objInputFields.CollTaxableBalancingItems)
                {
                    xTaxableBalancingItem = item;
                    // EndYear is excluded here. For example, StartYear 2025 and EndYear 2030
                    // covers 2025 to 2029, five years. A zero Amount skips the item, but negative
                    // amounts pass.
                    if (xTaxableBalancingItem.PartOfPlanning & (xTaxableBalancingItem.Owner == enmOwnerType.Customer | PartnerInCalculation) & xCalculationYear >= xTaxableBalancingItem.StartYear & xCalculationYear < xTaxableBalancingItem.EndYear & xTaxableBalancingItem.Amount != 0)
                    {
                        // The flag is reused as the per-item, per-year scenario result. Resetting
                        // it to false means a scenario value not handled by the switch excludes
                        // the item.
                        xWealthPartIsPartOfPlanning = false;
                        xIsNotDisabled = objPlanningCalculations.OwnerIsNotDisabled(xTaxableBalancingItem.Owner, xCalculationYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                        xIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(xTaxableBalancingItem.Owner, xCalculationYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                        // AllScenarios always applies. Longevity applies only when the planning
                        // type is Longevity. SinceDisability applies once the owner is disabled,
                        // SinceDecease once the owner is deceased, and TillDecease while the owner
                        // is alive.
                        switch (xTaxableBalancingItem.Scenario)
                        {
                            case enmBalancingItemScenarioType.AllScenarios: { xWealthPartIsPartOfPlanning = true; break; }
                            case enmBalancingItemScenarioType.Longevity: { if (objInputFields.PlanningProperties.PlanningType == enmPlanningCalculationType.Longevity) { xWealthPartIsPartOfPlanning = true; } break; }
                            case enmBalancingItemScenarioType.SinceDisability: { if (xIsNotDisabled == false) { xWealthPartIsPartOfPlanning = true; } break; }
                            case enmBalancingItemScenarioType.SinceDecease: { if (xIsNotDeceased == false) { xWealthPartIsPartOfPlanning = true; } break; }
                            case enmBalancingItemScenarioType.TillDecease: { if (xIsNotDeceased == true) { xWealthPartIsPartOfPlanning = true; } break; }
                        }
                        if (xWealthPartIsPartOfPlanning) // calcualte all annual benefits starting with start year until owner is alive
                        {
                            // The amount is indexed from the item's StartYear with its own
                            // IndexationRate and deflated with the planning inflation rate. The
                            // same flag arguments are used as for the other wealth parts.
                            xTransferValue = objPlanningCalculations.ValueAfterIndexationAndInflation(xTaxableBalancingItem.StartYear, xCalculationYear, objInputFields.PlanningProperties.PlanningStartYear, xTaxableBalancingItem.Amount, xTaxableBalancingItem.IndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                            // A consumptive amount is counted twice, once as taxable and once as
                            // tax-free; a non-consumptive one contributes zero to the tax-free
                            // total.
                            if (xTaxableBalancingItem.AmountIsConsumptive) { xFreeAmount = xTransferValue; } else { xFreeAmount = 0; }
                            // correction for basic health and care insurance premium in NL
                            if (CountryLocalization == enmCountryLocalizationType.Netherlands && xTaxableBalancingItem.GermanLocalization.SteuerlicheRestpostArt == clsInputDefinitions.enmGermanTaxableBalancingItemType.BasispraemiePrivateKrankenUndPflegeversicherung) { xTransferValue = 0;} 
                            // add values
                            clsInputDefinitions.clsAnnualBenefit xAnnualBenefit = new clsInputDefinitions.clsAnnualBenefit();
                            // The Netherlands correction above runs after xFreeAmount was taken.
                            // So a consumptive item of that type keeps its tax-free amount, while
                            // its taxable amount and recorded benefit become zero.
                            xAnnualBenefit.PlanningYear = xCalculationYear;
                            if (xIsNotDeceased)
                            {
                                if (xTaxableBalancingItem.Owner == enmOwnerType.Customer)
                                {
                                    // Both totals pass through BalancingItemAdjustment with the
                                    // item's AmountType, but the recorded benefit keeps the
                                    // unadjusted xTransferValue.
                                    objPlanningResults.Customer[i].BalancingItemsTaxableAmounts += objPlanningCalculations.BalancingItemAdjustment(xTransferValue, xTaxableBalancingItem.AmountType);
                                    objPlanningResults.Customer[i].BalancingItemsTaxFreeAmounts += objPlanningCalculations.BalancingItemAdjustment(xFreeAmount, xTaxableBalancingItem.AmountType);
                                    xAnnualBenefit.CustomerBenefit = xTransferValue;
                                }
                                else
                                {
                                    objPlanningResults.Partner[i].BalancingItemsTaxableAmounts += objPlanningCalculations.BalancingItemAdjustment(xTransferValue, xTaxableBalancingItem.AmountType);
                                    objPlanningResults.Partner[i].BalancingItemsTaxFreeAmounts += objPlanningCalculations.BalancingItemAdjustment(xFreeAmount, xTaxableBalancingItem.AmountType);
                                    xAnnualBenefit.PartnerBenefit = xTransferValue;
                                }
                            }
                            else
                            {
                                // After decease, the amounts switch sides: customer-owned items go
                                // to the partner row and partner-owned ones to the customer row,
                                // and the benefit is recorded on the receiving side.
                                if (xTaxableBalancingItem.Owner == enmOwnerType.Customer)
                                {
                                    objPlanningResults.Partner[i].BalancingItemsTaxableAmounts += objPlanningCalculations.BalancingItemAdjustment(xTransferValue, xTaxableBalancingItem.AmountType);
                                    objPlanningResults.Partner[i].BalancingItemsTaxFreeAmounts += objPlanningCalculations.BalancingItemAdjustment(xFreeAmount, xTaxableBalancingItem.AmountType);
                                    xAnnualBenefit.PartnerBenefit = xTransferValue;
                                }
                                else
                                {
                                    objPlanningResults.Customer[i].BalancingItemsTaxableAmounts += objPlanningCalculations.BalancingItemAdjustment(xTransferValue, xTaxableBalancingItem.AmountType);
                                    objPlanningResults.Customer[i].BalancingItemsTaxFreeAmounts += objPlanningCalculations.BalancingItemAdjustment(xFreeAmount, xTaxableBalancingItem.AmountType);
                                    xAnnualBenefit.CustomerBenefit = xTransferValue;
                                }
                            }
                            // One benefit is added per qualifying year, in year order.
                            xTaxableBalancingItem.BenefitsOrPayments.Add(xAnnualBenefit);
                        }
                    }
                }
            } // end taxable balance items
        }

        /// <summary>
        /// Handles planned tax-free balancing items first. Each is either booked as a tax-free
        /// amount on the result rows or, when it is a wealth mutation, emitted as a reinvestment or
        /// withdrawal entry. Afterwards, company-car contributions from planned work incomes are
        /// subtracted from the tax-free totals.
        /// </summary>
        private void TaxFreeBalancingItems(Boolean PartnerInCalculation)
        {
            // The method returns only when both collections are null. If only one is present, the
            // corresponding part still runs.
            if (objInputFields.CollTaxFreeBalancingItems == null && objInputFields.CollWorkIncome == null) return;
            Int32 xCalculationYear, i;
            Boolean xWealthPartIsPartOfPlanning = false;
            Boolean xIsNotDisabled = false;
            Boolean xIsNotDeceased = false;
            long xTransferValue = 0;
            clsInputDefinitions.clsTaxFreeBalancingItem xTaxFreeBalancingItem = new clsInputDefinitions.clsTaxFreeBalancingItem();
            // The foreach below is the body of this unbraced if, so a null collection simply
            // leaves the flag false.
            if (objInputFields.CollTaxFreeBalancingItems != null)
            foreach (clsInputDefinitions.clsTaxFreeBalancingItem item in objInputFields.CollTaxFreeBalancingItems)
            {
                xTaxFreeBalancingItem = item;
                if (xTaxFreeBalancingItem.PartOfPlanning)
                {
                    xWealthPartIsPartOfPlanning = true;
                    break;
                }
            }
            // The flag stays false when the collection is null or nothing is planned, so the year
            // loop never touches the null collection.
            if (xWealthPartIsPartOfPlanning)
            {
                for (i = 0; i <= objPlanningResults.Customer.Count - 1; i++)
                {
                    xCalculationYear = objPlanningResults.Customer[i].CalculationYear;
                    foreach (clsInputDefinitions.clsTaxFreeBalancingItem item in objInputFields.CollTaxFreeBalancingItems)
                    {
                        xTaxFreeBalancingItem = item;
                        // The same window rules apply as for taxable items: EndYear is exclusive,
                        // and a zero Amount is skipped.
                        if (xTaxFreeBalancingItem.PartOfPlanning & (xTaxFreeBalancingItem.Owner == enmOwnerType.Customer | PartnerInCalculation) & xCalculationYear >= xTaxFreeBalancingItem.StartYear & xCalculationYear < xTaxFreeBalancingItem.EndYear & xTaxFreeBalancingItem.Amount != 0)
                        {
                            // The flag is reset per item and year, so only a matching scenario
                            // case below re-enables it.
                            xWealthPartIsPartOfPlanning = false;
                            xIsNotDisabled = objPlanningCalculations.OwnerIsNotDisabled(xTaxFreeBalancingItem.Owner, xCalculationYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                            xIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(xTaxFreeBalancingItem.Owner, xCalculationYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                            switch (xTaxFreeBalancingItem.Scenario)
                            {
                                case enmBalancingItemScenarioType.AllScenarios: { xWealthPartIsPartOfPlanning = true; break; }
                                case enmBalancingItemScenarioType.Longevity: { if (objInputFields.PlanningProperties.PlanningType == enmPlanningCalculationType.Longevity) { xWealthPartIsPartOfPlanning = true; } break; }
                                case enmBalancingItemScenarioType.SinceDisability: { if (xIsNotDisabled == false) { xWealthPartIsPartOfPlanning = true; } break; }
                                case enmBalancingItemScenarioType.SinceDecease: { if (xIsNotDeceased == false) { xWealthPartIsPartOfPlanning = true; } break; }
                                case enmBalancingItemScenarioType.TillDecease: { if (xIsNotDeceased == true) { xWealthPartIsPartOfPlanning = true; } break; }                               
                            }
                            if (xWealthPartIsPartOfPlanning)
                            {
                                // The amount is indexed and deflated exactly as for taxable items,
                                // then passed through BalancingItemAdjustment with AmountType in
                                // both branches below.
                                xTransferValue = objPlanningCalculations.ValueAfterIndexationAndInflation(xTaxFreeBalancingItem.StartYear, xCalculationYear, objInputFields.PlanningProperties.PlanningStartYear, xTaxFreeBalancingItem.Amount, xTaxFreeBalancingItem.IndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                                // A non-mutation item adds to the tax-free totals of the living
                                // owner, or of the other person after decease. A mutation item
                                // instead becomes a reinvestment or withdrawal entry.
                                if (xTaxFreeBalancingItem.WealthMutation == false)
                                {
                                    if (xIsNotDeceased)
                                    {
                                        if (xTaxFreeBalancingItem.Owner == enmOwnerType.Customer) { objPlanningResults.Customer[i].BalancingItemsTaxFreeAmounts += objPlanningCalculations.BalancingItemAdjustment(xTransferValue, xTaxFreeBalancingItem.AmountType); } 
                                        else { objPlanningResults.Partner[i].BalancingItemsTaxFreeAmounts += objPlanningCalculations.BalancingItemAdjustment(xTransferValue, xTaxFreeBalancingItem.AmountType); }
                                    }
                                    else
                                    {
                                        if (xTaxFreeBalancingItem.Owner == enmOwnerType.Customer) { objPlanningResults.Partner[i].BalancingItemsTaxFreeAmounts += objPlanningCalculations.BalancingItemAdjustment(xTransferValue, xTaxFreeBalancingItem.AmountType); } 
                                        else { objPlanningResults.Customer[i].BalancingItemsTaxFreeAmounts += objPlanningCalculations.BalancingItemAdjustment(xTransferValue, xTaxFreeBalancingItem.AmountType); }
                                    }
                                }
                                else
                                {
                                    clsOutputDefinitions.clsReinvestmentOrWithdrawal xReinvestmentOrWithdrawal = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                                    if (xIsNotDeceased)
                                    {
                                        if (xTaxFreeBalancingItem.Owner == enmOwnerType.Customer) { xReinvestmentOrWithdrawal.Owner = enmOwnerType.Customer; } else { xReinvestmentOrWithdrawal.Owner = enmOwnerType.Partner; }
                                    }
                                    else
                                    {
                                        if (xTaxFreeBalancingItem.Owner == enmOwnerType.Customer) { xReinvestmentOrWithdrawal.Owner = enmOwnerType.Partner; } else { xReinvestmentOrWithdrawal.Owner = enmOwnerType.Customer; }
                                    }
                                    xReinvestmentOrWithdrawal.Owner = xTaxFreeBalancingItem.Owner; // own reinvestment(buy) & withdrawal(sell)
                                    // One entry is added per qualifying year, with the adjusted
                                    // amount and the item's ReinvestmentID, under source
                                    // WealthMutationFromTaxFreeBalancingItem.
                                    xReinvestmentOrWithdrawal.Amount = objPlanningCalculations.BalancingItemAdjustment(xTransferValue, xTaxFreeBalancingItem.AmountType);
                                    xReinvestmentOrWithdrawal.CalculationYear = xCalculationYear;
                                    xReinvestmentOrWithdrawal.ReinvestmentID = xTaxFreeBalancingItem.ReinvestmentID;
                                    xReinvestmentOrWithdrawal.ReinvestmentSource = enmReinvestmentType.WealthMutationFromTaxFreeBalancingItem;
                                    objCollReinvestmentsOrWithdrawals.Add(xReinvestmentOrWithdrawal);
                                }
                            }
                        } // end balance item calc
                    } // end collection item
                } // end table on x axis
            }

            // company car contribution
            xWealthPartIsPartOfPlanning = false;
            // The company-car part reuses the flag. Any planned work income enables the year loop.
            foreach (clsInputDefinitions.clsWorkIncome item in objInputFields.CollWorkIncome)
            {
                if (item.PartOfPlanning)
                {
                    xWealthPartIsPartOfPlanning = true;
                    break;
                }
            }
            if (xWealthPartIsPartOfPlanning)
            {
                // This loop condition is equivalent to the <= Count − 1 form used elsewhere.
                for (i = 0; i < objPlanningResults.Customer.Count; i++)
                {
                    xCalculationYear = objPlanningResults.Customer[i].CalculationYear;
                    foreach (clsInputDefinitions.clsWorkIncome item in objInputFields.CollWorkIncome)
                    {
                        if (item.PartOfPlanning)
                        {
                            if (item.Owner == enmOwnerType.Customer || PartnerInCalculation)
                            {
                                // The year must fall within both the work-income window and the
                                // company-car window, with end years exclusive. ListPrice and
                                // TaxRate must be positive, but they only gate the calculation;
                                // the subtracted amount comes from Contribution.
                                if (xCalculationYear >= item.StartYear && xCalculationYear < item.EndYear && xCalculationYear >= item.CompanyCar.StartYear && xCalculationYear < item.CompanyCar.EndYear && item.CompanyCar.ListPrice > 0 && item.CompanyCar.TaxRate > 0)    // individual item calc                                                                                            
                                {
                                    xIsNotDisabled = objPlanningCalculations.OwnerIsNotDisabled(item.Owner, xCalculationYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                                    xIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(item.Owner, xCalculationYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                                    // A contribution is subtracted only while the owner is alive
                                    // and not disabled. Unlike balancing items, it never moves to
                                    // the other person's row.
                                    if (xIsNotDeceased == true)
                                    {
                                        if (xIsNotDisabled == true)
                                        {
                                            // calculation
                                            xTransferValue = objPlanningCalculations.ValueAfterIndexationAndInflation(item.CompanyCar.StartYear, xCalculationYear, objInputFields.PlanningProperties.PlanningStartYear, item.CompanyCar.Contribution, item.CompanyCar.ContributionIndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                                            // The indexed contribution lowers the owner's tax-free
                                            // total. For example, 1,200 with no indexation or
                                            // inflation reduces it by 1,200.
                                            if (item.Owner == enmOwnerType.Customer) { objPlanningResults.Customer[i].BalancingItemsTaxFreeAmounts -= xTransferValue; } else { objPlanningResults.Partner[i].BalancingItemsTaxFreeAmounts -= xTransferValue; }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Real Estates

        /// <summary>
        /// For each planned property, this indexes market value and rental income per year and
        /// books them to the private or non-private residence totals of the living owner or the
        /// other person. It also records the yearly values on the item. In EndYear it emits the
        /// market value as a reinvestment or withdrawal entry instead of booking it.
        /// </summary>
        private void RealEstates(Boolean PartnerInCalculation, enmCountryLocalizationType CountryLocalization)
        {
            // With no collection, no results or annual values change.
            if (objInputFields.CollRealEstates == null) return;
            Int32 i, xCalculationYear; // i = counter(adjust in loops); xCalculationYear = planning year     
            Boolean xWealthPartIsPartOfPlanning = false; // true if colleciton has an item which is part of planning
            Boolean xIsNotDeceased; // true if owner is not deceased
            long xWealthPartAtCalculationYear = 0; // market value recalculation                
            long xIncomeAtCalculationYear = 0; // income recalcuation
            // local properties
            clsInputDefinitions.clsRealEstate xRealEstate = new clsInputDefinitions.clsRealEstate();          
            // clear annual values collection 
            foreach (clsInputDefinitions.clsRealEstate item in objInputFields.CollRealEstates)
            {
                xRealEstate = item;
                // Annual values are cleared for every property before the planning check, so
                // unplanned items end empty.
                xRealEstate.AnnualValues.Clear();
            }
            // wealth parts are part of planning ?
            foreach (clsInputDefinitions.clsRealEstate item in objInputFields.CollRealEstates)
            {
                xRealEstate = item;
                if (xRealEstate.PartOfPlanning)
                {
                    xWealthPartIsPartOfPlanning = true;
                    break;
                }
            }
            if (xWealthPartIsPartOfPlanning == false) return; // planning results          
            // cycle loop over planning results and up cycle containting wealth parts           
            for (i = 0; i <= objPlanningResults.Customer.Count - 1; i++)
            {
                xCalculationYear = objPlanningResults.Customer[i].CalculationYear; // in this loop                
                foreach (clsInputDefinitions.clsRealEstate item in objInputFields.CollRealEstates)  // individual realestate item calc
                {
                    xRealEstate = item; // item of loop
                    // EndYear is included so that the sale entry can be produced in that year. A
                    // zero MarketValue skips the property entirely, including its rental income.
                    if (xRealEstate.PartOfPlanning & (xRealEstate.Owner == enmOwnerType.Customer | PartnerInCalculation) & xCalculationYear >= xRealEstate.StartYear & xCalculationYear <= xRealEstate.EndYear & xRealEstate.MarketValue != 0)
                    {
                        xIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(xRealEstate.Owner, xCalculationYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType); // deceased or not
                        // Years before EndYear use the yearly booking; EndYear itself produces
                        // only the sale.
                        if (xCalculationYear < xRealEstate.EndYear)  // standard calculation   
                        {
                            xWealthPartAtCalculationYear = objPlanningCalculations.ValueAfterIndexationAndInflation(xRealEstate.StartYear, xCalculationYear, objInputFields.PlanningProperties.PlanningStartYear, xRealEstate.MarketValue, xRealEstate.IndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                            // Rental income uses the property's IndexationRate, the same rate as
                            // the market value.
                            xIncomeAtCalculationYear = objPlanningCalculations.ValueAfterIndexationAndInflation(xRealEstate.StartYear, xCalculationYear, objInputFields.PlanningProperties.PlanningStartYear, xRealEstate.RentalIncome, xRealEstate.IndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                            Boolean deductionFlagForGermanNLBasipreamiumConsumptive = false;
                            // private residence
                            if (xRealEstate.PrivateResidence == true)
                            {
                                if (xIsNotDeceased == true)
                                {
                                    // For a private residence, the market value goes to the
                                    // private-residence total, and any rental income is still
                                    // added to RentalIncome.
                                    if (xRealEstate.Owner == enmOwnerType.Customer) { objPlanningResults.Customer[i].RealEstatesPrivateResidenceMarketValues += xWealthPartAtCalculationYear; objPlanningResults.Customer[i].RentalIncome += xIncomeAtCalculationYear; } 
                                    else { objPlanningResults.Partner[i].RealEstatesPrivateResidenceMarketValues += xWealthPartAtCalculationYear; objPlanningResults.Partner[i].RentalIncome += xIncomeAtCalculationYear; }
                                }
                                else
                                {
                                    if (xRealEstate.Owner == enmOwnerType.Customer) { objPlanningResults.Partner[i].RealEstatesPrivateResidenceMarketValues += xWealthPartAtCalculationYear; objPlanningResults.Partner[i].RentalIncome += xIncomeAtCalculationYear; } 
                                    else { objPlanningResults.Customer[i].RealEstatesPrivateResidenceMarketValues += xWealthPartAtCalculationYear; objPlanningResults.Customer[i].RentalIncome += xIncomeAtCalculationYear; }
                                }
                            }
                            else
                            {
                                // non private residence
                                if (xIsNotDeceased == true)
                                {
                                    // For a non-private residence, the market value also feeds
                                    // RealEstatesNonPrivateResidencePropertyTaxValues whenever the
                                    // local flag is false, alongside the market value and rental
                                    // income.
                                    if (xRealEstate.Owner == enmOwnerType.Customer) { objPlanningResults.Customer[i].RealEstatesNonPrivateResidenceMarketValues += xWealthPartAtCalculationYear; if (!deductionFlagForGermanNLBasipreamiumConsumptive) { objPlanningResults.Customer[i].RealEstatesNonPrivateResidencePropertyTaxValues += xWealthPartAtCalculationYear; } objPlanningResults.Customer[i].RentalIncome += xIncomeAtCalculationYear; }
                                    else { objPlanningResults.Partner[i].RealEstatesNonPrivateResidenceMarketValues += xWealthPartAtCalculationYear; if (!deductionFlagForGermanNLBasipreamiumConsumptive) { objPlanningResults.Partner[i].RealEstatesNonPrivateResidencePropertyTaxValues += xWealthPartAtCalculationYear; } objPlanningResults.Partner[i].RentalIncome += xIncomeAtCalculationYear; }
                                }
                                else
                                {
                                    if (xRealEstate.Owner == enmOwnerType.Customer) { objPlanningResults.Partner[i].RealEstatesNonPrivateResidenceMarketValues += xWealthPartAtCalculationYear; if (!deductionFlagForGermanNLBasipreamiumConsumptive) { objPlanningResults.Partner[i].RealEstatesNonPrivateResidencePropertyTaxValues += xWealthPartAtCalculationYear; } objPlanningResults.Partner[i].RentalIncome += xIncomeAtCalculationYear; }
                                    else { objPlanningResults.Customer[i].RealEstatesNonPrivateResidenceMarketValues += xWealthPartAtCalculationYear; if (!deductionFlagForGermanNLBasipreamiumConsumptive) { objPlanningResults.Customer[i].RealEstatesNonPrivateResidencePropertyTaxValues += xWealthPartAtCalculationYear; } objPlanningResults.Customer[i].RentalIncome += xIncomeAtCalculationYear; }
                                }
                            }
                            //   add list of annual values
                            clsInputDefinitions.clsAnnualValues xAnnualValues = new clsInputDefinitions.clsAnnualValues(); // local object
                            xAnnualValues.PlanningYear = xCalculationYear;
                            // AnnualValue1 holds the income and AnnualValue3 the market value.
                            // AnnualValue2 keeps its initial value unless the local flag is set.
                            xAnnualValues.AnnualValue1 = xIncomeAtCalculationYear;
                            if (deductionFlagForGermanNLBasipreamiumConsumptive) { xAnnualValues.AnnualValue2 = xIncomeAtCalculationYear; }
                            xAnnualValues.AnnualValue3 = xWealthPartAtCalculationYear;
                            xRealEstate.AnnualValues.Add(xAnnualValues); // object into collection
                        }
                        else // sale or discharge is due                       
                        {
                            // The sale value is indexed up to EndYear. No annual-values entry is
                            // added for this year.
                            xWealthPartAtCalculationYear = objPlanningCalculations.ValueAfterIndexationAndInflation(xRealEstate.StartYear, xCalculationYear, objInputFields.PlanningProperties.PlanningStartYear, xRealEstate.MarketValue, xRealEstate.IndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                            // wealth phase
                            clsOutputDefinitions.clsReinvestmentOrWithdrawal xReinvestmentOrWithdrawal = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                            // The sale is booked as a positive amount without an owner or decease
                            // check, with source RealEstateMarketValue.
                            xReinvestmentOrWithdrawal.Amount = xWealthPartAtCalculationYear;// private liability is no correction
                            xReinvestmentOrWithdrawal.CalculationYear = xCalculationYear;
                            xReinvestmentOrWithdrawal.ReinvestmentID = xRealEstate.ReinvestmentID;
                            xReinvestmentOrWithdrawal.ReinvestmentSource = enmReinvestmentType.RealEstateMarketValue;
                            objCollReinvestmentsOrWithdrawals.Add(xReinvestmentOrWithdrawal);
                        }
                    }
                }
            }// end individual realestate item calc
        }

        #endregion

        #region Movable Properties

        /// <summary>
        /// Books each planned movable property's indexed market value to the owner's row, or to the
        /// other person's row after decease, for years before EndYear, and emits that value as a
        /// reinvestment or withdrawal entry in EndYear. Unlike the other methods, it keeps no
        /// per-item annual values, so nothing is cleared first.
        /// </summary>
        private void MovableProperties(Boolean PartnerInCalculation)
        {
            // With no collection, nothing is booked or emitted.
            if (objInputFields.CollMovableProperties == null) return;
            Int32 i, xCalculationYear; // i = counter(adjust in loops); xCalculationYear = planning year             
            Boolean xWealthPartIsPartOfPlanning = false; // true if colleciton has an item which is part of planning
            Boolean xIsNotDeceased; // true if owner is not deceased
            long xWealthPartAtCalculationYear = 0; // market value recalculation
            clsInputDefinitions.clsMovableProperty xMovableProperty = new clsInputDefinitions.clsMovableProperty();
            // wealth parts are part of planning ?
            foreach (clsInputDefinitions.clsMovableProperty item in objInputFields.CollMovableProperties)
            {
                xMovableProperty = item;
                if (xMovableProperty.PartOfPlanning)
                {
                    xWealthPartIsPartOfPlanning = true;
                    break;
                }
            }
            // Without any planned item, the year loop is skipped.
            if (xWealthPartIsPartOfPlanning == false) return;// planning results          
            // cycle loop over planning results and up cycle containting wealth parts           
            for (i = 0; i <= objPlanningResults.Customer.Count - 1; i++)
            {
                xCalculationYear = objPlanningResults.Customer[i].CalculationYear;   // current calculation year               
                foreach (clsInputDefinitions.clsMovableProperty item in objInputFields.CollMovableProperties)  // individual movable property item calc
                {
                    xMovableProperty = item;
                    // EndYear is included so that the sale can be emitted in that year; items with
                    // a zero Amount are skipped.
                    if (xMovableProperty.PartOfPlanning & (xMovableProperty.Owner == enmOwnerType.Customer | PartnerInCalculation) & xCalculationYear >= xMovableProperty.StartYear & xCalculationYear <= xMovableProperty.EndYear & xMovableProperty.Amount != 0)
                    {
                        xIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(xMovableProperty.Owner, xCalculationYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);                 
                        // The value is computed before the branch because both the yearly booking
                        // and the sale use it.
                        xWealthPartAtCalculationYear = objPlanningCalculations.ValueAfterIndexationAndInflation(xMovableProperty.StartYear, xCalculationYear, objInputFields.PlanningProperties.PlanningStartYear, xMovableProperty.Amount, xMovableProperty.IndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                        if (xCalculationYear < xMovableProperty.EndYear)  // standard calculation
                        {
                            if (xIsNotDeceased == true)
                            {
                                // While the owner is alive, the owner's row receives the value.
                                if (xMovableProperty.Owner == enmOwnerType.Customer) { objPlanningResults.Customer[i].MovablePropertiesMarketValue += xWealthPartAtCalculationYear; } else { objPlanningResults.Partner[i].MovablePropertiesMarketValue += xWealthPartAtCalculationYear; }
                            }
                            else
                            {
                                // After decease, a customer-owned item goes to the partner row and
                                // a partner-owned one to the customer row.
                                if (xMovableProperty.Owner == enmOwnerType.Customer) { objPlanningResults.Partner[i].MovablePropertiesMarketValue += xWealthPartAtCalculationYear; } else { objPlanningResults.Customer[i].MovablePropertiesMarketValue += xWealthPartAtCalculationYear; }
                            }
                        }
                        else  // sale or discharge is due                       
                        {
                            // wealth phase
                            clsOutputDefinitions.clsReinvestmentOrWithdrawal xReinvestmentOrWithdrawal = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                            // In EndYear, the value indexed to that year is emitted as a positive
                            // amount, regardless of whether the owner is alive.
                            xReinvestmentOrWithdrawal.Amount = xWealthPartAtCalculationYear;// private liability is no correction
                            xReinvestmentOrWithdrawal.CalculationYear = xCalculationYear;
                            xReinvestmentOrWithdrawal.ReinvestmentID = xMovableProperty.ReinvestmentID;
                            // This source value marks the entry as a movable-property sale for
                            // whatever consumes the reinvestment collection.
                            xReinvestmentOrWithdrawal.ReinvestmentSource = enmReinvestmentType.MovablePropertMarketValue;
                            objCollReinvestmentsOrWithdrawals.Add(xReinvestmentOrWithdrawal);
                        }
                    }
                }
            }// end individual movable property item calc
        }

        #endregion
    }
}
