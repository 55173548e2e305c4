/*
 * Computes one planning year's combined Dutch income tax and social security result for a customer
 * and a partner. DutchCombinedTaxResults first calls SetPrivateVariabelen, which stores both
 * persons' results for the year index and loads that year's rate tables into shared instance
 * fields. SetPrivateVariabelen then sums income totals into the temporary per-person objects. The
 * entry point then initializes the output objects, runs DoTaxCalculations and then
 * DoTaxOptimazation, and returns the combined result object. These steps work through fields of
 * the partial class rather than return values, so the setup must run before the two calculation
 * steps that read those fields.
 */
using System.Linq;

namespace CymeTor
{
    internal partial class clsDutchIncomeTaxAndSocialSecurities
    {
        #region Private variabelen
        /// <summary>
        /// Calculation year of the customer's result at the current index; it is set in
        /// SetPrivateVariabelen and selects which year's rate tables FiscaleCijfersLaden loads.
        /// </summary>
        private int PlanningsJaar;
        #endregion

        #region Public Section
        /// <summary>
        /// Entry point for one planning year. PlanningYearIndex selects the entry in both
        /// PlanningResults.Customer and PlanningResults.Partner, so both lists need an element at
        /// that index. PersonalInjuryCalculation is not used here and is passed unchanged to both
        /// calculation steps. The result is the object held in objDutchCombinedTaxResults, which
        /// the steps before the return fill.
        /// </summary>
        internal clsOutputDefinitions.clsDutchCombinedTaxResults DutchCombinedTaxResults(int PlanningYearIndex,
          clsInputDefinitions.clsInputFields InputFields,
          clsOutputDefinitions.clsPlanningResults PlanningResults,
          bool PersonalInjuryCalculation)
        {
            //Read Private Variabels
            SetPrivateVariabelen(PlanningYearIndex,
                                 InputFields,
                                 PlanningResults);

            // Initialize Output objects
            InitOutputObjecten();

            // Runs only after SetPrivateVariabelen, because it works from the rate tables and
            // temporary totals stored in fields, not from values passed in.
            DoTaxCalculations(PlanningYearIndex,
                              InputFields,
                              PlanningResults,
                              PersonalInjuryCalculation);

            // Runs after DoTaxCalculations with the same four arguments.
            DoTaxOptimazation(PlanningYearIndex,
                              InputFields,
                              PlanningResults,
                              PersonalInjuryCalculation);

            // Returns the shared field itself, not a value built in this method.
            return objDutchCombinedTaxResults;
        }
        #endregion

        #region Private Section
        /// <summary>
        /// Maps a calendar year to the method that fills the rate tables. The years 2015 through
        /// 2021 each have their own loader. Any other year uses the 2021 figures, for example both
        /// 2030 and 2010 end up in Fiscaal2021.
        /// </summary>
        private void FiscaleCijfersLaden(int JaarVanPlanning)
        {
            switch (JaarVanPlanning)
            {
                case 2021:
                    Fiscaal2021();
                    break;
                case 2020:
                    Fiscaal2020();
                    break;
                case 2019:
                    Fiscaal2019();
                    break;
                case 2018:
                    Fiscaal2018();
                    break;
                case 2017:
                    Fiscaal2017();
                    break;
                case 2016:
                    Fiscaal2016();
                    break;
                case 2015:
                    Fiscaal2015();
                    break;
                // Years outside 2015 to 2021, before or after that range, fall through here and
                // reuse the 2021 rates instead of failing.
                default:
                    Fiscaal2021();
                    break;
            }
        }

        /// <summary>
        /// Prepares the shared state for one year. It stores the customer's and partner's result
        /// for the index and loads the rate tables for that year. It then derives per-person income
        /// totals into the temporary objects. The InputFields parameter is not read in this body.
        /// </summary>
        private void SetPrivateVariabelen(int PlanningYearIndex,
                                          clsInputDefinitions.clsInputFields InputFields,
                                          clsOutputDefinitions.clsPlanningResults PlanningResults)
        {
            // Set PLanningsResult objects
            objPlanningResultsCustomer = PlanningResults.Customer[PlanningYearIndex];
            // The partner's result is taken at the same index as the customer's; a partner list
            // shorter than the customer list throws here.
            objPlanningResultsPartner = PlanningResults.Partner[PlanningYearIndex];

            // The planning year comes from the customer's result only, so the partner is
            // calculated with the customer's year's rates.
            PlanningsJaar = objPlanningResultsCustomer.CalculationYear;
            // Rate tables must be loaded before any calculation step reads them; each call
            // overwrites the values of the previous year.
            FiscaleCijfersLaden(PlanningsJaar);

            //Calculate data from personnal planning data
            objTempPlanningResultsCustomer.TotaalInkomenUitDienstverbanden =
                objPlanningResultsCustomer.Employments.CivilServantEmployment.WorkIncome +
                objPlanningResultsCustomer.Employments.NormalEmployment.WorkIncome +
                objPlanningResultsCustomer.Employments.ShareholderEmployment.WorkIncome;

            // Employment income including the shareholder employment, for the partner. It mirrors
            // the customer sum above, for example 30000 civil servant + 10000 normal + 5000
            // shareholder = 45000.
            objTempPlanningResultsPartner.TotaalInkomenUitDienstverbanden =
                objPlanningResultsPartner.Employments.CivilServantEmployment.WorkIncome +
                objPlanningResultsPartner.Employments.NormalEmployment.WorkIncome +
                objPlanningResultsPartner.Employments.ShareholderEmployment.WorkIncome;

            // Same sum without ShareholderEmployment; with the numbers above the customer gets
            // 40000 here against 45000 in the full total.
            objTempPlanningResultsCustomer.TotaalInkomenUitDienstverbandenExclDga =
                objPlanningResultsCustomer.Employments.CivilServantEmployment.WorkIncome +
                objPlanningResultsCustomer.Employments.NormalEmployment.WorkIncome;

            // Partner counterpart of the total without the shareholder employment income.
            objTempPlanningResultsPartner.TotaalInkomenUitDienstverbandenExclDga =
                objPlanningResultsPartner.Employments.CivilServantEmployment.WorkIncome +
                objPlanningResultsPartner.Employments.NormalEmployment.WorkIncome;

            // Self-employed total for the customer. It adds three amounts for each of the three
            // SelfEmployment kinds: WorkIncome, ProfitBeforeTaxes and CapitalGainOnDisposal, nine
            // terms in all. A negative profit therefore lowers the total.
            objTempPlanningResultsCustomer.TotaalNettoWinstZelfstandigOndernemer =
                objPlanningResultsCustomer.Employments.SelfEmploymentAgriculture.WorkIncome +
                objPlanningResultsCustomer.Employments.SelfEmploymentFreelance.WorkIncome +
                objPlanningResultsCustomer.Employments.SelfEmploymentOther.WorkIncome +
                objPlanningResultsCustomer.Employments.SelfEmploymentAgriculture.ProfitBeforeTaxes +
                objPlanningResultsCustomer.Employments.SelfEmploymentFreelance.ProfitBeforeTaxes +
                objPlanningResultsCustomer.Employments.SelfEmploymentOther.ProfitBeforeTaxes +
                objPlanningResultsCustomer.Employments.SelfEmploymentAgriculture.CapitalGainOnDisposal +
                objPlanningResultsCustomer.Employments.SelfEmploymentFreelance.CapitalGainOnDisposal +
                objPlanningResultsCustomer.Employments.SelfEmploymentOther.CapitalGainOnDisposal;

            // Partner counterpart of the nine-term self-employed sum.
            objTempPlanningResultsPartner.TotaalNettoWinstZelfstandigOndernemer =
                objPlanningResultsPartner.Employments.SelfEmploymentAgriculture.WorkIncome +
                objPlanningResultsPartner.Employments.SelfEmploymentFreelance.WorkIncome +
                objPlanningResultsPartner.Employments.SelfEmploymentOther.WorkIncome +
                objPlanningResultsPartner.Employments.SelfEmploymentAgriculture.ProfitBeforeTaxes +
                objPlanningResultsPartner.Employments.SelfEmploymentFreelance.ProfitBeforeTaxes +
                objPlanningResultsPartner.Employments.SelfEmploymentOther.ProfitBeforeTaxes +
                objPlanningResultsPartner.Employments.SelfEmploymentAgriculture.CapitalGainOnDisposal +
                objPlanningResultsPartner.Employments.SelfEmploymentFreelance.CapitalGainOnDisposal +
                objPlanningResultsPartner.Employments.SelfEmploymentOther.CapitalGainOnDisposal;

            // Overall work income adds the employment total, which includes the shareholder
            // employment, to the self-employed total. For example, 45000 + 20000 gives 65000.
            objTempPlanningResultsCustomer.TotaalArbeidsinkomen =
                objTempPlanningResultsCustomer.TotaalInkomenUitDienstverbanden +
                objTempPlanningResultsCustomer.TotaalNettoWinstZelfstandigOndernemer;

            // Partner counterpart; it depends on the two partner totals computed just above, so
            // those assignments must stay before this one.
            objTempPlanningResultsPartner.TotaalArbeidsinkomen =
                objTempPlanningResultsPartner.TotaalInkomenUitDienstverbanden +
                objTempPlanningResultsPartner.TotaalNettoWinstZelfstandigOndernemer;
        }
        #endregion

        #region Fiscale rekenregels inladen
        /// <summary>
        /// Writes the 2015 figures into seven shared table objects: income tax, toeslagen,
        /// vennootschapsbelasting, vermogensrendement, werknemersverzekeringen, zelfstandige and
        /// sociale verzekering. Percentages are stored as percent values, such as 36.50F for a
        /// rate, not as fractions. Amounts are stored as whole numbers.
        /// </summary>
        private void Fiscaal2015()
        {
            //Rekenregels Inkomstenbelasting 2015
            objFiscaleCijfersInkomstenbelasting.Schijf1 = 19822;
            // Schijf1 to Schijf3 are the upper bounds of the first three brackets. The four rates
            // below, set once for before AOW and once for from AOW, cover those three brackets
            // plus the open top bracket.
            objFiscaleCijfersInkomstenbelasting.Schijf2 = 33589;
            objFiscaleCijfersInkomstenbelasting.Schijf3 = 57585;
            // Schijf1VanafAow is set to 0 for 2015.
            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow = 0;
            // Four rates that apply before AOW age, one per bracket.
            objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage = 36.50F;
            objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage = 42.00F;
            objFiscaleCijfersInkomstenbelasting.Schijf3TotAowTariefpercentage = 42.00F;
            objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage = 52.00F;
            // Four rates that apply from AOW age; the top two equal the rates before AOW.
            objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage = 18.6F;
            objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage = 24.1F;
            objFiscaleCijfersInkomstenbelasting.Schijf3VanafAowTariefpercentage = 42.0F;
            objFiscaleCijfersInkomstenbelasting.Schijf4VanafAowTariefpercentage = 52;
            // Minimum percentage and adjustment settings for the fourth bracket tied to the eigen
            // woning aftrek.
            objFiscaleCijfersInkomstenbelasting.Schijf4MinimumPercentageNaTariefsaanpassing = 38;
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoningCorrectie = 0;
            objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoning = 0.5F;

            // AlgemeneHeffingskorting figures: the base amount, two income bounds with a phase-out
            // percentage and a minimum, and from-AOW counterparts. The last three set a birth year
            // and reduction percentages.
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskorting = 2203;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1 = 19822;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf2 = 56935;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwPercentage = 2.32F;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingMinimum = 1342;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAow = 1132;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowAfbouwPercentage = 1.183F;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowMinimum = 685;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwGeboortejaar = 1962;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsPercentage = 6.0F;
            objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsStartPercentage = 60;

            // Arbeidskorting uses four income bounds; each section has a percentage, a basis
            // amount or a fixed amount. The second block repeats the same structure for the
            // from-AOW variant.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1 = 9010;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2 = 19463;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3 = 49770;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4 = 100670;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1Percentage = 1.81F;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2Percentage = 19.679F;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2BasisBedrag = 163;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Percentage = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Bedrag = 2220;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4KortingsPercentage = 4;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf5Bedrag = 184;
            // From-AOW counterparts of the arbeidskorting percentages and amounts above.
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf1Percentage = 0.922F;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2Percentage = 10.028F;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2BasisBedrag = 84;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Percentage = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Bedrag = 1132;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4BasisBedrag = 0;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4KortingsPercentage = 2.038F;
            objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf5Bedrag = 94;


            // Werkbonus uses four income bounds, one percentage for the second section, a fixed
            // amount and a reduction percentage for the fourth section.
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf1 = 17327;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2 = 19252;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf3 = 23104;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4 = 33694;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2Percentage = 58.1F;
            objFiscaleCijfersInkomstenbelasting.WerkbonusBedragVoorSchijf3 = 1119;
            objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4KortingsPercentage = 10.567F;

            // Combinatiekorting uses two bounds and amounts or a percentage for each section,
            // followed by from-AOW counterparts.
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf1 = 4857;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2 = 32832;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf1 = 1033;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2Percentage = 4;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf3 = 2152;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf1 = 528;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2Percentage = 2.038F;
            objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf3 = 1098;

            // Ouderenkorting uses two bounds, a percentage and two amounts, plus a separate
            // AlleenstaandeOuderenkorting amount.
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1 = 35770;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2 = 47423;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2Percentage = 15;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1 = 1042;
            objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf2 = 152;
            objFiscaleCijfersInkomstenbelasting.AlleenstaandeOuderenkorting = 433;

            // Box2Belastingpercentage is a single flat percentage, not a bracket table.
            objFiscaleCijfersInkomstenbelasting.Box2Belastingpercentage = 25;
            objFiscaleCijfersInkomstenbelasting.Levensloopverlofkorting = 207;

            // Five EigenWoningForfait bounds paired one to one with the five percentages below, so
            // adding a bound also needs a matching percentage.
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens1 = 12500;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens2 = 25000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens3 = 50000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens4 = 75000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5 = 1050000;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage1 = 0.30F;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage2 = 0.45F;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage3 = 0.60F;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage4 = 0.75F;
            objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage5 = 2.05F;
            // GroeneBeleggingenKortingspercentage and Terbeschikkingstellingsvrijstelling are
            // single values, also in percent form.
            objFiscaleCijfersInkomstenbelasting.GroeneBeleggingenKortingspercentage = 0.7F;
            objFiscaleCijfersInkomstenbelasting.Terbeschikkingstellingsvrijstelling = 12;

            //Rekenregels Toeslagen 2015
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenAlleenstaande = 26316;
            // Zorgtoeslag figures: maximum toetsinkomen and maximum amount for a single person and
            // with a toeslagpartner, the standard premium, a threshold income and the vermogen
            // exemptions.
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner = 32655;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumAlleenstaande = 942;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumMetToeslagpartner = 1791;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagStandaardPremie = 1408;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen = 19463;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagAanvullendeVermogensvrijstelling = 82093;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling = 21330;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling = 49566;
            objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling = 35448;
            // KindgebondenBudget amounts for one, two and three children plus an increase per
            // extra child. Toetsinkomen limits and age-group increases and percentages follow,
            // along with the increase for an alleenstaande ouder.
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet1Kind = 1032;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet2Kinderen = 1823;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMet3Kinderen = 2006;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingPerExtraKind = 106;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet1Kind = 34396;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet2Kinderen = 46114;
            objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen = 48825;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen12Tm15 = 231;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15 = 6.75F;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen16En17 = 412;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen16En17 = 6.75F;
            objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingAlleenstaandeOuder = 2800;

            //Rekenregels Vennootschapsbelasting 2015
            objFiscaleCijfersVennootschapsbelasting.Schijf1 = 200000;
            // Two-bracket vennootschapsbelasting: the first percentage applies up to Schijf1, the
            // second above it.
            objFiscaleCijfersVennootschapsbelasting.Schijf1Belastingpercentage = 20;
            objFiscaleCijfersVennootschapsbelasting.Schijf2Belastingpercentage = 25;

            //Rekenregels Vermogensrendement 2015
            objFiscaleCijfersVermogensrendement.Belastingpercentage = 30;
            // Vermogensrendement figures: the return percentage on the base, the exempt amount per
            // person, the green investments exemption, the debt threshold and ouderentoeslag
            // bounds and maxima.
            objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenRendementspercentage = 4;
            objFiscaleCijfersVermogensrendement.HeffingvrijVermogenPerPersoon = 21330;
            objFiscaleCijfersVermogensrendement.VrijstellingGroeneBeleggingen = 56928;
            objFiscaleCijfersVermogensrendement.Schuldendrempel = 3000;
            objFiscaleCijfersVermogensrendement.OuderentoeslagVermogensgrens = 282226;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1 = 14430;
            objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf2 = 20074;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf1 = 28236;
            objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf2 = 14118;

            //Rekenregels Werknemersverzekeringen 2015
            objFiscaleCijfersWerknemersverzekeringen.ZvwMaximumbijdrageInkomen = 51976;
            // ZvwEigenBijdragePercentage applies to income up to ZvwMaximumbijdrageInkomen;
            // ZvwAanslaggrens is a separate amount limit.
            objFiscaleCijfersWerknemersverzekeringen.ZvwEigenBijdragePercentage = 4.85F;
            objFiscaleCijfersWerknemersverzekeringen.ZvwAanslaggrens = 45;

            //Rekenregels Zelfstandige 2015
            objFiscaleCijfersZelfstandige.ZelfstandigenAftrek = 7280;
            // Zelfstandige figures: fixed deductions, the oudedagsreserve percentage with its
            // maximum, the MKB percentage and three stamrecht maxima. The three maxima are chosen
            // by distance to AOW age.
            objFiscaleCijfersZelfstandige.StartersAftrek = 2123;
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatiePercentage = 9.8F;
            objFiscaleCijfersZelfstandige.OudedagsreserveDotatieMaximum = 8631;
            objFiscaleCijfersZelfstandige.MkbWinstvrijstellingPercentage = 14;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximumEerderDan15JaarVoorAow = 111771;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum15Tot5JaarVoorAow = 223531;
            objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum5JaarVoorAOW = 447047;

            //Rekenregels SocialeVerzekeringen 2015
            objFiscaleCijfersSocialeVerzekering.Kinderbijslag = 1095;
            // Sociale verzekering amounts for benefits and the minimum wage;
            // IvaUitkeringspercentage is a percent value.
            objFiscaleCijfersSocialeVerzekering.AowUitkeringGehuwd = 9785;
            objFiscaleCijfersSocialeVerzekering.AowUitkeringOngehuwd = 14170;
            objFiscaleCijfersSocialeVerzekering.AnwUitkering = 14859;
            objFiscaleCijfersSocialeVerzekering.MinimumLoonVanaf23 = 19463;
            objFiscaleCijfersSocialeVerzekering.WiaUitkeringsDagloon = 51978;
            objFiscaleCijfersSocialeVerzekering.IvaUitkeringspercentage = 75;

        }
        #endregion
    }
}
