/*
 * Works out a person's Dutch income tax for the planning year in PlanningsJaar. It covers box 1
 * bracket tax, split between rates before and after the AOW start year, and the rate adjustments
 * that claw back part of the deductions. It also covers box 2 flat tax, the household box 3 chain
 * from assets and debts to base, deemed yield and tax, the aggregate income, and the general tax
 * credit. Most methods read figures already stored in PersoonlijkeBelastingresultaten rather than
 * calling each other, so those fields must hold this year's values before the later steps run.
 * Most per-person methods return 0 unless the person's planning status is IsAlive, and household
 * box 3 figures are read from the client's stored results.
 */
using static System.Math;

namespace CymeTor
{
    internal partial class clsDutchIncomeTaxAndSocialSecurities
    {
        /// <summary>
        /// Picks one of three ways by comparing the planning year with the year of the person's AOW
        /// start date: the pre-AOW tariff, the post-AOW tariff, or a month-weighted mix in the AOW
        /// year itself. The result excludes any rate adjustment for deductions.
        /// </summary>
        private long Box1BelastingZonderTariefsaanpassingAftrekEigenWoning(clsInputDefinitions.clsPerson Persoon)
        {
            // Only a person whose planning status is IsAlive gets a result; every other status
            // yields 0, so callers cannot tell "no tax" from "not yet planned".
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            // A box 1 income of zero is stored as zero because BelastbaarInkomenUitWerkEnWoning
            // clamps negatives, so this also covers every loss year.
            if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning <= 0) return 0;

            // Starts at 0 and is overwritten by exactly one of the three mutually exclusive year
            // comparisons below.
            long Box1Belasting = 0;
            long BelastbareGrondslag = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning;
            if (PlanningsJaar < PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
                Box1Belasting = Box1BelastingTotAowLeeftijd(BelastbareGrondslag);

            // In the AOW year the two tariffs are weighted by birth month. Born in April (Month
            // 4), the pre-AOW tax counts 3/12 and the post-AOW tax 9/12; a pre-AOW tax of 10,000
            // contributes 10,000 * 3 / 12 = 2,500. Each term is divided with integer division, so
            // each is truncated on its own.
            if (PlanningsJaar == PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
                Box1Belasting = Box1BelastingTotAowLeeftijd(BelastbareGrondslag) * (Persoon.DateOfBirth.Month - 1) / 12 + Box1BelastingVanafAowLeeftijd(BelastbareGrondslag) * (13 - Persoon.DateOfBirth.Month) / 12;

            if (PlanningsJaar > PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
                Box1Belasting = Box1BelastingVanafAowLeeftijd(BelastbareGrondslag);

            return Box1Belasting;
        }

        /// <summary>
        /// Cumulative bracket tax on a box 1 base, using the pre-AOW percentages from
        /// objFiscaleCijfersInkomstenbelasting. Each band is taxed only on the part of the base
        /// inside it, and earlier bands are charged in full.
        /// </summary>
        private long Box1BelastingTotAowLeeftijd(long BelastbareGrondslag)
        {
            long Box1Belasting = 0;
            // Before 2020 the tariff has four bands bounded by Schijf1, Schijf2 and Schijf3. From
            // 2020 on it has two bands split at Schijf1. The band ranges do not overlap, so at
            // most one assignment below runs.
            if (PlanningsJaar < 2020)
            {
                if (BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf1)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage / 100f * BelastbareGrondslag);

                // With illustrative figures Schijf1 = 20,000, Schijf2 = 34,000 and rates 30 and
                // 40: a base of 25,000 gives 0.30 * 20,000 + 0.40 * 5,000 = 8,000. The float sum
                // is truncated toward zero by the cast to long.
                if (BelastbareGrondslag > objFiscaleCijfersInkomstenbelasting.Schijf1 & BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf2)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage / 100f * objFiscaleCijfersInkomstenbelasting.Schijf1 + objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage / 100f * (BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf1));

                if (BelastbareGrondslag > objFiscaleCijfersInkomstenbelasting.Schijf2 & BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf3)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage / 100f * objFiscaleCijfersInkomstenbelasting.Schijf1 + objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage / 100f * (objFiscaleCijfersInkomstenbelasting.Schijf2 - objFiscaleCijfersInkomstenbelasting.Schijf1) + objFiscaleCijfersInkomstenbelasting.Schijf3TotAowTariefpercentage / 100f * (BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf2));

                if (BelastbareGrondslag > objFiscaleCijfersInkomstenbelasting.Schijf3)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage / 100f * objFiscaleCijfersInkomstenbelasting.Schijf1 + objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage / 100f * (objFiscaleCijfersInkomstenbelasting.Schijf2 - objFiscaleCijfersInkomstenbelasting.Schijf1) + objFiscaleCijfersInkomstenbelasting.Schijf3TotAowTariefpercentage / 100f * (objFiscaleCijfersInkomstenbelasting.Schijf3 - objFiscaleCijfersInkomstenbelasting.Schijf2) + objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage / 100f * (BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf3));
            }
            else
            {
                if (BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf1)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage / 100f * BelastbareGrondslag);

                // From 2020, everything above Schijf1 is taxed at the Schijf2 pre-AOW rate; the
                // Schijf3 and Schijf4 values are not read in this branch.
                if (BelastbareGrondslag > objFiscaleCijfersInkomstenbelasting.Schijf1)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage / 100f * objFiscaleCijfersInkomstenbelasting.Schijf1 + objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage / 100f * (BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf1));
            }

            return Box1Belasting;
        }

        /// <summary>
        /// Same cumulative bracket scheme as the pre-AOW tariff, but with the VanafAow percentages.
        /// From 2020 it also uses a separate lower band boundary, Schijf1VanafAow.
        /// </summary>
        private long Box1BelastingVanafAowLeeftijd(long BelastbareGrondslag)
        {
            long Box1Belasting = 0;
            if (PlanningsJaar < 2020)
            {
                if (BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf1)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage / 100f * BelastbareGrondslag);

                if (BelastbareGrondslag > objFiscaleCijfersInkomstenbelasting.Schijf1 & BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf2)
                {
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage / 100f * objFiscaleCijfersInkomstenbelasting.Schijf1 +
                                                      objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage / 100f * (BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf1));
                }

                if (BelastbareGrondslag > objFiscaleCijfersInkomstenbelasting.Schijf2 & BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf3)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage / 100f * objFiscaleCijfersInkomstenbelasting.Schijf1 + objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage / 100f * (objFiscaleCijfersInkomstenbelasting.Schijf2 - objFiscaleCijfersInkomstenbelasting.Schijf1) + objFiscaleCijfersInkomstenbelasting.Schijf3VanafAowTariefpercentage / 100f * (BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf2));

                if (BelastbareGrondslag > objFiscaleCijfersInkomstenbelasting.Schijf3)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage / 100f * objFiscaleCijfersInkomstenbelasting.Schijf1 + objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage / 100f * (objFiscaleCijfersInkomstenbelasting.Schijf2 - objFiscaleCijfersInkomstenbelasting.Schijf1) + objFiscaleCijfersInkomstenbelasting.Schijf3VanafAowTariefpercentage / 100f * (objFiscaleCijfersInkomstenbelasting.Schijf3 - objFiscaleCijfersInkomstenbelasting.Schijf2) + objFiscaleCijfersInkomstenbelasting.Schijf4VanafAowTariefpercentage / 100f * (BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf3));
            }
            else
            {
                // From 2020 there are three bands. The base up to Schijf1VanafAow is taxed at the
                // Schijf1 VanafAow rate, the base from there up to Schijf1 at the Schijf2 VanafAow
                // rate, and the base above Schijf1 at the Schijf4 VanafAow rate. The bands only
                // join up when Schijf1VanafAow is not above Schijf1.
                if (BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage / 100f * BelastbareGrondslag);

                if (BelastbareGrondslag > objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow & BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf1)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage / 100f * objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow + objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage / 100f * (BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow));

                if (BelastbareGrondslag > objFiscaleCijfersInkomstenbelasting.Schijf1)
                    Box1Belasting = (long)(objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage / 100f * objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow + objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage / 100f * (objFiscaleCijfersInkomstenbelasting.Schijf1 - objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow) + objFiscaleCijfersInkomstenbelasting.Schijf4VanafAowTariefpercentage / 100f * (BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf1));
            }

            return Box1Belasting;
        }

        /// <summary>
        /// Extra box 1 tax that limits the benefit of deductions to a reduced rate. Before 2014
        /// there is none. From 2014 to 2019 it applies only to mortgage interest above Schijf3.
        /// From 2020 the whole calculation is handed to Tariefsaanpassingen.
        /// </summary>
        private long TariefsaanpassingAftrekEigenWoning(clsInputDefinitions.clsPerson Persoon, clsInputDefinitions.clsInputFields InputFields)
        {
            // This delegation comes before the status check; Tariefsaanpassingen performs its own
            // status check.
            if (PlanningsJaar >= 2020) return Tariefsaanpassingen(Persoon, InputFields);

            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            if (PlanningsJaar < 2014) return 0;

            if (PersoonlijkePlanningsresultaten(Persoon).MortgageTaxDeductableInterests <= 0) return 0;

            long TariefsaanpassingEigenWoning = 0;
            long BelastbareGrondslag = 0;
            long Aftrekleghein = 0;
            float TariefsaanpassingBox1FiscaalEigenWoningPercentage = 0;
            float TariefsaanpassingBox1TotAowPercentage = 0;

            // Adds the mortgage interest deduction and AftrekGeringeEigenwoningschuld back onto
            // the stored box 1 income, giving the income as it stood before those deductions.
            BelastbareGrondslag = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning + PersoonlijkePlanningsresultaten(Persoon).MortgageTaxDeductableInterests + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.AftrekGeringeEigenwoningschuld;

            // If the income before deduction does not reach the top band, the deduction was taken
            // entirely at lower rates and nothing is clawed back.
            if (BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf3) return 0;

            // Only the part of the interest deducted from income above Schijf3 is affected.
            // Example: income before deduction Schijf3 + 5,000, interest 12,000 and
            // AftrekGeringeEigenwoningschuld 0 give min(12,000, 5,000) = 5,000.
            Aftrekleghein = Min(PersoonlijkePlanningsresultaten(Persoon).MortgageTaxDeductableInterests, BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf3 - PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.AftrekGeringeEigenwoningschuld);

            TariefsaanpassingBox1TotAowPercentage = objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage;

            // The reduced rate falls by one step of Schijf4TariefsaanpassingAftrekEigenWoning per
            // year after 2013; in 2016 that is three steps. The Correctie figure is added once.
            TariefsaanpassingBox1FiscaalEigenWoningPercentage = objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage + objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoningCorrectie - objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoning * (PlanningsJaar - 2013);
            // The reduced rate never goes below Schijf4MinimumPercentageNaTariefsaanpassing,
            // however many years have passed.
            TariefsaanpassingBox1FiscaalEigenWoningPercentage = Max(TariefsaanpassingBox1FiscaalEigenWoningPercentage, objFiscaleCijfersInkomstenbelasting.Schijf4MinimumPercentageNaTariefsaanpassing);

            // The adjustment is the affected amount times the gap between the top rate and the
            // reduced rate. With illustrative rates of 52 and 49, 5,000 affected gives 5,000 * 3 /
            // 100 = 150, truncated to a whole number.
            TariefsaanpassingEigenWoning = (long)(System.Convert.ToSingle(Aftrekleghein) * (TariefsaanpassingBox1TotAowPercentage - TariefsaanpassingBox1FiscaalEigenWoningPercentage) / 100f);

            // A reduced rate above the top rate would make the product negative; that case is
            // returned as 0.
            return Max(TariefsaanpassingEigenWoning, 0);
        }

        /// <summary>
        /// Rate adjustment from 2020 on. It applies to a wider set of deductions and to the part of
        /// them that lies above Schijf1, the boundary of the top band in the two-band tariff.
        /// </summary>
        private long Tariefsaanpassingen(clsInputDefinitions.clsPerson Persoon, clsInputDefinitions.clsInputFields InputFields)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            if (PlanningsJaar < 2020) return 0;

            long TariefsaanpassingEigenWoning = 0;
            long BelastbareGrondslag = 0;
            long Aftrekleghein = 0;
            float TariefsaanpassingBox1FiscaalEigenWoningPercentage = 0;
            float TariefsaanpassingBox1TotAowPercentage = 0;

            long AftrekkenEnKortingen = 0;
            // Sums mortgage interest, alimony paid (read through FiscaleSluitposten), the
            // entrepreneur deductions, and the MKB and TBS exemptions. The two exemptions are
            // clamped at 0, so a negative value cannot reduce the total.
            AftrekkenEnKortingen = PersoonlijkePlanningsresultaten(Persoon).MortgageTaxDeductableInterests + FiscaleSluitposten(Persoon, InputFields, clsInputDefinitions.enmDutchTaxableBalancingItemType.TeBetalenAlimentatie) + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.ZelfstandigenAftrek + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.MeewerkAftrek + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.StartersAftrek + Max(PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.MkbWinstvrijstelling, 0) + Max(PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.Terbeschikkingstellingsvrijstelling, 0);
            // With no deductions at all there is nothing to adjust.
            if (AftrekkenEnKortingen < 1) return 0;

            // Rebuilds the box 1 income as it was before these deductions, in the same way as the
            // pre-2020 variant does for mortgage interest alone.
            BelastbareGrondslag = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning + AftrekkenEnKortingen;

            if (BelastbareGrondslag <= objFiscaleCijfersInkomstenbelasting.Schijf1) return 0;

            // Example: income before deductions Schijf1 + 3,000 with 8,000 of deductions gives
            // min(8,000, 3,000) = 3,000 affected.
            Aftrekleghein = Min(AftrekkenEnKortingen, BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.Schijf1);

            // Here the Correctie figure is subtracted from the Schijf2 rate, and the yearly step
            // counts from 2019, so 2021 takes two steps. The result is again floored at the
            // minimum percentage below.
            TariefsaanpassingBox1FiscaalEigenWoningPercentage = objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage - objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoningCorrectie - objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoning * (PlanningsJaar - 2019);
            TariefsaanpassingBox1FiscaalEigenWoningPercentage = Max(TariefsaanpassingBox1FiscaalEigenWoningPercentage, objFiscaleCijfersInkomstenbelasting.Schijf4MinimumPercentageNaTariefsaanpassing);

            TariefsaanpassingBox1TotAowPercentage = objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage;

            // Same product as the pre-2020 variant: affected amount times the rate gap divided by
            // 100, truncated, with negatives returned as 0.
            TariefsaanpassingEigenWoning = (long)(System.Convert.ToSingle(Aftrekleghein) * (TariefsaanpassingBox1TotAowPercentage - TariefsaanpassingBox1FiscaalEigenWoningPercentage) / 100f);

            return Max(TariefsaanpassingEigenWoning, 0);
        }

        /// <summary>
        /// Box 1 income: wages, DGA wages, business profit, TBS income net of its exemption, social
        /// security and pension benefits, and the home ownership addition. From this come pension
        /// contributions, mortgage interest, the small-mortgage deduction and disability and
        /// annuity premiums; the related benefits and taxable balancing items are added.
        /// </summary>
        private long BelastbaarInkomenUitWerkEnWoning(clsInputDefinitions.clsPerson Persoon)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            var BelastbaarInkomen = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitRegulierLoondienst + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitDgaLoondienst + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbareWinstUitOnderneming + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.InkomenUitTerbeschikkingstelling - PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.Terbeschikkingstellingsvrijstelling + PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.WiaUitkering + PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowUitkering + PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AnwUitkering + PersoonlijkePlanningsresultaten(Persoon).SocialSecuritiesIndependentBenefits + PersoonlijkePlanningsresultaten(Persoon).PensionSchemeBenefits - PersoonlijkePlanningsresultaten(Persoon).PensionSchemeContributions + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.EigenWoningForfait - PersoonlijkePlanningsresultaten(Persoon).MortgageTaxDeductableInterests - PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.AftrekGeringeEigenwoningschuld - PersoonlijkePlanningsresultaten(Persoon).DisabilityInsurancePremiums + PersoonlijkePlanningsresultaten(Persoon).DisabilityInsuranceBenefits - PersoonlijkePlanningsresultaten(Persoon).AnnuityInsurancePremiums + PersoonlijkePlanningsresultaten(Persoon).AnnuityInsuranceBenefits + PersoonlijkePlanningsresultaten(Persoon).BalancingItemsTaxableAmounts;

            // A net loss is reported as 0 and not carried into the stored income, so every later
            // box 1 step sees a base of 0 or more.
            return Max(BelastbaarInkomen, 0);
        }

        /// <summary>
        /// Box 2 income is the profit distributions received plus the disposal gains from
        /// enterprises; a negative total is returned as 0.
        /// </summary>
        private long BelastbaarInkomenUitAanmerkelijkBelang(clsInputDefinitions.clsPerson Persoon)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            long BelastbaarInkomenUitAanmerkelijkBelang = 0;

            BelastbaarInkomenUitAanmerkelijkBelang = PersoonlijkePlanningsresultaten(Persoon).EnterprisesReceivedProfitDistribution;
            BelastbaarInkomenUitAanmerkelijkBelang += PersoonlijkePlanningsresultaten(Persoon).EnterprisesReceivedDisposalProfits;
            return Max(BelastbaarInkomenUitAanmerkelijkBelang, 0);
        }

        /// <summary>
        /// Flat box 2 tax: the stored box 2 income times Box2Belastingpercentage, truncated by the
        /// cast to long.
        /// </summary>
        private long Box2Belasting(clsInputDefinitions.clsPerson Persoon)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitAanmerkelijkBelang <= 0) return 0;

            long Box2Belasting = 0;
            long BelastbareGrondslag = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitAanmerkelijkBelang;

            Box2Belasting = (long)(BelastbareGrondslag * objFiscaleCijfersInkomstenbelasting.Box2Belastingpercentage / 100f);

            return Box2Belasting;
        }

        /// <summary>
        /// Joint box 3 assets of client and partner. Only persons with status IsAlive count. The
        /// green-investment exemption is per counted person and is never more than the green
        /// holdings themselves. Example: two persons, green holdings 30,000 and an exemption of
        /// 20,000 each gives 30,000 off, not 40,000.
        /// </summary>
        private long BezittingenSparenEnBeleggen(clsInputDefinitions.clsPerson Client, clsInputDefinitions.clsPerson Partner, bool InclusiefVrijstellingGroeneBeleggingen = true)
        {
            long Bezittingen = 0;
            long BezittingenGroeneBeleggingen = 0;
            long VrijstellingGroeneBeleggingen = 0;
            long AantalPersonen = 0;

            // Assets of each living person are added: property values other than the own home,
            // life insurance cash values, the AccountBalances0101 field and receivable tax
            // amounts. A person without IsAlive status adds nothing.
            if ((PersoonlijkePlanningsresultaten(Client).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive))
                Bezittingen += PersoonlijkePlanningsresultaten(Client).RealEstatesNonPrivateResidencePropertyTaxValues + PersoonlijkePlanningsresultaten(Client).CapitalSumLifeInsuranceTaxCashValues + PersoonlijkePlanningsresultaten(Client).AccountBalances0101 + PersoonlijkePlanningsresultaten(Client).ReceivableTaxAmounts;

            if (PersoonlijkePlanningsresultaten(Partner).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
                Bezittingen += PersoonlijkePlanningsresultaten(Partner).RealEstatesNonPrivateResidencePropertyTaxValues + PersoonlijkePlanningsresultaten(Partner).CapitalSumLifeInsuranceTaxCashValues + PersoonlijkePlanningsresultaten(Partner).AccountBalances0101 + PersoonlijkePlanningsresultaten(Partner).ReceivableTaxAmounts;

            // Green holdings are gathered separately and never added to Bezittingen; only the
            // exemption derived from them is subtracted. The client's branch assigns rather than
            // adds because it runs first.
            if ((PersoonlijkePlanningsresultaten(Client).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive))
            {
                BezittingenGroeneBeleggingen = PersoonlijkePlanningsresultaten(Client).AccountBalancesGreenInvestments0101;
                AantalPersonen = 1;
            }

            if (PersoonlijkePlanningsresultaten(Partner).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                BezittingenGroeneBeleggingen += PersoonlijkePlanningsresultaten(Partner).AccountBalancesGreenInvestments0101;
                AantalPersonen += 1;
            }

            // With InclusiefVrijstellingGroeneBeleggingen false, the same assets are returned
            // without the exemption.
            if (InclusiefVrijstellingGroeneBeleggingen && BezittingenGroeneBeleggingen > 0)
            {
                VrijstellingGroeneBeleggingen = Min(BezittingenGroeneBeleggingen, AantalPersonen * objFiscaleCijfersVermogensrendement.VrijstellingGroeneBeleggingen);
                Bezittingen -= VrijstellingGroeneBeleggingen;
            }

            // A large exemption can push the total below zero; it is returned as 0.
            return Max(Bezittingen, 0);
        }

        /// <summary>
        /// Household box 3 debts of the living persons, reduced by a debt threshold per counted
        /// person. The threshold is capped at the debts themselves, so the result is never
        /// negative.
        /// </summary>
        private long SchuldenSparenEnBeleggen(clsInputDefinitions.clsPerson Client, clsInputDefinitions.clsPerson Partner)
        {
            long Schulden = 0;
            long Schuldendrempel = 0;
            long AantalPersonen = 0;

            if ((PersoonlijkePlanningsresultaten(Client).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive))
            {
                // Only non-deductible mortgage debt and consumer loans count here; the deductible
                // mortgage belongs to box 1.
                Schulden = PersoonlijkePlanningsresultaten(Client).MortgageNotTaxDeductableDebts + PersoonlijkePlanningsresultaten(Client).ConsumerLoanDebts0101;
                AantalPersonen = 1;
            }

            if (PersoonlijkePlanningsresultaten(Partner).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                Schulden += PersoonlijkePlanningsresultaten(Partner).MortgageNotTaxDeductableDebts + PersoonlijkePlanningsresultaten(Partner).ConsumerLoanDebts0101;
                AantalPersonen += 1;
            }

            if (Schulden > 0)
            {
                // Example: debts of 7,000 for two living persons with a threshold of 3,000 each
                // give min(7,000, 6,000) = 6,000 off, leaving 1,000.
                Schuldendrempel = Min(Schulden, AantalPersonen * objFiscaleCijfersVermogensrendement.Schuldendrempel);
                Schulden -= Schuldendrempel;
            }

            return Max(Schulden, 0);
        }

        /// <summary>
        /// Tax-free allowance: one amount per person with status IsAlive, so 0, 1 or 2 times the
        /// per-person amount.
        /// </summary>
        private long HeffingsvrijVermogen(clsInputDefinitions.clsPerson Client, clsInputDefinitions.clsPerson Partner)
        {
            long HeffingsvrijVermogen = 0;
            var Rvp = objFiscaleCijfersVermogensrendement;

            if (PersoonlijkePlanningsresultaten(Client).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
                HeffingsvrijVermogen = Rvp.HeffingvrijVermogenPerPersoon;

            if (PersoonlijkePlanningsresultaten(Partner).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
                HeffingsvrijVermogen += Rvp.HeffingvrijVermogenPerPersoon;

            return HeffingsvrijVermogen;
        }

        /// <summary>
        /// Box 3 base is assets minus debts minus the tax-free allowance. All three values are read
        /// from the client's stored results, so the household totals must be stored there first.
        /// Example: 100,000 - 10,000 - 50,000 = 40,000; a negative result is returned as 0.
        /// </summary>
        private long GrondslagSparenEnBeleggen(clsInputDefinitions.clsPerson Client, clsInputDefinitions.clsPerson Partner)
        {
            long GrondslagBox3 = 0;
            GrondslagBox3 = PersoonlijkeBelastingresultaten(Client).Inkomstenbelasting.BezittingenSparenEnBeleggen - PersoonlijkeBelastingresultaten(Client).Inkomstenbelasting.SchuldenSparenEnBeleggen - PersoonlijkeBelastingresultaten(Client).Inkomstenbelasting.HeffingsvrijVermogen;

            return Max(GrondslagBox3, 0);
        }

        /// <summary>
        /// Turns the box 3 base into deemed income. Before 2017 a single yield percentage applies;
        /// from 2017 a banded yield applies per person.
        /// </summary>
        private long VoordeelUitSparenEnBeleggen(clsInputDefinitions.clsPerson Client, clsInputDefinitions.clsPerson Partner)
        {
            long GrondslagBox3 = 0;
            long BelastbaarInkomenUitSparenEnBeleggen = 0;

            GrondslagBox3 = PersoonlijkeBelastingresultaten(Client).Inkomstenbelasting.GrondslagSparenEnBeleggen;

            // Before 2017 there is no split between persons: one percentage is applied to the
            // whole household base.
            if (PlanningsJaar < 2017)
                BelastbaarInkomenUitSparenEnBeleggen = (long)(objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenRendementspercentage / 100f * GrondslagBox3);
            else
            {
                // For anyone not single the base is halved, so each half passes through the bands
                // once and the result is doubled afterwards. An odd base loses 1 to the integer
                // division. Example: 90,000 for a couple runs as 45,000.
                if (Client.CivilStatus != Service.enmCivilStatusType.SinglePerson) GrondslagBox3 /= 2;
                if (GrondslagBox3 < objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1)
                    BelastbaarInkomenUitSparenEnBeleggen = (long)(objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1Rendementspercentage / 100f * GrondslagBox3);

                // A completed first band counts Schijf1 - 1 units, and a completed second band
                // Schijf2 - Schijf1 - 1 units. With an illustrative Schijf1 of 10,000, a base of
                // 15,000 yields r1 * 9,999 + r2 * 5,000.
                if (GrondslagBox3 >= objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1 & GrondslagBox3 < objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2)
                    BelastbaarInkomenUitSparenEnBeleggen = (long)(objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1Rendementspercentage / 100f * (objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1 - 1) + objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2Rendementspercentage / 100f * (GrondslagBox3 - objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1));

                if (GrondslagBox3 >= objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2)
                    BelastbaarInkomenUitSparenEnBeleggen = (long)(objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1Rendementspercentage / 100f * (objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1 - 1) + objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2Rendementspercentage / 100f * (objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2 - objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1 - 1) + objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf3Rendementspercentage / 100f * (GrondslagBox3 - objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2));

                // Doubling after truncation keeps the couple's result even; 1,234.9 per half
                // becomes 1,234 and then 2,468.
                if (Client.CivilStatus != Service.enmCivilStatusType.SinglePerson) BelastbaarInkomenUitSparenEnBeleggen *= 2;
            }

            return Max(BelastbaarInkomenUitSparenEnBeleggen, 0);
        }

        /// <summary>
        /// Household box 3 tax: the deemed income stored on the client times Belastingpercentage,
        /// truncated. There is no status check here; a stored income of zero or less gives 0.
        /// </summary>
        private long Box3Belasting(clsInputDefinitions.clsPerson Client, clsInputDefinitions.clsPerson Partner)
        {
            if (PersoonlijkeBelastingresultaten(Client).Inkomstenbelasting.BelastbaarInkomenUitSparenEnBeleggen <= 0) return 0;

            long Box3Belasting = 0;
            long BelastbareGrondslag = PersoonlijkeBelastingresultaten(Client).Inkomstenbelasting.BelastbaarInkomenUitSparenEnBeleggen;

            Box3Belasting = (long)(BelastbareGrondslag * objFiscaleCijfersVermogensrendement.Belastingpercentage / 100f);
            return Box3Belasting;
        }

        /// <summary>
        /// Tax before credits: box 1 plus box 2 plus a share of the household box 3 tax. If the
        /// partner also has status IsAlive the box 3 tax is split evenly, with integer division, so
        /// an odd amount loses 1. Otherwise the whole amount is charged to this person.
        /// </summary>
        private long InkomstenbelastingZonderHeffingskortingen(clsInputDefinitions.clsPerson Persoon, clsInputDefinitions.clsInputFields InputFields)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            long IB = 0;
            // Reads box 1, box 2 and box 3 tax from the stored results, so those fields must be
            // filled before this runs.
            IB = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.Box1Belasting + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.Box2Belasting;

            if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon(Persoon, InputFields)).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
                IB += PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.Box3Belasting;
            else
                IB += PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.Box3Belasting / 2;

            return IB;
        }

        /// <summary>
        /// Aggregate income: stored box 1 and box 2 income plus box 3 deemed income. The box 3 part
        /// is halved with integer division when the partner is alive, so 1,501 becomes 750 for each
        /// partner.
        /// </summary>
        private long VerzamelInkomen(clsInputDefinitions.clsPerson Persoon, clsInputDefinitions.clsInputFields InputFields)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            long VerzamelInkomen = 0;
            VerzamelInkomen = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitAanmerkelijkBelang;
            if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon(Persoon, InputFields)).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
                VerzamelInkomen += PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitSparenEnBeleggen;
            else
                VerzamelInkomen += PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitSparenEnBeleggen / 2;

            return VerzamelInkomen;
        }

        /// <summary>
        /// Returns true only when the partner has status IsAlive and this person's box 1 income is
        /// lower. On a tie, the person whose Owner is Partner counts as the lower earner, so
        /// exactly one of the two is chosen.
        /// </summary>
        private bool PersoonIsMinstverdienende(clsInputDefinitions.clsPerson Persoon, clsInputDefinitions.clsPerson PartnerVanDePersoon)
        {
            bool PersoonIsMinstVerdienende = false;

            // If the partner's status is not IsAlive, the result stays false whatever the incomes
            // are.
            if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning < PersoonlijkeBelastingresultaten(PartnerVanDePersoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning)
                    PersoonIsMinstVerdienende = true;
                if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning == PersoonlijkeBelastingresultaten(PartnerVanDePersoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning & Persoon.Owner == Service.enmOwnerType.Partner)
                    PersoonIsMinstVerdienende = true;
            }

            return PersoonIsMinstVerdienende;
        }

        /// <summary>
        /// General tax credit, chosen by box 1 income and by whether the planning year is after the
        /// AOW start year. In each case there is a full credit up to band 1, a phase-out up to band
        /// 2 floored at a minimum, and the minimum above band 2.
        /// </summary>
        private long AlgemeneHeffingskorting(clsInputDefinitions.clsPerson Persoon, clsInputDefinitions.clsInputFields InputFields)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            // Stored box 1 income is clamped at 0, so a zero income passes this check and receives
            // the full credit.
            if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning < 0) return 0;

            long AlgemeneHeffingskorting = 0;
            long BelastbareGrondslag = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning;
            clsInputDefinitions.clsPerson PartnerVanDePersoon = default;
            PartnerVanDePersoon = this.PartnerVanDePersoon(Persoon, InputFields);
            // The AOW year itself still uses the pre-AOW credit in full, unlike box 1, which is
            // month-weighted in that year.
            if (PlanningsJaar <= PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
            {
                // Comparing with Schijf1 + 1 using < is the same as comparing with Schijf1 using
                // <=, for whole amounts.
                if (BelastbareGrondslag < objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1 + 1)
                {
                    AlgemeneHeffingskorting = objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskorting;
                }
                else if (BelastbareGrondslag < objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf2 + 1)
                {
                    AlgemeneHeffingskorting = objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskorting;
                    // Phase-out example with illustrative figures: credit 2,000, Schijf1 20,000,
                    // phase-out 5 percent and income 30,000 give 2,000 - 0.05 * 10,000 = 1,500.
                    // Convert.ToInt64 rounds to the nearest whole number, with halves to even,
                    // where the tax methods above truncate.
                    AlgemeneHeffingskorting -= System.Convert.ToInt64(objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwPercentage / 100f * System.Convert.ToSingle(BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1));
                    AlgemeneHeffingskorting = Max(AlgemeneHeffingskorting, objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingMinimum);
                }
                else
                {
                    // Above band 2 the credit is the minimum value itself, which matches what the
                    // floored phase-out reaches.
                    AlgemeneHeffingskorting = objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingMinimum;
                }
            }
            else
            {
                // After the AOW year the same three cases apply, but with the VanafAow amounts,
                // phase-out percentage and minimum. The band boundaries are shared with the
                // pre-AOW case.
                if (BelastbareGrondslag < objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1 + 1)
                {
                    AlgemeneHeffingskorting = objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAow;
                }
                else if (BelastbareGrondslag < objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf2 + 1)
                {
                    AlgemeneHeffingskorting = objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAow;
                    AlgemeneHeffingskorting -= System.Convert.ToInt64(objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowAfbouwPercentage / 100f * System.Convert.ToSingle(BelastbareGrondslag - objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1));
                    AlgemeneHeffingskorting = Max(AlgemeneHeffingskorting, objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowMinimum);
                }
                else
                {
                    AlgemeneHeffingskorting = objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowMinimum;
                }
            }

            return AlgemeneHeffingskorting;
        }
    }
}
