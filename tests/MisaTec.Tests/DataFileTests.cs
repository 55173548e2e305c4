/*
 * Checks the data file round trip and the shipped defaults. One test builds a couple, saves it
 * under a Dutch culture and loads it under an English one. It checks a few fields, resaves the
 * result and compares both files with their values decrypted. The other test loads the shipped
 * file, sets a longevity planning and runs the calculation on it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using CymeTor;
using Xunit;
using static CymeTor.Service;

namespace MisaTec.Tests
{
    public class DataFileTests
    {
        // Every value of a data file decrypted, so two saves of the same inputs compare equal.
        static string Decrypted(string DataFile)
        {
            var doc = XDocument.Load(DataFile);
            // Only leaf elements hold values; Opmerking is compared as it is stored.
            foreach (XElement Element in doc.Descendants().Where(e => !e.HasElements && e.Name != "Opmerking"))
                Element.Value = UsersInputfields.Decrypt(Element.Value);
            return doc.ToString();
        }

        [Fact]
        public void InputsSurviveARestart()
        {
            var Inputs = AppInputs.Couple(1985, 1987, 2090);
            Inputs.Customer.GermanLocalization.GesetzlicheRentenversicherung.WartezeitErfuellt = true;
            foreach (int Year in new[] { 2015, 2018 })
                Inputs.CollChildren.Add(new clsInputDefinitions.clsPerson { DateOfBirth = new DateTime(Year, 5, 9), LivingWithParentEndDate = new DateTime(Year + 18, 5, 9) });
            ((clsInputDefinitions.clsMortgage)Inputs.CollMortgages[0]).InterestRate = 4.5f;
            string Saved = Path.GetTempFileName(), Resaved = Path.GetTempFileName();
            // Saved after a calculation (its thread is Dutch), read at the next start on an
            // English phone.
            CultureInfo.CurrentCulture = new CultureInfo("nl-NL");
            AppInputs.Save(Inputs, Saved);
            CultureInfo.CurrentCulture = new CultureInfo("en-US");

            // Under nl-NL a culture-dependent write of 4.5 would give "4,5". The interest rate and
            // dates read back under en-US therefore show whether the file depends on the culture.
            var Loaded = AppInputs.Load(Saved);

            Assert.Equal(enmCivilStatusType.Cohabiting, Loaded.Customer.CivilStatus);
            Assert.Equal(new DateTime(1987, 6, 1), Loaded.Partner.DateOfBirth);
            Assert.Equal(new DateTime(2018, 5, 9), ((clsInputDefinitions.clsPerson)Loaded.CollChildren[1]).DateOfBirth);
            Assert.Equal(4.5f, ((clsInputDefinitions.clsMortgage)Loaded.CollMortgages[0]).InterestRate);
            CultureInfo.CurrentCulture = new CultureInfo("nl-NL");
            // The resave uses the same Dutch culture as the first save, so any difference in the
            // decrypted files comes from the load, not from the culture.
            AppInputs.Save(Loaded, Resaved);
            Assert.Equal(Decrypted(Saved), Decrypted(Resaved));
        }

        [Fact]
        public void ShippedDefaultDataLoadsAndItsPlanningRuns()
        {
            var Inputs = AppInputs.Load(AppInputs.DefaultDataFile);
            Assert.NotNull(Inputs);

            // The planning type is set before calculating. The last customer result must fall in
            // the planning end year, which shows the calculation covers the whole planned span.
            Inputs.PlanningProperties.PlanningType = enmPlanningCalculationType.Longevity;
            var Results = new Service().GetResultsOfFinancialPlanning(Inputs, UsersInputfields.CountryLocalization);
            Assert.Equal(Inputs.PlanningProperties.PlanningEndYear, Results.Customer[Results.Customer.Count - 1].CalculationYear);
        }
    }
}
