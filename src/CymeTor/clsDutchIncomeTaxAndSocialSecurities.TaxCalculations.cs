/*
 * Works out one planning year's Dutch income tax, social security benefits, tax credits and
 * allowances for the customer and the partner, and stores every figure in the shared
 * objDutchCombinedTaxResults. InitOutputObjecten builds that result tree, and it must run before
 * DoTaxCalculations, which writes through the nested objects without creating them.
 * DoTaxCalculations fills the fields in a fixed order, from benefits and business profit through
 * Box 1, 2 and 3 to tax credits and allowances. Many helpers receive only the person, so their
 * inputs come from state outside their arguments, and moving a step can make it read a value that
 * is not yet set. The couple's Box 3 figures are computed once and copied to the partner, and
 * rental income from property made available is summed per person by
 * BelasteHuurinkomstenUitTerBeschikkingStelling for the year in PlanningsJaar.
 */
namespace CymeTor
{
	partial class clsDutchIncomeTaxAndSocialSecurities
	{
		/// <summary>
		/// Builds a fresh result tree: a personal result for the customer and one for the partner,
		/// each holding its own income tax object and social security object. Calling it again
		/// replaces the Customer and Partner results, so any figures from an earlier run are
		/// dropped from objDutchCombinedTaxResults.
		/// </summary>
		void InitOutputObjecten()
		{
			clsOutputDefinitions.clsDutchPersonalTaxResults objCustomerTaxResults = new clsOutputDefinitions.clsDutchPersonalTaxResults();
			clsOutputDefinitions.clsDutchPersonalTaxResults objPartnerTaxResults = new clsOutputDefinitions.clsDutchPersonalTaxResults();

			// Every personal result gets its own income tax object, so a write to the customer's
			// figures never shows up in the partner's.
			clsOutputDefinitions.clsDutchIncomeTax objCustomerTaxResultsInkomstenbelasting = new clsOutputDefinitions.clsDutchIncomeTax();
			objCustomerTaxResults.Inkomstenbelasting = objCustomerTaxResultsInkomstenbelasting;
			clsOutputDefinitions.clsDutchIncomeTax objPartnerIncomeTax = new clsOutputDefinitions.clsDutchIncomeTax();
			objPartnerTaxResults.Inkomstenbelasting = objPartnerIncomeTax;

			clsOutputDefinitions.clsDutchSocialSecurities objCustomerTaxResultsSocialeVezekeringen = new clsOutputDefinitions.clsDutchSocialSecurities();
			objCustomerTaxResults.SocialeVerzekeringen = objCustomerTaxResultsSocialeVezekeringen;
			clsOutputDefinitions.clsDutchSocialSecurities objPartnerTaxResultsSocialeVezekeringen = new clsOutputDefinitions.clsDutchSocialSecurities();
			objPartnerTaxResults.SocialeVerzekeringen = objPartnerTaxResultsSocialeVezekeringen;

			// The tree is attached only after both children are set, so once this method returns
			// every path DoTaxCalculations writes through exists.
			objDutchCombinedTaxResults.Customer = objCustomerTaxResults;
			objDutchCombinedTaxResults.Partner = objPartnerTaxResults;
		}
		/// <summary>
		/// Runs the pipeline for one year: each figure is computed for the customer and then for
		/// the partner with the same helper. PlanningYearIndex is used only for the disability
		/// checks, PlanningResults goes to the old-age reserve and WIA helpers, and
		/// PersonalInjuryCalculation goes to the AOW benefit and the settleable tax credits.
		/// </summary>
		void DoTaxCalculations(int PlanningYearIndex, clsInputDefinitions.clsInputFields InputFields, clsOutputDefinitions.clsPlanningResults PlanningResults, bool PersonalInjuryCalculation)
		{
			// Disability is checked for the calendar year PlanningStartYear plus
			// PlanningYearIndex, so a start year S with index 3 is checked for S + 3. Both flags
			// feed only the company car additions below.
			bool CustomerIsDisabled = objPlanningCalculations.OwnerIsDisabled(Service.enmOwnerType.Customer, InputFields.PlanningProperties.PlanningStartYear + PlanningYearIndex, InputFields.PlanningProperties.CustomerDisabilityStartYear, InputFields.PlanningProperties.PartnerDisabilityStartYear, InputFields.PlanningProperties.PlanningType);
			bool PartnerIsDisabled = objPlanningCalculations.OwnerIsDisabled(Service.enmOwnerType.Partner, InputFields.PlanningProperties.PlanningStartYear + PlanningYearIndex, InputFields.PlanningProperties.CustomerDisabilityStartYear, InputFields.PlanningProperties.PartnerDisabilityStartYear, InputFields.PlanningProperties.PlanningType);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.FamilieStatus = FamilieStatus(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.FamilieStatus = FamilieStatus(InputFields.Partner, InputFields);

			// The AOW start date depends on the person's planning status, read through
			// PersoonlijkePlanningsresultaten for the same person.
			objDutchCombinedTaxResults.Customer.SocialeVerzekeringen.AowIngangsdatum = AowIngangsdatum(InputFields.Customer, PersoonlijkePlanningsresultaten(InputFields.Customer).PersonalPlanningStatus);
			objDutchCombinedTaxResults.Partner.SocialeVerzekeringen.AowIngangsdatum = AowIngangsdatum(InputFields.Partner, PersoonlijkePlanningsresultaten(InputFields.Partner).PersonalPlanningStatus);

			objDutchCombinedTaxResults.Customer.SocialeVerzekeringen.AowUitkering = AowUitkering(InputFields.Customer, InputFields, PersonalInjuryCalculation);
			objDutchCombinedTaxResults.Partner.SocialeVerzekeringen.AowUitkering = AowUitkering(InputFields.Partner, InputFields, PersonalInjuryCalculation);

			objDutchCombinedTaxResults.Customer.SocialeVerzekeringen.Kinderbijslag = KinderBijslag(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.SocialeVerzekeringen.Kinderbijslag = KinderBijslag(InputFields.Partner, InputFields);

			// Business profit is the self-employed net profit from the temporary planning results
			// plus the company car addition for the Zelfstandig employment type. The same helper
			// is called again below with Regulier and Dga, and each result lands in its own field.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.WinstUitOnderneming = PersoonlijkeTijdelijkePlanningsresultaten(InputFields.Customer).TotaalNettoWinstZelfstandigOndernemer + FiscaleBijtellingZakenAuto(InputFields.Customer, enmDienstverbandType.Zelfstandig, InputFields, PersoonlijkePlanningsresultaten(InputFields.Customer).PersonalPlanningStatus, CustomerIsDisabled, PlanningsJaar); //Alleen bijreken als zelfstandige
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.WinstUitOnderneming = PersoonlijkeTijdelijkePlanningsresultaten(InputFields.Partner).TotaalNettoWinstZelfstandigOndernemer + FiscaleBijtellingZakenAuto(InputFields.Partner, enmDienstverbandType.Zelfstandig, InputFields, PersoonlijkePlanningsresultaten(InputFields.Partner).PersonalPlanningStatus, PartnerIsDisabled, PlanningsJaar); //Alleen bijreken als zelfstandige

			// The old-age reserve allocation also gets the planning results and the year index,
			// unlike most helpers here.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.OudedagsreserveDotatie = OudedagsreserveDotatie(InputFields.Customer, InputFields, PlanningResults, PlanningYearIndex); //Alleen bijreken als zelfstandige
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.OudedagsreserveDotatie = OudedagsreserveDotatie(InputFields.Partner, InputFields, PlanningResults, PlanningYearIndex); //Alleen bijreken als zelfstandige

			// Net business profit is profit minus the old-age reserve allocation, so these lines
			// must follow both of those steps. For example, a profit of 50,000 with an allocation
			// of 4,000 gives 46,000.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.NettoWinstUitOnderneming = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.WinstUitOnderneming - objDutchCombinedTaxResults.Customer.Inkomstenbelasting.OudedagsreserveDotatie;
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.NettoWinstUitOnderneming = objDutchCombinedTaxResults.Partner.Inkomstenbelasting.WinstUitOnderneming - objDutchCombinedTaxResults.Partner.Inkomstenbelasting.OudedagsreserveDotatie;

			// The starters, self-employed and co-working deductions and the SME profit exemption
			// take only the person. They are computed before BelastbareWinstUitOnderneming, which
			// also receives only the person.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.StartersAftrek = StartersAftrek(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.StartersAftrek = StartersAftrek(InputFields.Partner);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.ZelfstandigenAftrek = ZelfstandigenAftrek(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.ZelfstandigenAftrek = ZelfstandigenAftrek(InputFields.Partner);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.MeewerkAftrek = MeewerkAftrek(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.MeewerkAftrek = MeewerkAftrek(InputFields.Partner);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.MkbWinstvrijstelling = MkbWinstvrijstelling(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.MkbWinstvrijstelling = MkbWinstvrijstelling(InputFields.Partner);

			// The own-home notional value and the small own-home debt deduction come before the
			// taxable business profit and the work-and-home total.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.EigenWoningForfait = EigenWoningForfait(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.EigenWoningForfait = EigenWoningForfait(InputFields.Partner, InputFields);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.AftrekGeringeEigenwoningschuld = AftrekGeringeEigenwoningschuld(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.AftrekGeringeEigenwoningschuld = AftrekGeringeEigenwoningschuld(InputFields.Partner);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BelastbareWinstUitOnderneming = BelastbareWinstUitOnderneming(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.BelastbareWinstUitOnderneming = BelastbareWinstUitOnderneming(InputFields.Partner);

			// The company car addition for regular employment and for DGA employment is stored
			// separately. The two taxable employment totals below read these fields back through
			// PersoonlijkeBelastingresultaten, so these lines must stay above them.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.FiscaleBijtellingZakenAutoUitRegulierLoondienst = FiscaleBijtellingZakenAuto(InputFields.Customer, enmDienstverbandType.Regulier, InputFields, PersoonlijkePlanningsresultaten(InputFields.Customer).PersonalPlanningStatus, CustomerIsDisabled, PlanningsJaar); //Indien niet zelfstandige wordt dit berekend voor de werknemer/DGA functie
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.FiscaleBijtellingZakenAutoUitRegulierLoondienst = FiscaleBijtellingZakenAuto(InputFields.Partner, enmDienstverbandType.Regulier, InputFields, PersoonlijkePlanningsresultaten(InputFields.Partner).PersonalPlanningStatus, PartnerIsDisabled, PlanningsJaar); //Indien niet zelfstandige wordt dit berekend voor de werknemer/DGA functie
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.FiscaleBijtellingZakenAutoUitDgaLoondienst = FiscaleBijtellingZakenAuto(InputFields.Customer, enmDienstverbandType.Dga, InputFields, PersoonlijkePlanningsresultaten(InputFields.Customer).PersonalPlanningStatus, CustomerIsDisabled, PlanningsJaar); //Indien niet zelfstandige wordt dit berekend voor de werknemer/DGA functie
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.FiscaleBijtellingZakenAutoUitDgaLoondienst = FiscaleBijtellingZakenAuto(InputFields.Partner, enmDienstverbandType.Dga, InputFields, PersoonlijkePlanningsresultaten(InputFields.Partner).PersonalPlanningStatus, PartnerIsDisabled, PlanningsJaar); //Indien niet zelfstandige wordt dit berekend voor de werknemer/DGA functie

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BelastbaarInkomenUitRegulierLoondienst = //Het bruto-loon totaal uit alle dienstverbannen waarvoor inkomstenbelasting verschuldigd is
				PersoonlijkeTijdelijkePlanningsresultaten(InputFields.Customer).TotaalInkomenUitDienstverbandenExclDga +
					PersoonlijkeBelastingresultaten(InputFields.Customer).Inkomstenbelasting.FiscaleBijtellingZakenAutoUitRegulierLoondienst;
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.BelastbaarInkomenUitRegulierLoondienst =
				PersoonlijkeTijdelijkePlanningsresultaten(InputFields.Partner).TotaalInkomenUitDienstverbandenExclDga +
					PersoonlijkeBelastingresultaten(InputFields.Partner).Inkomstenbelasting.FiscaleBijtellingZakenAutoUitRegulierLoondienst;

			// DGA employment income is all employment income minus the income excluding DGA, plus
			// the DGA car addition. For example, a total of 80,000, 50,000 excluding DGA and a
			// 6,000 addition give 36,000.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BelastbaarInkomenUitDgaLoondienst = //Het bruto-loon totaal uit alle dienstverbannen waarvoor inkomstenbelasting verschuldigd is
				PersoonlijkeTijdelijkePlanningsresultaten(InputFields.Customer).TotaalInkomenUitDienstverbanden - PersoonlijkeTijdelijkePlanningsresultaten(InputFields.Customer).TotaalInkomenUitDienstverbandenExclDga +
					PersoonlijkeBelastingresultaten(InputFields.Customer).Inkomstenbelasting.FiscaleBijtellingZakenAutoUitDgaLoondienst;

			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.BelastbaarInkomenUitDgaLoondienst =
				PersoonlijkeTijdelijkePlanningsresultaten(InputFields.Partner).TotaalInkomenUitDienstverbanden - PersoonlijkeTijdelijkePlanningsresultaten(InputFields.Partner).TotaalInkomenUitDienstverbandenExclDga +
					PersoonlijkeBelastingresultaten(InputFields.Partner).Inkomstenbelasting.FiscaleBijtellingZakenAutoUitDgaLoondienst;

			// WIA and ANW benefits are worked out here, before the Box 1 totals.
			objDutchCombinedTaxResults.Customer.SocialeVerzekeringen.WiaUitkering = WiaUitkering(InputFields.Customer, InputFields, PlanningResults);
			objDutchCombinedTaxResults.Partner.SocialeVerzekeringen.WiaUitkering = WiaUitkering(InputFields.Partner, InputFields, PlanningResults);

			objDutchCombinedTaxResults.Customer.SocialeVerzekeringen.AnwUitkering = AnwUitkering(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.SocialeVerzekeringen.AnwUitkering = AnwUitkering(InputFields.Partner, InputFields);

			// Income from making assets available is the person's receivable tax interests plus
			// the net taxed rent from BelasteHuurinkomstenUitTerBeschikkingStelling.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomenUitTerbeschikkingstelling = PersoonlijkePlanningsresultaten(InputFields.Customer).ReceivableTaxInterests +
				BelasteHuurinkomstenUitTerBeschikkingStelling(InputFields.Customer, InputFields);

			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomenUitTerbeschikkingstelling = PersoonlijkePlanningsresultaten(InputFields.Partner).ReceivableTaxInterests +
				BelasteHuurinkomstenUitTerBeschikkingStelling(InputFields.Partner, InputFields);

			// The exemption is the income times the percentage, divided by 100 as a float and then
			// cast to long, which drops the fraction toward zero. Income 10,000 at 12 gives 1,200,
			// and income 999 at 12 gives 119.88, which becomes 119. Negative income gives a
			// negative exemption.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Terbeschikkingstellingsvrijstelling = (long)(objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomenUitTerbeschikkingstelling * objFiscaleCijfersInkomstenbelasting.Terbeschikkingstellingsvrijstelling / 100f);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Terbeschikkingstellingsvrijstelling = (long)(objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomenUitTerbeschikkingstelling * objFiscaleCijfersInkomstenbelasting.Terbeschikkingstellingsvrijstelling / 100f);

			//Twee verschillende totalen betreffende het inkomen uit werk en woning; 1. Alleen voor de inkomstenbelasting, 2. Ook voor de berekening van de heffingskortingen
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning = BelastbaarInkomenUitWerkEnWoning(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning = BelastbaarInkomenUitWerkEnWoning(InputFields.Partner);

			// Box 1 tax is split into the tax before the own-home deduction rate adjustment and
			// that adjustment, and the two are added below. For example, 20,000 plus 500 gives
			// 20,500.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning = Box1BelastingZonderTariefsaanpassingAftrekEigenWoning(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning = Box1BelastingZonderTariefsaanpassingAftrekEigenWoning(InputFields.Partner);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.TariefsaanpassingAftrekEigenWoning = TariefsaanpassingAftrekEigenWoning(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.TariefsaanpassingAftrekEigenWoning = TariefsaanpassingAftrekEigenWoning(InputFields.Partner, InputFields);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Box1Belasting = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning + objDutchCombinedTaxResults.Customer.Inkomstenbelasting.TariefsaanpassingAftrekEigenWoning;
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Box1Belasting = objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning + objDutchCombinedTaxResults.Partner.Inkomstenbelasting.TariefsaanpassingAftrekEigenWoning;

			// Box 2 income is stored before Box2Belasting, which receives only the person.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BelastbaarInkomenUitAanmerkelijkBelang = BelastbaarInkomenUitAanmerkelijkBelang(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.BelastbaarInkomenUitAanmerkelijkBelang = BelastbaarInkomenUitAanmerkelijkBelang(InputFields.Partner);
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Box2Belasting = Box2Belasting(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Box2Belasting = Box2Belasting(InputFields.Partner);

			// Box 3 is computed once for the couple by passing both persons, and every Box 3
			// figure is copied from the customer to the partner, so both always hold the same
			// values.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BezittingenSparenEnBeleggen = BezittingenSparenEnBeleggen(InputFields.Customer, InputFields.Partner, true);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.BezittingenSparenEnBeleggen = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BezittingenSparenEnBeleggen;

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.SchuldenSparenEnBeleggen = SchuldenSparenEnBeleggen(InputFields.Customer, InputFields.Partner);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.SchuldenSparenEnBeleggen = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.SchuldenSparenEnBeleggen;

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.HeffingsvrijVermogen = HeffingsvrijVermogen(InputFields.Customer, InputFields.Partner);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.HeffingsvrijVermogen = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.HeffingsvrijVermogen;

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.GrondslagSparenEnBeleggen = GrondslagSparenEnBeleggen(InputFields.Customer, InputFields.Partner);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.GrondslagSparenEnBeleggen = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.GrondslagSparenEnBeleggen;

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.VoordeelUitSparenEnBeleggen = VoordeelUitSparenEnBeleggen(InputFields.Customer, InputFields.Partner);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.VoordeelUitSparenEnBeleggen = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.VoordeelUitSparenEnBeleggen;

			// No personal deductions are applied in Box 3, so the taxable Box 3 income below
			// equals the advantage from savings and investments.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.PersoonsgebondenAftrekUitSparenEnBeleggen = 0;
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.PersoonsgebondenAftrekUitSparenEnBeleggen = 0;

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BelastbaarInkomenUitSparenEnBeleggen = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.VoordeelUitSparenEnBeleggen - objDutchCombinedTaxResults.Customer.Inkomstenbelasting.PersoonsgebondenAftrekUitSparenEnBeleggen;
			// The partner copies the customer's taxable Box 3 income instead of working out its
			// own.
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.BelastbaarInkomenUitSparenEnBeleggen = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.BelastbaarInkomenUitSparenEnBeleggen;

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Box3Belasting = Box3Belasting(InputFields.Customer, InputFields.Partner);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Box3Belasting = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Box3Belasting;

			// Tax before credits comes ahead of the aggregate income, the Zvw income and the
			// credits, which follow in this order.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen = InkomstenbelastingZonderHeffingskortingen(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen = InkomstenbelastingZonderHeffingskortingen(InputFields.Partner, InputFields);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Verzamelinkomen = VerzamelInkomen(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Verzamelinkomen = VerzamelInkomen(InputFields.Partner, InputFields);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.ZvwBijdrageInkomen = ZvwBijdrageInkomen(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.ZvwBijdrageInkomen = ZvwBijdrageInkomen(InputFields.Partner, InputFields);

			// The Zvw contribution gets only the person, so it must follow ZvwBijdrageInkomen
			// above.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.ZvwBijdrage = ZvwBijdrage(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.ZvwBijdrage = ZvwBijdrage(InputFields.Partner);

			// Each tax credit is computed separately per person before the settleable credits and
			// the credit total are worked out.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.AlgemeneHeffingskorting = AlgemeneHeffingskorting(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.AlgemeneHeffingskorting = AlgemeneHeffingskorting(InputFields.Partner, InputFields);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.ArbeidsKorting = ArbeidsKorting(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.ArbeidsKorting = ArbeidsKorting(InputFields.Partner, InputFields);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.WerkBonus = WerkBonus(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.WerkBonus = WerkBonus(InputFields.Partner);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomensafhankelijkeCombinatiekorting = InkomensafhankelijkeCombinatiekorting(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomensafhankelijkeCombinatiekorting = InkomensafhankelijkeCombinatiekorting(InputFields.Partner, InputFields);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Ouderenkorting = Ouderenkorting(InputFields.Customer);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Ouderenkorting = Ouderenkorting(InputFields.Partner);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.AlleenstaandeOuderenkorting = AlleenstaandeOuderenkorting(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.AlleenstaandeOuderenkorting = AlleenstaandeOuderenkorting(InputFields.Partner, InputFields);

			// The green investment credit is computed once for the couple and copied to the
			// partner, as in Box 3.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.KortingVoorGroeneBeleggingen = KortingVoorGroeneBeleggingen(InputFields.Customer, InputFields.Partner);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.KortingVoorGroeneBeleggingen = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.KortingVoorGroeneBeleggingen;

			// The customer's settleable credits are computed with the partner passed as the
			// person, and the partner's with the customer passed.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.VerrekenbareHeffingskortingen = VerrekenbareHeffingskortingen(InputFields.Partner, InputFields, PersonalInjuryCalculation);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.VerrekenbareHeffingskortingen = VerrekenbareHeffingskortingen(InputFields.Customer, InputFields, PersonalInjuryCalculation);

			// The credit total uses false as its last argument. Tax after credits is tax before
			// credits minus this total, so 12,000 minus 4,000 gives 8,000, and nothing here stops
			// the result from going below zero.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Heffingskortingen = Heffingskortingen(InputFields.Customer, InputFields, false);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Heffingskortingen = Heffingskortingen(InputFields.Partner, InputFields, false);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomstenbelastingNaHeffingskortingen = objDutchCombinedTaxResults.Customer.Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen - objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Heffingskortingen;
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomstenbelastingNaHeffingskortingen = objDutchCombinedTaxResults.Partner.Inkomstenbelasting.InkomstenbelastingZonderHeffingskortingen - objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Heffingskortingen;

			// The healthcare allowance and the child budget are computed last, after all tax
			// figures for both persons are set.
			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.Zorgtoeslag = Zorgtoeslag(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.Zorgtoeslag = Zorgtoeslag(InputFields.Partner, InputFields);

			objDutchCombinedTaxResults.Customer.Inkomstenbelasting.KindgebondenBudget = KindgebondenBudget(InputFields.Customer, InputFields);
			objDutchCombinedTaxResults.Partner.Inkomstenbelasting.KindgebondenBudget = KindgebondenBudget(InputFields.Partner, InputFields);
		}
		/// <summary>
		/// Sums the rent from this person's real estate for PlanningsJaar. For each property that
		/// is part of the planning, owned by the person, active in the year and with a positive
		/// RentalIncome, it adds that year's AnnualValue2. Then it subtracts the indexed other
		/// rental costs and the year's AnnualValue2 of the linked mortgage and consumer loan. The
		/// result can be negative.
		/// </summary>
		long BelasteHuurinkomstenUitTerBeschikkingStelling(clsInputDefinitions.clsPerson Person, clsInputDefinitions.clsInputFields InputFields)
		{
			// Both the real estate and the enterprise collections must be present; if either is
			// null the result is 0.
			if (InputFields.CollRealEstates == null) {
				return 0;
			}
			if (InputFields.CollEnterprises == null) {
				return 0;
			}
			long lngTotal = 0;
			// Joint is set from the customer's civil status, even when the person passed is the
			// partner. Any status other than single makes loans of either owner count.
			bool Gezamenlijk = false;
			if (InputFields.Customer.CivilStatus != Service.enmCivilStatusType.SinglePerson) { //Gehuwd of Samenwonend
				Gezamenlijk = true;
			}
			foreach (clsInputDefinitions.clsRealEstate objRealEstate in InputFields.CollRealEstates) {
				if (objRealEstate.PartOfPlanning) {
					// Only the person's own properties count; a jointly held property is not
					// picked up through the couple flag.
					if (objRealEstate.Owner == Person.Owner) {
						// The year range includes StartYear and excludes EndYear, so StartYear S
						// with EndYear S + 5 counts for S through S + 4. The non-short-circuit &
						// still evaluates both comparisons.
						if (PlanningsJaar >= objRealEstate.StartYear
							& PlanningsJaar < objRealEstate.EndYear)
						{
							// RentalIncome only gates the property; the amount added comes from
							// the year's entry in AnnualValues.
							if (objRealEstate.RentalIncome > 0) {
								long lngRentalIncome = 0;
								// The first entry for the planning year is used and the loop stops
								// there, so any later duplicate for that year is ignored. With no
								// entry, lngRentalIncome stays 0 and nothing is added or
								// subtracted for this property.
								foreach (clsInputDefinitions.clsAnnualValues objAnnualValues in objRealEstate.AnnualValues) {
									if (objAnnualValues.PlanningYear == PlanningsJaar) {
										lngRentalIncome = objAnnualValues.AnnualValue2;
										lngTotal += lngRentalIncome;
										break;
									}
								}
								// Costs and loans are subtracted only in a year with positive
								// rent. The other rental costs are indexed from the property's
								// StartYear to PlanningsJaar with its IndexationRate and the
								// planning's InflationRate.
								if (lngRentalIncome > 0) { //Het vastgoed moet in het jaar van planning verhuurd zijn
															/*Mantis 26254 Andere huurkosten worden niet op de jaarwaarde in mindering gebracht in
															Fin!Plan 3, maar in voorgaande versies wel (fout).*/
									lngTotal -= objPlanningCalculations.ValueAfterIndexationAndInflation(objRealEstate.StartYear, PlanningsJaar, InputFields.PlanningProperties.PlanningStartYear, objRealEstate.OtherRentalCosts, objRealEstate.IndexationRate, true, InputFields.PlanningProperties.InflationRate, false); //De toekomstige waarde
									//Op de verhuurde woning kan een hypotheek rusten die ten laste van de huurder komt. In dat geval moet deze hypotheek in mindering worden gebracht op het inkomen uit terbeschikkingstelling.
									if (InputFields.CollMortgages != null) {
										// A mortgage counts when it is part of the planning,
										// belongs to the person or the couple is joint, and its ID
										// equals the property's LinkedLoanID. The mortgage's first
										// AnnualValue2 for the year is then subtracted.
										foreach (clsInputDefinitions.clsMortgage objMortgage in InputFields.CollMortgages) {
											if (objMortgage.PartOfPlanning) {
												// With the joint flag set, the owner check passes
												// for every mortgage, and only the LinkedLoanID
												// match limits which one is subtracted.
												if (objMortgage.Owner == Person.Owner
													| Gezamenlijk)
												{ //Deze regel toegevoegd; deze hypotheek moet in mindering worden gebracht, maar dat gebeurde niet
													if (objRealEstate.LinkedLoanID == objMortgage.ID) {
														foreach (clsInputDefinitions.clsAnnualValues objAnnualValues in objMortgage.AnnualValues) {
															if (objAnnualValues.PlanningYear == PlanningsJaar) {
																lngTotal -= objAnnualValues.AnnualValue2; //De toekomstige waarde
																break;
															}
														}
													}
												}
											}
										}
									}

									//Idem
									if (InputFields.CollConsumerLoans != null) {
										// Consumer loans follow the same rules as the mortgages:
										// part of the planning, owner or joint, a LinkedLoanID
										// match, and the first value for the year subtracted.
										foreach (clsInputDefinitions.clsConsumerLoan objConsumerLoan in InputFields.CollConsumerLoans) {
											if (objConsumerLoan.PartOfPlanning) {
												if (objConsumerLoan.Owner == Person.Owner
													| Gezamenlijk)
												{ //Deze regel toegevoegd; deze lening moet in mindering worden gebracht, maar dat gebeurde niet
													if (objRealEstate.LinkedLoanID == objConsumerLoan.ID) {
														foreach (clsInputDefinitions.clsAnnualValues objAnnualValues in objConsumerLoan.AnnualValues) {
															if (objAnnualValues.PlanningYear == PlanningsJaar) {
																lngTotal -= objAnnualValues.AnnualValue2; //De toekomstige waarde
																break;
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// The total is not clamped, so when costs and loan values outweigh the rent it is
			// negative and lowers the income from making assets available.
			return lngTotal;
		}
	}
}
