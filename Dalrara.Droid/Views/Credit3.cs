/*
 * Shows the Credit3ViewModel form. Its next button moves on with DoGoForm4 only when
 * CheckPopulateFields passes, and each resume exits through DoGoExit when Core.App.CloseCredit3 is
 * set. The call, back and language buttons match the other screens; the language choice is saved
 * to Settings and Core.App before the activity is recreated.
 */
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Views;
using Cirrious.MvvmCross.Droid.Views;
using Android.App;
using Android.Net;
using Android.Widget;
using Cirrious.MvvmCross.ViewModels;
using Java.Util;
using LoginScreen;
using Dalrara.Core.ViewModels;
using Timer = System.Timers.Timer;

namespace Dalrara.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
    class Credit3 : MvxActivity
    {
        /// <summary>
        /// Id under which the language picker is shown and created.
        /// </summary>
        const int ListDialog = 2;
        Android.App.AlertDialog _dialog;
        Timer timer = new Timer();
        public new Credit3ViewModel ViewModel
        {
            get { return (Credit3ViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnViewModelSet()
        {
            ActionBar.Hide();
            SetContentView(Resource.Layout.Credit3);
            Window.AddFlags(WindowManagerFlags.Fullscreen);

            var call = FindViewById<ImageButton>(Resource.Id.CallButton);
            call.Click += (sender, e) =>
            {
                // ActionCall dials at once, without the dialer screen, and requires the call-phone
                // permission.
                var uri = Uri.Parse("tel:*0171");
                var intent = new Intent(Intent.ActionCall, uri);
                StartActivity(intent);
            };

            var language = FindViewById<ImageButton>(Resource.Id.button1);
            language.Click += (sender, e) =>
            {
                ShowDialog(ListDialog);
            };
            FindViewById<ImageButton>(Resource.Id.Back).Click += delegate
            {
                LoginScreenControl<CredentialsProvider, DefaultLoginScreenMessages>.Activate(this);
            };


            var button = FindViewById<ImageButton>(Resource.Id.imageButton1);
            button.Click += (sender, e) =>
            {
                var alert = new AlertDialog.Builder(this);

                // An incomplete form shows the error alert and stops here, so DoGoForm4 is never
                // called for it.
                if (!ViewModel.CheckPopulateFields())
                {
                    alert.SetTitle(Resource.String.CheckDataError1);
                    alert.SetMessage(Resource.String.CheckDataError2);
                    alert.Show();
                    return;
                }
                ViewModel.DoGoForm4();
            };

        }
        protected override void OnResume()
        {
            base.OnResume();
            // Checked on every resume, the first one included, so reaching this screen while
            // CloseCredit3 is set exits it at once.
            CloseViewModel();
        }
        void CloseViewModel()
        {


            if (Core.App.CloseCredit3)
            {
                ViewModel.DoGoExit();
            }
          


        }

        protected override Dialog OnCreateDialog(int id, Android.OS.Bundle args)
        {
            switch (id)
            {
                case ListDialog:
                    var builder = new AlertDialog.Builder(this);
                    builder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
                    builder.SetTitle(Resource.String.Langu);
                    // The index is the code minus one: a stored "2" pre-selects the second entry.
                    builder.SetSingleChoiceItems(Resource.Array.language_arrays, int.Parse(Core.App.Language) - 1, ListClicked);
                    builder.SetCancelable(true);
                    _dialog = builder.Create();
                    return _dialog;

            }
            return base.OnCreateDialog(id, args);
        }
        void ListClicked(object sender, DialogClickEventArgs args)
        {
            var settings = new Settings();
            var languages = Resources.GetStringArray(Resource.Array.language_arrays);

            // Labels are compared as text, so only the Russian entry gives code "2"; every other
            // entry falls to "1".
            if (languages[args.Which] == "Русский язык")
            {
                settings.SaveSettings("Language", "2");
                Core.App.Language = "2";
                SetLaunge("ru-RU");
            }
            else
            {
                settings.SaveSettings("Language", "1");
                Core.App.Language = "1";
                SetLaunge("az-AZ");
            }
            // Rebuilds the activity so its resources load under the new locale.
            Recreate();
            _dialog.Dismiss();
        }

        void SetLaunge(string languageIso)
        {
            // Substring(3) takes everything after the dash, so the tag needs its dash at index 2,
            // as in "ru-RU".
            var locale = new Locale(languageIso.Substring(0, 2), languageIso.Substring(3));
            Locale.Default = locale;
            var config = new Android.Content.Res.Configuration() { Locale = locale };
            // Updates this activity's base context resources; Setup does the same on the
            // application context.
            BaseContext.Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
        }
    }
}
