/*
 * Projects three kinds of pension items year by year over the planning years in
 * objPlanningResults: defined-benefit schemes, independently paid contributions and independent
 * recurring benefits. Each amount is credited to the customer's or the partner's yearly totals.
 * Each method clears the per-item result lists it rebuilds and returns early when its collection
 * is null or has no item marked PartOfPlanning. It then walks every planning-year index i and
 * visits each item owned by the customer, or any item when the partner is in the calculation.
 * Ages, death and disability states, indexation and valuations all come from
 * objPlanningCalculations; the code here picks the case that applies and the person credited.
 * Totals are added with +=, so PensionSchemeBenefits and PensionSchemeContributions keep whatever
 * was already in them.
 */
using System;
using System.Net.Http;

namespace CymeTor
{
    partial class Service
    {
        /// <summary>
        /// Berechnen der betrieblichen Leistungen 2. Saeule
        /// </summary>
        private void PensionSchemeDefinedBenefitsPartBenefits(Boolean PartnerInCalculation, enmCountryLocalizationType CountryLocalization)
        {
            // Every local here is shared by all items and all years. The flags and ages are
            // reassigned for each item at the top of the yearly branch, so the order of those
            // assignments matters, not the initial values set here.
            Int32 i = 0;
            Int32 CurrentPlanningYear = 0;
            Boolean blnPartOfPlanning = false;
            Boolean OwnerIsDeceased = false;
            Boolean OwnerIsDisabled = false;
            Int32 CalculationAgeOfOwner = 0;
            Int32 CalculationAgeOfPartnerOfOwner = 0;
            Int32 StartAgeOfOwner = 0;
            Int32 DeceaseAgeOfOwner = 0;
            Boolean PartnerOfOwnerIsDeceased = false;
            Int32 DeceaseYearOfPartnerOfOwner = 0;
            Int64 WorkIncome = 0;
            Single ParttimeRate = (Single)0;
            Int64 WorkIncome2 = 0;
            Single ParttimeRate2 = (Single)0;
            Int32 DisabilityWaitingPeriod = 0;
            clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit = new clsInputDefinitions.clsPensionSchemeDefinedBenefit();
            Int32 DeceaseYearOfOwner = 0;
            Int32 DisabilityStartYear = 0;
            Boolean PensionSchemeDefinedBenefitIsEnterpriseProvision = false;

            // A null collection ends the method at once. An empty collection passes this check but
            // then fails the PartOfPlanning scan below and also returns.
            if (objInputFields.CollPensionSchemeDefinedBenefits == null)
            {
                return;
            }

            // The reset covers every item, including items that are not part of planning, so no
            // valuation or yearly benefit from an earlier run survives. AccruedPension goes back
            // to 0 because the yearly loop only rewrites it below pension age and reads it
            // afterwards.
            foreach (clsInputDefinitions.clsPensionSchemeDefinedBenefit collitem in objInputFields.CollPensionSchemeDefinedBenefits)
            {
                PensionSchemeDefinedBenefit = collitem;
                PensionSchemeDefinedBenefit.AccruedPension = 0;
                PensionSchemeDefinedBenefit.AnnualValues.Clear();
                PensionSchemeDefinedBenefit.GermanLocalization.JaerlicheLeistungen.Clear();
                PensionSchemeDefinedBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr = 0;
                PensionSchemeDefinedBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = 0;
            }
            // The scan stops at the first item marked PartOfPlanning. If no item is marked, the
            // method returns before touching objPlanningResults, and only the cleared item state
            // remains.
            foreach (clsInputDefinitions.clsPensionSchemeDefinedBenefit collitem in objInputFields.CollPensionSchemeDefinedBenefits)
            {
                PensionSchemeDefinedBenefit = collitem;
                if (PensionSchemeDefinedBenefit.PartOfPlanning == true)
                {
                    blnPartOfPlanning = true;
                    break;
                }
            }
            if (blnPartOfPlanning == false)
            {
                return;
            }

            // The outer loop runs over planning years and the inner loop over items, so all items
            // are evaluated for one year before the next year starts. AccruedPension on an item
            // therefore carries over from one year to the next.
            for (i = 0; i <= objPlanningResults.Customer.Count - 1; i++)
            {
                CurrentPlanningYear = objPlanningResults.Customer[i].CalculationYear;

                foreach (clsInputDefinitions.clsPensionSchemeDefinedBenefit collitem in objInputFields.CollPensionSchemeDefinedBenefits)
                {
                    PensionSchemeDefinedBenefit = collitem;
                    // The | operator binds tighter than &&, so this reads as PartOfPlanning and
                    // (the owner is the customer, or PartnerInCalculation is set). Partner-owned
                    // items are skipped entirely when the partner is not in the calculation.
                    if (PensionSchemeDefinedBenefit.PartOfPlanning == true && PensionSchemeDefinedBenefit.Owner == enmOwnerType.Customer | PartnerInCalculation == true) // OWNER: Customer or Customer & Partner
                    {
                        // Calculates whether the product is linked to an enterprise provision
                        PensionSchemeDefinedBenefitIsEnterpriseProvision = objPlanningCalculations.PensionSchemeDefinedBenefitIsEnterpriseProvision(PensionSchemeDefinedBenefit, objInputFields.CollEnterprises);

                        // Years before the employment start year compute and record nothing.
                        // AnnualValues and the yearly benefits therefore begin with that year,
                        // apart from the optional opening record added for i = 0.
                        if (CurrentPlanningYear >= PensionSchemeDefinedBenefit.EmploymentStartDate.Year)
                        {
                            // OwnerIsDisabled and OwnerIsDeceased hold the values returned by
                            // OwnerIsNotDisabled and OwnerIsNotDeceased. Every test below branches
                            // on those returned values: false selects the disability adjustments
                            // and the survivor-benefit paths, true selects the owner's own
                            // pension.
                            OwnerIsDisabled = objPlanningCalculations.OwnerIsNotDisabled(PensionSchemeDefinedBenefit.Owner, CurrentPlanningYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                            OwnerIsDeceased = objPlanningCalculations.OwnerIsNotDeceased(PensionSchemeDefinedBenefit.Owner, CurrentPlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);

                            // Customer[i] and Partner[i] are both read whoever owns the item, so
                            // Partner must have an entry for every index of Customer.
                            CalculationAgeOfOwner = objPlanningCalculations.CalculationAgeOfOwner(PensionSchemeDefinedBenefit.Owner, objPlanningResults.Customer[i].CalculationAge, objPlanningResults.Partner[i].CalculationAge);
                            DisabilityStartYear = objPlanningCalculations.SelectedPersonDisabilityStartYear(PensionSchemeDefinedBenefit.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear);
                            DeceaseYearOfOwner = objPlanningCalculations.DeceaseYearOfOwner(PensionSchemeDefinedBenefit.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear);
                            StartAgeOfOwner = objPlanningCalculations.StartAgeOfOwner(PensionSchemeDefinedBenefit.Owner, objFixedResults.Customer.StartAge, objFixedResults.Partner.StartAge);
                            DeceaseAgeOfOwner = objPlanningCalculations.DeceaseAgeOfOwner(PensionSchemeDefinedBenefit.Owner, objInputFields.Customer.DateOfBirth, objInputFields.Partner.DateOfBirth, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear);
                            DeceaseYearOfPartnerOfOwner = objPlanningCalculations.DeceaseYearOfPartnerOfOwner(PensionSchemeDefinedBenefit.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear);
                            PartnerOfOwnerIsDeceased = objPlanningCalculations.PartnerOfOwnerIsDeceased(PensionSchemeDefinedBenefit.Owner, CurrentPlanningYear, DeceaseYearOfOwner, DeceaseYearOfPartnerOfOwner, objInputFields.PlanningProperties.PlanningType);
                            CalculationAgeOfPartnerOfOwner = objPlanningCalculations.CalculationAgeOfPartnerOfOwner(PensionSchemeDefinedBenefit.Owner, objPlanningResults.Customer[i].CalculationAge, objPlanningResults.Partner[i].CalculationAge);
                            
                            // When the flag is false but the employment started after
                            // DisabilityStartYear, the flag is forced to true for this item and
                            // year. This skips the salary substitutions below. For example,
                            // employment starting in 2032 with DisabilityStartYear 2030 sets the
                            // flag.
                            if (OwnerIsDisabled == false)
                            {
                                if (PensionSchemeDefinedBenefit.EmploymentStartDate.Year > DisabilityStartYear)   //Pensionskasse startet nach Disability
                                {
                                    OwnerIsDisabled = true;
                                }
                            }

                            //Rentenbezugsalter ist nicht erreicht
                            if (CalculationAgeOfOwner < PensionSchemeDefinedBenefit.PensionAge)
                            {
                                // Below pension age, the pensionable income and part-time rate
                                // start from this year's planning results for the scheme's
                                // employment type. The blocks below may replace them or add to
                                // them before the salary cap is applied.
                                WorkIncome = objPlanningCalculations.GetWorkIncomeFromPlanningResults(PensionSchemeDefinedBenefit.Owner, objPlanningResults, i, PensionSchemeDefinedBenefit.EmploymentType);
                                ParttimeRate = objPlanningCalculations.GetParttimeRateFromPlanningResults(PensionSchemeDefinedBenefit.Owner, objPlanningResults, i, PensionSchemeDefinedBenefit.EmploymentType);
                                if (OwnerIsDisabled == false)
                                {
                                    // Any year before DisabilityStartYear +
                                    // DisabilityWaitingPeriod takes the else branch while the flag
                                    // is false. With 2030 and a waiting period of 2, years up to
                                    // 2031 use the fixed salary. From 2032 the post-waiting income
                                    // is added, but only when AccrualAfterDisability is set;
                                    // otherwise the planned income read above stays.
                                    DisabilityWaitingPeriod = objPlanningCalculations.DisabilityWorkSourceWaitingPeriod(PensionSchemeDefinedBenefit.EmploymentType, CountryLocalization, true);
                                    if (CurrentPlanningYear >= DisabilityStartYear + DisabilityWaitingPeriod)
                                    {
                                        if (PensionSchemeDefinedBenefit.AccrualAfterDisability == true)
                                        {
                                            // After the waiting period, the fixed income and rate
                                            // are added on top of the planned values rather than
                                            // substituted for them, so both parts count towards
                                            // the capped salary.
                                            WorkIncome2 = objPlanningCalculations.FixedWorkIncomeAfterDisabilityWaitingPeriod(PensionSchemeDefinedBenefit.EmploymentType, PensionSchemeDefinedBenefit.Owner, objFixedResults);
                                            ParttimeRate2 = objPlanningCalculations.FixedParttimeRateAfterDisabilityWaitingPeriod(PensionSchemeDefinedBenefit.EmploymentType, PensionSchemeDefinedBenefit.Owner, objFixedResults);
                                            WorkIncome += WorkIncome2;
                                            ParttimeRate += ParttimeRate2;
                                        }
                                    }
                                    else    // während Wartezeit
                                    {
                                        // During the waiting period, the fixed salary and
                                        // part-time rate replace the planned values completely.
                                        WorkIncome2 = objPlanningCalculations.FixedSalary(PensionSchemeDefinedBenefit.EmploymentType, PensionSchemeDefinedBenefit.Owner, objFixedResults);
                                        ParttimeRate2 = objPlanningCalculations.FixedParttimeRate(PensionSchemeDefinedBenefit.EmploymentType, PensionSchemeDefinedBenefit.Owner, objFixedResults);
                                        WorkIncome = WorkIncome2;
                                        ParttimeRate = ParttimeRate2;
                                    }
                                }
                                // This runs after the disability block, so in the year equal to
                                // DeceaseYearOfOwner the fixed salary and rate overwrite whatever
                                // that block produced.
                                if (OwnerIsDeceased == false && CurrentPlanningYear == DeceaseYearOfOwner)   //Person stirbt im laufenden Jahr
                                {
                                    WorkIncome2 = objPlanningCalculations.FixedSalary(PensionSchemeDefinedBenefit.EmploymentType, PensionSchemeDefinedBenefit.Owner, objFixedResults);
                                    ParttimeRate2 = objPlanningCalculations.FixedParttimeRate(PensionSchemeDefinedBenefit.EmploymentType, PensionSchemeDefinedBenefit.Owner, objFixedResults);
                                    WorkIncome = WorkIncome2;
                                    ParttimeRate = ParttimeRate2;
                                }

                                // The cap is applied after all substitutions and uses the final
                                // part-time rate. AccruedPension is recomputed in every year below
                                // pension age and keeps its last value from then on; the
                                // pension-age benefit branches index that frozen value. If the
                                // owner is at or above pension age from the first year,
                                // AccruedPension stays at the 0 set by the reset loop.
                                WorkIncome = objPlanningCalculations.MaximumSalaryOfPensionScheme(PensionSchemeDefinedBenefit.MaximumPensionSalary, ParttimeRate, WorkIncome);
                                PensionSchemeDefinedBenefit.AccruedPension = objPlanningCalculations.DefinedBenefitPensionAmount(WorkIncome, ParttimeRate, CurrentPlanningYear, CalculationAgeOfOwner, OwnerIsDeceased, DeceaseYearOfOwner, OwnerIsDisabled, DisabilityStartYear, objInputFields.PlanningProperties.PlanningStartYear, PensionSchemeDefinedBenefit);
                            }

                            // Only the first planning year can add an opening record, dated one
                            // year earlier. This happens only for schemes started before the
                            // planning start year and linked to an enterprise provision. The
                            // provision's BookValue goes into slot 1 and its CommercialValue into
                            // slot 5, the same slots the yearly records use.
                            if (i == 0)    // Erste Kalkulationsperiode
                            {
                                if (PensionSchemeDefinedBenefit.EmploymentStartDate.Year < objInputFields.PlanningProperties.PlanningStartYear)
                                {
                                    if (PensionSchemeDefinedBenefitIsEnterpriseProvision == true)
                                    {
                                        clsInputDefinitions.clsAnnualValues AnnualValue = new clsInputDefinitions.clsAnnualValues();
                                        AnnualValue.PlanningYear = CurrentPlanningYear - 1;
                                        AnnualValue.AnnualValue1 = objPlanningCalculations.PensionSchemeDefinedBenefitLinkedEnterpriseProvision(PensionSchemeDefinedBenefit, objInputFields.CollEnterprises).BookValue;
                                        AnnualValue.AnnualValue5 = objPlanningCalculations.PensionSchemeDefinedBenefitLinkedEnterpriseProvision(PensionSchemeDefinedBenefit, objInputFields.CollEnterprises).CommercialValue;
                                        PensionSchemeDefinedBenefit.AnnualValues.Add(AnnualValue);
                                    }
                                }
                            }

                            // One valuation record is added per item and year from the employment
                            // start year on. AnnualValue3 is the proportional accrued pension, and
                            // every later slot is derived from it.
                            clsInputDefinitions.clsAnnualValues Value = new clsInputDefinitions.clsAnnualValues();
                            Value.AnnualValue3 = objPlanningCalculations.ProportionalAccruedPensionAmount(PensionSchemeDefinedBenefitIsEnterpriseProvision, CalculationAgeOfOwner, OwnerIsDeceased, DeceaseYearOfOwner, OwnerIsDisabled, DisabilityStartYear, PensionSchemeDefinedBenefit);

                            //If owner isn't dead after rentenbezugsalter the value of annual value for owner 3 equal zero.
                            if ((OwnerIsDeceased == false && DeceaseAgeOfOwner < PensionSchemeDefinedBenefit.PensionAge))
                            {
                                // When the flag is false and the owner's decease age is below
                                // pension age, the accrued-pension slot is zeroed before the
                                // duration adjustment. Everything valued from this slot below is
                                // computed from the zero.
                                Value.AnnualValue3 = 0;
                            }

                            // BENEFIT DURATION
                            Value.AnnualValue3 = objPlanningCalculations.DurationAdjustmentForRecurringBenefit(Value.AnnualValue3, CalculationAgeOfOwner, PensionSchemeDefinedBenefit.PensionAge, PensionSchemeDefinedBenefit.BenefitDuration);

                            // AnnualValue4 is computed first because both book values consume it.
                            // Slots 1 and 2 come from the same call and differ only in the final
                            // flag: false for slot 1, true for slot 2. The null argument takes the
                            // place of the independent-benefit object that the recurring-benefit
                            // method passes instead.
                            Value.AnnualValue4 = objPlanningCalculations.ActuarialBookValueForProportionalAccruedPension(PensionSchemeDefinedBenefitIsEnterpriseProvision, CalculationAgeOfOwner, OwnerIsDeceased, OwnerIsDisabled, PensionSchemeDefinedBenefit, null, Value.AnnualValue3, PartnerOfOwnerIsDeceased, CalculationAgeOfPartnerOfOwner, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, true);
                            Value.AnnualValue1 = objPlanningCalculations.BookValueForProportionalAccruedPension(PensionSchemeDefinedBenefitIsEnterpriseProvision, CurrentPlanningYear, CalculationAgeOfOwner, OwnerIsDeceased, PensionSchemeDefinedBenefit, null, Value.AnnualValue3, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, Value.AnnualValue4, objInputFields.PlanningProperties, true, false);
                            Value.AnnualValue2 = objPlanningCalculations.BookValueForProportionalAccruedPension(PensionSchemeDefinedBenefitIsEnterpriseProvision, CurrentPlanningYear, CalculationAgeOfOwner, OwnerIsDeceased, PensionSchemeDefinedBenefit, null, Value.AnnualValue3, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, Value.AnnualValue4, objInputFields.PlanningProperties, true, true);

                            // AnnualValue7 must exist before slots 5 and 6. Slot 5 is derived with
                            // AnnualValue4 and a false flag, and slot 6 with AnnualValue2 and a
                            // true flag, so slot 2 must already be filled before slot 6.
                            Value.AnnualValue7 = objPlanningCalculations.ActuarialCommercialValueForProportionalAccruedPension(PensionSchemeDefinedBenefitIsEnterpriseProvision, CalculationAgeOfOwner, OwnerIsDeceased, OwnerIsDisabled, PensionSchemeDefinedBenefit, null, Value.AnnualValue3, PartnerOfOwnerIsDeceased, CalculationAgeOfPartnerOfOwner, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, true, Value.AnnualValue4);
                            Value.AnnualValue5 = objPlanningCalculations.CommercialValueForProportionalAccruedPension(PensionSchemeDefinedBenefitIsEnterpriseProvision, CurrentPlanningYear, CalculationAgeOfOwner, OwnerIsDeceased, PensionSchemeDefinedBenefit, null, Value.AnnualValue3, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, Value.AnnualValue7, objInputFields.PlanningProperties, true, Value.AnnualValue4, false);
                            Value.AnnualValue6 = objPlanningCalculations.CommercialValueForProportionalAccruedPension(PensionSchemeDefinedBenefitIsEnterpriseProvision, CurrentPlanningYear, CalculationAgeOfOwner, OwnerIsDeceased, PensionSchemeDefinedBenefit, null, Value.AnnualValue3, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, Value.AnnualValue7, objInputFields.PlanningProperties, true, Value.AnnualValue2, true);
                            Value.PlanningYear = CurrentPlanningYear;
                            PensionSchemeDefinedBenefit.AnnualValues.Add(Value);

                            // At most one of the three benefit branches below runs per item and
                            // year. The first needs the flag true; the other two need it false and
                            // split on DeceaseAgeOfOwner against PensionAge. When none runs, no
                            // yearly benefit entry is added for this year.
                            Int64 benefit = 0;
                            //Rentenbezugsalter ist erreicht + Owner lebt noch: Ueberlebendenrente -> Rente der Person
                            if (CalculationAgeOfOwner >= PensionSchemeDefinedBenefit.PensionAge)
                            {
                                // This is the owner's own pension. The frozen AccruedPension is
                                // indexed from PensionAge and then reduced by
                                // PensionBenefitDecreaseRate, divided by 100 and so read as a
                                // percentage. The result is truncated to Int64, limited by
                                // BenefitDuration counted from PensionAge, and credited to the
                                // owner's own column.
                                if (OwnerIsDeceased == true)
                                {
                                    benefit = objPlanningCalculations.ValueAfterIndexationAndInflation(PensionSchemeDefinedBenefit.PensionAge, CalculationAgeOfOwner, StartAgeOfOwner, PensionSchemeDefinedBenefit.AccruedPension, PensionSchemeDefinedBenefit.BenefitIndexationRate, false, objInputFields.PlanningProperties.InflationRate, PensionSchemeDefinedBenefit.BenefitPreIndexation);
                                    benefit = (Int64)(benefit * (1 - PensionSchemeDefinedBenefit.PensionBenefitDecreaseRate / 100));

                                    // BENEFITS DURATION
                                    benefit = objPlanningCalculations.DurationAdjustmentForRecurringBenefit(benefit, CalculationAgeOfOwner, PensionSchemeDefinedBenefit.PensionAge, PensionSchemeDefinedBenefit.BenefitDuration);

                                    clsInputDefinitions.clsAnnualBenefit JaerlicheLeistung = new clsInputDefinitions.clsAnnualBenefit();
                                    JaerlicheLeistung.PlanningYear = CurrentPlanningYear;
                                    if (PensionSchemeDefinedBenefit.Owner == enmOwnerType.Customer)
                                    {
                                        objPlanningResults.Customer[i].PensionSchemeBenefits = objPlanningResults.Customer[i].PensionSchemeBenefits + benefit;
                                        JaerlicheLeistung.CustomerBenefit = benefit;
                                    }
                                    else
                                    {
                                        objPlanningResults.Partner[i].PensionSchemeBenefits = objPlanningResults.Partner[i].PensionSchemeBenefits + benefit;
                                        JaerlicheLeistung.PartnerBenefit = benefit;
                                    }
                                    PensionSchemeDefinedBenefit.GermanLocalization.JaerlicheLeistungen.Add(JaerlicheLeistung);
                                    // For example, PensionAge 65 reached in 2040 records 2040 as
                                    // the start year. The benefit paid at age 66 in 2041 is then
                                    // stored as the first full year's income.
                                    if (CalculationAgeOfOwner == PensionSchemeDefinedBenefit.PensionAge)
                                    {
                                        PensionSchemeDefinedBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr = CurrentPlanningYear;
                                    }
                                    if (CalculationAgeOfOwner == PensionSchemeDefinedBenefit.PensionAge + 1)
                                    {
                                        PensionSchemeDefinedBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = benefit;
                                    }
                                }
                            }

                            //Rentenbezugsalter ist nicht erreicht + Owner tot: Ueberlebendenrente -> Rente der Partner
                            if (DeceaseAgeOfOwner < PensionSchemeDefinedBenefit.PensionAge && OwnerIsDeceased == false)
                            {
                                // This survivor case applies when the owner's decease age is below
                                // pension age. The benefit is the survivor share of AccruedPension
                                // plus orphan pensions built from OrphanPensionRate for the
                                // children up to OrphanPensionEndAge. Indexation and duration both
                                // count from DeceaseAgeOfOwner, and no PensionBenefitDecreaseRate
                                // is applied. No age or year is checked, so this runs in every
                                // year from employment start in which the flag is false.
                                benefit = (Int64)(PensionSchemeDefinedBenefit.AccruedPension * (PensionSchemeDefinedBenefit.SurvivorPensionRate / 100));

                                //Orphan pension entitlement calculation
                                benefit += objPlanningCalculations.OrphanPensionsSum(CurrentPlanningYear, (Int64)(PensionSchemeDefinedBenefit.AccruedPension * (PensionSchemeDefinedBenefit.OrphanPensionRate / 100)), PensionSchemeDefinedBenefit.OrphanPensionEndAge, objInputFields.CollChildren);
                                
                                benefit = objPlanningCalculations.ValueAfterIndexationAndInflation(DeceaseAgeOfOwner, CalculationAgeOfOwner, StartAgeOfOwner, benefit, PensionSchemeDefinedBenefit.BenefitIndexationRate, false, objInputFields.PlanningProperties.InflationRate, PensionSchemeDefinedBenefit.BenefitPreIndexation);
                                // BENEFITS DURATION
                                benefit = objPlanningCalculations.DurationAdjustmentForRecurringBenefit(benefit, CalculationAgeOfOwner, DeceaseAgeOfOwner, PensionSchemeDefinedBenefit.BenefitDuration);

                                clsInputDefinitions.clsAnnualBenefit JaerlicheLeistung = new clsInputDefinitions.clsAnnualBenefit();
                                JaerlicheLeistung.PlanningYear = CurrentPlanningYear;
                                // Survivor benefits go to the other person's column: a
                                // customer-owned item credits Partner[i], and a partner-owned item
                                // credits Customer[i].
                                if (PensionSchemeDefinedBenefit.Owner == enmOwnerType.Customer)
                                {
                                    objPlanningResults.Partner[i].PensionSchemeBenefits = objPlanningResults.Partner[i].PensionSchemeBenefits + benefit;
                                    JaerlicheLeistung.PartnerBenefit = benefit;
                                }
                                else
                                {
                                    objPlanningResults.Customer[i].PensionSchemeBenefits = objPlanningResults.Customer[i].PensionSchemeBenefits + benefit;
                                    JaerlicheLeistung.CustomerBenefit = benefit;
                                }
                                PensionSchemeDefinedBenefit.GermanLocalization.JaerlicheLeistungen.Add(JaerlicheLeistung);
                                // For example, DeceaseYearOfOwner 2045 sets the start year to 2045
                                // and stores the 2046 benefit as the first full year's income.
                                // Entries for other years are still added but leave these markers
                                // alone.
                                if (CurrentPlanningYear == DeceaseYearOfOwner)
                                {
                                    PensionSchemeDefinedBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr = CurrentPlanningYear;
                                }
                                if (CurrentPlanningYear == DeceaseYearOfOwner + 1)
                                {
                                    PensionSchemeDefinedBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = benefit;
                                }
                            }
                            //Rentenbezugsalter ist erreicht + Owner  tot: Ueberlebendenrente -> Rente des Partner
                            if (DeceaseAgeOfOwner >= PensionSchemeDefinedBenefit.PensionAge && OwnerIsDeceased == false)
                            {
                                // This survivor case applies when death is at or after pension
                                // age. It pays only the survivor share, with no orphan pensions.
                                // Indexation and duration count from PensionAge, as for the
                                // owner's own pension, and the decrease rate is applied as in that
                                // branch.
                                benefit = objPlanningCalculations.ValueAfterIndexationAndInflation(PensionSchemeDefinedBenefit.PensionAge, CalculationAgeOfOwner, StartAgeOfOwner, (Int64)(PensionSchemeDefinedBenefit.AccruedPension * (PensionSchemeDefinedBenefit.SurvivorPensionRate / 100)), PensionSchemeDefinedBenefit.BenefitIndexationRate, false, objInputFields.PlanningProperties.InflationRate, PensionSchemeDefinedBenefit.BenefitPreIndexation);
                                benefit = (Int64)(benefit * (1 - PensionSchemeDefinedBenefit.PensionBenefitDecreaseRate / 100));
                                // BENEFITS DURATION
                                benefit = objPlanningCalculations.DurationAdjustmentForRecurringBenefit(benefit, CalculationAgeOfOwner, PensionSchemeDefinedBenefit.PensionAge, PensionSchemeDefinedBenefit.BenefitDuration);

                                clsInputDefinitions.clsAnnualBenefit JaerlicheLeistung = new clsInputDefinitions.clsAnnualBenefit();
                                JaerlicheLeistung.PlanningYear = CurrentPlanningYear;
                                if (PensionSchemeDefinedBenefit.Owner == enmOwnerType.Customer)
                                {
                                    objPlanningResults.Partner[i].PensionSchemeBenefits = objPlanningResults.Partner[i].PensionSchemeBenefits + benefit;
                                    JaerlicheLeistung.PartnerBenefit = benefit;
                                }
                                else
                                {
                                    objPlanningResults.Customer[i].PensionSchemeBenefits = objPlanningResults.Customer[i].PensionSchemeBenefits + benefit;
                                    JaerlicheLeistung.CustomerBenefit = benefit;
                                }
                                PensionSchemeDefinedBenefit.GermanLocalization.JaerlicheLeistungen.Add(JaerlicheLeistung);
                                // The markers follow the year of death here too, not the
                                // pension-age year: the start year is DeceaseYearOfOwner and the
                                // first full year is the year after it.
                                if (CurrentPlanningYear == DeceaseYearOfOwner)
                                {
                                    PensionSchemeDefinedBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr = CurrentPlanningYear;
                                }
                                if (CurrentPlanningYear == DeceaseYearOfOwner + 1)
                                {
                                    PensionSchemeDefinedBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = benefit;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Berechnen der Beitraege fuer durch die Versicherungsnehmer gezahlte Produkte der 3. Saeule
        /// </summary>
        private void PensionSchemeIndependentContributions(Boolean PartnerInCalculation, enmCountryLocalizationType CountryLocalization)
        {
            // Locals are shared across all items and years, as in the defined-benefit method.
            Int32 i = 0;
            Int32 CurrentPlanningYear = 0;
            Boolean blnPartOfPlanning = false;
            Boolean OwnerIsDeceased = false;
            Boolean OwnerIsDisabled = false;
            Int32 CalculationAgeOfOwner = 0;
            Int64 EmployeeContribution = 0;
            Int64 WorkIncome = 0;
            Single ParttimeRate = (Single)0;
            DateTime OwnerDateOfBirth = new DateTime(1900, 1, 1);
            clsInputDefinitions.clsPensionSchemeIndependentContribution PensionSchemeIndependentContribution = new clsInputDefinitions.clsPensionSchemeIndependentContribution();
            Int32 DisabilityStartYear = 0;

            // A null collection returns at once. An empty collection returns after the
            // PartOfPlanning scan finds nothing.
            if (objInputFields.CollPensionSchemeIndependentContributions == null)
            {
                return;
            }

            // Only the yearly contribution list is cleared; no other field of the item is reset by
            // this method.
            foreach (clsInputDefinitions.clsPensionSchemeIndependentContribution collitem in objInputFields.CollPensionSchemeIndependentContributions)
            {
                PensionSchemeIndependentContribution = collitem;
                PensionSchemeIndependentContribution.GermanLocalization.JaerlicheBeitraege.Clear();
            }
            foreach (clsInputDefinitions.clsPensionSchemeIndependentContribution collitem in objInputFields.CollPensionSchemeIndependentContributions)
            {
                PensionSchemeIndependentContribution = collitem;
                if (PensionSchemeIndependentContribution.PartOfPlanning == true)
                {
                    blnPartOfPlanning = true;
                    break;
                }
            }
            if (blnPartOfPlanning == false)
            {
                return;
            }

            // Years form the outer loop and items the inner one, and the same owner filter is used
            // as for defined benefits (| binds tighter than &&).
            for (i = 0; i <= objPlanningResults.Customer.Count - 1; i++)
            {
                CurrentPlanningYear = objPlanningResults.Customer[i].CalculationYear;

                foreach (clsInputDefinitions.clsPensionSchemeIndependentContribution collitem in objInputFields.CollPensionSchemeIndependentContributions)
                {
                    PensionSchemeIndependentContribution = collitem;
                    if (PensionSchemeIndependentContribution.PartOfPlanning == true && PensionSchemeIndependentContribution.Owner == enmOwnerType.Customer | PartnerInCalculation == true) // OWNER: Customer or Customer & Partner
                    {
                        // A contribution is computed only when the value returned by
                        // OwnerIsNotDeceased is true and the owner's age is below 65. In every
                        // other year, no record at all is added for this item, so
                        // JaerlicheBeitraege has gaps there rather than zero entries.
                        OwnerIsDeceased = objPlanningCalculations.OwnerIsNotDeceased(PensionSchemeIndependentContribution.Owner, CurrentPlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                        CalculationAgeOfOwner = objPlanningCalculations.CalculationAgeOfOwner(PensionSchemeIndependentContribution.Owner, objPlanningResults.Customer[i].CalculationAge, objPlanningResults.Partner[i].CalculationAge);

                        if (OwnerIsDeceased == true && CalculationAgeOfOwner < 65)    // 3rd pillar no contribution for deceased/Rentenbezugszeit
                        {
                            // Resetting to 0 means that in amount mode a year outside the
                            // StartYear to EndYear range still produces a zero record instead of
                            // repeating a previous value.
                            EmployeeContribution = 0;
                            OwnerIsDisabled = objPlanningCalculations.OwnerIsNotDisabled(PensionSchemeIndependentContribution.Owner, CurrentPlanningYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                            DisabilityStartYear = objPlanningCalculations.SelectedPersonDisabilityStartYear(PensionSchemeIndependentContribution.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear);

                            // There are two modes: a fixed amount indexed over time, or a rate
                            // applied to the work income from the planning results.
                            if (PensionSchemeIndependentContribution.DeterminationThroughAmount == true)
                            {
                                // StartYear is inclusive and EndYear exclusive. With StartYear
                                // 2025 and EndYear 2030, contributions fall in 2025 through 2029,
                                // and other years record 0. Both operands of & are plain booleans,
                                // so evaluating both sides has no effect.
                                if (CurrentPlanningYear >= PensionSchemeIndependentContribution.StartYear & CurrentPlanningYear < PensionSchemeIndependentContribution.EndYear)
                                {
                                    // The amount is indexed from StartYear and then capped at
                                    // MaximumEmployeeContribution, so a maximum of 0 forces the
                                    // contribution to 0. While the disability flag is false,
                                    // PremiumDuringDisability adjusts it using the release rate
                                    // and waiting period. The cast to Int32 drops any fraction of
                                    // DisabilityReleaseRate.
                                    EmployeeContribution = objPlanningCalculations.ValueAfterIndexationAndInflation(PensionSchemeIndependentContribution.StartYear, CurrentPlanningYear, objInputFields.PlanningProperties.PlanningStartYear, PensionSchemeIndependentContribution.Amount, PensionSchemeIndependentContribution.AmountIndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                                    EmployeeContribution = Math.Min(EmployeeContribution, PensionSchemeIndependentContribution.MaximumEmployeeContribution);
                                    if (OwnerIsDisabled == false)
                                    {
                                        EmployeeContribution = objPlanningCalculations.PremiumDuringDisability(EmployeeContribution, (Int32)PensionSchemeIndependentContribution.DisabilityReleaseRate, PensionSchemeIndependentContribution.DisabilityWaitingPeriod, CurrentPlanningYear, DisabilityStartYear);
                                    }
                                }
                            }
                            else
                            {
                                // In salary mode, this year's work income and part-time rate are
                                // passed with the disability state, the employment type and
                                // CountryLocalization to the employee-contribution calculation.
                                WorkIncome = objPlanningCalculations.GetWorkIncomeFromPlanningResults(PensionSchemeIndependentContribution.Owner, objPlanningResults, i, PensionSchemeIndependentContribution.EmploymentType);
                                ParttimeRate = objPlanningCalculations.GetParttimeRateFromPlanningResults(PensionSchemeIndependentContribution.Owner, objPlanningResults, i, PensionSchemeIndependentContribution.EmploymentType);
                                EmployeeContribution = objPlanningCalculations.PensionSchemeDefinedBenefitEmployeeContribution(PensionSchemeIndependentContribution.Owner, WorkIncome, PensionSchemeIndependentContribution.StatePensionImputation, PensionSchemeIndependentContribution.MaximumPensionSalary, ParttimeRate, OwnerDateOfBirth, CurrentPlanningYear, PensionSchemeIndependentContribution.EmployeeContributionRate, PensionSchemeIndependentContribution.EmploymentType, OwnerIsDisabled, DisabilityStartYear, objFixedResults, CountryLocalization);
                            }

                            // The contribution always goes to the owner's own column and is
                            // mirrored into a yearly record.
                            clsInputDefinitions.clsAnnualContribution JaerlicheBeitrag = new clsInputDefinitions.clsAnnualContribution();
                            JaerlicheBeitrag.PlanningYear = CurrentPlanningYear;
                            if (PensionSchemeIndependentContribution.Owner == enmOwnerType.Customer)
                            {
                                objPlanningResults.Customer[i].PensionSchemeContributions = objPlanningResults.Customer[i].PensionSchemeContributions + EmployeeContribution;
                                JaerlicheBeitrag.CustomerContribution = EmployeeContribution;
                            }
                            else
                            {
                                objPlanningResults.Partner[i].PensionSchemeContributions = objPlanningResults.Partner[i].PensionSchemeContributions + EmployeeContribution;
                                JaerlicheBeitrag.PartnerContribution = EmployeeContribution;
                            }
                            PensionSchemeIndependentContribution.GermanLocalization.JaerlicheBeitraege.Add(JaerlicheBeitrag);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Berechnen der geleisteten regelmaessigen Beitraege fuer gesetzliche Altersrente, Hinterbliebenrente, Invalidityrente
        /// </summary>
        private void PensionSchemeIndependentRecurringBenefits(Boolean PartnerInCalculation)
        {
            // Locals are shared across items and years. blnPartOfPlanning serves first for the
            // early-exit scan and is then reused as the per-item, per-year flag for producing a
            // benefit value.
            Int32 i = 0;
            Int32 CurrentPlanningYear = 0;
            Boolean blnPartOfPlanning = false;
            Boolean blnSurvivorPension = false;
            Boolean OwnerIsDeceased = false;
            Boolean PartnerOfOwnerIsDeceased = false;
            Boolean OwnerIsDisabled = false;
            Int32 CalculationAgeOfOwner = 0;
            Int32 CalculationAgeOfPartnerOfOwner = 0;
            Int32 StartAgeOfOwner = 0;
            Int32 DeceaseAgeOfOwner = 0;
            Int32 DeceaseYearOfOwner = 0;
            Int32 DeceaseYearOfPartnerOfOwner = 0;
            Boolean AddToCurrentIncomes = false;
            Int64 Value = 0;
            clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit PensionSchemeIndependentRecurringBenefit = new clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit();
            Boolean blnProvisionRelevant = false;
            Int32 DisabilityStartYear = 0;
            Boolean PensionSchemeIndependentRecurringBenefitIsEnterpriseProvision = false;

            // A null collection returns at once. An empty collection returns after the
            // PartOfPlanning scan below.
            if (objInputFields.CollPensionSchemeIndependentRecurringBenefits == null)
            {
                return;
            }

            // The reset loop also overwrites StartYear on the item itself for existing benefits
            // and for new survivor, orphan and disability pensions, setting it to the planning
            // start year. The yearly StartYear test below relies on this rewrite, so this loop
            // must run first.
            foreach (clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit collitem in objInputFields.CollPensionSchemeIndependentRecurringBenefits)
            {
                PensionSchemeIndependentRecurringBenefit = collitem;
                PensionSchemeIndependentRecurringBenefit.AnnualValues.Clear();
                PensionSchemeIndependentRecurringBenefit.GermanLocalization.JaerlicheLeistungen.Clear();
                if (PensionSchemeIndependentRecurringBenefit.ExistingBenefit == true)
                {
                    PensionSchemeIndependentRecurringBenefit.StartYear = objInputFields.PlanningProperties.PlanningStartYear;
                }
                else
                {
                    // New old-age pensions keep their own StartYear. Only new benefits get their
                    // first-year markers reset; existing benefits keep theirs.
                    switch (PensionSchemeIndependentRecurringBenefit.BenefitType)
                    {
                        case enmPensionBenefitType.SurvivorPension:
                        case enmPensionBenefitType.OrphanPension:
                        case enmPensionBenefitType.DisabilityPension:
                            PensionSchemeIndependentRecurringBenefit.StartYear = objInputFields.PlanningProperties.PlanningStartYear;
                            break;
                    }
                    PensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr = 0;
                    PensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = 0;
                }
            }
            // If no item is marked PartOfPlanning, the method returns before touching
            // objPlanningResults.
            foreach (clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit collitem in objInputFields.CollPensionSchemeIndependentRecurringBenefits)
            {
                PensionSchemeIndependentRecurringBenefit = collitem;
                if (PensionSchemeIndependentRecurringBenefit.PartOfPlanning == true)
                {
                    blnPartOfPlanning = true;
                    break;
                }
            }
            if (blnPartOfPlanning == false)
            {
                return;
            }

            // Each planning year is evaluated for all items before the next year starts, with the
            // same owner filter as the other two methods.
            for (i = 0; i <= objPlanningResults.Customer.Count - 1; i++)
            {
                CurrentPlanningYear = objPlanningResults.Customer[i].CalculationYear;

                foreach (clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit collitem in objInputFields.CollPensionSchemeIndependentRecurringBenefits)
                {
                    PensionSchemeIndependentRecurringBenefit = collitem;
                    if (PensionSchemeIndependentRecurringBenefit.PartOfPlanning == true && PensionSchemeIndependentRecurringBenefit.Owner == enmOwnerType.Customer | PartnerInCalculation == true) // OWNER: Customer or Customer & Partner
                    {
                        // Items with an Amount of 0 are skipped entirely, including the
                        // enterprise-provision valuation further down.
                        if (PensionSchemeIndependentRecurringBenefit.Amount != 0)
                        {
                            // Both flags are reset for every item and year. If no switch case sets
                            // blnPartOfPlanning, no benefit value or yearly entry is produced, but
                            // the provision valuation below still runs.
                            blnPartOfPlanning = false;
                            AddToCurrentIncomes = false;
                            // These flags hold the values returned by OwnerIsNotDisabled and
                            // OwnerIsNotDeceased, and the switch below branches on those values.
                            OwnerIsDisabled = objPlanningCalculations.OwnerIsNotDisabled(PensionSchemeIndependentRecurringBenefit.Owner, CurrentPlanningYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                            OwnerIsDeceased = objPlanningCalculations.OwnerIsNotDeceased(PensionSchemeIndependentRecurringBenefit.Owner, CurrentPlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                            
                            CalculationAgeOfOwner = objPlanningCalculations.CalculationAgeOfOwner(PensionSchemeIndependentRecurringBenefit.Owner, objPlanningResults.Customer[i].CalculationAge, objPlanningResults.Partner[i].CalculationAge);
                            DisabilityStartYear = objPlanningCalculations.SelectedPersonDisabilityStartYear(PensionSchemeIndependentRecurringBenefit.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear);
                            DeceaseYearOfOwner = objPlanningCalculations.DeceaseYearOfOwner(PensionSchemeIndependentRecurringBenefit.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear);
                            StartAgeOfOwner = objPlanningCalculations.StartAgeOfOwner(PensionSchemeIndependentRecurringBenefit.Owner, objFixedResults.Customer.StartAge, objFixedResults.Partner.StartAge);
                            DeceaseAgeOfOwner = objPlanningCalculations.DeceaseAgeOfOwner(PensionSchemeIndependentRecurringBenefit.Owner, objInputFields.Customer.DateOfBirth, objInputFields.Partner.DateOfBirth, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear);
                            DeceaseYearOfPartnerOfOwner = objPlanningCalculations.DeceaseYearOfPartnerOfOwner(PensionSchemeIndependentRecurringBenefit.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear);
                            PartnerOfOwnerIsDeceased = objPlanningCalculations.PartnerOfOwnerIsDeceased(PensionSchemeIndependentRecurringBenefit.Owner, CurrentPlanningYear, DeceaseYearOfOwner, DeceaseYearOfPartnerOfOwner, objInputFields.PlanningProperties.PlanningType);
                            CalculationAgeOfPartnerOfOwner = objPlanningCalculations.CalculationAgeOfPartnerOfOwner(PensionSchemeIndependentRecurringBenefit.Owner, objPlanningResults.Customer[i].CalculationAge, objPlanningResults.Partner[i].CalculationAge);

                            // Both flags are cleared here so a setting from a previous item or
                            // year cannot carry over.
                            blnProvisionRelevant = false;
                            blnSurvivorPension = false;

                            //Orphans benefit after end of education again accrues to surving spouse. This however is not included in swiss CYMETOR as it's a standard case in the projections.
                            if (PartnerInCalculation == true && OwnerIsDeceased == false && PensionSchemeIndependentRecurringBenefit.BenefitType == enmPensionBenefitType.OldAgePension && PensionSchemeIndependentRecurringBenefit.SurvivorPensionRate != 0)
                            {
                                // An old-age pension with a non-zero survivor rate, the partner in
                                // the calculation and the deceased flag false is evaluated even in
                                // years before its StartYear.
                                blnSurvivorPension = true;
                            }

                            // AddToCurrentIncomes false credits the owner's own column; true
                            // credits the other person's column.
                            if (CurrentPlanningYear >= PensionSchemeIndependentRecurringBenefit.StartYear || blnSurvivorPension == true)
                            {
                                switch (PensionSchemeIndependentRecurringBenefit.BenefitType)
                                {
                                    // Old-age pensions always produce a value here. With the flag
                                    // true it goes to the owner; with the flag false it goes to
                                    // the other person, and the survivor share is applied below.
                                    case enmPensionBenefitType.OldAgePension:
                                        if(OwnerIsDeceased == true)
                                        {
                                        blnPartOfPlanning = true;
                                        AddToCurrentIncomes = false;
                                        }
                                        else
                                        {
                                        blnPartOfPlanning = true;
                                        AddToCurrentIncomes = true;
                                        }
                                        break;
                                    // An existing survivor or orphan benefit pays to the owner
                                    // while the flag is true. A new one pays to the other person
                                    // only when the flag is false. Any other combination produces
                                    // nothing this year.
                                    case enmPensionBenefitType.SurvivorPension:
                                    case enmPensionBenefitType.OrphanPension:
                                        if (PensionSchemeIndependentRecurringBenefit.ExistingBenefit == true)
                                        {
                                            if (OwnerIsDeceased == true)
                                            {
                                                blnPartOfPlanning = true;
                                                AddToCurrentIncomes = false;
                                            }
                                        }
                                        else
                                        {
                                            if (OwnerIsDeceased == false)
                                            {
                                                blnPartOfPlanning = true;
                                                AddToCurrentIncomes = true;
                                            }
                                        }
                                        break;
                                    // An existing disability benefit pays while the deceased flag
                                    // is true. A new one pays while the disability flag is false.
                                    // Both go to the owner's column.
                                    case enmPensionBenefitType.DisabilityPension:
                                        if (PensionSchemeIndependentRecurringBenefit.ExistingBenefit == true)
                                        {
                                            if (OwnerIsDeceased == true)
                                            {
                                                blnPartOfPlanning = true;
                                                AddToCurrentIncomes = false;
                                            }
                                        }
                                        else
                                        {
                                            if (OwnerIsDisabled == false)
                                            {
                                                blnPartOfPlanning = true;
                                                AddToCurrentIncomes = false;
                                            }
                                        }
                                        break;
                                }
                                if (blnPartOfPlanning == true)
                                {
                                    // The amount is indexed from StartYear relative to the
                                    // planning start year.
                                    Value = objPlanningCalculations.ValueAfterIndexationAndInflation(PensionSchemeIndependentRecurringBenefit.StartYear, CurrentPlanningYear, objInputFields.PlanningProperties.PlanningStartYear, PensionSchemeIndependentRecurringBenefit.Amount, PensionSchemeIndependentRecurringBenefit.BenefitIndexationRate, true, objInputFields.PlanningProperties.InflationRate, PensionSchemeIndependentRecurringBenefit.BenefitPreIndexation);
                                    // Fixed-term benefits other than orphan pensions drop to 0
                                    // from EndYear on; with EndYear 2040, the last payment is in
                                    // 2039. Fixed-term orphan pensions go through
                                    // OrphanPensionsSum with the children and OrphanPensionEndAge
                                    // instead, so EndYear is not applied to them. Lifelong orphan
                                    // pensions skip OrphanPensionsSum.
                                    if (PensionSchemeIndependentRecurringBenefit.LifelongBenefit == false)
                                    {
                                        if (PensionSchemeIndependentRecurringBenefit.BenefitType != enmPensionBenefitType.OrphanPension)
                                        {
                                            if (CurrentPlanningYear >= PensionSchemeIndependentRecurringBenefit.EndYear)
                                            {
                                                Value = 0;
                                            }
                                        }
                                        else
                                        {
                                            Value = objPlanningCalculations.OrphanPensionsSum(CurrentPlanningYear, Value, PensionSchemeIndependentRecurringBenefit.OrphanPensionEndAge, objInputFields.CollChildren);
                                        }
                                    }
                                    // An old-age pension with the flag false becomes the survivor
                                    // share, taking SurvivorPensionRate as a percentage. Because
                                    // this runs after the end-year check, a zeroed value stays
                                    // zero.
                                    if (PensionSchemeIndependentRecurringBenefit.BenefitType == enmPensionBenefitType.OldAgePension && OwnerIsDeceased == false)
                                    {
                                        Value = (Int64)(Value * (PensionSchemeIndependentRecurringBenefit.SurvivorPensionRate / 100));
                                    }

                                    // New disability pensions are shaped by the release rate, the
                                    // waiting period and the disability start year. The start year
                                    // is looked up again inline with the same arguments that
                                    // produced DisabilityStartYear above.
                                    if (PensionSchemeIndependentRecurringBenefit.BenefitType == enmPensionBenefitType.DisabilityPension && PensionSchemeIndependentRecurringBenefit.ExistingBenefit == false)
                                    {
                                       Value = objPlanningCalculations.BenefitFromDisabilityInsurance(Value, (Int32)PensionSchemeIndependentRecurringBenefit.DisabilityReleaseRate, PensionSchemeIndependentRecurringBenefit.DisabilityWaitingPeriod, CurrentPlanningYear, objPlanningCalculations.SelectedPersonDisabilityStartYear(PensionSchemeIndependentRecurringBenefit.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear), enmBenefitDurationType.TillEndYear, PensionSchemeIndependentRecurringBenefit.LifelongBenefit, PensionSchemeIndependentRecurringBenefit.EndYear);
                                    }

                                    // Because of the == 0 guard, the start-year marker is set only
                                    // once, in the first year with a positive value. It is set
                                    // before the EX-PARTNER zeroing, so such items still get a
                                    // start year.
                                    if (PensionSchemeIndependentRecurringBenefit.ExistingBenefit == false && Value > 0 && PensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr == 0)
                                    {
                                        PensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr = CurrentPlanningYear;
                                    }

                                    clsInputDefinitions.clsAnnualBenefit JaerlicheLeistung = new clsInputDefinitions.clsAnnualBenefit();
                                    JaerlicheLeistung.PlanningYear = CurrentPlanningYear;

                                    // Partner-Hinterbliebenenrente darf nicht beim Kunden im Dashboard angezeigt werden
                                    if (PensionSchemeIndependentRecurringBenefit.Description.Contains("EX-PARTNER") == true)
                                    {
                                        // Contains here is a case-sensitive ordinal match, so only
                                        // the exact uppercase text triggers it. The yearly entry
                                        // is still added, holding 0.
                                        Value = 0;
                                    }

                                    // The value and the yearly entry go to the column chosen by
                                    // AddToCurrentIncomes in the switch above.
                                    if (AddToCurrentIncomes == false)
                                    {
                                        if (PensionSchemeIndependentRecurringBenefit.Owner == enmOwnerType.Customer)
                                        {
                                            objPlanningResults.Customer[i].PensionSchemeBenefits += Value;
                                            JaerlicheLeistung.CustomerBenefit = Value;
                                        }
                                        else
                                        {
                                            objPlanningResults.Partner[i].PensionSchemeBenefits += Value;
                                            JaerlicheLeistung.PartnerBenefit = Value;
                                        }
                                    }
                                    else
                                    {
                                        if (PensionSchemeIndependentRecurringBenefit.Owner == enmOwnerType.Customer)
                                        {
                                            objPlanningResults.Partner[i].PensionSchemeBenefits += Value;
                                            JaerlicheLeistung.PartnerBenefit = Value;
                                        }
                                        else
                                        {
                                            objPlanningResults.Customer[i].PensionSchemeBenefits += Value;
                                            JaerlicheLeistung.CustomerBenefit = Value;
                                        }
                                    }
                                    PensionSchemeIndependentRecurringBenefit.GermanLocalization.JaerlicheLeistungen.Add(JaerlicheLeistung);

                                    // Only new benefits set the first-full-year marker. For
                                    // example, with a start year of 2035, the 2035 value is stored
                                    // while the disability flag is true; otherwise the 2036 value
                                    // is stored.
                                    if (PensionSchemeIndependentRecurringBenefit.ExistingBenefit == false)
                                    {
                                        if (OwnerIsDisabled == true)
                                        {
                                            if (CurrentPlanningYear == PensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr)
                                            {
                                                PensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = Value;
                                            }
                                        }
                                        else
                                        {
                                            if (CurrentPlanningYear == PensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr + 1)
                                            {
                                                PensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = Value;
                                            }
                                        }
                                    }
                                }
                            }
                            // The provision valuation runs in every year with a non-zero Amount,
                            // whether or not a benefit value was produced above.
                            PensionSchemeIndependentRecurringBenefitIsEnterpriseProvision = objPlanningCalculations.IndependentRecurringPensionBenefitIsEnterpriseProvision(PensionSchemeIndependentRecurringBenefit, objInputFields.CollEnterprises);
                            // Only old-age pensions and existing survivor pensions are relevant to
                            // the provision; orphan and disability pensions never are.
                            switch (PensionSchemeIndependentRecurringBenefit.BenefitType)
                            {
                                case enmPensionBenefitType.OldAgePension:
                                    blnProvisionRelevant = true;
                                    break;
                                case enmPensionBenefitType.SurvivorPension:
                                    if (PensionSchemeIndependentRecurringBenefit.ExistingBenefit == true)
                                    {
                                        blnProvisionRelevant = true;
                                    }
                                    break;
                            }
                            if (PensionSchemeIndependentRecurringBenefitIsEnterpriseProvision == true & blnProvisionRelevant == true)
                            {
                                clsInputDefinitions.clsAnnualValues Value2;

                                // The first year adds an opening record dated one year earlier,
                                // taken from the linked provision's BookValue (slot 1) and
                                // CommercialValue (slot 5). This method checks no start year
                                // before adding it.
                                if (i == 0)    // Erste Kalkulationsperiode
                                {
                                    clsInputDefinitions.clsAnnualValues AnnualValue = new clsInputDefinitions.clsAnnualValues();
                                    AnnualValue.PlanningYear = CurrentPlanningYear - 1;
                                    AnnualValue.AnnualValue1 = objPlanningCalculations.IndependentRecurringPensionBenefitLinkedEnterpriseProvision(PensionSchemeIndependentRecurringBenefit, objInputFields.CollEnterprises).BookValue;
                                    AnnualValue.AnnualValue5 = objPlanningCalculations.IndependentRecurringPensionBenefitLinkedEnterpriseProvision(PensionSchemeIndependentRecurringBenefit, objInputFields.CollEnterprises).CommercialValue;
                                    PensionSchemeIndependentRecurringBenefit.AnnualValues.Add(AnnualValue);
                                }

                                // AnnualValue3 starts from the raw Amount, not the indexed Value
                                // computed above, and drops to 0 from EndYear for fixed-term
                                // benefits.
                                Value2 = new clsInputDefinitions.clsAnnualValues();
                                Value2.AnnualValue3 = PensionSchemeIndependentRecurringBenefit.Amount;

                                if (PensionSchemeIndependentRecurringBenefit.LifelongBenefit == false && CurrentPlanningYear >= PensionSchemeIndependentRecurringBenefit.EndYear)
                                {
                                    Value2.AnnualValue3 = 0;
                                }

                                // For an old-age pension with the flag false, the slot is zeroed
                                // when DeceaseYearOfOwner falls before StartYear; otherwise it
                                // becomes the survivor share.
                                if (PensionSchemeIndependentRecurringBenefit.BenefitType == enmPensionBenefitType.OldAgePension && OwnerIsDeceased == false)
                                {
                                    if (DeceaseYearOfOwner < PensionSchemeIndependentRecurringBenefit.StartYear)
                                    {
                                        Value2.AnnualValue3 = 0;
                                    }
                                    else
                                    {
                                        Value2.AnnualValue3 = (Int64)(Value2.AnnualValue3 * (PensionSchemeIndependentRecurringBenefit.SurvivorPensionRate / 100));
                                    }
                                }
                                // The valuation chain matches the defined-benefit one, except that
                                // the disability argument is fixed to true, the item goes in the
                                // second object slot and the defined-benefit flag is false. Slot 4
                                // must still precede slots 1 and 2, and slot 7 must precede slots
                                // 5 and 6.
                                Value2.AnnualValue4 = objPlanningCalculations.ActuarialBookValueForProportionalAccruedPension(PensionSchemeIndependentRecurringBenefitIsEnterpriseProvision, CalculationAgeOfOwner, OwnerIsDeceased, true, null, PensionSchemeIndependentRecurringBenefit, Value2.AnnualValue3, PartnerOfOwnerIsDeceased, CalculationAgeOfPartnerOfOwner, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, false);
                                Value2.AnnualValue1 = objPlanningCalculations.BookValueForProportionalAccruedPension(PensionSchemeIndependentRecurringBenefitIsEnterpriseProvision, CurrentPlanningYear, CalculationAgeOfOwner, OwnerIsDeceased, null, PensionSchemeIndependentRecurringBenefit, Value2.AnnualValue3, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, Value2.AnnualValue4, objInputFields.PlanningProperties, false, false);
                                Value2.AnnualValue2 = objPlanningCalculations.BookValueForProportionalAccruedPension(PensionSchemeIndependentRecurringBenefitIsEnterpriseProvision, CurrentPlanningYear, CalculationAgeOfOwner, OwnerIsDeceased, null, PensionSchemeIndependentRecurringBenefit, Value2.AnnualValue3, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, Value2.AnnualValue4, objInputFields.PlanningProperties, false, true);

                                Value2.AnnualValue7 = objPlanningCalculations.ActuarialCommercialValueForProportionalAccruedPension(PensionSchemeIndependentRecurringBenefitIsEnterpriseProvision, CalculationAgeOfOwner, OwnerIsDeceased, true, null, PensionSchemeIndependentRecurringBenefit, Value2.AnnualValue3, PartnerOfOwnerIsDeceased, CalculationAgeOfPartnerOfOwner, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, false, Value2.AnnualValue4);
                                Value2.AnnualValue5 = objPlanningCalculations.CommercialValueForProportionalAccruedPension(PensionSchemeIndependentRecurringBenefitIsEnterpriseProvision, CurrentPlanningYear, CalculationAgeOfOwner, OwnerIsDeceased, null, PensionSchemeIndependentRecurringBenefit, Value2.AnnualValue3, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, Value2.AnnualValue7, objInputFields.PlanningProperties, false, Value2.AnnualValue4, false);
                                Value2.AnnualValue6 = objPlanningCalculations.CommercialValueForProportionalAccruedPension(PensionSchemeIndependentRecurringBenefitIsEnterpriseProvision, CurrentPlanningYear, CalculationAgeOfOwner, OwnerIsDeceased, null, PensionSchemeIndependentRecurringBenefit, Value2.AnnualValue3, objInputFields.Customer, objInputFields.Partner, objInputFields.CollEnterprises, Value2.AnnualValue7, objInputFields.PlanningProperties, false, Value2.AnnualValue2, true);
                                Value2.PlanningYear = CurrentPlanningYear;
                                PensionSchemeIndependentRecurringBenefit.AnnualValues.Add(Value2);
                            }
                        }
                    }
                }
            }
        }
    }
}
