/*
 * Projects yearly disability insurance and annuity insurance cash flows into the per-year planning
 * results. It also maps three kinds of policy input onto one general life-insurance record. Each
 * projection method walks objPlanningResults.Customer by index and reads that row's
 * CalculationYear. For every policy flagged PartOfPlanning, it adds premiums or benefits to the
 * Customer or Partner row at the same index and appends a per-year record to the policy's
 * GermanLocalization lists. Those lists are reset at the start of every call, so a method can be
 * rerun without doubling entries; the annuity benefit path also resets
 * PolicyAlreadyExpiredDueDeath and SurvivorRecurringBenefit. Death and disability checks go to
 * objPlanningCalculations using the decease and disability years in PlanningProperties.
 */
using System.Collections.Generic;

namespace CymeTor
{
    internal partial class Service
    {
		/// <summary>
		/// Adds indexed disability insurance premiums to each planning year and, where the code
		/// finds a disability within the policy term, adjusted premiums and benefits. When
		/// PartnerInCalculation is false, only Customer-owned policies are processed. Results are
		/// posted to Customer[i] or Partner[i] by Owner, so the Partner list needs an entry at
		/// every index a partner-owned policy reaches.
		/// </summary>
		private void DisabilityInsurances(bool PartnerInCalculation)
		{
			int i = 0;
			int y = 0;
			long Amount = 0;
			bool InsuredSumFound = false;
			bool PersonIsDisabled = false;
			bool PersonIsDeceased = false;

			// One variable is reused by all three loops; it only ever points at the current
			// policy.
			clsInputDefinitions.clsDisabilityInsurance catDisabilityInsurance;

            // A null collection means there is nothing to project, and the yearly results are left
            // untouched.
            if (objInputFields.CollDisabilityInsurances == null)
            {
				return;
			}

			// Every policy's benefit list is cleared before the PartOfPlanning check, so a policy
			// dropped from the plan, or a call that returns early below, keeps no benefits from an
			// earlier run.
			foreach (clsInputDefinitions.clsDisabilityInsurance _catDisabilityInsurance in this.objInputFields.CollDisabilityInsurances)
			{
				catDisabilityInsurance = _catDisabilityInsurance;
				catDisabilityInsurance.GermanLocalization.JaerlicheLeistungen.Clear();
			}
			// Stops at the first policy in the plan; if there is none, the method returns without
			// touching the yearly results.
			foreach (clsInputDefinitions.clsDisabilityInsurance _catDisabilityInsurance2 in this.objInputFields.CollDisabilityInsurances)
			{
				catDisabilityInsurance = _catDisabilityInsurance2;
				if (catDisabilityInsurance.PartOfPlanning)
				{
					InsuredSumFound = true;
					break;
				}
			}
			if (!InsuredSumFound)
			{
				return;
			}
			// The Customer list drives the years; Partner rows are addressed with the same index
			// i.
			for (i = 0; i <= this.objPlanningResults.Customer.Count - 1; i++)
			{
				y = this.objPlanningResults.Customer[i].CalculationYear;
				foreach (clsInputDefinitions.clsDisabilityInsurance _catDisabilityInsurance3 in this.objInputFields.CollDisabilityInsurances)
				{
					catDisabilityInsurance = _catDisabilityInsurance3;
					// The term is half-open: with StartYear 2025 and EndYear 2030, years 2025 to
					// 2029 are processed and 2030 is not.
					if (catDisabilityInsurance.PartOfPlanning && (catDisabilityInsurance.Owner == Service.enmOwnerType.Customer || PartnerInCalculation) && y >= catDisabilityInsurance.StartYear && y < catDisabilityInsurance.EndYear)
					{
						// The flags hold exactly what the called methods return: PersonIsDisabled
						// gets OwnerIsNotDisabled's result and PersonIsDeceased gets
						// OwnerIsNotDeceased's result. The year is posted only when
						// OwnerIsNotDeceased returns true.
						PersonIsDisabled = this.objPlanningCalculations.OwnerIsNotDisabled(catDisabilityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDisabilityStartYear, this.objInputFields.PlanningProperties.PartnerDisabilityStartYear, this.objInputFields.PlanningProperties.PlanningType);
						PersonIsDeceased = this.objPlanningCalculations.OwnerIsNotDeceased(catDisabilityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear, this.objInputFields.PlanningProperties.PlanningType);
						if (PersonIsDeceased)
						{
							// The premium is indexed twice. The first pass uses
							// TariffIndexationRate with the plan inflation rate. The second uses
							// PremiumAndBenefitIndexationRate with an inflation rate of 0, so
							// inflation enters only once.
							Amount = this.objPlanningCalculations.ValueAfterIndexationAndInflation(catDisabilityInsurance.StartYear, y, this.objInputFields.PlanningProperties.PlanningStartYear, catDisabilityInsurance.Premium, catDisabilityInsurance.TariffIndexationRate, true, this.objInputFields.PlanningProperties.InflationRate, false);
							Amount = this.objPlanningCalculations.ValueAfterIndexationAndInflation(catDisabilityInsurance.StartYear, y, this.objInputFields.PlanningProperties.PlanningStartYear, Amount, catDisabilityInsurance.PremiumAndBenefitIndexationRate, true, 0f, false);
							// If DisabilityDuringInsurancePeriod finds no disability inside
							// StartYear..EndYear, the flag is forced true. That skips both the
							// premium adjustment and the benefit below, so only the full indexed
							// premium is posted.
							if (!this.objPlanningCalculations.DisabilityDuringInsurancePeriod(catDisabilityInsurance.Owner, catDisabilityInsurance.StartYear, catDisabilityInsurance.EndYear, this.objInputFields.PlanningProperties.CustomerDisabilityStartYear, this.objInputFields.PlanningProperties.PartnerDisabilityStartYear))
							{
								PersonIsDisabled = true;
							}
							if (!PersonIsDisabled)
							{
								// The premium for benefit years comes from the release rate (cast
								// to int, so any fraction is dropped), the waiting period, the
								// owner's disability start year from
								// SelectedPersonDisabilityStartYear, BenefitDuration and EndYear.
								Amount = this.objPlanningCalculations.DisabilityInsurancePremiumDuringBenefits(Amount, (int)catDisabilityInsurance.DisabilityReleaseRate, catDisabilityInsurance.DisabilityWaitingPeriod, y, this.objPlanningCalculations.SelectedPersonDisabilityStartYear(catDisabilityInsurance.Owner, this.objInputFields.PlanningProperties.CustomerDisabilityStartYear, this.objInputFields.PlanningProperties.PartnerDisabilityStartYear), catDisabilityInsurance.BenefitDuration, catDisabilityInsurance.EndYear);
							}
							// The premium is posted before Amount is reused for the benefit;
							// moving this after the benefit step would post the benefit as a
							// premium.
							if (catDisabilityInsurance.Owner == Service.enmOwnerType.Customer)
							{
								this.objPlanningResults.Customer[i].DisabilityInsurancePremiums += Amount;
							}
							else
							{
								this.objPlanningResults.Partner[i].DisabilityInsurancePremiums += Amount;
							}
							if (!PersonIsDisabled)
							{
								// The benefit starts again from Benefit, not from the premium. It
								// is indexed from StartYear with PremiumAndBenefitIndexationRate
								// and plan inflation in a single pass.
								Amount = this.objPlanningCalculations.ValueAfterIndexationAndInflation(catDisabilityInsurance.StartYear, y, this.objInputFields.PlanningProperties.PlanningStartYear, catDisabilityInsurance.Benefit, catDisabilityInsurance.PremiumAndBenefitIndexationRate, true, this.objInputFields.PlanningProperties.InflationRate, false);
								Amount = this.objPlanningCalculations.BenefitFromDisabilityInsurance(Amount, (int)catDisabilityInsurance.DisabilityReleaseRate, catDisabilityInsurance.DisabilityWaitingPeriod, y, this.objPlanningCalculations.SelectedPersonDisabilityStartYear(catDisabilityInsurance.Owner, this.objInputFields.PlanningProperties.CustomerDisabilityStartYear, this.objInputFields.PlanningProperties.PartnerDisabilityStartYear), catDisabilityInsurance.BenefitDuration, false, catDisabilityInsurance.EndYear);
								// Exactly one of CustomerBenefit or PartnerBenefit is filled,
								// matching the row the amount was added to.
								clsInputDefinitions.clsAnnualBenefit AnnualBenefit = new clsInputDefinitions.clsAnnualBenefit
								{
									PlanningYear = y
								};
								if (catDisabilityInsurance.Owner == Service.enmOwnerType.Customer)
								{
									this.objPlanningResults.Customer[i].DisabilityInsuranceBenefits += Amount;
									AnnualBenefit.CustomerBenefit = Amount;
								}
								else
								{
									this.objPlanningResults.Partner[i].DisabilityInsuranceBenefits += Amount;
									AnnualBenefit.PartnerBenefit = Amount;
								}
								// Entries are appended in the order of the Customer year list.
								// Years that fail the term, owner, decease or disability checks
								// get no entry.
								catDisabilityInsurance.GermanLocalization.JaerlicheLeistungen.Add(AnnualBenefit);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds annuity insurance premiums per planning year. It handles recurring versus single
		/// payment, a disability surcharge, stopping or moving premiums on death, and a premium
		/// adjustment while the insured is disabled. Each policy-year inside StartYear..EndYear-1
		/// gets one contribution record.
		/// </summary>
		private void AnnuityInsurancesPremiums(bool PartnerInCalculation)
		{
			if (this.objInputFields.CollAnnuityInsurances == null)
			{
				return;
			}

			int i = 0;
			int y = 0;
			long Amount = 0;
			bool skipPremiums = false;
			bool InsuredSumFound = false;
			bool PersonIsDeceased = false;
			bool PartnerIsDeceased = false;
			Service.enmOwnerType typeOfDeceasedPerson = default;
			bool PersonIsDisabled = false;
			bool PartnerIsDisabled = false;
			Service.enmOwnerType typeOfDisabledPerson = default;

			// This first instance is replaced by the loop variable before it is ever read.
			clsInputDefinitions.clsAnnuityInsurance catAnnuityInsurance = new clsInputDefinitions.clsAnnuityInsurance();

            // Contribution lists of all policies are cleared first, including those not in the
            // plan, so no stale years survive a rerun or an early return.
            foreach (clsInputDefinitions.clsAnnuityInsurance _catAnnuityInsurance in this.objInputFields.CollAnnuityInsurances)
            {
				catAnnuityInsurance = _catAnnuityInsurance;
				catAnnuityInsurance.GermanLocalization.JaerlicheBeitraege.Clear();
			}

			foreach (clsInputDefinitions.clsAnnuityInsurance _catAnnuityInsurance2 in this.objInputFields.CollAnnuityInsurances)
			{
				catAnnuityInsurance = _catAnnuityInsurance2;
				if (catAnnuityInsurance.PartOfPlanning)
				{
					InsuredSumFound = true;
					break;
				}
			}
			if (!InsuredSumFound)
			{
				return;
			}
			for (i = 0; i <= this.objPlanningResults.Customer.Count - 1; i++)
			{
				y = this.objPlanningResults.Customer[i].CalculationYear;
				foreach (clsInputDefinitions.clsAnnuityInsurance _catAnnuityInsurance3 in this.objInputFields.CollAnnuityInsurances)
				{
					catAnnuityInsurance = _catAnnuityInsurance3;
					// Same half-open term as the disability projection: premiums run from
					// StartYear up to but not including EndYear.
					if (catAnnuityInsurance.PartOfPlanning && (catAnnuityInsurance.Owner == Service.enmOwnerType.Customer || PartnerInCalculation) && y >= catAnnuityInsurance.StartYear && y < catAnnuityInsurance.EndYear)
					{
						// For recurring premiums, PremiumDurationAdjustment is applied to the raw
						// Premium first, then indexation from StartYear with inflation, then the
						// disability surcharge.
						if (catAnnuityInsurance.PremiumPayment == enmPremiumPaymentType.RecurringPremiums)
						{
							Amount = this.objPlanningCalculations.PremiumDurationAdjustment(catAnnuityInsurance.StartYear, y, catAnnuityInsurance.PremiumDuration, catAnnuityInsurance.Premium);
							Amount = this.objPlanningCalculations.ValueAfterIndexationAndInflation(catAnnuityInsurance.StartYear, y, this.objInputFields.PlanningProperties.PlanningStartYear, Amount, catAnnuityInsurance.PremiumIndexationRate, true, this.objInputFields.PlanningProperties.InflationRate, false);
							// The disability surcharge is a percentage on top of the premium. For
							// example, premium 1000 with DisabilityCoverageRate 10 gives 1000 ×
							// 1.1 = 1100; the float result is truncated toward zero on the cast to
							// long.
							Amount = (long)((float)Amount * (1f + catAnnuityInsurance.DisabilityCoverageRate / 100f));
						}
						else if (y == catAnnuityInsurance.StartYear)
						{
							// Any payment type other than RecurringPremiums is treated as one
							// unindexed payment of Premium in StartYear and nothing in the later
							// years of the term.
							Amount = catAnnuityInsurance.Premium;
						}
						else
						{
							Amount = 0L;
						}
						// The flag is shared across iterations, so it must be reset for each
						// policy-year; otherwise a redirect from an earlier policy would carry
						// over.
						skipPremiums = false;
						PersonIsDeceased = this.objPlanningCalculations.OwnerIsDeceased(catAnnuityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear, this.objInputFields.PlanningProperties.PlanningType);
						PartnerIsDeceased = this.objPlanningCalculations.PartnerOfOwnerIsDeceased(catAnnuityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear, this.objInputFields.PlanningProperties.PlanningType);
						// DeceasedPerson picks whose death applies. A death inside the term of an
						// insured person stops the premium (0). If the owner died but is not the
						// insured person, the premium continues but is redirected. A death outside
						// the term also zeroes the premium.
						if (PersonIsDeceased || PartnerIsDeceased)
						{
							typeOfDeceasedPerson = this.objPlanningCalculations.DeceasedPerson(catAnnuityInsurance.Owner, PersonIsDeceased, PartnerIsDeceased);
							if (this.objPlanningCalculations.DeceaseDuringInsurancePeriod(typeOfDeceasedPerson, catAnnuityInsurance.StartYear, catAnnuityInsurance.EndYear, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear))
							{
								if (this.objPlanningCalculations.PersonIsInsured(typeOfDeceasedPerson, catAnnuityInsurance.InsuredPerson))
								{
									Amount = 0L;
								}
								else if (PersonIsDeceased)
								{
									skipPremiums = true;
								}
							}
							else
							{
								Amount = 0L;
							}
						}
						// Disability handling applies to recurring premiums only; InsuredSumFound
						// is reused here as "disability inside the term and the disabled person is
						// insured".
						if (catAnnuityInsurance.PremiumPayment == enmPremiumPaymentType.RecurringPremiums)
						{
							InsuredSumFound = false;
							PersonIsDisabled = this.objPlanningCalculations.OwnerIsDisabled(catAnnuityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDisabilityStartYear, this.objInputFields.PlanningProperties.PartnerDisabilityStartYear, this.objInputFields.PlanningProperties.PlanningType);
							PartnerIsDisabled = this.objPlanningCalculations.PartnerOfOwnerIsDisabled(catAnnuityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDisabilityStartYear, this.objInputFields.PlanningProperties.PartnerDisabilityStartYear, this.objInputFields.PlanningProperties.PlanningType);
							if (PersonIsDisabled || PartnerIsDisabled)
							{
								typeOfDisabledPerson = this.objPlanningCalculations.DisabledPerson(catAnnuityInsurance.Owner, PersonIsDisabled, PartnerIsDisabled);
								// Both conditions are needed: a disability outside
								// StartYear..EndYear, or of a person the policy does not insure,
								// leaves the premium unchanged.
								if (this.objPlanningCalculations.DisabilityDuringInsurancePeriod(typeOfDisabledPerson, catAnnuityInsurance.StartYear, catAnnuityInsurance.EndYear, this.objInputFields.PlanningProperties.CustomerDisabilityStartYear, this.objInputFields.PlanningProperties.PartnerDisabilityStartYear) && this.objPlanningCalculations.PersonIsInsured(typeOfDisabledPerson, catAnnuityInsurance.InsuredPerson))
								{
									InsuredSumFound = true;
								}
							}
							if (InsuredSumFound)
							{
								// The adjustment runs after the death checks, so a premium already
								// set to 0 there is passed in as 0. typeOfDisabledPerson was set
								// in this same iteration because the flag is only true after that
								// assignment.
								Amount = this.objPlanningCalculations.PremiumDuringDisability(Amount, (int)catAnnuityInsurance.DisabilityReleaseRate, catAnnuityInsurance.DisabilityWaitingPeriod, y, this.objPlanningCalculations.SelectedPersonDisabilityStartYear(typeOfDisabledPerson, this.objInputFields.PlanningProperties.CustomerDisabilityStartYear, this.objInputFields.PlanningProperties.PartnerDisabilityStartYear));
							}
						}
						// One record per policy-year, even when the amount is 0.
						clsInputDefinitions.clsAnnualContribution AnnualContribution = new clsInputDefinitions.clsAnnualContribution
						{
							PlanningYear = y
						};
						// Normally the premium goes to the owner's row for this year.
						if (!skipPremiums)
						{
							if (catAnnuityInsurance.Owner == Service.enmOwnerType.Customer)
							{
								this.objPlanningResults.Customer[i].AnnuityInsurancePremiums += Amount;
								AnnualContribution.CustomerContribution = Amount;
							}
							else
							{
								this.objPlanningResults.Partner[i].AnnuityInsurancePremiums += Amount;
								AnnualContribution.PartnerContribution = Amount;
							}
						}
						else if (catAnnuityInsurance.Owner == Service.enmOwnerType.Customer)
						{
							// With skipPremiums set (the owner died but was not the insured
							// person), the premium moves to the other person: a Customer-owned
							// policy posts to Partner[i], a partner-owned one to Customer[i].
							this.objPlanningResults.Partner[i].AnnuityInsurancePremiums += Amount;
							AnnualContribution.PartnerContribution = Amount;
						}
						else
						{
							this.objPlanningResults.Customer[i].AnnuityInsurancePremiums += Amount;
							AnnualContribution.CustomerContribution = Amount;
						}
						catAnnuityInsurance.GermanLocalization.JaerlicheBeitraege.Add(AnnualContribution);
					}
				}
			}
		}

		/// <summary>
		/// Builds a general life-insurance record from an annuity policy by field-by-field
		/// assignment; the annuity benefit path uses it to price the sum available at death.
		/// Members not assigned here, such as ActuarialFoundation, ContributionRate or
		/// AnnualInsuranceValue, keep whatever a new clsLifeInsuranceGeneral holds.
		/// PolicyAlreadyExpiredDueDeath is copied with its value at the moment of the call.
		/// </summary>
		internal clsInputDefinitions.clsLifeInsuranceGeneral ConvertAnnuityInsuranceToLifeInsuranceGeneral(clsInputDefinitions.clsAnnuityInsurance AnnuityInsurance)
		{
			clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance = new clsInputDefinitions.clsLifeInsuranceGeneral
			{
				Benefit = AnnuityInsurance.Benefit,
				BenefitAtDeath = AnnuityInsurance.BenefitAtDeath,
				CalculateBenefitsFromInsuredSum = AnnuityInsurance.CalculateBenefitsFromInsuredSum,
				DisabilityCoverageRate = AnnuityInsurance.DisabilityCoverageRate,
				DisabilityReleaseRate = AnnuityInsurance.DisabilityReleaseRate,
				DisabilityWaitingPeriod = AnnuityInsurance.DisabilityWaitingPeriod,
				EndYear = AnnuityInsurance.EndYear,
				GrossProductReturnRate = AnnuityInsurance.GrossProductReturnRate,
				InsuredPerson = AnnuityInsurance.InsuredPerson,
				LifeInsuranceType = AnnuityInsurance.LifeInsuranceType
			};
			LifeInsurance.MaturityValue = AnnuityInsurance.MaturityValue;
			LifeInsurance.MaturityValueFoundation = AnnuityInsurance.MaturityValueFoundation;
			LifeInsurance.Owner = AnnuityInsurance.Owner;
			LifeInsurance.PartOfPlanning = AnnuityInsurance.PartOfPlanning;
			LifeInsurance.PlanningSituation = AnnuityInsurance.PlanningSituation;
			LifeInsurance.PolicyAlreadyExpiredDueDeath = AnnuityInsurance.PolicyAlreadyExpiredDueDeath;
			LifeInsurance.Premium = AnnuityInsurance.Premium;
			LifeInsurance.PremiumDuration = AnnuityInsurance.PremiumDuration;
			LifeInsurance.PremiumIndexationRate = AnnuityInsurance.PremiumIndexationRate;
			LifeInsurance.PremiumPayment = AnnuityInsurance.PremiumPayment;
			LifeInsurance.StartYear = AnnuityInsurance.StartYear;
			LifeInsurance.SurvivorRecurringBenefit = AnnuityInsurance.SurvivorRecurringBenefit;
			return LifeInsurance;
		}

		/// <summary>
		/// Builds a general life-insurance record from a defined-contribution pension scheme,
		/// including its ActuarialFoundation and ContributionRate. Unlike the annuity conversion,
		/// it assigns neither InsuredPerson nor PremiumPayment, so those keep the new record's
		/// initial values.
		/// </summary>
		internal clsInputDefinitions.clsLifeInsuranceGeneral ConvertPensionSchemeDefinedContributionToLifeInsuranceGeneral(clsInputDefinitions.clsPensionSchemeDefinedContribution PensionSchemeDefinedContribution)
		{
			clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance = new clsInputDefinitions.clsLifeInsuranceGeneral();
			clsInputDefinitions.clsActuarialFoundation ActuarialFoundation = new clsInputDefinitions.clsActuarialFoundation();
			// The freshly created foundation is overwritten on the next line; the record ends up
			// holding the scheme's own ActuarialFoundation.
			var evenNotStoredOnScreen = ActuarialFoundation;
			evenNotStoredOnScreen = PensionSchemeDefinedContribution.ActuarialFoundation;
			LifeInsurance.ActuarialFoundation = evenNotStoredOnScreen;
			LifeInsurance.Benefit = PensionSchemeDefinedContribution.Benefit;
			LifeInsurance.BenefitAtDeath = PensionSchemeDefinedContribution.BenefitAtDeath;
			LifeInsurance.CalculateBenefitsFromInsuredSum = PensionSchemeDefinedContribution.CalculateBenefitsFromInsuredSum;
			LifeInsurance.ContributionRate = PensionSchemeDefinedContribution.ContributionRate;
			LifeInsurance.DisabilityCoverageRate = PensionSchemeDefinedContribution.DisabilityCoverageRate;
			LifeInsurance.DisabilityReleaseRate = PensionSchemeDefinedContribution.DisabilityReleaseRate;
			LifeInsurance.DisabilityWaitingPeriod = PensionSchemeDefinedContribution.DisabilityWaitingPeriod;
			LifeInsurance.EndYear = PensionSchemeDefinedContribution.EndYear;
			LifeInsurance.GrossProductReturnRate = PensionSchemeDefinedContribution.GrossProductReturnRate;
			LifeInsurance.LifeInsuranceType = PensionSchemeDefinedContribution.LifeInsuranceType;
			LifeInsurance.MaturityValue = PensionSchemeDefinedContribution.MaturityValue;
			// Same pattern: the value read from the new record is discarded, and the scheme's
			// MaturityValueFoundation is what gets stored.
			var MaturityValueFoundation = LifeInsurance.MaturityValueFoundation;
			MaturityValueFoundation = PensionSchemeDefinedContribution.MaturityValueFoundation;
			LifeInsurance.MaturityValueFoundation = MaturityValueFoundation;
			LifeInsurance.Owner = PensionSchemeDefinedContribution.Owner;
			LifeInsurance.PartOfPlanning = PensionSchemeDefinedContribution.PartOfPlanning;
			LifeInsurance.PlanningSituation = PensionSchemeDefinedContribution.PlanningSituation;
			LifeInsurance.PolicyAlreadyExpiredDueDeath = PensionSchemeDefinedContribution.PolicyAlreadyExpiredDueDeath;
			LifeInsurance.Premium = PensionSchemeDefinedContribution.Premium;
			LifeInsurance.PremiumDuration = PensionSchemeDefinedContribution.PremiumDuration;
			LifeInsurance.PremiumIndexationRate = PensionSchemeDefinedContribution.PremiumIndexationRate;
			LifeInsurance.StartYear = PensionSchemeDefinedContribution.StartYear;
			LifeInsurance.SurvivorRecurringBenefit = PensionSchemeDefinedContribution.SurvivorRecurringBenefit;
			return LifeInsurance;
		}

		/// <summary>
		/// Builds a general life-insurance record from a capital-sum life policy. It carries
		/// AdditionalPremium, AdditionalPremiumDuration and AnnualInsuranceValue, but not Benefit,
		/// CalculateBenefitsFromInsuredSum, SurvivorRecurringBenefit, PremiumPayment or
		/// ActuarialFoundation, which keep the new record's initial values.
		/// </summary>
		internal clsInputDefinitions.clsLifeInsuranceGeneral ConvertCapitalSumLifeInsuranceToLifeInsuranceGeneral(clsInputDefinitions.clsCapitalSumLifeInsurance CapitalSumLifeInsurance)
		{
			clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance = new clsInputDefinitions.clsLifeInsuranceGeneral();
			clsInputDefinitions.clsLifeInsuranceMaturityValueFoundation MaturityValueFoundation = new clsInputDefinitions.clsLifeInsuranceMaturityValueFoundation();
			List<clsLifeInsuranceCalculations.AnnualInsuranceValue> collAnnualInsuranceValue = new List<clsLifeInsuranceCalculations.AnnualInsuranceValue>();
			LifeInsurance.AdditionalPremium = CapitalSumLifeInsurance.AdditionalPremium;
			LifeInsurance.AdditionalPremiumDuration = CapitalSumLifeInsurance.AdditionalPremiumDuration;
			// The empty list is replaced at once; the record receives the policy's
			// AnnualInsuranceValue.
			var evenNotStoredOnScreen = collAnnualInsuranceValue;
			evenNotStoredOnScreen = CapitalSumLifeInsurance.AnnualInsuranceValue;
			LifeInsurance.AnnualInsuranceValue = evenNotStoredOnScreen;
			LifeInsurance.BenefitAtDeath = CapitalSumLifeInsurance.BenefitAtDeath;
			LifeInsurance.DisabilityCoverageRate = CapitalSumLifeInsurance.DisabilityCoverageRate;
			LifeInsurance.DisabilityReleaseRate = CapitalSumLifeInsurance.DisabilityReleaseRate;
			LifeInsurance.DisabilityWaitingPeriod = CapitalSumLifeInsurance.DisabilityWaitingPeriod;
			LifeInsurance.EndYear = CapitalSumLifeInsurance.EndYear;
			LifeInsurance.GrossProductReturnRate = CapitalSumLifeInsurance.GrossProductReturnRate;
			LifeInsurance.InsuredPerson = CapitalSumLifeInsurance.InsuredPerson;
			LifeInsurance.LifeInsuranceType = CapitalSumLifeInsurance.LifeInsuranceType;
			LifeInsurance.MaturityValue = CapitalSumLifeInsurance.MaturityValue;
			// The foundation created at the top is replaced here by the policy's own
			// MaturityValueFoundation before use.
			MaturityValueFoundation = CapitalSumLifeInsurance.MaturityValueFoundation;
			LifeInsurance.MaturityValueFoundation = MaturityValueFoundation;
			LifeInsurance.Owner = CapitalSumLifeInsurance.Owner;
			LifeInsurance.PartOfPlanning = CapitalSumLifeInsurance.PartOfPlanning;
			LifeInsurance.PlanningSituation = CapitalSumLifeInsurance.PlanningSituation;
			LifeInsurance.PolicyAlreadyExpiredDueDeath = CapitalSumLifeInsurance.PolicyAlreadyExpiredDueDeath;
			LifeInsurance.Premium = CapitalSumLifeInsurance.Premium;
			LifeInsurance.PremiumDuration = CapitalSumLifeInsurance.PremiumDuration;
			LifeInsurance.PremiumIndexationRate = CapitalSumLifeInsurance.PremiumIndexationRate;
			LifeInsurance.StartYear = CapitalSumLifeInsurance.StartYear;
			return LifeInsurance;
		}

		/// <summary>
		/// Adds annuity insurance benefits per planning year in two phases. First, when a partner
		/// is in the calculation, a survivor pension starts in the year an insured person dies
		/// within the term. Second, a recurring benefit runs from EndYear onward unless the policy
		/// has already expired through death. Survivor results are stored back on the policy
		/// (SurvivorRecurringBenefit, PolicyAlreadyExpiredDueDeath) and read in later years of the
		/// same call.
		/// </summary>
		private void AnnuityInsurancesBenefits(bool PartnerInCalculation)
		{
			if (this.objInputFields.CollAnnuityInsurances == null)
			{
				return;
			}
			int i = 0;
			int y = 0;
			long Amount = 0;
			int deceasedPersonYear = 0;
			bool skipBenefits = false;
			bool InsuredSumFound = false;
			bool PersonIsDeceased = false;
			bool PartnerIsDeceased = false;
			bool PolicyAlreadyExpiredDueDeathCalc = false;
			Service.enmOwnerType typeOfDeceasedPerson = default;
			bool PolicyAlreadyExpiredDueDisabilityCalc = false;
			// Both calculators are created per call and used only in the survivor phase.
			ActuarialCalculations objActuarialCalculations = new ActuarialCalculations();
			clsLifeInsuranceCalculations objLifeInsuranceCalculations = new clsLifeInsuranceCalculations();
			// Resetting the death flag and survivor pension here makes every call start from a
			// policy that has not expired; both values are then rebuilt year by year below.
			foreach (clsInputDefinitions.clsAnnuityInsurance catAnnuityInsurance in this.objInputFields.CollAnnuityInsurances)
			{	
				catAnnuityInsurance.GermanLocalization.JaerlicheLeistungen.Clear();
				catAnnuityInsurance.PolicyAlreadyExpiredDueDeath = false;
				catAnnuityInsurance.SurvivorRecurringBenefit = 0L;
			}
			
			foreach (clsInputDefinitions.clsAnnuityInsurance catAnnuityInsurance in this.objInputFields.CollAnnuityInsurances)
			{
				if (catAnnuityInsurance.PartOfPlanning)
				{
					InsuredSumFound = true;
					break;
				}
			}
			if (!InsuredSumFound)
			{
				return;
			}
			for (i = 0; i <= this.objPlanningResults.Customer.Count - 1; i++)
			{
				y = this.objPlanningResults.Customer[i].CalculationYear;
				
				foreach (clsInputDefinitions.clsAnnuityInsurance catAnnuityInsurance in this.objInputFields.CollAnnuityInsurances)
				{
					// Only policies with CalculateBenefitsFromInsuredSum get benefits. There is no
					// upper year bound here, because the maturity phase continues past EndYear.
					if (catAnnuityInsurance.PartOfPlanning && (catAnnuityInsurance.Owner == Service.enmOwnerType.Customer || PartnerInCalculation) && catAnnuityInsurance.CalculateBenefitsFromInsuredSum)
					{
						if (y >= catAnnuityInsurance.StartYear)
						{
							// Survivor benefits exist only in a partner calculation; with a single
							// person, only the maturity phase below can post.
							if (PartnerInCalculation)
							{
								skipBenefits = false;
								PolicyAlreadyExpiredDueDeathCalc = false;
								PersonIsDeceased = this.objPlanningCalculations.OwnerIsDeceased(catAnnuityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear, this.objInputFields.PlanningProperties.PlanningType);
								PartnerIsDeceased = this.objPlanningCalculations.PartnerOfOwnerIsDeceased(catAnnuityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear, this.objInputFields.PlanningProperties.PlanningType);
								// If the owner has died, any benefit is redirected to the other
								// person further down.
								if (PersonIsDeceased)
								{
									skipBenefits = true;
								}
								if (PersonIsDeceased || PartnerIsDeceased)
								{
									typeOfDeceasedPerson = this.objPlanningCalculations.DeceasedPerson(catAnnuityInsurance.Owner, PersonIsDeceased, PartnerIsDeceased);
									// A death inside the term of a person the policy insures ends
									// the policy by death and switches this year to the survivor
									// path.
									if (this.objPlanningCalculations.DeceaseDuringInsurancePeriod(typeOfDeceasedPerson, catAnnuityInsurance.StartYear, catAnnuityInsurance.EndYear, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear))
									{
										if (this.objPlanningCalculations.PersonIsInsured(typeOfDeceasedPerson, catAnnuityInsurance.InsuredPerson))
										{
											PolicyAlreadyExpiredDueDeathCalc = true;
										}
									}
									else if (y < catAnnuityInsurance.StartYear)
									{
										catAnnuityInsurance.PolicyAlreadyExpiredDueDeath = true;
									}
								}
								if (PolicyAlreadyExpiredDueDeathCalc)
								{
									// The decease year of whoever died drives the survivor
									// pension's start year and its indexation base.
									deceasedPersonYear = this.objPlanningCalculations.DeceaseYearOfOwner(typeOfDeceasedPerson, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear);
									if (y == deceasedPersonYear)
									{
										// In the death year, the sum available at death is priced
										// on the converted record under the annuity clause. The
										// expiry flag is set in the same iteration, so the
										// maturity phase below is blocked from this year on.
										Amount = objLifeInsuranceCalculations.AvailableSumInsuredOnDeath(this.ConvertAnnuityInsuranceToLifeInsuranceGeneral(catAnnuityInsurance), clsLifeInsuranceCalculations.enmLifeInsuranceClauseType.AnnuityClause, deceasedPersonYear);
										catAnnuityInsurance.PolicyAlreadyExpiredDueDeath = true;
										// Only when the sum at death exceeds 100 is it turned into
										// a survivor pension via CalculateOldAgePension. That call
										// uses both start ages and genders, the survivor's start
										// age, the policy's actuarial parameters and the sum.
										// Otherwise SurvivorRecurringBenefit stays 0 from the
										// reset, and later years post 0.
										if (Amount > 100L)
										{
											catAnnuityInsurance.SurvivorRecurringBenefit = objActuarialCalculations.CalculateOldAgePension(this.objFixedResults.Customer.StartAge, this.objFixedResults.Partner.StartAge, this.objInputFields.Customer.Gender, this.objInputFields.Partner.Gender, this.objPlanningCalculations.SurvivingPersonStartAge(typeOfDeceasedPerson, this.objInputFields.Customer.DateOfBirth, this.objInputFields.Partner.DateOfBirth, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear), catAnnuityInsurance.ActuarialFoundation.EarlyExpirationBenefitDuration, catAnnuityInsurance.ActuarialFoundation.BenefitIndexationRate, this.objPlanningCalculations.SurvivingInsuredPerson(typeOfDeceasedPerson), catAnnuityInsurance.ActuarialFoundation.CustomerTransitionRate, catAnnuityInsurance.ActuarialFoundation.PartnerTransitionRate, catAnnuityInsurance.ActuarialFoundation.BenefitPayment, catAnnuityInsurance.ActuarialFoundation.InterestRate, catAnnuityInsurance.ActuarialFoundation.CostRate, catAnnuityInsurance.ActuarialFoundation.MortalityTable, catAnnuityInsurance.ActuarialFoundation.ReinvestmentExpiredDuration, catAnnuityInsurance.ActuarialFoundation.ReinvestmentInterestRate, catAnnuityInsurance.ActuarialFoundation.MaleAgeReduction, catAnnuityInsurance.ActuarialFoundation.FemaleAgeReduction, Amount, false);
										}
									}
									if (y >= deceasedPersonYear)
									{
										// Each year from the death year on takes the stored
										// survivor pension through SurvivorRecurringBenefit (with
										// EarlyExpirationBenefitDuration, the transition rates and
										// false as the last argument). It then indexes the result
										// from the death year with BenefitIndexationRate and
										// inflation.
										Amount = this.objPlanningCalculations.SurvivorRecurringBenefit(catAnnuityInsurance.SurvivorRecurringBenefit, typeOfDeceasedPerson, y, deceasedPersonYear, catAnnuityInsurance.ActuarialFoundation.EarlyExpirationBenefitDuration, catAnnuityInsurance.ActuarialFoundation.InsuredPerson, catAnnuityInsurance.ActuarialFoundation.CustomerTransitionRate, catAnnuityInsurance.ActuarialFoundation.PartnerTransitionRate, false);
										Amount = this.objPlanningCalculations.ValueAfterIndexationAndInflation(deceasedPersonYear, y, this.objInputFields.PlanningProperties.PlanningStartYear, Amount, catAnnuityInsurance.ActuarialFoundation.BenefitIndexationRate, true, this.objInputFields.PlanningProperties.InflationRate, false);
										clsInputDefinitions.clsAnnualBenefit AnnualBenefit = new clsInputDefinitions.clsAnnualBenefit
										{
											PlanningYear = y
										};
										// As with premiums, an owner who has died receives
										// nothing; the benefit goes to the other person's row.
										if (!skipBenefits)
										{
											if (catAnnuityInsurance.Owner == Service.enmOwnerType.Customer)
											{
												this.objPlanningResults.Customer[i].AnnuityInsuranceBenefits += Amount;
												AnnualBenefit.CustomerBenefit = Amount;
											}
											else
											{
												this.objPlanningResults.Partner[i].AnnuityInsuranceBenefits += Amount;
												AnnualBenefit.PartnerBenefit = Amount;
											}
										}
										else if (catAnnuityInsurance.Owner == Service.enmOwnerType.Customer)
										{
											this.objPlanningResults.Partner[i].AnnuityInsuranceBenefits += Amount;
											AnnualBenefit.PartnerBenefit = Amount;
										}
										else
										{
											this.objPlanningResults.Customer[i].AnnuityInsuranceBenefits += Amount;
											AnnualBenefit.CustomerBenefit = Amount;
										}
										catAnnuityInsurance.GermanLocalization.JaerlicheLeistungen.Add(AnnualBenefit);
										// These two fields record when pension income starts and
										// its first full-year amount. For example, a death in 2030
										// stores 2030 as the start year and takes the amount
										// posted for 2031.
										if (y == deceasedPersonYear)
										{
											catAnnuityInsurance.GermanLocalization.RentenEinnahmeAnfangsjahr = y;
										}
										if (y == deceasedPersonYear + 1)
										{
											catAnnuityInsurance.GermanLocalization.RentenEinnahmeInErsteVolleJahr = Amount;
										}
									}
								}
							} // IF [partnercalculation]
						} // IF [y >= initial year]
						// Maturity phase: from EndYear onward, unless the survivor path has marked
						// the policy as expired through death; once set, that flag holds for the
						// rest of this call.
						if (y >= catAnnuityInsurance.EndYear && !catAnnuityInsurance.PolicyAlreadyExpiredDueDeath)
						{
							// The base is Benefit, adjusted by
							// DurationAdjustmentForRecurringBenefit over
							// MaturityExpirationBenefitDuration counted from EndYear.
							Amount = this.objPlanningCalculations.DurationAdjustmentForRecurringBenefit(catAnnuityInsurance.Benefit, y, catAnnuityInsurance.EndYear, catAnnuityInsurance.ActuarialFoundation.MaturityExpirationBenefitDuration);
							skipBenefits = false;
							PolicyAlreadyExpiredDueDisabilityCalc = false;
							if (PartnerInCalculation)
							{
								PersonIsDeceased = this.objPlanningCalculations.OwnerIsDeceased(catAnnuityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear, this.objInputFields.PlanningProperties.PlanningType);
								PartnerIsDeceased = this.objPlanningCalculations.PartnerOfOwnerIsDeceased(catAnnuityInsurance.Owner, y, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear, this.objInputFields.PlanningProperties.PlanningType);
								if (PersonIsDeceased)
								{ 
									skipBenefits = true;
								}
								if (PersonIsDeceased || PartnerIsDeceased)
								{
									typeOfDeceasedPerson = this.objPlanningCalculations.DeceasedPerson(catAnnuityInsurance.Owner, PersonIsDeceased, PartnerIsDeceased);
									// If the death is outside the term and the deceased is insured
									// according to ActuarialFoundation.InsuredPerson, the maturity
									// benefit is converted into a survivor amount below. This
									// check uses ActuarialFoundation.InsuredPerson, not the
									// policy's own InsuredPerson used earlier.
									if (!this.objPlanningCalculations.DeceaseDuringInsurancePeriod(typeOfDeceasedPerson, catAnnuityInsurance.StartYear, catAnnuityInsurance.EndYear, this.objInputFields.PlanningProperties.CustomerDeceaseYear, this.objInputFields.PlanningProperties.PartnerDeceaseYear))
									{
										if (this.objPlanningCalculations.PersonIsInsured(typeOfDeceasedPerson, catAnnuityInsurance.ActuarialFoundation.InsuredPerson))
										{
											PolicyAlreadyExpiredDueDisabilityCalc = true;
										}
										else
										{
											PolicyAlreadyExpiredDueDisabilityCalc = false;
										}
									}
								}
								if (PolicyAlreadyExpiredDueDisabilityCalc)
								{
									// The survivor variant counts from EndYear over
									// MaturityExpirationBenefitDuration and passes true as the
									// last argument. typeOfDeceasedPerson comes from this
									// iteration because the flag is set only after that
									// assignment.
									Amount = this.objPlanningCalculations.SurvivorRecurringBenefit(catAnnuityInsurance.Benefit, typeOfDeceasedPerson, y, catAnnuityInsurance.EndYear, catAnnuityInsurance.ActuarialFoundation.MaturityExpirationBenefitDuration, catAnnuityInsurance.ActuarialFoundation.InsuredPerson, catAnnuityInsurance.ActuarialFoundation.CustomerTransitionRate, catAnnuityInsurance.ActuarialFoundation.PartnerTransitionRate, true);
								}
							}
							// Indexation starts at EndYear, so the first maturity year (y equal to
							// EndYear) is the base year for the growth.
							Amount = this.objPlanningCalculations.ValueAfterIndexationAndInflation(catAnnuityInsurance.EndYear, y, this.objInputFields.PlanningProperties.PlanningStartYear, Amount, catAnnuityInsurance.ActuarialFoundation.BenefitIndexationRate, true, this.objInputFields.PlanningProperties.InflationRate, false);
							clsInputDefinitions.clsAnnualBenefit AnnualBenefit = new clsInputDefinitions.clsAnnualBenefit
							{
								PlanningYear = y
							};
							// The owner-deceased redirect works the same way as in the survivor
							// phase.
							if (!skipBenefits)
							{
								if (catAnnuityInsurance.Owner == Service.enmOwnerType.Customer)
								{
									this.objPlanningResults.Customer[i].AnnuityInsuranceBenefits += Amount;
									AnnualBenefit.CustomerBenefit = Amount;
								}
								else
								{
									this.objPlanningResults.Partner[i].AnnuityInsuranceBenefits += Amount;
									AnnualBenefit.PartnerBenefit = Amount;
								}
							}
							else if (catAnnuityInsurance.Owner == Service.enmOwnerType.Customer)
							{
								this.objPlanningResults.Partner[i].AnnuityInsuranceBenefits += Amount;
								AnnualBenefit.PartnerBenefit = Amount;
							}
							else
							{
								this.objPlanningResults.Customer[i].AnnuityInsuranceBenefits += Amount;
								AnnualBenefit.CustomerBenefit = Amount;
							}
							catAnnuityInsurance.GermanLocalization.JaerlicheLeistungen.Add(AnnualBenefit);
							// The start year and first full-year amount are recorded here for a
							// maturity pension, just as for a survivor pension.
							if (y == catAnnuityInsurance.EndYear)
							{
								catAnnuityInsurance.GermanLocalization.RentenEinnahmeAnfangsjahr = y;
							}
							if (y == catAnnuityInsurance.EndYear + 1)
							{
								catAnnuityInsurance.GermanLocalization.RentenEinnahmeInErsteVolleJahr = Amount;
							}
						}
					}
				}
			}
		}
    } // Service
} //CymeTor
