/*
 * Drives the four input pages through Phone as a user would, with text commands that tap views,
 * pick list entries, type into fields, set dates and move sliders. Each test checks the rendered
 * screen text. Each test starts the app on a new data folder, fills one page, then swipes to page
 * 5, which saves the pages into the static UsersInputfields.InputFields for checking. Refusals are
 * tested too: phone.Do returns a non-null text when an action is refused, and a dialog that
 * rejects a value stays open.
 */
using System;
using Launcher;
using MisaTec.Resources;
using Xunit;
using static CymeTor.Service;
using static MisaTec.Tests.StartTests;

namespace MisaTec.Tests
{
    /// <summary>The four input pages, driven through their dialogs; moving to page 5 saves them to InputFields.</summary>
    public class InputPagesTests
    {
        /// <summary>
        /// The inputs are read from the app's static after the swipe. Each test starts the app
        /// first, so the values come from that test's own pages.
        /// </summary>
        static CymeTor.clsInputDefinitions.clsInputFields SavedOnPage5(Phone phone)
        {
            Do(phone, "swipe 5");
            return UsersInputfields.InputFields;
        }

        [Fact]
        public void Page1_PersonPartnerAndTwoChildren()
        {
            Phone phone = Started(NewDataFolder());
            // Tapping the gender opens a choice dialog with Man selected. The screen shows each
            // view's value with its background, and (*) marks the selected entry.
            Do(phone, "tap tvCustomerGenderChoise");
            Assert.Contains("[tvCustomerGenderChoise] Man (on colorLightRed)", phone.Screen());
            Assert.Contains("(*) Man", phone.Screen());
            Do(phone, "pick Vrouw", "tap bt_YES", "tap tvCustomerBirthdayChoise", "date 10-11-2015");
            // A person is 18 to 70: the picker keeps to 1 January of the year 18 years ago at the latest.
            Assert.Contains("[tvCustomerBirthdayChoise] 01-01-" + (DateTime.Now.Year - 18), phone.Screen());
            // Dates are typed day-month-year, so 10-11-1985 is saved as 10 November 1985.
            Do(phone, "tap tvCustomerBirthdayChoise", "date 10-11-1985");
            // Before the civil status is set to cohabiting, the partner's gender is not on the
            // screen.
            Assert.DoesNotContain("tvPartnerGenderChoise", phone.Screen());
            Do(phone, "tap tvCivilStatusChoise", "pick Samenwonend", "tap bt_YES");
            // Choosing two children leaves the third child's birthday off the screen.
            Do(phone, "tap tvPartnerGenderChoise", "pick Man", "tap bt_YES", "tap tvPartnerBirthdayChoise", "date 05-06-1990", "tap tvNumberOfChildrenChoise", "pick 2", "tap bt_YES");
            Assert.DoesNotContain("tvChild3BirthdayChoise", phone.Screen());
            Do(phone, "tap tvChild1BirthdayChoise", "date 01-02-2016", "tap tvChild2BirthdayChoise", "date 03-04-2019");
            Assert.Contains("[tvCivilStatusChoise] Samenwonend", phone.Screen());
            Assert.Contains("[tvChild2BirthdayChoise] 03-04-2019", phone.Screen());

            var Inputs = SavedOnPage5(phone);
            Assert.Equal(enmGenderType.Female, Inputs.Customer.Gender);
            Assert.Equal(new DateTime(1985, 11, 10), Inputs.Customer.DateOfBirth);
            Assert.Equal(enmCivilStatusType.Cohabiting, Inputs.Customer.CivilStatus);
            Assert.Equal(enmGenderType.Male, Inputs.Partner.Gender);
            Assert.Equal(new DateTime(1990, 6, 5), Inputs.Partner.DateOfBirth);
            Assert.Equal(2, Inputs.CollChildren.Count);
            Assert.Equal(new DateTime(2016, 2, 1), Inputs.CollChildren[0].DateOfBirth);
            Assert.Equal(new DateTime(2019, 4, 3), Inputs.CollChildren[1].DateOfBirth);
        }

        [Fact]
        public void Page2_HousePriceGrowthAndPensionAge_BasicKeepsInflationAndReductionFixed()
        {
            Phone phone = Started(NewDataFolder());
            Do(phone, "tap tvCivilStatusChoise", "pick Getrouwd", "tap bt_YES", "swipe 2");
            // A number too large for the amount dialog leaves it open for another.
            Do(phone, "tap tvRealEstatePurchasePriceChoise", "type et1 99999999999", "tap bt_YES");
            // The rejected text stays in the field of the dialog that remains open.
            Assert.Contains("et1: 99999999999", phone.Screen());
            Do(phone, "type et1 350000", "tap bt_YES");
            // Slider positions are checked through the saved values. Purchase cost position 6 is
            // expected as 6 on the fifth living cost, pension age position 7 as work ending at 67,
            // and reduction positions 3 and 2 as that many years.
            Do(phone, "tap tvRealEstatePurchaseCostRateChoise", "slide 6", "tap bt_YES");
            Do(phone, "tap tvRealEstateIndexationRateChoise", "pick 2%", "tap bt_YES");
            Do(phone, "tap tvLivingCostIndexationRateChoise", "pick 1%", "tap bt_YES");
            Do(phone, "tap tuDesiredPensionAgeCustomerChoise", "slide 7", "tap bt_YES");
            Do(phone, "tap tuCustomerStatePensionReductionYearsChoise", "slide 3", "tap bt_YES");
            Do(phone, "tap tuPartnerStatePensionReductionYearsChoise", "slide 2", "tap bt_YES");
            // In the basic version, tapping inflation or living cost reduction is refused. The
            // saved inputs then keep 0% inflation and a 25% reduction.
            Assert.NotNull(phone.Do("tap tvInflationRateChoise"));
            Assert.NotNull(phone.Do("tap tvLivingCostReductionRateChoise"));
            // Amounts show in Dutch format, with a euro sign and dots for thousands: 350000 shows
            // as € 350.000.
            Assert.Contains("[tvRealEstatePurchasePriceChoise] € 350.000", phone.Screen());

            var Inputs = SavedOnPage5(phone);
            Assert.Equal(enmCivilStatusType.Married, Inputs.Customer.CivilStatus);
            Assert.Equal(350000, Inputs.CollRealEstates[0].MarketValue);
            Assert.Equal(2f, Inputs.CollRealEstates[0].IndexationRate);
            Assert.Equal(6f, Inputs.CollLivingCosts[4].IndexationRate);
            Assert.Equal(1f, Inputs.PlanningProperties.LivingCostIndexationRate);
            Assert.Equal(0f, Inputs.PlanningProperties.InflationRate);
            Assert.Equal(25f, Inputs.CollLivingCosts[0].DecreaseRate);
            // Work ends in the year the customer turns 67. The tests take the default customer's
            // birth year as 1996, since this test does not change it.
            Assert.Equal(1996 + 67, Inputs.CollWorkIncome[0].EndYear);
            Assert.Equal(3, Inputs.Customer.DutchLocalization.AowKortingsjaren);
            Assert.Equal(2, Inputs.Partner.DutchLocalization.AowKortingsjaren);
        }

        [Fact]
        public void Page3_WorkAndPensionIncomes()
        {
            Phone phone = Started(NewDataFolder());
            // The partner's birthday is set here because the partner's pension start year is
            // expected from 1990.
            Do(phone, "tap tvCivilStatusChoise", "pick Samenwonend", "tap bt_YES", "tap tvPartnerBirthdayChoise", "date 05-06-1990", "swipe 3");
            Do(phone, "tap tvCustomerCurrentWorkIncomeChoise", "type et1 48000", "tap bt_YES");
            Do(phone, "tap tvCustomerWorkIncomeIndexationRateChoise", "pick 2%", "tap bt_YES");
            Do(phone, "tap tvPartnerCurrentWorkIncomeChoise", "type et1 36000", "tap bt_YES");
            Do(phone, "tap tvPartnerWorkIncomeIndexationRateChoise", "pick 1%", "tap bt_YES");
            Do(phone, "tap tvCustomerPensionIncomeChoise", "type et1 12000", "tap bt_YES");
            Do(phone, "tap tvCustomerPensionIncomeIndexationRateChoise", "pick 3%", "tap bt_YES");
            // Start age position 8 is expected as 68 and position 5 as 65. Each pension therefore
            // starts in the birth year plus that age: 1996 + 68 for the customer and 1990 + 65 for
            // the partner.
            Do(phone, "tap tuCustomerPensionIncomeStartAgeChoise", "slide 8", "tap bt_YES");
            Do(phone, "tap tvPartnerPensionIncomeChoise", "type et1 9000", "tap bt_YES");
            Do(phone, "tap tvPartnerPensionIncomeIndexationRateChoise", "pick 1%", "tap bt_YES");
            Do(phone, "tap tuPartnerPensionIncomeStartAgeChoise", "slide 5", "tap bt_YES");
            Assert.Contains("[tuPartnerPensionIncomeStartAgeChoise] 65 jaar", phone.Screen());

            var Inputs = SavedOnPage5(phone);
            // Work incomes are expected customer first and partner second, and the pension
            // benefits likewise.
            var Customer = Inputs.CollWorkIncome[0];
            var Partner = Inputs.CollWorkIncome[1];
            Assert.Equal((enmOwnerType.Customer, 48000L, 2f), (Customer.Owner, Customer.Amount, Customer.IndexationRate));
            Assert.Equal((enmOwnerType.Partner, 36000L, 1f), (Partner.Owner, Partner.Amount, Partner.IndexationRate));
            var CustomerPension = Inputs.CollPensionSchemeIndependentRecurringBenefits[0];
            var PartnerPension = Inputs.CollPensionSchemeIndependentRecurringBenefits[1];
            Assert.Equal((12000L, 3f, 1996 + 68), (CustomerPension.Amount, CustomerPension.BenefitIndexationRate, CustomerPension.StartYear));
            Assert.Equal((9000L, 1f, 1990 + 65), (PartnerPension.Amount, PartnerPension.BenefitIndexationRate, PartnerPension.StartYear));
        }

        [Fact]
        public void Page4_RentSavingsAndMortgage_OwnFundsAboveSavingsBecomeTheBalance_EmptyNumberIsZero()
        {
            Phone phone = Started(NewDataFolder());
            Do(phone, "swipe 4");
            // Rent, house costs and own funds are expected in the living cost list at positions 1,
            // 3 and 5.
            Do(phone, "tap tvCurrentRentingCostsChoise", "type et1 14400", "tap bt_YES");
            Do(phone, "tap tvCurrentRentingCostsIndexationRateChoise", "pick 2%", "tap bt_YES");
            Do(phone, "tap tvSavingAccountBalanceChoise", "type et1 60000", "tap bt_YES");
            Do(phone, "tap tvSavingAccountInterestRateChoise", "slide 15", "tap bt_YES");
            // Confirming an empty field saves 0.
            Do(phone, "tap tvAnnualSavingAmountChoise", "type et1", "tap bt_YES");
            Do(phone, "tap tvRealEstateAdditionalCostsChoise", "type et1 2400", "tap bt_YES");
            Do(phone, "tap tvRealEstateAdditionalCostsIndexationRateChoise", "pick 1%", "tap bt_YES");
            // Own funds of 70000 exceed the 60000 in savings, so an error dialog appears. Once it
            // is closed, own funds show 60000, the savings balance.
            Do(phone, "tap tvOwnResourcesChoise", "type et1 70000", "tap bt_YES");
            Assert.Contains("textViewHeader: Foutmelding", phone.Screen());
            Do(phone, "tap bt_YES");
            Assert.Contains("[tvOwnResourcesChoise] € 60.000", phone.Screen());
            Assert.Contains("[tvAnnualSavingAmountChoise] € 0", phone.Screen());
            // The saved values read these sliders as follows: savings interest position 15 is
            // 2.5%, mortgage interest position 30 is 4%, and duration position 10 is 20 years.
            Do(phone, "tap tuMortgageDurationChoise", "slide 10", "tap bt_YES");
            Do(phone, "tap tvMortgageInterestRateChoise", "slide 30", "tap bt_YES");
            Do(phone, "tap tuMortgageFixedInterestRatePeriodChoise", "slide 10", "tap bt_YES");
            Do(phone, "tap tvMortgageInterestTaxDeductibleChoise", "pick Nee", "tap bt_YES");

            var Inputs = SavedOnPage5(phone);
            Assert.Equal((14400L, 2f), (Inputs.CollLivingCosts[1].Amount, Inputs.CollLivingCosts[1].IndexationRate));
            Assert.Equal((2400L, 1f), (Inputs.CollLivingCosts[3].Amount, Inputs.CollLivingCosts[3].IndexationRate));
            Assert.Equal(60000, Inputs.CollLivingCosts[5].Amount);
            var Savings = Inputs.CollInvestments[0];
            Assert.Equal((60000L, 2.5f, 0L), (Savings.AccountBalanceAtPlanningStartYear, Savings.InterestRate, Savings.Contribution));
            Assert.Equal(0, Inputs.CollInvestments[1].AccountBalanceAtPlanningStartYear);
            var Mortgage = Inputs.CollMortgages[0];
            // Page 2 is left at the price the test expects as the default, 150000. With 5%
            // purchase costs that becomes 157500, and less the 60000 own funds the debt is 97500.
            Assert.Equal(150000 * 105 / 100 - 60000, Mortgage.DebtAtStartYear);
            Assert.Equal(20, Mortgage.EndYear - Mortgage.StartYear);
            Assert.Equal(4f, Mortgage.InterestRate);
            Assert.False(Mortgage.DutchLocalization.RenteFiscaalAftrekbaar);
        }
    }
}
