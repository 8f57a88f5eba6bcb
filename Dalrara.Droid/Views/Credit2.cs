/*
 * Shows the Credit2ViewModel form, with a Datebirth field edited through a DatePickerDialog whose
 * result is written to ViewModel.ViewModel.Datebirth and echoed back into the text. The next
 * button moves on with DoGoForm3 only when CheckPopulateFields passes. Each resume exits through
 * DoGoExit when Core.App.CloseCredit2 is set. The language picker saves the choice to Settings and
 * Core.App, switches the locale and recreates the activity.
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
    class Credit2 : MvxActivity
    {
        const int ListDialog = 2;
        /// <summary>
        /// Dialog id 0 for the date picker, kept distinct from ListDialog (2) so OnCreateDialog can
        /// tell the two apart.
        /// </summary>
        const int DATE_DIALOG_ID = 0;
        Android.App.AlertDialog _dialog;
        EditText datePickerText;
        Timer timer = new Timer();
        public new Credit2ViewModel ViewModel
        {
            get { return (Credit2ViewModel)base.ViewModel; }
            set { base.ViewModel = value; }
        }

        protected override void OnViewModelSet()
        {
            ActionBar.Hide();
            SetContentView(Resource.Layout.Credit2);
            Window.AddFlags(WindowManagerFlags.Fullscreen);

            datePickerText = FindViewById<EditText>(Resource.Id.editText1);
            datePickerText.Click += (sender, e) =>
                {
                    ShowDialog(DATE_DIALOG_ID);
                };
            // Fills the field from the current Datebirth before any date is picked.
            UpdateDisplay();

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


            var button = FindViewById<ImageButton>(Resource.Id.imageButton1);
            button.Click += (sender, e) =>
            {
                var alert = new AlertDialog.Builder(this);

                if (!ViewModel.CheckPopulateFields())
                {
                    alert.SetTitle(Resource.String.CheckDataError1);
                    alert.SetMessage(Resource.String.CheckDataError2);
                    alert.Show();
                    return;
                }
                // Reached only when validation passes; otherwise the error alert shows and the
                // screen stays.
                ViewModel.DoGoForm3();
            };

        }
        protected override void OnResume()
        {
            base.OnResume();
            // Runs on every resume, so returning to this screen while CloseCredit2 is set leaves
            // it immediately.
            CloseViewModel();
        }
        void CloseViewModel()
        {


            if (Core.App.CloseCredit2)
            {
                ViewModel.DoGoExit();
            }
          


        }


        void UpdateDisplay()
        {
            // Format "d" is the current culture's short date pattern, so the text changes form
            // after a locale switch.
            datePickerText.Text = ViewModel.ViewModel.Datebirth.ToString("d");
        }

        void OnDateSet(object sender, DatePickerDialog.DateSetEventArgs e)
        {
            ViewModel.ViewModel.Datebirth = e.Date;
            UpdateDisplay();
        }

        /// <summary>
        /// Android builds a managed dialog once per id and reuses it on later ShowDialog calls.
        /// This overload returns null for any id it does not know.
        /// </summary>
        protected override Dialog OnCreateDialog(int id)
        {
            switch (id)
            {
                case DATE_DIALOG_ID:
                    // DatePickerDialog months run 0 to 11 while DateTime months run 1 to 12, hence
                    // Month - 1: a March date opens the picker on month index 2.
                    return new DatePickerDialog(this, OnDateSet, ViewModel.ViewModel.Datebirth.Year, ViewModel.ViewModel.Datebirth.Month - 1, ViewModel.ViewModel.Datebirth.Day);
                case ListDialog:
                    var builder = new AlertDialog.Builder(this);
                    builder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
                    builder.SetTitle(Resource.String.Langu);
                    // The checked index is the language code minus one.
                    builder.SetSingleChoiceItems(Resource.Array.language_arrays, int.Parse(Core.App.Language) - 1, ListClicked);
                    builder.SetCancelable(true);
                    _dialog = builder.Create();
                    return _dialog;

            }
            return null;
        }
        void ListClicked(object sender, DialogClickEventArgs args)
        {
            var settings = new Settings();
            var languages = Resources.GetStringArray(Resource.Array.language_arrays);

            // Only the Russian label selects code "2"; every other entry gives "1".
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
            // Recreate reloads the layout and strings under the new locale.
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
