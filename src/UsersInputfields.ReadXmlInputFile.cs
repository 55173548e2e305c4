/*
 * Builds one clsInputFields planning input from a DataSet whose tables mirror the sheets of an
 * input file. Every cell is read as text, passed through Decrypt, and then converted to a string,
 * date, integer, long, single, boolean or enum value. GetInputFieldsFromXmlInputFileV1008 reads
 * the sheets in a fixed order. Sheets A, B and D are read from their first row. Every later sheet
 * pairs a single-letter marker table with a doubled-letter row table and turns each row into one
 * object in a collection. Enterprises from sheet Y also collect matching rows from the child
 * tables YYAYYA to YYGYYG by enterprise ID. Any exception discards the half-built result and
 * returns null.
 */
using System;
using System.Xml.Linq;

using static CymeTor.clsInputDefinitions;
using System.Data;
using static System.Net.WebRequestMethods;
using static CymeTor.Service;

namespace MisaTec;

internal partial class UsersInputfields
{
    /// <summary>
    /// Handling an input file version 10.08
    /// </summary>
    internal static clsInputFields GetInputFieldsFromXmlInputFileV1008(DataSet InputDataset, long UserID)
    {
        // The result is filled one section at a time as each sheet is parsed. The caller only ever
        // sees it when every sheet converts without an exception, because the catch returns null
        // rather than this partly filled object.
        clsInputFields InputFields = new clsInputFields();
        // Holds the single-letter marker table name of the section being read, such as "A" or "H".
        // It is reassigned at the start of every section and is used only for lookups, not in the
        // catch.
        String table = null;
        // Holds the doubled-letter row table of the current section; for example, "HH" holds the
        // investment rows when table is "H". It stays null through sections A and B, which index
        // their own table directly, and is first set in section C.
        String TableName = null;

        // Every statement inside can throw, and all failures end in the one catch at the bottom.
        // DataSet.Tables[name] yields null for an absent table, so the next member access throws
        // NullReferenceException. Rows[0] throws on a table with no rows, and an unknown column
        // name throws ArgumentException. Convert.ToInt32 and Convert.ToInt64 throw FormatException
        // on text that is not a whole number and OverflowException when it is out of range.
        try
        {
            // Write userID to input object
            clsUser clsUser = new clsUser();
            // The user ID is taken from the caller, not from the file, so the same file imported
            // by two users yields two results that differ only in this field.
            clsUser.ID = UserID;
            InputFields.User = clsUser;

            #region sheet A - Klient & Partner
            // Sheet A holds the customer and is required. The method reads only row 0, so any
            // further rows in table A are ignored. If table A is missing or empty, the first
            // lookup below throws and the whole import returns null.
            table = "A";

            // The customer, the German localization, the German state pension and the Dutch
            // localization start as four separate objects. They are wired together only after
            // their fields are filled, ending in
            // Customer.GermanLocalization.GesetzlicheRentenversicherung and
            // Customer.DutchLocalization.
            clsPerson Customer = new clsPerson();
            clsGermanPersonLocalization GermanCustomerLocalization = new clsGermanPersonLocalization();
            clsGermanStatePensionLocalization GermanCustomerStatePension = new clsGermanStatePensionLocalization();
            clsDutchPersonLocalization DutchCustomerLocalization = new clsDutchPersonLocalization();


			// The owner is fixed by the code, not read from the sheet. In the collection sheets
			// below, by contrast, the owner always comes from the row's first column.
			Customer.Owner = CymeTor.Service.enmOwnerType.Customer;
            // Reading starts at column A2, and A1 is never read here. Each cell follows the same
            // path: the DataRow field is turned to text with ToString, where a DBNull cell becomes
            // an empty string, and that text goes through Decrypt. Plain text fields such as the
            // surname, infix and first names are stored exactly as Decrypt returns them, with no
            // further conversion.
            Customer.Surname = Decrypt(InputDataset.Tables[table].Rows[0]["A2"].ToString());
            Customer.Infix = Decrypt(InputDataset.Tables[table].Rows[0]["A3"].ToString());
            Customer.FirstNames = Decrypt(InputDataset.Tables[table].Rows[0]["A4"].ToString());
            // Both the birth date (A5) and the date of marriage or partnership (A6) go through
            // ConvertStringToDate. Only the customer sheet carries the marriage date; sheet B has
            // no matching column.
            Customer.DateOfBirth = ConvertStringToDate(Decrypt(InputDataset.Tables[table].Rows[0]["A5"].ToString()));
            Customer.DateOfMarriageOrPartnership = ConvertStringToDate(Decrypt(InputDataset.Tables[table].Rows[0]["A6"].ToString()));
            // Casting an int to an enum in C# does not check that the number names a member. A
            // number with no matching member therefore still becomes a value of enmGenderType or
            // enmCivilStatusType here. Only text that Convert.ToInt32 cannot parse makes this line
            // throw and end the import.
            Customer.Gender = (enmGenderType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["A7"].ToString()));
            Customer.CivilStatus = (enmCivilStatusType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["A8"].ToString()));
            GermanCustomerLocalization.Bundesland = (enmGermanStateType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["A9"].ToString()));
            // Church-tax eligibility is a flag read through GetBooleanFromString, as are all other
            // yes/no fields in this method. The helper that decides which texts count as true is
            // not part of this method.
            GermanCustomerLocalization.KirchensteuerGeeignet = GetBooleanFromString(Decrypt(InputDataset.Tables[table].Rows[0]["A10"].ToString()));
            GermanCustomerLocalization.KrankenversicherungArt = (enmGermanHealthInsuranceType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["A11"].ToString()));
            GermanCustomerStatePension.TeilnahmeArt = (enmGermanStatePensionParticipationType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["A12"].ToString()));
            // Contribution months are parsed as a whole Int32. A value written with a fraction,
            // such as "12.5", throws FormatException, and the whole import then returns null.
            GermanCustomerStatePension.Beitragsmonate = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["A13"].ToString()));
            GermanCustomerStatePension.WartezeitErfuellt = GetBooleanFromString(Decrypt(InputDataset.Tables[table].Rows[0]["A14"].ToString()));
            // The two pension-point values (A15, A16) are read with ConvertStringToSingle with
            // false as the second argument. Nearly every rate in this method passes false. Only
            // the investment interest rate (HH15) and the mortgage interest rate (II12) pass true.
            GermanCustomerStatePension.AlteBundeslaendernRentenpunkte = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["A15"].ToString()),false);
            GermanCustomerStatePension.NeueBundeslaendernRentenpunkte = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["A16"].ToString()),false);
            // The state-pension object is attached to the German localization only after all five
            // of its fields (A12 to A16) are set, and the localization is then attached to the
            // customer in the next line.
            GermanCustomerLocalization.GesetzlicheRentenversicherung = GermanCustomerStatePension;
            Customer.GermanLocalization = GermanCustomerLocalization;
            // The Dutch customer fields occupy A17 to A21. Two are whole-number Int32 values, one
            // is a single-precision percentage, and two are flags.
            DutchCustomerLocalization.AowKortingsjaren = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["A17"].ToString()));
            DutchCustomerLocalization.MeewerkaftrekPercentage = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["A18"].ToString()),false);
            DutchCustomerLocalization.OudedagsreserveToepassen = GetBooleanFromString(Decrypt(InputDataset.Tables[table].Rows[0]["A19"].ToString()));
            DutchCustomerLocalization.StartjaarVanDeStartersaftrek = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["A20"].ToString()));
            DutchCustomerLocalization.ZelfstandigInkomenIsHoofdinkomen = GetBooleanFromString(Decrypt(InputDataset.Tables[table].Rows[0]["A21"].ToString()));
            Customer.DutchLocalization = DutchCustomerLocalization;
            // The customer is stored before sheet B is read. If any later sheet fails, however,
            // the catch drops the whole object, so callers never see a result holding a customer
            // but no partner.
            InputFields.Customer = Customer;

            // Sheet B holds the partner, is required, and only its row 0 is read. Its layout
            // matches sheet A minus the marriage date, so every later column number is one lower.
            // For example, partner gender is B6 where customer gender is A7, Bundesland is B8
            // against A9, and the last Dutch flag is B20 against A21.
            table = "B";

            clsPerson Partner = new clsPerson();
            clsGermanPersonLocalization GermanPartnerLocalization = new clsGermanPersonLocalization();
            clsGermanStatePensionLocalization GermanPartnerStatePension = new clsGermanStatePensionLocalization();
            clsDutchPersonLocalization DutchPartnerLocalization = new clsDutchPersonLocalization();


            // The owner is again fixed by the code, here as Partner. This is the only place the
            // Partner owner value is set without being read from a row.
            Partner.Owner = CymeTor.Service.enmOwnerType.Partner;
            Partner.Surname = Decrypt(InputDataset.Tables[table].Rows[0]["B2"].ToString());
            Partner.Infix = Decrypt(InputDataset.Tables[table].Rows[0]["B3"].ToString());
            Partner.FirstNames = Decrypt(InputDataset.Tables[table].Rows[0]["B4"].ToString());
            // After the birth date in B5 the partner sheet goes straight to gender in B6. No
            // DateOfMarriageOrPartnership is read for the partner, so that property keeps whatever
            // value clsPerson starts with.
            Partner.DateOfBirth = ConvertStringToDate(Decrypt(InputDataset.Tables[table].Rows[0]["B5"].ToString()));
            Partner.Gender = (enmGenderType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["B6"].ToString()));
            Partner.CivilStatus = (enmCivilStatusType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["B7"].ToString()));
            GermanPartnerLocalization.Bundesland = (enmGermanStateType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["B8"].ToString()));
            GermanPartnerLocalization.KirchensteuerGeeignet = GetBooleanFromString(Decrypt(InputDataset.Tables[table].Rows[0]["B9"].ToString()));
            GermanPartnerLocalization.KrankenversicherungArt = (enmGermanHealthInsuranceType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["B10"].ToString()));
            GermanPartnerStatePension.TeilnahmeArt = (enmGermanStatePensionParticipationType)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["B11"].ToString()));
            GermanPartnerStatePension.Beitragsmonate = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["B12"].ToString()));
            GermanPartnerStatePension.WartezeitErfuellt = GetBooleanFromString(Decrypt(InputDataset.Tables[table].Rows[0]["B13"].ToString()));
            // The partner's pension points use the same ConvertStringToSingle call with false as
            // the customer's fields A15 and A16, one column lower at B14 and B15.
            GermanPartnerStatePension.AlteBundeslaendernRentenpunkte = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["B14"].ToString()),false);
            GermanPartnerStatePension.NeueBundeslaendernRentenpunkte = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["B15"].ToString()),false);
            GermanPartnerLocalization.GesetzlicheRentenversicherung = GermanPartnerStatePension;
            Partner.GermanLocalization = GermanPartnerLocalization;
            DutchPartnerLocalization.AowKortingsjaren = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["B16"].ToString()));
            DutchPartnerLocalization.MeewerkaftrekPercentage = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["B17"].ToString()),false);
            DutchPartnerLocalization.OudedagsreserveToepassen = GetBooleanFromString(Decrypt(InputDataset.Tables[table].Rows[0]["B18"].ToString()));
            DutchPartnerLocalization.StartjaarVanDeStartersaftrek = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["B19"].ToString()));
            DutchPartnerLocalization.ZelfstandigInkomenIsHoofdinkomen = GetBooleanFromString(Decrypt(InputDataset.Tables[table].Rows[0]["B20"].ToString()));
            Partner.DutchLocalization = DutchPartnerLocalization;
            // A partner object is always built and attached, even when row 0 of sheet B holds only
            // empty values. This method has no way to mark the partner as absent.
            InputFields.Partner = Partner;

			#endregion
			#region sheet C - Kinderen

			// Section C uses the split every later sheet uses: "C" is only a presence marker, and
			// the child rows come from "CC". If C is absent, the loop is skipped and an empty
			// collection is stored. If C exists but CC does not, Tables["CC"] is null, the foreach
			// throws NullReferenceException, and the import returns null.
			table = "C";
            TableName = "CC";

            // The local variable has the same name as its type. Inside this method, the Add call
            // further down therefore goes to this instance.
            clsCollChildren clsCollChildren = new clsCollChildren();

            if (InputDataset.Tables[table] != null)
            {
                // Each CC row becomes exactly one child, added in row order. An empty CC table
                // gives an empty but non-null collection.
                foreach (DataRow row in InputDataset.Tables[TableName].Rows)
                {
                    // Unlike the customer, the partner and most collection entries, a child gets
                    // no Owner from this method. Column CC1 is never read.
                    clsPerson Child = new clsPerson();
                    Child.Surname = Decrypt(row["CC2"].ToString());
                    Child.Infix = Decrypt(row["CC3"].ToString());
                    Child.FirstNames = Decrypt(row["CC4"].ToString());
                    Child.DateOfBirth = ConvertStringToDate(Decrypt(row["CC5"].ToString()));
                    Child.Gender = (enmGenderType)Convert.ToInt32(Decrypt(row["CC6"].ToString()));
                    // The study end date (CC7) and the end date of living with the parents (CC8)
                    // use the same ConvertStringToDate path as the birth date. What an empty cell
                    // becomes is decided by that helper.
                    Child.StudyEndDate = ConvertStringToDate(Decrypt(row["CC7"].ToString()));
                    Child.LivingWithParentEndDate = ConvertStringToDate(Decrypt(row["CC8"].ToString()));
                    // Other		        
                    clsCollChildren.Add(Child);
                }
            }
            // The children collection is assigned in every successful run, even when sheet C is
            // absent, so CollChildren is never left unset on a returned result.
            InputFields.CollChildren = clsCollChildren;
			#endregion
			#region sheet D - Planningsgegevens

			// Sheet D, the planning properties, is required like A and B. Only row 0 is read, and
			// no marker and row-table pair is involved.
			table = "D";

            clsPlanningProperties PlanningProperties = new clsPlanningProperties();


            // The planning years and the decease and disability years (D1 to D6) are whole Int32
            // values. An empty or non-numeric cell makes Convert.ToInt32 throw unless Decrypt maps
            // it to digits.
            PlanningProperties.PlanningStartYear = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["D1"].ToString()));
            PlanningProperties.PlanningEndYear = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["D2"].ToString()));
            PlanningProperties.CustomerDeceaseYear = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["D3"].ToString()));
            PlanningProperties.CustomerDisabilityStartYear = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["D4"].ToString()));
            PlanningProperties.PartnerDeceaseYear = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["D5"].ToString()));
            PlanningProperties.PartnerDisabilityStartYear = Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["D6"].ToString()));
            // The inflation and reduction rates are single-precision values from
            // ConvertStringToSingle with false, the same call used for nearly every rate in this
            // method.
            PlanningProperties.InflationRate = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["D7"].ToString()),false);
            PlanningProperties.LivingCostAfterDeceaseReductionRate = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["D8"].ToString()),false);
            // The money amounts D9, D10 and D13 are parsed as whole Int64 values, so cents are not
            // accepted. For example, "1500" works, while "1500.50" throws FormatException and ends
            // the import.
            PlanningProperties.LivingCostAmount = Convert.ToInt64(Decrypt(InputDataset.Tables[table].Rows[0]["D9"].ToString()));
            PlanningProperties.LivingCostDueChild = Convert.ToInt64(Decrypt(InputDataset.Tables[table].Rows[0]["D10"].ToString()));
            PlanningProperties.LivingCostIndexationRate = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["D11"].ToString()),false);
            // The cost-method number is cast to enmLivingCostCalculationMethod without any check
            // that it names a member of that enum.
            PlanningProperties.LivingCostMethod = (enmLivingCostCalculationMethod)Convert.ToInt32(Decrypt(InputDataset.Tables[table].Rows[0]["D12"].ToString()));
            PlanningProperties.LivingCostSurplus = Convert.ToInt64(Decrypt(InputDataset.Tables[table].Rows[0]["D13"].ToString()));
            PlanningProperties.AdjustLivingCostDueChild = GetBooleanFromString(Decrypt(InputDataset.Tables[table].Rows[0]["D14"].ToString()));
            // D15 to D19 are the five interest rates that are not tied to a single item: the
            // mortgage rate after the fixed period, and the temporary personal and enterprise loan
            // and saving rates. All of them use ConvertStringToSingle with false.
            PlanningProperties.AfterFixationPeriodMortgageInterestRate = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["D15"].ToString()),false);
            PlanningProperties.TemporaryPersonalLoanInterestRate = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["D16"].ToString()),false);
            PlanningProperties.TemporaryPersonalSavingAccountInterestRate = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["D17"].ToString()),false);
            PlanningProperties.TemporaryEnterpriseCurrentAccountInterestRate = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["D18"].ToString()),false);
            PlanningProperties.TemporaryEnterpriseSavingAccountInterestRate = ConvertStringToSingle(Decrypt(InputDataset.Tables[table].Rows[0]["D19"].ToString()),false);
            // The planning properties are attached only after all nineteen D columns have
            // converted. A failure part-way leaves them unattached, but the catch then discards
            // everything anyway.
            InputFields.PlanningProperties = PlanningProperties;

			#endregion
			#region sheet E - Restvelden

			// Sheet E holds leftover German prior-year values. The marker is E and the rows come
			// from EE, with the same null rules as section C.
			table = "E";
            TableName = "EE";

            clsCollRemainingInputFields CollRemainingInputFields = new clsCollRemainingInputFields();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowRest in InputDataset.Tables[TableName].Rows)
                {
                    // A new remaining-fields object and a new German part are created for every
                    // row, so no two rows share a localization instance.
                    clsRemainingInputFields InputFieldsRest = new clsRemainingInputFields();
                    clsGermanRemainingInputFields GermanRest = new clsGermanRemainingInputFields();

                    // The owner comes from column EE1 as a numeric enum. Nothing here prevents two
                    // rows with the same owner, and both are added.
                    InputFieldsRest.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowRest["EE1"].ToString()));
                    // All six German prior-year amounts (EE2 to EE7) are whole Int64 values,
                    // including the monthly home-pension amount in EE2.
                    GermanRest.EigenheimrenteProMonatVergangenJahr = Convert.ToInt64(Decrypt(rowRest["EE2"].ToString()));
                    GermanRest.GesamteinkommenVergangenJahr = Convert.ToInt64(Decrypt(rowRest["EE3"].ToString()));
                    GermanRest.KirchensteuerAufEinkommensteuerVergangenJahr = Convert.ToInt64(Decrypt(rowRest["EE4"].ToString()));
                    GermanRest.VeraeusserungsFreibetraegeVergangenJahr = Convert.ToInt64(Decrypt(rowRest["EE5"].ToString()));
                    GermanRest.WohnfoerderkontoVergangenJahr = Convert.ToInt64(Decrypt(rowRest["EE6"].ToString()));
                    GermanRest.VerbleibenderVerlustvortragImVorjahr = Convert.ToInt64(Decrypt(rowRest["EE7"].ToString()));
                    // Only a German part is attached to each entry; sheet E has no Dutch columns.
                    InputFieldsRest.GermanLocalization = GermanRest;

                    // Other		        
                    CollRemainingInputFields.Add(InputFieldsRest);
                }
            }
            InputFields.CollRemainingInputFields = CollRemainingInputFields;
			#endregion
			#region sheet F - InkomenWerkOnderneming

			// Sheet F holds work and enterprise income, with marker F and rows from FF. Each row
			// carries three groups of columns: the income itself (FF1 to FF11), a company car
			// (FF12 to FF18 and FF23), and German trade-tax fields (FF19 to FF22).
			table = "F";
            TableName = "FF";

            clsCollWorkIncome CollWorkingIncome = new clsCollWorkIncome();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow row12 in InputDataset.Tables[TableName].Rows)
                {
                    // A fresh income object, company car, German localization and annual-values
                    // collection are made for every row, so later changes to one entry cannot leak
                    // into another.
                    clsWorkIncome Enterpriseincome = new clsWorkIncome();
                    clsCompanyCar CompanyCar = new clsCompanyCar();
                    clsGermanWorkIncomeLocalization GermanEnterpriseincome = new clsGermanWorkIncomeLocalization();
                    // The annual-values collection starts empty, and no cell in this method fills
                    // it.
                    clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                    Enterpriseincome.AnnualValues = Annualvalues;

                    Enterpriseincome.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(row12["FF1"].ToString()));
                    // IDs are kept as decrypted text, not as numbers. Other sheets refer to
                    // entries by text fields such as ReinvestmentID or LinkedLoanID, and nothing
                    // in this method checks that such a reference matches an existing ID.
                    Enterpriseincome.ID = Decrypt(row12["FF2"].ToString());
                    Enterpriseincome.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(row12["FF3"].ToString()));
                    Enterpriseincome.Description = Decrypt(row12["FF4"].ToString());
                    // The disability reduction rate and the part-time rate (FF8) are whole Int32
                    // values, unlike most rates, which are single-precision. For example, "80"
                    // parses, while "80.5" throws FormatException and ends the import.
                    Enterpriseincome.DisabilityReductionRate = Convert.ToInt32(Decrypt(row12["FF5"].ToString()));
                    Enterpriseincome.StartYear = Convert.ToInt32(Decrypt(row12["FF6"].ToString()));
                    Enterpriseincome.EndYear = Convert.ToInt32(Decrypt(row12["FF7"].ToString()));
                    Enterpriseincome.ParttimeRate = Convert.ToInt32(Decrypt(row12["FF8"].ToString()));
                    Enterpriseincome.EmploymentType = (enmEmploymentSourceType)Convert.ToInt32(Decrypt(row12["FF9"].ToString()));
                    Enterpriseincome.Amount = Convert.ToInt64(Decrypt(row12["FF10"].ToString()));
                    Enterpriseincome.IndexationRate = ConvertStringToSingle(Decrypt(row12["FF11"].ToString()),false);
                    // The company-car fields mix Int64 amounts, Int32 years and single-precision
                    // indexation rates.
                    CompanyCar.Contribution = Convert.ToInt64(Decrypt(row12["FF12"].ToString()));
                    CompanyCar.ContributionIndexationRate = ConvertStringToSingle(Decrypt(row12["FF13"].ToString()),false);
                    CompanyCar.DistanceToWork = Convert.ToInt64(Decrypt(row12["FF14"].ToString()));
                    CompanyCar.StartYear = Convert.ToInt32(Decrypt(row12["FF15"].ToString()));
                    CompanyCar.EndYear = Convert.ToInt32(Decrypt(row12["FF16"].ToString()));
                    CompanyCar.ListPrice = Convert.ToInt64(Decrypt(row12["FF17"].ToString()));
                    CompanyCar.ListPriceIndexationRate = ConvertStringToSingle(Decrypt(row12["FF18"].ToString()),false);
                    Enterpriseincome.CompanyCar = CompanyCar;
                    // The trade-tax rate Gewerbesteuerhebesatz is read as a whole Int64 here, just
                    // as for the enterprise at YYJ5. The profit-correction percentage, by
                    // contrast, is a single-precision value.
                    GermanEnterpriseincome.Gewerbesteuerhebesatz = Convert.ToInt64(Decrypt(row12["FF19"].ToString()));
                    GermanEnterpriseincome.ReingewinnKorrekturProzentsatz = ConvertStringToSingle(Decrypt(row12["FF20"].ToString()),false);
                    GermanEnterpriseincome.Veraesserungsgewinn = Convert.ToInt64(Decrypt(row12["FF21"].ToString()));
                    GermanEnterpriseincome.VeraesserungsgewinnJahr = Convert.ToInt32(Decrypt(row12["FF22"].ToString()));
                    // The car's tax rate sits in the last column, FF23, well after the other car
                    // columns. Columns are fetched by name, so the order of the assignments does
                    // not need to follow column numbers.
                    CompanyCar.TaxRate = ConvertStringToSingle(Decrypt(row12["FF23"].ToString()),false);
                    Enterpriseincome.GermanLocalization = GermanEnterpriseincome;

                    // Other		        
                    CollWorkingIncome.Add(Enterpriseincome);
                }
            }
            // The income collection is assigned whether or not sheet F is present, and it may be
            // empty.
            InputFields.CollWorkIncome = CollWorkingIncome;
			#endregion
			#region sheet G - Sozialversicherungs

			// Sheet G holds social-security benefits, with marker G and rows from GG.
			table = "G";
            TableName = "GG";
            clsCollSocialSecurityIndependentBenefits CollSocialSecurityIndependentBenefits = new clsCollSocialSecurityIndependentBenefits();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowG in InputDataset.Tables[TableName].Rows)
                {
                    clsSocialSecurityIndependentBenefit SocialSecurityIndependentBenefits = new clsSocialSecurityIndependentBenefit();
                    // The German part of a social-security benefit reuses the pension localization
                    // type, and only the four pension fields GG8 to GG11 are filled on it.
                    clsGermanPensionLocalization GermanSocialSecurityIndependentBenefits = new clsGermanPensionLocalization();
                    clsDutchSocialSecurityLocalization DutchSocialsecuritylocalization = new clsDutchSocialSecurityLocalization();

                    SocialSecurityIndependentBenefits.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowG["GG1"].ToString()));
                    SocialSecurityIndependentBenefits.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowG["GG2"].ToString()));
                    SocialSecurityIndependentBenefits.Description = Decrypt(rowG["GG3"].ToString());
                    // ExistingBenefit is a flag, while StartYear, EndYear and Amount below are
                    // whole numbers, with Amount parsed as Int64.
                    SocialSecurityIndependentBenefits.ExistingBenefit = GetBooleanFromString(Decrypt(rowG["GG4"].ToString()));
                    SocialSecurityIndependentBenefits.StartYear = Convert.ToInt32(Decrypt(rowG["GG5"].ToString()));
                    SocialSecurityIndependentBenefits.EndYear = Convert.ToInt32(Decrypt(rowG["GG6"].ToString()));
                    SocialSecurityIndependentBenefits.Amount = Convert.ToInt64(Decrypt(rowG["GG7"].ToString()));
                    GermanSocialSecurityIndependentBenefits.RenteArt = (enmGermanSocialSecuritySourceType)Convert.ToInt32(Decrypt(rowG["GG8"].ToString()));
                    GermanSocialSecurityIndependentBenefits.RentenEinnahmeAnfangsjahr = Convert.ToInt32(Decrypt(rowG["GG9"].ToString()));
                    GermanSocialSecurityIndependentBenefits.RentenEinnahmeInErsteVolleJahr = Convert.ToInt64(Decrypt(rowG["GG10"].ToString()));
                    GermanSocialSecurityIndependentBenefits.RentenFreibetrag = Convert.ToInt64(Decrypt(rowG["GG11"].ToString()));
                    SocialSecurityIndependentBenefits.GermanLocalization = GermanSocialSecurityIndependentBenefits;
                    // The Dutch part holds only the benefit type from GG12, cast to its enum
                    // without range checking.
                    DutchSocialsecuritylocalization.SocialeUitkeringType = (enmDutchSocialSecuritySourceType)Convert.ToInt32(Decrypt(rowG["GG12"].ToString()));
                    SocialSecurityIndependentBenefits.DutchLocalization = DutchSocialsecuritylocalization;

                    // Other		        
                    CollSocialSecurityIndependentBenefits.Add(SocialSecurityIndependentBenefits);
                }
            }
            InputFields.CollSocialSecurityIndependentBenefits = CollSocialSecurityIndependentBenefits;
			#endregion
			#region sheet H - Beleggings

			// Sheet H holds investments and saving accounts, with marker H and rows from HH. Its
			// 24 columns give each entry an ID, contribution, balance, benefit, rate, priority,
			// German and Dutch data.
			table = "H";
            TableName = "HH";

            clsCollInvestments CollInvestments = new clsCollInvestments();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowH in InputDataset.Tables[TableName].Rows)
                {
                    clsInvestment Investments = new clsInvestment();
                    clsGermanInvestmentLocalization GermanCIL = new clsGermanInvestmentLocalization();
                    clsDutchInvestmentLocalization DutchIIL = new clsDutchInvestmentLocalization();

                    Investments.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowH["HH1"].ToString()));
                    Investments.ID = Decrypt(rowH["HH2"].ToString());
                    Investments.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowH["HH3"].ToString()));
                    Investments.Description = Decrypt(rowH["HH4"].ToString());
                    // The contribution (HH5), the account balance limit (HH9) and the opening
                    // balance (HH10) are Int64 amounts, while the contribution duration (HH6) is
                    // an Int32.
                    Investments.Contribution = Convert.ToInt64(Decrypt(rowH["HH5"].ToString()));
                    Investments.ContributionDuration = Convert.ToInt32(Decrypt(rowH["HH6"].ToString()));
                    Investments.InvestmentIsSavingAccount = GetBooleanFromString(Decrypt(rowH["HH7"].ToString()));
                    Investments.BlockedAccount = GetBooleanFromString(Decrypt(rowH["HH8"].ToString()));
                    Investments.AccountBalanceLimit = Convert.ToInt64(Decrypt(rowH["HH9"].ToString()));
                    Investments.AccountBalanceAtPlanningStartYear = Convert.ToInt64(Decrypt(rowH["HH10"].ToString()));
                    Investments.BenefitStartYear = Convert.ToInt32(Decrypt(rowH["HH11"].ToString()));
                    Investments.BenefitDuration = Convert.ToInt32(Decrypt(rowH["HH12"].ToString()));
                    Investments.StartYear = Convert.ToInt32(Decrypt(rowH["HH13"].ToString()));
                    Investments.EndYear = Convert.ToInt32(Decrypt(rowH["HH14"].ToString()));
                    // This interest rate passes true to ConvertStringToSingle, while the dividend
                    // and growth rates just below pass false. The mortgage rate at II12 is the
                    // only other field that passes true, so any change to how that helper treats
                    // its flag affects only these two fields.
                    Investments.InterestRate = ConvertStringToSingle(Decrypt(rowH["HH15"].ToString()),true);
                    Investments.DividendRate = ConvertStringToSingle(Decrypt(rowH["HH16"].ToString()),false);
                    Investments.GrowthRate = ConvertStringToSingle(Decrypt(rowH["HH17"].ToString()),false);
                    // The reinvestment and withdrawal priorities share enmPriorityType with the
                    // enterprise floating assets (YYDYYD14 and YYDYYD15) and liabilities (YYGYYG10
                    // and YYGYYG11).
                    Investments.ReinvestmentPriority = (enmPriorityType)Convert.ToInt32(Decrypt(rowH["HH18"].ToString()));
                    Investments.WithdrawalPriority = (enmPriorityType)Convert.ToInt32(Decrypt(rowH["HH19"].ToString()));
                    Investments.InvestmentPrinciple = (enmInvestmentPrincipleType)Convert.ToInt32(Decrypt(rowH["HH20"].ToString()));
                    // The German flags are stored in a new investment localization per row. HH23,
                    // read after this localization is attached, belongs to the investment itself,
                    // not to the German part.
                    GermanCIL.AltersvorsorgezulageGeeignet = GetBooleanFromString(Decrypt(rowH["HH21"].ToString()));
                    GermanCIL.BausparvertragGeeignet = GetBooleanFromString(Decrypt(rowH["HH22"].ToString()));
                    Investments.GermanLocalization = GermanCIL;
                    Investments.ContributionIndexationRate = ConvertStringToSingle(Decrypt(rowH["HH23"].ToString()),false);
                    // The Dutch part carries a single flag from HH24.
                    DutchIIL.GroeneBelegging = GetBooleanFromString(Decrypt(rowH["HH24"].ToString()));
                    Investments.DutchLocalization = DutchIIL;

                    // Other		        
                    CollInvestments.Add(Investments);
                }
            }
            InputFields.CollInvestments = CollInvestments;
			#endregion
			#region sheet I - Hypotheeklens & spaarhy

			table = "I";
            TableName = "II";

            clsCollMortgages CollMortgages = new clsCollMortgages();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowI in InputDataset.Tables[TableName].Rows)
                {
                    clsMortgage Mortages = new clsMortgage();
                    clsGermanMortgageLocalization GermanMortagesLocalization = new clsGermanMortgageLocalization();
                    clsDutchMortgageLocalization DutchMortagesLocalization = new clsDutchMortgageLocalization();
                    clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                    Mortages.AnnualValues = Annualvalues;

                    Mortages.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowI["II1"].ToString()));
                    Mortages.ID = Decrypt(rowI["II2"].ToString());
                    Mortages.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowI["II3"].ToString()));
                    Mortages.Description = Decrypt(rowI["II4"].ToString());
                    Mortages.StartYear = Convert.ToInt32(Decrypt(rowI["II5"].ToString()));
                    Mortages.EndYear = Convert.ToInt32(Decrypt(rowI["II6"].ToString()));
                    // MortgageType is read from II7 as a number and cast to enmMortgageType. The
                    // receivables sheet reuses the same enum for its category at MM7.
                    Mortages.MortgageType = (enmMortgageType)Convert.ToInt32(Decrypt(rowI["II7"].ToString()));
                    Mortages.FixedInterestMutationYear = Convert.ToInt32(Decrypt(rowI["II8"].ToString()));
                    // ReinvestmentID is stored as decrypted text and is not matched against the
                    // IDs read elsewhere in this method.
                    Mortages.ReinvestmentID = Decrypt(rowI["II9"].ToString());
                    Mortages.RedemptionDueDecease = GetBooleanFromString(Decrypt(rowI["II10"].ToString()));
                    Mortages.DebtAtStartYear = Convert.ToInt64(Decrypt(rowI["II11"].ToString()));
                    // The mortgage interest rate is the second and last field that passes true to
                    // ConvertStringToSingle. Its Dutch and German siblings and every other rate
                    // pass false.
                    Mortages.InterestRate = ConvertStringToSingle(Decrypt(rowI["II12"].ToString()),true);
                    GermanMortagesLocalization.AltersvorsorgezulageGeeignet = GetBooleanFromString(Decrypt(rowI["II13"].ToString()));
                    Mortages.GermanLocalization = GermanMortagesLocalization;
                    // The Dutch part holds a deductibility flag (II14) and its end year (II15).
                    // The German part holds one eligibility flag (II13).
                    DutchMortagesLocalization.RenteFiscaalAftrekbaar = GetBooleanFromString(Decrypt(rowI["II14"].ToString()));
                    DutchMortagesLocalization.RenteFiscaalAftrekbaarEindjaar = Convert.ToInt32(Decrypt(rowI["II15"].ToString()));
                    Mortages.DutchLocalization = DutchMortagesLocalization;

                    // Other		        
                    CollMortgages.Add(Mortages);
                }
            }
            InputFields.CollMortgages = CollMortgages;
			#endregion
			#region sheet J - Consumptieve

			// Sheet J holds consumer loans, with marker J and rows from JJ. These loans have no
			// localization objects.
			table = "J";
            TableName = "JJ";
            clsCollConsumerLoans CollConsumptionLoans = new clsCollConsumerLoans();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowJ in InputDataset.Tables[TableName].Rows)
                {
                    clsConsumerLoan ConsumptionLoans = new clsConsumerLoan();
                    clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                    ConsumptionLoans.AnnualValues = Annualvalues;

                    ConsumptionLoans.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowJ["JJ1"].ToString()));
                    ConsumptionLoans.ID = Decrypt(rowJ["JJ2"].ToString());
                    ConsumptionLoans.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowJ["JJ3"].ToString()));
                    ConsumptionLoans.Description = Decrypt(rowJ["JJ4"].ToString());
                    ConsumptionLoans.StartYear = Convert.ToInt32(Decrypt(rowJ["JJ5"].ToString()));
                    ConsumptionLoans.EndYear = Convert.ToInt32(Decrypt(rowJ["JJ6"].ToString()));
                    // Two flags shape each loan: DischargeDebtDueDecease from JJ7 and
                    // SingleRedemption from JJ9.
                    ConsumptionLoans.DischargeDebtDueDecease = GetBooleanFromString(Decrypt(rowJ["JJ7"].ToString()));
                    ConsumptionLoans.ReinvestmentID = Decrypt(rowJ["JJ8"].ToString());
                    ConsumptionLoans.SingleRedemption = GetBooleanFromString(Decrypt(rowJ["JJ9"].ToString()));
                    ConsumptionLoans.DebtAtStartYear = Convert.ToInt64(Decrypt(rowJ["JJ10"].ToString()));
                    // Unlike the mortgage rate, this loan rate goes through ConvertStringToSingle
                    // with false.
                    ConsumptionLoans.InterestRate = ConvertStringToSingle(Decrypt(rowJ["JJ11"].ToString()),false);

                    // Other
                    CollConsumptionLoans.Add(ConsumptionLoans);
                }
            }
            InputFields.CollConsumerLoans = CollConsumptionLoans;
			#endregion
			#region sheet K - Onroerend goedkst

			// Sheet K holds real estate, with marker K and rows from KK. Each property records an
			// ID, links to a loan and a reinvestment, a private-residence flag, and values.
			table = "K";
            TableName = "KK";
            clsCollRealEstates CollRealEstates = new clsCollRealEstates();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowK in InputDataset.Tables[TableName].Rows)
                {
                    clsRealEstate RealEstates = new clsRealEstate();
                    clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                    RealEstates.AnnualValues = Annualvalues;

                    RealEstates.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowK["KK1"].ToString()));
                    RealEstates.ID = Decrypt(rowK["KK2"].ToString());
                    RealEstates.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowK["KK3"].ToString()));
                    RealEstates.Description = Decrypt(rowK["KK4"].ToString());
                    RealEstates.StartYear = Convert.ToInt32(Decrypt(rowK["KK5"].ToString()));
                    RealEstates.EndYear = Convert.ToInt32(Decrypt(rowK["KK6"].ToString()));
                    RealEstates.TaxReleaseForCapitalGainApplicable = GetBooleanFromString(Decrypt(rowK["KK7"].ToString()));
                    // LinkedLoanID is plain decrypted text, and nothing here checks that a
                    // mortgage or loan with that ID exists.
                    RealEstates.LinkedLoanID = Decrypt(rowK["KK8"].ToString());
                    RealEstates.ReinvestmentID = Decrypt(rowK["KK9"].ToString());
                    RealEstates.PrivateResidence = GetBooleanFromString(Decrypt(rowK["KK10"].ToString()));
                    // Market value, rental income, other rental costs and the property-tax value
                    // (KK11 to KK14) are all whole Int64 amounts.
                    RealEstates.MarketValue = Convert.ToInt64(Decrypt(rowK["KK11"].ToString()));
                    RealEstates.RentalIncome = Convert.ToInt64(Decrypt(rowK["KK12"].ToString()));
                    RealEstates.OtherRentalCosts = Convert.ToInt64(Decrypt(rowK["KK13"].ToString()));
                    RealEstates.PropertyTaxValue = Convert.ToInt64(Decrypt(rowK["KK14"].ToString()));
                    RealEstates.IndexationRate = ConvertStringToSingle(Decrypt(rowK["KK15"].ToString()),false);

                    // Other		        
                    CollRealEstates.Add(RealEstates);
                }
            }
            InputFields.CollRealEstates = CollRealEstates;
			#endregion
			#region sheet L - Roerende goederen

			// Sheet L holds movable property, with marker L and rows from LL. No ID column is
			// read, so other entries cannot point at a movable property by ID.
			table = "L";
            TableName = "LL";
            clsCollMovableProperties CollMoveableProperties = new clsCollMovableProperties();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowL in InputDataset.Tables[TableName].Rows)
                {
                    clsMovableProperty MovableProperty = new clsMovableProperty();

                    MovableProperty.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowL["LL1"].ToString()));
                    MovableProperty.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowL["LL2"].ToString()));
                    MovableProperty.Description = Decrypt(rowL["LL3"].ToString());
                    MovableProperty.StartYear = Convert.ToInt32(Decrypt(rowL["LL4"].ToString()));
                    MovableProperty.EndYear = Convert.ToInt32(Decrypt(rowL["LL5"].ToString()));
                    MovableProperty.ReinvestmentID = Decrypt(rowL["LL6"].ToString());
                    // Amount is a whole Int64 amount, and IndexationRate in LL8 is
                    // single-precision.
                    MovableProperty.Amount = Convert.ToInt64(Decrypt(rowL["LL7"].ToString()));
                    MovableProperty.IndexationRate = ConvertStringToSingle(Decrypt(rowL["LL8"].ToString()),false);

                    // Other		        
                    CollMoveableProperties.Add(MovableProperty);
                }
            }
            InputFields.CollMovableProperties = CollMoveableProperties;
			#endregion
			#region sheet M - Vorderingen

			// Sheet M holds receivables, with marker M and rows from MM. Its layout follows the
			// mortgage sheet: an ID, a category, the year the fixed interest changes, a
			// reinvestment ID, an opening amount and a rate.
			table = "M";
            TableName = "MM";
            clsCollReceivables CollReceivables = new clsCollReceivables();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowM in InputDataset.Tables[TableName].Rows)
                {
                    clsReceivable Receivable = new clsReceivable();
                    clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                    Receivable.AnnualValues = Annualvalues;

                    Receivable.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowM["MM1"].ToString()));
                    Receivable.ID = Decrypt(rowM["MM2"].ToString());
                    Receivable.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowM["MM3"].ToString()));
                    Receivable.Description = Decrypt(rowM["MM4"].ToString());
                    Receivable.StartYear = Convert.ToInt32(Decrypt(rowM["MM5"].ToString()));
                    Receivable.EndYear = Convert.ToInt32(Decrypt(rowM["MM6"].ToString()));
                    // The category number is cast to enmMortgageType, the same enum the mortgage
                    // sheet uses at II7.
                    Receivable.ReceivablesCategory = (enmMortgageType)Convert.ToInt32(Decrypt(rowM["MM7"].ToString()));
                    Receivable.FixedInterestMutationYear = Convert.ToInt32(Decrypt(rowM["MM8"].ToString()));
                    Receivable.ReinvestmentID = Decrypt(rowM["MM9"].ToString());
                    Receivable.AmountAtStartYear = Convert.ToInt64(Decrypt(rowM["MM10"].ToString()));
                    // Unlike the mortgage rate, the receivable rate passes false to
                    // ConvertStringToSingle.
                    Receivable.InterestRate = ConvertStringToSingle(Decrypt(rowM["MM11"].ToString()),false);

                    // Other		        
                    CollReceivables.Add(Receivable);
                }
            }
            InputFields.CollReceivables = CollReceivables;
			#endregion
			#region sheet N - Woonlasten

			// Sheet N holds living costs, with marker N and rows from NN. Each row carries its own
			// amount, indexation and decrease rates, with no ID and no localization.
			table = "N";
            TableName = "NN";
            clsCollLivingCosts CollLivingCosts = new clsCollLivingCosts();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowN in InputDataset.Tables[TableName].Rows)
                {
                    clsLivingCost LivingCost = new clsLivingCost();

                    LivingCost.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowN["NN1"].ToString()));
                    LivingCost.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowN["NN2"].ToString()));
                    LivingCost.Description = Decrypt(rowN["NN3"].ToString());
                    LivingCost.StartYear = Convert.ToInt32(Decrypt(rowN["NN4"].ToString()));
                    LivingCost.EndYear = Convert.ToInt32(Decrypt(rowN["NN5"].ToString()));
                    LivingCost.Amount = Convert.ToInt64(Decrypt(rowN["NN6"].ToString()));
                    LivingCost.IndexationRate = ConvertStringToSingle(Decrypt(rowN["NN7"].ToString()),false);
                    // Three separate decrease rates are read: after the customer's decease (NN8),
                    // after the partner's decease (NN9), and a general one (NN10). The general
                    // rate only has a start year, DecreaseRateStartYear in NN11.
                    LivingCost.CustomerDeceaseDecreaseRate = ConvertStringToSingle(Decrypt(rowN["NN8"].ToString()),false);
                    LivingCost.PartnerDeceaseDecreaseRate = ConvertStringToSingle(Decrypt(rowN["NN9"].ToString()),false);
                    LivingCost.DecreaseRate = ConvertStringToSingle(Decrypt(rowN["NN10"].ToString()),false);
                    LivingCost.DecreaseRateStartYear = Convert.ToInt32(Decrypt(rowN["NN11"].ToString()));

                    // Other		        
                    CollLivingCosts.Add(LivingCost);
                }
            }
            InputFields.CollLivingCosts = CollLivingCosts;
			#endregion
			#region sheet O - Kapitaalverz

			// Sheet O holds capital-sum life insurance, with marker O and rows from OO. Each row
			// fills the policy (OO1 to OO20), a maturity-value foundation (OO21 and OO22) and one
			// Dutch flag (OO23).
			table = "O";
            TableName = "OO";
            clsCollCapitalSumLifeInsurances CollCapitalSumLifeInsurances = new clsCollCapitalSumLifeInsurances();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowO in InputDataset.Tables[TableName].Rows)
                {
                    clsCapitalSumLifeInsurance CapitalSumLifeInsurance = new clsCapitalSumLifeInsurance();

                    CapitalSumLifeInsurance.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowO["OO1"].ToString()));
                    CapitalSumLifeInsurance.ID = Decrypt(rowO["OO2"].ToString());
                    CapitalSumLifeInsurance.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowO["OO3"].ToString()));
                    CapitalSumLifeInsurance.Description = Decrypt(rowO["OO4"].ToString());
                    CapitalSumLifeInsurance.LifeInsuranceType = (enmLifeInsuranceType)Convert.ToInt32(Decrypt(rowO["OO5"].ToString()));
                    // InsuredPerson is a separate enum from Owner, so the owner of a policy and
                    // the insured person are stored independently.
                    CapitalSumLifeInsurance.InsuredPerson = (enmInsuredPersonType)Convert.ToInt32(Decrypt(rowO["OO6"].ToString()));
                    CapitalSumLifeInsurance.StartYear = Convert.ToInt32(Decrypt(rowO["OO7"].ToString()));
                    CapitalSumLifeInsurance.EndYear = Convert.ToInt32(Decrypt(rowO["OO8"].ToString()));
                    // The regular and additional premiums are Int64 amounts, each with its own
                    // Int32 duration (OO10 and OO12).
                    CapitalSumLifeInsurance.Premium = Convert.ToInt64(Decrypt(rowO["OO9"].ToString()));
                    CapitalSumLifeInsurance.PremiumDuration = Convert.ToInt32(Decrypt(rowO["OO10"].ToString()));
                    CapitalSumLifeInsurance.AdditionalPremium = Convert.ToInt64(Decrypt(rowO["OO11"].ToString()));
                    CapitalSumLifeInsurance.AdditionalPremiumDuration = Convert.ToInt32(Decrypt(rowO["OO12"].ToString()));
                    CapitalSumLifeInsurance.PremiumIndexationRate = ConvertStringToSingle(Decrypt(rowO["OO13"].ToString()),false);
                    CapitalSumLifeInsurance.DisabilityCoverageRate = ConvertStringToSingle(Decrypt(rowO["OO14"].ToString()),false);
                    CapitalSumLifeInsurance.DisabilityReleaseRate = ConvertStringToSingle(Decrypt(rowO["OO15"].ToString()),false);
                    // The waiting-period number is cast to enmDisabilityWaitingPeriodType. Sheets
                    // P, Q, R, V, W and X read the same enum in the same way.
                    CapitalSumLifeInsurance.DisabilityWaitingPeriod = (enmDisabilityWaitingPeriodType)Convert.ToInt32(Decrypt(rowO["OO16"].ToString()));
                    CapitalSumLifeInsurance.BenefitAtDeath = Convert.ToInt64(Decrypt(rowO["OO17"].ToString()));
                    CapitalSumLifeInsurance.GrossProductReturnRate = ConvertStringToSingle(Decrypt(rowO["OO18"].ToString()),false);
                    CapitalSumLifeInsurance.MaturityValue = Convert.ToInt64(Decrypt(rowO["OO19"].ToString()));
                    CapitalSumLifeInsurance.ReinvestmentID = Decrypt(rowO["OO20"].ToString());
                    // A fresh maturity-value foundation is made per row and filled from OO21 and
                    // OO22 before it is attached.
                    clsLifeInsuranceMaturityValueFoundation MaturityValueFoundation = new clsLifeInsuranceMaturityValueFoundation();
                    MaturityValueFoundation.PolicyFee = Convert.ToInt64(Decrypt(rowO["OO21"].ToString()));
                    MaturityValueFoundation.ProductCostsRate = ConvertStringToSingle(Decrypt(rowO["OO22"].ToString()),false);
                    CapitalSumLifeInsurance.MaturityValueFoundation = MaturityValueFoundation;
                    // The Dutch part records only whether the policy value is taxed in box 3, from
                    // OO23.
                    clsDutchCapitalSumLifeInsuranceLocalization DutchCapitalSumLifeInsuranceLocalization = new clsDutchCapitalSumLifeInsuranceLocalization();
                    DutchCapitalSumLifeInsuranceLocalization.PoliswaardeIsBelastInBox3 = GetBooleanFromString(Decrypt(rowO["OO23"].ToString()));
                    CapitalSumLifeInsurance.DutchLocalization = DutchCapitalSumLifeInsuranceLocalization;

                    // Other		        
                    CollCapitalSumLifeInsurances.Add(CapitalSumLifeInsurance);
                }
            }
            InputFields.CollCapitalSumLifeInsurances = CollCapitalSumLifeInsurances;
			#endregion
			#region sheet P - Lijfrenteverz

			// Sheet P holds annuity insurance, with marker P and rows from PP. Each row fills 37
			// columns across the policy, a German part, an actuarial foundation (PP22 to PP35) and
			// a maturity-value foundation (PP36 and PP37).
			table = "P";
            TableName = "PP";
            clsCollAnnuityInsurances CollAnnuityInsurances = new clsCollAnnuityInsurances();

            if (InputDataset.Tables[table] != null)
            {

                foreach (DataRow rowP in InputDataset.Tables[TableName].Rows)
                {
                    clsAnnuityInsurance AnnuityInsurance = new clsAnnuityInsurance();

                    AnnuityInsurance.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowP["PP1"].ToString()));
                    AnnuityInsurance.ID = Decrypt(rowP["PP2"].ToString());
                    AnnuityInsurance.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowP["PP3"].ToString()));
                    AnnuityInsurance.Description = Decrypt(rowP["PP4"].ToString());
                    AnnuityInsurance.LifeInsuranceType = (enmLifeInsuranceType)Convert.ToInt32(Decrypt(rowP["PP5"].ToString()));
                    AnnuityInsurance.InsuredPerson = (enmInsuredPersonType)Convert.ToInt32(Decrypt(rowP["PP6"].ToString()));
                    AnnuityInsurance.StartYear = Convert.ToInt32(Decrypt(rowP["PP7"].ToString()));
                    AnnuityInsurance.EndYear = Convert.ToInt32(Decrypt(rowP["PP8"].ToString()));
                    // PremiumPayment is an enum read from PP9.
                    AnnuityInsurance.PremiumPayment = (enmPremiumPaymentType)Convert.ToInt32(Decrypt(rowP["PP9"].ToString()));
                    AnnuityInsurance.Premium = Convert.ToInt64(Decrypt(rowP["PP10"].ToString()));
                    AnnuityInsurance.PremiumDuration = Convert.ToInt32(Decrypt(rowP["PP11"].ToString()));
                    AnnuityInsurance.PremiumIndexationRate = ConvertStringToSingle(Decrypt(rowP["PP12"].ToString()),false);
                    AnnuityInsurance.DisabilityCoverageRate = ConvertStringToSingle(Decrypt(rowP["PP13"].ToString()),false);
                    AnnuityInsurance.DisabilityReleaseRate = ConvertStringToSingle(Decrypt(rowP["PP14"].ToString()),false);
                    AnnuityInsurance.DisabilityWaitingPeriod = (enmDisabilityWaitingPeriodType)Convert.ToInt32(Decrypt(rowP["PP15"].ToString()));
                    AnnuityInsurance.BenefitAtDeath = Convert.ToInt64(Decrypt(rowP["PP16"].ToString()));
                    AnnuityInsurance.GrossProductReturnRate = ConvertStringToSingle(Decrypt(rowP["PP17"].ToString()),false);
                    AnnuityInsurance.MaturityValue = Convert.ToInt64(Decrypt(rowP["PP18"].ToString()));
                    // CalculateBenefitsFromInsuredSum is a flag read alongside a fixed Benefit
                    // amount in PP20. This method stores both values without relating them.
                    AnnuityInsurance.CalculateBenefitsFromInsuredSum = GetBooleanFromString(Decrypt(rowP["PP19"].ToString()));
                    AnnuityInsurance.Benefit = Convert.ToInt64(Decrypt(rowP["PP20"].ToString()));
                    // The German part holds only the private-annuity type from PP21.
                    clsGermanAnnuityInsuranceLocalization GermanAnnuityInsuranceLocalization = new clsGermanAnnuityInsuranceLocalization();
                    GermanAnnuityInsuranceLocalization.PrivateRentenversicherungArt = (enmGermanAnnuityInsuranceType)Convert.ToInt32(Decrypt(rowP["PP21"].ToString()));
                    AnnuityInsurance.GermanLocalization = GermanAnnuityInsuranceLocalization;
                    // The actuarial foundation has its own InsuredPerson (PP22), read
                    // independently of the policy's InsuredPerson in PP6. The sheet can therefore
                    // hold two different values.
                    clsActuarialFoundation ActuarialFoundation = new clsActuarialFoundation();
                    ActuarialFoundation.InsuredPerson = (enmInsuredPersonType)Convert.ToInt32(Decrypt(rowP["PP22"].ToString()));
                    ActuarialFoundation.MaturityExpirationBenefitDuration = Convert.ToInt32(Decrypt(rowP["PP23"].ToString()));
                    ActuarialFoundation.EarlyExpirationBenefitDuration = Convert.ToInt32(Decrypt(rowP["PP24"].ToString()));
                    ActuarialFoundation.InterestRate = Convert.ToInt32(Decrypt(rowP["PP25"].ToString()));
                    ActuarialFoundation.BenefitPayment = (enmBenefitPaymentType)Convert.ToInt32(Decrypt(rowP["PP26"].ToString()));
                    // The mortality table and benefit-payment kind are enums. The same two enums
                    // are read for enterprise provisions at YYFYYF16 and YYFYYF17.
                    ActuarialFoundation.MortalityTable = (enmMortalityTableType)Convert.ToInt32(Decrypt(rowP["PP27"].ToString()));
                    ActuarialFoundation.BenefitIndexationRate = ConvertStringToSingle(Decrypt(rowP["PP28"].ToString()),false);
                    // The male and female age reductions are whole Int32 values.
                    ActuarialFoundation.MaleAgeReduction = Convert.ToInt32(Decrypt(rowP["PP29"].ToString()));
                    ActuarialFoundation.FemaleAgeReduction = Convert.ToInt32(Decrypt(rowP["PP30"].ToString()));
                    ActuarialFoundation.ReinvestmentExpiredDuration = Convert.ToInt32(Decrypt(rowP["PP31"].ToString()));
                    ActuarialFoundation.ReinvestmentInterestRate = Convert.ToInt32(Decrypt(rowP["PP32"].ToString()));
                    ActuarialFoundation.CostRate = ConvertStringToSingle(Decrypt(rowP["PP33"].ToString()),false);
                    ActuarialFoundation.CustomerTransitionRate = ConvertStringToSingle(Decrypt(rowP["PP34"].ToString()),false);
                    ActuarialFoundation.PartnerTransitionRate = ConvertStringToSingle(Decrypt(rowP["PP35"].ToString()),false);
                    AnnuityInsurance.ActuarialFoundation = ActuarialFoundation;
                    // The maturity-value foundation uses the same two fields as on sheet O, here
                    // in PP36 and PP37.
                    clsLifeInsuranceMaturityValueFoundation LifeInsuranceMaturityValueFoundation = new clsLifeInsuranceMaturityValueFoundation();
                    LifeInsuranceMaturityValueFoundation.PolicyFee = Convert.ToInt64(Decrypt(rowP["PP36"].ToString()));
                    LifeInsuranceMaturityValueFoundation.ProductCostsRate = ConvertStringToSingle(Decrypt(rowP["PP37"].ToString()),false);
                    AnnuityInsurance.MaturityValueFoundation = LifeInsuranceMaturityValueFoundation;

                    // Other		        
                    CollAnnuityInsurances.Add(AnnuityInsurance);
                }
            }
            InputFields.CollAnnuityInsurances = CollAnnuityInsurances;
			#endregion
			#region sheet Q - Lijfrenteverz

			// Sheet Q holds annuity-based recurring benefits that are independent of a policy,
			// with marker Q and rows from QQ. These entries carry no ID column.
			table = "Q";
            TableName = "QQ";

            clsCollAnnuityIndependentRecurringBenefits CollAnnuityIndependentRecurringBenefits = new clsCollAnnuityIndependentRecurringBenefits();

            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowQ in InputDataset.Tables[TableName].Rows)
                {
                    clsAnnuityIndependentRecurringBenefit AnnuityIndependentRecurringBenefit = new clsAnnuityIndependentRecurringBenefit();
                    // Each benefit gets its own German annuity localization. Here the localization
                    // is filled with the type and three income fields (QQ13 to QQ16), while on
                    // sheet P only the type is set.
                    clsGermanAnnuityInsuranceLocalization GermanAnnuityInsuranceLocalization = new clsGermanAnnuityInsuranceLocalization();

                    AnnuityIndependentRecurringBenefit.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowQ["QQ1"].ToString()));
                    AnnuityIndependentRecurringBenefit.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowQ["QQ2"].ToString()));
                    AnnuityIndependentRecurringBenefit.Description = Decrypt(rowQ["QQ3"].ToString());
                    AnnuityIndependentRecurringBenefit.AnnuityType = (enmAnnuityFormType)Convert.ToInt32(Decrypt(rowQ["QQ4"].ToString()));
                    // ExistingBenefit (QQ5) and LifelongBenefit (QQ6) are independent flags.
                    // EndYear is still read in QQ8 whatever LifelongBenefit says.
                    AnnuityIndependentRecurringBenefit.ExistingBenefit = GetBooleanFromString(Decrypt(rowQ["QQ5"].ToString()));
                    AnnuityIndependentRecurringBenefit.LifelongBenefit = GetBooleanFromString(Decrypt(rowQ["QQ6"].ToString()));
                    AnnuityIndependentRecurringBenefit.StartYear = Convert.ToInt32(Decrypt(rowQ["QQ7"].ToString()));
                    AnnuityIndependentRecurringBenefit.EndYear = Convert.ToInt32(Decrypt(rowQ["QQ8"].ToString()));
                    AnnuityIndependentRecurringBenefit.Amount = Convert.ToInt64(Decrypt(rowQ["QQ9"].ToString()));
                    AnnuityIndependentRecurringBenefit.IndexationRate = ConvertStringToSingle(Decrypt(rowQ["QQ10"].ToString()),false);
                    AnnuityIndependentRecurringBenefit.DisabilityReleaseRate = ConvertStringToSingle(Decrypt(rowQ["QQ11"].ToString()),false);
                    AnnuityIndependentRecurringBenefit.DisabilityWaitingPeriod = (enmDisabilityWaitingPeriodType)Convert.ToInt32(Decrypt(rowQ["QQ12"].ToString()));
                    GermanAnnuityInsuranceLocalization.PrivateRentenversicherungArt = (enmGermanAnnuityInsuranceType)Convert.ToInt32(Decrypt(rowQ["QQ13"].ToString()));
                    GermanAnnuityInsuranceLocalization.RentenEinnahmeAnfangsjahr = Convert.ToInt32(Decrypt(rowQ["QQ14"].ToString()));
                    GermanAnnuityInsuranceLocalization.RentenEinnahmeInErsteVolleJahr = Convert.ToInt64(Decrypt(rowQ["QQ15"].ToString()));
                    GermanAnnuityInsuranceLocalization.RentenFreibetrag = Convert.ToInt64(Decrypt(rowQ["QQ16"].ToString()));
                    AnnuityIndependentRecurringBenefit.GermanLocalization = GermanAnnuityInsuranceLocalization;

                    // Other		        
                    CollAnnuityIndependentRecurringBenefits.Add(AnnuityIndependentRecurringBenefit);
                }
            }
            InputFields.CollAnnuityIndependentRecurringBenefits = CollAnnuityIndependentRecurringBenefits;
			#endregion
			#region sheet R - Arbeidsongeschikt

			// Sheet R holds disability insurance, with marker R and rows from RR.
			table = "R";
            TableName = "RR";

            clsCollDisabilityInsurances CollDisabilityInsurances = new clsCollDisabilityInsurances();

            if (InputDataset.Tables[table] != null)
            {

                foreach (DataRow rowR in InputDataset.Tables[TableName].Rows)
                {
                    clsDisabilityInsurance DisabilityInsurance = new clsDisabilityInsurance();

                    DisabilityInsurance.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowR["RR1"].ToString()));
                    DisabilityInsurance.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowR["RR2"].ToString()));
                    DisabilityInsurance.Description = Decrypt(rowR["RR3"].ToString());
                    DisabilityInsurance.StartYear = Convert.ToInt32(Decrypt(rowR["RR4"].ToString()));
                    DisabilityInsurance.EndYear = Convert.ToInt32(Decrypt(rowR["RR5"].ToString()));
                    DisabilityInsurance.Premium = Convert.ToInt64(Decrypt(rowR["RR6"].ToString()));
                    DisabilityInsurance.PremiumAndBenefitIndexationRate = ConvertStringToSingle(Decrypt(rowR["RR7"].ToString()),false);
                    DisabilityInsurance.Benefit = Convert.ToInt64(Decrypt(rowR["RR8"].ToString()));
                    // BenefitDuration is an enum here, not a number of years, unlike the Int32
                    // benefit durations on sheet H.
                    DisabilityInsurance.BenefitDuration = (enmBenefitDurationType)Convert.ToInt32(Decrypt(rowR["RR9"].ToString()));
                    DisabilityInsurance.TariffIndexationRate = ConvertStringToSingle(Decrypt(rowR["RR10"].ToString()),false);
                    DisabilityInsurance.DisabilityReleaseRate = ConvertStringToSingle(Decrypt(rowR["RR11"].ToString()),false);
                    DisabilityInsurance.DisabilityWaitingPeriod = (enmDisabilityWaitingPeriodType)Convert.ToInt32(Decrypt(rowR["RR12"].ToString()));
                    // The German part is attached with no field read from the sheet, so it holds
                    // only the values its constructor gives it.
                    clsGermanDisabilityInsuranceLocalization GermanDisabilityInsuranceLocalization = new clsGermanDisabilityInsuranceLocalization();
                    DisabilityInsurance.GermanLocalization = GermanDisabilityInsuranceLocalization;

                    // Other		        
                    CollDisabilityInsurances.Add(DisabilityInsurance);
                }
            }
            InputFields.CollDisabilityInsurances = CollDisabilityInsurances;
			#endregion
			#region sheet S - Fiscale Rest

			// Sheet S holds taxable balancing items, with marker S and rows from SS. Each row
			// fills a German type (SS11) and a Dutch type (SS12).
			table = "S";
            TableName = "SS";

            clsCollTaxableBalancingItems CollTaxableBalancingItems = new clsCollTaxableBalancingItems();
            if (InputDataset.Tables[table] != null)
            {

                foreach (DataRow rowS in InputDataset.Tables[TableName].Rows)
                {
                    clsTaxableBalancingItem TaxableBalancingItem = new clsTaxableBalancingItem();

                    TaxableBalancingItem.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowS["SS1"].ToString()));
                    TaxableBalancingItem.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowS["SS2"].ToString()));
                    TaxableBalancingItem.Description = Decrypt(rowS["SS3"].ToString());
                    TaxableBalancingItem.StartYear = Convert.ToInt32(Decrypt(rowS["SS4"].ToString()));
                    TaxableBalancingItem.EndYear = Convert.ToInt32(Decrypt(rowS["SS5"].ToString()));
                    TaxableBalancingItem.Amount = Convert.ToInt64(Decrypt(rowS["SS6"].ToString()));
                    TaxableBalancingItem.IndexationRate = ConvertStringToSingle(Decrypt(rowS["SS7"].ToString()),false);
                    // AmountType, the consumptive flag (SS9) and Scenario (SS10) classify the
                    // amount. Sheet T reads the same AmountType and scenario enums but has no
                    // consumptive flag.
                    TaxableBalancingItem.AmountType = (enmAmountType)Convert.ToInt32(Decrypt(rowS["SS8"].ToString()));
                    TaxableBalancingItem.AmountIsConsumptive = GetBooleanFromString(Decrypt(rowS["SS9"].ToString()));
                    TaxableBalancingItem.Scenario = (enmBalancingItemScenarioType)Convert.ToInt32(Decrypt(rowS["SS10"].ToString()));
                    // Both the German and the Dutch localizations are created per row, and each
                    // holds just one type enum.
                    clsGermanTaxableBalancingItemLocalization GermanTaxableBalancingItemLocalization = new clsGermanTaxableBalancingItemLocalization();
                    GermanTaxableBalancingItemLocalization.SteuerlicheRestpostArt = (enmGermanTaxableBalancingItemType)Convert.ToInt32(Decrypt(rowS["SS11"].ToString()));
                    TaxableBalancingItem.GermanLocalization = GermanTaxableBalancingItemLocalization;
                    clsDutchTaxableBalancingItemLocalization DutchTaxableBalancingItemLocalization = new clsDutchTaxableBalancingItemLocalization();
                    DutchTaxableBalancingItemLocalization.BelastingType = (enmDutchTaxableBalancingItemType)Convert.ToInt32(Decrypt(rowS["SS12"].ToString()));
                    TaxableBalancingItem.DutchLocalization = DutchTaxableBalancingItemLocalization;

                    // Other		        
                    CollTaxableBalancingItems.Add(TaxableBalancingItem);
                }
            }
            InputFields.CollTaxableBalancingItems = CollTaxableBalancingItems;
			#endregion
			#region sheet T - Fiscaal neutr resterende

			// Sheet T holds tax-free balancing items, with marker T and rows from TT. There is no
			// localization, and the last two columns are a wealth-mutation flag and a reinvestment
			// ID.
			table = "T";
            TableName = "TT";

            clsCollTaxFreeBalancingItems CollTaxFreeBalancingItems = new clsCollTaxFreeBalancingItems();
            if (InputDataset.Tables[table] != null)
            {

                foreach (DataRow rowT in InputDataset.Tables[TableName].Rows)
                {
                    clsTaxFreeBalancingItem TaxFreeBalancingItem = new clsTaxFreeBalancingItem();

                    TaxFreeBalancingItem.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowT["TT1"].ToString()));
                    TaxFreeBalancingItem.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowT["TT2"].ToString()));
                    TaxFreeBalancingItem.Description = Decrypt(rowT["TT3"].ToString());
                    TaxFreeBalancingItem.StartYear = Convert.ToInt32(Decrypt(rowT["TT4"].ToString()));
                    TaxFreeBalancingItem.EndYear = Convert.ToInt32(Decrypt(rowT["TT5"].ToString()));
                    TaxFreeBalancingItem.Amount = Convert.ToInt64(Decrypt(rowT["TT6"].ToString()));
                    TaxFreeBalancingItem.IndexationRate = ConvertStringToSingle(Decrypt(rowT["TT7"].ToString()),false);
                    TaxFreeBalancingItem.AmountType = (enmAmountType)Convert.ToInt32(Decrypt(rowT["TT8"].ToString()));
                    TaxFreeBalancingItem.Scenario = (enmBalancingItemScenarioType)Convert.ToInt32(Decrypt(rowT["TT9"].ToString()));
                    TaxFreeBalancingItem.WealthMutation = GetBooleanFromString(Decrypt(rowT["TT10"].ToString()));
                    TaxFreeBalancingItem.ReinvestmentID = Decrypt(rowT["TT11"].ToString());

                    // Other		        
                    CollTaxFreeBalancingItems.Add(TaxFreeBalancingItem);
                }
            }
            InputFields.CollTaxFreeBalancingItems = CollTaxFreeBalancingItems;
			#endregion
			#region sheet U - Pensioenreg DBB

			// Sheet U holds defined-benefit pension schemes, with marker U and rows from UU.
			table = "U";
            TableName = "UU";

            clsCollPensionSchemeDefinedBenefits CollPensionSchemeDefinedBenefits = new clsCollPensionSchemeDefinedBenefits();
            if (InputDataset.Tables[table] != null)
            {

                foreach (DataRow rowU in InputDataset.Tables[TableName].Rows)
                {
                    clsPensionSchemeDefinedBenefit PensionSchemeDefinedBenefit = new clsPensionSchemeDefinedBenefit();
                    clsGermanPensionLocalization GermanPensionLocalization = new clsGermanPensionLocalization();

                    PensionSchemeDefinedBenefit.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowU["UU1"].ToString()));
                    PensionSchemeDefinedBenefit.ID = Decrypt(rowU["UU2"].ToString());
                    PensionSchemeDefinedBenefit.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowU["UU3"].ToString()));
                    PensionSchemeDefinedBenefit.Description = Decrypt(rowU["UU4"].ToString());
                    PensionSchemeDefinedBenefit.EmploymentType = (enmEmploymentSourceType)Convert.ToInt32(Decrypt(rowU["UU5"].ToString()));
                    PensionSchemeDefinedBenefit.AccrualType = (enmPensionSchemeAccrualType)Convert.ToInt32(Decrypt(rowU["UU6"].ToString()));
                    // PensionAge and OrphanPensionEndAge are whole ages (Int32), not years.
                    PensionSchemeDefinedBenefit.PensionAge = Convert.ToInt32(Decrypt(rowU["UU7"].ToString()));
                    PensionSchemeDefinedBenefit.OrphanPensionEndAge = Convert.ToInt32(Decrypt(rowU["UU8"].ToString()));
                    // The state-pension imputation and the maximum pension salary are Int64
                    // amounts. The survivor, orphan, indexation, contribution, accrual and
                    // decrease rates (UU11 to UU17) are single-precision.
                    PensionSchemeDefinedBenefit.StatePensionImputation = Convert.ToInt64(Decrypt(rowU["UU9"].ToString()));
                    PensionSchemeDefinedBenefit.MaximumPensionSalary = Convert.ToInt64(Decrypt(rowU["UU10"].ToString()));
                    PensionSchemeDefinedBenefit.SurvivorPensionRate = ConvertStringToSingle(Decrypt(rowU["UU11"].ToString()),false);
                    PensionSchemeDefinedBenefit.OrphanPensionRate = ConvertStringToSingle(Decrypt(rowU["UU12"].ToString()),false);
                    PensionSchemeDefinedBenefit.BenefitPreIndexation = GetBooleanFromString(Decrypt(rowU["UU13"].ToString()));
                    PensionSchemeDefinedBenefit.BenefitIndexationRate = ConvertStringToSingle(Decrypt(rowU["UU14"].ToString()),false);
                    PensionSchemeDefinedBenefit.EmployeeContributionRate = ConvertStringToSingle(Decrypt(rowU["UU15"].ToString()),false);
                    PensionSchemeDefinedBenefit.AccrualRate = ConvertStringToSingle(Decrypt(rowU["UU16"].ToString()),false);
                    PensionSchemeDefinedBenefit.PensionBenefitDecreaseRate = ConvertStringToSingle(Decrypt(rowU["UU17"].ToString()),false);
                    // EmploymentStartDate is the only date on this sheet and goes through
                    // ConvertStringToDate.
                    PensionSchemeDefinedBenefit.EmploymentStartDate = ConvertStringToDate(Decrypt(rowU["UU18"].ToString()));
                    GermanPensionLocalization.AltersvorsorgezulageGeeignet = GetBooleanFromString(Decrypt(rowU["UU19"].ToString()));
                    PensionSchemeDefinedBenefit.AccrualAfterDisability = GetBooleanFromString(Decrypt(rowU["UU20"].ToString()));
                    PensionSchemeDefinedBenefit.GermanLocalization = GermanPensionLocalization;
                    // The empty annual-values collection is attached last here, not first as on
                    // the other sheets. It stays empty either way, so the order has no effect.
                    clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                    PensionSchemeDefinedBenefit.AnnualValues = Annualvalues;

                    // Other		        
                    CollPensionSchemeDefinedBenefits.Add(PensionSchemeDefinedBenefit);
                }
            }
            InputFields.CollPensionSchemeDefinedBenefits = CollPensionSchemeDefinedBenefits;
			#endregion
			#region sheet V - Pensioenreg OVB

			// Sheet V holds defined-contribution pension schemes, with marker V and rows from VV.
			table = "V";
            TableName = "VV";
            clsCollPensionSchemeDefinedContributions CollPensionSchemeDefinedContributions = new clsCollPensionSchemeDefinedContributions();
            if (InputDataset.Tables[table] != null)
            {

                foreach (DataRow rowV in InputDataset.Tables[TableName].Rows)
                {
                    clsPensionSchemeDefinedContribution PensionSchemeDefinedContribution = new clsPensionSchemeDefinedContribution();

                    PensionSchemeDefinedContribution.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowV["VV1"].ToString()));
                    PensionSchemeDefinedContribution.ID = Decrypt(rowV["VV2"].ToString());
                    PensionSchemeDefinedContribution.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowV["VV3"].ToString()));
                    PensionSchemeDefinedContribution.Description = Decrypt(rowV["VV4"].ToString());
                    PensionSchemeDefinedContribution.LifeInsuranceType = (enmLifeInsuranceType)Convert.ToInt32(Decrypt(rowV["VV5"].ToString()));
                    PensionSchemeDefinedContribution.StartYear = Convert.ToInt32(Decrypt(rowV["VV6"].ToString()));
                    PensionSchemeDefinedContribution.EndYear = Convert.ToInt32(Decrypt(rowV["VV7"].ToString()));
                    PensionSchemeDefinedContribution.Premium = Convert.ToInt64(Decrypt(rowV["VV8"].ToString()));
                    PensionSchemeDefinedContribution.PremiumDuration = Convert.ToInt32(Decrypt(rowV["VV9"].ToString()));
                    PensionSchemeDefinedContribution.PremiumIndexationRate = ConvertStringToSingle(Decrypt(rowV["VV10"].ToString()),false);
                    PensionSchemeDefinedContribution.ContributionRate = ConvertStringToSingle(Decrypt(rowV["VV11"].ToString()),false);
                    PensionSchemeDefinedContribution.DisabilityCoverageRate = ConvertStringToSingle(Decrypt(rowV["VV12"].ToString()),false);
                    PensionSchemeDefinedContribution.DisabilityReleaseRate = ConvertStringToSingle(Decrypt(rowV["VV13"].ToString()),false);
                    PensionSchemeDefinedContribution.DisabilityWaitingPeriod = (enmDisabilityWaitingPeriodType)Convert.ToInt32(Decrypt(rowV["VV14"].ToString()));
                    PensionSchemeDefinedContribution.BenefitAtDeath = Convert.ToInt64(Decrypt(rowV["VV15"].ToString()));
                    PensionSchemeDefinedContribution.GrossProductReturnRate = ConvertStringToSingle(Decrypt(rowV["VV16"].ToString()),false);
                    PensionSchemeDefinedContribution.MaturityValue = Convert.ToInt64(Decrypt(rowV["VV17"].ToString()));
                    PensionSchemeDefinedContribution.CalculateBenefitsFromInsuredSum = GetBooleanFromString(Decrypt(rowV["VV18"].ToString()));
                    PensionSchemeDefinedContribution.Benefit = Convert.ToInt64(Decrypt(rowV["VV19"].ToString()));
                    // The German part holds only the pension-allowance flag from VV20.
                    clsGermanPensionLocalization GermanPensionLocalization = new clsGermanPensionLocalization();
                    GermanPensionLocalization.AltersvorsorgezulageGeeignet = GetBooleanFromString(Decrypt(rowV["VV20"].ToString()));
                    PensionSchemeDefinedContribution.GermanLocalization = GermanPensionLocalization;
                    // The actuarial foundation has the same fourteen fields as on sheet P, shifted
                    // one column lower. For example, the mortality table is VV26 here and PP27
                    // there, and the partner transition rate is VV34 against PP35.
                    clsActuarialFoundation ActuarialFoundation = new clsActuarialFoundation();
                    ActuarialFoundation.InsuredPerson = (enmInsuredPersonType)Convert.ToInt32(Decrypt(rowV["VV21"].ToString()));
                    ActuarialFoundation.MaturityExpirationBenefitDuration = Convert.ToInt32(Decrypt(rowV["VV22"].ToString()));
                    ActuarialFoundation.EarlyExpirationBenefitDuration = Convert.ToInt32(Decrypt(rowV["VV23"].ToString()));
                    ActuarialFoundation.InterestRate = Convert.ToInt32(Decrypt(rowV["VV24"].ToString()));
                    ActuarialFoundation.BenefitPayment = (enmBenefitPaymentType)Convert.ToInt32(Decrypt(rowV["VV25"].ToString()));
                    ActuarialFoundation.MortalityTable = (enmMortalityTableType)Convert.ToInt32(Decrypt(rowV["VV26"].ToString()));
                    ActuarialFoundation.BenefitIndexationRate = ConvertStringToSingle(Decrypt(rowV["VV27"].ToString()),false);
                    ActuarialFoundation.MaleAgeReduction = Convert.ToInt32(Decrypt(rowV["VV28"].ToString()));
                    ActuarialFoundation.FemaleAgeReduction = Convert.ToInt32(Decrypt(rowV["VV29"].ToString()));
                    ActuarialFoundation.ReinvestmentExpiredDuration = Convert.ToInt32(Decrypt(rowV["VV30"].ToString()));
                    ActuarialFoundation.ReinvestmentInterestRate = Convert.ToInt32(Decrypt(rowV["VV31"].ToString()));
                    ActuarialFoundation.CostRate = ConvertStringToSingle(Decrypt(rowV["VV32"].ToString()),false);
                    ActuarialFoundation.CustomerTransitionRate = ConvertStringToSingle(Decrypt(rowV["VV33"].ToString()),false);
                    ActuarialFoundation.PartnerTransitionRate = ConvertStringToSingle(Decrypt(rowV["VV34"].ToString()),false);
                    PensionSchemeDefinedContribution.ActuarialFoundation = ActuarialFoundation;
                    // The maturity-value foundation again closes the row, from VV35 and VV36.
                    clsLifeInsuranceMaturityValueFoundation LifeInsuranceMaturityValueFoundation = new clsLifeInsuranceMaturityValueFoundation();
                    LifeInsuranceMaturityValueFoundation.PolicyFee = Convert.ToInt64(Decrypt(rowV["VV35"].ToString()));
                    LifeInsuranceMaturityValueFoundation.ProductCostsRate = ConvertStringToSingle(Decrypt(rowV["VV36"].ToString()),false);
                    PensionSchemeDefinedContribution.MaturityValueFoundation = LifeInsuranceMaturityValueFoundation;

                    // Other		        
                    CollPensionSchemeDefinedContributions.Add(PensionSchemeDefinedContribution);
                }
            }
            InputFields.CollPensionSchemeDefinedContributions = CollPensionSchemeDefinedContributions;
			#endregion
			#region sheet W - Pensioenreg onafh

			// Sheet W holds recurring pension benefits that are independent of a scheme, with
			// marker W and rows from WW. Each gets an empty annual-values collection and a German
			// pension part.
			table = "W";
            TableName = "WW";

            clsCollPensionSchemeIndependentRecurringBenefits CollPensionSchemeIndependentRecurringBenefits = new clsCollPensionSchemeIndependentRecurringBenefits();
            if (InputDataset.Tables[table] != null)
            {

                foreach (DataRow rowW in InputDataset.Tables[TableName].Rows)
                {
                    clsPensionSchemeIndependentRecurringBenefit PensionSchemeIndependentRecurringBenefit = new clsPensionSchemeIndependentRecurringBenefit();
                    clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                    PensionSchemeIndependentRecurringBenefit.AnnualValues = Annualvalues;

                    PensionSchemeIndependentRecurringBenefit.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowW["WW1"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.ID = Decrypt(rowW["WW2"].ToString());
                    PensionSchemeIndependentRecurringBenefit.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowW["WW3"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.Description = Decrypt(rowW["WW4"].ToString());
                    // BenefitType is read as enmPensionBenefitType, an enum that no other sheet in
                    // this method uses.
                    PensionSchemeIndependentRecurringBenefit.BenefitType = (enmPensionBenefitType)Convert.ToInt32(Decrypt(rowW["WW5"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.ExistingBenefit = GetBooleanFromString(Decrypt(rowW["WW6"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.LifelongBenefit = GetBooleanFromString(Decrypt(rowW["WW7"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.StartYear = Convert.ToInt32(Decrypt(rowW["WW8"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.EndYear = Convert.ToInt32(Decrypt(rowW["WW9"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.OrphanPensionEndAge = Convert.ToInt32(Decrypt(rowW["WW10"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.Amount = Convert.ToInt64(Decrypt(rowW["WW11"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.BenefitPreIndexation = GetBooleanFromString(Decrypt(rowW["WW12"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.BenefitIndexationRate = ConvertStringToSingle(Decrypt(rowW["WW13"].ToString()),false);
                    PensionSchemeIndependentRecurringBenefit.DisabilityReleaseRate = ConvertStringToSingle(Decrypt(rowW["WW14"].ToString()),false);
                    PensionSchemeIndependentRecurringBenefit.DisabilityWaitingPeriod = (enmDisabilityWaitingPeriodType)Convert.ToInt32(Decrypt(rowW["WW15"].ToString()));
                    // The survivor and orphan rates come from WW19 and WW20, read before the
                    // German fields in WW16 to WW18. Cells are looked up by column name, so this
                    // order of reads has no effect on the result.
                    PensionSchemeIndependentRecurringBenefit.SurvivorPensionRate = ConvertStringToSingle(Decrypt(rowW["WW19"].ToString()),false);
                    PensionSchemeIndependentRecurringBenefit.OrphanPensionRate = ConvertStringToSingle(Decrypt(rowW["WW20"].ToString()),false);
                    // The German part is filled with the three income fields WW16 to WW18 and
                    // attached to the benefit.
                    clsGermanPensionLocalization GermanPensionLocalization = new clsGermanPensionLocalization();
                    GermanPensionLocalization.RentenEinnahmeAnfangsjahr = Convert.ToInt32(Decrypt(rowW["WW16"].ToString()));
                    GermanPensionLocalization.RentenEinnahmeInErsteVolleJahr = Convert.ToInt64(Decrypt(rowW["WW17"].ToString()));
                    GermanPensionLocalization.RentenFreibetrag = Convert.ToInt64(Decrypt(rowW["WW18"].ToString()));
                    PensionSchemeIndependentRecurringBenefit.GermanLocalization = GermanPensionLocalization;

                    // Other		        
                    CollPensionSchemeIndependentRecurringBenefits.Add(PensionSchemeIndependentRecurringBenefit);
                }
            }
            InputFields.CollPensionSchemeIndependentRecurringBenefits = CollPensionSchemeIndependentRecurringBenefits;
			#endregion
			#region sheet X - Pensioenreg gwest

			// Sheet X holds independent pension contributions, with marker X and rows from XX.
			table = "X";
            TableName = "XX";
            clsCollPensionSchemeIndependentContributions CollPensionSchemeIndependentContributions = new clsCollPensionSchemeIndependentContributions();
            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowX in InputDataset.Tables[TableName].Rows)
                {
                    clsPensionSchemeIndependentContribution PensionSchemeIndependentContribution = new clsPensionSchemeIndependentContribution();

                    PensionSchemeIndependentContribution.Owner = (enmOwnerType)Convert.ToInt32(Decrypt(rowX["XX1"].ToString()));
                    PensionSchemeIndependentContribution.ID = Decrypt(rowX["XX2"].ToString());
                    PensionSchemeIndependentContribution.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowX["XX3"].ToString()));
                    // On this sheet the flag DeterminationThroughAmount sits in column 4 and
                    // Description moves to column 5. On most other sheets with an ID, the
                    // description is column 4.
                    PensionSchemeIndependentContribution.DeterminationThroughAmount = GetBooleanFromString(Decrypt(rowX["XX4"].ToString()));
                    PensionSchemeIndependentContribution.Description = Decrypt(rowX["XX5"].ToString());
                    PensionSchemeIndependentContribution.StartYear = Convert.ToInt32(Decrypt(rowX["XX6"].ToString()));
                    PensionSchemeIndependentContribution.EndYear = Convert.ToInt32(Decrypt(rowX["XX7"].ToString()));
                    PensionSchemeIndependentContribution.Amount = Convert.ToInt64(Decrypt(rowX["XX8"].ToString()));
                    PensionSchemeIndependentContribution.AmountIndexationRate = ConvertStringToSingle(Decrypt(rowX["XX9"].ToString()),false);
                    // The maximum employee contribution, maximum pension salary and state-pension
                    // imputation are Int64 amounts, while the employee contribution rate (XX16) is
                    // single-precision.
                    PensionSchemeIndependentContribution.MaximumEmployeeContribution = Convert.ToInt64(Decrypt(rowX["XX10"].ToString()));
                    PensionSchemeIndependentContribution.DisabilityReleaseRate = ConvertStringToSingle(Decrypt(rowX["XX11"].ToString()),false);
                    PensionSchemeIndependentContribution.DisabilityWaitingPeriod = (enmDisabilityWaitingPeriodType)Convert.ToInt32(Decrypt(rowX["XX12"].ToString()));
                    PensionSchemeIndependentContribution.EmploymentType = (enmEmploymentSourceType)Convert.ToInt32(Decrypt(rowX["XX13"].ToString()));
                    PensionSchemeIndependentContribution.MaximumPensionSalary = Convert.ToInt64(Decrypt(rowX["XX14"].ToString()));
                    PensionSchemeIndependentContribution.StatePensionImputation = Convert.ToInt64(Decrypt(rowX["XX15"].ToString()));
                    PensionSchemeIndependentContribution.EmployeeContributionRate = ConvertStringToSingle(Decrypt(rowX["XX16"].ToString()),false);
                    // The German part holds only the pension-allowance flag from XX17.
                    clsGermanPensionLocalization GermanPensionLocalization = new clsGermanPensionLocalization();
                    GermanPensionLocalization.AltersvorsorgezulageGeeignet = GetBooleanFromString(Decrypt(rowX["XX17"].ToString()));
                    PensionSchemeIndependentContribution.GermanLocalization = GermanPensionLocalization;

                    // Other		        
                    CollPensionSchemeIndependentContributions.Add(PensionSchemeIndependentContribution);
                }
            }
            InputFields.CollPensionSchemeIndependentContributions = CollPensionSchemeIndependentContributions;
			#endregion
			#region sheet Y - Onderneming

			// Sheet Y holds enterprises, with marker Y and rows from YY. Each enterprise row
			// carries its own scalar fields, followed by groups YYH, YYI, YYJ, YYK and YYL in the
			// same row. Seven child tables (YYAYYA to YYGYYG) are scanned per enterprise for rows
			// whose first column equals the enterprise ID.
			table = "Y";
            TableName = "YY";

            clsCollEnterprises CollEnterprises = new clsCollEnterprises();
            if (InputDataset.Tables[table] != null)
            {
                foreach (DataRow rowY in InputDataset.Tables[TableName].Rows)
                {
                    clsEnterprise Enterprise = new clsEnterprise();
                    // The enterprise is handed to InitEnterpriseInputObject and replaced by
                    // whatever it returns. Every object used below without being created here must
                    // exist on that result, or a NullReferenceException ends the import. These are
                    // the owners, income, asset, provision and liability lists,
                    // BalanceSheetEquities slots 0 to 9, the three disposal objects, and both
                    // localizations.
                    Enterprise = InitEnterpriseInputObject(Enterprise);
                    // The enterprise row has no owner column; YY1 is the ID. Ownership is built
                    // from the YYA child rows whose key equals this ID.
                    Enterprise.ID = Decrypt(rowY["YY1"].ToString());
                    Enterprise.PlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowY["YY2"].ToString()));
                    Enterprise.Description = Decrypt(rowY["YY3"].ToString());
                    Enterprise.LegalType = (enmEnterpriseLegalType)Convert.ToInt32(Decrypt(rowY["YY4"].ToString()));
                    Enterprise.TaxGroupApplicable = GetBooleanFromString(Decrypt(rowY["YY5"].ToString()));
                    Enterprise.BalanceSheetYear = Convert.ToInt32(Decrypt(rowY["YY6"].ToString()));
                    Enterprise.NaturalPersonProfitDistributionRate = ConvertStringToSingle(Decrypt(rowY["YY7"].ToString()),false);
                    Enterprise.NaturalPersonCapitalContributionsInterestRate = ConvertStringToSingle(Decrypt(rowY["YY8"].ToString()),false);

                    // Table owners
                    if (InputDataset.Tables["YYA"] != null)
                    {
                        // The whole owner table is rescanned for every enterprise. Each row's key
                        // is decrypted and compared with == on strings, an ordinal, case-sensitive
                        // match. For example, 3 enterprises and 20 owner rows cost 60 key
                        // decryptions. Rows whose key matches no enterprise are dropped. If two
                        // enterprises share an ID, each receives the same owners.
                        foreach (DataRow rowOwner in InputDataset.Tables["YYAYYA"].Rows)
                        {
                            if (Enterprise.ID == Decrypt(rowOwner["YYAYYA1"].ToString()))
                            {
                                clsEnterpriseOwner EnterpriseOwner = new clsEnterpriseOwner();
                                // OwnerType says what kind of owner the row is, and PersonAsOwner
                                // records which person owns it using enmOwnerType. The ownership
                                // rate is single-precision, and the purchase price and capital
                                // contribution are Int64.
                                EnterpriseOwner.OwnerType = (enmEnterpriseOwnerType)Convert.ToInt32(Decrypt(rowOwner["YYAYYA2"].ToString()));
                                EnterpriseOwner.OwnershipRate = ConvertStringToSingle(Decrypt(rowOwner["YYAYYA3"].ToString()),false);
                                EnterpriseOwner.ID = Decrypt(rowOwner["YYAYYA4"].ToString());
                                EnterpriseOwner.PersonAsOwner = (enmOwnerType)Convert.ToInt32(Decrypt(rowOwner["YYAYYA5"].ToString()));
                                EnterpriseOwner.PurchasePriceInLegalPerson = Convert.ToInt64(Decrypt(rowOwner["YYAYYA6"].ToString()));
                                EnterpriseOwner.NaturalPersonCapitalContribution = Convert.ToInt64(Decrypt(rowOwner["YYAYYA7"].ToString()));

                                // Add                            
                                Enterprise.EnterpriseOwners.Add(EnterpriseOwner);
                            }
                        }
                    }

                    // Table incomestatement
                    if (InputDataset.Tables["YYB"] != null)
                    {
                        // Income-statement rows are matched by YYBYYB1 in the same full-scan way
                        // and appended in table order.
                        foreach (DataRow rowIncome in InputDataset.Tables["YYBYYB"].Rows)
                        {
                            if (Enterprise.ID == Decrypt(rowIncome["YYBYYB1"].ToString()))
                            {
                                clsEnterpriseIncomeStatementRevenueOrCost IncomeStatement = new clsEnterpriseIncomeStatementRevenueOrCost();
                                IncomeStatement.Description = Decrypt(rowIncome["YYBYYB2"].ToString());
                                IncomeStatement.StartYear = Convert.ToInt32(Decrypt(rowIncome["YYBYYB3"].ToString()));
                                IncomeStatement.EndYear = Convert.ToInt32(Decrypt(rowIncome["YYBYYB4"].ToString()));
                                IncomeStatement.Amount = Convert.ToInt64(Decrypt(rowIncome["YYBYYB5"].ToString()));
                                IncomeStatement.AmountType = (enmAmountType)Convert.ToInt32(Decrypt(rowIncome["YYBYYB6"].ToString()));
                                IncomeStatement.IndexationRate = ConvertStringToSingle(Decrypt(rowIncome["YYBYYB7"].ToString()),false);
                                IncomeStatement.TaxableOrDeductible = GetBooleanFromString(Decrypt(rowIncome["YYBYYB8"].ToString()));
                                // A revenue or cost can be linked to another entry by a flag, a
                                // link type, a text ID and a markup rate. The link ID is stored as
                                // text and is not resolved here.
                                IncomeStatement.LinkedRevenueOrExpenseApplicable = GetBooleanFromString(Decrypt(rowIncome["YYBYYB9"].ToString()));
                                IncomeStatement.LinkedRevenueOrExpenseType = (enmLinkedDataType)Convert.ToInt32(Decrypt(rowIncome["YYBYYB10"].ToString()));
                                IncomeStatement.LinkedRevenueOrExpenseId = Decrypt(rowIncome["YYBYYB11"].ToString());
                                IncomeStatement.LinkedRevenueOrExpenseMarkUpRate = ConvertStringToSingle(Decrypt(rowIncome["YYBYYB12"].ToString()),false);

                                // Add                            
                                Enterprise.IncomeStatementRevenuesAndCosts.Add(IncomeStatement);
                            }
                        }
                    }

                    // Table fixedassets
                    if (InputDataset.Tables["YYC"] != null)
                    {
                        // Fixed-asset rows are matched by YYCYYC1. Each gets its own empty
                        // annual-values collection before it is appended.
                        foreach (DataRow rowFixedAsset in InputDataset.Tables["YYCYYC"].Rows)
                        {
                            if (Enterprise.ID == Decrypt(rowFixedAsset["YYCYYC1"].ToString()))
                            {
                                clsEnterpriseBalanceSheetFixedAsset BalanceSheetFixedAsset = new clsEnterpriseBalanceSheetFixedAsset();
                                clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                                BalanceSheetFixedAsset.AnnualValues = Annualvalues;

                                BalanceSheetFixedAsset.Description = Decrypt(rowFixedAsset["YYCYYC2"].ToString());
                                BalanceSheetFixedAsset.StartYear = Convert.ToInt32(Decrypt(rowFixedAsset["YYCYYC3"].ToString()));
                                BalanceSheetFixedAsset.EndYear = Convert.ToInt32(Decrypt(rowFixedAsset["YYCYYC4"].ToString()));
                                BalanceSheetFixedAsset.BookValue = Convert.ToInt64(Decrypt(rowFixedAsset["YYCYYC5"].ToString()));
                                BalanceSheetFixedAsset.DepreciationRate = ConvertStringToSingle(Decrypt(rowFixedAsset["YYCYYC6"].ToString()),false);
                                BalanceSheetFixedAsset.ResidualBookValue = Convert.ToInt64(Decrypt(rowFixedAsset["YYCYYC7"].ToString()));
                                BalanceSheetFixedAsset.CommercialValue = Convert.ToInt64(Decrypt(rowFixedAsset["YYCYYC8"].ToString()));
                                BalanceSheetFixedAsset.CommercialValuePerformanceRate = ConvertStringToSingle(Decrypt(rowFixedAsset["YYCYYC9"].ToString()),false);
                                BalanceSheetFixedAsset.DisposalGainTaxExemption = GetBooleanFromString(Decrypt(rowFixedAsset["YYCYYC10"].ToString()));
                                BalanceSheetFixedAsset.ReinvestmentID = Decrypt(rowFixedAsset["YYCYYC11"].ToString());

                                // Add                            
                                Enterprise.BalanceSheetFixedAssets.Add(BalanceSheetFixedAsset);
                            }
                        }
                    }

                    // Table floatingassets
                    if (InputDataset.Tables["YYD"] != null)
                    {
                        // Floating-asset rows are matched by YYDYYD1. They carry the widest column
                        // set of the child tables, 22 columns, mixing balance, rate, priority and
                        // link fields.
                        foreach (DataRow rowFloatingAsset in InputDataset.Tables["YYDYYD"].Rows)
                        {
                            if (Enterprise.ID == Decrypt(rowFloatingAsset["YYDYYD1"].ToString()))
                            {
                                clsEnterpriseBalanceSheetFloatingAsset BalanceSheetFloatingAsset = new clsEnterpriseBalanceSheetFloatingAsset();
                                clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                                BalanceSheetFloatingAsset.AnnualValues = Annualvalues;


                                BalanceSheetFloatingAsset.Description = Decrypt(rowFloatingAsset["YYDYYD2"].ToString());
                                BalanceSheetFloatingAsset.ID = Decrypt(rowFloatingAsset["YYDYYD3"].ToString());
                                BalanceSheetFloatingAsset.StartYear = Convert.ToInt32(Decrypt(rowFloatingAsset["YYDYYD4"].ToString()));
                                BalanceSheetFloatingAsset.EndYear = Convert.ToInt32(Decrypt(rowFloatingAsset["YYDYYD5"].ToString()));
                                BalanceSheetFloatingAsset.FloatingAssetType = (enmEnterpriseFloatingAssetType)Convert.ToInt32(Decrypt(rowFloatingAsset["YYDYYD6"].ToString()));
                                BalanceSheetFloatingAsset.AmountAtStart = Convert.ToInt64(Decrypt(rowFloatingAsset["YYDYYD7"].ToString()));
                                BalanceSheetFloatingAsset.DepreciationRate = ConvertStringToSingle(Decrypt(rowFloatingAsset["YYDYYD8"].ToString()),false);
                                BalanceSheetFloatingAsset.ResidualBookValue = Convert.ToInt64(Decrypt(rowFloatingAsset["YYDYYD9"].ToString()));
                                BalanceSheetFloatingAsset.CommercialValue = Convert.ToInt64(Decrypt(rowFloatingAsset["YYDYYD10"].ToString()));
                                BalanceSheetFloatingAsset.CommercialValuePerformanceRate = ConvertStringToSingle(Decrypt(rowFloatingAsset["YYDYYD11"].ToString()),false);
                                BalanceSheetFloatingAsset.DisposalGainTaxExemption = GetBooleanFromString(Decrypt(rowFloatingAsset["YYDYYD12"].ToString()));
                                BalanceSheetFloatingAsset.ReinvestmentID = Decrypt(rowFloatingAsset["YYDYYD13"].ToString());
                                BalanceSheetFloatingAsset.ReinvestmentPriority = (enmPriorityType)Convert.ToInt32(Decrypt(rowFloatingAsset["YYDYYD14"].ToString()));
                                BalanceSheetFloatingAsset.WithdrawalPriority = (enmPriorityType)Convert.ToInt32(Decrypt(rowFloatingAsset["YYDYYD15"].ToString()));
                                BalanceSheetFloatingAsset.AccountBalanceLimit = Convert.ToInt64(Decrypt(rowFloatingAsset["YYDYYD16"].ToString()));
                                BalanceSheetFloatingAsset.InterestRate = ConvertStringToSingle(Decrypt(rowFloatingAsset["YYDYYD17"].ToString()),false);
                                BalanceSheetFloatingAsset.DividendRate = ConvertStringToSingle(Decrypt(rowFloatingAsset["YYDYYD18"].ToString()),false);
                                BalanceSheetFloatingAsset.GrowthRate = ConvertStringToSingle(Decrypt(rowFloatingAsset["YYDYYD19"].ToString()),false);
                                BalanceSheetFloatingAsset.FixedInterestMutationYear = Convert.ToInt32(Decrypt(rowFloatingAsset["YYDYYD20"].ToString()));
                                // The linked receivable is stored as a type and a text ID
                                // (YYDYYD21 and YYDYYD22) without checking that the referenced
                                // receivable exists.
                                BalanceSheetFloatingAsset.LinkedReceivableType = (enmLinkedDataType)Convert.ToInt32(Decrypt(rowFloatingAsset["YYDYYD21"].ToString()));
                                BalanceSheetFloatingAsset.LinkedReceivableId = Decrypt(rowFloatingAsset["YYDYYD22"].ToString());

                                // Add                            
                                Enterprise.BalanceSheetFloatingAssets.Add(BalanceSheetFloatingAsset);
                            }
                        }
                    }

                    // Table equity
                    if (InputDataset.Tables["YYE"] != null)
                    {
                        // Equity rows are matched by YYEYYE1 but are not appended. They overwrite
                        // one of ten fixed equity slots chosen by the equity type in column 3.
                        foreach (DataRow rowEquity in InputDataset.Tables["YYEYYE"].Rows)
                        {
                            if (Enterprise.ID == Decrypt(rowEquity["YYEYYE1"].ToString()))
                            {
                                // The slot defaults to 0. An equity type that matches none of the
                                // ten cases below therefore writes into slot 0, the same slot as
                                // IssuedShareCapital.
                                int index = 0;
                                // Maps each equity type to a fixed slot. For example, a row whose
                                // YYEYYE3 decodes to OldAgeReservePartner writes slot 8, and
                                // OwnersCapitalCustomer writes slot 4. If two rows for the same
                                // enterprise carry the same type, the later row's values replace
                                // the earlier ones.
                                switch ((enmEnterpriseEquityType)Convert.ToInt32(Decrypt(rowEquity["YYEYYE3"].ToString())))
                                {
                                    case enmEnterpriseEquityType.IssuedShareCapital: index = 0;
                                        break;
                                    case enmEnterpriseEquityType.RetainedEarnings: index = 1;
                                        break;
                                    case enmEnterpriseEquityType.SharePremium: index = 2;
                                        break;
                                    case enmEnterpriseEquityType.MiscellaneousReserve: index = 3;
                                        break;
                                    case enmEnterpriseEquityType.OwnersCapitalCustomer: index = 4;
                                        break;
                                    case enmEnterpriseEquityType.OwnersCapitalPartner: index = 5;
                                        break;
                                    case enmEnterpriseEquityType.OwnersCapitalOtherPersons: index = 6;
                                        break;
                                    case enmEnterpriseEquityType.OldAgeReserveCustomer: index = 7;
                                        break;
                                    case enmEnterpriseEquityType.OldAgeReservePartner: index = 8;
                                        break;
                                    case enmEnterpriseEquityType.OldAgeReserveOtherPersons: index = 9;
                                        break;
                                }

                                // The slot at this index must already exist in
                                // BalanceSheetEquities, since this method only writes into it. An
                                // index past the end of the list would throw.
                                Enterprise.BalanceSheetEquities[index].Description = Decrypt(rowEquity["YYEYYE2"].ToString());
                                // The equity type is decrypted and converted a second time from
                                // the same cell the switch used, so it always equals the type that
                                // chose the slot.
                                Enterprise.BalanceSheetEquities[index].EquityType = (enmEnterpriseEquityType)Convert.ToInt32(Decrypt(rowEquity["YYEYYE3"].ToString()));
                                Enterprise.BalanceSheetEquities[index].EquityAmount = Convert.ToInt64(Decrypt(rowEquity["YYEYYE4"].ToString()));
                                Enterprise.BalanceSheetEquities[index].ProfitDistributionAmount = Convert.ToInt64(Decrypt(rowEquity["YYEYYE5"].ToString()));
                                Enterprise.BalanceSheetEquities[index].ProfitDistributionStartYear = Convert.ToInt32(Decrypt(rowEquity["YYEYYE6"].ToString()));
                                Enterprise.BalanceSheetEquities[index].ProfitDistributionEndYear = Convert.ToInt32(Decrypt(rowEquity["YYEYYE7"].ToString()));
                                Enterprise.BalanceSheetEquities[index].ProfitDistributionIndexationRate = ConvertStringToSingle(Decrypt(rowEquity["YYEYYE8"].ToString()),false);
                                Enterprise.BalanceSheetEquities[index].ProfitDistributionConditionType = (enmEnterpriseProfitDistributionConditionType)Convert.ToInt32(Decrypt(rowEquity["YYEYYE9"].ToString()));
                                Enterprise.BalanceSheetEquities[index].ProfitDistributionPlanningSituation = (enmPlanningSituationType)Convert.ToInt32(Decrypt(rowEquity["YYEYYE10"].ToString()));
                            }
                        }
                    }

                    // Table provision
                    if (InputDataset.Tables["YYF"] != null)
                    {
                        // Provision rows are matched by YYFYYF1. Each gets an empty annual-values
                        // collection and is appended.
                        foreach (DataRow rowProvision in InputDataset.Tables["YYFYYF"].Rows)
                        {
                            if (Enterprise.ID == Decrypt(rowProvision["YYFYYF1"].ToString()))
                            {
                                clsEnterpriseBalanceSheetProvision BalanceSheetProvision = new clsEnterpriseBalanceSheetProvision();
                                clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                                BalanceSheetProvision.AnnualValues = Annualvalues;

                                BalanceSheetProvision.Description = Decrypt(rowProvision["YYFYYF2"].ToString());
                                BalanceSheetProvision.StartYear = Convert.ToInt32(Decrypt(rowProvision["YYFYYF3"].ToString()));
                                BalanceSheetProvision.EndYear = Convert.ToInt32(Decrypt(rowProvision["YYFYYF4"].ToString()));
                                BalanceSheetProvision.BookValue = Convert.ToInt64(Decrypt(rowProvision["YYFYYF5"].ToString()));
                                BalanceSheetProvision.InterestRate = ConvertStringToSingle(Decrypt(rowProvision["YYFYYF6"].ToString()),false);
                                BalanceSheetProvision.AllocationAmount = Convert.ToInt64(Decrypt(rowProvision["YYFYYF7"].ToString()));
                                BalanceSheetProvision.AllocationStartYear = Convert.ToInt32(Decrypt(rowProvision["YYFYYF8"].ToString()));
                                BalanceSheetProvision.AllocationEndYear = Convert.ToInt32(Decrypt(rowProvision["YYFYYF9"].ToString()));
                                BalanceSheetProvision.DepreciationAmount = Convert.ToInt64(Decrypt(rowProvision["YYFYYF10"].ToString()));
                                BalanceSheetProvision.DepreciationStartYear = Convert.ToInt32(Decrypt(rowProvision["YYFYYF11"].ToString()));
                                BalanceSheetProvision.DepreciationEndYear = Convert.ToInt32(Decrypt(rowProvision["YYFYYF12"].ToString()));
                                BalanceSheetProvision.LinkedProvisionApplicable = GetBooleanFromString(Decrypt(rowProvision["YYFYYF13"].ToString()));
                                BalanceSheetProvision.LinkedProvisionType = (enmLinkedDataType)Convert.ToInt32(Decrypt(rowProvision["YYFYYF14"].ToString()));
                                BalanceSheetProvision.LinkedProvisionId = Decrypt(rowProvision["YYFYYF15"].ToString());
                                // The benefit-payment kind and the mortality table use the same
                                // enums as the actuarial foundations on sheets P and V, and the
                                // age reductions in YYFYYF21 and YYFYYF22 are Int32.
                                BalanceSheetProvision.BenefitPayment = (enmBenefitPaymentType)Convert.ToInt32(Decrypt(rowProvision["YYFYYF16"].ToString()));
                                BalanceSheetProvision.MortalityTable = (enmMortalityTableType)Convert.ToInt32(Decrypt(rowProvision["YYFYYF17"].ToString()));
                                BalanceSheetProvision.LinkedProvisionActuarialBasis = (enmEnterpriseProvisionActuarialBasisType)Convert.ToInt32(Decrypt(rowProvision["YYFYYF18"].ToString()));
                                BalanceSheetProvision.CommercialValue = Convert.ToInt64(Decrypt(rowProvision["YYFYYF19"].ToString()));
                                BalanceSheetProvision.CostRate = ConvertStringToSingle(Decrypt(rowProvision["YYFYYF20"].ToString()),false);
                                BalanceSheetProvision.MaleAgeReduction = Convert.ToInt32(Decrypt(rowProvision["YYFYYF21"].ToString()));
                                BalanceSheetProvision.FemaleAgeReduction = Convert.ToInt32(Decrypt(rowProvision["YYFYYF22"].ToString()));

                                // Add
                                Enterprise.BalanceSheetProvisions.Add(BalanceSheetProvision);
                            }
                        }
                    }

                    // Table liability
                    if (InputDataset.Tables["YYG"] != null)
                    {
                        // Liability rows are matched by YYGYYG1. Each gets an empty annual-values
                        // collection and is appended.
                        foreach (DataRow rowLiability in InputDataset.Tables["YYGYYG"].Rows)
                        {
                            if (Enterprise.ID == Decrypt(rowLiability["YYGYYG1"].ToString()))
                            {
                                clsEnterpriseBalanceSheetLiability BalanceSheetLiability = new clsEnterpriseBalanceSheetLiability();
                                clsCollAnnualValues Annualvalues = new clsCollAnnualValues();
                                BalanceSheetLiability.AnnualValues = Annualvalues;

                                BalanceSheetLiability.Description = Decrypt(rowLiability["YYGYYG2"].ToString());
                                BalanceSheetLiability.ID = Decrypt(rowLiability["YYGYYG3"].ToString());
                                BalanceSheetLiability.StartYear = Convert.ToInt32(Decrypt(rowLiability["YYGYYG4"].ToString()));
                                BalanceSheetLiability.EndYear = Convert.ToInt32(Decrypt(rowLiability["YYGYYG5"].ToString()));
                                BalanceSheetLiability.LiabilityType = (enmEnterpriseLiabilityType)Convert.ToInt32(Decrypt(rowLiability["YYGYYG6"].ToString()));
                                BalanceSheetLiability.DebtAtStart = Convert.ToInt64(Decrypt(rowLiability["YYGYYG7"].ToString()));
                                BalanceSheetLiability.InterestRate = ConvertStringToSingle(Decrypt(rowLiability["YYGYYG8"].ToString()),false);
                                BalanceSheetLiability.FixedInterestMutationYear = Convert.ToInt32(Decrypt(rowLiability["YYGYYG9"].ToString()));
                                BalanceSheetLiability.ReinvestmentPriority = (enmPriorityType)Convert.ToInt32(Decrypt(rowLiability["YYGYYG10"].ToString()));
                                BalanceSheetLiability.WithdrawalPriority = (enmPriorityType)Convert.ToInt32(Decrypt(rowLiability["YYGYYG11"].ToString()));
                                BalanceSheetLiability.ReinvestmentID = Decrypt(rowLiability["YYGYYG12"].ToString());
                                // The linked liability is kept as text plus a type and is not
                                // checked against other liabilities' IDs.
                                BalanceSheetLiability.LinkedLiabilityID = Decrypt(rowLiability["YYGYYG13"].ToString());
                                BalanceSheetLiability.LinkedLiabilityType = (enmLinkedDataType)Convert.ToInt32(Decrypt(rowLiability["YYGYYG14"].ToString()));
                                // The annual redemption and the credit limit for the current
                                // account are whole Int64 amounts.
                                BalanceSheetLiability.CurrentAccountAnnualRedemption = Convert.ToInt64(Decrypt(rowLiability["YYGYYG15"].ToString()));
                                BalanceSheetLiability.CurrentAccountCreditLimit = Convert.ToInt64(Decrypt(rowLiability["YYGYYG16"].ToString()));

                                // Add                            
                                Enterprise.BalanceSheetLiabilities.Add(BalanceSheetLiability);
                            }
                        }
                    }
                    // The disposal groups are read from further columns of the same YY row, not
                    // from a child table. YYH1 to YYH8 fill the customer's private disposal, YYI1
                    // to YYI8 the partner's, and YYL1 to YYL8 the enterprise's.
                    Enterprise.PrivateOwnershipDisposalCustomer.DisposalYear = Convert.ToInt32(Decrypt(rowY["YYH1"].ToString()));
                    Enterprise.PrivateOwnershipDisposalCustomer.ImportedDisposalRevenueApplicable = GetBooleanFromString(Decrypt(rowY["YYH2"].ToString()));
                    Enterprise.PrivateOwnershipDisposalCustomer.LongevityImportedDisposalRevenue = Convert.ToInt64(Decrypt(rowY["YYH3"].ToString()));
                    Enterprise.PrivateOwnershipDisposalCustomer.LongevityImportedExceptionalTaxRelease = Convert.ToInt64(Decrypt(rowY["YYH4"].ToString()));
                    Enterprise.PrivateOwnershipDisposalCustomer.DisabilityImportedDisposalRevenue = Convert.ToInt64(Decrypt(rowY["YYH5"].ToString()));
                    Enterprise.PrivateOwnershipDisposalCustomer.DisabilityImportedExceptionalTaxRelease = Convert.ToInt64(Decrypt(rowY["YYH6"].ToString()));
                    Enterprise.PrivateOwnershipDisposalCustomer.DeceaseImportedDisposalRevenue = Convert.ToInt64(Decrypt(rowY["YYH7"].ToString()));
                    Enterprise.PrivateOwnershipDisposalCustomer.DeceaseImportedExceptionalTaxRelease = Convert.ToInt64(Decrypt(rowY["YYH8"].ToString()));
                    // The partner group mirrors the customer group column for column: YYIn fills
                    // the same property as YYHn.
                    Enterprise.PrivateOwnershipDisposalPartner.DisposalYear = Convert.ToInt32(Decrypt(rowY["YYI1"].ToString()));
                    Enterprise.PrivateOwnershipDisposalPartner.ImportedDisposalRevenueApplicable = GetBooleanFromString(Decrypt(rowY["YYI2"].ToString()));
                    Enterprise.PrivateOwnershipDisposalPartner.LongevityImportedDisposalRevenue = Convert.ToInt64(Decrypt(rowY["YYI3"].ToString()));
                    Enterprise.PrivateOwnershipDisposalPartner.LongevityImportedExceptionalTaxRelease = Convert.ToInt64(Decrypt(rowY["YYI4"].ToString()));
                    Enterprise.PrivateOwnershipDisposalPartner.DisabilityImportedDisposalRevenue = Convert.ToInt64(Decrypt(rowY["YYI5"].ToString()));
                    Enterprise.PrivateOwnershipDisposalPartner.DisabilityImportedExceptionalTaxRelease = Convert.ToInt64(Decrypt(rowY["YYI6"].ToString()));
                    Enterprise.PrivateOwnershipDisposalPartner.DeceaseImportedDisposalRevenue = Convert.ToInt64(Decrypt(rowY["YYI7"].ToString()));
                    Enterprise.PrivateOwnershipDisposalPartner.DeceaseImportedExceptionalTaxRelease = Convert.ToInt64(Decrypt(rowY["YYI8"].ToString()));
                    // The German enterprise fields YYJ1 to YYJ6 are written into
                    // Enterprise.GermanLocalization, which this method never creates.
                    Enterprise.GermanLocalization.Gewerbesteuerpflichtig = GetBooleanFromString(Decrypt(rowY["YYJ1"].ToString()));
                    Enterprise.GermanLocalization.Koerperschaftsteuerfreibetrag = Convert.ToInt64(Decrypt(rowY["YYJ2"].ToString()));
                    Enterprise.GermanLocalization.GewinnEinkunftsart = (enmEmploymentSourceType)Convert.ToInt32(Decrypt(rowY["YYJ3"].ToString()));
                    Enterprise.GermanLocalization.ReingewinnKorrekturProzentsatz = ConvertStringToSingle(Decrypt(rowY["YYJ4"].ToString()),false);
                    Enterprise.GermanLocalization.Gewerbesteuerhebesatz = Convert.ToInt64(Decrypt(rowY["YYJ5"].ToString()));
                    Enterprise.GermanLocalization.VerbleibenderVerlustvortragImVorjahr = Convert.ToInt64(Decrypt(rowY["YYJ6"].ToString()));
                    // The single Dutch enterprise field, YYK1, is parsed as a whole Int64 amount.
                    Enterprise.DutchLocalization.BelasteWinstInBalansJaar = Convert.ToInt64(Decrypt(rowY["YYK1"].ToString()));
                    // The enterprise's own disposal group, YYL1 to YYL8, follows the same
                    // eight-field pattern as the customer and partner groups.
                    Enterprise.OwnershipDisposalEnterprises.DisposalYear = Convert.ToInt32(Decrypt(rowY["YYL1"].ToString()));
                    Enterprise.OwnershipDisposalEnterprises.ImportedDisposalRevenueApplicable = GetBooleanFromString(Decrypt(rowY["YYL2"].ToString()));
                    Enterprise.OwnershipDisposalEnterprises.LongevityImportedDisposalRevenue = Convert.ToInt64(Decrypt(rowY["YYL3"].ToString()));
                    Enterprise.OwnershipDisposalEnterprises.LongevityImportedExceptionalTaxRelease = Convert.ToInt64(Decrypt(rowY["YYL4"].ToString()));
                    Enterprise.OwnershipDisposalEnterprises.DisabilityImportedDisposalRevenue = Convert.ToInt64(Decrypt(rowY["YYL5"].ToString()));
                    Enterprise.OwnershipDisposalEnterprises.DisabilityImportedExceptionalTaxRelease = Convert.ToInt64(Decrypt(rowY["YYL6"].ToString()));
                    Enterprise.OwnershipDisposalEnterprises.DeceaseImportedDisposalRevenue = Convert.ToInt64(Decrypt(rowY["YYL7"].ToString()));
                    Enterprise.OwnershipDisposalEnterprises.DeceaseImportedExceptionalTaxRelease = Convert.ToInt64(Decrypt(rowY["YYL8"].ToString()));

                    // Other		        
                    CollEnterprises.Add(Enterprise);
                }
            }
            // Assigned even when no enterprise sheet exists, so CollEnterprises is set on every
            // returned result.
            InputFields.CollEnterprises = CollEnterprises;
			#endregion

			// Reached only when every required sheet was present and every cell converted, so a
			// non-null result always has all its sections assigned.
			return InputFields;
        }
        catch (Exception ex)
        {
            // The exception text is kept only in this local variable. The caller receives null
            // with no reason attached, whether a table, a column or a single conversion failed.
            string message = ex.Message;
            // Null is the only failure signal. The partly filled InputFields is dropped, so no
            // half-built input ever reaches the caller.
            return null;
        }
    }
	

    
}
