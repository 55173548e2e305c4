/*
 * Estimates life-insurance capital values: the sum paid out if the insured dies in a given year,
 * the capital value at the end of each policy year, and an approximate maturity value built up
 * from premiums. AvailableSumInsuredOnDeath picks a death-benefit rule by LifeInsuranceType. The
 * capital-refunding and endowment rules read their year's value from the table that
 * LifeInsuranceValues builds. LifeInsuranceMaturityValue runs separately on a
 * MaturityValueCalculationData bag: premiums are added year by year, fees and, for endowments, a
 * mortality charge from GetRiskPremiumsDeathRiskInsurance are taken off, and the rest grows at the
 * net return rate. None of the methods keep state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CymeTor
{
    /// <summary>
    /// Instance methods keep no fields, so one instance can serve any number of calls.
    /// </summary>
    class clsLifeInsuranceCalculations
    {
        /// <summary>
        /// Input bag for LifeInsuranceMaturityValue: durations are counted in policy years starting
        /// at 1, rates are percentages, and amounts are whole currency units held in long.
        /// </summary>
        [Serializable]
        internal class MaturityValueCalculationData
        {
            private Service.enmOwnerType enmOwner;
            internal Service.enmOwnerType Owner
            {
                get { return enmOwner; }
                set { enmOwner = value; }
            }

            private Service.enmPensionInsuranceType enmPensionInsuranceType;
            internal Service.enmPensionInsuranceType PensionInsuranceType
            {
                get { return enmPensionInsuranceType; }
                set { enmPensionInsuranceType = value; }
            }

            private Service.enmGenderType enmCustomerGender;
            internal Service.enmGenderType CustomerGender
            {
                get { return enmCustomerGender; }
                set { enmCustomerGender = value; }
            }

            private DateTime datCustomerDateOfBirth;
            internal DateTime CustomerDateOfBirth
            {
                get { return datCustomerDateOfBirth; }
                set { datCustomerDateOfBirth = value; }
            }

            private Service.enmGenderType enmPartnerGender;
            internal Service.enmGenderType PartnerGender
            {
                get { return enmPartnerGender; }
                set { enmPartnerGender = value; }
            }

            private DateTime datPartnerDateOfBirth;
            internal DateTime PartnerDateOfBirth
            {
                get { return datPartnerDateOfBirth; }
                set { datPartnerDateOfBirth = value; }
            }
            
            private string strInsuranceDescription;
            internal string InsuranceDescription
            {
                get { return strInsuranceDescription; }
                set { strInsuranceDescription = value; }
            }

            private long lngPremium;
            internal long Premium
            {
                get { return lngPremium; }
                set { lngPremium = value; }
            }

            /// <summary>
            /// Number of policy years, counted from year 1, in which Premium is charged and
            /// PolicyFee is deducted; 0 makes LifeInsuranceMaturityValue return 0.
            /// </summary>
            private int intPremiumDuration;
            internal int PremiumDuration
            {
                get { return intPremiumDuration; }
                set { intPremiumDuration = value; }
            }

            private long lngAdditionalPremium;
            internal long AdditionalPremium
            {
                get { return lngAdditionalPremium; }
                set { lngAdditionalPremium = value; }
            }

            /// <summary>
            /// Policy years, from year 1, in which AdditionalPremium is added on top of Premium; it
            /// is independent of PremiumDuration.
            /// </summary>
            private int intAdditionalPremiumDuration;
            internal int AdditionalPremiumDuration
            {
                get { return intAdditionalPremiumDuration; }
                set { intAdditionalPremiumDuration = value; }
            }

            /// <summary>
            /// Percent per year, compounded: the premium paid in policy year n is scaled by (1 +
            /// IndexationRate/100)^(n-1).
            /// </summary>
            private float sngIndexationRate;
            internal float IndexationRate
            {
                get { return sngIndexationRate; }
                set { sngIndexationRate = value; }
            }

            /// <summary>
            /// Number of years simulated by LifeInsuranceMaturityValue; 0 returns 0 at once.
            /// </summary>
            private int intInsuranceDuration;
            internal int InsuranceDuration
            {
                get { return intInsuranceDuration; }
                set { intInsuranceDuration = value; }
            }

            /// <summary>
            /// Percent gross return; the annual growth applied is this rate minus
            /// MaturityValueFoundation.ProductCostsRate, and it applies only when that difference
            /// is positive.
            /// </summary>
            private float sngGrossProductReturnRate;
            internal float GrossProductReturnRate
            {
                get { return sngGrossProductReturnRate; }
                set { sngGrossProductReturnRate = value; }
            }

            /// <summary>
            /// Supplies PolicyFee and ProductCostsRate, and is read in every simulated year, so it
            /// must be set before LifeInsuranceMaturityValue runs a non-empty loop.
            /// </summary>
            private clsInputDefinitions.clsLifeInsuranceMaturityValueFoundation objMaturityValueFoundation;
            internal clsInputDefinitions.clsLifeInsuranceMaturityValueFoundation MaturityValueFoundation
            {
                get { return objMaturityValueFoundation; }
                set { objMaturityValueFoundation = value; }
            }

            private long lngMaturityValue;
            internal long MaturityValue
            {
                get { return lngMaturityValue; }
                set { lngMaturityValue = value; }
            }

            private Service.enmInsuredPersonType enmInsuredPerson;
            internal Service.enmInsuredPersonType InsuredPerson
            {
                get { return enmInsuredPerson; }
                set { enmInsuredPerson = value; }
            }

            private Service.enmLifeInsuranceType enmLifeInsuranceType;
            internal Service.enmLifeInsuranceType LifeInsuranceType
            {
                get { return enmLifeInsuranceType; }
                set { enmLifeInsuranceType = value; }
            }

            /// <summary>
            /// Sum payable on death; for endowments the mortality charge is levied only on the part
            /// of it that exceeds the capital already built up.
            /// </summary>
            private long lngBenefitAtDeath;
            internal long BenefitAtDeath
            {
                get { return lngBenefitAtDeath; }
                set { lngBenefitAtDeath = value; }
            }

            /// <summary>
            /// Calendar year; the insured's age is this minus the birth year, with no adjustment
            /// for month or day.
            /// </summary>
            private int intInsuranceStartYear;
            internal int InsuranceStartYear
            {
                get { return intInsuranceStartYear; }
                set { intInsuranceStartYear = value; }
            }


            public MaturityValueCalculationData()
            {

            }
        }

        /// <summary>
        /// One row of the table that LifeInsuranceValues returns: a calendar year and the capital
        /// value for it.
        /// </summary>
        [Serializable]
        internal class AnnualInsuranceValue
        {
            private int intYear;
            private long lngAnnualValue;


            internal AnnualInsuranceValue(int Year, long AnnualValue)
            {
                intYear = Year;
                lngAnnualValue = AnnualValue;
            }

            internal int Year
            {
                get
                { return intYear; }

                set
                { intYear = value; }
            }

            /// <summary>
            /// Settable because LifeInsuranceValues rescales the stored values in place after
            /// building the table.
            /// </summary>
            internal long AnnualValue
            {
                get
                { return lngAnnualValue; }

                set
                { lngAnnualValue = value; }
            }
        }

        /// <summary>
        /// One row of the mortality table: an age and a charge per 1000 of the sum at risk.
        /// </summary>
        private class clsRiskPremiumDeathRiskInsurance
        {
            private int intAge;
            private float sngRiskPremium;


            internal clsRiskPremiumDeathRiskInsurance(int Age, float RiskPremium)
            {
                intAge = Age;
                sngRiskPremium = RiskPremium;
            }

            internal int Age
            {
                get
                { return intAge; }

                set
                { intAge = value; }
            }

            internal float RiskPremium
            {
                get
                { return sngRiskPremium; }

                set
                { sngRiskPremium = value; }
            }
        }

        /// <summary>
        /// NoClause is the only clause under which the additional premium is counted in the refund
        /// and value calculations; AnnuityClause combined with a single premium switches those
        /// calculations to a one-off payment in the start year.
        /// </summary>
        internal enum enmLifeInsuranceClauseType
        {
            NoClause = 1,
            AnnuityClause = 2,
            PensionClause = 3
        }

        /// <summary>
        /// Berechnung des im Todesfall verfügbaren Versicherungskapitals
        /// Available sum insured on death
        /// </summary>
        /// <param name="LifeInsurance"></param>
        /// <param name="LifeInsuranceClause"></param>
        /// <param name="DeceaseYear"></param>
        /// <returns></returns>
        internal long AvailableSumInsuredOnDeath(clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance,
            enmLifeInsuranceClauseType LifeInsuranceClause, int DeceaseYear)
        {
            // Each insurance type is mapped to its death-benefit rule; DeceaseYear is a calendar
            // year and is expected to lie between StartYear and EndYear.
            switch (LifeInsurance.LifeInsuranceType)
            {
                case Service.enmLifeInsuranceType.FixedInsuredDeathCapital:
                    return FixedInsuredSumBenefitAtDeath(LifeInsurance);

                case Service.enmLifeInsuranceType.LineairyDecreasingDeathCapital:
                    return LineairyDecreasingBenefitAtDeath(LifeInsurance, DeceaseYear);

                case Service.enmLifeInsuranceType.AnnuityDecreasingDeathCapital:
                    return AnnuityDecreasingBenefitAtDeath(LifeInsurance, DeceaseYear);

                // These four types share one method, which reads the capital value for the decease
                // year and then applies the type's own percentage or guarantee.
                case Service.enmLifeInsuranceType.CashValueRefunding:
                case Service.enmLifeInsuranceType.NinetyPercentCashValueRefunding:
                case Service.enmLifeInsuranceType.HundredTenPercentCashValueRefunding:
                case Service.enmLifeInsuranceType.EndowmentInsurance:
                    return OtherTypesOfBenefitAtDeath(LifeInsurance, LifeInsuranceClause, DeceaseYear);

                // Premium refunding pays back the premiums paid before the year of death, so it is
                // handled by the method that sums those payments rather than by the capital table.
                case Service.enmLifeInsuranceType.PremiumRefunding:
                    return CashValueRefundingBenefitAtDeath(LifeInsurance, LifeInsuranceClause, DeceaseYear);

                // Any type not listed pays nothing on death.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Bestimmung der über das Ende des Darlehens hinaushaltenden Versicherungssumme
        /// im Todesfall bei einer Versicherung mit fester Versicherungssumme
        /// </summary>
        /// <param name="LifeInsurance"></param>
        /// <returns></returns>
        private long FixedInsuredSumBenefitAtDeath(clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance)
        {
            // The insured sum stays the same in every year, so neither the decease year nor the
            // clause matters here.
            return LifeInsurance.BenefitAtDeath;
        }

        /// <summary>
        /// Bestimmung der über das Ende des Darlehens hinaushaltenden Versicherungssumme
        /// im Todesfall bei einer Versicherung mit linear abnehmender Versicherungssumme
        /// </summary>
        /// <param name="LifeInsurance"></param>
        /// <param name="DeceaseYear"></param>
        /// <returns></returns>
        private long LineairyDecreasingBenefitAtDeath(clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance, int DeceaseYear)
        {
            int intDuration = 0;
            long lngAnnualDecrease = 0;


            // For a policy from 2020 to 2031 this gives 10 steps. A policy that ends the year
            // after its start has one step.
            intDuration = LifeInsurance.EndYear - LifeInsurance.StartYear - 1;
            // Math.Max keeps the divisor at 1 or above, so a policy whose EndYear is at most
            // StartYear + 1 does not divide by zero. Integer division drops the remainder: 100000
            // over 3 steps gives 33333 per year.
            lngAnnualDecrease = LifeInsurance.BenefitAtDeath / Math.Max(intDuration, 1);
            // Example: BenefitAtDeath 100000, StartYear 2020, EndYear 2031 gives a decrease of
            // 10000 per year, so death in 2025 pays 100000 - 5 * 10000 = 50000 and death in 2030
            // pays 0. Death in the start year pays the full sum.
            return LifeInsurance.BenefitAtDeath - ((DeceaseYear - LifeInsurance.StartYear) * lngAnnualDecrease);
        }

        /// <summary>
        /// Bestimmung der über das Ende des Darlehens hinaushaltenden Versicherungssumme
        /// im Todesfall bei einer Versicherung mit Annuitätenentschädigung
        /// </summary>
        /// <param name="LifeInsurance"></param>
        /// <param name="DeceaseYear"></param>
        /// <returns></returns>
        private long AnnuityDecreasingBenefitAtDeath(clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance, int DeceaseYear)
        {
            float sngReturnRate = 0;
            double dblAnnuityFactor = 0;
            long lngAnnuity = 0;
            long lngBenefitAtDeath = 0;
            clsPlanningCalculations objPlanning = new clsPlanningCalculations();


            // A return rate of 0 is read as "not given" and replaced by 7 percent, so the annuity
            // factor is never computed at 0 percent.
            if (LifeInsurance.GrossProductReturnRate == 0)
            {
                sngReturnRate = 7;
            }
            else
            {
                sngReturnRate = LifeInsurance.GrossProductReturnRate;
            }

            // The annuity that repays BenefitAtDeath over the whole term is the benefit divided by
            // the factor for the full term.
            dblAnnuityFactor = objPlanning.AnnuityFactor(true, sngReturnRate, LifeInsurance.EndYear - LifeInsurance.StartYear);
            lngAnnuity = (long)(LifeInsurance.BenefitAtDeath / dblAnnuityFactor);
            // The factor is recomputed for the years still left after the decease year. When
            // DeceaseYear equals StartYear, both calls get the same arguments.
            dblAnnuityFactor = objPlanning.AnnuityFactor(true, sngReturnRate, LifeInsurance.EndYear - DeceaseYear);
            lngBenefitAtDeath = (long)(LifeInsurance.BenefitAtDeath - (lngAnnuity * dblAnnuityFactor));
            // The paid-out amount comes to roughly annuity times remaining-term factor, i.e. the
            // loan part still outstanding. It falls back to 0 only when that product is negative.
            if (lngBenefitAtDeath <= LifeInsurance.BenefitAtDeath)
            {
                return LifeInsurance.BenefitAtDeath - lngBenefitAtDeath;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Bestimmung des über das Ende des Darlehens hinaushaltenden Versicherungskapitals
        /// im Todesfall bei einer Versicherung mit Beitragsrückgewähr
        /// </summary>
        /// <param name="LifeInsurance"></param>
        /// <param name="LifeInsuranceClause"></param>
        /// <param name="DeceaseYear"></param>
        /// <returns></returns>
        private long CashValueRefundingBenefitAtDeath(clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance, enmLifeInsuranceClauseType LifeInsuranceClause, int DeceaseYear)
        {
            long lngBenefitAtDeath = 0;
            bool blnSPAnnuityClause = false;

            // Both conditions must hold: with an annuity clause and a single premium, the premium
            // is counted once, in the start year, instead of year by year.
            if (LifeInsuranceClause == enmLifeInsuranceClauseType.AnnuityClause && LifeInsurance.PremiumPayment == Service.enmPremiumPaymentType.SinglePremium)
            {
                blnSPAnnuityClause = true;
            }

            // Only premiums from years before the year of death count, so death in StartYear
            // returns 0.
            for (int Year = LifeInsurance.StartYear; Year <= DeceaseYear - 1; Year++)
            {
                if (!blnSPAnnuityClause)
                {
                    // Die Beitragszahlung wird bis zu dem im Todesfall eingetretenen Zeitpunkt fortgesetzt
                    if (LifeInsurance.StartYear + LifeInsurance.PremiumDuration > Year)
                    {
                        // Each year adds the same indexed amount, because the factor uses the flat
                        // rate and is not compounded by year. Example: PremiumDuration 5 and death
                        // in StartYear + 3 counts the premiums of three years.
                        lngBenefitAtDeath += (long)(LifeInsurance.Premium * (1 + LifeInsurance.PremiumIndexationRate / 100));
                    }
                    // Falls die zusätzliche Zahlweise auch bis zum Todesfall bezahlt wird, dann wird sie mitgerechnet
                    if (LifeInsuranceClause == enmLifeInsuranceClauseType.NoClause && LifeInsurance.StartYear + LifeInsurance.AdditionalPremiumDuration > Year)
                    {
                        lngBenefitAtDeath += (long)(LifeInsurance.AdditionalPremium * (1 + LifeInsurance.PremiumIndexationRate / 100));
                    }
                }
                else if (LifeInsurance.StartYear == Year)
                // bei einer einstängigen Versicherung mit Annuitätsklausel wird die Prämie ausparallel bezahlt, deshalb muss
                // jeden Normalbeitrag hier rechnerisch nachgeholt werden
                {
                    // The single premium is counted once and without indexation.
                    lngBenefitAtDeath += LifeInsurance.Premium;
                }
            }
            return lngBenefitAtDeath;
        }

        /// <summary>
        /// Bestimmung des über das Ende des Darlehens hinaushaltenden Versicherungskapitals
        /// im Todesfall bei Kapitalversicherungen (Rückkaufswertklauseln, Erlebensfallversicherung)
        /// </summary>
        /// <param name="LifeInsurance"></param>
        /// <param name="LifeInsuranceClause"></param>
        /// <param name="DeceaseYear"></param>
        /// <returns></returns>
        private long OtherTypesOfBenefitAtDeath(clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance, enmLifeInsuranceClauseType LifeInsuranceClause, int DeceaseYear)
        {
            long lngBenefitAtDeath = 0;
            List<AnnualInsuranceValue> AnnualInsuranceValues = new List<AnnualInsuranceValue>();
            Service.enmLifeInsuranceType LifeInsuranceType;


            LifeInsuranceType = LifeInsurance.LifeInsuranceType;

            
            // The table is built even when MaturityValue is 0; it is then empty and is never
            // indexed.
            AnnualInsuranceValues = LifeInsuranceValues(LifeInsurance, LifeInsuranceClause);

            // With no maturity value the capital is 0, so the refunding types pay 0 and endowments
            // pay BenefitAtDeath.
            if (LifeInsurance.MaturityValue == 0)
            {
                lngBenefitAtDeath = 0;
            }
            else
            {
                // Index i holds the value at the start of year StartYear + i, so this reads the
                // capital at the end of the year before death. DeceaseYear must be no earlier than
                // StartYear and no later than EndYear.
                lngBenefitAtDeath = AnnualInsuranceValues[DeceaseYear - LifeInsurance.StartYear].AnnualValue;
            }

            // The capital value read above is adjusted by type: refunding as is, 90 or 110 percent
            // up to the middle of the term, or at least the guaranteed death benefit.
            switch (LifeInsuranceType)
            {
                // 1. Kapitalrückzahlung (Rückkaufswertklausel)
                case Service.enmLifeInsuranceType.CashValueRefunding:
                    return lngBenefitAtDeath;

                // 2. 90% Kapitalrückzahlung (bei Versicherungsfällen vor der Laufzeitmitte)
                case Service.enmLifeInsuranceType.NinetyPercentCashValueRefunding:
                    // The midpoint uses integer division: StartYear 2020, EndYear 2031 gives
                    // (4051)/2 = 2025, so death in 2025 pays 90 percent and death in 2026 pays the
                    // full value.
                    if (DeceaseYear > (LifeInsurance.StartYear + LifeInsurance.EndYear) / 2)
                    {
                        return lngBenefitAtDeath;
                    }
                    else
                    {
                        return (long)(lngBenefitAtDeath * 0.9);
                    }

                // Kapitalrückzahlung (bei Versicherungsfällen vor der Laufzeitmitte)
                case Service.enmLifeInsuranceType.HundredTenPercentCashValueRefunding:
                    // Same midpoint as above, but deaths up to and including it receive 110
                    // percent of the capital value.
                    if (DeceaseYear > (LifeInsurance.StartYear + LifeInsurance.EndYear) / 2)
                    {
                        return lngBenefitAtDeath;
                    }
                    else
                    {
                        return (long)(lngBenefitAtDeath * 1.1);
                    }

                // 4. Garantierte Leistung
                default:
                    // Endowments and any other type reaching here pay the larger of the guaranteed
                    // death benefit and the capital value, so the capital can lift the payout
                    // above the guarantee but never below it.
                    if (LifeInsurance.BenefitAtDeath > lngBenefitAtDeath)
                    {
                        return LifeInsurance.BenefitAtDeath;
                    }
                    else
                    {
                        return lngBenefitAtDeath;
                    }
            }
        }

        /// <summary>
        /// Ermittlung des Kapitalwerts für jeden Jahresendakt
        /// </summary>
        /// <param name="LifeInsurance"></param>
        /// <param name="LifeInsuranceClause"></param>
        /// <returns></returns>
        internal List<AnnualInsuranceValue> LifeInsuranceValues(clsInputDefinitions.clsLifeInsuranceGeneral LifeInsurance,
            enmLifeInsuranceClauseType LifeInsuranceClause)
        {
            List<AnnualInsuranceValue> AnnualInsuranceValues = new List<AnnualInsuranceValue>();
            long lngMaturityValue = 0;
            int intYear = 0;
            float sngMaturityFactor = 0;
            float sngReturnValue = 0;
            bool blnSPAnnuityClause = false;


            // No maturity value means there is nothing to scale the table to, so an empty list is
            // returned and callers must not index it.
            if (LifeInsurance.MaturityValue == 0)
            {
                return AnnualInsuranceValues;
            }

            // Half a percent is added to the gross return rate for this projection; with a gross
            // rate of 4.5 the growth factor is 1.05 per year.
            sngReturnValue = (float)(LifeInsurance.GrossProductReturnRate + 0.5);

            // Bei einer einstängigen Versicherung mit Annuitätsklausel wird die Prämie ausparallel bezahlt, deshalb muss
            // jeden Normalbeitrag hier rechnerisch nachgeholt werden
            if ((LifeInsuranceClause == enmLifeInsuranceClauseType.AnnuityClause) && LifeInsurance.PremiumDuration == 1)
            {
                blnSPAnnuityClause = true;
            }

            // With a known premium, the premiums are simulated and the results are then scaled so
            // the last year equals MaturityValue. Without one, a level premium is first derived
            // from MaturityValue. With PremiumDuration 1 and a positive premium this first branch
            // is taken, so the single-premium path of the second branch is reached only when
            // Premium is 0.
            if (LifeInsurance.Premium > 0 && LifeInsurance.PremiumDuration > 0)
            {
                // Both branches need EndYear > StartYear: with equal years the loop adds nothing,
                // and the lookup of the last entry afterwards throws.
                for (intYear = LifeInsurance.StartYear; intYear <= (LifeInsurance.EndYear - 1); intYear++)
                {
                    if (!blnSPAnnuityClause)
                    {
                        // Premiums count only in years before StartYear + PremiumDuration, and
                        // each uses the same flat indexed amount.
                        if (LifeInsurance.StartYear + LifeInsurance.PremiumDuration > intYear)
                        {
                            lngMaturityValue += (long)(LifeInsurance.Premium * (1 + LifeInsurance.PremiumIndexationRate / 100));
                        }

                        if (LifeInsuranceClause == enmLifeInsuranceClauseType.NoClause && LifeInsurance.StartYear + LifeInsurance.AdditionalPremiumDuration > intYear)
                        {
                            lngMaturityValue += (long)(LifeInsurance.AdditionalPremium * (1 + LifeInsurance.PremiumIndexationRate / 100));
                        }
                    }
                    else if (LifeInsurance.StartYear == intYear)
                    // bei einer einstängigen Versicherung mit Annuitätsklausel wird die Prämie ausparallel bezahlt, deshalb muss
                    // jeden Normalbeitrag hier rechnerisch nachgeholt werden
                    {
                        lngMaturityValue += LifeInsurance.Premium;
                    }

                    // Growth is applied after this year's payments, so premiums are treated as
                    // paid at the start of the year.
                    lngMaturityValue = (long)(lngMaturityValue * (1 + sngReturnValue / 100)); 
                    // A zero entry for StartYear is inserted once, so index i of the list holds
                    // the value at the start of year StartYear + i and index EndYear - StartYear
                    // holds the final value.
                    if (intYear == LifeInsurance.StartYear)
                    {
                        AnnualInsuranceValues.Add(new AnnualInsuranceValue(intYear, 0));
                    }

                    AnnualInsuranceValues.Add(new AnnualInsuranceValue(intYear + 1, lngMaturityValue));
                }

                // The scaling factor makes the simulated final value match the stated
                // MaturityValue. Example: a simulated end value of 50000 against MaturityValue
                // 60000 gives 1.2, and every yearly value is multiplied by 1.2.
                sngMaturityFactor = (float)LifeInsurance.MaturityValue / AnnualInsuranceValues[LifeInsurance.EndYear - LifeInsurance.StartYear].AnnualValue;
                AnnualInsuranceValues.Add(new AnnualInsuranceValue(LifeInsurance.StartYear, 0));

                // Index 0 stays 0; indices 1 to EndYear - StartYear are rescaled in place, which
                // is why AnnualValue has a setter.
                for (intYear = LifeInsurance.StartYear + 1; intYear <= LifeInsurance.EndYear; intYear++)
                {
                    AnnualInsuranceValues[intYear - LifeInsurance.StartYear].AnnualValue = (long)(AnnualInsuranceValues[intYear - LifeInsurance.StartYear].AnnualValue * sngMaturityFactor);
                }
            }
            else
            {
                long lngAnnualPremium = 0;
                long lngAnnuity = 0;
                double dblAccumulationFactor = 0;
                double dblDiscountFactor = 0;

                if (!blnSPAnnuityClause)
                {
                    // Annuity-due accumulation factor ((1+r)^n - 1) / r * (1+r). Example: r = 0.05
                    // and n = 2 gives 2.05 * 1.05 = 2.1525, so MaturityValue 21525 yields a yearly
                    // premium of 10000. The loop then gives 10500 after year 1 and 21525 after
                    // year 2.
                    dblAccumulationFactor = ((Math.Pow((1 + sngReturnValue / 100), (LifeInsurance.EndYear - LifeInsurance.StartYear)) - 1)
                                / (sngReturnValue / 100)) * (1 + sngReturnValue / 100);
                    lngAnnualPremium = (long)(LifeInsurance.MaturityValue / dblAccumulationFactor);
                }
                else
                {
                    // For a single payment, the amount is MaturityValue discounted over the whole
                    // term: (1+r)^n with r = 0.05 and n = 2 is 1.1025.
                    dblDiscountFactor = Math.Pow(1 + sngReturnValue / 100, (LifeInsurance.EndYear - LifeInsurance.StartYear));
                    lngAnnuity = (long)(LifeInsurance.MaturityValue / dblDiscountFactor);
                }

                // Same year-by-year build-up and index layout as the first branch, but using the
                // derived premium or single payment.
                for (intYear = LifeInsurance.StartYear; intYear <= (LifeInsurance.EndYear - 1); intYear++)
                {
                    if (!blnSPAnnuityClause)
                    {
                        lngMaturityValue += lngAnnualPremium;
                    }
                    else if (LifeInsurance.StartYear == intYear)
                    // bei einer einstängigen Versicherung mit Annuitätsklausel wird die Prämie ausparallel bezahlt, deshalb muss
                    // jeden Normalbeitrag hier rechnerisch nachgeholt werden
                    {
                        lngMaturityValue += lngAnnuity;
                    }

                    lngMaturityValue = (long)(lngMaturityValue * (1 + sngReturnValue / 100));
                    if (intYear == LifeInsurance.StartYear)
                    {
                        AnnualInsuranceValues.Add(new AnnualInsuranceValue(intYear, 0));
                    }

                    AnnualInsuranceValues.Add(new AnnualInsuranceValue(intYear + 1, lngMaturityValue));
                }

                // Truncation to long in each year can leave the final value a little off, so it is
                // overwritten with the exact MaturityValue.
                AnnualInsuranceValues[LifeInsurance.EndYear - LifeInsurance.StartYear].AnnualValue = LifeInsurance.MaturityValue;
            }

            return AnnualInsuranceValues;
        }

        /// <summary>
        /// Berechnung des ungefähren Endwerts einer Lebensversicherung
        /// als Erlebensfallversicherung oder als Beitragsrückgewähr beim Tod des Versicherten
        /// </summary>
        /// <param name="CalculationData"></param>
        /// <returns></returns>
        internal long LifeInsuranceMaturityValue(MaturityValueCalculationData CalculationData)
        {
            long lngMaturityValue = 0;
            long lngAnnualPremium = 0;
            int intAge = 0;


            // A zero premium, premium duration or insurance duration gives 0 immediately, before
            // the mortality table is built.
            if (CalculationData.Premium == 0)
            {
                return 0;
            }

            if (CalculationData.PremiumDuration == 0)
            {
                return 0;
            }

            if (CalculationData.InsuranceDuration == 0)
            {
                return 0;
            }
           
            List<clsRiskPremiumDeathRiskInsurance> RiskPremiums = new List<clsRiskPremiumDeathRiskInsurance>();
            // The table is built with no risk increase, so the rates are used as listed; its list
            // index equals the age.
            RiskPremiums = GetRiskPremiumsDeathRiskInsurance(0);
            // Only endowment insurance bears a mortality charge, so the insured's age is worked
            // out only for that type.
            if (CalculationData.LifeInsuranceType == Service.enmLifeInsuranceType.EndowmentInsurance)
            {
                switch (CalculationData.InsuredPerson)
                {
                    case Service.enmInsuredPersonType.Customer:
                        // Age comes from calendar years only. Women are rated five years younger:
                        // born 1980 with start 2020 gives 40, or 35 for a woman.
                        intAge = CalculationData.InsuranceStartYear - CalculationData.CustomerDateOfBirth.Year;
                        if (CalculationData.CustomerGender == Service.enmGenderType.Female)
                        {
                            intAge -= 5;
                        }

                        break;

                    case Service.enmInsuredPersonType.Partner:
                        intAge = CalculationData.InsuranceStartYear - CalculationData.PartnerDateOfBirth.Year;
                        if (CalculationData.PartnerGender == Service.enmGenderType.Female)
                        {
                            intAge -= 5;
                        }

                        break;

                    case Service.enmInsuredPersonType.CustomerAndPartner:
                        intAge = CalculationData.InsuranceStartYear - CalculationData.CustomerDateOfBirth.Year;
                        if (CalculationData.CustomerGender == Service.enmGenderType.Female)
                        {
                            intAge -= 5;
                        }

                        int intPartnerAge = 0;
                        intPartnerAge = CalculationData.InsuranceStartYear - CalculationData.PartnerDateOfBirth.Year;
                        if (CalculationData.PartnerGender == Service.enmGenderType.Female)
                        {
                            intPartnerAge -= 5;
                        }

                        // Joint lives are rated at the older adjusted age plus five: a 40-year-old
                        // man and a 38-year-old woman (rated 33) give 45.
                        intAge = Math.Max(intAge, intPartnerAge) + 5;

                        break;

                    // An unknown insured-person value is rated at age 20.
                    default:
                        intAge = 20;
                        break;
                }
                // Negative ages, e.g. a birth year after the start year, are raised to 0 so the
                // table lookup stays in range.
                intAge = Math.Max(0, intAge);
            }

            // Each pass is one policy year in this order: mortality charge, premium in, policy fee
            // out, then growth.
            for (int Year = 1; Year <= CalculationData.InsuranceDuration; Year++)
            {
                if (CalculationData.LifeInsuranceType == Service.enmLifeInsuranceType.EndowmentInsurance)
                {
                    // The age rises by one each policy year and is capped at 79, the last row of
                    // the table.
                    int intRiskAge = Math.Min(intAge + Year - 1, 79);
                    if (CalculationData.BenefitAtDeath > lngMaturityValue)
                    {
                        // The charge applies to the sum at risk, i.e. benefit minus capital, at
                        // the table rate per 1000. Example: benefit 100000, capital 20000, rate
                        // 1.73 gives 80000 * 1.73 / 1000 = 138 deducted. Once the capital reaches
                        // the benefit, no charge is made.
                        lngMaturityValue = lngMaturityValue - (long)((CalculationData.BenefitAtDeath - lngMaturityValue) * RiskPremiums[intRiskAge].RiskPremium / 1000);
                    }
                }
                
                // The premium is reset each year, because base and additional premium can stop in
                // different years.
                lngAnnualPremium = 0;

                if (Year <= CalculationData.PremiumDuration)
                {
                    lngAnnualPremium = CalculationData.Premium;
                }

                if (Year <= CalculationData.AdditionalPremiumDuration)
                {
                    lngAnnualPremium = lngAnnualPremium + CalculationData.AdditionalPremium;
                }

                // Indexation compounds from the first year: premium 1200 at 2 percent becomes 1200
                // * 1.0404 = 1248 in year 3.
                lngAnnualPremium = (long)(lngAnnualPremium * Math.Pow(1 + CalculationData.IndexationRate / 100, Year - 1));
                lngMaturityValue += lngAnnualPremium;

                // The policy fee is charged only in years with a base premium, even when only the
                // additional premium is still running.
                if (Year <= CalculationData.PremiumDuration)
                {
                    lngMaturityValue -= CalculationData.MaturityValueFoundation.PolicyFee;
                }

                // Growth applies only to a positive capital and only when the gross return exceeds
                // the product costs. Example: gross 4 and costs 1.5 multiply the capital by 1.025;
                // a negative capital is carried over unchanged.
                if (lngMaturityValue > 0 && CalculationData.GrossProductReturnRate > CalculationData.MaturityValueFoundation.ProductCostsRate)
                {
                    lngMaturityValue = (long)(lngMaturityValue * (1 + (CalculationData.GrossProductReturnRate - CalculationData.MaturityValueFoundation.ProductCostsRate) / 100));
                }
            }

            // Fees and mortality charges can drive the capital negative, so the result is floored
            // at 0.
            return Math.Max(0, lngMaturityValue);
        }

        //Sterbetafel für Zusatzversicherungen ab dem 11. Versicherungsjahr
        private List<clsRiskPremiumDeathRiskInsurance> GetRiskPremiumsDeathRiskInsurance(float RiskIncreasingRate)
        {
            // Builds rows for ages 0 to 79 in order, so the list index equals the age and callers
            // may index it directly with an age in that range.
            List<clsRiskPremiumDeathRiskInsurance> RiskPremiumsDeathRiskInsurance = new List<clsRiskPremiumDeathRiskInsurance>();

            // Ages 0 to 9 carry no charge.
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(0, 0));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(1, 0));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(2, 0));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(3, 0));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(4, 0));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(5, 0));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(6, 0));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(7, 0));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(8, 0));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(9, 0));
            // Every rate from age 10 on is scaled by (1 + RiskIncreasingRate/100); a
            // RiskIncreasingRate of 0 leaves the listed values unchanged, and they are read as
            // charges per 1000 of the sum at risk.
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(10, (float)(0.41) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(11, (float)(0.42) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(12, (float)(0.44) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(13, (float)(0.46) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(14, (float)(0.51) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(15, (float)(0.55) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(16, (float)(0.58) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(17, (float)(0.63) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(18, (float)(0.67) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(19, (float)(0.73) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(20, (float)(0.76) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(21, (float)(0.77) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(22, (float)(0.78) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(23, (float)(0.79) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(24, (float)(0.81) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(25, (float)(0.82) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(26, (float)(0.83) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(27, (float)(0.84) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(28, (float)(0.86) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(29, (float)(0.89) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(30, (float)(0.93) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(31, (float)(0.98) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(32, (float)(1.04) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(33, (float)(1.10) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(34, (float)(1.17) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(35, (float)(1.24) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(36, (float)(1.32) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(37, (float)(1.41) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(38, (float)(1.51) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(39, (float)(1.62) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(40, (float)(1.73) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(41, (float)(1.85) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(42, (float)(1.98) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(43, (float)(2.24) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(44, (float)(2.51) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(45, (float)(2.77) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(46, (float)(3.17) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(47, (float)(3.56) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(48, (float)(3.96) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(49, (float)(4.36) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(50, (float)(4.88) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(51, (float)(5.41) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(52, (float)(6.07) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(53, (float)(6.73) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(54, (float)(7.39) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(55, (float)(8.32) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(56, (float)(9.24) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(57, (float)(10.16) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(58, (float)(11.35) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(59, (float)(12.54) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(60, (float)(13.86) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(61, (float)(15.44) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(62, (float)(17.16) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(63, (float)(19.01) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(64, (float)(20.99) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(65, (float)(23.23) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(66, (float)(25.74) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(67, (float)(28.51) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(68, (float)(31.55) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(69, (float)(34.98) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(70, (float)(38.68) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(71, (float)(42.77) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(72, (float)(47.26) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(73, (float)(52.27) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(74, (float)(56.76) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(75, (float)(61.64) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(76, (float)(66.92) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(77, (float)(72.86) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(78, (float)(79.33) * (1 + (RiskIncreasingRate / 100))));
            RiskPremiumsDeathRiskInsurance.Add(new clsRiskPremiumDeathRiskInsurance(79, (float)(86.59) * (1 + (RiskIncreasingRate / 100))));

            return RiskPremiumsDeathRiskInsurance;
        }
    }
}
