/*
 * Supports a rent-versus-buy planning flow. SaveDataToInputFields reads the four input tab views
 * into the static UsersInputfields.InputFields model. FinancialPlanningCalculation then runs the
 * CymeTor planning service for the current situation and for an annuity and a linear mortgage, and
 * stores the winning results and a costs overview in the static members of ProcessPlanningResults.
 * Licence state lives in an XML settings file under the app's external files folder:
 * SetEncryptedKey checks a key against this device and writes that file through SaveSettingsToFile
 * and StreamSettings. GetAppVersion later reads it back through GetExternalFileDataSet and
 * compares its expiry with a time taken from a web response header. The remaining helpers map
 * enums to Dutch display texts and list indexes, format amounts, swap tab icons, show dialogs and
 * copy a file to the print framework.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Print;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using CymeTor;
using static CymeTor.Service;
using Google.Android.Material.Tabs;
using Xamarin.Essentials;

namespace MisaTec.Resources
{
    /// <summary>
    /// Every member is static apart from the nested print adapter, so the class keeps no
    /// per-instance state; what it shares lives in the static fields below and in UsersInputfields
    /// and ProcessPlanningResults.
    /// </summary>
    class General
    {
        /// <summary>
        /// Chart kinds, declared in order, so IncomeExpenses has the value 0 and Wealth the value
        /// 1.
        /// </summary>
        internal enum enmChartType
        {
            IncomeExpenses,
            Wealth
        }

        /// <summary>
        /// Chart series kinds; declaration order gives TotalIncome 0, TotalExpenses 1 and
        /// TotalWealth 2.
        /// </summary>
        internal enum enmChartSerieType
        {
            TotalIncome,
            TotalExpenses,
            TotalWealth
        }

        /// <summary>
        /// Passed on to CustomDialog. ShowHelpDialog always uses Help and ShowErrorDialog always
        /// uses Error, while ShowQuestionDialog passes through whatever value its caller chooses.
        /// </summary>
        internal enum enmDialogType
        {
            Help,
            Error,
            Question,
            Permission,
            Remark
        }

        /// <summary>
        /// ProVersion is declared first and so has the value 0, which means an AppType field that
        /// has never been assigned reads as ProVersion.
        /// </summary>
        internal enum enmAppType
        {
            ProVersion,
            BasicVersion
        }

        internal static int ScreenHeight;
        internal static int ScreenWidth;
        /// <summary>
        /// Licence tier that ShowHelpDialog and ValidateProVersion read; GetAppVersion computes the
        /// value that belongs here.
        /// </summary>
        internal static enmAppType AppType;
        /// <summary>
        /// When true, GetAppVersion returns ProVersion without looking at the settings file, and
        /// the "helpme" dialog header shows a development label instead of an expiry date.
        /// </summary>
        internal static bool DevelopmentModeIsApplicable;
        internal static string FilesDirPath;

        /// <summary>
        /// Returns only Portrait or Landscape. It combines the display's rotation with the current
        /// pixel width and height to work out whether the device's Rotation0 shape is tall or wide,
        /// and then turns the rotation into a ScreenOrientation, so that reverse orientations fold
        /// back onto their axis.
        /// </summary>
        internal static Android.Content.Res.Orientation GetScreenOrientation(View v)
        {
            // The window manager gives both the rotation and, on either branch below, the pixel
            // size of the window or display.
            var WindowService = v.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
            var rotation = WindowService.DefaultDisplay.Rotation;

            int width;
            int height;
            // Only SDK levels at or above BuildVersionCodes.CurDevelopment take the WindowMetrics
            // path; all other levels fill a DisplayMetrics from the default display.
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.CurDevelopment)
            {
                var windowMetrics = WindowService.CurrentWindowMetrics;
                width = windowMetrics.Bounds.Width();
                height = windowMetrics.Bounds.Height();
            }
            else
            { 
                var displayMetrics = new Android.Util.DisplayMetrics();
                WindowService.DefaultDisplay.GetMetrics(displayMetrics);
                width = displayMetrics.WidthPixels;
                height = displayMetrics.HeightPixels;
            }

            // True when the Rotation0 shape is taller than it is wide: upright (0 or 180) and
            // height > width, or turned (90 or 270) and width > height. Example: rotation 90 with
            // width 2400 and height 1080 gives true; the same rotation with width 1080 and height
            // 2400 gives false.
            bool isTablet = (rotation == SurfaceOrientation.Rotation0 || rotation == SurfaceOrientation.Rotation180) && height > width ||(rotation == SurfaceOrientation.Rotation90 || rotation == SurfaceOrientation.Rotation270) && width > height;

            ScreenOrientation orientation;
            if (isTablet)
            {
                // For a tall-at-Rotation0 device, a quarter turn means landscape: 0 is Portrait,
                // 90 Landscape, 180 ReversePortrait and 270 ReverseLandscape.
                switch (rotation)
                {
                    case SurfaceOrientation.Rotation0:
                        orientation = ScreenOrientation.Portrait;
                        break;
                    case SurfaceOrientation.Rotation90:
                        orientation = ScreenOrientation.Landscape;
                        break;
                    case SurfaceOrientation.Rotation180:
                        orientation = ScreenOrientation.ReversePortrait;
                        break;
                    case SurfaceOrientation.Rotation270:
                        orientation = ScreenOrientation.ReverseLandscape;
                        break;
                    default:
                        orientation = ScreenOrientation.Portrait;
                        break;
                }
            }
            else
            {
                // For a wide-at-Rotation0 device the axes swap: 0 is Landscape, 90 Portrait, 180
                // ReverseLandscape and 270 ReversePortrait.
                switch (rotation)
                {
                    case SurfaceOrientation.Rotation0:
                        orientation = ScreenOrientation.Landscape;
                        break;
                    case SurfaceOrientation.Rotation90:
                        orientation = ScreenOrientation.Portrait;
                        break;
                    case SurfaceOrientation.Rotation180:
                        orientation = ScreenOrientation.ReverseLandscape;
                        break;
                    case SurfaceOrientation.Rotation270:
                        orientation = ScreenOrientation.ReversePortrait;
                        break;
                    default:
                        orientation = ScreenOrientation.Landscape;
                        break;
                }
            }

            // Collapses the four-way result into the two values that
            // Android.Content.Res.Orientation needs; ReverseLandscape and any other value end in
            // the default and return Landscape.
            switch (orientation)
            {
                case ScreenOrientation.Portrait:
                    return Android.Content.Res.Orientation.Portrait;
                case ScreenOrientation.ReversePortrait:
                    return Android.Content.Res.Orientation.Portrait;
                case ScreenOrientation.Landscape:
                    return Android.Content.Res.Orientation.Landscape;
                default:
                    return Android.Content.Res.Orientation.Landscape;
            }
        }

        /// <summary>
        /// ContextCompat.GetColor resolves the resource id for the given context into a packed ARGB
        /// int, which is then wrapped in a Color struct for APIs that take Android.Graphics.Color.
        /// </summary>
        internal static Android.Graphics.Color GetAndroidGraphicsColor(Context Context, int ResourceColor)
        {
            int androidColor = ContextCompat.GetColor(Context, ResourceColor);
            var AndroidGraphicsColor = new Android.Graphics.Color(androidColor);
            return AndroidGraphicsColor;
        }

        /// <summary>
        /// The text colour is wrapped in a single-colour ColorStateList, so the text keeps that
        /// colour in every view state (pressed, disabled and so on).
        /// </summary>
        internal static void SetTextViewColors(TextView tv, int BackgroundResourceId, Android.Graphics.Color TextColor)
        {
            tv.SetBackgroundResource(BackgroundResourceId);
            tv.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(TextColor));
        }

        /// <summary>
        /// Decides the licence tier at start-up. Pro is returned only in development mode, or when
        /// the settings file exists, its stored model, manufacturer and device name equal this
        /// device's, its expiry parses as a date, and the web-supplied current time is earlier than
        /// that expiry. Every other path, including a first run, returns BasicVersion.
        /// </summary>
        internal static enmAppType GetAppVersion(Android.App.Activity context, View view)
        {
            if (DevelopmentModeIsApplicable)
            {
                return enmAppType.ProVersion;
            }

            // GetExternalFileDataSet and SetEncryptedKey build the same folder path, so all three
            // must keep the same sub-path or the licence file will be written in one place and
            // read from another.
            string filesDir = new Java.IO.File(Android.App.Application.Context.GetExternalFilesDir(null), "HypotheekOfHuur/MapSet").ToString();

            // Directory.CreateDirectory also creates the intermediate folder, so the asset copy
            // below always has a target folder.
            if (!Directory.Exists(filesDir)) 
            {
                Directory.CreateDirectory(filesDir);
            }

            // First run: the bundled settings.xml asset is copied out unchanged so that later
            // calls find a file to read.
            if ( !File.Exists(filesDir + "/settings.xml"))
            {
                using (Stream assetStream = view.Context.Assets.Open("settings.xml"))
                {
                    using (var FileStream = File.Create(filesDir + "/settings.xml"))
                    {
                        assetStream.CopyTo(FileStream);
                    }
                }

                // A freshly copied default file never grants Pro on the call that created it.
                return enmAppType.BasicVersion;
            }
            else
            {
                // If reading fails part-way, the fields that were not reached keep their default
                // values and still take part in the comparison below.
                ExternalFileDataSet efDataSet = GetExternalFileDataSet();

                string SkyModel = DeviceInfo.Model;
                string SkyManufacturer = DeviceInfo.Manufacturer;
                string SkyName = DeviceInfo.Name;

                // Plain string equality, so all three device properties must match exactly,
                // including case, for the stored expiry to be considered at all.
                if (efDataSet.Device == SkyModel && efDataSet.Manufacturer == SkyManufacturer && efDataSet.DeviceName == SkyName)
                {
                    try
                    {
                        // ExpirationDate is expected in dd-MM-yyyy form: characters 0–1 are the
                        // day, 3–4 the month and 6–9 the year, which is the layout
                        // GetExpirationDateStringOfEncryptedKey produces. Any other shape throws
                        // and ends in the catch below.
                        DateTime expirationDate = new DateTime(Convert.ToInt32(efDataSet.ExpirationDate.Substring(6, 4)), Convert.ToInt32(efDataSet.ExpirationDate.Substring(3, 2)), Convert.ToInt32(efDataSet.ExpirationDate.Substring(0, 2)));
                        // Null when the web request fails, for example when the device is offline.
                        DateTimeOffset? currentDateTime = GetCurrentDateTimeOffSet();


                        // The DateTime expiry is implicitly converted to DateTimeOffset using the
                        // local offset. A lifted comparison with a null left side is false, so
                        // having no network time leads to BasicVersion, and so does a current time
                        // exactly equal to the expiry.
                        if (currentDateTime < expirationDate)
                        {
                            return enmAppType.ProVersion;
                        }
                    }
                    catch
                        {
                        // Reached on substring range errors, non-numeric parts or an impossible
                        // day or month in the stored expiry.
                        return enmAppType.BasicVersion;
                    }
                }
                    
            }

            return enmAppType.BasicVersion;
        }

        /// <summary>
        /// Writes the licence data to DataFile by building the whole XML document in memory first
        /// and then writing it out in one go.
        /// </summary>
        internal static void SaveSettingsToFile(View v, string DataFile, ExternalFileDataSet efDataSet)
        {
            MemoryStream DataStream = new MemoryStream();
            // StreamSettings leaves the stream positioned at its end; MemoryStream.WriteTo copies
            // the whole buffer whatever the Position is, so no rewind is needed.
            DataStream = StreamSettings(v, efDataSet);
            // FileMode.Create truncates an existing file, so a new key fully replaces the previous
            // licence contents.
            FileStream AFileStream = new FileStream(DataFile, FileMode.Create, FileAccess.Write);
            DataStream.WriteTo(AFileStream);
            AFileStream.Close();
            DataStream.Close();
        }

        /// <summary>
        /// Produces the settings XML as a Settings root with two children. A holds one fixed
        /// element. B holds five elements, aa to ee, for device model, manufacturer, expired flag,
        /// device name and expiry date. Each value in B passes through either Encrypting or
        /// Encrypt, and a reader must undo each one with the matching Decrypting or Decrypt.
        /// </summary>
        internal static MemoryStream StreamSettings(View v, ExternalFileDataSet efDataSet)
        {
            MemoryStream DataStream = new MemoryStream();
            // The writer is neither closed nor disposed, because that would also close DataStream,
            // which is returned to the caller.
            XmlTextWriter AXmlTextWriter = new XmlTextWriter(DataStream, System.Text.Encoding.GetEncoding("utf-8"));

            AXmlTextWriter.WriteStartDocument();
            AXmlTextWriter.WriteStartElement("Settings");

            AXmlTextWriter.WriteStartElement("A");
            // This value is written exactly as it stands, without going through either encryption
            // helper.
            AXmlTextWriter.WriteElementString("aa", "EGIy9nA2xzXLQ2ojX4rJZgcQNQEjKBr7I8YJgkR8PUrkOyRKe0bZ1XlWeOdzB8oANCs=");
            AXmlTextWriter.WriteEndElement();


            AXmlTextWriter.WriteStartElement("B");
            // aa and dd go through Encrypting, while bb, cc and ee go through Encrypt;
            // GetExternalFileDataSet mirrors this pairing element by element.
            AXmlTextWriter.WriteElementString("aa", UsersInputfields.Encrypting(efDataSet.Device));
            AXmlTextWriter.WriteElementString("bb", UsersInputfields.Encrypt(efDataSet.Manufacturer));
            // bool.ToString gives "True" or "False" before encryption.
            AXmlTextWriter.WriteElementString("cc", UsersInputfields.Encrypt(efDataSet.DateIsExpired.ToString()));
            AXmlTextWriter.WriteElementString("dd", UsersInputfields.Encrypting(efDataSet.DeviceName));
            AXmlTextWriter.WriteElementString("ee", UsersInputfields.Encrypt(efDataSet.ExpirationDate));
            AXmlTextWriter.WriteEndElement();


            AXmlTextWriter.WriteEndElement();
            AXmlTextWriter.WriteEndDocument();
            // Flush pushes the writer's buffered text into the MemoryStream; without it the
            // returned stream could miss the end of the document.
            AXmlTextWriter.Flush();

            return DataStream;
        }

        /// <summary>
        /// Reads the licence file back into an ExternalFileDataSet, decrypting each B element with
        /// the helper that matches how StreamSettings wrote it. Any failure, such as a missing
        /// file, bad XML, a missing element or a decryption error, ends the read early and returns
        /// the object with only the fields filled so far.
        /// </summary>
        internal static ExternalFileDataSet GetExternalFileDataSet()
        {
            ExternalFileDataSet efDataSet = new ExternalFileDataSet();

            try
            {
                string filesDir = new Java.IO.File(Android.App.Application.Context.GetExternalFilesDir(null), "HypotheekOfHuur/MapSet").ToString();

                DataSet ADataSet = new DataSet();
                XmlDocument AXmlDocument = new XmlDocument();
                // Leaving XmlResolver null means any external DTD or entity references in the file
                // are not fetched while loading.
                AXmlDocument.XmlResolver = null;
                AXmlDocument.Load(filesDir + "/settings.xml");
                XmlNodeReader ANodeReader = new XmlNodeReader(AXmlDocument);
                // The document is also loaded into a DataSet; an exception here, as anywhere in
                // the try, ends in the catch with no fields set.
                ADataSet.ReadXml(ANodeReader);

                XmlNode aNode;

                // SelectSingleNode returns null for a missing element, and reading InnerXml on
                // null throws, so a file without /Settings/B/aa returns with every field left at
                // its default.
                aNode = AXmlDocument.SelectSingleNode("/Settings/B/aa");
                efDataSet.Device = UsersInputfields.Decrypting(aNode.InnerXml);

                aNode = AXmlDocument.SelectSingleNode("/Settings/B/bb");
                // Manufacturer was written with Encrypt, so it is read with Decrypt, unlike Device
                // and DeviceName, which use Decrypting.
                efDataSet.Manufacturer = UsersInputfields.Decrypt(aNode.InnerXml);

                aNode = AXmlDocument.SelectSingleNode("/Settings/B/dd");
                efDataSet.DeviceName = UsersInputfields.Decrypting(aNode.InnerXml);

                aNode = AXmlDocument.SelectSingleNode("/Settings/B/ee");
                efDataSet.ExpirationDate = UsersInputfields.Decrypt(aNode.InnerXml);

                return efDataSet;
            }

            catch
            {
                // The partly filled object is returned rather than null, so callers must be ready
                // for fields that are null or default.
                return efDataSet;
            }
        }

        /// <summary>
        /// Male maps to "Man" and every other enum value to "Vrouw"; the two texts match the
        /// entries of GenderChoiseDataString.
        /// </summary>
        internal static string GetGenderText(enmGenderType GenderType)
        {
            string GenderText;

            if (GenderType == enmGenderType.Male)
            {
                GenderText = "Man";
            }
            else
            {
                GenderText = "Vrouw";
            }

            return GenderText;
        }

        /// <summary>
        /// Inverse of GetGenderText for choice texts: only the exact text "Man" gives 0, and
        /// anything else, including an empty string, gives 1. SaveDataToInputFields casts this
        /// number straight to enmGenderType, so the round trip depends on index 0 being Male.
        /// </summary>
        internal static int GetGenderIndex(string GenderText)
        {
            int GenderIndex;

            if (GenderText == "Man")
            {
                GenderIndex = 0;
            }
            else
            {
                GenderIndex = 1;
            }

            return GenderIndex;
        }

        /// <summary>
        /// The position of each text in this list is the index that GetGenderIndex returns for it,
        /// so the order must stay Man, Vrouw.
        /// </summary>
        internal static List<string> GenderChoiseDataString()
        {
            List<string> GenderChoiseString = new List<string>();

            GenderChoiseString.Add("Man");
            GenderChoiseString.Add("Vrouw");

            return GenderChoiseString;
        }

        /// <summary>
        /// SinglePerson and Cohabiting get their own texts; every other enum value falls into the
        /// default and shows as "Getrouwd".
        /// </summary>
        internal static string GetCivilStatusText(CymeTor.Service.enmCivilStatusType CivilStatusType)
        {
            string CivilStatusText;

            switch (CivilStatusType)
            {
                case enmCivilStatusType.SinglePerson:
                    CivilStatusText = "Alleenstaand";
                    break;
                case enmCivilStatusType.Cohabiting:
                    CivilStatusText = "Samenwonend";
                    break;
                default:
                    CivilStatusText = "Getrouwd";
                    break;
            }

            return CivilStatusText;
        }

        /// <summary>
        /// Exact-text match gives 0 for "Alleenstaand" and 1 for "Samenwonend"; any other text,
        /// including an empty one, gives 2. The result is cast directly to enmCivilStatusType in
        /// SaveDataToInputFields.
        /// </summary>
        internal static int GetCivilStatusIndex(string CivilStatusText)
        {
            int CivilStatusIndex;

            if (CivilStatusText == "Alleenstaand")
            {
                CivilStatusIndex = 0;
            }
            else if (CivilStatusText == "Samenwonend")
            {
                CivilStatusIndex = 1;
            }
            else
            {
                CivilStatusIndex = 2;
            }

            return CivilStatusIndex;
        }

        /// <summary>
        /// The list order matches the indexes that GetCivilStatusIndex returns: 0, 1, 2.
        /// </summary>
        internal static List<string> CivilStatusChoiseDataString()
        {
            List<string> CivilStatusChoiseString = new List<string>();

            CivilStatusChoiseString.Add("Alleenstaand");
            CivilStatusChoiseString.Add("Samenwonend");
            CivilStatusChoiseString.Add("Getrouwd");

            return CivilStatusChoiseString;
        }

        /// <summary>
        /// Builds numbered choice texts from OptionalAddedViewValue upward, each followed by
        /// OptionalSign. The list always has the first two entries; each further threshold that
        /// HighestIndex passes adds one, up to eleven. Example: HighestIndex 4, offset 65, sign "%"
        /// gives "65%" to "69%", five items. HighestIndex 0 or a negative value still gives two
        /// items, and values above 10 still stop at eleven.
        /// </summary>
        internal static List<string> IndexChoiseDataString(int HighestIndex, int OptionalAddedViewValue = 0, string OptionalSign = "")
        {
            List<string> IndexChoiseString = new List<string>();

            IndexChoiseString.Add(Convert.ToString(0 + OptionalAddedViewValue) + OptionalSign);
            IndexChoiseString.Add(Convert.ToString(1 + OptionalAddedViewValue) + OptionalSign);
            if (HighestIndex > 1)
            {
                IndexChoiseString.Add(Convert.ToString(2 + OptionalAddedViewValue) + OptionalSign);
            }
            if (HighestIndex > 2)
            {
                IndexChoiseString.Add(Convert.ToString(3 + OptionalAddedViewValue) + OptionalSign);
            }
            if (HighestIndex > 3)
            {
                IndexChoiseString.Add(Convert.ToString(4 + OptionalAddedViewValue) + OptionalSign);
            }
            if (HighestIndex > 4)
            {
                IndexChoiseString.Add(Convert.ToString(5 + OptionalAddedViewValue) + OptionalSign);
            }
            if (HighestIndex > 5)
            {
                IndexChoiseString.Add(Convert.ToString(6 + OptionalAddedViewValue) + OptionalSign);
            }
            if (HighestIndex > 6)
            {
                IndexChoiseString.Add(Convert.ToString(7 + OptionalAddedViewValue) + OptionalSign);
            }
            if (HighestIndex > 7)
            {
                IndexChoiseString.Add(Convert.ToString(8 + OptionalAddedViewValue) + OptionalSign);
            }
            if (HighestIndex > 8)
            {
                IndexChoiseString.Add(Convert.ToString(9 + OptionalAddedViewValue) + OptionalSign);
            }
            if (HighestIndex > 9)
            {
                IndexChoiseString.Add(Convert.ToString(10 + OptionalAddedViewValue) + OptionalSign);
            }

            return IndexChoiseString;
        }

        /// <summary>
        /// 0 gives "Nee" and any other value, including a negative one, gives "Ja", matching the
        /// order of YesNoChoiseDataString.
        /// </summary>
        internal static string GetYesNoText(int YesNoIndex)
        {
            string YesNoText;

            if (YesNoIndex == 0)
            {
                YesNoText = "Nee";
            }
            else
            {
                YesNoText = "Ja";
            }

            return YesNoText;
        }

        /// <summary>
        /// Only the exact text "Nee" gives 0, and every other text gives 1. SaveDataToInputFields
        /// passes the result to Convert.ToBoolean, where 0 becomes false and 1 becomes true.
        /// </summary>
        internal static int GetYesNoIndex(string YesNoText)
        {
            int YesNoIndex;

            if (YesNoText == "Nee")
            {
                YesNoIndex = 0;
            }
            else
            {
                YesNoIndex = 1;
            }

            return YesNoIndex;
        }

        /// <summary>
        /// Index 0 is "Nee" and index 1 is "Ja", the same numbering as GetYesNoIndex.
        /// </summary>
        internal static List<string> YesNoChoiseDataString()
        {
            List<string> YesNoChoiseString = new List<string>();

            YesNoChoiseString.Add("Nee");
            YesNoChoiseString.Add("Ja");

            return YesNoChoiseString;
        }

        /// <summary>
        /// Marks the selected tab by giving it the odd-numbered drawable of its pair while the
        /// other tabs get the even one: tab 0 uses a1 or a0, tab 1 a3 or a2, tab 2 a5 or a4, tab 3
        /// a7 or a6, and tab 4 a9 or a8. The layout needs at least five tabs, because GetTabAt
        /// returns null for a missing position and SetIcon would then throw; a TabIndex outside 0–4
        /// leaves the icons as they are.
        /// </summary>
        internal static void SetTabIcons(Google.Android.Material.Tabs.TabLayout tabLayout, int TabIndex)
        {
            switch (TabIndex)
            {
                case 0:
                    tabLayout.GetTabAt(0).SetIcon(Resource.Drawable.a1);
                    tabLayout.GetTabAt(1).SetIcon(Resource.Drawable.a2);
                    tabLayout.GetTabAt(2).SetIcon(Resource.Drawable.a4);
                    tabLayout.GetTabAt(3).SetIcon(Resource.Drawable.a6);
                    tabLayout.GetTabAt(4).SetIcon(Resource.Drawable.a8);
                    break;

                case 1:
                    tabLayout.GetTabAt(0).SetIcon(Resource.Drawable.a0);
                    tabLayout.GetTabAt(1).SetIcon(Resource.Drawable.a3);
                    tabLayout.GetTabAt(2).SetIcon(Resource.Drawable.a4);
                    tabLayout.GetTabAt(3).SetIcon(Resource.Drawable.a6);
                    tabLayout.GetTabAt(4).SetIcon(Resource.Drawable.a8);
                    break;

                case 2:
                    tabLayout.GetTabAt(0).SetIcon(Resource.Drawable.a0);
                    tabLayout.GetTabAt(1).SetIcon(Resource.Drawable.a2);
                    tabLayout.GetTabAt(2).SetIcon(Resource.Drawable.a5);
                    tabLayout.GetTabAt(3).SetIcon(Resource.Drawable.a6);
                    tabLayout.GetTabAt(4).SetIcon(Resource.Drawable.a8);
                    break;

                case 3:
                    tabLayout.GetTabAt(0).SetIcon(Resource.Drawable.a0);
                    tabLayout.GetTabAt(1).SetIcon(Resource.Drawable.a2);
                    tabLayout.GetTabAt(2).SetIcon(Resource.Drawable.a4);
                    tabLayout.GetTabAt(3).SetIcon(Resource.Drawable.a7);
                    tabLayout.GetTabAt(4).SetIcon(Resource.Drawable.a8);
                    break;

                case 4:
                    tabLayout.GetTabAt(0).SetIcon(Resource.Drawable.a0);
                    tabLayout.GetTabAt(1).SetIcon(Resource.Drawable.a2);
                    tabLayout.GetTabAt(2).SetIcon(Resource.Drawable.a4);
                    tabLayout.GetTabAt(3).SetIcon(Resource.Drawable.a6);
                    tabLayout.GetTabAt(4).SetIcon(Resource.Drawable.a9);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Formats with thousands grouping and 0 to 4 fixed decimals, using the current culture's
        /// separators. For example, 1234.5f with 2 decimals under a Dutch culture gives "1.234,50",
        /// and with ValutaToevoegen gives "€ 1.234,50". A decimal count outside 0–4 leaves the
        /// number empty, so only a currency prefix, or nothing, is returned.
        /// </summary>
        internal static string FormatGetal(float Getal, int AantalDecimalen, bool ValutaToevoegen, bool ValutaIsEuro = true, bool RtfFormat = false)
        {
            string Formatted = "";

            switch (AantalDecimalen)
            {
                case 0:
                    // The trailing 0 in the pattern keeps a zero visible as "0" instead of an
                    // empty string.
                    Formatted = Getal.ToString("###,###,##0");
                    break;
                case 1:
                    Formatted = Getal.ToString("###,###,##0.0");
                    break;
                case 2:
                    Formatted = Getal.ToString("###,###,##0.00");
                    break;
                case 3:
                    Formatted = Getal.ToString("###,###,##0.000");
                    break;
                case 4:
                    Formatted = Getal.ToString("###,###,##0.0000");
                    break;
            }

            if (ValutaToevoegen)
            {
                if (ValutaIsEuro)
                {
                    if (RtfFormat)
                    {
                        // In RTF mode the euro sign is written as the RTF hex escape \'80, which a
                        // Windows-1252 RTF reader shows as €.
                        Formatted = "\\'80 " + Formatted;
                    }
                    else
                    {
                        Formatted = "€ " + Formatted;
                    }
                }
                else
                {
                    // A non-euro amount gets the "fl " prefix, whatever the RtfFormat setting.
                    Formatted = "fl " + Formatted;
                }
            }

            return Formatted;
        }

        /// <summary>
        /// Strips the euro sign, spaces, dots and commas, so only amounts formatted with zero
        /// decimals come back as their plain number: "€ 250.000" becomes "250000". A two-decimal
        /// text such as "€ 1.234,50" becomes "123450".
        /// </summary>
        internal static string ConvertCurrencyStringToString(string CurrencyString)
        {
            string Converted = CurrencyString;
            Converted = Converted.Replace("€", "");
            Converted = Converted.Replace(" ", "");
            Converted = Converted.Replace(".", "");
            Converted = Converted.Replace(",", "");
            return Converted;
        }

        /// <summary>
        /// Rebuilds the planning input from the text on the four tab views. Each call replaces
        /// every collection on UsersInputfields.InputFields with new objects, so nothing from an
        /// earlier call survives. The order of steps matters: planning years, birth dates and the
        /// customer's work-income end year are set before later items read them. CollLivingCosts
        /// must keep its order, because FinancialPlanningCalculation reads entries 0 to 3 by
        /// position: current living cost, rent, alternative living cost, additional costs.
        /// </summary>
        internal static void SaveDataToInputFields(View viewTab1, View viewTab2, View viewTab3, View viewTab4)
        {
            // ---------------------------------- Tab1 ----------------------------------
            UsersInputfields.InputFields.PlanningProperties.PlanningStartYear = DateTime.Now.Year;
            // The planning horizon runs to the customer's birth year plus 80; for a customer aged
            // 40 this gives 40 years after the start year.
            UsersInputfields.InputFields.PlanningProperties.PlanningEndYear = UsersInputfields.ConvertStringToDate(viewTab1.FindViewById<TextView>(Resource.Id.tvCustomerBirthdayChoise).Text).Year + 80;
            UsersInputfields.InputFields.PlanningProperties.InflationRate = UsersInputfields.ConvertStringToSingle(viewTab2.FindViewById<TextView>(Resource.Id.tvInflationRateChoise).Text);
            // Automated applies to the current-situation run; FinancialPlanningCalculation
            // switches to SeperateValues before the mortgage runs.
            UsersInputfields.InputFields.PlanningProperties.LivingCostMethod = enmLivingCostCalculationMethod.Automated;
            UsersInputfields.InputFields.PlanningProperties.LivingCostSurplus = 0;
            UsersInputfields.InputFields.PlanningProperties.LivingCostIndexationRate = UsersInputfields.ConvertStringToSingle(viewTab2.FindViewById<TextView>(Resource.Id.tvLivingCostIndexationRateChoise).Text);
            UsersInputfields.InputFields.PlanningProperties.LivingCostSurplus = 0;
            UsersInputfields.InputFields.PlanningProperties.QuickStartApplicable = true;
            UsersInputfields.InputFields.PlanningProperties.QuickStartSavingContributionIncrement = 0;


            // The displayed choice text is turned back into an index and cast to the enum, so it
            // relies on the ordering described at GetGenderIndex.
            UsersInputfields.InputFields.Customer.Gender = (enmGenderType)GetGenderIndex((viewTab1.FindViewById<TextView>(Resource.Id.tvCustomerGenderChoise).Text));
            UsersInputfields.InputFields.Customer.DateOfBirth = UsersInputfields.ConvertStringToDate(viewTab1.FindViewById<TextView>(Resource.Id.tvCustomerBirthdayChoise).Text);
            UsersInputfields.InputFields.Customer.CivilStatus = (enmCivilStatusType)GetCivilStatusIndex((viewTab1.FindViewById<TextView>(Resource.Id.tvCivilStatusChoise).Text));

            UsersInputfields.InputFields.Partner.Gender = (enmGenderType)GetGenderIndex((viewTab1.FindViewById<TextView>(Resource.Id.tvPartnerGenderChoise).Text));
            UsersInputfields.InputFields.Partner.DateOfBirth = UsersInputfields.ConvertStringToDate(viewTab1.FindViewById<TextView>(Resource.Id.tvPartnerBirthdayChoise).Text);


            // A new collection is filled here and assigned at the end, so fewer children than
            // before also removes the old entries.
            var PersonChildren = new CymeTor.clsInputDefinitions.clsCollChildren();

            // Runs once per child given by the count field, so "0" runs no iterations and a
            // non-numeric count throws FormatException. Only indexes 0–3 have a birthday field;
            // any further child keeps the default DateOfBirth.
            for (int ix = 0; ix <= Convert.ToInt32(viewTab1.FindViewById<TextView>(Resource.Id.tvNumberOfChildrenChoise).Text) - 1; ix++)
            {
                var ChildCustomer = new clsInputDefinitions.clsPerson();

                switch (ix)
                {
                    case 0:
                        ChildCustomer.DateOfBirth = UsersInputfields.ConvertStringToDate(viewTab1.FindViewById<TextView>(Resource.Id.tvChild1BirthdayChoise).Text);
                        break;
                    case 1:
                        ChildCustomer.DateOfBirth = UsersInputfields.ConvertStringToDate(viewTab1.FindViewById<TextView>(Resource.Id.tvChild2BirthdayChoise).Text);
                        break;
                    case 2:
                        ChildCustomer.DateOfBirth = UsersInputfields.ConvertStringToDate(viewTab1.FindViewById<TextView>(Resource.Id.tvChild3BirthdayChoise).Text);
                        break;
                    case 3:
                        ChildCustomer.DateOfBirth = UsersInputfields.ConvertStringToDate(viewTab1.FindViewById<TextView>(Resource.Id.tvChild4BirthdayChoise).Text);
                        break;
                    default:
                        break;
                }

                //Override no time limit for simplification
                ChildCustomer.LivingWithParentEndDate = ChildCustomer.DateOfBirth.AddYears(18);

                // Each child is added even when no birthday field matched its index.
                PersonChildren.Add(ChildCustomer);
            }

            UsersInputfields.InputFields.CollChildren = PersonChildren;



            // ---------------------------------- Tab2 ----------------------------------
            var CollRealEstates = new clsInputDefinitions.clsCollRealEstates();

            // The purchased home exists only in the alternative situation, owned by the customer
            // and flagged as a private residence.
            var RealEstate = new clsInputDefinitions.clsRealEstate();
            RealEstate.Owner = enmOwnerType.Customer;
            RealEstate.Description = "Onroerend Goed 1";
            RealEstate.ID = Guid.NewGuid().ToString();
            RealEstate.PlanningSituation = enmPlanningSituationType.AlternativeSituation;
            RealEstate.PrivateResidence = true;
            var AnnualValuesRealEstate = new clsInputDefinitions.clsCollAnnualValues();
            RealEstate.AnnualValues = AnnualValuesRealEstate;

            RealEstate.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            // Ending 50 years after the planning end year keeps the property in place for every
            // planned year.
            RealEstate.EndYear = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear + 50;    //Override for simplication
            // The entered purchase price is used as the market value in the start year.
            RealEstate.MarketValue = UsersInputfields.ConvertStringToLong(viewTab2.FindViewById<TextView>(Resource.Id.tvRealEstatePurchasePriceChoise).Text);
            RealEstate.IndexationRate = UsersInputfields.ConvertStringToSingle(viewTab2.FindViewById<TextView>(Resource.Id.tvRealEstateIndexationRateChoise).Text);

            CollRealEstates.Add(RealEstate);
            UsersInputfields.InputFields.CollRealEstates = CollRealEstates;

            // TextValue of the custom control is parsed as a whole number of years, so a
            // non-numeric value throws FormatException.
            UsersInputfields.InputFields.Customer.DutchLocalization.AowKortingsjaren = Convert.ToInt32(viewTab2.FindViewById<TextViewUserControl>(Resource.Id.tuCustomerStatePensionReductionYearsChoise).TextValue);
            UsersInputfields.InputFields.Partner.DutchLocalization.AowKortingsjaren = Convert.ToInt32(viewTab2.FindViewById<TextViewUserControl>(Resource.Id.tuPartnerStatePensionReductionYearsChoise).TextValue);

            // ---------------------------------- Tab3 ----------------------------------
            var CollWorkIncome = new clsInputDefinitions.clsCollWorkIncome();

            // The German localisation gets fixed values even though FinancialPlanningCalculation
            // runs with Netherlands localisation, so these values are never taken from the UI.
            var WorkIncomeCustomer = new clsInputDefinitions.clsWorkIncome();
            var WorkIncomeCustomerCompanyCar = new clsInputDefinitions.clsCompanyCar();
            WorkIncomeCustomer.CompanyCar = WorkIncomeCustomerCompanyCar;
            var WorkIncomeCustomerGermanLocalization = new clsInputDefinitions.clsGermanWorkIncomeLocalization();
            WorkIncomeCustomerGermanLocalization.ReingewinnKorrekturProzentsatz = 100.00f;
            WorkIncomeCustomerGermanLocalization.Gewerbesteuerhebesatz = 400;
            WorkIncomeCustomer.GermanLocalization = WorkIncomeCustomerGermanLocalization;
            var AnnualValuesWorkIncomeCustomer = new clsInputDefinitions.clsCollAnnualValues();
            WorkIncomeCustomer.AnnualValues = AnnualValuesWorkIncomeCustomer;

            WorkIncomeCustomer.Owner = enmOwnerType.Customer;
            WorkIncomeCustomer.Description = "Arbeidsinkomen 1";
            WorkIncomeCustomer.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            // The work income ends at the desired pension age, but at least one year after the
            // start year. With the customer aged 60 and pension age 67 it ends at start+7; with
            // the customer aged 70 the value birth+67 would be start-3, so start+1 is used.
            WorkIncomeCustomer.EndYear = Math.Max(UsersInputfields.InputFields.Customer.DateOfBirth.Year + Convert.ToInt32(viewTab2.FindViewById<TextViewUserControl>(Resource.Id.tuDesiredPensionAgeCustomerChoise).TextValue), UsersInputfields.InputFields.PlanningProperties.PlanningStartYear + 1);
            WorkIncomeCustomer.ParttimeRate = 100;
            WorkIncomeCustomer.ID = Guid.NewGuid().ToString();
            WorkIncomeCustomer.EmploymentType = enmEmploymentSourceType.NormalEmployment;
            WorkIncomeCustomer.Amount = UsersInputfields.ConvertStringToLong(viewTab3.FindViewById<TextView>(Resource.Id.tvCustomerCurrentWorkIncomeChoise).Text);
            WorkIncomeCustomer.IndexationRate = UsersInputfields.ConvertStringToSingle(viewTab3.FindViewById<TextView>(Resource.Id.tvCustomerWorkIncomeIndexationRateChoise).Text);

            CollWorkIncome.Add(WorkIncomeCustomer);

            var WorkIncomePartner = new clsInputDefinitions.clsWorkIncome();
            var WorkIncomePartnerCompanyCar = new clsInputDefinitions.clsCompanyCar();
            WorkIncomePartner.CompanyCar = WorkIncomePartnerCompanyCar;
            var WorkIncomePartnerGermanLocalization = new clsInputDefinitions.clsGermanWorkIncomeLocalization();
            WorkIncomePartnerGermanLocalization.ReingewinnKorrekturProzentsatz = 100.00f;
            WorkIncomePartnerGermanLocalization.Gewerbesteuerhebesatz = 400;
            WorkIncomePartner.GermanLocalization = WorkIncomePartnerGermanLocalization;
            var AnnualValuesWorkIncomePartner = new clsInputDefinitions.clsCollAnnualValues();
            WorkIncomePartner.AnnualValues = AnnualValuesWorkIncomePartner;

            WorkIncomePartner.Owner = enmOwnerType.Partner;
            WorkIncomePartner.Description = "Arbeidsinkomen 2";
            WorkIncomePartner.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            // The partner stops working at 67 or when the customer stops, whichever comes first.
            // This value has no lower bound, so a partner already over 67 gets an end year before
            // the start year.
            WorkIncomePartner.EndYear = Math.Min(WorkIncomeCustomer.EndYear, UsersInputfields.InputFields.Partner.DateOfBirth.Year + 67);
            WorkIncomePartner.ParttimeRate = 100;
            WorkIncomePartner.ID = Guid.NewGuid().ToString();
            WorkIncomePartner.EmploymentType = enmEmploymentSourceType.NormalEmployment;
            WorkIncomePartner.Amount = UsersInputfields.ConvertStringToLong(viewTab3.FindViewById<TextView>(Resource.Id.tvPartnerCurrentWorkIncomeChoise).Text);
            WorkIncomePartner.IndexationRate = UsersInputfields.ConvertStringToSingle(viewTab3.FindViewById<TextView>(Resource.Id.tvPartnerWorkIncomeIndexationRateChoise).Text);

            CollWorkIncome.Add(WorkIncomePartner);

            UsersInputfields.InputFields.CollWorkIncome = CollWorkIncome;

            var collPensionSchemeIndependentRecurringBenefits = new clsInputDefinitions.clsCollPensionSchemeIndependentRecurringBenefits();

            var BenefitCustomer = new clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit();
            var AnnualValuesBenefitCustomer = new clsInputDefinitions.clsCollAnnualValues();
            var BenefitCustomerGermanLocalization = new clsInputDefinitions.clsGermanPensionLocalization();
            // The German start year repeats the StartYear computed below: birth year plus the
            // chosen start age.
            BenefitCustomerGermanLocalization.RentenEinnahmeAnfangsjahr = UsersInputfields.InputFields.Customer.DateOfBirth.Year + Convert.ToInt32(viewTab3.FindViewById<TextViewUserControl>(Resource.Id.tuCustomerPensionIncomeStartAgeChoise).TextValue);
            BenefitCustomer.GermanLocalization = BenefitCustomerGermanLocalization;

            BenefitCustomer.Owner = enmOwnerType.Customer;
            BenefitCustomer.Description = "Pensioenuitkering 1";
            BenefitCustomer.ID = Guid.NewGuid().ToString();
            BenefitCustomer.BenefitType = enmPensionBenefitType.OldAgePension;
            // The pension starts in the year the customer reaches the chosen start age; for a
            // customer aged 45 choosing 68 that is start+23.
            BenefitCustomer.StartYear = UsersInputfields.InputFields.Customer.DateOfBirth.Year + Convert.ToInt32(viewTab3.FindViewById<TextViewUserControl>(Resource.Id.tuCustomerPensionIncomeStartAgeChoise).TextValue);
            BenefitCustomer.EndYear = BenefitCustomer.StartYear + 3;
            BenefitCustomer.ExistingBenefit = false;
            BenefitCustomer.LifelongBenefit = true;
            BenefitCustomer.OrphanPensionEndAge = 27;
            BenefitCustomer.DisabilityReleaseRate = 100f;
            BenefitCustomer.DisabilityWaitingPeriod = enmDisabilityWaitingPeriodType.Year;
            BenefitCustomer.BenefitPreIndexation = true;
            // Amounts go through ConvertStringToLong, which reads the formatted text shown on the
            // tab.
            BenefitCustomer.Amount = UsersInputfields.ConvertStringToLong(viewTab3.FindViewById<TextView>(Resource.Id.tvCustomerPensionIncomeChoise).Text);
            BenefitCustomer.BenefitIndexationRate = UsersInputfields.ConvertStringToSingle(viewTab3.FindViewById<TextView>(Resource.Id.tvCustomerPensionIncomeIndexationRateChoise).Text);
            BenefitCustomer.AnnualValues = AnnualValuesBenefitCustomer;

            collPensionSchemeIndependentRecurringBenefits.Add(BenefitCustomer);

            var BenefitPartner = new clsInputDefinitions.clsPensionSchemeIndependentRecurringBenefit();
            var AnnualValuesBenefitPartner = new clsInputDefinitions.clsCollAnnualValues();
            var BenefitPartnerGermanLocalization = new clsInputDefinitions.clsGermanPensionLocalization();
            // The partner's benefit mirrors the customer's, using the partner's birth year and
            // start-age field.
            BenefitPartnerGermanLocalization.RentenEinnahmeAnfangsjahr = UsersInputfields.InputFields.Partner.DateOfBirth.Year + Convert.ToInt32(viewTab3.FindViewById<TextViewUserControl>(Resource.Id.tuPartnerPensionIncomeStartAgeChoise).TextValue);
            BenefitPartner.GermanLocalization = BenefitPartnerGermanLocalization;

            BenefitPartner.Owner = enmOwnerType.Partner;
            BenefitPartner.Description = "Pensioenuitkering 2";
            BenefitPartner.ID = Guid.NewGuid().ToString();
            BenefitPartner.BenefitType = enmPensionBenefitType.OldAgePension;
            BenefitPartner.StartYear = UsersInputfields.InputFields.Partner.DateOfBirth.Year + Convert.ToInt32(viewTab3.FindViewById<TextViewUserControl>(Resource.Id.tuPartnerPensionIncomeStartAgeChoise).TextValue);
            BenefitPartner.EndYear = BenefitPartner.StartYear + 3;
            BenefitPartner.ExistingBenefit = false;
            BenefitPartner.LifelongBenefit = true;
            BenefitPartner.OrphanPensionEndAge = 27;
            BenefitPartner.DisabilityReleaseRate = 100f;
            BenefitPartner.DisabilityWaitingPeriod = enmDisabilityWaitingPeriodType.Year;
            BenefitPartner.BenefitPreIndexation = true;
            BenefitPartner.Amount = UsersInputfields.ConvertStringToLong(viewTab3.FindViewById<TextView>(Resource.Id.tvPartnerPensionIncomeChoise).Text);
            BenefitPartner.BenefitIndexationRate = UsersInputfields.ConvertStringToSingle(viewTab3.FindViewById<TextView>(Resource.Id.tvPartnerPensionIncomeIndexationRateChoise).Text);
            BenefitPartner.AnnualValues = AnnualValuesBenefitPartner;

            collPensionSchemeIndependentRecurringBenefits.Add(BenefitPartner);

            UsersInputfields.InputFields.CollPensionSchemeIndependentRecurringBenefits = collPensionSchemeIndependentRecurringBenefits;

            // ---------------------------------- Tab4 ----------------------------------
            var CollLivingCosts = new clsInputDefinitions.clsCollLivingCosts();

            // No Amount is set here. After the current-situation run, FinancialPlanningCalculation
            // reads CollLivingCosts[0].Amount and copies it into entry 2.
            var LivingCostCurrent = new clsInputDefinitions.clsLivingCost();
            LivingCostCurrent.Description = "Levensonderhoudkosten Actueel";
            LivingCostCurrent.Owner = enmOwnerType.Customer;
            LivingCostCurrent.PlanningSituation = enmPlanningSituationType.CurrentSituation;
            LivingCostCurrent.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            LivingCostCurrent.EndYear = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear + 10;
            LivingCostCurrent.CustomerDeceaseDecreaseRate = 30f;
            LivingCostCurrent.PartnerDeceaseDecreaseRate = 30f;
            LivingCostCurrent.IndexationRate = UsersInputfields.InputFields.PlanningProperties.LivingCostIndexationRate;
            // A reduction above 0 starts in the customer's work-income end year, so living costs
            // drop from the desired pension age onward. Otherwise both the rate and the start year
            // are cleared to 0.
            if (UsersInputfields.ConvertStringToSingle(viewTab2.FindViewById<TextView>(Resource.Id.tvLivingCostReductionRateChoise).Text) > 0.0f)
            {
                LivingCostCurrent.DecreaseRate = UsersInputfields.ConvertStringToSingle(viewTab2.FindViewById<TextView>(Resource.Id.tvLivingCostReductionRateChoise).Text);
                LivingCostCurrent.DecreaseRateStartYear = WorkIncomeCustomer.EndYear;
            }
            else
            {
                LivingCostCurrent.DecreaseRate = 0.0f;
                LivingCostCurrent.DecreaseRateStartYear = 0;
            }

            CollLivingCosts.Add(LivingCostCurrent);



            // Entry 1 holds the current rent; FinancialPlanningCalculation reads its Amount and
            // IndexationRate by position for the costs overview.
            var LivingCost = new clsInputDefinitions.clsLivingCost();
            LivingCost.Description = "Huurkosten Actueel";
            LivingCost.Owner = enmOwnerType.Customer;
            LivingCost.PlanningSituation = enmPlanningSituationType.CurrentSituation;
            LivingCost.Amount = UsersInputfields.ConvertStringToLong(viewTab4.FindViewById<TextView>(Resource.Id.tvCurrentRentingCostsChoise).Text);
            LivingCost.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            LivingCost.EndYear = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear + 10;
            LivingCost.CustomerDeceaseDecreaseRate = 0f;
            LivingCost.PartnerDeceaseDecreaseRate = 0f;
            LivingCost.IndexationRate = UsersInputfields.ConvertStringToSingle(viewTab4.FindViewById<TextView>(Resource.Id.tvCurrentRentingCostsIndexationRateChoise).Text);

            CollLivingCosts.Add(LivingCost);



            // Entry 2 is the alternative-situation living cost; its Amount is filled in later from
            // entry 0, and its reduction rule matches entry 0.
            var LivingCostAlternative = new clsInputDefinitions.clsLivingCost();
            LivingCostAlternative.Description = "Lebenshaltungskosten Alternativ";
            LivingCostAlternative.Owner = enmOwnerType.Customer;
            LivingCostAlternative.PlanningSituation = enmPlanningSituationType.AlternativeSituation;
            LivingCostAlternative.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            LivingCostAlternative.EndYear = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear + 10;
            LivingCostAlternative.CustomerDeceaseDecreaseRate = 30f;
            LivingCostAlternative.PartnerDeceaseDecreaseRate = 30f;
            LivingCostAlternative.IndexationRate = UsersInputfields.InputFields.PlanningProperties.LivingCostIndexationRate;
            if (UsersInputfields.ConvertStringToSingle(viewTab2.FindViewById<TextView>(Resource.Id.tvLivingCostReductionRateChoise).Text) > 0.0f)
            {
                LivingCostAlternative.DecreaseRate = UsersInputfields.ConvertStringToSingle(viewTab2.FindViewById<TextView>(Resource.Id.tvLivingCostReductionRateChoise).Text);
                LivingCostAlternative.DecreaseRateStartYear = WorkIncomeCustomer.EndYear;
            }
            else
            {
                LivingCostAlternative.DecreaseRate = 0.0f;
                LivingCostAlternative.DecreaseRateStartYear = 0;
            }

            CollLivingCosts.Add(LivingCostAlternative);



            // Entry 3 holds the extra ownership costs, also read by position for the costs
            // overview.
            var LivingCost2 = new clsInputDefinitions.clsLivingCost();
            LivingCost2.Description = "Aanvullende kosten Alternatief";
            LivingCost2.Owner = enmOwnerType.Customer;
            LivingCost2.PlanningSituation = enmPlanningSituationType.AlternativeSituation;
            LivingCost2.Amount = UsersInputfields.ConvertStringToLong(viewTab4.FindViewById<TextView>(Resource.Id.tvRealEstateAdditionalCostsChoise).Text);
            LivingCost2.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            LivingCost2.EndYear = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear + 10;
            LivingCost2.CustomerDeceaseDecreaseRate = 0f;
            LivingCost2.PartnerDeceaseDecreaseRate = 0f;
            LivingCost2.IndexationRate = UsersInputfields.ConvertStringToSingle(viewTab4.FindViewById<TextView>(Resource.Id.tvRealEstateAdditionalCostsIndexationRateChoise).Text);

            CollLivingCosts.Add(LivingCost2);



            // The purchase-cost percentage from tab 2 is stored in IndexationRate, and no Amount
            // is set; PlanningSituation None keeps it out of both situations.
            var LivingCostMarginPurchase = new clsInputDefinitions.clsLivingCost();
            LivingCostMarginPurchase.Description = "Kosten Koper percentage";
            LivingCostMarginPurchase.Owner = enmOwnerType.Customer;
            LivingCostMarginPurchase.PlanningSituation = enmPlanningSituationType.None;
            LivingCostMarginPurchase.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            LivingCostMarginPurchase.EndYear = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear;
            LivingCostMarginPurchase.CustomerDeceaseDecreaseRate = 0f;
            LivingCostMarginPurchase.PartnerDeceaseDecreaseRate = 0f;
            LivingCostMarginPurchase.IndexationRate = UsersInputfields.ConvertStringToSingle(viewTab2.FindViewById<TextView>(Resource.Id.tvRealEstatePurchaseCostRateChoise).Text);

            CollLivingCosts.Add(LivingCostMarginPurchase);



            // Entry 5 carries the own funds put into the purchase as an Amount, again with
            // PlanningSituation None.
            var LivingCostMortgageContribution = new clsInputDefinitions.clsLivingCost();
            LivingCostMortgageContribution.Description = "Inbreng Eigen Geld";
            LivingCostMortgageContribution.Owner = enmOwnerType.Customer;
            LivingCostMortgageContribution.PlanningSituation = enmPlanningSituationType.None;
            LivingCostMortgageContribution.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            LivingCostMortgageContribution.EndYear = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear;
            LivingCostMortgageContribution.CustomerDeceaseDecreaseRate = 0f;
            LivingCostMortgageContribution.PartnerDeceaseDecreaseRate = 0f;
            LivingCostMortgageContribution.Amount = UsersInputfields.ConvertStringToLong(viewTab4.FindViewById<TextView>(Resource.Id.tvOwnResourcesChoise).Text);

            CollLivingCosts.Add(LivingCostMortgageContribution);


            UsersInputfields.InputFields.CollLivingCosts = CollLivingCosts;



            var CollInvestments = new clsInputDefinitions.clsCollInvestments();

            // Savings account for the current (rent) situation, starting with the full entered
            // balance.
            var Investment = new clsInputDefinitions.clsInvestment();
            var InvestmentGermanLocalization = new clsInputDefinitions.clsGermanInvestmentLocalization();
            Investment.GermanLocalization = InvestmentGermanLocalization;
            var InvestmentDutchLocalization = new clsInputDefinitions.clsDutchInvestmentLocalization();
            Investment.DutchLocalization = InvestmentDutchLocalization;

            Investment.Owner = enmOwnerType.Customer;
            Investment.Description = "Spaar- of Beleggingsrekening 1";
            Investment.ID = Guid.NewGuid().ToString();
            Investment.PlanningSituation = enmPlanningSituationType.CurrentSituation;
            Investment.InvestmentPrinciple = enmInvestmentPrincipleType.GeneralSaving;
            Investment.AccountBalanceLimit = 500000;
            Investment.InvestmentIsSavingAccount = true;
            Investment.ReinvestmentPriority = enmPriorityType.Highest;
            Investment.WithdrawalPriority = enmPriorityType.Highest;
            Investment.InterestRate = UsersInputfields.ConvertStringToSingle(viewTab4.FindViewById<TextView>(Resource.Id.tvSavingAccountInterestRateChoise).Text, true);
            Investment.GrowthRate = 5f;
            Investment.DividendRate = 2f;
            Investment.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            Investment.EndYear = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear + 20;
            // Payouts start at the customer's age 67, but no sooner than ten years after the start
            // year.
            Investment.BenefitStartYear = Math.Max(UsersInputfields.InputFields.Customer.DateOfBirth.Year + 67, UsersInputfields.InputFields.PlanningProperties.PlanningStartYear + 10);
            Investment.BenefitDuration = 10;
            Investment.AccountBalanceAtPlanningStartYear = UsersInputfields.ConvertStringToLong(viewTab4.FindViewById<TextView>(Resource.Id.tvSavingAccountBalanceChoise).Text);
            Investment.Contribution = UsersInputfields.ConvertStringToLong(viewTab4.FindViewById<TextView>(Resource.Id.tvAnnualSavingAmountChoise).Text);
            // Equals pension age minus the customer's current age: at 40 with pension age 67 this
            // gives 27 years of contributions. A customer past the pension age gets a negative
            // value.
            Investment.ContributionDuration = Convert.ToInt32(viewTab2.FindViewById<TextViewUserControl>(Resource.Id.tuDesiredPensionAgeCustomerChoise).TextValue) - UsersInputfields.InputFields.PlanningProperties.PlanningStartYear + UsersInputfields.InputFields.Customer.DateOfBirth.Year;

            CollInvestments.Add(Investment);


            // Savings account for the alternative (buy) situation, set up like the first one but
            // with the own funds taken out of its opening balance.
            var Investment2 = new clsInputDefinitions.clsInvestment();
            var Investment2GermanLocalization = new clsInputDefinitions.clsGermanInvestmentLocalization();
            Investment2.GermanLocalization = Investment2GermanLocalization;
            var Investment2DutchLocalization = new clsInputDefinitions.clsDutchInvestmentLocalization();
            Investment2.DutchLocalization = Investment2DutchLocalization;

            Investment2.Owner = enmOwnerType.Customer;
            Investment2.Description = "Spaar- of Beleggingsrekening 2";
            Investment2.ID = Guid.NewGuid().ToString();
            Investment2.PlanningSituation = enmPlanningSituationType.AlternativeSituation;
            Investment2.InvestmentPrinciple = enmInvestmentPrincipleType.GeneralSaving;
            Investment2.AccountBalanceLimit = 500000;
            Investment2.InvestmentIsSavingAccount = true;
            Investment2.ReinvestmentPriority = enmPriorityType.Highest;
            Investment2.WithdrawalPriority = enmPriorityType.Highest;
            Investment2.InterestRate = UsersInputfields.ConvertStringToSingle(viewTab4.FindViewById<TextView>(Resource.Id.tvSavingAccountInterestRateChoise).Text, true);
            Investment2.GrowthRate = 5f;
            Investment2.DividendRate = 2f;
            Investment2.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            Investment2.EndYear = UsersInputfields.InputFields.PlanningProperties.PlanningEndYear + 20;
            Investment2.BenefitStartYear = Math.Max(UsersInputfields.InputFields.Customer.DateOfBirth.Year + 67, UsersInputfields.InputFields.PlanningProperties.PlanningStartYear + 10);
            Investment2.BenefitDuration = 10;
            // Own funds used for the purchase are taken out of the savings. DataIsValid rejects
            // input where own funds exceed the balance, which would make this negative.
            Investment2.AccountBalanceAtPlanningStartYear = UsersInputfields.ConvertStringToLong(viewTab4.FindViewById<TextView>(Resource.Id.tvSavingAccountBalanceChoise).Text) - UsersInputfields.ConvertStringToLong(viewTab4.FindViewById<TextView>(Resource.Id.tvOwnResourcesChoise).Text);
            Investment2.ContributionDuration = Convert.ToInt32(viewTab2.FindViewById<TextViewUserControl>(Resource.Id.tuDesiredPensionAgeCustomerChoise).TextValue) - UsersInputfields.InputFields.PlanningProperties.PlanningStartYear + UsersInputfields.InputFields.Customer.DateOfBirth.Year;

            CollInvestments.Add(Investment2);

            UsersInputfields.InputFields.CollInvestments = CollInvestments;

            var CollMortgages = new clsInputDefinitions.clsCollMortgages();

            var Mortgage = new clsInputDefinitions.clsMortgage();
            var MortgageGermanLocalization = new clsInputDefinitions.clsGermanMortgageLocalization();
            Mortgage.GermanLocalization = MortgageGermanLocalization;

            var MortgageDutchLocalization = new clsInputDefinitions.clsDutchMortgageLocalization();
            // "Ja" gives index 1, which Convert.ToBoolean turns into true; "Nee" gives 0 and so
            // false.
            MortgageDutchLocalization.RenteFiscaalAftrekbaar = Convert.ToBoolean(GetYesNoIndex(viewTab4.FindViewById<TextView>(Resource.Id.tvMortgageInterestTaxDeductibleChoise).Text));
            // Counted from the calendar year now, which equals PlanningStartYear as set at the top
            // of this method.
            MortgageDutchLocalization.RenteFiscaalAftrekbaarEindjaar = DateTime.Now.Year + Convert.ToInt32(viewTab4.FindViewById<TextViewUserControl>(Resource.Id.tuMortgageInterestTaxDeductionYearsChoise).TextValue);
            Mortgage.DutchLocalization = MortgageDutchLocalization;


            Mortgage.Owner = enmOwnerType.Customer;
            Mortgage.Description = "Hypotheek 1";
            Mortgage.ID = Guid.NewGuid().ToString();
            Mortgage.PlanningSituation = enmPlanningSituationType.AlternativeSituation;
            Mortgage.InterestRate = UsersInputfields.ConvertStringToSingle(viewTab4.FindViewById<TextView>(Resource.Id.tvMortgageInterestRateChoise).Text, true);
            // Annuity is only the starting type; FinancialPlanningCalculation also runs Lineair
            // and keeps whichever ends with more wealth.
            Mortgage.MortgageType = enmMortgageType.Annuity;
            var AnnualValuesMortgage = new clsInputDefinitions.clsCollAnnualValues();
            Mortgage.AnnualValues = AnnualValuesMortgage;

            //Hypotheekbedrag is gelijk aan de aankoopprijs inclusief kosten koper, verminderd met de inbreng eigen geld
            long NetPurchasePrice = (long)(UsersInputfields.ConvertStringToLong(viewTab2.FindViewById<TextView>(Resource.Id.tvRealEstatePurchasePriceChoise).Text) * (1.0f + (UsersInputfields.ConvertStringToSingle(viewTab2.FindViewById<TextView>(Resource.Id.tvRealEstatePurchaseCostRateChoise).Text) / 100.0f))) - UsersInputfields.ConvertStringToLong(viewTab4.FindViewById<TextView>(Resource.Id.tvOwnResourcesChoise).Text);
            // Example: purchase price 300000 and cost rate 2 give 300000 × 1.02 = 306000; minus
            // own funds of 50000 this makes a starting debt of 256000. The cast to long truncates
            // any fraction.
            Mortgage.DebtAtStartYear = NetPurchasePrice;

            Mortgage.StartYear = UsersInputfields.InputFields.PlanningProperties.PlanningStartYear;
            // The mortgage runs for the chosen number of years from the start year.
            Mortgage.EndYear = Mortgage.StartYear + Convert.ToInt32(viewTab4.FindViewById<TextViewUserControl>(Resource.Id.tuMortgageDurationChoise).TextValue);
            // The fixed-rate period ends this many years after the start year.
            Mortgage.FixedInterestMutationYear = Mortgage.StartYear + Convert.ToInt32(viewTab4.FindViewById<TextViewUserControl>(Resource.Id.tuMortgageFixedInterestRatePeriodChoise).TextValue);

            CollMortgages.Add(Mortgage);

            UsersInputfields.InputFields.CollMortgages = CollMortgages;
        }

        /// <summary>
        /// NewRow only creates a row that matches the table's columns; it is not added to the
        /// table, so the caller must add it. The table needs at least three columns, or the indexer
        /// throws.
        /// </summary>
        internal static DataRow GetEmptyRow(DataTable table)
        {
            DataRow row = table.NewRow();
            row[0] = "";
            row[1] = "";
            row[2] = "";

            return row;
        }

        /// <summary>
        /// The only check made: own funds may not exceed the savings balance. Equal amounts pass,
        /// and the other tabs are not examined.
        /// </summary>
        internal static bool DataIsValid(View viewTabLayout4)
        {
            if (UsersInputfields.ConvertStringToLong(viewTabLayout4.FindViewById<TextView>(Resource.Id.tvOwnResourcesChoise).Text) > UsersInputfields.ConvertStringToLong(viewTabLayout4.FindViewById<TextView>(Resource.Id.tvSavingAccountBalanceChoise).Text))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Serialises the current InputFields through UsersInputfields.StreamUserInputFields and
        /// writes the whole buffer to DataFile, replacing any existing file.
        /// </summary>
        internal static void SaveDataToFile(string DataFile)
        {
            MemoryStream DataStream = new MemoryStream();
            // WriteTo copies the full buffer whatever the stream's Position is.
            DataStream = UsersInputfields.StreamUserInputFields(UsersInputfields.InputFields);
            FileStream AFileStream = new FileStream(DataFile, FileMode.Create, FileAccess.Write);
            DataStream.WriteTo(AFileStream);
            AFileStream.Close();
            DataStream.Close();
        }

        /// <summary>
        /// Runs three planning calculations on the shared InputFields: the current (rent)
        /// situation, then the alternative situation with an annuity mortgage, then with a linear
        /// mortgage. It keeps the mortgage and the living situation that end with the higher
        /// combined net wealth of customer and partner. SaveDataToInputFields must have filled
        /// InputFields first, because entries are read by position.
        /// </summary>
        internal static void FinancialPlanningCalculation(Android.App.Activity context, View v)
        {
            UsersInputfields.CountryLocalization = enmCountryLocalizationType.Netherlands;

            // Each run uses its own Service instance.
            var Service = new CymeTor.Service();
            var AnnuityService = new CymeTor.Service();
            var LinearService = new CymeTor.Service();

            UsersInputfields.InputFields.PlanningProperties.PlanningType = enmPlanningCalculationType.Longevity;
            UsersInputfields.InputFields.PlanningProperties.PlanningSituation = enmPlanningSituationType.CurrentSituation;
            // The current-situation run fills the automatically calculated living cost in
            // CollLivingCosts[0], which the lines below read.
            ProcessPlanningResults.PlanningResultsCurrent = Service.GetResultsOfFinancialPlanning(UsersInputfields.InputFields, UsersInputfields.CountryLocalization);

            // Below 6000 a year, the error dialog is posted to the UI thread, because this method
            // may run elsewhere. The calculation does not stop; it carries on with the same
            // figures.
            if (UsersInputfields.InputFields.CollLivingCosts[0].Amount < 6000)
            {
                context.RunOnUiThread(() => ShowErrorDialog(context, v, "De berekende resulaten zijn onrealistisch omdat de vastgestelde Levensonderhoudkosten op jaarbasis lager zijn dan 6000 Euro (zie het Plannings-overzicht).", "U dient de ingevoerde gegevens aan te passen zoals het verhogen van het arbeidsinkomen bij Stap 3 of het verlagen van de huidige huurlasten bij Stap 4 of het verlagen van het spaarbedrag bij Stap 4."));
            }

            // Gives the buy situation the same base living cost as the rent situation, so only
            // housing-related costs differ between the two.
            UsersInputfields.InputFields.CollLivingCosts[2].Amount = UsersInputfields.InputFields.CollLivingCosts[0].Amount;

            UsersInputfields.InputFields.PlanningProperties.PlanningSituation = enmPlanningSituationType.AlternativeSituation;
            UsersInputfields.InputFields.PlanningProperties.LivingCostMethod = enmLivingCostCalculationMethod.SeperateValues;
            var FirstMortgagePlanningResult = new clsOutputDefinitions.clsPlanningResults();
            FirstMortgagePlanningResult = AnnuityService.GetResultsOfFinancialPlanning(UsersInputfields.InputFields, UsersInputfields.CountryLocalization);



            // The mortgage type is changed in place on the shared input, so after this line
            // InputFields describes the linear case until the comparison below sets it.
            UsersInputfields.InputFields.CollMortgages[0].MortgageType = enmMortgageType.Lineair;
            var SecondMortgagePlanningResult = new clsOutputDefinitions.clsPlanningResults();
            SecondMortgagePlanningResult = LinearService.GetResultsOfFinancialPlanning(UsersInputfields.InputFields, UsersInputfields.CountryLocalization);


            //Bepaal de bepaling van de meest gunstigste hypotheekvorm: Lineair of Annuïteit
            long TotalNetWealth;
            // Index of the last yearly entry. The same index is used for all three results, so
            // they must all return the same number of years.
            int n = SecondMortgagePlanningResult.Customer.Count - 1;
            TotalNetWealth = Math.Max(SecondMortgagePlanningResult.Customer[n].TotalNetWealth + SecondMortgagePlanningResult.Partner[n].TotalNetWealth, FirstMortgagePlanningResult.Customer[n].TotalNetWealth + FirstMortgagePlanningResult.Partner[n].TotalNetWealth);
            // On a tie the linear option wins, because the maximum is compared with the linear
            // total first. Example: linear 410000 against annuity 400000 gives Lineair; two equal
            // totals also give Lineair.
            if (TotalNetWealth == SecondMortgagePlanningResult.Customer[n].TotalNetWealth + SecondMortgagePlanningResult.Partner[n].TotalNetWealth)
            {
                ProcessPlanningResults.FavorableMortgage = "Lineair";
                UsersInputfields.InputFields.CollMortgages[0].MortgageType = enmMortgageType.Lineair;
                //Save PlanningResults [SecondMortgagePlanningResult]
                ProcessPlanningResults.PlanningResultsAlternative = SecondMortgagePlanningResult;
            }
            else
            {
                ProcessPlanningResults.FavorableMortgage = "Annuïteit";
                // Puts the input back to Annuity so that InputFields matches the stored
                // alternative result.
                UsersInputfields.InputFields.CollMortgages[0].MortgageType = enmMortgageType.Annuity;
                //Save PlanningResults [FirstMortgagePlanningResult]
                ProcessPlanningResults.PlanningResultsAlternative = FirstMortgagePlanningResult;
            }

            //Bepaal de bepaling van de meest gunstigste woonvorm
            TotalNetWealth = Math.Max(ProcessPlanningResults.PlanningResultsAlternative.Customer[n].TotalNetWealth + ProcessPlanningResults.PlanningResultsAlternative.Partner[n].TotalNetWealth, ProcessPlanningResults.PlanningResultsCurrent.Customer[n].TotalNetWealth + ProcessPlanningResults.PlanningResultsCurrent.Partner[n].TotalNetWealth);
            // On a tie the current (rent) situation is reported as the more favourable one.
            if (TotalNetWealth == ProcessPlanningResults.PlanningResultsCurrent.Customer[n].TotalNetWealth + ProcessPlanningResults.PlanningResultsCurrent.Partner[n].TotalNetWealth)
            {
                ProcessPlanningResults.FavorableResidence = Languages.HouseDescription(enmPlanningSituationType.CurrentSituation);
            }
            else
            {
                ProcessPlanningResults.FavorableResidence = Languages.HouseDescription(enmPlanningSituationType.AlternativeSituation);
            }

            //Bepaal het Kostenoverzicht en sla deze op
            var AdditionalInputData = new PurchaseRealEstateAdditionalInputData();
            // Rent is entry 1 and extra ownership costs entry 3 of CollLivingCosts, in the order
            // SaveDataToInputFields builds them.
            AdditionalInputData.InflationRate = UsersInputfields.InputFields.PlanningProperties.InflationRate;
            AdditionalInputData.CurrentRentingCosts = UsersInputfields.InputFields.CollLivingCosts[1].Amount;
            AdditionalInputData.CurrentRentingCostsIndexationRate = UsersInputfields.InputFields.CollLivingCosts[1].IndexationRate;
            AdditionalInputData.RealEstateAdditionalCosts = UsersInputfields.InputFields.CollLivingCosts[3].Amount;
            AdditionalInputData.RealEstateAdditionalCostsIndexationRate = UsersInputfields.InputFields.CollLivingCosts[3].IndexationRate;

            var AProcessPlanningResults = new ProcessPlanningResults();
            // The overview is created for the Dutch culture from the current result and the chosen
            // alternative result.
            ProcessPlanningResults.CostsOverview = AProcessPlanningResults.CreateDataTableCostsOverview(ProcessPlanningResults.PlanningResultsCurrent, ProcessPlanningResults.PlanningResultsAlternative, AdditionalInputData, "nl-NL", false);
        }

        /// <summary>
        /// Shows a CustomDialog with three text lines and no fourth one; itemID is passed through
        /// for the dialog's own handling.
        /// </summary>
        internal static void ShowQuestionDialog(Android.App.Activity context, View v, string TextHeader, string HelpText1, string HelpText2, string HelpText3, enmDialogType dialogType, int itemID = 0)
        {
            CustomDialog dialog = new CustomDialog(context, v, TextHeader, HelpText1, HelpText2, HelpText3, null, dialogType, itemID);
            dialog.Show();
        }

        internal static void ShowErrorDialog(Android.App.Activity context, View v, string HelpText1, string HelpText2)
        {
            // The error dialog always has the header "Foutmelding" and two text lines.
            CustomDialog dialog = new CustomDialog(context, v, "Foutmelding", HelpText1, HelpText2, null, null, enmDialogType.Error, 0);
            dialog.Show();
        }

        /// <summary>
        /// Picks the header and up to four text lines by menu item id. An unknown id leaves every
        /// text null, and the dialog is still shown.
        /// </summary>
        internal static void ShowHelpDialog(Android.App.Activity context, View v, int itemID)
        {
            string TextHeader = null;
            string HelpText1 = null;
            string HelpText2 = null;
            string HelpText3 = null;
            string HelpText4 = null;
            
            switch (itemID)
            {
                case Resource.Id.helpme:
                    // The package's version name is read from the package manager and shown in the
                    // header; this is the Basic label, which the Pro branches below replace.
                    string BasisProOrDevelopmentText = " (Basis versie " + v.Context.PackageManager.GetPackageInfo(v.Context.PackageName, 0).VersionName + ")";

                    if (AppType == enmAppType.ProVersion)
                    {
                        if (!General.DevelopmentModeIsApplicable)
                        {
                            // The expiry shown is read from the settings file each time, so it
                            // appears blank if that file cannot be read.
                            ExternalFileDataSet efDataSet = GetExternalFileDataSet();
                            BasisProOrDevelopmentText = " (Pro versie " + v.Context.PackageManager.GetPackageInfo(v.Context.PackageName, 0).VersionName + " geldig tot " + efDataSet.ExpirationDate + ")";
                        }
                        else
                        {
                            BasisProOrDevelopmentText = " (Development versie " + v.Context.PackageManager.GetPackageInfo(v.Context.PackageName, 0).VersionName + ")";
                        }
                    }



                    TextHeader = v.Context.Resources.GetText(Resource.String.app_name) + BasisProOrDevelopmentText;
                    HelpText1 = "HYPOTHEEK of HUUR maakt in vijf simpele stappen een vergelijking tussen de opties ”Wonen in een Huurwoning” en ”Wonen in een Koopwoning”.";
                    HelpText2 = "Daarnaast bepaalt HYPOTHEEK of HUUR de gunstigste hypotheekvorm - Annuïteit of Lineair - en past deze toe.";
                    HelpText3 = "Door naar het toekomstige vermogen te kijken, kunt u bepalen welke optie op termijn voor u beter uitpakt.";
                    HelpText4 = "Voor eventuele vragen zijn wij te bereiken via E-mailadres support@hypotheekapp.example.";
                    break;
                case Resource.Id.helpstep1:
                    TextHeader = "Help - Stap 1";
                    HelpText1 = "Stap 1 is bedoeld om persoonsgegevens in te vullen. HYPOTHEEK of HUUR bepaalt automatisch eventuele Kinderbijslag.";
                    HelpText2 = "U kunt bij het onderdeel 'KINDEREN VAN DE PERSOON' ook toekomstige kinderen opgeven.";
                    HelpText3 = "Gegevens wijzigt u door op een vraag of antwoord te klikken.";
                    break;
                case Resource.Id.helpstep2:
                    TextHeader = "Help - Stap 2";
                    HelpText1 = "Het veld 'Inflatie' is alleen beschikbaar voor de Pro versie. Kiest u aldaar voor een inflatiepercentage dat groter is dan nul dan wordt de calculatie gemaakt op basis van het z.g. Koopkrachtmodel. Dit houdt in dat toekomstige bedragen worden berekend en weergegeven op basis van de huidige koopkracht.";
                    HelpText2 = "HYPOTHEEK of HUUR berekent automatisch de kosten van Levensonderhoud aan de hand van een simpele rekensom. U kunt deze laten stijgen door bij het veld 'Indexatie Levensonderhoud' het gewenste percentage te kiezen. Kiest u daar voor 0% doch bij 'Inflatie' heeft u bijvoorbeeld voor 2% gekozen, dan zal het levensonderhoud jaarlijks met 2% afnemen. Dit is een logisch gevolg van het Koopkrachtmodel.";
                    HelpText3 = "Het veld 'Verlaging Levensonderhoud' is alleen beschikbaar voor de Pro versie. Met dit veld kunt u de kosten voor levensonderhoud verlagen vanaf de gekozen 'Gewenste Pensioenleeftijd'.";
                    HelpText4 = "De gekozen leeftijd van de persoon bij het veld 'Gewenste Pensioenleeftijd' wordt verder door HYPOTHEEK of HUUR gebruikt als eindjaar van het bij Stap 3 in te vullen arbeidsinkomen en het bij Stap 4 in te vullen 'Spaarbedrag (p.j.)'.";
                    break;
                case Resource.Id.helpstep3:
                    TextHeader = "Help - Stap 3";
                    HelpText1 = "Uw huidige inkomen en uw toekomstige pensioenen kunt u invoeren bij Stap 3. U dient hier bruto bedragen op jaarbasis (p.j.) in te vullen. De Inkomstenbelasting wordt automatisch berekend door HYPOTHEEK of HUUR.";
                    HelpText2 = "AOW wordt tevens door HYPOTHEEK of HUUR automatisch berekend. U dient zodoende bij de velden 'PENSIOEN/LIJFRENTE' bedragen in te vullen exclusief het bedrag aan AOW.";
                    break;
                case Resource.Id.helpstep4:
                    TextHeader = "Help - Stap 4";
                    HelpText1 = "Alle bedragen die u bij Stap 4 invult, dienen - overeenkomstig de bedragen bij Stap 3 - op jaarbasis (p.j.) ingevuld te worden.";
                    HelpText2 = "HYPOTHEEK of HUUR berekent geen Huurtoeslag. Als u deze ontvangt dat dient u het bedrag bij Huidige Huurlasten overeenkomstig hiermee te verlagen.";
                    HelpText3 = "Bij het veld 'Spaarbedrag (p.j.)' vult u het bedrag in wat u gemiddeld de afgelopen 3 jaar op jaarbasis heeft gespaard. Aan de hand van dit bedrag kan HYPOTHEEK of HUUR op de euro nauwkeurig uw kosten voor levensonderhoud bepalen middels een simpele rekensom. Spaart u doch heeft u geen of weinig saldo de afgelopen 3 jaar opgebouwd dan dient u hier geen bedrag in te vullen.";
                    HelpText4 = "Na de door u opgegeven 'Rentevastheidsperiode' wijzigt HYPOTHEEK of HUUR automatisch de door u ingevoerde 'Rente' voor de hypotheek naar 5%.";
                    break;
                case Resource.Id.helpstep5:
                    TextHeader = "Help - Stap 5";
                    HelpText1 = "Stap 5 is het resultatenscherm van HYPOTHEEK of HUUR en toont u het volgende: Lasten-overzicht, Planning-overzicht, Fiscaal-overzicht en Grafieken. U kiest één van deze opties door op de knop rechtsonderin het scherm te klikken.";
                    HelpText2 = "Het Lasten-overzicht toont u voor ieder jaar de bruto woonlasten op jaarbasis alsmede het opgebouwde vermogen conform de onderliggende financiële planning.";
                    HelpText3 = "Wilt u zien hoe het vermogen jaarlijks tot stand komt dan kiest u voor de optie Planning-overzicht. Wilt u zien hoe de Inkomstenbelasting jaarlijks is bepaald dan kiest u voor de optie Fiscaal-overzicht.";
                    HelpText4 = "Het getoonde beeld van de grafieken kunt u aanpassen door op de legenda items te klikken. Het preciese bedrag in een jaar wordt u getoond door op het gewenste jaarkolom in de grafiek te klikken. U kunt een grafiek ook inzoomen door twee vingers op het scherm te plaatsen en de afstand tussen de vingers te vergroten.";
                    break;
                
            }
            // Fields not set by the chosen case stay null; for example, steps 1 and 3 leave
            // HelpText4 empty.
            CustomDialog dialog = new CustomDialog(context, v, TextHeader, HelpText1, HelpText2, HelpText3, HelpText4, enmDialogType.Help, 0);
            dialog.Show();
        }

        /// <summary>
        /// Shows an error dialog and returns true when AppType is already ProVersion; otherwise it
        /// returns false without showing anything.
        /// </summary>
        internal static bool ValidateProVersion(Android.App.Activity context, View view)
        {
            if (AppType == General.enmAppType.ProVersion)
            {
                ShowErrorDialog(context, view, "U bent al in het bezit van de Pro versie.", "");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds a ten-character signature from the current date and this device. Position 0 is
        /// the last character of the model, 1–2 the day, 3 the last character of the manufacturer,
        /// 4–5 the month, 6 the last character of the device name, 7–8 the year minus 2000, and 9
        /// the last character of the OS version string. It then passes the signature through
        /// Encrypting. An empty device string makes Substring throw.
        /// </summary>
        internal static string GetEncryptedKey()
        {
            string Model = DeviceInfo.Model;
            string Manufacturer = DeviceInfo.Manufacturer;
            string Name = DeviceInfo.Name;
            string VersionString = DeviceInfo.VersionString;
            DateTime currentDate = DateTime.Now;

            string Signature = Model.Substring(Model.Length - 1, 1);
            Signature += currentDate.Day.ToString("00");
            Signature += Manufacturer.Substring(Manufacturer.Length - 1, 1);
            Signature += currentDate.Month.ToString("00");
            Signature += Name.Substring(Name.Length - 1, 1);
            // The "00" format gives two digits for years 2000–2099, which SetEncryptedKey and
            // GetExpirationDateStringOfEncryptedKey read back with a "20" prefix.
            Signature += (currentDate.Year - 2000).ToString("00");
            Signature += VersionString.Substring(VersionString.Length - 1, 1);

            return UsersInputfields.Encrypting(Signature);
        }

        /// <summary>
        /// Accepts a key whose decrypted signature has the layout that GetEncryptedKey produces,
        /// reading its date positions as the expiry. The key must match this device at positions 0,
        /// 3, 6 and 9, and the network time must be earlier than the expiry; then the settings file
        /// is written and the method returns true. Every other case, including any exception,
        /// returns false.
        /// </summary>
        internal static bool SetEncryptedKey(View v, string EncryptedKey)
        {
            try
            {
            string Signature = UsersInputfields.Decrypting(EncryptedKey);
            // The year is built as "20" plus characters 7–8, the month from 4–5 and the day from
            // 1–2; a non-numeric part or an impossible date throws and returns false.
            DateTime ExpirationDate = new DateTime(Convert.ToInt32("20" + Signature.Substring(7, 2)), Convert.ToInt32(Signature.Substring(4, 2)), Convert.ToInt32(Signature.Substring(1, 2)));
            // Gives the same date as text in dd-MM-yyyy form, the layout that GetAppVersion later
            // parses with fixed substring positions.
            string printFormatedDateString = GetExpirationDateStringOfEncryptedKey(EncryptedKey);

            ExternalFileDataSet efDataSet = new ExternalFileDataSet();

            efDataSet.ExpirationDate = printFormatedDateString;
            efDataSet.Device = DeviceInfo.Model;
            efDataSet.Manufacturer = DeviceInfo.Manufacturer;
            efDataSet.DeviceName = DeviceInfo.Name;
            efDataSet.Version = DeviceInfo.VersionString;
            // Stored as False; the device fields above are the values that GetAppVersion later
            // compares.
            efDataSet.DateIsExpired = false;

            // Each check compares one character: the last character of the current model,
            // manufacturer, device name and OS version must equal signature positions 0, 3, 6 and
            // 9.
            if (efDataSet.Device.Substring(efDataSet.Device.Length - 1, 1) == Signature.Substring(0, 1) && efDataSet.Manufacturer.Substring(efDataSet.Manufacturer.Length - 1, 1) == Signature.Substring(3, 1) && efDataSet.DeviceName.Substring(efDataSet.DeviceName.Length - 1, 1) == Signature.Substring(6, 1) && efDataSet.Version.Substring(efDataSet.Version.Length - 1, 1) == Signature.Substring(9, 1))
            {
                    // When no network time is available the lifted comparison is false, so the key
                    // is not saved.
                    DateTimeOffset? currentDateTime = GetCurrentDateTimeOffSet();
                    if (currentDateTime < ExpirationDate)
                    {
                        // The same folder as in GetAppVersion; SaveSettingsToFile replaces any
                        // existing settings.xml there.
                        string filesDir = new Java.IO.File(Android.App.Application.Context.GetExternalFilesDir(null), "HypotheekOfHuur/MapSet").ToString();
                        SaveSettingsToFile(v, filesDir + "/settings.xml", efDataSet);
                        return true;
                    }
            }
            }
            catch
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Decrypts the key and turns signature characters 1–2, 4–5 and 7–8 into day, month and a
        /// "20"-prefixed year, joined by dashes. A signature shorter than nine characters makes
        /// Substring throw, and this method does not catch it.
        /// </summary>
        internal static string GetExpirationDateStringOfEncryptedKey(string EncryptedKey)
        {
            string Signature = UsersInputfields.Decrypting(EncryptedKey);
            string printFormatedDateString = "";
            printFormatedDateString = Signature.Substring(1, 2) + "-" + Signature.Substring(4, 2) + "-20" + Signature.Substring(7, 2);

            return printFormatedDateString;
        }

        /// <summary>
        /// Takes the current time from the Date header of a web response instead of the device
        /// clock. HttpCompletionOption.ResponseHeadersRead lets the call finish once headers
        /// arrive, and reading .Result blocks the calling thread until then.
        /// </summary>
        internal static DateTimeOffset? GetCurrentDateTimeOffSet()
        {
            using (HttpClient httpClient = new HttpClient())
            {
                try
                {
                    Task<HttpResponseMessage> httpResponseMessage = httpClient.GetAsync("https://google.com", HttpCompletionOption.ResponseHeadersRead);
                    // Headers.Date is itself nullable, so a response without a Date header also
                    // gives null.
                    return httpResponseMessage.Result.Headers.Date;
                }
                catch
                {
                    // ignored
                }
            }
            // Any exception, such as no network, a DNS failure or a timeout, ends here as null,
            // which makes the callers' expiry comparisons false.
            return null;
        }

        /// <summary>
        /// Lets the Android print framework print an existing file by copying its bytes unchanged
        /// into the print destination; it neither lays out nor renders anything itself.
        /// </summary>
        internal class CustomPrintDocumentAdapter : PrintDocumentAdapter
        {
            internal CustomPrintDocumentAdapter(string fileDesc)
            {
                // The path is used both to open the file in OnWrite and as the document name in
                // OnLayout.
                FileToPrint = fileDesc;
            }

            internal string FileToPrint { get; set; }

            /// <summary>
            /// Reports layout as finished straight away with the document type and no page count,
            /// unless printing was cancelled first.
            /// </summary>
            public override void OnLayout(PrintAttributes oldAttributes, PrintAttributes newAttributes,
                CancellationSignal cancellationSignal,
                LayoutResultCallback callback, Bundle extras)
            {
                if (cancellationSignal.IsCanceled)
                {
                    callback.OnLayoutCancelled();
                    return;
                }

                // The builder's name argument is the full file path.
                PrintDocumentInfo info = new PrintDocumentInfo.Builder(FileToPrint)
                    .SetContentType(PrintContentType.Document)
                    .Build();

                // Passing true tells the framework the layout changed, so it calls OnWrite for
                // fresh content.
                callback.OnLayoutFinished(info, true);
            }

            /// <summary>
            /// Streams the file to the destination descriptor and reports all pages as written; the
            /// requested page ranges are not used.
            /// </summary>
            public override void OnWrite(PageRange[] pages, ParcelFileDescriptor destination,
                CancellationSignal cancellationSignal,
                WriteResultCallback callback)
            {
                Java.IO.InputStream input = null;
                Java.IO.OutputStream output = null;

                try
                {
                    input = new Java.IO.FileInputStream(FileToPrint);
                    output = new Java.IO.FileOutputStream(destination.FileDescriptor);

                    // Copies in 1024-byte chunks, so large files are never held in memory all at
                    // once.
                    byte[] buf = new byte[1024];
                    int bytesRead;

                    // Java's Read returns -1 at end of stream, so the loop stops on any value that
                    // is not positive.
                    while ((bytesRead = input.Read(buf)) > 0)
                    {
                        output.Write(buf, 0, bytesRead);
                    }

                    // Reached only after the whole file was copied; an exception skips it.
                    callback.OnWriteFinished(new[] {PageRange.AllPages});
                }
                catch (FileNotFoundException ee)
                {
                    //Catch exception
                    var msg = ee.ToString();
                }
                catch (Exception e)
                {
                    //Catch exception
                    var msg = e.ToString();
                }
                finally
                {
                    // Closing both streams here also runs on failure; the null-conditional calls
                    // cover the case where opening the input or the output threw first.
                    try
                    {
                        input?.Close();
                        output?.Close();
                    }
                    catch (IOException e)
                    {
                        var msg = e.ToString();
                    }
                }
            }
        }
    }
}
