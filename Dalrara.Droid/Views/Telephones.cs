/*
 * Runs a full-screen, portrait screen for TelephonesViewModel built on a BindableViewPager. The
 * top Next and Previous buttons step the pager from the view model's ItemS index. An option button
 * toggles between two icons and records its state in Open. A call button and a login-screen button
 * are wired as well, and Enter in a text field toggles IsChosen and navigates. The language button
 * opens a dialog whose choice is saved as a numeric code, applied as a locale by SetLaunge and
 * followed by view model reinitialisation and activity recreation.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Cirrious.MvvmCross.Droid.Views;
using Android.Views;
using Android.Content;
using Dalrara.Droid.Adapter;
using Dalrara.Core.ViewModels;
using LoginScreen;
using Android.Net;
using Android.Util;

namespace Dalrara.Droid.Views
{
	/// <summary>
	/// Addition view.
	/// </summary>
	[Activity(Label = "Addition View", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Locale)]
	public class Telephones : MvxActivity
	{
		/// <summary>
		/// Starts false and is flipped only by the option button's click handler; it selects which
		/// icon that button shows.
		/// </summary>
		public bool Open{ get; set;}

		/// <summary>
		/// Gets or sets the view model.
		/// </summary>
		/// <value>The view model.</value>
		public new TelephonesViewModel ViewModel
		{
			// The cast throws InvalidCastException if a view model of another type has been
			// attached.
			get { return (TelephonesViewModel)base.ViewModel; }
			set { base.ViewModel = value; }
		}

		/// <remarks>
		/// This code will be executed on creation of Addition View
		/// </remarks>
		protected override void OnViewModelSet()
		{

			ActionBar.Hide();

			SetContentView(Resource.Layout.AdditionalView);

			Window.AddFlags(WindowManagerFlags.Fullscreen);

			BindableViewPager pager = FindViewById<BindableViewPager>(Resource.Id.pager);

			FindViewById<Button>(Resource.Id.buttonTopNext).Click += delegate {
				// The target page is derived from ItemS, so ItemS must reflect the visible page;
				// ItemS 0 goes to page 1.
				pager.SetCurrentItem (ViewModel.ItemS + 1, true);
			};

			FindViewById<Button>(Resource.Id.buttonTopPrevious).Click += delegate {
				pager.SetCurrentItem(ViewModel.ItemS-1, true);
			};

			var OptionButton = FindViewById<ImageButton>(Resource.Id.imageOption);
			OptionButton.Click += delegate {
				// When Open is true the button returns to the optionButton icon and Open becomes
				// false; otherwise it shows backButtonD and Open becomes true. Both branches reset
				// the scale type to FitCenter after swapping the image.
				if (Open) {
					Open = false;
					OptionButton.SetImageResource (Resource.Drawable.optionButton);
					OptionButton.SetScaleType (ImageView.ScaleType.FitCenter);

				} else {
					Open = true;
					OptionButton.SetImageResource (Resource.Drawable.backButtonD);
					OptionButton.SetScaleType (ImageView.ScaleType.FitCenter);
				}
			};

			FindViewById<ImageButton>(Resource.Id.imageButtonCall).Click += delegate {
				// ActionCall dials without showing the dialer first and needs the CALL_PHONE
				// permission.
				var uri = Android.Net.Uri.Parse ("tel:*0171");
				var intent = new Intent (Intent.ActionCall, uri);
				StartActivity (intent);
			};

			var languageButt = FindViewById<ImageButton>(Resource.Id.imageButtonLanguage);
			languageButt.Click += delegate {
				ShowDialog(LIST_DIALOG);
			};

			FindViewById<ImageButton>(Resource.Id.changeLanguage).Click += (sender, e) => {
				LoginScreenControl<CredentialsProvider, DefaultLoginScreenMessages>.Activate(this);
			};

				EditText editText = FindViewById<EditText> (Resource.Id.editText);
				editText.KeyPress += (sender, e) => {
					// Only a key-down Enter toggles IsChosen and triggers DoGoListView; other keys
					// are left unhandled so typing still reaches the field.
					if (e.Event.Action == KeyEventActions.Down && e.KeyCode == Keycode.Enter) {
						ViewModel.IsChosen = !ViewModel.IsChosen;
						ViewModel.DoGoListView ();
					} else
						e.Handled = false;
				};

		}

		/// <summary>
		/// Shared by ShowDialog and OnCreateDialog to identify the language dialog.
		/// </summary>
		private const int LIST_DIALOG = 2;
		private AlertDialog _dialog;

		/// <summary>
		/// Create the dialog for changing language
		/// </summary>
		/// <param name="id">Identifier dialog</param>
		/// <param name="args">Arguments</param>
		/// <returns>The created dialog.</returns>
		protected override Dialog OnCreateDialog(int id, Bundle args)
		{
			switch (id)
			{
			case LIST_DIALOG:
				AlertDialog.Builder builder = new AlertDialog.Builder(this);
				builder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
				builder.SetTitle(Resource.String.language);
				// The stored 1-based code becomes a 0-based preselected row, so code "2" checks
				// row 1; int.Parse throws on a non-numeric Language.
				builder.SetSingleChoiceItems(Resource.Array.languages, (int.Parse(Dalrara.Core.App.Language) - 1), ListClicked);
				builder.SetCancelable(true);
				_dialog = builder.Create();
				return _dialog;
			}
			return base.OnCreateDialog(id, args);
		}

		/// <summary>
		/// Raises the list clicked event.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="args">Arguments.</param>
		private void ListClicked(object sender, DialogClickEventArgs args)
		{

			Settings settings = new Settings ();
			var lang = Resources.GetStringArray (Resource.Array.languages);

			// The selection is matched by the row's text, so the Russian label in the languages
			// array must equal this literal; every other row yields code "1" and az-AZ.
			if (lang[args.Which] == "Русский язык") {
				settings.SaveSettings ("Language", "2");
				Dalrara.Core.App.Language = "2";
				SetLaunge ("ru-RU");
			} else {
				settings.SaveSettings ("Language", "1");
				Dalrara.Core.App.Language = "1";
				SetLaunge ("az-AZ");
			}

			ViewModel.initialization ();

			// Recreating the activity reloads its layout and strings under the locale just set.
			this.Recreate();
			_dialog.Dismiss();
		}

		/// <summary>
		/// Sets the launge.
		/// </summary>
		/// <param name="languageIso">Language iso.</param>
		private void SetLaunge(string languageIso)
		{
			// Expects a tag of the form "xx-YY"; "ru-RU" yields language "ru" and country "RU",
			// and shorter input makes Substring throw.
			var locale = new Java.Util.Locale (languageIso.Substring (0, 2), languageIso.Substring (3));
			Java.Util.Locale.Default = locale;
			var config = new Android.Content.Res.Configuration { Locale = locale };
			BaseContext.Resources.UpdateConfiguration (config, BaseContext.Resources.DisplayMetrics);
		}
	}
}
