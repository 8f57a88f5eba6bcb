/*
 * Shows the Credit4ViewModel form. Its OK button validates with CheckPopulateFields, creates the
 * order and shows a confirmation. It then exits through DoGoExit as a repeating 1250 ms timer
 * ticks, gated by the app-wide Core.App.CloseCredit4 flag. The call, back and language buttons
 * match the other screens; the language choice is saved to Settings and Core.App before the
 * activity is recreated.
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
    class Credit4 : MvxActivity
    {
        const int ListDialog = 2;
        Android.App.AlertDialog _dialog;
        Timer timer = new Timer();
        public new Credit4ViewModel ViewModel
        {
            get { return (Credit4ViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnViewModelSet()
        {
            ActionBar.Hide();
            SetContentView(Resource.Layout.Credit4);
            Window.AddFlags(WindowManagerFlags.Fullscreen);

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


            var button = FindViewById<Button>(Resource.Id.btn_ok);
            button.Click += (sender, e) =>
            {
                // While the confirmation delay runs, the order is already made.
                if (timer.Enabled)
                    return;
                var alert = new AlertDialog.Builder(this);

                if (!ViewModel.CheckPopulateFields())
                {
                    alert.SetTitle(Resource.String.CheckDataError1);
                    alert.SetMessage(Resource.String.CheckDataError2);
                    alert.Show();
                    return;
                }
                // Reached only with a complete form; an incomplete one gets the error alert and no
                // order.
                ViewModel.CreationOrder();

                alert.SetTitle(Resource.String.CheckDataError1);
                alert.SetMessage(GetText(Resource.String.CheckDataOk));
                alert.Show();
                // The timer repeats every 1250 ms until CloseViewModel stops it. With CloseCredit4
                // false at the start, the screen exits on the second tick, about 2500 ms in.
                timer.AutoReset = true;
                timer.Interval = 1250;
                timer.Elapsed += (sender, e) =>
                {
                    CloseViewModel();
                };
                timer.Start();
            };

        }
        /// <summary>
        /// The flag lives on Core.App rather than on this activity, and this method sets it to true
        /// without clearing it. Once an earlier order has set it, a later order exits on the first
        /// tick, after 1250 ms.
        /// </summary>
        void CloseViewModel()
        {


            if (Core.App.CloseCredit4)
            {
                timer.Stop();
                ViewModel.DoGoExit();
            }
            // Set after the check, so a tick that finds the flag false only arms the exit for the
            // next tick.
            Core.App.CloseCredit4 = true;


        }


        protected override Dialog OnCreateDialog(int id, Android.OS.Bundle args)
        {
            switch (id)
            {
                case ListDialog:
                    var builder = new AlertDialog.Builder(this);
                    builder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
                    builder.SetTitle(Resource.String.Langu);
                    // A stored "1" checks index 0, and a stored "2" checks index 1.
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

            // Compares the chosen label with the Russian entry; all other entries save code "1"
            // and switch to az-AZ.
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
            // Recreate rebuilds the activity so its strings load in the new locale.
            Recreate();
            _dialog.Dismiss();
        }

        void SetLaunge(string languageIso)
        {
            // "az-AZ" splits into language "az" and country "AZ".
            var locale = new Locale(languageIso.Substring(0, 2), languageIso.Substring(3));
            Locale.Default = locale;
            var config = new Android.Content.Res.Configuration() { Locale = locale };
            BaseContext.Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
        }
    }
}
