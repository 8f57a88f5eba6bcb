// Stand-in for Xamarin.Android's Android.App (not Android): the members of activities, dialogs and the
// application that this app calls, working on the stand-in device of Device.cs.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool NoHistory { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Application : Context
    {
        readonly Resources _resources = new Resources();

        public static Context Context { get; internal set; }

        public override Resources Resources
        {
            get { return _resources; }
        }
    }

    public class ActionBar
    {
        public void Hide()
        {
        }
    }

    public class Activity : Context
    {
        readonly Dictionary<int, Dialog> _managedDialogs = new Dictionary<int, Dialog>();
        internal readonly List<Dialog> Dialogs = new List<Dialog>();

        public Activity()
        {
            ActionBar = new ActionBar();
            Window = new Window();
        }

        public Intent Intent { get; set; }
        public ActionBar ActionBar { get; private set; }
        public Window Window { get; private set; }
        public object LastNonConfigurationInstance { get; internal set; }

        public Context BaseContext
        {
            get { return Application.Context; }
        }

        internal void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            if (Device.Top == this)
                OnResume();
        }

        internal void PerformResume()
        {
            OnResume();
        }

        internal void PerformDestroy()
        {
            Dialogs.Clear();
            OnDestroy();
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        public virtual object OnRetainNonConfigurationInstance()
        {
            return null;
        }

        public virtual void SetContentView(int layoutResID)
        {
            SetContentView(LayoutInflater.Inflate(this, layoutResID, new[] { typeof(View).Assembly }, null));
        }

        public void SetContentView(View view)
        {
            Window.DecorView = view;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return Window.DecorView == null ? null : Window.DecorView.FindViewById<T>(id);
        }

        public void Finish()
        {
            Device.RunOnUiThread(() => Device.Finish(this));
        }

        public void Recreate()
        {
            Device.Recreate(this);
        }

        public void RunOnUiThread(Action action)
        {
            Device.RunOnUiThread(action);
        }

        /// <summary>
        /// A managed dialog: built once per activity instance through OnCreateDialog, then shown.
        /// </summary>
        public void ShowDialog(int id)
        {
            Dialog dialog;
            if (!_managedDialogs.TryGetValue(id, out dialog))
            {
                dialog = OnCreateDialog(id, null);
                if (dialog == null)
                    throw new ArgumentException("Activity#onCreateDialog did not create a dialog for id " + id);
                _managedDialogs[id] = dialog;
            }
            dialog.Show();
        }

        protected virtual Dialog OnCreateDialog(int id, Bundle args)
        {
            return OnCreateDialog(id);
        }

        protected virtual Dialog OnCreateDialog(int id)
        {
            return null;
        }
    }

    public class Dialog
    {
        public Dialog(Context context)
        {
            Context = context;
            Cancelable = true;
        }

        public Context Context { get; private set; }
        public bool IsShowing { get; private set; }
        internal bool Cancelable { get; set; }

        public void Show()
        {
            var owner = Context as Activity;
            if (IsShowing || owner == null)
                return;
            IsShowing = true;
            owner.Dialogs.Add(this);
        }

        public void Dismiss()
        {
            IsShowing = false;
            var owner = Context as Activity;
            if (owner != null)
                owner.Dialogs.Remove(this);
        }
    }

    public class AlertDialog : Dialog
    {
        EventHandler<DialogClickEventArgs> _itemClicked;

        protected AlertDialog(Context context) : base(context)
        {
        }

        public string Title { get; private set; }
        public string Message { get; private set; }
        public string[] Items { get; private set; }
        public int CheckedItem { get; private set; }

        internal void Choose(int which)
        {
            CheckedItem = which;
            if (_itemClicked != null)
                _itemClicked(this, new DialogClickEventArgs(which));
        }

        public class Builder
        {
            readonly Context _context;
            readonly AlertDialog _dialog;

            public Builder(Context context)
            {
                _context = context;
                _dialog = new AlertDialog(context);
            }

            public Builder SetIconAttribute(int attrId)
            {
                return this;
            }

            public Builder SetTitle(int titleId)
            {
                _dialog.Title = _context.Resources.GetString(titleId);
                return this;
            }

            public Builder SetMessage(int messageId)
            {
                return SetMessage(_context.Resources.GetString(messageId));
            }

            public Builder SetMessage(string message)
            {
                _dialog.Message = message;
                return this;
            }

            public Builder SetSingleChoiceItems(int itemsId, int checkedItem, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.Items = _context.Resources.GetStringArray(itemsId);
                _dialog.CheckedItem = checkedItem;
                _dialog._itemClicked = handler;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                _dialog.Cancelable = cancelable;
                return this;
            }

            public AlertDialog Create()
            {
                return _dialog;
            }

            public AlertDialog Show()
            {
                _dialog.Show();
                return _dialog;
            }
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        readonly EventHandler<DateSetEventArgs> _callBack;

        /// <summary>
        /// monthOfYear counts from 0, as on Android.
        /// </summary>
        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            _callBack = callBack;
            Date = new DateTime(year, monthOfYear + 1, dayOfMonth);
        }

        public DateTime Date { get; private set; }

        internal void SetDate(DateTime date)
        {
            Date = date;
            Dismiss();
            _callBack(this, new DateSetEventArgs(date));
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date)
            {
                Date = date;
            }

            public DateTime Date { get; private set; }
        }
    }
}
