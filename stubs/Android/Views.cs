// Stand-in for Xamarin.Android's views and widgets (Android.Views, Android.Widget, Android.Support.V4.View)
// and layout inflation (not Android): the members this app calls, with their behaviour on the stand-in
// device: clicks, key events, text, checked state, visibility, item clicks and selection, pages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1
    }

    public enum Keycode
    {
        Enter = 66
    }

    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 1024
    }

    public class KeyEvent
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; private set; }
        public Keycode KeyCode { get; private set; }
    }

    public class Window
    {
        public View DecorView { get; internal set; }

        /// <summary>
        /// This stub ignores the flags, unlike Android, where AddFlags sets them on the window
        /// (Fullscreen hides the status bar).
        /// </summary>
        public void AddFlags(WindowManagerFlags flags)
        {
        }
    }

    public class View
    {
        public View(Context context, IAttributeSet attrs = null)
        {
        }

        public int Id { get; set; }
        public ViewStates Visibility { get; set; }
        internal ViewGroup Parent { get; set; }

        public event EventHandler Click;
        public event EventHandler<KeyEventArgs> KeyPress;

        /// <summary>
        /// A value that the user changed on the view (the name of the property), for two-way bindings.
        /// </summary>
        internal event Action<string> ValueChanged;

        internal void RaiseValueChanged(string property)
        {
            if (ValueChanged != null)
                ValueChanged(property);
        }

        public virtual bool PerformClick()
        {
            if (Click == null)
                return false;
            Click(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// As on Xamarin.Android: a KeyPress handler consumes the key unless it sets Handled to false.
        /// </summary>
        public bool DispatchKeyEvent(KeyEvent e)
        {
            if (KeyPress == null)
                return false;
            var args = new KeyEventArgs(true, e.KeyCode, e);
            KeyPress(this, args);
            return args.Handled;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)FindView(id);
        }

        internal virtual View FindView(int id)
        {
            return Id == id ? this : null;
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e)
            {
                Handled = handled;
                KeyCode = keyCode;
                Event = e;
            }

            public bool Handled { get; set; }
            public Keycode KeyCode { get; private set; }
            public KeyEvent Event { get; private set; }
        }
    }

    public class ViewGroup : View
    {
        readonly List<View> _children = new List<View>();

        public ViewGroup(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }

        public int ChildCount
        {
            get { return _children.Count; }
        }

        public View GetChildAt(int index)
        {
            return _children[index];
        }

        public void AddView(View child)
        {
            child.Parent = this;
            _children.Add(child);
        }

        internal override View FindView(int id)
        {
            return base.FindView(id) ?? _children.Select(c => c.FindView(id)).FirstOrDefault(v => v != null);
        }
    }

    /// <summary>
    /// Builds the views of Resources/layout/NAME.axml: one view per element, its class found by name
    /// among the given assemblies ("Mvx." stands for MvvmCross's views), with its android: id, text, src
    /// and visibility.
    /// </summary>
    internal static class LayoutInflater
    {
        const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        public static View Inflate(Context context, int layoutResId, IList<Assembly> assemblies, Action<View, XElement> inflated)
        {
            return Inflate(context, Device.Layout(layoutResId), assemblies, inflated);
        }

        static View Inflate(Context context, XElement element, IList<Assembly> assemblies, Action<View, XElement> inflated)
        {
            var name = element.Name.LocalName;
            var names = name.StartsWith("Mvx.") ? new[] { "Cirrious.MvvmCross.Binding.Droid.Views." + name.Substring(4) }
                : name.Contains(".") ? new[] { name } : new[] { "Android.Widget." + name, "Android.Views." + name };
            var type = names.SelectMany(n => assemblies.Select(a => a.GetType(n, false, true))).FirstOrDefault(t => t != null);
            if (type == null)
                throw new InvalidOperationException("Binary XML file: Error inflating class " + name);
            var view = (View)Activator.CreateInstance(type, context, null);
            foreach (var attribute in element.Attributes().Where(a => a.Name.NamespaceName == AndroidNamespace))
            {
                var value = attribute.Value;
                var resource = value.Substring(value.IndexOf('/') + 1);
                switch (attribute.Name.LocalName)
                {
                    case "id":
                        view.Id = Device.ResourceId("Id", resource);
                        break;
                    case "text":
                        ((Android.Widget.TextView)view).Text = value.StartsWith("@string/") ? context.Resources.Value("string", resource).Value : value;
                        break;
                    case "src":
                        ((Android.Widget.ImageView)view).SetImageResource(Device.ResourceId("Drawable", resource));
                        break;
                    case "visibility":
                        view.Visibility = value == "gone" ? ViewStates.Gone : value == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
                        break;
                }
            }
            if (inflated != null)
                inflated(view, element);
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Inflate(context, child, assemblies, inflated));
            return view;
        }
    }
}

namespace Android.Widget
{
    using Android.Views;

    public class TextView : View
    {
        public TextView(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }

        public string Text { get; set; }
    }

    public class EditText : TextView
    {
        public EditText(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }
    }

    public class CheckBox : Button
    {
        public CheckBox(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }

        public bool Checked { get; set; }

        public override bool PerformClick()
        {
            Checked = !Checked;
            RaiseValueChanged("Checked");
            return base.PerformClick();
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }

        internal int ImageResource { get; private set; }

        public void SetImageResource(int resId)
        {
            ImageResource = resId;
        }

        /// <summary>
        /// The scale type is ignored in this stub, unlike Android, which uses it to size the
        /// drawable within the view.
        /// </summary>
        public void SetScaleType(ScaleType scaleType)
        {
        }

        public enum ScaleType
        {
            FitCenter
        }
    }

    public class ImageButton : ImageView
    {
        public ImageButton(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }
    }

    public class AdapterView : ViewGroup
    {
        public AdapterView(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        /// <summary>
        /// Only the position reaches the handler in this stub: the view and id arguments are
        /// dropped, whereas Xamarin.Android's ItemClickEventArgs also carries the clicked view and
        /// the row id.
        /// </summary>
        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null)
                return false;
            ItemClick(this, new ItemClickEventArgs(position));
            return true;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; private set; }
        }
    }

    public class ListView : AdapterView
    {
        public ListView(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }
    }

    public class GridView : AdapterView
    {
        public GridView(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }

        public int SelectedItemPosition { get; protected set; }

        public event EventHandler<ItemClickEventArgs> ItemSelected;

        /// <summary>
        /// Selecting another row than the current one raises ItemSelected.
        /// </summary>
        public void SetSelection(int position)
        {
            if (position == SelectedItemPosition)
                return;
            SelectedItemPosition = position;
            if (ItemSelected != null)
                ItemSelected(this, new ItemClickEventArgs(position));
        }
    }
}

namespace Android.Support.V4.View
{
    using Android.Views;

    public abstract class PagerAdapter
    {
        public abstract int Count { get; }
    }

    public class ViewPager : ViewGroup
    {
        PagerAdapter _adapter;

        public ViewPager(Context context, IAttributeSet attrs = null) : base(context, attrs)
        {
        }

        public event EventHandler<PageSelectedEventArgs> PageSelected;

        public int CurrentItem { get; private set; }

        /// <summary>
        /// A new adapter starts again at the first page.
        /// </summary>
        public PagerAdapter Adapter
        {
            get { return _adapter; }
            set
            {
                _adapter = value;
                CurrentItem = 0;
            }
        }

        /// <summary>
        /// The page is kept within the adapter's pages; a page other than the current one raises PageSelected.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            // smoothScroll is ignored in this stub and the page changes at once, unlike Android,
            // which animates the scroll when it is true.
            if (_adapter == null || _adapter.Count == 0)
                return;
            item = Math.Max(0, Math.Min(item, _adapter.Count - 1));
            if (item == CurrentItem)
                return;
            CurrentItem = item;
            if (PageSelected != null)
                PageSelected(this, new PageSelectedEventArgs(item));
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; private set; }
        }
    }
}

namespace Android.Util
{
    public interface IAttributeSet
    {
    }

    public class DisplayMetrics
    {
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string _uriString;

        Uri(string uriString)
        {
            _uriString = uriString;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString);
        }

        public override string ToString()
        {
            return _uriString;
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        static bool _initialized;

        /// <summary>
        /// Once: runs the app's Resource.UpdateIdValues, which gives libraries the app's resource ids.
        /// </summary>
        public static void UpdateIdValues()
        {
            if (_initialized || Device.AppAssembly == null)
                return;
            _initialized = true;
            var resource = Device.AppAssembly.GetTypes().First(t => t.Name == "Resource" && t.GetMethod("UpdateIdValues") != null);
            resource.GetMethod("UpdateIdValues").Invoke(null, null);
        }
    }
}

namespace Android
{
    public static class Resource
    {
        public static class Attribute
        {
            public const int AlertDialogIcon = 16843605;
        }
    }
}

namespace Java.Util
{
    public class Locale
    {
        /// <summary>
        /// As Java's: the whole argument, lowercased, is the language ("ru-RU" gives "ru-ru").
        /// </summary>
        public Locale(string language)
        {
            Language = language.ToLowerInvariant();
        }

        /// <summary>
        /// The country is dropped in this stub, unlike Java's Locale, which keeps it.
        /// </summary>
        public Locale(string language, string country)
            : this(language)
        {
        }

        public static Locale Default { get; set; } = new Locale(Android.App.Device.Language);

        public string Language { get; private set; }
    }
}

namespace Java.Lang
{
    public class SecurityException : System.Exception
    {
        public SecurityException(string message) : base(message)
        {
        }
    }
}
