/*
 * Works out a couple's income-tax components for the current planning year: the imputed value of
 * the home, the deductions and exemption on business profit, the income-linked Zvw contribution,
 * the AOW start date, the company-car addition and the old-age reserve allocation. It also
 * searches for the split of the couple's combined home forfait and deductible mortgage interest
 * that gives them the lowest joint net tax. Each method that returns an amount returns 0 for a
 * person whose planning status is not IsAlive. Most methods read values stored earlier through
 * PersoonlijkeBelastingresultaten and PersoonlijkePlanningsresultaten, so they must be called in
 * dependency order. They also share PlanningsJaar and the objFiscaleCijfers* objects.
 */
namespace CymeTor
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;

    internal partial class clsDutchIncomeTaxAndSocialSecurities
    {
        /// <summary>
        /// Tries 11 splits of the couple's combined forfait and deductible interest, with the
        /// customer taking 0%, 10%, up to 100% and the partner the rest. It recalculates the tax
        /// chain for each split and keeps the split with the lowest joint net tax. It keeps that
        /// split only if it beats the tax already in objDutchCombinedTaxResults; otherwise it
        /// restores the original amounts. The stored results must already be filled in for this
        /// year before the call.
        /// </summary>
        private void DoTaxOptimazation(int PlanningYearIndex, clsInputDefinitions.clsInputFields InputFields, clsOutputDefinitions.clsPlanningResults PlanningResults, bool PersonalInjuryCalculation)
        {
            // The four guards leave the results untouched unless both people are alive and both
            // the combined private-residence market value and the combined deductible interest are
            // non-zero.
            if (this.PersoonlijkePlanningsresultaten(InputFields.Customer).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return;
            }
            if (this.PersoonlijkePlanningsresultaten(InputFields.Partner).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return;
            }
            if (this.PersoonlijkePlanningsresultaten(InputFields.Customer).RealEstatesPrivateResidenceMarketValues + this.PersoonlijkePlanningsresultaten(InputFields.Partner).RealEstatesPrivateResidenceMarketValues == 0L)
            {
                return;
            }
            if (this.PersoonlijkePlanningsresultaten(InputFields.Customer).MortgageTaxDeductableInterests + this.PersoonlijkePlanningsresultaten(InputFields.Partner).MortgageTaxDeductableInterests == 0L)
            {
                return;
            }
            // These originals are the basis for every split and for the restore in the else
            // branch, because the loop overwrites the stored fields on each pass.
            long EigenWoningForfaitCustumer = this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.EigenWoningForfait;
            long EigenWoningForfaitPartner = this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.EigenWoningForfait;
            long MortgageTaxDeductableInterestsCustumer = this.PersoonlijkePlanningsresultaten(InputFields.Customer).MortgageTaxDeductableInterests;
            long MortgageTaxDeductableInterestsPartner = this.PersoonlijkePlanningsresultaten(InputFields.Partner).MortgageTaxDeductableInterests;
            // Baseline joint net tax before any re-split: both people's tax after credits, minus
            // both Zorgtoeslag and both KindgebondenBudget amounts. The loop uses the same formula
            // for each Winst so that the two can be compared.
            long InkomstenbelastingNaHeffingskortingenVoor = ((this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomstenbelastingNaHeffingskortingen + this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomstenbelastingNaHeffingskortingen) - this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Zorgtoeslag) - this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Zorgtoeslag - this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.KindgebondenBudget - this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.KindgebondenBudget;
            float Percentage = 0f;
            List<long> WinstList = new List<long>();
            Percentage = 0f;
            // Runs for Percentage 0, 10, …, 100, which is 11 passes, so WinstList index i matches
            // a customer share of i*10 percent.
            while (Percentage <= 100f)
            {
                // Both people's amounts are pooled and then split. For example, with forfait 1000
                // for the customer and 0 for the partner at Percentage 30, the customer gets 300
                // and the partner 700. The cast to long truncates each share separately.
                this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.EigenWoningForfait = (long)((Convert.ToSingle(EigenWoningForfaitCustumer) * Percentage) / 100f + (Convert.ToSingle(EigenWoningForfaitPartner) * Percentage) / 100f);
                this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.EigenWoningForfait = (long)((Convert.ToSingle(EigenWoningForfaitCustumer) * (1f - (Percentage / 100f))) + (Convert.ToSingle(EigenWoningForfaitPartner) * (1f - (Percentage / 100f))));
                this.PersoonlijkePlanningsresultaten(InputFields.Customer).MortgageTaxDeductableInterests = (long)((Convert.ToSingle(MortgageTaxDeductableInterestsCustumer) * Percentage) / 100f + (Convert.ToSingle(MortgageTaxDeductableInterestsPartner) * Percentage) / 100f);
                this.PersoonlijkePlanningsresultaten(InputFields.Partner).MortgageTaxDeductableInterests = (long)((Convert.ToSingle(MortgageTaxDeductableInterestsCustumer) * (1f - (Percentage / 100f))) + (Convert.ToSingle(MortgageTaxDeductableInterestsPartner) * (1f - (Percentage / 100f))));
                // Recomputes the dependent tax fields from the new forfait and interest values.
                // This has to happen before Winst is read, or Winst would reflect the previous
                // split.
                this.BelastingOptimalisatieMetToerekening(PlanningYearIndex, InputFields, PlanningResults, PersonalInjuryCalculation);
                long Winst = 0L;
                // Joint net tax for this split, built the same way as the baseline, so a lower
                // value means less tax for the couple.
                Winst = ((((this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomstenbelastingNaHeffingskortingen + this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomstenbelastingNaHeffingskortingen) - this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Zorgtoeslag) - this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Zorgtoeslag) - this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.KindgebondenBudget) - this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.KindgebondenBudget;
                WinstList.Add(Winst);
                Percentage += 10f;
            }
            // Min() never meets an empty list here, because the loop always adds 11 values.
            long MinimumWinstList = WinstList.Min();
            // A split is applied only if it is strictly better than the baseline. A tie keeps the
            // original allocation.
            if (MinimumWinstList < InkomstenbelastingNaHeffingskortingenVoor)
            {
                // The scan stops at the first index holding the minimum, so when splits tie, the
                // one with the smallest customer share wins.
                for (int i = 0; i <= (WinstList.Count - 1); i++)
                {
                    if (WinstList[i] == MinimumWinstList)
                    {
                        // Rebuilds the winning split from its index, for example i = 4 gives 40%,
                        // and recalculates. This step is needed because the stored fields still
                        // hold the 100% split from the last loop pass.
                        Percentage = i * 10;
                        this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.EigenWoningForfait = (long)((Convert.ToSingle(EigenWoningForfaitCustumer) * Percentage) / 100f + (Convert.ToSingle(EigenWoningForfaitPartner) * Percentage) / 100f);
                        this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.EigenWoningForfait = (long)((Convert.ToSingle(EigenWoningForfaitCustumer) * (1f - (Percentage / 100f))) + (Convert.ToSingle(EigenWoningForfaitPartner) * (1f - (Percentage / 100f))));
                        this.PersoonlijkePlanningsresultaten(InputFields.Customer).MortgageTaxDeductableInterests = (long)((Convert.ToSingle(MortgageTaxDeductableInterestsCustumer) * Percentage) / 100f + (Convert.ToSingle(MortgageTaxDeductableInterestsPartner) * Percentage) / 100f);
                        this.PersoonlijkePlanningsresultaten(InputFields.Partner).MortgageTaxDeductableInterests = (long)((Convert.ToSingle(MortgageTaxDeductableInterestsCustumer) * (1f - (Percentage / 100f))) + (Convert.ToSingle(MortgageTaxDeductableInterestsPartner) * (1f - (Percentage / 100f))));
                        this.BelastingOptimalisatieMetToerekening(PlanningYearIndex, InputFields, PlanningResults, PersonalInjuryCalculation);
                        break;
                    }
                }
            }
            else
            {
                // No split beat the baseline, so the saved originals are written back and the
                // chain is recalculated to undo the last loop pass.
                this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.EigenWoningForfait = EigenWoningForfaitCustumer;
                this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.EigenWoningForfait = EigenWoningForfaitPartner;
                this.PersoonlijkePlanningsresultaten(InputFields.Customer).MortgageTaxDeductableInterests = MortgageTaxDeductableInterestsCustumer;
                this.PersoonlijkePlanningsresultaten(InputFields.Partner).MortgageTaxDeductableInterests = MortgageTaxDeductableInterestsPartner;
                this.BelastingOptimalisatieMetToerekening(PlanningYearIndex, InputFields, PlanningResults, PersonalInjuryCalculation);
            }
        }

        /// <summary>
        /// Recomputes, for both people, the chain of tax fields that depends on the home forfait
        /// and the deductible mortgage interest. It does not recompute the forfait or the interest
        /// itself; it uses whatever values the caller has stored. Each step reads fields written by
        /// earlier steps, so the order of the assignments matters.
        /// </summary>
        private void BelastingOptimalisatieMetToerekening(int PlanningYearIndex, clsInputDefinitions.clsInputFields InputFields, clsOutputDefinitions.clsPlanningResults PlanningResults, bool PersonalInjuryCalculation)
        {
            // Runs first because it reads the stored forfait and the deductible interest, which
            // the caller may just have changed.
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.AftrekGeringeEigenwoningschuld = this.AftrekGeringeEigenwoningschuld(InputFields.Customer);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.AftrekGeringeEigenwoningschuld = this.AftrekGeringeEigenwoningschuld(InputFields.Partner);
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning = this.BelastbaarInkomenUitWerkEnWoning(InputFields.Customer);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning = this.BelastbaarInkomenUitWerkEnWoning(InputFields.Partner);
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning = this.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning(InputFields.Customer);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning = this.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning(InputFields.Partner);
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.TariefsaanpassingAftrekEigenWoning = this.TariefsaanpassingAftrekEigenWoning(InputFields.Customer, InputFields);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.TariefsaanpassingAftrekEigenWoning = this.TariefsaanpassingAftrekEigenWoning(InputFields.Partner, InputFields);
            // Box 1 tax is the tax before the home-deduction rate adjustment plus that adjustment,
            // both stored just above.
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Box1Belasting = this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning + this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.TariefsaanpassingAftrekEigenWoning;
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Box1Belasting = this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning + this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.TariefsaanpassingAftrekEigenWoning;
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen = this.InkomstenbelastingZonderHeffingskortingen(InputFields.Customer, InputFields);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen = this.InkomstenbelastingZonderHeffingskortingen(InputFields.Partner, InputFields);
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Verzamelinkomen = this.VerzamelInkomen(InputFields.Customer, InputFields);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Verzamelinkomen = this.VerzamelInkomen(InputFields.Partner, InputFields);
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.AlgemeneHeffingskorting = this.AlgemeneHeffingskorting(InputFields.Customer, InputFields);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.AlgemeneHeffingskorting = this.AlgemeneHeffingskorting(InputFields.Partner, InputFields);
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Ouderenkorting = this.Ouderenkorting(InputFields.Customer);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Ouderenkorting = this.Ouderenkorting(InputFields.Partner);
            // The customer's field receives the value computed with the partner passed in, and the
            // partner's field the value computed with the customer passed in.
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.VerrekenbareHeffingskortingen = this.VerrekenbareHeffingskortingen(InputFields.Partner, InputFields, PersonalInjuryCalculation);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.VerrekenbareHeffingskortingen = this.VerrekenbareHeffingskortingen(InputFields.Customer, InputFields, PersonalInjuryCalculation);
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Heffingskortingen = this.Heffingskortingen(InputFields.Customer, InputFields, false);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Heffingskortingen = this.Heffingskortingen(InputFields.Partner, InputFields, false);
            // Tax after credits is the tax before credits minus the Heffingskortingen stored just
            // above, so both must already be current.
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomstenbelastingNaHeffingskortingen = this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen - this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Heffingskortingen;
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomstenbelastingNaHeffingskortingen = this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen - this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Heffingskortingen;
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Zorgtoeslag = this.Zorgtoeslag(InputFields.Customer, InputFields);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Zorgtoeslag = this.Zorgtoeslag(InputFields.Partner, InputFields);
            this.objDutchCombinedTaxResults.Customer.Inkomstenbelasting.KindgebondenBudget = this.KindgebondenBudget(InputFields.Customer, InputFields);
            this.objDutchCombinedTaxResults.Partner.Inkomstenbelasting.KindgebondenBudget = this.KindgebondenBudget(InputFields.Partner, InputFields);
        }

        /// <summary>
        /// Taxable business profit: net profit minus the self-employed, co-working and starters
        /// deductions and minus the MKB exemption, all read from stored results. The result is not
        /// floored at zero, so it can go negative.
        /// </summary>
        private long BelastbareWinstUitOnderneming(clsInputDefinitions.clsPerson Persoon)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            long BelastbareWinstUitOnderneming = 0L;
            BelastbareWinstUitOnderneming = (((this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.NettoWinstUitOnderneming - this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.ZelfstandigenAftrek) - this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.MeewerkAftrek) - this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.StartersAftrek) - this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.MkbWinstvrijstelling;
            return BelastbareWinstUitOnderneming;
        }

        /// <summary>
        /// Adds up the person's employment income (regular and DGA), taxable business profit, AOW,
        /// disability, annuity and pension benefits, plus alimony received. It then clamps the
        /// total to the range from 0 to ZvwMaximumbijdrageInkomen.
        /// </summary>
        private long ZvwBijdrageInkomen(clsInputDefinitions.clsPerson Persoon, clsInputDefinitions.clsInputFields InputFields)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            long Zvw = 0L;
            Zvw = (((this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitRegulierLoondienst + this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitDgaLoondienst) + this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbareWinstUitOnderneming) + this.PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowUitkering + this.PersoonlijkePlanningsresultaten(Persoon).DisabilityInsuranceBenefits + this.PersoonlijkePlanningsresultaten(Persoon).AnnuityInsuranceBenefits + this.PersoonlijkePlanningsresultaten(Persoon).PensionSchemeBenefits) + this.FiscaleSluitposten(Persoon, InputFields, clsInputDefinitions.enmDutchTaxableBalancingItemType.TeOntvangenAlimentatie);
            // For example, a sum of 80000 with a maximum of 60000 gives 60000, and a negative sum
            // (from a business loss) becomes 0 on the next line.
            Zvw = Math.Min(Zvw, this.objFiscaleCijfersWerknemersverzekeringen.ZvwMaximumbijdrageInkomen);
            Zvw = Math.Max(Zvw, 0L);
            return Zvw;
        }

        /// <summary>
        /// Applies ZvwEigenBijdragePercentage to the stored ZvwBijdrageInkomen, so that value must
        /// be stored first. For example, 5.5 percent of 40000 gives 2200; the cast truncates any
        /// fraction.
        /// </summary>
        private long ZvwBijdrage(clsInputDefinitions.clsPerson Persoon)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            long Zvw = 0L;
            Zvw = (long)((this.objFiscaleCijfersWerknemersverzekeringen.ZvwEigenBijdragePercentage / 100f) * this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.ZvwBijdrageInkomen);
            return Zvw;
        }

        /// <summary>
        /// Sums a forfait amount over every real estate item that is in the planning, a private
        /// residence, active this year, and owned by this person (or counted for them through
        /// PartnerOfOwnerIsDeceased).
        /// </summary>
        private long EigenWoningForfait(clsInputDefinitions.clsPerson Persoon, clsInputDefinitions.clsInputFields InputFields)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            // Without a real estate collection there is nothing to sum, and the method returns 0.
            if (InputFields.CollRealEstates == null)
            {
                return 0L;
            }
            long EigenWoningForfait = 0L;
            // Each matching property adds its own Bedrag, so two qualifying residences add two
            // amounts.
            using (IEnumerator<clsInputDefinitions.clsRealEstate> enumerator = InputFields.CollRealEstates.Cast<clsInputDefinitions.clsRealEstate>().GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    clsInputDefinitions.clsRealEstate RealEstate = enumerator.Current;
                    // In C#, | and & bind tighter than &&, so the test reads: PartOfPlanning &&
                    // (owned by this person | PartnerOfOwnerIsDeceased) && (StartYear ≤ year &
                    // year < EndYear) && PrivateResidence. Because | does not short-circuit,
                    // PartnerOfOwnerIsDeceased is evaluated even when the owner already matches.
                    if (RealEstate.PartOfPlanning && (RealEstate.Owner == Persoon.Owner) | this.objPlanningCalculations.PartnerOfOwnerIsDeceased(Persoon.Owner, PlanningsJaar, InputFields.PlanningProperties.CustomerDeceaseYear, InputFields.PlanningProperties.PartnerDeceaseYear, InputFields.PlanningProperties.PlanningType) && this.PlanningsJaar >= RealEstate.StartYear & this.PlanningsJaar < RealEstate.EndYear && RealEstate.PrivateResidence)
                    {
                        long Waarde = 0L;
                        long Bedrag = 0L;
                        // Takes AnnualValue3 from the first annual-values entry for the planning
                        // year. If there is no such entry, Waarde stays 0 and is compared against
                        // the brackets as 0.
                        using (IEnumerator<clsInputDefinitions.clsAnnualValues> enumerator2 = RealEstate.AnnualValues.Cast<clsInputDefinitions.clsAnnualValues>().GetEnumerator())
                        {
                            while (enumerator2.MoveNext())
                            {
                                clsInputDefinitions.clsAnnualValues AnnualVlaues = enumerator2.Current;
                                if (AnnualVlaues.PlanningYear == this.PlanningsJaar)
                                {
                                    Waarde = AnnualVlaues.AnnualValue3;
                                    break;
                                }
                            }
                        }
                        // This property's Waarde only picks the bracket. The percentage of the
                        // bracket is applied to the person's total
                        // RealEstatesPrivateResidenceMarketValues.
                        if (Waarde < this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens1)
                        {
                            Bedrag = 0L;
                        }
                        else if (Waarde < this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens2)
                        {
                            Bedrag = (long)((this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage1 / 100f) * this.PersoonlijkePlanningsresultaten(Persoon).RealEstatesPrivateResidenceMarketValues);
                        }
                        else if (Waarde < this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens3)
                        {
                            Bedrag = (long)((this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage2 / 100f) * this.PersoonlijkePlanningsresultaten(Persoon).RealEstatesPrivateResidenceMarketValues);
                        }
                        else if (Waarde < this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens4)
                        {
                            Bedrag = (long)((this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage3 / 100f) * this.PersoonlijkePlanningsresultaten(Persoon).RealEstatesPrivateResidenceMarketValues);
                        }
                        else if (Waarde < this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5)
                        {
                            Bedrag = (long)((this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage4 / 100f) * this.PersoonlijkePlanningsresultaten(Persoon).RealEstatesPrivateResidenceMarketValues);
                        }
                        else
                        {
                            // Above Grens5 the amount is Percentage4 of (Grens5 − 1) plus
                            // Percentage5 of the part of the total market value above Grens5.
                            Bedrag = (long)(((this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage4 / 100f) * (this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5 - 1L)) + ((this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage5 / 100f) * (this.PersoonlijkePlanningsresultaten(Persoon).RealEstatesPrivateResidenceMarketValues - this.objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5)));
                        }
                        EigenWoningForfait = EigenWoningForfait + Bedrag;
                    }
                }
            }
            return EigenWoningForfait;
        }

        /// <summary>
        /// The amount by which the forfait exceeds the deductible interest, floored at 0. From 2019
        /// on it is reduced by a percentage that grows with the year.
        /// </summary>
        private long AftrekGeringeEigenwoningschuld(clsInputDefinitions.clsPerson Persoon)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            long AftrekGeringeEigenwoningschuld = 0L;
            AftrekGeringeEigenwoningschuld = this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.EigenWoningForfait - this.PersoonlijkePlanningsresultaten(Persoon).MortgageTaxDeductableInterests;
            AftrekGeringeEigenwoningschuld = Math.Max(AftrekGeringeEigenwoningschuld, 0L);
            if (this.PlanningsJaar >= 2019)
            {
                // The division is integer division on ints before the result becomes a float. For
                // example, 2020 gives 20/3 = 6 percent, so 94% is kept, and 2021 gives 30/3 = 10
                // percent, so 90% is kept. Forfait 2000 and interest 500 in 2021 give 1500 ×
                // 90/100 = 1350.
                float PercentageAftrekGeringeEigenwoningschuld = ((10 * (this.PlanningsJaar - 2018)) / 3);
                // The cap is reached in 2048 (300/3 = 100), and from then on the result is 0.
                PercentageAftrekGeringeEigenwoningschuld = Math.Min(PercentageAftrekGeringeEigenwoningschuld, 100f);
                AftrekGeringeEigenwoningschuld = (long)((AftrekGeringeEigenwoningschuld * (100f - PercentageAftrekGeringeEigenwoningschuld)) / 100f);
            }
            return AftrekGeringeEigenwoningschuld;
        }

        /// <summary>
        /// Returns the date of birth plus a number of years and months chosen by the year the
        /// person turns 65.
        /// </summary>
        internal DateTime AowIngangsdatum(clsInputDefinitions.clsPerson Persoon, Service.enmPersonalPlanningStatusType PersonPlanningStatus)
        {
            DateTime AowIngangsdatum;
            if (PersonPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                // A person who is not alive gets default(DateTime). Callers that read .Year from
                // it get year 1.
                return new DateTime();
            }
            AowIngangsdatum = new DateTime();
            int AowIngangJaar = 0;
            int AowIngangMaanden = 0;
            // For example, a person born in 1952 reaches 65 in 2017, so 65 years and 9 months is
            // added.
            if ((Persoon.DateOfBirth.Year + 65) < 2013)
            {
                AowIngangJaar = 65;
                AowIngangMaanden = 0;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2013)
            {
                AowIngangJaar = 65;
                AowIngangMaanden = 1;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2014)
            {
                AowIngangJaar = 65;
                AowIngangMaanden = 2;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2015)
            {
                AowIngangJaar = 65;
                AowIngangMaanden = 3;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2016)
            {
                AowIngangJaar = 65;
                AowIngangMaanden = 6;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2017)
            {
                AowIngangJaar = 65;
                AowIngangMaanden = 9;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2018)
            {
                AowIngangJaar = 66;
                AowIngangMaanden = 0;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2019)
            {
                AowIngangJaar = 66;
                AowIngangMaanden = 4;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2020)
            {
                // The cases for 2019, 2020 and 2021 all give 66 years and 4 months.
                AowIngangJaar = 66;
                AowIngangMaanden = 4;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2021)
            {
                AowIngangJaar = 66;
                AowIngangMaanden = 4;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2022)
            {
                AowIngangJaar = 66;
                AowIngangMaanden = 7;
            }
            else if ((Persoon.DateOfBirth.Year + 65) == 2023)
            {
                AowIngangJaar = 66;
                AowIngangMaanden = 10;
            }
            else
            {
                // Any year after 2023 gives exactly 67 years.
                AowIngangJaar = 67;
                AowIngangMaanden = 0;
            }
            // Uses DateOfBirth.Date, so any time part is dropped. AddYears moves a 29 February
            // birth date to 28 February in a non-leap target year.
            AowIngangsdatum = Persoon.DateOfBirth.Date.AddYears(AowIngangJaar).AddMonths(AowIngangMaanden);
            return AowIngangsdatum;
        }

        /// <summary>
        /// Adds up the company-car addition over all of the person's work incomes in the planning
        /// that have a positive list price and a positive tax rate. Only cars whose employment type
        /// matches DienstverbandType and whose car period covers PlanningsJaartal are counted. A
        /// car's contribution larger than its addition adds nothing rather than reducing the total.
        /// </summary>
        internal long FiscaleBijtellingZakenAuto(clsInputDefinitions.clsPerson Persoon, clsDutchIncomeTaxAndSocialSecurities.enmDienstverbandType DienstverbandType, clsInputDefinitions.clsInputFields InputFields, Service.enmPersonalPlanningStatusType PersonPlanningStatus, bool PersonIsDisabled, int PlanningsJaartal)
        {
            if (PersonPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            if (PersonIsDisabled)
            {
                return 0L;
            }
            clsInputDefinitions.clsWorkIncome WorkIncome = null;
            bool BijtellingZakenautoIsVanToepassing = false;
            long BijtellingZakenauto = 0L;
            if (InputFields.CollWorkIncome != null)
            {
                foreach (clsInputDefinitions.clsWorkIncome WorkIncometmp in InputFields.CollWorkIncome)
                {
                    WorkIncome = WorkIncometmp;
                    // The & between the two car tests does not short-circuit, but both sides are
                    // plain comparisons.
                    if (WorkIncome.Owner == Persoon.Owner && WorkIncome.PartOfPlanning && (WorkIncome.CompanyCar.ListPrice > 0L & WorkIncome.CompanyCar.TaxRate > 0f))
                    {
                        BijtellingZakenautoIsVanToepassing = false;
                        // Normal and civil-servant jobs count only for Regulier, shareholder jobs
                        // only for Dga, and every other employment type only for Zelfstandig.
                        switch (WorkIncome.EmploymentType)
                        {
                            case Service.enmEmploymentSourceType.NormalEmployment:
                            case Service.enmEmploymentSourceType.CivilServantEmployment:
                                {
                                    if (DienstverbandType == clsDutchIncomeTaxAndSocialSecurities.enmDienstverbandType.Regulier)
                                    {
                                        BijtellingZakenautoIsVanToepassing = true;
                                    }
                                    break;
                                }
                            case Service.enmEmploymentSourceType.ShareholderEmployment:
                                {
                                    if (DienstverbandType == clsDutchIncomeTaxAndSocialSecurities.enmDienstverbandType.Dga)
                                    {
                                        BijtellingZakenautoIsVanToepassing = true;
                                    }
                                    break;
                                }
                            default:
                                {
                                    if (DienstverbandType == clsDutchIncomeTaxAndSocialSecurities.enmDienstverbandType.Zelfstandig)
                                    {
                                        BijtellingZakenautoIsVanToepassing = true;
                                    }
                                    break;
                                }
                        }
                        // The car counts from StartYear up to but not including EndYear.
                        if (BijtellingZakenautoIsVanToepassing && (WorkIncome.CompanyCar.StartYear <= PlanningsJaartal & WorkIncome.CompanyCar.EndYear > PlanningsJaartal))
                        {
                            long ListPriceToCalc = 0L;
                            long BijtellingZakenautomp = 0L;
                            // The list price and the contribution are both indexed from the car's
                            // StartYear to the planning year with the same helper, each with its
                            // own indexation rate. For example, an indexed price of 40000 at rate
                            // 22 with a contribution of 1200 gives 8800 − 1200 = 7600.
                            ListPriceToCalc = this.objPlanningCalculations.ValueAfterIndexationAndInflation(WorkIncome.CompanyCar.StartYear, PlanningsJaartal, InputFields.PlanningProperties.PlanningStartYear, WorkIncome.CompanyCar.ListPrice, WorkIncome.CompanyCar.ListPriceIndexationRate, true, InputFields.PlanningProperties.InflationRate, false);
                            BijtellingZakenautomp = (long)(((ListPriceToCalc * WorkIncome.CompanyCar.TaxRate) / 100f) - this.objPlanningCalculations.ValueAfterIndexationAndInflation(WorkIncome.CompanyCar.StartYear, PlanningsJaartal, InputFields.PlanningProperties.PlanningStartYear, WorkIncome.CompanyCar.Contribution, WorkIncome.CompanyCar.ContributionIndexationRate, true, InputFields.PlanningProperties.InflationRate, false));
                            if (BijtellingZakenautomp > 0L)
                            {
                                BijtellingZakenauto += BijtellingZakenautomp;
                            }
                        }
                    }
                }
            }
            // Every term added is positive, so the Max only matters for an empty sum, which is
            // already 0.
            return Math.Max(0L, BijtellingZakenauto);
        }

        /// <summary>
        /// The fixed starters deduction applies only when self-employment is the main income, and
        /// only for three planning years starting at StartjaarVanDeStartersaftrek. For example, a
        /// start in 2020 covers 2020, 2021 and 2022.
        /// </summary>
        private long StartersAftrek(clsInputDefinitions.clsPerson Persoon)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            if (!Persoon.DutchLocalization.ZelfstandigInkomenIsHoofdinkomen)
            {
                return 0L;
            }
            if (this.PlanningsJaar < Persoon.DutchLocalization.StartjaarVanDeStartersaftrek)
            {
                return 0L;
            }
            if (this.PlanningsJaar >= (Persoon.DutchLocalization.StartjaarVanDeStartersaftrek + 3))
            {
                return 0L;
            }
            return this.objFiscaleCijfersZelfstandige.StartersAftrek;
        }

        /// <summary>
        /// Before 2021 the amount comes from the fiscal figures; from 2021 on it is a fixed amount
        /// per year that falls each year, and the default case covers every later year. It is
        /// halved in years after the AOW start year. It is limited to net profit only when no
        /// starters deduction applies.
        /// </summary>
        private long ZelfstandigenAftrek(clsInputDefinitions.clsPerson Persoon)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            if (!Persoon.DutchLocalization.ZelfstandigInkomenIsHoofdinkomen)
            {
                return 0L;
            }
            long ZelfstandigenAftrek = 0L;
            if (this.PlanningsJaar < 2021)
            {
                ZelfstandigenAftrek = this.objFiscaleCijfersZelfstandige.ZelfstandigenAftrek;
            }
            else
            {
                switch (this.PlanningsJaar)
                {
                    case 2021:
                        {
                            ZelfstandigenAftrek = 6670L;
                            break;
                        }
                    case 2022:
                        {
                            ZelfstandigenAftrek = 6310L;
                            break;
                        }
                    case 2023:
                        {
                            ZelfstandigenAftrek = 5950L;
                            break;
                        }
                    case 2024:
                        {
                            ZelfstandigenAftrek = 5590L;
                            break;
                        }
                    case 2025:
                        {
                            ZelfstandigenAftrek = 5230L;
                            break;
                        }
                    case 2026:
                        {
                            ZelfstandigenAftrek = 4870L;
                            break;
                        }
                    case 2027:
                        {
                            ZelfstandigenAftrek = 4510L;
                            break;
                        }
                    case 2028:
                        {
                            ZelfstandigenAftrek = 4120L;
                            break;
                        }
                    case 2029:
                        {
                            ZelfstandigenAftrek = 4010L;
                            break;
                        }
                    case 2030:
                        {
                            ZelfstandigenAftrek = 3900L;
                            break;
                        }
                    case 2031:
                        {
                            ZelfstandigenAftrek = 3790L;
                            break;
                        }
                    case 2032:
                        {
                            ZelfstandigenAftrek = 3680L;
                            break;
                        }
                    case 2033:
                        {
                            ZelfstandigenAftrek = 3570L;
                            break;
                        }
                    case 2034:
                        {
                            ZelfstandigenAftrek = 3460L;
                            break;
                        }
                    case 2035:
                        {
                            ZelfstandigenAftrek = 3350L;
                            break;
                        }
                    default:
                        {
                            ZelfstandigenAftrek = 3240L;
                            break;
                        }
                }
            }
            // Compares against the stored AowIngangsdatum, which must already be set. The year in
            // which AOW starts still gets the full amount. For a person whose AOW date was never
            // set, year 1 makes every planning year count as later.
            if (this.PlanningsJaar > this.PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
            {
                ZelfstandigenAftrek = (long)(ZelfstandigenAftrek * 0.5);
            }
            // Reads the stored StartersAftrek, so StartersAftrek must be computed first. When a
            // starters deduction applies, this deduction may exceed the profit and make taxable
            // profit negative.
            if (this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.StartersAftrek == 0L)
            {
                ZelfstandigenAftrek = Math.Min(ZelfstandigenAftrek, this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.NettoWinstUitOnderneming);
                ZelfstandigenAftrek = Math.Max(ZelfstandigenAftrek, 0L);
            }
            return ZelfstandigenAftrek;
        }

        /// <summary>
        /// A percentage of positive net business profit. It applies only to a person who is not
        /// single, whose self-employment is the main income, and whose MeewerkaftrekPercentage is
        /// non-zero.
        /// </summary>
        private long MeewerkAftrek(clsInputDefinitions.clsPerson Persoon)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            if (this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.FamilieStatus == Service.enmFamilyStatesType.SinglePerson)
            {
                return 0L;
            }
            if (!Persoon.DutchLocalization.ZelfstandigInkomenIsHoofdinkomen)
            {
                return 0L;
            }
            if (Persoon.DutchLocalization.MeewerkaftrekPercentage == 0f)
            {
                return 0L;
            }
            if (this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.NettoWinstUitOnderneming <= 0L)
            {
                return 0L;
            }
            // For example, a percentage of 2 on a net profit of 50000 gives 1000, truncated by the
            // cast.
            return (long)((Persoon.DutchLocalization.MeewerkaftrekPercentage / 100f) * this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.NettoWinstUitOnderneming);
        }

        /// <summary>
        /// The largest allowed old-age reserve allocation: a percentage of business profit, capped
        /// at a maximum, minus the person's pension-scheme contributions, and floored at 0. It
        /// applies only while PlanningsJaartal is not after AowStartJaar.
        /// </summary>
        internal long OudedagsreserveDotatieMaximum(clsInputDefinitions.clsPerson Persoon, Service.enmPersonalPlanningStatusType PersonPlanningStatus, bool PersonIsDisabled, long WinstUitOnderneming, int PlanningsJaartal, int AowStartJaar, long PensionSchemeContributionsOfPerson)
        {
            if (PersonPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            if (PersonIsDisabled)
            {
                return 0L;
            }
            if (!Persoon.DutchLocalization.ZelfstandigInkomenIsHoofdinkomen)
            {
                return 0L;
            }
            if (!Persoon.DutchLocalization.OudedagsreserveToepassen)
            {
                return 0L;
            }
            if (WinstUitOnderneming <= 0L)
            {
                return 0L;
            }
            if (PlanningsJaartal > AowStartJaar)
            {
                return 0L;
            }
            // Called before objFiscaleCijfersZelfstandige is read, so the percentage and cap used
            // below come from what this call leaves in place for PlanningsJaartal. The call also
            // changes the shared fiscal figures that later calls read.
            this.FiscaleCijfersLaden(PlanningsJaartal);
            long OudedagsreserveDotatieMaximum = 0L;
            // For example, a percentage of 10 on a profit of 50000 gives 5000. The cap is applied
            // next, and a pension contribution of 1000 then leaves 4000.
            OudedagsreserveDotatieMaximum = (long)((this.objFiscaleCijfersZelfstandige.OudedagsreserveDotatiePercentage / 100f) * WinstUitOnderneming);
            OudedagsreserveDotatieMaximum = Math.Min(OudedagsreserveDotatieMaximum, this.objFiscaleCijfersZelfstandige.OudedagsreserveDotatieMaximum);
            OudedagsreserveDotatieMaximum -= PensionSchemeContributionsOfPerson;
            return Math.Max(OudedagsreserveDotatieMaximum, 0L);
        }

        /// <summary>
        /// Adds up the old-age reserve allocation already booked for this person in the equity of
        /// each enterprise's result for PlanningYearIndex. The allocation itself is chosen
        /// elsewhere and is only read here.
        /// </summary>
        private long OudedagsreserveDotatie(clsInputDefinitions.clsPerson Persoon, clsInputDefinitions.clsInputFields InputFields, clsOutputDefinitions.clsPlanningResults PlanningsResultaten, int PlanningYearIndex)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            if (!Persoon.DutchLocalization.ZelfstandigInkomenIsHoofdinkomen)
            {
                return 0L;
            }
            if (!Persoon.DutchLocalization.OudedagsreserveToepassen)
            {
                return 0L;
            }
            if (this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WinstUitOnderneming <= 0L)
            {
                return 0L;
            }
            // As in ZelfstandigenAftrek, the AOW start year itself still allows an allocation, and
            // only later years are excluded.
            if (this.PlanningsJaar > this.PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
            {
                return 0L;
            }
            if (this.objPlanningCalculations.OwnerIsDisabled(Persoon.Owner, this.PlanningsJaar, InputFields.PlanningProperties.CustomerDisabilityStartYear, InputFields.PlanningProperties.PartnerDisabilityStartYear, InputFields.PlanningProperties.PlanningType))
            {
                return 0L;
            }
            if (InputFields.CollEnterprises == null)
            {
                return 0L;
            }
            long Oudedagsreservedotatie = 0L;
            // The guard checks InputFields.CollEnterprises, but the loop walks
            // PlanningsResultaten.Enterprises, which must have an entry at PlanningYearIndex for
            // each enterprise.
            for (int EnterpriseIndex = 0; EnterpriseIndex <= (PlanningsResultaten.Enterprises.Count - 1); EnterpriseIndex++)
            {
                // Any owner other than Customer reads the partner's allocation.
                if (Persoon.Owner == Service.enmOwnerType.Customer)
                {
                    Oudedagsreservedotatie += PlanningsResultaten.Enterprises[EnterpriseIndex][PlanningYearIndex].BalanceSheet.Equity.OwnersCapitals.OldAgeReserveAllocationCustomer;
                }
                else
                {
                    Oudedagsreservedotatie += PlanningsResultaten.Enterprises[EnterpriseIndex][PlanningYearIndex].BalanceSheet.Equity.OwnersCapitals.OldAgeReserveAllocationPartner;
                }
            }
            return Oudedagsreservedotatie;
        }

        /// <summary>
        /// The MKB exemption percentage applied to net profit after the self-employed, co-working
        /// and starters deductions. BelastbareWinstUitOnderneming subtracts it afterwards.
        /// </summary>
        private long MkbWinstvrijstelling(clsInputDefinitions.clsPerson Persoon)
        {
            if (this.PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                return 0L;
            }
            if (!Persoon.DutchLocalization.ZelfstandigInkomenIsHoofdinkomen)
            {
                return 0L;
            }
            long MkbWinstvrijstelling = 0L;
            // Reads the three stored deductions, so they must be computed before this method. The
            // base is not floored, so a loss gives a negative exemption.
            MkbWinstvrijstelling = (((this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.NettoWinstUitOnderneming - this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.ZelfstandigenAftrek) - this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.MeewerkAftrek) - this.PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.StartersAftrek);
            // For example, a base of 40000 at 14 percent gives 5600; the cast truncates any
            // fraction.
            return (long)((MkbWinstvrijstelling * this.objFiscaleCijfersZelfstandige.MkbWinstvrijstellingPercentage) / 100f);
        }
    }
}
