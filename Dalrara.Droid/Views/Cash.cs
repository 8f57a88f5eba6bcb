/*
 * Shows the CashViewModel form. On save it validates the form, creates an order, shows a
 * confirmation, and closes the view model after a short delay driven by a System.Timers timer and
 * the CloseCash flag. It also wires up a call button, a back button and a language picker. The
 * picker saves the choice to Settings and Core.App, then recreates the activity so resources
 * reload.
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
using Dalrara.Core.ViewModels;
using Java.Util;
using LoginScreen;
using Timer = System.Timers.Timer;

namespace Dalrara.Droid.Views
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation)]
    public class Cash : MvxActivity
    {
        /// <summary>
        /// Dialog id under which ShowDialog and OnCreateDialog handle the language picker.
        /// </summary>
        const int ListDialog = 2;
        Android.App.AlertDialog _dialog;
        /// <summary>
        /// Stays false until the first timer tick, so the close happens on the second tick. Being
        /// an instance field, it starts false again in each new activity.
        /// </summary>
        bool CloseCash = false;
        Timer timer = new Timer();
        public new CashViewModel ViewModel
        {
            get { return (CashViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnViewModelSet()
        {
            ActionBar.Hide();
            SetContentView(Resource.Layout.Cash);
            Window.AddFlags(WindowManagerFlags.Fullscreen);

            var save = FindViewById<Button>(Resource.Id.SaveCash);
            save.Click += (sender, e) =>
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
                // Reached only when CheckPopulateFields passes; an incomplete form gets the error
                // alert and no order.
                ViewModel.CreationOrder();

                alert.SetTitle(Resource.String.CheckDataError1);
                alert.SetMessage(GetText(Resource.String.CheckDataOk));
                alert.Show();
                // AutoReset keeps the timer ticking every 1250 ms. CloseViewModel needs two ticks,
                // so the view model closes about 2500 ms after the confirmation appears.
                timer.AutoReset = true;
                timer.Interval = 1250;
                timer.Elapsed += (sender, e) =>
                {
                    CloseViewModel();
                };
                timer.Start();
            };




            var call = FindViewById<ImageButton>(Resource.Id.CallButton);
            call.Click += (sender, e) =>
            {
                var uri = Uri.Parse("tel:*0171");
                // ActionCall places the call straight away instead of opening the dialer, which
                // requires the call-phone permission.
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

        }
        /// <summary>
        /// Called from the timer's Elapsed event. The first call only sets CloseCash; the second
        /// stops the timer and calls CloseModel.
        /// </summary>
        void CloseViewModel()
        {


            if (CloseCash)
            {
                timer.Stop();
                ViewModel.CloseModel();
            }
            CloseCash = true;


        }

        protected override Dialog OnCreateDialog(int id, Android.OS.Bundle args)
        {
            switch (id)
            {
                case ListDialog:
                    var builder = new AlertDialog.Builder(this);
                    builder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
                    builder.SetTitle(Resource.String.Langu);
                    // Pre-checks the current language by using the code minus one: code "1" maps
                    // to index 0 and "2" to index 1, so the array order must match the codes.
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

            // The chosen label is compared as text with the Russian entry; any other entry saves
            // code "1" with the az-AZ locale.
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
            // Reinitialises the view model, then Recreate rebuilds the activity so its layout and
            // strings load under the new locale.
            ViewModel.initialization();
            Recreate();
            _dialog.Dismiss();
        }

        void SetLaunge(string languageIso)
        {
            var locale = new Locale(languageIso.Substring(0, 2), languageIso.Substring(3));
            Locale.Default = locale;
            var config = new Android.Content.Res.Configuration() { Locale = locale };
            BaseContext.Resources.UpdateConfiguration(config, BaseContext.Resources.DisplayMetrics);
        }
    }
}
