/*
 * Fills the shared figure objects of clsDutchIncomeTaxAndSocialSecurities with hard-coded Dutch
 * fiscal constants, one full set per method. The seven objects cover income tax, allowances,
 * corporation tax, wealth tax, employee premiums, entrepreneur items and social security. Neither
 * method takes input, returns a value or checks anything; each only assigns constants. Both assign
 * the same fields in the same order, so the method called last decides every value. Percentages
 * are whole-number percents such as 36.55, not fractions. Many figures are tied to one another, so
 * changing one number can mean changing its partners too.
 */
namespace CymeTor
{
    internal partial class clsDutchIncomeTaxAndSocialSecurities
    {
        #region Private Methods

        /// <summary>
        /// Sets one year's figures by plain assignment, with no branching. Several credit amounts
        /// here equal a rate times the span between two boundaries set nearby, so the groups below
        /// are not independent.
        /// </summary>
        private void Fiscaal2018()
        {
            // Income tax
            objFiscaleCijfersInkomstenbelasting.Schijf1 = 20142;
            // The bracket boundaries rise as 20142, 33994 and 68507. Each rate group below has
            // four rates against these three boundaries.
            objFiscaleCijfersInkomstenbelasting.Schijf2 = 33994;
            objFiscaleCijfersInkomstenbelasting.Schijf3 = 68507;
            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow = 0;

            // The rates before and after the AOW point differ only in the first two brackets, by
            // the same 17.90 points each: 36.55 against 18.65, and 40.85 against 22.95.
            objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage = 36.55f;
            objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage = 40.85f;
            objFiscaleCijfersInkomstenbelasting.Schijf3TotAowTariefpercentage = 40.85f;
            objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage = 51.95f;

            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage = 18.65f;
            objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage = 22.95f;
            objFiscaleCijfersInkomstenbelasting.Schijf3VanafAowTariefpercentage = 40.85f;
            objFiscaleCijfersInkomstenbelasting.Schijf4VanafAowTariefpercentage = 51.95f;
            objFiscaleCijfersInkomstenbelasting.Schijf4MinimumPercentageNaTariefsaanpassing = 38f;
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoning = 0.50f;
            // Kept next to the 0.50 adjustment and the 38 minimum on the two lines above; the 2019
            // method sets it to 0.25 instead.
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoningCorrectie = 0.05f;

            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskorting = 2265;
            // These two points repeat the values of Schijf1 and Schijf3 above, so a change to the
            // brackets has to be copied here.
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1 = 20142;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf2 = 68507;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwPercentage = 4.683f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingMinimum = 0;

            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAow = 1157;
            // The same span of 48365 at 2.389% gives about 1155, close to the 1157 full amount
            // just above.
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowAfbouwPercentage = 2.389f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowMinimum = 0;

            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwGeboortejaar = 1962;
            // The f suffix forces float division, giving about 6.667. Written as 100 / 15 it would
            // be the integer 6. Nine steps of 6.667 make up the 60 start percentage below.
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsPercentage = 100 / 15f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsStartPercentage = 60f;

            // The four arbeidskorting boundaries and the amounts below chain together. Worked:
            // 9468 at 1.764% is about 167, which is the Schijf2 base amount.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1 = 9468;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2 = 20450;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3 = 33112;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4 = 123362;

            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1Percentage = 1.764f;
            // Adding 28.064% of the span 20450 - 9468 = 10982 to the 167 base gives about 3249,
            // the Schijf3 amount below.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2Percentage = 28.064f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2BasisBedrag = 167;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Percentage = 0f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Bedrag = 3249;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4BasisBedrag = 0;
            // Evaluates to 3.6. At 3.6% the span 123362 - 33112 = 90250 gives about 3249, the same
            // as the Schijf3 amount.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4KortingsPercentage = 0.5f * 7.2f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf5Bedrag = 0;

            // Follows the same chain at lower rates. 9468 at 0.901% is about 85, against the base
            // of 86. Adding 14.32% of 10982 gives about 1659, the Schijf3 amount.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf1Percentage = 0.901f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2Percentage = 14.32f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2BasisBedrag = 86;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Percentage = 0f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Bedrag = 1659;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4KortingsPercentage = 0.5f * 3.674f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf5Bedrag = 0;

            // All werkbonus figures are zero, both here and in the 2019 method.
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf1 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf3 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2Percentage = 0f;
            objFiscaleCijfersInkomstenbelasting.WerkbonusBedragVoorSchijf3 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4KortingsPercentage = 0f;

            // The span 33331 - 4934 = 28397 at 6.159% is about 1749. Adding the 1052 base gives
            // 2801, the Schijf3 amount.
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf1 = 4934;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2 = 33331;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf1 = 1052;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2Percentage = 6.159f;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf3 = 2801;

            // Schijf2 is zero for this variant. Even so, 538 plus 3.143% of the regular span of
            // 28397 comes to about 1431, the amount two lines below.
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2 = 0;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf1 = 538;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2Percentage = 3.143f;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf3 = 1431;

            // The two ouderenkorting boundaries are 11077 apart. The higher amount applies to the
            // first boundary and the lower amount of 72 to the second.
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1 = 36346;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2 = 47423;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2Percentage = 15f;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1 = 1418;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf2 = 72;

            objFiscaleCijfersInkomstenbelasting.AlleenstaandeOuderenkorting = 423;

            objFiscaleCijfersInkomstenbelasting.Box2Belastingpercentage = 25f;
            objFiscaleCijfersInkomstenbelasting.Levensloopverlofkorting = 212;

            // The five forfait boundaries rise from 12500 to 1060000. Each one is paired with the
            // percentage of the same number, from 0.25 up to 2.35.
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens1 = 12500;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens2 = 25000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens3 = 50000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens4 = 75000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5 = 1060000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage1 = 0.25f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage2 = 0.40f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage3 = 0.55f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage4 = 0.70f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage5 = 2.35f;

            objFiscaleCijfersInkomstenbelasting.GroeneBeleggingenKortingspercentage = 0.7f;
            objFiscaleCijfersInkomstenbelasting.Terbeschikkingstellingsvrijstelling = 12f;

            // Health care allowance
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenAlleenstaande = 28720;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner = 35996;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumAlleenstaande = 1128;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumMetToeslagpartner = 2112;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagStandaardPremie = 1546;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen = 20451;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagAanvullendeVermogensvrijstelling = 83415;
            // This 30000 equals HeffingvrijVermogenPerPersoon in the wealth tax group.
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling = 30000;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling = 0;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling = 0;

            // Child benefit
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet1Kind = 1152;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet2Kinderen = 2129;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet3Kinderen = 2417;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingPerExtraKind = 288;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet1Kind = 37518;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet2Kinderen = 51992;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen = 56258;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen12Tm15 = 236;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15 = 6.75f;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen16En17 = 421;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen16En17 = 6.75f;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingAlleenstaandeOuder = 3101;

            // Corporation tax
            objFiscaleCijfersVennootschapsbelasting.Schijf1 = 200000;
            objFiscaleCijfersVennootschapsbelasting.Schijf1Belastingpercentage = 20f;
            objFiscaleCijfersVennootschapsbelasting.Schijf2Belastingpercentage = 25f;

            // Wealth Tax
            objFiscaleCijfersVermogensrendement.Belastingpercentage = 30f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenRendementspercentage = 0;
            // Three rates with up to four decimals are held as floats, which keep about seven
            // significant digits, so 2.0166f holds the nearest float to that value. Only two
            // boundaries are set, 70800 and 978000.
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1Rendementspercentage = 2.0166f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2Rendementspercentage = 4.3258f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf3Rendementspercentage = 5.38f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1 = 70800;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2 = 978000;

            objFiscaleCijfersVermogensrendement.HeffingvrijVermogenPerPersoon = 30000;
            objFiscaleCijfersVermogensrendement.VrijstellingGroeneBeleggingen = 57845;
            objFiscaleCijfersVermogensrendement.Schuldendrempel = 3000;
            // All ouderentoeslag figures are zero, both here and in the 2019 method.
            objFiscaleCijfersVermogensrendement.OuderentoeslagVermogensgrens = 0;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1 = 0;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf2 = 0;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf1 = 0;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf2 = 0;

            // Social security premiums of employees
            objFiscaleCijfersWerknemersverzekeringen.ZvwMaximumbijdrageInkomen = 54614;
            objFiscaleCijfersWerknemersverzekeringen.ZvwEigenBijdragePercentage = 5.65f;
            // Set to 45 here; the 2019 method sets it to 0.
            objFiscaleCijfersWerknemersverzekeringen.ZvwAanslaggrens = 45;

            // Entrepreneur adjustments
            objFiscaleCijfersZelfstandige.ZelfstandigenAftrek = 7280;
            objFiscaleCijfersZelfstandige.StartersAftrek = 2123;
            // The percentage of 9.44 comes with a cap of 8775 on the next line.
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatiePercentage = 9.44f;
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatieMaximum = 8775;
            objFiscaleCijfersZelfstandige.MkbWinstvrijstellingPercentage = 14f;
            // The three maximums roughly double at each step: 113569, 227126 and 454237.
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximumEerderDan15JaarVoorAow = 113569;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum15Tot5JaarVoorAow = 227126;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum5JaarVoorAOW = 454237;

            // Social Security
            objFiscaleCijfersSocialeVerzekering.Kinderbijslag = 1149;
            objFiscaleCijfersSocialeVerzekering.AowUitkeringGehuwd = 10307;
            objFiscaleCijfersSocialeVerzekering.AowUitkeringOngehuwd = 14937;
            objFiscaleCijfersSocialeVerzekering.AnwUitkering = 15369;
            objFiscaleCijfersSocialeVerzekering.MinimumLoonVanaf23 = 20451;
            // Set to 54617, three more than ZvwMaximumbijdrageInkomen of 54614. In the 2019 method
            // both are 55927.
            objFiscaleCijfersSocialeVerzekering.WiaUitkeringsDagloon = 54617;
            // A whole-number percent written as an integer literal, like the other percentages in
            // this method.
            objFiscaleCijfersSocialeVerzekering.IvaUitkeringspercentage = 75;
        }

        /// <summary>
        /// Assigns the same fields in the same order as Fiscaal2018. A field added to only one of
        /// the two methods would keep the other year's value when the years are switched.
        /// </summary>
        private void Fiscaal2019()
        {
            // Income tax
            objFiscaleCijfersInkomstenbelasting.Schijf1 = 20384;
            // Schijf1 and Schijf2 rise, but Schijf3 stays at 68507, the same as the year before.
            objFiscaleCijfersInkomstenbelasting.Schijf2 = 34300;
            objFiscaleCijfersInkomstenbelasting.Schijf3 = 68507;
            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow = 0;

            objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage = 36.65f;
            // Brackets 2 and 3 share 38.10. As in 2018, the two groups differ by 17.90 points in
            // the first two brackets: 36.65 against 18.75, and 38.10 against 20.20.
            objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage = 38.10f;
            objFiscaleCijfersInkomstenbelasting.Schijf3TotAowTariefpercentage = 38.10f;
            objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage = 51.75f;

            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage = 18.75f;
            objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage = 20.20f;
            objFiscaleCijfersInkomstenbelasting.Schijf3VanafAowTariefpercentage = 38.10f;
            objFiscaleCijfersInkomstenbelasting.Schijf4VanafAowTariefpercentage = 51.75f;
            objFiscaleCijfersInkomstenbelasting.Schijf4MinimumPercentageNaTariefsaanpassing = 38f;
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoning = 0.50f;
            // The correction rises from 0.05 to 0.25. The 0.50 adjustment and the 38 minimum stay
            // the same.
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoningCorrectie = 0.25f;

            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskorting = 2477;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1 = 20384;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf2 = 68507;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwPercentage = 5.147f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingMinimum = 0;

            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAow = 1268;
            // The same span of 48123 at 2.633% is about 1267, close to the 1268 full amount.
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowAfbouwPercentage = 2.633f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowMinimum = 0;

            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwGeboortejaar = 1962;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsPercentage = 100 / 15f;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsStartPercentage = 60f;

            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1 = 9694;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2 = 20940;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3 = 34060;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4 = 90710;

            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1Percentage = 1.754f;
            // 9694 at 1.754% is about 170, the base amount. Adding 28.712% of the span 20940 -
            // 9694 = 11246 gives about 3399, the Schijf3 amount.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2Percentage = 28.712f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2BasisBedrag = 170;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Percentage = 0f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Bedrag = 3399;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4BasisBedrag = 0;
            // Evaluates to 6. At 6% the span 90710 - 34060 = 56650 gives 3399, the same as the
            // Schijf3 amount.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4KortingsPercentage = 1 * 6f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf5Bedrag = 0;

            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf1Percentage = 0.898f;
            // 9694 at 0.898% is about 87, against the base of 88. Adding 14.689% of 11246 gives
            // about 1740, the Schijf3 amount.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2Percentage = 14.689f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2BasisBedrag = 88;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Percentage = 0f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Bedrag = 1740;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4KortingsPercentage = 1 * 3.069f;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf5Bedrag = 0;

            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf1 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf3 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2Percentage = 0f;
            objFiscaleCijfersInkomstenbelasting.WerkbonusBedragVoorSchijf3 = 0;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4KortingsPercentage = 0f;

            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf1 = 4993;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2 = 29752;
            // The base amount is zero this year. The whole 2835 then comes from 11.45% of the span
            // 29752 - 4993 = 24759.
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf1 = 0;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2Percentage = 11.450f;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf3 = 2835;

            // The same span of 24759 at 5.86% gives about 1451, against the 1452 amount below.
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2 = 29752;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf1 = 0;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2Percentage = 5.86f;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf3 = 1452;

            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1 = 36783;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2 = 47423;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2Percentage = 15f;
            // 15% of the span 47423 - 36783 = 10640 is exactly 1596, so this amount equals rate
            // times span. The second amount is zero.
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1 = 1596;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf2 = 0;

            objFiscaleCijfersInkomstenbelasting.AlleenstaandeOuderenkorting = 429;

            objFiscaleCijfersInkomstenbelasting.Box2Belastingpercentage = 25f;
            objFiscaleCijfersInkomstenbelasting.Levensloopverlofkorting = 215;

            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens1 = 12500;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens2 = 25000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens3 = 50000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens4 = 75000;
            // The top boundary rises to 1080000. Percentages 2 to 4 each drop by 0.05 from 2018,
            // and the first and last stay the same.
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5 = 1080000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage1 = 0.25f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage2 = 0.35f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage3 = 0.50f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage4 = 0.65f;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage5 = 2.35f;

            objFiscaleCijfersInkomstenbelasting.GroeneBeleggingenKortingspercentage = 0.7f;
            objFiscaleCijfersInkomstenbelasting.Terbeschikkingstellingsvrijstelling = 12f;

            // Health care allowance
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenAlleenstaande = 29562;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner = 37885;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumAlleenstaande = 1189;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumMetToeslagpartner = 2314;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagStandaardPremie = 1609;
            // The threshold of 20941 equals MinimumLoonVanaf23 under Social Security and is one
            // above ArbeidskortingSchijf2.
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen = 20941;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagAanvullendeVermogensvrijstelling = 84416;
            // This 30360 equals HeffingvrijVermogenPerPersoon in the wealth tax group.
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling = 30360;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling = 0;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling = 0;

            // Child benefit
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet1Kind = 1166;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet2Kinderen = 2155;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet3Kinderen = 2447;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingPerExtraKind = 292;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet1Kind = 38215;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet2Kinderen = 52867;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen = 57193;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen12Tm15 = 239;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15 = 6.75f;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen16En17 = 427;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen16En17 = 6.75f;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingAlleenstaandeOuder = 3139;

            // Corporation tax
            objFiscaleCijfersVennootschapsbelasting.Schijf1 = 200000;
            // The first bracket rate drops from 20 to 19. The boundary of 200000 and the second
            // rate of 25 stay the same.
            objFiscaleCijfersVennootschapsbelasting.Schijf1Belastingpercentage = 19f;
            objFiscaleCijfersVennootschapsbelasting.Schijf2Belastingpercentage = 25f;

            // Wealth Tax
            objFiscaleCijfersVermogensrendement.Belastingpercentage = 30f;
            // Written as the float literal 0f here, where the 2018 method uses the integer 0. Both
            // give zero.
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenRendementspercentage = 0f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1Rendementspercentage = 1.9351f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2Rendementspercentage = 4.4513f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf3Rendementspercentage = 5.60f;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1 = 71650;
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2 = 989736;

            objFiscaleCijfersVermogensrendement.HeffingvrijVermogenPerPersoon = 30360;
            objFiscaleCijfersVermogensrendement.VrijstellingGroeneBeleggingen = 58540;
            objFiscaleCijfersVermogensrendement.Schuldendrempel = 3100;
            objFiscaleCijfersVermogensrendement.OuderentoeslagVermogensgrens = 0;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1 = 0;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf2 = 0;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf1 = 0;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf2 = 0;

            // Social security premiums of employees
            objFiscaleCijfersWerknemersverzekeringen.ZvwMaximumbijdrageInkomen = 55927;
            objFiscaleCijfersWerknemersverzekeringen.ZvwEigenBijdragePercentage = 5.70f;
            // Set to zero, against 45 in the 2018 method.
            objFiscaleCijfersWerknemersverzekeringen.ZvwAanslaggrens = 0;

            // Entrepreneur adjustments
            objFiscaleCijfersZelfstandige.ZelfstandigenAftrek = 7280;
            objFiscaleCijfersZelfstandige.StartersAftrek = 2123;
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatiePercentage = 9.44f;
            // Only the cap changes from 2018, rising to 8999. The 9.44 percentage stays the same.
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatieMaximum = 8999;
            objFiscaleCijfersZelfstandige.MkbWinstvrijstellingPercentage = 14f;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximumEerderDan15JaarVoorAow = 114932;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum15Tot5JaarVoorAow = 229852;
            // As in 2018, each maximum is roughly double the one before: 114932, 229852 and
            // 459688.
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum5JaarVoorAOW = 459688;

            // Social Security
            objFiscaleCijfersSocialeVerzekering.Kinderbijslag = 1257;
            objFiscaleCijfersSocialeVerzekering.AowUitkeringGehuwd = 10641;
            objFiscaleCijfersSocialeVerzekering.AowUitkeringOngehuwd = 15459;
            objFiscaleCijfersSocialeVerzekering.AnwUitkering = 15701;
            objFiscaleCijfersSocialeVerzekering.MinimumLoonVanaf23 = 20941;
            // Equal to ZvwMaximumbijdrageInkomen of 55927 set above, where 2018 had values three
            // apart.
            objFiscaleCijfersSocialeVerzekering.WiaUitkeringsDagloon = 55927;
            objFiscaleCijfersSocialeVerzekering.IvaUitkeringspercentage = 75;
        }
        #endregion Private Methods
    }
}
