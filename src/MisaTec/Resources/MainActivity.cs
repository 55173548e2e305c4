/*
 * Runs the app's single screen: a five-page ViewPager of input and result pages, a toolbar menu,
 * and floating buttons for results, help and printing. OnCreate makes a writable copy of the
 * bundled data XML, loads default input fields from it, builds the pager and raises the start-up
 * dialogs. Reaching the fifth page runs ShowBusyIndicator, which saves the first four pages'
 * inputs, recalculates on a background task under a lock and fills the result page.
 * ProcessPlanningResults.SelectedResultsMenuItemId picks what that page shows and tells
 * OnRequestPermissionsResult whether a permission answer belongs to start-up or to a report.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Data;
using System.Xml;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Diagnostics;
using Android;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Android.Print;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;
using Java.Lang;
using Java.IO;
using Syncfusion.Pdf;
using Google.Android.Material.FloatingActionButton;
using Google.Android.Material.Tabs;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.ViewPager.Widget;

using Xamarin.Essentials;
using Com.Syncfusion.Sfbusyindicator;
using Com.Syncfusion.Sfbusyindicator.Enums;
using Google.Android.Material.Snackbar;
using Syncfusion.Licensing;


namespace MisaTec.Resources
{
    /// <summary>
    /// The ConfigurationChanges flags keep the activity alive through rotation and screen-size
    /// changes; those changes are delivered to OnConfigurationChanged instead.
    /// </summary>
    [Activity(Label = "HYPOTHEEK of HUUR", MainLauncher = false, Theme = "@style/AppTheme", ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]

    public class MainActivity : AppCompatActivity
    {
        private ViewPager viewpager;
        private string DataFile; //This is the data file generated once this app is installed
        /// <summary>
        /// Serializes DoCalculations runs started from ShowBusyIndicator, so two quick visits to
        /// the result page cannot recalculate at the same time.
        /// </summary>
        private readonly object calculationLock = new object();
        Google.Android.Material.FloatingActionButton.FloatingActionButton fabResultMenu;
        Google.Android.Material.FloatingActionButton.FloatingActionButton fabHelp;
        Google.Android.Material.FloatingActionButton.FloatingActionButton fabPrint;

        //******************************************************************************************************************
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // The Syncfusion license is registered first, before any Syncfusion busy indicator or
            // PDF code in this activity runs.
            SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
            base.OnCreate(savedInstanceState);
            Platform.Init(this, savedInstanceState);

            // Every launch starts as a non-development Basic version. AppType is replaced by
            // GetAppVersion only once write permission is known to be granted.
            General.DevelopmentModeIsApplicable = false;
            General.AppType = General.enmAppType.BasicVersion;
            General.FilesDirPath = this.FilesDir.Path;
            DataFile = General.FilesDirPath + "/defaultdata.xml"; //This is the data file generated once this app is installed

            // Copy the original raw defaultdata file when the data file doesn't exist yet
            bool Fileexists = System.IO.File.Exists(DataFile);
            // The bundled asset is copied only when the file is missing. After that, the file in
            // FilesDir holds the user's saved inputs and is left as it is here.
            if (!Fileexists)
            {
                using (var asset = Assets.Open("defaultdata.xml"))
                {
                    using (var dest = System.IO.File.Create(DataFile))
                    {
                        asset.CopyTo(dest);
                    }
                }
            }

            // Reading the data file in a dataset
            DataSet Dset = new DataSet();
            XmlDocument doc = new XmlDocument();
            // Load throws if the file is absent or is not well-formed XML, so the copy above must
            // run first.
            doc.Load(DataFile);
            XmlNodeReader nr = new XmlNodeReader(doc);
            Dset.ReadXml(nr);

            // Fill list of default InputFields
            UsersInputfields.InputFields = UsersInputfields.GetInputFieldsFromXmlInputFileV1008(Dset, 1L);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.MainActivity);

            // Get our viewpager elements
            viewpager = FindViewById<ViewPager>(Resource.Id.viewpager);
            // Must run after SetContentView and the viewpager lookup, because it attaches the
            // adapter to that view.
            SetupViewPager();

            // Get our toolbar elements
            AndroidX.AppCompat.Widget.Toolbar toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.Title = ""; // Delete Title
            ImageView imageView = FindViewById<ImageView>(Resource.Id.imageView1);
            TextView tvHeaderText = FindViewById<TextView>(Resource.Id.toolbar_title);
            tvHeaderText.SetTextColor(Android.Graphics.Color.White);
            tvHeaderText.SetTextSize(Android.Util.ComplexUnitType.Sp, (float)18.0);
            tvHeaderText.SetTypeface(null, TypefaceStyle.Bold);
            tvHeaderText.Text = "HYPOTHEEK of HUUR";

            // Get our tablayout elements. Include icons in tabitems
            TabLayout tabLayout = FindViewById<Google.Android.Material.Tabs.TabLayout>(Resource.Id.tabs);
            // Creates one tab per pager page from the adapter. The adapter's titles are empty
            // strings, so the tabs carry only the icons SetTabIcons sets for page 0.
            tabLayout.SetupWithViewPager(viewpager);
            General.SetTabIcons(tabLayout, 0);

            // Get our floatingactionbutton elements
            fabResultMenu = FindViewById<Google.Android.Material.FloatingActionButton.FloatingActionButton>(Resource.Id.fab_menu);
            // The transparent tint and 0.7 alpha here match the help and print buttons below.
            fabResultMenu.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Transparent);
            fabResultMenu.Alpha = 0.7f;
            // Hidden until a calculation finishes. ShowBusyIndicator shows it after a run with
            // IncludeNewCalculation.
            fabResultMenu.Visibility = Android.Views.ViewStates.Invisible;
            fabResultMenu.Click += delegate
            {
                var popup1 = new Android.Widget.PopupMenu(this, fabResultMenu);
                popup1.Inflate(Resource.Menu.photo_popup);
                popup1.MenuItemClick += (s1, arg1) =>
                {
                    // Stored on the shared class, so ShowBusyIndicator, OnConfigurationChanged and
                    // OnRequestPermissionsResult all read the same choice.
                    ProcessPlanningResults.SelectedResultsMenuItemId = arg1.Item.ItemId;
                    // The print button belongs to the report view only, so any new choice hides it
                    // until a report is shown again.
                    fabPrint.Visibility = Android.Views.ViewStates.Invisible;
                    switch (ProcessPlanningResults.SelectedResultsMenuItemId)
                    {
                        case Resource.Id.graphic:
                        case Resource.Id.table:
                            // Graph and table reuse the last calculation. Passing false skips
                            // recalculation and waits one second before redrawing page five.
                            ShowBusyIndicator(false);
                            break;
                        case Resource.Id.report:
                            if (General.AppType == General.enmAppType.BasicVersion)
                            {
                                // The Basic version falls back to the table and stops here, so no
                                // permission check or PDF work starts.
                                ProcessPlanningResults.SelectedResultsMenuItemId = Resource.Id.table;
                                General.ShowErrorDialog(this, viewpager, "Het verkrijgen van een compleet rapport in pdf formaat is alleen beschikbaar voor de Pro versie.", "U kunt de Pro versie verkrijgen via het menu in de rechter bovenhoek.");
                                return;
                            }
                            // Shows the report at once when write permission exists. Otherwise it
                            // asks for permission, and OnRequestPermissionsResult continues from
                            // there.
                            ValidateWritePermissionForReport();
                            break;
                        default:
                            // Any other menu item redraws the result page directly, with no busy
                            // indicator and no delay.
                            TabFragment5.SetLayout(viewpager.GetChildAt(4));
                            break;
                    }
                };
                popup1.Show();
            };

            fabHelp = FindViewById<Google.Android.Material.FloatingActionButton.FloatingActionButton>(Resource.Id.fab_help);
            fabHelp.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Transparent);
            fabHelp.Alpha = 0.7f;
            fabHelp.Click += delegate
            {
                // Pager positions 0 to 4 map to help items helpstep1 to helpstep5. Any other
                // position opens no dialog.
                switch (viewpager.CurrentItem)
                {
                    case 0:
                        {
                            General.ShowHelpDialog(this, viewpager, Resource.Id.helpstep1);
                            break;
                        }
                    case 1:
                        {
                            General.ShowHelpDialog(this, viewpager, Resource.Id.helpstep2);
                            break;
                        }
                    case 2:
                        {
                            General.ShowHelpDialog(this, viewpager, Resource.Id.helpstep3);
                            break;
                        }
                    case 3:
                        {
                            General.ShowHelpDialog(this, viewpager, Resource.Id.helpstep4);
                            break;
                        }
                    case 4:
                        {
                            General.ShowHelpDialog(this, viewpager, Resource.Id.helpstep5);
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            };

            fabPrint = FindViewById<Google.Android.Material.FloatingActionButton.FloatingActionButton>(Resource.Id.fab_print);
            // Hidden at start. ShowBusyIndicator shows it only after a report has been built.
            fabPrint.Visibility = Android.Views.ViewStates.Invisible;
            fabPrint.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.Transparent);
            fabPrint.Alpha = 0.7f;
            fabPrint.Click += delegate
            {
                // Get the pdf report printed at the device (tablet or smart phone)
                Java.IO.File root = new Java.IO.File(Android.App.Application.Context.GetExternalFilesDir(null), "HypotheekOfHuur");

                // ensure the directory exists
                if (!System.IO.Directory.Exists(root.ToString()))
                {
                    // Only the folder is created here; the PDF itself is not created by this
                    // handler.
                    System.IO.Directory.CreateDirectory(root.ToString());
                }

                string SourceReportFile = System.IO.Path.Combine(root.ToString(), "Rapport.pdf");

                PrintManager printManager = (PrintManager)viewpager.Context.GetSystemService(Context.PrintService);
                string jobName = "HypotheekOfHuurPrintJob";

                General.CustomPrintDocumentAdapter printDocumentAdapter = new General.CustomPrintDocumentAdapter(SourceReportFile);

                // Null print attributes leave paper size and the other settings to the system
                // print dialog.
                printManager.Print(jobName, printDocumentAdapter, null);

            };

            // Setting our toolbar as the ActionBar
            toolbar.InflateMenu(Resource.Menu.main);
            // The toolbar becomes the action bar, so OnCreateOptionsMenu and OnOptionsItemSelected
            // handle its menu.
            SetSupportActionBar(toolbar);

            // Pixels divided by density give dp: for example, 1920 pixels at density 3.0 give 640.
            // The int cast drops any fraction.
            General.ScreenHeight = (int)(Resources.DisplayMetrics.HeightPixels / Resources.DisplayMetrics.Density); // DpiDensity), converted number 
            General.ScreenWidth = (int)(Resources.DisplayMetrics.WidthPixels / Resources.DisplayMetrics.Density); // DpiDensity), converted number

            if (!General.DevelopmentModeIsApplicable)
            {
                // Ask user if the General terms of use are accepted 
                General.ShowQuestionDialog(this, viewpager, "Gebruiksvoorwaarden", "De verantwoordelijkheid voor financiële beslissingen die zijn gebaseerd op de resultaten van deze app, ligt volledig bij de gebruiker.", "Gaat u akkoord met deze gebruiksvoorwaarden?", null, General.enmDialogType.Question);

                // Ask user if this static app version is still valid
                string VersionInfo = viewpager.Context.PackageManager.GetPackageInfo(viewpager.Context.PackageName, 0).VersionName;
                // The first four characters of VersionName must be digits. A shorter name makes
                // Substring throw, and a non-numeric one makes ToInt32 throw.
                int VersionYear = System.Convert.ToInt32(VersionInfo.Substring(0, 4));
                // A version whose name starts with year Y is treated as outdated from 1 April of Y
                // + 1, compared against local time.
                DateTime Deadline = new DateTime(VersionYear + 1, 4, 1);

                if (DateTime.Now > Deadline)
                {
                    General.ShowQuestionDialog(this, viewpager, "Oude verie " + VersionInfo, "U gebruikt op dit moment een versie van HYPOTHEEK of HUUR met verouderde fiscale en sociale wetgeving. Hierdoor zijn de uitkomsten onbetrouwbaar.", "Wij adviseren u om niet door te gaan en eerst een nieuwe update te gaan installeren!", "Wilt u doorgaan?", General.enmDialogType.Question); //User should click Yes when he wants to continue 
                }

            }

            // Making the permissions and also asking for permissions in case this has not been done yet            
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == Android.Content.PM.Permission.Granted)
            {
                // With permission already granted, GetAppVersion sets the final app type and
                // start-up ends without the permission dialog.
                General.AppType = General.GetAppVersion(this, viewpager); // Based on expiration date app verion can be reverted to BasicVersion
                return;
            }
            // Marks the table as current, so OnRequestPermissionsResult treats the coming answer
            // as the start-up request, where a refusal closes the app.
            ProcessPlanningResults.SelectedResultsMenuItemId = Resource.Id.table;

            // Ask user if the privacy terms are accepted 
            // This will be handled in sub RequestPermissions
            General.ShowQuestionDialog(this, viewpager, "Schrijfrechten", "De app HYPOTHEEK of HUUR heeft Schrijfrechten voor uw externe opslag nodig om o.a. het rapport als pdf-bestand op te slaan. "
                + "Iedere keer als u binnen de app kiest voor de optie Rapport zal deze als een pdf-bestand in de map 'HypotheekOfHuur' van uw externe opslag worden opgeslagen.",
                "Na dit scherm komt er een popup in beeld waarmee u de app de noodzakelijke Schrijfrechten kunt geven.",
                "Verstrekt u geen Schrijfrechten dan zal de app afgesloten worden aangezien deze dan niet goed kan functioneren.", General.enmDialogType.Permission);

        }


        //******************************************************************************************************************
        public override void OnBackPressed()
        {
            // Disable back button
        }


        //******************************************************************************************************************
        public override bool OnCreateOptionsMenu(Android.Views.IMenu menu)
        {
            // ADDING our toolbar menu
            MenuInflater.Inflate(Resource.Menu.main, menu);
            // Returning true makes the inflated menu visible.
            return true;
        }


        //******************************************************************************************************************
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.url:
                    // Opens the address in whichever app handles a view intent for a web link.
                    Android.Net.Uri uri = Android.Net.Uri.Parse("https://www.vendor-apps.example/");
                    Intent intent = new Intent(Intent.ActionView, uri);
                    StartActivity(intent);
                    return true;
                case Resource.Id.helpme:
                case Resource.Id.helpstep1:
                case Resource.Id.helpstep2:
                case Resource.Id.helpstep3:
                case Resource.Id.helpstep4:
                case Resource.Id.helpstep5:
                    // The general help item and each step item share one handler. The item id
                    // picks the dialog content.
                    General.ShowHelpDialog(this, viewpager, item.ItemId);
                    return true;
                case Resource.Id.exit:
                    // Inputs of the first four pages are written to the data file before the
                    // process stops, so OnCreate loads them again on the next start.
                    General.SaveDataToInputFields(viewpager.GetChildAt(0), viewpager.GetChildAt(1), viewpager.GetChildAt(2), viewpager.GetChildAt(3));
                    General.SaveDataToFile(DataFile);
                    // Stops the whole process at once; the return after it is not reached.
                    Java.Lang.JavaSystem.Exit(0);
                    return true;
                case Resource.Id.change:
                    if (viewpager.CurrentItem == 1)
                    {
                        // Detaching the handler keeps Viewpager_PageSelected from running for this
                        // programmatic move to page 0. The icon and button updates it would make
                        // are done by hand below, before it is attached again.
                        viewpager.PageSelected -= Viewpager_PageSelected;
                        viewpager.CurrentItem = 0;
                        TabLayout tabLayout = FindViewById<Google.Android.Material.Tabs.TabLayout>(Resource.Id.tabs);
                        General.SetTabIcons(tabLayout, 0);
                        viewpager.PageSelected += Viewpager_PageSelected;
                        fabResultMenu.Visibility = Android.Views.ViewStates.Invisible;
                        fabPrint.Visibility = Android.Views.ViewStates.Invisible;
                    }
                    // Among the calls in this activity, only this question passes the extra
                    // Resource.Id.change argument.
                    General.ShowQuestionDialog(this, viewpager, "Pro versie", "De Pro versie van HYPOTHEEK of HUUR biedt u extra functionaliteit. Zo kunt u bij Stap 2 een inflatiepercentage kiezen alsmede een verlagingspercentage voor het levensonderhoud na pensionering. "
                        + "Tevens kunt u met de Pro versie bij Stap 5 kiezen voor een pdf rapport die u tevens kunt uitprinten.", "De Pro versie werkt alleen als u tijdens het opstarten van de app beschikt over een werkende internet verbinding", "Wilt u de Pro versie aanschaffen?", General.enmDialogType.Question, Resource.Id.change);
                    return true;
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        //******************************************************************************************************************
        public override void OnConfigurationChanged(Configuration newConfig)
        {
            /* Hanlde orientation change here */
            base.OnConfigurationChanged(newConfig);

            // Only check to reload after configuration change if currently in the results page
            if (viewpager.CurrentItem != 4) { return; }

            // Reached only on page five. Turning to landscape redraws the chosen result view
            // without recalculating; turning to portrait leaves the page as it is.
            switch (ProcessPlanningResults.SelectedResultsMenuItemId)
            {
                case Resource.Id.graphic:
                case Resource.Id.table:
                case Resource.Id.report:
                    if (newConfig.Orientation == Android.Content.Res.Orientation.Landscape)
                    {
                        ShowBusyIndicator(false);
                    }
                    break;
            }


        }

        //******************************************************************************************************************
        private void SetupViewPager()
        {
            //Fragmentadapter will add a the single pages we created as separate ClassFragmentx.cs files
            FragmentAdapter adapter = new FragmentAdapter(SupportFragmentManager);
            // The order of adding fixes the page order: TabFragment1 is position 0 and
            // TabFragment5 is position 4, the index used for the result page throughout.
            adapter.AddFragment(new TabFragment1(), "");
            adapter.AddFragment(new TabFragment2(), "");
            adapter.AddFragment(new TabFragment3(), "");
            adapter.AddFragment(new TabFragment4(), "");
            adapter.AddFragment(new TabFragment5(), "");
            viewpager.Adapter = adapter;
            // Four offscreen pages plus the current one keep all five page views alive, so
            // GetChildAt(0) to GetChildAt(4) can reach every page's controls for saving and
            // calculating.
            viewpager.OffscreenPageLimit = 4;
            viewpager.Adapter.NotifyDataSetChanged();

            // Pageswitch animation
            viewpager.SetPageTransformer(true, new ScaleTransformer());
            // Subscribed once here. The change menu item detaches and reattaches it.
            viewpager.PageSelected += Viewpager_PageSelected; //Execute sub when user swipes on the page

        }
        private void Viewpager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e)
        {

            // Both result buttons are hidden on every page change. ShowBusyIndicator shows them
            // again when needed.
            fabResultMenu.Visibility = Android.Views.ViewStates.Invisible;
            fabPrint.Visibility = Android.Views.ViewStates.Invisible;

            //Check some labels if partner is enabled on page 3 and onwards
            switch (e.Position)
            {
                case 1:
                    if (General.AppType == General.enmAppType.ProVersion)
                    {
                        // Pro features on page 1 are enabled before the partner corrections run on
                        // the same view.
                        TabFragment2.ActivateProVersion(viewpager.GetChildAt(e.Position));  // User can make use of extra features for pro version only
                    }
                    TabFragment2.PageControlsCorrectionsPartner(viewpager.GetChildAt(e.Position));
                    break;
                case 2:
                    TabFragment3.PageControlsCorrectionsPartner(viewpager.GetChildAt(e.Position));
                    break;
                case 4:
                    // Entering page five always recalculates from the current inputs.
                    ShowBusyIndicator(true);  // Show progressbar as yet calcultions might be X * faster
                    break;
            }

            // Adapt header icons accordingly
            TabLayout tabLayout = FindViewById<Google.Android.Material.Tabs.TabLayout>(Resource.Id.tabs);
            // Tab icons are reset for the new position.
            General.SetTabIcons(tabLayout, e.Position);
        }

        //******************************************************************************************************************
        private async void ShowBusyIndicator(bool IncludeNewCalculation)
        {

            // Show a busy indicator
            SfBusyIndicator BusyIndicator = new SfBusyIndicator(viewpager.Context);
            // As an async void method, its callers do not wait. The UI thread stays free while
            // awaited work runs, and the code after each await continues on the UI thread.
            BusyIndicator.IsBusy = true;
            BusyIndicator.ViewBoxHeight = 100;
            BusyIndicator.ViewBoxWidth = 100;
            BusyIndicator.AnimationType = AnimationTypes.HorizontalPulsingBox;
            BusyIndicator.Title = "Processing...";
            BusyIndicator.TextSize = 20;
            BusyIndicator.TextColor = General.GetAndroidGraphicsColor(viewpager.GetChildAt(4).Context, Resource.Color.colorAccent);
            BusyIndicator.SetBackgroundColor(General.GetAndroidGraphicsColor(viewpager.GetChildAt(4).Context, Resource.Color.transparent));

            LinearLayout LayOut = viewpager.GetChildAt(4).FindViewById<LinearLayout>(Resource.Id.scrollViewLayout);
            // The result page's scroll layout is emptied and the indicator is put in its place.
            // TabFragment5.SetLayout fills the page again later.
            LayOut.RemoveAllViews();
            LayOut.AddView(BusyIndicator);

            // A new calculation runs on a pool thread inside calculationLock, so a second call
            // waits for the first to finish rather than overlapping it.
            if (IncludeNewCalculation)
            {
                // 1st: perform the calculations
                await Task.Run(() => { lock (calculationLock) { DoCalculations(); } });
            }
            else if (ProcessPlanningResults.SelectedResultsMenuItemId != Resource.Id.report)
            {
                // 2nd: perform a short delay - Don't start immeadiatrly after switching
                await Task.Delay(1000);
            }


            // Check what to show to user
            switch (ProcessPlanningResults.SelectedResultsMenuItemId)
            {
                case Resource.Id.report: //Only one to be rendered asynchronously
                    // The PDF is built on a pool thread, and page five is redrawn only after that
                    // work completes.
                    await Task.Run(() => ProcessPlanningResults.MakePdfReportFile(viewpager));
                    break;
            }

            //3rd: show layout with data
            TabFragment5.SetLayout(viewpager.GetChildAt(4));

            //5th: stop busyindicator
            BusyIndicator.IsBusy = false;
            // The indicator is stopped only after the page content is set, so it covers the whole
            // wait.
            BusyIndicator.Visibility = Android.Views.ViewStates.Invisible;

            //6th show animated menu button
            if (IncludeNewCalculation)
            {
                // The results menu appears only after a run with recalculation, so choices made
                // from it follow a finished calculation.
                fabResultMenu.Visibility = Android.Views.ViewStates.Visible;
                fabResultMenu.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.menu_fab_show));
            }

            //7th. Show print button only when report is viewed (otherwise duplicate fab confuses)
            if (ProcessPlanningResults.SelectedResultsMenuItemId == Resource.Id.report)
            {
                fabPrint.Visibility = Android.Views.ViewStates.Visible;
                fabPrint.StartAnimation(Android.Views.Animations.AnimationUtils.LoadAnimation(this, Resource.Animation.menu_fab_show));
                // Resetting to the table means the next visit to page five shows the table, and a
                // later permission answer is treated as the start-up kind.
                ProcessPlanningResults.SelectedResultsMenuItemId = Resource.Id.table; // Set it to default next time when switching again to page 5
            }
        }

        //******************************************************************************************************************
        private void DoCalculations() // Handle on other thread
        {

            // Runs off the UI thread. It reads pages 0 to 3, writes the data file, and then
            // calculates into page five, in that order.
            General.SaveDataToInputFields(viewpager.GetChildAt(0), viewpager.GetChildAt(1), viewpager.GetChildAt(2), viewpager.GetChildAt(3));
            General.SaveDataToFile(DataFile);
            General.FinancialPlanningCalculation(this, viewpager.GetChildAt(4));
        }

        //******************************************************************************************************************
        private void ValidateWritePermissionForReport()
        {
            //Check  WritePermission and ask permission if not garanted yet
            string[] requiredPermissions = { Android.Manifest.Permission.WriteExternalStorage};
            // With permission already present, the report is shown at once and no snackbar
            // appears.
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == Android.Content.PM.Permission.Granted)
            {
                ShowBusyIndicator(false);
                return;
            }

            // User has not yet granted the permission.
            Snackbar.Make(viewpager, "Het rapport heeft Schrijfrechten voor uw externe opslag nodig om het bestand als pdf-file op te kunnen slaan.",
                                       Snackbar.LengthIndefinite)
                .SetAction("OK", new Action<View>(delegate (View obj)
                {
                    // Request code 0 is the one OnRequestPermissionsResult checks. The request
                    // starts only when the user taps OK on the snackbar.
                    ActivityCompat.RequestPermissions(this, requiredPermissions, 0);
                })).Show();
        }

        //******************************************************************************************************************
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Xamarin.Essentials gets every result first, so its own permission requests can
            // complete.
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Only code 0 is handled here; every other code goes to the base class.
            if (requestCode == 0)
            {
                // Received permission result for WriteExternalStorage permission.
                if (ProcessPlanningResults.SelectedResultsMenuItemId == Resource.Id.table)
                {
                    // Check if the only required permission has been granted
                    if (grantResults.Length == 1 && grantResults[0] == Android.Content.PM.Permission.Granted)
                    {
                        // Reached when the menu id is still the table, which marks the start-up
                        // request. A single granted result lets GetAppVersion decide between Basic
                        // and Pro.
                        General.AppType = General.GetAppVersion(this, viewpager); // Based on expiration date app verion can be reverted to BasicVersion
                    }
                    else
                    {
                        // A refused or empty answer at start-up ends the process.
                        Java.Lang.JavaSystem.Exit(0); //No write permissions? We end de app
                    }
                }
                else
                {
                    // Any other menu id means the request came from the report option. The report
                    // is built only when permission is granted; a refusal leaves the page as it
                    // was.
                    if (grantResults.Length == 1 && grantResults[0] == Android.Content.PM.Permission.Granted)
                    {
                        ShowBusyIndicator(false);
                    }
                }
            }
            else
            {
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            }
        }

    }
}
