		/***********************************************************///
		///FISCAAL 2020 Belastingdienst Box1																		////
		///Fiscaal2020: 01-01-2020 - 31-12-2020																	////
		/***********************************************************///

namespace CymeTor
{
	partial class clsDutchIncomeTaxAndSocialSecurities
	{
		/// <summary>
		/// Fills seven members of the class, objFiscaleCijfersInkomstenbelasting,
		/// objFiscaleCijfersToeslagen, objFiscaleCijfersVennootschapsbelasting,
		/// objFiscaleCijfersVermogensrendement, objFiscaleCijfersWerknemersverzekeringen,
		/// objFiscaleCijfersZelfstandige and objFiscaleCijfersSocialeVerzekering, with fixed
		/// figures for one year per method, Fiscaal2020 and Fiscaal2021. Neither method takes
		/// arguments, reads state or computes anything; every line is a single constant assignment,
		/// and no line reads a value another line writes. Both methods write the same set of
		/// members, so the later call overwrites every value the earlier one left. If any of the
		/// seven members is a null reference, the first assignment to it throws
		/// NullReferenceException, and only the lines above that point have been written.
		/// </summary>
		void Fiscaal2020()
		{
		// The bound 68_507 is the same value given to AlgemeneHeffingskortingSchijf2 further down,
		// in this method and in Fiscaal2021. Schijf2 and Schijf3 are set to 0, so this is the only
		// non-zero bound here.
		objFiscaleCijfersInkomstenbelasting.Schijf1 = 68_507;
		objFiscaleCijfersInkomstenbelasting.Schijf2 = 0;
		objFiscaleCijfersInkomstenbelasting.Schijf3 = 0;
		// The VanafAow bound 34_712 lies below Schijf1's 68_507, and the VanafAow rates fill three
		// slots where the TotAow rates fill two. Schijf2VanafAow's 37.35 equals Schijf1TotAow's
		// rate, and Schijf3VanafAow's 49.5 equals Schijf2TotAow's rate.
		objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow = 34_712;
		// Percentages throughout both methods are written in percent units (37.35, not 0.3735),
		// and any new figure must use the same scale. The F suffix makes each one a float literal,
		// stored as the nearest single-precision value rather than the exact decimal.
		objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage = 37.35F;
		objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage = 49.5F;
		objFiscaleCijfersInkomstenbelasting.Schijf3TotAowTariefpercentage = 0;
		objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage = 0;
		objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage = 19.45F;
		objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage = 37.35F;
		objFiscaleCijfersInkomstenbelasting.Schijf3VanafAowTariefpercentage = 49.5F;
		objFiscaleCijfersInkomstenbelasting.Schijf4VanafAowTariefpercentage = 0;
		// These three figures, 37.05, 3 and 0.5, are the same in Fiscaal2021.
		objFiscaleCijfersInkomstenbelasting.Schijf4MinimumPercentageNaTariefsaanpassing = 37.05F;
		objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoning = 3F;
		objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoningCorrectie = 0.5F;
		// One base amount, 2_711, with two bounds, 20_711 and 68_507, and a reduction percentage
		// of 5.672. The minimum is set to 0.
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskorting = 2_711;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1 = 20_711;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf2 = 68_507;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwPercentage = 5.672F;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingMinimum = 0;
		// The VanafAow variant has its own amount and percentage, 1_413 and 2.954, each roughly
		// half of the 2_711 and 5.672 set just above.
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAow = 1_413;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowAfbouwPercentage = 2.954F;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowMinimum = 0;
		// These three values are identical in Fiscaal2021. The literal 6.6666665F carries eight
		// significant digits, and as a float it is held only to single precision.
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwGeboortejaar = 1962;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsPercentage = 6.6666665F;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsStartPercentage = 60;
		// Four ascending bounds, 9_921 < 21_430 < 34_954 < 98_604, are paired further down with
		// per-bracket percentages and base amounts. ArbeidskortingSchijf3Bedrag and
		// ArbeidskortingSchijf5Bedrag are set to 0.
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1 = 9_921;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2 = 21_430;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3 = 34_954;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4 = 98_604;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1Percentage = 2.812F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2Percentage = 28.812F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2BasisBedrag = 279;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Percentage = 1.656F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3BasisBedrag = 3_595;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Bedrag = 0;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4BasisBedrag = 3_819;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4KortingsPercentage = 6;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf5Bedrag = 0;
		// Each VanafAow work figure is about 52% of its counterpart above. For example, 1.464 /
		// 2.812 ≈ 0.52, 146 / 279 ≈ 0.52 and 1_989 / 3_819 ≈ 0.52.
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf1Percentage = 1.464F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2Percentage = 15.004F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2BasisBedrag = 146;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Percentage = 0.862F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3BasisBedrag = 1_873;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Bedrag = 0;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4BasisBedrag = 1_989;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4KortingsPercentage = 3.124F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf5Bedrag = 0;
		// All seven Werkbonus figures are 0 here, and also in Fiscaal2021.
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf1 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf3 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2Percentage = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusBedragVoorSchijf3 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4KortingsPercentage = 0;
		// Two bounds, 5_072 and 30_233, with an 11.45 percentage and an amount of 2_881.
		// CombinatiekortingBedragVoorSchijf1 is set to 0.
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf1 = 5_072;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2 = 30_233;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf1 = 0;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2Percentage = 11.45F;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf3 = 2_881;
		// The VanafAow variant reuses the 30_233 bound and has its own 5.963 percentage and 1_452
		// amount, about half of 11.45 and 2_881. No VanafAow Schijf1 bound is assigned.
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2 = 30_233;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf1 = 0;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2Percentage = 5.963F;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf3 = 1_452;
		// Two bounds, 37_372 and 48_185, with a 15 percentage and an amount of 1_622.
		// OuderenkortingBedragVoorSchijf2 is set to 0.
		objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1 = 37_372;
		objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2 = 48_185;
		objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2Percentage = 15;
		objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1 = 1_622;
		objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf2 = 0;
		objFiscaleCijfersInkomstenbelasting.AlleenstaandeOuderenkorting = 436;
		objFiscaleCijfersInkomstenbelasting.Box2Belastingpercentage = 26.25F;
		objFiscaleCijfersInkomstenbelasting.Levensloopverlofkorting = 219;
		// Five ascending bounds, 12_500 up to 1_090_000, pair by index with the five percentages
		// below: 0.2, 0.35, 0.45, 0.6 and 2.35. These are percent units, so 0.6 means six tenths
		// of a percent, not sixty.
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens1 = 12_500;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens2 = 25_000;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens3 = 50_000;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens4 = 75_000;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5 = 1_090_000;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage1 = 0.2F;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage2 = 0.35F;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage3 = 0.45F;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage4 = 0.6F;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage5 = 2.35F;
		objFiscaleCijfersInkomstenbelasting.GroeneBeleggingenKortingspercentage = 0.7F;
		objFiscaleCijfersInkomstenbelasting.Terbeschikkingstellingsvrijstelling = 12;


		///ZVW zorgtoeslagHoogte Zie https://www.allecijfers.nl/bedrag/zorgbijdrage-zvw-2020/  https://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/financiele_bijdrage_gemeente_en_zorgverzekeringswet_voor_bepaalde_doelgroepen/gemeentelijke_inkomensgrens_bij_zorgtoeslag_en_financiele_hulp_regeling/gemeentelijke_inkomensgrens_bij_zorgtoeslag_en_financiele_hulp_regeling?DfsPage=clickthrough
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenAlleenstaande = 30_481;
		// ZvwZorgtoeslagDrempelInkomen (21_431) below equals MinimumLoonVanaf23 near the end of
		// this method. ZvwZorgtoeslagBasisVermogensvrijstelling (30_846) equals
		// HeffingvrijVermogenPerPersoon in the Vermogensrendement block.
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner = 38_945;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumAlleenstaande = 1_248;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumMetToeslagpartner = 2_388;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagStandaardPremie = 1_698;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen = 21_431;
		// This year the Aanvullende exemption is assigned before the Basis one, and Fiscaal2021
		// uses the reverse order. Since each line is an independent assignment, the order has no
		// effect.
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagAanvullendeVermogensvrijstelling = 85_767;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling = 30_846;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling = 0;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling = 0;
		// The step from two children to three, 2_487 − 2_190 = 297, equals
		// KindgebondenBudgetVerhogingPerExtraKind, and the same holds in Fiscaal2021 with 3_145 −
		// 2_226 = 919.
		objFiscaleCijfersToeslagen.KindgebondenBudgetMet1Kind = 1_185; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetMet2Kinderen = 2_190; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetMet3Kinderen = 2_487; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingPerExtraKind = 297; 
		// The three income limits rise with the number of children: 38_987, 53_875 and 58_275.
		objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet1Kind = 38_987; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet2Kinderen = 53_875; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen = 58_275; 
		// The 12-to-15 and 16-and-17 age groups each get their own increase, 243 and 434, but
		// share the same 6.75 percentage.
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen12Tm15 = 243; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15 = 6.75F; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen16En17 = 434; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen16En17 = 6.75F; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingAlleenstaandeOuder = 3_190; 
		// The corporate block has one bound, 200_000, and two rates, 16.5 and 25.
		objFiscaleCijfersVennootschapsbelasting.Schijf1 = 200_000;
		objFiscaleCijfersVennootschapsbelasting.Schijf1Belastingpercentage = 16.5F;
		objFiscaleCijfersVennootschapsbelasting.Schijf2Belastingpercentage = 25;
		// The tax rate of 30 goes with three return percentages that pair with the two bounds,
		// 72_798 and 1_005_573. GrondslagSparenEnBeleggenRendementspercentage is set to 0.
		objFiscaleCijfersVermogensrendement.Belastingpercentage = 30;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenRendementspercentage = 0;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1Rendementspercentage = 1.7991F;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2Rendementspercentage = 4.2233F;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf3Rendementspercentage = 5.33F;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1 = 72_798;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2 = 1_005_573;
		objFiscaleCijfersVermogensrendement.HeffingvrijVermogenPerPersoon = 30_846;
		objFiscaleCijfersVermogensrendement.VrijstellingGroeneBeleggingen = 59_477;
		objFiscaleCijfersVermogensrendement.Schuldendrempel = 3_100;
		// All five Ouderentoeslag figures are 0 here, and also in Fiscaal2021.
		objFiscaleCijfersVermogensrendement.OuderentoeslagVermogensgrens = 0;
		objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1 = 0;
		objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf2 = 0;
		objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf1 = 0;
		objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf2 = 0;
		// The income cap of 57_214 is paired with the 5.45 percentage. ZvwAanslaggrens is set to
		// 0.
		objFiscaleCijfersWerknemersverzekeringen.ZvwMaximumbijdrageInkomen = 57_214;
		objFiscaleCijfersWerknemersverzekeringen.ZvwEigenBijdragePercentage = 5.45F;
		objFiscaleCijfersWerknemersverzekeringen.ZvwAanslaggrens = 0;
		// The Zelfstandige block mixes flat amounts with percentage and maximum pairs. Here 9.44
		// pairs with 9_218, and 14 stands alone.
		objFiscaleCijfersZelfstandige.ZelfstandigenAftrek = 7_030;
		objFiscaleCijfersZelfstandige.StartersAftrek = 2_123;
		objFiscaleCijfersZelfstandige.OudedagsreserveDotatiePercentage = 9.44F;
		objFiscaleCijfersZelfstandige.OudedagsreserveDotatieMaximum = 9_218;
		objFiscaleCijfersZelfstandige.MkbWinstvrijstellingPercentage = 14;
		// The three limits roughly double at each step: 116_771, 233_530, 467_044.
		objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximumEerderDan15JaarVoorAow = 116_771;
		objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum15Tot5JaarVoorAow = 233_530;
		objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum5JaarVoorAOW = 467_044;
		// Flat yearly amounts, except IvaUitkeringspercentage, which is a percentage (75).
		objFiscaleCijfersSocialeVerzekering.Kinderbijslag = 1_266;
		objFiscaleCijfersSocialeVerzekering.AowUitkeringGehuwd = 11_140;
		objFiscaleCijfersSocialeVerzekering.AowUitkeringOngehuwd = 16_276;
		objFiscaleCijfersSocialeVerzekering.AnwUitkering = 16_023;
		objFiscaleCijfersSocialeVerzekering.MinimumLoonVanaf23 = 21_431;
		objFiscaleCijfersSocialeVerzekering.WiaUitkeringsDagloon = 57_232;
		objFiscaleCijfersSocialeVerzekering.IvaUitkeringspercentage = 75;
		}

		/// <summary>
		/// Writes the same members as Fiscaal2020, member for member, with 2021 figures. Only the
		/// two Zorgtoeslag exemption lines appear in a different order, and that has no effect.
		/// </summary>
		void Fiscaal2021()
		{
		// The bound stays at 68_507, and AlgemeneHeffingskortingSchijf2 again matches it. The
		// VanafAow bound rises to 35_129.
		objFiscaleCijfersInkomstenbelasting.Schijf1 = 68_507;
		objFiscaleCijfersInkomstenbelasting.Schijf2 = 0;
		objFiscaleCijfersInkomstenbelasting.Schijf3 = 0;
		objFiscaleCijfersInkomstenbelasting.Schijf1VanafAow = 35_129;
		// Rates drop to 37.10 and 19.20, with 49.5 unchanged. The trailing zero in 37.10F makes no
		// difference to the stored float.
		objFiscaleCijfersInkomstenbelasting.Schijf1TotAowTariefpercentage = 37.10F;
		objFiscaleCijfersInkomstenbelasting.Schijf2TotAowTariefpercentage = 49.5F;
		objFiscaleCijfersInkomstenbelasting.Schijf3TotAowTariefpercentage = 0;
		objFiscaleCijfersInkomstenbelasting.Schijf4TotAowTariefpercentage = 0;
		objFiscaleCijfersInkomstenbelasting.Schijf1VanafAowTariefpercentage = 19.20F;
		objFiscaleCijfersInkomstenbelasting.Schijf2VanafAowTariefpercentage = 37.10F;
		objFiscaleCijfersInkomstenbelasting.Schijf3VanafAowTariefpercentage = 49.5F;
		objFiscaleCijfersInkomstenbelasting.Schijf4VanafAowTariefpercentage = 0;
		objFiscaleCijfersInkomstenbelasting.Schijf4MinimumPercentageNaTariefsaanpassing = 37.05F;
		objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoning = 3F;
		objFiscaleCijfersInkomstenbelasting.Schijf4TariefsaanpassingAftrekEigenWoningCorrectie = 0.5F;
		// Amount 2_837, bounds 21_043 and 68_507, and reduction percentage 5.977. The VanafAow
		// pair is 1_469 and 3.093.
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskorting = 2_837;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf1 = 21_043;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingSchijf2 = 68_507;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwPercentage = 5.977F;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingMinimum = 0;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAow = 1_469;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowAfbouwPercentage = 3.093F;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVanafAowMinimum = 0;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingAfbouwGeboortejaar = 1962;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsPercentage = 6.6666665F;
		objFiscaleCijfersInkomstenbelasting.AlgemeneHeffingskortingVerlagingsStartPercentage = 60;
		// The fourth bound rises to 105_736 from 98_604. The percentages and base amounts all
		// change too, while the 6 KortingsPercentage stays the same.
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1 = 10_108;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2 = 21_835;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3 = 35_652;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4 = 105_736;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf1Percentage = 4.581F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2Percentage = 28.771F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf2BasisBedrag = 463;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Percentage = 2.663F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3BasisBedrag = 3_837;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf3Bedrag = 0;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4BasisBedrag = 4_205;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf4KortingsPercentage = 6;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingSchijf5Bedrag = 0;
		// The VanafAow work figures stay near half their counterparts: 2.371 against 4.581, and
		// 2_178 against 4_205.
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf1Percentage = 2.371F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2Percentage = 14.89F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf2BasisBedrag = 240;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Percentage = 1.378F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3BasisBedrag = 1_987;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf3Bedrag = 0;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4BasisBedrag = 2_178;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf4KortingsPercentage = 3.105F;
		objFiscaleCijfersInkomstenbelasting.ArbeidskortingVanafAowSchijf5Bedrag = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf1 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf3 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf2Percentage = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusBedragVoorSchijf3 = 0;
		objFiscaleCijfersInkomstenbelasting.WerkbonusSchijf4KortingsPercentage = 0;
		// The Combinatiekorting bound lowers to 29_738, and the VanafAow variant again reuses it.
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf1 = 5_153;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2 = 29_738;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf1 = 0;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingSchijf2Percentage = 11.45F;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingBedragVoorSchijf3 = 2_815;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2 = 29_738;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf1 = 0;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowSchijf2Percentage = 5.926F;
		objFiscaleCijfersInkomstenbelasting.CombinatiekortingVanafAowBedragVoorSchijf3 = 1_458;
		// Ouderenkorting bounds are 37_970 and 49_323 with an amount of 1_703.
		// AlleenstaandeOuderenkorting is 443.
		objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf1 = 37_970;
		objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2 = 49_323;
		objFiscaleCijfersInkomstenbelasting.OuderenkortingSchijf2Percentage = 15;
		objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf1 = 1_703;
		objFiscaleCijfersInkomstenbelasting.OuderenkortingBedragVoorSchijf2 = 0;
		objFiscaleCijfersInkomstenbelasting.AlleenstaandeOuderenkorting = 443;
		// The Box2 percentage rises to 26.90 from 26.25.
		objFiscaleCijfersInkomstenbelasting.Box2Belastingpercentage = 26.90F;
		objFiscaleCijfersInkomstenbelasting.Levensloopverlofkorting = 223;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens1 = 12_500;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens2 = 25_000;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens3 = 50_000;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens4 = 75_000;
		// The top bound is 1_110_000, and percentages 2 to 4 change to 0.30, 0.40 and 0.50. The
		// first and fifth percentages keep their 2020 values.
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitGrens5 = 1_110_000;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage1 = 0.2F;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage2 = 0.30F;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage3 = 0.40F;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage4 = 0.50F;
		objFiscaleCijfersInkomstenbelasting.EigenWoningForfaitPercentage5 = 2.35F;
		objFiscaleCijfersInkomstenbelasting.GroeneBeleggingenKortingspercentage = 0.7F;
		objFiscaleCijfersInkomstenbelasting.Terbeschikkingstellingsvrijstelling = 12;

		///ZVW zorgtoeslagHoogte Zie https://www.allecijfers.nl/bedrag/zorgbijdrage-zvw-2020/  https://www.belastingdienst.nl/wps/wcm/connect/bldcontentnl/belastingdienst/financiele_bijdrage_gemeente_en_zorgverzekeringswet_voor_bepaalde_doelgroepen/gemeentelijke_inkomensgrens_bij_zorgtoeslag_en_financiele_hulp_regeling/gemeentelijke_inkomensgrens_bij_zorgtoeslag_en_financiele_hulp_regeling?DfsPage=clickthrough
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenAlleenstaande = 31_138;
		// The drempel of 21_835 again equals MinimumLoonVanaf23, and it also equals
		// ArbeidskortingSchijf2 this year.
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner = 39_979;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumAlleenstaande = 1_284;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagMaximumMetToeslagpartner = 2_484;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagStandaardPremie = 1_774;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen = 21_835;
		// The Basis exemption (31_340) no longer equals HeffingvrijVermogenPerPersoon, which is
		// 50_000 this year.
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagBasisVermogensvrijstelling = 31_340;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagAanvullendeVermogensvrijstelling = 87_138;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling = 0;
		objFiscaleCijfersToeslagen.ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling = 0;
		objFiscaleCijfersToeslagen.KindgebondenBudgetMet1Kind = 1_204; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetMet2Kinderen = 2_226; 
		// The figure for three children jumps to 3_145, and the per-extra-child step to 919. 3_145
		// − 2_226 = 919 keeps the same two-to-three relation as 2020.
		objFiscaleCijfersToeslagen.KindgebondenBudgetMet3Kinderen = 3_145;
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingPerExtraKind = 919;
		objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet1Kind = 39_672;
		objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet2Kinderen = 54_813;
		// The limit from three children rises to 68_428 from 58_275.
		objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen = 68_428;
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen12Tm15 = 247;
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15 = 6.75F;
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen16En17 = 441; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen16En17 = 6.75F; 
		objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingAlleenstaandeOuder = 3_240;
		// The bound rises to 245_000, and the first rate falls to 15, with 25 unchanged.
		objFiscaleCijfersVennootschapsbelasting.Schijf1 = 245_000;
		objFiscaleCijfersVennootschapsbelasting.Schijf1Belastingpercentage = 15;
		objFiscaleCijfersVennootschapsbelasting.Schijf2Belastingpercentage = 25;
		// The rate rises to 31. The first bound, 50_000, equals HeffingvrijVermogenPerPersoon
		// below, and the second bound is 950_000.
		objFiscaleCijfersVermogensrendement.Belastingpercentage = 31;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenRendementspercentage = 0;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1Rendementspercentage = 1.9F;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2Rendementspercentage = 4.5F;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf3Rendementspercentage = 5.69F;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf1 = 50_000;
		objFiscaleCijfersVermogensrendement.GrondslagSparenEnBeleggenSchijf2 = 950_000;
		objFiscaleCijfersVermogensrendement.HeffingvrijVermogenPerPersoon = 50_000;
		objFiscaleCijfersVermogensrendement.VrijstellingGroeneBeleggingen = 60_429;
		objFiscaleCijfersVermogensrendement.Schuldendrempel = 3_200;
		objFiscaleCijfersVermogensrendement.OuderentoeslagVermogensgrens = 0;
		objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf1 = 0;
		objFiscaleCijfersVermogensrendement.OuderentoeslagSchijf2 = 0;
		objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf1 = 0;
		objFiscaleCijfersVermogensrendement.MaximumOuderentoeslagSchijf2 = 0;
		// The Zvw cap is 58_311 at 5.75.
		objFiscaleCijfersWerknemersverzekeringen.ZvwMaximumbijdrageInkomen = 58_311;
		objFiscaleCijfersWerknemersverzekeringen.ZvwEigenBijdragePercentage = 5.75F;
		objFiscaleCijfersWerknemersverzekeringen.ZvwAanslaggrens = 0;
		// Lowered from the 2020 amount in this year. The starter's deduction still adds to it for 2021.
		objFiscaleCijfersZelfstandige.ZelfstandigenAftrek = 6_670;
		// StartersAftrek and the 9.44 and 14 percentages keep their 2020 values.
		// OudedagsreserveDotatieMaximum rises to 9_395.
		objFiscaleCijfersZelfstandige.StartersAftrek = 2_123;
		objFiscaleCijfersZelfstandige.OudedagsreserveDotatiePercentage = 9.44F;
		objFiscaleCijfersZelfstandige.OudedagsreserveDotatieMaximum = 9_395;
		objFiscaleCijfersZelfstandige.MkbWinstvrijstellingPercentage = 14;
		// The three limits again roughly double per step: 118_640, 237_267, 474_517.
		objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximumEerderDan15JaarVoorAow = 118_640;
		objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum15Tot5JaarVoorAow = 237_267;
		objFiscaleCijfersZelfstandige.StamrechtOmzettingMaximum5JaarVoorAOW = 474_517;
		// Flat amounts rise, for example MinimumLoonVanaf23 to 21_835. IvaUitkeringspercentage
		// stays at 75.
		objFiscaleCijfersSocialeVerzekering.Kinderbijslag = 1_276;
		objFiscaleCijfersSocialeVerzekering.AowUitkeringGehuwd = 11_284;
		objFiscaleCijfersSocialeVerzekering.AowUitkeringOngehuwd = 16_751;
		objFiscaleCijfersSocialeVerzekering.AnwUitkering = 16_363;
		objFiscaleCijfersSocialeVerzekering.MinimumLoonVanaf23 = 21_835;
		objFiscaleCijfersSocialeVerzekering.WiaUitkeringsDagloon = 58_307;
		objFiscaleCijfersSocialeVerzekering.IvaUitkeringspercentage = 75;
		}

	}
}
