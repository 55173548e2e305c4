/*
 * Fills the yearly customer and partner result rows from the input collections: independent social
 * security benefits, investment contributions, separate living costs, rental costs and
 * retirement-provision annuities. SocialSecurityIndependentBenefits, InvestmentsContributions,
 * LivingCosts and RealEstateRentalCosts each walk every row of objPlanningResults.Customer, take
 * its CalculationYear, and add amounts into the row with the same index in Customer or Partner, so
 * both lists are expected to line up year by year. InvestmentsBenefits handles one year per call
 * and finds its row as that year minus PlanningStartYear. Death and disability checks from
 * objPlanningCalculations decide whose row receives an amount, and several amounts move to the
 * other person's row once their owner has died. InvestmentsContributions resets the per-investment
 * state that InvestmentsBenefits then builds up across its yearly calls.
 */
using System;

namespace CymeTor
{
    partial class Service
    {
        #region methods

        #region supplementary

        /// <summary>
        /// Adds each planned independent benefit to the yearly rows and records a per-year entry in
        /// the benefit's German or Dutch list, depending on CountryLocalization. Whether a benefit
        /// pays in a year depends on its German pension type, on whether it already exists, and on
        /// the owner's death or disability. A new survivor pension pays only after its owner has
        /// died and goes to the other person's row. Amount is used as entered in every year, with
        /// no indexation or inflation applied.
        /// </summary>
        void SocialSecurityIndependentBenefits(bool PartnerInCalculation, enmCountryLocalizationType CountryLocalization)
        {
            // A null collection means there is nothing to do; an empty one passes this check and
            // leaves at the PartOfPlanning test below.
            if (objInputFields.CollSocialSecurityIndependentBenefits == null)
            {
                return;
            }

            #region initialize

            Int32 intIndex = 0;
            Int32 intCalculationYear = 0;
            // blnFlag1 first serves as the "any benefit planned" check and is then reused in the
            // yearly loop as the "pays this year" flag.
            Boolean blnFlag1 = false;
            Boolean blnFlag2 = false;
            Boolean blnFlag3 = false;
            Boolean blnFlag4 = false;
            Int64 lngBenefit = 0;
            clsInputDefinitions.clsSocialSecurityIndependentBenefit objBenefit = new clsInputDefinitions.clsSocialSecurityIndependentBenefit();

            // The reset runs for every benefit, including those not part of planning, and it runs
            // before the early return below, so yearly lists from an earlier run are always
            // cleared.
            foreach (clsInputDefinitions.clsSocialSecurityIndependentBenefit objBenefit_Loop in objInputFields.CollSocialSecurityIndependentBenefits)
            {
                objBenefit = objBenefit_Loop;
                objBenefit.GermanLocalization.JaerlicheLeistungen.Clear();
                objBenefit.DutchLocalization.JaarlijkseUitkeringen.Clear();
                // Existing benefits are paid from the first planning year. For new German
                // benefits, only the old-age and survivor types are moved to that year; every
                // other type keeps its entered StartYear.
                if (objBenefit.ExistingBenefit == true)
                {
                    objBenefit.StartYear = objInputFields.PlanningProperties.PlanningStartYear;
                }
                else if (CountryLocalization == enmCountryLocalizationType.Germany)
                {
                    switch (objBenefit.GermanLocalization.RenteArt)
                    {
                        case clsInputDefinitions.enmGermanSocialSecuritySourceType.GesetzlicheAltersrente:
                        case clsInputDefinitions.enmGermanSocialSecuritySourceType.GesetzlicheHinterbliebenenrente:
                            objBenefit.StartYear = objInputFields.PlanningProperties.PlanningStartYear;
                            break;
                    }
                    // The first-payment year and its amount are reset only on this non-existing
                    // German branch. They are recomputed in the yearly loop, where 0 means that no
                    // paying year has been found yet.
                    objBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr = 0;
                    objBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = 0;
                }
            }

            // Stops at the first benefit with PartOfPlanning set; if there is none, the yearly
            // pass is skipped.
            foreach (clsInputDefinitions.clsSocialSecurityIndependentBenefit objBenefit_Loop in objInputFields.CollSocialSecurityIndependentBenefits)
            {
                objBenefit = objBenefit_Loop;
                if (objBenefit.PartOfPlanning == true)
                {
                    blnFlag1 = true;
                    break;
                }
            }

            if (blnFlag1 == false)
            {
                return;
            }

            #endregion

            intIndex = 0;
            // Walks the customer rows by index. The same index is used for Partner rows, so
            // Partner must have at least as many rows whenever a partner-owned or redirected
            // benefit is written.
            while (intIndex <= objPlanningResults.Customer.Count - 1)
            {
                intCalculationYear = objPlanningResults.Customer[intIndex].CalculationYear;

                foreach (clsInputDefinitions.clsSocialSecurityIndependentBenefit objBenefit_Loop in objInputFields.CollSocialSecurityIndependentBenefits)
                {
                    objBenefit = objBenefit_Loop;
                    // The non-short-circuit & and | evaluate every operand. A partner-owned
                    // benefit counts only when the partner is in the calculation, and the year
                    // must have reached StartYear. A zero Amount is skipped entirely, so it never
                    // gets a yearly entry.
                    if (objBenefit.PartOfPlanning == true & (objBenefit.Owner == enmOwnerType.Customer | PartnerInCalculation == true) & intCalculationYear >= objBenefit.StartYear & objBenefit.Amount != 0)
                    {
                        // blnFlag1 decides whether the benefit pays this year, and blnFlag4
                        // whether it goes to the other person's row; both start false for each
                        // benefit and year.
                        blnFlag1 = false;
                        blnFlag4 = false;
                        // blnFlag3 is true while the owner is not disabled, and blnFlag2 while the
                        // owner is not deceased in this year. Both are judged from the planning
                        // type and the stored disability and decease years.
                        blnFlag3 = objPlanningCalculations.OwnerIsNotDisabled(objBenefit.Owner, intCalculationYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear,
                                            objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                        blnFlag2 = objPlanningCalculations.OwnerIsNotDeceased(objBenefit.Owner, intCalculationYear, objInputFields.PlanningProperties.CustomerDeceaseYear,
                                            objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                        if (CountryLocalization == enmCountryLocalizationType.Germany)
                        {
                            switch (objBenefit.GermanLocalization.RenteArt)
                            {
                                // An old-age pension pays only while its owner is alive.
                                case clsInputDefinitions.enmGermanSocialSecuritySourceType.GesetzlicheAltersrente:
                                    if (blnFlag2 == true)
                                    {
                                        blnFlag1 = true;
                                        blnFlag4 = false;
                                    }
                                    break;
                                // An existing survivor pension is the owner's own income while
                                // they live. A new one starts only once its owner counts as
                                // deceased, and it is credited to the other person. For example, a
                                // customer-owned new survivor pension of 12000 adds 12000 to the
                                // Partner row in each year the customer counts as deceased.
                                case clsInputDefinitions.enmGermanSocialSecuritySourceType.GesetzlicheHinterbliebenenrente:
                                    if (objBenefit.ExistingBenefit == true)
                                    {
                                        if (blnFlag2 == true)
                                        {
                                            blnFlag1 = true;
                                            blnFlag4 = false;
                                        }
                                    }
                                    else
                                    {
                                        if (blnFlag2 == false)
                                        {
                                            blnFlag1 = true;
                                            blnFlag4 = true;
                                        }
                                    }
                                    break;
                                // An existing disability pension pays while the owner is alive. A
                                // new one pays only in years the owner counts as disabled, with no
                                // death check, and it goes to the owner's own row.
                                case clsInputDefinitions.enmGermanSocialSecuritySourceType.GesetzlicheErwerbsminderungsrente:
                                    if (objBenefit.ExistingBenefit == true)
                                    {
                                        if (blnFlag2 == true)
                                        {
                                            blnFlag1 = true;
                                            blnFlag4 = false;
                                        }
                                    }
                                    else
                                    {
                                        if (blnFlag3 == false)
                                        {
                                            blnFlag1 = true;
                                            blnFlag4 = false;
                                        }
                                    }
                                    break;
                                // Every other German type pays while its owner is alive.
                                default:
                                    if (blnFlag2 == true)
                                    {
                                        blnFlag1 = true;
                                        blnFlag4 = false;
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // Outside Germany the pension type is ignored, and a benefit pays
                            // while its owner is alive.
                            if (blnFlag2 == true)
                            {
                                blnFlag1 = true;
                                blnFlag4 = false;
                            }
                        }

                        // A benefit that passes its test is recorded for the year even when
                        // EndYear sets the amount to 0 below. In that case a zero entry is added
                        // to the row and to the yearly list.
                        if (blnFlag1 == true)
                        {
                            lngBenefit = objBenefit.Amount;
                            // In Germany only disability and private pensions end. From EndYear on
                            // they pay 0, so EndYear is the first year without payment. Old-age
                            // and survivor pensions ignore EndYear.
                            if (CountryLocalization == enmCountryLocalizationType.Germany)
                            {
                                switch (objBenefit.GermanLocalization.RenteArt)
                                {
                                    case clsInputDefinitions.enmGermanSocialSecuritySourceType.GesetzlicheErwerbsminderungsrente:
                                    case clsInputDefinitions.enmGermanSocialSecuritySourceType.PrivateRentenversicherung:
                                        if (intCalculationYear >= objBenefit.EndYear)
                                        {
                                            lngBenefit = 0;
                                        }
                                        break;
                                }
                            }
                            else
                            {
                                // Outside Germany every type stops at EndYear. For example, an
                                // EndYear of 2040 pays through 2039 and adds 0 from 2040 on.
                                if (intCalculationYear >= objBenefit.EndYear)
                                {
                                    lngBenefit = 0;
                                }
                            }
                            // For a new benefit, RentenEinnahmeAnfangsjahr is set once, to the
                            // first year with a positive amount. This runs for every country, even
                            // though the field sits in the German data.
                            if (objBenefit.ExistingBenefit == false)
                            {
                                if (lngBenefit > 0 & objBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr == 0)
                                {
                                    objBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr = intCalculationYear;
                                }
                            }
                            clsInputDefinitions.clsAnnualBenefit objLocalBenefit = new clsInputDefinitions.clsAnnualBenefit();
                            objLocalBenefit.PlanningYear = intCalculationYear;
                            // When blnFlag4 is false, the owner's own row is credited. When it is
                            // true, which happens only for a new German survivor pension, the
                            // other person's row is credited instead.
                            if (blnFlag4 == false)
                            {
                                if (objBenefit.Owner == enmOwnerType.Customer)
                                {
                                    // Amounts accumulate, so several benefits of one person in the
                                    // same year add up in that row.
                                    objPlanningResults.Customer[intIndex].SocialSecuritiesIndependentBenefits = objPlanningResults.Customer[intIndex].SocialSecuritiesIndependentBenefits + lngBenefit;
                                    objLocalBenefit.CustomerBenefit = lngBenefit;
                                }
                                else
                                {
                                    objPlanningResults.Partner[intIndex].SocialSecuritiesIndependentBenefits = objPlanningResults.Partner[intIndex].SocialSecuritiesIndependentBenefits + lngBenefit;
                                    objLocalBenefit.PartnerBenefit = lngBenefit;
                                }
                            }
                            else
                            {
                                if (objBenefit.Owner == enmOwnerType.Customer)
                                {
                                    objPlanningResults.Partner[intIndex].SocialSecuritiesIndependentBenefits = objPlanningResults.Partner[intIndex].SocialSecuritiesIndependentBenefits + lngBenefit;
                                    objLocalBenefit.PartnerBenefit = lngBenefit;
                                }
                                else
                                {
                                    objPlanningResults.Customer[intIndex].SocialSecuritiesIndependentBenefits = objPlanningResults.Customer[intIndex].SocialSecuritiesIndependentBenefits + lngBenefit;
                                    objLocalBenefit.CustomerBenefit = lngBenefit;
                                }
                            }

                            // In Germany the entry joins the German yearly list. For a new
                            // benefit, the amount paid in its first paying year is stored as
                            // RentenEinnahmeInErsteVolleJahr. Elsewhere the entry joins the Dutch
                            // list.
                            if (CountryLocalization == enmCountryLocalizationType.Germany)
                            {
                                objBenefit.GermanLocalization.JaerlicheLeistungen.Add(objLocalBenefit);
                                if (objBenefit.ExistingBenefit == false)
                                {
                                    if (intCalculationYear == objBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr)
                                    {
                                        objBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = lngBenefit;
                                    }
                                }
                            }
                            else
                            {
                                objBenefit.DutchLocalization.JaarlijkseUitkeringen.Add(objLocalBenefit);
                            }

                        }
                    }
                }

                intIndex = intIndex + 1;
            }
        }

        /// <summary>
        /// Resets per-investment state, then for every year adds each planned investment's
        /// contribution to its owner's row and appends a contribution record to
        /// objCollInvestmentContributions. Contributions stop once the owner counts as deceased.
        /// They are paid only in years from StartYear up to, but not including, EndYear.
        /// </summary>
        void InvestmentsContributions(bool PartnerInCalculation)
        {
            if (objInputFields.CollInvestments == null)
            {
                return;
            }

            #region initialize

            Int32 intIndex = 0;
            Int32 intCalculationYear = 0;
            Boolean blnFlag1 = false;
            Int64 lngInvestmentContribution = 0;

            // Here AccountAlreadyExpiredDueDeath, OwnerRecurringBenefit, SurvivorRecurringBenefit
            // and the German yearly list start from cleared values. InvestmentsBenefits carries
            // them across its yearly calls without resetting them, so for a fresh run this reset
            // has to come first. It also runs before the PartOfPlanning check, so it happens even
            // when nothing is planned.
            foreach (clsInputDefinitions.clsInvestment objInvestment in objInputFields.CollInvestments)
            {
                objInvestment.GermanLocalization.JaerlicheLeistungen.Clear();
                objInvestment.AccountAlreadyExpiredDueDeath = false;
                objInvestment.OwnerRecurringBenefit = 0;
                objInvestment.SurvivorRecurringBenefit = 0;
            }

            foreach (clsInputDefinitions.clsInvestment objInvestment in objInputFields.CollInvestments)
            {
                if (objInvestment.PartOfPlanning == true)
                {
                    blnFlag1 = true;
                    break;
                }
            }

            if (blnFlag1 == false)
            {
                return;
            }

            #endregion

            intIndex = 0;
            while (intIndex <= objPlanningResults.Customer.Count - 1)
            {
                intCalculationYear = objPlanningResults.Customer[intIndex].CalculationYear;

                foreach (clsInputDefinitions.clsInvestment objInvestment in objInputFields.CollInvestments)
                {
                    // A deceased owner contributes nothing and gets no record for that year. A
                    // partner-owned investment counts only when a partner is in the calculation.
                    if (objInvestment.PartOfPlanning == true & (objInvestment.Owner == enmOwnerType.Customer | PartnerInCalculation == true) & objPlanningCalculations.OwnerIsNotDeceased(objInvestment.Owner, intCalculationYear,
                        objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType) == true)
                    {
                        // Outside the contribution window the amount stays 0. That 0 is still
                        // added to the row below, which leaves the row unchanged, but no record is
                        // created.
                        lngInvestmentContribution = 0;

                        if (intCalculationYear >= objInvestment.StartYear & intCalculationYear < objInvestment.EndYear)
                        {
                            // PremiumDurationAdjustment receives StartYear, the current year,
                            // ContributionDuration and the base Contribution, and returns this
                            // year's premium.
                            lngInvestmentContribution = objPlanningCalculations.PremiumDurationAdjustment(objInvestment.StartYear, intCalculationYear,
                                        objInvestment.ContributionDuration, objInvestment.Contribution);

                            // The premium is then passed through ValueAfterIndexationAndInflation,
                            // counted from the investment's StartYear, with
                            // ContributionIndexationRate and the planning InflationRate.
                            lngInvestmentContribution = objPlanningCalculations.ValueAfterIndexationAndInflation(objInvestment.StartYear, intCalculationYear, objInputFields.PlanningProperties.PlanningStartYear,
                                    lngInvestmentContribution, objInvestment.ContributionIndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);

                            // Each contributing year yields one record tagged with the investment
                            // ID and the contribution source. The collection is only appended to
                            // here and never cleared.
                            clsOutputDefinitions.clsReinvestmentOrWithdrawal objInvestmentContribution = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();

                            objInvestmentContribution.Amount = lngInvestmentContribution;
                            objInvestmentContribution.CalculationYear = intCalculationYear;
                            objInvestmentContribution.ReinvestmentID = objInvestment.ID;
                            objInvestmentContribution.ReinvestmentSource = enmReinvestmentType.InvestmentContributionProcessing;

                            objCollInvestmentContributions.Add(objInvestmentContribution);
                        }

                        if (objInvestment.Owner == enmOwnerType.Customer)
                        {
                            objPlanningResults.Customer[intIndex].InvestmentContributions = objPlanningResults.Customer[intIndex].InvestmentContributions + lngInvestmentContribution;
                        }
                        else
                        {
                            objPlanningResults.Partner[intIndex].InvestmentContributions = objPlanningResults.Partner[intIndex].InvestmentContributions + lngInvestmentContribution;
                        }
                    }
                }

                intIndex = intIndex + 1;
            }
        }
        #endregion

        #region execution

        /// <summary>
        /// With the separate-values method, adds each planned living cost to a yearly row for years
        /// from StartYear up to, but not including, EndYear. The amount is indexed from StartYear,
        /// then cut by percentage rates once the customer or partner has died or a decrease year is
        /// reached. It is booked to the owner's row, or to the other person's row once the owner
        /// has died.
        /// </summary>
        void LivingCosts(bool PartnerInCalculation)
        {
            if (objInputFields.CollLivingCosts == null)
            {
                return;
            }
            #region initialize

            Int32 intIndex = 0;
            Int32 intCalculationYear = 0;
            Boolean blnFlag1 = false;
            Boolean blnFlag2 = false;
            Boolean blnFlag3 = false;
            Int64 lngLivingCostInPlanningYear = 0;

            clsInputDefinitions.clsLivingCost objLivingCost = new clsInputDefinitions.clsLivingCost();

            // Nothing is booked unless LivingCostMethod is SeperateValues; with any other method
            // these costs are ignored here.
            if (objInputFields.PlanningProperties.LivingCostMethod != enmLivingCostCalculationMethod.SeperateValues)
            {
                return;
            }

            foreach (clsInputDefinitions.clsLivingCost objCost in objInputFields.CollLivingCosts)
            {
                if (objCost.PartOfPlanning == true)
                {
                    blnFlag1 = true;
                    break;
                }
            }

            if (blnFlag1 == false)
            {
                return;
            }

            #endregion

            intIndex = 0;
            while (intIndex <= objPlanningResults.Customer.Count - 1)
            {
                intCalculationYear = objPlanningResults.Customer[intIndex].CalculationYear;

                foreach (clsInputDefinitions.clsLivingCost objCost in objInputFields.CollLivingCosts)
                {
                    objLivingCost = objCost;
                    // EndYear is exclusive and bounds the cost in this filter itself, so a cost
                    // with EndYear 2040 is last booked in 2039.
                    if (objLivingCost.PartOfPlanning == true & (objLivingCost.Owner == enmOwnerType.Customer | PartnerInCalculation == true) & intCalculationYear >= objLivingCost.StartYear & intCalculationYear < objLivingCost.EndYear)
                    {
                        // Both deaths are checked for every cost, whoever owns it, because either
                        // death lowers the amount.
                        blnFlag2 = objPlanningCalculations.OwnerIsDeceased(enmOwnerType.Customer, intCalculationYear,
                                            objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                        blnFlag3 = objPlanningCalculations.OwnerIsDeceased(enmOwnerType.Partner, intCalculationYear,
                                            objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);

                        // Indexation and inflation are counted from the cost's own StartYear,
                        // using its IndexationRate and the planning InflationRate.
                        lngLivingCostInPlanningYear = objPlanningCalculations.ValueAfterIndexationAndInflation(objLivingCost.StartYear, intCalculationYear, objInputFields.PlanningProperties.PlanningStartYear,
                                        objLivingCost.Amount, objLivingCost.IndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);

                        // Rates are percentages, applied in float and truncated back to Int64. For
                        // example, 20000 with a customer rate of 30 gives 20000 × 0.7 = 14000. If
                        // the partner has also died and the partner rate is 50, the cuts multiply
                        // to 7000.
                        if (blnFlag2 == true)
                        {
                            lngLivingCostInPlanningYear = (Int64)(lngLivingCostInPlanningYear * ((float)1 - ((float)objLivingCost.CustomerDeceaseDecreaseRate / (float)100)));
                        }

                        if (blnFlag3 == true)
                        {
                            lngLivingCostInPlanningYear = (Int64)(lngLivingCostInPlanningYear * ((float)1 - ((float)objLivingCost.PartnerDeceaseDecreaseRate / (float)100)));
                        }

                        // The general decrease applies only with a positive rate and a start year
                        // after PlanningStartYear, and only from that year on. For example, 14000
                        // with a rate of 10 becomes 12600. A decrease start year at or before
                        // PlanningStartYear never applies.
                        if (objLivingCost.DecreaseRate > 0 && objLivingCost.DecreaseRateStartYear > objInputFields.PlanningProperties.PlanningStartYear && intCalculationYear >= objLivingCost.DecreaseRateStartYear)
                        {
                            lngLivingCostInPlanningYear = (Int64)(System.Convert.ToSingle(lngLivingCostInPlanningYear) * ((float)1 - ((float) (objLivingCost.DecreaseRate) / (float)100)));
                        }

                        if (PartnerInCalculation == false && objLivingCost.Owner == enmOwnerType.Partner)
                        {
                            lngLivingCostInPlanningYear = 0;
                        }

                        // A customer-owned cost stays in the Customer row while the customer is
                        // alive and moves to the Partner row once the customer has died.
                        // Partner-owned costs mirror this.
                        if (objLivingCost.Owner == enmOwnerType.Customer)
                        {
                            if (blnFlag2 == false)
                            {
                                objPlanningResults.Customer[intIndex].LivingCosts = objPlanningResults.Customer[intIndex].LivingCosts + lngLivingCostInPlanningYear;
                            }
                            else
                            {
                                objPlanningResults.Partner[intIndex].LivingCosts = objPlanningResults.Partner[intIndex].LivingCosts + lngLivingCostInPlanningYear;
                            }
                        }
                        else
                        {
                            if (blnFlag3 == false)
                            {
                                objPlanningResults.Partner[intIndex].LivingCosts = objPlanningResults.Partner[intIndex].LivingCosts + lngLivingCostInPlanningYear;
                            }
                            else
                            {
                                objPlanningResults.Customer[intIndex].LivingCosts = objPlanningResults.Customer[intIndex].LivingCosts + lngLivingCostInPlanningYear;
                            }
                        }
                    }
                }

                intIndex = intIndex + 1;
            }
        }

        /// <summary>
        /// With the separate-values method and a non-zero RealEstateRentalCosts, adds the rental
        /// cost to every yearly row. The cost goes to the Customer row while the customer is alive
        /// and to the Partner row after that. Neither death reduces it.
        /// </summary>
        void RealEstateRentalCosts(bool PartnerInCalculation)
        {
            Int32 intIndex = 0;
            Int32 intCalculationYear = 0;
            Int64 lngRealEstateRentalCostsInPlanningYear = 0;
            Boolean blnFlag2 = false;

            if (objInputFields.PlanningProperties.LivingCostMethod != enmLivingCostCalculationMethod.SeperateValues)
            {
                return;
            }

            // A zero rental cost skips the loop entirely; any other value, including a negative
            // one, is booked every year.
            if (objInputFields.PlanningProperties.RealEstateRentalCosts == 0)
            {
                return;
            }

            intIndex = 0;
            while (intIndex <= objPlanningResults.Customer.Count - 1)
            {
                intCalculationYear = objPlanningResults.Customer[intIndex].CalculationYear;

                // Only the customer's death is checked, so the partner's death never changes where
                // the cost goes.
                blnFlag2 = objPlanningCalculations.OwnerIsDeceased(enmOwnerType.Customer, intCalculationYear,
                                    objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);

                // Indexation runs from PlanningStartYear with the shared LivingCostIndexationRate,
                // because the rental cost has no start year of its own.
                lngRealEstateRentalCostsInPlanningYear = objPlanningCalculations.ValueAfterIndexationAndInflation(objInputFields.PlanningProperties.PlanningStartYear, intCalculationYear, objInputFields.PlanningProperties.PlanningStartYear,
                                    objInputFields.PlanningProperties.RealEstateRentalCosts, objInputFields.PlanningProperties.LivingCostIndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);

                if (blnFlag2 == false)
                {
                    objPlanningResults.Customer[intIndex].LivingCosts = objPlanningResults.Customer[intIndex].LivingCosts + lngRealEstateRentalCostsInPlanningYear;
                }
                else
                {
                    objPlanningResults.Partner[intIndex].LivingCosts = objPlanningResults.Partner[intIndex].LivingCosts + lngRealEstateRentalCostsInPlanningYear;
                }

                intIndex = intIndex + 1;
            }
        }

        void Enterprises(bool PartnerInCalculation, enmCountryLocalizationType CountryLocalization)
        {
        }

        /// <summary>
        /// Handles one calculation year per call for investments that are planned retirement
        /// provisions flagged AltersvorsorgezulageGeeignet. If a partner is in the calculation and
        /// the owner dies before the benefit starts, the balance becomes a survivor annuity paid to
        /// the other person for BenefitDuration years. Otherwise, from BenefitStartYear, the
        /// balance becomes the owner's annuity for BenefitDuration years. Rows are found as the
        /// year minus PlanningStartYear, so there must be one row per year from the planning start.
        /// </summary>
        void InvestmentsBenefits(bool PartnerInCalculation, Int32 CalculationYear)
        {
            Boolean blnFlag1 = false;
            Int64 lngBenefit = 0;
            Int32 intLocalCalculationYear = 0;
            Boolean blnLocalPartnerInCalculation = false;
            Boolean blnFlag2 = false;
            Boolean blnFlag3 = false;
            float sngLocalInterestRate = 0;

            intLocalCalculationYear = CalculationYear;

            // If no investment qualifies, the method returns before touching any row.
            foreach (clsInputDefinitions.clsInvestment objInvestment in objInputFields.CollInvestments)
            {
                if (objInvestment.PartOfPlanning == true & objInvestment.InvestmentPrinciple == enmInvestmentPrincipleType.RetirementProvision & objInvestment.GermanLocalization.AltersvorsorgezulageGeeignet == true)
                {
                    blnFlag1 = true;
                    break;
                }
            }

            if (blnFlag1 == false)
            {
                return;
            }

            foreach (clsInputDefinitions.clsInvestment objInvestment in objInputFields.CollInvestments)
            {
                if (objInvestment.PartOfPlanning == true & objInvestment.InvestmentPrinciple == enmInvestmentPrincipleType.RetirementProvision & objInvestment.GermanLocalization.AltersvorsorgezulageGeeignet == true
                    & (objInvestment.Owner == enmOwnerType.Customer | PartnerInCalculation == true))
                {
                    // The survivor path runs from StartYear until the benefit would start, or in
                    // any later year once a death has marked the account expired. The owner path
                    // below needs the account not to be expired. So in one call, at most one of
                    // the two paths books anything for an investment.
                    if (intLocalCalculationYear >= objInvestment.StartYear & (intLocalCalculationYear < objInvestment.BenefitStartYear | objInvestment.AccountAlreadyExpiredDueDeath == true))
                    {
                        // Without a partner in the calculation this path does nothing, so an owner
                        // who dies before the benefit start leaves no survivor payments.
                        if (PartnerInCalculation == true)
                        {
                            blnLocalPartnerInCalculation = false;
                            blnFlag3 = false;
                            // blnFlag2 is the owner's death in this year. When it is true,
                            // blnLocalPartnerInCalculation routes the payment to the other person
                            // and blnFlag3 opens the survivor payout.
                            blnFlag2 = objPlanningCalculations.OwnerIsDeceased(objInvestment.Owner, intLocalCalculationYear,
                                                objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                            if (blnFlag2 == true)
                            {
                                blnLocalPartnerInCalculation = true;
                            }

                            if (blnFlag2 == true)
                            {
                                if (intLocalCalculationYear < objInvestment.StartYear)
                                {
                                    objInvestment.AccountAlreadyExpiredDueDeath = true;
                                }
                                else
                                {
                                    blnFlag3 = true;
                                }
                            }

                            if (blnFlag3 == true)
                            {
                                // In the decease year itself, the balance is turned into a fixed
                                // yearly amount: the balance divided by AnnuityFactor for
                                // BenefitDuration years at the account's rate, truncated to Int64.
                                // For example, 100000 with a factor of 8.5 gives 11764. The
                                // account is then marked expired, so the owner path never pays.
                                if (intLocalCalculationYear == objPlanningCalculations.DeceaseYearOfOwner(objInvestment.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear,
                                                objInputFields.PlanningProperties.PartnerDeceaseYear))
                                {
                                    // Saving accounts use InterestRate; other investments use
                                    // DividendRate plus GrowthRate.
                                    if (objInvestment.InvestmentIsSavingAccount == true)
                                    {
                                        sngLocalInterestRate = objInvestment.InterestRate;
                                    }
                                    else
                                    {
                                        sngLocalInterestRate = objInvestment.DividendRate + objInvestment.GrowthRate;
                                    }

                                    // The balance is read as it stands when this method runs for
                                    // the decease year.
                                    lngBenefit = objInvestment.AccountBalanceInPlanningYear;
                                    objInvestment.SurvivorRecurringBenefit = (Int64)(lngBenefit / objPlanningCalculations.AnnuityFactor(false, sngLocalInterestRate, objInvestment.BenefitDuration));

                                    objInvestment.AccountAlreadyExpiredDueDeath = true;
                                }

                                // Pays from the decease year for BenefitDuration years; for
                                // example, a decease year of 2035 and a duration of 10 pays 2035
                                // through 2044. Each year, the stored survivor amount goes through
                                // ValueAfterIndexationAndInflation from the decease year with an
                                // indexation rate of 0.
                                if (intLocalCalculationYear >= objPlanningCalculations.DeceaseYearOfOwner(objInvestment.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear,
                                                objInputFields.PlanningProperties.PartnerDeceaseYear) & intLocalCalculationYear < objPlanningCalculations.DeceaseYearOfOwner(objInvestment.Owner,
                                                objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear) + objInvestment.BenefitDuration)
                                {
                                    lngBenefit = objPlanningCalculations.ValueAfterIndexationAndInflation(objPlanningCalculations.DeceaseYearOfOwner(objInvestment.Owner,
                                                objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear), intLocalCalculationYear,
                                                objInputFields.PlanningProperties.PlanningStartYear, objInvestment.SurvivorRecurringBenefit, 0, true, objInputFields.PlanningProperties.InflationRate, false);

                                    clsInputDefinitions.clsAnnualBenefit objLocalBenefit = new clsInputDefinitions.clsAnnualBenefit();
                                    objLocalBenefit.PlanningYear = intLocalCalculationYear;
                                    // On this path blnLocalPartnerInCalculation is true, so the
                                    // amount lands in the survivor's row: the Partner row for a
                                    // customer-owned account, the Customer row for a partner-owned
                                    // one.
                                    if (blnLocalPartnerInCalculation == false)
                                    {
                                        if (objInvestment.Owner == enmOwnerType.Customer)
                                        {
                                            // The row index is the year minus PlanningStartYear;
                                            // for example, 2037 with a planning start of 2025 is
                                            // row 12.
                                            objPlanningResults.Customer[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits =
                                            objPlanningResults.Customer[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits + lngBenefit;
                                            objLocalBenefit.CustomerBenefit = lngBenefit;
                                        }
                                        else
                                        {
                                            objPlanningResults.Partner[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits =
                                            objPlanningResults.Partner[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits + lngBenefit;
                                            objLocalBenefit.PartnerBenefit = lngBenefit;
                                        }
                                    }
                                    else
                                    {
                                        if (objInvestment.Owner == enmOwnerType.Customer)
                                        {
                                            objPlanningResults.Partner[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits =
                                            objPlanningResults.Partner[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits + lngBenefit;
                                            objLocalBenefit.PartnerBenefit = lngBenefit;
                                        }
                                        else
                                        {
                                            objPlanningResults.Customer[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits =
                                            objPlanningResults.Customer[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits + lngBenefit;
                                            objLocalBenefit.CustomerBenefit = lngBenefit;
                                        }
                                    }

                                    objInvestment.GermanLocalization.JaerlicheLeistungen.Add(objLocalBenefit);
                                    // The first survivor payment year is recorded as the benefit's
                                    // first income year.
                                    if (intLocalCalculationYear == objPlanningCalculations.DeceaseYearOfOwner(objInvestment.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear,
                                                objInputFields.PlanningProperties.PartnerDeceaseYear))
                                    {
                                        objInvestment.GermanLocalization.RentenEinnahmeAnfangsjahr = intLocalCalculationYear;
                                    }
                                }
                            }
                        }
                    }

                    // The owner path pays from BenefitStartYear for BenefitDuration years; for
                    // example, a start of 2040 and a duration of 20 pays 2040 through 2059. It
                    // pays only while no death before the benefit start has marked the account
                    // expired.
                    if (intLocalCalculationYear >= objInvestment.BenefitStartYear & intLocalCalculationYear < (objInvestment.BenefitStartYear + objInvestment.BenefitDuration))
                    {
                        if (objInvestment.AccountAlreadyExpiredDueDeath == false)
                        {
                            // The annuity amount is fixed only in the BenefitStartYear call and
                            // reused in later years. If that year's call is skipped, later years
                            // use the 0 left by the reset in InvestmentsContributions.
                            if (intLocalCalculationYear == objInvestment.BenefitStartYear)
                            {
                                if (objInvestment.InvestmentIsSavingAccount == true)
                                {
                                    sngLocalInterestRate = objInvestment.InterestRate;
                                }
                                else
                                {
                                    sngLocalInterestRate = objInvestment.DividendRate + objInvestment.GrowthRate;
                                }
                                lngBenefit = objInvestment.AccountBalanceInPlanningYear;
                                objInvestment.OwnerRecurringBenefit = (Int64)(lngBenefit / objPlanningCalculations.AnnuityFactor(false, sngLocalInterestRate, objInvestment.BenefitDuration));
                            }

                            // Each year's payout starts from the stored OwnerRecurringBenefit and
                            // goes through ValueAfterIndexationAndInflation from BenefitStartYear
                            // with an indexation rate of 0.
                            lngBenefit = objPlanningCalculations.ValueAfterIndexationAndInflation(objInvestment.BenefitStartYear, intLocalCalculationYear,
                                            objInputFields.PlanningProperties.PlanningStartYear, objInvestment.OwnerRecurringBenefit, 0, true, objInputFields.PlanningProperties.InflationRate, false);

                            // An owner who dies after the benefit has started keeps the annuity
                            // running. With a partner in the calculation, it is credited to the
                            // other person's row from the owner's death on.
                            blnLocalPartnerInCalculation = false;
                            if (PartnerInCalculation == true)
                            {
                                blnFlag3 = objPlanningCalculations.OwnerIsDeceased(objInvestment.Owner, intLocalCalculationYear,
                                                objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                                if (blnFlag3 == true)
                                {
                                    blnLocalPartnerInCalculation = true;
                                }
                            }

                            clsInputDefinitions.clsAnnualBenefit objLocalBenefit = new clsInputDefinitions.clsAnnualBenefit();

                            objLocalBenefit.PlanningYear = intLocalCalculationYear;

                            if (blnLocalPartnerInCalculation == false)
                            {
                                if (objInvestment.Owner == enmOwnerType.Customer)
                                {
                                    objPlanningResults.Customer[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits =
                                        objPlanningResults.Customer[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits + lngBenefit;
                                    objLocalBenefit.CustomerBenefit = lngBenefit;
                                }
                                else
                                {
                                    objPlanningResults.Partner[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits =
                                        objPlanningResults.Partner[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits + lngBenefit;
                                    objLocalBenefit.PartnerBenefit = lngBenefit;
                                }
                            }
                            else
                            {
                                if (objInvestment.Owner == enmOwnerType.Customer)
                                {
                                    objPlanningResults.Partner[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits =
                                        objPlanningResults.Partner[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits + lngBenefit;
                                    objLocalBenefit.PartnerBenefit = lngBenefit;
                                }
                                else
                                {
                                    objPlanningResults.Customer[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits =
                                        objPlanningResults.Customer[intLocalCalculationYear - objInputFields.PlanningProperties.PlanningStartYear].InvestmentBenefits + lngBenefit;
                                    objLocalBenefit.CustomerBenefit = lngBenefit;
                                }
                            }
                            objInvestment.GermanLocalization.JaerlicheLeistungen.Add(objLocalBenefit);
                            // RentenEinnahmeAnfangsjahr marks the year the owner annuity started.
                            if (intLocalCalculationYear == objInvestment.BenefitStartYear)
                            {
                                objInvestment.GermanLocalization.RentenEinnahmeAnfangsjahr = intLocalCalculationYear;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
