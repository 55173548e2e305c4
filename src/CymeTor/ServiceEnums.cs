/*
 * Declares the engine's option sets as plain int-backed enums with no behaviour of their own.
 * Members without a set value count from 0 in declaration order. Inserting, removing or reordering
 * such a member therefore renumbers every later one and changes what a stored or cast number
 * means. The default of each enum, including a zeroed field, is 0, which is the member declared
 * first in every non-empty one. Several enums share member names with different numbers, so
 * converting between them must go by name, never by casting the int.
 */
namespace CymeTor
{
    // The enums the engine names as Service.enmXxx, each with the members its callers use.
    // Where the app or the data file relies on a number (list positions, unset fields), it is set.
    internal partial class Service
    {
        /// <summary>
        /// Its only member is 0, so a default or zeroed field reads as PositiveAmount.
        /// </summary>
        internal enum enmAmountType
        {
            PositiveAmount
        }

        internal enum enmAnnuityFormType
        {
            OldAge,
            Disability,
            Survivor
        }

        internal enum enmBalancingItemScenarioType
        {
            AllScenarios,
            Longevity,
            SinceDisability,
            SinceDecease,
            TillDecease
        }

        internal enum enmBenefitDurationType
        {
            TillEndYear,
            Year,
            TwoYears,
            FiveYears,
            TenYears
        }

        /// <summary>
        /// Values pair up by period: in advance is even and afterwards odd (YearInAdvance 0,
        /// YearAfterwards 1, MonthAfterwards 7). Value / 2 gives the period, from year 0 to month
        /// 3. Inserting a member breaks both patterns.
        /// </summary>
        internal enum enmBenefitPaymentType
        {
            YearInAdvance,
            YearAfterwards,
            HalfYearInAdvance,
            HalfYearAfterwards,
            QuarterInAdvance,
            QuarterAfterwards,
            MonthInAdvance,
            MonthAfterwards
        }

        /// <summary>
        /// Cohabiting is 1 and Married 2 here, the reverse of enmFamilyStatesType (Married 1,
        /// Cohabiting 2), so a cast between the two swaps those states.
        /// </summary>
        internal enum enmCivilStatusType
        {
            SinglePerson = 0,
            Cohabiting = 1,
            Married = 2
        }

        internal enum enmCountryLocalizationType
        {
            Netherlands,
            Germany
        }

        /// <summary>
        /// Declared from shortest to longest period, Fortnight 0 to TwoYears 6, so comparing values
        /// compares lengths; a new member has to go in its place by length to keep that.
        /// </summary>
        internal enum enmDisabilityWaitingPeriodType
        {
            Fortnight,
            Month,
            Quarter,
            HalfYear,
            Year,
            YearAndHalf,
            TwoYears
        }

        internal enum enmEmploymentSourceType
        {
            NormalEmployment,
            CivilServantEmployment,
            ShareholderEmployment,
            SelfEmploymentAgriculture,
            SelfEmploymentFreelance,
            SelfEmploymentOther
        }

        internal enum enmEnterpriseAbsoluteValueChangeType
        {
        }

        internal enum enmEnterpriseAdditionToEquityType
        {
        }

        internal enum enmEnterpriseCashChangeLiabilityType
        {
        }

        /// <summary>
        /// OwnersCapitalCustomer is 2 and OwnersCapitalPartner 3 here but 4 and 6 in
        /// enmEnterpriseEquityType, so map between the two by name.
        /// </summary>
        internal enum enmEnterpriseEquityMutationType
        {
            ProfitDistributionToCustomer,
            ProfitDistributionToPartner,
            OwnersCapitalCustomer,
            OwnersCapitalPartner
        }

        internal enum enmEnterpriseEquityType
        {
            IssuedShareCapital,
            RetainedEarnings,
            SharePremium,
            MiscellaneousReserve,
            OwnersCapitalCustomer,
            OldAgeReserveCustomer,
            OwnersCapitalPartner,
            OldAgeReservePartner,
            OwnersCapitalOtherPersons,
            OldAgeReserveOtherPersons
        }

        internal enum enmEnterpriseFloatingAssetType
        {
            SavingAccount,
            InvestmentAccount,
            LinkedReceivable,
            Other
        }

        internal enum enmEnterpriseLegalType
        {
            NaturalPerson,
            PrivateEnterprise
        }

        internal enum enmEnterpriseLiabilityType
        {
            CurrentAccountShareHolderCustomer,
            CurrentAccountShareHolderPartner,
            CurrentAccountOtherPrivateShareHolders,
            LinkedLiability,
            Other
        }

        internal enum enmEnterpriseOwnerType
        {
            Shareholder
        }

        internal enum enmEnterpriseProfitDistributionConditionType
        {
        }

        internal enum enmEnterpriseProvisionActuarialBasisType
        {
            TaxValue
        }

        internal enum enmEnterpriseReceivableType
        {
        }

        internal enum enmEnterpriseTaxableSettlementType
        {
        }

        internal enum enmFamilyStatesType
        {
            SinglePerson,
            Married,
            Cohabiting,
            NotApplicable
        }

        /// <summary>
        /// Male is 0 and thus the default, so an unset field reads as Male rather than as no
        /// gender.
        /// </summary>
        internal enum enmGenderType
        {
            Male = 0,
            Female = 1
        }

        /// <summary>
        /// Customer 0 and Partner 1 match enmOwnerType's first two values; CustomerAndPartner (2)
        /// has no counterpart there, where 2 is Child.
        /// </summary>
        internal enum enmInsuredPersonType
        {
            Customer,
            Partner,
            CustomerAndPartner
        }

        internal enum enmInvestmentPrincipleType
        {
            GeneralSaving,
            RetirementProvision,
            RealEstatePurchase
        }

        internal enum enmLifeInsuranceType
        {
            FixedInsuredDeathCapital,
            LineairyDecreasingDeathCapital,
            AnnuityDecreasingDeathCapital,
            CashValueRefunding,
            NinetyPercentCashValueRefunding,
            HundredTenPercentCashValueRefunding,
            EndowmentInsurance,
            PremiumRefunding
        }

        internal enum enmLinkedDataType
        {
            MortgageFromPerson,
            ConsumerLoanFromPerson,
            ReceivableFromPerson,
            ReceivableFromEnterprise,
            PensionSchemeDefinedBenefits,
            PensionSchemeIndependentRecurringBenefit
        }

        internal enum enmLivingCostCalculationMethod
        {
            SingleValue,
            SeperateValues,
            Automated
        }

        /// <summary>
        /// The Netherlands tables are 0 to 10 in order of their periods and the one German table is
        /// 11, so a table appended last keeps the others' numbers.
        /// </summary>
        internal enum enmMortalityTableType
        {
            NetherlandsFrom1961To1965,
            NetherlandsFrom1966To1970,
            NetherlandsFrom1971To1975,
            NetherlandsFrom1976To1980,
            NetherlandsFrom1981To1985,
            NetherlandsFrom1986To1990,
            NetherlandsFrom1991To1995,
            NetherlandsFrom1996To2000,
            NetherlandsFrom2001To2005,
            NetherlandsFrom2005To2010,
            NetherlandsFrom2008To2013,
            GermanyFrom2009To2011
        }

        internal enum enmMortgageType
        {
            Annuity,
            Lineair,
            EndowmentMortageWithGaranteedCapitalSum
        }

        internal enum enmOwnerType
        {
            Customer,
            Partner,
            Child
        }

        internal enum enmPensionBenefitType
        {
            OldAgePension,
            SurvivorPension,
            OrphanPension,
            DisabilityPension
        }

        internal enum enmPensionInsuranceType
        {
        }

        internal enum enmPensionSchemeAccrualType
        {
            FinalPay
        }

        internal enum enmPersonalPlanningStatusType
        {
            IsAlive,
            IsDeceased,
            NotExisting
        }

        /// <summary>
        /// Longevity is 0 here but 1 in enmBalancingItemScenarioType, where AllScenarios takes 0,
        /// so the two do not convert by cast.
        /// </summary>
        internal enum enmPlanningCalculationType
        {
            Longevity,
            DisabilityCustomer,
            DisabilityPartner,
            DeathCustomer,
            DeathPartner
        }

        internal enum enmPlanningSituationType
        {
            AllSituations,
            CurrentSituation,
            AlternativeSituation,
            None,
            /// <summary>
            /// NotApplicable is another name for AllSituations: both are 0 and compare equal, so a
            /// switch cannot have a case for each, and ToString of 0 may give either name. None (3)
            /// is not the default; a zeroed field is AllSituations.
            /// </summary>
            NotApplicable = AllSituations
        }

        internal enum enmPremiumPaymentType
        {
            RecurringPremiums,
            SinglePremium
        }

        /// <summary>
        /// Highest is 0 and Lowest 4, so a smaller value means a higher priority and an ascending
        /// sort puts Highest first.
        /// </summary>
        internal enum enmPriorityType
        {
            Highest,
            High,
            Average,
            Low,
            Lowest
        }

        /// <summary>
        /// Seventeen implicitly numbered members, Settlement 0 to
        /// CashMutationFromLinkedLiabilityInPrivateHouse 16, so a new one appended last leaves the
        /// others' values unchanged.
        /// </summary>
        internal enum enmReinvestmentType
        {
            Settlement,
            LifeInsuranceDeathCapital,
            LifeInsuranceMaturityValue,
            MortgageRepaymentDueDecease,
            EndYearMortgageRedemption,
            EndYearConsumerLoanRedemption,
            WealthMutationFromTaxFreeBalancingItem,
            RealEstateMarketValue,
            MovablePropertMarketValue,
            InvestmentContributionProcessing,
            EnterpriseDisposalRevenue,
            EnterpriseFloatingAssetReceivableProviding,
            EnterpriseFloatingAssetReceivableRedemption,
            CashMutationFromMortgageLinkedAsset,
            CashMutationFromConsumerLoanLinkedAsset,
            CashMutationFromLinkedLiabilityInBusiness,
            CashMutationFromLinkedLiabilityInPrivateHouse
        }
    }
}
