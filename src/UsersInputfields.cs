/*
 * Holds the app's shared input state and the helpers that build, protect and convert it.
 * GetDefaultInputFields builds a complete starter set of inputs for a user (customer, partner,
 * children, planning settings, investments and per-person remaining fields), which the static
 * InputFields field can hold for the pages. Two separate pairs of string encryption helpers exist:
 * Encrypting/Decrypting and Encrypt/Decrypt. Each pair reads only its own output format. The
 * string conversions parse and format dates and numbers in German style, so a value written by one
 * helper can be read back by its counterpart.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using CymeTor;
using static CymeTor.clsInputDefinitions;
using static CymeTor.Service;
using System.Text.RegularExpressions;
using System.Globalization;

namespace MisaTec;

internal partial class UsersInputfields
{
    internal static CymeTor.Service.enmCountryLocalizationType CountryLocalization;

    internal enum enmLanguageType
    {
        Dutch,
        English
    }

    internal static enmLanguageType DefaultLanguage;

    /// <summary>
    /// The app's one set of inputs: loaded at start, read and changed by every page.
    /// </summary>
    internal static clsInputFields InputFields;

    /// <summary>
    /// Ignores any stored choice: it always sets DefaultLanguage to Dutch as a side effect and
    /// returns that same value.
    /// </summary>
    internal static enmLanguageType RetrieveSelectedLanguage()
    {
        DefaultLanguage = enmLanguageType.Dutch;
        return DefaultLanguage;
    }

    internal static clsInputFields GetDefaultInputFields(long UserID)
    {
        // This local shadows the static InputFields field, so the method only returns the new set
        // and never replaces the shared one; callers must assign it themselves.
        clsInputFields InputFields = new clsInputFields();
        //------------------------------------------
        // User
        clsUser Owner = new clsUser();
        Owner.ID = UserID;
        InputFields.User = Owner;

        //------------------------------------------
        // Customer
        clsPerson Customer = new clsPerson();
        {
            clsGermanStatePensionLocalization CustomerStatePension;
            clsDutchPersonLocalization DutchCustomer;
            clsGermanPersonLocalization GermanCustomer;

            CustomerStatePension = new clsGermanStatePensionLocalization();
            DutchCustomer = new clsDutchPersonLocalization();
            GermanCustomer = new clsGermanPersonLocalization();
            CustomerStatePension.TeilnahmeArt = enmGermanStatePensionParticipationType.Pflichtversichert;
            GermanCustomer.GesetzlicheRentenversicherung = CustomerStatePension;
            GermanCustomer.KrankenversicherungArt = enmGermanHealthInsuranceType.GesetzlicheKrankenversicherungPflichtversichert;
            GermanCustomer.KirchensteuerGeeignet = false;

            Customer.DutchLocalization = DutchCustomer;
            Customer.GermanLocalization = GermanCustomer;
        }

        Customer.Owner = enmOwnerType.Customer;
        Customer.Gender = enmGenderType.Male;
        Customer.CivilStatus = enmCivilStatusType.SinglePerson;
        // Birth and marriage dates follow the clock: in year Y the customer is born on 1 January
        // of Y-30 and married on 1 January of Y-5. Civil status is still SinglePerson.
        Customer.DateOfBirth = new DateTime(DateTime.Now.Year - 30, 1, 1);
        Customer.DateOfMarriageOrPartnership = new DateTime(DateTime.Now.Year - 5, 1, 1);

        InputFields.Customer = Customer;

        //------------------------------------------
        // Partner
        clsPerson Partner = new clsPerson();
        {
            clsGermanStatePensionLocalization PartnerStatePension;
            clsDutchPersonLocalization DutchPartner;
            clsGermanPersonLocalization GermanPartner;

            PartnerStatePension = new clsGermanStatePensionLocalization();
            DutchPartner = new clsDutchPersonLocalization();
            GermanPartner = new clsGermanPersonLocalization();
            PartnerStatePension.TeilnahmeArt = enmGermanStatePensionParticipationType.Pflichtversichert;
            GermanPartner.GesetzlicheRentenversicherung = PartnerStatePension;
            GermanPartner.KrankenversicherungArt = enmGermanHealthInsuranceType.GesetzlicheKrankenversicherungPflichtversichert;
            GermanPartner.KirchensteuerGeeignet = false;

            Partner.DutchLocalization = DutchPartner;
            Partner.GermanLocalization = GermanPartner;
        }

        Partner.Owner = enmOwnerType.Partner;
        Partner.Gender = enmGenderType.Female;
        // The partner gets no civil status or marriage date here, so those keep whatever clsPerson
        // gives them by default.
        Partner.DateOfBirth = new DateTime(DateTime.Now.Year - 30, 1, 1);

        InputFields.Partner = Partner;

        //------------------------------------------
        // Children
        clsCollChildren Children = new clsCollChildren();
        InputFields.CollChildren = Children;

        //------------------------------------------
        // Planning properties
        clsPlanningProperties PlanningProperties = new clsPlanningProperties();

        // With current year Y the plan runs from Y to Y+50. Disability and death years for both
        // people are set to Y+1.
        PlanningProperties.PlanningStartYear = DateTime.Now.Year;
        PlanningProperties.PlanningEndYear = DateTime.Now.Year + 50;
        PlanningProperties.CustomerDisabilityStartYear = DateTime.Now.Year + 1;
        PlanningProperties.CustomerDeceaseYear = DateTime.Now.Year + 1;
        PlanningProperties.PartnerDisabilityStartYear = DateTime.Now.Year + 1;
        PlanningProperties.PartnerDeceaseYear = DateTime.Now.Year + 1;

        PlanningProperties.LivingCostMethod = enmLivingCostCalculationMethod.SingleValue;
        PlanningProperties.LivingCostAmount = 12000;
        PlanningProperties.LivingCostSurplus = 0;

        PlanningProperties.TemporaryPersonalLoanInterestRate = 10f; // 10,0 %
        PlanningProperties.TemporaryPersonalSavingAccountInterestRate = 3f;  // 3,0 %
        PlanningProperties.TemporaryEnterpriseCurrentAccountInterestRate = 6f;  // 6,0 %
        PlanningProperties.TemporaryEnterpriseSavingAccountInterestRate = 2f;   // 2,0 %
        PlanningProperties.AfterFixationPeriodMortgageInterestRate = 5f;

        // Like the rates above, 30f is read as a percentage.
        PlanningProperties.LivingCostAfterDeceaseReductionRate = 30f;
        PlanningProperties.LivingCostDueChild = 3000;

        InputFields.PlanningProperties = PlanningProperties;

        //------------------------------------------
        // Investments
        clsCollInvestments Investments = new clsCollInvestments();
        InputFields.CollInvestments = Investments;

        //------------------------------------------
        // Not fixed input fields
        clsCollRemainingInputFields CollInputFields = new clsCollRemainingInputFields();

        // One remaining-fields entry is added per person, customer first and partner second, each
        // with its own German localization object.
        CollInputFields.Add(
            new clsRemainingInputFields()
            {
                GermanLocalization = new clsGermanRemainingInputFields(),
                Owner = enmOwnerType.Customer
            });
        CollInputFields.Add(
            new clsRemainingInputFields()
            {
                GermanLocalization = new clsGermanRemainingInputFields(),
                Owner = enmOwnerType.Partner
            });
        InputFields.CollRemainingInputFields = CollInputFields;

        return InputFields;
    }


    //------------------------------------------------------ 
    //          Encrypting and decrypting password
    //------------------------------------------------------ 
    internal static string Encrypting(string source)
    {
        // Returns Base64 text of a Triple DES ciphertext in ECB mode. Decrypting is the only shown
        // reader of this format.
        string encryptedString = "";
        //Put the string into an array so it can be encoded
        byte[] myByteArray = Encoding.UTF8.GetBytes(source);
        //Instanciate the object classes
        TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();
        MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
        //Generate the key 
        DES.Key = hashMD5.ComputeHash(GetEncryptionKey());
        //Set encryption to ECB mode
        DES.Mode = CipherMode.ECB;
        //Encrypt the string
        ICryptoTransform DESEncrypto = DES.CreateEncryptor();
        // TransformFinalBlock encrypts the whole input in one call and adds the provider's
        // padding, so the result length is a multiple of the 8-byte block size.
        byte[] Results = DESEncrypto.TransformFinalBlock(myByteArray, 0, myByteArray.Length);
        //Convert Back to string and return it using Base64 encoding
        encryptedString = Convert.ToBase64String(Results);
        return encryptedString;
    }

    internal static string Decrypting(string encodedText)
    {
        //Instanciate the object classes
        TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();
        // Rebuilds the exact key and mode used by Encrypting; any difference there makes the
        // padding check fail on decryption.
        MD5CryptoServiceProvider hashMD5 = new MD5CryptoServiceProvider();
        //Generate the key 
        DES.Key = hashMD5.ComputeHash(GetEncryptionKey());
        //Set encryption to ECB mode
        DES.Mode = CipherMode.ECB;
        //Decrypt the string
        try
        {
            //Put the string into an array so it can be decoded
            byte[] myByteArray = Convert.FromBase64String(encodedText);
            ICryptoTransform DESDecrypto = DES.CreateDecryptor();
            byte[] Results = DESDecrypto.TransformFinalBlock(myByteArray, 0, myByteArray.Length);
            //Convert Back to string and return
            string decryptedString = Encoding.UTF8.GetString(Results);
            return decryptedString;
        }
        catch
        {
            // Invalid Base64, a wrong key or bad padding all end here and return this fixed marker
            // instead of throwing, so callers must compare the result against it.
            return "ErrorError";
        }
    }

    internal static string Encrypt(String TextToEncrypt)
    {
        if (TextToEncrypt == null)
        {
            // Null passes through unchanged, while Decrypt turns null or empty input into an empty
            // string.
            return null;
        }
        // A new RijndaelManaged creates a random key and IV on every call, so encrypting the same
        // text twice gives different output.
        var myRijndael = new RijndaelManaged();
        myRijndael.KeySize = 128;
        // Output layout before Base64: one length byte, the key, one length byte, the IV, then the
        // ciphertext. With a 128-bit key and the default 128-bit block that is 1+16+1+16 header
        // bytes.
        using (var encrypted = new MemoryStream())
        {
            //Write a single byte for the length of the key
            encrypted.WriteByte((byte)myRijndael.Key.Length);
            //Write the key
            encrypted.Write(myRijndael.Key, 0, myRijndael.Key.Length);
            //Write a single byte for the length of the iv
            encrypted.WriteByte((byte)myRijndael.IV.Length);
            //Write the iv
            encrypted.Write(myRijndael.IV, 0, myRijndael.IV.Length);

            //Encrypt the text
            using (var cs = new CryptoStream(encrypted, myRijndael.CreateEncryptor(), CryptoStreamMode.Write))
            {
                // Empty text still produces one padded block of ciphertext after the header.
                var toEncrypt = Encoding.UTF8.GetBytes(TextToEncrypt);
                cs.Write(toEncrypt, 0, toEncrypt.Length);
            }
            // ToArray is called after the CryptoStream is disposed, because disposal writes the
            // final padded block. MemoryStream.ToArray still works once the stream is closed.
            return Convert.ToBase64String(encrypted.ToArray());
        }
    }

    internal static string Decrypt(string TextToDecrypt)
    {
        // Unlike Encrypt, this does not catch bad input: text that is not Base64 makes
        // FromBase64String throw.
        if (TextToDecrypt == null || TextToDecrypt.Length == 0)
        {
            return "";
        }

        var encryptedArray = Convert.FromBase64String(TextToDecrypt);

        using (var encrypted = new MemoryStream(encryptedArray))
        {
            //Read in a single byte representing the length of the key
            var length = encrypted.ReadByte();

            //Read in the key
            var key = new byte[length];
            // Each length byte comes from the header that Encrypt writes, so the key and IV are
            // read back at the sizes they were written with.
            encrypted.Read(key, 0, length);

            //Read in a single byte representing the length of the iv
            length = encrypted.ReadByte();

            //Read in the iv
            var iv = new byte[length];
            encrypted.Read(iv, 0, length);

            //Store our current position, this is the start of the encrypted text
            var index = (int)encrypted.Position;

            var myRijndael = new RijndaelManaged();
            myRijndael.Key = key;
            myRijndael.IV = iv;

            // The CryptoStream reads from the stream's current position, which is the first
            // ciphertext byte right after the IV.
            using (var cs = new CryptoStream(encrypted, myRijndael.CreateDecryptor(), CryptoStreamMode.Read))
            {
                using (var current = new StreamReader(cs, Encoding.UTF8))
                {
                    return current.ReadToEnd();
                }
            }
        }
    }

    internal static DateTime ConvertStringToDate(string StringValue)
    {
        CultureInfo german = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");

        // Dashes become dots, so the dd-MM-yyyy text from ConvertDateToString parses too:
        // "05-03-2021" becomes "05.03.2021", which is 5 March 2021.
        var listdate = StringValue.Replace("-", ".");
        DateTime DateValue = new DateTime();

        try
        {
            DateValue = DateTime.ParseExact((string)listdate, "dd.MM.yyyy", german);
        }
        catch (Exception exception)
        {
            string errormessage = exception.Message;
            // Fallback for a month written as a name: removing digits, dots and spaces from "05
            // Mar 2021" leaves "Mar". Parsing "01-Mar-2009" then gives month 3. Year and day come
            // from parsing the whole text with the current culture.
            var occurencestring = Regex.Replace(listdate, "[0-9\\. ]", string.Empty);
            var correctMonth = System.Convert.ToDateTime("01-" + occurencestring + "-2009").Month;
            DateValue = new DateTime(System.Convert.ToDateTime(listdate).Year, correctMonth, System.Convert.ToDateTime(listdate).Day);
        }
        return DateValue;
    }

    internal static bool GetBooleanFromString(string StringValue)
    {
        // The comparison is exact and case-sensitive, matching what bool.ToString gives: "True"
        // returns true, but "true", null or anything else returns false.
        if (StringValue == "True")
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    internal static float ConvertStringToSingle(string StringValue, bool AlternativeConverting = false)
    {
        string fromText = StringValue;

        // Percent signs are removed and both commas and dots become the German decimal separator,
        // so "3.5 %" and "3,5%" both parse as 3.5.
        fromText = fromText.Replace(" %", "");
        fromText = fromText.Replace("%", "");

        CultureInfo german = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");

        fromText = fromText.Replace(",", german.NumberFormat.CurrencyDecimalSeparator);
        fromText = fromText.Replace(".", german.NumberFormat.CurrencyDecimalSeparator);

        // Both branches parse with German number formatting. Empty text makes Convert.ToSingle
        // throw, and null input throws at the first Replace.
        if (AlternativeConverting)
        {
            CultureInfo cultureGerman = new CultureInfo("de-DE");
            return Convert.ToSingle(fromText, cultureGerman.NumberFormat);
        }
        else
        {
            return Convert.ToSingle(fromText, german.NumberFormat);

        }
    }

    internal static string ConvertDateToString(DateTime value)
    {
        CultureInfo german = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");
        // The dd-MM-yyyy form uses dashes, which ConvertStringToDate turns back into dots when
        // reading it.
        return value.ToString("dd-MM-yyyy", (IFormatProvider)german);
    }

    internal static string ConvertSingleToString(float StringValue, bool AlternativeConverting = false)
    {
        // The number is formatted by the current culture. With AlternativeConverting, any dot is
        // then turned into a comma, so "3.5" becomes "3,5".
        var toText = StringValue.ToString();

        CultureInfo german = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");

        toText = toText.ToString(german);

        if (AlternativeConverting)
        {
            toText = toText.Replace(".", ",");
        }

        return toText;
    }

    internal static long ConvertStringToLong(string StringValue)
    {
        string fromText = StringValue;

        // Dots are dropped as thousands separators and currency and percent signs are removed, so
        // "1.234 €" becomes 1234. Text that still fails to parse, such as "12,5", yields 0.
        fromText = fromText.Replace(".", "");
        fromText = fromText.Replace(" €", "");
        fromText = fromText.Replace("€", "");
        fromText = fromText.Replace("$", "");
        fromText = fromText.Replace(" %", "");
        fromText = fromText.Replace("%", "");

        long longValue = 0;
        long.TryParse(fromText, out longValue);

        return longValue;
    }

    internal static int ConvertStringToInteger(string StringValue)
    {
        string fromText = StringValue;

        // Same cleanup as ConvertStringToLong. Values outside the int range make TryParse fail, so
        // they also return 0.
        fromText = fromText.Replace(".", "");
        fromText = fromText.Replace(" €", "");
        fromText = fromText.Replace("€", "");
        fromText = fromText.Replace("$", "");
        fromText = fromText.Replace(" %", "");
        fromText = fromText.Replace("%", "");

        int intValue = 0;
        int.TryParse(fromText, out intValue);

        return intValue;
    }
}
