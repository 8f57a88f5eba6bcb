/*
 * Runs a full-screen, portrait screen for CategorysViewModel and wires its buttons and text field
 * once the view model is attached. The language button opens a single-choice dialog built in
 * OnCreateDialog. Picking a row in ListClicked stores a numeric language code in Settings and
 * Dalrara.Core.App.Language, applies the matching locale through SetLaunge, reinitialises the view
 * model and recreates the activity. The dialog's preselected row is derived from that same code,
 * so the codes and the order of the languages array must stay in step.
 */
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Cirrious.MvvmCross.Droid.Views;
using Android.Content;
using Dalrara.Core.ViewModels;
using LoginScreen;
using Android.Net;


namespace Dalrara.Droid.Views
{
	/// <summary>
	/// The Activity for the categories.
	/// </summary>
	/// <remarks>
	/// Produces a full screen interface with the action bar hidden.
	/// </remarks>
	[Activity(Label = "Addition View", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Locale)]
	public class CategorysView : MvxActivity
	{
		/// <summary>
		/// Gets or sets the view model.
		/// </summary>
		/// <value>The view model.</value>
		public new CategorysViewModel ViewModel
		{
			// The cast throws InvalidCastException if a view model of another type has been
			// attached.
			get { return (CategorysViewModel)base.ViewModel; }
			set { base.ViewModel = value; }
		}

		/// <remarks>
		/// This code will be executed on creation of activity
		/// </remarks>
		protected override void OnViewModelSet()
		{

			ActionBar.Hide();

			SetContentView(Resource.Layout.CategorysViewLayoutSample);

			Window.AddFlags (WindowManagerFlags.Fullscreen);

			// ActionCall places the call directly rather than opening the dialer, which Android
			// allows only with the CALL_PHONE permission.
			FindViewById<ImageButton>(Resource.Id.imageButtonCall).Click += delegate {
				var uri = Android.Net.Uri.Parse ("tel:*0171");
				var intent = new Intent (Intent.ActionCall, uri);
				StartActivity (intent);
			};

			var languegeButt = FindViewById<ImageButton>(Resource.Id.imageButtonLanguage);
			languegeButt.Click += delegate {
				ShowDialog (LIST_DIALOG);
			};

			FindViewById<ImageButton>(Resource.Id.changeLanguage).Click += (sender, e) => {
				LoginScreenControl<CredentialsProvider, DefaultLoginScreenMessages>.Activate(this);
			};		

			EditText editText = FindViewById<EditText> (Resource.Id.editText);
			// Only a key-down Enter toggles IsChosen and navigates through DoGoListView; any other
			// key is marked unhandled so the EditText still receives ordinary typing.
			editText.KeyPress += (sender, e) => {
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
		/// Creating a dialog for choosing language
		/// </summary>
		/// <param name="id">Identifier for dialog</param>
		/// <param name="args">Arguments</param>
		protected override Dialog OnCreateDialog(int id, Bundle args)
		{
			// Android calls this only the first time an id is shown and reuses that dialog
			// afterwards, so the preselected row reflects the language code at creation.
			switch (id)
			{
			case LIST_DIALOG:
				AlertDialog.Builder builder = new AlertDialog.Builder(this);
				builder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
				builder.SetTitle(Resource.String.language);
				// Stored codes are 1-based and rows are 0-based, so code "2" preselects row 1;
				// int.Parse throws if Language is not numeric.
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

			// The choice is matched on the row's displayed text, so the Russian entry in the
			// languages array must equal this literal exactly; every other row falls back to code
			// "1" and az-AZ.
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

			// Recreating rebuilds the activity so its layout and strings reload under the locale
			// that SetLaunge just applied.
			this.Recreate();
			_dialog.Dismiss();
		}

		private void SetLaunge(string languageIso)
		{
			// A five-character tag such as "ru-RU" gives language "ru" (characters 0–1) and
			// country "RU" (from index 3); a shorter string makes Substring throw.
			var locale = new Java.Util.Locale (languageIso.Substring (0, 2), languageIso.Substring (3));
			Java.Util.Locale.Default = locale;
			var config = new Android.Content.Res.Configuration { Locale = locale };
			// Updates the base context's resources so that later resource lookups resolve against
			// the new locale.
			BaseContext.Resources.UpdateConfiguration (config, BaseContext.Resources.DisplayMetrics);
		}
	}
}
