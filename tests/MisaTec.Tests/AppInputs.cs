/*
 * Builds, saves and reads the app's input fields for tests that bypass the screens. Load parses a
 * data file into a DataSet and converts it as the app does at start. Save streams inputs back to a
 * file. Couple starts from a fresh load of the shipped defaults and replaces the incomes, living
 * costs, house and mortgage with one fixed scenario of a renting couple who could buy instead. Its
 * two helpers each build one work income or living cost. The living cost helper reads the planning
 * years from the inputs it is given, so those years must be set before it is called.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using CymeTor;
using static CymeTor.Service;

// The app keeps its state in statics (inputs, app type, the stand-in phone's screens): one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MisaTec.Tests
{
    internal static class AppInputs
    {
        /// <summary>The app's asset, copied to the data file on first start.</summary>
        internal static readonly string DefaultDataFile = Path.Combine(AppContext.BaseDirectory, "Assets", "defaultdata.xml");

        /// <summary>The data file read as MainActivity reads it at every start.</summary>
        internal static clsInputDefinitions.clsInputFields Load(string DataFile)
        {
            // The file is parsed into an XmlDocument first and handed to the DataSet through an
            // XmlNodeReader. The DataSet builds its tables from the elements, and the conversion
            // call turns those tables into the input object.
            DataSet Dset = new DataSet();
            XmlDocument doc = new XmlDocument();
            doc.Load(DataFile);
            Dset.ReadXml(new XmlNodeReader(doc));
            return UsersInputfields.GetInputFieldsFromXmlInputFileV1008(Dset, 1L);
        }

        /// <summary>The inputs saved as General.SaveDataToFile saves them.</summary>
        internal static void Save(clsInputDefinitions.clsInputFields Inputs, string DataFile)
        {
            // FileMode.Create truncates an existing file, so a second save to the same path leaves
            // only the new content. The using block closes the stream before anything reads the
            // file again.
            using (var AFileStream = new FileStream(DataFile, FileMode.Create, FileAccess.Write))
                UsersInputfields.StreamUserInputFields(Inputs).WriteTo(AFileStream);
        }

        /// <summary>
        /// Inputs as the app's pages leave them (General.SaveDataToInputFields) on the loaded
        /// defaults: a couple with work income who rent now and can buy a house with an annuity
        /// mortgage instead.
        /// </summary>
        internal static clsInputDefinitions.clsInputFields Couple(int CustomerBirthYear, int PartnerBirthYear, int PlanningEndYear)
        {
            // Each call reads the shipped file anew, so scenarios built by different calls share
            // no objects.
            var Inputs = Load(DefaultDataFile);
            int StartYear = Inputs.PlanningProperties.PlanningStartYear;
            // The end year is set before the living costs are built because LivingCost copies
            // PlanningEndYear + 10 from these inputs. If this line moved below them, the costs
            // would end ten years after the default end year instead.
            Inputs.PlanningProperties.PlanningEndYear = PlanningEndYear;
            Inputs.PlanningProperties.LivingCostMethod = enmLivingCostCalculationMethod.Automated;
            Inputs.PlanningProperties.QuickStartApplicable = true;
            Inputs.Customer.CivilStatus = enmCivilStatusType.Cohabiting;
            Inputs.Customer.DateOfBirth = new DateTime(CustomerBirthYear, 3, 1);
            Inputs.Partner.DateOfBirth = new DateTime(PartnerBirthYear, 6, 1);

            // The collections are replaced rather than added to, so any work incomes, living
            // costs, houses and mortgages in the defaults are dropped.
            Inputs.CollWorkIncome = new clsInputDefinitions.clsCollWorkIncome();
            // Work stops in the year each person turns 67: Couple(1985, 1987, 2090) gives the
            // customer 48000 until 2052 and the partner 30000 until 2054.
            Inputs.CollWorkIncome.Add(WorkIncome(enmOwnerType.Customer, 48000, StartYear, CustomerBirthYear + 67));
            Inputs.CollWorkIncome.Add(WorkIncome(enmOwnerType.Partner, 30000, StartYear, PartnerBirthYear + 67));

            Inputs.CollLivingCosts = new clsInputDefinitions.clsCollLivingCosts();
            // The current situation has a living cost left at 0 plus rent of 14400 a year. The
            // alternative situation has a living cost left at 0 plus 2000 of additional costs, and
            // no rent.
            Inputs.CollLivingCosts.Add(LivingCost("Levensonderhoudkosten Actueel", enmPlanningSituationType.CurrentSituation, 0, Inputs));
            Inputs.CollLivingCosts.Add(LivingCost("Huurkosten Actueel", enmPlanningSituationType.CurrentSituation, 14400, Inputs));
            Inputs.CollLivingCosts.Add(LivingCost("Lebenshaltungskosten Alternativ", enmPlanningSituationType.AlternativeSituation, 0, Inputs));
            Inputs.CollLivingCosts.Add(LivingCost("Aanvullende kosten Alternatief", enmPlanningSituationType.AlternativeSituation, 2000, Inputs));

            var RealEstate = new clsInputDefinitions.clsRealEstate();
            RealEstate.Owner = enmOwnerType.Customer;
            RealEstate.ID = Guid.NewGuid().ToString();
            RealEstate.PlanningSituation = enmPlanningSituationType.AlternativeSituation;
            RealEstate.PrivateResidence = true;
            RealEstate.AnnualValues = new clsInputDefinitions.clsCollAnnualValues();
            RealEstate.StartYear = StartYear;
            // The house runs 50 years past the plan's end and the living costs 10 years past it,
            // so neither ends inside the planned years.
            RealEstate.EndYear = PlanningEndYear + 50;
            RealEstate.MarketValue = 350000;
            RealEstate.IndexationRate = 2f;
            Inputs.CollRealEstates = new clsInputDefinitions.clsCollRealEstates();
            Inputs.CollRealEstates.Add(RealEstate);

            var Mortgage = new clsInputDefinitions.clsMortgage();
            // Both localization objects are created although only the Dutch one is filled, so
            // neither is left null.
            Mortgage.GermanLocalization = new clsInputDefinitions.clsGermanMortgageLocalization();
            Mortgage.DutchLocalization = new clsInputDefinitions.clsDutchMortgageLocalization();
            Mortgage.DutchLocalization.RenteFiscaalAftrekbaar = true;
            Mortgage.DutchLocalization.RenteFiscaalAftrekbaarEindjaar = StartYear + 30;
            Mortgage.Owner = enmOwnerType.Customer;
            Mortgage.ID = Guid.NewGuid().ToString();
            Mortgage.PlanningSituation = enmPlanningSituationType.AlternativeSituation;
            Mortgage.InterestRate = 4f;
            Mortgage.MortgageType = enmMortgageType.Annuity;
            Mortgage.AnnualValues = new clsInputDefinitions.clsCollAnnualValues();
            // The debt equals the 350000 market value, so the purchase uses no own funds. Interest
            // stays deductible for the 30 years the mortgage runs, and the fixed rate changes
            // after 10 years.
            Mortgage.DebtAtStartYear = 350000;
            Mortgage.StartYear = StartYear;
            Mortgage.EndYear = StartYear + 30;
            Mortgage.FixedInterestMutationYear = StartYear + 10;
            Inputs.CollMortgages = new clsInputDefinitions.clsCollMortgages();
            Inputs.CollMortgages.Add(Mortgage);
            return Inputs;
        }

        /// <summary>
        /// Builds one full-time (ParttimeRate 100) normal employment from StartYear to EndYear with
        /// a new ID. The company car and German localization are empty objects.
        /// </summary>
        static clsInputDefinitions.clsWorkIncome WorkIncome(enmOwnerType Owner, long Amount, int StartYear, int EndYear)
        {
            var Income = new clsInputDefinitions.clsWorkIncome();
            Income.CompanyCar = new clsInputDefinitions.clsCompanyCar();
            Income.GermanLocalization = new clsInputDefinitions.clsGermanWorkIncomeLocalization();
            Income.AnnualValues = new clsInputDefinitions.clsCollAnnualValues();
            Income.Owner = Owner;
            Income.StartYear = StartYear;
            Income.EndYear = EndYear;
            Income.ParttimeRate = 100;
            Income.ID = Guid.NewGuid().ToString();
            Income.EmploymentType = enmEmploymentSourceType.NormalEmployment;
            Income.Amount = Amount;
            return Income;
        }

        /// <summary>
        /// Every living cost belongs to the customer. It runs from the plan's start year to ten
        /// years after its end year, both read from Inputs at call time.
        /// </summary>
        static clsInputDefinitions.clsLivingCost LivingCost(string Description, enmPlanningSituationType Situation, long Amount, clsInputDefinitions.clsInputFields Inputs)
        {
            var Cost = new clsInputDefinitions.clsLivingCost();
            Cost.Description = Description;
            Cost.Owner = enmOwnerType.Customer;
            Cost.PlanningSituation = Situation;
            Cost.Amount = Amount;
            Cost.StartYear = Inputs.PlanningProperties.PlanningStartYear;
            Cost.EndYear = Inputs.PlanningProperties.PlanningEndYear + 10;
            return Cost;
        }
    }
}
