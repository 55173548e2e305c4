/*
 * Returns a house description string chosen by the user's default language and the given planning
 * situation.
 */
using static CymeTor.Service;

namespace MisaTec.Resources
{
    internal class Languages
    {

        internal static string HouseDescription(enmPlanningSituationType PlanningSituationType)
        {
            switch (UsersInputfields.DefaultLanguage)
            {
                case UsersInputfields.enmLanguageType.Dutch:
                    // Dutch yields one of two words: the current situation maps to the first, and
                    // every other situation maps to the second.
                    if (PlanningSituationType == enmPlanningSituationType.CurrentSituation) return "Huurwoning";
                    else return "Koopwoning";
                // English and any other language get an empty string.
                case UsersInputfields.enmLanguageType.English:
                    return "";
                default:
                    return "";
            }
        }
    }
}
