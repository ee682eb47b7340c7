using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using SelnoTor;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the program's own forms as a user does. The registry it writes is the one under the
/// throwaway HOME that the test command gives.
/// </summary>
static class User
{
    public const string Settings = @"Software\Zalnenor Software\SelnoTor\設定";
    public const string Trial = @"Software\Zalnenor Software\SelnoTor\試験";

    /// <summary>
    /// No settings yet, and a dot-decimal culture, which the keypad's comma must not depend on.
    /// </summary>
    public static void FirstRun()
    {
        Registry.CurrentUser.DeleteSubKeyTree(@"Software\Zalnenor Software", false);
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
    }

    /// <summary>
    /// Starts the program as Main does, closes the trial screen and runs body on the converter
    /// that it opens while the trial lasts, once activated as a window manager does.
    /// </summary>
    public static void Converter(Action<FormUnit> body)
    {
        Form trial = Program.Start();
        trial.Show();
        Assert.True(Modal<FormUnit>(trial.Close, u =>
        {
            Raise(u, "OnActivated", EventArgs.Empty);
            body(u);
        }), "no converter opened");
    }

    /// <summary>
    /// Runs body on the form of type T that open shows as a dialog, then closes it if body has
    /// not. False when open shows none.
    /// </summary>
    public static bool Modal<T>(Action open, Action<T> body) where T : Form
    {
        ExceptionDispatchInfo error = null;
        bool shown = false;
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
            if (form == null)
                return;
            timer.Stop();
            shown = true;
            try
            {
                body(form);
            }
            catch (Exception e)
            {
                error = ExceptionDispatchInfo.Capture(e);
            }
            if (form.Visible)
                form.Close();
        };
        timer.Start();
        open();
        timer.Dispose();
        if (error != null)
            error.Throw();
        return shown;
    }

    public static T Get<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    public static string Text(Form form, string name)
    {
        return Get<Control>(form, name).Text;
    }

    /// <summary>
    /// Clicks a list, which takes the focus, and chooses item in it.
    /// </summary>
    public static void Pick(Form form, string list, object item)
    {
        ComboBox box = Get<ComboBox>(form, list);
        box.Focus();
        box.SelectedItem = item;
    }

    /// <summary>
    /// Presses and releases keypad keys, named as in the designer.
    /// </summary>
    public static void Press(Form form, params string[] keys)
    {
        foreach (string key in keys)
        {
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            Raise(Get<Control>(form, key), "OnMouseDown", click);
            Raise(Get<Control>(form, key), "OnMouseUp", click);
        }
    }

    /// <summary>
    /// Raises an event of control as the system does.
    /// </summary>
    static void Raise(Control control, string method, EventArgs e)
    {
        MethodInfo raise = control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic);
        raise.Invoke(control, new object[] { e });
    }

    /// <summary>
    /// The converter's menu item at index: About 0, Options 2, Exit 4.
    /// </summary>
    public static MenuItem Menu(Form form, int index)
    {
        return form.Menu.MenuItems[0].MenuItems[index];
    }
}
