/*
 * Declares closed sets of choices as enums, plus value-holder classes whose properties each read
 * and write one private backing field with no checks, conversion or side effects. Values go in
 * through setters and come out of getters unchanged, so any validation or derivation happens in
 * the code that fills or reads these objects. No field is static: every instance holds its own
 * copy of each field, even where two classes declare a property of the same name. clsInputFields
 * ties the input together by holding a user, planning properties, two clsPerson values and many
 * collection objects, none of which is created here.
 */
using static CymeTor.clsInputDefinitions;
using static CymeTor.clsOutputDefinitions;

namespace CymeTor
{
    internal partial class clsInputDefinitions
    {
        /// <summary>
        /// Members take integer values from their order, starting at 0: BadenWuerttemberg is 0,
        /// Bayern is 1, and Thueringen, the sixteenth member, is 15. Inserting or reordering
        /// members shifts the integer behind every later member, so any code that stores or
        /// compares these as numbers would then read different members.
        /// </summary>
        internal enum enmGermanStateType
        {
            BadenWuerttemberg,
            Bayern,
            Berlin,
            Brandenburg,
            Bremen,
            Hamburg,
            Hesse,
            MecklenburgVorpommern,
            Niedersachsen,
            NordrheinWestfalen,
            RheinlandPfalz,
            Saarland,
            Sachsen,
            SachsenAnhalt,
            SchleswigHolstein,
            Thueringen
        }

        /// <summary>
        /// A field of this type that was never assigned holds 0, which is
        /// GesetzlicheKrankenversicherungFreiwilligversichert, so an unset person reads as this
        /// first member rather than as having no choice.
        /// </summary>
        internal enum enmGermanHealthInsuranceType
        {
            GesetzlicheKrankenversicherungFreiwilligversichert,
            GesetzlicheKrankenversicherungPflichtversichert,
            KrankenversicherungPrivatversichert
        }

        /// <summary>
        /// The three members are numbered 0 to 2, so a never-set participation type reads as
        /// Freiwilligversichert (0), not as Nichtversichert (1).
        /// </summary>
        internal enum enmGermanStatePensionParticipationType
        {
            Freiwilligversichert,
            Nichtversichert,
            Pflichtversichert
        }

        /// <summary>
        /// Only two members exist: Riesterrente is 0, so a new
        /// clsGermanAnnuityInsuranceLocalization reports it until a setter runs, and Sonstige is 1.
        /// </summary>
        internal enum enmGermanAnnuityInsuranceType
        {
            Riesterrente,
            Sonstige
        }

        /// <summary>
        /// Six members numbered 0 to 5; clsGermanPensionLocalization.RenteArt uses this type, so a
        /// pension object that was never given a kind reports GesetzlicheAltersrente (0).
        /// </summary>
        internal enum enmGermanSocialSecuritySourceType
        {
            GesetzlicheAltersrente,
            GesetzlicheHinterbliebenenrente,
            GesetzlicheErwerbsminderungsrente,
            Krankengeld,
            Arbeitslosengeld,
            PrivateRentenversicherung
        }

        /// <summary>
        /// Used by clsGermanTaxableBalancingItemLocalization.SteuerlicheRestpostArt, whose unset
        /// value is SonstigeEinkuenften (0); the other members follow in declaration order up to
        /// SonstigeSonderausgaben (4).
        /// </summary>
        internal enum enmGermanTaxableBalancingItemType
        {
            SonstigeEinkuenften,
            WerbungskostenFuerEinkuenfteAusNichtselbstaendigerArbeit,
            SonstigeVorsorgeaufwendungen,
            BasispraemiePrivateKrankenUndPflegeversicherung,
            SonstigeSonderausgaben
        }

        /// <summary>
        /// Three members, AnwUitkering (0) to WwUitkering (2); no class here has a field of this
        /// type, so its integer values are fixed only by this order.
        /// </summary>
        internal enum enmDutchSocialSecuritySourceType
        {
            AnwUitkering,
            WiaWaoUitkering,
            WwUitkering
        }

        /// <summary>
        /// Four members numbered 0 to 3 in the order shown; a field of this type left unset reads
        /// as TeOntvangenAlimentatie.
        /// </summary>
        internal enum enmDutchTaxableBalancingItemType
        {
            TeOntvangenAlimentatie,
            OverigeInkomsten,
            TeBetalenAlimentatie,
            OverigeUitgaven
        }



        /// <summary>
        /// None of these fields has an initializer, so a new instance reports Bundesland
        /// BadenWuerttemberg, the first health-insurance member, KirchensteuerGeeignet false and
        /// GesetzlicheRentenversicherung null.
        /// </summary>
        internal class clsGermanPersonLocalization
        {
            private enmGermanStateType enmBundesland;
            internal enmGermanStateType Bundesland
            {
                set { enmBundesland = value; }
                get { return enmBundesland; }
            }
            private enmGermanHealthInsuranceType enmKrankenversicherungArt;
            internal enmGermanHealthInsuranceType KrankenversicherungArt
            {
                set { enmKrankenversicherungArt = value; }
                get { return enmKrankenversicherungArt; }
            }
            private bool blnKirchensteuerGeeignet;
            internal bool KirchensteuerGeeignet
            {
                set { blnKirchensteuerGeeignet = value; }
                get { return blnKirchensteuerGeeignet; }
            }
            /// <summary>
            /// Unlike the collections in the classes below, this reference starts null, so a caller
            /// must assign a clsGermanStatePensionLocalization before reading its members. Because
            /// that type is a class, the setter stores the caller's instance itself, and later
            /// changes made through either reference are seen through both.
            /// </summary>
            private clsGermanStatePensionLocalization objGesetzlicheRentenversicherung;
            internal clsGermanStatePensionLocalization GesetzlicheRentenversicherung
            {
                set { objGesetzlicheRentenversicherung = value; }
                get { return objGesetzlicheRentenversicherung; }
            }
        }

        /// <summary>
        /// All five fields start at their type defaults: participation Freiwilligversichert, both
        /// point totals 0, Beitragsmonate 0 and WartezeitErfuellt false. No member links the months
        /// to the flag, so WartezeitErfuellt is kept exactly as set and is never derived from
        /// Beitragsmonate.
        /// </summary>
        internal class clsGermanStatePensionLocalization
        {
            private enmGermanStatePensionParticipationType enmTeilnahmeArt;
            internal enmGermanStatePensionParticipationType TeilnahmeArt
            {
                set { enmTeilnahmeArt = value; }
                get { return enmTeilnahmeArt; }
            }
            /// <summary>
            /// Point totals are float, which keeps about seven significant digits. For example,
            /// 12345.678 is held as 12345.677734375, so digits beyond that precision are lost as
            /// soon as the setter stores the value.
            /// </summary>
            private float sngNeueBundeslaendernRentenpunkte;
            internal float NeueBundeslaendernRentenpunkte
            {
                set { sngNeueBundeslaendernRentenpunkte = value; }
                get { return sngNeueBundeslaendernRentenpunkte; }
            }
            private float sngAlteBundeslaendernRentenpunkte;
            internal float AlteBundeslaendernRentenpunkte
            {
                set { sngAlteBundeslaendernRentenpunkte = value; }
                get { return sngAlteBundeslaendernRentenpunkte; }
            }
            /// <summary>
            /// Months are an int with no range check, so a negative or very large count is kept as
            /// given.
            /// </summary>
            private int intBeitragsmonate;
            internal int Beitragsmonate
            {
                set { intBeitragsmonate = value; }
                get { return intBeitragsmonate; }
            }
            private bool blnWartezeitErfuellt;
            internal bool WartezeitErfuellt
            {
                set { blnWartezeitErfuellt = value; }
                get { return blnWartezeitErfuellt; }
            }
        }

        /// <summary>
        /// ReingewinnKorrekturProzentsatz and Gewerbesteuerhebesatz also appear on
        /// clsGermanEnterpriseLocalization, but each class keeps its own fields, so setting one
        /// leaves the other unchanged.
        /// </summary>
        internal class clsGermanWorkIncomeLocalization
        {
            /// <summary>
            /// The percentage is stored as float without scaling, so whether 5 or 0.05 is meant
            /// depends entirely on the reading code; this class performs no conversion.
            /// </summary>
            private float sngReingewinnKorrekturProzentsatz;
            internal float ReingewinnKorrekturProzentsatz
            {
                set { sngReingewinnKorrekturProzentsatz = value; }
                get { return sngReingewinnKorrekturProzentsatz; }
            }
            private long lngGewerbesteuerhebesatz;
            internal long Gewerbesteuerhebesatz
            {
                set { lngGewerbesteuerhebesatz = value; }
                get { return lngGewerbesteuerhebesatz; }
            }
            /// <summary>
            /// The gain amount is a long and its year a separate int, and nothing links them, so a
            /// non-zero gain paired with year 0, the default, is accepted.
            /// </summary>
            private long lngVeraesserungsgewinn;
            internal long Veraesserungsgewinn
            {
                set { lngVeraesserungsgewinn = value; }
                get { return lngVeraesserungsgewinn; }
            }
            private int intVeraesserungsgewinnJahr;
            internal int VeraesserungsgewinnJahr
            {
                set { intVeraesserungsgewinnJahr = value; }
                get { return intVeraesserungsgewinnJahr; }
            }
        }

        /// <summary>
        /// Both collection fields are created with the object, so JaerlicheLeistungen and
        /// JaerlicheBeitraege return an instance right after construction; the remaining fields
        /// start at 0 or at Riesterrente.
        /// </summary>
        internal class clsGermanAnnuityInsuranceLocalization
        {
            private enmGermanAnnuityInsuranceType enmPrivateRentenversicherungArt;
            internal enmGermanAnnuityInsuranceType PrivateRentenversicherungArt
            {
                set { enmPrivateRentenversicherungArt = value; }
                get { return enmPrivateRentenversicherungArt; }
            }
            private long lngRentenEinnahmeInErsteVolleJahr;
            internal long RentenEinnahmeInErsteVolleJahr
            {
                set { lngRentenEinnahmeInErsteVolleJahr = value; }
                get { return lngRentenEinnahmeInErsteVolleJahr; }
            }
            /// <summary>
            /// The allowance and the first-full-year income are stored side by side, and neither is
            /// computed from the other or from RentenEinnahmeAnfangsjahr.
            /// </summary>
            private long lngRentenFreibetrag;
            internal long RentenFreibetrag
            {
                set { lngRentenFreibetrag = value; }
                get { return lngRentenFreibetrag; }
            }
            private int intRentenEinnahmeAnfangsjahr;
            internal int RentenEinnahmeAnfangsjahr
            {
                set { intRentenEinnahmeAnfangsjahr = value; }
                get { return intRentenEinnahmeAnfangsjahr; }
            }
            /// <summary>
            /// The setter accepts any reference, including null, and replaces the collection built
            /// at construction. After a null assignment the getter returns null, so callers cannot
            /// rely on the initializer once the property has been set.
            /// </summary>
            private clsCollAnnualBenefits objJaerlicheLeistungen = new clsCollAnnualBenefits();
            internal clsCollAnnualBenefits JaerlicheLeistungen
            {
                set { objJaerlicheLeistungen = value; }
                get { return objJaerlicheLeistungen; }
            }
            private clsCollAnnualContributions objJaerlicheBeitraege = new clsCollAnnualContributions();
            internal clsCollAnnualContributions JaerlicheBeitraege
            {
                set { objJaerlicheBeitraege = value; }
                get { return objJaerlicheBeitraege; }
            }
        }

        /// <summary>
        /// Holds only a benefits collection, created at construction, so a new instance needs no
        /// setup before JaerlicheLeistungen is read.
        /// </summary>
        internal class clsGermanDisabilityInsuranceLocalization
        {
            private clsCollAnnualBenefits objJaerlicheLeistungen = new clsCollAnnualBenefits();
            internal clsCollAnnualBenefits JaerlicheLeistungen
            {
                set { objJaerlicheLeistungen = value; }
                get { return objJaerlicheLeistungen; }
            }
        }

        /// <summary>
        /// Matches the annuity class field for field, with RenteArt in place of the annuity kind
        /// and an added AltersvorsorgezulageGeeignet flag. The two types share no base, so a change
        /// made to one is not picked up by the other.
        /// </summary>
        internal class clsGermanPensionLocalization
        {
            private enmGermanSocialSecuritySourceType enmRenteArt;
            internal enmGermanSocialSecuritySourceType RenteArt
            {
                set { enmRenteArt = value; }
                get { return enmRenteArt; }
            }
            private long lngRentenEinnahmeInErsteVolleJahr;
            internal long RentenEinnahmeInErsteVolleJahr
            {
                set { lngRentenEinnahmeInErsteVolleJahr = value; }
                get { return lngRentenEinnahmeInErsteVolleJahr; }
            }
            private long lngRentenFreibetrag;
            internal long RentenFreibetrag
            {
                set { lngRentenFreibetrag = value; }
                get { return lngRentenFreibetrag; }
            }
            private int intRentenEinnahmeAnfangsjahr;
            internal int RentenEinnahmeAnfangsjahr
            {
                set { intRentenEinnahmeAnfangsjahr = value; }
                get { return intRentenEinnahmeAnfangsjahr; }
            }
            /// <summary>
            /// This flag also exists on clsGermanInvestmentLocalization and
            /// clsGermanMortgageLocalization; each object stores its own copy, with false as the
            /// default.
            /// </summary>
            private bool blnAltersvorsorgezulageGeeignet;
            internal bool AltersvorsorgezulageGeeignet
            {
                set { blnAltersvorsorgezulageGeeignet = value; }
                get { return blnAltersvorsorgezulageGeeignet; }
            }
            private clsCollAnnualBenefits objJaerlicheLeistungen = new clsCollAnnualBenefits();
            internal clsCollAnnualBenefits JaerlicheLeistungen
            {
                set { objJaerlicheLeistungen = value; }
                get { return objJaerlicheLeistungen; }
            }
            private clsCollAnnualContributions objJaerlicheBeitraege = new clsCollAnnualContributions();
            internal clsCollAnnualContributions JaerlicheBeitraege
            {
                set { objJaerlicheBeitraege = value; }
                get { return objJaerlicheBeitraege; }
            }
        }

        /// <summary>
        /// Only the collection is initialized, so both flags read false and the start year reads 0
        /// until set.
        /// </summary>
        internal class clsGermanInvestmentLocalization
        {
            private bool blnBausparvertragGeeignet;
            internal bool BausparvertragGeeignet
            {
                set { blnBausparvertragGeeignet = value; }
                get { return blnBausparvertragGeeignet; }
            }
            private bool blnAltersvorsorgezulageGeeignet;
            internal bool AltersvorsorgezulageGeeignet
            {
                set { blnAltersvorsorgezulageGeeignet = value; }
                get { return blnAltersvorsorgezulageGeeignet; }
            }
            private int intRentenEinnahmeAnfangsjahr;
            internal int RentenEinnahmeAnfangsjahr
            {
                set { intRentenEinnahmeAnfangsjahr = value; }
                get { return intRentenEinnahmeAnfangsjahr; }
            }
            private clsCollAnnualBenefits objJaerlicheLeistungen = new clsCollAnnualBenefits();
            internal clsCollAnnualBenefits JaerlicheLeistungen
            {
                set { objJaerlicheLeistungen = value; }
                get { return objJaerlicheLeistungen; }
            }
        }

        /// <summary>
        /// Holds a single flag and nothing else, so a new instance reports false.
        /// </summary>
        internal class clsGermanMortgageLocalization
        {
            private bool blnAltersvorsorgezulageGeeignet;
            internal bool AltersvorsorgezulageGeeignet
            {
                set { blnAltersvorsorgezulageGeeignet = value; }
                get { return blnAltersvorsorgezulageGeeignet; }
            }
        }

        /// <summary>
        /// GewinnEinkunftsart is typed by an enum declared in Service, and like every enum field
        /// here it starts at that type's 0 value until assigned.
        /// </summary>
        internal class clsGermanEnterpriseLocalization
        {
            private bool blnGewerbesteuerpflichtig;
            internal bool Gewerbesteuerpflichtig
            {
                set { blnGewerbesteuerpflichtig = value; }
                get { return blnGewerbesteuerpflichtig; }
            }
            /// <summary>
            /// Amounts are long, holding whole numbers up to 9,223,372,036,854,775,807; the setter
            /// also accepts negatives, so interpreting the sign is left to the calling code.
            /// </summary>
            private long lngKoerperschaftsteuerfreibetrag;
            internal long Koerperschaftsteuerfreibetrag
            {
                set { lngKoerperschaftsteuerfreibetrag = value; }
                get { return lngKoerperschaftsteuerfreibetrag; }
            }
            private float sngReingewinnKorrekturProzentsatz;
            internal float ReingewinnKorrekturProzentsatz
            {
                set { sngReingewinnKorrekturProzentsatz = value; }
                get { return sngReingewinnKorrekturProzentsatz; }
            }
            private long lngGewerbesteuerhebesatz;
            internal long Gewerbesteuerhebesatz
            {
                set { lngGewerbesteuerhebesatz = value; }
                get { return lngGewerbesteuerhebesatz; }
            }
            /// <summary>
            /// Shares its name with the property on clsGermanRemainingInputFields, but the two are
            /// independent fields; code that is meant to keep both in agreement must update each
            /// one itself.
            /// </summary>
            private long lngVerbleibenderVerlustvortragImVorjahr;
            internal long VerbleibenderVerlustvortragImVorjahr
            {
                set { lngVerbleibenderVerlustvortragImVorjahr = value; }
                get { return lngVerbleibenderVerlustvortragImVorjahr; }
            }
            private Service.enmEmploymentSourceType enmGewinnEinkunftsart;
            internal Service.enmEmploymentSourceType GewinnEinkunftsart
            {
                set { enmGewinnEinkunftsart = value; }
                get { return enmGewinnEinkunftsart; }
            }
        }

        /// <summary>
        /// Holds six long values, all 0 until set; the getters return them unchanged, and none is
        /// computed from another.
        /// </summary>
        internal class clsGermanRemainingInputFields
        {
            private long lngWohnfoerderkontoVergangenJahr;
            internal long WohnfoerderkontoVergangenJahr
            {
                set { lngWohnfoerderkontoVergangenJahr = value; }
                get { return lngWohnfoerderkontoVergangenJahr; }
            }
            private long lngEigenheimrenteProMonatVergangenJahr;
            internal long EigenheimrenteProMonatVergangenJahr
            {
                set { lngEigenheimrenteProMonatVergangenJahr = value; }
                get { return lngEigenheimrenteProMonatVergangenJahr; }
            }
            private long lngVeraeusserungsFreibetraegeVergangenJahr;
            internal long VeraeusserungsFreibetraegeVergangenJahr
            {
                set { lngVeraeusserungsFreibetraegeVergangenJahr = value; }
                get { return lngVeraeusserungsFreibetraegeVergangenJahr; }
            }
            private long lngKirchensteuerAufEinkommensteuerVergangenJahr;
            internal long KirchensteuerAufEinkommensteuerVergangenJahr
            {
                set { lngKirchensteuerAufEinkommensteuerVergangenJahr = value; }
                get { return lngKirchensteuerAufEinkommensteuerVergangenJahr; }
            }
            private long lngGesamteinkommenVergangenJahr;
            internal long GesamteinkommenVergangenJahr
            {
                set { lngGesamteinkommenVergangenJahr = value; }
                get { return lngGesamteinkommenVergangenJahr; }
            }
            private long lngVerbleibenderVerlustvortragImVorjahr;
            internal long VerbleibenderVerlustvortragImVorjahr
            {
                set { lngVerbleibenderVerlustvortragImVorjahr = value; }
                get { return lngVerbleibenderVerlustvortragImVorjahr; }
            }
        }

        /// <summary>
        /// Wraps a single enum value, so a new instance reports SonstigeEinkuenften until the
        /// setter is called.
        /// </summary>
        internal class clsGermanTaxableBalancingItemLocalization
        {
            private enmGermanTaxableBalancingItemType enmSteuerlicheRestpostArt;
            internal enmGermanTaxableBalancingItemType SteuerlicheRestpostArt
            {
                set { enmSteuerlicheRestpostArt = value; }
                get { return enmSteuerlicheRestpostArt; }
            }
        }

        /// <summary>
        /// Gathers all input objects in one place. No field has an initializer, so each of the 26
        /// properties starts at its type's default (null for any class type) and must be assigned
        /// before callers dereference it. The setters store whatever they are given, including
        /// null.
        /// </summary>
        internal class clsInputFields
        {
            private clsUser objUser;
            internal clsUser User
            {
                set { objUser = value; }
                get { return objUser; }
            }
            private clsPlanningProperties objPlanningProperties;
            internal clsPlanningProperties PlanningProperties
            {
                set { objPlanningProperties = value; }
                get { return objPlanningProperties; }
            }
            private clsPerson objCustomer;
            internal clsPerson Customer
            {
                set { objCustomer = value; }
                get { return objCustomer; }
            }
            /// <summary>
            /// Nothing here fills Partner from Customer or the other way round; the two fields are
            /// separate and keep their own values.
            /// </summary>
            private clsPerson objPartner;
            internal clsPerson Partner
            {
                set { objPartner = value; }
                get { return objPartner; }
            }
            private clsCollChildren objCollChildren;
            internal clsCollChildren CollChildren
            {
                set { objCollChildren = value; }
                get { return objCollChildren; }
            }
            private clsCollAnnuityInsurances objCollAnnuityInsurances;
            internal clsCollAnnuityInsurances CollAnnuityInsurances
            {
                set { objCollAnnuityInsurances = value; }
                get { return objCollAnnuityInsurances; }
            }
            private clsCollAnnuityIndependentRecurringBenefits objCollAnnuityIndependentRecurringBenefits;
            internal clsCollAnnuityIndependentRecurringBenefits CollAnnuityIndependentRecurringBenefits
            {
                set { objCollAnnuityIndependentRecurringBenefits = value; }
                get { return objCollAnnuityIndependentRecurringBenefits; }
            }
            private clsCollCapitalSumLifeInsurances objCollCapitalSumLifeInsurances;
            internal clsCollCapitalSumLifeInsurances CollCapitalSumLifeInsurances
            {
                set { objCollCapitalSumLifeInsurances = value; }
                get { return objCollCapitalSumLifeInsurances; }
            }
            private clsCollConsumerLoans objCollConsumerLoans;
            internal clsCollConsumerLoans CollConsumerLoans
            {
                set { objCollConsumerLoans = value; }
                get { return objCollConsumerLoans; }
            }
            private clsCollDisabilityInsurances objCollDisabilityInsurances;
            internal clsCollDisabilityInsurances CollDisabilityInsurances
            {
                set { objCollDisabilityInsurances = value; }
                get { return objCollDisabilityInsurances; }
            }
            private clsCollEnterprises objCollEnterprises;
            internal clsCollEnterprises CollEnterprises
            {
                set { objCollEnterprises = value; }
                get { return objCollEnterprises; }
            }
            private clsCollPensionSchemeIndependentRecurringBenefits objCollPensionSchemeIndependentRecurringBenefits;
            internal clsCollPensionSchemeIndependentRecurringBenefits CollPensionSchemeIndependentRecurringBenefits
            {
                set { objCollPensionSchemeIndependentRecurringBenefits = value; }
                get { return objCollPensionSchemeIndependentRecurringBenefits; }
            }
            private clsCollPensionSchemeIndependentContributions objCollPensionSchemeIndependentContributions;
            internal clsCollPensionSchemeIndependentContributions CollPensionSchemeIndependentContributions
            {
                set { objCollPensionSchemeIndependentContributions = value; }
                get { return objCollPensionSchemeIndependentContributions; }
            }
            private clsCollPensionSchemeDefinedContributions objCollPensionSchemeDefinedContributions;
            internal clsCollPensionSchemeDefinedContributions CollPensionSchemeDefinedContributions
            {
                set { objCollPensionSchemeDefinedContributions = value; }
                get { return objCollPensionSchemeDefinedContributions; }
            }
            private clsCollPensionSchemeDefinedBenefits objCollPensionSchemeDefinedBenefits;
            internal clsCollPensionSchemeDefinedBenefits CollPensionSchemeDefinedBenefits
            {
                set { objCollPensionSchemeDefinedBenefits = value; }
                get { return objCollPensionSchemeDefinedBenefits; }
            }
            private clsCollSocialSecurityIndependentBenefits objCollSocialSecurityIndependentBenefits;
            internal clsCollSocialSecurityIndependentBenefits CollSocialSecurityIndependentBenefits
            {
                set { objCollSocialSecurityIndependentBenefits = value; }
                get { return objCollSocialSecurityIndependentBenefits; }
            }
            private clsCollInvestments objCollInvestments;
            internal clsCollInvestments CollInvestments
            {
                set { objCollInvestments = value; }
                get { return objCollInvestments; }
            }
            private clsCollLivingCosts objCollLivingCosts;
            internal clsCollLivingCosts CollLivingCosts
            {
                set { objCollLivingCosts = value; }
                get { return objCollLivingCosts; }
            }
            private clsCollMortgages objCollMortgages;
            internal clsCollMortgages CollMortgages
            {
                set { objCollMortgages = value; }
                get { return objCollMortgages; }
            }
            private clsCollMovableProperties objCollMovableProperties;
            internal clsCollMovableProperties CollMovableProperties
            {
                set { objCollMovableProperties = value; }
                get { return objCollMovableProperties; }
            }
            private clsCollRealEstates objCollRealEstates;
            internal clsCollRealEstates CollRealEstates
            {
                set { objCollRealEstates = value; }
                get { return objCollRealEstates; }
            }
            private clsCollReceivables objCollReceivables;
            internal clsCollReceivables CollReceivables
            {
                set { objCollReceivables = value; }
                get { return objCollReceivables; }
            }
            private clsCollRemainingInputFields objCollRemainingInputFields;
            internal clsCollRemainingInputFields CollRemainingInputFields
            {
                set { objCollRemainingInputFields = value; }
                get { return objCollRemainingInputFields; }
            }
            private clsCollWorkIncome objCollWorkIncome;
            internal clsCollWorkIncome CollWorkIncome
            {
                set { objCollWorkIncome = value; }
                get { return objCollWorkIncome; }
            }
            /// <summary>
            /// Taxable and tax-free items are held in two separate properties, so an item placed in
            /// one is not returned by the other's getter.
            /// </summary>
            private clsCollTaxableBalancingItems objCollTaxableBalancingItems;
            internal clsCollTaxableBalancingItems CollTaxableBalancingItems
            {
                set { objCollTaxableBalancingItems = value; }
                get { return objCollTaxableBalancingItems; }
            }
            private clsCollTaxFreeBalancingItems objCollTaxFreeBalancingItems;
            internal clsCollTaxFreeBalancingItems CollTaxFreeBalancingItems
            {
                set { objCollTaxFreeBalancingItems = value; }
                get { return objCollTaxFreeBalancingItems; }
            }
        }
    }
}
