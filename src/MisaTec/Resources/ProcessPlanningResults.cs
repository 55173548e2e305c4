using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.IO;

using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Content.Res;
using Android.App;

using CymeTor;
using static CymeTor.clsOutputDefinitions;
using static CymeTor.Service;

using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Com.Syncfusion.Charts;
using Syncfusion.Pdf.Grid;


namespace MisaTec.Resources
{
    /// <summary>
    /// Instances carry no fields of their own; the instance methods work only on their arguments
    /// and the static fields below, which is why the static report methods can create a fresh
    /// instance for each call.
    /// </summary>
    internal class ProcessPlanningResults
    {

        #region CLASSES

        /// <summary>
        /// Holds up to three comma-separated value strings for a graph; GetDataStreamWealthGraph
        /// fills Stream1 and Stream2 and GetDataStreamWealth fills Stream1, leaving the rest null.
        /// </summary>
        internal class clsGraphDataStream
        {
            private string strStream1;
            private string strStream2;
            private string strStream3;

            internal string Stream1
            {
                get { return strStream1; }
                set { strStream1 = value; }
            }

            internal string Stream2
            {
                get { return strStream2; }
                set { strStream2 = value; }
            }

            internal string Stream3
            {
                get { return strStream3; }
                set { strStream3 = value; }
            }
        }


        /// <summary>
        /// One year's household wealth split into a liquid part and a non-liquid part, as filled by
        /// GetLiquidAndNonLiquidWealth; the two parts together equal that year's listed assets
        /// minus debts plus the year's surplus and balancing mutations.
        /// </summary>
        internal class clsLiquidAndNonLiquidWealth
        {
            private long lngNonLiquidWealth;
            private long lngLiquidWealth;

            internal long NonLiquidWealth
            {
                get { return lngNonLiquidWealth; }
                set { lngNonLiquidWealth = value; }
            }

            internal long LiquidWealth
            {
                get { return lngLiquidWealth; }
                set { lngLiquidWealth = value; }
            }

        }


        /// <summary>
        /// Typed wrapper over CollectionBase: Add takes only clsLiquidAndNonLiquidWealth, so the
        /// cast in the indexer holds for every item added through it; an index outside 0..Count-1
        /// throws from the underlying list.
        /// </summary>
        internal class clsCollLiquidAndNonLiquidWealth : System.Collections.CollectionBase
        {

            internal void Add(clsLiquidAndNonLiquidWealth LiquidAndNonLiquidWealth)
            {
                List.Add(LiquidAndNonLiquidWealth);
            }

            internal clsLiquidAndNonLiquidWealth this[int index]
            {
                get { return (clsLiquidAndNonLiquidWealth)List[index]; }
            }
        }


        #endregion

        #region ENUMERATORS

        internal enum enmPlanningType
        {
            RentingHouse = 0,
            BuyingHouse = 1,
            Both = 2
        }

        #endregion

        #region VARIABLES

        /// <summary>
        /// Results of the current plan, shared by the report, chart and table methods; the report
        /// reads its Customer count to decide how many planning-figure pages to draw.
        /// </summary>
        internal static clsPlanningResults PlanningResultsCurrent = new clsPlanningResults();
        /// <summary>
        /// Results of the alternative plan, read by the report in the same places as
        /// PlanningResultsCurrent whenever enmPlanningSituationType.AlternativeSituation is
        /// requested.
        /// </summary>
        internal static clsPlanningResults PlanningResultsAlternative = new clsPlanningResults();
        internal static enmPlanningType PlanningType = enmPlanningType.RentingHouse;
        internal static bool PlanningResultsAreRealistic = true;
        /// <summary>
        /// Both year fields take the calendar year when the class is first used; PlanningStartYear
        /// is subtracted from a requested year to find the list index, so it must match the
        /// CalculationYear of Customer[0].
        /// </summary>
        internal static int SelectedPlanningYear = DateTime.Now.Year;
        /// <summary>
        /// The report asks for tax pages at this year and at +1, +3 and +5, which need result lists
        /// of at least six years.
        /// </summary>
        internal static int PlanningStartYear = DateTime.Now.Year;
        /// <summary>
        /// Default selection for the results menu, taken from the Android resource id for the table
        /// item.
        /// </summary>
        internal static int SelectedResultsMenuItemId = Resource.Id.table;
        /// <summary>
        /// Costs table shared between screens and the report: CreateDataTablePlanningFigures parses
        /// column 1 of row i as the renting cost of year i for the current situation, and
        /// ReportAddCostsOverview prints it; the layout CreateDataTableCostsOverview produces puts
        /// RentingCosts in that column.
        /// </summary>
        internal static DataTable CostsOverview = new DataTable();

        #endregion


        #region PROPERTIES

        /// <summary>
        /// Text shown beside its label on the costs overview page; it stays null until some caller
        /// assigns it.
        /// </summary>
        internal static string FavorableMortgage;
        internal static string FavorableResidence;

        #endregion

        #region METHODS




        /// <summary>
        /// Builds the three-column tax table for one year: a block for the customer, then a block
        /// for the partner unless the customer's civil status in UsersInputfields is SinglePerson.
        /// The CivilStatus and NameOfTheSelectedPerson parameters are not read here, and the
        /// per-person calls pass "nl-NL" and false, so amounts are always formatted with a currency
        /// sign in that culture whatever Culture and WithoutCurrencySign say.
        /// </summary>
        internal DataTable CreateDataTableDutchTaxFigures(clsPlanningResults PlanningResults, int PlanningYear, int PlanningStartYear, string Culture, bool WithoutCurrencySign, enmCivilStatusType CivilStatus, string NameOfTheSelectedPerson)
        {
            // Setting both UI and formatting culture on the thread makes every later string.Format
            // on this thread use this culture until something changes it again.
            System.Globalization.CultureInfo myControlCulture = new System.Globalization.CultureInfo(Culture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = myControlCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = myControlCulture;

            DataTable dt = new DataTable();

            dt.Clear();
            // Column 0 holds the label, column 1 the components of the savings-and-investments
            // block, and column 2 the amounts and totals; the PDF converter writes exactly these
            // three columns.
            dt.Columns.Add("ColumnSubject");
            dt.Columns.Add("ColumnValue1");
            dt.Columns.Add("ColumnValue2");

            // The header labels "PERSOON" and "PARTNER" are matched literally by
            // ConvertDataTableDutchTaxFiguresToPdfGrid to style the person headers, so changing
            // them here changes the PDF styling.
            DataTableDutchTaxFiguresPerPerson(PlanningResults, PlanningYear, PlanningStartYear, "nl-NL", false, enmOwnerType.Customer, "PERSOON", dt);
            if (UsersInputfields.InputFields.Customer.CivilStatus != enmCivilStatusType.SinglePerson)
            {
                DataTableDutchTaxFiguresPerPerson(PlanningResults, PlanningYear, PlanningStartYear, "nl-NL", false, enmOwnerType.Partner, "PARTNER", dt);
            }

            return dt;
        }

        /// <summary>
        /// Appends one person's tax breakdown to dataTable: a header, optional lines that appear
        /// only when their amount is non-zero, and subtotal rows that always appear. The year is
        /// turned into a list index, e.g. year 2027 with start 2024 reads Customer[3] or
        /// Partner[3]; a year before the start or past the last result throws.
        /// </summary>
        private void DataTableDutchTaxFiguresPerPerson(clsPlanningResults PlanningResults, int PlanningYear, int PlanningStartYear, string Culture, bool WithoutCurrencySign, enmOwnerType SelectedPerson, string NameOfTheSelectedPerson, DataTable dataTable)
        {
            System.Globalization.CultureInfo myControlCulture = new System.Globalization.CultureInfo(Culture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = myControlCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = myControlCulture;

            // "{0:C0}" prints a whole amount with the culture's currency sign and group
            // separators, while "{0:0}" prints only the digits with no separators.
            string Format;

            if (!WithoutCurrencySign)
            {
                Format = "{0:C0}";
            }
            else
            {
                Format = "{0:0}";
            }

            int intPos = PlanningYear - PlanningStartYear;

            // The new instance is only a starting value; it is replaced by the list element chosen
            // just below.
            clsAnnualPersonalPlanningResults AnnualPersonalResults = new clsAnnualPersonalPlanningResults();
            long lngValue = 0;

            if (SelectedPerson == enmOwnerType.Customer)
            {
                AnnualPersonalResults = PlanningResults.Customer[intPos];
            }
            else
            {
                AnnualPersonalResults = PlanningResults.Partner[intPos];
            }

            // Header row with the person's name in column 0 and empty value columns, followed by a
            // spacer row from General.GetEmptyRow.
            DataRow dr = dataTable.NewRow();

            dr[0] = NameOfTheSelectedPerson;
            dr[1] = "";
            dr[2] = "";

            dataTable.Rows.Add(dr);

            dataTable.Rows.Add(General.GetEmptyRow(dataTable));

            // Regular and DGA employment income are shown together as one line, and the line is
            // skipped when their sum is zero.
            if (AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitRegulierLoondienst + AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitDgaLoondienst != 0)
            {

                DataRow dr02 = dataTable.NewRow();
                dr02[0] = "Inkomen uit dienstverband:";
                dr02[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitRegulierLoondienst + AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitDgaLoondienst;
                dr02[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr02);
            }

            if (AnnualPersonalResults.DutchSocialSecurities.AowUitkering != 0)
            {
                DataRow dr03 = dataTable.NewRow();
                dr03[0] = "AOW-uitkering:";
                dr03[1] = "";
                lngValue = AnnualPersonalResults.DutchSocialSecurities.AowUitkering;
                dr03[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr03);
            }

            if (AnnualPersonalResults.PensionSchemeBenefits != 0)
            {
                DataRow dr04 = dataTable.NewRow();
                dr04[0] = "Pensioen-uitkeringen:";
                dr04[1] = "";
                lngValue = AnnualPersonalResults.PensionSchemeBenefits;
                dr04[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr04);
            }



            if (AnnualPersonalResults.DutchIncomeTax.EigenWoningForfait != 0)
            {

                DataRow dr06 = dataTable.NewRow();
                dr06[0] = "Eigenwoningforfait:";
                dr06[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.EigenWoningForfait;
                dr06[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr06);
            }

            // Deductions are printed with their sign flipped, so a stored 1500 shows as a negative
            // amount and the lines above read as additions and subtractions towards the subtotal.
            if (AnnualPersonalResults.DutchIncomeTax.AftrekGeringeEigenwoningschuld != 0)
            {

                DataRow dr07 = dataTable.NewRow();
                dr07[0] = "Aftrek wegens geen of een kleine eigenwoningschuld:";
                dr07[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.AftrekGeringeEigenwoningschuld;
                dr07[2] = string.Format(Format, lngValue * (-1));
                dataTable.Rows.Add(dr07);
            }

            if (AnnualPersonalResults.MortgageTaxDeductableInterests != 0)
            {

                DataRow dr08 = dataTable.NewRow();
                dr08[0] = "Hypotheekrente:";
                dr08[1] = "";
                lngValue = AnnualPersonalResults.MortgageTaxDeductableInterests;
                dr08[2] = string.Format(Format, lngValue * (-1));
                dataTable.Rows.Add(dr08);
            }

            // This subtotal is always printed, even when all the optional lines above were
            // skipped.
            DataRow dr09 = dataTable.NewRow();
            dr09[0] = "BELASTBAAR INKOMEN UIT WERK EN WONING:";
            dr09[1] = "";
            lngValue = AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitWerkEnWoning;
            dr09[2] = string.Format(Format, lngValue);
            dataTable.Rows.Add(dr09);

            dataTable.Rows.Add(General.GetEmptyRow(dataTable));

            // The whole savings-and-investments block depends on a non-zero taxable amount; when
            // it is zero none of its rows nor its trailing spacer row are added.
            if (AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitSparenEnBeleggen != 0)
            {

                DataRow dr10 = dataTable.NewRow();
                dr10[0] = "Bezittingen:";
                // For anyone not SinglePerson the stored figure is halved to show one person's
                // share; long division truncates, so 100001 becomes 50000.
                if (AnnualPersonalResults.DutchIncomeTax.FamilieStatus == enmFamilyStatesType.SinglePerson)
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.BezittingenSparenEnBeleggen;
                }
                else
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.BezittingenSparenEnBeleggen / 2;
                }
                // Components go in column 1 and the resulting base in column 2, so the PDF shows
                // them as an indented calculation.
                dr10[1] = string.Format(Format, lngValue);
                dr10[2] = "";
                dataTable.Rows.Add(dr10);

                DataRow dr11 = dataTable.NewRow();
                dr11[0] = "Schulden:";
                if (AnnualPersonalResults.DutchIncomeTax.FamilieStatus == enmFamilyStatesType.SinglePerson)
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.SchuldenSparenEnBeleggen;
                }
                else
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.SchuldenSparenEnBeleggen / 2;
                }
                dr11[1] = string.Format(Format, lngValue * (-1));
                dr11[2] = "";
                dataTable.Rows.Add(dr11);

                DataRow dr12 = dataTable.NewRow();
                dr12[0] = "Heffingsvrij vermogen:";
                if (AnnualPersonalResults.DutchIncomeTax.FamilieStatus == enmFamilyStatesType.SinglePerson)
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.HeffingsvrijVermogen;
                }
                else
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.HeffingsvrijVermogen / 2;
                }
                dr12[1] = string.Format(Format, lngValue * (-1));
                dr12[2] = "";
                dataTable.Rows.Add(dr12);

                DataRow dr13 = dataTable.NewRow();
                dr13[0] = "Grondslag sparen en beleggen:";
                dr13[1] = "";
                if (AnnualPersonalResults.DutchIncomeTax.FamilieStatus == enmFamilyStatesType.SinglePerson)
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.GrondslagSparenEnBeleggen;
                }
                else
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.GrondslagSparenEnBeleggen / 2;
                }
                dr13[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr13);

                DataRow dr14 = dataTable.NewRow();
                dr14[0] = "Forfaitair rendement:";
                dr14[1] = "";
                float fltValue = 0;
                if (AnnualPersonalResults.DutchIncomeTax.FamilieStatus == enmFamilyStatesType.SinglePerson)
                {
                    // The deemed return is taxable income as a percentage of the base, e.g. 1200 /
                    // 40000 * 100 = 3. Halving both values in the other branch cancels out (600 /
                    // 20000 * 100 = 3). The division is in float, so a zero base gives infinity or
                    // NaN instead of an exception.
                    fltValue = ((float)AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitSparenEnBeleggen / (float)AnnualPersonalResults.DutchIncomeTax.GrondslagSparenEnBeleggen) * 100;
                }
                else
                {
                    fltValue = (AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitSparenEnBeleggen / 2f / ((float)AnnualPersonalResults.DutchIncomeTax.GrondslagSparenEnBeleggen / 2)) * 100;
                }
                // "{0:0.##}" keeps at most two decimals and drops trailing zeros, so 3.456 prints
                // as 3.46 and 3 prints as 3, using the thread culture's decimal separator.
                dr14[2] = string.Format("{0:0.##}", fltValue) + "%";
                dataTable.Rows.Add(dr14);

                DataRow dr15 = dataTable.NewRow();
                dr15[0] = "BELASTBAAR INKOMEN UIT SPAREN EN BELEGGEN:";
                dr15[1] = "";
                if (AnnualPersonalResults.DutchIncomeTax.FamilieStatus == enmFamilyStatesType.SinglePerson)
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitSparenEnBeleggen;
                }
                else
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.BelastbaarInkomenUitSparenEnBeleggen / 2;
                }
                dr15[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr15);

                dataTable.Rows.Add(General.GetEmptyRow(dataTable));
            }

            // Box 1 tax before the rate adjustment, shown only when non-zero and never halved,
            // unlike the Box 3 figures.
            if (AnnualPersonalResults.DutchIncomeTax.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning != 0)
            {

                DataRow dr16 = dataTable.NewRow();
                dr16[0] = "Inkomstenbelasting uit werk en woning (Box 1):";
                dr16[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.Box1BelastingZonderTariefsaanpassingAftrekEigenWoning;
                dr16[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr16);
            }

            if (AnnualPersonalResults.DutchIncomeTax.TariefsaanpassingAftrekEigenWoning != 0)
            {

                DataRow dr17 = dataTable.NewRow();
                dr17[0] = "Tariefsaanpassingen grondslagverminderende posten (Box 1):";
                dr17[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.TariefsaanpassingAftrekEigenWoning;
                dr17[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr17);
            }

            // Box 3 tax is halved for anyone not SinglePerson, the same way as the other joint
            // savings figures.
            if (AnnualPersonalResults.DutchIncomeTax.Box3Belasting != 0)
            {

                DataRow dr18 = dataTable.NewRow();
                dr18[0] = "Inkomstenbelasting uit sparen en beleggen (Box 3):";
                dr18[1] = "";
                if (AnnualPersonalResults.DutchIncomeTax.FamilieStatus == enmFamilyStatesType.SinglePerson)
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.Box3Belasting;
                }
                else
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.Box3Belasting / 2;
                }
                dr18[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr18);
            }

            // Tax before levy credits is always printed and comes from the stored total, not from
            // the sum of the lines above.
            DataRow dr19 = dataTable.NewRow();
            dr19[0] = "INKOMSTENBELASTING EXCL. HEFFINGSKORTINGEN:";
            dr19[1] = "";
            lngValue = AnnualPersonalResults.DutchIncomeTax.InkomstenbelastingZonderHeffingskortingen;
            dr19[2] = string.Format(Format, lngValue);
            dataTable.Rows.Add(dr19);

            dataTable.Rows.Add(General.GetEmptyRow(dataTable));

            // Each credit below is printed only when non-zero; only the green investment credit is
            // halved for anyone not SinglePerson.
            if (AnnualPersonalResults.DutchIncomeTax.AlgemeneHeffingskorting != 0)
            {

                DataRow dr20 = dataTable.NewRow();
                dr20[0] = "Algemene heffingskorting:";
                dr20[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.AlgemeneHeffingskorting;
                dr20[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr20);
            }

            if (AnnualPersonalResults.DutchIncomeTax.ArbeidsKorting != 0)
            {

                DataRow dr21 = dataTable.NewRow();
                dr21[0] = "Arbeidskorting:";
                dr21[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.ArbeidsKorting;
                dr21[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr21);
            }

            if (AnnualPersonalResults.DutchIncomeTax.WerkBonus != 0)
            {

                DataRow dr22 = dataTable.NewRow();
                dr22[0] = "Werkbonus:";
                dr22[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.WerkBonus;
                dr22[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr22);
            }

            if (AnnualPersonalResults.DutchIncomeTax.InkomensafhankelijkeCombinatiekorting != 0)
            {

                DataRow dr23 = dataTable.NewRow();
                dr23[0] = "Inkomensafhankelijke combinatiekorting:";
                dr23[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.InkomensafhankelijkeCombinatiekorting;
                dr23[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr23);
            }

            if (AnnualPersonalResults.DutchIncomeTax.Ouderenkorting != 0)
            {

                DataRow dr24 = dataTable.NewRow();
                dr24[0] = "Ouderenkorting:";
                dr24[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.Ouderenkorting;
                dr24[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr24);
            }

            if (AnnualPersonalResults.DutchIncomeTax.AlleenstaandeOuderenkorting != 0)
            {

                DataRow dr25 = dataTable.NewRow();
                dr25[0] = "Alleenstaande ouderenkorting:";
                dr25[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.AlleenstaandeOuderenkorting;
                dr25[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr25);
            }

            if (AnnualPersonalResults.DutchIncomeTax.KortingVoorGroeneBeleggingen != 0)
            {

                DataRow dr26 = dataTable.NewRow();
                dr26[0] = "Korting voor groene beleggingen:";
                dr26[1] = "";
                if (AnnualPersonalResults.DutchIncomeTax.FamilieStatus == enmFamilyStatesType.SinglePerson)
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.KortingVoorGroeneBeleggingen;
                }
                else
                {
                    lngValue = AnnualPersonalResults.DutchIncomeTax.KortingVoorGroeneBeleggingen / 2;
                }
                dr26[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr26);
            }

            if (AnnualPersonalResults.DutchIncomeTax.VerrekenbareHeffingskortingen != 0)
            {

                DataRow dr27 = dataTable.NewRow();
                dr27[0] = "Verrekenbare heffingskortingen van de fiscale partner:";
                dr27[1] = "";
                lngValue = AnnualPersonalResults.DutchIncomeTax.VerrekenbareHeffingskortingen;
                dr27[2] = string.Format(Format, lngValue);
                dataTable.Rows.Add(dr27);
            }

            // Sum of the credits actually used, taken from the stored Heffingskortingen value and
            // always printed.
            DataRow dr28 = dataTable.NewRow();
            dr28[0] = "BENUTTE HEFFINGSKORTINGEN:";
            dr28[1] = "";
            lngValue = AnnualPersonalResults.DutchIncomeTax.Heffingskortingen;
            dr28[2] = string.Format(Format, lngValue);
            dataTable.Rows.Add(dr28);

            dataTable.Rows.Add(General.GetEmptyRow(dataTable));

            // Final tax after credits, always printed, followed by a spacer row that closes the
            // person's block.
            DataRow dr29 = dataTable.NewRow();
            dr29[0] = "INKOMSTENBELASTING:";
            dr29[1] = "";
            lngValue = AnnualPersonalResults.DutchIncomeTax.InkomstenbelastingNaHeffingskortingen;
            dr29[2] = string.Format(Format, lngValue);
            dataTable.Rows.Add(dr29);

            dataTable.Rows.Add(General.GetEmptyRow(dataTable));


        }

        /// <summary>
        /// Builds one row per year in PlanningResultsPurchaseRealEstate.Customer, comparing renting
        /// with buying: renting costs and household wealth from PlanningResults, then the purchase
        /// costs and household wealth from the purchase results. PlanningResults must have at least
        /// as many years, and an empty purchase list throws at Customer[0].
        /// </summary>
        internal DataTable CreateDataTableCostsOverview(clsPlanningResults PlanningResults, clsPlanningResults PlanningResultsPurchaseRealEstate, PurchaseRealEstateAdditionalInputData PurchaseRealEstateAdditionalInputData, string Culture, bool WithoutCurrencySign)
        {
            System.Globalization.CultureInfo myControlCulture = new System.Globalization.CultureInfo(Culture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = myControlCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = myControlCulture;

            string Format;

            if (!WithoutCurrencySign)
            {
                Format = "{0:C0}";
            }
            else
            {
                Format = "{0:0}";
            }

            long lngValue = 0;

            clsPlanningCalculations Calculate = new clsPlanningCalculations();

            DataTable dt = new DataTable();

            dt.Clear();
            // Column order matters: column 1 (RentingCosts) is parsed back by
            // CreateDataTablePlanningFigures, and the PDF converter copies columns 0 to 4 by
            // position.
            dt.Columns.Add("Year");
            dt.Columns.Add("RentingCosts");
            dt.Columns.Add("RentingWealth");
            dt.Columns.Add("RealEstateCosts");
            dt.Columns.Add("RealEstateWealth");

            // The first year is passed as both the first and third argument of
            // ValueAfterIndexationAndInflation for every row, so every later year is projected
            // from the same starting point.
            int intStartYear = PlanningResultsPurchaseRealEstate.Customer[0].CalculationYear;

            for (int intPos = 0; intPos < PlanningResultsPurchaseRealEstate.Customer.Count; intPos++)
            {
                int intYear = PlanningResultsPurchaseRealEstate.Customer[intPos].CalculationYear;
                DataRow dr = dt.NewRow();
                dr[0] = intYear.ToString();
                // Renting cost for intYear: the current renting cost carried from the start year
                // with its own indexation rate and the inflation rate, as clsPlanningCalculations
                // computes it.
                lngValue = Calculate.ValueAfterIndexationAndInflation(intStartYear, intYear, intStartYear, PurchaseRealEstateAdditionalInputData.CurrentRentingCosts, PurchaseRealEstateAdditionalInputData.CurrentRentingCostsIndexationRate, true, PurchaseRealEstateAdditionalInputData.InflationRate);
                dr[1] = string.Format(Format, lngValue);
                // Wealth of the renting scenario is read at the same index as the purchase year,
                // so both result sets must start in the same year for a row to compare like with
                // like.
                lngValue = PlanningResults.Customer[intPos].TotalNetWealth + PlanningResults.Partner[intPos].TotalNetWealth;
                dr[2] = string.Format(Format, lngValue);
                // Purchase costs are the indexed extra real-estate costs plus the customer's
                // mortgage interest and loan redemptions; the partner's interest and redemptions
                // are not added here.
                lngValue = Calculate.ValueAfterIndexationAndInflation(intStartYear, intYear, intStartYear, PurchaseRealEstateAdditionalInputData.RealEstateAdditionalCosts, PurchaseRealEstateAdditionalInputData.RealEstateAdditionalCostsIndexationRate, true, PurchaseRealEstateAdditionalInputData.InflationRate)
                    + PlanningResultsPurchaseRealEstate.Customer[intPos].MortgageInterests + PlanningResultsPurchaseRealEstate.Customer[intPos].LoanRedemptions;
                dr[3] = string.Format(Format, lngValue);
                lngValue = PlanningResultsPurchaseRealEstate.Customer[intPos].TotalNetWealth + PlanningResultsPurchaseRealEstate.Partner[intPos].TotalNetWealth;
                dr[4] = string.Format(Format, lngValue);
                dt.Rows.Add(dr);
            }
            return dt;


        }

        /// <summary>
        /// Builds a wide table with a Subject column and one column per result year, then walks 34
        /// candidate rows. Only 20 of them are kept: 3 income lines and their total, a blank, 9
        /// expense lines and their total, a blank, surplus, savings, real estate, two debt lines
        /// and total wealth. With AddYearRow the table starts with a year row, giving 21 rows, the
        /// layout that ConvertDataTablePlanningFiguresToPdfGrid styles by row index.
        /// </summary>
        internal DataTable CreateDataTablePlanningFigures(clsPlanningResults PlanningResults, string Culture, bool WithoutCurrencySign, enmPlanningSituationType PlanningSituationType, bool AddYearRow = false)
        {

            System.Globalization.CultureInfo myControlCulture = new System.Globalization.CultureInfo(Culture);
            System.Threading.Thread.CurrentThread.CurrentUICulture = myControlCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = myControlCulture;

            string Format;

            if (!WithoutCurrencySign)
            {
                Format = "{0:C0}";
            }
            else
            {
                Format = "{0:0}";
            }

            // With these bounds the year columns run from 1 to Customer.Count, and column c reads
            // Customer[c - 1] and Partner[c - 1]; for 40 years that is columns 1 to 40.
            int intNumberOfRows = 34;
            int intStartValue = 0;
            int intEndValue = PlanningResults.Customer.Count + 1;
            int intFirstColumn = 1;
            int intIncrement = 1;

            long lngValue = 0;

            clsPlanningCalculations Calculate = new clsPlanningCalculations();

            DataTable dt = new DataTable();

            dt.Clear();

            dt.Columns.Add("Subject");

            // Column names are the year strings, so two results with the same CalculationYear
            // would make DataTable throw a DuplicateNameException.
            for (int intColumnPos = intStartValue + intFirstColumn; intColumnPos <= intEndValue - intFirstColumn; intColumnPos += intIncrement)
            {
                int intYear = PlanningResults.Customer[intColumnPos - 1].CalculationYear;
                dt.Columns.Add(intYear.ToString());
            }

            // The year row repeats the column names as data so they print as a row; column 0 is
            // set to an empty string.
            if (AddYearRow)
            {
                DataRow drYear = dt.NewRow();

                for (int intColumnPos = intStartValue; intColumnPos <= intEndValue - intFirstColumn; intColumnPos += intIncrement)
                {
                    if (intColumnPos == intStartValue)
                    {
                        drYear[0] = "";
                    }
                    else
                    {
                        drYear[intColumnPos] = PlanningResults.Customer[intColumnPos - 1].CalculationYear.ToString();
                    }
                }
                dt.Rows.Add(drYear);
            }

            for (int intPos = 0; intPos <= intNumberOfRows - 1; intPos++)
            {

                DataRow dr = dt.NewRow();

                // Column 0 gets the label for this row position and every other column gets the
                // household value for that year.
                for (int intColumnPos = intStartValue; intColumnPos <= intEndValue - intFirstColumn; intColumnPos += intIncrement)
                {
                    lngValue = 0;

                    if (intColumnPos == intStartValue)
                    {
                        // Positions without a label here (3 to 6, 10, 11, 13, 14, 24, 25 and 27 to
                        // 30) are the ones the switch below drops.
                        if (intPos == 0)
                        {
                            dr[0] = "Arbeidsinkomen:";
                        }
                        if (intPos == 1)
                        {
                            dr[0] = "Sociale-uitkeringen:";
                        }
                        if (intPos == 2)
                        {
                            dr[0] = "Pensioen-uitkeringen:";
                        }
                        if (intPos == 7)
                        {
                            dr[0] = "TOTALE INKOMSTEN:";
                        }
                        if (intPos == 8)
                        {
                            dr[0] = "";
                        }
                        if (intPos == 9)
                        {
                            dr[0] = "Sociale Verzekeringspremies:";
                        }
                        if (intPos == 12)
                        {
                            dr[0] = "Inleg Sparen/Beleggen:";
                        }
                        if (intPos == 15)
                        {
                            dr[0] = "Verschuldigde Rente:";
                        }
                        if (intPos == 16)
                        {
                            dr[0] = "Aflossingen:";
                        }
                        if (intPos == 17)
                        {
                            dr[0] = "Levensonderhoudkosten:";
                        }
                        if (intPos == 18)
                        {
                            dr[0] = "Inkomstenbelasting:";
                        }
                        if (intPos == 19)
                        {
                            dr[0] = "Huurlasten:";
                        }
                        if (intPos == 20)
                        {
                            dr[0] = "TOTALE UITGAVEN:";
                        }
                        if (intPos == 21)
                        {
                            dr[0] = "";
                        }
                        if (intPos == 22)
                        {
                            dr[0] = "Budgetoverschot:";
                        }
                        if (intPos == 23)
                        {
                            dr[0] = "Spaarrekeningen:";
                        }
                        if (intPos == 26)
                        {
                            dr[0] = "Onroerende Goederen:";
                        }
                        if (intPos == 31)
                        {
                            dr[0] = "Hypotheken:";
                        }
                        if (intPos == 32)
                        {
                            dr[0] = "Consumptieve Kredieten:";
                        }
                        if (intPos == 33)
                        {
                            dr[0] = "TOTAAL AAN VERMOGEN:";
                        }
                    }
                    else
                    {
                        // Work income adds every employment type for both people, plus the cash
                        // withdrawals of the three self-employment types.
                        if (intPos == 0)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].Employments.CivilServantEmployment.WorkIncome + 
                                PlanningResults.Customer[intColumnPos - 1].Employments.NormalEmployment.WorkIncome +
                                PlanningResults.Customer[intColumnPos - 1].Employments.SelfEmploymentAgriculture.WorkIncome + 
                                PlanningResults.Customer[intColumnPos - 1].Employments.SelfEmploymentFreelance.WorkIncome + 
                                PlanningResults.Customer[intColumnPos - 1].Employments.SelfEmploymentOther.WorkIncome +
                                PlanningResults.Customer[intColumnPos - 1].Employments.SelfEmploymentAgriculture.CashWithdrawal + 
                                PlanningResults.Customer[intColumnPos - 1].Employments.SelfEmploymentFreelance.CashWithdrawal +
                                PlanningResults.Customer[intColumnPos - 1].Employments.SelfEmploymentOther.CashWithdrawal +
                                PlanningResults.Customer[intColumnPos - 1].Employments.ShareholderEmployment.WorkIncome +
                                PlanningResults.Partner[intColumnPos - 1].Employments.CivilServantEmployment.WorkIncome +
                                PlanningResults.Partner[intColumnPos - 1].Employments.NormalEmployment.WorkIncome +
                                PlanningResults.Partner[intColumnPos - 1].Employments.SelfEmploymentAgriculture.WorkIncome + 
                                PlanningResults.Partner[intColumnPos - 1].Employments.SelfEmploymentFreelance.WorkIncome + 
                                PlanningResults.Partner[intColumnPos - 1].Employments.SelfEmploymentOther.WorkIncome +
                                PlanningResults.Partner[intColumnPos - 1].Employments.SelfEmploymentAgriculture.CashWithdrawal + 
                                PlanningResults.Partner[intColumnPos - 1].Employments.SelfEmploymentFreelance.CashWithdrawal + 
                                PlanningResults.Partner[intColumnPos - 1].Employments.SelfEmploymentOther.CashWithdrawal +
                                PlanningResults.Partner[intColumnPos - 1].Employments.ShareholderEmployment.WorkIncome;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 1)
                        {
                            // Germany is the case that reads the German social security fields;
                            // every other localisation reads the Dutch ones.
                            if (UsersInputfields.CountryLocalization == enmCountryLocalizationType.Germany)
                            {
                                lngValue = PlanningResults.Customer[intColumnPos - 1].GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Altersrente.Betrag +
                                    PlanningResults.Customer[intColumnPos - 1].GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Erwerbsminderungsrente.Betrag + 
                                    PlanningResults.Customer[intColumnPos - 1].GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Hinterbliebenenrente.Betrag +
                                    PlanningResults.Customer[intColumnPos - 1].GermanSocialSecurities.GesetzlicheKrankenversicherung.Leistung +
                                    PlanningResults.Customer[intColumnPos - 1].SocialSecuritiesIndependentBenefits +
                                    PlanningResults.Partner[intColumnPos - 1].GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Altersrente.Betrag +
                                    PlanningResults.Partner[intColumnPos - 1].GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Erwerbsminderungsrente.Betrag + 
                                    PlanningResults.Partner[intColumnPos - 1].GermanSocialSecurities.GesetzlicheRentenversicherung.Leistungen.Hinterbliebenenrente.Betrag +
                                    PlanningResults.Partner[intColumnPos - 1].GermanSocialSecurities.GesetzlicheKrankenversicherung.Leistung +
                                    PlanningResults.Partner[intColumnPos - 1].SocialSecuritiesIndependentBenefits;
                            }
                            else
                            {
                                lngValue = PlanningResults.Customer[intColumnPos - 1].DutchSocialSecurities.AowUitkering +
                                    PlanningResults.Customer[intColumnPos - 1].DutchSocialSecurities.AnwUitkering +
                                    PlanningResults.Customer[intColumnPos - 1].DutchSocialSecurities.Kinderbijslag + 
                                    PlanningResults.Customer[intColumnPos - 1].DutchSocialSecurities.WiaUitkering +
                                    PlanningResults.Customer[intColumnPos - 1].DutchIncomeTax.Zorgtoeslag +
                                    PlanningResults.Customer[intColumnPos - 1].DutchIncomeTax.KindgebondenBudget + 
                                    PlanningResults.Customer[intColumnPos - 1].SocialSecuritiesIndependentBenefits +
                                    PlanningResults.Partner[intColumnPos - 1].DutchSocialSecurities.AowUitkering +
                                    PlanningResults.Partner[intColumnPos - 1].DutchSocialSecurities.AnwUitkering +
                                    PlanningResults.Partner[intColumnPos - 1].DutchSocialSecurities.Kinderbijslag +
                                    PlanningResults.Partner[intColumnPos - 1].DutchSocialSecurities.WiaUitkering +
                                    PlanningResults.Partner[intColumnPos - 1].DutchIncomeTax.Zorgtoeslag +
                                    PlanningResults.Partner[intColumnPos - 1].DutchIncomeTax.KindgebondenBudget +
                                    PlanningResults.Partner[intColumnPos - 1].SocialSecuritiesIndependentBenefits;
                            }
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 2)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].PensionSchemeBenefits + PlanningResults.Partner[intColumnPos - 1].PensionSchemeBenefits;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        // Positions 3 to 6 are calculated but never added to the table, so the
                        // visible income lines do not have to add up to the total income row.
                        if (intPos == 3)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].AnnuityInsuranceBenefits + 
                                PlanningResults.Customer[intColumnPos - 1].InvestmentBenefits + 
                                PlanningResults.Customer[intColumnPos - 1].DisabilityInsuranceBenefits +
                                PlanningResults.Partner[intColumnPos - 1].AnnuityInsuranceBenefits +
                                PlanningResults.Partner[intColumnPos - 1].InvestmentBenefits +
                                PlanningResults.Partner[intColumnPos - 1].DisabilityInsuranceBenefits;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 4)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].RentalIncome + PlanningResults.Partner[intColumnPos - 1].RentalIncome;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 5)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].ReceivableInterests + PlanningResults.Customer[intColumnPos - 1].ReceivableRedemptions + PlanningResults.Partner[intColumnPos - 1].ReceivableInterests + PlanningResults.Partner[intColumnPos - 1].ReceivableRedemptions;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 6)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].EnterprisesReceivedProfitDistribution +
                                PlanningResults.Customer[intColumnPos - 1].EnterprisesReceivedOtherCashWithdrawals +
                                PlanningResults.Customer[intColumnPos - 1].EnterprisesReceivedDisposalProfits +
                                PlanningResults.Partner[intColumnPos - 1].EnterprisesReceivedProfitDistribution +
                                PlanningResults.Partner[intColumnPos - 1].EnterprisesReceivedOtherCashWithdrawals +
                                PlanningResults.Partner[intColumnPos - 1].EnterprisesReceivedDisposalProfits;
                            // A positive tax-free balancing item counts as income here, while a
                            // negative one appears as an expense on row 19 of the non-current
                            // situation.
                            if (PlanningResults.Customer[intColumnPos - 1].BalancingItemsTaxFreeAmounts > 0)
                            {
                                lngValue += PlanningResults.Customer[intColumnPos - 1].BalancingItemsTaxFreeAmounts;
                            }
                            if (PlanningResults.Partner[intColumnPos - 1].BalancingItemsTaxFreeAmounts > 0)
                            {
                                lngValue += PlanningResults.Partner[intColumnPos - 1].BalancingItemsTaxFreeAmounts;
                            }
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        // The total comes from the stored TotalIncome of each person, not from the
                        // rows shown above it.
                        if (intPos == 7)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].TotalIncome + PlanningResults.Partner[intColumnPos - 1].TotalIncome;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 8)
                        {
                            dr[intColumnPos] = "";
                        }
                        if (intPos == 9)
                        {
                            if (UsersInputfields.CountryLocalization == enmCountryLocalizationType.Germany)
                            {
                                lngValue = PlanningResults.Customer[intColumnPos - 1].GermanSocialSecurities.GesetzlicheArbeitslosenversicherung.Beitraege + 
                                    PlanningResults.Customer[intColumnPos - 1].GermanSocialSecurities.GesetzlicheKrankenversicherung.Beitraege + 
                                    PlanningResults.Customer[intColumnPos - 1].GermanSocialSecurities.GesetzlichePflegeversicherung.Beitraege + 
                                    PlanningResults.Customer[intColumnPos - 1].GermanSocialSecurities.GesetzlicheRentenversicherung.Arbeitnehmerbeitraege +
                                    PlanningResults.Partner[intColumnPos - 1].GermanSocialSecurities.GesetzlicheArbeitslosenversicherung.Beitraege + 
                                    PlanningResults.Partner[intColumnPos - 1].GermanSocialSecurities.GesetzlicheKrankenversicherung.Beitraege +
                                    PlanningResults.Partner[intColumnPos - 1].GermanSocialSecurities.GesetzlichePflegeversicherung.Beitraege + 
                                    PlanningResults.Partner[intColumnPos - 1].GermanSocialSecurities.GesetzlicheRentenversicherung.Arbeitnehmerbeitraege;
                            }
                            else
                            {
                                lngValue = PlanningResults.Customer[intColumnPos - 1].DutchIncomeTax.ZvwBijdrage + 
                                    PlanningResults.Partner[intColumnPos - 1].DutchIncomeTax.ZvwBijdrage;
                            }
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 10)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].PensionSchemeContributions + PlanningResults.Partner[intColumnPos - 1].PensionSchemeContributions;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 11)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].AnnuityInsurancePremiums + PlanningResults.Partner[intColumnPos - 1].AnnuityInsurancePremiums;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 12)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].InvestmentContributions + PlanningResults.Partner[intColumnPos - 1].InvestmentContributions;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 13)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].DisabilityInsurancePremiums + PlanningResults.Partner[intColumnPos - 1].DisabilityInsurancePremiums;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 14)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].CapitalSumLifeInsurancePremiums + PlanningResults.Partner[intColumnPos - 1].CapitalSumLifeInsurancePremiums;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 15)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].MortgageInterests + PlanningResults.Customer[intColumnPos - 1].ConsumerLoanInterests + PlanningResults.Partner[intColumnPos - 1].MortgageInterests + PlanningResults.Partner[intColumnPos - 1].ConsumerLoanInterests;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 16)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].LoanRedemptions + PlanningResults.Partner[intColumnPos - 1].LoanRedemptions;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 17)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].LivingCosts + PlanningResults.Partner[intColumnPos - 1].LivingCosts;
                            // For the current situation the renting cost of that year, parsed from
                            // column 1 of CostsOverview row intColumnPos - 1, is taken out of
                            // living costs and shown on row 19 instead; if it converts to 12000,
                            // living costs of 30000 show as 18000. CostsOverview needs at least
                            // one row per year.
                            if (PlanningSituationType == enmPlanningSituationType.CurrentSituation)
                            {
                                lngValue -= UsersInputfields.ConvertStringToLong(CostsOverview.Rows[intColumnPos - 1].ItemArray[1].ToString());
                            }
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 18)
                        {
                            if (UsersInputfields.CountryLocalization == enmCountryLocalizationType.Germany)
                            {
                                lngValue = PlanningResults.Customer[intColumnPos - 1].GermanIncomeTax.VerschuldeteEinkommensteuer + 
                                    PlanningResults.Partner[intColumnPos - 1].GermanIncomeTax.VerschuldeteEinkommensteuer;
                            }
                            else
                            {
                                lngValue = PlanningResults.Customer[intColumnPos - 1].DutchIncomeTax.InkomstenbelastingNaHeffingskortingen + PlanningResults.Partner[intColumnPos - 1].DutchIncomeTax.InkomstenbelastingNaHeffingskortingen;
                            }
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 19)
                        {
                            // Row 19 holds renting costs in the current situation, and otherwise
                            // enterprise deficit settlements and paid cash disposals plus negative
                            // balancing items.
                            if (PlanningSituationType == enmPlanningSituationType.CurrentSituation)
                            {
                                lngValue = UsersInputfields.ConvertStringToLong(CostsOverview.Rows[intColumnPos - 1].ItemArray[1].ToString());
                            }
                            else
                            {
                                lngValue = PlanningResults.Customer[intColumnPos - 1].EnterprisesDeficitSettlements +
                                    PlanningResults.Partner[intColumnPos - 1].EnterprisesDeficitSettlements +
                                    PlanningResults.Customer[intColumnPos - 1].EnterprisesPaidOtherCashDisposals +
                                    PlanningResults.Partner[intColumnPos - 1].EnterprisesPaidOtherCashDisposals;
                                // Subtracting a negative amount adds its size, so a balancing item
                                // of -2000 raises the row by 2000.
                                if (PlanningResults.Customer[intColumnPos - 1].BalancingItemsTaxFreeAmounts < 0)
                                {
                                    lngValue -= PlanningResults.Customer[intColumnPos - 1].BalancingItemsTaxFreeAmounts;
                                }
                                if (PlanningResults.Partner[intColumnPos - 1].BalancingItemsTaxFreeAmounts < 0)
                                {
                                    lngValue -= PlanningResults.Partner[intColumnPos - 1].BalancingItemsTaxFreeAmounts;
                                }
                            }

                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 20)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].TotalExpenses + PlanningResults.Partner[intColumnPos - 1].TotalExpenses;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 21)
                        {
                            dr[intColumnPos] = "";
                        }
                        if (intPos == 22)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].SurplusOrDeficit + PlanningResults.Partner[intColumnPos - 1].SurplusOrDeficit;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 23)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].SavingAccountAccountBalances + PlanningResults.Partner[intColumnPos - 1].SavingAccountAccountBalances;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 24)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].InvestmentAccountAccountBalances + PlanningResults.Partner[intColumnPos - 1].InvestmentAccountAccountBalances;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 25)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].CapitalSumLifeInsuranceCashValues + PlanningResults.Partner[intColumnPos - 1].CapitalSumLifeInsuranceCashValues;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 26)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].RealEstatesPrivateResidenceMarketValues + PlanningResults.Customer[intColumnPos - 1].RealEstatesNonPrivateResidenceMarketValues + 
                                PlanningResults.Partner[intColumnPos - 1].RealEstatesPrivateResidenceMarketValues + PlanningResults.Partner[intColumnPos - 1].RealEstatesNonPrivateResidenceMarketValues;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 27)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].MovablePropertiesMarketValue + PlanningResults.Partner[intColumnPos - 1].MovablePropertiesMarketValue;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 28)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].ReceivableAmounts + PlanningResults.Partner[intColumnPos - 1].ReceivableAmounts;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 29)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].EnterprisesSumOfEquities + PlanningResults.Partner[intColumnPos - 1].EnterprisesSumOfEquities;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        if (intPos == 30)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].BalancingItemWealthMutations + PlanningResults.Partner[intColumnPos - 1].BalancingItemWealthMutations;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                        // Debts are stored as positive amounts and printed negated so they read as
                        // subtractions from wealth.
                        if (intPos == 31)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].MortgageDebts + PlanningResults.Partner[intColumnPos - 1].MortgageDebts;
                            dr[intColumnPos] = string.Format(Format, lngValue * (-1));
                        }
                        if (intPos == 32)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].ConsumerLoanDebts + PlanningResults.Partner[intColumnPos - 1].ConsumerLoanDebts;
                            dr[intColumnPos] = string.Format(Format, lngValue * (-1));
                        }
                        if (intPos == 33)
                        {
                            lngValue = PlanningResults.Customer[intColumnPos - 1].TotalNetWealth + PlanningResults.Partner[intColumnPos - 1].TotalNetWealth;
                            dr[intColumnPos] = string.Format(Format, lngValue);
                        }
                    }
                }
                // The listed positions keep their row; default reaches continue, which skips
                // dt.Rows.Add, so the values computed for other positions are discarded. Adding a
                // position here without a label above gives a row with an empty label and moves
                // every later PDF row index.
                switch (intPos)
                {
                    case 0:
                        break;

                    case 1:
                        break;

                    case 2:
                        break;

                    case 7:
                        break;

                    case 8:
                        break;

                    case 9:
                        break;

                    case 12:
                        break;

                    case 15:
                        break;

                    case 16:
                        break;

                    case 17:
                        break;

                    case 18:
                        break;

                    case 19:
                        break;

                    case 20:
                        break;

                    case 21:
                        break;

                    case 22:
                        break;

                    case 23:
                        break;

                    case 26:
                        break;

                    case 31:
                        break;

                    case 32:
                        break;

                    case 33:
                        break;

                    default:
                        continue;
                }
                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// Returns the largest yearly household income or expense across both plans; both plans
        /// need at least one year, because Max on an empty list throws InvalidOperationException.
        /// </summary>
        internal long GetMaxValueDataStreamsIncomeAndExpenses(clsPlanningResults PlanningResultsCurrent, clsPlanningResults PlanningResultsAlternative)
        {
            long lngMaxValuePlanning1 = GetMaxValueDataStreamIncomeAndExpenses(PlanningResultsCurrent);
            long lngMaxValuePlanning2 = GetMaxValueDataStreamIncomeAndExpenses(PlanningResultsAlternative);

            return Math.Max(lngMaxValuePlanning1, lngMaxValuePlanning2);
        }

        /// <summary>
        /// Puts every year's total income and every year's total expenses in one list and returns
        /// the largest; negative values take part too, so an all-negative list returns its value
        /// closest to zero.
        /// </summary>
        private long GetMaxValueDataStreamIncomeAndExpenses(clsPlanningResults PlanningResults)
        {
            List<long> lstValues = new List<long>();

            for (int intPos = 0; intPos < PlanningResults.Customer.Count; intPos++)
            {
                long lngValue = PlanningResults.Customer[intPos].TotalIncome + PlanningResults.Partner[intPos].TotalIncome;
                lstValues.Add(lngValue);
            }

            for (int intPos = 0; intPos < PlanningResults.Customer.Count; intPos++)
            {
                long lngValue = PlanningResults.Customer[intPos].TotalExpenses + PlanningResults.Partner[intPos].TotalExpenses;
                lstValues.Add(lngValue);
            }

            return lstValues.Max();
        }


        /// <summary>
        /// Returns the largest yearly household net wealth across both plans; an empty plan throws
        /// from Max.
        /// </summary>
        internal long GetMaxValueDataStreamsWealth(clsPlanningResults PlanningResultsCurrent, clsPlanningResults PlanningResultsAlternative)
        {
            long lngMaxValuePlanning1 = GetMaxValueDataStreamWealth(PlanningResultsCurrent);
            long lngMaxValuePlanning2 = GetMaxValueDataStreamWealth(PlanningResultsAlternative);

            return Math.Max(lngMaxValuePlanning1, lngMaxValuePlanning2);
        }

        /// <summary>
        /// Collects each year's combined net wealth and returns the largest; each year is added in
        /// both loops, which leaves the maximum the same.
        /// </summary>
        private long GetMaxValueDataStreamWealth(clsPlanningResults PlanningResults)
        {
            List<long> lstValues = new List<long>();

            for (int intPos = 0; intPos < PlanningResults.Customer.Count; intPos++)
            {
                long lngValue = PlanningResults.Customer[intPos].TotalNetWealth + PlanningResults.Partner[intPos].TotalNetWealth;
                lstValues.Add(lngValue);
            }

            for (int intPos = 0; intPos < PlanningResults.Customer.Count; intPos++)
            {
                long lngValue = PlanningResults.Customer[intPos].TotalNetWealth + PlanningResults.Partner[intPos].TotalNetWealth; ;
                lstValues.Add(lngValue);
            }

            return lstValues.Max();
        }


        /// <summary>
        /// Stream1 holds the plan passed first (the alternative) and Stream2 the plan passed second
        /// (the current one), each as yearly household net wealth joined by commas, e.g. 1000 and
        /// -250 give "1000,-250". An empty plan leaves its stream null.
        /// </summary>
        internal clsGraphDataStream GetDataStreamWealthGraph(clsPlanningResults PlanningResultsAlternative, clsPlanningResults PlanningResultsCurrent)
        {
            clsGraphDataStream DataStream = new clsGraphDataStream();

            string strStream1=null;
            string strStream2=null;

            for (int intPos = 0; intPos < PlanningResultsAlternative.Customer.Count; intPos++)
            {
                long lngValue = PlanningResultsAlternative.Customer[intPos].TotalNetWealth + PlanningResultsAlternative.Partner[intPos].TotalNetWealth;
                // The comma is written after every value but the last, so the string has no
                // trailing separator.
                if (intPos < PlanningResultsAlternative.Customer.Count - 1)
                {
                    strStream1 = strStream1 + lngValue.ToString() + ",";
                }
                else
                {
                    strStream1 = strStream1 + lngValue.ToString();
                }
            }

            for (int intPos = 0; intPos < PlanningResultsCurrent.Customer.Count; intPos++)
            {
                long lngValue = PlanningResultsCurrent.Customer[intPos].TotalNetWealth + PlanningResultsCurrent.Partner[intPos].TotalNetWealth;
                if (intPos < PlanningResultsCurrent.Customer.Count - 1)
                {
                    strStream2 = strStream2 + lngValue.ToString() + ",";
                }
                else
                {
                    strStream2 = strStream2 + lngValue.ToString();
                }
            }

            DataStream.Stream1 = strStream1;
            DataStream.Stream2 = strStream2;

            return DataStream;
        }

        /// <summary>
        /// Same comma-separated household net wealth as GetDataStreamWealthGraph, for a single plan
        /// in Stream1; null when the plan has no years.
        /// </summary>
        internal clsGraphDataStream GetDataStreamWealth(clsPlanningResults PlanningResults)
        {
            clsGraphDataStream DataStream = new clsGraphDataStream();

            string strStream1 = null;

            for (int intPos = 0; intPos < PlanningResults.Customer.Count; intPos++)
            {
                long lngValue = PlanningResults.Customer[intPos].TotalNetWealth + PlanningResults.Partner[intPos].TotalNetWealth;
                if (intPos < PlanningResults.Customer.Count - 1)
                {
                    strStream1 = strStream1 + lngValue.ToString() + ",";
                }
                else
                {
                    strStream1 = strStream1 + lngValue.ToString();
                }
            }

            DataStream.Stream1 = strStream1;

            return DataStream;
        }

        /// <summary>
        /// Splits each year's household wealth into liquid and non-liquid parts. Liquid starts as
        /// savings plus investment balances; the year's surplus or deficit and then the balancing
        /// mutations are added, but liquid never goes below zero. Any shortfall is kept in
        /// lngCorrection and taken from the non-liquid part, so the sum of the two parts is the
        /// same as without the floor.
        /// </summary>
        internal clsCollLiquidAndNonLiquidWealth GetLiquidAndNonLiquidWealth(clsPlanningResults PlanningResults)
        {
            clsCollLiquidAndNonLiquidWealth CollLiquidAndNonLiquidWealth = new clsCollLiquidAndNonLiquidWealth();

            for (int intPos = 0; intPos < PlanningResults.Customer.Count; intPos++)
            {

                // Declared inside the loop, so a shortfall in one year is never carried into the
                // next year.
                long lngCorrection = 0;

                clsLiquidAndNonLiquidWealth LiquidAndNonLiquidWealth = new clsLiquidAndNonLiquidWealth();

                LiquidAndNonLiquidWealth.LiquidWealth = PlanningResults.Customer[intPos].SavingAccountAccountBalances + PlanningResults.Partner[intPos].SavingAccountAccountBalances +
                    PlanningResults.Customer[intPos].InvestmentAccountAccountBalances + PlanningResults.Partner[intPos].InvestmentAccountAccountBalances;
                long lngContributionWithdrawal = PlanningResults.Customer[intPos].SurplusOrDeficit + PlanningResults.Partner[intPos].SurplusOrDeficit;
                // A surplus is added in full; a deficit is added only while liquid stays at or
                // above zero. Example: liquid 5000 and deficit -8000 give -3000, so lngCorrection
                // becomes -3000 and liquid becomes 0.
                if (lngContributionWithdrawal > 0)
                {
                    LiquidAndNonLiquidWealth.LiquidWealth += lngContributionWithdrawal;
                }
                else
                {
                    if (LiquidAndNonLiquidWealth.LiquidWealth + lngContributionWithdrawal >= 0)
                    {
                        LiquidAndNonLiquidWealth.LiquidWealth += lngContributionWithdrawal;
                    }
                    else
                    {
                        lngCorrection = lngCorrection + lngContributionWithdrawal + LiquidAndNonLiquidWealth.LiquidWealth;
                        LiquidAndNonLiquidWealth.LiquidWealth = 0;
                    }
                }

                // The balancing mutations go through the same floor after the surplus step; with
                // liquid already at 0 a mutation of -1000 adds -1000 to lngCorrection.
                if (PlanningResults.Customer[intPos].BalancingItemWealthMutations + PlanningResults.Partner[intPos].BalancingItemWealthMutations > 0)
                {
                    LiquidAndNonLiquidWealth.LiquidWealth = LiquidAndNonLiquidWealth.LiquidWealth + (PlanningResults.Customer[intPos].BalancingItemWealthMutations + PlanningResults.Partner[intPos].BalancingItemWealthMutations);
                }
                else
                {
                    if (LiquidAndNonLiquidWealth.LiquidWealth + PlanningResults.Customer[intPos].BalancingItemWealthMutations + PlanningResults.Partner[intPos].BalancingItemWealthMutations >= 0)
                    {
                        LiquidAndNonLiquidWealth.LiquidWealth = LiquidAndNonLiquidWealth.LiquidWealth + (PlanningResults.Customer[intPos].BalancingItemWealthMutations + PlanningResults.Partner[intPos].BalancingItemWealthMutations);
                    }
                    else
                    {
                        lngCorrection = lngCorrection + PlanningResults.Customer[intPos].BalancingItemWealthMutations + PlanningResults.Partner[intPos].BalancingItemWealthMutations + LiquidAndNonLiquidWealth.LiquidWealth;
                        LiquidAndNonLiquidWealth.LiquidWealth = 0;
                    }
                }

                // Non-liquid wealth is cash values, real estate, movable property, receivables and
                // enterprise equity minus mortgage and consumer debts, plus the (zero or negative)
                // correction from the liquid floor.
                LiquidAndNonLiquidWealth.NonLiquidWealth = PlanningResults.Customer[intPos].CapitalSumLifeInsuranceCashValues + PlanningResults.Partner[intPos].CapitalSumLifeInsuranceCashValues +
                                                           PlanningResults.Customer[intPos].RealEstatesPrivateResidenceMarketValues +
                                                           PlanningResults.Customer[intPos].RealEstatesNonPrivateResidenceMarketValues +
                                                           PlanningResults.Partner[intPos].RealEstatesPrivateResidenceMarketValues +
                                                           PlanningResults.Partner[intPos].RealEstatesNonPrivateResidenceMarketValues +
                                                           PlanningResults.Customer[intPos].MovablePropertiesMarketValue +
                                                           PlanningResults.Partner[intPos].MovablePropertiesMarketValue +
                                                           PlanningResults.Customer[intPos].ReceivableAmounts +
                                                           PlanningResults.Partner[intPos].ReceivableAmounts +
                                                           PlanningResults.Customer[intPos].EnterprisesSumOfEquities +
                                                           PlanningResults.Partner[intPos].EnterprisesSumOfEquities -
                                                           PlanningResults.Customer[intPos].MortgageDebts -
                                                           PlanningResults.Partner[intPos].MortgageDebts -
                                                           PlanningResults.Customer[intPos].ConsumerLoanDebts -
                                                           PlanningResults.Partner[intPos].ConsumerLoanDebts + lngCorrection;

                CollLiquidAndNonLiquidWealth.Add(LiquidAndNonLiquidWealth);
            }

            return CollLiquidAndNonLiquidWealth;
        }




        #region METHODS PDF


        /// <summary>
        /// Draws one slice of the planning table: column 0 always shows the labels, followed by
        /// nine year columns. With NumberOfColumnsOnPage 10, slice 0 uses table columns 1 to 9,
        /// slice 1 uses 10 to 18, and so on, because the start is PageIndex * 9 and the end is
        /// (PageIndex + 1) * 9; other page widths shift the start while the end keeps steps of
        /// nine. The table needs at least 21 rows, the layout CreateDataTablePlanningFigures builds
        /// with AddYearRow.
        /// </summary>
        internal Syncfusion.Pdf.Grid.PdfGrid ConvertDataTablePlanningFiguresToPdfGrid(DataTable DataTablePlanningFigures, int NumberOfColumnsOnPage, int NumberOfColumnsOnHlmlTable, int PageIndex, View v)
        {
            int intColumnNumberStart = PageIndex * NumberOfColumnsOnPage - PageIndex;
            int intColumnNumberEnd = (PageIndex + 1) * 9;
            // The last slice is cut off at the final year. For 40 years, slice 4 starts at 36 and
            // ends at 40, giving 5 grid columns: the labels and years 37 to 40.
            if (intColumnNumberEnd > NumberOfColumnsOnHlmlTable)
            {
                intColumnNumberEnd = NumberOfColumnsOnHlmlTable;
                NumberOfColumnsOnPage = intColumnNumberEnd - intColumnNumberStart + 1;
            }

            PdfGrid pdfGrid = new PdfGrid();

            // A slice that starts at or beyond the last year has one column or fewer, and an empty
            // grid is returned. With 36 years, slice 4 gets 36 - 36 + 1 = 1 column and stays
            // empty.
            if (NumberOfColumnsOnPage <= 1)
            {
                return pdfGrid;
            }


            pdfGrid.Columns.Add(NumberOfColumnsOnPage);

            for (int intRowPos = 0; intRowPos < DataTablePlanningFigures.Rows.Count; intRowPos++)
            {

                PdfGridRow pdfGridRow = pdfGrid.Rows.Add();

                // Row 0 is the year row and rows 4, 13 and 20 are the income, expense and wealth
                // totals in the 21-row layout; a different row set in the table moves this styling
                // onto other lines.
                switch (intRowPos)
                {
                    case 0:
                        pdfGridRow.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 9, PdfFontStyle.Bold);
                        pdfGridRow.Style.BackgroundBrush = PdfBrushes.LightGreen;
                        break;

                    case 4:
                        pdfGridRow.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 9, PdfFontStyle.Bold);
                        pdfGridRow.Style.BackgroundBrush = PdfBrushes.LightGray;
                        break;

                    case 13:
                        pdfGridRow.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 9, PdfFontStyle.Bold);
                        pdfGridRow.Style.BackgroundBrush = PdfBrushes.LightGray;
                        break;

                    case 20:
                        pdfGridRow.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 9, PdfFontStyle.Bold);
                        pdfGridRow.Style.BackgroundBrush = PdfBrushes.LightGray;
                        break;

                    default:
                        pdfGridRow.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 9, PdfFontStyle.Regular);
                        break;
                }

                for (int intColumnPos = intColumnNumberStart; intColumnPos <= intColumnNumberEnd; intColumnPos++)
                {
                    string value;
                    // When the loop is at the start column the label from table column 0 is
                    // written instead of table column intColumnNumberStart, so on slices after the
                    // first the year at that start column is not printed; it is the last year of
                    // the slice before.
                    if (intColumnPos - intColumnNumberStart == 0)
                    {
                        value = DataTablePlanningFigures.Rows[intRowPos][0].ToString();
                        pdfGridRow.Cells[intColumnPos - intColumnNumberStart].Value = value;
                        pdfGridRow.Cells[intColumnPos - intColumnNumberStart].StringFormat.Alignment = PdfTextAlignment.Left;
                        pdfGridRow.Cells[intColumnPos - intColumnNumberStart].StringFormat.LineAlignment = PdfVerticalAlignment.Middle;
                    }
                    else
                    {
                        value = DataTablePlanningFigures.Rows[intRowPos][intColumnPos].ToString();
                        pdfGridRow.Cells[intColumnPos - intColumnNumberStart].Value = value;
                        pdfGridRow.Cells[intColumnPos - intColumnNumberStart].StringFormat.Alignment = PdfTextAlignment.Right;
                        pdfGridRow.Cells[intColumnPos - intColumnNumberStart].StringFormat.LineAlignment = PdfVerticalAlignment.Middle;
                    }
                }
            }

            // A wider first column holds the labels; the year columns share a fixed narrower
            // width.
            pdfGrid.Columns[0].Width = 119;
            pdfGrid.Columns[0].Grid.Style.CellPadding = new PdfPaddings(2, 2, 0, 0);
            for (int intColumnPos = intColumnNumberStart + 1; intColumnPos <= intColumnNumberEnd; intColumnPos++)
            {
                pdfGrid.Columns[intColumnPos - intColumnNumberStart].Width = 44;
            }

            // Rows 5 and 14 are the blank separator rows after the totals, shrunk so they act as
            // spacing.
            pdfGrid.Rows[5].Height = 11;
            pdfGrid.Rows[14].Height = 11;

            //Format the cell
            Syncfusion.Pdf.Grid.PdfGridCellStyle gridCellStyle = new Syncfusion.Pdf.Grid.PdfGridCellStyle();

            // The label cells of the three total rows get a smaller bold font so the longer labels
            // fit the label column.
            gridCellStyle.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Bold);

            pdfGrid.Rows[4].Cells[0].Style = gridCellStyle;
            pdfGrid.Rows[13].Cells[0].Style = gridCellStyle;
            pdfGrid.Rows[20].Cells[0].Style = gridCellStyle;

            return pdfGrid;

        }


        /// <summary>
        /// Styles the three-column tax table by label text: the "PERSOON" and "PARTNER" headers get
        /// a black bar, labels with no lowercase letters are treated as subtotals, other labels are
        /// regular, and rows with an empty label become short spacers. A DBNull cell also converts
        /// to an empty string and so also counts as a spacer.
        /// </summary>
        internal Syncfusion.Pdf.Grid.PdfGrid ConvertDataTableDutchTaxFiguresToPdfGrid(DataTable DataTableTaxFigures, View v)
        {
            PdfGrid pdfGrid = new PdfGrid();

            pdfGrid.Columns.Add(3);

            for (int intRowPos = 0; intRowPos < DataTableTaxFigures.Rows.Count; intRowPos++)
            {

                PdfGridRow pdfGridRow = pdfGrid.Rows.Add();

                string test = DataTableTaxFigures.Rows[intRowPos][0].ToString();

                if (test == "PERSOON" || test == "PARTNER")
                {
                    pdfGridRow.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 11, PdfFontStyle.Bold);
                    pdfGridRow.Style.BackgroundBrush = PdfBrushes.Black;
                    pdfGridRow.Style.TextBrush = PdfBrushes.Green;
                }
                else if (test.Length > 0)
                {
                    // A label counts as a subtotal when uppercasing changes nothing, e.g.
                    // "INKOMSTENBELASTING:"; any lowercase letter, as in "(Box 1)", keeps the row
                    // regular.
                    if (test.ToUpper() == test)
                    {
                        pdfGridRow.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 11, PdfFontStyle.Bold);
                        pdfGridRow.Style.BackgroundBrush = PdfBrushes.LightGray;
                    }
                    else
                    {
                        pdfGridRow.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 11, PdfFontStyle.Regular);
                    }
                }
                else
                {
                    pdfGridRow.Height = 11;
                }


                for (int intColumnPos = 0; intColumnPos <= 2; intColumnPos++)
                {
                    string value;
                    value = DataTableTaxFigures.Rows[intRowPos][intColumnPos].ToString();
                    pdfGridRow.Cells[intColumnPos].Value = value;
                    pdfGridRow.Cells[intColumnPos].StringFormat.LineAlignment = PdfVerticalAlignment.Middle;
                    // The row just added sits at the same index, so this hides the border of every
                    // cell and the table prints without grid lines.
                    pdfGrid.Rows[intRowPos].Cells[intColumnPos].Style.Borders.All = PdfPens.Transparent;
                    if (intColumnPos == 0)
                    {
                        pdfGridRow.Cells[intColumnPos].StringFormat.Alignment = PdfTextAlignment.Left;
                    }
                    else
                    {
                        pdfGridRow.Cells[intColumnPos].StringFormat.Alignment = PdfTextAlignment.Right;
                    }
                }
            }


            // The label column is wide enough for the longest labels; the two amount columns share
            // the same width.
            pdfGrid.Columns[0].Width = 315;
            pdfGrid.Columns[0].Grid.Style.CellPadding = new PdfPaddings(2, 2, 0, 0);
            pdfGrid.Columns[1].Width = 100;
            pdfGrid.Columns[2].Width = 100;

            return pdfGrid;

        }


        /// <summary>
        /// Prints the costs overview as a five-column table for up to 31 rows. Longer tables wrap
        /// into a second five-column block on the right, separated by a blank column. Only the
        /// first 62 rows can appear, because the loop stops at 31 lines and the right block shows
        /// row index + 31.
        /// </summary>
        internal Syncfusion.Pdf.Grid.PdfGrid ConvertDataTableCostsOverviewToPdfGrid(DataTable DataTableCostsOverview, View v)
        {
            PdfGrid pdfGrid = new PdfGrid();

            if (DataTableCostsOverview.Rows.Count<=31)
            {
                pdfGrid.Columns.Add(5);
            }
            else
            {
                pdfGrid.Columns.Add(11);
            }

            // Header row: year, then the cost and wealth columns of both situations, coloured per
            // situation so the data cells below match.
            PdfGridRow pdfGridRowFirst3 = pdfGrid.Rows.Add();
            pdfGridRowFirst3.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Bold);

            pdfGridRowFirst3.Cells[0].Value = "Jaar";
            pdfGridRowFirst3.Cells[0].Style.BackgroundBrush = PdfBrushes.White;
            pdfGridRowFirst3.Cells[1].Value = Languages.HouseDescription(enmPlanningSituationType.CurrentSituation);
            pdfGridRowFirst3.Cells[1].Style.BackgroundBrush = PdfBrushes.LightGray;
            pdfGridRowFirst3.Cells[2].Value = "Vermogen";
            pdfGridRowFirst3.Cells[2].Style.BackgroundBrush = PdfBrushes.LightGray;
            pdfGridRowFirst3.Cells[3].Value = Languages.HouseDescription(enmPlanningSituationType.AlternativeSituation);
            pdfGridRowFirst3.Cells[3].Style.BackgroundBrush = PdfBrushes.LightYellow;
            pdfGridRowFirst3.Cells[4].Value = "Vermogen";
            pdfGridRowFirst3.Cells[4].Style.BackgroundBrush = PdfBrushes.LightYellow;
            for (int intColPos = 0; intColPos <= 4; intColPos++)
            {
                pdfGridRowFirst3.Cells[intColPos].StringFormat.LineAlignment = PdfVerticalAlignment.Middle;
                pdfGridRowFirst3.Cells[intColPos].StringFormat.Alignment = PdfTextAlignment.Center;
            }

            // The header of the right block is written only when there is a second block of data.
            if (DataTableCostsOverview.Rows.Count>31)
            {
                pdfGridRowFirst3.Cells[5].Style.Borders.All = PdfPens.Transparent;

                pdfGridRowFirst3.Cells[6].Value = "Jaar";
                pdfGridRowFirst3.Cells[6].Style.BackgroundBrush = PdfBrushes.White;
                pdfGridRowFirst3.Cells[7].Value = Languages.HouseDescription(enmPlanningSituationType.CurrentSituation);
                pdfGridRowFirst3.Cells[7].Style.BackgroundBrush = PdfBrushes.LightGray;
                pdfGridRowFirst3.Cells[8].Value = "Vermogen";
                pdfGridRowFirst3.Cells[8].Style.BackgroundBrush = PdfBrushes.LightGray;
                pdfGridRowFirst3.Cells[9].Value = Languages.HouseDescription(enmPlanningSituationType.AlternativeSituation);
                pdfGridRowFirst3.Cells[9].Style.BackgroundBrush = PdfBrushes.LightYellow;
                pdfGridRowFirst3.Cells[10].Value = "Vermogen";
                pdfGridRowFirst3.Cells[10].Style.BackgroundBrush = PdfBrushes.LightYellow;
                for (int intColPos = 6; intColPos <= 10; intColPos++)
                {
                    pdfGridRowFirst3.Cells[intColPos].StringFormat.LineAlignment = PdfVerticalAlignment.Middle;
                    pdfGridRowFirst3.Cells[intColPos].StringFormat.Alignment = PdfTextAlignment.Center;
                }
            }


            // Grid row 0 is the header, so pdfGrid.Rows[intRowPos + 1] is the data row being
            // filled.
            for (int intRowPos = 0; intRowPos < Math.Min(31, DataTableCostsOverview.Rows.Count); intRowPos++)
            {

                PdfGridRow pdfGridRow = pdfGrid.Rows.Add();
                pdfGridRow.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Regular);

                for (int intColPos = 0; intColPos <= 4; intColPos++)
                {
                    pdfGridRow.Cells[intColPos].Value = DataTableCostsOverview.Rows[intRowPos][intColPos].ToString();
                    pdfGridRow.Cells[intColPos].StringFormat.LineAlignment = PdfVerticalAlignment.Middle;
                    pdfGridRow.Cells[intColPos].StringFormat.Alignment = PdfTextAlignment.Center;
                    switch (intColPos)
                    {
                        case 0:
                            pdfGridRow.Cells[intColPos].Style.BackgroundBrush = PdfBrushes.White;
                            break;

                        case 1:
                        case 2:
                            pdfGridRow.Cells[intColPos].Style.BackgroundBrush = PdfBrushes.LightGray;
                            break;

                        default:
                            pdfGridRow.Cells[intColPos].Style.BackgroundBrush = PdfBrushes.LightYellow;
                            break;
                    }
                }
                if (DataTableCostsOverview.Rows.Count > 31)
                {
                    pdfGrid.Rows[intRowPos + 1].Cells[5].Style.Borders.All = PdfPens.Transparent;

                    for (int intColPos = 6; intColPos <= 10; intColPos++)
                    {
                        // With 45 rows the right block is filled on the first 14 lines (rows 31 to
                        // 44), and its cells below that get transparent borders so the block ends
                        // cleanly.
                        if (intRowPos + 31 < DataTableCostsOverview.Rows.Count)
                        {
                            pdfGridRow.Cells[intColPos].Value = DataTableCostsOverview.Rows[intRowPos + 31][intColPos - 6].ToString();
                            pdfGridRow.Cells[intColPos].StringFormat.LineAlignment = PdfVerticalAlignment.Middle;
                            pdfGridRow.Cells[intColPos].StringFormat.Alignment = PdfTextAlignment.Center;
                            switch (intColPos)
                            {
                                case 6:
                                    pdfGridRow.Cells[intColPos].Style.BackgroundBrush = PdfBrushes.White;
                                    break;

                                case 7:
                                case 8:
                                    pdfGridRow.Cells[intColPos].Style.BackgroundBrush = PdfBrushes.LightGray;
                                    break;

                                default:
                                    pdfGridRow.Cells[intColPos].Style.BackgroundBrush = PdfBrushes.LightYellow;
                                    break;
                            }
                        }
                        else
                        {
                            pdfGrid.Rows[intRowPos + 1].Cells[intColPos].Style.Borders.All = PdfPens.Transparent;
                        }
                    }
                }
            }


            // Column widths are set only after all rows exist; the extra widths apply only when
            // the right block exists, since columns 5 to 10 exist only in that case.
            pdfGrid.Columns[0].Width = 25;
            pdfGrid.Columns[1].Width = 55;
            pdfGrid.Columns[2].Width = 55;
            pdfGrid.Columns[3].Width = 55;
            pdfGrid.Columns[4].Width = 55;

            if (DataTableCostsOverview.Rows.Count > 31)
            {
                pdfGrid.Columns[5].Width = 25;
                pdfGrid.Columns[6].Width = 25;
                pdfGrid.Columns[7].Width = 55;
                pdfGrid.Columns[8].Width = 55;
                pdfGrid.Columns[9].Width = 55;
                pdfGrid.Columns[10].Width = 55;
            }

            return pdfGrid;

        }


        /// <summary>
        /// Builds the full PDF report and writes it to "Rapport.pdf" in a folder under the app's
        /// external files directory, replacing any earlier report. Pages are added in this fixed
        /// order: title, costs overview, then for the current and then the alternative situation an
        /// income-and-expense chart, the planning figures and four tax pages, and finally the
        /// wealth comparison chart. The static result fields and CostsOverview must be filled
        /// beforehand.
        /// </summary>
        internal static void MakePdfReportFile(View v)
        {

            // GetExternalFilesDir(null) gives the app-specific folder on external storage; the
            // subfolder is created when missing.
            string strSdCardAppDownloadPath = (new Java.IO.File(Android.App.Application.Context.GetExternalFilesDir(null), "HypotheekOfHuur")).ToString();

            if (!System.IO.Directory.Exists(strSdCardAppDownloadPath))
            {
                System.IO.Directory.CreateDirectory(strSdCardAppDownloadPath);
            }

            // One JPEG path is shared by every chart page; ReportAddChart deletes it before
            // writing and again after embedding it, so the calls must stay one after another.
            string pathJPGinProcesOverwegingen = System.IO.Path.Combine(strSdCardAppDownloadPath, "Grafiek.jpg");
            string pathPdfinProcesOverwegingen = System.IO.Path.Combine(strSdCardAppDownloadPath, "Rapport.pdf");

            if (System.IO.File.Exists(pathPdfinProcesOverwegingen))
            {
                System.IO.File.Delete(pathPdfinProcesOverwegingen);
            }

            Syncfusion.Pdf.PdfDocument pdfDocument = new Syncfusion.Pdf.PdfDocument();

            ReportAddMainPage(v, pdfDocument);

            ReportAddCostsOverview(v, pdfDocument);

            ReportAddChart(v, pdfDocument, pathJPGinProcesOverwegingen, enmPlanningSituationType.CurrentSituation, General.enmChartType.IncomeExpenses);

            ReportAddPlanningFigures(v, pdfDocument, enmPlanningSituationType.CurrentSituation);

            // Tax pages use PlanningStartYear, +1, +3 and +5, which read list indexes 0, 1, 3 and
            // 5, so each plan needs at least six years.
            ReportAddTaxFigures(v, pdfDocument, enmPlanningSituationType.CurrentSituation, PlanningStartYear);

            ReportAddTaxFigures(v, pdfDocument, enmPlanningSituationType.CurrentSituation, PlanningStartYear+1);

            ReportAddTaxFigures(v, pdfDocument, enmPlanningSituationType.CurrentSituation, PlanningStartYear+3);

            ReportAddTaxFigures(v, pdfDocument, enmPlanningSituationType.CurrentSituation, PlanningStartYear+5);

            ReportAddChart(v, pdfDocument, pathJPGinProcesOverwegingen, enmPlanningSituationType.AlternativeSituation, General.enmChartType.IncomeExpenses);

            ReportAddPlanningFigures(v, pdfDocument, enmPlanningSituationType.AlternativeSituation);

            ReportAddTaxFigures(v, pdfDocument, enmPlanningSituationType.AlternativeSituation, PlanningStartYear);

            ReportAddTaxFigures(v, pdfDocument, enmPlanningSituationType.AlternativeSituation, PlanningStartYear+1);

            ReportAddTaxFigures(v, pdfDocument, enmPlanningSituationType.AlternativeSituation, PlanningStartYear+3);

            ReportAddTaxFigures(v, pdfDocument, enmPlanningSituationType.AlternativeSituation, PlanningStartYear+5);

            ReportAddChart(v, pdfDocument, pathJPGinProcesOverwegingen, enmPlanningSituationType.AlternativeSituation, General.enmChartType.Wealth);

            // FileMode.Create truncates any file at the path, and the stream is closed before the
            // document is closed.
            FileStream outputFileStream = new FileStream(pathPdfinProcesOverwegingen, FileMode.Create, FileAccess.ReadWrite);
            pdfDocument.Save(outputFileStream);
            outputFileStream.Close();

            //Close the document.
            pdfDocument.Close(true);
        }

        /// <summary>
        /// Adds a title page with three centred rows: a fixed title, the app name from string
        /// resources and the installed version name read through the package manager.
        /// </summary>
        internal static void ReportAddMainPage(View v, Syncfusion.Pdf.PdfDocument pdfDocument)
        {
            //Add the pages into the PdfDocument.
            PdfPage firstPage = pdfDocument.Pages.Add();


            //Create a PdfGrid.
            PdfGrid gridDetails = new PdfGrid();
            //Add the columns.
            gridDetails.Columns.Add(1);
            // A single 515-wide column with centred text, drawn 250 down the page.
            gridDetails.Columns[0].Width = 515;
            gridDetails.Columns[0].Format = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);


            PdfGridRow gridDetailsRow1 = gridDetails.Rows.Add();
            gridDetailsRow1.Cells[0].Value = "RAPPORT";
            gridDetailsRow1.Cells[0].Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 20, PdfFontStyle.Bold);
            gridDetailsRow1.Cells[0].Style.Borders.All = PdfPens.Transparent;

            PdfGridRow gridDetailsRow2 = gridDetails.Rows.Add();
            gridDetailsRow2.Cells[0].Value = v.Context.Resources.GetText(Resource.String.app_name_for_user);
            gridDetailsRow2.Cells[0].Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 15, PdfFontStyle.Regular);
            gridDetailsRow2.Cells[0].Style.Borders.All = PdfPens.Transparent;

            PdfGridRow gridDetailsRow3 = gridDetails.Rows.Add();
            gridDetailsRow3.Cells[0].Value = "versie " + v.Context.PackageManager.GetPackageInfo(v.Context.PackageName, 0).VersionName;
            gridDetailsRow3.Cells[0].Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 15, PdfFontStyle.Italic);
            gridDetailsRow3.Cells[0].Style.Borders.All = PdfPens.Transparent;

            gridDetails.Columns[0].Grid.Style.CellPadding = new PdfPaddings(0, 0, 10, 10);

            gridDetails.Draw(firstPage, 0, 250);
        }

        /// <summary>
        /// Adds the planning-figure pages for one situation, each page with a title and two table
        /// slices: slices 0 and 1 on the first page, 2 and 3 on the next, and so on. The year count
        /// and so the page count come from PlanningResultsCurrent for both situations.
        /// </summary>
        internal static void ReportAddPlanningFigures(View v, Syncfusion.Pdf.PdfDocument pdfDocument, enmPlanningSituationType PlanningSituationType)
        {

            ProcessPlanningResults ProcessPlanningResults = new ProcessPlanningResults();

            string strHouseDescription = Languages.HouseDescription(PlanningSituationType);

            int NumberOfColumnsOnHmtlTable = PlanningResultsCurrent.Customer.Count;
            int NumberOfColumnsOnPDF = 20;
            // Pages are counted at 18 year columns each, matching the two 9-year halves each loop
            // pass draws; the count is taken before NumberOfColumnsOnPDF is reset to 10 below.
            // Example: 40 years gives ceiling(40 / 18) = 3 pages.
            double NumberAnnualResults = Math.Ceiling((double)NumberOfColumnsOnHmtlTable / (NumberOfColumnsOnPDF - 2));
            // From here on the width of 10 is passed to the converter, which gives slices of nine
            // years next to the label column.
            NumberOfColumnsOnPDF = 10;
            DataTable DataTablePlanningFigures = new DataTable();

            if (PlanningSituationType == enmPlanningSituationType.CurrentSituation)
            {
                // The year row is requested because the converter's row styling expects it at row
                // 0.
                DataTablePlanningFigures = ProcessPlanningResults.CreateDataTablePlanningFigures(ProcessPlanningResults.PlanningResultsCurrent, "nl-NL", false, PlanningSituationType, true);
            }
            else
            {
                DataTablePlanningFigures = ProcessPlanningResults.CreateDataTablePlanningFigures(ProcessPlanningResults.PlanningResultsAlternative, "nl-NL", false, PlanningSituationType, true);
            }

            int intStart = 0;
            // For 40 years this runs 3 times and asks for slices 0 to 5; slice 4 holds years 37 to
            // 40 and slice 5 comes back as an empty grid.
            for (int intRows = 0; intRows < Convert.ToInt32(NumberAnnualResults); intRows++)
            {
                //Add the pages into the PdfDocument.
                PdfPage PDFpageItemOne = pdfDocument.Pages.Add();

                PdfGrid pdfGridTitle = new PdfGrid();
                pdfGridTitle.Columns.Add(1);
                pdfGridTitle.Columns[0].Format = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);
                pdfGridTitle.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 12, PdfFontStyle.Bold);

                PdfGridRow pdfgridrowTitle = pdfGridTitle.Rows.Add();
                pdfgridrowTitle.Cells[0].Value = strHouseDescription + " - Planning-overzicht";

                pdfGridTitle.Draw(PDFpageItemOne, 0, 0);


                PdfGrid pdfGridFirstHalve = new PdfGrid();
                // The top slice is drawn 60 down, below the title, and the bottom slice 390 down.
                pdfGridFirstHalve = ProcessPlanningResults.ConvertDataTablePlanningFiguresToPdfGrid(DataTablePlanningFigures, NumberOfColumnsOnPDF, NumberOfColumnsOnHmtlTable, intStart, v);
                pdfGridFirstHalve.Draw(PDFpageItemOne, 0, 60);
                intStart++;



                PdfGrid pdfGridSecondHalve = new PdfGrid();
                pdfGridSecondHalve = ProcessPlanningResults.ConvertDataTablePlanningFiguresToPdfGrid(DataTablePlanningFigures, NumberOfColumnsOnPDF, NumberOfColumnsOnHmtlTable, intStart, v);
                pdfGridSecondHalve.Draw(PDFpageItemOne, 0, 390);
                intStart++;

            }


        }

        /// <summary>
        /// Adds one page with the tax breakdown of the given year for the chosen situation; the
        /// year must lie within the plan, because it is turned into a list index from
        /// PlanningStartYear.
        /// </summary>
        internal static void ReportAddTaxFigures(View v, Syncfusion.Pdf.PdfDocument pdfDocument, enmPlanningSituationType PlanningSituationType, int PlanningYear)
        {

            ProcessPlanningResults ProcessPlanningResults = new ProcessPlanningResults();

            string strHouseDescription = Languages.HouseDescription(PlanningSituationType);

            DataTable DataTableTaxFigures = new DataTable();

            if (PlanningSituationType == enmPlanningSituationType.CurrentSituation)
            {
                DataTableTaxFigures = ProcessPlanningResults.CreateDataTableDutchTaxFigures(PlanningResultsCurrent, PlanningYear, PlanningStartYear, "nl-NL", false, UsersInputfields.InputFields.Customer.CivilStatus, "");
            }
            else
            {
                DataTableTaxFigures = ProcessPlanningResults.CreateDataTableDutchTaxFigures(PlanningResultsAlternative, PlanningYear, PlanningStartYear, "nl-NL", false, UsersInputfields.InputFields.Customer.CivilStatus, "");
            }

            //Add the pages into the PdfDocument.
            PdfPage PDFpageItemOne = pdfDocument.Pages.Add();

            PdfGrid pdfGridTitle = new PdfGrid();
            pdfGridTitle.Columns.Add(1);
            pdfGridTitle.Columns[0].Format = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);
            pdfGridTitle.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 12, PdfFontStyle.Bold);

            PdfGridRow pdfgridrowTitle = pdfGridTitle.Rows.Add();
            // The title ends with the year, so each of the four tax pages per situation can be
            // told apart.
            pdfgridrowTitle.Cells[0].Value = strHouseDescription + " - Fiscaal-overzicht in het jaar " + PlanningYear;

            pdfGridTitle.Draw(PDFpageItemOne, 0, 0);


            PdfGrid pdfGrid = new PdfGrid();
            pdfGrid = ProcessPlanningResults.ConvertDataTableDutchTaxFiguresToPdfGrid(DataTableTaxFigures, v);
            pdfGrid.Draw(PDFpageItemOne, 0, 60);

        }


        /// <summary>
        /// Adds the costs overview page: a title, two rows showing FavorableResidence and
        /// FavorableMortgage, and the CostsOverview table drawn 110 down the page.
        /// </summary>
        internal static void ReportAddCostsOverview(View v, Syncfusion.Pdf.PdfDocument pdfDocument)
        {

            ProcessPlanningResults ProcessPlanningResults = new ProcessPlanningResults();

            string text = "Lasten-overzicht";

            //Add the pages into the PdfDocument.
            PdfPage PDFpageItemOne = pdfDocument.Pages.Add();

            PdfGrid pdfGrid02 = new PdfGrid();
            pdfGrid02.Columns.Add(1);
            pdfGrid02.Columns[0].Format = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);
            pdfGrid02.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 12, PdfFontStyle.Bold);

            PdfGridRow pdfgridrowTitle = pdfGrid02.Rows.Add();
            pdfgridrowTitle.Cells[0].Value = text;

            pdfGrid02.Draw(PDFpageItemOne, 0, 0);


            PdfGrid pdfGrid02b = new PdfGrid();
            pdfGrid02b.Columns.Add(2);
            pdfGrid02b.Columns[0].Width = 140;
            pdfGrid02b.Columns[1].Width = 150;
            pdfGrid02b.Columns[0].Format = new PdfStringFormat(PdfTextAlignment.Left, PdfVerticalAlignment.Middle);
            pdfGrid02b.Columns[1].Format = new PdfStringFormat(PdfTextAlignment.Left, PdfVerticalAlignment.Middle);

            PdfGridRow pdfGrid02bRow01 = pdfGrid02b.Rows.Add();
            pdfGrid02bRow01.Cells[0].Value = "Gunstigste Woonvorm:";
            pdfGrid02bRow01.Cells[0].Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 10, PdfFontStyle.Regular);
            pdfGrid02bRow01.Cells[0].Style.Borders.All = PdfPens.Transparent;
            pdfGrid02bRow01.Cells[1].Value = ProcessPlanningResults.FavorableResidence;
            pdfGrid02bRow01.Cells[1].Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 10, PdfFontStyle.Bold);
            pdfGrid02bRow01.Cells[1].Style.Borders.All = PdfPens.Transparent;

            PdfGridRow pdfGrid02bRow02 = pdfGrid02b.Rows.Add();
            pdfGrid02bRow02.Cells[0].Value = "Gunstigste Hypotheekvorm:";
            pdfGrid02bRow02.Cells[0].Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 10, PdfFontStyle.Regular);
            pdfGrid02bRow02.Cells[0].Style.Borders.All = PdfPens.Transparent;
            pdfGrid02bRow02.Cells[1].Value = ProcessPlanningResults.FavorableMortgage;
            pdfGrid02bRow02.Cells[1].Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 10, PdfFontStyle.Bold);
            pdfGrid02bRow02.Cells[1].Style.Borders.All = PdfPens.Transparent;


            pdfGrid02b.Draw(PDFpageItemOne, 0, 50);



            PdfGrid pdfGrid = new PdfGrid();
            pdfGrid = ProcessPlanningResults.ConvertDataTableCostsOverviewToPdfGrid(CostsOverview, v);
            pdfGrid.Draw(PDFpageItemOne, 0, 110);

        }


        /// <summary>
        /// Renders a Syncfusion chart off screen to a bitmap, saves it as a JPEG at pathJPG, places
        /// that image on a new PDF page below a title and deletes the file. For income and expenses
        /// it plots one plan's yearly totals; for the wealth type it plots both plans, and
        /// PlanningSituationType is not read in that branch.
        /// </summary>
        internal static void ReportAddChart(View v, Syncfusion.Pdf.PdfDocument pdfDocument, string pathJPG, enmPlanningSituationType PlanningSituationType, General.enmChartType ChartType)
        {

            if (File.Exists(pathJPG))
            {
                File.Delete(pathJPG);
            }

            ProcessPlanningResults ProcessPlanningResults = new ProcessPlanningResults();

            string text = Languages.HouseDescription(PlanningSituationType);

            SfChart chart = new SfChart(v.Context);

            ColumnSeries series1 = new ColumnSeries();

            ColumnSeries series2 = new ColumnSeries();

            CategoryAxis pDateTimeAxis = new CategoryAxis();

            NumericalAxis pNumericalAxis = new NumericalAxis();

            // Income is green and expenses red; the data comes from the plan matching
            // PlanningSituationType.
            if (ChartType == General.enmChartType.IncomeExpenses)
            {
                text = Languages.HouseDescription(PlanningSituationType) + " - Inkomsten & Uitgaven";
                series1.Label = "Inkomsten";
                series1.Color = Android.Graphics.Color.Green;
                series1.SelectedDataPointColor = Android.Graphics.Color.DarkGreen;
                series1.StrokeColor = General.GetAndroidGraphicsColor(v.Context, Resource.Color.black);
                series2.Label = "Uitgaven";
                series2.Color = Android.Graphics.Color.Red;
                series2.StrokeColor = General.GetAndroidGraphicsColor(v.Context, Resource.Color.black);
                series2.SelectedDataPointColor = Android.Graphics.Color.DarkRed;
                if (PlanningSituationType == enmPlanningSituationType.CurrentSituation)
                {
                    series1.ItemsSource = DynamicLayouts.ChartData(ProcessPlanningResults.PlanningResultsCurrent, General.enmChartSerieType.TotalIncome);
                    series2.ItemsSource = DynamicLayouts.ChartData(ProcessPlanningResults.PlanningResultsCurrent, General.enmChartSerieType.TotalExpenses);
                }
                else
                {
                    series1.ItemsSource = DynamicLayouts.ChartData(ProcessPlanningResults.PlanningResultsAlternative, General.enmChartSerieType.TotalIncome);
                    series2.ItemsSource = DynamicLayouts.ChartData(ProcessPlanningResults.PlanningResultsAlternative, General.enmChartSerieType.TotalExpenses);
                }
            }
            else
            {
                // The wealth comparison always plots the current plan in blue against the
                // alternative in orange.
                text = "Vermogensvergelijking";
                series1.Label = Languages.HouseDescription(enmPlanningSituationType.CurrentSituation);
                series1.Color = General.GetAndroidGraphicsColor(v.Context, Resource.Color.blue);
                series1.StrokeColor = General.GetAndroidGraphicsColor(v.Context, Resource.Color.black);
                series1.SelectedDataPointColor = Android.Graphics.Color.DarkBlue;
                series1.ItemsSource = DynamicLayouts.ChartData(ProcessPlanningResults.PlanningResultsCurrent, General.enmChartSerieType.TotalWealth);
                series2.Label = Languages.HouseDescription(enmPlanningSituationType.AlternativeSituation);
                series2.Color = Android.Graphics.Color.Orange;
                series2.StrokeColor = General.GetAndroidGraphicsColor(v.Context, Resource.Color.black);
                series2.SelectedDataPointColor = Android.Graphics.Color.DarkOrange;
                series2.ItemsSource = DynamicLayouts.ChartData(ProcessPlanningResults.PlanningResultsAlternative, General.enmChartSerieType.TotalWealth);

            }

            chart.Legend.Visibility = Com.Syncfusion.Charts.Visibility.Visible;
            // This CategoryAxis is replaced three lines later by pDateTimeAxis, so the axis that
            // stays is the one with default interval and label placement.
            chart.PrimaryAxis = new CategoryAxis() { Interval = 5, LabelPlacement = LabelPlacement.BetweenTicks };
            chart.Legend.ToggleSeriesVisibility = true;

            chart.PrimaryAxis = pDateTimeAxis;

            pNumericalAxis.ShowMajorGridLines = true;
            // Each value label is converted to a whole number and printed with German grouping,
            // e.g. 1250000 becomes "€ 1.250.000"; zero prints as just "€ " because # drops zeros.
            pNumericalAxis.LabelCreated += (sender, e) =>
            {
                Com.Syncfusion.Charts.ChartAxis.ChartAxisLabel label = e.AxisLabel;
                System.Int64 Value = Convert.ToInt64(label.LabelContent);
                label.LabelContent = (string)Value.ToString("€ ###,###,###", new CultureInfo("de-DE"));
            };
            chart.SecondaryAxis = pNumericalAxis;

            // These names must match the properties of the items returned by
            // DynamicLayouts.ChartData, or the series shows no points.
            series1.XBindingPath = "xYear";
            series1.YBindingPath = "yValue";
            series1.StrokeWidth = 0.5f;
            series1.Width = 1.0;
            chart.Series.Add(series1);


            series2.XBindingPath = "xYear";
            series2.YBindingPath = "yValue";
            series2.StrokeWidth = 0.5f;
            series2.Width = 1.0f;
            chart.Series.Add(series2);

            // The chart is sized to the full screen in pixels; the width-to-height ratio of the
            // picture therefore follows the device.
            int width = v.Context.Resources.DisplayMetrics.WidthPixels;
            int height = v.Context.Resources.DisplayMetrics.HeightPixels;

            chart.LayoutParameters = new ViewGroup.LayoutParams(width, height);

            // The chart is never attached to a window, so Measure and Layout must run by hand;
            // without them the measured size stays zero and CreateBitmap throws for a zero width.
            chart.Measure(View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));

            chart.Layout(0, 0, chart.MeasuredWidth, chart.MeasuredHeight);

            // JPEG has no alpha channel, so a white background keeps transparent areas from
            // turning black in the image.
            chart.SetBackgroundColor(Android.Graphics.Color.White);

            Android.Graphics.Bitmap bitmap = Android.Graphics.Bitmap.CreateBitmap(chart.MeasuredWidth, chart.MeasuredHeight, Android.Graphics.Bitmap.Config.Argb8888);

            Android.Graphics.Canvas c = new Android.Graphics.Canvas(bitmap);
            chart.Draw(c);

            //'create file

            Java.IO.File file = new Java.IO.File(pathJPG);
            // CreateNewFile makes an empty file at the path, which was deleted at the start;
            // OpenOrCreate then opens it for writing.
            file.CreateNewFile();
            FileStream outStream = new FileStream(file.AbsolutePath, FileMode.OpenOrCreate);

            // Quality 100 gives the sharpest JPEG, at the price of a larger temporary file.
            bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, outStream);
            outStream.Flush();
            outStream.Close();

            //Add the pages into the PdfDocument.
            PdfPage PDFpageItemOne = pdfDocument.Pages.Add();

            PdfGrid pdfGrid = new PdfGrid();
            pdfGrid.Columns.Add(1);
            pdfGrid.Columns[0].Format = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);
            pdfGrid.Style.Font = new PdfStandardFont(PdfFontFamily.Helvetica, 12, PdfFontStyle.Bold);

            PdfGridRow pdfgridrow1 = pdfGrid.Rows.Add();
            pdfgridrow1.Cells[0].Value = text;

            pdfGrid.Draw(PDFpageItemOne, 0, 0);




            // Drawing goes straight onto the page graphics, with the image placed at 20, 40 and
            // scaled to 450 by 650 whatever the bitmap's own size.
            PdfGraphics PDFgraphics = PDFpageItemOne.Graphics;


            FileStream JPGfileStream = new FileStream(pathJPG, FileMode.Open);
            Syncfusion.Pdf.Graphics.PdfBitmap JPGfile = new Syncfusion.Pdf.Graphics.PdfBitmap(JPGfileStream);


            //Draw the image
            PDFgraphics.DrawImage(JPGfile, 20, 40, 450, 650);
            // The stream is closed only after DrawImage, and the file is deleted so the next chart
            // call finds the path free.
            JPGfileStream.Close();
            File.Delete(pathJPG);
        }



        #endregion




        #region METHODS NOT IN USE


        /// <summary>
        /// Returns true when the text, after removing "." and "€", converts through
        /// UsersInputfields.ConvertStringToLong to a value below zero; for example "-1.500" becomes
        /// "-1500". Other characters such as spaces or a comma are left in place for the conversion
        /// to handle.
        /// </summary>
        private bool ValueIsNegative(string ValueAsString)
        {
            string ValueAsStringWith = ValueAsString.Replace(".", "");
            ValueAsStringWith = ValueAsStringWith.Replace("€", "");
            if (UsersInputfields.ConvertStringToLong(ValueAsStringWith) >= 0)
            {
                return false;
            }
            return true;
        }

        #endregion

        #endregion
    }
}
