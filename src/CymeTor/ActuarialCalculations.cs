/*
 * Converts an available capital into a yearly old-age benefit by dividing it by an annuity factor
 * built from actuarial commutation values over a life table. CalculateOldAgePension is the entry
 * point. It first adjusts the ages, age reductions and pension duration, then calls
 * SetBenefitPaymentFactor and SetMortalityTable, and then calls OpCalculatieTotHerbelegging and
 * OpCalculatieVanafHerbelegging. Each of those two rebuilds the shared discounted tables at its
 * own interest rate and leaves part of the annuity factor in instance fields. The parts are
 * summed, the payment-timing factor is subtracted and the cost rate is applied. All intermediate
 * results live in instance fields, so overlapping calls on one instance would overwrite each
 * other's tables.
 */
using System;

namespace CymeTor
{
	/// <summary>
	/// Holds the life tables, the commutation arrays derived from them and the partial annuity
	/// factors as mutable instance state. Every calculation rewrites that state in place, so one
	/// instance carries exactly one calculation at a time. The only entry point is
	/// CalculateOldAgePension; the remaining methods are private steps that must run in the order
	/// it uses.
	/// </summary>
	internal class ActuarialCalculations
	{
		/// <summary>
		/// Annuity factor for the insured (customer slot) over the first segment, which runs up to
		/// the reinvestment duration or the pension duration, whichever is shorter. It is
		/// discounted at InterestRate. OpCalculatieTotHerbelegging sets it and
		/// CalculateOldAgePension reads it. In the fixed-term case it already contains the payment
		/// factor times the survival-discount value, so the later subtraction of the factor turns
		/// the sum into a payment-in-arrears value.
		/// </summary>
		private float sngAxTotHerbelegging;
		/// <summary>
		/// Annuity factor for the insured's remaining payments after the reinvestment duration,
		/// discounted at ReinvestmentInterestRate and brought back to pension age with
		/// sng_nExHerbelegging. OpCalculatieVanafHerbelegging sets it; it is 0 when the fixed term
		/// ends at or before the reinvestment point.
		/// </summary>
		private float sngAxVanafHerbelegging;
		/// <summary>
		/// Survival-and-discount factor D[x+k]/D[x] for the insured from pension age over the first
		/// segment, computed at the first interest rate. OpCalculatieTotHerbelegging stores it and
		/// OpCalculatieVanafHerbelegging later multiplies by it after the arrays have been rebuilt
		/// at the reinvestment rate. It must therefore survive between the two calls and cannot be
		/// recomputed from the arrays once they have been overwritten.
		/// </summary>
		private float sng_nExHerbelegging;
		/// <summary>
		/// Partner counterparts of the three insured-person factors above. They are filled only
		/// when InsuredPerson is CustomerAndPartner; otherwise they keep whatever an earlier call
		/// left, and the single-life formula never reads them.
		/// </summary>
		private float sngAyTotHerbelegging;
		private float sngAyVanafHerbelegging;
		private float sng_nEyHerbelegging;
		/// <summary>
		/// Joint-life counterparts, read from whichever of the four gender-pair arrays matches both
		/// genders. Despite the ManVrouw wording they hold the result for any of the four pairings.
		/// They are used only in the CustomerAndPartner formula, where they are subtracted to avoid
		/// counting years in which both people are alive twice.
		/// </summary>
		private float sngAxxManVrouwTotHerbelegging;
		private float sngAxxManVrouwVanafHerbelegging;
		private float sng_nExxManVrouwHerbelegging;
		/// <summary>
		/// Either 0 or 1, set by SetBenefitPaymentFactor before any factor is computed. It is added
		/// inside the fixed-term factors and subtracted once in the final formula. With 1, an
		/// annuity-due value ä becomes the arrears value ä − 1 + survival-discount factor; with 0,
		/// the due value is used unchanged.
		/// </summary>
		private float sngBenefitPaymentFactor;
		/// <summary>
		/// Partner's age at the moment the customer reaches pension age, computed in
		/// OpCalculatieTotHerbelegging and reused by OpCalculatieVanafHerbelegging without
		/// recomputation. This is one more reason the two methods must run in that order.
		/// </summary>
		private int intPensioenLeeftijdPartner;
		/// <summary>
		/// Ages after subtracting the age reductions, stored by EenhedenActuarieelSamengesteld.
		/// Inside that method they define the age offset between the two lives in the joint arrays;
		/// no other method shown reads them.
		/// </summary>
		private int intLeeftijdClientNaCorrectie;
		private int intLeeftijdPartnerNaCorrectie;

		/// <summary>
		/// Returns the yearly benefit, truncated toward zero by the cast to long, that
		/// AvailableCapital buys. PensionDuration 0 means a lifelong annuity; any other value is a
		/// fixed term in years. The interest and cost rates are percentages, so 4 means 4%. The
		/// transition rates are the percentages of the benefit that continue while only the
		/// customer or only the partner is alive. Ages and durations must keep every table index
		/// within 0..110, otherwise the array reads throw IndexOutOfRangeException.
		/// </summary>
		internal long CalculateOldAgePension(int CustomerAge, int PartnerAge, Service.enmGenderType CustomerGender, Service.enmGenderType PartnerGender, int PensionAge, int PensionDuration, float IndexationRate, Service.enmInsuredPersonType InsuredPerson, float CustomerTransitionRate, float PartnerTransitionRate, Service.enmBenefitPaymentType BenefitPayment, float InterestRate, float CostRate, Service.enmMortalityTableType MortalityTable, int ReinvestmentExpiredDuration, float ReinvestmentInterestRate, int MaleAgeReduction, int FemaleAgeReduction, long AvailableCapital, bool CalculatePensionGap = false)
		{
			// A single scratch integer, reused first for the swap, then for the reduction chosen
			// in the duration check.
			int intHulpVariabele = 0;
			Service.enmGenderType enmHulpVariabele = default(Service.enmGenderType);
			int intLeeftijdsTerugstellingRelatie = 0;
			int intLeeftijdsTerugstellingPartner = 0;
			float sngHulpVariabele = default(float);
			float sngAvailableCapital = default(float);

			// Because == binds tighter than &, this reads CalculatePensionGap & (PensionDuration
			// == 0); both sides are evaluated. The test uses the duration as passed in, before the
			// 110 limit below can reset it to 0, so a term turned lifelong by that limit still
			// gets a full calculation.
			if (CalculatePensionGap & PensionDuration == 0)
			{
				return 0;
			}

			// Picks the customer's age reduction by gender. A gender value other than Male or
			// Female matches neither case and leaves a reduction of 0.
			switch (CustomerGender)
			{
				case Service.enmGenderType.Male:
					intLeeftijdsTerugstellingRelatie = MaleAgeReduction;
				break;
				case Service.enmGenderType.Female:
					intLeeftijdsTerugstellingRelatie = FemaleAgeReduction;
				break;
			}

			// Same selection for the partner. Both reductions are chosen before any swap so that
			// they can travel with their person when the roles are exchanged below.
			switch (PartnerGender)
			{
				case Service.enmGenderType.Male:
					intLeeftijdsTerugstellingPartner = MaleAgeReduction;
				break;
				case Service.enmGenderType.Female:
					intLeeftijdsTerugstellingPartner = FemaleAgeReduction;
				break;
			}

			// When only the partner is insured, the partner's age, gender, transition rate and
			// reduction are moved into the customer slot. The rest of the method, including the
			// single-life formula, then reads the customer fields only. PensionAge is not swapped,
			// so it is taken as the pension age of whoever ends up in the customer slot.
			if (InsuredPerson == Service.enmInsuredPersonType.Partner)
			{
				intHulpVariabele = CustomerAge;
				CustomerAge = PartnerAge;
				PartnerAge = intHulpVariabele;

				enmHulpVariabele = CustomerGender;
				CustomerGender = PartnerGender;
				PartnerGender = enmHulpVariabele;

				sngHulpVariabele = CustomerTransitionRate;
				CustomerTransitionRate = PartnerTransitionRate;
				PartnerTransitionRate = sngHulpVariabele;

				intHulpVariabele = intLeeftijdsTerugstellingRelatie;
				intLeeftijdsTerugstellingRelatie = intLeeftijdsTerugstellingPartner;
				intLeeftijdsTerugstellingPartner = intHulpVariabele;
			}

			// Limits the pension age to 100 before it is used as a table index; for example, 105
			// becomes 100. An age below 100 passes through unchanged.
			PensionAge = (int)Math.Min(PensionAge, 100);

			// ---check pensioen looptijd---
			intHulpVariabele = 0;
			// Keeps the end of a fixed term inside the 111-entry tables. When the corrected age at
			// the end of the term would pass 110, the duration is set to 0 and the contract is
			// treated as lifelong instead.
			if (PensionDuration != 0)
			{
				// For a couple both lives index the tables over the same term, so the end age is
				// checked for each of them; either one failing converts the term to lifelong.
				if (InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
				{
					if (CustomerGender == Service.enmGenderType.Male)
					{
						// The reduction is picked again here from the gender. Any gender other
						// than Male falls to FemaleAgeReduction in this check, while the switch
						// above gives such a gender 0.
						intHulpVariabele = MaleAgeReduction;
					}
					else
					{
						intHulpVariabele = FemaleAgeReduction;
					}

					// Example: pension age 67, duration 45, reduction 0 gives 112 > 110, so the
					// duration becomes 0. With duration 40 the sum is 107 and the term is kept.
					if (PensionAge + PensionDuration - intHulpVariabele > 110)
					{
						PensionDuration = 0;
					}
					else
					{
						// The partner is checked only if the customer passed, because a single
						// failure already forces the lifelong path.
						if (PartnerGender == Service.enmGenderType.Male)
						{
							intHulpVariabele = MaleAgeReduction;
						}
						else
						{
							intHulpVariabele = FemaleAgeReduction;
						}

						// PartnerAge + PensionAge − CustomerAge is the partner's age when the
						// customer reaches pension age. Example: customer 60, partner 57, pension
						// age 67 gives partner 64; with duration 40 and female reduction 2 the end
						// index is 102, so the term is kept.
						if (PartnerAge + PensionAge - CustomerAge + PensionDuration - intHulpVariabele > 110)
						{
							PensionDuration = 0;
						}
					}
				}
				else
				{
					// For a single life, only the insured person's end age is checked; the
					// partner's data play no part.
					if (CustomerGender == Service.enmGenderType.Male)
					{
						intHulpVariabele = MaleAgeReduction;
					}
					else
					{
						intHulpVariabele = FemaleAgeReduction;
					}

					if (PensionAge + PensionDuration - intHulpVariabele > 110)
					{
						PensionDuration = 0;
					}
				}
			}

			// The payment factor must be set before OpCalculatieTotHerbelegging, because the
			// fixed-term factors add it in. The life table must be loaded before either Op method,
			// because both rebuild the Dx and Nx arrays from lngLivingMales and lngLivingFemales.
			SetBenefitPaymentFactor(BenefitPayment);
			SetMortalityTable(MortalityTable);
			// Computes the first-segment factors at InterestRate and stores them in fields,
			// including the survival-discount factors the next call needs.
			OpCalculatieTotHerbelegging(IndexationRate, InterestRate, CustomerAge, PartnerAge, PensionDuration, PensionAge, intLeeftijdsTerugstellingRelatie, intLeeftijdsTerugstellingPartner, CustomerGender, PartnerGender, ReinvestmentExpiredDuration, InsuredPerson);
			// Rebuilds the shared arrays at ReinvestmentInterestRate, which overwrites the tables
			// the previous call used, then adds the later-segment factors. Swapping these two
			// calls would apply the wrong rate and read sng_nEx values that have not yet been
			// computed.
			OpCalculatieVanafHerbelegging(IndexationRate, ReinvestmentInterestRate, CustomerAge, PartnerAge, PensionDuration, PensionAge, intLeeftijdsTerugstellingRelatie, intLeeftijdsTerugstellingPartner, CustomerGender, PartnerGender, ReinvestmentExpiredDuration, InsuredPerson);

			// The capital is converted to float for the couple formula below; very large amounts
			// lose precision in the low digits before the division.
			sngAvailableCapital = AvailableCapital;

			// The couple's annuity is customer share × ax + partner share × ay − (sum of shares −
			// 100%) × axy. With 100 and 70 it becomes ax + 0.7·ay − 0.7·axy; with 100 and 100 it
			// is ax + ay − axy, the value paid while at least one person is alive. Each factor has
			// the payment factor subtracted before it is weighted.
			if (InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
			{
				// Example: capital 200000, combined factor 20 and cost rate 2 give 200000 / 20 /
				// 1.02 = 9803.9, which the cast truncates to 9803. A zero combined factor gives a
				// float infinity rather than an exception.
				return (long)(sngAvailableCapital / ((CustomerTransitionRate / 100f * (sngAxTotHerbelegging + sngAxVanafHerbelegging - sngBenefitPaymentFactor)) + (PartnerTransitionRate / 100f * (sngAyTotHerbelegging + sngAyVanafHerbelegging - sngBenefitPaymentFactor)) - ((CustomerTransitionRate + PartnerTransitionRate - 100f) / 100f * (sngAxxManVrouwTotHerbelegging + sngAxxManVrouwVanafHerbelegging - sngBenefitPaymentFactor))) / (1f + (CostRate / 100f)));
			}
			else
			{
				// Single life: capital / (first part + later part − payment factor) / (1 +
				// cost/100). Example: 100000 with factor 16.5 and cost 0 gives 6060.6, which
				// becomes 6060. The long capital is promoted to float by the division.
				return (long)(AvailableCapital / (sngAxTotHerbelegging + sngAxVanafHerbelegging - sngBenefitPaymentFactor) / (1f + (CostRate / 100f)));
			}
		}

		/// <summary>
		/// The Nx arrays have one more slot than the Dx arrays. Index 111 is never written, so it
		/// stays 0 and ends every backward summation; it also lets Nx be read at an end age of
		/// exactly 111.
		/// </summary>
		private float[] sngNxMan = new float[112];
		private float[] sngNxManVrouw = new float[112];
		/// <summary>
		/// Discounted survivor values D[x] = l[x] × v^x for each age 0..110, one array per gender
		/// and one per ordered gender pair for joint lives.
		/// </summary>
		private float[] sngDxMan = new float[111];
		private float[] sngDxManVrouw = new float[111];
		/// <summary>
		/// Joint-life arrays are indexed by the customer's corrected age; the partner's age is
		/// implied by the fixed age difference that EenhedenActuarieelSamengesteld applies. The
		/// first gender in each name is the customer's and the second is the partner's.
		/// </summary>
		private float[] sngNxManMan = new float[112];
		private float[] sngDxManMan = new float[111];
		private float[] sngNxVrouwVrouw = new float[112];
		private float[] sngDxVrouwVrouw = new float[111];
		private float[] sngNxVrouwMan = new float[112];
		private float[] sngDxVrouwMan = new float[111];
		private float[] sngNxVrouw = new float[112];
		private float[] sngDxVrouw = new float[111];

		/// <summary>
		/// Survivor counts for ages 0..110 from the current life table. Each table method rewrites
		/// all 111 entries, so loading a new table leaves no values from the previous one.
		/// </summary>
		private long[] lngLivingMales = new long[111];
		private long[] lngLivingFemales = new long[111];

		//*----------------------------------------------------------------------------------------------*
		//*---BEREKENING DEKKINGEN MET HERBELEGGING-------------------------------------------------------*
		//*----------------------------------------------------------------------------------------------*

		//*----------------------------------------------------------------------------------------------*
		//*---BEREKENING TEKENS EENHEDEN ACTUARIEEL 
		private void EenhedenActuarieel(float RekenRente)
		{
			// Starts at 110 and works down, because each Nx entry needs the entry above it, which
			// is either already computed or the 0 sentinel at 111.
			int intHulpVariabele = 110;
			while (intHulpVariabele >= 0)
			{
				// D[x] = l[x] / (1 + rate/100)^x. Example: with rate 4 and x = 1, l[1] is divided
				// by 1.04. An age whose survivor count is 0 gets D of 0.
				sngDxMan[intHulpVariabele] = (float)(lngLivingMales[intHulpVariabele] * (1 / Math.Pow(1 + (RekenRente / 100f), intHulpVariabele)));
				// N[x] = D[x] + N[x+1], so N[x] is the sum of D from x through 110. The difference
				// N[a] − N[a+n] is the sum over n ages, which is what the temporary annuity
				// formulas divide by D[a].
				sngNxMan[intHulpVariabele] = sngNxMan[intHulpVariabele + 1] + sngDxMan[intHulpVariabele];
				sngDxVrouw[intHulpVariabele] = (float)(lngLivingFemales[intHulpVariabele] * (1 / Math.Pow(1 + (RekenRente / 100f), intHulpVariabele)));
				sngNxVrouw[intHulpVariabele] = sngNxVrouw[intHulpVariabele + 1] + sngDxVrouw[intHulpVariabele];
				intHulpVariabele--;
			}
		}

		//*----------------------------------------------------------------------------------------------*
		//*---BEREKENING TEKENS EENHEDEN ACTUARIEEL 
		private void EenhedenActuarieelSamengesteld(int LeeftijdRelatie, int LeeftijdPartner, int LeeftijdsTerugstellingRelatie, int LeeftijdsTerugstellingPartner)
		{
			// The joint loop does not run down to 0; it stops where the partner's matched age
			// would drop below 0.
			int intEenhedenLoopStart = 0;
			int intEenhedenLoop = 0;

			// Corrected ages subtract the reductions, matching how the Op methods index the
			// single-life arrays at age − reduction.
			intLeeftijdClientNaCorrectie = LeeftijdRelatie - LeeftijdsTerugstellingRelatie;
			intLeeftijdPartnerNaCorrectie = LeeftijdPartner - LeeftijdsTerugstellingPartner;

			// Example: corrected ages 60 and 54 give a start index of 6, so index 6 pairs with
			// partner age 0. When the partner is the older one the difference is negative and the
			// start is 0, since partner indexes then stay positive.
			if (intLeeftijdClientNaCorrectie - intLeeftijdPartnerNaCorrectie >= 0)
			{
				intEenhedenLoopStart = intLeeftijdClientNaCorrectie - intLeeftijdPartnerNaCorrectie;
			}
			else
			{
				intEenhedenLoopStart = 0;
			}

			// Runs down from 110 for the same backward-sum reason as the single-life loop. Only
			// indexes from the start value up to 110 are written in this call.
			intEenhedenLoop = 110;
			while (intEenhedenLoop >= intEenhedenLoopStart)
			{
				// Partner's corrected age at the same point in time. Example: customer corrected
				// 60, partner 54, index 66 gives partner age 60. The loop start keeps this value
				// at 0 or above; values above 110 are tested on each line below.
				int intPartnerIndex = intEenhedenLoop - intLeeftijdClientNaCorrectie + intLeeftijdPartnerNaCorrectie;
				// Joint D is the customer's discounted value times the partner's survivor count at
				// the matched age, divided by 100000. A partner index past 110 contributes 0. The
				// constant divisor cancels in every ratio of joint N and D values, so it does not
				// affect the factors.
				sngDxManMan[intEenhedenLoop] = sngDxMan[intEenhedenLoop] * (intPartnerIndex > 110 ? 0 : lngLivingMales[intPartnerIndex]) / 100000f;
				// Same backward summation as in the single-life loop, giving joint N values that
				// start at 0 from index 111.
				sngNxManMan[intEenhedenLoop] = sngNxManMan[intEenhedenLoop + 1] + sngDxManMan[intEenhedenLoop];
				sngDxManVrouw[intEenhedenLoop] = sngDxMan[intEenhedenLoop] * (intPartnerIndex > 110 ? 0 : lngLivingFemales[intPartnerIndex]) / 100000f;
				sngNxManVrouw[intEenhedenLoop] = sngNxManVrouw[intEenhedenLoop + 1] + sngDxManVrouw[intEenhedenLoop];
				sngDxVrouwMan[intEenhedenLoop] = sngDxVrouw[intEenhedenLoop] * (intPartnerIndex > 110 ? 0 : lngLivingMales[intPartnerIndex]) / 100000f;
				sngNxVrouwMan[intEenhedenLoop] = sngNxVrouwMan[intEenhedenLoop + 1] + sngDxVrouwMan[intEenhedenLoop];
				sngDxVrouwVrouw[intEenhedenLoop] = sngDxVrouw[intEenhedenLoop] * (intPartnerIndex > 110 ? 0 : lngLivingFemales[intPartnerIndex]) / 100000f;
				sngNxVrouwVrouw[intEenhedenLoop] = sngNxVrouwVrouw[intEenhedenLoop + 1] + sngDxVrouwVrouw[intEenhedenLoop];
				intEenhedenLoop--;
			}
		}

		//*----------------------------------------------------------------------------------------------*
		//*---BEREKENING TOT HERBELEGGING
		private void OpCalculatieTotHerbelegging(float IndexatiePercentage, float RekenRente, int LeeftijdRelatie, int LeeftijdPartner, int LooptijdPensioen, int Pensioenleeftijd, int LeeftijdsTerugstellingRelatie, int LeeftijdsTerugstellingPartner, Service.enmGenderType CustomerGender, Service.enmGenderType PartnerGender, int HerbeleggingsLooptijd, Service.enmInsuredPersonType InsuredPerson)
		{
			// Receives the values CalculateOldAgePension has already swapped and limited. Only the
			// pension age and the two reductions determine where the insured is read in the
			// tables; LeeftijdRelatie and LeeftijdPartner are used for the joint offset and the
			// partner's pension age.
			int intKleinsteArray = 0;
			float sngRentePercentage = 0;

			// An indexation greater than 0 turns the interest rate into a net rate (r − i)/(1 +
			// i/100). Example: 4% interest and 2% indexation give 2/1.02 ≈ 1.96%. Zero or negative
			// indexation leaves the rate as it is.
			if (Convert.ToDouble(IndexatiePercentage) > 0)
			{
				sngRentePercentage = (RekenRente - IndexatiePercentage) / (1 + (IndexatiePercentage / 100f));
			}
			else
			{
				sngRentePercentage = RekenRente;
			}

			// Overwrites the single-life D and N arrays at this net rate; every read below uses
			// these values.
			EenhedenActuarieel(sngRentePercentage);

			// Joint arrays are rebuilt only for a couple. For a single life they keep earlier
			// contents but are not read.
			if (InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
			{
				EenhedenActuarieelSamengesteld(LeeftijdRelatie, LeeftijdPartner, LeeftijdsTerugstellingRelatie, LeeftijdsTerugstellingPartner);
			}

			// Example: customer 60, partner 63, pension age 67 gives 70. This is the index base
			// for every partner read in this method and in OpCalculatieVanafHerbelegging.
			intPensioenLeeftijdPartner = LeeftijdPartner + Pensioenleeftijd - LeeftijdRelatie;

			// ---onderscheid eenmalig, ouderdom, lijfrente---
			if (LooptijdPensioen == 0)
			{
				// ---berekening lijfrente---
				// ---berekening voor de relatie---
				if (CustomerGender == Service.enmGenderType.Male)
				{
					// Lifelong case, first segment: a temporary annuity-due over the reinvestment
					// duration h from the corrected pension age a, (N[a] − N[a+h]) / D[a]. With h
					// = 0 it is 0 and the whole lifelong value comes from the later segment.
					sngAxTotHerbelegging = (sngNxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) / sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
					// h-year survival-discount factor D[a+h]/D[a] at this method's rate; with h =
					// 0 it is 1. OpCalculatieVanafHerbelegging multiplies the deferred part by it.
					sng_nExHerbelegging = sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
				}
				else
				{
					// Same two values read from the female arrays; any gender other than Male
					// takes this branch.
					sngAxTotHerbelegging = (sngNxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) / sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
					sng_nExHerbelegging = sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
				}

				// Partner values are computed only for a couple; a single-life call leaves the
				// partner fields as they were.
				if (InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
				{
					// ---berekening voor de partner---
					if (PartnerGender == Service.enmGenderType.Male)
					{
						// Same temporary annuity and survival-discount factor, indexed at the
						// partner's pension age minus the partner's reduction.
						sngAyTotHerbelegging = (sngNxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner] - sngNxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd]) / sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner];
						sng_nEyHerbelegging = sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] / sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner];
					}
					else
					{
						// Female partner counterpart of the previous pair of values.
						sngAyTotHerbelegging = (sngNxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner] - sngNxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd]) / sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner];
						sng_nEyHerbelegging = sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] / sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner];
					}

					// ---berekening voor relatie en partner---
					if (CustomerGender == Service.enmGenderType.Male && PartnerGender == Service.enmGenderType.Male)
					{
						// Joint values for two male lives, indexed at the customer's corrected
						// pension age, which is how the joint arrays are laid out.
						sngAxxManVrouwTotHerbelegging = (sngNxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) / sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
						sng_nExxManVrouwHerbelegging = sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
					}

					if (CustomerGender == Service.enmGenderType.Male && PartnerGender == Service.enmGenderType.Female)
					{
						// Male customer with female partner; the array names put the customer's
						// gender first.
						sngAxxManVrouwTotHerbelegging = (sngNxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) / sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
						sng_nExxManVrouwHerbelegging = sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
					}

					if (CustomerGender == Service.enmGenderType.Female && PartnerGender == Service.enmGenderType.Male)
					{
						// Female customer with male partner.
						sngAxxManVrouwTotHerbelegging = (sngNxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) / sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
						sng_nExxManVrouwHerbelegging = sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
					}

					if (CustomerGender == Service.enmGenderType.Female && PartnerGender == Service.enmGenderType.Female)
					{
						// Female pair. If either gender is neither Male nor Female, none of these
						// four blocks runs and the joint fields keep their earlier values.
						sngAxxManVrouwTotHerbelegging = (sngNxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) / sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
						sng_nExxManVrouwHerbelegging = sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
					}
				}
			}
			else
			{
				// Picks the shorter of the reinvestment and pension durations as the length of the
				// first segment. Example: duration 10 and reinvestment 15 give 10; duration 20 and
				// reinvestment 15 give 15.
				if (HerbeleggingsLooptijd == LooptijdPensioen)
				{
					intKleinsteArray = HerbeleggingsLooptijd;
				}

				// The three tests together cover every case, so the initial 0 is always replaced
				// by one of the two durations.
				if (LooptijdPensioen < HerbeleggingsLooptijd)
				{
					intKleinsteArray = LooptijdPensioen;
				}

				if (LooptijdPensioen > HerbeleggingsLooptijd)
				{
					intKleinsteArray = HerbeleggingsLooptijd;
				}

				// Fixed term: the survival-discount factor is computed first, because the annuity
				// on the next line adds payment factor × that factor.
				if (CustomerGender == Service.enmGenderType.Male)
				{
					// D[a+k]/D[a] for the first segment length k. It is also the factor
					// OpCalculatieVanafHerbelegging uses to bring the later segment back to
					// pension age.
					sng_nExHerbelegging = sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray] / sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
					// Temporary annuity-due over k years plus f × kE. With f = 1 and the later
					// segment empty, the final subtraction of f gives ä − 1 + kE, which is the
					// arrears value over k years. With f = 0 the due value is kept.
					sngAxTotHerbelegging = (sngNxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray]) / sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] + (sngBenefitPaymentFactor * sng_nExHerbelegging);
				}
				else
				{
					// Female arrays, same order: the survival-discount factor first, then the
					// annuity that uses it.
					sng_nExHerbelegging = sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray] / sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
					sngAxTotHerbelegging = (sngNxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray]) / sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] + (sngBenefitPaymentFactor * sng_nExHerbelegging);
				}

				// The partner and joint fixed-term values follow the same pattern at the partner's
				// index and at the joint arrays.
				if (InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
				{
					if (PartnerGender == Service.enmGenderType.Male)
					{
						// Partner survival-discount factor over the same k years, from the
						// partner's corrected pension age.
						sng_nEyHerbelegging = sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + intKleinsteArray] / sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner];
						// Partner temporary annuity plus f times that factor, computed the same
						// way as for the insured.
						sngAyTotHerbelegging = (sngNxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner] - sngNxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + intKleinsteArray]) / sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner] + (sngBenefitPaymentFactor * sng_nEyHerbelegging);
					}
					else
					{
						// Female partner: the factor first, then the annuity that uses it.
						sng_nEyHerbelegging = sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + intKleinsteArray] / sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner];
						sngAyTotHerbelegging = (sngNxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner] - sngNxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + intKleinsteArray]) / sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner] + (sngBenefitPaymentFactor * sng_nEyHerbelegging);
					}

					// Joint fixed-term values for two male lives; the factor is computed before
					// the annuity that adds it.
					if (CustomerGender == Service.enmGenderType.Male && PartnerGender == Service.enmGenderType.Male)
					{
						sng_nExxManVrouwHerbelegging = sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray] / sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
						sngAxxManVrouwTotHerbelegging = (sngNxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray]) / sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] + (sngBenefitPaymentFactor * sng_nExxManVrouwHerbelegging);
					}

					// Male customer with female partner.
					if (CustomerGender == Service.enmGenderType.Male && PartnerGender == Service.enmGenderType.Female)
					{
						sng_nExxManVrouwHerbelegging = sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray] / sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
						sngAxxManVrouwTotHerbelegging = (sngNxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray]) / sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] + (sngBenefitPaymentFactor * sng_nExxManVrouwHerbelegging);
					}

					// Female customer with male partner.
					if (CustomerGender == Service.enmGenderType.Female && PartnerGender == Service.enmGenderType.Male)
					{
						sng_nExxManVrouwHerbelegging = sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray] / sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
						sngAxxManVrouwTotHerbelegging = (sngNxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray]) / sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] + (sngBenefitPaymentFactor * sng_nExxManVrouwHerbelegging);
					}

					// Female pair; other gender values leave the joint fields unchanged.
					if (CustomerGender == Service.enmGenderType.Female && PartnerGender == Service.enmGenderType.Female)
					{
						sng_nExxManVrouwHerbelegging = sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray] / sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie];
						sngAxxManVrouwTotHerbelegging = (sngNxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] - sngNxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + intKleinsteArray]) / sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie] + (sngBenefitPaymentFactor * sng_nExxManVrouwHerbelegging);
					}
				}
			}
		}

		//*----------------------------------------------------------------------------------------------*
		//*---BEREKENING VANAF HERBELEGGING
		private void OpCalculatieVanafHerbelegging(float IndexatiePercentage, float HerbeleggingsPercentage, int LeeftijdRelatie, int LeeftijdPartner, int LooptijdPensioen, int Pensioenleeftijd, int LeeftijdsTerugstellingRelatie, int LeeftijdsTerugstellingPartner, Service.enmGenderType CustomerGender, Service.enmGenderType PartnerGender, int HerbeleggingsLooptijd, Service.enmInsuredPersonType InsuredPerson)
		{
			// Reinvestment-rate counterpart of OpCalculatieTotHerbelegging. It relies on the
			// sng_nEx factors and intPensioenLeeftijdPartner set by that method, so it must run
			// after it in the same calculation.
			float sngRentePercentage = 0;

			// Same net-rate rule applied to the reinvestment rate. Example: 3% reinvestment with
			// 1% indexation gives 2/1.01 ≈ 1.98%.
			if (Convert.ToDouble(IndexatiePercentage) > 0)
			{
				sngRentePercentage = (HerbeleggingsPercentage - IndexatiePercentage) / (1 + (IndexatiePercentage / 100f));
			}
			else
			{
				sngRentePercentage = HerbeleggingsPercentage;
			}

			// Replaces the arrays used by the first segment. The first-segment results are safe
			// only because they were already stored in fields.
			EenhedenActuarieel(sngRentePercentage);

			// The joint arrays are rebuilt at the reinvestment rate only for a couple, matching
			// the first pass.
			if (InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
			{
				EenhedenActuarieelSamengesteld(LeeftijdRelatie, LeeftijdPartner, LeeftijdsTerugstellingRelatie, LeeftijdsTerugstellingPartner);
			}

			// ---onderscheid eenmalig, ouderdom, lijfrente---
			if (LooptijdPensioen == 0)
			{
				// ---berekening als lijfrente---
				if (CustomerGender == Service.enmGenderType.Male)
				{
					// Lifelong, later segment: a whole-life annuity-due starting at a+h,
					// N[a+h]/D[a+h], at the reinvestment rate, then brought back by the h-year
					// factor from the first rate. Added to the first segment this gives the
					// whole-life value at the split rates.
					sngAxVanafHerbelegging = sngNxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExHerbelegging;
				}
				else
				{
					// Female version of the deferred whole-life value.
					sngAxVanafHerbelegging = sngNxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExHerbelegging;
				}

				// Partner and joint deferred values are only needed for a couple.
				if (InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
				{
					// ---berekening als lijfrente partner---
					if (PartnerGender == Service.enmGenderType.Male)
					{
						// Partner's deferred whole-life value from the partner's index plus h,
						// scaled by the partner's h-year factor.
						sngAyVanafHerbelegging = sngNxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] / sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] * sng_nEyHerbelegging;
					}
					else
					{
						// Female partner version.
						sngAyVanafHerbelegging = sngNxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] / sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] * sng_nEyHerbelegging;
					}

					// ---berekening als lijfrente beide personen---
					if (CustomerGender == Service.enmGenderType.Male && PartnerGender == Service.enmGenderType.Male)
					{
						// Joint deferred value for two male lives, scaled by the joint h-year
						// factor.
						sngAxxManVrouwVanafHerbelegging = sngNxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExxManVrouwHerbelegging;
					}

					if (CustomerGender == Service.enmGenderType.Male && PartnerGender == Service.enmGenderType.Female)
					{
						// Male customer with female partner.
						sngAxxManVrouwVanafHerbelegging = sngNxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExxManVrouwHerbelegging;
					}

					if (CustomerGender == Service.enmGenderType.Female && PartnerGender == Service.enmGenderType.Male)
					{
						// Female customer with male partner.
						sngAxxManVrouwVanafHerbelegging = sngNxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExxManVrouwHerbelegging;
					}

					if (CustomerGender == Service.enmGenderType.Female && PartnerGender == Service.enmGenderType.Female)
					{
						// Female pair; unmatched gender values leave the field unchanged.
						sngAxxManVrouwVanafHerbelegging = sngNxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] / sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExxManVrouwHerbelegging;
					}
				}
			}
			else
			{
				// When the term ends at or before the reinvestment point, the first segment
				// already covered all payments, so every later-segment factor is 0.
				if (HerbeleggingsLooptijd > LooptijdPensioen || HerbeleggingsLooptijd == LooptijdPensioen)
				{
					// The partner and joint later-segment fields are zeroed even for a single
					// life, where they are not read.
					sngAxVanafHerbelegging = 0;
					sngAyVanafHerbelegging = 0;
					sngAxxManVrouwVanafHerbelegging = 0;
				}
				else
				{
					// Term longer than the reinvestment duration: the payments from year h up to
					// year n are valued at the reinvestment rate.
					if (CustomerGender == Service.enmGenderType.Male)
					{
						// (N[a+h] − N[a+n])/D[a+h] × hE covers years h..n−1. The second term adds
						// f × hE × (D[a+n]/D[a+h] − 1); combined with f × hE from the first
						// segment it leaves f × hE × D[a+n]/D[a+h]. After the final subtraction of
						// f, the total becomes the arrears value over n years.
						sngAxVanafHerbelegging = ((sngNxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] - sngNxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen]) / sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExHerbelegging) + (((sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen] / sngDxMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) - 1) * sng_nExHerbelegging * sngBenefitPaymentFactor);
					}
					else
					{
						// Female version of the same two-term formula.
						sngAxVanafHerbelegging = ((sngNxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] - sngNxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen]) / sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExHerbelegging) + (((sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen] / sngDxVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) - 1) * sng_nExHerbelegging * sngBenefitPaymentFactor);
					}

					// Partner and joint values for the later segment follow the same formula at
					// their own indexes.
					if (InsuredPerson == Service.enmInsuredPersonType.CustomerAndPartner)
					{
						if (PartnerGender == Service.enmGenderType.Male)
						{
							// Partner later segment, scaled by the partner's h-year factor.
							sngAyVanafHerbelegging = ((sngNxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] - sngNxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + LooptijdPensioen]) / sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] * sng_nEyHerbelegging) + (((sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + LooptijdPensioen] / sngDxMan[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd]) - 1) * sng_nEyHerbelegging * sngBenefitPaymentFactor);
						}
						else
						{
							// Female partner version.
							sngAyVanafHerbelegging = ((sngNxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] - sngNxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + LooptijdPensioen]) / sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd] * sng_nEyHerbelegging) + (((sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + LooptijdPensioen] / sngDxVrouw[intPensioenLeeftijdPartner - LeeftijdsTerugstellingPartner + HerbeleggingsLooptijd]) - 1) * sng_nEyHerbelegging * sngBenefitPaymentFactor);
						}

						// Joint later segment for two male lives.
						if (CustomerGender == Service.enmGenderType.Male && PartnerGender == Service.enmGenderType.Male)
						{
							sngAxxManVrouwVanafHerbelegging = ((sngNxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] - sngNxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen]) / sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExxManVrouwHerbelegging) + (((sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen] / sngDxManMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) - 1) * sng_nExxManVrouwHerbelegging * sngBenefitPaymentFactor);
						}

						// Male customer with female partner.
						if (CustomerGender == Service.enmGenderType.Male && PartnerGender == Service.enmGenderType.Female)
						{
							sngAxxManVrouwVanafHerbelegging = ((sngNxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] - sngNxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen]) / sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExxManVrouwHerbelegging) + (((sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen] / sngDxManVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) - 1) * sng_nExxManVrouwHerbelegging * sngBenefitPaymentFactor);
						}

						// Female customer with male partner.
						if (CustomerGender == Service.enmGenderType.Female && PartnerGender == Service.enmGenderType.Male)
						{
							sngAxxManVrouwVanafHerbelegging = ((sngNxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] - sngNxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen]) / sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExxManVrouwHerbelegging) + (((sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen] / sngDxVrouwMan[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) - 1) * sng_nExxManVrouwHerbelegging * sngBenefitPaymentFactor);
						}

						// Female pair; other gender values leave the joint field unchanged.
						if (CustomerGender == Service.enmGenderType.Female && PartnerGender == Service.enmGenderType.Female)
						{
							sngAxxManVrouwVanafHerbelegging = ((sngNxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] - sngNxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen]) / sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd] * sng_nExxManVrouwHerbelegging) + (((sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + LooptijdPensioen] / sngDxVrouwVrouw[Pensioenleeftijd - LeeftijdsTerugstellingRelatie + HerbeleggingsLooptijd]) - 1) * sng_nExxManVrouwHerbelegging * sngBenefitPaymentFactor);
						}
					}
				}
			}
		}

		/// <summary>
		/// Turns the payment frequency into the 0-or-1 factor used throughout. A value that matches
		/// no case leaves the factor from the previous call.
		/// </summary>
		private void SetBenefitPaymentFactor(Service.enmBenefitPaymentType BenefitPayment)
		{
			switch (BenefitPayment)
			{
				// A yearly payment at the start of each year is an annuity-due, so nothing is
				// subtracted.
				case Service.enmBenefitPaymentType.YearInAdvance:
					sngBenefitPaymentFactor = 0f;
				break;
				case Service.enmBenefitPaymentType.YearAfterwards:
					// The only case that gives 1. The factors become arrears values: for lifelong,
					// ä − 1; for a term, ä − 1 + nE.
					sngBenefitPaymentFactor = 1f;
				break;
				// Every half-yearly, quarterly and monthly choice, in advance or afterwards, gives
				// 0, so these frequencies are valued the same as a yearly payment in advance.
				case Service.enmBenefitPaymentType.HalfYearInAdvance:
					sngBenefitPaymentFactor = 0f;
				break;
				case Service.enmBenefitPaymentType.HalfYearAfterwards:
					sngBenefitPaymentFactor = 0f;
				break;
				case Service.enmBenefitPaymentType.QuarterInAdvance:
					sngBenefitPaymentFactor = 0f;
				break;
				case Service.enmBenefitPaymentType.QuarterAfterwards:
					sngBenefitPaymentFactor = 0f;
				break;
				case Service.enmBenefitPaymentType.MonthInAdvance:
					sngBenefitPaymentFactor = 0f;
				break;
				case Service.enmBenefitPaymentType.MonthAfterwards:
					sngBenefitPaymentFactor = 0f;
				break;
			}
		}

		/// <summary>
		/// One of the male life tables. SetMortalityTable pairs it with SterftetafelLy6165. It
		/// writes all 111 entries, ages 0 to 110, starting at 10000000. Only ratios of D and N
		/// values are used, so the starting value cancels out.
		/// </summary>
		private void SterftetafelLx6165()
		{
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9996493;
			lngLivingMales[2] = 9992940;
			lngLivingMales[3] = 9989337;
			lngLivingMales[4] = 9985678;
			lngLivingMales[5] = 9981957;
			lngLivingMales[6] = 9978169;
			lngLivingMales[7] = 9974306;
			lngLivingMales[8] = 9970361;
			lngLivingMales[9] = 9966326;
			lngLivingMales[10] = 9962191;
			lngLivingMales[11] = 9957946;
			lngLivingMales[12] = 9953580;
			lngLivingMales[13] = 9949081;
			lngLivingMales[14] = 9944436;
			lngLivingMales[15] = 9939629;
			lngLivingMales[16] = 9934643;
			lngLivingMales[17] = 9929461;
			lngLivingMales[18] = 9924063;
			lngLivingMales[19] = 9918427;
			lngLivingMales[20] = 9912530;
			lngLivingMales[21] = 9906344;
			lngLivingMales[22] = 9899840;
			lngLivingMales[23] = 9892987;
			lngLivingMales[24] = 9885749;
			lngLivingMales[25] = 9878089;
			lngLivingMales[26] = 9869963;
			lngLivingMales[27] = 9861325;
			lngLivingMales[28] = 9852123;
			lngLivingMales[29] = 9842301;
			lngLivingMales[30] = 9831798;
			lngLivingMales[31] = 9820546;
			lngLivingMales[32] = 9808470;
			lngLivingMales[33] = 9795488;
			lngLivingMales[34] = 9781510;
			lngLivingMales[35] = 9766438;
			lngLivingMales[36] = 9750164;
			lngLivingMales[37] = 9732571;
			lngLivingMales[38] = 9713529;
			lngLivingMales[39] = 9692896;
			lngLivingMales[40] = 9670519;
			lngLivingMales[41] = 9646229;
			lngLivingMales[42] = 9619841;
			lngLivingMales[43] = 9591155;
			lngLivingMales[44] = 9559951;
			lngLivingMales[45] = 9525992;
			lngLivingMales[46] = 9489019;
			lngLivingMales[47] = 9448751;
			lngLivingMales[48] = 9404884;
			lngLivingMales[49] = 9357089;
			lngLivingMales[50] = 9305011;
			lngLivingMales[51] = 9248268;
			lngLivingMales[52] = 9186450;
			lngLivingMales[53] = 9119117;
			lngLivingMales[54] = 9045800;
			lngLivingMales[55] = 8966000;
			lngLivingMales[56] = 8879189;
			lngLivingMales[57] = 8784810;
			lngLivingMales[58] = 8682280;
			lngLivingMales[59] = 8570992;
			lngLivingMales[60] = 8450319;
			lngLivingMales[61] = 8319620;
			lngLivingMales[62] = 8178245;
			lngLivingMales[63] = 8025547;
			lngLivingMales[64] = 7860889;
			lngLivingMales[65] = 7683662;
			lngLivingMales[66] = 7493298;
			lngLivingMales[67] = 7289290;
			lngLivingMales[68] = 7071215;
			lngLivingMales[69] = 6838759;
			lngLivingMales[70] = 6591745;
			lngLivingMales[71] = 6330167;
			lngLivingMales[72] = 6054222;
			lngLivingMales[73] = 5764346;
			lngLivingMales[74] = 5461253;
			lngLivingMales[75] = 5145965;
			lngLivingMales[76] = 4819848;
			lngLivingMales[77] = 4484634;
			lngLivingMales[78] = 4142441;
			lngLivingMales[79] = 3795771;
			lngLivingMales[80] = 3447500;
			lngLivingMales[81] = 3100841;
			lngLivingMales[82] = 2759283;
			lngLivingMales[83] = 2426508;
			lngLivingMales[84] = 2106275;
			lngLivingMales[85] = 1802281;
			lngLivingMales[86] = 1518001;
			lngLivingMales[87] = 1256515;
			lngLivingMales[88] = 1020334;
			lngLivingMales[89] = 811245;
			lngLivingMales[90] = 630182;
			lngLivingMales[91] = 477155;
			lngLivingMales[92] = 351239;
			lngLivingMales[93] = 250642;
			lngLivingMales[94] = 172839;
			lngLivingMales[95] = 114778;
			lngLivingMales[96] = 73121;
			lngLivingMales[97] = 44500;
			lngLivingMales[98] = 25751;
			lngLivingMales[99] = 14097;
			lngLivingMales[100] = 7260;
			lngLivingMales[101] = 3495;
			lngLivingMales[102] = 1562;
			lngLivingMales[103] = 643;
			lngLivingMales[104] = 242;
			// From this age on the counts are 0, so D and N are 0 there. A factor whose
			// denominator is read at such an age divides by 0, which in float arithmetic gives
			// infinity or NaN rather than an exception.
			lngLivingMales[105] = 0;
			lngLivingMales[106] = 0;
			lngLivingMales[107] = 0;
			lngLivingMales[108] = 0;
			lngLivingMales[109] = 0;
			lngLivingMales[110] = 0;
		}

		/// <summary>
		/// Male table paired with SterftetafelLy6670; it overwrites every entry of the previous
		/// male table.
		/// </summary>
		private void SterftetafelLx6670()
		{
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9993757;
			lngLivingMales[2] = 9987433;
			lngLivingMales[3] = 9981027;
			lngLivingMales[4] = 9974536;
			lngLivingMales[5] = 9967957;
			lngLivingMales[6] = 9961289;
			lngLivingMales[7] = 9954529;
			lngLivingMales[8] = 9947674;
			lngLivingMales[9] = 9940722;
			lngLivingMales[10] = 9933669;
			lngLivingMales[11] = 9926512;
			lngLivingMales[12] = 9919249;
			lngLivingMales[13] = 9911876;
			lngLivingMales[14] = 9904390;
			lngLivingMales[15] = 9896786;
			lngLivingMales[16] = 9889062;
			lngLivingMales[17] = 9881213;
			lngLivingMales[18] = 9873234;
			lngLivingMales[19] = 9865123;
			lngLivingMales[20] = 9856873;
			lngLivingMales[21] = 9848480;
			lngLivingMales[22] = 9839939;
			lngLivingMales[23] = 9831244;
			lngLivingMales[24] = 9822389;
			lngLivingMales[25] = 9813369;
			lngLivingMales[26] = 9804177;
			lngLivingMales[27] = 9794806;
			lngLivingMales[28] = 9785249;
			lngLivingMales[29] = 9775498;
			lngLivingMales[30] = 9765545;
			lngLivingMales[31] = 9755380;
			lngLivingMales[32] = 9744996;
			lngLivingMales[33] = 9734381;
			lngLivingMales[34] = 9723524;
			lngLivingMales[35] = 9712416;
			lngLivingMales[36] = 9701042;
			lngLivingMales[37] = 9689390;
			lngLivingMales[38] = 9675596;
			lngLivingMales[39] = 9659686;
			lngLivingMales[40] = 9641472;
			lngLivingMales[41] = 9620754;
			lngLivingMales[42] = 9597315;
			lngLivingMales[43] = 9570917;
			lngLivingMales[44] = 9541309;
			lngLivingMales[45] = 9508219;
			lngLivingMales[46] = 9471354;
			lngLivingMales[47] = 9430401;
			lngLivingMales[48] = 9385026;
			lngLivingMales[49] = 9334870;
			lngLivingMales[50] = 9279555;
			lngLivingMales[51] = 9218676;
			lngLivingMales[52] = 9151806;
			lngLivingMales[53] = 9078496;
			lngLivingMales[54] = 8998275;
			lngLivingMales[55] = 8910650;
			lngLivingMales[56] = 8815112;
			lngLivingMales[57] = 8711132;
			lngLivingMales[58] = 8598172;
			lngLivingMales[59] = 8475683;
			lngLivingMales[60] = 8343118;
			lngLivingMales[61] = 8199932;
			lngLivingMales[62] = 8045595;
			lngLivingMales[63] = 7879603;
			lngLivingMales[64] = 7701488;
			lngLivingMales[65] = 7510832;
			lngLivingMales[66] = 7307285;
			lngLivingMales[67] = 7090586;
			lngLivingMales[68] = 6860576;
			lngLivingMales[69] = 6617227;
			lngLivingMales[70] = 6360666;
			lngLivingMales[71] = 6091196;
			lngLivingMales[72] = 5809323;
			lngLivingMales[73] = 5515783;
			lngLivingMales[74] = 5211563;
			lngLivingMales[75] = 4897924;
			lngLivingMales[76] = 4576410;
			lngLivingMales[77] = 4248863;
			lngLivingMales[78] = 3917417;
			lngLivingMales[79] = 3584486;
			lngLivingMales[80] = 3252735;
			lngLivingMales[81] = 2925042;
			lngLivingMales[82] = 2604431;
			lngLivingMales[83] = 2294000;
			lngLivingMales[84] = 1996819;
			lngLivingMales[85] = 1715831;
			lngLivingMales[86] = 1453723;
			lngLivingMales[87] = 1212813;
			lngLivingMales[88] = 994929;
			lngLivingMales[89] = 801309;
			lngLivingMales[90] = 632526;
			lngLivingMales[91] = 488451;
			lngLivingMales[92] = 368253;
			lngLivingMales[93] = 270452;
			lngLivingMales[94] = 193020;
			lngLivingMales[95] = 133515;
			lngLivingMales[96] = 89253;
			lngLivingMales[97] = 57478;
			lngLivingMales[98] = 35537;
			lngLivingMales[99] = 21013;
			lngLivingMales[100] = 11835;
			lngLivingMales[101] = 6321;
			lngLivingMales[102] = 3185;
			lngLivingMales[103] = 1507;
			lngLivingMales[104] = 665;
			lngLivingMales[105] = 272;
			lngLivingMales[106] = 102;
			// Zero counts start here for this table, so the reachable ages end one index earlier.
			lngLivingMales[107] = 0;
			lngLivingMales[108] = 0;
			lngLivingMales[109] = 0;
			lngLivingMales[110] = 0;
		}

		/// <summary>
		/// Male table paired with SterftetafelLy7175; same layout of 111 entries.
		/// </summary>
		private void SterftetafelLx7175()
		{
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9994288;
			lngLivingMales[2] = 9988502;
			lngLivingMales[3] = 9982640;
			lngLivingMales[4] = 9976700;
			lngLivingMales[5] = 9970679;
			lngLivingMales[6] = 9964576;
			lngLivingMales[7] = 9958387;
			lngLivingMales[8] = 9952112;
			lngLivingMales[9] = 9945746;
			lngLivingMales[10] = 9939288;
			lngLivingMales[11] = 9932734;
			lngLivingMales[12] = 9926082;
			lngLivingMales[13] = 9919328;
			lngLivingMales[14] = 9912470;
			lngLivingMales[15] = 9905503;
			lngLivingMales[16] = 9898425;
			lngLivingMales[17] = 9891232;
			lngLivingMales[18] = 9883919;
			lngLivingMales[19] = 9876483;
			lngLivingMales[20] = 9868920;
			lngLivingMales[21] = 9861224;
			lngLivingMales[22] = 9853391;
			lngLivingMales[23] = 9845416;
			lngLivingMales[24] = 9837294;
			lngLivingMales[25] = 9829018;
			lngLivingMales[26] = 9820584;
			lngLivingMales[27] = 9811983;
			lngLivingMales[28] = 9803210;
			lngLivingMales[29] = 9794258;
			lngLivingMales[30] = 9785118;
			lngLivingMales[31] = 9775783;
			lngLivingMales[32] = 9766244;
			lngLivingMales[33] = 9756491;
			lngLivingMales[34] = 9746514;
			lngLivingMales[35] = 9736304;
			lngLivingMales[36] = 9725847;
			lngLivingMales[37] = 9715035;
			lngLivingMales[38] = 9702236;
			lngLivingMales[39] = 9687273;
			lngLivingMales[40] = 9669956;
			lngLivingMales[41] = 9650078;
			lngLivingMales[42] = 9627417;
			lngLivingMales[43] = 9601733;
			lngLivingMales[44] = 9572766;
			lngLivingMales[45] = 9540240;
			lngLivingMales[46] = 9503855;
			lngLivingMales[47] = 9463292;
			lngLivingMales[48] = 9418210;
			lngLivingMales[49] = 9368243;
			lngLivingMales[50] = 9313005;
			lngLivingMales[51] = 9252084;
			lngLivingMales[52] = 9185046;
			lngLivingMales[53] = 9111434;
			lngLivingMales[54] = 9030768;
			lngLivingMales[55] = 8942547;
			lngLivingMales[56] = 8846255;
			lngLivingMales[57] = 8741356;
			lngLivingMales[58] = 8627303;
			lngLivingMales[59] = 8503545;
			lngLivingMales[60] = 8369527;
			lngLivingMales[61] = 8224702;
			lngLivingMales[62] = 8068538;
			lngLivingMales[63] = 7900529;
			lngLivingMales[64] = 7720212;
			lngLivingMales[65] = 7527172;
			lngLivingMales[66] = 7321071;
			lngLivingMales[67] = 7101656;
			lngLivingMales[68] = 6868787;
			lngLivingMales[69] = 6622457;
			lngLivingMales[70] = 6362817;
			lngLivingMales[71] = 6090202;
			lngLivingMales[72] = 5805155;
			lngLivingMales[73] = 5508452;
			lngLivingMales[74] = 5201128;
			lngLivingMales[75] = 4884494;
			lngLivingMales[76] = 4560148;
			lngLivingMales[77] = 4229989;
			lngLivingMales[78] = 3896208;
			lngLivingMales[79] = 3561275;
			lngLivingMales[80] = 3227906;
			lngLivingMales[81] = 2899025;
			lngLivingMales[82] = 2577689;
			lngLivingMales[83] = 2267020;
			lngLivingMales[84] = 1970095;
			lngLivingMales[85] = 1689846;
			lngLivingMales[86] = 1428932;
			lngLivingMales[87] = 1189621;
			lngLivingMales[88] = 973674;
			lngLivingMales[89] = 782248;
			lngLivingMales[90] = 615823;
			lngLivingMales[91] = 474170;
			lngLivingMales[92] = 356361;
			lngLivingMales[93] = 260826;
			lngLivingMales[94] = 185464;
			lngLivingMales[95] = 127777;
			lngLivingMales[96] = 85049;
			lngLivingMales[97] = 54516;
			lngLivingMales[98] = 33535;
			lngLivingMales[99] = 19723;
			lngLivingMales[100] = 11043;
			lngLivingMales[101] = 5861;
			lngLivingMales[102] = 2933;
			lngLivingMales[103] = 1377;
			lngLivingMales[104] = 603;
			lngLivingMales[105] = 245;
			// Zeros start at index 106 for this table.
			lngLivingMales[106] = 0;
			lngLivingMales[107] = 0;
			lngLivingMales[108] = 0;
			lngLivingMales[109] = 0;
			lngLivingMales[110] = 0;
		}

		/// <summary>
		/// Male table paired with SterftetafelLy7680. It starts at 100000 instead of 10000000; the
		/// factors are ratios, so the smaller scale gives the same results apart from float
		/// rounding.
		/// </summary>
		private void SterftetafelLx7680()
		{
			// The starting value sets the scale of the whole table.
			lngLivingMales[0] = 100000;
			lngLivingMales[1] = 99979;
			lngLivingMales[2] = 99958;
			lngLivingMales[3] = 99937;
			lngLivingMales[4] = 99916;
			lngLivingMales[5] = 99894;
			lngLivingMales[6] = 99874;
			lngLivingMales[7] = 99852;
			lngLivingMales[8] = 99831;
			lngLivingMales[9] = 99811;
			lngLivingMales[10] = 99790;
			lngLivingMales[11] = 99768;
			lngLivingMales[12] = 99742;
			lngLivingMales[13] = 99707;
			lngLivingMales[14] = 99664;
			lngLivingMales[15] = 99613;
			lngLivingMales[16] = 99554;
			lngLivingMales[17] = 99488;
			lngLivingMales[18] = 99416;
			lngLivingMales[19] = 99337;
			lngLivingMales[20] = 99255;
			lngLivingMales[21] = 99167;
			lngLivingMales[22] = 99079;
			lngLivingMales[23] = 98987;
			lngLivingMales[24] = 98894;
			lngLivingMales[25] = 98803;
			lngLivingMales[26] = 98713;
			lngLivingMales[27] = 98622;
			lngLivingMales[28] = 98534;
			lngLivingMales[29] = 98443;
			lngLivingMales[30] = 98355;
			lngLivingMales[31] = 98266;
			lngLivingMales[32] = 98176;
			lngLivingMales[33] = 98086;
			lngLivingMales[34] = 97991;
			lngLivingMales[35] = 97894;
			lngLivingMales[36] = 97792;
			lngLivingMales[37] = 97683;
			lngLivingMales[38] = 97560;
			lngLivingMales[39] = 97428;
			lngLivingMales[40] = 97282;
			lngLivingMales[41] = 97114;
			lngLivingMales[42] = 96918;
			lngLivingMales[43] = 96690;
			lngLivingMales[44] = 96429;
			lngLivingMales[45] = 96139;
			lngLivingMales[46] = 95805;
			lngLivingMales[47] = 95430;
			lngLivingMales[48] = 95016;
			lngLivingMales[49] = 94546;
			lngLivingMales[50] = 94028;
			lngLivingMales[51] = 93451;
			lngLivingMales[52] = 92815;
			lngLivingMales[53] = 92115;
			lngLivingMales[54] = 91343;
			lngLivingMales[55] = 90500;
			lngLivingMales[56] = 89576;
			lngLivingMales[57] = 88566;
			lngLivingMales[58] = 87463;
			lngLivingMales[59] = 86264;
			lngLivingMales[60] = 84963;
			lngLivingMales[61] = 83554;
			lngLivingMales[62] = 82032;
			lngLivingMales[63] = 80390;
			lngLivingMales[64] = 78625;
			lngLivingMales[65] = 76733;
			lngLivingMales[66] = 74708;
			lngLivingMales[67] = 72550;
			lngLivingMales[68] = 70255;
			lngLivingMales[69] = 67821;
			lngLivingMales[70] = 65252;
			lngLivingMales[71] = 62551;
			lngLivingMales[72] = 59720;
			lngLivingMales[73] = 56767;
			lngLivingMales[74] = 53702;
			lngLivingMales[75] = 50538;
			lngLivingMales[76] = 47287;
			lngLivingMales[77] = 43971;
			lngLivingMales[78] = 40609;
			lngLivingMales[79] = 37227;
			lngLivingMales[80] = 33848;
			lngLivingMales[81] = 30504;
			lngLivingMales[82] = 27227;
			lngLivingMales[83] = 24043;
			lngLivingMales[84] = 20987;
			lngLivingMales[85] = 18090;
			lngLivingMales[86] = 15379;
			lngLivingMales[87] = 12879;
			lngLivingMales[88] = 10608;
			lngLivingMales[89] = 8583;
			lngLivingMales[90] = 6809;
			lngLivingMales[91] = 5287;
			lngLivingMales[92] = 4010;
			lngLivingMales[93] = 2964;
			lngLivingMales[94] = 2131;
			lngLivingMales[95] = 1486;
			lngLivingMales[96] = 1002;
			lngLivingMales[97] = 652;
			lngLivingMales[98] = 407;
			lngLivingMales[99] = 243;
			lngLivingMales[100] = 139;
			lngLivingMales[101] = 75;
			lngLivingMales[102] = 38;
			lngLivingMales[103] = 18;
			lngLivingMales[104] = 8;
			lngLivingMales[105] = 3;
			lngLivingMales[106] = 1;
			// Zeros from index 107.
			lngLivingMales[107] = 0;
			lngLivingMales[108] = 0;
			lngLivingMales[109] = 0;
			lngLivingMales[110] = 0;
		}

		/// <summary>
		/// Male table paired with SterftetafelLy8185, scale 10000000.
		/// </summary>
		private void SterftetafelLx8185()
		{
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9997478;
			lngLivingMales[2] = 9994957;
			lngLivingMales[3] = 9992436;
			lngLivingMales[4] = 9989916;
			lngLivingMales[5] = 9987396;
			lngLivingMales[6] = 9984878;
			lngLivingMales[7] = 9982359;
			lngLivingMales[8] = 9979842;
			lngLivingMales[9] = 9977325;
			lngLivingMales[10] = 9974809;
			lngLivingMales[11] = 9972293;
			lngLivingMales[12] = 9969778;
			lngLivingMales[13] = 9967264;
			lngLivingMales[14] = 9964344;
			lngLivingMales[15] = 9960336;
			lngLivingMales[16] = 9955414;
			lngLivingMales[17] = 9949736;
			lngLivingMales[18] = 9943445;
			lngLivingMales[19] = 9936667;
			lngLivingMales[20] = 9929515;
			lngLivingMales[21] = 9922085;
			lngLivingMales[22] = 9914457;
			lngLivingMales[23] = 9906697;
			lngLivingMales[24] = 9898854;
			lngLivingMales[25] = 9890963;
			lngLivingMales[26] = 9883044;
			lngLivingMales[27] = 9875099;
			lngLivingMales[28] = 9867119;
			lngLivingMales[29] = 9859077;
			lngLivingMales[30] = 9850931;
			lngLivingMales[31] = 9842625;
			lngLivingMales[32] = 9834088;
			lngLivingMales[33] = 9825233;
			lngLivingMales[34] = 9815960;
			lngLivingMales[35] = 9806154;
			lngLivingMales[36] = 9795684;
			lngLivingMales[37] = 9784407;
			lngLivingMales[38] = 9772163;
			lngLivingMales[39] = 9758780;
			lngLivingMales[40] = 9744073;
			lngLivingMales[41] = 9727841;
			lngLivingMales[42] = 9709577;
			lngLivingMales[43] = 9688974;
			lngLivingMales[44] = 9665798;
			lngLivingMales[45] = 9639791;
			lngLivingMales[46] = 9610674;
			lngLivingMales[47] = 9578142;
			lngLivingMales[48] = 9541862;
			lngLivingMales[49] = 9501473;
			lngLivingMales[50] = 9456583;
			lngLivingMales[51] = 9406768;
			lngLivingMales[52] = 9351569;
			lngLivingMales[53] = 9290494;
			lngLivingMales[54] = 9223015;
			lngLivingMales[55] = 9148564;
			lngLivingMales[56] = 9066542;
			lngLivingMales[57] = 8976310;
			lngLivingMales[58] = 8877196;
			lngLivingMales[59] = 8768499;
			lngLivingMales[60] = 8649489;
			lngLivingMales[61] = 8519416;
			lngLivingMales[62] = 8377517;
			lngLivingMales[63] = 8223026;
			lngLivingMales[64] = 8055188;
			lngLivingMales[65] = 7873277;
			lngLivingMales[66] = 7676610;
			lngLivingMales[67] = 7464579;
			lngLivingMales[68] = 7236670;
			lngLivingMales[69] = 6992503;
			lngLivingMales[70] = 6731862;
			lngLivingMales[71] = 6454740;
			lngLivingMales[72] = 6158847;
			lngLivingMales[73] = 5854055;
			lngLivingMales[74] = 5540839;
			lngLivingMales[75] = 5219897;
			lngLivingMales[76] = 4892172;
			lngLivingMales[77] = 4558881;
			lngLivingMales[78] = 4221528;
			lngLivingMales[79] = 3881921;
			lngLivingMales[80] = 3542172;
			lngLivingMales[81] = 3204682;
			lngLivingMales[82] = 2872115;
			lngLivingMales[83] = 2547348;
			lngLivingMales[84] = 2233403;
			lngLivingMales[85] = 1933350;
			lngLivingMales[86] = 1650193;
			lngLivingMales[87] = 1386741;
			lngLivingMales[88] = 1145459;
			lngLivingMales[89] = 928323;
			lngLivingMales[90] = 736687;
			lngLivingMales[91] = 571174;
			lngLivingMales[92] = 431610;
			lngLivingMales[93] = 317012;
			lngLivingMales[94] = 225642;
			lngLivingMales[95] = 155127;
			lngLivingMales[96] = 102633;
			lngLivingMales[97] = 65083;
			lngLivingMales[98] = 39381;
			lngLivingMales[99] = 22625;
			lngLivingMales[100] = 12275;
			lngLivingMales[101] = 6251;
			lngLivingMales[102] = 2968;
			lngLivingMales[103] = 1304;
			lngLivingMales[104] = 526;
			lngLivingMales[105] = 193;
			lngLivingMales[106] = 64;
			lngLivingMales[107] = 19;
			lngLivingMales[108] = 5;
			// Zeros only at the last two indexes for this table.
			lngLivingMales[109] = 0;
			lngLivingMales[110] = 0;
		}

		/// <summary>
		/// Male table paired with SterftetafelLy8690, scale 10000000.
		/// </summary>
		private void SterftetafelLx8690()
		{
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9997947;
			lngLivingMales[2] = 9995894;
			lngLivingMales[3] = 9993842;
			lngLivingMales[4] = 9991790;
			lngLivingMales[5] = 9989738;
			lngLivingMales[6] = 9987687;
			lngLivingMales[7] = 9985636;
			lngLivingMales[8] = 9983586;
			lngLivingMales[9] = 9981536;
			lngLivingMales[10] = 9979487;
			lngLivingMales[11] = 9977438;
			lngLivingMales[12] = 9975389;
			lngLivingMales[13] = 9973341;
			lngLivingMales[14] = 9971294;
			lngLivingMales[15] = 9968193;
			lngLivingMales[16] = 9964110;
			lngLivingMales[17] = 9959207;
			lngLivingMales[18] = 9953634;
			lngLivingMales[19] = 9947525;
			lngLivingMales[20] = 9940997;
			lngLivingMales[21] = 9934152;
			lngLivingMales[22] = 9927076;
			lngLivingMales[23] = 9919841;
			lngLivingMales[24] = 9912500;
			lngLivingMales[25] = 9905095;
			lngLivingMales[26] = 9897647;
			lngLivingMales[27] = 9890167;
			lngLivingMales[28] = 9882648;
			lngLivingMales[29] = 9875067;
			lngLivingMales[30] = 9867386;
			lngLivingMales[31] = 9859553;
			lngLivingMales[32] = 9851501;
			lngLivingMales[33] = 9843146;
			lngLivingMales[34] = 9834391;
			lngLivingMales[35] = 9825123;
			lngLivingMales[36] = 9815214;
			lngLivingMales[37] = 9804522;
			lngLivingMales[38] = 9792891;
			lngLivingMales[39] = 9781059;
			lngLivingMales[40] = 9767644;
			lngLivingMales[41] = 9752480;
			lngLivingMales[42] = 9735387;
			lngLivingMales[43] = 9716165;
			lngLivingMales[44] = 9694594;
			lngLivingMales[45] = 9670434;
			lngLivingMales[46] = 9643421;
			lngLivingMales[47] = 9613267;
			lngLivingMales[48] = 9579657;
			lngLivingMales[49] = 9542246;
			lngLivingMales[50] = 9500661;
			lngLivingMales[51] = 9454493;
			lngLivingMales[52] = 9403303;
			lngLivingMales[53] = 9346611;
			lngLivingMales[54] = 9283904;
			lngLivingMales[55] = 9214628;
			lngLivingMales[56] = 9138190;
			lngLivingMales[57] = 9053958;
			lngLivingMales[58] = 8961263;
			lngLivingMales[59] = 8859396;
			lngLivingMales[60] = 8747620;
			lngLivingMales[61] = 8625163;
			lngLivingMales[62] = 8491236;
			lngLivingMales[63] = 8345034;
			lngLivingMales[64] = 8185750;
			lngLivingMales[65] = 8012592;
			lngLivingMales[66] = 7824798;
			lngLivingMales[67] = 7621658;
			lngLivingMales[68] = 7402545;
			lngLivingMales[69] = 7166941;
			lngLivingMales[70] = 6914477;
			lngLivingMales[71] = 6644971;
			lngLivingMales[72] = 6358473;
			lngLivingMales[73] = 6055315;
			lngLivingMales[74] = 5735619;
			lngLivingMales[75] = 5407200;
			lngLivingMales[76] = 5070984;
			lngLivingMales[77] = 4728191;
			lngLivingMales[78] = 4380359;
			lngLivingMales[79] = 4029360;
			lngLivingMales[80] = 3677404;
			lngLivingMales[81] = 3327034;
			lngLivingMales[82] = 2981094;
			lngLivingMales[83] = 2642679;
			lngLivingMales[84] = 2315063;
			lngLivingMales[85] = 2001596;
			lngLivingMales[86] = 1705573;
			lngLivingMales[87] = 1430094;
			lngLivingMales[88] = 1177890;
			lngLivingMales[89] = 951165;
			lngLivingMales[90] = 751438;
			lngLivingMales[91] = 579418;
			lngLivingMales[92] = 434928;
			lngLivingMales[93] = 316892;
			lngLivingMales[94] = 223400;
			lngLivingMales[95] = 151841;
			lngLivingMales[96] = 99110;
			lngLivingMales[97] = 61856;
			lngLivingMales[98] = 36735;
			lngLivingMales[99] = 20649;
			lngLivingMales[100] = 10921;
			lngLivingMales[101] = 5399;
			lngLivingMales[102] = 2477;
			lngLivingMales[103] = 1046;
			lngLivingMales[104] = 403;
			lngLivingMales[105] = 140;
			lngLivingMales[106] = 44;
			lngLivingMales[107] = 12;
			lngLivingMales[108] = 3;
			lngLivingMales[109] = 1;
			// Only the last entry is 0 in this table.
			lngLivingMales[110] = 0;
		}

		/// <summary>
		/// Male table paired with SterftetafelLy9195.
		/// </summary>
		private void SterftetafelLx9195()
		{
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9998187;
			lngLivingMales[2] = 9996375;
			lngLivingMales[3] = 9994563;
			lngLivingMales[4] = 9992752;
			lngLivingMales[5] = 9990940;
			lngLivingMales[6] = 9989129;
			lngLivingMales[7] = 9987319;
			lngLivingMales[8] = 9985508;
			lngLivingMales[9] = 9983698;
			lngLivingMales[10] = 9981889;
			lngLivingMales[11] = 9980079;
			lngLivingMales[12] = 9978270;
			lngLivingMales[13] = 9976462;
			lngLivingMales[14] = 9974470;
			lngLivingMales[15] = 9971525;
			lngLivingMales[16] = 9967757;
			lngLivingMales[17] = 9963289;
			lngLivingMales[18] = 9958228;
			lngLivingMales[19] = 9952671;
			lngLivingMales[20] = 9946704;
			lngLivingMales[21] = 9940400;
			lngLivingMales[22] = 9933821;
			lngLivingMales[23] = 9927018;
			lngLivingMales[24] = 9920028;
			lngLivingMales[25] = 9912879;
			lngLivingMales[26] = 9905585;
			lngLivingMales[27] = 9898151;
			lngLivingMales[28] = 9890567;
			lngLivingMales[29] = 9882815;
			lngLivingMales[30] = 9874907;
			lngLivingMales[31] = 9866583;
			lngLivingMales[32] = 9857793;
			lngLivingMales[33] = 9848482;
			lngLivingMales[34] = 9838589;
			lngLivingMales[35] = 9828045;
			lngLivingMales[36] = 9816772;
			lngLivingMales[37] = 9804686;
			lngLivingMales[38] = 9791689;
			lngLivingMales[39] = 9777676;
			lngLivingMales[40] = 9762527;
			lngLivingMales[41] = 9746109;
			lngLivingMales[42] = 9728274;
			lngLivingMales[43] = 9708859;
			lngLivingMales[44] = 9687679;
			lngLivingMales[45] = 9664531;
			lngLivingMales[46] = 9639190;
			lngLivingMales[47] = 9611404;
			lngLivingMales[48] = 9580895;
			lngLivingMales[49] = 9547356;
			lngLivingMales[50] = 9510446;
			lngLivingMales[51] = 9469790;
			lngLivingMales[52] = 9424974;
			lngLivingMales[53] = 9375543;
			lngLivingMales[54] = 9320997;
			lngLivingMales[55] = 9260791;
			lngLivingMales[56] = 9194327;
			lngLivingMales[57] = 9120959;
			lngLivingMales[58] = 9039983;
			lngLivingMales[59] = 8950643;
			lngLivingMales[60] = 8852127;
			lngLivingMales[61] = 8743570;
			lngLivingMales[62] = 8624057;
			lngLivingMales[63] = 8492629;
			lngLivingMales[64] = 8348288;
			lngLivingMales[65] = 8190015;
			lngLivingMales[66] = 8016783;
			lngLivingMales[67] = 7827578;
			lngLivingMales[68] = 7621426;
			lngLivingMales[69] = 7397429;
			lngLivingMales[70] = 7154807;
			lngLivingMales[71] = 6892943;
			lngLivingMales[72] = 6611445;
			lngLivingMales[73] = 6310211;
			lngLivingMales[74] = 5996894;
			lngLivingMales[75] = 5673287;
			lngLivingMales[76] = 5339897;
			lngLivingMales[77] = 4997539;
			lngLivingMales[78] = 4647384;
			lngLivingMales[79] = 4290997;
			lngLivingMales[80] = 3930374;
			lngLivingMales[81] = 3567959;
			lngLivingMales[82] = 3206642;
			lngLivingMales[83] = 2849736;
			lngLivingMales[84] = 2500913;
			lngLivingMales[85] = 2164108;
			lngLivingMales[86] = 1843376;
			lngLivingMales[87] = 1542710;
			lngLivingMales[88] = 1265822;
			lngLivingMales[89] = 1015902;
			lngLivingMales[90] = 795376;
			lngLivingMales[91] = 605684;
			lngLivingMales[92] = 447127;
			lngLivingMales[93] = 318796;
			lngLivingMales[94] = 218617;
			lngLivingMales[95] = 143523;
			lngLivingMales[96] = 89734;
			lngLivingMales[97] = 53120;
			lngLivingMales[98] = 29579;
			lngLivingMales[99] = 15379;
			lngLivingMales[100] = 7406;
			lngLivingMales[101] = 3273;
			lngLivingMales[102] = 1314;
			lngLivingMales[103] = 473;
			lngLivingMales[104] = 151;
			lngLivingMales[105] = 42;
			lngLivingMales[106] = 10;
			lngLivingMales[107] = 2;
			// Zeros from index 108.
			lngLivingMales[108] = 0;
			lngLivingMales[109] = 0;
			lngLivingMales[110] = 0;
		}

		/// <summary>
		/// Male table paired with SterftetafelLy9600. None of its entries is 0.
		/// </summary>
		private void SterftetafelLx9600()
		{
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9941605;
			lngLivingMales[2] = 9936638;
			lngLivingMales[3] = 9932858;
			lngLivingMales[4] = 9930395;
			lngLivingMales[5] = 9928299;
			lngLivingMales[6] = 9926414;
			lngLivingMales[7] = 9924736;
			lngLivingMales[8] = 9923265;
			lngLivingMales[9] = 9921860;
			lngLivingMales[10] = 9920504;
			lngLivingMales[11] = 9919168;
			lngLivingMales[12] = 9917771;
			lngLivingMales[13] = 9916194;
			lngLivingMales[14] = 9914263;
			lngLivingMales[15] = 9911844;
			lngLivingMales[16] = 9908792;
			lngLivingMales[17] = 9904835;
			lngLivingMales[18] = 9900167;
			lngLivingMales[19] = 9894620;
			lngLivingMales[20] = 9888451;
			lngLivingMales[21] = 9881889;
			lngLivingMales[22] = 9875261;
			lngLivingMales[23] = 9868427;
			lngLivingMales[24] = 9861549;
			lngLivingMales[25] = 9854693;
			lngLivingMales[26] = 9847880;
			lngLivingMales[27] = 9841072;
			lngLivingMales[28] = 9834321;
			lngLivingMales[29] = 9827550;
			lngLivingMales[30] = 9820644;
			lngLivingMales[31] = 9813542;
			lngLivingMales[32] = 9806118;
			lngLivingMales[33] = 9798345;
			lngLivingMales[34] = 9790171;
			lngLivingMales[35] = 9781460;
			lngLivingMales[36] = 9772213;
			lngLivingMales[37] = 9762328;
			lngLivingMales[38] = 9751704;
			lngLivingMales[39] = 9740066;
			lngLivingMales[40] = 9727241;
			lngLivingMales[41] = 9712954;
			lngLivingMales[42] = 9697208;
			lngLivingMales[43] = 9680034;
			lngLivingMales[44] = 9661050;
			lngLivingMales[45] = 9640014;
			lngLivingMales[46] = 9616734;
			lngLivingMales[47] = 9591188;
			lngLivingMales[48] = 9563278;
			lngLivingMales[49] = 9532469;
			lngLivingMales[50] = 9498570;
			lngLivingMales[51] = 9460956;
			lngLivingMales[52] = 9419676;
			lngLivingMales[53] = 9374387;
			lngLivingMales[54] = 9324240;
			lngLivingMales[55] = 9268954;
			lngLivingMales[56] = 9208118;
			lngLivingMales[57] = 9141509;
			lngLivingMales[58] = 9068120;
			lngLivingMales[59] = 8986865;
			lngLivingMales[60] = 8897261;
			lngLivingMales[61] = 8797766;
			lngLivingMales[62] = 8687264;
			lngLivingMales[63] = 8564307;
			lngLivingMales[64] = 8427871;
			lngLivingMales[65] = 8276947;
			lngLivingMales[66] = 8111841;
			lngLivingMales[67] = 7932032;
			lngLivingMales[68] = 7736728;
			lngLivingMales[69] = 7525801;
			lngLivingMales[70] = 7299388;
			lngLivingMales[71] = 7055841;
			lngLivingMales[72] = 6794577;
			lngLivingMales[73] = 6515414;
			lngLivingMales[74] = 6218269;
			lngLivingMales[75] = 5904065;
			lngLivingMales[76] = 5573590;
			lngLivingMales[77] = 5229325;
			lngLivingMales[78] = 4872535;
			lngLivingMales[79] = 4505814;
			lngLivingMales[80] = 4131376;
			lngLivingMales[81] = 3751316;
			lngLivingMales[82] = 3371570;
			lngLivingMales[83] = 2997338;
			lngLivingMales[84] = 2633796;
			lngLivingMales[85] = 2285035;
			lngLivingMales[86] = 1954190;
			lngLivingMales[87] = 1645699;
			lngLivingMales[88] = 1362539;
			lngLivingMales[89] = 1106917;
			lngLivingMales[90] = 881226;
			lngLivingMales[91] = 686946;
			lngLivingMales[92] = 524709;
			lngLivingMales[93] = 392822;
			lngLivingMales[94] = 287073;
			lngLivingMales[95] = 203800;
			lngLivingMales[96] = 140038;
			lngLivingMales[97] = 92975;
			lngLivingMales[98] = 59547;
			lngLivingMales[99] = 36812;
			lngLivingMales[100] = 22068;
			lngLivingMales[101] = 12889;
			lngLivingMales[102] = 7379;
			lngLivingMales[103] = 4156;
			lngLivingMales[104] = 2288;
			lngLivingMales[105] = 1230;
			lngLivingMales[106] = 645;
			lngLivingMales[107] = 329;
			lngLivingMales[108] = 164;
			lngLivingMales[109] = 79;
			// Nonzero at 110: survivors beyond the last index are cut off, since N[111] is fixed
			// at 0.
			lngLivingMales[110] = 37;
		}

		/// <summary>
		/// Female table loaded together with SterftetafelLx6165; it fills lngLivingFemales the same
		/// way the male tables fill lngLivingMales.
		/// </summary>
		private void SterftetafelLy6165()
		{
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9996978;
			lngLivingFemales[2] = 9993945;
			lngLivingFemales[3] = 9990900;
			lngLivingFemales[4] = 9987842;
			lngLivingFemales[5] = 9984768;
			lngLivingFemales[6] = 9981677;
			lngLivingFemales[7] = 9978567;
			lngLivingFemales[8] = 9975435;
			lngLivingFemales[9] = 9972278;
			lngLivingFemales[10] = 9969094;
			lngLivingFemales[11] = 9965878;
			lngLivingFemales[12] = 9962627;
			lngLivingFemales[13] = 9959337;
			lngLivingFemales[14] = 9956004;
			lngLivingFemales[15] = 9952621;
			lngLivingFemales[16] = 9949182;
			lngLivingFemales[17] = 9945682;
			lngLivingFemales[18] = 9942112;
			lngLivingFemales[19] = 9938464;
			lngLivingFemales[20] = 9934728;
			lngLivingFemales[21] = 9930894;
			lngLivingFemales[22] = 9926950;
			lngLivingFemales[23] = 9922883;
			lngLivingFemales[24] = 9918678;
			lngLivingFemales[25] = 9914319;
			lngLivingFemales[26] = 9909786;
			lngLivingFemales[27] = 9905059;
			lngLivingFemales[28] = 9900114;
			lngLivingFemales[29] = 9894926;
			lngLivingFemales[30] = 9889465;
			lngLivingFemales[31] = 9883699;
			lngLivingFemales[32] = 9877591;
			lngLivingFemales[33] = 9871100;
			lngLivingFemales[34] = 9864181;
			lngLivingFemales[35] = 9856783;
			lngLivingFemales[36] = 9848848;
			lngLivingFemales[37] = 9840313;
			lngLivingFemales[38] = 9831106;
			lngLivingFemales[39] = 9821148;
			lngLivingFemales[40] = 9810350;
			lngLivingFemales[41] = 9798612;
			lngLivingFemales[42] = 9785824;
			lngLivingFemales[43] = 9771862;
			lngLivingFemales[44] = 9756588;
			lngLivingFemales[45] = 9739848;
			lngLivingFemales[46] = 9721471;
			lngLivingFemales[47] = 9701266;
			lngLivingFemales[48] = 9679022;
			lngLivingFemales[49] = 9654503;
			lngLivingFemales[50] = 9627447;
			lngLivingFemales[51] = 9597565;
			lngLivingFemales[52] = 9564537;
			lngLivingFemales[53] = 9528007;
			lngLivingFemales[54] = 9487583;
			lngLivingFemales[55] = 9442834;
			lngLivingFemales[56] = 9393285;
			lngLivingFemales[57] = 9338414;
			lngLivingFemales[58] = 9277651;
			lngLivingFemales[59] = 9210374;
			lngLivingFemales[60] = 9135907;
			lngLivingFemales[61] = 9053518;
			lngLivingFemales[62] = 8962419;
			lngLivingFemales[63] = 8861764;
			lngLivingFemales[64] = 8750653;
			lngLivingFemales[65] = 8628138;
			lngLivingFemales[66] = 8493224;
			lngLivingFemales[67] = 8344882;
			lngLivingFemales[68] = 8182063;
			lngLivingFemales[69] = 8003715;
			lngLivingFemales[70] = 7808806;
			lngLivingFemales[71] = 7596356;
			lngLivingFemales[72] = 7365472;
			lngLivingFemales[73] = 7115397;
			lngLivingFemales[74] = 6845558;
			lngLivingFemales[75] = 6555633;
			lngLivingFemales[76] = 6245619;
			lngLivingFemales[77] = 5915908;
			lngLivingFemales[78] = 5567369;
			lngLivingFemales[79] = 5201425;
			lngLivingFemales[80] = 4820132;
			lngLivingFemales[81] = 4426236;
			lngLivingFemales[82] = 4023212;
			lngLivingFemales[83] = 3615266;
			lngLivingFemales[84] = 3207295;
			lngLivingFemales[85] = 2804781;
			lngLivingFemales[86] = 2413628;
			lngLivingFemales[87] = 2039917;
			lngLivingFemales[88] = 1689600;
			lngLivingFemales[89] = 1368138;
			lngLivingFemales[90] = 1080112;
			lngLivingFemales[91] = 828851;
			lngLivingFemales[92] = 616127;
			lngLivingFemales[93] = 441966;
			lngLivingFemales[94] = 304629;
			lngLivingFemales[95] = 200786;
			lngLivingFemales[96] = 125875;
			lngLivingFemales[97] = 74606;
			lngLivingFemales[98] = 41524;
			lngLivingFemales[99] = 21540;
			lngLivingFemales[100] = 10326;
			lngLivingFemales[101] = 4531;
			lngLivingFemales[102] = 1801;
			lngLivingFemales[103] = 641;
			lngLivingFemales[104] = 201;
			lngLivingFemales[105] = 55;
			lngLivingFemales[106] = 13;
			lngLivingFemales[107] = 3;
			// Zeros from index 108.
			lngLivingFemales[108] = 0;
			lngLivingFemales[109] = 0;
			lngLivingFemales[110] = 0;
		}

		/// <summary>
		/// Female table paired with SterftetafelLx6670.
		/// </summary>
		private void SterftetafelLy6670()
		{
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9996637;
			lngLivingFemales[2] = 9993264;
			lngLivingFemales[3] = 9989879;
			lngLivingFemales[4] = 9986481;
			lngLivingFemales[5] = 9983069;
			lngLivingFemales[6] = 9979640;
			lngLivingFemales[7] = 9976191;
			lngLivingFemales[8] = 9972721;
			lngLivingFemales[9] = 9969228;
			lngLivingFemales[10] = 9965707;
			lngLivingFemales[11] = 9962156;
			lngLivingFemales[12] = 9958571;
			lngLivingFemales[13] = 9954948;
			lngLivingFemales[14] = 9951282;
			lngLivingFemales[15] = 9947568;
			lngLivingFemales[16] = 9943800;
			lngLivingFemales[17] = 9939972;
			lngLivingFemales[18] = 9936076;
			lngLivingFemales[19] = 9932104;
			lngLivingFemales[20] = 9928046;
			lngLivingFemales[21] = 9923893;
			lngLivingFemales[22] = 9919633;
			lngLivingFemales[23] = 9915252;
			lngLivingFemales[24] = 9910738;
			lngLivingFemales[25] = 9906073;
			lngLivingFemales[26] = 9901240;
			lngLivingFemales[27] = 9896218;
			lngLivingFemales[28] = 9890986;
			lngLivingFemales[29] = 9885517;
			lngLivingFemales[30] = 9879784;
			lngLivingFemales[31] = 9873755;
			lngLivingFemales[32] = 9867395;
			lngLivingFemales[33] = 9860665;
			lngLivingFemales[34] = 9853521;
			lngLivingFemales[35] = 9845913;
			lngLivingFemales[36] = 9837787;
			lngLivingFemales[37] = 9829081;
			lngLivingFemales[38] = 9819727;
			lngLivingFemales[39] = 9809648;
			lngLivingFemales[40] = 9798759;
			lngLivingFemales[41] = 9786964;
			lngLivingFemales[42] = 9774158;
			lngLivingFemales[43] = 9760222;
			lngLivingFemales[44] = 9745023;
			lngLivingFemales[45] = 9728416;
			lngLivingFemales[46] = 9710236;
			lngLivingFemales[47] = 9690300;
			lngLivingFemales[48] = 9668407;
			lngLivingFemales[49] = 9644331;
			lngLivingFemales[50] = 9617823;
			lngLivingFemales[51] = 9588606;
			lngLivingFemales[52] = 9556374;
			lngLivingFemales[53] = 9520788;
			lngLivingFemales[54] = 9481474;
			lngLivingFemales[55] = 9438020;
			lngLivingFemales[56] = 9389973;
			lngLivingFemales[57] = 9336835;
			lngLivingFemales[58] = 9278062;
			lngLivingFemales[59] = 9213060;
			lngLivingFemales[60] = 9141182;
			lngLivingFemales[61] = 9061728;
			lngLivingFemales[62] = 8973943;
			lngLivingFemales[63] = 8877015;
			lngLivingFemales[64] = 8770081;
			lngLivingFemales[65] = 8652225;
			lngLivingFemales[66] = 8522487;
			lngLivingFemales[67] = 8379868;
			lngLivingFemales[68] = 8223345;
			lngLivingFemales[69] = 8051886;
			lngLivingFemales[70] = 7864469;
			lngLivingFemales[71] = 7660111;
			lngLivingFemales[72] = 7437900;
			lngLivingFemales[73] = 7197036;
			lngLivingFemales[74] = 6936883;
			lngLivingFemales[75] = 6657021;
			lngLivingFemales[76] = 6357316;
			lngLivingFemales[77] = 6037988;
			lngLivingFemales[78] = 5699690;
			lngLivingFemales[79] = 5343584;
			lngLivingFemales[80] = 4971420;
			lngLivingFemales[81] = 4585599;
			lngLivingFemales[82] = 4189219;
			lngLivingFemales[83] = 3786098;
			lngLivingFemales[84] = 3380749;
			lngLivingFemales[85] = 2978311;
			lngLivingFemales[86] = 2584413;
			lngLivingFemales[87] = 2204974;
			lngLivingFemales[88] = 1845932;
			lngLivingFemales[89] = 1512915;
			lngLivingFemales[90] = 1210871;
			lngLivingFemales[91] = 943697;
			lngLivingFemales[92] = 713900;
			lngLivingFemales[93] = 522356;
			lngLivingFemales[94] = 368204;
			lngLivingFemales[95] = 248923;
			lngLivingFemales[96] = 160593;
			lngLivingFemales[97] = 98320;
			lngLivingFemales[98] = 56767;
			lngLivingFemales[99] = 30693;
			lngLivingFemales[100] = 15419;
			lngLivingFemales[101] = 7134;
			lngLivingFemales[102] = 3010;
			lngLivingFemales[103] = 1146;
			lngLivingFemales[104] = 389;
			lngLivingFemales[105] = 116;
			lngLivingFemales[106] = 30;
			lngLivingFemales[107] = 7;
			lngLivingFemales[108] = 1;
			// Zeros from index 109.
			lngLivingFemales[109] = 0;
			lngLivingFemales[110] = 0;
		}

		/// <summary>
		/// Female table paired with SterftetafelLx7175.
		/// </summary>
		private void SterftetafelLy7175()
		{
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9996962;
			lngLivingFemales[2] = 9993886;
			lngLivingFemales[3] = 9990772;
			lngLivingFemales[4] = 9987617;
			lngLivingFemales[5] = 9984422;
			lngLivingFemales[6] = 9981185;
			lngLivingFemales[7] = 9977905;
			lngLivingFemales[8] = 9974580;
			lngLivingFemales[9] = 9971210;
			lngLivingFemales[10] = 9967794;
			lngLivingFemales[11] = 9964329;
			lngLivingFemales[12] = 9960815;
			lngLivingFemales[13] = 9957250;
			lngLivingFemales[14] = 9953633;
			lngLivingFemales[15] = 9949961;
			lngLivingFemales[16] = 9946234;
			lngLivingFemales[17] = 9942450;
			lngLivingFemales[18] = 9938606;
			lngLivingFemales[19] = 9934701;
			lngLivingFemales[20] = 9930733;
			lngLivingFemales[21] = 9926700;
			lngLivingFemales[22] = 9922600;
			lngLivingFemales[23] = 9918429;
			lngLivingFemales[24] = 9914187;
			lngLivingFemales[25] = 9909870;
			lngLivingFemales[26] = 9905475;
			lngLivingFemales[27] = 9901000;
			lngLivingFemales[28] = 9896441;
			lngLivingFemales[29] = 9891796;
			lngLivingFemales[30] = 9886564;
			lngLivingFemales[31] = 9880722;
			lngLivingFemales[32] = 9874246;
			lngLivingFemales[33] = 9867111;
			lngLivingFemales[34] = 9859292;
			lngLivingFemales[35] = 9850759;
			lngLivingFemales[36] = 9841483;
			lngLivingFemales[37] = 9831434;
			lngLivingFemales[38] = 9820578;
			lngLivingFemales[39] = 9808881;
			lngLivingFemales[40] = 9796303;
			lngLivingFemales[41] = 9782986;
			lngLivingFemales[42] = 9768842;
			lngLivingFemales[43] = 9753768;
			lngLivingFemales[44] = 9737651;
			lngLivingFemales[45] = 9720365;
			lngLivingFemales[46] = 9701768;
			lngLivingFemales[47] = 9681702;
			lngLivingFemales[48] = 9659989;
			lngLivingFemales[49] = 9636433;
			lngLivingFemales[50] = 9610812;
			lngLivingFemales[51] = 9582883;
			lngLivingFemales[52] = 9552370;
			lngLivingFemales[53] = 9518970;
			lngLivingFemales[54] = 9482347;
			lngLivingFemales[55] = 9442125;
			lngLivingFemales[56] = 9397890;
			lngLivingFemales[57] = 9349184;
			lngLivingFemales[58] = 9295503;
			lngLivingFemales[59] = 9236292;
			lngLivingFemales[60] = 9170941;
			lngLivingFemales[61] = 9098785;
			lngLivingFemales[62] = 9019099;
			lngLivingFemales[63] = 8931098;
			lngLivingFemales[64] = 8833935;
			lngLivingFemales[65] = 8726702;
			lngLivingFemales[66] = 8608431;
			lngLivingFemales[67] = 8478104;
			lngLivingFemales[68] = 8334654;
			lngLivingFemales[69] = 8176984;
			lngLivingFemales[70] = 8003978;
			lngLivingFemales[71] = 7814527;
			lngLivingFemales[72] = 7607558;
			lngLivingFemales[73] = 7382067;
			lngLivingFemales[74] = 7137171;
			lngLivingFemales[75] = 6872159;
			lngLivingFemales[76] = 6586555;
			lngLivingFemales[77] = 6280198;
			lngLivingFemales[78] = 5953319;
			lngLivingFemales[79] = 5606635;
			lngLivingFemales[80] = 5241436;
			lngLivingFemales[81] = 4859670;
			lngLivingFemales[82] = 4464026;
			lngLivingFemales[83] = 4057976;
			lngLivingFemales[84] = 3645796;
			lngLivingFemales[85] = 3232535;
			lngLivingFemales[86] = 2823913;
			lngLivingFemales[87] = 2426151;
			lngLivingFemales[88] = 2045713;
			lngLivingFemales[89] = 1688973;
			lngLivingFemales[90] = 1361814;
			lngLivingFemales[91] = 1069189;
			lngLivingFemales[92] = 814704;
			lngLivingFemales[93] = 600265;
			lngLivingFemales[94] = 425867;
			lngLivingFemales[95] = 289572;
			lngLivingFemales[96] = 187718;
			lngLivingFemales[97] = 115331;
			lngLivingFemales[98] = 66711;
			lngLivingFemales[99] = 36058;
			lngLivingFemales[100] = 18060;
			lngLivingFemales[101] = 8303;
			lngLivingFemales[102] = 3467;
			lngLivingFemales[103] = 1299;
			lngLivingFemales[104] = 431;
			lngLivingFemales[105] = 125;
			lngLivingFemales[106] = 31;
			lngLivingFemales[107] = 6;
			lngLivingFemales[108] = 1;
			lngLivingFemales[109] = 0;
			lngLivingFemales[110] = 0;
		}

		/// <summary>
		/// Female table paired with SterftetafelLx7680, on the same 100000 scale as its male pair.
		/// Joint values multiply a male and a female count, and the scale still cancels in their
		/// ratios.
		/// </summary>
		private void SterftetafelLy7680()
		{
			// Matches the starting value of the paired male table.
			lngLivingFemales[0] = 100000;
			lngLivingFemales[1] = 99982;
			lngLivingFemales[2] = 99965;
			lngLivingFemales[3] = 99948;
			lngLivingFemales[4] = 99931;
			lngLivingFemales[5] = 99913;
			lngLivingFemales[6] = 99896;
			lngLivingFemales[7] = 99879;
			lngLivingFemales[8] = 99863;
			lngLivingFemales[9] = 99845;
			lngLivingFemales[10] = 99827;
			lngLivingFemales[11] = 99810;
			lngLivingFemales[12] = 99790;
			lngLivingFemales[13] = 99767;
			lngLivingFemales[14] = 99742;
			lngLivingFemales[15] = 99716;
			lngLivingFemales[16] = 99687;
			lngLivingFemales[17] = 99656;
			lngLivingFemales[18] = 99623;
			lngLivingFemales[19] = 99590;
			lngLivingFemales[20] = 99555;
			lngLivingFemales[21] = 99518;
			lngLivingFemales[22] = 99482;
			lngLivingFemales[23] = 99443;
			lngLivingFemales[24] = 99407;
			lngLivingFemales[25] = 99366;
			lngLivingFemales[26] = 99326;
			lngLivingFemales[27] = 99282;
			lngLivingFemales[28] = 99239;
			lngLivingFemales[29] = 99191;
			lngLivingFemales[30] = 99140;
			lngLivingFemales[31] = 99089;
			lngLivingFemales[32] = 99035;
			lngLivingFemales[33] = 98976;
			lngLivingFemales[34] = 98910;
			lngLivingFemales[35] = 98841;
			lngLivingFemales[36] = 98769;
			lngLivingFemales[37] = 98686;
			lngLivingFemales[38] = 98599;
			lngLivingFemales[39] = 98503;
			lngLivingFemales[40] = 98382;
			lngLivingFemales[41] = 98253;
			lngLivingFemales[42] = 98117;
			lngLivingFemales[43] = 97970;
			lngLivingFemales[44] = 97817;
			lngLivingFemales[45] = 97652;
			lngLivingFemales[46] = 97476;
			lngLivingFemales[47] = 97287;
			lngLivingFemales[48] = 97079;
			lngLivingFemales[49] = 96862;
			lngLivingFemales[50] = 96622;
			lngLivingFemales[51] = 96363;
			lngLivingFemales[52] = 96082;
			lngLivingFemales[53] = 95768;
			lngLivingFemales[54] = 95434;
			lngLivingFemales[55] = 95066;
			lngLivingFemales[56] = 94660;
			lngLivingFemales[57] = 94224;
			lngLivingFemales[58] = 93734;
			lngLivingFemales[59] = 93197;
			lngLivingFemales[60] = 92607;
			lngLivingFemales[61] = 91956;
			lngLivingFemales[62] = 91239;
			lngLivingFemales[63] = 90447;
			lngLivingFemales[64] = 89574;
			lngLivingFemales[65] = 88613;
			lngLivingFemales[66] = 87552;
			lngLivingFemales[67] = 86383;
			lngLivingFemales[68] = 85098;
			lngLivingFemales[69] = 83683;
			lngLivingFemales[70] = 82130;
			lngLivingFemales[71] = 80429;
			lngLivingFemales[72] = 78567;
			lngLivingFemales[73] = 76534;
			lngLivingFemales[74] = 74319;
			lngLivingFemales[75] = 71916;
			lngLivingFemales[76] = 69315;
			lngLivingFemales[77] = 66514;
			lngLivingFemales[78] = 63508;
			lngLivingFemales[79] = 60301;
			lngLivingFemales[80] = 56896;
			lngLivingFemales[81] = 53308;
			lngLivingFemales[82] = 49552;
			lngLivingFemales[83] = 45651;
			lngLivingFemales[84] = 41641;
			lngLivingFemales[85] = 37561;
			lngLivingFemales[86] = 33459;
			lngLivingFemales[87] = 29384;
			lngLivingFemales[88] = 25400;
			lngLivingFemales[89] = 21570;
			lngLivingFemales[90] = 17954;
			lngLivingFemales[91] = 14613;
			lngLivingFemales[92] = 11598;
			lngLivingFemales[93] = 8948;
			lngLivingFemales[94] = 6688;
			lngLivingFemales[95] = 4824;
			lngLivingFemales[96] = 3343;
			lngLivingFemales[97] = 2214;
			lngLivingFemales[98] = 1395;
			lngLivingFemales[99] = 830;
			lngLivingFemales[100] = 463;
			lngLivingFemales[101] = 241;
			lngLivingFemales[102] = 115;
			lngLivingFemales[103] = 50;
			lngLivingFemales[104] = 20;
			lngLivingFemales[105] = 7;
			lngLivingFemales[106] = 2;
			// Zeros from index 107.
			lngLivingFemales[107] = 0;
			lngLivingFemales[108] = 0;
			lngLivingFemales[109] = 0;
			lngLivingFemales[110] = 0;
		}

		/// <summary>
		/// Female table paired with SterftetafelLx8185. Unlike its male pair, every entry through
		/// 110 is nonzero.
		/// </summary>
		private void SterftetafelLy8185()
		{
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9998739;
			lngLivingFemales[2] = 9997478;
			lngLivingFemales[3] = 9996217;
			lngLivingFemales[4] = 9994957;
			lngLivingFemales[5] = 9993697;
			lngLivingFemales[6] = 9992436;
			lngLivingFemales[7] = 9991176;
			lngLivingFemales[8] = 9989916;
			lngLivingFemales[9] = 9988657;
			lngLivingFemales[10] = 9987397;
			lngLivingFemales[11] = 9986138;
			lngLivingFemales[12] = 9984550;
			lngLivingFemales[13] = 9982690;
			lngLivingFemales[14] = 9980594;
			lngLivingFemales[15] = 9978293;
			lngLivingFemales[16] = 9975814;
			lngLivingFemales[17] = 9973179;
			lngLivingFemales[18] = 9970407;
			lngLivingFemales[19] = 9967512;
			lngLivingFemales[20] = 9964504;
			lngLivingFemales[21] = 9961389;
			lngLivingFemales[22] = 9958168;
			lngLivingFemales[23] = 9954838;
			lngLivingFemales[24] = 9951394;
			lngLivingFemales[25] = 9947822;
			lngLivingFemales[26] = 9944109;
			lngLivingFemales[27] = 9940234;
			lngLivingFemales[28] = 9936175;
			lngLivingFemales[29] = 9931902;
			lngLivingFemales[30] = 9927384;
			lngLivingFemales[31] = 9922585;
			lngLivingFemales[32] = 9917464;
			lngLivingFemales[33] = 9911978;
			lngLivingFemales[34] = 9906077;
			lngLivingFemales[35] = 9899709;
			lngLivingFemales[36] = 9892818;
			lngLivingFemales[37] = 9885246;
			lngLivingFemales[38] = 9876952;
			lngLivingFemales[39] = 9867869;
			lngLivingFemales[40] = 9857923;
			lngLivingFemales[41] = 9847030;
			lngLivingFemales[42] = 9835101;
			lngLivingFemales[43] = 9822038;
			lngLivingFemales[44] = 9807736;
			lngLivingFemales[45] = 9792076;
			lngLivingFemales[46] = 9774932;
			lngLivingFemales[47] = 9756167;
			lngLivingFemales[48] = 9735628;
			lngLivingFemales[49] = 9713153;
			lngLivingFemales[50] = 9688562;
			lngLivingFemales[51] = 9661663;
			lngLivingFemales[52] = 9632246;
			lngLivingFemales[53] = 9600083;
			lngLivingFemales[54] = 9564928;
			lngLivingFemales[55] = 9526515;
			lngLivingFemales[56] = 9484556;
			lngLivingFemales[57] = 9438743;
			lngLivingFemales[58] = 9388744;
			lngLivingFemales[59] = 9334200;
			lngLivingFemales[60] = 9274732;
			lngLivingFemales[61] = 9209932;
			lngLivingFemales[62] = 9139367;
			lngLivingFemales[63] = 9062578;
			lngLivingFemales[64] = 8979082;
			lngLivingFemales[65] = 8888368;
			lngLivingFemales[66] = 8789906;
			lngLivingFemales[67] = 8683143;
			lngLivingFemales[68] = 8567509;
			lngLivingFemales[69] = 8442423;
			lngLivingFemales[70] = 8307296;
			lngLivingFemales[71] = 8161539;
			lngLivingFemales[72] = 7997221;
			lngLivingFemales[73] = 7812005;
			lngLivingFemales[74] = 7605219;
			lngLivingFemales[75] = 7376385;
			lngLivingFemales[76] = 7125266;
			lngLivingFemales[77] = 6851913;
			lngLivingFemales[78] = 6556722;
			lngLivingFemales[79] = 6240487;
			lngLivingFemales[80] = 5904450;
			lngLivingFemales[81] = 5550344;
			lngLivingFemales[82] = 5180432;
			lngLivingFemales[83] = 4797524;
			lngLivingFemales[84] = 4404978;
			lngLivingFemales[85] = 4006674;
			lngLivingFemales[86] = 3606957;
			lngLivingFemales[87] = 3210550;
			lngLivingFemales[88] = 2822419;
			lngLivingFemales[89] = 2447616;
			lngLivingFemales[90] = 2091075;
			lngLivingFemales[91] = 1757397;
			lngLivingFemales[92] = 1450614;
			lngLivingFemales[93] = 1173968;
			lngLivingFemales[94] = 929715;
			lngLivingFemales[95] = 718984;
			lngLivingFemales[96] = 541703;
			lngLivingFemales[97] = 396621;
			lngLivingFemales[98] = 281421;
			lngLivingFemales[99] = 192920;
			lngLivingFemales[100] = 127347;
			lngLivingFemales[101] = 80648;
			lngLivingFemales[102] = 48803;
			lngLivingFemales[103] = 28095;
			lngLivingFemales[104] = 15312;
			lngLivingFemales[105] = 7859;
			lngLivingFemales[106] = 3776;
			lngLivingFemales[107] = 1688;
			lngLivingFemales[108] = 697;
			lngLivingFemales[109] = 264;
			// Last entry nonzero; the sentinel at N[111] ends the summation here.
			lngLivingFemales[110] = 91;
		}

		/// <summary>
		/// Female table paired with SterftetafelLx8690.
		/// </summary>
		private void SterftetafelLy8690()
		{
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9998283;
			lngLivingFemales[2] = 9996566;
			lngLivingFemales[3] = 9994850;
			lngLivingFemales[4] = 9993134;
			lngLivingFemales[5] = 9991418;
			lngLivingFemales[6] = 9989702;
			lngLivingFemales[7] = 9987987;
			lngLivingFemales[8] = 9986272;
			lngLivingFemales[9] = 9984558;
			lngLivingFemales[10] = 9982843;
			lngLivingFemales[11] = 9981129;
			lngLivingFemales[12] = 9979415;
			lngLivingFemales[13] = 9977702;
			lngLivingFemales[14] = 9975852;
			lngLivingFemales[15] = 9973773;
			lngLivingFemales[16] = 9971501;
			lngLivingFemales[17] = 9969065;
			lngLivingFemales[18] = 9966489;
			lngLivingFemales[19] = 9963792;
			lngLivingFemales[20] = 9960987;
			lngLivingFemales[21] = 9958083;
			lngLivingFemales[22] = 9955082;
			lngLivingFemales[23] = 9951984;
			lngLivingFemales[24] = 9948779;
			lngLivingFemales[25] = 9945456;
			lngLivingFemales[26] = 9941997;
			lngLivingFemales[27] = 9938379;
			lngLivingFemales[28] = 9934574;
			lngLivingFemales[29] = 9930547;
			lngLivingFemales[30] = 9926262;
			lngLivingFemales[31] = 9921673;
			lngLivingFemales[32] = 9916733;
			lngLivingFemales[33] = 9911388;
			lngLivingFemales[34] = 9905578;
			lngLivingFemales[35] = 9899240;
			lngLivingFemales[36] = 9892305;
			lngLivingFemales[37] = 9884699;
			lngLivingFemales[38] = 9876705;
			lngLivingFemales[39] = 9867920;
			lngLivingFemales[40] = 9858270;
			lngLivingFemales[41] = 9847674;
			lngLivingFemales[42] = 9836044;
			lngLivingFemales[43] = 9823284;
			lngLivingFemales[44] = 9809291;
			lngLivingFemales[45] = 9793950;
			lngLivingFemales[46] = 9777139;
			lngLivingFemales[47] = 9758722;
			lngLivingFemales[48] = 9738554;
			lngLivingFemales[49] = 9716476;
			lngLivingFemales[50] = 9692315;
			lngLivingFemales[51] = 9665886;
			lngLivingFemales[52] = 9636985;
			lngLivingFemales[53] = 9605395;
			lngLivingFemales[54] = 9570878;
			lngLivingFemales[55] = 9533180;
			lngLivingFemales[56] = 9492026;
			lngLivingFemales[57] = 9447121;
			lngLivingFemales[58] = 9398147;
			lngLivingFemales[59] = 9344764;
			lngLivingFemales[60] = 9286610;
			lngLivingFemales[61] = 9223298;
			lngLivingFemales[62] = 9154417;
			lngLivingFemales[63] = 9079531;
			lngLivingFemales[64] = 8998183;
			lngLivingFemales[65] = 8909889;
			lngLivingFemales[66] = 8814148;
			lngLivingFemales[67] = 8710435;
			lngLivingFemales[68] = 8598213;
			lngLivingFemales[69] = 8476929;
			lngLivingFemales[70] = 8346026;
			lngLivingFemales[71] = 8204944;
			lngLivingFemales[72] = 8053131;
			lngLivingFemales[73] = 7890051;
			lngLivingFemales[74] = 7710047;
			lngLivingFemales[75] = 7505411;
			lngLivingFemales[76] = 7275687;
			lngLivingFemales[77] = 7020735;
			lngLivingFemales[78] = 6740786;
			lngLivingFemales[79] = 6436507;
			lngLivingFemales[80] = 6109058;
			lngLivingFemales[81] = 5760146;
			lngLivingFemales[82] = 5392066;
			lngLivingFemales[83] = 5007726;
			lngLivingFemales[84] = 4610651;
			lngLivingFemales[85] = 4204961;
			lngLivingFemales[86] = 3795309;
			lngLivingFemales[87] = 3386787;
			lngLivingFemales[88] = 2984786;
			lngLivingFemales[89] = 2594822;
			lngLivingFemales[90] = 2222318;
			lngLivingFemales[91] = 1872364;
			lngLivingFemales[92] = 1549468;
			lngLivingFemales[93] = 1257306;
			lngLivingFemales[94] = 998511;
			lngLivingFemales[95] = 774511;
			lngLivingFemales[96] = 585452;
			lngLivingFemales[97] = 430205;
			lngLivingFemales[98] = 306487;
			lngLivingFemales[99] = 211066;
			lngLivingFemales[100] = 140053;
			lngLivingFemales[101] = 89228;
			lngLivingFemales[102] = 54370;
			lngLivingFemales[103] = 31551;
			lngLivingFemales[104] = 17357;
			lngLivingFemales[105] = 9005;
			lngLivingFemales[106] = 4382;
			lngLivingFemales[107] = 1988;
			lngLivingFemales[108] = 835;
			// Zeros from index 109, while the paired male table is nonzero up to 109.
			lngLivingFemales[109] = 0;
			lngLivingFemales[110] = 0;
		}

		/// <summary>
		/// Female table paired with SterftetafelLx9195; every entry is nonzero.
		/// </summary>
		private void SterftetafelLy9195()
		{
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9998779;
			lngLivingFemales[2] = 9997558;
			lngLivingFemales[3] = 9996337;
			lngLivingFemales[4] = 9995117;
			lngLivingFemales[5] = 9993896;
			lngLivingFemales[6] = 9992676;
			lngLivingFemales[7] = 9991456;
			lngLivingFemales[8] = 9990236;
			lngLivingFemales[9] = 9989016;
			lngLivingFemales[10] = 9987797;
			lngLivingFemales[11] = 9986577;
			lngLivingFemales[12] = 9985212;
			lngLivingFemales[13] = 9983612;
			lngLivingFemales[14] = 9981811;
			lngLivingFemales[15] = 9979835;
			lngLivingFemales[16] = 9977708;
			lngLivingFemales[17] = 9975448;
			lngLivingFemales[18] = 9973070;
			lngLivingFemales[19] = 9970585;
			lngLivingFemales[20] = 9967997;
			lngLivingFemales[21] = 9965309;
			lngLivingFemales[22] = 9962517;
			lngLivingFemales[23] = 9959614;
			lngLivingFemales[24] = 9956590;
			lngLivingFemales[25] = 9953391;
			lngLivingFemales[26] = 9949980;
			lngLivingFemales[27] = 9946333;
			lngLivingFemales[28] = 9942428;
			lngLivingFemales[29] = 9938239;
			lngLivingFemales[30] = 9933739;
			lngLivingFemales[31] = 9928897;
			lngLivingFemales[32] = 9923679;
			lngLivingFemales[33] = 9918047;
			lngLivingFemales[34] = 9911962;
			lngLivingFemales[35] = 9905379;
			lngLivingFemales[36] = 9898249;
			lngLivingFemales[37] = 9890519;
			lngLivingFemales[38] = 9882129;
			lngLivingFemales[39] = 9873016;
			lngLivingFemales[40] = 9863108;
			lngLivingFemales[41] = 9852329;
			lngLivingFemales[42] = 9840593;
			lngLivingFemales[43] = 9827809;
			lngLivingFemales[44] = 9813875;
			lngLivingFemales[45] = 9798679;
			lngLivingFemales[46] = 9782101;
			lngLivingFemales[47] = 9764009;
			lngLivingFemales[48] = 9744257;
			lngLivingFemales[49] = 9722689;
			lngLivingFemales[50] = 9699132;
			lngLivingFemales[51] = 9673399;
			lngLivingFemales[52] = 9645286;
			lngLivingFemales[53] = 9614573;
			lngLivingFemales[54] = 9581018;
			lngLivingFemales[55] = 9544361;
			lngLivingFemales[56] = 9504321;
			lngLivingFemales[57] = 9460591;
			lngLivingFemales[58] = 9412844;
			lngLivingFemales[59] = 9360726;
			lngLivingFemales[60] = 9303855;
			lngLivingFemales[61] = 9241825;
			lngLivingFemales[62] = 9174200;
			lngLivingFemales[63] = 9100518;
			lngLivingFemales[64] = 9020288;
			lngLivingFemales[65] = 8932990;
			lngLivingFemales[66] = 8838079;
			lngLivingFemales[67] = 8734987;
			lngLivingFemales[68] = 8623123;
			lngLivingFemales[69] = 8501879;
			lngLivingFemales[70] = 8370635;
			lngLivingFemales[71] = 8228766;
			lngLivingFemales[72] = 8075650;
			lngLivingFemales[73] = 7910681;
			lngLivingFemales[74] = 7733278;
			lngLivingFemales[75] = 7536151;
			lngLivingFemales[76] = 7314277;
			lngLivingFemales[77] = 7067305;
			lngLivingFemales[78] = 6795228;
			lngLivingFemales[79] = 6498454;
			lngLivingFemales[80] = 6177870;
			lngLivingFemales[81] = 5834909;
			lngLivingFemales[82] = 5471599;
			lngLivingFemales[83] = 5090608;
			lngLivingFemales[84] = 4695261;
			lngLivingFemales[85] = 4289535;
			lngLivingFemales[86] = 3878016;
			lngLivingFemales[87] = 3465816;
			lngLivingFemales[88] = 3058443;
			lngLivingFemales[89] = 2661628;
			lngLivingFemales[90] = 2281106;
			lngLivingFemales[91] = 1922355;
			lngLivingFemales[92] = 1590321;
			lngLivingFemales[93] = 1289141;
			lngLivingFemales[94] = 1021885;
			lngLivingFemales[95] = 790358;
			lngLivingFemales[96] = 594983;
			lngLivingFemales[97] = 434787;
			lngLivingFemales[98] = 307508;
			lngLivingFemales[99] = 209813;
			lngLivingFemales[100] = 137612;
			lngLivingFemales[101] = 86421;
			lngLivingFemales[102] = 51743;
			lngLivingFemales[103] = 29396;
			lngLivingFemales[104] = 15764;
			lngLivingFemales[105] = 7934;
			lngLivingFemales[106] = 3724;
			lngLivingFemales[107] = 1619;
			lngLivingFemales[108] = 647;
			lngLivingFemales[109] = 236;
			lngLivingFemales[110] = 78;
		}

		/// <summary>
		/// Female table paired with SterftetafelLx9600; every entry is nonzero.
		/// </summary>
		private void SterftetafelLy9600()
		{
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9953124;
			lngLivingFemales[2] = 9948959;
			lngLivingFemales[3] = 9946316;
			lngLivingFemales[4] = 9944407;
			lngLivingFemales[5] = 9942909;
			lngLivingFemales[6] = 9941668;
			lngLivingFemales[7] = 9940563;
			lngLivingFemales[8] = 9939579;
			lngLivingFemales[9] = 9938654;
			lngLivingFemales[10] = 9937704;
			lngLivingFemales[11] = 9936697;
			lngLivingFemales[12] = 9935580;
			lngLivingFemales[13] = 9934297;
			lngLivingFemales[14] = 9932798;
			lngLivingFemales[15] = 9931046;
			lngLivingFemales[16] = 9929034;
			lngLivingFemales[17] = 9926817;
			lngLivingFemales[18] = 9924509;
			lngLivingFemales[19] = 9922033;
			lngLivingFemales[20] = 9919388;
			lngLivingFemales[21] = 9916722;
			lngLivingFemales[22] = 9913986;
			lngLivingFemales[23] = 9911173;
			lngLivingFemales[24] = 9908239;
			lngLivingFemales[25] = 9905242;
			lngLivingFemales[26] = 9902139;
			lngLivingFemales[27] = 9898879;
			lngLivingFemales[28] = 9895400;
			lngLivingFemales[29] = 9891726;
			lngLivingFemales[30] = 9887913;
			lngLivingFemales[31] = 9883872;
			lngLivingFemales[32] = 9879565;
			lngLivingFemales[33] = 9874881;
			lngLivingFemales[34] = 9869738;
			lngLivingFemales[35] = 9864081;
			lngLivingFemales[36] = 9857783;
			lngLivingFemales[37] = 9850711;
			lngLivingFemales[38] = 9842736;
			lngLivingFemales[39] = 9833919;
			lngLivingFemales[40] = 9824107;
			lngLivingFemales[41] = 9813117;
			lngLivingFemales[42] = 9801018;
			lngLivingFemales[43] = 9787617;
			lngLivingFemales[44] = 9772987;
			lngLivingFemales[45] = 9756900;
			lngLivingFemales[46] = 9739463;
			lngLivingFemales[47] = 9720452;
			lngLivingFemales[48] = 9699848;
			lngLivingFemales[49] = 9677142;
			lngLivingFemales[50] = 9652421;
			lngLivingFemales[51] = 9625656;
			lngLivingFemales[52] = 9596660;
			lngLivingFemales[53] = 9565529;
			lngLivingFemales[54] = 9532046;
			lngLivingFemales[55] = 9495931;
			lngLivingFemales[56] = 9457046;
			lngLivingFemales[57] = 9415217;
			lngLivingFemales[58] = 9370085;
			lngLivingFemales[59] = 9320622;
			lngLivingFemales[60] = 9266737;
			lngLivingFemales[61] = 9208033;
			lngLivingFemales[62] = 9143967;
			lngLivingFemales[63] = 9074464;
			lngLivingFemales[64] = 8999177;
			lngLivingFemales[65] = 8916565;
			lngLivingFemales[66] = 8826348;
			lngLivingFemales[67] = 8727688;
			lngLivingFemales[68] = 8619477;
			lngLivingFemales[69] = 8501033;
			lngLivingFemales[70] = 8371905;
			lngLivingFemales[71] = 8231233;
			lngLivingFemales[72] = 8078010;
			lngLivingFemales[73] = 7911988;
			lngLivingFemales[74] = 7732428;
			lngLivingFemales[75] = 7536497;
			lngLivingFemales[76] = 7323246;
			lngLivingFemales[77] = 7091176;
			lngLivingFemales[78] = 6837288;
			lngLivingFemales[79] = 6560710;
			lngLivingFemales[80] = 6260278;
			lngLivingFemales[81] = 5934790;
			lngLivingFemales[82] = 5584206;
			lngLivingFemales[83] = 5211580;
			lngLivingFemales[84] = 4818010;
			lngLivingFemales[85] = 4406498;
			lngLivingFemales[86] = 3982304;
			lngLivingFemales[87] = 3551415;
			lngLivingFemales[88] = 3119778;
			lngLivingFemales[89] = 2694044;
			lngLivingFemales[90] = 2282766;
			lngLivingFemales[91] = 1895244;
			lngLivingFemales[92] = 1539390;
			lngLivingFemales[93] = 1221082;
			lngLivingFemales[94] = 943816;
			lngLivingFemales[95] = 708777;
			lngLivingFemales[96] = 517067;
			lngLivingFemales[97] = 366510;
			lngLivingFemales[98] = 251445;
			lngLivingFemales[99] = 166446;
			lngLivingFemales[100] = 106286;
			lngLivingFemales[101] = 65491;
			lngLivingFemales[102] = 38949;
			lngLivingFemales[103] = 22370;
			lngLivingFemales[104] = 12435;
			lngLivingFemales[105] = 6692;
			lngLivingFemales[106] = 3508;
			lngLivingFemales[107] = 1793;
			lngLivingFemales[108] = 889;
			lngLivingFemales[109] = 426;
			lngLivingFemales[110] = 198;
		}

		//------------------------------------------------------------------------

		private void SterftetafelLx0105()
		{
			// Male table used with SterftetafelLy0105. It writes all 111 entries at scale
			// 10000000, and none of them is 0.
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9945646;
			lngLivingMales[2] = 9941366;
			lngLivingMales[3] = 9938400;
			lngLivingMales[4] = 9936245;
			lngLivingMales[5] = 9934427;
			lngLivingMales[6] = 9932859;
			lngLivingMales[7] = 9931453;
			lngLivingMales[8] = 9930136;
			lngLivingMales[9] = 9928870;
			lngLivingMales[10] = 9927570;
			lngLivingMales[11] = 9926246;
			lngLivingMales[12] = 9924843;
			lngLivingMales[13] = 9923272;
			lngLivingMales[14] = 9921451;
			lngLivingMales[15] = 9919262;
			lngLivingMales[16] = 9916535;
			lngLivingMales[17] = 9913082;
			lngLivingMales[18] = 9908908;
			lngLivingMales[19] = 9903992;
			lngLivingMales[20] = 9898448;
			lngLivingMales[21] = 9892539;
			lngLivingMales[22] = 9886696;
			lngLivingMales[23] = 9880795;
			lngLivingMales[24] = 9875075;
			lngLivingMales[25] = 9869454;
			lngLivingMales[26] = 9863798;
			lngLivingMales[27] = 9858092;
			lngLivingMales[28] = 9852225;
			lngLivingMales[29] = 9846178;
			lngLivingMales[30] = 9840024;
			lngLivingMales[31] = 9833523;
			lngLivingMales[32] = 9826754;
			lngLivingMales[33] = 9819620;
			lngLivingMales[34] = 9812164;
			lngLivingMales[35] = 9804339;
			lngLivingMales[36] = 9796002;
			lngLivingMales[37] = 9787092;
			lngLivingMales[38] = 9777409;
			lngLivingMales[39] = 9766990;
			lngLivingMales[40] = 9755591;
			lngLivingMales[41] = 9742924;
			lngLivingMales[42] = 9728708;
			lngLivingMales[43] = 9713104;
			lngLivingMales[44] = 9695696;
			lngLivingMales[45] = 9676454;
			lngLivingMales[46] = 9655044;
			lngLivingMales[47] = 9631528;
			lngLivingMales[48] = 9605683;
			lngLivingMales[49] = 9577201;
			lngLivingMales[50] = 9545527;
			lngLivingMales[51] = 9510672;
			lngLivingMales[52] = 9472105;
			lngLivingMales[53] = 9430175;
			lngLivingMales[54] = 9384061;
			lngLivingMales[55] = 9333271;
			lngLivingMales[56] = 9277669;
			lngLivingMales[57] = 9216486;
			lngLivingMales[58] = 9149199;
			lngLivingMales[59] = 9075705;
			lngLivingMales[60] = 8994922;
			lngLivingMales[61] = 8906632;
			lngLivingMales[62] = 8809767;
			lngLivingMales[63] = 8703799;
			lngLivingMales[64] = 8587523;
			lngLivingMales[65] = 8459347;
			lngLivingMales[66] = 8318515;
			lngLivingMales[67] = 8163591;
			lngLivingMales[68] = 7993984;
			lngLivingMales[69] = 7809170;
			lngLivingMales[70] = 7606788;
			lngLivingMales[71] = 7386350;
			lngLivingMales[72] = 7147967;
			lngLivingMales[73] = 6891020;
			lngLivingMales[74] = 6615612;
			lngLivingMales[75] = 6321148;
			lngLivingMales[76] = 6008632;
			lngLivingMales[77] = 5679056;
			lngLivingMales[78] = 5332971;
			lngLivingMales[79] = 4971680;
			lngLivingMales[80] = 4597651;
			lngLivingMales[81] = 4213634;
			lngLivingMales[82] = 3824939;
			lngLivingMales[83] = 3435119;
			lngLivingMales[84] = 3049324;
			lngLivingMales[85] = 2670702;
			lngLivingMales[86] = 2306419;
			lngLivingMales[87] = 1960562;
			lngLivingMales[88] = 1636848;
			lngLivingMales[89] = 1341455;
			lngLivingMales[90] = 1078180;
			lngLivingMales[91] = 847969;
			lngLivingMales[92] = 651101;
			lngLivingMales[93] = 487773;
			lngLivingMales[94] = 356471;
			lngLivingMales[95] = 253030;
			lngLivingMales[96] = 174553;
			lngLivingMales[97] = 116530;
			lngLivingMales[98] = 74929;
			lngLivingMales[99] = 46991;
			lngLivingMales[100] = 28838;
			lngLivingMales[101] = 16919;
			lngLivingMales[102] = 9615;
			lngLivingMales[103] = 5283;
			lngLivingMales[104] = 2800;
			lngLivingMales[105] = 1429;
			lngLivingMales[106] = 701;
			lngLivingMales[107] = 329;
			lngLivingMales[108] = 148;
			lngLivingMales[109] = 63;
			lngLivingMales[110] = 26;
		}

		private void SterftetafelLy0105()
		{
			// Female table used with SterftetafelLx0105; every entry through 110 is nonzero.
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9956559;
			lngLivingFemales[2] = 9952623;
			lngLivingFemales[3] = 9950669;
			lngLivingFemales[4] = 9949094;
			lngLivingFemales[5] = 9947859;
			lngLivingFemales[6] = 9946871;
			lngLivingFemales[7] = 9945937;
			lngLivingFemales[8] = 9945012;
			lngLivingFemales[9] = 9944098;
			lngLivingFemales[10] = 9943188;
			lngLivingFemales[11] = 9942190;
			lngLivingFemales[12] = 9941134;
			lngLivingFemales[13] = 9939933;
			lngLivingFemales[14] = 9938617;
			lngLivingFemales[15] = 9937120;
			lngLivingFemales[16] = 9935375;
			lngLivingFemales[17] = 9933387;
			lngLivingFemales[18] = 9931224;
			lngLivingFemales[19] = 9928911;
			lngLivingFemales[20] = 9926546;
			lngLivingFemales[21] = 9924144;
			lngLivingFemales[22] = 9921672;
			lngLivingFemales[23] = 9919131;
			lngLivingFemales[24] = 9916538;
			lngLivingFemales[25] = 9913845;
			lngLivingFemales[26] = 9911015;
			lngLivingFemales[27] = 9908072;
			lngLivingFemales[28] = 9905010;
			lngLivingFemales[29] = 9901727;
			lngLivingFemales[30] = 9898278;
			lngLivingFemales[31] = 9894565;
			lngLivingFemales[32] = 9890473;
			lngLivingFemales[33] = 9886088;
			lngLivingFemales[34] = 9881289;
			lngLivingFemales[35] = 9876003;
			lngLivingFemales[36] = 9870132;
			lngLivingFemales[37] = 9863693;
			lngLivingFemales[38] = 9856636;
			lngLivingFemales[39] = 9848753;
			lngLivingFemales[40] = 9840078;
			lngLivingFemales[41] = 9830351;
			lngLivingFemales[42] = 9819499;
			lngLivingFemales[43] = 9807368;
			lngLivingFemales[44] = 9793665;
			lngLivingFemales[45] = 9778129;
			lngLivingFemales[46] = 9760576;
			lngLivingFemales[47] = 9740965;
			lngLivingFemales[48] = 9719514;
			lngLivingFemales[49] = 9695860;
			lngLivingFemales[50] = 9670391;
			lngLivingFemales[51] = 9642899;
			lngLivingFemales[52] = 9613712;
			lngLivingFemales[53] = 9582583;
			lngLivingFemales[54] = 9548971;
			lngLivingFemales[55] = 9512631;
			lngLivingFemales[56] = 9473602;
			lngLivingFemales[57] = 9431784;
			lngLivingFemales[58] = 9386771;
			lngLivingFemales[59] = 9338110;
			lngLivingFemales[60] = 9285728;
			lngLivingFemales[61] = 9229192;
			lngLivingFemales[62] = 9168950;
			lngLivingFemales[63] = 9103853;
			lngLivingFemales[64] = 9033567;
			lngLivingFemales[65] = 8957564;
			lngLivingFemales[66] = 8875314;
			lngLivingFemales[67] = 8785597;
			lngLivingFemales[68] = 8686965;
			lngLivingFemales[69] = 8578676;
			lngLivingFemales[70] = 8459510;
			lngLivingFemales[71] = 8328317;
			lngLivingFemales[72] = 8184512;
			lngLivingFemales[73] = 8026514;
			lngLivingFemales[74] = 7854104;
			lngLivingFemales[75] = 7664969;
			lngLivingFemales[76] = 7458006;
			lngLivingFemales[77] = 7231392;
			lngLivingFemales[78] = 6984641;
			lngLivingFemales[79] = 6715174;
			lngLivingFemales[80] = 6421938;
			lngLivingFemales[81] = 6103860;
			lngLivingFemales[82] = 5761057;
			lngLivingFemales[83] = 5394351;
			lngLivingFemales[84] = 5004404;
			lngLivingFemales[85] = 4593279;
			lngLivingFemales[86] = 4165787;
			lngLivingFemales[87] = 3727215;
			lngLivingFemales[88] = 3285463;
			lngLivingFemales[89] = 2847832;
			lngLivingFemales[90] = 2422886;
			lngLivingFemales[91] = 2019134;
			lngLivingFemales[92] = 1646585;
			lngLivingFemales[93] = 1310212;
			lngLivingFemales[94] = 1016139;
			lngLivingFemales[95] = 765553;
			lngLivingFemales[96] = 561229;
			lngLivingFemales[97] = 399185;
			lngLivingFemales[98] = 276139;
			lngLivingFemales[99] = 185433;
			lngLivingFemales[100] = 120569;
			lngLivingFemales[101] = 75038;
			lngLivingFemales[102] = 44937;
			lngLivingFemales[103] = 26000;
			lngLivingFemales[104] = 14501;
			lngLivingFemales[105] = 7776;
			lngLivingFemales[106] = 3999;
			lngLivingFemales[107] = 1967;
			lngLivingFemales[108] = 922;
			lngLivingFemales[109] = 411;
			lngLivingFemales[110] = 173;
		}

		//------------------------------------------------------------------------

		private void PeriodetafelLx0510()
		{
			// Male table of the Periodetafel pair loaded together with PeriodetafelLy0510; same
			// layout and scale as the others.
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9954333;
			lngLivingMales[2] = 9951269;
			lngLivingMales[3] = 9949034;
			lngLivingMales[4] = 9947207;
			lngLivingMales[5] = 9945870;
			lngLivingMales[6] = 9944707;
			lngLivingMales[7] = 9943727;
			lngLivingMales[8] = 9942860;
			lngLivingMales[9] = 9942051;
			lngLivingMales[10] = 9941228;
			lngLivingMales[11] = 9940339;
			lngLivingMales[12] = 9939440;
			lngLivingMales[13] = 9938448;
			lngLivingMales[14] = 9937258;
			lngLivingMales[15] = 9935734;
			lngLivingMales[16] = 9933850;
			lngLivingMales[17] = 9931550;
			lngLivingMales[18] = 9928661;
			lngLivingMales[19] = 9925131;
			lngLivingMales[20] = 9920869;
			lngLivingMales[21] = 9916196;
			lngLivingMales[22] = 9911574;
			lngLivingMales[23] = 9906794;
			lngLivingMales[24] = 9902080;
			lngLivingMales[25] = 9897520;
			lngLivingMales[26] = 9893024;
			lngLivingMales[27] = 9888483;
			lngLivingMales[28] = 9883808;
			lngLivingMales[29] = 9878957;
			lngLivingMales[30] = 9873774;
			lngLivingMales[31] = 9868379;
			lngLivingMales[32] = 9862733;
			lngLivingMales[33] = 9856700;
			lngLivingMales[34] = 9850494;
			lngLivingMales[35] = 9844049;
			lngLivingMales[36] = 9837117;
			lngLivingMales[37] = 9829609;
			lngLivingMales[38] = 9821454;
			lngLivingMales[39] = 9812497;
			lngLivingMales[40] = 9802695;
			lngLivingMales[41] = 9792126;
			lngLivingMales[42] = 9780624;
			lngLivingMales[43] = 9768089;
			lngLivingMales[44] = 9754500;
			lngLivingMales[45] = 9739546;
			lngLivingMales[46] = 9722909;
			lngLivingMales[47] = 9704203;
			lngLivingMales[48] = 9683164;
			lngLivingMales[49] = 9659402;
			lngLivingMales[50] = 9632810;
			lngLivingMales[51] = 9603267;
			lngLivingMales[52] = 9570653;
			lngLivingMales[53] = 9534536;
			lngLivingMales[54] = 9494796;
			lngLivingMales[55] = 9451012;
			lngLivingMales[56] = 9403080;
			lngLivingMales[57] = 9350437;
			lngLivingMales[58] = 9292618;
			lngLivingMales[59] = 9228765;
			lngLivingMales[60] = 9158818;
			lngLivingMales[61] = 9082504;
			lngLivingMales[62] = 8998596;
			lngLivingMales[63] = 8906445;
			lngLivingMales[64] = 8805651;
			lngLivingMales[65] = 8695587;
			lngLivingMales[66] = 8575815;
			lngLivingMales[67] = 8445551;
			lngLivingMales[68] = 8303691;
			lngLivingMales[69] = 8148969;
			lngLivingMales[70] = 7981026;
			lngLivingMales[71] = 7798081;
			lngLivingMales[72] = 7598266;
			lngLivingMales[73] = 7380898;
			lngLivingMales[74] = 7144313;
			lngLivingMales[75] = 6886584;
			lngLivingMales[76] = 6608047;
			lngLivingMales[77] = 6308320;
			lngLivingMales[78] = 5987515;
			lngLivingMales[79] = 5647355;
			lngLivingMales[80] = 5289306;
			lngLivingMales[81] = 4914940;
			lngLivingMales[82] = 4527932;
			lngLivingMales[83] = 4131628;
			lngLivingMales[84] = 3729922;
			lngLivingMales[85] = 3327104;
			lngLivingMales[86] = 2929415;
			lngLivingMales[87] = 2542626;
			lngLivingMales[88] = 2170453;
			lngLivingMales[89] = 1820059;
			lngLivingMales[90] = 1495336;
			lngLivingMales[91] = 1200470;
			lngLivingMales[92] = 940643;
			lngLivingMales[93] = 716109;
			lngLivingMales[94] = 532457;
			lngLivingMales[95] = 385636;
			lngLivingMales[96] = 271721;
			lngLivingMales[97] = 185803;
			lngLivingMales[98] = 123184;
			lngLivingMales[99] = 79126;
			lngLivingMales[100] = 49219;
			lngLivingMales[101] = 29643;
			lngLivingMales[102] = 17286;
			lngLivingMales[103] = 9763;
			lngLivingMales[104] = 5344;
			lngLivingMales[105] = 2837;
			lngLivingMales[106] = 1463;
			lngLivingMales[107] = 733;
			lngLivingMales[108] = 358;
			lngLivingMales[109] = 170;
			lngLivingMales[110] = 79;
		}

		private void PeriodetafelLy0510()
		{
			// Female counterpart of PeriodetafelLx0510.
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9961901;
			lngLivingFemales[2] = 9958860;
			lngLivingFemales[3] = 9957291;
			lngLivingFemales[4] = 9955953;
			lngLivingFemales[5] = 9954848;
			lngLivingFemales[6] = 9953888;
			lngLivingFemales[7] = 9953053;
			lngLivingFemales[8] = 9952248;
			lngLivingFemales[9] = 9951484;
			lngLivingFemales[10] = 9950717;
			lngLivingFemales[11] = 9949894;
			lngLivingFemales[12] = 9949033;
			lngLivingFemales[13] = 9948081;
			lngLivingFemales[14] = 9946989;
			lngLivingFemales[15] = 9945805;
			lngLivingFemales[16] = 9944475;
			lngLivingFemales[17] = 9943029;
			lngLivingFemales[18] = 9941410;
			lngLivingFemales[19] = 9939647;
			lngLivingFemales[20] = 9937703;
			lngLivingFemales[21] = 9935676;
			lngLivingFemales[22] = 9933658;
			lngLivingFemales[23] = 9931651;
			lngLivingFemales[24] = 9929618;
			lngLivingFemales[25] = 9927579;
			lngLivingFemales[26] = 9925468;
			lngLivingFemales[27] = 9923242;
			lngLivingFemales[28] = 9920819;
			lngLivingFemales[29] = 9918144;
			lngLivingFemales[30] = 9915152;
			lngLivingFemales[31] = 9911962;
			lngLivingFemales[32] = 9908478;
			lngLivingFemales[33] = 9904749;
			lngLivingFemales[34] = 9900664;
			lngLivingFemales[35] = 9896269;
			lngLivingFemales[36] = 9891476;
			lngLivingFemales[37] = 9886208;
			lngLivingFemales[38] = 9880406;
			lngLivingFemales[39] = 9874005;
			lngLivingFemales[40] = 9866953;
			lngLivingFemales[41] = 9859102;
			lngLivingFemales[42] = 9850361;
			lngLivingFemales[43] = 9840455;
			lngLivingFemales[44] = 9829307;
			lngLivingFemales[45] = 9816763;
			lngLivingFemales[46] = 9802806;
			lngLivingFemales[47] = 9787145;
			lngLivingFemales[48] = 9769473;
			lngLivingFemales[49] = 9749643;
			lngLivingFemales[50] = 9727703;
			lngLivingFemales[51] = 9703387;
			lngLivingFemales[52] = 9676827;
			lngLivingFemales[53] = 9647706;
			lngLivingFemales[54] = 9616281;
			lngLivingFemales[55] = 9582461;
			lngLivingFemales[56] = 9546396;
			lngLivingFemales[57] = 9507671;
			lngLivingFemales[58] = 9465817;
			lngLivingFemales[59] = 9420143;
			lngLivingFemales[60] = 9371214;
			lngLivingFemales[61] = 9318528;
			lngLivingFemales[62] = 9261688;
			lngLivingFemales[63] = 9200990;
			lngLivingFemales[64] = 9136225;
			lngLivingFemales[65] = 9067007;
			lngLivingFemales[66] = 8992753;
			lngLivingFemales[67] = 8912915;
			lngLivingFemales[68] = 8826520;
			lngLivingFemales[69] = 8732419;
			lngLivingFemales[70] = 8630180;
			lngLivingFemales[71] = 8517814;
			lngLivingFemales[72] = 8394276;
			lngLivingFemales[73] = 8258520;
			lngLivingFemales[74] = 8108769;
			lngLivingFemales[75] = 7943206;
			lngLivingFemales[76] = 7760024;
			lngLivingFemales[77] = 7558694;
			lngLivingFemales[78] = 7337138;
			lngLivingFemales[79] = 7093385;
			lngLivingFemales[80] = 6825518;
			lngLivingFemales[81] = 6532155;
			lngLivingFemales[82] = 6212758;
			lngLivingFemales[83] = 5866432;
			lngLivingFemales[84] = 5493357;
			lngLivingFemales[85] = 5095921;
			lngLivingFemales[86] = 4677767;
			lngLivingFemales[87] = 4240975;
			lngLivingFemales[88] = 3791247;
			lngLivingFemales[89] = 3337201;
			lngLivingFemales[90] = 2887454;
			lngLivingFemales[91] = 2451285;
			lngLivingFemales[92] = 2037527;
			lngLivingFemales[93] = 1653768;
			lngLivingFemales[94] = 1310134;
			lngLivingFemales[95] = 1011649;
			lngLivingFemales[96] = 758110;
			lngLivingFemales[97] = 550868;
			lngLivingFemales[98] = 387484;
			lngLivingFemales[99] = 263468;
			lngLivingFemales[100] = 172970;
			lngLivingFemales[101] = 109555;
			lngLivingFemales[102] = 66912;
			lngLivingFemales[103] = 39407;
			lngLivingFemales[104] = 22385;
			lngLivingFemales[105] = 12273;
			lngLivingFemales[106] = 6501;
			lngLivingFemales[107] = 3332;
			lngLivingFemales[108] = 1655;
			lngLivingFemales[109] = 798;
			lngLivingFemales[110] = 374;
		}

		//------------------------------------------------------------------------

		private void PeriodetafelLx0813()
		{
			// Male table loaded together with PeriodetafelLy0813; every entry is nonzero.
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9959779;
			lngLivingMales[2] = 9957147;
			lngLivingMales[3] = 9955102;
			lngLivingMales[4] = 9953548;
			lngLivingMales[5] = 9952386;
			lngLivingMales[6] = 9951349;
			lngLivingMales[7] = 9950381;
			lngLivingMales[8] = 9949477;
			lngLivingMales[9] = 9948568;
			lngLivingMales[10] = 9947608;
			lngLivingMales[11] = 9946597;
			lngLivingMales[12] = 9945566;
			lngLivingMales[13] = 9944465;
			lngLivingMales[14] = 9943227;
			lngLivingMales[15] = 9941733;
			lngLivingMales[16] = 9939950;
			lngLivingMales[17] = 9937752;
			lngLivingMales[18] = 9935097;
			lngLivingMales[19] = 9931843;
			lngLivingMales[20] = 9928018;
			lngLivingMales[21] = 9923819;
			lngLivingMales[22] = 9919565;
			lngLivingMales[23] = 9915162;
			lngLivingMales[24] = 9910797;
			lngLivingMales[25] = 9906506;
			lngLivingMales[26] = 9902204;
			lngLivingMales[27] = 9897865;
			lngLivingMales[28] = 9893458;
			lngLivingMales[29] = 9888910;
			lngLivingMales[30] = 9884159;
			lngLivingMales[31] = 9879171;
			lngLivingMales[32] = 9873886;
			lngLivingMales[33] = 9868239;
			lngLivingMales[34] = 9862386;
			lngLivingMales[35] = 9856295;
			lngLivingMales[36] = 9849711;
			lngLivingMales[37] = 9842722;
			lngLivingMales[38] = 9835153;
			lngLivingMales[39] = 9826886;
			lngLivingMales[40] = 9817921;
			lngLivingMales[41] = 9808037;
			lngLivingMales[42] = 9797071;
			lngLivingMales[43] = 9785232;
			lngLivingMales[44] = 9772421;
			lngLivingMales[45] = 9758404;
			lngLivingMales[46] = 9742900;
			lngLivingMales[47] = 9725547;
			lngLivingMales[48] = 9705960;
			lngLivingMales[49] = 9683880;
			lngLivingMales[50] = 9659292;
			lngLivingMales[51] = 9631761;
			lngLivingMales[52] = 9601399;
			lngLivingMales[53] = 9567731;
			lngLivingMales[54] = 9530300;
			lngLivingMales[55] = 9488775;
			lngLivingMales[56] = 9442946;
			lngLivingMales[57] = 9392353;
			lngLivingMales[58] = 9336701;
			lngLivingMales[59] = 9275848;
			lngLivingMales[60] = 9209691;
			lngLivingMales[61] = 9137962;
			lngLivingMales[62] = 9059973;
			lngLivingMales[63] = 8974339;
			lngLivingMales[64] = 8880374;
			lngLivingMales[65] = 8777350;
			lngLivingMales[66] = 8664612;
			lngLivingMales[67] = 8541513;
			lngLivingMales[68] = 8407388;
			lngLivingMales[69] = 8262483;
			lngLivingMales[70] = 8105122;
			lngLivingMales[71] = 7935227;
			lngLivingMales[72] = 7750929;
			lngLivingMales[73] = 7550090;
			lngLivingMales[74] = 7332114;
			lngLivingMales[75] = 7094667;
			lngLivingMales[76] = 6836996;
			lngLivingMales[77] = 6557117;
			lngLivingMales[78] = 6254811;
			lngLivingMales[79] = 5930436;
			lngLivingMales[80] = 5584483;
			lngLivingMales[81] = 5220365;
			lngLivingMales[82] = 4839653;
			lngLivingMales[83] = 4445237;
			lngLivingMales[84] = 4042807;
			lngLivingMales[85] = 3634659;
			lngLivingMales[86] = 3228338;
			lngLivingMales[87] = 2827849;
			lngLivingMales[88] = 2437556;
			lngLivingMales[89] = 2063446;
			lngLivingMales[90] = 1711851;
			lngLivingMales[91] = 1388571;
			lngLivingMales[92] = 1098910;
			lngLivingMales[93] = 846057;
			lngLivingMales[94] = 634288;
			lngLivingMales[95] = 462796;
			lngLivingMales[96] = 329030;
			lngLivingMales[97] = 226901;
			lngLivingMales[98] = 151612;
			lngLivingMales[99] = 98078;
			lngLivingMales[100] = 61391;
			lngLivingMales[101] = 37172;
			lngLivingMales[102] = 21773;
			lngLivingMales[103] = 12340;
			lngLivingMales[104] = 6772;
			lngLivingMales[105] = 3601;
			lngLivingMales[106] = 1858;
			lngLivingMales[107] = 931;
			lngLivingMales[108] = 454;
			lngLivingMales[109] = 215;
			lngLivingMales[110] = 100;
		}

		private void PeriodetafelLy0813()
		{
			// Female counterpart of PeriodetafelLx0813.
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9965433;
			lngLivingFemales[2] = 9962985;
			lngLivingFemales[3] = 9961527;
			lngLivingFemales[4] = 9960392;
			lngLivingFemales[5] = 9959406;
			lngLivingFemales[6] = 9958505;
			lngLivingFemales[7] = 9957750;
			lngLivingFemales[8] = 9957046;
			lngLivingFemales[9] = 9956387;
			lngLivingFemales[10] = 9955760;
			lngLivingFemales[11] = 9955112;
			lngLivingFemales[12] = 9954429;
			lngLivingFemales[13] = 9953690;
			lngLivingFemales[14] = 9952825;
			lngLivingFemales[15] = 9951861;
			lngLivingFemales[16] = 9950732;
			lngLivingFemales[17] = 9949435;
			lngLivingFemales[18] = 9947926;
			lngLivingFemales[19] = 9946232;
			lngLivingFemales[20] = 9944392;
			lngLivingFemales[21] = 9942467;
			lngLivingFemales[22] = 9940572;
			lngLivingFemales[23] = 9938713;
			lngLivingFemales[24] = 9936819;
			lngLivingFemales[25] = 9934942;
			lngLivingFemales[26] = 9932920;
			lngLivingFemales[27] = 9930797;
			lngLivingFemales[28] = 9928490;
			lngLivingFemales[29] = 9925957;
			lngLivingFemales[30] = 9923191;
			lngLivingFemales[31] = 9920229;
			lngLivingFemales[32] = 9917098;
			lngLivingFemales[33] = 9913736;
			lngLivingFemales[34] = 9910042;
			lngLivingFemales[35] = 9906129;
			lngLivingFemales[36] = 9901777;
			lngLivingFemales[37] = 9897017;
			lngLivingFemales[38] = 9891696;
			lngLivingFemales[39] = 9885699;
			lngLivingFemales[40] = 9878901;
			lngLivingFemales[41] = 9871396;
			lngLivingFemales[42] = 9863112;
			lngLivingFemales[43] = 9853895;
			lngLivingFemales[44] = 9843464;
			lngLivingFemales[45] = 9831778;
			lngLivingFemales[46] = 9818671;
			lngLivingFemales[47] = 9804031;
			lngLivingFemales[48] = 9787497;
			lngLivingFemales[49] = 9769168;
			lngLivingFemales[50] = 9748658;
			lngLivingFemales[51] = 9726117;
			lngLivingFemales[52] = 9701281;
			lngLivingFemales[53] = 9673760;
			lngLivingFemales[54] = 9643644;
			lngLivingFemales[55] = 9610873;
			lngLivingFemales[56] = 9575472;
			lngLivingFemales[57] = 9537293;
			lngLivingFemales[58] = 9495917;
			lngLivingFemales[59] = 9451333;
			lngLivingFemales[60] = 9403159;
			lngLivingFemales[61] = 9351348;
			lngLivingFemales[62] = 9295434;
			lngLivingFemales[63] = 9234989;
			lngLivingFemales[64] = 9170178;
			lngLivingFemales[65] = 9100754;
			lngLivingFemales[66] = 9026094;
			lngLivingFemales[67] = 8945697;
			lngLivingFemales[68] = 8858932;
			lngLivingFemales[69] = 8765346;
			lngLivingFemales[70] = 8664432;
			lngLivingFemales[71] = 8555603;
			lngLivingFemales[72] = 8437416;
			lngLivingFemales[73] = 8308285;
			lngLivingFemales[74] = 8167122;
			lngLivingFemales[75] = 8012016;
			lngLivingFemales[76] = 7840953;
			lngLivingFemales[77] = 7652134;
			lngLivingFemales[78] = 7443387;
			lngLivingFemales[79] = 7212572;
			lngLivingFemales[80] = 6956950;
			lngLivingFemales[81] = 6675138;
			lngLivingFemales[82] = 6366549;
			lngLivingFemales[83] = 6029985;
			lngLivingFemales[84] = 5665222;
			lngLivingFemales[85] = 5274288;
			lngLivingFemales[86] = 4861488;
			lngLivingFemales[87] = 4428531;
			lngLivingFemales[88] = 3980770;
			lngLivingFemales[89] = 3522977;
			lngLivingFemales[90] = 3063461;
			lngLivingFemales[91] = 2613441;
			lngLivingFemales[92] = 2183365;
			lngLivingFemales[93] = 1782147;
			lngLivingFemales[94] = 1418574;
			lngLivingFemales[95] = 1099517;
			lngLivingFemales[96] = 827985;
			lngLivingFemales[97] = 604392;
			lngLivingFemales[98] = 426901;
			lngLivingFemales[99] = 291330;
			lngLivingFemales[100] = 191851;
			lngLivingFemales[101] = 121809;
			lngLivingFemales[102] = 74527;
			lngLivingFemales[103] = 43936;
			lngLivingFemales[104] = 24966;
			lngLivingFemales[105] = 13683;
			lngLivingFemales[106] = 7241;
			lngLivingFemales[107] = 3705;
			lngLivingFemales[108] = 1836;
			lngLivingFemales[109] = 883;
			lngLivingFemales[110] = 413;
		}

		//------------------------------------------------------------------------
		private void SterbetafelMaennlich0911()
		{
			// Male table loaded together with SterbetafelWeiblich0911. The counts stop at index
			// 100.
			lngLivingMales[0] = 10000000;
			lngLivingMales[1] = 9961322;
			lngLivingMales[2] = 9958062;
			lngLivingMales[3] = 9956183;
			lngLivingMales[4] = 9954798;
			lngLivingMales[5] = 9953476;
			lngLivingMales[6] = 9952401;
			lngLivingMales[7] = 9951349;
			lngLivingMales[8] = 9950530;
			lngLivingMales[9] = 9949701;
			lngLivingMales[10] = 9948919;
			lngLivingMales[11] = 9948030;
			lngLivingMales[12] = 9947176;
			lngLivingMales[13] = 9946070;
			lngLivingMales[14] = 9944967;
			lngLivingMales[15] = 9943474;
			lngLivingMales[16] = 9941704;
			lngLivingMales[17] = 9939122;
			lngLivingMales[18] = 9935755;
			lngLivingMales[19] = 9930971;
			lngLivingMales[20] = 9926118;
			lngLivingMales[21] = 9920779;
			lngLivingMales[22] = 9915417;
			lngLivingMales[23] = 9910149;
			lngLivingMales[24] = 9904968;
			lngLivingMales[25] = 9899425;
			lngLivingMales[26] = 9893987;
			lngLivingMales[27] = 9888238;
			lngLivingMales[28] = 9881979;
			lngLivingMales[29] = 9876041;
			lngLivingMales[30] = 9869546;
			lngLivingMales[31] = 9863231;
			lngLivingMales[32] = 9856191;
			lngLivingMales[33] = 9848946;
			lngLivingMales[34] = 9841428;
			lngLivingMales[35] = 9833622;
			lngLivingMales[36] = 9825361;
			lngLivingMales[37] = 9816707;
			lngLivingMales[38] = 9807392;
			lngLivingMales[39] = 9796612;
			lngLivingMales[40] = 9785365;
			lngLivingMales[41] = 9772812;
			lngLivingMales[42] = 9759428;
			lngLivingMales[43] = 9744502;
			lngLivingMales[44] = 9727126;
			lngLivingMales[45] = 9707774;
			lngLivingMales[46] = 9686272;
			lngLivingMales[47] = 9662313;
			lngLivingMales[48] = 9634420;
			lngLivingMales[49] = 9603520;
			lngLivingMales[50] = 9569103;
			lngLivingMales[51] = 9530819;
			lngLivingMales[52] = 9485728;
			lngLivingMales[53] = 9438243;
			lngLivingMales[54] = 9386146;
			lngLivingMales[55] = 9328019;
			lngLivingMales[56] = 9264904;
			lngLivingMales[57] = 9197370;
			lngLivingMales[58] = 9123376;
			lngLivingMales[59] = 9043143;
			lngLivingMales[60] = 8956844;
			lngLivingMales[61] = 8863766;
			lngLivingMales[62] = 8764800;
			lngLivingMales[63] = 8659723;
			lngLivingMales[64] = 8550235;
			lngLivingMales[65] = 8429711;
			lngLivingMales[66] = 8302768;
			lngLivingMales[67] = 8165432;
			lngLivingMales[68] = 8019433;
			lngLivingMales[69] = 7865873;
			lngLivingMales[70] = 7701141;
			lngLivingMales[71] = 7525800;
			lngLivingMales[72] = 7338196;
			lngLivingMales[73] = 7139269;
			lngLivingMales[74] = 6926164;
			lngLivingMales[75] = 6691592;
			lngLivingMales[76] = 6441075;
			lngLivingMales[77] = 6173012;
			lngLivingMales[78] = 5884450;
			lngLivingMales[79] = 5573632;
			lngLivingMales[80] = 5245601;
			lngLivingMales[81] = 4904360;
			lngLivingMales[82] = 4547063;
			lngLivingMales[83] = 4181805;
			lngLivingMales[84] = 3814208;
			lngLivingMales[85] = 3439685;
			lngLivingMales[86] = 3066016;
			lngLivingMales[87] = 2695296;
			lngLivingMales[88] = 2330765;
			lngLivingMales[89] = 1985091;
			lngLivingMales[90] = 1653050;
			lngLivingMales[91] = 1362119;
			lngLivingMales[92] = 1089941;
			lngLivingMales[93] = 854131;
			lngLivingMales[94] = 653699;
			lngLivingMales[95] = 487958;
			lngLivingMales[96] = 354777;
			lngLivingMales[97] = 250909;
			lngLivingMales[98] = 172379;
			lngLivingMales[99] = 114888;
			lngLivingMales[100] = 74184;
			// From index 101 every count is 0. Any read of a denominator at a corrected age above
			// 100 divides by 0, so with this table a lifelong annuity effectively ends at 100.
			lngLivingMales[101] = 0;
			lngLivingMales[102] = 0;
			lngLivingMales[103] = 0;
			lngLivingMales[104] = 0;
			lngLivingMales[105] = 0;
			lngLivingMales[106] = 0;
			lngLivingMales[107] = 0;
			lngLivingMales[108] = 0;
			lngLivingMales[109] = 0;
			lngLivingMales[110] = 0;
		}

		private void SterbetafelWeiblich0911()
		{
			// Female counterpart of SterbetafelMaennlich0911, also ending after index 100.
			lngLivingFemales[0] = 10000000;
			lngLivingFemales[1] = 9968473;
			lngLivingFemales[2] = 9965842;
			lngLivingFemales[3] = 9964357;
			lngLivingFemales[4] = 9963244;
			lngLivingFemales[5] = 9962057;
			lngLivingFemales[6] = 9961050;
			lngLivingFemales[7] = 9960182;
			lngLivingFemales[8] = 9959327;
			lngLivingFemales[9] = 9958594;
			lngLivingFemales[10] = 9957907;
			lngLivingFemales[11] = 9957200;
			lngLivingFemales[12] = 9956404;
			lngLivingFemales[13] = 9955603;
			lngLivingFemales[14] = 9954711;
			lngLivingFemales[15] = 9953632;
			lngLivingFemales[16] = 9952380;
			lngLivingFemales[17] = 9950848;
			lngLivingFemales[18] = 9949252;
			lngLivingFemales[19] = 9946979;
			lngLivingFemales[20] = 9944925;
			lngLivingFemales[21] = 9942717;
			lngLivingFemales[22] = 9940636;
			lngLivingFemales[23] = 9938406;
			lngLivingFemales[24] = 9936134;
			lngLivingFemales[25] = 9934126;
			lngLivingFemales[26] = 9931940;
			lngLivingFemales[27] = 9929590;
			lngLivingFemales[28] = 9926922;
			lngLivingFemales[29] = 9924412;
			lngLivingFemales[30] = 9921565;
			lngLivingFemales[31] = 9918756;
			lngLivingFemales[32] = 9915761;
			lngLivingFemales[33] = 9912246;
			lngLivingFemales[34] = 9908622;
			lngLivingFemales[35] = 9904413;
			lngLivingFemales[36] = 9900473;
			lngLivingFemales[37] = 9895768;
			lngLivingFemales[38] = 9890487;
			lngLivingFemales[39] = 9884981;
			lngLivingFemales[40] = 9878442;
			lngLivingFemales[41] = 9871465;
			lngLivingFemales[42] = 9863553;
			lngLivingFemales[43] = 9854774;
			lngLivingFemales[44] = 9844683;
			lngLivingFemales[45] = 9833626;
			lngLivingFemales[46] = 9821145;
			lngLivingFemales[47] = 9807306;
			lngLivingFemales[48] = 9791270;
			lngLivingFemales[49] = 9773954;
			lngLivingFemales[50] = 9753843;
			lngLivingFemales[51] = 9732355;
			lngLivingFemales[52] = 9708542;
			lngLivingFemales[53] = 9681889;
			lngLivingFemales[54] = 9652780;
			lngLivingFemales[55] = 9621976;
			lngLivingFemales[56] = 9587883;
			lngLivingFemales[57] = 9551716;
			lngLivingFemales[58] = 9513542;
			lngLivingFemales[59] = 9471565;
			lngLivingFemales[60] = 9426840;
			lngLivingFemales[61] = 9376036;
			lngLivingFemales[62] = 9322154;
			lngLivingFemales[63] = 9263353;
			lngLivingFemales[64] = 9200938;
			lngLivingFemales[65] = 9133317;
			lngLivingFemales[66] = 9061987;
			lngLivingFemales[67] = 8984468;
			lngLivingFemales[68] = 8902419;
			lngLivingFemales[69] = 8815971;
			lngLivingFemales[70] = 8722332;
			lngLivingFemales[71] = 8621112;
			lngLivingFemales[72] = 8510096;
			lngLivingFemales[73] = 8386889;
			lngLivingFemales[74] = 8250509;
			lngLivingFemales[75] = 8096987;
			lngLivingFemales[76] = 7923242;
			lngLivingFemales[77] = 7729180;
			lngLivingFemales[78] = 7514898;
			lngLivingFemales[79] = 7273909;
			lngLivingFemales[80] = 7009823;
			lngLivingFemales[81] = 6717053;
			lngLivingFemales[82] = 6397386;
			lngLivingFemales[83] = 6044607;
			lngLivingFemales[84] = 5665540;
			lngLivingFemales[85] = 5255832;
			lngLivingFemales[86] = 4820888;
			lngLivingFemales[87] = 4366651;
			lngLivingFemales[88] = 3893779;
			lngLivingFemales[89] = 3417620;
			lngLivingFemales[90] = 2933969;
			lngLivingFemales[91] = 2479804;
			lngLivingFemales[92] = 2039176;
			lngLivingFemales[93] = 1653311;
			lngLivingFemales[94] = 1310658;
			lngLivingFemales[95] = 1014603;
			lngLivingFemales[96] = 765970;
			lngLivingFemales[97] = 563215;
			lngLivingFemales[98] = 402827;
			lngLivingFemales[99] = 279888;
			lngLivingFemales[100] = 188671;
			// Zeros from 101, the same as the paired male table.
			lngLivingFemales[101] = 0;
			lngLivingFemales[102] = 0;
			lngLivingFemales[103] = 0;
			lngLivingFemales[104] = 0;
			lngLivingFemales[105] = 0;
			lngLivingFemales[106] = 0;
			lngLivingFemales[107] = 0;
			lngLivingFemales[108] = 0;
			lngLivingFemales[109] = 0;
			lngLivingFemales[110] = 0;
		}

		//------------------------------------------------------------------------

		private void SetMortalityTable(Service.enmMortalityTableType MortalityTable)
		{
			// Loads one male and one female table for the chosen enum value; each case calls its
			// own pair. A value with no case leaves both arrays holding the previously loaded
			// tables, or all zeros on the first call of a fresh instance.
			switch (MortalityTable)
			{
				// Each case must load both genders, because the joint arrays and a
				// customer-partner swap can read either array.
				case Service.enmMortalityTableType.NetherlandsFrom1961To1965:
					SterftetafelLx6165();
					SterftetafelLy6165();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom1966To1970:
					SterftetafelLx6670();
					SterftetafelLy6670();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom1971To1975:
					SterftetafelLx7175();
					SterftetafelLy7175();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom1976To1980:
					SterftetafelLx7680();
					SterftetafelLy7680();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom1981To1985:
					SterftetafelLx8185();
					SterftetafelLy8185();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom1986To1990:
					SterftetafelLx8690();
					SterftetafelLy8690();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom1991To1995:
					SterftetafelLx9195();
					SterftetafelLy9195();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom1996To2000:
					SterftetafelLx9600();
					SterftetafelLy9600();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom2001To2005:
					SterftetafelLx0105();
					SterftetafelLy0105();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom2005To2010:
					PeriodetafelLx0510();
					PeriodetafelLy0510();
				break;
				case Service.enmMortalityTableType.NetherlandsFrom2008To2013:
					PeriodetafelLx0813();
					PeriodetafelLy0813();
				break;
				// The only non-Netherlands case; its tables end at 100 rather than later.
				case Service.enmMortalityTableType.GermanyFrom2009To2011:
					SterbetafelMaennlich0911();
					SterbetafelWeiblich0911();
				break;
			}
		}

		/// <summary>
		/// Maps an integer index to a display text. Indexes 0 to 10 follow the order of the cases
		/// in SetMortalityTable; every other integer, including negative ones, falls to the default
		/// text.
		/// </summary>
		private string MortalityTableLabel(int MortalityTableIndex)
		{
			// Always replaced by one of the cases or by the default, so the method never returns
			// null.
			string strReturn = null;

			switch (MortalityTableIndex)
			{
				case 0:
					strReturn = "The Netherlands - GBM/GBV 61-65";
				break;
				case 1:
					strReturn = "The Netherlands - GBM/GBV 66-70";
				break;
				case 2:
					strReturn = "The Netherlands - GBM/GBV 71-75";
				break;
				case 3:
					strReturn = "The Netherlands - GBM/GBV 76-80";
				break;
				case 4:
					strReturn = "The Netherlands - GBM/GBV 81-85";
				break;
				case 5:
					strReturn = "The Netherlands - GBM/GBV 86-90";
				break;
				case 6:
					strReturn = "The Netherlands - GBM/GBV 91-95";
				break;
				case 7:
					strReturn = "The Netherlands - GBM/GBV 96-00";
				break;
				case 8:
					strReturn = "The Netherlands - GBM/GBV 01-05";
				break;
				case 9:
					strReturn = "The Netherlands - GBM/GBV 05-10";
				break;
				case 10:
					strReturn = "The Netherlands - GBM/GBV 08-13";
				break;
				// Catches 11 and every out-of-range value alike.
				default:
					strReturn = "Germany - Allgemeine Sterbetafel 2009/2011";
				break;
			}

			// The returned text is a label only; nothing in this class maps it back to a table.
			return strReturn;
		}

		//------------------------------------------------------------------------

		internal class ActuarialCalculationData
        {
            /// <summary>
            /// Nested data holder with plain get/set properties over private fields. It performs no
            /// validation and no calculation, and nothing in the outer class reads or writes it.
            /// </summary>
            private Service.enmOwnerType enmOwner;
            private Service.enmPensionInsuranceType enmPensionInsuranceType;
            private string strInsuranceDescription;
            /// <summary>
            /// Capital held as a long, the same type CalculateOldAgePension takes as
            /// AvailableCapital.
            /// </summary>
            private long lngAvailableCapital;
            /// <summary>
            /// Free-text identifier, stored without a format check.
            /// </summary>
            private string strMatchingID;

            /// <summary>
            /// Customer age and gender. CalculateOldAgePension receives the same kinds of values as
            /// separate arguments.
            /// </summary>
            private int intCustomerAge;
            private Service.enmGenderType enmCustomerGender;

            /// <summary>
            /// Partner age and gender, stored even when no partner applies; no default beyond the
            /// type default is set.
            /// </summary>
            private int intPartnerAge;
            private Service.enmGenderType enmPartnerGender;

            /// <summary>
            /// Separate pension ages per person, whereas CalculateOldAgePension takes one pension
            /// age and derives the partner's age at that moment itself.
            /// </summary>
            private int intPensionAgeCustomer;
            private int intPensionAgePartner;
            /// <summary>
            /// Yearly benefit amount as a long, the same type CalculateOldAgePension returns.
            /// </summary>
            private long lngRecurringOldAgeBenefit;

            /// <summary>
            /// Start and end years of the insurance, plain integers with no check that the start
            /// comes before the end.
            /// </summary>
            private int intInsuranceStartYear;
            private int intInsuranceEndYear;

            /// <summary>
            /// Reference to an object of a type defined elsewhere; it is null until assigned.
            /// </summary>
            private clsInputDefinitions.clsActuarialFoundation objActuarialFoundation;

            /// <summary>
            /// Getter and setter pass the enum straight through with no range check.
            /// </summary>
            internal Service.enmOwnerType Owner
            {
                get { return enmOwner; }
                set { enmOwner = value; }
            }

            internal Service.enmPensionInsuranceType PensionInsuranceType
            {
                get { return enmPensionInsuranceType; }
                set { enmPensionInsuranceType = value; }
            }

            internal string InsuranceDescription
            {
                get { return strInsuranceDescription; }
                set { strInsuranceDescription = value; }
            }

            /// <summary>
            /// Any long is accepted, including negative values.
            /// </summary>
            internal long AvailableCapital
            {
                get { return lngAvailableCapital; }
                set { lngAvailableCapital = value; }
            }

            internal string MatchingID
            {
                get { return strMatchingID; }
                set { strMatchingID = value; }
            }

            /// <summary>
            /// No bounds are enforced here, although CalculateOldAgePension needs ages that keep
            /// its table indexes within 0 to 110.
            /// </summary>
            internal int CustomerAge
            {
                get { return intCustomerAge; }
                set { intCustomerAge = value; }
            }

            internal Service.enmGenderType CustomerGender
            {
                get { return enmCustomerGender; }
                set { enmCustomerGender = value; }
            }

            internal int PartnerAge
            {
                get { return intPartnerAge; }
                set { intPartnerAge = value; }
            }

            internal Service.enmGenderType PartnerGender
            {
                get { return enmPartnerGender; }
                set { enmPartnerGender = value; }
            }

            /// <summary>
            /// Stored as given; CalculateOldAgePension, by contrast, limits its pension age to 100.
            /// </summary>
            internal int PensionAgeCustomer
            {
                get { return intPensionAgeCustomer; }
                set { intPensionAgeCustomer = value; }
            }

            /// <summary>
            /// Independent of PartnerAge; nothing here keeps the two consistent.
            /// </summary>
            internal int PensionAgePartner
            {
                get { return intPensionAgePartner; }
                set { intPensionAgePartner = value; }
            }
            /// <summary>
            /// Only stored here; it is not produced by this class.
            /// </summary>
            internal long RecurringOldAgeBenefit
            {
                get { return lngRecurringOldAgeBenefit; }
                set { lngRecurringOldAgeBenefit = value; }
            }

            internal int InsuranceStartYear
            {
                get { return intInsuranceStartYear; }
                set { intInsuranceStartYear = value; }
            }

            internal int InsuranceEndYear
            {
                get { return intInsuranceEndYear; }
                set { intInsuranceEndYear = value; }
            }

            /// <summary>
            /// Exposes the stored reference as is; assigning null is allowed.
            /// </summary>
            internal clsInputDefinitions.clsActuarialFoundation ActuarialFoundation
            {
                get { return objActuarialFoundation; }
                set { objActuarialFoundation = value; }
            }
        }
	}
}
