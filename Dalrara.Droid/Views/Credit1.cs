/*
 * Shows the Credit1ViewModel form and keeps its sum and image in step with the editText1 field,
 * refreshing both on click and on key events. On resume, it leaves the screen through DoGoExit
 * when the app-wide Core.App.CloseViewModel flag is set. The call, back and language buttons work
 * as on the other screens: the language choice is saved to Settings and Core.App, the locale is
 * switched, and the activity is recreated.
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
    class Credit1 : MvxActivity
    {
        const int ListDialog = 2;
        Android.App.AlertDialog _dialog;
        Timer timer = new Timer();
        public new Credit1ViewModel ViewModel
        {
            get { return (Credit1ViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnViewModelSet()
        {
            ActionBar.Hide();
            SetContentView(Resource.Layout.Credit1);
            Window.AddFlags(WindowManagerFlags.Fullscreen);

            var downPaymentEditText = FindViewById<EditText>(Resource.Id.editText1);
            downPaymentEditText.Click += (sender, e) =>
                {
    
                    // The fixed ImageUrl assigned right after this replaces whatever
                    // RefreshImageUrl set, so a click always ends on that image.
                    ViewModel.RefreshImageUrl();
                    ViewModel.ImageUrl = "http://images.example/images/app_img/f_chk_on.png";                   
                };
              
            downPaymentEditText.KeyPress += (sender, e) =>
            {
                // Enter on key down refreshes the sum and image, then returns without touching
                // e.Handled.
                if (e.Event.Action == KeyEventActions.Down && e.KeyCode == Keycode.Enter)
                {
                    ViewModel.RefreshSumm();
                    ViewModel.RefreshImageUrl();
                    return;
                }
                // Setting Handled to false passes every other key on to the EditText so typing
                // still works. The sum and image refresh on each such event, key up as well as key
                // down.
                e.Handled = false;
                ViewModel.RefreshSumm();
                ViewModel.RefreshImageUrl();
               };

            var call = FindViewById<ImageButton>(Resource.Id.CallButton);
            call.Click += (sender, e) =>
            {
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

            // Computes the sum for the field's initial contents.
            ViewModel.RefreshSumm();
        }
        protected override void OnResume()
        {
            base.OnResume();
            // Checked on every resume, including the first one after creation, so arriving at this
            // screen while the flag is set exits it at once.
            CloseViewModel();
        }
        void CloseViewModel()
        {


            if (Core.App.CloseViewModel)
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
                    // The checked item is the stored code minus one: "1" gives index 0, "2" gives
                    // index 1.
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

            // Any label other than the Russian one selects code "1" and az-AZ.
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
            // Recreate rebuilds the activity so strings reload in the new locale; unlike Cash,
            // this screen does not reinitialise the view model first.
            Recreate();
            _dialog.Dismiss();
        }

        void SetLaunge(string languageIso)
        {
            // Expects the form "xx-YY": "az-AZ" gives language "az" and country "AZ".
            var locale = new Locale(languageIso.Substring(0, 2), languageIso.Substring(3));
            Locale.Default = locale;
            var config = new Android.Content.Res.Configuration() { Locale = locale };
            BaseContext.Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
        }
    }
}
