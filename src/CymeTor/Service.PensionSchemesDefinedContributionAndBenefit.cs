/*
 * Adds each planning year's pension scheme contributions and benefits to the customer and partner
 * rows of objPlanningResults, and records a per-year entry on each scheme's GermanLocalization
 * lists. Each method first resets the per-scheme state it owns on every scheme, returns early when
 * no scheme is PartOfPlanning, and then walks the Customer rows by index p, reading Partner[p] as
 * the same year, so the Partner list must be at least as long. The defined-contribution benefit
 * method keeps PolicyAlreadyExpiredDueDeath and SurvivorRecurringBenefit on each scheme across
 * years. A value set in the decease year is read in later years, so rows must be processed in
 * ascending order within a single call. Shared inputs come from objInputFields, objFixedResults
 * and the objPlanningCalculations helpers.
 */
using static CymeTor.clsInputDefinitions;
using static CymeTor.Service;
using static CymeTor.clsOutputDefinitions;
using static CymeTor.clsInputDefinitions.clsPensionSchemeDefinedBenefit;

namespace CymeTor
{
    partial class Service
    {
        //-----------------------------------------------------------

        private void PensionSchemeDefinedContributionsPartContributions(bool PartnerInCalculation)
        {
            // With no defined-contribution collection there is nothing to clear or add, and the
            // planning totals stay untouched.
            if ((objInputFields.CollPensionSchemeDefinedContributions == null)) return;

            // p indexes the year rows of objPlanningResults.Customer and, in parallel,
            // objPlanningResults.Partner.
            int p = 0;
            int YearComputed = 0;
            long Contribution = 0;
            bool DisabilityPeriod = false;
            bool PartPresent = false;

            bool PersonIsDeceased = false;
            bool PersonIsDisabled = false;

            // The initial instance is never read, because each loop replaces it with the current
            // scheme before use.
            clsPensionSchemeDefinedContribution objContribution = new clsPensionSchemeDefinedContribution();

            // Every scheme's yearly contribution list is emptied, including schemes not in
            // planning. Repeated runs therefore do not pile up entries, and schemes left out of
            // planning end with an empty list.
            foreach (clsPensionSchemeDefinedContribution objContribution_loopVariable in objInputFields.CollPensionSchemeDefinedContributions)
            {
                objContribution = objContribution_loopVariable;

                objContribution.GermanLocalization.JaerlicheBeitraege.Clear();
            }

            // The scan stops at the first scheme in planning; if none is found the method returns
            // right after the clearing above.
            foreach (clsPensionSchemeDefinedContribution objContribution_loopVariable in objInputFields.CollPensionSchemeDefinedContributions)
            {
                objContribution = objContribution_loopVariable;

                if ((objContribution.PartOfPlanning == true))
                {
                    PartPresent = true;
                    break;
                }
            }

            if ((PartPresent == false)) return;

            p = 0;
            // YearComputed comes from the customer row only, so the partner row at the same index
            // is assumed to describe the same calendar year.
            while (p <= objPlanningResults.Customer.Count - 1)
            {
                YearComputed = objPlanningResults.Customer[p].CalculationYear;

                foreach (clsPensionSchemeDefinedContribution objContribution_loopVariable in objInputFields.CollPensionSchemeDefinedContributions)
                {
                    objContribution = objContribution_loopVariable;

                    // A scheme contributes in a year only if it is in planning, is customer-owned
                    // or the partner is included, and has a non-zero ContributionRate. The year
                    // must lie in the half-open range StartYear to EndYear, so StartYear 2020 and
                    // EndYear 2025 give five paying years, 2020 to 2024. The base premium passed
                    // on is Premium times ContributionRate percent, truncated to long.
                    if (((objContribution.PartOfPlanning == true) && ((objContribution.Owner == enmOwnerType.Customer) || (PartnerInCalculation == true)) && ((YearComputed >= objContribution.StartYear) && (YearComputed < objContribution.EndYear)) && (objContribution.ContributionRate != 0)))
                    {
                        //      Annuiätenvorspann

                        Contribution = objPlanningCalculations.PremiumDurationAdjustment(objContribution.StartYear, YearComputed, objContribution.PremiumDuration, (long)((objContribution.Premium * objContribution.ContributionRate / 100F)));

                        //      Dynamik und Inflation anwenden:
                        //      (Im ersten (Start-)Jahr gilt für den Beitrag noch die Garantie (keine Werterhöhung)

                        Contribution = objPlanningCalculations.ValueAfterIndexationAndInflation(objContribution.StartYear, YearComputed, objInputFields.PlanningProperties.PlanningStartYear, Contribution, objContribution.PremiumIndexationRate, true, objInputFields.PlanningProperties.InflationRate);

                        // Adds the disability-cover surcharge in float and truncates back to long.
                        // For example, 10,000 with DisabilityCoverageRate 50 gives 10,000 × 1.5 =
                        // 15,000, and a rate of 0 leaves the value unchanged.
                        Contribution = (long)(Contribution * (1F + objContribution.DisabilityCoverageRate / 100F));

                        //            Prämienbefreiung im Todesfall

                        PersonIsDeceased = objPlanningCalculations.OwnerIsDeceased(objContribution.Owner, YearComputed, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);

                        // Both outcomes of the insurance-period check set the contribution to
                        // zero. Any year in which the owner counts as deceased therefore still
                        // produces a list entry, but with a zero amount.
                        if ((PersonIsDeceased == true))
                        {
                            if ((objPlanningCalculations.DeceaseDuringInsurancePeriod(objContribution.Owner, objContribution.StartYear, objContribution.EndYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear) == true))
                            {
                                Contribution = 0;
                            }
                            else
                            {
                                Contribution = 0;
                            }
                        }

                        //      Prämienbefreiung im Invaliditätsfall

                        DisabilityPeriod = false;

                        // DisabilityPeriod was reset just above for each scheme, so a disability
                        // found for an earlier scheme in the same year does not carry over.
                        PersonIsDisabled = objPlanningCalculations.OwnerIsDisabled(objContribution.Owner, YearComputed, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);

                        if ((PersonIsDisabled == true))
                        {
                            // The disability rule applies only when the disability start falls
                            // inside this scheme's StartYear–EndYear period. A disability outside
                            // that period leaves the contribution unchanged.
                            if ((objPlanningCalculations.DisabilityDuringInsurancePeriod(objContribution.Owner, objContribution.StartYear, objContribution.EndYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear) == true))
                            {
                                DisabilityPeriod = true;
                            }

                            if ((DisabilityPeriod == true))
                            {
                                // The premium is reduced by the release rate, truncated to int,
                                // and by the waiting period. Both are measured from the disability
                                // start year of whichever person owns the scheme.
                                Contribution = objPlanningCalculations.PremiumDuringDisability(Contribution, (int)objContribution.DisabilityReleaseRate, objContribution.DisabilityWaitingPeriod, YearComputed, objPlanningCalculations.SelectedPersonDisabilityStartYear(objContribution.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear));
                            }
                        }

                        // An entry is recorded for every year that passed the filter above, even
                        // when the contribution was zeroed by death or disability.
                        var annualContribution = new clsAnnualContribution();
                        annualContribution.PlanningYear = YearComputed;

                        // Any owner other than Customer is booked to the partner row and the
                        // PartnerContribution field.
                        if ((objContribution.Owner == enmOwnerType.Customer))
                        {
                            // Totals are added to rather than assigned, so several schemes owned
                            // by the same person sum into one yearly figure.
                            objPlanningResults.Customer[p].PensionSchemeContributions = objPlanningResults.Customer[p].PensionSchemeContributions + Contribution;
                            annualContribution.CustomerContribution = Contribution;
                        }
                        else
                        {
                            objPlanningResults.Partner[p].PensionSchemeContributions = objPlanningResults.Partner[p].PensionSchemeContributions + Contribution;
                            annualContribution.PartnerContribution = Contribution;
                        }

                        objContribution.GermanLocalization.JaerlicheBeitraege.Add(annualContribution);
                    }
                }
                // The loop runs to Customer.Count − 1, so every customer row is visited exactly
                // once.
                p = p + 1;
            }
        }

        //-----------------------------------------------------------

        private void PensionSchemeDefinedContributionsPartBenefits(bool PartnerInCalculation)
        {
            // Without a defined-contribution collection, no benefits are added and no per-scheme
            // state is reset.
            if ((objInputFields.CollPensionSchemeDefinedContributions == null)) return;

            int p = 0;
            int YearComputed = 0;
            long Benefit = 0;
            int DeceaseYear = 0;

            bool PartnerDeceased = false;
            bool PersonIsDeceased = false;

            bool DeceasedDuringInsurancePeriod = false;
            bool PartPresent = false;

            enmOwnerType DeceasedPerson = default(enmOwnerType);

            // The actuarial and life-insurance calculators are created once per call and reused
            // for all schemes and years.
            clsPensionSchemeDefinedContribution objContribution = new clsPensionSchemeDefinedContribution();

            ActuarialCalculations objActuarialCalculations = new ActuarialCalculations();

            clsLifeInsuranceCalculations objLIvorCalculations = new clsLifeInsuranceCalculations();

            // Per-scheme state is reset on every scheme before the year loop.
            // PolicyAlreadyExpiredDueDeath and SurvivorRecurringBenefit are set in one year and
            // read in later ones, so values from an earlier run must not leak in.
            foreach (clsPensionSchemeDefinedContribution objContribution_loopVariable in objInputFields.CollPensionSchemeDefinedContributions)
            {
                objContribution = objContribution_loopVariable;

                objContribution.GermanLocalization.JaerlicheLeistungen.Clear();

                objContribution.PolicyAlreadyExpiredDueDeath = false;
                objContribution.SurvivorRecurringBenefit = 0;
            }

            // If no scheme is in planning, the method ends here, with only the resets above
            // applied.
            foreach (clsPensionSchemeDefinedContribution objContribution_loopVariable in objInputFields.CollPensionSchemeDefinedContributions)
            {
                objContribution = objContribution_loopVariable;

                if ((objContribution.PartOfPlanning == true))
                {
                    PartPresent = true;
                    break;
                }
            }

            if ((PartPresent == false)) return;

            p = 0;
            // Ascending order matters because the survivor pension stored in the decease year is
            // the base for every following year.
            while (p <= objPlanningResults.Customer.Count - 1)
            {
                YearComputed = objPlanningResults.Customer[p].CalculationYear;

                foreach (clsPensionSchemeDefinedContribution objContribution_loopVariable in objInputFields.CollPensionSchemeDefinedContributions)
                {
                    objContribution = objContribution_loopVariable;

                    // Unlike the contribution part, there is no year-range filter here. Only
                    // schemes flagged CalculateBenefitsFromInsuredSum produce benefits, and the
                    // StartYear and EndYear checks come further down.
                    if (((objContribution.PartOfPlanning == true) && ((objContribution.Owner == enmOwnerType.Customer) || (PartnerInCalculation == true)) && (objContribution.CalculateBenefitsFromInsuredSum == true)))
                    {
                        // DeceaseYear is the planned decease year of this scheme's owner, taken
                        // from the customer or partner setting.
                        DeceaseYear = objPlanningCalculations.DeceaseYearOfOwner(objContribution.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear);

                        if ((YearComputed >= objContribution.StartYear))
                        {
                            // Survivor pensions are computed only when the partner is part of the
                            // calculation, because they are paid to the surviving person.
                            if ((PartnerInCalculation == true))
                            {
                                //      Hinterbliebenenrenten ermitteln:
                                //      ================================

                                PartnerDeceased = false;
                                // Both flags are reset for each scheme and year, so only a death
                                // relevant to this scheme in this year triggers the survivor path.
                                DeceasedDuringInsurancePeriod = false;

                                //                    Partner verstorben:
                                //
                                PersonIsDeceased = objPlanningCalculations.OwnerIsDeceased(objContribution.Owner, YearComputed, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);

                                // PartnerDeceased here records that the scheme's owner is dead,
                                // which later routes the benefit to the other person's row.
                                if ((PersonIsDeceased == true))
                                {
                                    PartnerDeceased = true;
                                }

                                if ((PersonIsDeceased == true))
                                {
                                    if ((objPlanningCalculations.DeceaseDuringInsurancePeriod(objContribution.Owner, objContribution.StartYear, objContribution.EndYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear) == true))
                                    {
                                        DeceasedDuringInsurancePeriod = true;
                                    }
                                    else if ((YearComputed < objContribution.StartYear))
                                    {
                                        objContribution.PolicyAlreadyExpiredDueDeath = true;
                                    }
                                }

                                if ((DeceasedDuringInsurancePeriod == true))
                                {
                                    // The lump sum is computed only in the decease year itself, by
                                    // treating the scheme as a life insurance with a pension
                                    // clause. Setting the expiry flag also stops the plan benefit
                                    // further down for this year and for all later years.
                                    if (YearComputed == DeceaseYear)
                                    {
                                        Benefit = objLIvorCalculations.AvailableSumInsuredOnDeath(ConvertPensionSchemeDefinedContributionToLifeInsuranceGeneral(objContribution), clsLifeInsuranceCalculations.enmLifeInsuranceClauseType.PensionClause, DeceaseYear);

                                        objContribution.PolicyAlreadyExpiredDueDeath = true;

                                        //      Rentenleistung berechnen
                                        //      ------------------------

                                        if ((Benefit > 100)) // immer, wegen Anwartschaft
                                        {
                                            // The annuity uses both start ages and genders, the
                                            // survivor's start age, and the scheme's actuarial
                                            // foundation. The result is stored on the scheme so
                                            // that later years can reuse it.
                                            objContribution.SurvivorRecurringBenefit = objActuarialCalculations.CalculateOldAgePension(objFixedResults.Customer.StartAge, objFixedResults.Partner.StartAge, objInputFields.Customer.Gender, objInputFields.Partner.Gender, objPlanningCalculations.SurvivingPersonStartAge(objContribution.Owner, objInputFields.Customer.DateOfBirth, objInputFields.Partner.DateOfBirth, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear), objContribution.ActuarialFoundation.EarlyExpirationBenefitDuration, objContribution.ActuarialFoundation.BenefitIndexationRate, objPlanningCalculations.SurvivingInsuredPerson(objContribution.Owner), objContribution.ActuarialFoundation.CustomerTransitionRate, objContribution.ActuarialFoundation.PartnerTransitionRate, objContribution.ActuarialFoundation.BenefitPayment, objContribution.ActuarialFoundation.InterestRate, objContribution.ActuarialFoundation.CostRate, objContribution.ActuarialFoundation.MortalityTable, objContribution.ActuarialFoundation.ReinvestmentExpiredDuration, objContribution.ActuarialFoundation.ReinvestmentInterestRate, objContribution.ActuarialFoundation.MaleAgeReduction, objContribution.ActuarialFoundation.FemaleAgeReduction, Benefit, false);
                                        }
                                    }

                                    // From the decease year onward, the stored annuity is adjusted
                                    // for duration and transition rates. It is then indexed from
                                    // DeceaseYear onward, so for example a death in 2030 is
                                    // indexed starting with 2030.
                                    if ((YearComputed >= DeceaseYear))
                                    {
                                        Benefit = objPlanningCalculations.SurvivorRecurringBenefit(objContribution.SurvivorRecurringBenefit, objContribution.Owner, YearComputed, DeceaseYear, objContribution.ActuarialFoundation.EarlyExpirationBenefitDuration, objContribution.ActuarialFoundation.InsuredPerson, objContribution.ActuarialFoundation.CustomerTransitionRate, objContribution.ActuarialFoundation.PartnerTransitionRate, false);

                                        Benefit = objPlanningCalculations.ValueAfterIndexationAndInflation(DeceaseYear, YearComputed, objInputFields.PlanningProperties.PlanningStartYear, Benefit, objContribution.ActuarialFoundation.BenefitIndexationRate, true, objInputFields.PlanningProperties.InflationRate);

                                        clsAnnualBenefit annualBenefit = new clsAnnualBenefit();

                                        annualBenefit.PlanningYear = YearComputed;

                                        // On this path the owner is deceased, so the benefit is
                                        // booked to the surviving person: a customer-owned scheme
                                        // pays into the partner row, and the reverse for a
                                        // partner-owned scheme.
                                        if ((PartnerDeceased == false))
                                        {
                                            if ((objContribution.Owner == enmOwnerType.Customer))
                                            {
                                                objPlanningResults.Customer[p].PensionSchemeBenefits = objPlanningResults.Customer[p].PensionSchemeBenefits + Benefit;
                                                annualBenefit.CustomerBenefit = Benefit;
                                            }
                                            else
                                            {
                                                objPlanningResults.Partner[p].PensionSchemeBenefits = objPlanningResults.Partner[p].PensionSchemeBenefits + Benefit;
                                                annualBenefit.PartnerBenefit = Benefit;
                                            }
                                        }
                                        else
                                        {
                                            if ((objContribution.Owner == enmOwnerType.Customer))
                                            {
                                                objPlanningResults.Partner[p].PensionSchemeBenefits = objPlanningResults.Partner[p].PensionSchemeBenefits + Benefit;
                                                annualBenefit.PartnerBenefit = Benefit;
                                            }
                                            else
                                            {
                                                objPlanningResults.Customer[p].PensionSchemeBenefits = objPlanningResults.Customer[p].PensionSchemeBenefits + Benefit;
                                                annualBenefit.CustomerBenefit = Benefit;
                                            }
                                        }

                                        objContribution.GermanLocalization.JaerlicheLeistungen.Add(annualBenefit);

                                        // These two fields mark the pension start: the start year
                                        // is the decease year, and the first full year is the one
                                        // after. For example, a death in 2030 stores 2030 and then
                                        // the 2031 benefit.
                                        if ((YearComputed == DeceaseYear))
                                        {
                                            objContribution.GermanLocalization.RentenEinnahmeAnfangsjahr = YearComputed;
                                        }

                                        if ((YearComputed == (DeceaseYear + 1)))
                                        {
                                            objContribution.GermanLocalization.RentenEinnahmeInErsteVolleJahr = Benefit;
                                        }
                                    }
                                }

                            }
                        }

                        //      Plan-Rentenleistungen berechnen
                        //      -------------------------------

                        if ((YearComputed >= objContribution.EndYear) && (objContribution.PolicyAlreadyExpiredDueDeath == false))
                        {
                            // Plan benefits start at EndYear and continue every later year unless
                            // the policy expired through death. In the decease year the flag is
                            // set above before this check, so that year and later years get no
                            // plan benefit. The benefit amount is first limited by the maturity
                            // benefit duration counted from EndYear.
                            Benefit = objPlanningCalculations.DurationAdjustmentForRecurringBenefit(objContribution.Benefit, YearComputed, objContribution.EndYear, objContribution.ActuarialFoundation.MaturityExpirationBenefitDuration);

                            // These flags are recomputed for each year, and they stay false when
                            // the partner is not in the calculation. In that case the benefit
                            // always goes to the owner's row.
                            var mainPersonIsDeceased = false;
                            var mainPersonIsExpired = false;
                            bool subPersonIsExpired = false;
                            PartnerDeceased = false;

                            if ((PartnerInCalculation == true))
                            {
                                // mainPersonIsDeceased concerns the scheme's owner, while
                                // subPersonIsExpired concerns the owner's partner. Both are
                                // evaluated for the current year.
                                mainPersonIsDeceased = objPlanningCalculations.OwnerIsDeceased(objContribution.Owner, YearComputed, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);

                                subPersonIsExpired
                                    = objPlanningCalculations.PartnerOfOwnerIsDeceased(
                                        objContribution.Owner,
                                        YearComputed,
                                        objInputFields.PlanningProperties.CustomerDeceaseYear,
                                        objInputFields.PlanningProperties.PartnerDeceaseYear,
                                        objInputFields.PlanningProperties.PlanningType);


                                // A deceased owner reroutes the plan benefit to the other person's
                                // row below.
                                if (mainPersonIsDeceased)
                                {
                                    PartnerDeceased = true;
                                }

                                if (mainPersonIsDeceased || subPersonIsExpired)
                                {
                                    // The survivor adjustment applies only when the death came
                                    // after the insurance period and the deceased person was
                                    // insured under the scheme. A death during the period was
                                    // already handled by the survivor path above.
                                    DeceasedPerson = objPlanningCalculations.DeceasedPerson(objContribution.Owner, mainPersonIsDeceased, subPersonIsExpired);

                                    if ((objPlanningCalculations.DeceaseDuringInsurancePeriod(DeceasedPerson, objContribution.StartYear, objContribution.EndYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear) == false))
                                    {
                                        if ((objPlanningCalculations.PersonIsInsured(DeceasedPerson, objContribution.ActuarialFoundation.InsuredPerson) == true))
                                        {
                                            mainPersonIsExpired = true;
                                        }
                                        else
                                        {
                                            mainPersonIsExpired = false;
                                        }
                                    }
                                }

                                //      Rentenleistung berechnen
                                //      ------------------------

                                if ((mainPersonIsExpired == true))
                                {
                                    // After an insured person has died following maturity, the
                                    // plan benefit is converted to the survivor amount. The
                                    // conversion uses transition rates and the maturity benefit
                                    // duration measured from EndYear.
                                    Benefit = objPlanningCalculations.SurvivorRecurringBenefit(objContribution.Benefit, DeceasedPerson, YearComputed, objContribution.EndYear, objContribution.ActuarialFoundation.MaturityExpirationBenefitDuration, objContribution.ActuarialFoundation.InsuredPerson, objContribution.ActuarialFoundation.CustomerTransitionRate, objContribution.ActuarialFoundation.PartnerTransitionRate, true);
                                }
                            }

                            // Indexation and inflation are measured from EndYear, so the first
                            // benefit year carries no increase from earlier years.
                            Benefit = objPlanningCalculations.ValueAfterIndexationAndInflation(objContribution.EndYear, YearComputed, objInputFields.PlanningProperties.PlanningStartYear, Benefit, objContribution.ActuarialFoundation.BenefitIndexationRate, true, objInputFields.PlanningProperties.InflationRate);

                            clsAnnualBenefit objAnnualReturn = new clsAnnualBenefit();
                            objAnnualReturn.PlanningYear = YearComputed;

                            // PartnerDeceased is true only when the owner is deceased. In that
                            // case the plan benefit is booked to the other person; otherwise it
                            // goes to the owner.
                            if ((PartnerDeceased == false))
                            {
                                if ((objContribution.Owner == enmOwnerType.Customer))
                                {
                                    objPlanningResults.Customer[p].PensionSchemeBenefits = objPlanningResults.Customer[p].PensionSchemeBenefits + Benefit;
                                    objAnnualReturn.CustomerBenefit = Benefit;
                                }
                                else
                                {
                                    objPlanningResults.Partner[p].PensionSchemeBenefits = objPlanningResults.Partner[p].PensionSchemeBenefits + Benefit;
                                    objAnnualReturn.PartnerBenefit = Benefit;
                                }
                            }
                            else
                            {
                                if ((objContribution.Owner == enmOwnerType.Customer))
                                {
                                    objPlanningResults.Partner[p].PensionSchemeBenefits = objPlanningResults.Partner[p].PensionSchemeBenefits + Benefit;
                                    objAnnualReturn.PartnerBenefit = Benefit;
                                }
                                else
                                {
                                    objPlanningResults.Customer[p].PensionSchemeBenefits = objPlanningResults.Customer[p].PensionSchemeBenefits + Benefit;
                                    objAnnualReturn.CustomerBenefit = Benefit;
                                }
                            }

                            // One entry is added per year from EndYear on, including years in
                            // which the benefit has been reduced to zero.
                            objContribution.GermanLocalization.JaerlicheLeistungen.Add(objAnnualReturn);

                            // As in the survivor path, the start year is EndYear and the first
                            // full year is EndYear + 1. For EndYear 2040, that means 2040 and the
                            // 2041 amount.
                            if ((YearComputed == objContribution.EndYear))
                            {
                                objContribution.GermanLocalization.RentenEinnahmeAnfangsjahr = YearComputed;
                            }

                            if ((YearComputed == (objContribution.EndYear + 1)))
                            {
                                objContribution.GermanLocalization.RentenEinnahmeInErsteVolleJahr = Benefit;
                            }
                        }
                    }
                }
                // Benefits are summed into the row totals, so several schemes of one person add up
                // in the same year.
                p = p + 1;
            }
        }

        //-----------------------------------------------------------

        private void PensionSchemeDefinedBenefitsPartContributions(bool PartnerInCalculation, enmCountryLocalizationType CountryLocalization)
        {
            // Without a defined-benefit collection, no employee contributions are added.
            if ((objInputFields.CollPensionSchemeDefinedBenefits == null)) return;

            int p = 0;
            int YearComputed = 0;

            bool PersonIsNotDeceased = false;
            bool PersonIsNotDisabled = false;
            bool PartPresent = false;

            int AgePerson = 0;
            int DisabilityStartYear = 0;

            long Contribution = 0;
            long WorkIncome = 0;

            float ParttimeRate = 0.0F;

            clsPensionSchemeDefinedBenefit objContribution = new clsPensionSchemeDefinedBenefit();

            // The defined-benefit contribution lists are emptied on every scheme, so reruns start
            // from an empty list.
            foreach (clsPensionSchemeDefinedBenefit objContribution_loopVariable in objInputFields.CollPensionSchemeDefinedBenefits)
            {
                objContribution = objContribution_loopVariable;

                objContribution.GermanLocalization.JaerlicheBeitraege.Clear();
            }

            // If no defined-benefit scheme is in planning, the method returns after the clearing.
            foreach (clsPensionSchemeDefinedBenefit objContribution_loopVariable in objInputFields.CollPensionSchemeDefinedBenefits)
            {
                objContribution = objContribution_loopVariable;

                if ((objContribution.PartOfPlanning == true))
                {
                    PartPresent = true;
                    break;
                }
            }

            if ((PartPresent == false)) return;

            p = 0;

            // Each customer row is paired with Partner[p] for the same year, including the age
            // lookup below.
            while (p <= objPlanningResults.Customer.Count - 1)
            {
                YearComputed = objPlanningResults.Customer[p].CalculationYear;

                foreach (clsPensionSchemeDefinedBenefit objContribution_loopVariable in objInputFields.CollPensionSchemeDefinedBenefits)
                {
                    objContribution = objContribution_loopVariable;

                    // Only in-planning schemes are considered that are customer-owned or whose
                    // partner is included. Paying years are bounded by employment start, survival
                    // and pension age rather than by a fixed range.
                    if (((objContribution.PartOfPlanning == true) && ((objContribution.Owner == enmOwnerType.Customer) || (PartnerInCalculation == true))))
                    {
                        // Years before the employment start year produce no contribution and no
                        // list entry.
                        if (objPlanningResults.Customer[p].CalculationYear >= objContribution.EmploymentStartDate.Year)
                        {
                            // Both status flags are read for the owner in this year; the
                            // disability flag may still be overridden below.
                            PersonIsNotDisabled = objPlanningCalculations.OwnerIsNotDisabled(objContribution.Owner, YearComputed, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);

                            PersonIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(objContribution.Owner, YearComputed, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);

                            // The owner's age comes from the customer or partner row for this year
                            // and is compared with PensionAge.
                            AgePerson = objPlanningCalculations.CalculationAgeOfOwner(objContribution.Owner, objPlanningResults.Customer[p].CalculationAge, objPlanningResults.Partner[p].CalculationAge);

                            DisabilityStartYear = objPlanningCalculations.SelectedPersonDisabilityStartYear(objContribution.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear);

                            // Contributions are paid while the owner is alive and younger than
                            // PensionAge. With PensionAge 65, the year at age 64 pays and the year
                            // at age 65 does not.
                            if ((PersonIsNotDeceased == true) && (AgePerson < objContribution.PensionAge))
                            {
                                // Work income and part-time rate come from this year's planning
                                // row for the owner's employment type.
                                WorkIncome = objPlanningCalculations.GetWorkIncomeFromPlanningResults(objContribution.Owner, objPlanningResults, p, objContribution.EmploymentType);

                                ParttimeRate = objPlanningCalculations.GetParttimeRateFromPlanningResults(objContribution.Owner, objPlanningResults, p, objContribution.EmploymentType);

                                if ((PersonIsNotDisabled == false))
                                {
                                    // A disability that began before the employment start is
                                    // ignored. For example, a disability starting in 2025 with
                                    // employment starting in 2027 counts as not disabled.
                                    if ((objContribution.EmploymentStartDate.Year > DisabilityStartYear))
                                    {
                                        PersonIsNotDisabled = true;            // ab Beginn der Berufstätigkeit: Einkommen unterliegt PK-Beitrag
                                    }
                                }

                                // The employee contribution is derived from income, state pension
                                // imputation, the maximum pensionable salary, the part-time rate
                                // and the contribution rate. The disability flag and start year
                                // are passed as adjusted above.
                                Contribution = objPlanningCalculations.PensionSchemeDefinedBenefitEmployeeContribution(objContribution.Owner, WorkIncome, objContribution.StatePensionImputation, objContribution.MaximumPensionSalary, ParttimeRate, objContribution.EmploymentStartDate, YearComputed, objContribution.EmployeeContributionRate, objContribution.EmploymentType, PersonIsNotDisabled, DisabilityStartYear, objFixedResults, CountryLocalization);

                                // An entry is recorded for every year that passes the checks
                                // above, even if the computed contribution is zero.
                                clsAnnualContribution annualContribution = new clsAnnualContribution();
                                annualContribution.PlanningYear = YearComputed;

                                // A non-customer owner is booked to the partner row, and amounts
                                // are added to any contributions already there from other schemes.
                                if ((objContribution.Owner == enmOwnerType.Customer))
                                {
                                    objPlanningResults.Customer[p].PensionSchemeContributions = objPlanningResults.Customer[p].PensionSchemeContributions + Contribution;
                                    annualContribution.CustomerContribution = Contribution;
                                }
                                else
                                {
                                    objPlanningResults.Partner[p].PensionSchemeContributions = objPlanningResults.Partner[p].PensionSchemeContributions + Contribution;
                                    annualContribution.PartnerContribution = Contribution;
                                }

                                objContribution.GermanLocalization.JaerlicheBeitraege.Add(annualContribution);
                            }
                        }
                    }
                }
                // Moving to the next row continues with the next planning year until every
                // customer row has been processed.
                p = p + 1;
            }
        }
    }
}
