
/*
 * Holds five plain input values, two amounts stored as long and three rates stored as float. Each
 * value is exposed through an internal property whose getter and setter pass straight through to a
 * private backing field. Nothing is validated, rounded or defaulted beyond the zero a new instance
 * starts with.
 */
namespace MisaTec.Resources
{
    internal class PurchaseRealEstateAdditionalInputData
    {
        long lngCurrentRentingCosts;
        /// <summary>
        /// The rates are float, so any value set here keeps only about seven significant digits.
        /// </summary>
        float sngCurrentRentingCostsIndexationRate;
        long lngRealEstateAdditionalCosts;
        float sngRealEstateAdditionalCostsIndexationRate;
        float sngInflationRate;

        internal long CurrentRentingCosts
        {
            get => lngCurrentRentingCosts;
            set => lngCurrentRentingCosts = value;
        }

        internal float CurrentRentingCostsIndexationRate
        {
            get => sngCurrentRentingCostsIndexationRate;
            set => sngCurrentRentingCostsIndexationRate = value;
        }

        internal long RealEstateAdditionalCosts
        {
            get => lngRealEstateAdditionalCosts;
            set => lngRealEstateAdditionalCosts = value;
        }

        internal float RealEstateAdditionalCostsIndexationRate
        {
            get => sngRealEstateAdditionalCostsIndexationRate;
            set => sngRealEstateAdditionalCostsIndexationRate = value;
        }

        internal float InflationRate
        { 
            get => sngInflationRate;
            set => sngInflationRate = value;
        }

    }
}
