/*
 * Checks the help button and the options menu through Phone. It covers the help text for each
 * page, the About header with the basic version, declining and failing the Pro upgrade, and the
 * website intent. It also covers exit followed by a restart on the same data folder, which must
 * show the value typed before exit.
 */
using System;
using System.IO;
using Launcher;
using MisaTec.Resources;
using Xunit;
using static MisaTec.Tests.StartTests;

namespace MisaTec.Tests
{
    /// <summary>The help button, the options menu (help, About, Pro, website, exit).</summary>
    public class MenuTests
    {
        [Fact]
        public void HelpButtonAndHelpMenuShowTheStepsText()
        {
            Phone phone = Started(NewDataFolder());
            // Each page is reached by swiping before the help button is tapped, and the help
            // dialog is closed before the next swipe.
            for (int Page = 1; Page <= 4; Page++)
            {
                Do(phone, "swipe " + Page, "tap fab_help");
                Assert.Contains("textViewHeader: Help - Stap " + Page, phone.Screen());
                Do(phone, "tap bt_YES");
            }
            // The help text for step 5 is opened from the menu rather than the button.
            Do(phone, "menu helpstep5");
            Assert.Contains("textViewHeader: Help - Stap 5", phone.Screen());
            Assert.Contains("textView1: Stap 5 is het resultatenscherm", phone.Screen());
        }

        [Fact]
        public void AboutShowsTheBasisVersion()
        {
            Phone phone = Started(NewDataFolder());
            Do(phone, "menu helpme");
            Assert.Contains("textViewHeader: HYPOTHEEK of HUUR (Basis versie 2021.1)", phone.Screen());
        }

        [Fact]
        public void ProUpgrade_NoKeepsTheAppRunning_AWrongKeyIsRefused()
        {
            Phone phone = Started(NewDataFolder());
            // Declining the upgrade closes the dialog and leaves the app running.
            Do(phone, "menu change", "tap bt_NO");
            Assert.False(phone.Ended);
            Assert.DoesNotContain("-- dialog", phone.Screen());

            Do(phone, "menu change", "tap bt_YES", "tap bt_ProIDKey");
            // Tapping the ID key button puts the key on the clipboard and shows it on the button;
            // the test expects 22 characters.
            Assert.Contains("[bt_ProIDKey] " + Xamarin.Essentials.Clipboard.Text, phone.Screen());
            Assert.Equal(22, Xamarin.Essentials.Clipboard.Text.Length);
            // A 21-character key is refused outright, one short of the 22 the activation takes. A
            // 22-character wrong key is tried and fails, and the app stays basic.
            Do(phone, "type et_ActivationKey ABCDEFGHIJKLMNOPQRSTU");
            Assert.NotNull(phone.Do("tap bt_Activate"));
            Do(phone, "type et_ActivationKey ABCDEFGHIJKLMNOPQRSTUV", "tap bt_Activate");
            Assert.Contains("textView1: Het activeren van de Pro versie is mislukt!", phone.Screen());
            Assert.Equal(General.enmAppType.BasicVersion, General.AppType);
        }

        [Fact]
        public void WebsiteOpensTheVendorsPage()
        {
            Phone phone = Started(NewDataFolder());
            // The opened intent is expected on standard output, so output is captured in a
            // StringWriter. The finally block restores the real output even if the command throws.
            TextWriter Console = System.Console.Out;
            var Printed = new StringWriter();
            System.Console.SetOut(Printed);
            try { Do(phone, "menu url"); }
            finally { System.Console.SetOut(Console); }
            Assert.Contains("ActionView https://www.vendor-apps.example/", Printed.ToString());
            Assert.False(phone.Ended);
        }

        [Fact]
        public void ExitSavesTheInputs_TheNextStartShowsThem()
        {
            string DataFolder = NewDataFolder();
            Phone phone = Started(DataFolder);
            // Exit must end the app without a crash after the income is typed on page 3.
            Do(phone, "swipe 3", "tap tvCustomerCurrentWorkIncomeChoise", "type et1 52000", "tap bt_YES", "menu exit");
            Assert.True(phone.Ended);
            Assert.Null(phone.Crash);

            phone = StartApp(DataFolder);
            // After the restart, two dialogs are answered yes before page 3 shows the saved
            // income.
            Do(phone, "tap bt_YES", "tap bt_YES", "swipe 3");
            Assert.Contains("[tvCustomerCurrentWorkIncomeChoise] € 52.000", phone.Screen());
        }
    }
}
