using CymeTor;
using Xunit;
using static CymeTor.Service;

namespace MisaTec.Tests
{
    public class EngineTests
    {
        // As General.FinancialPlanningCalculation runs it: a new Service per planning, in the
        // country the app passes.
        static clsOutputDefinitions.clsPlanningResults Plan(clsInputDefinitions.clsInputFields Inputs, enmPlanningSituationType Situation)
        {
            Inputs.PlanningProperties.PlanningType = enmPlanningCalculationType.Longevity;
            Inputs.PlanningProperties.PlanningSituation = Situation;
            return new Service().GetResultsOfFinancialPlanning(Inputs, UsersInputfields.CountryLocalization);
        }

        [Fact]
        public void ComputeAPlanning_RentingAndBuyingGiveYearlyResultsUpToTheCustomersHundredthYear()
        {
            var Inputs = AppInputs.Couple(1980, 1982, 2090);
            var Rent = Plan(Inputs, enmPlanningSituationType.CurrentSituation);
            Inputs.PlanningProperties.LivingCostMethod = enmLivingCostCalculationMethod.SeperateValues;
            var Buy = Plan(Inputs, enmPlanningSituationType.AlternativeSituation);

            int Years = 2080 - Inputs.PlanningProperties.PlanningStartYear + 1;
            Assert.Equal(Years, Rent.Customer.Count);
            Assert.Equal(Years, Buy.Partner.Count);
            Assert.Equal(2080, Buy.Customer[Years - 1].CalculationYear);

            foreach (clsOutputDefinitions.clsAnnualPersonalPlanningResults Year in Rent.Customer) Assert.Equal(0, Year.MortgageInterests);
            Assert.Equal(14000, Buy.Customer[0].MortgageInterests); // 4 % of 350 000
            Assert.Equal(20240, Buy.Customer[0].MortgageInterests + Buy.Customer[0].LoanRedemptions); // 30-year annuity

            // The Dutch tax rules run for a living person: labour credit when renting, the
            // own-home addition when buying.
            Assert.True(Rent.Customer[0].DutchIncomeTax.ArbeidsKorting > 0);
            Assert.Equal(0, Rent.Customer[0].DutchIncomeTax.EigenWoningForfait);
            Assert.True(Buy.Customer[0].DutchIncomeTax.EigenWoningForfait > 0);
        }

        [Theory]
        [InlineData((int)enmCivilStatusType.Cohabiting, 2075)]
        [InlineData((int)enmCivilStatusType.SinglePerson, 2080)]
        public void PlanningEndsInTheHundredthYearOfTheOldestPersonInTheCalculation(int CivilStatus, int EndYear)
        {
            var Inputs = AppInputs.Couple(1980, 1975, 2090);
            Inputs.Customer.CivilStatus = (enmCivilStatusType)CivilStatus;
            var Results = Plan(Inputs, enmPlanningSituationType.CurrentSituation);

            Assert.Equal(EndYear, Inputs.PlanningProperties.PlanningEndYear);
            Assert.Equal(EndYear, Results.Customer[Results.Customer.Count - 1].CalculationYear);
            Assert.Equal(Results.Customer.Count, Results.Partner.Count);
        }
    }
}
