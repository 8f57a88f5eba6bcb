/*
 * Builds the MvvmCross app at startup from values kept in Settings. It signs in again when a
 * password is stored, and on first run it picks and saves a language code and a sort code. It
 * passes both codes to Core.App, registers a debug trace, adds the BindableViewPager assembly to
 * the view assemblies, and declares the launcher splash activity.
 */
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Droid.Platform;
using Cirrious.MvvmCross.ViewModels;


using Java.Util;
using Android.Content.Res;

using Android.App;
using Android.Runtime;
using Cirrious.MvvmCross.Droid.Views;
using Dalrara.Core.Services;
using Dalrara.Droid.Adapter;

namespace Dalrara.Droid
{
    public class Setup : MvxAndroidSetup
    {
        public Setup(Context applicationContext)
            : base(applicationContext)
        {
        }

        /// <summary>
        /// Runs before the app object exists, so the stored credentials go to ZapAuthorization
        /// here; an empty stored password skips that call.
        /// </summary>
        protected override IMvxApplication CreateApp()
        {
            var settings = new Settings();
            string login = settings.RetrieveSettings("Login");
            string pass = settings.RetrieveSettings("Password");
            string sorting = settings.RetrieveSettings("Sorting");
            if (pass != "")
            {
                var signIn = new ObmenWelmevio();
                signIn.ZapAuthorization(login, pass);
            }
            // определение и установка языка
            string language = settings.RetrieveSettings("Language");

            // An empty stored language counts as first run. A device language of "ru" gives code
            // "2" and the ru-RU locale; any other language gives code "1" and az-AZ. When a code
            // is already stored, it is passed on unchanged and this method applies no locale.
            if (language == "")
            {

                if (Java.Util.Locale.Default.Language == "ru")
                {
                    
                    settings.SaveSettings("Language", "2");
                    language = "2";
                    SetLaunge("ru-RU");
                }
                else
                {
                    settings.SaveSettings("Language", "1");
                    language = "1";
                    SetLaunge("az-AZ");
                }
            }


            // An empty sort setting defaults to "1" and is saved, so later starts read the saved
            // value.
            if(sorting=="")
            {
                settings.SaveSettings("Sorting", "1");
                sorting = "1";
            }



            return new Core.App(language,sorting);
        }

        void SetLaunge(string languageIso)
        {
            // Splits a tag such as "ru-RU" into language "ru" (characters 0 and 1) and country
            // "RU" (from index 3), so the argument needs its dash at index 2.
            var locale = new Locale(languageIso.Substring(0, 2), languageIso.Substring(3));
            Locale.Default = locale;
            var config = new Android.Content.Res.Configuration() { Locale = locale };
            ApplicationContext.Resources.UpdateConfiguration(config, ApplicationContext.Resources.DisplayMetrics);
        }

        protected override IMvxTrace CreateDebugTrace()
        {
            return new DebugTrace();
        }

        protected override IList<Assembly> AndroidViewAssemblies
        {
            get
            {
                var assemblies = base.AndroidViewAssemblies;
                // Lets MvvmCross resolve BindableViewPager when it inflates layouts that use it.
                assemblies.Add(typeof(BindableViewPager).Assembly);
                return assemblies;
            }
        }
    }

    /// <summary>
    /// NoHistory keeps the splash activity out of the back stack once it has moved on.
    /// </summary>
    [Activity(Label = "Dalrara", MainLauncher = true, Icon = "@drawable/Icon", Theme = "@style/Theme.Splash", NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait , ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
    public class SplashScreen : MvxSplashScreenActivity
    {
        public SplashScreen() : base(Resource.Layout.Splashscreen)
        {
        }
    }
}
