// Stand-in for the phone (not Android): installs the app from its built assembly, launches its activity
// marked MainLauncher = true on the stand-in device (stubs/Android), then reads one command a line from
// standard input and prints the screen after each (../shared/DESIGN.md, "The phone"):
//   show | tap ID | type ID TEXT (as a soft keyboard enters it) | key ID Enter | item ID N | page ID N | choose N | date YYYY-MM-DD
//   | back | wait MS | quit
// An exception that the app lets through on the user interface thread stops it, as on the device.
using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

/// <summary>
/// Drives the launched app from commands on standard input: Main launches the assembly on Device,
/// runs pending work before and after each command and prints the screen after it, and an exception
/// from the app ends the run with exit code 1. Execute answers dialog commands first and otherwise
/// finds a shown view by its id name in the top activity's layout. Print writes each view that has
/// an id, the open dialog, and the outside starts not yet printed, counted by _outsideShown.
/// </summary>
static class Phone
{
    static int _outsideShown;

    static int Main(string[] args)
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Phone APP.dll");
            return 2;
        }
        try
        {
            Device.Launch(Assembly.LoadFrom(Path.GetFullPath(args[0])));
            Device.RunPending();
            Print();
            string line;
            while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
            {
                if (line.Trim() == "")
                    continue;
                Device.RunPending();
                var error = Execute(line.Trim());
                Device.RunPending();
                if (error != null)
                    Console.WriteLine("error: " + error);
                Print();
            }
            return 0;
        }
        catch (Exception exception)
        {
            Console.WriteLine("app stopped: " + exception.GetBaseException());
            Console.WriteLine("----");
            return 1;
        }
    }

    static string Execute(string line)
    {
        var words = line.Split(' ', 3);
        int number;
        switch (words[0])
        {
            case "show":
                return null;
            case "back":
                var dialog = Dialog();
                // With no dialog open this finishes the top activity directly, while a back press
                // on Android goes through OnBackPressed, which an activity can override and whose
                // default finishes it.
                if (dialog == null)
                    Device.Top?.Finish();
                else if (dialog.Cancelable)
                    dialog.Dismiss();
                return null;
            case "wait":
                if (words.Length < 2 || !int.TryParse(words[1], out number))
                    return "wait MS";
                var watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < number)
                {
                    Device.RunPending();
                    Thread.Sleep(10);
                }
                return null;
            case "choose":
                var alert = Dialog() as AlertDialog;
                if (alert == null || alert.Items == null || words.Length < 2 || !int.TryParse(words[1], out number) || number < 0 || number >= alert.Items.Length)
                    return "no such item in an open dialog";
                alert.Choose(number);
                return null;
            case "date":
                var picker = Dialog() as DatePickerDialog;
                DateTime date;
                if (picker == null)
                    return "no date picker is open";
                if (words.Length < 2 || !DateTime.TryParseExact(words[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                    return "date YYYY-MM-DD";
                picker.SetDate(date);
                return null;
        }
        if (words.Length < 2)
            return "unknown command: " + line;
        if (Dialog() != null)
            return "a dialog is open";
        var view = Find(Device.Top?.Window.DecorView, words[1]);
        if (view == null)
            return "no view " + words[1];
        if (!Shown(view))
            return words[1] + " is hidden";
        switch (words[0])
        {
            case "tap":
                view.PerformClick();
                return null;
            case "type":
                var edit = view as EditText;
                if (edit == null)
                    return words[1] + " is not an EditText";
                edit.Text = words.Length > 2 ? words[2] : "";
                edit.RaiseValueChanged("Text");
                return null;
            case "key":
                if (words.Length < 3 || words[2] != "Enter")
                    return "only the Enter key";
                view.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, Keycode.Enter));
                view.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.Enter));
                return null;
            case "item":
                var items = Items(view);
                if (items == null || words.Length < 3 || !int.TryParse(words[2], out number) || number < 0 || number >= items.Length)
                    return "no such item in " + words[1];
                if (view is Spinner)
                    ((Spinner)view).SetSelection(number);
                else if (view is AdapterView)
                    ((AdapterView)view).PerformItemClick(null, number, number);
                else
                    return words[1] + " is not a list";
                return null;
            case "page":
                var pager = view as ViewPager;
                if (pager == null || words.Length < 3 || !int.TryParse(words[2], out number))
                    return words[1] + " is not a pager";
                pager.SetCurrentItem(number, true);
                return null;
        }
        return "unknown command: " + line;
    }

    static Dialog Dialog()
    {
        return Device.Top == null ? null : Device.Top.Dialogs.LastOrDefault();
    }

    static View Find(View view, string id)
    {
        if (view == null)
            return null;
        if (Device.ResourceName("Id", view.Id) == id)
            return view;
        var group = view as ViewGroup;
        return group == null ? null : Enumerable.Range(0, group.ChildCount).Select(i => Find(group.GetChildAt(i), id)).FirstOrDefault(v => v != null);
    }

    static bool Shown(View view)
    {
        for (; view != null; view = view.Parent)
            if (view.Visibility != ViewStates.Visible)
                return false;
        return true;
    }

    static object Property(object owner, string name)
    {
        var property = owner.GetType().GetProperties().FirstOrDefault(p => p.Name == name);
        return property == null ? null : property.GetValue(owner);
    }

    static object[] Items(View view)
    {
        var items = Property(view, "ItemsSource") as IEnumerable;
        return items == null ? null : items.Cast<object>().ToArray();
    }

    /// <summary>
    /// The top activity, each view of its layout by id (its text, checked state, image, page, items
    /// and whether it is hidden), the open dialog, and what the app started outside itself.
    /// </summary>
    static void Print()
    {
        var top = Device.Top;
        Console.WriteLine(top == null ? "(home screen)" : "[" + top.GetType().Name + "]");
        if (top != null)
        {
            Print(top.Window.DecorView, "  ");
            var dialog = Dialog();
            var alert = dialog as AlertDialog;
            if (dialog is DatePickerDialog)
                Console.WriteLine("dialog date picker " + ((DatePickerDialog)dialog).Date.ToString("yyyy-MM-dd"));
            else if (alert != null)
            {
                Console.WriteLine("dialog \"" + alert.Title + "\"" + (alert.Message == null ? "" : " \"" + alert.Message + "\""));
                for (var i = 0; alert.Items != null && i < alert.Items.Length; i++)
                    Console.WriteLine("  " + i + (i == alert.CheckedItem ? " (*) " : " ( ) ") + alert.Items[i]);
            }
        }
        foreach (var started in Device.Outside.Skip(_outsideShown))
            Console.WriteLine("started outside: " + started);
        _outsideShown = Device.Outside.Count;
        Console.WriteLine("----");
    }

    static void Print(View view, string indent)
    {
        if (view == null)
            return;
        var id = Device.ResourceName("Id", view.Id);
        var group = view as ViewGroup;
        if (id == null)
        {
            for (var i = 0; group != null && i < group.ChildCount; i++)
                Print(group.GetChildAt(i), indent);
            return;
        }
        var line = indent + id + " " + view.GetType().Name;
        if (view is TextView)
            line += " \"" + (((TextView)view).Text ?? "").Replace("\n", "\\n") + "\"";
        if (view is CheckBox)
            line += ((CheckBox)view).Checked ? " [x]" : " [ ]";
        var image = Property(view, "ImageUrl") ?? (view is ImageView && ((ImageView)view).ImageResource != 0 ? Device.ResourceName("Drawable", ((ImageView)view).ImageResource) : null);
        if (image != null)
            line += " image=" + image;
        if (view is ViewPager)
            line += " page " + ((ViewPager)view).CurrentItem;
        if (!Shown(view))
            line += " hidden";
        Console.WriteLine(line);
        var items = Items(view);
        for (var i = 0; items != null && i < items.Length; i++)
        {
            var label = Property(items[i], "Name") ?? Property(items[i], "ImageUrl");
            var price = Property(items[i], "Price");
            var selected = view is Spinner && ((Spinner)view).SelectedItemPosition == i ? " *" : "";
            Console.WriteLine(indent + "  " + i + " " + label + (price == null ? "" : " | " + price) + selected);
        }
        for (var i = 0; group != null && i < group.ChildCount; i++)
            Print(group.GetChildAt(i), indent + "  ");
    }
}
