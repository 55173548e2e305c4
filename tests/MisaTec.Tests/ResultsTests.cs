/*
 * Checks page 5 and the views it leads to against figures worked out from the default scenario.
 * OnPage5 fills the pages through Phone and swipes to the results, and small parsers read the
 * grid, chart series and amounts off the screen text. Mortgage figures are compared with a
 * closed-form annuity and yearly interest, within two euros. The report tests switch the app to
 * Pro for one command, open the written PDF with PdfPig and match its words against the grid; the
 * print test compares files byte for byte.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Launcher;
using MisaTec.Resources;
using Xunit;
using static MisaTec.Tests.StartTests;

namespace MisaTec.Tests
{
    /// <summary>Page 5: a couple (48000 and 36000 a year) renting at 1200 a month who can buy a house of
    /// 350000. The defaults: 5% purchase costs, so a mortgage of 367500, annuity at 3.5% over 30
    /// years; 3600 saved at 3% plus 1200 a year; the house costs 1200 a year.</summary>
    public class ResultsTests
    {
        /// <summary>
        /// This is read once when the class loads, and the expected rows start from this year.
        /// </summary>
        static readonly int StartYear = DateTime.Now.Year;

        /// <summary>
        /// Only the rent and the customer's birthday vary; every other input follows the scenario
        /// in the class summary.
        /// </summary>
        static Phone OnPage5(long AnnualRent = 14400, string CustomerBirthday = null)
        {
            Phone phone = Started(NewDataFolder());
            if (CustomerBirthday != null) Do(phone, "tap tvCustomerBirthdayChoise", "date " + CustomerBirthday);
            Do(phone, "tap tvCivilStatusChoise", "pick Samenwonend", "tap bt_YES");
            Do(phone, "swipe 2", "tap tvRealEstatePurchasePriceChoise", "type et1 350000", "tap bt_YES");
            Do(phone, "swipe 3", "tap tvCustomerCurrentWorkIncomeChoise", "type et1 48000", "tap bt_YES");
            Do(phone, "tap tvPartnerCurrentWorkIncomeChoise", "type et1 36000", "tap bt_YES");
            Do(phone, "swipe 4", "tap tvCurrentRentingCostsChoise", "type et1 " + AnnualRent, "tap bt_YES", "swipe 5");
            return phone;
        }

        /// <summary>The rows of the grid on the screen, each as its cells.</summary>
        static List<string[]> Grid(Phone phone) => phone.Screen().Split('\n').SkipWhile(Line => !Line.StartsWith("grid:")).Skip(1)
            .TakeWhile(Line => Line.StartsWith("  ")).Select(Line => Line.Substring(2).Split(" | ")).ToList();

        /// <summary>
        /// Returns the first row whose first cell is the subject. First throws if there is none,
        /// which fails the test.
        /// </summary>
        static string[] Row(Phone phone, string Subject) => Grid(phone).First(Cells => Cells[0] == Subject);

        /// <summary>
        /// Turns Dutch-formatted amounts into numbers: "€ 14.400" loses the euro sign and the dot
        /// and becomes 14400.
        /// </summary>
        static long Amount(string Cell) => long.Parse(Cell.Replace("€", "").Replace(".", "").Trim());

        /// <summary>A chart series on the screen: its points' values by year.</summary>
        static Dictionary<int, long> Series(Phone phone, string Label) => phone.Screen().Split('\n').First(Line => Line.StartsWith("  " + Label + ": "))
            .Substring(Label.Length + 4).Split(", ").Select(Point => Point.Split(' ')).ToDictionary(Point => int.Parse(Point[0]), Point => long.Parse(Point[1]));

        /// <summary>The yearly annuity on the mortgage, and the interest it pays in a year of the plan.</summary>
        static readonly double Annuity = 367500 * 0.035 / (1 - Math.Pow(1.035, -30));
        /// <summary>
        /// The balance after Year payments is 367500 × 1.035^Year less the annuities, each grown by
        /// the same factor; 3.5% of that balance is the year's interest. Year 0 gives 12862.5, and
        /// the annuity is about 19981 a year.
        /// </summary>
        static double Interest(int Year) => 0.035 * (367500 * Math.Pow(1.035, Year) - Annuity * (Math.Pow(1.035, Year) - 1) / 0.035);

        /// <summary>The app keeps whole euros, rounded either way for each person.</summary>
        static void Near(double Expected, long Actual) => Assert.InRange(Actual, Expected - 2, Expected + 2);

        [Fact]
        public void Arrival_CostsOverviewAYear_AndTheFavourableResidenceAndMortgage()
        {
            Phone phone = OnPage5();
            var Rows = Grid(phone);

            // The columns are the year, then cost and wealth when renting, then cost and wealth
            // when buying.
            Assert.Contains("grid: Jaar | Huurlasten | Vermogen | Kooplasten | Vermogen", phone.Screen());
            // There is one row per year, from this year to the year the default customer, taken as
            // born in 1996, turns 80.
            Assert.Equal(Enumerable.Range(StartYear, 1996 + 80 - StartYear + 1).Select(Year => Year.ToString()), Rows.Select(Cells => Cells[0]));
            Assert.All(Rows, Cells => Assert.Equal("€ 14.400", Cells[1]));
            // First-year wealth when renting is 3600 saved plus 1200 added, grown by 3%: 4800 ×
            // 1.03 = 4944.
            Near((3600 + 1200) * 1.03, Amount(Rows[0][2]));
            // The favourable mortgage is the annuity: its costs stay the same for the 5 fixed-rate years.
            Assert.Contains("Gunstigste Hypotheekvorm:\n- Annuïteit", phone.Screen());
            // Buying costs in the first five years are the house costs plus the annuity, about
            // 1200 + 19981 = 21181.
            Assert.All(Rows.Take(5), Cells => Near(1200 + Annuity, Amount(Cells[3])));
            // The favourable residence is the one with the most wealth in the last year.
            string Favourable = Amount(Rows.Last()[2]) >= Amount(Rows.Last()[4]) ? "Huurwoning" : "Koopwoning";
            Assert.Contains("Gunstigste Woonvorm:\n- " + Favourable, phone.Screen());
        }

        [Fact]
        public void PlanningOverview_RentOrBuy()
        {
            Phone phone = OnPage5();
            // Opens the planning overview, whose grid header is a blank first cell followed by
            // every year.
            Do(phone, "tap fab_menu", "menu action_nothing", "pick Huurwoning");
            Assert.Equal(new[] { "" }.Concat(Enumerable.Range(StartYear, 1996 + 80 - StartYear + 1).Select(Year => Year.ToString())),
                phone.Screen().Split('\n').First(Line => Line.StartsWith("grid:")).Substring(6).Split(" | "));
            // First-year work income is 48000 + 36000 = 84000.
            Assert.Equal("€ 84.000", Row(phone, "Arbeidsinkomen:")[1]);
            Assert.All(Row(phone, "Huurlasten:").Skip(1), Cell => Assert.Equal("€ 14.400", Cell));
            // Renting, the living costs are what the income leaves: nothing is over.
            Assert.Equal(Row(phone, "TOTALE INKOMSTEN:")[1], Row(phone, "TOTALE UITGAVEN:")[1]);
            Assert.Equal("€ 0", Row(phone, "Budgetoverschot:")[1]);
            long RentingLivingCosts = Amount(Row(phone, "Levensonderhoudkosten:")[1]);

            Do(phone, "pick Koopwoning");
            Assert.Contains("(*) Koopwoning", phone.Screen());
            Assert.Equal("€ 0", Row(phone, "Huurlasten:")[1]);
            Assert.Equal("€ 350.000", Row(phone, "Onroerende Goederen:")[1]);
            // Buying adds the house's 1200 a year to the living costs.
            Assert.Equal(RentingLivingCosts + 1200, Amount(Row(phone, "Levensonderhoudkosten:")[1]));
            Near(Interest(0), Amount(Row(phone, "Verschuldigde Rente:")[1]));
            // The debt shows as negative: 367500 less the first year's repayment.
            Near(-(367500 - Amount(Row(phone, "Aflossingen:")[1])), Amount(Row(phone, "Hypotheken:")[1]));
        }

        [Fact]
        public void TaxOverview_RentOrBuy_AndTheYearSlider()
        {
            Phone phone = OnPage5();
            // Slide 0 selects the first year. The grid has PERSOON and PARTNER sections, with
            // amounts in the third cell.
            Do(phone, "tap fab_menu", "menu action_tax", "pick Huurwoning", "slide 0");
            Assert.Equal(new[] { "PERSOON", "PARTNER" }, Grid(phone).Select(Cells => Cells[0]).Where(Subject => Subject.StartsWith("P")));
            Assert.Equal(new[] { "€ 48.000", "€ 36.000" }, Grid(phone).Where(Cells => Cells[0] == "Inkomen uit dienstverband:").Select(Cells => Cells[2]));
            // Renting has no mortgage interest row.
            Assert.DoesNotContain(Grid(phone), Cells => Cells[0] == "Hypotheekrente:");

            // Buying, the two persons deduct the year's mortgage interest between them.
            Do(phone, "pick Koopwoning");
            // Deductions show as negative amounts, so their sum over both persons is compared with
            // minus the year's interest.
            long Deducted() => Grid(phone).Where(Cells => Cells[0] == "Hypotheekrente:").Sum(Cells => Amount(Cells[2]));
            Near(-Interest(0), Deducted());
            Do(phone, "slide 3");
            // The selected year is marked with a light blue background in the year list.
            Assert.Contains("- " + (StartYear + 3) + " (on lightblue)", phone.Screen());
            Near(-Interest(3), Deducted());
        }

        [Fact]
        public void Charts_WealthOfBothAndIncomeAndExpensesOfRenting()
        {
            Phone phone = OnPage5();
            var Rows = Grid(phone);
            Do(phone, "tap fab_menu", "menu action_wealth");
            Assert.Contains("chart: Vermogensvergelijking", phone.Screen());
            // The wealth chart must hold the same numbers, year for year, as the grid's wealth
            // columns for renting and buying.
            Assert.Equal(Rows.ToDictionary(Cells => int.Parse(Cells[0]), Cells => Amount(Cells[2])), Series(phone, "Huurwoning"));
            Assert.Equal(Rows.ToDictionary(Cells => int.Parse(Cells[0]), Cells => Amount(Cells[4])), Series(phone, "Koopwoning"));

            Do(phone, "tap fab_menu", "menu graphic");
            Assert.Contains("chart: Huurwoning", phone.Screen());
            // The first-year income of the renting chart equals both salaries together.
            Assert.Equal(48000 + 36000, Series(phone, "Inkomsten")[StartYear]);
        }

        static string ReportFile(Phone phone) => Path.Combine(phone.DataFolder, "external", "HypotheekOfHuur", "Rapport.pdf");

        /// <summary>The report chosen by a Pro user (only this call sets Pro; the next start resets it).</summary>
        static void ChooseReportAsPro(Phone phone)
        {
            // AppType is static, so it is reset in the finally block; otherwise later tests would
            // run as Pro.
            General.AppType = General.enmAppType.ProVersion;
            try { Do(phone, "tap fab_menu", "menu report"); }
            finally { General.AppType = General.enmAppType.BasicVersion; }
        }

        [Fact]
        public void Report_ShownInTheViewer_HoldsTheTitleTheCostsOverviewAndTheTaxFigures()
        {
            Phone phone = OnPage5();
            var Rows = Grid(phone);
            ChooseReportAsPro(phone);
            // The viewer shows the page count and the print button.
            Assert.Contains("pdf: 19 pages", phone.Screen());
            Assert.Contains("[fab_print]", phone.Screen());

            using var Report = UglyToad.PdfPig.PdfDocument.Open(ReportFile(phone));
            string Text(int Page) => string.Join(" ", Report.GetPage(Page).GetWords().Select(Word => Word.Text));
            Assert.Equal("RAPPORT HYPOTHEEK of HUUR versie 2021.1", Text(1));
            // The costs overview: each row's year and amounts (a wide amount wraps under its "EUR").
            string Amounts = " " + Text(2).Replace("EUR ", "") + " ";
            Assert.All(Rows, Cells => Assert.Contains(" " + string.Join(" ", Cells).Replace("€ ", "") + " ", Amounts));
            // Page 3 must hold exactly one image.
            Assert.Equal(1, Report.GetPage(3).GetImages().Count());
            // Buying, the start year's tax figures: the two persons deduct the year's mortgage interest between them.
            string Tax = Text(15);
            Assert.StartsWith("Koopwoning - Fiscaal-overzicht in het jaar " + StartYear + " PERSOON Inkomen uit dienstverband: EUR 48.000", Tax);
            // Amounts such as "-12.862" lose their dots before parsing and are summed over both
            // persons.
            Near(-Interest(0), Regex.Matches(Tax, "Hypotheekrente: EUR (-[0-9.]+)").Sum(Match => long.Parse(Match.Groups[1].Value.Replace(".", ""))));
        }

        [Fact]
        public void Report_PlanningOverviewsHoldEveryYear_OfA38YearPlanToo()
        {
            Phone phone = OnPage5(CustomerBirthday: "01-01-1983");
            ChooseReportAsPro(phone);

            using var Report = UglyToad.PdfPig.PdfDocument.Open(ReportFile(phone));
            foreach (string House in new[] { "Huurwoning", "Koopwoning" })
            {
                // The words of every planning overview page for one house are pooled, so years
                // spread over several pages all count.
                var Words = Report.GetPages().Where(Page => Page.Text.StartsWith(House + " - Planning-overzicht")).SelectMany(Page => Page.GetWords()).Select(Word => Word.Text).ToHashSet();
                // A customer born in 1983 makes the plan run to 1983 + 80.
                Assert.All(Enumerable.Range(StartYear, 1983 + 80 - StartYear + 1), Year => Assert.Contains(Year.ToString(), Words));
            }
        }

        [Fact]
        public void Print_LeavesThePrintedFileEqualToTheReport()
        {
            Phone phone = OnPage5();
            ChooseReportAsPro(phone);
            // Printing writes a copy to the data folder's print folder, and that copy must equal
            // the report byte for byte.
            Do(phone, "tap fab_print");
            Assert.Equal(File.ReadAllBytes(ReportFile(phone)), File.ReadAllBytes(Path.Combine(phone.DataFolder, "print", "Rapport.pdf")));
        }

        [Fact]
        public void ReportForABasicUser_IsRefused_AndPage5ShowsTheTableAgain()
        {
            Phone phone = OnPage5();
            // Without Pro the report is refused with a message. Swiping away and back shows the
            // grid again, and no report file is written.
            Do(phone, "tap fab_menu", "menu report");
            Assert.Contains("alleen beschikbaar voor de Pro versie", phone.Screen());
            Do(phone, "tap bt_YES", "swipe 4", "swipe 5");
            Assert.Contains("grid: Jaar | Huurlasten", phone.Screen());
            Assert.False(File.Exists(ReportFile(phone)));
        }

        [Fact]
        public void LivingCostsUnder6000AYear_ShowTheErrorDialog_AndTheResults()
        {
            // A rent of 60000 against 84000 of income leaves less than 6000 a year for living
            // costs. The error is shown, and once it is closed the grid still shows the rent in
            // the first row.
            Phone phone = OnPage5(AnnualRent: 60000);
            Assert.Contains("lager zijn dan 6000 Euro", phone.Screen());
            Do(phone, "tap bt_YES");
            Assert.Equal("€ 60.000", Grid(phone)[0][1]);
        }
    }
}
