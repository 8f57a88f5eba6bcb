using Android.App;
using Android.Content;

namespace Dalrara.Droid
{
    /// <summary>
    /// The app's saved choices (language, sorting, sign-in), kept in the phone's shared preferences so
    /// that a later start reads what an earlier one saved.
    /// </summary>
    public class Settings
    {
        readonly ISharedPreferences preferences = Application.Context.GetSharedPreferences("Dalrara", FileCreationMode.Private);

        /// <summary>
        /// A key never saved gives "".
        /// </summary>
        public string RetrieveSettings(string key)
        {
            return preferences.GetString(key, "");
        }

        public void SaveSettings(string key, string value)
        {
            var editor = preferences.Edit();
            editor.PutString(key, value);
            editor.Commit();
        }
    }
}
