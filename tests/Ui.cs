// Test helpers: a back end per test, finding controls by name, clicks and keys as a user gives
// them, and answering the modal boxes that a job opens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SmsBackend;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public class Ui : IDisposable
{
    public const string Pass = "demo123";
    public readonly Backend Backend;
    public readonly string Site;
    public readonly List<string> Boxes = new List<string>();
    public Action<Form> OnDialog = f => { };
    readonly Timer timer = new Timer { Interval = 30 };

    public Ui()
    {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        Backend = new Backend(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml"));
        Backend.Start(port);
        Site = "localhost:" + port;
        // A message box is answered OK (its first button) and its text kept; other dialogs go to OnDialog.
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text == null) { OnDialog(f); continue; }
                Boxes.Add((string)text.GetValue(f));
                f.Controls.OfType<Button>().First().PerformClick();
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Stop();
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        Backend.Stop();
    }

    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true).Single();
    }

    public static void Click(Control c)
    {
        Call(c, "OnClick", EventArgs.Empty);
    }

    [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(string name);
    [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);
    [DllImport("libXtst.so.6")] static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, UIntPtr delay);
    [DllImport("libXtst.so.6")] static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, UIntPtr delay);

    /// <summary>A left click at a point of the screen, through the X server as the mouse gives it; from any thread.</summary>
    public static void MouseClick(System.Drawing.Point at)
    {
        IntPtr display = XOpenDisplay(null);
        XTestFakeMotionEvent(display, -1, at.X, at.Y, UIntPtr.Zero);
        XTestFakeButtonEvent(display, 1, true, UIntPtr.Zero);
        XTestFakeButtonEvent(display, 1, false, UIntPtr.Zero);
        XCloseDisplay(display);
    }

    /// <summary>A key as the control gets it; true when the control let it through.</summary>
    public static bool Key(Control c, char key)
    {
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        Call(c, "OnKeyPress", e);
        return !e.Handled;
    }

    public static object Call(object o, string method, params object[] args)
    {
        return o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
    }

    public static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
    }

    public static T Open<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().Last();
    }

    public smspro.frm_login Login(string user = "demo", string pass = Pass)
    {
        smspro.frm_login login = Application.OpenForms.OfType<smspro.frm_login>().FirstOrDefault() ?? new smspro.frm_login();
        login.Show();
        Find<TextBox>(login, "site").Text = Site;
        Find<TextBox>(login, "user").Text = user;
        Find<TextBox>(login, "pass").Text = pass;
        Click(Find<Control>(login, "gradientNavigationButton14"));
        return login;
    }

    public smspro.frm_main Main(string pass = Pass)
    {
        Login("demo", pass);
        return Open<smspro.frm_main>();
    }

    /// <summary>The page of the navigation pane, as a click on its button picks it.</summary>
    public static void Page(smspro.frm_main main, int index)
    {
        Find<smspro.OutlookStyleNavigationPane>(main, "outlookStyleNavigationPane").SelectedIndex = index;
    }

    public static string Phones(System.Collections.ArrayList items)
    {
        return string.Join(",", items.Cast<object>().Select(p => Field<string>(p, "phone")));
    }
}
