/*
 * Works out Dutch allowances and social security benefits for one person in the planning year
 * PlanningsJaar: child budget, child benefit, AOW, ANW and WIA. It also sums taxable balancing
 * items for that year. Per-person data sits in customer/partner field pairs, and small helpers
 * pick the right one from Person.Owner. Each benefit method returns 0 early unless the person is
 * alive and its other conditions hold. It then takes an amount from the fiscal figure objects,
 * scales it for a partial year and subtracts amounts entered as independent benefits for the same
 * year. AnwUitkering subtracts the WIA amount already stored in the person's tax results, so it
 * sees whatever value was written there before the call.
 */
using System;
 using System.Linq;
using CymeTor;
using clsOutput = CymeTor.clsOutputDefinitions;
using clsInput = CymeTor.clsInputDefinitions;

namespace CymeTor
{
	internal partial class clsDutchIncomeTaxAndSocialSecurities
	{
		/// <summary>
		/// Combined tax results for customer and partner; every read here goes through
		/// PersoonlijkeBelastingresultaten, which returns the Customer or Partner half by owner.
		/// </summary>
		private clsOutput.clsDutchCombinedTaxResults objDutchCombinedTaxResults = new clsOutput.clsDutchCombinedTaxResults();
		/// <summary>
		/// Planning results whose PersonalPlanningStatus (alive, deceased, not existing) gates
		/// every calculation below; read through PersoonlijkePlanningsresultaten.
		/// </summary>
		private clsOutput.clsAnnualPersonalPlanningResults objPlanningResultsCustomer = new clsOutput.clsAnnualPersonalPlanningResults();
		private clsOutput.clsAnnualPersonalPlanningResults objPlanningResultsPartner = new clsOutput.clsAnnualPersonalPlanningResults();
		/// <summary>
		/// Per-person scratch results, reached only through
		/// PersoonlijkeTijdelijkePlanningsresultaten.
		/// </summary>
		private clsTempPlanningResultsOfPerson objTempPlanningResultsCustomer = new clsTempPlanningResultsOfPerson();
		private clsTempPlanningResultsOfPerson objTempPlanningResultsPartner = new clsTempPlanningResultsOfPerson();
		/// <summary>
		/// Rate, amount and threshold figures used by the calculations; each instance of this class
		/// creates its own set.
		/// </summary>
		private FiscaleCijfersInkomstenbelasting objFiscaleCijfersInkomstenbelasting = new FiscaleCijfersInkomstenbelasting();
		private FiscaleCijfersToeslagen objFiscaleCijfersToeslagen = new FiscaleCijfersToeslagen();
		private FiscaleCijfersVennootschapsbelasting objFiscaleCijfersVennootschapsbelasting = new FiscaleCijfersVennootschapsbelasting();
		private FiscaleCijfersVermogensrendement objFiscaleCijfersVermogensrendement = new FiscaleCijfersVermogensrendement();
		private FiscaleCijfersWerknemersverzekeringen objFiscaleCijfersWerknemersverzekeringen = new FiscaleCijfersWerknemersverzekeringen();
		private FiscaleCijfersZelfstandige objFiscaleCijfersZelfstandige = new FiscaleCijfersZelfstandige();
		private FiscaleCijfersSocialeVerzekering objFiscaleCijfersSocialeVerzekering = new FiscaleCijfersSocialeVerzekering();
		/// <summary>
		/// Date helpers: day counts for partial-year scaling and the disability check.
		/// </summary>
		private clsPlanningCalculations objPlanningCalculations = new clsPlanningCalculations();
		#region "Toeslagen"

		/// <summary>
		/// Child budget for the household, paid to one parent only. It returns 0 when the person is
		/// not alive, has no children under 18, earns less than an active partner, has combined
		/// income above the cap for the child count, or has net assets above the exemption.
		/// Otherwise it adds age supplements and a single-parent supplement to a base amount.
		/// </summary>
		private Int64 KindgebondenBudget(clsInput.clsPerson Persoon, clsInput.clsInputFields InputFields)
		{
			if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) { return 0; }

			Int64 KindgebondenBudget = 0, VerhogingDrieTot15 = 0, VerhogingZestienEnZeventien = 0, VerhogingAlleenstaandeOuder = 0;
			clsInput.clsPerson PartnerPersoon = default(clsInput.clsPerson);
			Int64 BelastbaarInkomen = 0, BelastbaarInkomenPartner = 0;
			Int64 Vermogen = 0, Vrijstellingen = 0;
			int AantalKinderenMetoosPlanningsjaarOnderDe18 = 0, AantalKinderenMetoosPlanningsjaarOnder16Jr = 0, AantalKinderenMetoosPlanningsjaarVanaf12Tm16 = 0;
			PartnerPersoon = PartnerVanDePersoon(Persoon, InputFields);

			// Income tested here is the work-and-home income plus substantial-interest income; the
			// partner's share stays 0 unless the partner is alive, so for a single parent the
			// combined income equals their own.
			BelastbaarInkomen = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitAanmerkelijkBelang;
			BelastbaarInkomenPartner = 0;
			Vermogen = 0;
			Vrijstellingen = 0;
			// Age is the planning year minus the birth year, so a child counts as 0 in its birth
			// year and children born later are excluded.
			AantalKinderenMetoosPlanningsjaarOnderDe18 = AantalKinderenJongerDanLeeftijd(PlanningsJaar, 18, InputFields.CollChildren, false);
			AantalKinderenMetoosPlanningsjaarOnder16Jr = 0;
			AantalKinderenMetoosPlanningsjaarVanaf12Tm16 = 0;
			if (AantalKinderenMetoosPlanningsjaarOnderDe18 == 0) { return 0; }
			if (PersoonlijkePlanningsresultaten(PartnerPersoon).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
			{
				BelastbaarInkomenPartner = PersoonlijkeBelastingresultaten(PartnerPersoon).Inkomstenbelasting.BelastbaarInkomenUitWerkEnWoning + PersoonlijkeBelastingresultaten(PartnerPersoon).Inkomstenbelasting.BelastbaarInkomenUitAanmerkelijkBelang;
				// Only the higher earner of an active couple receives the budget, so the pair is
				// not counted twice. When both incomes are equal, only the customer passes this
				// check.
				if (BelastbaarInkomen < BelastbaarInkomenPartner) { return 0; }
				if (BelastbaarInkomen == BelastbaarInkomenPartner && Persoon.Owner != Service.enmOwnerType.Customer) { return 0; }
			}
			// The income cap depends on the child count; three or more children all use the same
			// cap.
			switch (AantalKinderenMetoosPlanningsjaarOnderDe18)
			{
				case 1:
					if ((BelastbaarInkomen + BelastbaarInkomenPartner) > objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet1Kind) { return 0; }
					break;
				case 2:
					if ((BelastbaarInkomen + BelastbaarInkomenPartner) > objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenMet2Kinderen) { return 0; }
					break;
				default:
					if ((BelastbaarInkomen + BelastbaarInkomenPartner) > objFiscaleCijfersToeslagen.KindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen) { return 0; }
					break;
			}


			// Net assets are savings and investments minus matching debts, compared against the
			// healthcare-allowance asset exemption for this couple and their incomes.
			Vermogen = BezittingenSparenEnBeleggen(Persoon, PartnerPersoon, false);
			Vermogen = Vermogen - SchuldenSparenEnBeleggen(Persoon, PartnerPersoon);
			Vrijstellingen = ZorgtoeslagVermogensvrijstelling(Persoon, PartnerPersoon, BelastbaarInkomen, BelastbaarInkomenPartner);
			if (Vermogen > Vrijstellingen) { return 0; }

			switch (AantalKinderenMetoosPlanningsjaarOnderDe18)
			{
				case 1:
					KindgebondenBudget = objFiscaleCijfersToeslagen.KindgebondenBudgetMet1Kind;
					break;
				case 2:
					KindgebondenBudget = objFiscaleCijfersToeslagen.KindgebondenBudgetMet2Kinderen;
					break;
				default:
					// Beyond three children, each extra child adds a fixed increase; with 5
					// children this is the three-child amount plus 2 times
					// KindgebondenBudgetVerhogingPerExtraKind.
					KindgebondenBudget = objFiscaleCijfersToeslagen.KindgebondenBudgetMet3Kinderen + (AantalKinderenMetoosPlanningsjaarOnderDe18 - 3) * objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingPerExtraKind;
					break;
			}

			// Children under 18 minus children under 16 gives those aged 16 or 17 by calendar-year
			// age, whatever the variable name suggests.
			AantalKinderenMetoosPlanningsjaarOnder16Jr = AantalKinderenMetoosPlanningsjaarOnderDe18 - AantalKinderenJongerDanLeeftijd(PlanningsJaar, 16, InputFields.CollChildren, false);
			// Children under 16 minus children under 12 gives those aged 12 to 15.
			AantalKinderenMetoosPlanningsjaarVanaf12Tm16 = AantalKinderenJongerDanLeeftijd(PlanningsJaar, 16, InputFields.CollChildren, false) - AantalKinderenJongerDanLeeftijd(PlanningsJaar, 12, InputFields.CollChildren, false);

			if (AantalKinderenMetoosPlanningsjaarOnder16Jr != 0)
			{
				VerhogingZestienEnZeventien = objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen16En17 * AantalKinderenMetoosPlanningsjaarOnder16Jr;
				// Above the income threshold the supplement is cut by a percentage; a 400
				// supplement for 2 children at 25 percent gives 800 * 75 / 100 = 600, truncated to
				// whole units.
				if (BelastbaarInkomen + BelastbaarInkomenPartner > objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen)
				{
					VerhogingZestienEnZeventien = (Int64)(VerhogingZestienEnZeventien * (100 - objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen16En17) / 100.0f);
				}
			}
			if (AantalKinderenMetoosPlanningsjaarVanaf12Tm16 != 0)
			{
				VerhogingDrieTot15 = objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingVoorKinderen12Tm15 * AantalKinderenMetoosPlanningsjaarVanaf12Tm16;
				if (BelastbaarInkomen + BelastbaarInkomenPartner > objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen)
				{
					VerhogingDrieTot15 = (Int64)(VerhogingDrieTot15 * (100 - objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15) / 100.0f);
				}
			}

			KindgebondenBudget = KindgebondenBudget + VerhogingZestienEnZeventien + VerhogingDrieTot15;

			// The single-parent supplement applies when the partner is not alive, whether the
			// partner is deceased or does not exist.
			if (PersoonlijkePlanningsresultaten(PartnerPersoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
			{
				VerhogingAlleenstaandeOuder = objFiscaleCijfersToeslagen.KindgebondenBudgetVerhogingAlleenstaandeOuder;
				if (BelastbaarInkomen + BelastbaarInkomenPartner > objFiscaleCijfersToeslagen.ZvwZorgtoeslagDrempelInkomen)
				{
					VerhogingAlleenstaandeOuder = (Int64)(VerhogingAlleenstaandeOuder * (100 - objFiscaleCijfersToeslagen.KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15) / 100.0f);
				}
			}

			KindgebondenBudget = KindgebondenBudget + VerhogingAlleenstaandeOuder;
			return KindgebondenBudget;
		}

		#endregion
		#region "Toeslagen"
		/// <summary>
		/// Derives the household type. A missing person gives NotApplicable, and a person who is
		/// alive and single gives SinglePerson. Someone married or cohabiting counts as single once
		/// the partner has died, and keeps their own civil status while the partner lives. Every
		/// other combination, including a deceased person or a partner marked NotExisting, falls
		/// through to NotApplicable.
		/// </summary>
		private Service.enmFamilyStatesType FamilieStatus(clsInput.clsPerson Person, clsInput.clsInputFields InputFields)
		{
			if (PersoonlijkePlanningsresultaten(Person).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.NotExisting) { return Service.enmFamilyStatesType.NotApplicable; }
			if (PersoonlijkePlanningsresultaten(Person).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
			{
				switch (Person.CivilStatus)
				{
					case Service.enmCivilStatusType.SinglePerson:
						return Service.enmFamilyStatesType.SinglePerson;

					case Service.enmCivilStatusType.Married:
					case Service.enmCivilStatusType.Cohabiting:
						if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon(Person, InputFields)).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsDeceased)
						{
							return Service.enmFamilyStatesType.SinglePerson;
						}
						else if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon(Person, InputFields)).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
						{
							if (Person.CivilStatus == Service.enmCivilStatusType.Married)
							{
								return Service.enmFamilyStatesType.Married;
							}
							else if (Person.CivilStatus == Service.enmCivilStatusType.Cohabiting)
							{
								return Service.enmFamilyStatesType.Cohabiting;
							}
						}
						break;
				}
			}
			return Service.enmFamilyStatesType.NotApplicable;
		}
		#endregion
		#region gemeenschappelijke procedures en functies
		/// <summary>
		/// Any owner other than Customer maps to the partner side; the three helpers below and
		/// PartnerVanDePersoon follow the same rule.
		/// </summary>
		private clsOutput.clsDutchPersonalTaxResults PersoonlijkeBelastingresultaten(clsInput.clsPerson Person)
		{
			switch (Person.Owner)
			{
				case Service.enmOwnerType.Customer:
					return objDutchCombinedTaxResults.Customer;
				default:
					return objDutchCombinedTaxResults.Partner;
			}
		}
		private clsOutput.clsAnnualPersonalPlanningResults PersoonlijkePlanningsresultaten(clsInput.clsPerson Person)
		{
			switch (Person.Owner)
			{
				case Service.enmOwnerType.Customer:
					return objPlanningResultsCustomer;
				default:
					return objPlanningResultsPartner;
			}
		}
		private clsTempPlanningResultsOfPerson PersoonlijkeTijdelijkePlanningsresultaten(clsInput.clsPerson Person)
		{
			switch (Person.Owner)
			{
				case Service.enmOwnerType.Customer:
					return objTempPlanningResultsCustomer;
				default:
					return objTempPlanningResultsPartner;
			}
		}
		private clsInput.clsPerson PartnerVanDePersoon(clsInput.clsPerson Person, clsInput.clsInputFields InputFields)
		{
			switch (Person.Owner)
			{
				case Service.enmOwnerType.Customer:
					return InputFields.Partner;
				default:
					return InputFields.Customer;
			}
		}

		/// <summary>
		/// Customer is slot 0 and every other owner slot 1.
		/// </summary>
		private int PersonIndex(clsInput.clsPerson Person)
		{
			switch (Person.Owner)
			{
				case Service.enmOwnerType.Customer:
					return 0;
				default:
					return 1;
			}
		}

		/// <summary>
		/// Counts children whose calendar-year age in RekenJaar lies from 0 up to ValidatieLeeftijd
		/// minus one. With the flag set, a child also has to live at home for more than half of
		/// that year.
		/// </summary>
		private int AantalKinderenJongerDanLeeftijd(int RekenJaar, int ValidatieLeeftijd, clsInput.clsCollChildren CollChildren, bool Minimaal6MaandenInwonendBijOuders = false)
		{
			clsInput.clsPerson Kind = default(clsInput.clsPerson);
			int AantalKinderenOnderLeeftijd = 0;

			foreach (clsInput.clsPerson currentKind in CollChildren)
			{
				Kind = currentKind;
				// For RekenJaar 10 years after the birth year and ValidatieLeeftijd 12, the
				// difference 10 lies in 0..11, so the child counts; in the year before birth the
				// difference is -1 and it does not.
				if (((RekenJaar - Kind.DateOfBirth.Year) < ValidatieLeeftijd) & ((RekenJaar - Kind.DateOfBirth.Year) >= 0))
				{
					if (Minimaal6MaandenInwonendBijOuders == false)
					{
						AantalKinderenOnderLeeftijd = AantalKinderenOnderLeeftijd + 1;
					}
					else
					{
						// A child still at home after the year counts, and so does one leaving in
						// July or later of the same year; one leaving in June or earlier does not.
						if (Kind.LivingWithParentEndDate.Year > RekenJaar)
						{
							AantalKinderenOnderLeeftijd = AantalKinderenOnderLeeftijd + 1;
						}
						if (Kind.LivingWithParentEndDate.Year == RekenJaar)
						{
							if (Kind.LivingWithParentEndDate.Month > 6)
							{
								AantalKinderenOnderLeeftijd = AantalKinderenOnderLeeftijd + 1;
							}
						}
					}
				}
			}
			return AantalKinderenOnderLeeftijd;
		}
		#endregion
		#region "Sociale Verzekeringen"
		/// <summary>
		/// Dedicated Function for Kinderbijslag to calculate some correction.
		/// </summary>
		internal Int64 KinderBijslag(clsInput.clsPerson Persoon, clsInput.clsInputFields InputFields)
		{
			Int64 Bijslag = new Int64();
			if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive)
			{
				return 0;
			}
			// The partner receives nothing while the customer is alive, so the benefit is counted
			// once per household; a surviving partner does receive it.
			if (Persoon.Owner == Service.enmOwnerType.Partner)
			{
				if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon(Persoon, InputFields)).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
				{
					return 0;
				}
			}
			// This gate uses age under 20, but each child's share comes from its correction
			// factor, which is 0 after the year it turns 18.
			if (AantalKinderenJongerDanLeeftijd(PlanningsJaar, 20, InputFields.CollChildren) == 0)
			{
				return 0;
			}

			// Every child in the collection is summed, including unborn or older ones, whose
			// factor is 0.
			foreach (clsInput.clsPerson currentKind in InputFields.CollChildren)
			{

				Bijslag += (Int64) (
					objFiscaleCijfersSocialeVerzekering.Kinderbijslag * KinderBijslagCorrectieFactor(PlanningsJaar, currentKind));

			}

			return Bijslag;
		}

		/// <summary>
		/// Calculates the Kinderbijslag correction factor of a Kind in a year, up to and including the year the Kind turns 18.
		/// </summary>
		internal float KinderBijslagCorrectieFactor(int RekenJaar, clsInput.clsPerson Kind)
		{
			// No benefit before the birth year or after the year the child turns 18 by
			// calendar-year age.
			if (RekenJaar < Kind.DateOfBirth.Year)
			{
				return 0;
			}

			if (RekenJaar - Kind.DateOfBirth.Year > 18)
			{
				return 0;
			}

			float OutputFactor = new float();
			// The call with true returns the quarters from birth to year end, and the one with
			// false returns the 4 minus that; the variable names are swapped against this meaning.
			int AantalKwartalenRechtInLeeftijdsJaar = KinderbijslagAantalKwartalen(Kind.DateOfBirth, true);
			int StartKwartalenRechtKinderbijslag = KinderbijslagAantalKwartalen(Kind.DateOfBirth, false);

			int Leeftijd = new int();

			// For a child born on 15 May, quarters after birth are 2 and before are 2.
			Leeftijd = RekenJaar - Kind.DateOfBirth.Year;

			switch (Leeftijd)
			{
				// In the birth year only the quarters after birth count at the lowest rate: 0.7 *
				// 2 / 4 = 0.35 for the May example.
				case 0:
					OutputFactor = 0.7F * (Convert.ToSingle(AantalKwartalenRechtInLeeftijdsJaar) / 4.0F);
					break;
				case 1:
				case 2:
				case 3:
				case 4:
				case 5:
					OutputFactor = 0.7F;
					break;
				// In the birthday year the quarters before the birth quarter keep the old rate and
				// the rest take the new one: 0.7 * 2/4 + 0.85 * 2/4 = 0.775 for the May example.
				case 6:
					OutputFactor = 0.7F * (Convert.ToSingle(StartKwartalenRechtKinderbijslag) / 4.0F) + 0.85F * (Convert.ToSingle(AantalKwartalenRechtInLeeftijdsJaar) / 4.0F);
					break;
				case 7:
				case 8:
				case 9:
				case 10:
				case 11:
					OutputFactor = 0.85F;
					break;
				case 12:
					OutputFactor = 0.85F * (Convert.ToSingle(StartKwartalenRechtKinderbijslag) / 4.0F) + 1.0F * (Convert.ToSingle(AantalKwartalenRechtInLeeftijdsJaar) / 4.0F);
					break;
				case 13:
				case 14:
				case 15:
				case 16:
				case 17:
					OutputFactor = 1.0F;
					break;
				// In the year the child turns 18 only the quarters before the birthday are paid:
				// 0.5 for the May example.
				case 18:
					OutputFactor = 1.0F * (Convert.ToSingle(StartKwartalenRechtKinderbijslag) / 4.0F);
					break;
			}

			return OutputFactor;
		}

		/// <summary>
		/// Used in the Calculation of Kinderbijslag.
		/// </summary>
		internal int KinderbijslagAantalKwartalen(System.DateTime Geboortedatum, bool StartKwartalen) {

			// Counts whole quarters left in the year after the birth quarter: 3 for a birth in
			// January to March, 0 for October to December.
			int AantalHeleKwartalenRestJaar = 0;
				switch(Geboortedatum.Month)
				{
				case 1:
				case 2:
				case 3:
					AantalHeleKwartalenRestJaar = 3;
					break;
				case 4:
				case 5:
				case 6:
					AantalHeleKwartalenRestJaar = 2;
					break;
				case 7:
				case 8:
				case 9:
					AantalHeleKwartalenRestJaar = 1;
					break;
				default:
					AantalHeleKwartalenRestJaar = 0;
					break;
			}

			// A birth on the first day of a quarter makes that whole quarter count as well: 1
			// April gives 3 instead of 2.
			switch (Geboortedatum.Month) {
				case 1:
				case 4:
				case 7:
				case 10:
					if (Geboortedatum.Day == 1) {
						AantalHeleKwartalenRestJaar += 1;
					}
					break;
			}

			// True returns the quarters after birth; false returns the remaining quarters of the
			// year, so 15 May gives 2 and 2, and 1 April gives 3 and 1.
			if (StartKwartalen) {
				return AantalHeleKwartalenRestJaar;
			} else {
				return 4 - AantalHeleKwartalenRestJaar;
			}
		}
		/// <summary>
		/// AOW pension. It is 0 for personal-injury calculations, for a person who is not alive,
		/// and before the year AOW starts.
		/// </summary>
		internal Int64 AowUitkering(clsInput.clsPerson Persoon, clsInput.clsInputFields InputFields, bool PersonalInjuryCalculation)
		{
			if (PersonalInjuryCalculation) { return 0; }
			if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) { return 0; }
			if (PlanningsJaar < PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year) { return 0; }
			Int64 Aowuitkering = 0;
			float dblPerdagFactor = 1.0f;
			// In the start year the amount is scaled by NumberOfDaysInYearFromDate of the start
			// date over the days in the year; later years use the full amount.
			if (PlanningsJaar == PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
			{
				dblPerdagFactor = (Convert.ToSingle(objPlanningCalculations.NumberOfDaysInYearFromDate(PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum)) / Convert.ToSingle(objPlanningCalculations.NumberOfDaysInYear(PlanningsJaar)));
			}

			// The married rate applies while the partner is alive; otherwise the single rate
			// applies.
			if (PersoonlijkePlanningsresultaten(PartnerVanDePersoon(Persoon, InputFields)).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsAlive)
			{
				Aowuitkering = ((Int64)(Convert.ToSingle(objFiscaleCijfersSocialeVerzekering.AowUitkeringGehuwd) * dblPerdagFactor));
			}
			else
			{
				Aowuitkering = ((Int64)(Convert.ToSingle(objFiscaleCijfersSocialeVerzekering.AowUitkeringOngehuwd) * dblPerdagFactor));
			}
			// Each reduction year cuts 1/50 of the pension: 5 years gives a factor of 1 - 0.1 =
			// 0.9.
			if (Persoon.DutchLocalization.AowKortingsjaren > 0)
			{
				Aowuitkering = (Int64)(Aowuitkering * (1 - (Persoon.DutchLocalization.AowKortingsjaren / 50.0f)));
			}
			return Aowuitkering;
		}

		/// <summary>
		/// Surviving-partner benefit. It applies only when the person is alive, the partner has
		/// died, the year is not past the person's AOW start year, and the youngest child still at
		/// home is at most 18 by calendar-year age.
		/// </summary>
		internal Int64 AnwUitkering(clsInput.clsPerson Persoon, clsInput.clsInputFields InputFields)
		{
			if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) { return 0; }
			if ((!(PersoonlijkePlanningsresultaten(PartnerVanDePersoon(Persoon, InputFields)).PersonalPlanningStatus == Service.enmPersonalPlanningStatusType.IsDeceased))) { return 0; }
			if (PlanningsJaar > PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year) { return 0; }
			//De Kinderen Alleen Tot 18 jaar kunnen meetellen immers maximale uitkering is tot de Aow-Leeftijd. Altijd aanname dat de jongste kind maatgevend is.
			clsInput.clsPerson JongsteMinderjarigeKindBuitenMij = JongsteKind(true, PlanningsJaar, InputFields.CollChildren);
			if (JongsteMinderjarigeKindBuitenMij == null) { return 0; }
			if (PlanningsJaar - JongsteMinderjarigeKindBuitenMij.DateOfBirth.Year > 18) { return 0; }

			Int64 ANWUitkering = 0, MinimumLoon = 0, Korting = 0;
			float dblPerdag = 1.0f;
			Int64 BelastbaarInkomen = 0;
			// Only profit and employment income (regular and DGA wages) reduce the benefit.
			BelastbaarInkomen = PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.WinstUitOnderneming + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitRegulierLoondienst + PersoonlijkeBelastingresultaten(Persoon).Inkomstenbelasting.BelastbaarInkomenUitDgaLoondienst;

			// The free part is half the age-corrected minimum wage plus one third of any income
			// above that half.
			MinimumLoon = MinimumLoonNaLeeftijdCorrectie(PersoonlijkePlanningsresultaten(Persoon).CalculationAge, PlanningsJaar, objFiscaleCijfersSocialeVerzekering.MinimumLoonVanaf23);
			Korting = MinimumLoon / 2;
			if (BelastbaarInkomen > Korting)
			{
				Korting = Korting + ((BelastbaarInkomen - Korting) / 3);
			}

			//Inkomen is minder dan Minimumloon dan wel gelijk dan is de AnW-uitkering gelijk aan de oude norm.
			if ((BelastbaarInkomen <= Korting))
			{
				// Korting + (income - Korting) / 3 is always below an income above half the
				// minimum wage, so the full amount applies only when income is at most that half.
				ANWUitkering = objFiscaleCijfersSocialeVerzekering.AnwUitkering;
			}
			else
			{
				// The else branch removes about two thirds of the income above half the minimum
				// wage: with a minimum wage of 24000 and an income of 18000, Korting becomes 12000
				// + 6000 / 3 = 14000 and 4000 is deducted.
				ANWUitkering = objFiscaleCijfersSocialeVerzekering.AnwUitkering - (BelastbaarInkomen - Korting);
			}


			// Subtracts the WIA amount stored in the person's tax results, so it uses whatever was
			// written there before this call.
			ANWUitkering = ANWUitkering - PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.WiaUitkering;
			
            // Every planned independent benefit is subtracted for this year, whatever its type;
            // only the first entry matching the year is used for each benefit.
            if (InputFields.CollSocialSecurityIndependentBenefits != null)
            {
                foreach (clsInput.clsSocialSecurityIndependentBenefit currentSocialSecurityBenefit in InputFields.CollSocialSecurityIndependentBenefits)
                {
                    if (currentSocialSecurityBenefit.PartOfPlanning)
                    {

                        foreach (clsInput.clsAnnualBenefit currentAnnualBenefit in currentSocialSecurityBenefit.DutchLocalization.JaarlijkseUitkeringen)
                        {
                            if (currentAnnualBenefit.PlanningYear == PlanningsJaar)
                            {
                                if (Persoon.Owner == Service.enmOwnerType.Customer)
                                {
                                    ANWUitkering = ANWUitkering - currentAnnualBenefit.CustomerBenefit;
                                    break;
                                }
                                else
                                {
                                    ANWUitkering = ANWUitkering - currentAnnualBenefit.PartnerBenefit;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

			// Clamped at 0 before the partial-year scaling below, so the scaling never produces a
			// negative value.
			if (ANWUitkering < 0) { return 0; }

			DateTime dtJaarligeUitkerenAfTot18 = JongsteMinderjarigeKindBuitenMij.DateOfBirth.AddYears(18);
			DateTime dtEindeInwonendBijOuders = JongsteMinderjarigeKindBuitenMij.LivingWithParentEndDate;
			DateTime dtJaarligeUitkerenTot = PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum;

			// The end event comes first among the 18th birthday, leaving home and the AOW start;
			// the first two scale by month / 12. A child born in March gives 3/12, and a tie
			// between two dates matches neither branch.
			if (PlanningsJaar == dtJaarligeUitkerenAfTot18.Year && dtJaarligeUitkerenAfTot18 < dtEindeInwonendBijOuders && dtJaarligeUitkerenAfTot18 < dtJaarligeUitkerenTot)
			{
				ANWUitkering = (Int64)(ANWUitkering * (JongsteMinderjarigeKindBuitenMij.DateOfBirth.Month / 12f));
			}
			if (PlanningsJaar == dtEindeInwonendBijOuders.Year && dtEindeInwonendBijOuders < dtJaarligeUitkerenAfTot18 && dtEindeInwonendBijOuders < dtJaarligeUitkerenTot)
			{
				ANWUitkering = (Int64)(ANWUitkering * (JongsteMinderjarigeKindBuitenMij.LivingWithParentEndDate.Month / 12f));
			}
			// If AOW starts first, the amount is scaled by NumberOfDaysInYearTillDate of the AOW
			// date over the days in the year.
			if (PlanningsJaar == dtJaarligeUitkerenTot.Year && dtJaarligeUitkerenTot < dtJaarligeUitkerenAfTot18 && dtJaarligeUitkerenTot < dtEindeInwonendBijOuders)
			{
				dblPerdag = Convert.ToSingle(objPlanningCalculations.NumberOfDaysInYearTillDate(dtJaarligeUitkerenTot)) / Convert.ToSingle(objPlanningCalculations.NumberOfDaysInYear(PlanningsJaar));
				ANWUitkering = (Int64)(Convert.ToSingle(ANWUitkering) * dblPerdag);
			}

			// The same 1/50 per reduction year cut as for AOW applies.
			if (Persoon.DutchLocalization.AowKortingsjaren > 0)
			{
				ANWUitkering = (Int64)(ANWUitkering * (1 - (Persoon.DutchLocalization.AowKortingsjaren / 50.0f)));
			}
			return ANWUitkering;
		}

		/// <summary>
		/// Scales the adult minimum wage down for ages 15 to 22; 23 and over get the full amount
		/// and under 15 gets 0. For example, 24000 at age 18 gives 24000 * 0.455 = 10920.
		/// </summary>
		private Int64 MinimumLoonNaLeeftijdCorrectie(int Leeftijd, int RekenJaar, Int64 MinimumLoonVanafLeeftijd23)
		{

			Int64 MinimumLoon = 0;

			if (Leeftijd < 15) { return 0; }
			MinimumLoon = MinimumLoonVanafLeeftijd23;

			switch(Leeftijd)
				{
				case 22:
					MinimumLoon = (Int64)(MinimumLoon * 0.85);
					break;
				case 21:
					MinimumLoon = (Int64)(MinimumLoon * 0.725);
					break;
				case 20:
					MinimumLoon = (Int64)(MinimumLoon * 0.615);
					break;
				case 19:
					MinimumLoon = (Int64)(MinimumLoon * 0.525);
					break;
				case 18:
					MinimumLoon = (Int64)(MinimumLoon * 0.455);
					break;
				case 17:
					MinimumLoon = (Int64)(MinimumLoon * 0.395);
					break;
				case 16:
					MinimumLoon = (Int64)(MinimumLoon * 0.345);
					break;
				case 15:
					MinimumLoon = (Int64)(MinimumLoon * 0.3);
					break;
			}

			return MinimumLoon;
		}

		private clsInput.clsPerson JongsteKind(bool CheckOfKindInwonendIs, int RekenJaar, clsInput.clsCollChildren CollChildren)
		{
			// Returns null for an empty collection or when no child qualifies.
			if (CollChildren.Count == 0) { return null; }
			// The starting person serves only as a date to beat; a later birth date means a
			// younger child, and on equal dates the first child in the collection stays.
			clsInput.clsPerson JongsteMinderjarigeKindBuitenMij = new clsInput.clsPerson();
			bool KindGevonden = false;

			if (CheckOfKindInwonendIs == false)
			{
				foreach (clsInput.clsPerson Kind in CollChildren)
				{
					// (RekenJaar - Kind.DateOfBirth.Year >= -1) Ivm verplaatsing Aow-datum automatisch inkomenplan
					if ((RekenJaar - Kind.DateOfBirth.Year >= -1) && JongsteMinderjarigeKindBuitenMij.DateOfBirth < Kind.DateOfBirth)
					{
						KindGevonden = true;
						JongsteMinderjarigeKindBuitenMij = Kind;
					}
				}

			}
			else
			{
				foreach (clsInput.clsPerson Kind in CollChildren)
				{
					// With the home check, a child is skipped when the year is after its
					// living-at-home end year or before its birth year; the -1 allowance below
					// therefore only matters without the check.
					if (!EindleeftijdInCalculatieJaarGepasseerd(Kind.DateOfBirth, Kind.LivingWithParentEndDate, RekenJaar))
					{
						// (RekenJaar - Kind.DateOfBirth.Year >= -1) Ivm verplaatsing Aow-datum automatisch inkomenplan
						if ((RekenJaar - Kind.DateOfBirth.Year >= -1) && JongsteMinderjarigeKindBuitenMij.DateOfBirth < Kind.DateOfBirth)
						{
							KindGevonden = true;
							JongsteMinderjarigeKindBuitenMij = Kind;
						}
					}
				}
			}

			if (KindGevonden) { return JongsteMinderjarigeKindBuitenMij; } else { return null; }
		}

		/// <summary>
		/// True when RekenJaar is after the end date's year, or before the birth year unless
		/// GeboorteCheckNietToepassen is set; the end year itself still counts as not passed.
		/// </summary>
		private bool EindleeftijdInCalculatieJaarGepasseerd(DateTime Geboortedatum, DateTime Einddatum, int RekenJaar, bool GeboorteCheckNietToepassen = false)
		{
			bool Gepasseerd = false;
			if (RekenJaar > Einddatum.Year)
			{
				Gepasseerd = true;
			}
			if (RekenJaar < Geboortedatum.Year)
			{
				Gepasseerd = true;
				if (GeboorteCheckNietToepassen) { Gepasseerd = false; }
			}

			return Gepasseerd;
		}
		/// <summary>
		/// WIA/IVA benefit. It applies only while the person is alive, not past the AOW start year,
		/// and disabled according to OwnerIsDisabled given each disability start year plus 2.
		/// </summary>
		private Int64 WiaUitkering(clsInput.clsPerson Persoon, clsInput.clsInputFields InputFields, clsOutput.clsPlanningResults PlanningsResultaten)
		{
			if (PersoonlijkePlanningsresultaten(Persoon).PersonalPlanningStatus != Service.enmPersonalPlanningStatusType.IsAlive) { return 0; }
			if (PlanningsJaar > PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year) { return 0; }

			if (!objPlanningCalculations.OwnerIsDisabled(Persoon.Owner, PlanningsJaar, InputFields.PlanningProperties.CustomerDisabilityStartYear + 2, InputFields.PlanningProperties.PartnerDisabilityStartYear + 2, InputFields.PlanningProperties.PlanningType))
			{
				return 0;
			}

			Int64 WIAUitkering = 0;
			float dblPerdag = 1.0f;
			int EerstjaarArbeidsongeschiktheid = objPlanningCalculations.SelectedPersonDisabilityStartYear(Persoon.Owner, InputFields.PlanningProperties.CustomerDisabilityStartYear, InputFields.PlanningProperties.PartnerDisabilityStartYear);
			// Looks up the stored results at disability start year - planning start year - 1, so a
			// start 3 years after the planning start reads index 2. The index has to exist in the
			// stored results.
			int OutputResultIndex = EerstjaarArbeidsongeschiktheid - InputFields.PlanningProperties.PlanningStartYear - 1;
			Int64 DagloonWiaWw = 0;
			switch(Persoon.Owner)
				{
				case Service.enmOwnerType.Customer:
					// The wage basis is taxable regular employment income minus pension
					// contributions in that stored year.
					DagloonWiaWw = PlanningsResultaten.Customer[OutputResultIndex].DutchIncomeTax.BelastbaarInkomenUitRegulierLoondienst - PlanningsResultaten.Customer[OutputResultIndex].PensionSchemeContributions;
					break;
				default:
					DagloonWiaWw = PlanningsResultaten.Partner[OutputResultIndex].DutchIncomeTax.BelastbaarInkomenUitRegulierLoondienst - PlanningsResultaten.Partner[OutputResultIndex].PensionSchemeContributions;
					break;
			}
			
			// The basis is capped at WiaUitkeringsDagloon, then multiplied by
			// IvaUitkeringspercentage / 100; with a basis of 50000 and 75 percent the result is
			// 37500.
			DagloonWiaWw = (Int64)(Math.Min(DagloonWiaWw, objFiscaleCijfersSocialeVerzekering.WiaUitkeringsDagloon));

			WIAUitkering = (Int64)(
				DagloonWiaWw * objFiscaleCijfersSocialeVerzekering.IvaUitkeringspercentage / 100f);

			// In the AOW year it is scaled by NumberOfDaysInYearTillDate of the AOW date over the
			// days in the year.
			if (PlanningsJaar == PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum.Year)
			{
				dblPerdag = Convert.ToSingle(objPlanningCalculations.NumberOfDaysInYearTillDate(PersoonlijkeBelastingresultaten(Persoon).SocialeVerzekeringen.AowIngangsdatum)) / Convert.ToSingle(objPlanningCalculations.NumberOfDaysInYear(PlanningsJaar));
				WIAUitkering = (Int64)(WIAUitkering * dblPerdag);
			}
			
            if (InputFields.CollSocialSecurityIndependentBenefits != null)
            {
                foreach (clsInput.clsSocialSecurityIndependentBenefit currentSocialSecurityBenefit in InputFields.CollSocialSecurityIndependentBenefits)
                {
                    if (currentSocialSecurityBenefit.PartOfPlanning)
                    {
                        clsInput.clsDutchSocialSecurityLocalization DutchSocialSecurityRegardingBenefit = currentSocialSecurityBenefit.DutchLocalization;

                        // Only entered WIA/WAO and WW benefits are subtracted here, using the
                        // first entry for this year in each one.
                        if (DutchSocialSecurityRegardingBenefit.SocialeUitkeringType == clsInput.enmDutchSocialSecuritySourceType.WiaWaoUitkering || DutchSocialSecurityRegardingBenefit.SocialeUitkeringType == clsInput.enmDutchSocialSecuritySourceType.WwUitkering)
                        {
                            foreach (clsInput.clsAnnualBenefit currentAnnualBenefit in DutchSocialSecurityRegardingBenefit.JaarlijkseUitkeringen)
                            {
                                if (currentAnnualBenefit.PlanningYear == PlanningsJaar)
                                {
                                    if (Persoon.Owner == Service.enmOwnerType.Customer)
                                    {
                                        WIAUitkering = WIAUitkering - currentAnnualBenefit.CustomerBenefit;
                                        break;
                                    }
                                    else
                                    {
                                        WIAUitkering = WIAUitkering - currentAnnualBenefit.PartnerBenefit;
                                        break;
                                    }
                                }
                            }
                        }

                    }
                }
            }

			// Clamped after all deductions and scaling, so the result is never negative.
			return Math.Max(WIAUitkering, 0);
		}
		#endregion
		#region "Belastingen"
		/// <summary>
		/// Sums this person's column of the first entry for PlanningsJaar in every planned
		/// balancing item of the requested tax type; a null collection gives 0.
		/// </summary>
		private Int64 FiscaleSluitposten(clsInput.clsPerson Persoon, clsInput.clsInputFields InputFields, clsInput.enmDutchTaxableBalancingItemType Belastingtype)
		{
			if (InputFields.CollTaxableBalancingItems == null) { return 0; }
			Int64 BelastbaarbedragUitSluitpost = 0;
			clsInput.clsTaxableBalancingItem Sluitpost = null;
			clsInput.clsAnnualBenefit JaarlijkseUitkeringOfAfschrijving = null;
			foreach (clsInput.clsTaxableBalancingItem currentTaxItem in InputFields.CollTaxableBalancingItems)
			{
				Sluitpost = currentTaxItem;
				if (Sluitpost.PartOfPlanning && Sluitpost.DutchLocalization.BelastingType == Belastingtype)
				{
					foreach (clsInput.clsAnnualBenefit currentAnnualPayment in Sluitpost.BenefitsOrPayments)
					{
						JaarlijkseUitkeringOfAfschrijving = currentAnnualPayment;
						if (JaarlijkseUitkeringOfAfschrijving.PlanningYear == PlanningsJaar)
						{
							if (Persoon.Owner == Service.enmOwnerType.Customer)
							{
								BelastbaarbedragUitSluitpost += JaarlijkseUitkeringOfAfschrijving.CustomerBenefit;
								break;
							}
							else
							{
								BelastbaarbedragUitSluitpost += JaarlijkseUitkeringOfAfschrijving.PartnerBenefit;
								break;
							}
						}
					}
				}
			}
			return BelastbaarbedragUitSluitpost;
		}
		#endregion
	}
}
