/*
 * Loads the statutory Dutch tax, benefit and social insurance figures for 2016 or for 2017 into
 * shared parameter objects of this partial class, with one private method per year. Each method
 * only assigns constants, so it takes no input and returns nothing. A caller chooses the year by
 * calling one method before any calculation reads the objects. The seven target objects must
 * already exist, since every line writes straight into one of them. The method called last wins,
 * and a field that only one year sets keeps its earlier value when the other year is loaded.
 */
namespace CymeTor
{
    partial class clsDutchIncomeTaxAndSocialSecurities
    {
        #region "Methods"

        /// <summary>
        ///     Statutory figures for 2016
        /// </summary>
        private void Fiscaal2016()
        {
            //tax
            //BelastingBox1
            objFiscaleCijfersInkomstenbelasting.Schijf1 = 19922;
            // The three Box 1 bracket limits rise from 19922 through 33715 to 66421, so the
            // brackets between them span 13793 and 32706. A fourth rate is set below, but it has
            // no limit of its own.
            objFiscaleCijfersInkomstenbelasting.Schijf2 = 33715;
            objFiscaleCijfersInkomstenbelasting.Schijf3 = 66421;

            // This is assigned an explicit zero rather than left out, so loading this year
            // overwrites any value left behind by the other method.
            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow = 0;
            // Rates are written as percent figures, such as 52 and 36.55 rather than 0.3655. The f
            // suffix makes them float literals, and a float holds 36.55 only approximately, so
            // exact equality tests on results derived from it can fail.
            objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage = 36.55f;
            objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage = 40.4f;
            objFiscaleCijfersInkomstenbelasting.Schijf3TotAowTariefpercentage = 40.4f;
            objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage = 52;
            // In the first two brackets, the rates from AOW age sit 17.9 points below the rates
            // before it (36.55 − 18.65 and 40.4 − 22.5). Brackets three and four carry the same
            // rate in both columns.
            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage = 18.65f;
            objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage = 22.5f;
            objFiscaleCijfersInkomstenbelasting.Schijf3VanafAowTariefpercentage = 40.4f;
            objFiscaleCijfersInkomstenbelasting.Schijf4VanafAowTariefpercentage = 52;

            objFiscaleCijfersInkomstenbelasting.Schijf4MinimumPercentageNaTariefsaanpassing = 38;
            // The correction is assigned 0.0 in both years rather than skipped, so loading either
            // year resets it.
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoningCorrectie = 0.0f;
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoning = 0.5f;
            // The general credit ties to its band. The band is 66417 − 19922 = 46495, and 46495 ×
            // 4.822 percent ≈ 2242, which equals the credit, so an edit to any of these three
            // figures means checking the other two. The lower limit repeats Schijf1, 19922.
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskorting = 2242;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1 = 19922;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf2 = 66417;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwPercentage = 4.822f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingMinimum = 0;
            // For the AOW column, the same band gives 46495 × 2.46 percent ≈ 1144, within one euro
            // of the 1145 credit.
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAow = 1145;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowAfbouwPercentage = 2.46f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowMinimum = 0;
            // 1962 is a year value rather than an amount. It and the two percentages below, 6 and
            // 60, are set identically in both years.
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwGeboortejaar = 1962;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsPercentage = 6;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsStartPercentage = 60;
            // Tax credits
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1 = 9147;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2 = 19758;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3 = 34015;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4 = 111590;
            // The amounts chain together. 9147 × 1.793 percent ≈ 164, which is Schijf2BasisBedrag.
            // Then (19758 − 9147) × 27.698 percent ≈ 2939, and 164 + 2939 = 3103, which is
            // Schijf3Bedrag. Changing a limit or a percentage without recalculating these amounts
            // breaks the chain.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1Percentage = 1.793f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2Percentage = 27.698f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2BasisBedrag = 164;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Percentage = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Bedrag = 3103;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4BasisBedrag = 0;
            // Working back from this percentage, 3103 divided by 4 percent is 77575, and 34015 +
            // 77575 = 111590. That result is ArbeidskortingSchijf4, so the fourth limit sits
            // exactly that distance above the third.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4KortingsPercentage = 4;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf5Bedrag = 0;
            // The AOW figures are about half of the standard ones. 9147 × 0.915 percent ≈ 84, and
            // 84 + 10611 × 14.133 percent ≈ 1584, close to the 1585 set below.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf1Percentage = 0.915f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2Percentage = 14.133f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2BasisBedrag = 84;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Percentage = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Bedrag = 1585;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4KortingsPercentage = 2.041f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf5Bedrag = 0;
            // (19252 − 17327) × 58.1 percent ≈ 1118, near the 1119 amount. In addition, 1119 /
            // 10.567 percent ≈ 10590, and added to 23104 it gives 33694, the fourth limit. All
            // seven Werkbonus values are the same in both years.
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf1 = 17327;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2 = 19252;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf3 = 23104;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4 = 33694;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2Percentage = 58.1f;
            objFiscaleCijfersInkomstenbelasting.WerkbonusBedragVoorSchijf3 = 1119;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4KortingsPercentage = 10.567f;
            // 1039 + (32970 − 4881) × 6.159 percent = 1039 + 1730 = 2769, which is
            // BedragVoorSchijf3. The AOW variant gives 531 + 28089 × 3.143 percent ≈ 1414 against
            // the 1413 set, even though its own Schijf2 is 0.
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf1 = 4881;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2 = 32970;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf1 = 1039;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2Percentage = 6.159f;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf3 = 2769;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2 = 0;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf1 = 531;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2Percentage = 3.143f;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf3 = 1413;
            // Ouderenkorting uses two limits, 35949 and 47423. The 15 is on the same whole-percent
            // scale as the tax rates.
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1 = 35949;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2 = 47423;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2Percentage = 15;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1 = 1187;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf2 = 70;
            objFiscaleCijfersInkomstenbelasting.AlleenstaandeOuderenkorting = 436;
            // Tax rates other income
            objFiscaleCijfersInkomstenbelasting.Box2Belastingpercentage = 25;
            // Decree Work and Income (Implementation Warm Standby Arrangements)
            objFiscaleCijfersInkomstenbelasting.Levensloopverlofkorting = 209;
            // Wet Hillen; forfaits eigen woning
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens1 = 12500;
            // The five limits and the five percentages below pair by the number in their names.
            // Between the two years, only limit 5 changes, from 1050000 to 1060000.
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens2 = 25000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens3 = 50000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens4 = 75000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5 = 1050000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage1 = 0.3f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage2 = 0.45f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage3 = 0.6f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage4 = 0.75f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage5 = 2.35f;
            // Wet Hillen; Vrijstelling groene beleggingen 
            objFiscaleCijfersInkomstenbelasting.GroeneBeleggingenKortingspercentage = 0.7f;
            // site Belastingdienst
            objFiscaleCijfersInkomstenbelasting.Terbeschikkingstellingsvrijstelling = 12;
            // benefits of health insurance
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenAlleenstaande = 27012;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner = 33765;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumAlleenstaande = 996;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumMetToeslagpartner = 1896;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagStandaardPremie = 1483;
            // 19758 is one euro below MinimumLoonVanaf23 (19759), which is set near the end of
            // this method.
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen = 19758;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagAanvullendeVermogensvrijstelling = 82504;
            // This exemption, 24437, equals HeffingvrijVermogenPerPersoon further down, and in
            // 2017 both are 25000. The two live in different objects, so an edit to one does not
            // carry over to the other.
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling = 24437;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling = 0;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling = 0;

            // child-related budget
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet1Kind = 1038;
            // The step between two and three children, 2150 − 1866 = 284, equals
            // KindgebondenBudgetVerhogingPerExtraKind. In 2017, 2325 − 2040 = 285 matches it
            // again.
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet2Kinderen = 1866;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet3Kinderen = 2150;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingPerExtraKind = 284;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet1Kind = 35136;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet2Kinderen = 47255;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen = 51447;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen12Tm15 = 233;
            // Both age-group reduction percentages are 6.75 in both years, while their increases
            // differ (233 and 415).
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15 = 6.75f;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen16En17 = 415;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen16En17 = 6.75f;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingAlleenstaandeOuder = 3066;
            // Corporation tax
            objFiscaleCijfersVennootschapsbelasting.Schijf1 = 200000;
            objFiscaleCijfersVennootschapsbelasting.Schijf1Belastingpercentage = 20;
            objFiscaleCijfersVennootschapsbelasting.Schijf2Belastingpercentage = 25;
            // Saving and investment income
            objFiscaleCijfersVermogensrendement.Belastingpercentage = 30;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenRendementspercentage = 4;
            objFiscaleCijfersVermogensrendement.HeffingvrijVermogenPerPersoon = 24437;
            objFiscaleCijfersVermogensrendement.VrijstellingGroeneBeleggingen = 57213;
            objFiscaleCijfersVermogensrendement.Schuldendrempel = 3000;
            objFiscaleCijfersVermogensrendement.OuderentoeslagVermogensgrens = 0;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1 = 0;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf2 = 0;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf1 = 0;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf2 = 0;
            // Employees insurances
            objFiscaleCijfersWerknemersverzekeringen.ZvwMaximumbijdrageInkomen = 52763;
            objFiscaleCijfersWerknemersverzekeringen.ZvwEigenBijdragePercentage = 5.5f;
            objFiscaleCijfersWerknemersverzekeringen.ZvwAanslaggrens = 45;
            // Self-employed persons
            objFiscaleCijfersZelfstandige.ZelfstandigenAftrek = 7280;
            objFiscaleCijfersZelfstandige.StartersAftrek = 2123;
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatiePercentage = 9.8f;
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatieMaximum = 8774;
            objFiscaleCijfersZelfstandige.MkbWinstvrijstellingPercentage = 14;
            // The three stamrecht maximums roughly double at each step (112330, 224649, 449283),
            // but not exactly, so each one is stored as its own value.
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximumEerderDan15JaarVoorAow = 112330;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum15Tot5JaarVoorAow = 224649;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum5JaarVoorAOW = 449283;
            // Social insurances
            objFiscaleCijfersSocialeVerzekering.Kinderbijslag = 1130;
            objFiscaleCijfersSocialeVerzekering.AowUitkeringGehuwd = 10020;
            objFiscaleCijfersSocialeVerzekering.AowUitkeringOngehuwd = 14517;
            objFiscaleCijfersSocialeVerzekering.AnwUitkering = 15038;
            objFiscaleCijfersSocialeVerzekering.MinimumLoonVanaf23 = 19759;
            objFiscaleCijfersSocialeVerzekering.WiaUitkeringsDagloon = 52766;
            objFiscaleCijfersSocialeVerzekering.IvaUitkeringspercentage = 75;
        }
        /// <summary>
        ///     Statutory figures for 2017
        /// </summary>
        private void Fiscaal2017()
        {
            //tax
            //BelastingBox1
            objFiscaleCijfersInkomstenbelasting.Schijf1 = 19981;
            // This method has the same layout as Fiscaal2016 with new values. The bracket widths
            // become 33790 − 19981 = 13809 and 67071 − 33790 = 33281.
            objFiscaleCijfersInkomstenbelasting.Schijf2 = 33790;
            objFiscaleCijfersInkomstenbelasting.Schijf3 = 67071;

            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow = 0;
            objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage = 36.55f;
            // The 17.9-point gap between the two columns holds again: 40.8 − 22.9 and 36.55 −
            // 18.65.
            objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage = 40.8f;
            objFiscaleCijfersInkomstenbelasting.Schijf3TotAowTariefpercentage = 40.8f;
            objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage = 52;
            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage = 18.65f;
            objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage = 22.9f;
            objFiscaleCijfersInkomstenbelasting.Schijf3VanafAowTariefpercentage = 40.8f;
            objFiscaleCijfersInkomstenbelasting.Schijf4VanafAowTariefpercentage = 52;

            // These three adjustment figures are identical to 2016.
            objFiscaleCijfersInkomstenbelasting.Schijf4MinimumPercentageNaTariefsaanpassing = 38;
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoningCorrectie = 0.0f;
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoning = 0.5f;

            // 67068 − 19981 = 47087, and 47087 × 4.787 percent ≈ 2254, again matching the credit.
            // The AOW column gives 47087 × 2.443 percent ≈ 1150 against 1151.
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskorting = 2254;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1 = 19981;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf2 = 67068;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwPercentage = 4.787f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingMinimum = 0;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAow = 1151;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowAfbouwPercentage = 2.443f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowMinimum = 0;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwGeboortejaar = 1962;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsPercentage = 6;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsStartPercentage = 60;
            // Tax credits
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1 = 9309;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2 = 20108;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3 = 32444;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4 = 121972;
            // 9309 × 1.772 percent ≈ 165, and (20108 − 9309) × 28.317 percent ≈ 3058, so 165 +
            // 3058 = 3223, which is Schijf3Bedrag. The third limit, 32444, is lower than 2016's
            // 34015.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1Percentage = 1.772f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2Percentage = 28.317f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2BasisBedrag = 165;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Percentage = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Bedrag = 3223;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4BasisBedrag = 0;
            // 3223 / 3.6 percent ≈ 89528, and 32444 + 89528 = 121972, the fourth limit. The
            // smaller percentage puts that limit about 10000 above 2016's 111590.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4KortingsPercentage = 3.6f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf5Bedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf1Percentage = 0.904f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2Percentage = 14.449f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2BasisBedrag = 86;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Percentage = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Bedrag = 1645;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4KortingsPercentage = 1.837f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf5Bedrag = 0;
            // The Werkbonus values are unchanged from 2016, so the cross-checks worked out there
            // still hold.
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf1 = 17327;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2 = 19252;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf3 = 23104;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4 = 33694;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2Percentage = 58.1f;
            objFiscaleCijfersInkomstenbelasting.WerkbonusBedragVoorSchijf3 = 1119;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4KortingsPercentage = 10.567f;
            // 1043 + (33049 − 4895) × 6.159 percent ≈ 1043 + 1734 = 2777, one euro below the 2778
            // set. The percentages are unchanged.
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf1 = 4895;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2 = 33049;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf1 = 1043;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2Percentage = 6.159f;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf3 = 2778;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2 = 0;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf1 = 533;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2Percentage = 3.143f;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf3 = 1418;
            // Of the five Ouderenkorting figures, the upper limit 47423 and the 15 stay the same.
            // The lower limit and both amounts change.
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1 = 36057;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2 = 47423;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2Percentage = 15;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1 = 1292;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf2 = 71;
            objFiscaleCijfersInkomstenbelasting.AlleenstaandeOuderenkorting = 438;
            // Tax rates other income
            objFiscaleCijfersInkomstenbelasting.Box2Belastingpercentage = 25;
            // Decree Work and Income (Implementation Warm Standby Arrangements)
            objFiscaleCijfersInkomstenbelasting.Levensloopverlofkorting = 210;
            // Wet Hillen; forfaits eigen woning
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens1 = 12500;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens2 = 25000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens3 = 50000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens4 = 75000;
            // Only Grens5 differs from 2016. The five percentages below are the same.
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5 = 1060000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage1 = 0.3f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage2 = 0.45f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage3 = 0.6f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage4 = 0.75f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage5 = 2.35f;
            // Wet Hillen; Vrijstelling groene beleggingen 
            objFiscaleCijfersInkomstenbelasting.GroeneBeleggingenKortingspercentage = 0.7f;
            // site Belastingdienst
            objFiscaleCijfersInkomstenbelasting.Terbeschikkingstellingsvrijstelling = 12;
            // benefits of health insurance
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenAlleenstaande = 27857;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner = 35116;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumAlleenstaande = 1056;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumMetToeslagpartner = 2040;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagStandaardPremie = 1530;
            // In 2017, this threshold equals MinimumLoonVanaf23, 20109, whereas in 2016 the two
            // differed by one euro.
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen = 20109;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagAanvullendeVermogensvrijstelling = 82752;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling = 25000;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling = 0;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling = 0;

            // child-related budget
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet1Kind = 1142;
            // 2325 − 2040 = 285, which again equals the per-extra-child increase set on the next
            // line.
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet2Kinderen = 2040;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet3Kinderen = 2325;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingPerExtraKind = 285;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet1Kind = 37028;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet2Kinderen = 50331;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen = 54553;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen12Tm15 = 234;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15 = 6.75f;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen16En17 = 417;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen16En17 = 6.75f;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingAlleenstaandeOuder = 3076;
            // Corporation tax
            objFiscaleCijfersVennootschapsbelasting.Schijf1 = 200000;
            objFiscaleCijfersVennootschapsbelasting.Schijf1Belastingpercentage = 20;
            objFiscaleCijfersVennootschapsbelasting.Schijf2Belastingpercentage = 25;
            // Saving and investment income
            objFiscaleCijfersVermogensrendement.Belastingpercentage = 30;
            // The single yield is set to 0 here, and three tier percentages with two limits (75000
            // and 975000) take its place. Those five fields are assigned only in Fiscaal2017. If
            // Fiscaal2016 is called after a 2017 load, they keep the 2017 figures while the single
            // yield goes back to 4.
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenRendementspercentage = 0;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1Rendementspercentage = 2.87f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2Rendementspercentage = 4.6f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf3Rendementspercentage = 5.39f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1 = 75000;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2 = 975000;
            // Like 2016, this matches the zorgtoeslag base exemption above, now 25000.
            objFiscaleCijfersVermogensrendement.HeffingvrijVermogenPerPersoon = 25000;
            objFiscaleCijfersVermogensrendement.VrijstellingGroeneBeleggingen = 57385;
            objFiscaleCijfersVermogensrendement.Schuldendrempel = 3000;
            objFiscaleCijfersVermogensrendement.OuderentoeslagVermogensgrens = 0;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1 = 0;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf2 = 0;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf1 = 0;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf2 = 0;
            // Employees insurances
            objFiscaleCijfersWerknemersverzekeringen.ZvwMaximumbijdrageInkomen = 53701;
            // 53701 × 5.4 percent is about 2900. The percentage drops from 2016's 5.5.
            objFiscaleCijfersWerknemersverzekeringen.ZvwEigenBijdragePercentage = 5.4f;
            objFiscaleCijfersWerknemersverzekeringen.ZvwAanslaggrens = 45;
            // Self-employed persons
            objFiscaleCijfersZelfstandige.ZelfstandigenAftrek = 7280;
            objFiscaleCijfersZelfstandige.StartersAftrek = 2123;
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatiePercentage = 9.8f;
            // This maximum and the three stamrecht limits below are the only self-employed figures
            // that differ from 2016.
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatieMaximum = 8946;
            objFiscaleCijfersZelfstandige.MkbWinstvrijstellingPercentage = 14;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximumEerderDan15JaarVoorAow = 112667;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum15Tot5JaarVoorAow = 225323;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum5JaarVoorAOW = 450631;
            // Social insurances
            objFiscaleCijfersSocialeVerzekering.Kinderbijslag = 1134;
            objFiscaleCijfersSocialeVerzekering.AowUitkeringGehuwd = 10149;
            objFiscaleCijfersSocialeVerzekering.AowUitkeringOngehuwd = 14700;
            objFiscaleCijfersSocialeVerzekering.AnwUitkering = 15208;
            objFiscaleCijfersSocialeVerzekering.MinimumLoonVanaf23 = 20109;
            objFiscaleCijfersSocialeVerzekering.WiaUitkeringsDagloon = 53706;
            objFiscaleCijfersSocialeVerzekering.IvaUitkeringspercentage = 75;
        }
        #endregion
    }
}
