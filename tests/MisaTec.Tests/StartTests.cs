/*
 * Runs the app inside a Phone that loads the app assembly against a data folder, feeds it touches
 * as strings and checks the screen text after each one. StartApp and Do are shared by the tests,
 * and Started chains them for a first start. The restart test reuses one folder, so the first
 * start must write its files before the second start reads them.
 */
using System;
using System.IO;
using Launcher;
using MisaTec.Resources;
using Xunit;

namespace MisaTec.Tests
{
    public class StartTests
    {
        internal static Phone StartApp(string DataFolder)
        {
            var phone = new Phone(typeof(General).Assembly, AppContext.BaseDirectory, DataFolder);
            phone.Start();
            return phone;
        }

        /// <summary>
        /// Each call gives a new folder named by a GUID without dashes, so tests do not share files
        /// on disk.
        /// </summary>
        internal static string NewDataFolder() => Path.Combine(Path.GetTempPath(), "MisaTec.Tests", Guid.NewGuid().ToString("N"));

        /// <summary>A first start with the permission granted and the two questions answered JA: page 1.</summary>
        internal static Phone Started(string DataFolder)
        {
            Phone phone = StartApp(DataFolder);
            Do(phone, "tap bt_YES", "allow", "tap bt_YES", "tap bt_YES");
            return phone;
        }

        internal static void Do(Phone phone, params string[] Touches)
        {
            // Asserting null on each result makes the test fail at the first touch that returns
            // anything.
            foreach (string Touch in Touches) Assert.Null(phone.Do(Touch));
        }

        [Fact]
        public void TermsAcceptedAndPermissionGrantedLeaveBasicPage1_AndARestartReadsTheDataFolder()
        {
            string DataFolder = NewDataFolder();
            Phone phone = StartApp(DataFolder);
            Assert.Contains("textViewHeader: Schrijfrechten", phone.Screen());
            Do(phone, "tap bt_YES", "allow", "tap bt_YES", "tap bt_YES");

            string Screen = phone.Screen();
            Assert.DoesNotContain("-- dialog", Screen);
            Assert.Contains("page 1 of 5", Screen);
            Assert.Contains("[tvCustomerBirthdayChoise] 01-01-1996", Screen);
            Assert.Equal(General.enmAppType.BasicVersion, General.AppType);
            // The first start writes this settings file, and the restart below relies on it being
            // there.
            Assert.True(File.Exists(Path.Combine(DataFolder, "external", "HypotheekOfHuur", "MapSet", "settings.xml")));

            // The next start reads the data file it finds (changed here), and the settings: no permission question.
            string DataFile = Path.Combine(DataFolder, "files", "defaultdata.xml");
            // Changing the birth date and saving it lets the restart show 15-05-1985 instead of
            // the default 01-01-1996, which shows the file was read.
            var Inputs = AppInputs.Load(DataFile);
            Inputs.Customer.DateOfBirth = new DateTime(1985, 5, 15);
            AppInputs.Save(Inputs, DataFile);
            phone = StartApp(DataFolder);
            // Because the settings already exist, the restart opens on a different header and
            // needs only two YES taps.
            Assert.Contains("textViewHeader: Oude verie 2021", phone.Screen());
            Assert.Null(phone.Do("tap bt_YES"));
            Assert.Null(phone.Do("tap bt_YES"));
            Assert.Contains("[tvCustomerBirthdayChoise] 15-05-1985", phone.Screen());
            // Dialogs and prompts show up in the screen text with a "-- " marker, so its absence
            // means none is open.
            Assert.DoesNotContain("-- ", phone.Screen());
            Assert.Equal(General.enmAppType.BasicVersion, General.AppType);
        }

        [Fact]
        public void TermsRefusedEndsTheApp()
        {
            Phone phone = StartApp(NewDataFolder());
            Do(phone, "tap bt_YES", "allow", "tap bt_YES");
            Assert.Contains("textViewHeader: Gebruiksvoorwaarden", phone.Screen());
            // Ended being true while Crash stays null tells a normal exit apart from one caused by
            // an exception.
            Assert.Null(phone.Do("tap bt_NO"));
            Assert.True(phone.Ended);
            Assert.Null(phone.Crash);
        }

        [Fact]
        public void PermissionDeniedEndsTheApp()
        {
            Phone phone = StartApp(NewDataFolder());
            // The first YES brings up the system permission prompt, which this test then denies.
            Assert.Null(phone.Do("tap bt_YES"));
            Assert.Contains("-- permission", phone.Screen());
            Assert.Null(phone.Do("deny"));
            Assert.True(phone.Ended);
            Assert.Null(phone.Crash);
        }
    }
}
