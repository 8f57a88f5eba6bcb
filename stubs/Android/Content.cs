// Stand-in for Xamarin.Android's Android.Content, Android.Content.PM and Android.Content.Res (not Android):
// contexts, intents, shared preferences kept in a file of the phone's data folder, and resources read
// from the app's Resources/values folders in the configured language.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.Res;
using Android.Util;

namespace Android.Content
{
    public abstract class Context
    {
        public virtual Resources Resources
        {
            get { return Application.Context.Resources; }
        }

        public Context ApplicationContext
        {
            get { return Application.Context; }
        }

        public string GetText(int resId)
        {
            return Resources.GetText(resId);
        }

        public virtual void StartActivity(Intent intent)
        {
            Device.RunOnUiThread(() => Device.Start(this, intent));
        }

        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return new FileSharedPreferences(Path.Combine(Device.DataDirectory, "shared_prefs", name + ".xml"));
        }
    }

    public class Intent
    {
        public const string ActionCall = "android.intent.action.CALL";

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }
        internal Type ComponentType { get; private set; }
        internal object Extra { get; set; }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; private set; }
    }

    public enum FileCreationMode
    {
        Private = 0
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        bool Commit();
    }

    /// <summary>
    /// Kept as Android keeps them: shared_prefs/NAME.xml, a map of named strings.
    /// </summary>
    class FileSharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        static readonly object Gate = new object();
        readonly string _path;
        XElement _edits = new XElement("map");

        public FileSharedPreferences(string path)
        {
            _path = path;
        }

        XElement Load()
        {
            return File.Exists(_path) ? XDocument.Load(_path).Root : new XElement("map");
        }

        public string GetString(string key, string defValue)
        {
            lock (Gate)
            {
                var value = Load().Elements("string").FirstOrDefault(e => (string)e.Attribute("name") == key);
                return value == null ? defValue : value.Value;
            }
        }

        public ISharedPreferencesEditor Edit()
        {
            _edits = new XElement("map");
            return this;
        }

        public ISharedPreferencesEditor PutString(string key, string value)
        {
            _edits.Add(new XElement("string", new XAttribute("name", key), value));
            return this;
        }

        public bool Commit()
        {
            lock (Gate)
            {
                var map = Load();
                foreach (var edit in _edits.Elements())
                {
                    map.Elements("string").Where(e => (string)e.Attribute("name") == (string)edit.Attribute("name")).Remove();
                    map.Add(edit);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(_path));
                map.Save(_path);
                // Always true or an exception in this stub; Android's Commit returns false when
                // the write fails.
                return true;
            }
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1
    }

    [Flags]
    public enum ConfigChanges
    {
        Locale = 4,
        KeyboardHidden = 32,
        Orientation = 128
    }
}

namespace Android.Content.Res
{
    public class Configuration
    {
        public Java.Util.Locale Locale { get; set; }
    }

    /// <summary>
    /// Strings and string arrays of the configured language's values folder, else of the default one.
    /// </summary>
    public class Resources
    {
        public Resources()
        {
            Configuration = new Configuration { Locale = new Java.Util.Locale(Device.Language) };
            DisplayMetrics = new DisplayMetrics();
        }

        public Configuration Configuration { get; private set; }
        public DisplayMetrics DisplayMetrics { get; private set; }

        public void UpdateConfiguration(Configuration config, DisplayMetrics metrics)
        {
            // Only the locale is copied and the metrics are ignored; Android applies the whole
            // configuration and the display metrics.
            Configuration.Locale = config.Locale;
        }

        public string GetString(int id)
        {
            return Value("string", Device.ResourceName("String", id)).Value;
        }

        public string GetText(int id)
        {
            return GetString(id);
        }

        public string[] GetStringArray(int id)
        {
            return Value("string-array", Device.ResourceName("Array", id)).Elements("item").Select(e => e.Value).ToArray();
        }

        internal XElement Value(string element, string name)
        {
            return Device.Value(Configuration.Locale.Language, element, name);
        }

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}
