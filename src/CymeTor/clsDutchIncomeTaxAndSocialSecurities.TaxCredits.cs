/*
 * Computes one person's yearly tax credits and the health-care allowance within a household plan,
 * returning whole-euro amounts as long. Every method reads the person's state through
 * PersoonlijkePlanningsresultaten and PersoonlijkeBelastingresultaten, takes bracket bounds and
 * rates from the shared objFiscaleCijfers objects, and branches on PlanningsJaar and the person's
 * AOW start year. The single-credit methods (ArbeidsKorting, WerkBonus,
 * InkomensafhankelijkeCombinatiekorting, Ouderenkorting, AlleenstaandeOuderenkorting,
 * KortingVoorGroeneBeleggingen) work from income figures. Heffingskortingen and
 * VerrekenbareHeffingskortingen only add up credit fields already stored in the tax results, so
 * those fields must be filled first. Rates are stored as percentages and applied in
 * single-precision float, and the cast to long truncates the result.
 */
using System;
using System.Linq;
using static CymeTor.clsInputDefinitions;

namespace CymeTor
{
    partial class clsDutchIncomeTaxAndSocialSecurities
    {
        /// <summary>
        /// Returns 0 unless the person's status is IsAlive, which is the only status this
        /// file treats as a person to compute for. Bracket bounds are inclusive: "&lt; Schijf + 1"
        /// on whole euros means "&lt;= Schijf". The credit is built from brackets on wage,
        /// director's wage and business profit together, not on total box 1 income.
        /// </summary>
        private long ArbeidsKorting(clsPerson Persoon, clsInputFields InputFields)
        {
            //belastingplan 2018
            // The maximum of the labor-related tax credit continues to increase 
            // over the next few years and is expected to reach EUR 5,087 in 2021.
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            long ArbeidsKortingLocal = 0;
            long BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst;
            long BelastbaarInkomenUitWerkEnWoning;
            clsPerson PartnerVanPersoon;
            PartnerVanPersoon = PartnerVanDePersoon(Persoon, InputFields);
            // The credit base is regular wage plus director's wage plus business profit. For
            // example, 30,000 wage, 0 director's wage and 5,000 profit give 35,000. A loss in
            // profit lowers the base and can push it to zero or below.
            BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitRegulierLoondienst +
                                                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitDgaLoondienst +
                                                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WinstUitOnderneming;
            BelastbaarInkomenUitWerkEnWoning = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning;

            // A base of zero or below ends the calculation here, so no bracket formula below ever
            // sees a negative amount.
            if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= 0) return 0;

            //Persoon is nog geen AOW gerechtigd
            // https://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive_eigen_woning/heffingskortingen/arbeidskorting/arbeidskorting_opgebouwd_tot_67_jaar
            if (PlanningsJaar <= PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
            {
                // https://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive/inkomstenbelasting/heffingskortingen_boxen_tarieven/heffingskortingen/arbeidskorting/hoe-werkt-de-arbeidskorting
                // http://wetten.overheid.nl/BWBR0011353/2018-01-01#Hoofdstuk1_Paragraaf1.1_Afdeling1.1.4
                // https://wetten.overheid.nl/BWBR0011353/2017-01-01#Hoofdstuk1_Paragraaf1.1_Afdeling1.1.4
                // https://wetten.overheid.nl/BWBR0011353/2017-01-01#Hoofdstuk1_Paragraaf1.1_Afdeling1.1.4_Artikel5.9e
                if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst < (objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1 + 1))
                {
                    // First bracket: a flat percentage of the whole base. With a made-up Schijf1
                    // of 10,000 and 2%, a base of 8,000 gives (long)(0.02 * 8000) = 160.
                    ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1Percentage / 100.0f * BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst);
                }
                else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst < (objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2 + 1))
                {
                    // Second bracket: a base amount for reaching Schijf1, plus a percentage of the
                    // part above Schijf1. With a base amount of 200, 28% and Schijf1 10,000,
                    // income 12,000 gives 200 + 0.28 * 2,000 = 760.
                    ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2BasisBedrag +
                                                objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2Percentage / 100.0f *
                                                (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1));
                }
                else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst < (objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3 + 1))
                {
                    // The third bracket changes form by planning year: before 2020 it is one flat
                    // amount, and from 2020 it keeps rising above Schijf2.
                    if (PlanningsJaar < 2020)
                    {
                        // Flat amount: every income between Schijf2 and Schijf3 gets the same
                        // credit, whatever its size.
                        ArbeidsKortingLocal = objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Bedrag;
                    }
                    else
                    {
                        // From 2020 the third bracket adds a percentage of the part above Schijf2
                        // to its own base amount, in the same way as the second bracket builds on
                        // Schijf1.
                        ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3BasisBedrag +
                                                    objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Percentage / 100.0f *
                                                    (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst -
                                                    objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2));
                    }
                }
                else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst < (objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4 + 1))
                {
                    // The fourth bracket reduces the credit as income rises above Schijf3. Before
                    // 2020 the reduction starts from the flat third-bracket amount, and from 2020
                    // it starts from a separate fourth-bracket base amount.
                    if (PlanningsJaar < 2020)
                    {
                        // With a flat amount of 3,000, a reduction of 6% and Schijf3 of 30,000,
                        // income 40,000 gives 3,000 - 0.06 * 10,000 = 2,400. The float result is
                        // truncated, not rounded.
                        ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Bedrag -
                                                    objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4KortingsPercentage / 100.0f *
                                                    (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst -
                                                    objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3));
                    }
                    else
                    {
                        // Same reduction as the line above, but it starts from
                        // ArbeidskortingSchijf4BasisBedrag, so the fourth bracket can begin at a
                        // value that differs from the third bracket's end.
                        ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4BasisBedrag -
                                                    objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4KortingsPercentage / 100.0f *
                                                    (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst -
                                                    objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3));
                    }
                }
                else
                {
                    // Above Schijf4 the credit is one fixed amount, so it does not keep falling
                    // with income.
                    ArbeidsKortingLocal = objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf5Bedrag;
                }
            }
            //Persoon is ouder dan AOW gerechtigd
            else
            {
                // https://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive_eigen_woning/heffingskortingen/arbeidskorting/arbeidskorting_vanaf_67_jaar
                if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst < (objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1 + 1))
                {
                    // From the year after the AOW start year, the same bracket bounds apply but
                    // with the VanAow rates and amounts. Only the amounts differ from the branch
                    // above.
                    ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf1Percentage / 100.0f * BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst);
                }
                else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst < (objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2 + 1))
                {
                    // Second bracket for this age group: VanAow base amount plus VanAow percentage
                    // of the income above Schijf1.
                    ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2BasisBedrag + objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2Percentage / 100.0f * (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1));
                }
                else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst < (objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3 + 1))
                {
                    // As for the younger group, before 2020 the third bracket is flat, and from
                    // 2020 it is a base amount plus a percentage above Schijf2.
                    if (PlanningsJaar < 2020)
                    {
                        ArbeidsKortingLocal = objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Bedrag;
                    }
                    else
                    {
                        ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3BasisBedrag + objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Percentage / 100.0f * (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2));
                    }
                }
                else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst < (objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4 + 1))
                {
                    if (PlanningsJaar < 2020)
                    {
                        // Reduction above Schijf3 for this age group: the VanAow flat amount minus
                        // the VanAow reduction percentage of the excess over Schijf3.
                        ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Bedrag - objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4KortingsPercentage / 100.0f * (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3));
                    }
                    else
                    {
                        ArbeidsKortingLocal = (long)(objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4BasisBedrag - objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4KortingsPercentage / 100.0f * (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3));
                    }
                }
                else
                {
                    // Fixed VanAow amount for any income above Schijf4.
                    ArbeidsKortingLocal = objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf5Bedrag;
                }
            }
            return ArbeidsKortingLocal;
        }
        /// <summary>
        /// Pays an amount only to people born in specific years, and only for planning years before
        /// 2018, worked out with its own four bounds on the same wage, director's wage and profit
        /// base that ArbeidsKorting uses.
        /// </summary>
        private long WerkBonus(clsPerson Persoon)
        {
            //belastingplan 2016
            //* De WML wordt opnieuw verhoogd en ook het toetsingsinkomen voor de definitieve hoogte
            // wordt verhoogd van € 15.140,- naar € 17.490,-.
            //* De WMO (Werkbonus 62) wordt verruimd met een tijdelijke oudedagsbonus
            // van € 911,- op het toetsingsinkomen tot en met 2018.

            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            // From planning year 2018 onward this method always returns 0, whatever the birth
            // year.
            if (PlanningsJaar >= 2018) return 0;
            // The set of eligible birth years narrows each year: up to 2015, birth years 1951 to
            // 1953; in 2016, 1952 and 1953; in 2017, only 1953.
            if (PlanningsJaar <= 2015)
            {
                // The non-short-circuit & evaluates all three comparisons. The outcome is the same
                // as with &&: return 0 when the birth year matches none of them.
                if ((Persoon.DateOfBirth.Year != 1951) & (Persoon.DateOfBirth.Year != 1952) & (Persoon.DateOfBirth.Year != 1953))
                {
                    return 0;
                }
            }
            else if (PlanningsJaar == 2016)
            {
                if ((Persoon.DateOfBirth.Year != 1952) & (Persoon.DateOfBirth.Year != 1953))
                {
                    return 0;
                }
            }
            else if (PlanningsJaar == 2017)
            {
                if (Persoon.DateOfBirth.Year != 1953) return 0;
            }
            else
            {
                return 0;
            }

            long WerkbonusLocal = 0;
            long BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst;

            // Same income base as ArbeidsKorting, built from the three income fields, so a
            // business loss also lowers it here.
            BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitRegulierLoondienst +
                                                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitDgaLoondienst +
                                                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WinstUitOnderneming;
            // Schijven is only a local alias for objFiscaleCijfersInkomstenbelasting, so the same
            // bracket object is used.
            FiscaleCijfersInkomstenbelasting Schijven = objFiscaleCijfersInkomstenbelasting;

            // https://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive/inkomstenbelasting/heffingskortingen_boxen_tarieven/heffingskortingen/algemene_heffingskorting/te_weinig_inkomen_voor_alle_heffingskortingen/
            if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= Schijven.WerkbonusSchijf1)
            {
                // At or below WerkbonusSchijf1 there is no bonus. This bound is exclusive on the
                // low side, unlike the "< Schijf + 1" tests in ArbeidsKorting.
                return 0;
            }
            else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst > Schijven.WerkbonusSchijf4)
            {
                // Above WerkbonusSchijf4 the bonus is 0. Together with the check above, this
                // limits the bracket logic below to incomes in (Schijf1, Schijf4].
                return 0;
            }
            // After the two early returns, the lower test in this condition always holds, and only
            // the upper bound Schijf2 decides the branch.
            if ((BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst > Schijven.WerkbonusSchijf1) && (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= Schijven.WerkbonusSchijf2))
            {
                // A rising bonus for the part above Schijf1. With Schijf1 of 15,000, Schijf2 of
                // 17,000 and 20%, income 16,000 gives 0.20 * 1,000 = 200.
                WerkbonusLocal = (long)(Schijven.WerkbonusSchijf2Percentage / 100.0f * (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - Schijven.WerkbonusSchijf1));
            }
            else if ((BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst > Schijven.WerkbonusSchijf2) && (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= Schijven.WerkbonusSchijf3))
            {
                // Between Schijf2 and Schijf3 the bonus is the flat WerkbonusBedragVoorSchijf3.
                WerkbonusLocal = Schijven.WerkbonusBedragVoorSchijf3;
            }
            else
            {
                // Between Schijf3 and Schijf4 the flat amount is reduced by a percentage of the
                // excess. With a flat amount of 1,000, 10% and Schijf3 of 20,000, income 25,000
                // gives 1,000 - 500 = 500.
                WerkbonusLocal = (long)(Schijven.WerkbonusBedragVoorSchijf3 - (Schijven.WerkbonusSchijf4KortingsPercentage / 100.0f) * (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - Schijven.WerkbonusSchijf3));
            }
            return WerkbonusLocal;
        }
        /// <summary>
        /// Gives a credit only to a person with at least one child below the age of 12 in the
        /// planning year, and when a partner is IsAlive, only to the partner with the lower wage,
        /// director's wage and profit base. After those checks the amount follows from brackets
        /// that depend on AOW status and on the planning year.
        /// </summary>
        private long InkomensafhankelijkeCombinatiekorting(clsPerson Persoon, clsInputFields InputFields)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            //belastingplan 2018
            // § Least beneficial partner
            // Where the combination credit is claimed for the child, only the partner earning the least benefits from it. The combination credit is tax-
            // free, but the tax authorities take this credit into account in determining the receipt of (income-dependent) certain other allowances.
            if (AantalKinderenJongerDanLeeftijd(PlanningsJaar, 12, InputFields.CollChildren, true) == 0) return 0;
            // Stays 0 on any path that matches no bracket below, for example a low income without
            // a self-employed deduction.
            long CombinatiekortingLocal = 0;
            long BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst;
            long BelastbaarInkomenUitRegulierLoondienstenDgaLoondienstVanPartner;
            clsPerson PartnerVanPersoon;
            PartnerVanPersoon = PartnerVanDePersoon(Persoon, InputFields);
            FiscaleCijfersInkomstenbelasting Schijven = objFiscaleCijfersInkomstenbelasting;

            // Same three-field income base as ArbeidsKorting, built for both the person and the
            // partner.
            BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitRegulierLoondienst +
                                                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitDgaLoondienst +
                                                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WinstUitOnderneming;
            // Read even when the partner's status makes their income irrelevant; it is only
            // compared when the partner is IsAlive.
            BelastbaarInkomenUitRegulierLoondienstenDgaLoondienstVanPartner = PersoonlijkeBelastingresultaten(PartnerVanPersoon).Inkomstenbelasting.BelastbaarInkomenUitRegulierLoondienst +
                                                                              PersoonlijkeBelastingresultaten(PartnerVanPersoon).Inkomstenbelasting.BelastbaarInkomenUitDgaLoondienst +
                                                                              PersoonlijkeBelastingresultaten(PartnerVanPersoon).Inkomstenbelasting.WinstUitOnderneming;
            // Only an IsAlive partner takes part in the comparison. Without one, the person goes
            // straight to the bracket rules.
            if (PersoonlijkePlanningsresultaten(PartnerVanPersoon).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst > BelastbaarInkomenUitRegulierLoondienstenDgaLoondienstVanPartner)
                {
                    // The higher earner gets nothing, so in a two-partner household only the lower
                    // earner can receive this credit.
                    return 0;
                }
                else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst == BelastbaarInkomenUitRegulierLoondienstenDgaLoondienstVanPartner)
                {
                    // On equal incomes, a later date of birth (the younger partner) gets 0, so the
                    // older partner gets the credit. If both dates are equal, neither is excluded.
                    if (DateTime.Compare(Persoon.DateOfBirth, PartnerVanPersoon.DateOfBirth) > 0)
                    {
                        return 0;
                    }
                }
            }

            // https://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive/toeslagen/heffingskortingen/aanvullende_kortingen/combinatiekorting/inkomensafhankelijke_combinatiekorting
            // http://www.rijksbegroting.nl/2013/voorbereiding/begroting,kst155178.html
            // http://www.belastingdienst.nl/actueel/mediatheek_feiten_en_cijfers/Factsheet_Fiscale_en_sociale_zaken_2012?LI=Prive_Toeslagen_Heffingskortingen_Aanvullende_kortingent
            // http://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive/toeslagen/heffingskortingen/aanvullende_kortingen/combinatiekorting/inkomensafhankelijke_combinatiekorting
            if (PlanningsJaar <= PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
            {
                //Persoon is nog geen AOW gerechtigd
                if (PlanningsJaar < 2019)
                {
                    // Before 2019 an income at or below Schijf1 still gets the base amount, but
                    // only when a self-employed deduction above zero is recorded. Otherwise it
                    // stays 0.
                    if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= Schijven.CombinatiekortingSchijf1)
                    {
                        if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.ZelfstandigenAftrek > 0)
                        {
                            CombinatiekortingLocal = Schijven.CombinatiekortingBedragVoorSchijf1;
                        }
                    }
                    else if ((BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst >= (Schijven.CombinatiekortingSchijf1 + 1)) &&
                            (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= Schijven.CombinatiekortingSchijf2))
                    {
                        // Rising part: base amount plus a percentage above Schijf1. With a base of
                        // 1,000, 11% and Schijf1 of 5,000, income 9,000 gives 1,000 + 440 = 1,440.
                        CombinatiekortingLocal = (long)(Schijven.CombinatiekortingBedragVoorSchijf1 + Schijven.CombinatiekortingSchijf2Percentage / 100.0f *
                                                       (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - Schijven.CombinatiekortingSchijf1));
                    }
                    else
                    {
                        // Above Schijf2 the credit is the flat maximum
                        // CombinatiekortingBedragVoorSchijf3.
                        CombinatiekortingLocal = Schijven.CombinatiekortingBedragVoorSchijf3;
                    }
                }
                else
                {
                    //Vanaf belastingjaar 2019 zijn winst en loondienst verplicht.
                    if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.ZelfstandigenAftrek > 0)
                    {
                        // From 2019, with a self-employed deduction, the credit is based on profit
                        // alone. A profit of zero or less leaves it at 0.
                        if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WinstUitOnderneming > 0)
                        {
                            // Profit times the percentage, capped at the maximum below. With 11%
                            // and a cap of 2,800, a profit of 20,000 gives min(2,200, 2,800) =
                            // 2,200.
                            CombinatiekortingLocal = (long)(PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WinstUitOnderneming * Schijven.CombinatiekortingSchijf2Percentage / 100.0f);
                            CombinatiekortingLocal = Math.Min(CombinatiekortingLocal, Schijven.CombinatiekortingBedragVoorSchijf3);
                        }
                    }
                    else
                    {
                        // The "Schijf1 + 1" bound on whole euros is the same as "above Schijf1".
                        // From 2019 there is no base amount here, so the credit starts at 0 just
                        // above Schijf1.
                        if ((BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst >= (Schijven.CombinatiekortingSchijf1 + 1)) &&
                            (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= Schijven.CombinatiekortingSchijf2))
                        {
                            // With 11% and Schijf1 of 5,000, income 9,000 gives 0.11 * 4,000 =
                            // 440, with no base amount added.
                            CombinatiekortingLocal = (long)(Schijven.CombinatiekortingSchijf2Percentage / 100.0f * (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - Schijven.CombinatiekortingSchijf1));
                        }
                        else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst > Schijven.CombinatiekortingSchijf2)
                        {
                            // Above Schijf2 the flat maximum applies. Income at or below Schijf1
                            // matches no branch and stays 0.
                            CombinatiekortingLocal = Schijven.CombinatiekortingBedragVoorSchijf3;
                        }
                    }
                }

            }
            else    //Persoon is AOW gerechtigd
            {
                //Persoon is al wel AOW gerechtigd.
                if (PlanningsJaar < 2019)
                {
                    // After the AOW start year, the structure matches the younger branch but uses
                    // the VanAow amounts and percentage. The Schijf1 and Schijf2 bounds are still
                    // shared before 2019.
                    if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= Schijven.CombinatiekortingSchijf1)
                    {
                        if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.ZelfstandigenAftrek > 0)
                        {
                            CombinatiekortingLocal = Schijven.CombinatiekortingVanafAowBedragVoorSchijf1;
                        }
                    }
                    else if ((BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst >= (Schijven.CombinatiekortingSchijf1 + 1)) &&
                        (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= Schijven.CombinatiekortingSchijf2))
                    {
                        // VanAow base amount plus the VanAow percentage of the part above Schijf1.
                        CombinatiekortingLocal = (long)(Schijven.CombinatiekortingVanafAowBedragVoorSchijf1 + Schijven.CombinatiekortingVanafAowSchijf2Percentage / 100.0f * (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - Schijven.CombinatiekortingSchijf1));
                    }
                    else
                    {
                        // Flat VanAow maximum for incomes above Schijf2.
                        CombinatiekortingLocal = Schijven.CombinatiekortingVanafAowBedragVoorSchijf3;
                    }
                }
                else
                {
                    //Vanaf belastingjaar 2019 zijn winst en loondienst verplicht.
                    if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.ZelfstandigenAftrek > 0)
                    {
                        if (PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WinstUitOnderneming > 0)
                        {
                            // From 2019, a self-employed person past the AOW start year gets
                            // profit times the VanAow percentage, capped at the VanAow maximum on
                            // the next line.
                            CombinatiekortingLocal = (long)(PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WinstUitOnderneming *
                                                            Schijven.CombinatiekortingVanafAowSchijf2Percentage / 100.0f);
                            CombinatiekortingLocal = Math.Min(CombinatiekortingLocal, Schijven.CombinatiekortingVanafAowBedragVoorSchijf3);
                        }
                    }
                    else
                    {
                        // The upper bound here is CombinatiekortingVanafAowSchijf2, not the shared
                        // Schijf2 used in the younger branch, so the flat maximum may start at a
                        // different income.
                        if ((BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst >= (Schijven.CombinatiekortingSchijf1 + 1)) &&
                            (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst <= Schijven.CombinatiekortingVanafAowSchijf2))
                        {
                            CombinatiekortingLocal = (long)(Schijven.CombinatiekortingVanafAowSchijf2Percentage / 100.0f *
                                                            (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst - Schijven.CombinatiekortingSchijf1));
                        }
                        else if (BelastbaarInkomenUitRegulierLoondienstenDgaLoondienst > Schijven.CombinatiekortingVanafAowSchijf2)
                        {
                            CombinatiekortingLocal = Schijven.CombinatiekortingVanafAowBedragVoorSchijf3;
                        }
                    }
                }
            }
            // The result is not capped at the tax owed here. Heffingskortingen applies that cap
            // once all credits are added up.
            return CombinatiekortingLocal;
        }
        /// <summary>
        /// Works from Verzamelinkomen rather than the wage-and-profit base of the work-related
        /// credits, and gives an amount only from the AOW start year onward.
        /// </summary>
        private long Ouderenkorting(clsPerson Persoon)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;
            long OudererenkortingLocal = 0;
            long Verzamelinkomen;
            Verzamelinkomen = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.Verzamelinkomen;
            // https://wetten.overheid.nl/BWBR0011353/2017-01-01#Hoofdstuk1_Paragraaf1.1_Afdeling1.1.4_Artikel8.16
            if (PlanningsJaar >= PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
            {
                // This uses ">=" on the AOW start year while ArbeidsKorting uses "<=" for its
                // younger group, so in the start year itself a person is handled by both.
                if (PlanningsJaar < 2019)
                {
                    if (Verzamelinkomen <= objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1)
                    {
                        // Before 2019 there are two levels: the Schijf1 amount at or below
                        // Schijf1, and the Schijf2 amount above it.
                        OudererenkortingLocal = objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1;
                    }
                    else
                    {
                        OudererenkortingLocal = objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf2;
                    }
                }
                else
                {
                    // From 2019 the full Schijf1 amount applies up to Schijf1 and is then phased
                    // out with a percentage instead of falling to a second fixed level.
                    if (Verzamelinkomen <= objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1)
                    {
                        OudererenkortingLocal = objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1;
                    }
                    else if ((long)(objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2Percentage / 100.0f * (Verzamelinkomen - objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1)) > objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1)
                    {
                        // If the phase-out exceeds the full amount the credit is 0 instead of
                        // negative. With 1,500, 15% and Schijf1 of 36,000, income 50,000 gives a
                        // reduction of 2,100, so 0.
                        OudererenkortingLocal = 0;
                    }
                    else
                    {
                        // Full amount minus the phase-out. With 1,500, 15% and Schijf1 of 36,000,
                        // income 40,000 gives 1,500 - 600 = 900.
                        OudererenkortingLocal = objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1 -
                                                (long)(objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2Percentage / 100.0f * (Verzamelinkomen - objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1));
                    }
                }
            }
            return OudererenkortingLocal;
        }
        /// <summary>
        /// Granted only when the partner is not IsAlive, meaning the person is treated as
        /// single, and only from the AOW start year.
        /// </summary>
        private long AlleenstaandeOuderenkorting(clsPerson Persoon, clsInputFields InputFields)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            long AlleenstaandeOuderenkortingLocal = 0;
            clsPerson PartnerVanPersoon;
            PartnerVanPersoon = PartnerVanDePersoon(Persoon, InputFields);

            // A partner who is IsAlive blocks this credit entirely, whatever anyone's income or
            // age.
            if (PersoonlijkePlanningsresultaten(PartnerVanPersoon).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            // http://wetten.overheid.nl/BWBR0027698/2017-01-01#Hoofdstuk1
            // http://wetten.overheid.nl/BWBR0002532/2015-01-01#Hoofdstuk1
            // https://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive_eigen_woning/heffingskortingen/alleenstaande_ouderenkorting/alleenstaande_ouderenkorting
            if (PlanningsJaar >= PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
            {
                // A single fixed amount from the tax figures. It does not depend on income.
                AlleenstaandeOuderenkortingLocal = objFiscaleCijfersInkomstenbelasting.AlleenstaandeOuderenkorting;
            }
            return AlleenstaandeOuderenkortingLocal;
        }

        /// <summary>
        /// Returns a household amount, taking both people explicitly. Each IsAlive person adds
        /// their green-investment balance at the start of the year and raises the exempt cap by one
        /// VrijstellingGroeneBeleggingen. The credit is a percentage of the smaller of the total
        /// and the cap.
        /// </summary>
        private long KortingVoorGroeneBeleggingen(clsPerson Client, clsPerson Partner)
        {
            // http://wetten.overheid.nl/BWBR0011353/2016-01-01#Hoofdstuk1_Paragraaf1.1_Afdeling1.1.3
            // http://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive/rendement_uit_sparen_en_beleggen/groene_beleggingen/
            long KortingVoorGroeneBeleggingenLocal = 0;
            long Onderling = 0;
            long MaximumKorting = 0;
            long AantalAlInformatieToegevoegd = 0;


            // A person who is not IsAlive adds neither a balance nor a share of the cap. With
            // nobody IsAlive, the count stays 0.
            if (PersoonlijkePlanningsresultaten(Client).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                Onderling = PersoonlijkePlanningsresultaten(Client).AccountBalancesGreenInvestments0101;
                AantalAlInformatieToegevoegd = 1;
            }
            if (PersoonlijkePlanningsresultaten(Partner).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                Onderling = Onderling + PersoonlijkePlanningsresultaten(Partner).AccountBalancesGreenInvestments0101;
                AantalAlInformatieToegevoegd = AantalAlInformatieToegevoegd + 1;
            }
            // With a total of zero or below, MaximumKorting stays 0 and the credit is 0.
            if (Onderling > 0)
            {
                // With two people IsAlive, balances of 80,000 and 0 and an exemption of 57,000,
                // the cap is 114,000 and the credited amount is min(80,000, 114,000) = 80,000.
                MaximumKorting = Math.Min(Onderling, AantalAlInformatieToegevoegd * objFiscaleCijfersVermogensrendement.VrijstellingGroeneBeleggingen);
            }
            // Continuing the example, a rate of 0.7% gives (long)(80,000 * 0.007) = 560.
            // Heffingskortingen later halves this amount when a partner is IsAlive.
            KortingVoorGroeneBeleggingenLocal = (long)(MaximumKorting * objFiscaleCijfersInkomstenbelasting.GroeneBeleggingenKortingspercentage / 100.0f);
            return KortingVoorGroeneBeleggingenLocal;
        }
        /// <summary>
        /// Credits that may be paid out to a partner with little tax of their own. Always 0 for
        /// personal-injury calculations or unless both partners are IsAlive. Relies on the
        /// per-person credit fields already being filled in the tax results.
        /// </summary>
        private long VerrekenbareHeffingskortingen(clsPerson FiscalePartner, clsInputFields InputFields, bool PersonalInjuryCalculation)
        {
            // Personal-injury calculations never have a transferable amount, and the statuses of
            // both partners are checked before anything else.
            if (PersonalInjuryCalculation) return 0;
            if (PersoonlijkePlanningsresultaten(FiscalePartner).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;
            if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon(FiscalePartner, InputFields)).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            // http://www.rijksoverheid.nl/ministeries/fin/documenten-en-publicaties/notas/2013/05/14/tweede-nota-van-wijziging-initiatiefnota-tot-wijziging-van-de-inkomstenbelasting-vergroening-lastenstelsel-incl-fiche-c.html
            long VerrekenbareHeffingskortingenLocal = 0;
            long VerrekenbareHeffingskortingenAfgerond = 0;
            float AfbouwpercentageAlgemeneHeffingskorting = 0f;
            long TeVerrekenAbsoluut = 0;
            long TeVerrekenHeffingskortingen = 0;
            long TeVerrekenHeffingskortingenRelevant = 0;
            // The absolute mode of Heffingskortingen returns this person's stored credits,
            // including the green share, without the tax cap and with the stored
            // VerrekenbareHeffingskortingen field taken back out.
            TeVerrekenHeffingskortingen = Heffingskortingen(FiscalePartner, InputFields, true);

            // De heffingskorting is gebaseerd op jouw inkomen.
            // Als hierna nog een bedrag resteert dan geldt dit bedrag als te verrekenen korting met je partner.
            TeVerrekenHeffingskortingenRelevant = Math.Max(0, TeVerrekenHeffingskortingen - PersoonlijkeBelastingresultaten(FiscalePartner).Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen);
            // If the credits fit within the tax owed, nothing is left to transfer. For example,
            // credits of 3,000 against a tax of 3,500 give max(0, -500) = 0.
            if (TeVerrekenHeffingskortingenRelevant <= 0)
            {
                return 0;
            }

            // Only ArbeidsKorting, InkomensafhankelijkeCombinatiekorting and
            // LevensloopVerlofkorting go into the part that is scaled by the phase-out percentage
            // below.
            VerrekenbareHeffingskortingenLocal = PersoonlijkeBelastingresultaten(FiscalePartner).Inkomstenbelasting.ArbeidsKorting +
                                                 PersoonlijkeBelastingresultaten(FiscalePartner).Inkomstenbelasting.InkomensafhankelijkeCombinatiekorting +
                                                 PersoonlijkeBelastingresultaten(FiscalePartner).Inkomstenbelasting.LevensloopVerlofkorting;
            // Half of the stored green-investment credit goes into the unscaled part, which is
            // added in full later.
            VerrekenbareHeffingskortingenAfgerond = PersoonlijkeBelastingresultaten(FiscalePartner).Inkomstenbelasting.KortingVoorGroeneBeleggingen / 2;

            // The stored AlgemeneHeffingskorting goes into the scaled part for people born after
            // AlgemeneHeffingskortingAfbouwGeboortejaar, and into the unscaled part for everyone
            // else.
            if (FiscalePartner.DateOfBirth.Year > objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwGeboortejaar)
            {
                // http://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive_eigen_woning/heffingskortingen/algemene_heffingskorting/algemene_heffingskorting
                VerrekenbareHeffingskortingenLocal = VerrekenbareHeffingskortingenLocal + PersoonlijkeBelastingresultaten(FiscalePartner).Inkomstenbelasting.AlgemeneHeffingskorting;
            }
            else
            {
                // For these birth years the percentage below is never set and stays 0. Then only
                // the unscaled part (half the green credit plus this credit) can be transferred.
                VerrekenbareHeffingskortingenAfgerond = VerrekenbareHeffingskortingenAfgerond + PersoonlijkeBelastingresultaten(FiscalePartner).Inkomstenbelasting.AlgemeneHeffingskorting;
            }

            if (FiscalePartner.DateOfBirth.Year > objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwGeboortejaar)
            {
                if (PlanningsJaar < 2014)
                {
                    // Planning years before 2014 transfer the scaled part in full.
                    AfbouwpercentageAlgemeneHeffingskorting = 100;
                }
                else if ((PlanningsJaar >= 2015) && (PlanningsJaar <= 2022))
                {
                    // A yearly step down from a start percentage. With a start of 100 and a step
                    // of 6.67, planning year 2016 gives 100 - 2 * 6.67 = 86.66 percent.
                    AfbouwpercentageAlgemeneHeffingskorting = objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsStartPercentage -
                                                            (PlanningsJaar - 2014) * objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsPercentage;
                }
                else
                {
                    // Any planning year not matched by the two tests above transfers none of the
                    // scaled part.
                    AfbouwpercentageAlgemeneHeffingskorting = 0;
                }
            }

            // Unlike the (long) casts elsewhere in this code, Convert.ToInt64 rounds the float to
            // the nearest whole euro. With an unscaled 300 and a scaled 2,000 at 86.66%, the
            // result is 300 + 1,733.2, which gives 2,033.
            TeVerrekenAbsoluut = Convert.ToInt64(VerrekenbareHeffingskortingenAfgerond + (VerrekenbareHeffingskortingenLocal * AfbouwpercentageAlgemeneHeffingskorting / 100.0f));
            // The transfer can never exceed what is left after this person's own tax, worked out
            // above. With 2,033 and 800 left, the result is 800.
            VerrekenbareHeffingskortingenLocal = Math.Min(TeVerrekenAbsoluut, TeVerrekenHeffingskortingenRelevant);
            return VerrekenbareHeffingskortingenLocal;
        }
        /// <summary>
        /// Adds up the credit fields already stored in this person's tax results. By default the
        /// sum is capped at the tax before credits. With AbsoluutBedragBerekenen, the uncapped sum
        /// is returned without the stored VerrekenbareHeffingskortingen field, which is how
        /// VerrekenbareHeffingskortingen uses it.
        /// </summary>
        private long Heffingskortingen(clsPerson Persoon, clsInputFields InputFields, bool AbsoluutBedragBerekenen = false)
        {
            // http://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/prive_eigen_woning/heffingskortingen/heffingskortingen_toelichting
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            long HeffingskortingenLocal = 0;

            // Only stored fields are read here, so each credit method must have filled its field
            // for this person and year before this call.
            HeffingskortingenLocal = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.AlgemeneHeffingskorting +
                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.ArbeidsKorting +
                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WerkBonus +
                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.InkomensafhankelijkeCombinatiekorting +
                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.Ouderenkorting +
                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.AlleenstaandeOuderenkorting +
                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.LevensloopVerlofkorting +
                                    PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.VerrekenbareHeffingskortingen;
            clsPerson PartnerVanPersoon;
            PartnerVanPersoon = PartnerVanDePersoon(Persoon, InputFields);
            if (PersoonlijkePlanningsresultaten(PartnerVanPersoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
            {
                // Without an IsAlive partner, the full household green-investment credit counts
                // for this person. With one, each partner counts half.
                HeffingskortingenLocal = HeffingskortingenLocal + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.KortingVoorGroeneBeleggingen;
            }
            else
            {
                HeffingskortingenLocal = HeffingskortingenLocal +
                                        PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.KortingVoorGroeneBeleggingen / 2;
            }
            if (AbsoluutBedragBerekenen)
            {
                // The stored VerrekenbareHeffingskortingen field was added into the sum above, so
                // it is subtracted again here, and no tax cap is applied.
                HeffingskortingenLocal = HeffingskortingenLocal - PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.VerrekenbareHeffingskortingen;
                return HeffingskortingenLocal;
            }

            // Credits cannot exceed the tax before credits. With credits of 4,000 and a tax of
            // 3,200, the result is 3,200.
            HeffingskortingenLocal = Math.Min(HeffingskortingenLocal, PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen);

            return HeffingskortingenLocal;
        }
        /// <summary>
        /// Adds one asset exemption per IsAlive person, plus a fixed additional amount that
        /// is always added, even when nobody is counted. Before 2016, people past AOW age get an
        /// exemption graded by their own income.
        /// </summary>
        private long ZorgtoeslagVermogensvrijstelling(clsPerson Persoon, clsPerson PartnerVanDePersoon, long ToetsingsinkomenPersoon, long ToetsingsinkomenPartnerVanDePersoon)
        {
            long ZorgtoeslagVermogensvrijstellingLocal = 0;
            // A person who is not IsAlive adds no exemption, but the fixed additional amount at
            // the end is still added.
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                // From 2016 every IsAlive person gets the basic exemption, whatever their age or
                // income.
                if (PlanningsJaar >= 2016)
                {
                    ZorgtoeslagVermogensvrijstellingLocal = objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling;
                }
                else if (PlanningsJaar < PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
                {
                    // Before 2016, someone who has not reached their AOW start year gets the basic
                    // exemption.
                    ZorgtoeslagVermogensvrijstellingLocal = objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling;
                }
                else if (ToetsingsinkomenPersoon <= objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1)
                {
                    // Before 2016 and from the AOW start year, income at or below
                    // OuderentoeslagSchijf1 gets the first VanAow exemption. The bounds come from
                    // objFiscaleCijfersVermogensrendement, the amounts from
                    // objFiscaleCijfersToeslagen.
                    ZorgtoeslagVermogensvrijstellingLocal = objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling;
                }
                else if ((ToetsingsinkomenPersoon > objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1) &&
                        (ToetsingsinkomenPersoon <= objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf2))
                {
                    // Income above OuderentoeslagSchijf1 and up to OuderentoeslagSchijf2 gets the
                    // second VanAow exemption.
                    ZorgtoeslagVermogensvrijstellingLocal = objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling;
                }
                else
                {
                    // Above OuderentoeslagSchijf2 the person falls back to the basic exemption.
                    ZorgtoeslagVermogensvrijstellingLocal = objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling;
                }
            }
            if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                if (PlanningsJaar >= 2016)
                {
                    ZorgtoeslagVermogensvrijstellingLocal = ZorgtoeslagVermogensvrijstellingLocal + objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling;
                }
                else if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon).CalculationYear < PersoonlijkeBelastingresultaten(PartnerVanDePersoon).SocialeVerzekeringen.AowIngangsdatum.Year)
                {
                    // For the partner, the age test compares the partner's own CalculationYear
                    // with their AOW start year, while the person's test above uses PlanningsJaar.
                    ZorgtoeslagVermogensvrijstellingLocal = ZorgtoeslagVermogensvrijstellingLocal + objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling;
                }
                else if (ToetsingsinkomenPartnerVanDePersoon <= objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1)
                {
                    // The partner's brackets use ToetsingsinkomenPartnerVanDePersoon, so each
                    // partner's exemption depends on their own income, not on the joint income.
                    ZorgtoeslagVermogensvrijstellingLocal = ZorgtoeslagVermogensvrijstellingLocal + objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling;
                }
                else if ((ToetsingsinkomenPartnerVanDePersoon > objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1) &&
                        (ToetsingsinkomenPartnerVanDePersoon <= objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf2))
                {
                    ZorgtoeslagVermogensvrijstellingLocal = ZorgtoeslagVermogensvrijstellingLocal + objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling;
                }
                else
                {
                    ZorgtoeslagVermogensvrijstellingLocal = ZorgtoeslagVermogensvrijstellingLocal + objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling;
                }
            }
            // With two IsAlive partners from 2016, the total is 2 × basic + additional. For
            // example, with 25,000 and 30,000 that gives 80,000.
            ZorgtoeslagVermogensvrijstellingLocal = ZorgtoeslagVermogensvrijstellingLocal + objFiscaleCijfersToeslagen.ZvwZorgtoeslagAanvullendeVermogensvrijstelling;
            return ZorgtoeslagVermogensvrijstellingLocal;
        }

        /// <summary>
        /// Health-care allowance for a household. With a partner, only the higher-income partner
        /// receives it; on equal incomes, the customer. Returns 0 when the income or net
        /// assets exceed the limits.
        /// </summary>
        private long Zorgtoeslag(clsPerson Persoon, clsInputFields InputFields)
        {
            if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) return 0;

            long ZorgtoeslagLocal = 0;
            clsPerson PartnerVanPersoon = PartnerVanDePersoon(Persoon, InputFields);

            long ToetsingsinkomenPersoon = 0;
            long ToetsingsinkomenPartnerVanPersoon = 0;
            long VermogenPersoon = 0;
            long PremievrijstellingLocal = 0;
            long Premie = 0;
            long PremieheffingLocal = 0;

            // Zorgtoeslag's test income is box 1 work-and-home income plus substantial-interest
            // income, and it is worked out for each partner separately.
            ToetsingsinkomenPersoon = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning +
                                     PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitAanmerkelijkBelang;

            if (PersoonlijkePlanningsresultaten(PartnerVanPersoon).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                ToetsingsinkomenPartnerVanPersoon = PersoonlijkeBelastingresultaten(PartnerVanPersoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning +
                                                    PersoonlijkeBelastingresultaten(PartnerVanPersoon).Inkomstenbelasting.BelastbaarInkomenUitAanmerkelijkBelang;
                // The lower earner gets 0 so that the allowance is counted once per household.
                // When both incomes are equal, only the customer passes this check.
                if (ToetsingsinkomenPersoon < ToetsingsinkomenPartnerVanPersoon)
                {
                    return 0;
                }
                else if (ToetsingsinkomenPersoon == ToetsingsinkomenPartnerVanPersoon && Persoon.Owner != Service.enmOwnerType.Customer)
                {
                    return 0;
                }
                else if (ToetsingsinkomenPersoon + ToetsingsinkomenPartnerVanPersoon > objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner)
                {
                    // With a partner, the joint income is tested against the limit for partners.
                    // Without one, only the person's own income is tested against the limit for
                    // singles.
                    return 0;
                }
            }
            else
            {
                if (ToetsingsinkomenPersoon > objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenAlleenstaande)
                {
                    return 0;
                }
            }


            // Assets are household savings and investments minus household debts, and both calls
            // take both partners.
            VermogenPersoon = BezittingenSparenEnBeleggen(Persoon, PartnerVanPersoon, false);

            // http://www.fd.nl/economie-politiek/artikel/1588491/forse-kritiek-op-waarde-eigen-huis-in-box-3

            VermogenPersoon = VermogenPersoon - SchuldenSparenEnBeleggen(Persoon, PartnerVanPersoon);

            // The exemption is computed from the same two test incomes used above. For a single
            // person the partner's income stays 0.
            PremievrijstellingLocal = ZorgtoeslagVermogensvrijstelling(Persoon, PartnerVanPersoon, ToetsingsinkomenPersoon, ToetsingsinkomenPartnerVanPersoon);

            // Assets above the exemption make the whole allowance 0. The limit is a hard cut-off,
            // not a gradual reduction.
            if (VermogenPersoon > PremievrijstellingLocal)
            {
                return 0;
            }

            if (PersoonlijkePlanningsresultaten(PartnerVanPersoon).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                // These calls change percentages on the shared objFiscaleCijfersToeslagen, so they
                // must run before the percentages are read. The flag is false on this path and
                // true on the single path.
                objFiscaleCijfersToeslagen.SetZvwZorgtoeslagTotDrempelinkomenPercentage(PlanningsJaar, false);
                objFiscaleCijfersToeslagen.SetZvwZorgtoeslagVanafDrempelinkomenPercentage(PlanningsJaar);
                // The premium share is one rate up to the threshold income and a second rate on
                // the part above it, worked out on the joint income.
                if ((ToetsingsinkomenPersoon + ToetsingsinkomenPartnerVanPersoon) <= objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen)
                {
                    Premie = (long)((ToetsingsinkomenPersoon + ToetsingsinkomenPartnerVanPersoon) * objFiscaleCijfersToeslagen.ZvwZorgtoeslagTotDrempelinkomenPercentage / 100.0f);
                }
                else
                {
                    // With a threshold of 20,000, rates of 2% and 13% and a joint income of
                    // 30,000, the result is 400 + 1,300 = 1,700.
                    Premie = (long)(objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen *
                                                    objFiscaleCijfersToeslagen.ZvwZorgtoeslagTotDrempelinkomenPercentage / 100.0f +
                                                    ((ToetsingsinkomenPersoon + ToetsingsinkomenPartnerVanPersoon) -
                                                    objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen)
                                                    * objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafDrempelinkomenPercentage / 100.0f);
                }
            }
            else
            {
                // The single path sets the lower-threshold percentage with the flag true and then
                // uses the person's own income in the same two-rate formula.
                objFiscaleCijfersToeslagen.SetZvwZorgtoeslagTotDrempelinkomenPercentage(PlanningsJaar, true);
                objFiscaleCijfersToeslagen.SetZvwZorgtoeslagVanafDrempelinkomenPercentage(PlanningsJaar);
                if (ToetsingsinkomenPersoon <= objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen)
                {
                    Premie = (long)(ToetsingsinkomenPersoon * objFiscaleCijfersToeslagen.ZvwZorgtoeslagTotDrempelinkomenPercentage / 100.0f);
                }
                else
                {
                    Premie = (long)(objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen *
                                                    objFiscaleCijfersToeslagen.ZvwZorgtoeslagTotDrempelinkomenPercentage / 100.0f +
                                                    (ToetsingsinkomenPersoon - objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen) *
                                                    objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafDrempelinkomenPercentage / 100.0f);
                }
            }

            // The allowance is the standard premium minus the person's own share. With a standard
            // premium of 2,000 and a share of 1,700, that gives 300.
            PremieheffingLocal = objFiscaleCijfersToeslagen.ZvwZorgtoeslagStandaardPremie - Premie;

            // A share above the standard premium gives 0 instead of a negative allowance.
            PremieheffingLocal = Math.Max(PremieheffingLocal, 0);

            ZorgtoeslagLocal = PremieheffingLocal;
            if (PersoonlijkePlanningsresultaten(PartnerVanPersoon).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
            {
                // Capped at the maximum for partners, or at the maximum for singles in the other
                // branch. With partners the amount is paid once, to the one who passed the earner
                // check above.
                ZorgtoeslagLocal = Math.Min(ZorgtoeslagLocal, objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumMetToeslagpartner);
            }
            else
            {
                ZorgtoeslagLocal = Math.Min(ZorgtoeslagLocal, objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumAlleenstaande);
            }

            return ZorgtoeslagLocal;
        }
    }
}
