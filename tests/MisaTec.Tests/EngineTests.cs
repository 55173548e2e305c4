/*
 * Runs the financial-planning engine end to end and checks a few of its rules. Most tests build a
 * couple's inputs with AppInputs.Couple, run a longevity planning through Plan, and read the
 * yearly results for customer and partner. The last tests call single calculation classes
 * directly: the life-insurance death benefit and the placing of savings across accounts. Plan
 * writes into the inputs it is given, so a test that plans twice on the same inputs carries its
 * earlier settings into the second run.
 */
using System;
using System.Linq;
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
            // These two assignments overwrite whatever the inputs held, so the same inputs object
            // can be planned once as the current situation and again as the alternative.
            Inputs.PlanningProperties.PlanningType = enmPlanningCalculationType.Longevity;
            Inputs.PlanningProperties.PlanningSituation = Situation;
            return new Service().GetResultsOfFinancialPlanning(Inputs, UsersInputfields.CountryLocalization);
        }

        [Fact]
        public void ComputeAPlanning_RentingAndBuyingGiveYearlyResultsUpToTheCustomersHundredthYear()
        {
            var Inputs = AppInputs.Couple(1980, 1982, 2090);
            var Rent = Plan(Inputs, enmPlanningSituationType.CurrentSituation);
            // Set only between the two runs, so only the buying plan uses separate living-cost
            // values; it stays set on Inputs after that run.
            Inputs.PlanningProperties.LivingCostMethod = enmLivingCostCalculationMethod.SeperateValues;
            var Buy = Plan(Inputs, enmPlanningSituationType.AlternativeSituation);

            // The range is inclusive of both ends, so a start year of 2025 would give 2080 - 2025
            // + 1 = 56 yearly results; 2080 is the customer's hundredth year, being born in 1980.
            int Years = 2080 - Inputs.PlanningProperties.PlanningStartYear + 1;
            Assert.Equal(Years, Rent.Customer.Count);
            Assert.Equal(Years, Buy.Partner.Count);
            Assert.Equal(2080, Buy.Customer[Years - 1].CalculationYear);

            foreach (clsOutputDefinitions.clsAnnualPersonalPlanningResults Year in Rent.Customer) Assert.Equal(0, Year.MortgageInterests);
            Assert.Equal(14000, Buy.Customer[0].MortgageInterests); // 4 % of 350 000
            // With 14 000 interest, the first year's redemption is 20 240 - 14 000 = 6 240.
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
            // Here the partner, born 1975, is older than the customer, born 1980.
            var Inputs = AppInputs.Couple(1980, 1975, 2090);
            Inputs.Customer.CivilStatus = (enmCivilStatusType)CivilStatus;
            var Results = Plan(Inputs, enmPlanningSituationType.CurrentSituation);

            // Read back from the inputs after the run. Cohabiting takes both people into account,
            // so the end is 1975 + 100 = 2075; a single person leaves only the customer, giving
            // 1980 + 100 = 2080.
            Assert.Equal(EndYear, Inputs.PlanningProperties.PlanningEndYear);
            Assert.Equal(EndYear, Results.Customer[Results.Customer.Count - 1].CalculationYear);
            Assert.Equal(Results.Customer.Count, Results.Partner.Count);
        }

        [Fact]
        public void ChildBudgetAndHealthCareAllowance_OfACoupleWithEqualIncomes_GoToTheCustomerOnly()
        {
            var Inputs = AppInputs.Couple(1985, 1987, 2090);
            // Gives every work income the same amount, so neither person earns more than the
            // other.
            foreach (clsInputDefinitions.clsWorkIncome Income in Inputs.CollWorkIncome) Income.Amount = 10000;
            // One child who lives at home from 2020 to 2038, so the first planning year has a
            // child in the household.
            Inputs.CollChildren.Add(new clsInputDefinitions.clsPerson { DateOfBirth = new DateTime(2020, 5, 9), LivingWithParentEndDate = new DateTime(2038, 5, 9) });
            var Results = Plan(Inputs, enmPlanningSituationType.CurrentSituation);

            Assert.True(Results.Customer[0].DutchIncomeTax.KindgebondenBudget > 0);
            Assert.Equal(0, Results.Partner[0].DutchIncomeTax.KindgebondenBudget);
            Assert.True(Results.Customer[0].DutchIncomeTax.Zorgtoeslag > 0);
            Assert.Equal(0, Results.Partner[0].DutchIncomeTax.Zorgtoeslag);
        }

        [Fact]
        public void LinearlyDecreasingDeathBenefit_OfAOneYearPolicy_IsTheInsuredSum()
        {
            // Starts in 2030 and ends in 2031, so it runs one year, and in 2030, its first year,
            // nothing has been taken off yet.
            var Insurance = new clsInputDefinitions.clsLifeInsuranceGeneral { LifeInsuranceType = enmLifeInsuranceType.LineairyDecreasingDeathCapital, StartYear = 2030, EndYear = 2031, BenefitAtDeath = 100000 };
            Assert.Equal(100000, new clsLifeInsuranceCalculations().AvailableSumInsuredOnDeath(Insurance, clsLifeInsuranceCalculations.enmLifeInsuranceClauseType.NoClause, 2030));
        }

        [Fact]
        public void PartTimeRate_StaysAsGiven()
        {
            var Inputs = AppInputs.Couple(1980, 1982, 2090);
            foreach (clsInputDefinitions.clsWorkIncome Income in Inputs.CollWorkIncome) Income.ParttimeRate = 80;
            var Results = Plan(Inputs, enmPlanningSituationType.CurrentSituation);

            Assert.Equal(80f, Results.Customer[0].Employments.NormalEmployment.ParttimeRate);
        }

        [Fact]
        public void ElderlyCredit_OfAnIncomeJustAboveItsFirstBracket_IsPartlyGiven()
        {
            // Both are born in the 1950s, so they are past state-pension age in the first planning
            // year.
            var Inputs = AppInputs.Couple(1955, 1957, 2090);
            var Work = (clsInputDefinitions.clsWorkIncome)Inputs.CollWorkIncome[0];
            Work.Amount = 30000;
            // Keeps the work income running through the whole planning instead of ending early.
            Work.EndYear = 2090;
            var Tax = Plan(Inputs, enmPlanningSituationType.CurrentSituation).Customer[0].DutchIncomeTax;
            // An income of 41 284 (work and state pension): less than the full credit of 1 703, not nothing.
            Assert.InRange(Tax.Ouderenkorting, 1, 1702);
        }

        /// <summary>
        /// Reinvestment and withdrawal use the same priority. An account added by the system gets a
        /// limit of 0, and any other account gets a limit of 500 000.
        /// </summary>
        static clsInputDefinitions.clsInvestment Account(string ID, enmPriorityType Priority, long Balance, int StartYear, bool AddedBySystem = false) => new clsInputDefinitions.clsInvestment
        {
            ID = ID, PartOfPlanning = true, InvestmentIsSavingAccount = true, InvestmentAddedBySystem = AddedBySystem,
            ReinvestmentPriority = Priority, WithdrawalPriority = Priority, AccountBalanceInPlanningYear = Balance,
            AccountBalanceLimit = AddedBySystem ? 0 : 500000, StartYear = StartYear, EndYear = 2090
        };

        /// <summary>
        /// The balances come back in the order of the collection, which is the order the accounts
        /// were added.
        /// </summary>
        static long[] Balances(clsInputDefinitions.clsCollInvestments Accounts) =>
            Accounts.Cast<clsInputDefinitions.clsInvestment>().Select(Account => Account.AccountBalanceInPlanningYear).ToArray();

        // No money is lost when savings are placed: what the first account can't hold goes to the
        // next one's room, and a reinvestment into an account that hasn't started goes to the
        // system account.
        [Fact]
        public void Savings_AboveALimitOrForAnAccountNotYetStarted_StayInTheAccounts()
        {
            var Calculations = new clsPlanningCalculations();
            var Accounts = new clsInputDefinitions.clsCollInvestments { Account("A", enmPriorityType.Highest, 600000, 2020), Account("B", enmPriorityType.High, 0, 2020), Account("S", enmPriorityType.Lowest, 0, 2020, true) };
            // A holds 600 000 against its 500 000 limit. The 100 000 above the limit goes to B,
            // the next in priority, which leaves S at 0.
            Calculations.InvestmentsIncreasedWithReturns(2030, Accounts);
            Assert.Equal(new long[] { 500000, 100000, 0 }, Balances(Accounts));

            // A starts in 2035, so in 2030 it can't take the 10 000 reinvestment, and the test
            // expects the system account S to get it.
            Accounts = new clsInputDefinitions.clsCollInvestments { Account("A", enmPriorityType.Highest, 0, 2035), Account("S", enmPriorityType.Lowest, 0, 2020, true) };
            var Reinvestments = new clsOutputDefinitions.clsCollReinvestmentsOrWithdrawals
            {
                new clsOutputDefinitions.clsReinvestmentOrWithdrawal { CalculationYear = 2030, Amount = 10000, ReinvestmentID = "A", ReinvestmentSource = enmReinvestmentType.EndYearMortgageRedemption }
            };
            Calculations.InvestmentsAfterReinvestmentsOrWithdrawals(2030, Accounts, Reinvestments);
            Assert.Equal(new long[] { 0, 10000 }, Balances(Accounts));
        }
    }
}
