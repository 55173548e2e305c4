/*
 * Holds the input records of a financial plan: defined-benefit pension schemes, independent
 * pension contributions and recurring benefits, independent social security benefits and
 * investments, plus further members of the life insurance and enterprise records, all nested in
 * clsInputDefinitions. Each record keeps private fields behind get/set properties that store and
 * return a value exactly as given, with no checks, conversion or side effects. The pension, social
 * security and investment records each have a typed list derived from CollectionBase; its Add
 * appends in insertion order and its indexer casts items back. Fields without an initializer start
 * at their language defaults: zero, false, null, the enum value 0 and DateTime.MinValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using static CymeTor.Service;

namespace CymeTor
{
    partial class clsInputDefinitions
    {

        internal partial class clsLifeInsuranceGeneral
        {

            //###Properties###################################
            internal float DisabilityReleaseRate
            {
                // Returns the stored rate as a float, which keeps only about seven significant
                // digits. Assigning 0.1 stores the nearest float, which reads back as
                // 0.100000001490116 once widened to double, so exact comparisons with double
                // constants can fail.
                get
                {
                    return sngDisabilityReleaseRate;
                }
                set
                {
                    // Stores the value as given. This setter rejects nothing, including negative
                    // values, NaN and infinity, so any range rule has to be applied before
                    // assignment.
                    sngDisabilityReleaseRate = value;
                }
            }
            /// <summary>
            /// Benefit is a long, so it can hold only whole amounts. A computed double must be
            /// converted first, and an explicit cast truncates toward zero, turning 1234.99 into
            /// 1234 and -5.7 into -5.
            /// </summary>
            internal long Benefit
            {
                get
                {
                    return lngBenefit;
                }
                set
                {
                    lngBenefit = value;
                }
            }
            /// <summary>
            /// Both accessors pass the clsActuarialFoundation reference straight through with no
            /// check, so a null assigned here comes back as null to every reader.
            /// </summary>
            internal clsInputDefinitions.clsActuarialFoundation ActuarialFoundation
            {
                get
                {
                    return objActuarialFoundation;
                }
                set
                {
                    objActuarialFoundation = value;
                }
            }
            /// <summary>
            /// Reads and writes the German localization field and does nothing else. It sits beside
            /// DutchLocalization, and setting one does not clear the other.
            /// </summary>
            internal clsInputDefinitions.clsGermanPensionLocalization GermanLocalization
            {
                get
                {
                    return objGermanLocalization;
                }
                set
                {
                    objGermanLocalization = value;
                }
            }

            /// <summary>
            /// The Dutch capital-sum localization is held apart from GermanLocalization. Both can
            /// be set at the same time, because nothing in these properties makes them exclusive.
            /// </summary>
            internal clsInputDefinitions.clsDutchCapitalSumLifeInsuranceLocalization DutchLocalization
            {
                get
                {
                    return objDutchLocalization;
                }
                set
                {
                    objDutchLocalization = value;
                }
            }
            /// <summary>
            /// A plain flag. Setting it true changes no other field, so Benefit,
            /// SurvivorRecurringBenefit and AnnualInsuranceValue keep whatever they held before.
            /// </summary>
            internal bool PolicyAlreadyExpiredDueDeath
            {
                get
                {
                    return blnPolicyAlreadyExpiredDueDeath;
                }
                set
                {
                    blnPolicyAlreadyExpiredDueDeath = value;
                }
            }
            /// <summary>
            /// Kept as a long separate from Benefit. The two are stored independently, and neither
            /// is worked out from the other in these properties.
            /// </summary>
            internal long SurvivorRecurringBenefit
            {
                get
                {
                    return lngSurvivorRecurringBenefit;
                }
                set
                {
                    lngSurvivorRecurringBenefit = value;
                }
            }

            /// <summary>
            /// The unqualified type name enmPremiumPaymentType resolves through the using static
            /// import of Service at the top of the file.
            /// </summary>
            internal enmPremiumPaymentType PremiumPayment
            {
                get
                {
                    return enmPremiumPayment;
                }
                set
                {
                    enmPremiumPayment = value;
                }
            }

            /// <summary>
            /// The enmInsuredPersonType name is also found through the using static import of
            /// Service, so it is the same type as a Service-qualified reference would name.
            /// </summary>
            internal enmInsuredPersonType InsuredPerson
            {
                get
                {
                    return enmInsuredPerson;
                }
                set
                {
                    enmInsuredPerson = value;
                }
            }
            
            //---------------

            internal long AdditionalPremium
            {
                // AdditionalPremium is a whole-number long stored as given. It is held apart from
                // AdditionalPremiumDuration, and nothing here requires one to be set when the
                // other is.
                get
                {
                    return lngAdditionalPremium;
                }
                set
                {
                    lngAdditionalPremium = value;
                }
            }
            /// <summary>
            /// The duration is an int with no range check, so zero or negative values are stored
            /// unchanged. Nothing in this property ties it to AdditionalPremium.
            /// </summary>
            internal int AdditionalPremiumDuration
            {
                get
                {
                    return intAdditionalPremiumDuration;
                }
                set
                {
                    intAdditionalPremiumDuration = value;
                }
            }
            /// <summary>
            /// A string key stored as given, so it may be null or empty. The setter does not look
            /// it up among the investments or check that it matches any investment ID.
            /// </summary>
            internal string ReinvestmentID
            {
                get
                {
                    return strReinvestmentID;
                }
                set
                {
                    strReinvestmentID = value;
                }
            }

            /// <summary>
            /// List&lt;T&gt; is a reference type, so the getter hands out the stored list itself.
            /// Adding, removing or editing entries through the returned list changes this record,
            /// while the setter swaps in a different list or null.
            /// </summary>
            internal List<clsLifeInsuranceCalculations.AnnualInsuranceValue> AnnualInsuranceValue
            {
                get
                {
                    return lstAnnualInsuranceValue;
                }
                set
                {
                    lstAnnualInsuranceValue = value;
                }
            }

        }


        /// <summary>
        /// Defined-benefit pension scheme record. Its fields are grouped under numbered markers,
        /// with AccruedPension and AnnualValues under the Technical Input marker, and each is read
        /// and written only through the matching pass-through property below.
        /// </summary>
        internal class clsPensionSchemeDefinedBenefit
        {

            //###INPUT##############################################################################################
            private Service.enmOwnerType enmOwner;
            /// <summary>
            /// Like every enum field in this class, it holds the enum value 0 until
            /// PlanningSituation is assigned, whether or not 0 is a named member of
            /// enmPlanningSituationType.
            /// </summary>
            private Service.enmPlanningSituationType enmPlanningSituation;
            /// <summary>
            /// The ID starts as null. Neither this class nor clsCollPensionSchemeDefinedBenefits
            /// checks that IDs are present or unique, so two schemes with the same ID can sit in
            /// one collection.
            /// </summary>
            private string strID;
            private string strDescription;
            private Service.enmEmploymentSourceType enmEmploymentType;
            //--- 1 ----------
            private Service.enmPensionSchemeAccrualType enmAccrualType;
            /// <summary>
            /// False until set, so accrual after disability is off for a newly built scheme record.
            /// </summary>
            private bool blnAccrualAfterDisability;
            /// <summary>
            /// Pension age is a plain int that starts at 0. No lower or upper bound is enforced, so
            /// a record built without setting it reports an age of 0.
            /// </summary>
            private int intPensionAge;
            private int intOrphanPensionEndAge;
            /// <summary>
            /// StatePensionImputation and MaximumPensionSalary are whole-number longs that start at
            /// 0. Each is stored independently of the accrual settings.
            /// </summary>
            private long lngStatePensionImputation;
            private long lngMaximumPensionSalary;
            /// <summary>
            /// The survivor and orphan rates are floats that start at 0. Each is stored as given,
            /// and nothing here caps their sum.
            /// </summary>
            private float sngSurvivorPensionRate;
            private int intBenefitDuration;
            private float sngOrphanPensionRate;
            //--- 2 ----------
            private float sngBenefitIndexationRate;
            /// <summary>
            /// This flag and BenefitIndexationRate are stored separately. A non-zero rate stays
            /// stored while the flag is false, and the flag can be true with a rate of 0.
            /// </summary>
            private bool blnBenefitPreIndexation;
            //--- 3 ----------
            private float sngEmployeeContributionRate;
            /// <summary>
            /// AccrualRate, EmployeeContributionRate and PensionBenefitDecreaseRate are floats with
            /// no range checks, so negative values or values above 1 are kept as given.
            /// </summary>
            private float sngAccrualRate;
            private float sngPensionBenefitDecreaseRate;
            /// <summary>
            /// A DateTime field starts at DateTime.MinValue, not null. Code that tests whether a
            /// start date was supplied has to compare against that value.
            /// </summary>
            private DateTime datEmploymentStartDate;
            //--- 4 ----------
            private clsInputDefinitions.clsGermanPensionLocalization objGermanLocalization;
            //--- 5 ----------
            private bool blnPartOfPlanning;
            //--- Technical Input ----------
            private long lngAccruedPension;
            /// <summary>
            /// Reference fields such as this one and objGermanLocalization start as null. The class
            /// declares no constructor that creates them, so readers see null until a caller
            /// assigns an object.
            /// </summary>
            private clsInputDefinitions.clsCollAnnualValues objAnnualValues;

            //########PROPERTIES#########################################################################################
            //--- 0 ----------
            internal Service.enmPlanningSituationType PlanningSituation
            {
                // The getter returns the enum field directly. Enums are value types, so the caller
                // receives its own copy, and changing it does not touch the record.
                get
                {
                    return enmPlanningSituation;
                }

                set
                {
                    enmPlanningSituation = value;
                }
            }
            internal Service.enmOwnerType Owner
            {
                get
                {
                    return enmOwner;
                }

                set
                {
                    enmOwner = value;
                }
            }
            /// <summary>
            /// ID is handed back exactly as stored, including null or an empty string. Strings are
            /// immutable, so a caller cannot change the stored ID through the returned value.
            /// </summary>
            internal string ID
            {
                get
                {
                    return strID;
                }

                set
                {
                    strID = value;
                }
            }
            /// <summary>
            /// PartOfPlanning is false until assigned, so a new scheme is not marked as part of the
            /// plan until a caller sets it true.
            /// </summary>
            internal bool PartOfPlanning
            {
                get
                {
                    return blnPartOfPlanning;
                }

                set
                {
                    blnPartOfPlanning = value;
                }
            }
            //--- 1 ----------
            internal string Description
            {
                get
                {
                    return strDescription;
                }

                set
                {
                    strDescription = value;
                }
            }
            internal Service.enmEmploymentSourceType EmploymentType
            {
                get
                {
                    return enmEmploymentType;
                }

                set
                {
                    enmEmploymentType = value;
                }
            }
            //--- 2 ----------
            internal Service.enmPensionSchemeAccrualType AccrualType
            {
                get
                {
                    return enmAccrualType;
                }

                set
                {
                    enmAccrualType = value;
                }
            }
            internal bool AccrualAfterDisability
            {
                get
                {
                    return blnAccrualAfterDisability;
                }

                set
                {
                    blnAccrualAfterDisability = value;
                }
            }
            internal int PensionAge
            {
                get
                {
                    return intPensionAge;
                }

                set
                {
                    intPensionAge = value;
                }
            }
            /// <summary>
            /// OrphanPensionEndAge is an int that starts at 0. It is stored as given, with no check
            /// against PensionAge or any other age.
            /// </summary>
            internal int OrphanPensionEndAge
            {
                get
                {
                    return intOrphanPensionEndAge;
                }

                set
                {
                    intOrphanPensionEndAge = value;
                }
            }
            internal long StatePensionImputation
            {
                get
                {
                    return lngStatePensionImputation;
                }

                set
                {
                    lngStatePensionImputation = value;
                }
            }
            internal long MaximumPensionSalary
            {
                get
                {
                    return lngMaximumPensionSalary;
                }

                set
                {
                    lngMaximumPensionSalary = value;
                }
            }
            /// <summary>
            /// BenefitDuration is an int stored without range checks. 0 is both its default and a
            /// value a caller can set, so the field alone cannot tell an unset duration from a zero
            /// one.
            /// </summary>
            internal int BenefitDuration
            {
                get
                {
                    return intBenefitDuration;
                }

                set
                {
                    intBenefitDuration = value;
                }
            }
            internal float SurvivorPensionRate
            {
                get
                {
                    return sngSurvivorPensionRate;
                }

                set
                {
                    sngSurvivorPensionRate = value;
                }
            }
            internal float OrphanPensionRate
            {
                get
                {
                    return sngOrphanPensionRate;
                }

                set
                {
                    sngOrphanPensionRate = value;
                }
            }
            //--- 3 ----------
            internal bool BenefitPreIndexation
            {
                get
                {
                    return blnBenefitPreIndexation;
                }

                set
                {
                    blnBenefitPreIndexation = value;
                }
            }
            /// <summary>
            /// This property does not read BenefitPreIndexation, so the rate comes back the same
            /// whatever the flag holds.
            /// </summary>
            internal float BenefitIndexationRate
            {
                get
                {
                    return sngBenefitIndexationRate;
                }

                set
                {
                    sngBenefitIndexationRate = value;
                }
            }
            //--- 4 ----------
            internal float EmployeeContributionRate
            {
                get
                {
                    return sngEmployeeContributionRate;
                }

                set
                {
                    sngEmployeeContributionRate = value;
                }
            }
            internal float AccrualRate
            {
                get
                {
                    return sngAccrualRate;
                }

                set
                {
                    sngAccrualRate = value;
                }
            }
            internal float PensionBenefitDecreaseRate
            {
                get
                {
                    return sngPensionBenefitDecreaseRate;
                }

                set
                {
                    sngPensionBenefitDecreaseRate = value;
                }
            }
            /// <summary>
            /// The getter and setter pass the DateTime through unchanged, keeping its Kind and its
            /// time-of-day part. Nothing here truncates it to a date.
            /// </summary>
            internal System.DateTime EmploymentStartDate
            {
                get
                {
                    return datEmploymentStartDate;
                }

                set
                {
                    datEmploymentStartDate = value;
                }
            }
            //--- 5 -----------

            internal clsInputDefinitions.clsGermanPensionLocalization GermanLocalization
            {
                get
                {
                    return objGermanLocalization;
                }

                set
                {
                    objGermanLocalization = value;
                }
            }
            /// <summary>
            /// AccruedPension is a whole-number long under the technical input section. It starts
            /// at 0 and is read and written only through this property.
            /// </summary>
            internal long AccruedPension
            {
                get
                {
                    return lngAccruedPension;
                }

                set
                {
                    lngAccruedPension = value;
                }
            }
            /// <summary>
            /// Returns the clsCollAnnualValues reference held in the field, which is null until
            /// assigned. The setter replaces that reference and does not merge entries.
            /// </summary>
            internal clsInputDefinitions.clsCollAnnualValues AnnualValues
            {
                get
                {
                    return objAnnualValues;
                }

                set
                {
                    objAnnualValues = value;
                }
            }

        }
        /// <summary>
        /// Typed list of defined-benefit schemes built on CollectionBase. Its protected List
        /// property supplies validation, range checks and insertion order, and this class adds only
        /// a typed Add and a typed indexer.
        /// </summary>
        internal class clsCollPensionSchemeDefinedBenefits : CollectionBase
        {

            /// <summary>
            /// Appends the scheme at the end, so its index afterwards is Count - 1.
            /// CollectionBase's default validation throws ArgumentNullException for null, and no
            /// check is made for a repeated ID or a repeated object.
            /// </summary>
            internal void Add(clsInputDefinitions.clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit)
            {
                List.Add(PensionSchemeDefinedBenefit);
            }

            /// <summary>
            /// Zero-based typed indexer. An index below 0, or at or above Count, throws
            /// ArgumentOutOfRangeException; for example, index 3 in a collection of three items
            /// throws.
            /// </summary>
            internal clsInputDefinitions.clsPensionSchemeDefinedBenefit this[int index]
            {
                get
                {
                    // The cast succeeds for anything added through Add or the typed setter. An
                    // item of another type put in through the non-generic IList interface would
                    // make it throw InvalidCastException.
                    return (clsInputDefinitions.clsPensionSchemeDefinedBenefit)List[index];
                }
                set
                {
                    // Replaces the item at an existing index, so it cannot grow the collection. A
                    // null value is rejected by the same default validation that Add uses.
                    List[index] = value;
                }
            }
        }

        /// <summary>
        /// Independent pension contribution record, held as private fields behind pass-through
        /// properties. The class declares no constructor, so every field starts at its language
        /// default.
        /// </summary>
        internal class clsPensionSchemeIndependentContribution
        {
            //###INPUT########################################################################################
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strID;
            //--- 1 -------
            private bool blnDeterminationThroughAmount;
            //--- 2 -------
            private int intStartYear;
            /// <summary>
            /// StartYear and EndYear are plain ints that start at 0. Nothing keeps StartYear at or
            /// before EndYear, so a reversed pair is stored as given.
            /// </summary>
            private int intEndYear;
            //--- 3 -------
            private Service.enmEmploymentSourceType enmEmploymentType;
            //--- 4 -------
            private Service.enmDisabilityWaitingPeriodType enmDisabilityWaitingPeriod;
            //--- 5 -------
            private long lngAmount;
            //--- 6 -------
            private long lngMaximumEmployeeContribution;
            //--- 7 -------
            private long lngMaximumPensionSalary;
            //--- 8 -------
            private long lngStatePensionImputation;
            /// <summary>
            /// AmountIndexationRate, DisabilityReleaseRate and EmployeeContributionRate are floats
            /// that start at 0, and their properties enforce no bounds.
            /// </summary>
            private float sngAmountIndexationRate;
            private float sngDisabilityReleaseRate;
            private float sngEmployeeContributionRate;
            //--- 9 -------
            private string strDescription;
            //--- 10 ------
            private clsInputDefinitions.clsGermanPensionLocalization objGermanLocalization;
            //--- 11 ------
            private bool blnPartOfPlanning;


            //#####PROPERTIES###############################################################################
            //--- 0 ------
            internal Service.enmPlanningSituationType PlanningSituation
            {
                get
                {
                    return enmPlanningSituation;
                }

                set
                {
                    enmPlanningSituation = value;
                }
            }
            internal Service.enmOwnerType Owner
            {
                get
                {
                    return enmOwner;
                }

                set
                {
                    enmOwner = value;
                }
            }
            internal string ID
            {
                get
                {
                    return strID;
                }

                set
                {
                    strID = value;
                }
            }
            internal bool PartOfPlanning
            {
                get
                {
                    return blnPartOfPlanning;
                }

                set
                {
                    blnPartOfPlanning = value;
                }
            }
            //--- 2 ----------
            internal int StartYear
            {
                // StartYear is returned and stored as given, and the property does not compare it
                // with EndYear.
                get
                {
                    return intStartYear;
                }

                set
                {
                    intStartYear = value;
                }
            }
            internal int EndYear
            {
                get
                {
                    return intEndYear;
                }

                set
                {
                    intEndYear = value;
                }
            }
            //--- 3 ----------
            internal Service.enmEmploymentSourceType EmploymentType
            {
                get
                {
                    return enmEmploymentType;
                }

                set
                {
                    enmEmploymentType = value;
                }
            }
            //--- 4 ----------
            internal enmDisabilityWaitingPeriodType DisabilityWaitingPeriod
            {
                // This property uses the unqualified enum name through the using static import of
                // Service, while its field names Service explicitly. Both refer to the same type,
                // so no conversion takes place.
                get
                {
                    return enmDisabilityWaitingPeriod;
                }

                set
                {
                    enmDisabilityWaitingPeriod = value;
                }
            }
            internal float DisabilityReleaseRate
            {
                get
                {
                    return sngDisabilityReleaseRate;
                }

                set
                {
                    sngDisabilityReleaseRate = value;
                }
            }
            //--- 5 ----------
            internal bool DeterminationThroughAmount
            {
                // DeterminationThroughAmount is stored independently of Amount and
                // EmployeeContributionRate. Setting it clears neither, so an amount and a rate can
                // both stay stored together.
                get
                {
                    return blnDeterminationThroughAmount;
                }

                set
                {
                    blnDeterminationThroughAmount = value;
                }
            }
            /// <summary>
            /// Amount is a whole-number long that starts at 0, and the setter keeps negative values
            /// as given.
            /// </summary>
            internal long Amount
            {
                get
                {
                    return lngAmount;
                }

                set
                {
                    lngAmount = value;
                }
            }
            //--- 6 ----------
            internal long MaximumEmployeeContribution
            {
                // MaximumEmployeeContribution is stored as a separate long. Nothing here caps
                // Amount by it or compares the two.
                get
                {
                    return lngMaximumEmployeeContribution;
                }

                set
                {
                    lngMaximumEmployeeContribution = value;
                }
            }
            //--- 7 ----------
            internal long MaximumPensionSalary
            {
                get
                {
                    return lngMaximumPensionSalary;
                }

                set
                {
                    lngMaximumPensionSalary = value;
                }
            }
            //--- 8 ----------
            internal long StatePensionImputation
            {
                get
                {
                    return lngStatePensionImputation;
                }

                set
                {
                    lngStatePensionImputation = value;
                }
            }
            /// <summary>
            /// AmountIndexationRate is a float kept as given. The property does not apply it to
            /// Amount, which keeps its stored value.
            /// </summary>
            internal float AmountIndexationRate
            {
                get
                {
                    return sngAmountIndexationRate;
                }

                set
                {
                    sngAmountIndexationRate = value;
                }
            }
            internal float EmployeeContributionRate
            {
                get
                {
                    return sngEmployeeContributionRate;
                }

                set
                {
                    sngEmployeeContributionRate = value;
                }
            }
            //--- 9 ----------
            internal string Description
            {
                get
                {
                    return strDescription;
                }

                set
                {
                    strDescription = value;
                }
            }
            //--- 10 ----------
            internal clsInputDefinitions.clsGermanPensionLocalization GermanLocalization
            {
                get
                {
                    return objGermanLocalization;
                }

                set
                {
                    objGermanLocalization = value;
                }
            }
        }

        /// <summary>
        /// Typed collection of independent contributions on CollectionBase. Items stay in the order
        /// they were added and are addressed by a zero-based index.
        /// </summary>
        internal class clsCollPensionSchemeIndependentContributions : CollectionBase
        {

            /// <summary>
            /// Adds the contribution to the end with no duplicate check. A null argument fails in
            /// CollectionBase's default validation with ArgumentNullException.
            /// </summary>
            internal void Add(clsInputDefinitions.clsPensionSchemeIndependentContribution PensionSchemeIndependentContribution)
            {
                List.Add(PensionSchemeIndependentContribution);
            }

            /// <summary>
            /// Reads cast the stored object back to the contribution type, and writes replace an
            /// existing slot. Both throw ArgumentOutOfRangeException when the index is negative or
            /// not less than Count.
            /// </summary>
            internal clsInputDefinitions.clsPensionSchemeIndependentContribution this[int index]
            {
                get
                {
                    return (clsInputDefinitions.clsPensionSchemeIndependentContribution)List[index];
                }
                set
                {
                    List[index] = value;
                }
            }

        }

        /// <summary>
        /// Independent recurring pension benefit record. Like the other records here it has no
        /// constructor or logic, and its fields are read and written only through the properties
        /// below.
        /// </summary>
        internal class clsPensionSchemeIndependentRecurringBenefit
        {
            //###INPUT########################################################################
            //--- 0 --------
            private Service.enmOwnerType enmOwner;
            private Service.enmPlanningSituationType enmPlanningSituation;
            private string strID;
            //--- 1 --------
            private string strDescription;
            /// <summary>
            /// ExistingBenefit and LifelongBenefit are independent flags that start false, and
            /// neither one changes StartYear or EndYear.
            /// </summary>
            private bool blnExistingBenefit;
            private bool blnLifelongBenefit;
            private int intStartYear;
            /// <summary>
            /// EndYear keeps its stored value even when LifelongBenefit is true, because nothing
            /// here clears or skips it.
            /// </summary>
            private int intEndYear;

            //--- 2 --------
            private Service.enmPensionBenefitType enmBenefitType;
            /// <summary>
            /// OrphanPensionEndAge is stored as an int whatever BenefitType holds, and no check
            /// ties the two together.
            /// </summary>
            private int intOrphanPensionEndAge;
            private long lngAmount;
            //--- 3 --------
            private float sngBenefitIndexationRate;
            private bool blnBenefitPreIndexation;
            //--- 4 --------
            private Service.enmDisabilityWaitingPeriodType enmDisabilityWaitingPeriod;
            /// <summary>
            /// DisabilityReleaseRate, SurvivorPensionRate and OrphanPensionRate are floats that
            /// start at 0 and are stored without range checks.
            /// </summary>
            private float sngDisabilityReleaseRate;
            private float sngSurvivorPensionRate;
            private float sngOrphanPensionRate;
            //--- 5 --------
            private clsInputDefinitions.clsGermanPensionLocalization objGermanLocalization;
            //--- 6 --------
            private bool blnPartOfPlanning;
            //--- TECHNICAL INPUT ---------
            private clsInputDefinitions.clsCollAnnualValues objAnnualValues;



            //#######PROPERTIES####################################################################################
            //--- 0 ----------
            internal Service.enmPlanningSituationType PlanningSituation
            {
                get
                {
                    return enmPlanningSituation;
                }

                set
                {
                    enmPlanningSituation = value;
                }
            }
            internal Service.enmOwnerType Owner
            {
                get
                {
                    return enmOwner;
                }

                set
                {
                    enmOwner = value;
                }
            }
            internal string ID
            {
                get
                {
                    return strID;
                }

                set
                {
                    strID = value;
                }
            }
            internal bool PartOfPlanning
            {
                get
                {
                    return blnPartOfPlanning;
                }

                set
                {
                    blnPartOfPlanning = value;
                }
            }

            //--- 1 ----------
            internal string Description
            {
                get
                {
                    return strDescription;
                }

                set
                {
                    strDescription = value;
                }
            }
            internal int StartYear
            {
                get
                {
                    return intStartYear;
                }

                set
                {
                    intStartYear = value;
                }
            }
            internal int EndYear
            {
                get
                {
                    return intEndYear;
                }

                set
                {
                    intEndYear = value;
                }
            }
            //--- 2 ----------
            internal Service.enmPensionBenefitType BenefitType
            {
                get
                {
                    return enmBenefitType;
                }

                set
                {
                    enmBenefitType = value;
                }
            }
            internal bool ExistingBenefit
            {
                get
                {
                    return blnExistingBenefit;
                }
                set
                {
                    blnExistingBenefit = value;
                }
            }
            internal bool LifelongBenefit
            {
                get
                {
                    return blnLifelongBenefit;
                }

                set
                {
                    blnLifelongBenefit = value;
                }
            }
            /// <summary>
            /// Amount is a whole-number long. BenefitIndexationRate lives in a separate field, so
            /// the stored amount does not change when the rate is set.
            /// </summary>
            internal long Amount
            {
                get
                {
                    return lngAmount;
                }

                set
                {
                    lngAmount = value;
                }
            }
            internal int OrphanPensionEndAge
            {
                get
                {
                    return intOrphanPensionEndAge;
                }

                set
                {
                    intOrphanPensionEndAge = value;
                }
            }
            //--- 3 ----------
            internal bool BenefitPreIndexation
            {
                get
                {
                    return blnBenefitPreIndexation;
                }

                set
                {
                    blnBenefitPreIndexation = value;
                }
            }
            internal float BenefitIndexationRate
            {
                get
                {
                    return sngBenefitIndexationRate;
                }

                set
                {
                    sngBenefitIndexationRate = value;
                }
            }
            //--- 4 ----------
            internal enmDisabilityWaitingPeriodType DisabilityWaitingPeriod
            {
                get
                {
                    return enmDisabilityWaitingPeriod;
                }

                set
                {
                    enmDisabilityWaitingPeriod = value;
                }
            }
            internal float DisabilityReleaseRate
            {
                get
                {
                    return sngDisabilityReleaseRate;
                }

                set
                {
                    sngDisabilityReleaseRate = value;
                }
            }
            internal float SurvivorPensionRate
            {
                get
                {
                    return sngSurvivorPensionRate;
                }

                set
                {
                    sngSurvivorPensionRate = value;
                }
            }
            internal float OrphanPensionRate
            {
                get
                {
                    return sngOrphanPensionRate;
                }

                set
                {
                    sngOrphanPensionRate = value;
                }
            }

            /// <summary>
            /// AnnualValues is the technical-input collection reference, which is null until a
            /// caller assigns one. The setter replaces the reference only.
            /// </summary>
            internal clsInputDefinitions.clsCollAnnualValues AnnualValues
            {
                get
                {
                    return objAnnualValues;
                }

                set
                {
                    objAnnualValues = value;
                }
            }
            internal clsInputDefinitions.clsGermanPensionLocalization GermanLocalization
            {
                get
                {
                    return objGermanLocalization;
                }

                set
                {
                    objGermanLocalization = value;
                }
            }
        }

        /// <summary>
        /// Typed CollectionBase list for recurring benefits, with the same add and index rules as
        /// the other collections in this file.
        /// </summary>
        internal class clsCollPensionSchemeIndependentRecurringBenefits : CollectionBase
        {

            /// <summary>
            /// Appends in order with no check for a repeated ID. Passing null throws
            /// ArgumentNullException from CollectionBase's validation.
            /// </summary>
            internal void Add(clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit PensionSchemeIndependentRecurringBenefit)
            {
                List.Add(PensionSchemeIndependentRecurringBenefit);
            }

            /// <summary>
            /// Zero-based access that throws ArgumentOutOfRangeException outside 0 to Count - 1.
            /// The getter's cast relies on every stored item being a recurring benefit record.
            /// </summary>
            internal clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit this[int index]
            {
                get
                {
                    return (clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit)List[index];
                }
                set
                {
                    List[index] = value;
                }
            }

        }

        /// <summary>
        /// Independent social security benefit record. Unlike the pension and investment records in
        /// this file it has no ID field, so entries in its collection can be told apart only by
        /// position or by their other values.
        /// </summary>
        internal class clsSocialSecurityIndependentBenefit
        {
            //###INPUT#########################################################################################
            private Service.enmOwnerType enmOwner;
            /// <summary>
            /// The planning situation starts at the enum value 0. ExistingBenefit, PartOfPlanning
            /// and the years start at false or 0 until assigned.
            /// </summary>
            private Service.enmPlanningSituationType enmPlanningSituation;
            //--- 1 -------
            private string strDescription;
            //--- 2 -------
            private bool blnExistingBenefit;
            //--- 3 -------
            private int intStartYear;
            private int intEndYear;
            //--- 4 -------
            private long lngAmount;
            //--- 5 -------
            private clsInputDefinitions.clsGermanPensionLocalization objGermanLocalization;

            /// <summary>
            /// The German and Dutch localization references both start as null and can both be set,
            /// because nothing here makes them exclusive.
            /// </summary>
            private clsInputDefinitions.clsDutchSocialSecurityLocalization objDutchLocalization;
            //--- 6 -------
            private bool blnPartOfPlanning;

            //############PROPERTIES############################################################################
            //--- 0 ----------
            internal Service.enmPlanningSituationType PlanningSituation
            {
                get
                {
                    return enmPlanningSituation;
                }

                set
                {
                    enmPlanningSituation = value;
                }
            }
            internal Service.enmOwnerType Owner
            {
                get
                {
                    return enmOwner;
                }

                set
                {
                    enmOwner = value;
                }
            }
            internal bool PartOfPlanning
            {
                get
                {
                    return blnPartOfPlanning;
                }

                set
                {
                    blnPartOfPlanning = value;
                }
            }
            //--- 1 ----------
            internal string Description
            {
                get
                {
                    return strDescription;
                }

                set
                {
                    strDescription = value;
                }
            }
            //--- 2 ----------
            internal bool ExistingBenefit
            {
                // ExistingBenefit is a plain stored flag and does not change StartYear, EndYear or
                // Amount.
                get
                {
                    return blnExistingBenefit;
                }
                set
                {
                    blnExistingBenefit = value;
                }
            }
            //--- 3 ----------
            internal int StartYear
            {
                get
                {
                    return intStartYear;
                }

                set
                {
                    intStartYear = value;
                }
            }
            internal int EndYear
            {
                get
                {
                    return intEndYear;
                }

                set
                {
                    intEndYear = value;
                }
            }
            //--- 4 ----------
            internal long Amount
            {
                // Only whole amounts fit in this long field, so any fractional source value has to
                // be rounded or cast before assignment; the setter itself does no conversion.
                get
                {
                    return lngAmount;
                }

                set
                {
                    lngAmount = value;
                }
            }
            //--- 5 -------
            internal clsInputDefinitions.clsGermanPensionLocalization GermanLocalization
            {
                get
                {
                    return objGermanLocalization;
                }

                set
                {
                    objGermanLocalization = value;
                }
            }
           
            /// <summary>
            /// Returns the stored clsDutchSocialSecurityLocalization reference, which is null until
            /// assigned. Its type differs from the Dutch localization types used by investments and
            /// life insurance, so those objects cannot be assigned here.
            /// </summary>
            internal clsInputDefinitions.clsDutchSocialSecurityLocalization DutchLocalization
            {
                get
                {
                    return objDutchLocalization;
                }

                set
                {
                    objDutchLocalization = value;
                }
            }
        }

        /// <summary>
        /// Typed collection of social security benefits on CollectionBase that keeps insertion
        /// order.
        /// </summary>
        internal class clsCollSocialSecurityIndependentBenefits : CollectionBase
        {

            /// <summary>
            /// Appends in insertion order. A null argument is rejected with ArgumentNullException,
            /// and repeated entries are kept.
            /// </summary>
            internal void Add(clsInputDefinitions.clsSocialSecurityIndependentBenefit SocialSecurityIndependentBenefit)
            {
                List.Add(SocialSecurityIndependentBenefit);
            }

            /// <summary>
            /// Typed, zero-based access. An index out of range throws ArgumentOutOfRangeException,
            /// and the getter casts each stored object back to the benefit type.
            /// </summary>
            internal clsInputDefinitions.clsSocialSecurityIndependentBenefit this[int index]
            {
                get
                {
                    return (clsInputDefinitions.clsSocialSecurityIndependentBenefit)List[index];
                }
                set
                {
                    List[index] = value;
                }
            }

        }

        /// <summary>
        /// Investment record covering balances, contributions, benefit timing, rates, priorities
        /// and localization. Fields under the technical input marker sit beside the input fields
        /// and are read and written the same way, through pass-through properties with no checks.
        /// </summary>
        internal class clsInvestment
        {
            //###INPUT############################################################################################
            //--- 0 ---------------
            private Service.enmOwnerType enmOwner;

            /// <summary>
            /// InvestmentPrinciple and PlanningSituation hold the enum value 0 until assigned.
            /// </summary>
            private Service.enmInvestmentPrincipleType enmInvestmentPrinciple;

            private Service.enmPlanningSituationType enmPlanningSituation;
            //--- 1 ---------------
            private string strDescription;
            /// <summary>
            /// The reinvestment and withdrawal priorities share enmPriorityType but are separate
            /// fields, so setting one never changes the other.
            /// </summary>
            private Service.enmPriorityType enmReinvestmentPriority;
            private Service.enmPriorityType enmWithdrawalPriority;
            /// <summary>
            /// InvestmentIsSavingAccount starts false, and setting it changes no other field.
            /// </summary>
            private bool blnInvestmentIsSavingAccount;
            private string strID;
            //--- 2 ---------------
            private long lngAccountBalanceAtPlanningStartYear;
            /// <summary>
            /// AccountBalanceLimit is a long that starts at 0. Nothing here keeps the balances
            /// below it or compares them with it.
            /// </summary>
            private long lngAccountBalanceLimit;
            //--- 3 ---------------
            private long lngContribution;
            private float sngContributionIndexationRate;
            /// <summary>
            /// ContributionDuration, BenefitStartYear and BenefitDuration are ints that start at 0.
            /// Each is stored without range checks or comparison with StartYear and EndYear.
            /// </summary>
            private int intContributionDuration;
            private int intBenefitStartYear;
            private int intBenefitDuration;
            //--- 4 ---------------
            private int intStartYear;
            private int intEndYear;
            //----- 5 -------------
            private float sngInterestRate;
            /// <summary>
            /// InterestRate, DividendRate and GrowthRate are three separate floats that start at 0,
            /// and nothing here combines them into a single rate.
            /// </summary>
            private float sngDividendRate;
            private float sngGrowthRate;
            //--- 6 -------------
            private clsInputDefinitions.clsGermanInvestmentLocalization objGermanLocalization;
            //7 ----------------
            private clsInputDefinitions.clsDutchInvestmentLocalization objDutchLocalization;

            //--- 8 ---------------
            private bool blnInvestmentAddedBySystem;
            /// <summary>
            /// BlockedAccount and PartOfPlanning start false, as does InvestmentAddedBySystem above
            /// them.
            /// </summary>
            private bool blnBlockedAccount;
            private bool blnPartOfPlanning;

            //###TECHNICAL INPUT###########################################################################################
            private bool blnAccountAlreadyExpiredDueDeath;
            /// <summary>
            /// AccountBalanceInPlanningYear is a separate field from
            /// AccountBalanceAtPlanningStartYear, and setting one leaves the other untouched.
            /// </summary>
            private long lngAccountBalanceInPlanningYear;
            private long lngSurvivorRecurringBenefit;
            /// <summary>
            /// OwnerRecurringBenefit and SurvivorRecurringBenefit are whole-number longs that start
            /// at 0 and are stored apart from Contribution.
            /// </summary>
            private long lngOwnerRecurringBenefit;

            //###Properties###################################
            internal Service.enmPlanningSituationType PlanningSituation
            {
                get
                {
                    return enmPlanningSituation;
                }

                set
                {
                    enmPlanningSituation = value;
                }
            }
            internal Service.enmOwnerType Owner
            {
                get
                {
                    return enmOwner;
                }

                set
                {
                    enmOwner = value;
                }
            }

            /// <summary>
            /// BlockedAccount is read and written as a plain flag. The property itself does not
            /// stop contributions, withdrawals or balance changes.
            /// </summary>
            internal bool BlockedAccount
            {
                get
                {
                    return blnBlockedAccount;
                }

                set
                {
                    blnBlockedAccount = value;
                }
            }
            /// <summary>
            /// AccountAlreadyExpiredDueDeath is a flag only. Setting it true leaves the balances
            /// and recurring benefits as they were.
            /// </summary>
            internal bool AccountAlreadyExpiredDueDeath
            {
                get
                {
                    return blnAccountAlreadyExpiredDueDeath;
                }

                set
                {
                    blnAccountAlreadyExpiredDueDeath = value;
                }
            }

            /// <summary>
            /// The setter accepts either value from any caller and changes nothing else in the
            /// record.
            /// </summary>
            internal bool InvestmentAddedBySystem
            {
                get
                {
                    return blnInvestmentAddedBySystem;
                }

                set
                {
                    blnInvestmentAddedBySystem = value;
                }
            }
            internal bool PartOfPlanning
            {
                get
                {
                    return blnPartOfPlanning;
                }

                set
                {
                    blnPartOfPlanning = value;
                }
            }
            internal string ID
            {
                get
                {
                    return strID;
                }

                set
                {
                    strID = value;
                }
            }
            internal string Description
            {
                get
                {
                    return strDescription;
                }

                set
                {
                    strDescription = value;
                }
            }
            internal long Contribution
            {
                get
                {
                    return lngContribution;
                }

                set
                {
                    lngContribution = value;
                }
            }
            internal float ContributionIndexationRate
            {
                get
                {
                    return sngContributionIndexationRate;
                }

                set
                {
                    sngContributionIndexationRate = value;
                }
            }
            internal int ContributionDuration
            {
                get
                {
                    return intContributionDuration;
                }

                set
                {
                    intContributionDuration = value;
                }
            }
            internal bool InvestmentIsSavingAccount
            {
                get
                {
                    return blnInvestmentIsSavingAccount;
                }

                set
                {
                    blnInvestmentIsSavingAccount = value;
                }
            }
            /// <summary>
            /// The limit is returned as stored, with 0 as its default, and the getter does not
            /// compare it with either balance field.
            /// </summary>
            internal long AccountBalanceLimit
            {
                get
                {
                    return lngAccountBalanceLimit;
                }

                set
                {
                    lngAccountBalanceLimit = value;
                }
            }
            /// <summary>
            /// AccountBalanceAtPlanningStartYear is a whole-number long kept as given. Setting it
            /// does not copy the value into AccountBalanceInPlanningYear.
            /// </summary>
            internal long AccountBalanceAtPlanningStartYear
            {
                get
                {
                    return lngAccountBalanceAtPlanningStartYear;
                }

                set
                {
                    lngAccountBalanceAtPlanningStartYear = value;
                }
            }
            /// <summary>
            /// Stored independently, so reading it before any assignment returns 0 rather than the
            /// start-year balance.
            /// </summary>
            internal long AccountBalanceInPlanningYear
            {
                get
                {
                    return lngAccountBalanceInPlanningYear;
                }

                set
                {
                    lngAccountBalanceInPlanningYear = value;
                }
            }
            /// <summary>
            /// BenefitStartYear is an int stored without being checked against StartYear, EndYear
            /// or ContributionDuration.
            /// </summary>
            internal int BenefitStartYear
            {
                get
                {
                    return intBenefitStartYear;
                }

                set
                {
                    intBenefitStartYear = value;
                }
            }
            internal int BenefitDuration
            {
                get
                {
                    return intBenefitDuration;
                }

                set
                {
                    intBenefitDuration = value;
                }
            }
            internal int StartYear
            {
                get
                {
                    return intStartYear;
                }

                set
                {
                    intStartYear = value;
                }
            }
            internal int EndYear
            {
                get
                {
                    return intEndYear;
                }

                set
                {
                    intEndYear = value;
                }
            }
            /// <summary>
            /// InterestRate is returned as the stored float. Like the other rates it keeps only
            /// about seven significant digits.
            /// </summary>
            internal float InterestRate
            {
                get
                {
                    return sngInterestRate;
                }

                set
                {
                    sngInterestRate = value;
                }
            }
            internal float DividendRate
            {
                get
                {
                    return sngDividendRate;
                }

                set
                {
                    sngDividendRate = value;
                }
            }
            internal float GrowthRate
            {
                get
                {
                    return sngGrowthRate;
                }

                set
                {
                    sngGrowthRate = value;
                }
            }
            /// <summary>
            /// ReinvestmentPriority is stored as an enmPriorityType value. The property does not
            /// order investments or compare priorities across records.
            /// </summary>
            internal Service.enmPriorityType ReinvestmentPriority
            {
                get
                {
                    return enmReinvestmentPriority;
                }

                set
                {
                    enmReinvestmentPriority = value;
                }
            }
            internal Service.enmPriorityType WithdrawalPriority
            {
                get
                {
                    return enmWithdrawalPriority;
                }

                set
                {
                    enmWithdrawalPriority = value;
                }
            }
            internal Service.enmInvestmentPrincipleType InvestmentPrinciple
            {
                get
                {
                    return enmInvestmentPrinciple;
                }

                set
                {
                    enmInvestmentPrinciple = value;
                }
            }

            /// <summary>
            /// OwnerRecurringBenefit is a long stored as given, separate from
            /// SurvivorRecurringBenefit below it.
            /// </summary>
            internal long OwnerRecurringBenefit
            {
                get
                {
                    return lngOwnerRecurringBenefit;
                }

                set
                {
                    lngOwnerRecurringBenefit = value;
                }
            }
            internal long SurvivorRecurringBenefit
            {
                get
                {
                    return lngSurvivorRecurringBenefit;
                }

                set
                {
                    lngSurvivorRecurringBenefit = value;
                }
            }
            internal clsInputDefinitions.clsGermanInvestmentLocalization GermanLocalization
            {
                get
                {
                    return objGermanLocalization;
                }

                set
                {
                    objGermanLocalization = value;
                }
            }
            internal clsInputDefinitions.clsDutchInvestmentLocalization DutchLocalization
            {
                get
                {
                    return objDutchLocalization;
                }

                set
                {
                    objDutchLocalization = value;
                }
            }
        }

        /// <summary>
        /// Typed CollectionBase list of investments that keeps insertion order.
        /// </summary>
        internal class clsCollInvestments : CollectionBase
        {

            /// <summary>
            /// Adds the investment at the end. CollectionBase's default validation refuses null
            /// with ArgumentNullException, and the same record may be added twice.
            /// </summary>
            internal void Add(clsInputDefinitions.clsInvestment Investment)
            {
                List.Add(Investment);
            }

            /// <summary>
            /// Zero-based typed access. The setter overwrites only an existing entry, and an index
            /// outside 0 to Count - 1 throws ArgumentOutOfRangeException.
            /// </summary>
            internal clsInputDefinitions.clsInvestment this[int index]
            {
                get
                {
                    return (clsInputDefinitions.clsInvestment)List[index];
                }
                set
                {
                    List[index] = value;
                }
            }

        }

        internal partial class clsEnterprise
        {
            /// <summary>
            /// These enterprise fields have no initializers, so each holds its type's default until
            /// something assigns it: 0 for rates, years and the reinvestment number, false for
            /// flags, and null for strings, collections and detail objects.
            /// </summary>
            private float sngNaturalPersonCapitalContributionsInterestRate;
            private float sngNaturalPersonProfitDistributionRate;
            /// <summary>
            /// enmPlanningSituationType here is the unqualified name brought in by the using static
            /// import of Service.
            /// </summary>
            private enmPlanningSituationType enmPlanningSituation;
            private bool blnTaxGroupApplicable;
            private string strDescription;
            private string strID;
            /// <summary>
            /// The reinvestment ID is held as a long, while clsLifeInsuranceGeneral.ReinvestmentID
            /// is a string, so relating the two requires a conversion.
            /// </summary>
            private long lngReinvestmentID;
            private enmEnterpriseLegalType enmLegalType;
            /// <summary>
            /// Owners and the income statement revenues and costs are held as typed collections,
            /// and the balance sheet parts follow as one collection per category.
            /// </summary>
            private clsCollEnterpriseOwners objEnterpriseOwners;
            private clsCollEnterpriseIncomeStatementRevenuesAndCosts objIncomeStatementRevenuesAndCosts;
            private int intBalanceSheetYear;
            private clsCollEnterpriseBalanceSheetFixedAssets objBalanceSheetFixedAssets;
            private clsCollEnterpriseBalanceSheetFloatingAssets objBalanceSheetFloatingAssets;
            private clsCollEnterpriseBalanceSheetEquities objBalanceSheetEquities;
            private clsCollEnterpriseBalanceSheetProvisions objBalanceSheetProvisions;
            private clsCollEnterpriseBalanceSheetLiabilities objBalanceSheetLiabilities;
            /// <summary>
            /// The customer, partner and enterprises disposals share a type but are distinct
            /// fields, each set through its own property.
            /// </summary>
            private clsEnterprisePrivateOwnershipDisposal objPrivateOwnershipDisposalCustomer;
            private clsEnterprisePrivateOwnershipDisposal objPrivateOwnershipDisposalPartner;
            private clsEnterprisePrivateOwnershipDisposal objOwnershipDisposalEnterprises;
            private clsGermanEnterpriseLocalization objGermanLocalization;
            private clsDutchEnterpriseLocalization objDutchLocalization;
            private bool blnPartOfPlanning;

            //-----------------------------------------
            private clsEnterpriseProcessedInputDetails objProcessedInputDetails;
            /// <summary>
            /// The income statement, the per-year balance sheets, the processed input details and
            /// the direct ownership rates sit after the divider, apart from the input fields above
            /// it.
            /// </summary>
            private clsEnterpriseIncomeStatement objIncomeStatement;
            private clsEnterpriseBalanceSheetPerBalanceSheetYear objBalanceSheetPerBalanceSheetYear;
            private clsEnterpriseBalanceSheetPerCalculationYear objBalanceSheetPerCalculationYear;
            private clsEnterpriseDirectOwnershipRates objDirectOwnershipRates;

            /// <summary>
            /// DirectOwnershipRates passes its reference straight through, and the getter does no
            /// lookup or calculation.
            /// </summary>
            internal clsEnterpriseDirectOwnershipRates DirectOwnershipRates
            {
                get
                {
                    return objDirectOwnershipRates;
                }
                set
                {
                    objDirectOwnershipRates = value;
                }
            }

            /// <summary>
            /// Returns the revenues-and-costs collection held in the field, and the setter replaces
            /// it as a whole.
            /// </summary>
            internal clsCollEnterpriseIncomeStatementRevenuesAndCosts IncomeStatementRevenuesAndCosts
            {
                get
                {
                    return objIncomeStatementRevenuesAndCosts;
                }

                set
                {
                    objIncomeStatementRevenuesAndCosts = value;
                }
            }
            /// <summary>
            /// BalanceSheetYear is an int stored as given, with no check against any calculation
            /// year.
            /// </summary>
            internal int BalanceSheetYear
            {
                get
                {
                    return intBalanceSheetYear;
                }

                set
                {
                    intBalanceSheetYear = value;
                }
            }
            internal clsCollEnterpriseBalanceSheetFixedAssets BalanceSheetFixedAssets
            {
                get
                {
                    return objBalanceSheetFixedAssets;
                }

                set
                {
                    objBalanceSheetFixedAssets = value;
                }
            }
            internal clsCollEnterpriseBalanceSheetFloatingAssets BalanceSheetFloatingAssets
            {
                get
                {
                    return objBalanceSheetFloatingAssets;
                }

                set
                {
                    objBalanceSheetFloatingAssets = value;
                }
            }
            internal clsCollEnterpriseBalanceSheetEquities BalanceSheetEquities
            {
                get
                {
                    return objBalanceSheetEquities;
                }

                set
                {
                    objBalanceSheetEquities = value;
                }
            }
            internal clsCollEnterpriseBalanceSheetProvisions BalanceSheetProvisions
            {
                get
                {
                    return objBalanceSheetProvisions;
                }

                set
                {
                    objBalanceSheetProvisions = value;
                }
            }
            internal clsCollEnterpriseBalanceSheetLiabilities BalanceSheetLiabilities
            {
                get
                {
                    return objBalanceSheetLiabilities;
                }

                set
                {
                    objBalanceSheetLiabilities = value;
                }
            }
            internal clsDutchEnterpriseLocalization DutchLocalization
            {
                get
                {
                    return objDutchLocalization;
                }

                set
                {
                    objDutchLocalization = value;
                }
            }
            internal clsGermanEnterpriseLocalization GermanLocalization
            {
                get
                {
                    return objGermanLocalization;
                }

                set
                {
                    objGermanLocalization = value;
                }
            }

            internal enmPlanningSituationType PlanningSituation
            {
                get
                {
                    return enmPlanningSituation;
                }

                set
                {
                    enmPlanningSituation = value;
                }
            }
            /// <summary>
            /// Each ownership-disposal property reads and writes only its own field, so setting the
            /// customer disposal leaves the partner and enterprises disposals as they were.
            /// </summary>
            internal clsEnterprisePrivateOwnershipDisposal PrivateOwnershipDisposalCustomer
            {
                get
                {
                    return objPrivateOwnershipDisposalCustomer;
                }

                set
                {
                    objPrivateOwnershipDisposalCustomer = value;
                }
            }
            internal clsEnterprisePrivateOwnershipDisposal PrivateOwnershipDisposalPartner
            {
                get
                {
                    return objPrivateOwnershipDisposalPartner;
                }

                set
                {
                    objPrivateOwnershipDisposalPartner = value;
                }
            }

            internal clsEnterprisePrivateOwnershipDisposal OwnershipDisposalEnterprises
            {
                get
                {
                    return objOwnershipDisposalEnterprises;
                }

                set
                {
                    objOwnershipDisposalEnterprises = value;
                }
            }

            /// <summary>
            /// IncomeStatement is separate from the IncomeStatementRevenuesAndCosts collection, and
            /// setting one does not change the other.
            /// </summary>
            internal clsEnterpriseIncomeStatement IncomeStatement
            {
                get
                {
                    return objIncomeStatement;
                }

                set
                {
                    objIncomeStatement = value;
                }
            }
        }

    }
}
