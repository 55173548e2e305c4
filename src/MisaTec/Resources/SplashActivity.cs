/*
 * Launcher activity shown with the splash theme; when it resumes, it starts MainActivity and
 * finishes itself.
 */
using Android.App;
using AndroidX.AppCompat.App;

namespace MisaTec.Resources
{
    [Activity(Theme = "@style/MySplashTheme", MainLauncher = true, NoHistory = true)]
    public class SplashActivity : AppCompatActivity
    {
        protected override void OnResume()
        {
            base.OnResume();

            StartActivity(new Android.Content.Intent(Android.App.Application.Context, typeof(MainActivity)));

            Finish();
        }

        /// <summary>
        /// Left empty so the back key does nothing while the splash is on screen.
        /// </summary>
        public override void OnBackPressed()
        { }
    }
}
