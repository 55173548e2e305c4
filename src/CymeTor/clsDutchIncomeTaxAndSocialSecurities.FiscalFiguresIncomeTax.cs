/*
 * Holds the numeric tax and allowance figures that the enclosing class works with, in two private
 * nested classes that store values and do no arithmetic. Amounts are kept as long and rates as
 * float, and each value is reached through an internal property whose getter and setter pass
 * straight through to one private field. Code in the enclosing class creates an instance, assigns
 * the figures it needs and reads them back later. No call order is enforced, and any figure that
 * was never assigned reads as zero, because that is the default of each numeric field.
 */
namespace CymeTor
{
  internal partial class clsDutchIncomeTaxAndSocialSecurities
  {

    #region: Innerclasses

    /// <summary>
    /// Mutable container for income-tax figures. No property validates, rounds, clamps or derives
    /// anything: a getter returns exactly what the last setter stored. Any relation between figures
    /// therefore has to be kept by the code that fills the instance, for example an order among the
    /// Schijf amounts or a pairing of a Grens with a Percentage. Because the class is private, only
    /// members of clsDutchIncomeTaxAndSocialSecurities can create or reference it.
    /// </summary>
    private class FiscaleCijfersInkomstenbelasting
    {

      /// <summary>
      /// The field prefixes follow the declared types: lng fields are long, sng fields are float,
      /// and the single int field is int. A long holds whole units only, so a caller that computes
      /// a fractional amount must cast it before storing it, and the cast drops the fraction.
      /// </summary>
      private long lngSchijf1;
      private long lngSchijf2;
      private long lngSchijf3;
      /// <summary>
      /// A field separate from lngSchijf1. Setting one never changes the other, so both must be
      /// filled when both are read.
      /// </summary>
      private long lngSchijf1VanafAow;
      private long lngAlgemeneHeffingskorting;
      private long lngAlgemeneHeffingskortingSchijf1;
      private long lngAlgemeneHeffingskortingSchijf2;
      private long lngAlgemeneHeffingskortingMinimum;
      /// <summary>
      /// Float rate fields accept any value, including negatives and values above 100. This class
      /// does not fix whether a rate is a fraction or a whole percentage, so the code that writes a
      /// rate and the code that reads it must use the same scale.
      /// </summary>
      private float sngAlgemeneHeffingskortingAfbouwPercentage;
      private long lngAlgemeneHeffingskortingVanafAow;
      private long lngAlgemeneHeffingskortingVanafAowMinimum;
      private float sngAlgemeneHeffingskortingVanafAowAfbouwPercentage;
      /// <summary>
      /// The only int field in this class. Like the others it starts at 0 and accepts any int
      /// without a range check.
      /// </summary>
      private int intAlgemeneHeffingskortingAfbouwGeboortejaar;
      private float sngAlgemeneHeffingskortingVerlagingsPercentage;
      private float sngAlgemeneHeffingskortingVerlagingsStartPercentage;
      /// <summary>
      /// The three long amounts here and just below are independent of the AlgemeneHeffingskorting
      /// fields above. Nothing in the class ties them together or caps one by another.
      /// </summary>
      private long lngAlleenstaandeOuderenkorting;
      private long lngMaxVerzamelinkomenAanvullendeOuderenkorting;
      private long lngLevensloopverlofkorting;
      /// <summary>
      /// Eight tariff rates in two groups of four, Schijf1 to Schijf4, for TotAow and for VanafAow.
      /// Each is stored on its own, so changing one group leaves the other group as it was.
      /// </summary>
      private float sngSchijf1TotAowTariefpercentage;
      private float sngSchijf2TotAowTariefpercentage;
      private float sngSchijf3TotAowTariefpercentage;
      private float sngSchijf4TotAowTariefpercentage;
      private float sngSchijf1VanafAowTariefpercentage;
      private float sngSchijf2VanafAowTariefpercentage;
      private float sngSchijf3VanafAowTariefpercentage;
      private float sngSchijf4VanafAowTariefpercentage;
      /// <summary>
      /// These three float figures have no link to the Schijf4 tariff rates in the class itself.
      /// Any adjustment or minimum that combines them is applied by whatever code reads them.
      /// </summary>
      private float sngSchijf4TariefsaanpassingAftrekEigenWoning;
      private float sngSchijf4TariefsaanpassingAftrekEigenWoningCorrectie;
      private float sngSchijf4MinimumPercentageNaTariefsaanpassing;
      private float sngBox2Belastingpercentage;
      /// <summary>
      /// Five boundary amounts, numbered 1 to 5, with five matching rate fields below. The pairing
      /// exists only through the shared number in the names. The class enforces no ascending order
      /// and no complete set.
      /// </summary>
      private long lngEigenWoningForfaitGrens1;
      private long lngEigenWoningForfaitGrens2;
      private long lngEigenWoningForfaitGrens3;
      private long lngEigenWoningForfaitGrens4;
      private long lngEigenWoningForfaitGrens5;
      private float sngEigenWoningForfaitPercentage1;
      private float sngEigenWoningForfaitPercentage2;
      private float sngEigenWoningForfaitPercentage3;
      private float sngEigenWoningForfaitPercentage4;
      private float sngEigenWoningForfaitPercentage5;
      /// <summary>
      /// Arbeidskorting figures: four Schijf amounts, then rates, base amounts (BasisBedrag), fixed
      /// amounts (Bedrag) and a reduction rate (KortingsPercentage) that are numbered by Schijf.
      /// Each is a plain stored value that the reading code combines.
      /// </summary>
      private long lngArbeidskortingSchijf1;
      private long lngArbeidskortingSchijf2;
      private long lngArbeidskortingSchijf3;
      private long lngArbeidskortingSchijf4;
      private float sngArbeidskortingSchijf1Percentage;
      private float sngArbeidskortingSchijf2Percentage;
      private long lngArbeidskortingSchijf2BasisBedrag;
      private float sngArbeidskortingSchijf3Percentage;
      private long lngArbeidskortingSchijf3BasisBedrag;
      private long lngArbeidskortingSchijf3Bedrag;
      private long lngArbeidskortingSchijf4BasisBedrag;
      private float sngArbeidskortingSchijf4KortingsPercentage;
      private long lngArbeidskortingSchijf5Bedrag;
      /// <summary>
      /// A VanafAow set that mirrors the Arbeidskorting rate and amount fields above, each kept in
      /// its own field. Filling the fields above does not fill these, so both sets must be assigned
      /// wherever both are read.
      /// </summary>
      private float sngArbeidskortingVanafAowSchijf1Percentage;
      private float sngArbeidskortingVanafAowSchijf2Percentage;
      private long lngArbeidskortingVanafAowSchijf2BasisBedrag;
      private float sngArbeidskortingVanafAowSchijf3Percentage;
      private long lngArbeidskortingVanafAowSchijf3BasisBedrag;
      private long lngArbeidskortingVanafAowSchijf3Bedrag;
      private long lngArbeidskortingVanafAowSchijf4BasisBedrag;
      private float sngArbeidskortingVanafAowSchijf4KortingsPercentage;
      private long lngArbeidskortingVanafAowSchijf5Bedrag;
      /// <summary>
      /// Werkbonus amounts and rates, kept apart from the Arbeidskorting fields. These values start
      /// at zero and stay there until they are set.
      /// </summary>
      private long lngWerkbonusSchijf1;
      private long lngWerkbonusSchijf2;
      private long lngWerkbonusSchijf3;
      private long lngWerkbonusSchijf4;
      private float sngWerkbonusSchijf2Percentage;
      private long lngWerkbonusBedragVoorSchijf3;
      private float sngWerkbonusSchijf4KortingsPercentage;
      /// <summary>
      /// Combinatiekorting figures, followed by a VanafAow set of four fields. Each field is
      /// independent, and none is copied from another when one is set.
      /// </summary>
      private long lngCombinatiekortingSchijf1;
      private long lngCombinatiekortingSchijf2;
      private long lngCombinatiekortingBedragVoorSchijf1;
      private float sngCombinatiekortingSchijf2Percentage;
      private long lngCombinatiekortingBedragVoorSchijf3;
      private long lngCombinatiekortingVanafAowSchijf2;
      private long lngCombinatiekortingVanafAowBedragVoorSchijf1;
      private float sngCombinatiekortingVanafAowSchijf2Percentage;
      private long lngCombinatiekortingVanafAowBedragVoorSchijf3;
      /// <summary>
      /// Ouderenkorting amounts and a rate. They are independent of lngAlleenstaandeOuderenkorting
      /// and lngMaxVerzamelinkomenAanvullendeOuderenkorting above.
      /// </summary>
      private long lngOuderenkortingSchijf1;
      private long lngOuderenkortingSchijf2;
      private float sngOuderenkortingSchijf2Percentage;
      private long lngOuderenkortingBedragVoorSchijf1;
      private long lngOuderenkortingBedragVoorSchijf2;
      /// <summary>
      /// Two float figures. lngTerbeschikkingstellingsvrijstelling-style amounts elsewhere are
      /// long, but sngTerbeschikkingstellingsvrijstelling is stored as float and keeps a fractional
      /// part when one is assigned.
      /// </summary>
      private float sngGroeneBeleggingenKortingspercentage;
      private float sngTerbeschikkingstellingsvrijstelling;

      /// <summary>
      /// The properties are declared internal, but the containing class is private, so the
      /// effective reach of each property is limited to code inside
      /// clsDutchIncomeTaxAndSocialSecurities. The properties are not listed in field order, and
      /// each one maps to exactly one field of the same name without the prefix.
      /// </summary>
      internal float GroeneBeleggingenKortingspercentage
      {
        get { return sngGroeneBeleggingenKortingspercentage; }
        set { sngGroeneBeleggingenKortingspercentage = value; }
      }
      internal long OuderenkortingSchijf1
      {
        get { return lngOuderenkortingSchijf1; }
        set { lngOuderenkortingSchijf1 = value; }
      }
      internal long OuderenkortingSchijf2
      {
        get { return lngOuderenkortingSchijf2; }
        set { lngOuderenkortingSchijf2 = value; }
      }
      internal float OuderenkortingSchijf2Percentage
      {
        get { return sngOuderenkortingSchijf2Percentage; }
        set { sngOuderenkortingSchijf2Percentage = value; }
      }
      internal long OuderenkortingBedragVoorSchijf1
      {
        get { return lngOuderenkortingBedragVoorSchijf1; }
        set { lngOuderenkortingBedragVoorSchijf1 = value; }
      }
      internal long OuderenkortingBedragVoorSchijf2
      {
        get { return lngOuderenkortingBedragVoorSchijf2; }
        set { lngOuderenkortingBedragVoorSchijf2 = value; }
      }
      internal long CombinatiekortingSchijf1
      {
        get { return lngCombinatiekortingSchijf1; }
        set { lngCombinatiekortingSchijf1 = value; }
      }
      internal long CombinatiekortingSchijf2
      {
        get { return lngCombinatiekortingSchijf2; }
        set { lngCombinatiekortingSchijf2 = value; }
      }
      internal long CombinatiekortingBedragVoorSchijf1
      {
        get { return lngCombinatiekortingBedragVoorSchijf1; }
        set { lngCombinatiekortingBedragVoorSchijf1 = value; }
      }
      internal float CombinatiekortingSchijf2Percentage
      {
        get { return sngCombinatiekortingSchijf2Percentage; }
        set { sngCombinatiekortingSchijf2Percentage = value; }
      }
      internal long CombinatiekortingBedragVoorSchijf3
      {
        get { return lngCombinatiekortingBedragVoorSchijf3; }
        set { lngCombinatiekortingBedragVoorSchijf3 = value; }
      }
      internal long CombinatiekortingVanafAowSchijf2
      {
        get { return lngCombinatiekortingVanafAowSchijf2; }
        set { lngCombinatiekortingVanafAowSchijf2 = value; }
      }
      internal long CombinatiekortingVanafAowBedragVoorSchijf1
      {
        get { return lngCombinatiekortingVanafAowBedragVoorSchijf1; }
        set { lngCombinatiekortingVanafAowBedragVoorSchijf1 = value; }
      }
      internal float CombinatiekortingVanafAowSchijf2Percentage
      {
        get { return sngCombinatiekortingVanafAowSchijf2Percentage; }
        set { sngCombinatiekortingVanafAowSchijf2Percentage = value; }
      }
      internal long CombinatiekortingVanafAowBedragVoorSchijf3
      {
        get { return lngCombinatiekortingVanafAowBedragVoorSchijf3; }
        set { lngCombinatiekortingVanafAowBedragVoorSchijf3 = value; }
      }
      /// <summary>
      /// The setter stores the value unchanged. For example, assigning -5 and then reading gives
      /// -5, because no sign or range check takes place.
      /// </summary>
      internal long WerkbonusSchijf1
      {
        get { return lngWerkbonusSchijf1; }
        set { lngWerkbonusSchijf1 = value; }
      }
      internal long WerkbonusSchijf2
      {
        get { return lngWerkbonusSchijf2; }
        set { lngWerkbonusSchijf2 = value; }
      }
      internal long WerkbonusSchijf3
      {
        get { return lngWerkbonusSchijf3; }
        set { lngWerkbonusSchijf3 = value; }
      }
      internal long WerkbonusSchijf4
      {
        get { return lngWerkbonusSchijf4; }
        set { lngWerkbonusSchijf4 = value; }
      }
      internal float WerkbonusSchijf2Percentage
      {
        get { return sngWerkbonusSchijf2Percentage; }
        set { sngWerkbonusSchijf2Percentage = value; }
      }
      internal long WerkbonusBedragVoorSchijf3
      {
        get { return lngWerkbonusBedragVoorSchijf3; }
        set { lngWerkbonusBedragVoorSchijf3 = value; }
      }
      internal float WerkbonusSchijf4KortingsPercentage
      {
        get { return sngWerkbonusSchijf4KortingsPercentage; }
        set { sngWerkbonusSchijf4KortingsPercentage = value; }
      }
      /// <summary>
      /// A reader that uses these four Arbeidskorting amounts as boundaries gets them in exactly
      /// the order they were assigned. The class neither sorts nor compares them.
      /// </summary>
      internal long ArbeidskortingSchijf1
      {
        get { return lngArbeidskortingSchijf1; }
        set { lngArbeidskortingSchijf1 = value; }
      }
      internal long ArbeidskortingSchijf2
      {
        get { return lngArbeidskortingSchijf2; }
        set { lngArbeidskortingSchijf2 = value; }
      }
      internal long ArbeidskortingSchijf3
      {
        get { return lngArbeidskortingSchijf3; }
        set { lngArbeidskortingSchijf3 = value; }
      }
      internal long ArbeidskortingSchijf4
      {
        get { return lngArbeidskortingSchijf4; }
        set { lngArbeidskortingSchijf4 = value; }
      }
      internal float ArbeidskortingSchijf1Percentage
      {
        get { return sngArbeidskortingSchijf1Percentage; }
        set { sngArbeidskortingSchijf1Percentage = value; }
      }
      internal float ArbeidskortingSchijf2Percentage
      {
        get { return sngArbeidskortingSchijf2Percentage; }
        set { sngArbeidskortingSchijf2Percentage = value; }
      }
      internal long ArbeidskortingSchijf2BasisBedrag
      {
        get { return lngArbeidskortingSchijf2BasisBedrag; }
        set { lngArbeidskortingSchijf2BasisBedrag = value; }
      }
      internal float ArbeidskortingSchijf3Percentage
      {
        get { return sngArbeidskortingSchijf3Percentage; }
        set { sngArbeidskortingSchijf3Percentage = value; }
      }
      internal long ArbeidskortingSchijf3BasisBedrag
      {
        get { return lngArbeidskortingSchijf3BasisBedrag; }
        set { lngArbeidskortingSchijf3BasisBedrag = value; }
      }
      internal long ArbeidskortingSchijf3Bedrag
      {
        get { return lngArbeidskortingSchijf3Bedrag; }
        set { lngArbeidskortingSchijf3Bedrag = value; }
      }
      internal long ArbeidskortingSchijf4BasisBedrag
      {
        get { return lngArbeidskortingSchijf4BasisBedrag; }
        set { lngArbeidskortingSchijf4BasisBedrag = value; }
      }
      internal float ArbeidskortingSchijf4KortingsPercentage
      {
        get { return sngArbeidskortingSchijf4KortingsPercentage; }
        set { sngArbeidskortingSchijf4KortingsPercentage = value; }
      }
      internal long ArbeidskortingSchijf5Bedrag
      {
        get { return lngArbeidskortingSchijf5Bedrag; }
        set { lngArbeidskortingSchijf5Bedrag = value; }
      }
      /// <summary>
      /// The VanafAow properties have no fallback to their non-VanafAow counterparts. If a VanafAow
      /// property is read before it is set, it returns 0 rather than the value of its counterpart.
      /// </summary>
      internal float ArbeidskortingVanafAowSchijf1Percentage
      {
        get { return sngArbeidskortingVanafAowSchijf1Percentage; }
        set { sngArbeidskortingVanafAowSchijf1Percentage = value; }
      }
      internal float ArbeidskortingVanafAowSchijf2Percentage
      {
        get { return sngArbeidskortingVanafAowSchijf2Percentage; }
        set { sngArbeidskortingVanafAowSchijf2Percentage = value; }
      }
      internal long ArbeidskortingVanafAowSchijf2BasisBedrag
      {
        get { return lngArbeidskortingVanafAowSchijf2BasisBedrag; }
        set { lngArbeidskortingVanafAowSchijf2BasisBedrag = value; }
      }
      internal float ArbeidskortingVanafAowSchijf3Percentage
      {
        get { return sngArbeidskortingVanafAowSchijf3Percentage; }
        set { sngArbeidskortingVanafAowSchijf3Percentage = value; }
      }
      internal long ArbeidskortingVanafAowSchijf3BasisBedrag
      {
        get { return lngArbeidskortingVanafAowSchijf3BasisBedrag; }
        set { lngArbeidskortingVanafAowSchijf3BasisBedrag = value; }
      }
      internal long ArbeidskortingVanafAowSchijf3Bedrag
      {
        get { return lngArbeidskortingVanafAowSchijf3Bedrag; }
        set { lngArbeidskortingVanafAowSchijf3Bedrag = value; }
      }
      internal long ArbeidskortingVanafAowSchijf4BasisBedrag
      {
        get { return lngArbeidskortingVanafAowSchijf4BasisBedrag; }
        set { lngArbeidskortingVanafAowSchijf4BasisBedrag = value; }
      }
      internal float ArbeidskortingVanafAowSchijf4KortingsPercentage
      {
        get { return sngArbeidskortingVanafAowSchijf4KortingsPercentage; }
        set { sngArbeidskortingVanafAowSchijf4KortingsPercentage = value; }
      }
      internal long ArbeidskortingVanafAowSchijf5Bedrag
      {
        get { return lngArbeidskortingVanafAowSchijf5Bedrag; }
        set { lngArbeidskortingVanafAowSchijf5Bedrag = value; }
      }
      /// <summary>
      /// These rate properties pass float values through, so a rate assigned from a double narrows
      /// to float precision, about seven significant digits, when it is stored.
      /// </summary>
      internal float AlgemeneHeffingskortingAfbouwPercentage
      {
        get { return sngAlgemeneHeffingskortingAfbouwPercentage; }
        set { sngAlgemeneHeffingskortingAfbouwPercentage = value; }
      }
      internal float AlgemeneHeffingskortingVerlagingsPercentage
      {
        get { return sngAlgemeneHeffingskortingVerlagingsPercentage; }
        set { sngAlgemeneHeffingskortingVerlagingsPercentage = value; }
      }
      internal float AlgemeneHeffingskortingVerlagingsStartPercentage
      {
        get { return sngAlgemeneHeffingskortingVerlagingsStartPercentage; }
        set { sngAlgemeneHeffingskortingVerlagingsStartPercentage = value; }
      }
      /// <summary>
      /// Stored as int, so this figure cannot hold a fraction. It is read back exactly as it was
      /// set.
      /// </summary>
      internal int AlgemeneHeffingskortingAfbouwGeboortejaar
      {
        get { return intAlgemeneHeffingskortingAfbouwGeboortejaar; }
        set { intAlgemeneHeffingskortingAfbouwGeboortejaar = value; }
      }
      internal float AlgemeneHeffingskortingVanafAowAfbouwPercentage
      {
        get { return sngAlgemeneHeffingskortingVanafAowAfbouwPercentage; }
        set { sngAlgemeneHeffingskortingVanafAowAfbouwPercentage = value; }
      }
      internal long AlgemeneHeffingskortingMinimum
      {
        get { return lngAlgemeneHeffingskortingMinimum; }
        set { lngAlgemeneHeffingskortingMinimum = value; }
      }
      internal long AlgemeneHeffingskortingVanafAowMinimum
      {
        get { return lngAlgemeneHeffingskortingVanafAowMinimum; }
        set { lngAlgemeneHeffingskortingVanafAowMinimum = value; }
      }
      internal long AlgemeneHeffingskortingVanafAow
      {
        get { return lngAlgemeneHeffingskortingVanafAow; }
        set { lngAlgemeneHeffingskortingVanafAow = value; }
      }
      /// <summary>
      /// The five percentage properties and the five Grens properties below expose the paired
      /// numbered figures. The caller is responsible for assigning matching pairs.
      /// </summary>
      internal float EigenWoningForfaitPercentage1
      {
        get { return sngEigenWoningForfaitPercentage1; }
        set { sngEigenWoningForfaitPercentage1 = value; }
      }
      internal float EigenWoningForfaitPercentage2
      {
        get { return sngEigenWoningForfaitPercentage2; }
        set { sngEigenWoningForfaitPercentage2 = value; }
      }
      internal float EigenWoningForfaitPercentage3
      {
        get { return sngEigenWoningForfaitPercentage3; }
        set { sngEigenWoningForfaitPercentage3 = value; }
      }
      internal float EigenWoningForfaitPercentage4
      {
        get { return sngEigenWoningForfaitPercentage4; }
        set { sngEigenWoningForfaitPercentage4 = value; }
      }
      internal float EigenWoningForfaitPercentage5
      {
        get { return sngEigenWoningForfaitPercentage5; }
        set { sngEigenWoningForfaitPercentage5 = value; }
      }
      internal long EigenWoningForfaitGrens1
      {
        get { return lngEigenWoningForfaitGrens1; }
        set { lngEigenWoningForfaitGrens1 = value; }
      }
      internal long EigenWoningForfaitGrens2
      {
        get { return lngEigenWoningForfaitGrens2; }
        set { lngEigenWoningForfaitGrens2 = value; }
      }
      internal long EigenWoningForfaitGrens3
      {
        get { return lngEigenWoningForfaitGrens3; }
        set { lngEigenWoningForfaitGrens3 = value; }
      }
      internal long EigenWoningForfaitGrens4
      {
        get { return lngEigenWoningForfaitGrens4; }
        set { lngEigenWoningForfaitGrens4 = value; }
      }
      internal long EigenWoningForfaitGrens5
      {
        get { return lngEigenWoningForfaitGrens5; }
        set { lngEigenWoningForfaitGrens5 = value; }
      }
      /// <summary>
      /// Schijf1 to Schijf3 are three separate amounts. Assigning Schijf2 below Schijf1 is accepted
      /// without complaint, so any code that assumes an order depends on how it filled them.
      /// </summary>
      internal long Schijf1
      {
        get { return lngSchijf1; }
        set { lngSchijf1 = value; }
      }
      internal long Schijf2
      {
        get { return lngSchijf2; }
        set { lngSchijf2 = value; }
      }
      internal long Schijf3
      {
        get { return lngSchijf3; }
        set { lngSchijf3 = value; }
      }
      internal long Schijf1VanafAow
      {
        get { return lngSchijf1VanafAow; }
        set { lngSchijf1VanafAow = value; }
      }
      internal long AlgemeneHeffingskorting
      {
        get { return lngAlgemeneHeffingskorting; }
        set { lngAlgemeneHeffingskorting = value; }
      }
      internal long AlgemeneHeffingskortingSchijf1
      {
        get { return lngAlgemeneHeffingskortingSchijf1; }
        set { lngAlgemeneHeffingskortingSchijf1 = value; }
      }
      internal long AlgemeneHeffingskortingSchijf2
      {
        get { return lngAlgemeneHeffingskortingSchijf2; }
        set { lngAlgemeneHeffingskortingSchijf2 = value; }
      }
      internal long AlleenstaandeOuderenkorting
      {
        get { return lngAlleenstaandeOuderenkorting; }
        set { lngAlleenstaandeOuderenkorting = value; }
      }
      internal long MaxVerzamelinkomenAanvullendeOuderenkorting
      {
        get { return lngMaxVerzamelinkomenAanvullendeOuderenkorting; }
        set { lngMaxVerzamelinkomenAanvullendeOuderenkorting = value; }
      }
      internal long Levensloopverlofkorting
      {
        get { return lngLevensloopverlofkorting; }
        set { lngLevensloopverlofkorting = value; }
      }
      /// <summary>
      /// Each tariff property reads and writes a single float. The TotAow and VanafAow values for
      /// the same Schijf number are separate, so updating one leaves the other unchanged.
      /// </summary>
      internal float Schijf1TotAowTariefpercentage
      {
        get { return sngSchijf1TotAowTariefpercentage; }
        set { sngSchijf1TotAowTariefpercentage = value; }
      }
      internal float Schijf2TotAowTariefpercentage
      {
        get { return sngSchijf2TotAowTariefpercentage; }
        set { sngSchijf2TotAowTariefpercentage = value; }
      }
      internal float Schijf3TotAowTariefpercentage
      {
        get { return sngSchijf3TotAowTariefpercentage; }
        set { sngSchijf3TotAowTariefpercentage = value; }
      }
      internal float Schijf4TotAowTariefpercentage
      {
        get { return sngSchijf4TotAowTariefpercentage; }
        set { sngSchijf4TotAowTariefpercentage = value; }
      }
      internal float Schijf1VanafAowTariefpercentage
      {
        get { return sngSchijf1VanafAowTariefpercentage; }
        set { sngSchijf1VanafAowTariefpercentage = value; }
      }
      internal float Schijf2VanafAowTariefpercentage
      {
        get { return sngSchijf2VanafAowTariefpercentage; }
        set { sngSchijf2VanafAowTariefpercentage = value; }
      }
      internal float Schijf3VanafAowTariefpercentage
      {
        get { return sngSchijf3VanafAowTariefpercentage; }
        set { sngSchijf3VanafAowTariefpercentage = value; }
      }
      internal float Schijf4VanafAowTariefpercentage
      {
        get { return sngSchijf4VanafAowTariefpercentage; }
        set { sngSchijf4VanafAowTariefpercentage = value; }
      }
      /// <summary>
      /// The minimum and the two adjustment figures are stored as given. Applying the minimum to a
      /// computed rate is not done here but by whatever code uses these values.
      /// </summary>
      internal float Schijf4MinimumPercentageNaTariefsaanpassing
      {
        get { return sngSchijf4MinimumPercentageNaTariefsaanpassing; }
        set { sngSchijf4MinimumPercentageNaTariefsaanpassing = value; }
      }
      internal float Schijf4TariefsaanpassingAftrekEigenWoningCorrectie
      {
        get { return sngSchijf4TariefsaanpassingAftrekEigenWoningCorrectie; }
        set { sngSchijf4TariefsaanpassingAftrekEigenWoningCorrectie = value; }
      }
      internal float Schijf4TariefsaanpassingAftrekEigenWoning
      {
        get { return sngSchijf4TariefsaanpassingAftrekEigenWoning; }
        set { sngSchijf4TariefsaanpassingAftrekEigenWoning = value; }
      }
      internal float Box2Belastingpercentage
      {
        get { return sngBox2Belastingpercentage; }
        set { sngBox2Belastingpercentage = value; }
      }
      /// <summary>
      /// This property is a float even though it is named like an amount. A caller that reads it
      /// into a long must cast it, and the cast drops any fraction.
      /// </summary>
      internal float Terbeschikkingstellingsvrijstelling
      {
        get { return sngTerbeschikkingstellingsvrijstelling; }
        set { sngTerbeschikkingstellingsvrijstelling = value; }
      }
    }

    private partial class FiscaleCijfersToeslagen
    {

      /// <summary>
      /// Figures for the toeslagen calculations, with amounts as long and rates as float. Code
      /// inside the enclosing class sets and reads them the same way it does in the income-tax
      /// class.
      /// </summary>
      private long lngZvwZorgtoeslagMaximumToetsinkomenAlleenstaande;
      private long lngZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner;
      private long lngZvwZorgtoeslagMaximumAlleenstaande;
      private long lngZvwZorgtoeslagMaximumMetToeslagpartner;
      private long lngZvwZorgtoeslagDrempelInkomen;
      private long lngZvwZorgtoeslagStandaardPremie;
      private long lngZvwZorgtoeslagAanvullendeVermogensvrijstelling;
      private long lngZvwZorgtoeslagBasisVermogensvrijstelling;
      private long lngZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling;
      private long lngZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling;
      private long lngKindgebondenBudgetMet1Kind;
      private long lngKindgebondenBudgetMet2Kinderen;
      private long lngKindgebondenBudgetMet3Kinderen;
      private long lngKindgebondenBudgetVerhogingPerExtraKind;
      private long lngKindgebondenBudgetMaximumToetsinkomenMet1Kind;
      private long lngKindgebondenBudgetMaximumToetsinkomenMet2Kinderen;
      private long lngKindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen;
      private long lngKindgebondenBudgetVerhogingVoorKinderen12Tm15;
      private long lngKindgebondenBudgetVerhogingVoorKinderen16En17;
      private long lngKindgebondenBudgetVerhogingAlleenstaandeOuder;
      /// <summary>
      /// Two float rates that belong to the Kindgebonden group. The class applies neither of them
      /// to the Kindgebonden amounts.
      /// </summary>
      private float sngKindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15;
      private float sngKindgebondenBudgetVerlagingspercentageVoorKinderen16En17;
      /// <summary>
      /// These two fields carry a var prefix but are declared float. They behave like the other
      /// float fields and default to 0.
      /// </summary>
      private float varZvwZorgtoeslagTotDrempelinkomenPercentage;
      private float varZvwZorgtoeslagVanafDrempelinkomenPercentage;

      /// <summary>
      /// A pass-through like every property here: the value set is the value read, and the default
      /// is 0.
      /// </summary>
      internal long KindgebondenBudgetVerhogingAlleenstaandeOuder
      {
        get { return lngKindgebondenBudgetVerhogingAlleenstaandeOuder; }
        set { lngKindgebondenBudgetVerhogingAlleenstaandeOuder = value; }
      }

      internal long KindgebondenBudgetVerhogingVoorKinderen16En17
      {
        get { return lngKindgebondenBudgetVerhogingVoorKinderen16En17; }
        set { lngKindgebondenBudgetVerhogingVoorKinderen16En17 = value; }
      }

      internal long KindgebondenBudgetVerhogingVoorKinderen12Tm15
      {
        get { return lngKindgebondenBudgetVerhogingVoorKinderen12Tm15; }
        set { lngKindgebondenBudgetVerhogingVoorKinderen12Tm15 = value; }
      }

      /// <summary>
      /// One income ceiling is stored for each of three cases, 1 child, 2 children and 3 or more.
      /// Selecting the right ceiling for a given number of children is left to the reading code.
      /// </summary>
      internal long KindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen
      {
        get { return lngKindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen; }
        set { lngKindgebondenBudgetMaximumToetsinkomenVanaf3Kinderen = value; }
      }

      internal long KindgebondenBudgetMaximumToetsinkomenMet2Kinderen
      {
        get { return lngKindgebondenBudgetMaximumToetsinkomenMet2Kinderen; }
        set { lngKindgebondenBudgetMaximumToetsinkomenMet2Kinderen = value; }
      }

      internal long KindgebondenBudgetMaximumToetsinkomenMet1Kind
      {
        get { return lngKindgebondenBudgetMaximumToetsinkomenMet1Kind; }
        set { lngKindgebondenBudgetMaximumToetsinkomenMet1Kind = value; }
      }

      /// <summary>
      /// Amounts are stored for 1, 2 and 3 children, plus an increase per extra child. Combining
      /// them for larger numbers, for example the 3-child amount plus one increase for each child
      /// beyond three, is not done in this class.
      /// </summary>
      internal long KindgebondenBudgetMet1Kind
      {
        get { return lngKindgebondenBudgetMet1Kind; }
        set { lngKindgebondenBudgetMet1Kind = value; }
      }

      internal long KindgebondenBudgetMet2Kinderen
      {
        get { return lngKindgebondenBudgetMet2Kinderen; }
        set { lngKindgebondenBudgetMet2Kinderen = value; }
      }

      internal long KindgebondenBudgetMet3Kinderen
      {
        get { return lngKindgebondenBudgetMet3Kinderen; }
        set { lngKindgebondenBudgetMet3Kinderen = value; }
      }

      internal long KindgebondenBudgetVerhogingPerExtraKind
      {
        get { return lngKindgebondenBudgetVerhogingPerExtraKind; }
        set { lngKindgebondenBudgetVerhogingPerExtraKind = value; }
      }

      /// <summary>
      /// Rate properties that return the stored float with no range check. This class does not fix
      /// whether the value is a fraction or a whole percentage.
      /// </summary>
      internal float KindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15
      {
        get { return sngKindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15; }
        set { sngKindgebondenBudgetVerlagingspercentageVoorKinderen12Tm15 = value; }
      }

      internal float KindgebondenBudgetVerlagingspercentageVoorKinderen16En17
      {
        get { return sngKindgebondenBudgetVerlagingspercentageVoorKinderen16En17; }
        set { sngKindgebondenBudgetVerlagingspercentageVoorKinderen16En17 = value; }
      }

    }

    #endregion

  }

}
