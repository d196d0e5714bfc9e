/*
 * Covers signing in, signing out, the forgotten-password form and the ways out of the program, all
 * against the back end that each test's Ui starts on a free local port. Ui.Login fills the sign-in
 * form and clicks its button, and Ui.Main returns the main window that click opens. Dispose
 * disposes every open form and stops the back end, so the forms and settings that one test leaves
 * behind do not reach the next.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using smspro;
using Xunit;

public class SignInTests : IDisposable
{
    readonly Ui ui = new Ui();

    public void Dispose() { ui.Dispose(); }

    [Fact]
    public void SignInShowsTheAccount()
    {
        frm_main main = ui.Main();
        // The sender names and groups come from the demo account in the seeded back end.
        Assert.Equal(new object[] { "SMSPRO", "DEMO" }, main.fromsg.Items.Cast<object>());
        Assert.Equal(new[] { "الرئيسية", "العمل" }, Ui.Find<TreeView>(main, "tree_groups").Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal(2, Ui.Find<DataGridView>(main, "dataGridView5").Rows.Count);
        Assert.Equal("100", Ui.Find<Label>(main, "l_balance").Text);
        Assert.Equal("demo", Ui.Find<Label>(main, "t_useraccount").Text);
        Assert.NotNull(Ui.Find<PictureBox>(main, "pictureBox1").Image);
        // After sign-in the login form is hidden, not closed, since it is still found among the
        // open forms.
        Assert.False(Ui.Open<frm_login>().Visible);
    }

    [Fact]
    public void EnterOnTheSignInButtonSignsIn()
    {
        frm_login login = new frm_login();
        login.Show();
        Ui.Find<TextBox>(login, "site").Text = ui.Site;
        Ui.Find<TextBox>(login, "user").Text = "demo";
        Ui.Find<TextBox>(login, "pass").Text = Ui.Pass;
        // Enter on the sign-in button must sign in just as a click does.
        Ui.Key(Ui.Find<Control>(login, "gradientNavigationButton14"), '\r');
        Assert.Single(Application.OpenForms.OfType<frm_main>());
        // The main window keeps the site that was typed.
        Assert.Equal(ui.Site, Ui.Open<frm_main>().usersite);
        Assert.Empty(ui.Boxes);
    }

    [Fact]
    public void AWrongPasswordKeepsTheSignInFormAndTheNextStartFillsSiteAndUser()
    {
        frm_login login = ui.Login("demo", "wrong");
        Assert.Equal(new[] { "خطأ فى البيانات" }, ui.Boxes);
        Assert.True(login.Visible);
        Assert.Empty(Application.OpenForms.OfType<frm_main>());
        // A new login form is then filled with the site and user of the failed attempt; the
        // password is not checked.
        login.Dispose();
        frm_login next = new frm_login();
        next.Show();
        Assert.Equal(ui.Site, Ui.Find<TextBox>(next, "site").Text);
        Assert.Equal("demo", Ui.Find<TextBox>(next, "user").Text);
    }

    [Fact]
    public void NoAnswerFromTheSiteIsToldAndSignsNotIn()
    {
        // Stopping the back end first leaves the site unreachable.
        ui.Backend.Stop();
        ui.Login();
        Assert.Equal(new[] { "لا يمكن الاتصال بالموقع" }, ui.Boxes);
        Assert.Empty(Application.OpenForms.OfType<frm_main>());
    }

    [Fact]
    public void ForgotPasswordTellsAKnownFromAnUnknownMail()
    {
        // The unknown mail goes first and the seeded account's mail second, so the boxes are
        // expected in that order.
        foreach (string mail in new[] { "nobody@example.org", "demo@example.org" })
        {
            forgetpass f = new forgetpass();
            // The site is set through sitename, since this form gives no site box to type into.
            f.sitename = ui.Site;
            f.Show();
            Ui.Find<TextBox>(f, "mail").Text = mail;
            Ui.Click(Ui.Find<Control>(f, "gradientNavigationButton14"));
        }
        Assert.Equal(new[] { "عفواً .. هذا البريد غير مسجل لدينا", "تم ارسال اسم الحساب وكلمة المرور على البريد الالكترونى" }, ui.Boxes);
    }

    [Fact]
    public void SignOutShowsTheSignInForm()
    {
        frm_main main = ui.Main();
        // The link handler is run directly with a null link in the event args.
        Ui.Call(Ui.Find<LinkLabel>(main, "linkLabel1"), "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
        Assert.True(Ui.Open<frm_login>().Visible);
        Assert.Empty(Application.OpenForms.OfType<frm_main>());
    }

    [Fact]
    public void ClosingTheMainWindowOrXOnTheSignInFormExits()
    {
        // Each exit is followed by DoEvents, which takes the quit message that Application.Exit
        // posts and would otherwise end the next modal box at once.
        ui.Main().Close();
        // Closing the main window also closes the hidden login form.
        Assert.Empty(Application.OpenForms);
        Application.DoEvents();
        frm_login login = new frm_login();
        login.Show();
        // gradientNavigationButton2 is the login form's close button.
        Ui.Click(Ui.Find<Control>(login, "gradientNavigationButton2"));
        Assert.Empty(Application.OpenForms);
        Application.DoEvents();
    }
}
