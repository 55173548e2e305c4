/*
 * Projects three kinds of planning items onto the Customer and Partner result rows, year by year:
 * recurring benefits that do not depend on annuities, capital sum life insurances and mortgages.
 * Each method returns at once on a null input collection. It then resets the per-item state from
 * an earlier run and returns again when no entry is PartOfPlanning. Otherwise it loops over the
 * years taken from objPlanningResults.Customer, with the entries as the inner loop, and uses the
 * same year index on objPlanningResults.Partner. Life insurances and mortgages also add lump sums
 * to objCollReinvestmentsOrWithdrawals, and mortgages add cash mutations to
 * objCollEnterprisesReinvestmentsOrWithdrawals.
 */
using System;

namespace CymeTor {
    partial class Service {
        /// <summary>
        /// Adds each year's benefit to AnnuityInsuranceBenefits of the person who receives it and
        /// records it as a clsAnnualBenefit in the entry's JaerlicheLeistungen. For benefits that
        /// are not ExistingBenefit it also stores two values: in RentenEinnahmeAnfangsjahr, the
        /// first year that pays more than zero; in RentenEinnahmeInErsteVolleJahr, the amount of
        /// the first full year. Amounts are added with += onto whatever the result rows already
        /// hold.
        /// </summary>
        private void AnnuityIndependentRecurringBenefits(bool PartnerInCalculation) {
            // clsAnnuityIndependentRecurringBenefit
            if (objInputFields.CollAnnuityIndependentRecurringBenefits == null) { return; }
            int PlanningYearIndex = new int();
            int PlanningYear = new int();
            // PartOfPlanning first tells whether any entry is in planning. It is then reused for
            // each entry and year as the outcome of the annuity-type switch.
            bool PartOfPlanning = false;
            bool OwnerIsNotDisabled = false;
            bool OwnerIsNotDeceased = false;
            bool BenefitToPartner = false;
            long BenefitValue = 0;
            clsInputDefinitions.clsAnnuityIndependentRecurringBenefit Benefit = new clsInputDefinitions.clsAnnuityIndependentRecurringBenefit();

            // This first pass runs even when nothing is in planning. It clears the yearly list and
            // fixes StartYear. Existing benefits and every new benefit that is not OldAge start at
            // PlanningStartYear, while a new OldAge benefit keeps its own StartYear. For new
            // benefits the two first-year fields go back to 0. The later check for
            // RentenEinnahmeAnfangsjahr == 0 relies on that to find the first paying year again.
            foreach (clsInputDefinitions.clsAnnuityIndependentRecurringBenefit entry in objInputFields.CollAnnuityIndependentRecurringBenefits) {
                Benefit = entry;
                Benefit.GermanLocalization.JaerlicheLeistungen.Clear();
                if (Benefit.ExistingBenefit) {
                    Benefit.StartYear = objInputFields.PlanningProperties.PlanningStartYear;
                } else {
                    if (Benefit.AnnuityType != enmAnnuityFormType.OldAge) {
                        Benefit.StartYear = objInputFields.PlanningProperties.PlanningStartYear;
                    }

                    Benefit.GermanLocalization.RentenEinnahmeAnfangsjahr = 0;
                    Benefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = 0;
                }
            }

            // Stops at the first entry with PartOfPlanning set. If there is none, the method
            // returns after the reset pass, leaving every yearly list empty.
            foreach (clsInputDefinitions.clsAnnuityIndependentRecurringBenefit entry in objInputFields.CollAnnuityIndependentRecurringBenefits) {
                Benefit = entry; // Referenz
                if (Benefit.PartOfPlanning) {
                    PartOfPlanning = true;
                    break;
                }
            }

            if (!PartOfPlanning) { return; }

            // The year comes from the Customer rows, and the same index is used on the Partner
            // rows, so Partner must have at least as many rows as Customer.
            for (PlanningYearIndex = 0; PlanningYearIndex <= (objPlanningResults.Customer.Count - 1); PlanningYearIndex++) {
                PlanningYear = objPlanningResults.Customer[PlanningYearIndex].CalculationYear;
                foreach (clsInputDefinitions.clsAnnuityIndependentRecurringBenefit entry in objInputFields.CollAnnuityIndependentRecurringBenefits) {
                    Benefit = entry; // Referenz
                    if (Benefit.PartOfPlanning) {
                        // Customer-owned benefits always count, and any other owner counts only
                        // when the partner is part of the calculation.
                        if (Benefit.Owner == enmOwnerType.Customer || PartnerInCalculation) {
                            // Years before StartYear and benefits with Amount 0 are skipped
                            // completely, so they add no item to JaerlicheLeistungen. Example:
                            // StartYear 2030 gives no items for 2025 to 2029. Both operands are
                            // bool, so & gives the same result as && here, only without
                            // short-circuiting.
                            if (PlanningYear >= Benefit.StartYear & Benefit.Amount != 0) {
                                // PartOfPlanning is cleared so that only a matching switch case
                                // lets the benefit through. An AnnuityType outside the three cases
                                // books nothing and adds no item.
                                PartOfPlanning = false;
                                BenefitToPartner = false;
                                // Both status flags come from the owner's disability or decease
                                // start year and the planning type, as objPlanningCalculations
                                // decides them for this year.
                                OwnerIsNotDisabled = objPlanningCalculations.OwnerIsNotDisabled(Benefit.Owner, PlanningYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                                OwnerIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(Benefit.Owner, PlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);

                                // OldAge pays while the owner lives. An existing Survivor benefit
                                // pays while the owner lives; a new one pays only once the owner
                                // has died, and then to the other person. An existing Disability
                                // benefit pays while the owner lives; a new one pays only in years
                                // the owner counts as disabled. Only the new Survivor case sets
                                // BenefitToPartner.
                                switch (Benefit.AnnuityType) {
                                    case enmAnnuityFormType.OldAge:
                                        if (OwnerIsNotDeceased) {
                                            PartOfPlanning = true;
                                            BenefitToPartner = false;
                                        }
                                        break;

                                    case enmAnnuityFormType.Survivor:
                                        if (Benefit.ExistingBenefit) {
                                            if (OwnerIsNotDeceased) {
                                                PartOfPlanning = true;
                                                BenefitToPartner = false;
                                            }
                                        } else {
                                            if (!OwnerIsNotDeceased) {
                                                PartOfPlanning = true;
                                                BenefitToPartner = true;
                                            }
                                        }
                                        break;

                                    case enmAnnuityFormType.Disability:
                                        if (Benefit.ExistingBenefit) {
                                            if (OwnerIsNotDeceased) {
                                                PartOfPlanning = true;
                                                BenefitToPartner = false;
                                            }
                                        } else {
                                            if (!OwnerIsNotDisabled) {
                                                PartOfPlanning = true;
                                                BenefitToPartner = false;
                                            }
                                        }
                                        break;
                                }

                                if (PartOfPlanning) {
                                    // Indexes the amount from StartYear with IndexationRate and
                                    // corrects it for InflationRate against PlanningStartYear. The
                                    // two boolean arguments select options of
                                    // ValueAfterIndexationAndInflation for the indexation and the
                                    // inflation part.
                                    BenefitValue = objPlanningCalculations.ValueAfterIndexationAndInflation(Benefit.StartYear, PlanningYear, objInputFields.PlanningProperties.PlanningStartYear, Benefit.Amount, Benefit.IndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);

                                    // A benefit with an end pays nothing from EndYear on, yet
                                    // still yields a zero item in each later year. Example: with
                                    // EndYear 2040 it pays in 2039 and books 0 from 2040.
                                    if (!Benefit.LifelongBenefit) {
                                        if (PlanningYear >= Benefit.EndYear) {
                                            BenefitValue = 0;
                                        }
                                    }

                                    // Disability Compensation
                                    if (Benefit.AnnuityType == enmAnnuityFormType.Disability) {
                                        // A new disability benefit goes through
                                        // BenefitFromDisabilityInsurance, using the owner's
                                        // disability start year, the waiting period and EndYear.
                                        // DisabilityReleaseRate is cast to int on the way, which
                                        // drops any fraction it may have.
                                        if (!Benefit.ExistingBenefit) {
                                            BenefitValue = objPlanningCalculations.BenefitFromDisabilityInsurance(BenefitValue, (int)Benefit.DisabilityReleaseRate, Benefit.DisabilityWaitingPeriod, PlanningYear, objPlanningCalculations.SelectedPersonDisabilityStartYear(Benefit.Owner, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear), enmBenefitDurationType.TillEndYear, Benefit.LifelongBenefit, Benefit.EndYear);
                                        }
                                    }

                                    // Records the first year in which a new benefit pays more than
                                    // zero. The field is written only while it is still 0, so
                                    // later paying years do not move it.
                                    if (!Benefit.ExistingBenefit) {
                                        if (BenefitValue > 0) {
                                            if (Benefit.GermanLocalization.RentenEinnahmeAnfangsjahr == 0) {
                                                Benefit.GermanLocalization.RentenEinnahmeAnfangsjahr = PlanningYear;
                                            }
                                        }
                                    }

                                    // An item is added for every year that passes the switch, also
                                    // when BenefitValue is 0. Only one of CustomerBenefit and
                                    // PartnerBenefit is filled on it.
                                    clsInputDefinitions.clsAnnualBenefit Benefit_item = new clsInputDefinitions.clsAnnualBenefit();
                                    Benefit_item.PlanningYear = PlanningYear;
                                    // The amount goes to the owner's row. For a new Survivor
                                    // benefit it goes to the other person's row, so a customer's
                                    // survivor benefit lands on the partner row and the reverse.
                                    if (!BenefitToPartner) {
                                        if (Benefit.Owner == enmOwnerType.Customer) {
                                            objPlanningResults.Customer[PlanningYearIndex].AnnuityInsuranceBenefits += BenefitValue;
                                            Benefit_item.CustomerBenefit = BenefitValue;
                                        } else {
                                            objPlanningResults.Partner[PlanningYearIndex].AnnuityInsuranceBenefits += BenefitValue;
                                            Benefit_item.PartnerBenefit = BenefitValue;
                                        }
                                    } else {
                                        if (Benefit.Owner == enmOwnerType.Customer) {
                                            objPlanningResults.Partner[PlanningYearIndex].AnnuityInsuranceBenefits += BenefitValue;
                                            Benefit_item.PartnerBenefit = BenefitValue;
                                        } else {
                                            objPlanningResults.Customer[PlanningYearIndex].AnnuityInsuranceBenefits += BenefitValue;
                                            Benefit_item.CustomerBenefit = BenefitValue;
                                        }
                                    }
                                    Benefit.GermanLocalization.JaerlicheLeistungen.Add(Benefit_item);

                                    // ANR 11211
                                    if (!Benefit.ExistingBenefit) {
                                        // When the owner is not disabled in this year, the first
                                        // full year is the first paying year; when the owner is
                                        // disabled, it is the year after. Example: a new
                                        // disability benefit whose first positive year is 2031,
                                        // with the owner disabled, stores the 2032 amount. Because
                                        // RentenEinnahmeAnfangsjahr is set just above, the
                                        // first-year case also matches in the year the start is
                                        // found.
                                        if (OwnerIsNotDisabled) {
                                            if (PlanningYear == Benefit.GermanLocalization.RentenEinnahmeAnfangsjahr) {
                                                Benefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = BenefitValue;
                                            }
                                        } else {
                                            if (PlanningYear == Benefit.GermanLocalization.RentenEinnahmeAnfangsjahr + 1) {
                                                Benefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr = BenefitValue;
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


        /// <summary>
        /// For each insurance in planning and each year, books the premium, the cash value and the
        /// tax cash value on the owner's row or the other person's row, adjusted for death and
        /// disability. It adds either a death capital in the insured person's decease year or the
        /// maturity value in EndYear to objCollReinvestmentsOrWithdrawals. Each insurance's yearly
        /// value table is built on first use and kept on the insurance for the later years.
        /// </summary>
        private void CapitalSumLifeInsurances(bool PartnerInCalculation) {
            if (objInputFields.CollCapitalSumLifeInsurances == null) { return; }
            int PlanningYearIndex = new int();
            int PlanningYear = new int();
            long Premium = 0;
            long LifeInsuranceValue = 0;
            long LifeInsuranceTradeValue = 0;
            int DeceaseYear = 0;
            bool TransferToPartner = false;
            bool PersonIsDisabled = false;
            bool PartOfPlanning = false;
            bool OwnerIsDeceased = false;
            bool PartnerOfOwnerIsDeceased = false;
            enmOwnerType DeceasedPerson = 0;
            bool OwnerIsDisabled = false;
            bool PartnerOfOwnerIsDisabled = false;
            enmOwnerType DisabledPerson = 0;
            clsInputDefinitions.clsCapitalSumLifeInsurance Insurance = new clsInputDefinitions.clsCapitalSumLifeInsurance();
            // One calculator instance builds the value tables and the death sums for every
            // insurance and year.
            clsLifeInsuranceCalculations clsLifeInsuranceCalculations = new clsLifeInsuranceCalculations();
            // Set per insurance and year from PoliswaardeIsBelastInBox3 and multiplied into the
            // tax cash value, so only flagged policies add to
            // CapitalSumLifeInsuranceTaxCashValues.
            long BoolAsNumeric = 0; // 1 = True, 0 = False
            // Before every run, PolicyAlreadyExpiredDueDeath goes back to false so the maturity
            // payout can happen again. The cached value table is emptied so that it is rebuilt
            // from the current input.
            foreach (clsInputDefinitions.clsCapitalSumLifeInsurance entry in objInputFields.CollCapitalSumLifeInsurances) {
                Insurance = entry; // Referenz

                // Value must be set to false
                Insurance.PolicyAlreadyExpiredDueDeath = false;

                // AnnualInsuranceValue may be null here, because the yearly loop sets it to null
                // before rebuilding it.
                if (Insurance.AnnualInsuranceValue != null) {
                    // Liste löschen
                    Insurance.AnnualInsuranceValue.Clear();
                }
            }

            // Stops at the first insurance in planning. If there is none, the method returns with
            // flags reset and tables emptied.
            foreach (clsInputDefinitions.clsCapitalSumLifeInsurance entry in objInputFields.CollCapitalSumLifeInsurances) {
                Insurance = entry; // Referenz
                if (Insurance.PartOfPlanning) {
                    PartOfPlanning = true;
                    break;
                }
            }

            if (!PartOfPlanning) { return; }

            for (PlanningYearIndex = 0; PlanningYearIndex <= (objPlanningResults.Customer.Count - 1); PlanningYearIndex++) {
                PlanningYear = objPlanningResults.Customer[PlanningYearIndex].CalculationYear;
                foreach (clsInputDefinitions.clsCapitalSumLifeInsurance entry in objInputFields.CollCapitalSumLifeInsurances) {
                    Insurance = entry; // Referenz
                    if (Insurance.PartOfPlanning) {
                        // Customer-owned insurances always count, and any other owner only when
                        // the partner is part of the calculation.
                        if (Insurance.Owner == enmOwnerType.Customer || PartnerInCalculation) {
                            if (Insurance.DutchLocalization.PoliswaardeIsBelastInBox3) {
                                BoolAsNumeric = 1;
                            } else {
                                BoolAsNumeric = 0;
                            }

                            // Premiums and values are booked from StartYear up to but not
                            // including EndYear, which is the maturity year handled further down.
                            // Example: StartYear 2020 and EndYear 2035 book 2020 to 2034.
                            if (PlanningYear >= Insurance.StartYear & PlanningYear < Insurance.EndYear) {
                                // The premium is built in steps. The additional premium and the
                                // base premium each pass through PremiumDurationAdjustment with
                                // their own duration, and the results are added. The sum is
                                // indexed with PremiumIndexationRate from StartYear, corrected for
                                // inflation, multiplied by 1 + DisabilityCoverageRate / 100 and
                                // truncated to long.
                                Premium = objPlanningCalculations.PremiumDurationAdjustment(Insurance.StartYear, PlanningYear, Insurance.AdditionalPremiumDuration, Insurance.AdditionalPremium);
                                Premium += objPlanningCalculations.PremiumDurationAdjustment(Insurance.StartYear, PlanningYear, Insurance.PremiumDuration, Insurance.Premium);
                                Premium = objPlanningCalculations.ValueAfterIndexationAndInflation(Insurance.StartYear, PlanningYear, objInputFields.PlanningProperties.PlanningStartYear, Premium, Insurance.PremiumIndexationRate, true, objInputFields.PlanningProperties.InflationRate, false);
                                Premium = (long)(Premium * (1 + (Insurance.DisabilityCoverageRate / 100)));
                                // The values stay 0 when MaturityValue is 0; the premium is booked
                                // either way.
                                LifeInsuranceValue = 0;
                                LifeInsuranceTradeValue = 0;
                                {
                                    var withBlock = clsLifeInsuranceCalculations;
                                    if (Insurance.MaturityValue != 0) {
                                        // A null list and an empty list both end as null here, so
                                        // the value table is built only when it is not already
                                        // filled.
                                        if (Insurance.AnnualInsuranceValue == null) {
                                            Insurance.AnnualInsuranceValue = null;
                                        } else if (Insurance.AnnualInsuranceValue.Count == 0) {
                                            Insurance.AnnualInsuranceValue = null;
                                        }

                                        if (Insurance.AnnualInsuranceValue == null) {
                                            Insurance.AnnualInsuranceValue = withBlock.LifeInsuranceValues(ConvertCapitalSumLifeInsuranceToLifeInsuranceGeneral(Insurance), clsLifeInsuranceCalculations.enmLifeInsuranceClauseType.NoClause);
                                        }

                                        // Table positions count from StartYear. The cash value
                                        // reads the next position and the tax cash value the
                                        // position of the year itself. Example: StartYear 2020 and
                                        // year 2023 read positions 4 and 3. Because years stop
                                        // before EndYear, the table needs at least EndYear -
                                        // StartYear + 1 positions.
                                        LifeInsuranceValue = Insurance.AnnualInsuranceValue[1 + PlanningYear - Insurance.StartYear].AnnualValue;
                                        LifeInsuranceTradeValue = Insurance.AnnualInsuranceValue[PlanningYear - Insurance.StartYear].AnnualValue;

                                        // Both values are only deflated to PlanningStartYear:
                                        // start year 0 and indexation 0 leave the nominal amount
                                        // otherwise unchanged.
                                        LifeInsuranceValue = (long)objPlanningCalculations.ValueAfterIndexationAndInflation(0, PlanningYear, objInputFields.PlanningProperties.PlanningStartYear, LifeInsuranceValue, 0, false, objInputFields.PlanningProperties.InflationRate, false);
                                        LifeInsuranceTradeValue = (long)objPlanningCalculations.ValueAfterIndexationAndInflation(0, PlanningYear, objInputFields.PlanningProperties.PlanningStartYear, LifeInsuranceTradeValue, 0, false, objInputFields.PlanningProperties.InflationRate, false);
                                    }
                                }
                                TransferToPartner = false;
                                OwnerIsDeceased = objPlanningCalculations.OwnerIsDeceased(Insurance.Owner, PlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                                PartnerOfOwnerIsDeceased = objPlanningCalculations.PartnerOfOwnerIsDeceased(Insurance.Owner, PlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                                // A death within the term of the insured person ends the premiums
                                // and values. The owner's death, when someone else is insured, moves
                                // the policy to the other person. A death outside the term also zeroes them.
                                if (OwnerIsDeceased || PartnerOfOwnerIsDeceased) {
                                    // DeceasedPerson picks which of the two people died. What
                                    // follows depends on whether that death falls inside the term
                                    // and whether that person is the insured one.
                                    DeceasedPerson = objPlanningCalculations.DeceasedPerson(Insurance.Owner, OwnerIsDeceased, PartnerOfOwnerIsDeceased);
                                    if (objPlanningCalculations.DeceaseDuringInsurancePeriod(DeceasedPerson, Insurance.StartYear, Insurance.EndYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear)) {
                                        if (objPlanningCalculations.PersonIsInsured(DeceasedPerson, Insurance.InsuredPerson)) {
                                            // Versicherungsfall innerhalb der Laufzeit

                                            Premium = 0;
                                            LifeInsuranceValue = 0;
                                            LifeInsuranceTradeValue = 0;
                                        } else if (OwnerIsDeceased) {
                                            // When only the owner's partner died inside the term
                                            // and is not insured, neither branch runs, and the
                                            // premium and values stay unchanged on the owner's
                                            // row.
                                            TransferToPartner = true;
                                        }
                                    } else {
                                        Premium = 0;
                                        LifeInsuranceValue = 0;
                                        LifeInsuranceTradeValue = 0;
                                    }
                                }

                                // mit Berücksichtigung Berufsunfähigkeit und Versicherten Personen
                                PersonIsDisabled = false;
                                // A disability counts only when it falls within the term and hits
                                // the insured person. This check runs after the death rules, so a
                                // premium already zeroed there enters PremiumDuringDisability as
                                // 0.
                                OwnerIsDisabled = objPlanningCalculations.OwnerIsDisabled(Insurance.Owner, PlanningYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                                PartnerOfOwnerIsDisabled = objPlanningCalculations.PartnerOfOwnerIsDisabled(Insurance.Owner, PlanningYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear, objInputFields.PlanningProperties.PlanningType);
                                if (OwnerIsDisabled || PartnerOfOwnerIsDisabled) {
                                    DisabledPerson = objPlanningCalculations.DisabledPerson(Insurance.Owner, OwnerIsDisabled, PartnerOfOwnerIsDisabled);
                                    if (objPlanningCalculations.DisabilityDuringInsurancePeriod(DisabledPerson, Insurance.StartYear, Insurance.EndYear, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear)) {
                                        if (objPlanningCalculations.PersonIsInsured(DisabledPerson, Insurance.InsuredPerson)) {
                                            // Berufsunfälighkeit innerhalb der Laufzeit
                                            PersonIsDisabled = true;
                                        }
                                    }
                                }
                                // The premium is replaced by the result of
                                // PremiumDuringDisability. That call takes the release rate cast
                                // to int, the waiting period and the disabled person's disability
                                // start year.
                                if (PersonIsDisabled) {
                                    // Beitrag Entlastung
                                    Premium = objPlanningCalculations.PremiumDuringDisability(Premium, (int)Insurance.DisabilityReleaseRate, Insurance.DisabilityWaitingPeriod, PlanningYear, objPlanningCalculations.SelectedPersonDisabilityStartYear(DisabledPerson, objInputFields.PlanningProperties.CustomerDisabilityStartYear, objInputFields.PlanningProperties.PartnerDisabilityStartYear));
                                }

                                // Without a transfer, everything goes to the owner's row; after
                                // the owner's death it goes to the other person's row. The cash
                                // value uses LifeInsuranceValue, and the tax cash value uses the
                                // trade value times BoolAsNumeric.
                                if (!TransferToPartner) {
                                    if (Insurance.Owner == enmOwnerType.Customer) {
                                        objPlanningResults.Customer[PlanningYearIndex].CapitalSumLifeInsurancePremiums += Premium;
                                        objPlanningResults.Customer[PlanningYearIndex].CapitalSumLifeInsuranceCashValues += LifeInsuranceValue;
                                        objPlanningResults.Customer[PlanningYearIndex].CapitalSumLifeInsuranceTaxCashValues += LifeInsuranceTradeValue * BoolAsNumeric;
                                    } else {
                                        objPlanningResults.Partner[PlanningYearIndex].CapitalSumLifeInsurancePremiums += Premium;
                                        objPlanningResults.Partner[PlanningYearIndex].CapitalSumLifeInsuranceCashValues += LifeInsuranceValue;
                                        objPlanningResults.Partner[PlanningYearIndex].CapitalSumLifeInsuranceTaxCashValues += LifeInsuranceTradeValue * BoolAsNumeric;
                                    }
                                } else {
                                    if (Insurance.Owner == enmOwnerType.Customer) {
                                        objPlanningResults.Partner[PlanningYearIndex].CapitalSumLifeInsurancePremiums += Premium;
                                        objPlanningResults.Partner[PlanningYearIndex].CapitalSumLifeInsuranceCashValues += LifeInsuranceValue;
                                        objPlanningResults.Partner[PlanningYearIndex].CapitalSumLifeInsuranceTaxCashValues += LifeInsuranceTradeValue * BoolAsNumeric;
                                    } else {
                                        objPlanningResults.Customer[PlanningYearIndex].CapitalSumLifeInsurancePremiums += Premium;
                                        objPlanningResults.Customer[PlanningYearIndex].CapitalSumLifeInsuranceCashValues += LifeInsuranceValue;
                                        objPlanningResults.Customer[PlanningYearIndex].CapitalSumLifeInsuranceTaxCashValues += LifeInsuranceTradeValue * BoolAsNumeric;
                                    }
                                }
                            }

                            // A death capital is only computed when the partner is in the
                            // calculation. PersonIsDisabled is reused here to mean that the
                            // insured person died within the term.
                            if (PlanningYear >= Insurance.StartYear & PlanningYear < Insurance.EndYear) {
                                if (PartnerInCalculation) {
                                    // Versicherungsbetrag bei Todesfall
                                    PersonIsDisabled = false;
                                    OwnerIsDeceased = objPlanningCalculations.OwnerIsDeceased(Insurance.Owner, PlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                                    PartnerOfOwnerIsDeceased = objPlanningCalculations.PartnerOfOwnerIsDeceased(Insurance.Owner, PlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                                    if (OwnerIsDeceased || PartnerOfOwnerIsDeceased) {
                                        DeceasedPerson = objPlanningCalculations.DeceasedPerson(Insurance.Owner, OwnerIsDeceased, PartnerOfOwnerIsDeceased);
                                        if (objPlanningCalculations.DeceaseDuringInsurancePeriod(DeceasedPerson, Insurance.StartYear, Insurance.EndYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear)) {
                                            if (objPlanningCalculations.PersonIsInsured(DeceasedPerson, Insurance.InsuredPerson)) {
                                                // Versicherungsfall innerhalb der Laufzeit
                                                PersonIsDisabled = true;
                                            }
                                        }
                                    }
                                    if (PersonIsDisabled) {
                                        // Paid only in the decease year itself, with Premium
                                        // reused to hold the deflated death sum. The decease year
                                        // lies inside the term, so PolicyAlreadyExpiredDueDeath is
                                        // set before EndYear is reached, and the maturity payout
                                        // is skipped.
                                        DeceaseYear = objPlanningCalculations.DeceaseYearOfOwner(DeceasedPerson, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear);
                                        if (PlanningYear == DeceaseYear) {
                                            Premium = clsLifeInsuranceCalculations.AvailableSumInsuredOnDeath(ConvertCapitalSumLifeInsuranceToLifeInsuranceGeneral(Insurance), clsLifeInsuranceCalculations.enmLifeInsuranceClauseType.NoClause, DeceaseYear);
                                            Premium = (long)objPlanningCalculations.ValueAfterIndexationAndInflation(0, PlanningYear, objInputFields.PlanningProperties.PlanningStartYear, Premium, 0, false, objInputFields.PlanningProperties.InflationRate, false);
                                            clsOutputDefinitions.clsReinvestmentOrWithdrawal clsReinvestmentOrWithdrawal = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                                            {
                                                var withBlock = clsReinvestmentOrWithdrawal;
                                                withBlock.Amount = Premium;
                                                withBlock.CalculationYear = PlanningYear;
                                                withBlock.ReinvestmentID = Insurance.ReinvestmentID;
                                                withBlock.ReinvestmentSource = enmReinvestmentType.LifeInsuranceDeathCapital;
                                            }
                                            objCollReinvestmentsOrWithdrawals.Add(clsReinvestmentOrWithdrawal);
                                            Insurance.PolicyAlreadyExpiredDueDeath = true;
                                        }
                                    }
                                }
                            }
                            // Books the deflated MaturityValue in EndYear unless a death capital
                            // was paid. There is no check on MaturityValue here, so a policy with
                            // MaturityValue 0 still adds an entry of amount 0.
                            if (PlanningYear == Insurance.EndYear & !Insurance.PolicyAlreadyExpiredDueDeath) {
                                Premium = (long)objPlanningCalculations.ValueAfterIndexationAndInflation(0, PlanningYear, objInputFields.PlanningProperties.PlanningStartYear, Insurance.MaturityValue, 0, false, objInputFields.PlanningProperties.InflationRate, false);
                                clsOutputDefinitions.clsReinvestmentOrWithdrawal clsReinvestmentOrWithdrawal = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                                {
                                    var withBlock = clsReinvestmentOrWithdrawal;
                                    withBlock.Amount = Premium;
                                    withBlock.CalculationYear = PlanningYear;
                                    withBlock.ReinvestmentID = Insurance.ReinvestmentID;
                                    withBlock.ReinvestmentSource = enmReinvestmentType.LifeInsuranceMaturityValue;
                                }
                                objCollReinvestmentsOrWithdrawals.Add(clsReinvestmentOrWithdrawal);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each mortgage in planning and each year, computes debt, interest and redemption by
        /// mortgage type: Annuity, Lineair, or interest-only for every other type. The results are
        /// deflated by inflation per year index and booked on the result rows and in the mortgage's
        /// AnnualValues. It also books cash events: the loan being provided in a StartYear that
        /// lies in planning, an early repayment in the owner's decease year, and a lump-sum
        /// redemption in EndYear for types that do not amortise.
        /// </summary>
        private void Mortgages(bool PartnerInCalculation) {
            if (objInputFields.CollMortgages == null) { return; }
            int PlanningYearIndex = new int();
            int PlanningYear = new int();
            bool PartOfPlanning = false;
            bool OwnerIsNotDeceased = false;
            long MortgageInterest = 0;
            long MortgageRedemption = 0;
            long MortgageDebt = 0;
            long MortgageDebtEndYear = 0;
            // Holds the opposite of RedemptionDueDecease. When it is true and the owner has died,
            // the mortgage keeps running on the other person's row. When it is false, the mortgage
            // is repaid in the decease year.
            bool MortgageDueDecease = false;
            // True for Annuity and Lineair and false for all other types. It only matters in
            // EndYear, where false triggers the lump-sum redemption of DebtAtStartYear.
            bool ProduceOutput = false;
            bool InterestMutation = false;
            // Set in EndYear. In that year no debt, interest or redemption is computed or booked;
            // only the EndYear redemption branch can act.
            bool MappingRequired = false;

            double AnnuityFactor = 0;
            double DiscountFactor = 0;
            // Set from RenteFiscaalAftrekbaar. It splits the interest into a deductible part and
            // the debt into a part that is not deductible.
            long BoolAsNumeric = 0; // 1 = True, 0 = False
            // Resets the running sums, the redeemed flag and the yearly table, so that each run
            // starts from DebtAtStartYear again.
            foreach (clsInputDefinitions.clsMortgage entry in objInputFields.CollMortgages) {
                entry.AnnuitySumOfRedemptions = 0;
                entry.LineairSumOfRedemptions = 0;
                entry.LoanIsRedeemed = false;
                entry.AnnualValues.Clear();
            }
            // Stops at the first mortgage in planning. If there is none, the method returns after
            // the reset.
            foreach (clsInputDefinitions.clsMortgage entry in objInputFields.CollMortgages) {
                if (entry.PartOfPlanning) {
                    PartOfPlanning = true;
                    break;
                }
            }
            if (!PartOfPlanning) { return; }
            for (PlanningYearIndex = 0; PlanningYearIndex <= (objPlanningResults.Customer.Count - 1); PlanningYearIndex++) {
                PlanningYear = objPlanningResults.Customer[PlanningYearIndex].CalculationYear;
                foreach (clsInputDefinitions.clsMortgage Mortgage in objInputFields.CollMortgages) {
                    if (Mortgage.PartOfPlanning) {
                        if (Mortgage.Owner == enmOwnerType.Customer || PartnerInCalculation) {
                            if (Mortgage.DutchLocalization.RenteFiscaalAftrekbaar) {
                                BoolAsNumeric = 1;
                            } else {
                                BoolAsNumeric = 0;
                            }
                            // Active from StartYear through EndYear inclusive, and only with a
                            // positive DebtAtStartYear. Example: StartYear 2020 and EndYear 2040
                            // compute 2020 to 2039 and reach the EndYear branch in 2040. A debt of
                            // 0 or less produces nothing at all, not even the EndYear redemption.
                            if (PlanningYear >= Mortgage.StartYear & PlanningYear <= Mortgage.EndYear && Mortgage.DebtAtStartYear > 0) {
                                // Deductibility stops from RenteFiscaalAftrekbaarEindjaar on when
                                // that field is non-zero. Example: with 2031 as the end year,
                                // interest counts as deductible up to 2030 only.
                                if (Mortgage.DutchLocalization.RenteFiscaalAftrekbaar && Mortgage.DutchLocalization.RenteFiscaalAftrekbaarEindjaar != 0 && PlanningYear >= Mortgage.DutchLocalization.RenteFiscaalAftrekbaarEindjaar) {
                                    BoolAsNumeric = 0;
                                }

                                if (PlanningYear == Mortgage.EndYear) {
                                    MappingRequired = true;
                                } else {
                                    MappingRequired = false;
                                }

                                OwnerIsNotDeceased = objPlanningCalculations.OwnerIsNotDeceased(Mortgage.Owner, PlanningYear, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear, objInputFields.PlanningProperties.PlanningType);
                                if (!Mortgage.RedemptionDueDecease) {
                                    MortgageDueDecease = true;
                                } else {
                                    MortgageDueDecease = false;
                                }

                                InterestMutation = false;
                                // From FixedInterestMutationYear on, including that year,
                                // AfterFixationPeriodMortgageInterestRate replaces the mortgage's
                                // own rate. A mutation year of 0 means no change.
                                if (Mortgage.FixedInterestMutationYear != 0 && PlanningYear >= Mortgage.FixedInterestMutationYear) {
                                    InterestMutation = true;
                                }

                                switch (Mortgage.MortgageType) {
                                    case enmMortgageType.Annuity:
                                        ProduceOutput = true;
                                        if (!MappingRequired) {
                                            if (!InterestMutation) {
                                                // The code treats AnnuityFactor as the number that,
                                                // multiplied by the yearly contribution, gives the
                                                // debt the contribution repays. Example: a debt of
                                                // 100000 and a factor of 16 give a contribution of
                                                // 6250. This is recomputed in every year before the
                                                // mutation and gives the same value each time.
                                                AnnuityFactor = objPlanningCalculations.AnnuityFactor(true, Mortgage.InterestRate, Mortgage.EndYear - Mortgage.StartYear);
                                                Mortgage.AnnuityContributionTillInterestMutation = (long)(Mortgage.DebtAtStartYear / AnnuityFactor);
                                                // For a mortgage that started before planning, the
                                                // sum of redemptions is rebuilt every year before
                                                // the mutation. It is the debt minus the
                                                // contribution times the factor over the EndYear -
                                                // PlanningYear years that remain, so it replaces the
                                                // running total from the year before.
                                                if (Mortgage.StartYear < objInputFields.PlanningProperties.PlanningStartYear) {
                                                    AnnuityFactor = objPlanningCalculations.AnnuityFactor(true, Mortgage.InterestRate, Mortgage.EndYear - PlanningYear);
                                                    Mortgage.AnnuitySumOfRedemptions = (long)(Mortgage.DebtAtStartYear - Mortgage.AnnuityContributionTillInterestMutation * AnnuityFactor);
                                                }
                                            }

                                            if (InterestMutation) {
                                                // In the mutation year the redemptions so far are
                                                // frozen into
                                                // AnnuitySumOfRedemptionsTillInterestMutation. The
                                                // new contribution then repays the rest of the debt
                                                // at the new rate over EndYear -
                                                // FixedInterestMutationYear years.
                                                if (Mortgage.FixedInterestMutationYear == PlanningYear) {
                                                    Mortgage.AnnuitySumOfRedemptionsTillInterestMutation = Mortgage.AnnuitySumOfRedemptions;
                                                    AnnuityFactor = objPlanningCalculations.AnnuityFactor(true, objInputFields.PlanningProperties.AfterFixationPeriodMortgageInterestRate, Mortgage.EndYear - Mortgage.FixedInterestMutationYear);
                                                    Mortgage.AnnuityContributionAfterInterestMutation = (long)((Mortgage.DebtAtStartYear - Mortgage.AnnuitySumOfRedemptionsTillInterestMutation) / AnnuityFactor);
                                                } else if (PlanningYear == objInputFields.PlanningProperties.PlanningStartYear) {
                                                    AnnuityFactor = objPlanningCalculations.AnnuityFactor(true, Mortgage.InterestRate, Mortgage.EndYear - Mortgage.StartYear);
                                                    Mortgage.AnnuityContributionTillInterestMutation = (long)(Mortgage.DebtAtStartYear / AnnuityFactor);
                                                    AnnuityFactor = objPlanningCalculations.AnnuityFactor(true, Mortgage.InterestRate, Mortgage.EndYear - Mortgage.FixedInterestMutationYear);
                                                    Mortgage.AnnuitySumOfRedemptionsTillInterestMutation = (long)(Mortgage.DebtAtStartYear - Mortgage.AnnuityContributionTillInterestMutation * AnnuityFactor);

                                                    AnnuityFactor = objPlanningCalculations.AnnuityFactor(true, objInputFields.PlanningProperties.AfterFixationPeriodMortgageInterestRate, Mortgage.EndYear - Mortgage.FixedInterestMutationYear);
                                                    Mortgage.AnnuityContributionAfterInterestMutation = (long)((Mortgage.DebtAtStartYear - Mortgage.AnnuitySumOfRedemptionsTillInterestMutation) / AnnuityFactor);
                                                    AnnuityFactor = objPlanningCalculations.AnnuityFactor(true, objInputFields.PlanningProperties.AfterFixationPeriodMortgageInterestRate, Mortgage.EndYear - PlanningYear);
                                                    Mortgage.AnnuitySumOfRedemptions = (long)(Mortgage.DebtAtStartYear - Mortgage.AnnuityContributionAfterInterestMutation * AnnuityFactor);
                                                }
                                            }

                                            // Debt at the start of the year is DebtAtStartYear
                                            // minus the redemptions so far. Interest is that debt
                                            // times the rate divided by 100, truncated to long.
                                            // Redemption is the contribution minus the interest.
                                            // Example: a debt of 100000 at rate 4 with
                                            // contribution 7358 gives interest 4000 and redemption
                                            // 3358.
                                            MortgageDebt = Mortgage.DebtAtStartYear - Mortgage.AnnuitySumOfRedemptions;
                                            if (!InterestMutation) {
                                                MortgageInterest = (long)(MortgageDebt * (Mortgage.InterestRate / 100));
                                                MortgageRedemption = Mortgage.AnnuityContributionTillInterestMutation - MortgageInterest;
                                            } else {
                                                MortgageInterest = (long)(MortgageDebt * (objInputFields.PlanningProperties.AfterFixationPeriodMortgageInterestRate / 100));
                                                MortgageRedemption = Mortgage.AnnuityContributionAfterInterestMutation - MortgageInterest;
                                            }

                                            // The running sum feeds the debt of the next year. For
                                            // mortgages that started before planning, it is
                                            // overwritten by the rebuild as long as no mutation
                                            // applies.
                                            Mortgage.AnnuitySumOfRedemptions += MortgageRedemption;
                                        }

                                        break;

                                    // Endowment, Production, , EndowenmentMortageWithoutGaranteedCapitalSum
                                    case enmMortgageType.Lineair:
                                        ProduceOutput = true;
                                        if (!MappingRequired) {
                                            // Equal yearly redemptions over the full term, with
                                            // integer division truncating the result. Example: a
                                            // debt of 100000 over 30 years redeems 3333 a year.
                                            MortgageRedemption = Mortgage.DebtAtStartYear / (Mortgage.EndYear - Mortgage.StartYear);

                                            // For a mortgage that started before planning, the sum
                                            // is set each year to the yearly redemption times the
                                            // years since StartYear. Example: StartYear 2015 and
                                            // year 2020 give 5 × 3333 = 16665.
                                            if (Mortgage.StartYear < objInputFields.PlanningProperties.PlanningStartYear) {
                                                Mortgage.LineairSumOfRedemptions = (long)(MortgageRedemption * (PlanningYear - Mortgage.StartYear));
                                            }

                                            MortgageDebt = Mortgage.DebtAtStartYear - Mortgage.LineairSumOfRedemptions;
                                            // Interest is charged on the debt at the start of the
                                            // year, before this year's redemption.
                                            if (!InterestMutation) {
                                                MortgageInterest = (long)(MortgageDebt * (Mortgage.InterestRate / 100));
                                            } else {
                                                MortgageInterest = (long)(MortgageDebt * (objInputFields.PlanningProperties.AfterFixationPeriodMortgageInterestRate / 100));
                                            }

                                            Mortgage.LineairSumOfRedemptions += (long)(MortgageRedemption);
                                        }

                                        break;

                                    // Every other type is interest-only: the redemption is 0 and
                                    // the debt stays at DebtAtStartYear. After the mutation,
                                    // EndowmentMortageWithGaranteedCapitalSum pays the
                                    // post-fixation rate plus cMortgageInterestRateRaise, and the
                                    // other types pay the post-fixation rate alone.
                                    default:
                                        ProduceOutput = false;
                                        if (!MappingRequired) {
                                            MortgageRedemption = 0;
                                            MortgageDebt = Mortgage.DebtAtStartYear;
                                            if (!InterestMutation) {   // Keine Zinsveränderung
                                                MortgageInterest = (long)(MortgageDebt * (Mortgage.InterestRate / 100));
                                            } else {
                                                if (Mortgage.MortgageType != enmMortgageType.EndowmentMortageWithGaranteedCapitalSum) {
                                                    // AR Punkt 17 3.2.7
                                                    MortgageInterest = (long)(MortgageDebt * (objInputFields.PlanningProperties.AfterFixationPeriodMortgageInterestRate / 100));
                                                } else {
                                                    MortgageInterest = (long)(MortgageDebt * ((objInputFields.PlanningProperties.AfterFixationPeriodMortgageInterestRate + cMortgageInterestRateRaise) / 100));
                                                }
                                            }
                                        }

                                        break;
                                }

                                // Year-end debt is the start-of-year debt minus this year's
                                // redemption.
                                MortgageDebtEndYear = MortgageDebt - MortgageRedemption;
                                // Deflates by the year index, not by the difference in years.
                                // Index 0 gives 1. An inflation rate of 2 at index 2 gives 1 /
                                // 1.0404, about 0.961.
                                if (objInputFields.PlanningProperties.InflationRate == 0) {
                                    DiscountFactor = 1;
                                } else {
                                    DiscountFactor = 1 / Math.Pow(1 + (objInputFields.PlanningProperties.InflationRate / 100), PlanningYearIndex);
                                }

                                if (!MappingRequired) {
                                    // For a mortgage that started before planning, the first
                                    // planning year also gets an entry dated the year before. That
                                    // entry holds the opening debt.
                                    if (PlanningYearIndex == 0 && Mortgage.StartYear < objInputFields.PlanningProperties.PlanningStartYear) {
                                        clsInputDefinitions.clsAnnualValues AnnualValues_Item = new clsInputDefinitions.clsAnnualValues();

                                        // Startjahr = 1 JAHR (1) - 2011+
                                        AnnualValues_Item.PlanningYear = PlanningYear - 1;
                                        // The annuity opening debt is the contribution times the
                                        // factor over the remaining years. The lineair one is the
                                        // debt minus the redemptions over the years since
                                        // StartYear. Every other type uses the full
                                        // DebtAtStartYear.
                                        switch (Mortgage.MortgageType) {
                                            case enmMortgageType.Annuity:
                                                AnnuityFactor = objPlanningCalculations.AnnuityFactor(true, Mortgage.InterestRate, Mortgage.EndYear - PlanningYear);
                                                AnnualValues_Item.AnnualValue1 = (long)(Mortgage.AnnuityContributionTillInterestMutation * AnnuityFactor);
                                                break;
                                            case enmMortgageType.Lineair:
                                                AnnualValues_Item.AnnualValue1 = Mortgage.DebtAtStartYear - (long)(MortgageRedemption * (PlanningYear - Mortgage.StartYear));
                                                break;
                                            default:
                                                AnnualValues_Item.AnnualValue1 = Mortgage.DebtAtStartYear;
                                                break;
                                        }

                                        Mortgage.AnnualValues.Add(AnnualValues_Item);
                                    }
                                }

                                if (!MappingRequired) {
                                    // Wenn die Finanzierung im vorgesehen Zeitraum.... JAHR (2) Dann Geldergänzung oder -auflösung
                                    if (PlanningYear == Mortgage.StartYear & Mortgage.StartYear >= objInputFields.PlanningProperties.PlanningStartYear) {
                                        objCollEnterprisesReinvestmentsOrWithdrawals = objPlanningCalculations.EnterprisesReinvestmentsOrWithdrawalsWithsLinkedCashMutation(Mortgage.ID, enmReinvestmentType.EnterpriseFloatingAssetReceivableProviding, (long)((Mortgage.DebtAtStartYear * -1L) * DiscountFactor), PlanningYear, objInputFields.CollEnterprises, objCollEnterprisesReinvestmentsOrWithdrawals);
                                    }
                                }

                                if (!MappingRequired) {
                                    // AnnualValue1 holds the year-end debt, AnnualValue2 the
                                    // interest and AnnualValue3 the redemption, all deflated.
                                    clsInputDefinitions.clsAnnualValues AnnualValues_Item = new clsInputDefinitions.clsAnnualValues();
                                    AnnualValues_Item.PlanningYear = PlanningYear;
                                    AnnualValues_Item.AnnualValue1 = (long)(MortgageDebtEndYear * DiscountFactor);
                                    AnnualValues_Item.AnnualValue2 = (long)(MortgageInterest * DiscountFactor);
                                    AnnualValues_Item.AnnualValue3 = (long)(MortgageRedemption * DiscountFactor);
                                    // While the owner lives, the values go to the owner's row.
                                    // Once the owner has died and the mortgage keeps running, they
                                    // go to the other person's row. Otherwise it is booked only in
                                    // the decease year as a repayment, and nothing is booked after
                                    // it.
                                    if (OwnerIsNotDeceased) {
                                        Mortgage.AnnualValues.Add(AnnualValues_Item);
                                        if (Mortgage.Owner == enmOwnerType.Customer) {
                                            objPlanningResults.Customer[PlanningYearIndex].MortgageDebts += (long)(MortgageDebtEndYear * DiscountFactor);
                                            objPlanningResults.Customer[PlanningYearIndex].MortgageInterests += (long)(MortgageInterest * DiscountFactor);
                                            objPlanningResults.Customer[PlanningYearIndex].LoanRedemptions += (long)(MortgageRedemption * DiscountFactor);
                                            objPlanningResults.Customer[PlanningYearIndex].MortgageTaxDeductableInterests += (long)((MortgageInterest * DiscountFactor) * BoolAsNumeric);
                                            // The debt that is not deductible uses MortgageDebt,
                                            // the start-of-year debt, whereas MortgageDebts uses
                                            // the year-end debt.
                                            objPlanningResults.Customer[PlanningYearIndex].MortgageNotTaxDeductableDebts += (long)((MortgageDebt * DiscountFactor) * (1 - BoolAsNumeric));
                                        } else {
                                            objPlanningResults.Partner[PlanningYearIndex].MortgageDebts += (long)(MortgageDebtEndYear * DiscountFactor);
                                            objPlanningResults.Partner[PlanningYearIndex].MortgageInterests += (long)(MortgageInterest * DiscountFactor);
                                            objPlanningResults.Partner[PlanningYearIndex].LoanRedemptions += (long)(MortgageRedemption * DiscountFactor);
                                            objPlanningResults.Partner[PlanningYearIndex].MortgageTaxDeductableInterests += (long)((MortgageInterest * DiscountFactor) * BoolAsNumeric);
                                            objPlanningResults.Partner[PlanningYearIndex].MortgageNotTaxDeductableDebts += (long)((MortgageDebt * DiscountFactor) * (1 - BoolAsNumeric));
                                        }
                                    }

                                    // AR Issue 703556: Get Data of Decedease Person Also into "Report to Partner" object
                                    else if (MortgageDueDecease) {
                                        Mortgage.AnnualValues.Add(AnnualValues_Item);
                                        if (Mortgage.Owner == enmOwnerType.Customer) {
                                            objPlanningResults.Partner[PlanningYearIndex].MortgageDebts += (long)(MortgageDebtEndYear * DiscountFactor);
                                            objPlanningResults.Partner[PlanningYearIndex].MortgageInterests += (long)(MortgageInterest * DiscountFactor);
                                            objPlanningResults.Partner[PlanningYearIndex].LoanRedemptions += (long)(MortgageRedemption * DiscountFactor);
                                            objPlanningResults.Partner[PlanningYearIndex].MortgageTaxDeductableInterests += (long)((MortgageInterest * DiscountFactor) * BoolAsNumeric);
                                            objPlanningResults.Partner[PlanningYearIndex].MortgageNotTaxDeductableDebts += (long)((MortgageDebt * DiscountFactor) * (1 - BoolAsNumeric));
                                        } else {
                                            objPlanningResults.Customer[PlanningYearIndex].MortgageDebts += (long)(MortgageDebtEndYear * DiscountFactor);
                                            objPlanningResults.Customer[PlanningYearIndex].MortgageInterests += (long)(MortgageInterest * DiscountFactor);
                                            objPlanningResults.Customer[PlanningYearIndex].LoanRedemptions += (long)(MortgageRedemption * DiscountFactor);
                                            objPlanningResults.Customer[PlanningYearIndex].MortgageTaxDeductableInterests += (long)((MortgageInterest * DiscountFactor) * BoolAsNumeric);
                                            objPlanningResults.Customer[PlanningYearIndex].MortgageNotTaxDeductableDebts += (long)((MortgageDebt * DiscountFactor) * (1 - BoolAsNumeric));
                                        }
                                    }

                                    // Es findet ein Todesfall statt
                                    else if (PlanningYear == objPlanningCalculations.DeceaseYearOfOwner(Mortgage.Owner, objInputFields.PlanningProperties.CustomerDeceaseYear, objInputFields.PlanningProperties.PartnerDeceaseYear)) {
                                        // In the owner's decease year, books the start-of-year
                                        // debt as a negative deflated repayment and a positive
                                        // enterprise redemption. It also sets LoanIsRedeemed,
                                        // which prevents the EndYear lump sum later on.
                                        clsOutputDefinitions.clsReinvestmentOrWithdrawal clsReinvestmentOrWithdrawal = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                                        clsReinvestmentOrWithdrawal.Amount = (long)((MortgageDebt * -1L) * DiscountFactor);
                                        clsReinvestmentOrWithdrawal.CalculationYear = PlanningYear;
                                        clsReinvestmentOrWithdrawal.ReinvestmentID = Mortgage.ReinvestmentID;
                                        clsReinvestmentOrWithdrawal.ReinvestmentSource = enmReinvestmentType.MortgageRepaymentDueDecease;
                                        objCollReinvestmentsOrWithdrawals.Add(clsReinvestmentOrWithdrawal);
                                        Mortgage.LoanIsRedeemed = true;
                                        objCollEnterprisesReinvestmentsOrWithdrawals = objPlanningCalculations.EnterprisesReinvestmentsOrWithdrawalsWithsLinkedCashMutation(Mortgage.ID, enmReinvestmentType.EnterpriseFloatingAssetReceivableRedemption, (long)(MortgageDebt * DiscountFactor), PlanningYear, objInputFields.CollEnterprises, objCollEnterprisesReinvestmentsOrWithdrawals);
                                    }
                                } else if (!ProduceOutput) {
                                    // In EndYear, an interest-only mortgage not yet repaid on
                                    // death books its full DebtAtStartYear, deflated. This appears
                                    // as a negative redemption and a positive enterprise
                                    // redemption. Annuity and Lineair mortgages book nothing in
                                    // EndYear.
                                    if (!Mortgage.LoanIsRedeemed) {
                                        clsOutputDefinitions.clsReinvestmentOrWithdrawal clsReinvestmentOrWithdrawal = new clsOutputDefinitions.clsReinvestmentOrWithdrawal();
                                        clsReinvestmentOrWithdrawal.Amount = (long)((Mortgage.DebtAtStartYear * -1L) * DiscountFactor);
                                        clsReinvestmentOrWithdrawal.CalculationYear = PlanningYear;
                                        clsReinvestmentOrWithdrawal.ReinvestmentID = Mortgage.ReinvestmentID;
                                        clsReinvestmentOrWithdrawal.ReinvestmentSource = enmReinvestmentType.EndYearMortgageRedemption;
                                        objCollReinvestmentsOrWithdrawals.Add(clsReinvestmentOrWithdrawal);
                                        objCollEnterprisesReinvestmentsOrWithdrawals = objPlanningCalculations.EnterprisesReinvestmentsOrWithdrawalsWithsLinkedCashMutation(Mortgage.ID, enmReinvestmentType.EnterpriseFloatingAssetReceivableRedemption, (long)(Mortgage.DebtAtStartYear * DiscountFactor), PlanningYear, objInputFields.CollEnterprises, objCollEnterprisesReinvestmentsOrWithdrawals);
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
