/*
 * Runs a full-screen, portrait screen for TelephonesListViewModel with call, login-screen,
 * language and sorting buttons, plus an Enter handler on a text field. Two dialogs are built in
 * OnCreateDialog and told apart by the LIST_DIALOG and SortingDialog ids. The language dialog
 * saves a numeric code, applies the locale through SetLaunge and recreates the activity. The
 * sorting dialog stores a 1-based sorting code in Dalrara.Core.App.Sorting and in Settings, then
 * reinitialises the view model without recreating the activity. Both dialogs preselect their rows
 * from the stored codes.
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
	/// The Activity for the telephones list.
	/// </summary>
	[Activity(Label = "Addition View", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Locale)]
	public class TelephonesList : MvxActivity
	{

		/// <summary>
		/// Gets or sets the view model.
		/// </summary>
		/// <value>The view model.</value>
		public new TelephonesListViewModel ViewModel
		{
			// The cast throws InvalidCastException if a view model of another type has been
			// attached.
			get { return (TelephonesListViewModel)base.ViewModel; }
			set { base.ViewModel = value; }
		}

		/// <remarks>
		/// This code will be executed on creation of Addition View
		/// </remarks>
		protected override void OnViewModelSet()
		{

			ActionBar.Hide();

			SetContentView(Resource.Layout.TelephonesListView);

			Window.AddFlags (WindowManagerFlags.Fullscreen);

			BindableViewPager pager = FindViewById<BindableViewPager>(Resource.Id.pager); 

			FindViewById<ImageButton>(Resource.Id.imageButtonCall).Click += delegate {
				// ActionCall dials immediately rather than opening the dialer and requires the
				// CALL_PHONE permission.
				var uri = Android.Net.Uri.Parse ("tel:*0171");
				var intent = new Intent (Intent.ActionCall, uri);
				StartActivity (intent);
			};

			var languageButt = FindViewById<ImageButton>(Resource.Id.imageButtonLanguage);
			languageButt.Click += delegate {
				ShowDialog(LIST_DIALOG);
			};

			var btnSorting = FindViewById<ImageButton>(Resource.Id.imageButtonSorting);
			btnSorting.Click += delegate {
				ShowDialog(SortingDialog);
			};

			FindViewById<ImageButton>(Resource.Id.changeLanguage).Click += (sender, e) => {
				LoginScreenControl<CredentialsProvider, DefaultLoginScreenMessages>.Activate(this);
			};	

			EditText editText = FindViewById<EditText> (Resource.Id.editText);
			editText.KeyPress += (sender, e) => {
				// Only a key-down Enter toggles IsChosen and calls DoGoListView; any other key is
				// marked unhandled so the EditText keeps normal input.
				if (e.Event.Action == KeyEventActions.Down && e.KeyCode == Keycode.Enter) {
					ViewModel.IsChosen = !ViewModel.IsChosen;
					ViewModel.DoGoListView ();
				} else
					e.Handled = false;
			};
		}

		private const int LIST_DIALOG = 2;
		/// <summary>
		/// Must differ from LIST_DIALOG so that OnCreateDialog builds the right dialog for each id.
		/// </summary>
		private const int SortingDialog = 3;
		private AlertDialog _dialog;
		private AlertDialog _dialogSorting;

		/// <summary>
		/// Create the dialog for changing language
		/// </summary>
		/// <param name="id">Identifier dialog</param>
		/// <param name="args">Arguments</param>
		/// <returns>The created dialog.</returns>
		protected override Dialog OnCreateDialog(int id, Bundle args)
		{
			// Android calls this once per id and reuses the created dialog on later ShowDialog
			// calls, so the preselected rows come from the codes at first creation.
			switch (id)
			{
			case LIST_DIALOG:
				AlertDialog.Builder builder = new AlertDialog.Builder(this);
				builder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
				builder.SetTitle(Resource.String.language);
				// A 1-based language code maps to a 0-based row, so "2" preselects row 1; a
				// non-numeric Language makes int.Parse throw.
				builder.SetSingleChoiceItems(Resource.Array.languages, (int.Parse(Dalrara.Core.App.Language) - 1), ListClicked);
				builder.SetCancelable(true);
				_dialog = builder.Create();
				return _dialog;

			case SortingDialog:
				AlertDialog.Builder builderSorting = new AlertDialog.Builder(this);
				builderSorting.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
				builderSorting.SetTitle(Resource.String.sortingit);
				// Sorting uses the same 1-based scheme, so Sorting "3" preselects the third row,
				// at index 2; a non-numeric value makes int.Parse throw.
				builderSorting.SetSingleChoiceItems(Resource.Array.SortingItems, (int.Parse(Dalrara.Core.App.Sorting) - 1), SortingClicked);
				builderSorting.SetCancelable(true);
				_dialogSorting = builderSorting.Create();
				return _dialogSorting;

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

			// The row is matched by its displayed text against this Russian label; any other row
			// becomes code "1" with locale az-AZ.
			if (lang[args.Which] == "Русский язык") {
				settings.SaveSettings ("Language", "2");
				Dalrara.Core.App.Language = "2";
				SetLaunge ("ru-RU");
			} else {
				settings.SaveSettings ("Language", "1");
				Dalrara.Core.App.Language = "1";
				SetLaunge ("az-AZ");
			}

			// This handler does not call initialization; Recreate rebuilds the activity under the
			// new locale.
			this.Recreate();
			_dialog.Dismiss();
		}

		/// <summary>
		/// Raises the list sorting clicked event.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="args">Arguments.</param>
		private void SortingClicked(object sender, DialogClickEventArgs args)
		{
			var items = Resources.GetStringArray (Resource.Array.SortingItems);
			// Converts the clicked row back to a 1-based code, so the second row (Which 1) becomes
			// "2"; the same value is written to Settings under the key "Sorting".
			Dalrara.Core.App.Sorting = Convert.ToString (args.Which + 1);
			Settings settings = new Settings ();
			settings.SaveSettings ("Sorting", Convert.ToString (args.Which + 1));
			// Runs only after App.Sorting already holds the new code, and the activity stays in
			// place instead of being recreated.
			ViewModel.initialization ();
			_dialogSorting.Dismiss();
		}

		/// <summary>
		/// Sets the language
		/// </summary>
		/// <param name="languageIso">Language iso.</param>
		private void SetLaunge(string languageIso)
		{
			// A tag such as "ru-RU" gives language "ru" from characters 0–1 and country "RU" from
			// index 3; shorter strings make Substring throw.
			var locale = new Java.Util.Locale (languageIso.Substring (0, 2), languageIso.Substring (3));
			Java.Util.Locale.Default = locale;
			var config = new Android.Content.Res.Configuration { Locale = locale };
			// Applies the locale to the base context's resources so that strings loaded after
			// Recreate use it.
			BaseContext.Resources.UpdateConfiguration (config, BaseContext.Resources.DisplayMetrics);
		}
	}
}
