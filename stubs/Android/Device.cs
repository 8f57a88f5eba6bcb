// Stand-in for the Android device under the app (not Android): the activity back stack, the user interface
// thread and its queue, the app's resources read from its Resources/ folder, its manifest's permissions,
// layout inflation, and what the app started outside itself. stubs/Phone drives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.OS;

[assembly: InternalsVisibleTo("Phone")]

namespace Android.App
{
    internal static class Device
    {
        static readonly Queue<Action> Pending = new Queue<Action>();
        static readonly Dictionary<string, Dictionary<string, int>> Ids = new Dictionary<string, Dictionary<string, int>>();
        static readonly Dictionary<string, XElement[]> Values = new Dictionary<string, XElement[]>();
        static Thread _uiThread;
        static int _nextId = 0x7f700000;

        public static readonly List<Activity> BackStack = new List<Activity>();
        public static readonly List<string> Outside = new List<string>();
        public static Assembly AppAssembly { get; private set; }
        public static string AppDirectory { get; private set; }

        /// <summary>
        /// The device language: the language part of LANG ("ru_RU.UTF-8" gives "ru").
        /// </summary>
        public static string Language
        {
            get
            {
                var lang = Environment.GetEnvironmentVariable("LANG") ?? "";
                lang = lang.Split('_', '.', '-')[0].ToLowerInvariant();
                return lang == "" || lang == "c" || lang == "posix" ? "en" : lang;
            }
        }

        /// <summary>
        /// The phone's data folder (shared preferences), named by the PHONE_DATA setting.
        /// </summary>
        public static string DataDirectory
        {
            get { return Environment.GetEnvironmentVariable("PHONE_DATA") ?? Path.Combine(Path.GetTempPath(), "dalrara-phone"); }
        }

        public static Activity Top
        {
            get { return BackStack.LastOrDefault(); }
        }

        public static bool IsUiThread
        {
            get { return Thread.CurrentThread == _uiThread; }
        }

        /// <summary>
        /// Installs the app and launches the activity marked MainLauncher = true, on this thread, which
        /// becomes the user interface thread.
        /// </summary>
        public static void Launch(Assembly app)
        {
            _uiThread = Thread.CurrentThread;
            AppAssembly = app;
            AppDirectory = Path.GetDirectoryName(app.Location);
            var resource = app.GetTypes().First(t => t.Name == "Resource" && t.GetNestedType("Layout") != null);
            foreach (var kind in resource.GetNestedTypes())
                Ids[kind.Name] = kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int))
                    .GroupBy(f => f.Name).ToDictionary(g => g.Key, g => (int)g.First().GetValue(null));
            Application.Context = new Application();
            var launcher = app.GetTypes().First(t => t.GetCustomAttributes<ActivityAttribute>().Any(a => a.MainLauncher));
            Start(null, new Intent(Application.Context, launcher));
        }

        public static void Post(Action action)
        {
            lock (Pending)
                Pending.Enqueue(action);
        }

        /// <summary>
        /// Runs on the user interface thread what other threads posted to it, until nothing is left.
        /// </summary>
        public static void RunPending()
        {
            while (true)
            {
                Action action;
                lock (Pending)
                {
                    if (Pending.Count == 0)
                        return;
                    action = Pending.Dequeue();
                }
                action();
            }
        }

        public static void RunOnUiThread(Action action)
        {
            if (IsUiThread)
                action();
            else
                Post(action);
        }

        public static void Start(Context from, Intent intent)
        {
            if (intent.ComponentType == null)
            {
                if (intent.Action == Intent.ActionCall && !HasPermission("android.permission.CALL_PHONE"))
                    throw new Java.Lang.SecurityException("Permission Denial: starting " + intent.Action + " requires android.permission.CALL_PHONE");
                Outside.Add(intent.Action + " " + intent.Data);
                return;
            }
            var previous = Top;
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType, true);
            activity.Intent = intent;
            BackStack.Add(activity);
            activity.PerformCreate(null);
            var attribute = previous == null ? null : previous.GetType().GetCustomAttribute<ActivityAttribute>();
            if (attribute != null && attribute.NoHistory && BackStack.Contains(previous))
                Finish(previous);
        }

        public static void Finish(Activity activity)
        {
            var wasTop = Top == activity;
            if (!BackStack.Remove(activity))
                return;
            activity.PerformDestroy();
            if (wasTop && Top != null)
                Top.PerformResume();
        }

        /// <summary>
        /// Like Android, after the current message: a new instance of the same activity class takes the
        /// old one's place and gets what it retained.
        /// </summary>
        public static void Recreate(Activity activity)
        {
            Post(() =>
            {
                var index = BackStack.IndexOf(activity);
                if (index < 0)
                    return;
                var fresh = (Activity)Activator.CreateInstance(activity.GetType(), true);
                fresh.Intent = activity.Intent;
                fresh.LastNonConfigurationInstance = activity.OnRetainNonConfigurationInstance();
                BackStack[index] = fresh;
                activity.PerformDestroy();
                fresh.PerformCreate(new Bundle());
            });
        }

        static bool HasPermission(string permission)
        {
            var manifest = XDocument.Load(Path.Combine(AppDirectory, "Properties", "AndroidManifest.xml"));
            return manifest.Descendants("uses-permission").Any(e => e.Attributes().Any(a => a.Name.LocalName == "name" && a.Value == permission));
        }

        /// <summary>
        /// The value of a resource constant of the app's R (kind "Layout", "Id", ...), by its name. An id
        /// that only a layout names gets a new value, as aapt would give it.
        /// </summary>
        public static int ResourceId(string kind, string name)
        {
            int id;
            if (!Ids[kind].TryGetValue(name, out id))
                Ids[kind][name] = id = ++_nextId;
            return id;
        }

        public static string ResourceName(string kind, int id)
        {
            return Ids[kind].Where(p => p.Value == id).Select(p => p.Key).FirstOrDefault();
        }

        /// <summary>
        /// The elements of Resources/values-LANGUAGE, then of Resources/values, with that name.
        /// </summary>
        public static XElement Value(string language, string element, string name)
        {
            foreach (var folder in new[] { "values-" + language, "values" })
            {
                XElement[] values;
                if (!Values.TryGetValue(folder, out values))
                {
                    var path = Path.Combine(AppDirectory, "Resources", folder);
                    Values[folder] = values = Directory.Exists(path)
                        ? Directory.GetFiles(path, "*.xml").SelectMany(f => XDocument.Load(f).Root.Elements()).ToArray()
                        : new XElement[0];
                }
                var found = values.FirstOrDefault(e => e.Name.LocalName == element && (string)e.Attribute("name") == name);
                if (found != null)
                    return found;
            }
            throw new Resources.NotFoundException(element + " " + name);
        }

        public static XElement Layout(int layoutResId)
        {
            var name = ResourceName("Layout", layoutResId);
            return XDocument.Load(Path.Combine(AppDirectory, "Resources", "layout", name + ".axml")).Root;
        }
    }
}
