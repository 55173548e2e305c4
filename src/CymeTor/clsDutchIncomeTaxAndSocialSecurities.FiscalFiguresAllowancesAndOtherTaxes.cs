/*
 * Keeps year-dependent fiscal and social-security figures as nested data holders inside
 * clsDutchIncomeTaxAndSocialSecurities, plus one small enum. FiscaleCijfersToeslagen is the only
 * type here that derives values itself. Its two Set methods take a calculation year, and one also
 * takes a partner flag. Each picks a fixed percentage through a switch and stores it in a backing
 * field, which a getter-only property then returns. Every other member is a plain get/set property
 * that callers fill in and read back, with no checks. So callers must run the Set methods for the
 * wanted year before reading those percentages.
 */
namespace CymeTor
{
    partial class clsDutchIncomeTaxAndSocialSecurities
    {
        private partial class FiscaleCijfersToeslagen
        {
            /// <summary>
            /// Chooses one percentage from a table keyed by calculation year and stores it,
            /// returning nothing. The ZonderPartner flag selects between two values for each year.
            /// Any year missing from the table, whether earlier than 2015 or later than 2039, falls
            /// through to the default pair. Calling it again overwrites the stored value, so only
            /// the most recent call counts.
            /// </summary>
            internal void SetZvwZorgtoeslagTotDrempelinkomenPercentage(int RekenJaar, bool ZonderPartner)
            {
                // From 2016 onward the table is regular: each year adds 0.015 to both values, and
                // the partner value stays 3.1 above the single value. For example, 2020 gives 2.7
                // when ZonderPartner is true and 5.8 when it is false.
                switch (RekenJaar)
                {
                    // 2015 does not fit the later pattern. Its values differ by 2.87 instead of
                    // 3.1, and the step to 2016 is 0.245 and 0.475 rather than 0.015. It therefore
                    // cannot be produced from the 2016-onward formula and has to stay an explicit
                    // case.
                    case 2015:
                        // When ZonderPartner is true the first, lower value is stored; when it is
                        // false the second, higher value is stored. The same branch shape repeats
                        // in every case below.
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.395F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.265F;
                        }
                        break;
                    // First year of the regular 0.015 step. Later years can be checked against it:
                    // a year's single value should equal 2.64 plus 0.015 times the number of years
                    // after 2016.
                    case 2016:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.64F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.74F;
                        }
                        break;
                    case 2017:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.655F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.755F;
                        }
                        break;
                    // Worked check: 2018 is two steps after 2016, so the single value is 2.64 +
                    // 0.03 = 2.67 and the partner value is 5.74 + 0.03 = 5.77.
                    case 2018:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.67F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.77F;
                        }
                        break;
                    case 2019:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.685F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.785F;
                        }
                        break;
                    case 2020:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.7F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.8F;
                        }
                        break;
                    case 2021:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.715F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.815F;
                        }
                        break;
                    case 2022:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.73F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.83F;
                        }
                        break;
                    case 2023:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.745F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.845F;
                        }
                        break;
                    case 2024:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.76F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.86F;
                        }
                        break;
                    case 2025:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.775F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.875F;
                        }
                        break;
                    // Worked check: 2026 is ten steps after 2016, so the single value is 2.64 +
                    // 0.15 = 2.79 and the partner value is 5.74 + 0.15 = 5.89, which match the
                    // literals.
                    case 2026:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.79F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.89F;
                        }
                        break;
                    case 2027:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.805F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.905F;
                        }
                        break;
                    case 2028:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.82F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.92F;
                        }
                        break;
                    case 2029:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.835F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.935F;
                        }
                        break;
                    case 2030:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.85F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.95F;
                        }
                        break;
                    case 2031:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.865F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.965F;
                        }
                        break;
                    // Midway check for the regular step: 2032 is sixteen steps after 2016, so 2.64
                    // + 0.24 = 2.88 and 5.74 + 0.24 = 5.98.
                    case 2032:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.88F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.98F;
                        }
                        break;
                    case 2033:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.895F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 5.995F;
                        }
                        break;
                    case 2034:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.91F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 6.01F;
                        }
                        break;
                    case 2035:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.925F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 6.025F;
                        }
                        break;
                    case 2036:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.94F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 6.04F;
                        }
                        break;
                    case 2037:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.955F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 6.055F;
                        }
                        break;
                    case 2038:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.97F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 6.07F;
                        }
                        break;
                    // Last listed year. Adding one more 0.015 step to 2.985 and 6.085 gives 3.0
                    // and 6.1, which are exactly the default values below.
                    case 2039:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 2.985F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 6.085F;
                        }
                        break;
                    // Reached for any year with no case, in both directions. A year after 2039
                    // gets the next value in the sequence. A year before 2015, such as 2014, also
                    // gets 3 or 6.1, the highest values in the table, not the 2015 ones.
                    default:
                        if (ZonderPartner)
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 3F;
                        }
                        else
                        {
                            varZvwZorgtoeslagTotDrempelinkomenPercentage = 6.1F;
                        }
                        break;
                }
            }
            /// <summary>
            /// Read-only view of the value stored by SetZvwZorgtoeslagTotDrempelinkomenPercentage.
            /// Changing the year elsewhere does not refresh it; it keeps the last stored value
            /// until the Set method runs again. Reading it before any Set call returns whatever the
            /// backing field already held.
            /// </summary>
            internal float ZvwZorgtoeslagTotDrempelinkomenPercentage
            {
                get
                {
                    return varZvwZorgtoeslagTotDrempelinkomenPercentage;
                }
            }
            /// <summary>
            /// Single-argument counterpart to the method above, with no partner distinction. Each
            /// listed year adds 0.03 to the stored percentage, from 13.4 in 2015 to 14.12 in 2039,
            /// which is 13.4 plus 24 steps of 0.03. Any other year, earlier or later, gets the
            /// default.
            /// </summary>
            internal void SetZvwZorgtoeslagVanafDrempelinkomenPercentage(int RekenJaar)
            {
                switch (RekenJaar)
                {
                    // Worked check of the 0.03 step: 2030 is fifteen years after 2015, so 13.4 +
                    // 15 × 0.03 = 13.85, the value listed for 2030.
                    case 2015:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.4F;
                        break;
                    case 2016:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.43F;
                        break;
                    case 2017:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.46F;
                        break;
                    case 2018:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.49F;
                        break;
                    case 2019:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.52F;
                        break;
                    case 2020:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.55F;
                        break;
                    case 2021:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.58F;
                        break;
                    case 2022:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.61F;
                        break;
                    case 2023:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.64F;
                        break;
                    case 2024:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.67F;
                        break;
                    case 2025:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.7F;
                        break;
                    case 2026:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.73F;
                        break;
                    case 2027:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.76F;
                        break;
                    case 2028:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.79F;
                        break;
                    case 2029:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.82F;
                        break;
                    case 2030:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.85F;
                        break;
                    case 2031:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.88F;
                        break;
                    case 2032:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.91F;
                        break;
                    case 2033:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.94F;
                        break;
                    case 2034:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 13.97F;
                        break;
                    // The 2035 value is written as 14F: 13.4 + 20 × 0.03 = 14.0, still on the same
                    // step.
                    case 2035:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 14F;
                        break;
                    case 2036:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 14.03F;
                        break;
                    case 2037:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 14.06F;
                        break;
                    case 2038:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 14.09F;
                        break;
                    case 2039:
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 14.12F;
                        break;
                    // One step past 2039 (14.12 + 0.03 = 14.15). Like the other Set method, a year
                    // before 2015 also lands here and gets the highest value rather than the 2015
                    // one.
                    default:
                        // All these percentages are float literals, so the stored value is the
                        // nearest single-precision number rather than the exact decimal. An
                        // equality test against a decimal constant may therefore not match
                        // exactly.
                        varZvwZorgtoeslagVanafDrempelinkomenPercentage = 14.15F;
                        break;
                }
            }
            /// <summary>
            /// Returns only what the last SetZvwZorgtoeslagVanafDrempelinkomenPercentage call
            /// stored. No setter is exposed, so the switch above is the only way to change it.
            /// </summary>
            internal float ZvwZorgtoeslagVanafDrempelinkomenPercentage
            {
                get
                {
                    return varZvwZorgtoeslagVanafDrempelinkomenPercentage;
                }
            }
            /// <summary>
            /// From here on, the members are plain stored amounts that callers assign per year.
            /// Nothing checks them, so zero or negative values are kept as given, and whole-number
            /// long storage drops any fraction before assignment.
            /// </summary>
            internal long ZvwZorgtoeslagMaximumToetsinkomenAlleenstaande
            {
                get
                {
                    return lngZvwZorgtoeslagMaximumToetsinkomenAlleenstaande;
                }
                set
                {
                    lngZvwZorgtoeslagMaximumToetsinkomenAlleenstaande = value;
                }
            }
            /// <summary>
            /// The Alleenstaande and MetToeslagpartner figures are separate fields. Nothing ties
            /// them to the ZonderPartner flag passed to
            /// SetZvwZorgtoeslagTotDrempelinkomenPercentage, so a caller must pick the one that
            /// matches that flag.
            /// </summary>
            internal long ZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner
            {
                get
                {
                    return lngZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner;
                }
                set
                {
                    lngZvwZorgtoeslagMaximumToetsinkomenMetToeslagpartner = value;
                }
            }
            /// <summary>
            /// Aanvullende and Basis vermogensvrijstelling are stored separately. Nothing here adds
            /// them together or limits one by the other, so any combining is left to the caller.
            /// </summary>
            internal long ZvwZorgtoeslagAanvullendeVermogensvrijstelling
            {
                get
                {
                    return lngZvwZorgtoeslagAanvullendeVermogensvrijstelling;
                }
                set
                {
                    lngZvwZorgtoeslagAanvullendeVermogensvrijstelling = value;
                }
            }
            internal long ZvwZorgtoeslagBasisVermogensvrijstelling
            {
                get
                {
                    return lngZvwZorgtoeslagBasisVermogensvrijstelling;
                }
                set
                {
                    lngZvwZorgtoeslagBasisVermogensvrijstelling = value;
                }
            }
            /// <summary>
            /// Schijf1 and Schijf2 of this vermogensvrijstelling are independent setters. Nothing
            /// enforces an order between them, such as Schijf1 not exceeding Schijf2.
            /// </summary>
            internal long ZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling
            {
                get
                {
                    return lngZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling;
                }
                set
                {
                    lngZvwZorgtoeslagVanafAowSchijf1BasisVermogensvrijstelling = value;
                }
            }
            internal long ZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling
            {
                get
                {
                    return lngZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling;
                }
                set
                {
                    lngZvwZorgtoeslagVanafAowSchijf2BasisVermogensvrijstelling = value;
                }
            }
            /// <summary>
            /// Another Alleenstaande/MetToeslagpartner pair. Like the toetsinkomen pair above, the
            /// caller must select it to match the household case being computed.
            /// </summary>
            internal long ZvwZorgtoeslagMaximumAlleenstaande
            {
                get
                {
                    return lngZvwZorgtoeslagMaximumAlleenstaande;
                }
                set
                {
                    lngZvwZorgtoeslagMaximumAlleenstaande = value;
                }
            }
            internal long ZvwZorgtoeslagMaximumMetToeslagpartner
            {
                get
                {
                    return lngZvwZorgtoeslagMaximumMetToeslagpartner;
                }
                set
                {
                    lngZvwZorgtoeslagMaximumMetToeslagpartner = value;
                }
            }
            /// <summary>
            /// Plain stored amount. It is not read by either Set method, so changing it has no
            /// effect on the two stored percentages.
            /// </summary>
            internal long ZvwZorgtoeslagStandaardPremie
            {
                get
                {
                    return lngZvwZorgtoeslagStandaardPremie;
                }
                set
                {
                    lngZvwZorgtoeslagStandaardPremie = value;
                }
            }
            /// <summary>
            /// The two stored percentages are named relative to this threshold, but neither Set
            /// method reads it. Callers must assign it for the same year as the percentages they
            /// requested.
            /// </summary>
            internal long ZvwZorgtoeslagDrempelInkomen
            {
                get
                {
                    return lngZvwZorgtoeslagDrempelInkomen;
                }
                set
                {
                    lngZvwZorgtoeslagDrempelInkomen = value;
                }
            }
        }
        /// <summary>
        /// Holds two rate percentages and one boundary amount and does no calculation. How an
        /// amount is split between the two rates around Schijf1 is decided by whatever code reads
        /// these values.
        /// </summary>
        private class FiscaleCijfersVennootschapsbelasting
        {
            /// <summary>
            /// Percentages are float and amounts are long here, the same split used in every holder
            /// class in this file.
            /// </summary>
            private float sngSchijf1Belastingpercentage;
            private float sngSchijf2Belastingpercentage;
            /// <summary>
            /// Only one boundary is stored for the two rates above. There is no second boundary
            /// field.
            /// </summary>
            private long lngSchijf1;
            /// <summary>
            /// Plain get/set with no range check, so a value outside 0 to 100 is stored unchanged.
            /// </summary>
            internal float Schijf1Belastingpercentage
            {
                get
                {
                    return sngSchijf1Belastingpercentage;
                }
                set
                {
                    sngSchijf1Belastingpercentage = value;
                }
            }
            internal float Schijf2Belastingpercentage
            {
                get
                {
                    return sngSchijf2Belastingpercentage;
                }
                set
                {
                    sngSchijf2Belastingpercentage = value;
                }
            }
            /// <summary>
            /// Whole-number boundary with no validation; zero or negative values are accepted.
            /// </summary>
            internal long Schijf1
            {
                get
                {
                    return lngSchijf1;
                }
                set
                {
                    lngSchijf1 = value;
                }
            }
        }
        /// <summary>
        /// Stores fifteen year-dependent figures with no logic: eight long amounts and seven float
        /// percentages, all through plain get/set properties.
        /// </summary>
        private class FiscaleCijfersVermogensrendement
        {
            private long lngHeffingvrijVermogenPerPersoon;
            private long lngVrijstellingGroeneBeleggingen;
            private long lngSchuldendrempel;
            /// <summary>
            /// The Ouderentoeslag group uses five fields: one vermogensgrens, two schijf amounts
            /// and a separate maximum for each schijf. Nothing here relates the maximums to the
            /// schijf amounts.
            /// </summary>
            private long lngOuderentoeslagVermogensgrens;
            private long lngOuderentoeslagSchijf1;
            private long lngOuderentoeslagSchijf2;
            private long lngMaximumOuderentoeslagSchijf1;
            private long lngMaximumOuderentoeslagSchijf2;
            /// <summary>
            /// One overall percentage is kept apart from the four rendementspercentage fields. Only
            /// Schijf1 and Schijf2 have boundary fields, so the three schijf rates are paired with
            /// just two boundaries.
            /// </summary>
            private float sngBelastingpercentage;
            private float sngGrondslagSparenEnBeleggenRendementspercentage;
            private float sngGrondslagSparenEnBeleggenSchijf1Rendementspercentage;
            private float sngGrondslagSparenEnBeleggenSchijf2Rendementspercentage;
            private float sngGrondslagSparenEnBeleggenSchijf3Rendementspercentage;
            private long lngGrondslagSparenEnBeleggenSchijf1;
            private long lngGrondslagSparenEnBeleggenSchijf2;
            /// <summary>
            /// Stored as a single per-person amount. Scaling it for more than one person, if
            /// needed, is left to the caller.
            /// </summary>
            internal long HeffingvrijVermogenPerPersoon
            {
                get
                {
                    return lngHeffingvrijVermogenPerPersoon;
                }
                set
                {
                    lngHeffingvrijVermogenPerPersoon = value;
                }
            }
            internal long VrijstellingGroeneBeleggingen
            {
                get
                {
                    return lngVrijstellingGroeneBeleggingen;
                }
                set
                {
                    lngVrijstellingGroeneBeleggingen = value;
                }
            }
            /// <summary>
            /// Plain stored threshold with no link to the other amounts in this class.
            /// </summary>
            internal long Schuldendrempel
            {
                get
                {
                    return lngSchuldendrempel;
                }
                set
                {
                    lngSchuldendrempel = value;
                }
            }
            internal long OuderentoeslagVermogensgrens
            {
                get
                {
                    return lngOuderentoeslagVermogensgrens;
                }
                set
                {
                    lngOuderentoeslagVermogensgrens = value;
                }
            }
            internal long OuderentoeslagSchijf1
            {
                get
                {
                    return lngOuderentoeslagSchijf1;
                }
                set
                {
                    lngOuderentoeslagSchijf1 = value;
                }
            }
            internal long OuderentoeslagSchijf2
            {
                get
                {
                    return lngOuderentoeslagSchijf2;
                }
                set
                {
                    lngOuderentoeslagSchijf2 = value;
                }
            }
            internal long MaximumOuderentoeslagSchijf1
            {
                get
                {
                    return lngMaximumOuderentoeslagSchijf1;
                }
                set
                {
                    lngMaximumOuderentoeslagSchijf1 = value;
                }
            }
            internal long MaximumOuderentoeslagSchijf2
            {
                get
                {
                    return lngMaximumOuderentoeslagSchijf2;
                }
                set
                {
                    lngMaximumOuderentoeslagSchijf2 = value;
                }
            }
            internal float Belastingpercentage
            {
                get
                {
                    return sngBelastingpercentage;
                }
                set
                {
                    sngBelastingpercentage = value;
                }
            }
            /// <summary>
            /// The general rendementspercentage is stored alongside the three schijf-specific ones.
            /// Which one applies in a calculation is up to the reading code, not this class.
            /// </summary>
            internal float GrondslagSparenEnBeleggenRendementspercentage
            {
                get
                {
                    return sngGrondslagSparenEnBeleggenRendementspercentage;
                }
                set
                {
                    sngGrondslagSparenEnBeleggenRendementspercentage = value;
                }
            }
            internal float GrondslagSparenEnBeleggenSchijf1Rendementspercentage
            {
                get
                {
                    return sngGrondslagSparenEnBeleggenSchijf1Rendementspercentage;
                }
                set
                {
                    sngGrondslagSparenEnBeleggenSchijf1Rendementspercentage = value;
                }
            }
            internal float GrondslagSparenEnBeleggenSchijf2Rendementspercentage
            {
                get
                {
                    return sngGrondslagSparenEnBeleggenSchijf2Rendementspercentage;
                }
                set
                {
                    sngGrondslagSparenEnBeleggenSchijf2Rendementspercentage = value;
                }
            }
            internal float GrondslagSparenEnBeleggenSchijf3Rendementspercentage
            {
                get
                {
                    return sngGrondslagSparenEnBeleggenSchijf3Rendementspercentage;
                }
                set
                {
                    sngGrondslagSparenEnBeleggenSchijf3Rendementspercentage = value;
                }
            }
            /// <summary>
            /// The two schijf boundaries are set independently, with no check that Schijf1 is below
            /// Schijf2.
            /// </summary>
            internal long GrondslagSparenEnBeleggenSchijf1
            {
                get
                {
                    return lngGrondslagSparenEnBeleggenSchijf1;
                }
                set
                {
                    lngGrondslagSparenEnBeleggenSchijf1 = value;
                }
            }
            internal long GrondslagSparenEnBeleggenSchijf2
            {
                get
                {
                    return lngGrondslagSparenEnBeleggenSchijf2;
                }
                set
                {
                    lngGrondslagSparenEnBeleggenSchijf2 = value;
                }
            }
        }
        /// <summary>
        /// Three figures with no logic: two long amounts and one float percentage.
        /// </summary>
        private class FiscaleCijfersWerknemersverzekeringen
        {
            private long lngZvwMaximumbijdrageInkomen;
            /// <summary>
            /// The only float field in this class. The percentage is stored exactly as given, with
            /// no conversion to a fraction.
            /// </summary>
            private float sngZvwEigenBijdragePercentage;
            private long lngZvwAanslaggrens;
            /// <summary>
            /// Plain get/set; a caller must assign it before reading, since nothing here computes
            /// it.
            /// </summary>
            internal long ZvwMaximumbijdrageInkomen
            {
                get
                {
                    return lngZvwMaximumbijdrageInkomen;
                }
                set
                {
                    lngZvwMaximumbijdrageInkomen = value;
                }
            }
            /// <summary>
            /// Stored independently of ZvwMaximumbijdrageInkomen; no ordering between the two is
            /// enforced.
            /// </summary>
            internal long ZvwAanslaggrens
            {
                get
                {
                    return lngZvwAanslaggrens;
                }
                set
                {
                    lngZvwAanslaggrens = value;
                }
            }
            internal float ZvwEigenBijdragePercentage
            {
                get
                {
                    return sngZvwEigenBijdragePercentage;
                }
                set
                {
                    sngZvwEigenBijdragePercentage = value;
                }
            }
        }
        /// <summary>
        /// Eight year-dependent figures with no logic: six long amounts and two float percentages.
        /// </summary>
        private class FiscaleCijfersZelfstandige
        {
            private long lngZelfstandigenAftrek;
            private long lngStartersAftrek;
            /// <summary>
            /// Three stamrecht maxima selected by distance to AOW age. No age or date logic exists
            /// in this class, so the caller decides which of the three applies.
            /// </summary>
            private long lngStamrechtOmzettingMaximumEerderDan15JaarVoorAow;
            private long lngStamrechtOmzettingMaximum15Tot5JaarVoorAow;
            /// <summary>
            /// Spelled AOW in upper case, unlike the two fields above. The property keeps the same
            /// spelling, so references must match it exactly.
            /// </summary>
            private long lngStamrechtOmzettingMaximum5JaarVoorAOW;
            /// <summary>
            /// A maximum and a percentage are stored as separate figures. Nothing here applies the
            /// percentage or caps it by the maximum.
            /// </summary>
            private long lngOudedagsreserveDotatieMaximum;
            private float sngOudedagsreserveDotatiePercentage;
            /// <summary>
            /// Plain float percentage with no range check, like the others.
            /// </summary>
            private float sngMkbWinstvrijstellingPercentage;
            /// <summary>
            /// Plain get/set; zero or negative values are accepted as given.
            /// </summary>
            internal long ZelfstandigenAftrek
            {
                get
                {
                    return lngZelfstandigenAftrek;
                }
                set
                {
                    lngZelfstandigenAftrek = value;
                }
            }
            internal long StartersAftrek
            {
                get
                {
                    return lngStartersAftrek;
                }
                set
                {
                    lngStartersAftrek = value;
                }
            }
            internal long StamrechtOmzettingMaximumEerderDan15JaarVoorAow
            {
                get
                {
                    return lngStamrechtOmzettingMaximumEerderDan15JaarVoorAow;
                }
                set
                {
                    lngStamrechtOmzettingMaximumEerderDan15JaarVoorAow = value;
                }
            }
            internal long StamrechtOmzettingMaximum15Tot5JaarVoorAow
            {
                get
                {
                    return lngStamrechtOmzettingMaximum15Tot5JaarVoorAow;
                }
                set
                {
                    lngStamrechtOmzettingMaximum15Tot5JaarVoorAow = value;
                }
            }
            internal long StamrechtOmzettingMaximum5JaarVoorAOW
            {
                get
                {
                    return lngStamrechtOmzettingMaximum5JaarVoorAOW;
                }
                set
                {
                    lngStamrechtOmzettingMaximum5JaarVoorAOW = value;
                }
            }
            internal long OudedagsreserveDotatieMaximum
            {
                get
                {
                    return lngOudedagsreserveDotatieMaximum;
                }
                set
                {
                    lngOudedagsreserveDotatieMaximum = value;
                }
            }
            internal float OudedagsreserveDotatiePercentage
            {
                get
                {
                    return sngOudedagsreserveDotatiePercentage;
                }
                set
                {
                    sngOudedagsreserveDotatiePercentage = value;
                }
            }
            internal float MkbWinstvrijstellingPercentage
            {
                get
                {
                    return sngMkbWinstvrijstellingPercentage;
                }
                set
                {
                    sngMkbWinstvrijstellingPercentage = value;
                }
            }
        }
        /// <summary>
        /// The only nested class in this file declared internal rather than private, so code
        /// outside the containing class can name it. It holds seven plain figures, one float
        /// percentage and six long amounts.
        /// </summary>
        internal class FiscaleCijfersSocialeVerzekering
        {
            /// <summary>
            /// Float percentage stored as given, with no range check.
            /// </summary>
            private float sngIvaUitkeringspercentage;
            private long lngKinderbijslag;
            /// <summary>
            /// Stored as a whole-number amount, like every long figure here. Any fractional part
            /// must be dropped before assignment.
            /// </summary>
            private long lngWiaUitkeringsDagloon;
            /// <summary>
            /// Gehuwd and Ongehuwd are separate amounts, and nothing links one to the other.
            /// </summary>
            private long lngAowUitkeringGehuwd;
            private long lngAowUitkeringOngehuwd;
            private long lngAnwUitkering;
            private long lngMinimumLoonVanaf23;
            internal float IvaUitkeringspercentage
            {
                get
                {
                    return sngIvaUitkeringspercentage;
                }
                set
                {
                    sngIvaUitkeringspercentage = value;
                }
            }
            internal long Kinderbijslag
            {
                get
                {
                    return lngKinderbijslag;
                }
                set
                {
                    lngKinderbijslag = value;
                }
            }
            internal long WiaUitkeringsDagloon
            {
                get
                {
                    return lngWiaUitkeringsDagloon;
                }
                set
                {
                    lngWiaUitkeringsDagloon = value;
                }
            }
            internal long AowUitkeringGehuwd
            {
                get
                {
                    return lngAowUitkeringGehuwd;
                }
                set
                {
                    lngAowUitkeringGehuwd = value;
                }
            }
            internal long AowUitkeringOngehuwd
            {
                get
                {
                    return lngAowUitkeringOngehuwd;
                }
                set
                {
                    lngAowUitkeringOngehuwd = value;
                }
            }
            internal long AnwUitkering
            {
                get
                {
                    return lngAnwUitkering;
                }
                set
                {
                    lngAnwUitkering = value;
                }
            }
            internal long MinimumLoonVanaf23
            {
                get
                {
                    return lngMinimumLoonVanaf23;
                }
                set
                {
                    lngMinimumLoonVanaf23 = value;
                }
            }
        }
        /// <summary>
        /// Collects four per-person income totals as plain stored values. Nothing here derives one
        /// total from another or keeps them consistent; for example, ExclDga is not checked against
        /// the full dienstverbanden total. Each must be assigned explicitly.
        /// </summary>
        private class clsTempPlanningResultsOfPerson
        {
            private long lngTotaalInkomenUitDienstverbanden;
            private long lngTotaalInkomenUitDienstverbandenExclDga;
            private long lngTotaalNettoWinstZelfstandigOndernemer;
            private long lngTotaalArbeidsinkomen;
            /// <summary>
            /// Plain get/set with no validation; negative totals are kept as given.
            /// </summary>
            internal long TotaalInkomenUitDienstverbanden
            {
                get
                {
                    return lngTotaalInkomenUitDienstverbanden;
                }
                set
                {
                    lngTotaalInkomenUitDienstverbanden = value;
                }
            }
            internal long TotaalInkomenUitDienstverbandenExclDga
            {
                get
                {
                    return lngTotaalInkomenUitDienstverbandenExclDga;
                }
                set
                {
                    lngTotaalInkomenUitDienstverbandenExclDga = value;
                }
            }
            /// <summary>
            /// Stored separately from the dienstverband totals; nothing here adds it into
            /// TotaalArbeidsinkomen.
            /// </summary>
            internal long TotaalNettoWinstZelfstandigOndernemer
            {
                get
                {
                    return lngTotaalNettoWinstZelfstandigOndernemer;
                }
                set
                {
                    lngTotaalNettoWinstZelfstandigOndernemer = value;
                }
            }
            /// <summary>
            /// Not computed from the other three properties; whatever the caller assigns is
            /// returned unchanged.
            /// </summary>
            internal long TotaalArbeidsinkomen
            {
                get
                {
                    return lngTotaalArbeidsinkomen;
                }
                set
                {
                    lngTotaalArbeidsinkomen = value;
                }
            }
        }

        /// <summary>
        /// Each member has an explicit underlying value. Casting integers 0, 1 and 2 to this type
        /// therefore always maps to the same members, even if they are reordered. Any other integer
        /// can still be cast to the type without matching any named member.
        /// </summary>
        internal enum enmDienstverbandType
        {
            /// <summary>
            /// Value 0 is also what an unassigned field of this enum type holds by default, so an
            /// uninitialised value reads as Regulier.
            /// </summary>
            Regulier = 0,
            Dga = 1,
            Zelfstandig = 2
        }
    }
}
