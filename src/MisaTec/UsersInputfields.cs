/*
 * Serializes one clsInputDefinitions.clsInputFields object into an XML document inside a new
 * MemoryStream and returns that stream with the writer flushed but not closed. A single static
 * method walks the input in a fixed order. It writes an Init header, then the customer (A) and
 * partner (B) as flat records, then the planning parameters (D) as one record, and then one
 * section per collection in which each item becomes a child record of numbered tags. Except for
 * one plain-text remark in the header, every value is turned into a string, passed through Encrypt
 * and written as element text, so only tag names and nesting stay readable. Enterprise records (Y)
 * nest seven sub-lists, followed by flat disposal and localization fields.
 */
using System;
using System.IO;
using System.Xml;
using CymeTor;

namespace MisaTec
{
    internal partial class UsersInputfields
    {
        /// <summary>
        /// Builds the whole document in one forward pass and returns the stream it wrote into. The
        /// code reads InputFields, Customer, Partner, PlanningProperties, every collection and
        /// every nested localization, foundation or company-car object without null checks. A null
        /// anywhere therefore throws NullReferenceException partway through, and the half-filled
        /// stream is never returned. Tags are matched to properties only by the order of the calls
        /// below, so adding, removing or reordering a WriteElementString call changes the file
        /// layout for every reader of these tags.
        /// </summary>
        internal static MemoryStream StreamUserInputFields(clsInputDefinitions.clsInputFields InputFields)
        {
            // The stream is created here and handed to the caller, which owns it from then on;
            // nothing in this method disposes it. After the writes its Position sits at the end of
            // the data, so a caller that reads it as a stream must first set Position to 0, while
            // ToArray returns the bytes regardless of Position.
            MemoryStream MyMemoryStream = new MemoryStream();

            // XmlTextWriter leaves Formatting at its default of None, so the whole document comes
            // out on one line without indentation. The encoding passed here is the one
            // WriteStartDocument names in the XML declaration. The writer is never closed or
            // disposed, because closing an XmlTextWriter also closes the stream beneath it; that
            // would leave MyMemoryStream unusable for the caller. The method ends with Flush
            // instead.
            XmlTextWriter MyXMLWriter = new XmlTextWriter(MyMemoryStream, System.Text.Encoding.GetEncoding("utf-8"));
            // Emits the XML declaration naming utf-8. It has to come before the first element,
            // which is why it is the first call on the writer.
            MyXMLWriter.WriteStartDocument();
            // Root is the single document element. Every section written below (Init and A through
            // Y) is a direct child of it, and the matching WriteEndElement comes just before
            // WriteEndDocument at the end of the method.
            MyXMLWriter.WriteStartElement("Root");

            // Init holds two header children and no input data. It is written before any section,
            // so it is always the first child of Root.
            MyXMLWriter.WriteStartElement("Init");
            // This is the only element whose text is written without Encrypt. It is a Dutch
            // plain-text warning telling the reader not to edit the file by hand, since doing so
            // damages the file and the app will no longer start.
            MyXMLWriter.WriteElementString("Opmerking", "Maak geen handmatige mutaties in dit bestand anders beschadigt u het bestand en kunt u de app niet meer opstarten.");
            // The literal goes through Encrypt like every data field, so it is not readable in the
            // output. It is a fixed constant independent of InputFields. Changing the tag layout
            // below does not change it; only an edit to this literal does.
            MyXMLWriter.WriteElementString("Version", Encrypt("1.008")); 
            MyXMLWriter.WriteEndElement();

            //De klant
            MyXMLWriter.WriteStartElement("A");
            // Owner and the other values wrapped in Convert.ToInt32 are stored as integer text:
            // Convert.ToInt32 produces the number and Convert.ToString renders it in decimal. For
            // an enum value this stores the underlying number rather than the member name. A
            // member whose value is 2 is therefore written as the encrypted text "2". Renaming
            // members leaves files unchanged, but renumbering them changes what stored files mean.
            MyXMLWriter.WriteElementString("A1", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Customer.Owner)))); //A1
            // Text fields such as Surname, Infix and FirstNames go to Encrypt as they are, with no
            // trimming or conversion. Whatever Encrypt returns for them becomes the element text.
            MyXMLWriter.WriteElementString("A2", Encrypt(InputFields.Customer.Surname)); //A2
            MyXMLWriter.WriteElementString("A3", Encrypt(InputFields.Customer.Infix)); //A3
            MyXMLWriter.WriteElementString("A4", Encrypt(InputFields.Customer.FirstNames)); //A4
            // Dates are rendered by ConvertDateToString before encryption. The same helper is used
            // for every date field in this method: A5, A6, B5, CC5, CC7, CC8 and UU18.
            MyXMLWriter.WriteElementString("A5", Encrypt(ConvertDateToString(InputFields.Customer.DateOfBirth))); //A5
            // A6 has no counterpart in the partner record B. This one extra field is what makes
            // the A and B tag numbers drift apart from this point on.
            MyXMLWriter.WriteElementString("A6", Encrypt(ConvertDateToString(InputFields.Customer.DateOfMarriageOrPartnership))); //A6
            // Gender and CivilStatus are stored as integers through Convert.ToInt32, like Owner.
            // Their tags are A7 and A8 here but B6 and B7 in the partner record.
            MyXMLWriter.WriteElementString("A7", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Customer.Gender)))); //A7
            MyXMLWriter.WriteElementString("A8", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Customer.CivilStatus)))); //A8
            // The German localization fields A9 to A16 are read through
            // Customer.GermanLocalization unconditionally. That object must exist even for a
            // customer to whom these fields do not apply, and all eight tags are written in every
            // case.
            MyXMLWriter.WriteElementString("A9", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Customer.GermanLocalization.Bundesland)))); //A9
            // Values without Convert.ToInt32, such as KirchensteuerGeeignet, use the
            // Convert.ToString overload for their own type. A bool comes out as "True" or "False".
            MyXMLWriter.WriteElementString("A10", Encrypt(Convert.ToString(InputFields.Customer.GermanLocalization.KirchensteuerGeeignet))); //A10
            MyXMLWriter.WriteElementString("A11", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Customer.GermanLocalization.KrankenversicherungArt)))); //A11
            // A12 to A16 read through the nested GesetzlicheRentenversicherung object, which must
            // also be non-null. TeilnahmeArt is stored as an integer, while Beitragsmonate and
            // WartezeitErfuellt are stored through plain Convert.ToString.
            MyXMLWriter.WriteElementString("A12", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Customer.GermanLocalization.GesetzlicheRentenversicherung.TeilnahmeArt)))); //A12
            MyXMLWriter.WriteElementString("A13", Encrypt(Convert.ToString(InputFields.Customer.GermanLocalization.GesetzlicheRentenversicherung.Beitragsmonate))); //A13            
            MyXMLWriter.WriteElementString("A14", Encrypt(Convert.ToString(InputFields.Customer.GermanLocalization.GesetzlicheRentenversicherung.WartezeitErfuellt))); //A14
            // Rate-like values go through ConvertSingleToString with false as its second argument,
            // the same as nearly every such call in this method. Only HH15 and II12 pass true.
            MyXMLWriter.WriteElementString("A15", Encrypt(ConvertSingleToString(InputFields.Customer.GermanLocalization.GesetzlicheRentenversicherung.AlteBundeslaendernRentenpunkte, false))); //A15
            MyXMLWriter.WriteElementString("A16", Encrypt(ConvertSingleToString(InputFields.Customer.GermanLocalization.GesetzlicheRentenversicherung.NeueBundeslaendernRentenpunkte, false))); //A16
            // A17 to A21 come from Customer.DutchLocalization, which is dereferenced without a
            // check. These five tags are always written after the German block, so the Dutch and
            // German fields sit side by side in every customer record.
            MyXMLWriter.WriteElementString("A17", Encrypt(Convert.ToString(InputFields.Customer.DutchLocalization.AowKortingsjaren))); //A17
            // MeewerkaftrekPercentage is the only Dutch customer value formatted with
            // ConvertSingleToString. The other four Dutch values use plain Convert.ToString.
            MyXMLWriter.WriteElementString("A18", Encrypt(ConvertSingleToString(InputFields.Customer.DutchLocalization.MeewerkaftrekPercentage, false))); //A18
            MyXMLWriter.WriteElementString("A19", Encrypt(Convert.ToString(InputFields.Customer.DutchLocalization.OudedagsreserveToepassen))); //A19
            MyXMLWriter.WriteElementString("A20", Encrypt(Convert.ToString(InputFields.Customer.DutchLocalization.StartjaarVanDeStartersaftrek))); //A20
            MyXMLWriter.WriteElementString("A21", Encrypt(Convert.ToString(InputFields.Customer.DutchLocalization.ZelfstandigInkomenIsHoofdinkomen))); //A21            
            // Closes A. The customer record always has exactly 21 children, A1 to A21, in this
            // order.
            MyXMLWriter.WriteEndElement();

            //De partner
            MyXMLWriter.WriteStartElement("B");
            // B repeats the customer layout for InputFields.Partner, minus the marriage date. From
            // B6 on, each tag number is therefore one lower than the A tag of the same property.
            // Gender is A7 but B6, and ZelfstandigInkomenIsHoofdinkomen is A21 but B20. B is
            // written in full even when the partner object only holds default values.
            MyXMLWriter.WriteElementString("B1", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Partner.Owner)))); //B1
            MyXMLWriter.WriteElementString("B2", Encrypt(InputFields.Partner.Surname)); //B2
            MyXMLWriter.WriteElementString("B3", Encrypt(InputFields.Partner.Infix)); //B3
            MyXMLWriter.WriteElementString("B4", Encrypt(InputFields.Partner.FirstNames)); //B4
            // B5 is the only date in the partner record.
            MyXMLWriter.WriteElementString("B5", Encrypt(ConvertDateToString(InputFields.Partner.DateOfBirth))); //B5
            MyXMLWriter.WriteElementString("B6", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Partner.Gender)))); //B6
            MyXMLWriter.WriteElementString("B7", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Partner.CivilStatus)))); //B7
            // The partner's German fields B8 to B15 read through Partner.GermanLocalization and
            // its GesetzlicheRentenversicherung, both of which must be non-null just as for the
            // customer.
            MyXMLWriter.WriteElementString("B8", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Partner.GermanLocalization.Bundesland)))); //B8
            MyXMLWriter.WriteElementString("B9", Encrypt(Convert.ToString(InputFields.Partner.GermanLocalization.KirchensteuerGeeignet))); //B9
            MyXMLWriter.WriteElementString("B10", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Partner.GermanLocalization.KrankenversicherungArt)))); //B10
            MyXMLWriter.WriteElementString("B11", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.Partner.GermanLocalization.GesetzlicheRentenversicherung.TeilnahmeArt)))); //B11
            MyXMLWriter.WriteElementString("B12", Encrypt(Convert.ToString(InputFields.Partner.GermanLocalization.GesetzlicheRentenversicherung.Beitragsmonate))); //B12            
            MyXMLWriter.WriteElementString("B13", Encrypt(Convert.ToString(InputFields.Partner.GermanLocalization.GesetzlicheRentenversicherung.WartezeitErfuellt))); //B13
            MyXMLWriter.WriteElementString("B14", Encrypt(ConvertSingleToString(InputFields.Partner.GermanLocalization.GesetzlicheRentenversicherung.AlteBundeslaendernRentenpunkte, false))); //B14
            MyXMLWriter.WriteElementString("B15", Encrypt(ConvertSingleToString(InputFields.Partner.GermanLocalization.GesetzlicheRentenversicherung.NeueBundeslaendernRentenpunkte, false))); //B15
            // B16 to B20 come from Partner.DutchLocalization with the same conversions as A17 to
            // A21.
            MyXMLWriter.WriteElementString("B16", Encrypt(Convert.ToString(InputFields.Partner.DutchLocalization.AowKortingsjaren))); //B16
            MyXMLWriter.WriteElementString("B17", Encrypt(ConvertSingleToString(InputFields.Partner.DutchLocalization.MeewerkaftrekPercentage, false))); //B17
            MyXMLWriter.WriteElementString("B18", Encrypt(Convert.ToString(InputFields.Partner.DutchLocalization.OudedagsreserveToepassen))); //B18
            MyXMLWriter.WriteElementString("B19", Encrypt(Convert.ToString(InputFields.Partner.DutchLocalization.StartjaarVanDeStartersaftrek))); //B19
            MyXMLWriter.WriteElementString("B20", Encrypt(Convert.ToString(InputFields.Partner.DutchLocalization.ZelfstandigInkomenIsHoofdinkomen))); //B20
            // Closes B, which always has exactly 20 children.
            MyXMLWriter.WriteEndElement();

            //De kinderen
            MyXMLWriter.WriteStartElement("C");
            // The C element is opened before this check, so it is present even when CollChildren
            // is empty. In that case the if body is skipped, and WriteEndElement writes the short
            // form <C /> because XmlTextWriter closes an element with no content that way.
            // CollChildren itself must not be null, since Count is read directly.
            if (InputFields.CollChildren.Count != 0)
            {
                // Children are written in the collection's enumeration order, one CC element per
                // child. No ID field is written for a child, so the output gives nothing but
                // position and content to tell two children apart.
                foreach (clsInputDefinitions.clsPerson clsChild in InputFields.CollChildren)
                {
                    // A CC record has 8 fields. It reuses the person layout of A1 to A5, then
                    // Gender as CC6, then two extra dates, CC7 and CC8, and leaves out civil
                    // status and all localization fields.
                    MyXMLWriter.WriteStartElement("CC");
                    MyXMLWriter.WriteElementString("CC1", Encrypt(Convert.ToString(Convert.ToInt32(clsChild.Owner)))); //CC1
                    MyXMLWriter.WriteElementString("CC2", Encrypt(clsChild.Surname)); //CC2
                    MyXMLWriter.WriteElementString("CC3", Encrypt(clsChild.Infix)); //CC3
                    MyXMLWriter.WriteElementString("CC4", Encrypt(clsChild.FirstNames)); //CC4
                    MyXMLWriter.WriteElementString("CC5", Encrypt(ConvertDateToString(clsChild.DateOfBirth))); //CC5
                    MyXMLWriter.WriteElementString("CC6", Encrypt(Convert.ToString(Convert.ToInt32(clsChild.Gender)))); //CC6
                    // StudyEndDate and LivingWithParentEndDate are child-only dates. Like the
                    // other dates they go through ConvertDateToString before Encrypt.
                    MyXMLWriter.WriteElementString("CC7", Encrypt(ConvertDateToString(clsChild.StudyEndDate))); //CC7
                    MyXMLWriter.WriteElementString("CC8", Encrypt(ConvertDateToString(clsChild.LivingWithParentEndDate))); //CC8
                    // Each child's CC must be closed inside the loop. Without this call, the next
                    // child's CC would be nested inside the previous one instead of becoming a
                    // sibling.
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes C, whether it received zero or many CC children.
            MyXMLWriter.WriteEndElement();

            //Planning parameters
            MyXMLWriter.WriteStartElement("D");
            // D is a single record with no per-item wrapper, because PlanningProperties is one
            // object rather than a collection. Its 19 fields are written directly inside D. Years
            // such as PlanningStartYear go through plain Convert.ToString.
            MyXMLWriter.WriteElementString("D1", Encrypt(Convert.ToString(InputFields.PlanningProperties.PlanningStartYear))); //D1
            MyXMLWriter.WriteElementString("D2", Encrypt(Convert.ToString(InputFields.PlanningProperties.PlanningEndYear))); //D2
            // D3 to D6 are the decease and disability start years of customer and partner, in the
            // order customer decease, customer disability, partner decease, partner disability.
            MyXMLWriter.WriteElementString("D3", Encrypt(Convert.ToString(InputFields.PlanningProperties.CustomerDeceaseYear))); //D3
            MyXMLWriter.WriteElementString("D4", Encrypt(Convert.ToString(InputFields.PlanningProperties.CustomerDisabilityStartYear))); //D4
            MyXMLWriter.WriteElementString("D5", Encrypt(Convert.ToString(InputFields.PlanningProperties.PartnerDeceaseYear))); //D5
            MyXMLWriter.WriteElementString("D6", Encrypt(Convert.ToString(InputFields.PlanningProperties.PartnerDisabilityStartYear))); //D6
            // D7, D8, D11 and D15 to D19 are rates formatted by ConvertSingleToString with false.
            MyXMLWriter.WriteElementString("D7", Encrypt(ConvertSingleToString(InputFields.PlanningProperties.InflationRate, false))); //D7
            MyXMLWriter.WriteElementString("D8", Encrypt(ConvertSingleToString(InputFields.PlanningProperties.LivingCostAfterDeceaseReductionRate, false))); //D8
            // D9, D10 and D13 use plain Convert.ToString. For a double or decimal, that formats
            // with the current culture's decimal separator, so 1234.5 is written as "1234,5" under
            // a culture that uses a comma and as "1234.5" under one that uses a point.
            MyXMLWriter.WriteElementString("D9", Encrypt(Convert.ToString(InputFields.PlanningProperties.LivingCostAmount))); //D9
            MyXMLWriter.WriteElementString("D10", Encrypt(Convert.ToString(InputFields.PlanningProperties.LivingCostDueChild))); //D10
            MyXMLWriter.WriteElementString("D11", Encrypt(ConvertSingleToString(InputFields.PlanningProperties.LivingCostIndexationRate, false))); //D11
            // LivingCostMethod is stored as an integer, so its meaning in the file depends on the
            // numbering of its type's values.
            MyXMLWriter.WriteElementString("D12", Encrypt(Convert.ToString(Convert.ToInt32(InputFields.PlanningProperties.LivingCostMethod)))); //D12
            MyXMLWriter.WriteElementString("D13", Encrypt(Convert.ToString(InputFields.PlanningProperties.LivingCostSurplus))); //D13
            // D14 comes after D13 even though it concerns the same child-related living-cost
            // adjustment as D10. Tag numbers follow call order, not topic.
            MyXMLWriter.WriteElementString("D14", Encrypt(Convert.ToString(InputFields.PlanningProperties.AdjustLivingCostDueChild))); //D14
            // D15 to D19 are five interest rates for mortgages after the fixed period, temporary
            // personal loans and savings, and temporary enterprise current and savings accounts.
            // All use the false flag.
            MyXMLWriter.WriteElementString("D15", Encrypt(ConvertSingleToString(InputFields.PlanningProperties.AfterFixationPeriodMortgageInterestRate, false))); //D15
            MyXMLWriter.WriteElementString("D16", Encrypt(ConvertSingleToString(InputFields.PlanningProperties.TemporaryPersonalLoanInterestRate, false))); //D16
            MyXMLWriter.WriteElementString("D17", Encrypt(ConvertSingleToString(InputFields.PlanningProperties.TemporaryPersonalSavingAccountInterestRate, false))); //D17
            MyXMLWriter.WriteElementString("D18", Encrypt(ConvertSingleToString(InputFields.PlanningProperties.TemporaryEnterpriseCurrentAccountInterestRate, false))); //D18
            MyXMLWriter.WriteElementString("D19", Encrypt(ConvertSingleToString(InputFields.PlanningProperties.TemporaryEnterpriseSavingAccountInterestRate, false))); //D19
            // Closes D, which always has exactly 19 children.
            MyXMLWriter.WriteEndElement();

            //De overige invoervelden
            MyXMLWriter.WriteStartElement("E");
            // E holds one EE record per entry in CollRemainingInputFields. It is written as an
            // empty <E /> when the collection is empty, and the collection must not be null.
            if (InputFields.CollRemainingInputFields.Count != 0)
            {
                // Each EE carries only Owner plus six fields from the entry's GermanLocalization,
                // all written with plain Convert.ToString. No Dutch fields and no ID are stored
                // for these entries.
                foreach (clsInputDefinitions.clsRemainingInputFields clsOverige in InputFields.CollRemainingInputFields)
                {
                    // Opens the per-entry EE element, which the matching WriteEndElement inside
                    // the loop closes before the next entry starts.
                    MyXMLWriter.WriteStartElement("EE");
                    MyXMLWriter.WriteElementString("EE1", Encrypt(Convert.ToString(Convert.ToInt32(clsOverige.Owner)))); //EE1
                    // EE2 to EE7 dereference clsOverige.GermanLocalization, so every entry needs
                    // that object even when its values are defaults.
                    MyXMLWriter.WriteElementString("EE2", Encrypt(Convert.ToString(clsOverige.GermanLocalization.EigenheimrenteProMonatVergangenJahr))); //EE2
                    MyXMLWriter.WriteElementString("EE3", Encrypt(Convert.ToString(clsOverige.GermanLocalization.GesamteinkommenVergangenJahr))); //EE3
                    MyXMLWriter.WriteElementString("EE4", Encrypt(Convert.ToString(clsOverige.GermanLocalization.KirchensteuerAufEinkommensteuerVergangenJahr))); //EE4
                    MyXMLWriter.WriteElementString("EE5", Encrypt(Convert.ToString(clsOverige.GermanLocalization.VeraeusserungsFreibetraegeVergangenJahr))); //EE5
                    MyXMLWriter.WriteElementString("EE6", Encrypt(Convert.ToString(clsOverige.GermanLocalization.WohnfoerderkontoVergangenJahr))); //EE6
                    MyXMLWriter.WriteElementString("EE7", Encrypt(Convert.ToString(clsOverige.GermanLocalization.VerbleibenderVerlustvortragImVorjahr))); //EE7
                    // Closes the EE of this entry.
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes E.
            MyXMLWriter.WriteEndElement();

            //Ontvangen loon / werkinkomen
            MyXMLWriter.WriteStartElement("F");
            // F lists work incomes, one FF per item in CollWorkIncome, and stays an empty <F />
            // when there are none. Unlike children and remaining fields, each FF stores an ID
            // (FF2), which is passed to Encrypt as a string without conversion.
            if (InputFields.CollWorkIncome.Count != 0)
            {
                foreach (clsInputDefinitions.clsWorkIncome clsWorkIncome in InputFields.CollWorkIncome)
                {
                    MyXMLWriter.WriteStartElement("FF");
                    MyXMLWriter.WriteElementString("FF1", Encrypt(Convert.ToString(Convert.ToInt32(clsWorkIncome.Owner)))); //FF1
                    MyXMLWriter.WriteElementString("FF2", Encrypt(clsWorkIncome.ID)); //FF2
                    // PlanningSituation is stored as an integer. The same Owner, ID,
                    // PlanningSituation, Description opening recurs in most record types below,
                    // though not all of them have the ID.
                    MyXMLWriter.WriteElementString("FF3", Encrypt(Convert.ToString(Convert.ToInt32(clsWorkIncome.PlanningSituation)))); //FF3
                    MyXMLWriter.WriteElementString("FF4", Encrypt(clsWorkIncome.Description)); //FF4
                    // FF5 and FF8 use plain Convert.ToString rather than ConvertSingleToString, so
                    // their text follows the formatting of their own type and, for non-integer
                    // numbers, the current culture.
                    MyXMLWriter.WriteElementString("FF5", Encrypt(Convert.ToString(clsWorkIncome.DisabilityReductionRate))); //FF5
                    MyXMLWriter.WriteElementString("FF6", Encrypt(Convert.ToString(clsWorkIncome.StartYear))); //FF6
                    MyXMLWriter.WriteElementString("FF7", Encrypt(Convert.ToString(clsWorkIncome.EndYear))); //FF7
                    MyXMLWriter.WriteElementString("FF8", Encrypt(Convert.ToString(clsWorkIncome.ParttimeRate))); //FF8
                    // EmploymentType is stored as an integer. The same conversion is used for UU5
                    // and XX13.
                    MyXMLWriter.WriteElementString("FF9", Encrypt(Convert.ToString(Convert.ToInt32(clsWorkIncome.EmploymentType)))); //FF9
                    MyXMLWriter.WriteElementString("FF10", Encrypt(Convert.ToString(clsWorkIncome.Amount))); //FF10
                    // FF11 is the income's indexation rate, formatted by ConvertSingleToString
                    // with false.
                    MyXMLWriter.WriteElementString("FF11", Encrypt(ConvertSingleToString(clsWorkIncome.IndexationRate, false))); //FF11
                    // FF12 to FF18 read through clsWorkIncome.CompanyCar without a check. Every
                    // work income must carry a CompanyCar object, and all seven car fields are
                    // written even for an income with no car.
                    MyXMLWriter.WriteElementString("FF12", Encrypt(Convert.ToString(clsWorkIncome.CompanyCar.Contribution))); //FF12
                    MyXMLWriter.WriteElementString("FF13", Encrypt(ConvertSingleToString(clsWorkIncome.CompanyCar.ContributionIndexationRate, false))); //FF13
                    MyXMLWriter.WriteElementString("FF14", Encrypt(Convert.ToString(clsWorkIncome.CompanyCar.DistanceToWork))); //FF14
                    MyXMLWriter.WriteElementString("FF15", Encrypt(Convert.ToString(clsWorkIncome.CompanyCar.StartYear))); //FF15
                    MyXMLWriter.WriteElementString("FF16", Encrypt(Convert.ToString(clsWorkIncome.CompanyCar.EndYear))); //FF16
                    MyXMLWriter.WriteElementString("FF17", Encrypt(Convert.ToString(clsWorkIncome.CompanyCar.ListPrice))); //FF17
                    MyXMLWriter.WriteElementString("FF18", Encrypt(ConvertSingleToString(clsWorkIncome.CompanyCar.ListPriceIndexationRate, false))); //FF18
                    // FF19 to FF22 come from the income's GermanLocalization. They are placed
                    // between the car fields FF12 to FF18 and the car tax rate FF23.
                    MyXMLWriter.WriteElementString("FF19", Encrypt(Convert.ToString(clsWorkIncome.GermanLocalization.Gewerbesteuerhebesatz))); //FF19
                    MyXMLWriter.WriteElementString("FF20", Encrypt(ConvertSingleToString(clsWorkIncome.GermanLocalization.ReingewinnKorrekturProzentsatz, false))); //FF20
                    MyXMLWriter.WriteElementString("FF21", Encrypt(Convert.ToString(clsWorkIncome.GermanLocalization.Veraesserungsgewinn))); //FF21
                    MyXMLWriter.WriteElementString("FF22", Encrypt(Convert.ToString(clsWorkIncome.GermanLocalization.VeraesserungsgewinnJahr))); //FF22
                    // FF23 belongs to CompanyCar but is written last, after the German fields. A
                    // reader that pairs car fields by tag number must include FF23 alongside FF12
                    // to FF18.
                    MyXMLWriter.WriteElementString("FF23", Encrypt(ConvertSingleToString(clsWorkIncome.CompanyCar.TaxRate, false))); //FF23                    
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes F.
            MyXMLWriter.WriteEndElement();

            //Ontvangen uitkering (sociale uitkering, AOW, pensioen)
            MyXMLWriter.WriteStartElement("G");
            // G holds social-security benefits from CollSocialSecurityIndependentBenefits, one GG
            // each. GG has no ID field: GG1 is Owner and GG2 PlanningSituation, so Description
            // sits at GG3 rather than the fourth place it has in records that carry an ID.
            if (InputFields.CollSocialSecurityIndependentBenefits.Count != 0)
            {
                foreach (clsInputDefinitions.clsSocialSecurityIndependentBenefit clsBenefit in InputFields.CollSocialSecurityIndependentBenefits)
                {
                    MyXMLWriter.WriteStartElement("GG");
                    MyXMLWriter.WriteElementString("GG1", Encrypt(Convert.ToString(Convert.ToInt32(clsBenefit.Owner)))); //GG1
                    MyXMLWriter.WriteElementString("GG2", Encrypt(Convert.ToString(Convert.ToInt32(clsBenefit.PlanningSituation)))); //GG2
                    MyXMLWriter.WriteElementString("GG3", Encrypt(clsBenefit.Description)); //GG3
                    // ExistingBenefit uses plain Convert.ToString. If it is a bool, this writes
                    // "True" or "False".
                    MyXMLWriter.WriteElementString("GG4", Encrypt(Convert.ToString(clsBenefit.ExistingBenefit))); //GG4
                    MyXMLWriter.WriteElementString("GG5", Encrypt(Convert.ToString(clsBenefit.StartYear))); //GG5
                    MyXMLWriter.WriteElementString("GG6", Encrypt(Convert.ToString(clsBenefit.EndYear))); //GG6
                    // GG7 Amount uses plain Convert.ToString, so a non-integer amount is written
                    // with the current culture's decimal separator.
                    MyXMLWriter.WriteElementString("GG7", Encrypt(Convert.ToString(clsBenefit.Amount))); //GG7
                    // GG8 to GG11 come from GermanLocalization and GG12 from DutchLocalization.
                    // Both objects are dereferenced for every benefit, and all five tags are
                    // always present.
                    MyXMLWriter.WriteElementString("GG8", Encrypt(Convert.ToString(Convert.ToInt32(clsBenefit.GermanLocalization.RenteArt)))); //GG8
                    MyXMLWriter.WriteElementString("GG9", Encrypt(Convert.ToString(clsBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr))); //GG9
                    MyXMLWriter.WriteElementString("GG10", Encrypt(Convert.ToString(clsBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr))); //GG10
                    MyXMLWriter.WriteElementString("GG11", Encrypt(Convert.ToString(clsBenefit.GermanLocalization.RentenFreibetrag))); //GG11
                    MyXMLWriter.WriteElementString("GG12", Encrypt(Convert.ToString(Convert.ToInt32(clsBenefit.DutchLocalization.SocialeUitkeringType)))); //GG12
                    // Closes this benefit's GG.
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes G.
            MyXMLWriter.WriteEndElement();

            //Spaarrekeningen en beleggingen
            MyXMLWriter.WriteStartElement("H");
            // H holds savings accounts and investments from CollInvestments. It is an empty <H />
            // when the collection is empty or when every item is skipped by the filter below.
            if (InputFields.CollInvestments.Count != 0)
            {
                foreach (clsInputDefinitions.clsInvestment clsInvestment in InputFields.CollInvestments)
                {
                    // Items flagged InvestmentAddedBySystem are not written at all, so the file
                    // keeps only user-entered investments. With three investments of which one is
                    // system-added, H gets two HH children, and the system-added one is absent
                    // from the output.
                    if(!clsInvestment.InvestmentAddedBySystem)
                    {
                        // HH is opened inside the filter, so skipped items leave no empty HH
                        // behind.
                        MyXMLWriter.WriteStartElement("HH");
                        MyXMLWriter.WriteElementString("HH1", Encrypt(Convert.ToString(Convert.ToInt32(clsInvestment.Owner)))); //HH1
                        // HH2 is the investment's ID, written as a string like the other ID
                        // fields.
                        MyXMLWriter.WriteElementString("HH2", Encrypt(clsInvestment.ID)); //HH2
                        MyXMLWriter.WriteElementString("HH3", Encrypt(Convert.ToString(Convert.ToInt32(clsInvestment.PlanningSituation)))); //HH3
                        MyXMLWriter.WriteElementString("HH4", Encrypt(clsInvestment.Description)); //HH4
                        // HH5 and HH6 hold the contribution and its duration; HH23 holds the
                        // contribution's indexation rate, placed near the end of the record rather
                        // than beside them.
                        MyXMLWriter.WriteElementString("HH5", Encrypt(Convert.ToString(clsInvestment.Contribution))); //HH5
                        MyXMLWriter.WriteElementString("HH6", Encrypt(Convert.ToString(clsInvestment.ContributionDuration))); //HH6
                        // HH7 and HH8 are flags written with plain Convert.ToString. If they are
                        // bools, they come out as "True" or "False".
                        MyXMLWriter.WriteElementString("HH7", Encrypt(Convert.ToString(clsInvestment.InvestmentIsSavingAccount))); //HH7
                        MyXMLWriter.WriteElementString("HH8", Encrypt(Convert.ToString(clsInvestment.BlockedAccount))); //HH8
                        MyXMLWriter.WriteElementString("HH9", Encrypt(Convert.ToString(clsInvestment.AccountBalanceLimit))); //HH9
                        // HH10 holds the account balance at the planning start year, written with
                        // plain Convert.ToString.
                        MyXMLWriter.WriteElementString("HH10", Encrypt(Convert.ToString(clsInvestment.AccountBalanceAtPlanningStartYear))); //HH10
                        MyXMLWriter.WriteElementString("HH11", Encrypt(Convert.ToString(clsInvestment.BenefitStartYear))); //HH11
                        MyXMLWriter.WriteElementString("HH12", Encrypt(Convert.ToString(clsInvestment.BenefitDuration))); //HH12
                        MyXMLWriter.WriteElementString("HH13", Encrypt(Convert.ToString(clsInvestment.StartYear))); //HH13
                        MyXMLWriter.WriteElementString("HH14", Encrypt(Convert.ToString(clsInvestment.EndYear))); //HH14
                        // HH15 is one of only two calls in this method that pass true to
                        // ConvertSingleToString; the other is II12. Every other rate in the file
                        // is formatted with false.
                        MyXMLWriter.WriteElementString("HH15", Encrypt(ConvertSingleToString(clsInvestment.InterestRate, true))); //HH15
                        // HH16 and HH17 return to the false flag used for all other rates in this
                        // record.
                        MyXMLWriter.WriteElementString("HH16", Encrypt(ConvertSingleToString(clsInvestment.DividendRate, false))); //HH16
                        MyXMLWriter.WriteElementString("HH17", Encrypt(ConvertSingleToString(clsInvestment.GrowthRate, false))); //HH17
                        // HH18 to HH20 are stored as integers: reinvestment priority, withdrawal
                        // priority and investment principle.
                        MyXMLWriter.WriteElementString("HH18", Encrypt(Convert.ToString(Convert.ToInt32(clsInvestment.ReinvestmentPriority)))); //HH18
                        MyXMLWriter.WriteElementString("HH19", Encrypt(Convert.ToString(Convert.ToInt32(clsInvestment.WithdrawalPriority)))); //HH19
                        MyXMLWriter.WriteElementString("HH20", Encrypt(Convert.ToString(Convert.ToInt32(clsInvestment.InvestmentPrinciple)))); //HH20
                        // HH21 and HH22 come from GermanLocalization and HH24 from
                        // DutchLocalization. HH23, the contribution indexation rate, sits between
                        // them.
                        MyXMLWriter.WriteElementString("HH21", Encrypt(Convert.ToString(clsInvestment.GermanLocalization.AltersvorsorgezulageGeeignet))); //HH21
                        MyXMLWriter.WriteElementString("HH22", Encrypt(Convert.ToString(clsInvestment.GermanLocalization.BausparvertragGeeignet))); //HH22
                        MyXMLWriter.WriteElementString("HH23", Encrypt(ConvertSingleToString(clsInvestment.ContributionIndexationRate, false))); //HH23
                        MyXMLWriter.WriteElementString("HH24", Encrypt(Convert.ToString(clsInvestment.DutchLocalization.GroeneBelegging))); //HH24
                        // Closes this investment's HH. It is only reached for items that passed
                        // the filter.
                        MyXMLWriter.WriteEndElement();
                    }
                }
            }
            // Closes H.
            MyXMLWriter.WriteEndElement();

            //Hypotheken
            MyXMLWriter.WriteStartElement("I");
            if (InputFields.CollMortgages.Count != 0)
            {
                foreach (clsInputDefinitions.clsMortgage clsMortgage in InputFields.CollMortgages)
                {
                    MyXMLWriter.WriteStartElement("II");
                    MyXMLWriter.WriteElementString("II1", Encrypt(Convert.ToString(Convert.ToInt32(clsMortgage.Owner)))); //II1
                    MyXMLWriter.WriteElementString("II2", Encrypt(clsMortgage.ID)); //II2
                    MyXMLWriter.WriteElementString("II3", Encrypt(Convert.ToString(Convert.ToInt32(clsMortgage.PlanningSituation)))); //II3
                    MyXMLWriter.WriteElementString("II4", Encrypt(clsMortgage.Description)); //II4
                    MyXMLWriter.WriteElementString("II5", Encrypt(Convert.ToString(clsMortgage.StartYear))); //II5
                    MyXMLWriter.WriteElementString("II6", Encrypt(Convert.ToString(clsMortgage.EndYear))); //II6
                    // MortgageType is stored as an integer.
                    MyXMLWriter.WriteElementString("II7", Encrypt(Convert.ToString(Convert.ToInt32(clsMortgage.MortgageType)))); //II7
                    // FixedInterestMutationYear is a year written with plain Convert.ToString. The
                    // same property name appears in MM8, YYDYYD20 and YYGYYG9.
                    MyXMLWriter.WriteElementString("II8", Encrypt(Convert.ToString(clsMortgage.FixedInterestMutationYear))); //II8
                    // II9 ReinvestmentID is written as the stored string, with no conversion.
                    // Several other records (JJ8, KK9, LL6, MM9, OO20, TT11, YYCYYC11, YYDYYD13,
                    // YYGYYG12) carry a field with the same name.
                    MyXMLWriter.WriteElementString("II9", Encrypt(clsMortgage.ReinvestmentID)); //II9
                    MyXMLWriter.WriteElementString("II10", Encrypt(Convert.ToString(clsMortgage.RedemptionDueDecease))); //II10
                    MyXMLWriter.WriteElementString("II11", Encrypt(Convert.ToString(clsMortgage.DebtAtStartYear))); //II11
                    // II12 passes true to ConvertSingleToString, matching HH15. Consumer loans
                    // (JJ11) and receivables (MM11) format their InterestRate with false.
                    MyXMLWriter.WriteElementString("II12", Encrypt(ConvertSingleToString(clsMortgage.InterestRate, true))); //II12
                    // II13 comes from GermanLocalization, and II14 and II15 from
                    // DutchLocalization. Each mortgage must carry both objects.
                    MyXMLWriter.WriteElementString("II13", Encrypt(Convert.ToString(clsMortgage.GermanLocalization.AltersvorsorgezulageGeeignet))); //II13
                    MyXMLWriter.WriteElementString("II14", Encrypt(Convert.ToString(clsMortgage.DutchLocalization.RenteFiscaalAftrekbaar))); //II14
                    MyXMLWriter.WriteElementString("II15", Encrypt(Convert.ToString(clsMortgage.DutchLocalization.RenteFiscaalAftrekbaarEindjaar))); //II15
                    // Closes this mortgage's II.
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes I.
            MyXMLWriter.WriteEndElement();

            //Consumptieve leningen
            MyXMLWriter.WriteStartElement("J");
            // J holds consumer loans, one JJ per item in CollConsumerLoans, each with an ID in
            // JJ2.
            if (InputFields.CollConsumerLoans.Count != 0)
            {
                foreach (clsInputDefinitions.clsConsumerLoan clsConsumerLoan in InputFields.CollConsumerLoans)
                {
                    MyXMLWriter.WriteStartElement("JJ");
                    MyXMLWriter.WriteElementString("JJ1", Encrypt(Convert.ToString(Convert.ToInt32(clsConsumerLoan.Owner)))); //JJ1
                    MyXMLWriter.WriteElementString("JJ2", Encrypt(clsConsumerLoan.ID)); //JJ2
                    MyXMLWriter.WriteElementString("JJ3", Encrypt(Convert.ToString(Convert.ToInt32(clsConsumerLoan.PlanningSituation)))); //JJ3
                    MyXMLWriter.WriteElementString("JJ4", Encrypt(clsConsumerLoan.Description)); //JJ4
                    MyXMLWriter.WriteElementString("JJ5", Encrypt(Convert.ToString(clsConsumerLoan.StartYear))); //JJ5
                    MyXMLWriter.WriteElementString("JJ6", Encrypt(Convert.ToString(clsConsumerLoan.EndYear))); //JJ6
                    // JJ7 and JJ9 are flags written with plain Convert.ToString.
                    MyXMLWriter.WriteElementString("JJ7", Encrypt(Convert.ToString(clsConsumerLoan.DischargeDebtDueDecease))); //JJ7
                    MyXMLWriter.WriteElementString("JJ8", Encrypt(clsConsumerLoan.ReinvestmentID)); //JJ8
                    MyXMLWriter.WriteElementString("JJ9", Encrypt(Convert.ToString(clsConsumerLoan.SingleRedemption))); //JJ9
                    MyXMLWriter.WriteElementString("JJ10", Encrypt(Convert.ToString(clsConsumerLoan.DebtAtStartYear))); //JJ10
                    // The loan's interest rate uses the false flag, unlike the mortgage rate in
                    // II12.
                    MyXMLWriter.WriteElementString("JJ11", Encrypt(ConvertSingleToString(clsConsumerLoan.InterestRate, false))); //JJ11
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes J.
            MyXMLWriter.WriteEndElement();

            //Onroerende goederen
            MyXMLWriter.WriteStartElement("K");
            // K holds real estate, one KK per item in CollRealEstates, each with an ID in KK2.
            if (InputFields.CollRealEstates.Count != 0)
            {
                foreach (clsInputDefinitions.clsRealEstate clsRealEstate in InputFields.CollRealEstates)
                {
                    MyXMLWriter.WriteStartElement("KK");
                    MyXMLWriter.WriteElementString("KK1", Encrypt(Convert.ToString(Convert.ToInt32(clsRealEstate.Owner)))); //KK1
                    MyXMLWriter.WriteElementString("KK2", Encrypt(clsRealEstate.ID)); //KK2
                    MyXMLWriter.WriteElementString("KK3", Encrypt(Convert.ToString(Convert.ToInt32(clsRealEstate.PlanningSituation)))); //KK3
                    MyXMLWriter.WriteElementString("KK4", Encrypt(clsRealEstate.Description)); //KK4
                    MyXMLWriter.WriteElementString("KK5", Encrypt(Convert.ToString(clsRealEstate.StartYear))); //KK5
                    MyXMLWriter.WriteElementString("KK6", Encrypt(Convert.ToString(clsRealEstate.EndYear))); //KK6
                    MyXMLWriter.WriteElementString("KK7", Encrypt(Convert.ToString(clsRealEstate.TaxReleaseForCapitalGainApplicable))); //KK7
                    // KK8 LinkedLoanID and KK9 ReinvestmentID are plain strings passed straight to
                    // Encrypt.
                    MyXMLWriter.WriteElementString("KK8", Encrypt(clsRealEstate.LinkedLoanID)); //KK8
                    MyXMLWriter.WriteElementString("KK9", Encrypt(clsRealEstate.ReinvestmentID)); //KK9
                    // KK10 PrivateResidence is a flag written with plain Convert.ToString.
                    MyXMLWriter.WriteElementString("KK10", Encrypt(Convert.ToString(clsRealEstate.PrivateResidence))); //KK10
                    // KK11 to KK14 are monetary values written with plain Convert.ToString. Only
                    // the indexation rate in KK15 goes through ConvertSingleToString.
                    MyXMLWriter.WriteElementString("KK11", Encrypt(Convert.ToString(clsRealEstate.MarketValue))); //KK11
                    MyXMLWriter.WriteElementString("KK12", Encrypt(Convert.ToString(clsRealEstate.RentalIncome))); //KK12
                    MyXMLWriter.WriteElementString("KK13", Encrypt(Convert.ToString(clsRealEstate.OtherRentalCosts))); //KK13
                    MyXMLWriter.WriteElementString("KK14", Encrypt(Convert.ToString(clsRealEstate.PropertyTaxValue))); //KK14
                    MyXMLWriter.WriteElementString("KK15", Encrypt(ConvertSingleToString(clsRealEstate.IndexationRate, false))); //KK15
                    // Closes this property's KK.
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes K.
            MyXMLWriter.WriteEndElement();

            //Roerende zaken
            MyXMLWriter.WriteStartElement("L");
            // L holds movable property from CollMovableProperties. LL has no ID field, so its
            // Description is LL3.
            if (InputFields.CollMovableProperties.Count != 0)
            {
                foreach (clsInputDefinitions.clsMovableProperty clsMovableProperty in InputFields.CollMovableProperties)
                {
                    MyXMLWriter.WriteStartElement("LL");
                    MyXMLWriter.WriteElementString("LL1", Encrypt(Convert.ToString(Convert.ToInt32(clsMovableProperty.Owner)))); //LL1
                    MyXMLWriter.WriteElementString("LL2", Encrypt(Convert.ToString(Convert.ToInt32(clsMovableProperty.PlanningSituation)))); //LL2
                    MyXMLWriter.WriteElementString("LL3", Encrypt(clsMovableProperty.Description)); //LL3
                    MyXMLWriter.WriteElementString("LL4", Encrypt(Convert.ToString(clsMovableProperty.StartYear))); //LL4
                    MyXMLWriter.WriteElementString("LL5", Encrypt(Convert.ToString(clsMovableProperty.EndYear))); //LL5
                    // LL6 is a ReinvestmentID string.
                    MyXMLWriter.WriteElementString("LL6", Encrypt(clsMovableProperty.ReinvestmentID)); //LL6
                    MyXMLWriter.WriteElementString("LL7", Encrypt(Convert.ToString(clsMovableProperty.Amount))); //LL7
                    // LL8 is the item's indexation rate, with the false flag.
                    MyXMLWriter.WriteElementString("LL8", Encrypt(ConvertSingleToString(clsMovableProperty.IndexationRate, false))); //LL8
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes L.
            MyXMLWriter.WriteEndElement();

            //Te ontvangen vorderingen
            MyXMLWriter.WriteStartElement("M");
            // M holds receivables, one MM per item in CollReceivables, each with an ID in MM2.
            if (InputFields.CollReceivables.Count != 0)
            {
                foreach (clsInputDefinitions.clsReceivable clsReceivable in InputFields.CollReceivables)
                {
                    MyXMLWriter.WriteStartElement("MM");
                    MyXMLWriter.WriteElementString("MM1", Encrypt(Convert.ToString(Convert.ToInt32(clsReceivable.Owner)))); //MM1
                    MyXMLWriter.WriteElementString("MM2", Encrypt(clsReceivable.ID)); //MM2
                    MyXMLWriter.WriteElementString("MM3", Encrypt(Convert.ToString(Convert.ToInt32(clsReceivable.PlanningSituation)))); //MM3
                    MyXMLWriter.WriteElementString("MM4", Encrypt(clsReceivable.Description)); //MM4
                    MyXMLWriter.WriteElementString("MM5", Encrypt(Convert.ToString(clsReceivable.StartYear))); //MM5
                    MyXMLWriter.WriteElementString("MM6", Encrypt(Convert.ToString(clsReceivable.EndYear))); //MM6
                    // ReceivablesCategory is stored as an integer.
                    MyXMLWriter.WriteElementString("MM7", Encrypt(Convert.ToString(Convert.ToInt32(clsReceivable.ReceivablesCategory)))); //MM7
                    MyXMLWriter.WriteElementString("MM8", Encrypt(Convert.ToString(clsReceivable.FixedInterestMutationYear))); //MM8
                    MyXMLWriter.WriteElementString("MM9", Encrypt(clsReceivable.ReinvestmentID)); //MM9
                    MyXMLWriter.WriteElementString("MM10", Encrypt(Convert.ToString(clsReceivable.AmountAtStartYear))); //MM10
                    // The receivable's interest rate uses the false flag.
                    MyXMLWriter.WriteElementString("MM11", Encrypt(ConvertSingleToString(clsReceivable.InterestRate, false))); //MM11
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes M.
            MyXMLWriter.WriteEndElement();

            //Leefkosten
            MyXMLWriter.WriteStartElement("N");
            // N holds living-cost items from CollLivingCosts. NN has no ID, so Description is NN3.
            if (InputFields.CollLivingCosts.Count != 0)
            {
                foreach (clsInputDefinitions.clsLivingCost clsLivingCost in InputFields.CollLivingCosts)
                {
                    MyXMLWriter.WriteStartElement("NN");
                    MyXMLWriter.WriteElementString("NN1", Encrypt(Convert.ToString(Convert.ToInt32(clsLivingCost.Owner)))); //NN1
                    MyXMLWriter.WriteElementString("NN2", Encrypt(Convert.ToString(Convert.ToInt32(clsLivingCost.PlanningSituation)))); //NN2
                    MyXMLWriter.WriteElementString("NN3", Encrypt(clsLivingCost.Description)); //NN3
                    MyXMLWriter.WriteElementString("NN4", Encrypt(Convert.ToString(clsLivingCost.StartYear))); //NN4
                    MyXMLWriter.WriteElementString("NN5", Encrypt(Convert.ToString(clsLivingCost.EndYear))); //NN5
                    MyXMLWriter.WriteElementString("NN6", Encrypt(Convert.ToString(clsLivingCost.Amount))); //NN6
                    // NN7 to NN10 are four rates, all with the false flag: the general indexation,
                    // the decreases after customer and partner decease, and a plain decrease rate.
                    // NN11 gives the year that decrease starts.
                    MyXMLWriter.WriteElementString("NN7", Encrypt(ConvertSingleToString(clsLivingCost.IndexationRate, false))); //NN7
                    MyXMLWriter.WriteElementString("NN8", Encrypt(ConvertSingleToString(clsLivingCost.CustomerDeceaseDecreaseRate, false))); //NN8
                    MyXMLWriter.WriteElementString("NN9", Encrypt(ConvertSingleToString(clsLivingCost.PartnerDeceaseDecreaseRate, false))); //NN9
                    MyXMLWriter.WriteElementString("NN10", Encrypt(ConvertSingleToString(clsLivingCost.DecreaseRate, false))); //NN10
                    MyXMLWriter.WriteElementString("NN11", Encrypt(Convert.ToString(clsLivingCost.DecreaseRateStartYear))); //NN11
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes N.
            MyXMLWriter.WriteEndElement();

            //Kapitaalverzekeringen
            MyXMLWriter.WriteStartElement("O");
            // O holds capital-sum life insurances, one OO per item in
            // CollCapitalSumLifeInsurances, each with an ID in OO2.
            if (InputFields.CollCapitalSumLifeInsurances.Count != 0)
            {
                foreach (clsInputDefinitions.clsCapitalSumLifeInsurance clsCapitalSumLifeInsurance in InputFields.CollCapitalSumLifeInsurances)
                {
                    MyXMLWriter.WriteStartElement("OO");
                    MyXMLWriter.WriteElementString("OO1", Encrypt(Convert.ToString(Convert.ToInt32(clsCapitalSumLifeInsurance.Owner)))); //OO1
                    MyXMLWriter.WriteElementString("OO2", Encrypt(clsCapitalSumLifeInsurance.ID)); //OO2
                    MyXMLWriter.WriteElementString("OO3", Encrypt(Convert.ToString(Convert.ToInt32(clsCapitalSumLifeInsurance.PlanningSituation)))); //OO3
                    MyXMLWriter.WriteElementString("OO4", Encrypt(clsCapitalSumLifeInsurance.Description)); //OO4
                    // OO5 LifeInsuranceType and OO6 InsuredPerson are both stored as integers.
                    MyXMLWriter.WriteElementString("OO5", Encrypt(Convert.ToString(Convert.ToInt32(clsCapitalSumLifeInsurance.LifeInsuranceType)))); //OO5
                    MyXMLWriter.WriteElementString("OO6", Encrypt(Convert.ToString(Convert.ToInt32(clsCapitalSumLifeInsurance.InsuredPerson)))); //OO6
                    MyXMLWriter.WriteElementString("OO7", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.StartYear))); //OO7
                    MyXMLWriter.WriteElementString("OO8", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.EndYear))); //OO8
                    // OO9 to OO12 are the premium, its duration, an additional premium and that
                    // premium's duration, all with plain Convert.ToString.
                    MyXMLWriter.WriteElementString("OO9", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.Premium))); //OO9
                    MyXMLWriter.WriteElementString("OO10", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.PremiumDuration))); //OO10
                    MyXMLWriter.WriteElementString("OO11", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.AdditionalPremium))); //OO11
                    MyXMLWriter.WriteElementString("OO12", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.AdditionalPremiumDuration))); //OO12
                    // OO13 to OO15 are rates with the false flag.
                    MyXMLWriter.WriteElementString("OO13", Encrypt(ConvertSingleToString(clsCapitalSumLifeInsurance.PremiumIndexationRate, false))); //OO13
                    MyXMLWriter.WriteElementString("OO14", Encrypt(ConvertSingleToString(clsCapitalSumLifeInsurance.DisabilityCoverageRate, false))); //OO14
                    MyXMLWriter.WriteElementString("OO15", Encrypt(ConvertSingleToString(clsCapitalSumLifeInsurance.DisabilityReleaseRate, false))); //OO15
                    // The waiting period is cast to int here as in PP15, QQ12, RR12, VV14, WW15 and XX12.
                    MyXMLWriter.WriteElementString("OO16", Encrypt(Convert.ToString(Convert.ToInt32(clsCapitalSumLifeInsurance.DisabilityWaitingPeriod)))); //OO16
                    // OO17 BenefitAtDeath and OO19 MaturityValue are written with plain
                    // Convert.ToString.
                    MyXMLWriter.WriteElementString("OO17", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.BenefitAtDeath))); //OO17
                    MyXMLWriter.WriteElementString("OO18", Encrypt(ConvertSingleToString(clsCapitalSumLifeInsurance.GrossProductReturnRate, false))); //OO18
                    MyXMLWriter.WriteElementString("OO19", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.MaturityValue))); //OO19
                    MyXMLWriter.WriteElementString("OO20", Encrypt(clsCapitalSumLifeInsurance.ReinvestmentID)); //OO20
                    // OO21 and OO22 read through MaturityValueFoundation, which must be non-null
                    // for every insurance.
                    MyXMLWriter.WriteElementString("OO21", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.MaturityValueFoundation.PolicyFee))); //OO21
                    MyXMLWriter.WriteElementString("OO22", Encrypt(ConvertSingleToString(clsCapitalSumLifeInsurance.MaturityValueFoundation.ProductCostsRate, false))); //OO22
                    // OO23 comes from DutchLocalization. There is no German field in this record.
                    MyXMLWriter.WriteElementString("OO23", Encrypt(Convert.ToString(clsCapitalSumLifeInsurance.DutchLocalization.PoliswaardeIsBelastInBox3))); //OO23
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes O.
            MyXMLWriter.WriteEndElement();

            //Lijfrenteverzekeringen
            MyXMLWriter.WriteStartElement("P");
            // P holds annuity insurances, one PP per item in CollAnnuityInsurances. At 37 fields,
            // PP is the largest flat record in the file.
            if (InputFields.CollAnnuityInsurances.Count != 0)
            {
                foreach (clsInputDefinitions.clsAnnuityInsurance clsAnnuityInsurance in InputFields.CollAnnuityInsurances)
                {
                    MyXMLWriter.WriteStartElement("PP");
                    MyXMLWriter.WriteElementString("PP1", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.Owner)))); //PP1
                    MyXMLWriter.WriteElementString("PP2", Encrypt(clsAnnuityInsurance.ID)); //PP2
                    MyXMLWriter.WriteElementString("PP3", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.PlanningSituation)))); //PP3
                    MyXMLWriter.WriteElementString("PP4", Encrypt(clsAnnuityInsurance.Description)); //PP4
                    MyXMLWriter.WriteElementString("PP5", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.LifeInsuranceType)))); //PP5
                    MyXMLWriter.WriteElementString("PP6", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.InsuredPerson)))); //PP6
                    MyXMLWriter.WriteElementString("PP7", Encrypt(Convert.ToString(clsAnnuityInsurance.StartYear))); //PP7
                    MyXMLWriter.WriteElementString("PP8", Encrypt(Convert.ToString(clsAnnuityInsurance.EndYear))); //PP8
                    // PP9 PremiumPayment is stored as an integer and comes before the premium
                    // amount itself in PP10.
                    MyXMLWriter.WriteElementString("PP9", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.PremiumPayment)))); //PP9
                    MyXMLWriter.WriteElementString("PP10", Encrypt(Convert.ToString(clsAnnuityInsurance.Premium))); //PP10
                    MyXMLWriter.WriteElementString("PP11", Encrypt(Convert.ToString(clsAnnuityInsurance.PremiumDuration))); //PP11
                    MyXMLWriter.WriteElementString("PP12", Encrypt(ConvertSingleToString(clsAnnuityInsurance.PremiumIndexationRate, false))); //PP12
                    MyXMLWriter.WriteElementString("PP13", Encrypt(ConvertSingleToString(clsAnnuityInsurance.DisabilityCoverageRate, false))); //PP13
                    MyXMLWriter.WriteElementString("PP14", Encrypt(ConvertSingleToString(clsAnnuityInsurance.DisabilityReleaseRate, false))); //PP14
                    MyXMLWriter.WriteElementString("PP15", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.DisabilityWaitingPeriod)))); //PP15
                    MyXMLWriter.WriteElementString("PP16", Encrypt(Convert.ToString(clsAnnuityInsurance.BenefitAtDeath))); //PP16
                    MyXMLWriter.WriteElementString("PP17", Encrypt(ConvertSingleToString(clsAnnuityInsurance.GrossProductReturnRate, false))); //PP17
                    MyXMLWriter.WriteElementString("PP18", Encrypt(Convert.ToString(clsAnnuityInsurance.MaturityValue))); //PP18
                    // PP19 CalculateBenefitsFromInsuredSum is a flag. PP20 Benefit, written right
                    // after it, is stored whatever the flag's value.
                    MyXMLWriter.WriteElementString("PP19", Encrypt(Convert.ToString(clsAnnuityInsurance.CalculateBenefitsFromInsuredSum))); //PP19
                    MyXMLWriter.WriteElementString("PP20", Encrypt(Convert.ToString(clsAnnuityInsurance.Benefit))); //PP20
                    // PP21 is the only German field here, stored as an integer.
                    MyXMLWriter.WriteElementString("PP21", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.GermanLocalization.PrivateRentenversicherungArt)))); //PP21
                    // PP22 to PP35 come from ActuarialFoundation, which must be non-null. The same
                    // block appears as VV21 to VV34 in defined-contribution schemes, with
                    // identical conversions.
                    MyXMLWriter.WriteElementString("PP22", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.ActuarialFoundation.InsuredPerson)))); //PP22
                    MyXMLWriter.WriteElementString("PP23", Encrypt(Convert.ToString(clsAnnuityInsurance.ActuarialFoundation.MaturityExpirationBenefitDuration))); //PP23
                    MyXMLWriter.WriteElementString("PP24", Encrypt(Convert.ToString(clsAnnuityInsurance.ActuarialFoundation.EarlyExpirationBenefitDuration))); //PP24
                    // PP25 InterestRate uses plain Convert.ToString rather than
                    // ConvertSingleToString. Its text therefore follows the value type's default
                    // formatting and the current culture. The same applies to PP32, VV24 and VV31.
                    MyXMLWriter.WriteElementString("PP25", Encrypt(Convert.ToString(clsAnnuityInsurance.ActuarialFoundation.InterestRate))); //PP25
                    // PP26 BenefitPayment and PP27 MortalityTable are stored as integers.
                    MyXMLWriter.WriteElementString("PP26", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.ActuarialFoundation.BenefitPayment)))); //PP26
                    MyXMLWriter.WriteElementString("PP27", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityInsurance.ActuarialFoundation.MortalityTable)))); //PP27
                    MyXMLWriter.WriteElementString("PP28", Encrypt(ConvertSingleToString(clsAnnuityInsurance.ActuarialFoundation.BenefitIndexationRate, false))); //PP28
                    // PP29 and PP30 are the male and female age reductions, written with plain
                    // Convert.ToString.
                    MyXMLWriter.WriteElementString("PP29", Encrypt(Convert.ToString(clsAnnuityInsurance.ActuarialFoundation.MaleAgeReduction))); //PP29
                    MyXMLWriter.WriteElementString("PP30", Encrypt(Convert.ToString(clsAnnuityInsurance.ActuarialFoundation.FemaleAgeReduction))); //PP30
                    MyXMLWriter.WriteElementString("PP31", Encrypt(Convert.ToString(clsAnnuityInsurance.ActuarialFoundation.ReinvestmentExpiredDuration))); //PP31
                    MyXMLWriter.WriteElementString("PP32", Encrypt(Convert.ToString(clsAnnuityInsurance.ActuarialFoundation.ReinvestmentInterestRate))); //PP32
                    MyXMLWriter.WriteElementString("PP33", Encrypt(ConvertSingleToString(clsAnnuityInsurance.ActuarialFoundation.CostRate, false))); //PP33
                    MyXMLWriter.WriteElementString("PP34", Encrypt(ConvertSingleToString(clsAnnuityInsurance.ActuarialFoundation.CustomerTransitionRate, false))); //PP34
                    MyXMLWriter.WriteElementString("PP35", Encrypt(ConvertSingleToString(clsAnnuityInsurance.ActuarialFoundation.PartnerTransitionRate, false))); //PP35
                    // PP36 and PP37 come from MaturityValueFoundation, matching OO21 and OO22.
                    MyXMLWriter.WriteElementString("PP36", Encrypt(Convert.ToString(clsAnnuityInsurance.MaturityValueFoundation.PolicyFee))); //PP36
                    MyXMLWriter.WriteElementString("PP37", Encrypt(ConvertSingleToString(clsAnnuityInsurance.MaturityValueFoundation.ProductCostsRate, false))); //PP37
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes P.
            MyXMLWriter.WriteEndElement();

            //Lijfrenten
            MyXMLWriter.WriteStartElement("Q");
            // Q holds annuities from CollAnnuityIndependentRecurringBenefits. QQ has no ID, so
            // Description is QQ3.
            if (InputFields.CollAnnuityIndependentRecurringBenefits.Count != 0)
            {
                foreach (clsInputDefinitions.clsAnnuityIndependentRecurringBenefit clsAnnuityIndependentRecurringBenefit in InputFields.CollAnnuityIndependentRecurringBenefits)
                {
                    MyXMLWriter.WriteStartElement("QQ");
                    MyXMLWriter.WriteElementString("QQ1", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityIndependentRecurringBenefit.Owner)))); //QQ1
                    MyXMLWriter.WriteElementString("QQ2", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityIndependentRecurringBenefit.PlanningSituation)))); //QQ2
                    MyXMLWriter.WriteElementString("QQ3", Encrypt(clsAnnuityIndependentRecurringBenefit.Description)); //QQ3
                    // QQ4 AnnuityType is stored as an integer.
                    MyXMLWriter.WriteElementString("QQ4", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityIndependentRecurringBenefit.AnnuityType)))); //QQ4
                    // QQ5 ExistingBenefit and QQ6 LifelongBenefit are flags written with plain
                    // Convert.ToString.
                    MyXMLWriter.WriteElementString("QQ5", Encrypt(Convert.ToString(clsAnnuityIndependentRecurringBenefit.ExistingBenefit))); //QQ5
                    MyXMLWriter.WriteElementString("QQ6", Encrypt(Convert.ToString(clsAnnuityIndependentRecurringBenefit.LifelongBenefit))); //QQ6
                    MyXMLWriter.WriteElementString("QQ7", Encrypt(Convert.ToString(clsAnnuityIndependentRecurringBenefit.StartYear))); //QQ7
                    MyXMLWriter.WriteElementString("QQ8", Encrypt(Convert.ToString(clsAnnuityIndependentRecurringBenefit.EndYear))); //QQ8
                    MyXMLWriter.WriteElementString("QQ9", Encrypt(Convert.ToString(clsAnnuityIndependentRecurringBenefit.Amount))); //QQ9
                    MyXMLWriter.WriteElementString("QQ10", Encrypt(ConvertSingleToString(clsAnnuityIndependentRecurringBenefit.IndexationRate, false))); //QQ10
                    MyXMLWriter.WriteElementString("QQ11", Encrypt(ConvertSingleToString(clsAnnuityIndependentRecurringBenefit.DisabilityReleaseRate, false))); //QQ11
                    MyXMLWriter.WriteElementString("QQ12", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityIndependentRecurringBenefit.DisabilityWaitingPeriod)))); //QQ12                    
                    // QQ13 to QQ16 come from GermanLocalization. QQ13 is stored as an integer and
                    // the rest with plain Convert.ToString.
                    MyXMLWriter.WriteElementString("QQ13", Encrypt(Convert.ToString(Convert.ToInt32(clsAnnuityIndependentRecurringBenefit.GermanLocalization.PrivateRentenversicherungArt)))); //QQ13
                    MyXMLWriter.WriteElementString("QQ14", Encrypt(Convert.ToString(clsAnnuityIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr))); //QQ14
                    MyXMLWriter.WriteElementString("QQ15", Encrypt(Convert.ToString(clsAnnuityIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr))); //QQ15
                    MyXMLWriter.WriteElementString("QQ16", Encrypt(Convert.ToString(clsAnnuityIndependentRecurringBenefit.GermanLocalization.RentenFreibetrag))); //QQ16
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes Q.
            MyXMLWriter.WriteEndElement();

            //Arbeidsongeschiktheidsverzekeringen
            MyXMLWriter.WriteStartElement("R");
            // R holds disability insurances from CollDisabilityInsurances. RR has no ID.
            if (InputFields.CollDisabilityInsurances.Count != 0)
            {
                foreach (clsInputDefinitions.clsDisabilityInsurance clsDisabilityInsurance in InputFields.CollDisabilityInsurances)
                {
                    MyXMLWriter.WriteStartElement("RR");
                    MyXMLWriter.WriteElementString("RR1", Encrypt(Convert.ToString(Convert.ToInt32(clsDisabilityInsurance.Owner)))); //RR1
                    MyXMLWriter.WriteElementString("RR2", Encrypt(Convert.ToString(Convert.ToInt32(clsDisabilityInsurance.PlanningSituation)))); //RR2
                    MyXMLWriter.WriteElementString("RR3", Encrypt(clsDisabilityInsurance.Description)); //RR3
                    MyXMLWriter.WriteElementString("RR4", Encrypt(Convert.ToString(clsDisabilityInsurance.StartYear))); //RR4
                    MyXMLWriter.WriteElementString("RR5", Encrypt(Convert.ToString(clsDisabilityInsurance.EndYear))); //RR5
                    MyXMLWriter.WriteElementString("RR6", Encrypt(Convert.ToString(clsDisabilityInsurance.Premium))); //RR6
                    // RR7 is a single rate that covers both premium and benefit indexation.
                    MyXMLWriter.WriteElementString("RR7", Encrypt(ConvertSingleToString(clsDisabilityInsurance.PremiumAndBenefitIndexationRate, false))); //RR7
                    MyXMLWriter.WriteElementString("RR8", Encrypt(Convert.ToString(clsDisabilityInsurance.Benefit))); //RR8
                    // RR9 BenefitDuration is converted with Convert.ToInt32 like an enum, whereas
                    // durations in other records, such as HH12 and OO10, use plain
                    // Convert.ToString.
                    MyXMLWriter.WriteElementString("RR9", Encrypt(Convert.ToString(Convert.ToInt32(clsDisabilityInsurance.BenefitDuration)))); //RR9
                    MyXMLWriter.WriteElementString("RR10", Encrypt(ConvertSingleToString(clsDisabilityInsurance.TariffIndexationRate, false))); //RR10
                    MyXMLWriter.WriteElementString("RR11", Encrypt(ConvertSingleToString(clsDisabilityInsurance.DisabilityReleaseRate, false))); //RR11
                    MyXMLWriter.WriteElementString("RR12", Encrypt(Convert.ToString(Convert.ToInt32(clsDisabilityInsurance.DisabilityWaitingPeriod)))); //RR12
                    // Closes this insurance's RR.
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes R.
            MyXMLWriter.WriteEndElement();

            //Belastbare balansposten
            MyXMLWriter.WriteStartElement("S");
            // S holds taxable balancing items from CollTaxableBalancingItems. SS has no ID.
            if (InputFields.CollTaxableBalancingItems.Count != 0)
            {
                foreach (clsInputDefinitions.clsTaxableBalancingItem clsTaxableBalancingItem in InputFields.CollTaxableBalancingItems)
                {
                    MyXMLWriter.WriteStartElement("SS");
                    MyXMLWriter.WriteElementString("SS1", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxableBalancingItem.Owner)))); //SS1
                    MyXMLWriter.WriteElementString("SS2", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxableBalancingItem.PlanningSituation)))); //SS2
                    MyXMLWriter.WriteElementString("SS3", Encrypt(clsTaxableBalancingItem.Description)); //SS3
                    MyXMLWriter.WriteElementString("SS4", Encrypt(Convert.ToString(clsTaxableBalancingItem.StartYear))); //SS4
                    MyXMLWriter.WriteElementString("SS5", Encrypt(Convert.ToString(clsTaxableBalancingItem.EndYear))); //SS5
                    MyXMLWriter.WriteElementString("SS6", Encrypt(Convert.ToString(clsTaxableBalancingItem.Amount))); //SS6
                    MyXMLWriter.WriteElementString("SS7", Encrypt(ConvertSingleToString(clsTaxableBalancingItem.IndexationRate, false))); //SS7
                    // SS8 AmountType and SS10 Scenario are stored as integers, and SS9 is a flag
                    // in between.
                    MyXMLWriter.WriteElementString("SS8", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxableBalancingItem.AmountType)))); //SS8
                    MyXMLWriter.WriteElementString("SS9", Encrypt(Convert.ToString(clsTaxableBalancingItem.AmountIsConsumptive))); //SS9                          
                    MyXMLWriter.WriteElementString("SS10", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxableBalancingItem.Scenario)))); //SS10
                    // SS11 comes from GermanLocalization and SS12 from DutchLocalization, both as
                    // integers.
                    MyXMLWriter.WriteElementString("SS11", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxableBalancingItem.GermanLocalization.SteuerlicheRestpostArt)))); //SS11
                    MyXMLWriter.WriteElementString("SS12", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxableBalancingItem.DutchLocalization.BelastingType)))); //SS12
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes S.
            MyXMLWriter.WriteEndElement();

            //Onbelastbare balansposten
            MyXMLWriter.WriteStartElement("T");
            // T holds tax-free balancing items from CollTaxFreeBalancingItems. TT has no ID, and
            // its AmountType and Scenario sit at TT8 and TT9 rather than the SS8 and SS10 of
            // taxable items.
            if (InputFields.CollTaxFreeBalancingItems.Count != 0)
            {
                foreach (clsInputDefinitions.clsTaxFreeBalancingItem clsTaxFreeBalancingItem in InputFields.CollTaxFreeBalancingItems)
                {
                    MyXMLWriter.WriteStartElement("TT");
                    MyXMLWriter.WriteElementString("TT1", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxFreeBalancingItem.Owner)))); //TT1
                    MyXMLWriter.WriteElementString("TT2", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxFreeBalancingItem.PlanningSituation)))); //TT2
                    MyXMLWriter.WriteElementString("TT3", Encrypt(clsTaxFreeBalancingItem.Description)); //TT3
                    MyXMLWriter.WriteElementString("TT4", Encrypt(Convert.ToString(clsTaxFreeBalancingItem.StartYear))); //TT4
                    MyXMLWriter.WriteElementString("TT5", Encrypt(Convert.ToString(clsTaxFreeBalancingItem.EndYear))); //TT5
                    MyXMLWriter.WriteElementString("TT6", Encrypt(Convert.ToString(clsTaxFreeBalancingItem.Amount))); //TT6
                    MyXMLWriter.WriteElementString("TT7", Encrypt(ConvertSingleToString(clsTaxFreeBalancingItem.IndexationRate, false))); //TT7
                    MyXMLWriter.WriteElementString("TT8", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxFreeBalancingItem.AmountType)))); //TT8                          
                    MyXMLWriter.WriteElementString("TT9", Encrypt(Convert.ToString(Convert.ToInt32(clsTaxFreeBalancingItem.Scenario)))); //TT9
                    // TT10 WealthMutation and TT11 ReinvestmentID have no counterpart in SS, and
                    // no localization fields are written for tax-free items.
                    MyXMLWriter.WriteElementString("TT10", Encrypt(Convert.ToString(clsTaxFreeBalancingItem.WealthMutation))); //TT10
                    MyXMLWriter.WriteElementString("TT11", Encrypt(clsTaxFreeBalancingItem.ReinvestmentID)); //TT11
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes T.
            MyXMLWriter.WriteEndElement();

            //Uitkeringsregeling pensioen
            MyXMLWriter.WriteStartElement("U");
            // U holds defined-benefit pension schemes, one UU per item in
            // CollPensionSchemeDefinedBenefits, each with an ID in UU2.
            if (InputFields.CollPensionSchemeDefinedBenefits.Count != 0)
            {
                foreach (clsInputDefinitions.clsPensionSchemeDefinedBenefit clsPensionSchemeDefinedBenefit in InputFields.CollPensionSchemeDefinedBenefits)
                {
                    MyXMLWriter.WriteStartElement("UU");
                    MyXMLWriter.WriteElementString("UU1", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedBenefit.Owner)))); //UU1
                    MyXMLWriter.WriteElementString("UU2", Encrypt(clsPensionSchemeDefinedBenefit.ID)); //UU2
                    MyXMLWriter.WriteElementString("UU3", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedBenefit.PlanningSituation)))); //UU3
                    MyXMLWriter.WriteElementString("UU4", Encrypt(clsPensionSchemeDefinedBenefit.Description)); //UU4
                    // UU5 EmploymentType and UU6 AccrualType are stored as integers.
                    MyXMLWriter.WriteElementString("UU5", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedBenefit.EmploymentType)))); //UU5
                    MyXMLWriter.WriteElementString("UU6", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedBenefit.AccrualType)))); //UU6
                    // UU7 PensionAge and UU8 OrphanPensionEndAge are ages, written with plain
                    // Convert.ToString.
                    MyXMLWriter.WriteElementString("UU7", Encrypt(Convert.ToString(clsPensionSchemeDefinedBenefit.PensionAge))); //UU7
                    MyXMLWriter.WriteElementString("UU8", Encrypt(Convert.ToString(clsPensionSchemeDefinedBenefit.OrphanPensionEndAge))); //UU8
                    MyXMLWriter.WriteElementString("UU9", Encrypt(Convert.ToString(clsPensionSchemeDefinedBenefit.StatePensionImputation))); //UU9
                    MyXMLWriter.WriteElementString("UU10", Encrypt(Convert.ToString(clsPensionSchemeDefinedBenefit.MaximumPensionSalary))); //UU10
                    // UU11 and UU12 are the survivor and orphan pension rates. The same two
                    // properties appear as WW19 and WW20.
                    MyXMLWriter.WriteElementString("UU11", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedBenefit.SurvivorPensionRate, false))); //UU11
                    MyXMLWriter.WriteElementString("UU12", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedBenefit.OrphanPensionRate, false))); //UU12
                    MyXMLWriter.WriteElementString("UU13", Encrypt(Convert.ToString(clsPensionSchemeDefinedBenefit.BenefitPreIndexation))); //UU13
                    MyXMLWriter.WriteElementString("UU14", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedBenefit.BenefitIndexationRate, false))); //UU14
                    MyXMLWriter.WriteElementString("UU15", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedBenefit.EmployeeContributionRate, false))); //UU15
                    MyXMLWriter.WriteElementString("UU16", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedBenefit.AccrualRate, false))); //UU16
                    MyXMLWriter.WriteElementString("UU17", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedBenefit.PensionBenefitDecreaseRate, false))); //UU17
                    // UU18 is the only date in a pension record and uses ConvertDateToString like
                    // the person dates.
                    MyXMLWriter.WriteElementString("UU18", Encrypt(ConvertDateToString(clsPensionSchemeDefinedBenefit.EmploymentStartDate))); //UU18
                    MyXMLWriter.WriteElementString("UU19", Encrypt(Convert.ToString(clsPensionSchemeDefinedBenefit.GermanLocalization.AltersvorsorgezulageGeeignet))); //UU19
                    // UU20 AccrualAfterDisability is written after the German field UU19.
                    MyXMLWriter.WriteElementString("UU20", Encrypt(Convert.ToString(clsPensionSchemeDefinedBenefit.AccrualAfterDisability))); //UU20
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes U.
            MyXMLWriter.WriteEndElement();

            //Premieregelingen pensioen
            MyXMLWriter.WriteStartElement("V");
            // V holds defined-contribution pension schemes, one VV per item, with an ID in VV2.
            if (InputFields.CollPensionSchemeDefinedContributions.Count != 0)
            {
                foreach (clsInputDefinitions.clsPensionSchemeDefinedContribution clsPensionSchemeDefinedContribution in InputFields.CollPensionSchemeDefinedContributions)
                {
                    MyXMLWriter.WriteStartElement("VV");
                    MyXMLWriter.WriteElementString("VV1", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedContribution.Owner)))); //VV1
                    MyXMLWriter.WriteElementString("VV2", Encrypt(clsPensionSchemeDefinedContribution.ID)); //VV2
                    MyXMLWriter.WriteElementString("VV3", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedContribution.PlanningSituation)))); //VV3
                    MyXMLWriter.WriteElementString("VV4", Encrypt(clsPensionSchemeDefinedContribution.Description)); //VV4
                    MyXMLWriter.WriteElementString("VV5", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedContribution.LifeInsuranceType)))); //VV5
                    MyXMLWriter.WriteElementString("VV6", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.StartYear))); //VV6
                    MyXMLWriter.WriteElementString("VV7", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.EndYear))); //VV7
                    MyXMLWriter.WriteElementString("VV8", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.Premium))); //VV8
                    MyXMLWriter.WriteElementString("VV9", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.PremiumDuration))); //VV9
                    MyXMLWriter.WriteElementString("VV10", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.PremiumIndexationRate, false))); //VV10
                    // VV11 ContributionRate has no counterpart in the annuity-insurance record.
                    // Apart from it and the German VV20, the fields follow the PP layout. Each PP
                    // tag number therefore maps to a VV number one or two lower.
                    MyXMLWriter.WriteElementString("VV11", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.ContributionRate, false))); //VV11
                    MyXMLWriter.WriteElementString("VV12", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.DisabilityCoverageRate, false))); //VV12
                    MyXMLWriter.WriteElementString("VV13", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.DisabilityReleaseRate, false))); //VV13
                    MyXMLWriter.WriteElementString("VV14", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedContribution.DisabilityWaitingPeriod)))); //VV14
                    MyXMLWriter.WriteElementString("VV15", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.BenefitAtDeath))); //VV15
                    MyXMLWriter.WriteElementString("VV16", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.GrossProductReturnRate, false))); //VV16
                    MyXMLWriter.WriteElementString("VV17", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.MaturityValue))); //VV17
                    MyXMLWriter.WriteElementString("VV18", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.CalculateBenefitsFromInsuredSum))); //VV18
                    MyXMLWriter.WriteElementString("VV19", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.Benefit))); //VV19
                    MyXMLWriter.WriteElementString("VV20", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.GermanLocalization.AltersvorsorgezulageGeeignet))); //VV20
                    // VV21 to VV34 are the ActuarialFoundation block, identical in content and
                    // conversions to PP22 to PP35.
                    MyXMLWriter.WriteElementString("VV21", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedContribution.ActuarialFoundation.InsuredPerson)))); //VV21
                    MyXMLWriter.WriteElementString("VV22", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.MaturityExpirationBenefitDuration))); //VV22
                    MyXMLWriter.WriteElementString("VV23", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.EarlyExpirationBenefitDuration))); //VV23
                    MyXMLWriter.WriteElementString("VV24", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.InterestRate))); //VV24
                    MyXMLWriter.WriteElementString("VV25", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedContribution.ActuarialFoundation.BenefitPayment)))); //VV25
                    MyXMLWriter.WriteElementString("VV26", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeDefinedContribution.ActuarialFoundation.MortalityTable)))); //VV26
                    MyXMLWriter.WriteElementString("VV27", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.BenefitIndexationRate, false))); //VV27
                    MyXMLWriter.WriteElementString("VV28", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.MaleAgeReduction))); //VV28
                    MyXMLWriter.WriteElementString("VV29", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.FemaleAgeReduction))); //VV29
                    MyXMLWriter.WriteElementString("VV30", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.ReinvestmentExpiredDuration))); //VV30
                    MyXMLWriter.WriteElementString("VV31", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.ReinvestmentInterestRate))); //VV31
                    MyXMLWriter.WriteElementString("VV32", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.CostRate, false))); //VV32
                    MyXMLWriter.WriteElementString("VV33", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.CustomerTransitionRate, false))); //VV33
                    MyXMLWriter.WriteElementString("VV34", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.ActuarialFoundation.PartnerTransitionRate, false))); //VV34
                    // VV35 and VV36 come from MaturityValueFoundation.
                    MyXMLWriter.WriteElementString("VV35", Encrypt(Convert.ToString(clsPensionSchemeDefinedContribution.MaturityValueFoundation.PolicyFee))); //VV35
                    MyXMLWriter.WriteElementString("VV36", Encrypt(ConvertSingleToString(clsPensionSchemeDefinedContribution.MaturityValueFoundation.ProductCostsRate, false))); //VV36
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes V.
            MyXMLWriter.WriteEndElement();

            //Ontvangen pensioen
            MyXMLWriter.WriteStartElement("W");
            // W holds received pensions from CollPensionSchemeIndependentRecurringBenefits, one WW
            // per item with an ID in WW2.
            if (InputFields.CollPensionSchemeIndependentRecurringBenefits.Count != 0)
            {
                foreach (clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit clsPensionSchemeIndependentRecurringBenefit in InputFields.CollPensionSchemeIndependentRecurringBenefits)
                {
                    MyXMLWriter.WriteStartElement("WW");
                    MyXMLWriter.WriteElementString("WW1", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeIndependentRecurringBenefit.Owner)))); //WW1
                    MyXMLWriter.WriteElementString("WW2", Encrypt(clsPensionSchemeIndependentRecurringBenefit.ID)); //WW2
                    MyXMLWriter.WriteElementString("WW3", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeIndependentRecurringBenefit.PlanningSituation)))); //WW3
                    MyXMLWriter.WriteElementString("WW4", Encrypt(clsPensionSchemeIndependentRecurringBenefit.Description)); //WW4
                    // WW5 BenefitType is stored as an integer.
                    MyXMLWriter.WriteElementString("WW5", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeIndependentRecurringBenefit.BenefitType)))); //WW5
                    MyXMLWriter.WriteElementString("WW6", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.ExistingBenefit))); //WW6
                    MyXMLWriter.WriteElementString("WW7", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.LifelongBenefit))); //WW7
                    MyXMLWriter.WriteElementString("WW8", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.StartYear))); //WW8
                    MyXMLWriter.WriteElementString("WW9", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.EndYear))); //WW9
                    MyXMLWriter.WriteElementString("WW10", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.OrphanPensionEndAge))); //WW10
                    MyXMLWriter.WriteElementString("WW11", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.Amount))); //WW11
                    // WW19 and WW20 are written here, between WW11 and WW12. The element order in
                    // the output is therefore WW1 to WW11, WW19, WW20, WW12 to WW18. A reader that
                    // looks fields up by tag name is unaffected, but one that reads children by
                    // position sees this order.
                    MyXMLWriter.WriteElementString("WW19", Encrypt(ConvertSingleToString(clsPensionSchemeIndependentRecurringBenefit.SurvivorPensionRate, false))); //WW19
                    MyXMLWriter.WriteElementString("WW20", Encrypt(ConvertSingleToString(clsPensionSchemeIndependentRecurringBenefit.OrphanPensionRate, false))); //WW20
                    MyXMLWriter.WriteElementString("WW12", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.BenefitPreIndexation))); //WW12
                    MyXMLWriter.WriteElementString("WW13", Encrypt(ConvertSingleToString(clsPensionSchemeIndependentRecurringBenefit.BenefitIndexationRate, false))); //WW13
                    MyXMLWriter.WriteElementString("WW14", Encrypt(ConvertSingleToString(clsPensionSchemeIndependentRecurringBenefit.DisabilityReleaseRate, false))); //WW14  
                    // WW15 is the disability waiting period as an integer, the same conversion
                    // noted at OO16.
                    MyXMLWriter.WriteElementString("WW15", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeIndependentRecurringBenefit.DisabilityWaitingPeriod)))); //WW15      
                    // WW16 to WW18 come from GermanLocalization with plain Convert.ToString.
                    MyXMLWriter.WriteElementString("WW16", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeAnfangsjahr))); //WW16
                    MyXMLWriter.WriteElementString("WW17", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenEinnahmeInErsteVolleJahr))); //WW17
                    MyXMLWriter.WriteElementString("WW18", Encrypt(Convert.ToString(clsPensionSchemeIndependentRecurringBenefit.GermanLocalization.RentenFreibetrag))); //WW18                                        
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes W.
            MyXMLWriter.WriteEndElement();

            //Premie pensioen
            MyXMLWriter.WriteStartElement("X");
            // X holds pension contributions from CollPensionSchemeIndependentContributions, one XX
            // per item with an ID in XX2.
            if (InputFields.CollPensionSchemeIndependentContributions.Count != 0)
            {
                foreach (clsInputDefinitions.clsPensionSchemeIndependentContribution clsPensionSchemeIndependentContribution in InputFields.CollPensionSchemeIndependentContributions)
                {
                    MyXMLWriter.WriteStartElement("XX");
                    MyXMLWriter.WriteElementString("XX1", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeIndependentContribution.Owner)))); //XX1
                    MyXMLWriter.WriteElementString("XX2", Encrypt(clsPensionSchemeIndependentContribution.ID)); //XX2
                    MyXMLWriter.WriteElementString("XX3", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeIndependentContribution.PlanningSituation)))); //XX3
                    // XX4 DeterminationThroughAmount comes before Description, so Description is
                    // XX5 here. In the other records that carry an ID, Description is the fourth
                    // field.
                    MyXMLWriter.WriteElementString("XX4", Encrypt(Convert.ToString(clsPensionSchemeIndependentContribution.DeterminationThroughAmount))); //XX4
                    MyXMLWriter.WriteElementString("XX5", Encrypt(clsPensionSchemeIndependentContribution.Description)); //XX5
                    MyXMLWriter.WriteElementString("XX6", Encrypt(Convert.ToString(clsPensionSchemeIndependentContribution.StartYear))); //XX6
                    MyXMLWriter.WriteElementString("XX7", Encrypt(Convert.ToString(clsPensionSchemeIndependentContribution.EndYear))); //XX7
                    MyXMLWriter.WriteElementString("XX8", Encrypt(Convert.ToString(clsPensionSchemeIndependentContribution.Amount))); //XX8
                    MyXMLWriter.WriteElementString("XX9", Encrypt(ConvertSingleToString(clsPensionSchemeIndependentContribution.AmountIndexationRate, false))); //XX9  
                    // XX10 MaximumEmployeeContribution and XX14 MaximumPensionSalary are written
                    // with plain Convert.ToString.
                    MyXMLWriter.WriteElementString("XX10", Encrypt(Convert.ToString(clsPensionSchemeIndependentContribution.MaximumEmployeeContribution))); //XX10
                    MyXMLWriter.WriteElementString("XX11", Encrypt(ConvertSingleToString(clsPensionSchemeIndependentContribution.DisabilityReleaseRate, false))); //XX11  
                    MyXMLWriter.WriteElementString("XX12", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeIndependentContribution.DisabilityWaitingPeriod)))); //XX12
                    // XX13 EmploymentType is stored as an integer, as in FF9 and UU5.
                    MyXMLWriter.WriteElementString("XX13", Encrypt(Convert.ToString(Convert.ToInt32(clsPensionSchemeIndependentContribution.EmploymentType)))); //XX13
                    MyXMLWriter.WriteElementString("XX14", Encrypt(Convert.ToString(clsPensionSchemeIndependentContribution.MaximumPensionSalary))); //XX14                      
                    MyXMLWriter.WriteElementString("XX15", Encrypt(Convert.ToString(clsPensionSchemeIndependentContribution.StatePensionImputation))); //XX15                      
                    MyXMLWriter.WriteElementString("XX16", Encrypt(ConvertSingleToString(clsPensionSchemeIndependentContribution.EmployeeContributionRate, false))); //XX16  
                    MyXMLWriter.WriteElementString("XX17", Encrypt(Convert.ToString(clsPensionSchemeIndependentContribution.GermanLocalization.AltersvorsorgezulageGeeignet))); //XX17
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes X.
            MyXMLWriter.WriteEndElement();

            //Inkomsten uit onderneming (eigen onderneming / deelneming)
            MyXMLWriter.WriteStartElement("Y");
            // Y holds enterprises, one YY per item in CollEnterprises. Each YY contains its own
            // flat fields, then seven sub-list elements YYA to YYG, then flat groups YYH, YYI,
            // YYJ, YYK and YYL.
            if (InputFields.CollEnterprises.Count != 0)
            {
                foreach (clsInputDefinitions.clsEnterprise clsEnterprise in InputFields.CollEnterprises)
                {
                    MyXMLWriter.WriteStartElement("YY");
                    // YY has no Owner field, and its ID comes first as YY1. Ownership is recorded
                    // per owner in the YYA list below.
                    MyXMLWriter.WriteElementString("YY1", Encrypt(clsEnterprise.ID)); //YY1
                    MyXMLWriter.WriteElementString("YY2", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterprise.PlanningSituation)))); //YY2
                    MyXMLWriter.WriteElementString("YY3", Encrypt(clsEnterprise.Description)); //YY3
                    // YY4 LegalType is stored as an integer, and YY5 is a flag.
                    MyXMLWriter.WriteElementString("YY4", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterprise.LegalType)))); //YY4
                    MyXMLWriter.WriteElementString("YY5", Encrypt(Convert.ToString(clsEnterprise.TaxGroupApplicable))); //YY5
                    MyXMLWriter.WriteElementString("YY6", Encrypt(Convert.ToString(clsEnterprise.BalanceSheetYear))); //YY6
                    // YY7 and YY8 are rates with the false flag.
                    MyXMLWriter.WriteElementString("YY7", Encrypt(ConvertSingleToString(clsEnterprise.NaturalPersonProfitDistributionRate, false))); //YY7
                    MyXMLWriter.WriteElementString("YY8", Encrypt(ConvertSingleToString(clsEnterprise.NaturalPersonCapitalContributionsInterestRate, false))); //YY8
                    // YYA is opened before its Count check, so every enterprise gets a YYA element
                    // even with no owners. The same holds for YYB to YYG below, which means each
                    // YY always contains all seven sub-list elements. EnterpriseOwners must not be
                    // null.
                    MyXMLWriter.WriteStartElement("YYA");
                    if (clsEnterprise.EnterpriseOwners.Count != 0)
                    {
                        // Each owner becomes one YYAYYA element inside YYA, in enumeration order.
                        foreach (clsInputDefinitions.clsEnterpriseOwner clsEnterpriseOwner in clsEnterprise.EnterpriseOwners)
                        {
                            MyXMLWriter.WriteStartElement("YYAYYA");
                            // The enterprise's ID is repeated as the first field of every owner
                            // record. YYBYYB1 to YYGYYG1 do the same, so each sub-record carries
                            // its parent's ID as well as being nested under it.
                            MyXMLWriter.WriteElementString("YYAYYA1", Encrypt(clsEnterprise.ID)); //YYAYYA1
                            MyXMLWriter.WriteElementString("YYAYYA2", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseOwner.OwnerType)))); //YYAYYA2
                            // YYAYYA3 OwnershipRate is formatted with the false flag. The code
                            // does not check that the rates of one enterprise add up to any total.
                            MyXMLWriter.WriteElementString("YYAYYA3", Encrypt(ConvertSingleToString(clsEnterpriseOwner.OwnershipRate, false))); //YYAYYA3
                            // YYAYYA4 is the owner's own ID, and YYAYYA5 PersonAsOwner is stored
                            // as an integer.
                            MyXMLWriter.WriteElementString("YYAYYA4", Encrypt(clsEnterpriseOwner.ID)); //YYAYYA4
                            MyXMLWriter.WriteElementString("YYAYYA5", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseOwner.PersonAsOwner)))); //YYAYYA5
                            MyXMLWriter.WriteElementString("YYAYYA6", Encrypt(Convert.ToString(clsEnterpriseOwner.PurchasePriceInLegalPerson))); //YYAYYA6
                            MyXMLWriter.WriteElementString("YYAYYA7", Encrypt(Convert.ToString(clsEnterpriseOwner.NaturalPersonCapitalContribution))); //YYAYYA7
                            // Closes this owner's YYAYYA.
                            MyXMLWriter.WriteEndElement();
                        }
                    }
                    // Closes YYA.
                    MyXMLWriter.WriteEndElement();
                    // YYB lists income-statement revenues and costs. Each YYBYYB record has no ID
                    // of its own, only the parent enterprise ID in YYBYYB1.
                    MyXMLWriter.WriteStartElement("YYB");
                    if (clsEnterprise.IncomeStatementRevenuesAndCosts.Count != 0)
                    {
                        foreach (clsInputDefinitions.clsEnterpriseIncomeStatementRevenueOrCost clsEnterpriseIncomeStatementRevenueOrCost in clsEnterprise.IncomeStatementRevenuesAndCosts)
                        {
                            MyXMLWriter.WriteStartElement("YYBYYB");
                            MyXMLWriter.WriteElementString("YYBYYB1", Encrypt(clsEnterprise.ID)); //YYBYYB1 
                            MyXMLWriter.WriteElementString("YYBYYB2", Encrypt(clsEnterpriseIncomeStatementRevenueOrCost.Description)); //YYBYYB2
                            MyXMLWriter.WriteElementString("YYBYYB3", Encrypt(Convert.ToString(clsEnterpriseIncomeStatementRevenueOrCost.StartYear))); //YYBYYB3
                            MyXMLWriter.WriteElementString("YYBYYB4", Encrypt(Convert.ToString(clsEnterpriseIncomeStatementRevenueOrCost.EndYear))); //YYBYYB4
                            MyXMLWriter.WriteElementString("YYBYYB5", Encrypt(Convert.ToString(clsEnterpriseIncomeStatementRevenueOrCost.Amount))); //YYBYYB5
                            // YYBYYB6 AmountType is stored as an integer.
                            MyXMLWriter.WriteElementString("YYBYYB6", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseIncomeStatementRevenueOrCost.AmountType)))); //YYBYYB6
                            MyXMLWriter.WriteElementString("YYBYYB7", Encrypt(ConvertSingleToString(clsEnterpriseIncomeStatementRevenueOrCost.IndexationRate, false))); //YYBYYB7
                            // YYBYYB8 TaxableOrDeductible and YYBYYB9
                            // LinkedRevenueOrExpenseApplicable are flags written with plain
                            // Convert.ToString.
                            MyXMLWriter.WriteElementString("YYBYYB8", Encrypt(Convert.ToString(clsEnterpriseIncomeStatementRevenueOrCost.TaxableOrDeductible))); //YYBYYB8
                            MyXMLWriter.WriteElementString("YYBYYB9", Encrypt(Convert.ToString(clsEnterpriseIncomeStatementRevenueOrCost.LinkedRevenueOrExpenseApplicable))); //YYBYYB9
                            // YYBYYB10 to YYBYYB12 describe a linked revenue or expense: its type
                            // as an integer, its ID as a string and a mark-up rate with the false
                            // flag. All three are written even when YYBYYB9 is false.
                            MyXMLWriter.WriteElementString("YYBYYB10", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseIncomeStatementRevenueOrCost.LinkedRevenueOrExpenseType)))); //YYBYYB10
                            MyXMLWriter.WriteElementString("YYBYYB11", Encrypt(clsEnterpriseIncomeStatementRevenueOrCost.LinkedRevenueOrExpenseId)); //YYBYYB11
                            MyXMLWriter.WriteElementString("YYBYYB12", Encrypt(ConvertSingleToString(clsEnterpriseIncomeStatementRevenueOrCost.LinkedRevenueOrExpenseMarkUpRate, false))); //YYBYYB12
                            MyXMLWriter.WriteEndElement();
                        }
                    }
                    // Closes YYB.
                    MyXMLWriter.WriteEndElement();
                    // YYC lists fixed assets. Each YYCYYC has no ID of its own and ends with a
                    // ReinvestmentID string.
                    MyXMLWriter.WriteStartElement("YYC");
                    if (clsEnterprise.BalanceSheetFixedAssets.Count != 0)
                    {
                        foreach (clsInputDefinitions.clsEnterpriseBalanceSheetFixedAsset clsEnterpriseBalanceSheetFixedAsset in clsEnterprise.BalanceSheetFixedAssets)
                        {
                            MyXMLWriter.WriteStartElement("YYCYYC");
                            MyXMLWriter.WriteElementString("YYCYYC1", Encrypt(clsEnterprise.ID)); //YYCYYC1
                            MyXMLWriter.WriteElementString("YYCYYC2", Encrypt(clsEnterpriseBalanceSheetFixedAsset.Description)); //YYCYYC2
                            MyXMLWriter.WriteElementString("YYCYYC3", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFixedAsset.StartYear))); //YYCYYC3
                            MyXMLWriter.WriteElementString("YYCYYC4", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFixedAsset.EndYear))); //YYCYYC4
                            // YYCYYC5 BookValue, YYCYYC7 ResidualBookValue and YYCYYC8
                            // CommercialValue are written with plain Convert.ToString, and the two
                            // rates with the false flag.
                            MyXMLWriter.WriteElementString("YYCYYC5", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFixedAsset.BookValue))); //YYCYYC5
                            MyXMLWriter.WriteElementString("YYCYYC6", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetFixedAsset.DepreciationRate, false))); //YYCYYC6
                            MyXMLWriter.WriteElementString("YYCYYC7", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFixedAsset.ResidualBookValue))); //YYCYYC7
                            MyXMLWriter.WriteElementString("YYCYYC8", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFixedAsset.CommercialValue))); //YYCYYC8
                            MyXMLWriter.WriteElementString("YYCYYC9", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetFixedAsset.CommercialValuePerformanceRate, false))); //YYCYYC9
                            // YYCYYC10 DisposalGainTaxExemption uses plain Convert.ToString.
                            MyXMLWriter.WriteElementString("YYCYYC10", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFixedAsset.DisposalGainTaxExemption))); //YYCYYC10
                            MyXMLWriter.WriteElementString("YYCYYC11", Encrypt(clsEnterpriseBalanceSheetFixedAsset.ReinvestmentID)); //YYCYYC11
                            MyXMLWriter.WriteEndElement();
                        }
                    }
                    // Closes YYC.
                    MyXMLWriter.WriteEndElement();
                    // YYD lists floating assets, which unlike fixed assets have their own ID in
                    // YYDYYD3.
                    MyXMLWriter.WriteStartElement("YYD");
                    if (clsEnterprise.BalanceSheetFloatingAssets.Count != 0)
                    {
                        foreach (clsInputDefinitions.clsEnterpriseBalanceSheetFloatingAsset clsEnterpriseBalanceSheetFloatingAsset in clsEnterprise.BalanceSheetFloatingAssets)
                        {
                            // Floating assets flagged InvestmentAddedBySystem are left out, the
                            // same rule used for personal investments in H. A YYD whose items are
                            // all system-added is written as an empty <YYD />.
                            if (!clsEnterpriseBalanceSheetFloatingAsset.InvestmentAddedBySystem)
                            {
                                MyXMLWriter.WriteStartElement("YYDYYD");
                                MyXMLWriter.WriteElementString("YYDYYD1", Encrypt(clsEnterprise.ID)); //YYDYYD1
                                MyXMLWriter.WriteElementString("YYDYYD2", Encrypt(clsEnterpriseBalanceSheetFloatingAsset.Description)); //YYDYYD2
                                MyXMLWriter.WriteElementString("YYDYYD3", Encrypt(clsEnterpriseBalanceSheetFloatingAsset.ID)); //YYDYYD3
                                MyXMLWriter.WriteElementString("YYDYYD4", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFloatingAsset.StartYear))); //YYDYYD4
                                MyXMLWriter.WriteElementString("YYDYYD5", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFloatingAsset.EndYear))); //YYDYYD5
                                // YYDYYD6 FloatingAssetType is stored as an integer.
                                MyXMLWriter.WriteElementString("YYDYYD6", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetFloatingAsset.FloatingAssetType)))); //YYDYYD6
                                MyXMLWriter.WriteElementString("YYDYYD7", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFloatingAsset.AmountAtStart))); //YYDYYD7
                                MyXMLWriter.WriteElementString("YYDYYD8", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetFloatingAsset.DepreciationRate, false))); //YYDYYD8
                                MyXMLWriter.WriteElementString("YYDYYD9", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFloatingAsset.ResidualBookValue))); //YYDYYD9
                                MyXMLWriter.WriteElementString("YYDYYD10", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFloatingAsset.CommercialValue))); //YYDYYD10
                                MyXMLWriter.WriteElementString("YYDYYD11", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetFloatingAsset.CommercialValuePerformanceRate, false))); //YYDYYD11
                                MyXMLWriter.WriteElementString("YYDYYD12", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFloatingAsset.DisposalGainTaxExemption))); //YYDYYD12
                                MyXMLWriter.WriteElementString("YYDYYD13", Encrypt(clsEnterpriseBalanceSheetFloatingAsset.ReinvestmentID)); //YYDYYD13
                                // YYDYYD14 and YYDYYD15 are the reinvestment and withdrawal
                                // priorities as integers, and YYDYYD16 the balance limit,
                                // mirroring HH18, HH19 and HH9.
                                MyXMLWriter.WriteElementString("YYDYYD14", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetFloatingAsset.ReinvestmentPriority)))); //YYDYYD14
                                MyXMLWriter.WriteElementString("YYDYYD15", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetFloatingAsset.WithdrawalPriority)))); //YYDYYD15
                                MyXMLWriter.WriteElementString("YYDYYD16", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFloatingAsset.AccountBalanceLimit))); //YYDYYD16
                                // YYDYYD17 InterestRate uses the false flag, whereas the personal
                                // investment rate HH15 uses true.
                                MyXMLWriter.WriteElementString("YYDYYD17", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetFloatingAsset.InterestRate, false))); //YYDYYD17
                                MyXMLWriter.WriteElementString("YYDYYD18", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetFloatingAsset.DividendRate, false))); //YYDYYD18
                                MyXMLWriter.WriteElementString("YYDYYD19", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetFloatingAsset.GrowthRate, false))); //YYDYYD19
                                MyXMLWriter.WriteElementString("YYDYYD20", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetFloatingAsset.FixedInterestMutationYear))); //YYDYYD20
                                // YYDYYD21 LinkedReceivableType is stored as an integer and
                                // YYDYYD22 LinkedReceivableId as a string.
                                MyXMLWriter.WriteElementString("YYDYYD21", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetFloatingAsset.LinkedReceivableType)))); //YYDYYD21
                                MyXMLWriter.WriteElementString("YYDYYD22", Encrypt(clsEnterpriseBalanceSheetFloatingAsset.LinkedReceivableId)); //YYDYYD22
                                // Closes this asset's YYDYYD. It is only reached for items that
                                // passed the filter.
                                MyXMLWriter.WriteEndElement();
                            }
                        }
                    }
                    // Closes YYD.
                    MyXMLWriter.WriteEndElement();
                    // YYE lists equity items, with no ID per item.
                    MyXMLWriter.WriteStartElement("YYE");
                    if (clsEnterprise.BalanceSheetEquities.Count != 0)
                    {
                        foreach (clsInputDefinitions.clsEnterpriseBalanceSheetEquity clsEnterpriseBalanceSheetEquity in clsEnterprise.BalanceSheetEquities)
                        {
                            MyXMLWriter.WriteStartElement("YYEYYE");
                            MyXMLWriter.WriteElementString("YYEYYE1", Encrypt(clsEnterprise.ID)); //YYEYYE1
                            MyXMLWriter.WriteElementString("YYEYYE2", Encrypt(clsEnterpriseBalanceSheetEquity.Description)); //YYEYYE2
                            // YYEYYE3 EquityType is stored as an integer.
                            MyXMLWriter.WriteElementString("YYEYYE3", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetEquity.EquityType)))); //YYEYYE3
                            MyXMLWriter.WriteElementString("YYEYYE4", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetEquity.EquityAmount))); //YYEYYE4
                            // YYEYYE5 to YYEYYE10 describe a profit distribution: amount, start
                            // and end years, an indexation rate with the false flag, and a
                            // condition type and planning situation as integers.
                            MyXMLWriter.WriteElementString("YYEYYE5", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetEquity.ProfitDistributionAmount))); //YYEYYE5
                            MyXMLWriter.WriteElementString("YYEYYE6", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetEquity.ProfitDistributionStartYear))); //YYEYYE6
                            MyXMLWriter.WriteElementString("YYEYYE7", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetEquity.ProfitDistributionEndYear))); //YYEYYE7
                            MyXMLWriter.WriteElementString("YYEYYE8", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetEquity.ProfitDistributionIndexationRate, false))); //YYEYYE8
                            MyXMLWriter.WriteElementString("YYEYYE9", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetEquity.ProfitDistributionConditionType)))); //YYEYYE9
                            MyXMLWriter.WriteElementString("YYEYYE10", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetEquity.ProfitDistributionPlanningSituation)))); //YYEYYE10
                            MyXMLWriter.WriteEndElement();
                        }
                    }
                    // Closes YYE.
                    MyXMLWriter.WriteEndElement();
                    // YYF lists provisions, with no ID per item. At 22 fields, YYFYYF is the
                    // largest sub-record.
                    MyXMLWriter.WriteStartElement("YYF");
                    if (clsEnterprise.BalanceSheetProvisions.Count != 0)
                    {
                        foreach (clsInputDefinitions.clsEnterpriseBalanceSheetProvision clsEnterpriseBalanceSheetProvision in clsEnterprise.BalanceSheetProvisions)
                        {
                            MyXMLWriter.WriteStartElement("YYFYYF");
                            MyXMLWriter.WriteElementString("YYFYYF1", Encrypt(clsEnterprise.ID)); //YYFYYF1
                            MyXMLWriter.WriteElementString("YYFYYF2", Encrypt(clsEnterpriseBalanceSheetProvision.Description)); //YYFYYF2
                            MyXMLWriter.WriteElementString("YYFYYF3", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.StartYear))); //YYFYYF3
                            MyXMLWriter.WriteElementString("YYFYYF4", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.EndYear))); //YYFYYF4
                            MyXMLWriter.WriteElementString("YYFYYF5", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.BookValue))); //YYFYYF5
                            MyXMLWriter.WriteElementString("YYFYYF6", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetProvision.InterestRate, false))); //YYFYYF6
                            // YYFYYF7 to YYFYYF9 give the allocation amount and years, and
                            // YYFYYF10 to YYFYYF12 the depreciation amount and years, each with
                            // plain Convert.ToString.
                            MyXMLWriter.WriteElementString("YYFYYF7", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.AllocationAmount))); //YYFYYF7
                            MyXMLWriter.WriteElementString("YYFYYF8", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.AllocationStartYear))); //YYFYYF8
                            MyXMLWriter.WriteElementString("YYFYYF9", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.AllocationEndYear))); //YYFYYF9
                            MyXMLWriter.WriteElementString("YYFYYF10", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.DepreciationAmount))); //YYFYYF10
                            MyXMLWriter.WriteElementString("YYFYYF11", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.DepreciationStartYear))); //YYFYYF11
                            MyXMLWriter.WriteElementString("YYFYYF12", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.DepreciationEndYear))); //YYFYYF12
                            // YYFYYF13 to YYFYYF18 describe a linked provision: a flag, a type as
                            // integer, an ID string, then benefit payment, mortality table and
                            // actuarial basis as integers. All are written even when the flag is
                            // false.
                            MyXMLWriter.WriteElementString("YYFYYF13", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.LinkedProvisionApplicable))); //YYFYYF13
                            MyXMLWriter.WriteElementString("YYFYYF14", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetProvision.LinkedProvisionType)))); //YYFYYF14
                            MyXMLWriter.WriteElementString("YYFYYF15", Encrypt(clsEnterpriseBalanceSheetProvision.LinkedProvisionId)); //YYFYYF15
                            MyXMLWriter.WriteElementString("YYFYYF16", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetProvision.BenefitPayment)))); //YYFYYF16
                            MyXMLWriter.WriteElementString("YYFYYF17", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetProvision.MortalityTable)))); //YYFYYF17
                            MyXMLWriter.WriteElementString("YYFYYF18", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetProvision.LinkedProvisionActuarialBasis)))); //YYFYYF18
                            MyXMLWriter.WriteElementString("YYFYYF19", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.CommercialValue))); //YYFYYF19
                            MyXMLWriter.WriteElementString("YYFYYF20", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetProvision.CostRate, false))); //YYFYYF20
                            // YYFYYF21 and YYFYYF22 are the age reductions, as PP29 and PP30 are
                            // for annuity insurances.
                            MyXMLWriter.WriteElementString("YYFYYF21", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.MaleAgeReduction))); //YYFYYF21
                            MyXMLWriter.WriteElementString("YYFYYF22", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetProvision.FemaleAgeReduction))); //YYFYYF22
                            MyXMLWriter.WriteEndElement();
                        }
                    }
                    // Closes YYF.
                    MyXMLWriter.WriteEndElement();
                    // YYG lists liabilities, each with its own ID in YYGYYG3.
                    MyXMLWriter.WriteStartElement("YYG");
                    if (clsEnterprise.BalanceSheetLiabilities.Count != 0)
                    {
                        foreach (clsInputDefinitions.clsEnterpriseBalanceSheetLiability clsEnterpriseBalanceSheetLiability in clsEnterprise.BalanceSheetLiabilities)
                        {
                            // Liabilities flagged CurrentAccountAddedBySystem are skipped. Only
                            // user-entered liabilities are written, so YYG can be empty even when
                            // BalanceSheetLiabilities is not.
                            if (!clsEnterpriseBalanceSheetLiability.CurrentAccountAddedBySystem)
                            {
                                MyXMLWriter.WriteStartElement("YYGYYG");
                                MyXMLWriter.WriteElementString("YYGYYG1", Encrypt(clsEnterprise.ID)); //YYGYYG1
                                MyXMLWriter.WriteElementString("YYGYYG2", Encrypt(clsEnterpriseBalanceSheetLiability.Description)); //YYGYYG2
                                MyXMLWriter.WriteElementString("YYGYYG3", Encrypt(clsEnterpriseBalanceSheetLiability.ID)); //YYGYYG3
                                MyXMLWriter.WriteElementString("YYGYYG4", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetLiability.StartYear))); //YYGYYG4
                                MyXMLWriter.WriteElementString("YYGYYG5", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetLiability.EndYear))); //YYGYYG5
                                // YYGYYG6 LiabilityType is stored as an integer.
                                MyXMLWriter.WriteElementString("YYGYYG6", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetLiability.LiabilityType)))); //YYGYYG6
                                MyXMLWriter.WriteElementString("YYGYYG7", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetLiability.DebtAtStart))); //YYGYYG7                                
                                MyXMLWriter.WriteElementString("YYGYYG8", Encrypt(ConvertSingleToString(clsEnterpriseBalanceSheetLiability.InterestRate, false))); //YYGYYG8
                                MyXMLWriter.WriteElementString("YYGYYG9", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetLiability.FixedInterestMutationYear))); //YYGYYG9
                                // YYGYYG10 and YYGYYG11 are the reinvestment and withdrawal
                                // priorities as integers, as in the floating-asset and investment
                                // records.
                                MyXMLWriter.WriteElementString("YYGYYG10", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetLiability.ReinvestmentPriority)))); //YYGYYG10
                                MyXMLWriter.WriteElementString("YYGYYG11", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetLiability.WithdrawalPriority)))); //YYGYYG11
                                MyXMLWriter.WriteElementString("YYGYYG12", Encrypt(clsEnterpriseBalanceSheetLiability.ReinvestmentID)); //YYGYYG12
                                // YYGYYG13 LinkedLiabilityID is a string, and YYGYYG14
                                // LinkedLiabilityType an integer.
                                MyXMLWriter.WriteElementString("YYGYYG13", Encrypt(clsEnterpriseBalanceSheetLiability.LinkedLiabilityID)); //YYGYYG13
                                MyXMLWriter.WriteElementString("YYGYYG14", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterpriseBalanceSheetLiability.LinkedLiabilityType)))); //YYGYYG14
                                // YYGYYG15 and YYGYYG16 are current-account values written with
                                // plain Convert.ToString.
                                MyXMLWriter.WriteElementString("YYGYYG15", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetLiability.CurrentAccountAnnualRedemption))); //YYGYYG15
                                MyXMLWriter.WriteElementString("YYGYYG16", Encrypt(Convert.ToString(clsEnterpriseBalanceSheetLiability.CurrentAccountCreditLimit))); //YYGYYG16
                                MyXMLWriter.WriteEndElement();
                            }
                        }
                    }
                    // Closes YYG. The remaining enterprise fields are written directly inside YY,
                    // not inside a wrapper element of their own.
                    MyXMLWriter.WriteEndElement();
                    // YYH1 to YYH8 read PrivateOwnershipDisposalCustomer, and YYI1 to YYI8 read
                    // the same eight properties from PrivateOwnershipDisposalPartner. Both objects
                    // must be non-null for every enterprise.
                    MyXMLWriter.WriteElementString("YYH1", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalCustomer.DisposalYear))); //YYH1
                    MyXMLWriter.WriteElementString("YYH2", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalCustomer.ImportedDisposalRevenueApplicable))); //YYH2
                    // The three revenue/tax-release pairs that follow cover longevity, disability
                    // and decease, in that order. The same order is used in YYI and YYL.
                    MyXMLWriter.WriteElementString("YYH3", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalCustomer.LongevityImportedDisposalRevenue))); //YYH3
                    MyXMLWriter.WriteElementString("YYH4", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalCustomer.LongevityImportedExceptionalTaxRelease))); //YYH4
                    MyXMLWriter.WriteElementString("YYH5", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalCustomer.DisabilityImportedDisposalRevenue))); //YYH5
                    MyXMLWriter.WriteElementString("YYH6", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalCustomer.DisabilityImportedExceptionalTaxRelease))); //YYH6
                    MyXMLWriter.WriteElementString("YYH7", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalCustomer.DeceaseImportedDisposalRevenue))); //YYH7
                    MyXMLWriter.WriteElementString("YYH8", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalCustomer.DeceaseImportedExceptionalTaxRelease))); //YYH8
                    // YYI repeats the YYH layout for the partner. YYIn and YYHn always refer to
                    // the same property.
                    MyXMLWriter.WriteElementString("YYI1", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalPartner.DisposalYear))); //YYI1
                    MyXMLWriter.WriteElementString("YYI2", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalPartner.ImportedDisposalRevenueApplicable))); //YYI2
                    MyXMLWriter.WriteElementString("YYI3", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalPartner.LongevityImportedDisposalRevenue))); //YYI3
                    MyXMLWriter.WriteElementString("YYI4", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalPartner.LongevityImportedExceptionalTaxRelease))); //YYI4
                    MyXMLWriter.WriteElementString("YYI5", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalPartner.DisabilityImportedDisposalRevenue))); //YYI5
                    MyXMLWriter.WriteElementString("YYI6", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalPartner.DisabilityImportedExceptionalTaxRelease))); //YYI6
                    MyXMLWriter.WriteElementString("YYI7", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalPartner.DeceaseImportedDisposalRevenue))); //YYI7
                    MyXMLWriter.WriteElementString("YYI8", Encrypt(Convert.ToString(clsEnterprise.PrivateOwnershipDisposalPartner.DeceaseImportedExceptionalTaxRelease))); //YYI8
                    // YYJ1 to YYJ6 come from GermanLocalization. YYJ3 is stored as an integer and
                    // YYJ4 formatted with the false flag.
                    MyXMLWriter.WriteElementString("YYJ1", Encrypt(Convert.ToString(clsEnterprise.GermanLocalization.Gewerbesteuerpflichtig))); //YYJ1
                    MyXMLWriter.WriteElementString("YYJ2", Encrypt(Convert.ToString(clsEnterprise.GermanLocalization.Koerperschaftsteuerfreibetrag))); //YYJ2
                    MyXMLWriter.WriteElementString("YYJ3", Encrypt(Convert.ToString(Convert.ToInt32(clsEnterprise.GermanLocalization.GewinnEinkunftsart)))); //YYJ3
                    MyXMLWriter.WriteElementString("YYJ4", Encrypt(ConvertSingleToString(clsEnterprise.GermanLocalization.ReingewinnKorrekturProzentsatz, false))); //YYJ4
                    MyXMLWriter.WriteElementString("YYJ5", Encrypt(Convert.ToString(clsEnterprise.GermanLocalization.Gewerbesteuerhebesatz))); //YYJ5
                    MyXMLWriter.WriteElementString("YYJ6", Encrypt(Convert.ToString(clsEnterprise.GermanLocalization.VerbleibenderVerlustvortragImVorjahr))); //YYJ6
                    // YYK1 is the enterprise's only Dutch field.
                    MyXMLWriter.WriteElementString("YYK1", Encrypt(Convert.ToString(clsEnterprise.DutchLocalization.BelasteWinstInBalansJaar))); //YYK1
                    // YYL1 to YYL8 read OwnershipDisposalEnterprises with the same eight
                    // properties and order as YYH and YYI.
                    MyXMLWriter.WriteElementString("YYL1", Encrypt(Convert.ToString(clsEnterprise.OwnershipDisposalEnterprises.DisposalYear))); //YYL1
                    MyXMLWriter.WriteElementString("YYL2", Encrypt(Convert.ToString(clsEnterprise.OwnershipDisposalEnterprises.ImportedDisposalRevenueApplicable))); //YYL2
                    MyXMLWriter.WriteElementString("YYL3", Encrypt(Convert.ToString(clsEnterprise.OwnershipDisposalEnterprises.LongevityImportedDisposalRevenue))); //YYL3
                    MyXMLWriter.WriteElementString("YYL4", Encrypt(Convert.ToString(clsEnterprise.OwnershipDisposalEnterprises.LongevityImportedExceptionalTaxRelease))); //YYL4
                    MyXMLWriter.WriteElementString("YYL5", Encrypt(Convert.ToString(clsEnterprise.OwnershipDisposalEnterprises.DisabilityImportedDisposalRevenue))); //YYL5
                    MyXMLWriter.WriteElementString("YYL6", Encrypt(Convert.ToString(clsEnterprise.OwnershipDisposalEnterprises.DisabilityImportedExceptionalTaxRelease))); //YYL6
                    MyXMLWriter.WriteElementString("YYL7", Encrypt(Convert.ToString(clsEnterprise.OwnershipDisposalEnterprises.DeceaseImportedDisposalRevenue))); //YYL7
                    MyXMLWriter.WriteElementString("YYL8", Encrypt(Convert.ToString(clsEnterprise.OwnershipDisposalEnterprises.DeceaseImportedExceptionalTaxRelease))); //YYL8                    
                    // Closes this enterprise's YY after its sub-lists and flat groups.
                    MyXMLWriter.WriteEndElement();
                }
            }
            // Closes Y. It is the last section, so an empty CollEnterprises leaves <Y /> as the
            // final child of Root.
            MyXMLWriter.WriteEndElement();


            // Closes Root. At this point every element opened in the method has been closed in
            // reverse order of opening.
            MyXMLWriter.WriteEndElement(); //Root
            // WriteEndDocument closes any element still open and returns the writer to its start
            // state. After the explicit close of Root, nothing should remain open here.
            MyXMLWriter.WriteEndDocument();
            // Flush pushes the writer's buffered output into MyMemoryStream. Without it, the end
            // of the document could still sit in the writer's buffer when the stream is returned.
            // This call takes the place of closing the writer, which would close the stream as
            // well.
            MyXMLWriter.Flush();

            // The stream is returned with its Position at the end of the written data, so the
            // caller must rewind it before reading it as a stream.
            return MyMemoryStream;
        }
    }
}
