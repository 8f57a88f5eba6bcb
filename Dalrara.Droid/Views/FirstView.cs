/*
 * Runs a full-screen, portrait screen for FirstViewModel that pages through content in a
 * BindableViewPager. The top Next and Previous buttons move the pager one step from the view
 * model's ItemS index. A call button, a login-screen button and an Enter handler on a text field
 * sit alongside a language button. The language button opens a single-choice dialog from
 * OnCreateDialog. Choosing a row saves a numeric code to Settings and Dalrara.Core.App.Language,
 * switches the locale in SetLaunge, reinitialises the view model and recreates the activity.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Cirrious.MvvmCross.Droid.Views;
using Android.Content;
using Android.Net;



using Dalrara.Core.ViewModels;
using Android.Widget;
using Dalrara.Droid.Adapter;
using LoginScreen;



namespace Dalrara.Droid.Views
{
	/// <summary>
	/// The Activity for the first view.
	/// </summary>
	/// <remarks>
	/// This Activity for (FirstView.cs) viewmodel
	/// </remarks>
	[Activity(Label = "View for FirstViewModel", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.Locale)]
	public class FirstView : MvxActivity
	{

		/// <summary>
		/// Gets or sets the view model.
		/// </summary>
		/// <value>The view model.</value>
		public new FirstViewModel ViewModel
		{
			// The cast throws InvalidCastException if a view model of another type has been
			// attached.
			get { return (FirstViewModel)base.ViewModel; }
			set { base.ViewModel = value; }
		}

		/// <remarks>
		/// This code will be executed on creation First View
		/// </remarks>
		protected override void OnViewModelSet()
		{

			ActionBar.Hide();

			SetContentView(Resource.Layout.activity_login);

			Window.AddFlags (WindowManagerFlags.Fullscreen);

			BindableViewPager pager = FindViewById<BindableViewPager>(Resource.Id.pager);

			FindViewById<Button>(Resource.Id.buttonTopNext).Click += delegate {
				// Movement is computed from ItemS rather than from the pager itself, so ItemS must
				// track the visible page; for example, ItemS 2 scrolls smoothly to page 3.
				pager.SetCurrentItem (ViewModel.ItemS + 1, true);
			};

			FindViewById<Button>(Resource.Id.buttonTopPrevious).Click += delegate {
				// On the first page this requests index -1.
				pager.SetCurrentItem(ViewModel.ItemS-1, true);
			};

			FindViewById<ImageButton>(Resource.Id.imageButtonCall).Click += delegate {
				// ActionCall places the call directly rather than opening the dialer, which
				// Android allows only with the CALL_PHONE permission.
				var uri = Android.Net.Uri.Parse ("tel:*0171");
				var intent = new Intent (Intent.ActionCall, uri);
				StartActivity (intent);
			};

			var languageBut = FindViewById<ImageButton>(Resource.Id.imageButtonLanguage);
				languageBut.Click += delegate {
					ShowDialog(LIST_DIALOG);
				};

			FindViewById<ImageButton>(Resource.Id.changeLanguage).Click += (sender, e) => {
					LoginScreenControl<CredentialsProvider, DefaultLoginScreenMessages>.Activate(this);
			    };	

			EditText editText = FindViewById<EditText> (Resource.Id.editText);
			editText.KeyPress += (sender, e) => {
				// Only a key-down Enter toggles IsChosen and calls DoGoListView; any other key is
				// marked unhandled so the EditText still processes normal typing.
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

			// Android calls this only the first time an id is shown and reuses the dialog
			// afterwards.
			switch (id)
			{
			case LIST_DIALOG:
				AlertDialog.Builder builder = new AlertDialog.Builder(this);
				builder.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
				builder.SetTitle(Resource.String.language);
				// Stored codes are 1-based and rows are 0-based, so code "1" preselects row 0;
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

			// The row's displayed text decides the language, so this literal must match the
			// Russian entry in the languages array; any other row maps to code "1" and az-AZ.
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

			// Recreate rebuilds the activity so the layout and strings reload in the newly applied
			// locale.
			this.Recreate();
			_dialog.Dismiss();
		}

		private void SetLaunge(string languageIso)
		{
			// A tag such as "az-AZ" splits into language "az" (characters 0–1) and country "AZ"
			// (from index 3); tags shorter than four characters make Substring throw.
			var locale = new Java.Util.Locale (languageIso.Substring (0, 2), languageIso.Substring (3));
			Java.Util.Locale.Default = locale;
			var config = new Android.Content.Res.Configuration { Locale = locale };
			// Pushes the locale into the base context's resources so later lookups use it.
			BaseContext.Resources.UpdateConfiguration (config, BaseContext.Resources.DisplayMetrics);
		}
	}
}
