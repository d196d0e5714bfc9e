/*
 * xUnit facts that drive the main form and check which panel each navigation index shows, how the
 * history grid lists, deletes and resends messages, and how the account page saves the profile and
 * password. xUnit builds a new MainTests for each fact, so every fact has its own ui, which
 * Dispose releases afterwards. History is the shared step: it writes the range into both date
 * pickers, passes gradientNavigationButton22 to Ui.Click and returns dataGridView1.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using smspro;
using Xunit;

public class MainTests : IDisposable
{
    readonly Ui ui = new Ui();

    public void Dispose() { ui.Dispose(); }

    /// <summary>
    /// Every history range here starts at Seed: eight days from it cover two messages, and thirty
    /// days cover a third one as well.
    /// </summary>
    static readonly DateTime Seed = new DateTime(2025, 12, 1);

    static DataGridView History(frm_main main, DateTime from, DateTime to)
    {
        Ui.Page(main, 2);
        Ui.Find<DateTimePicker>(main, "dateTimePicker4").Value = from;
        Ui.Find<DateTimePicker>(main, "dateTimePicker5").Value = to;
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton22"));
        return Ui.Find<DataGridView>(main, "dataGridView1");
    }

    [Fact]
    public void EachPageShowsItsPanel()
    {
        frm_main main = ui.Main();
        string[] panels = { "p_send", "p_phonelist", "p_history", "p_usersetting" };
        foreach (int page in new[] { 1, 2, 3, 0 })
        {
            Ui.Page(main, page);
            // panels[page] maps each index: 1 to p_phonelist, 2 to p_history, 3 to p_usersetting
            // and 0 to p_send. p_login and p_gateways are added to the candidates so that the fact
            // also fails if either of them is visible.
            Assert.Equal(new[] { panels[page] }, panels.Concat(new[] { "p_login", "p_gateways" }).Where(p => Ui.Find<Control>(main, p).Visible));
        }
    }

    [Fact]
    public void HistoryListsTheChosenDatesAndDeletes()
    {
        frm_main main = ui.Main();
        DataGridView grid = History(main, Seed, Seed.AddDays(8));
        Assert.Equal(new[] { "مرحبا بكم", "Meeting at 10" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["msgtext"].Value));
        // The grid is expected to show the stored instant converted to local time and formatted by
        // Convert.ToString, so the check holds in any time zone and culture.
        Assert.Equal(Convert.ToString(new DateTime(2025, 12, 6, 5, 46, 40, DateTimeKind.Utc).ToLocalTime()), grid.Rows[0].Cells["date"].Value);
        grid.Rows[1].Selected = true;
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton13"));
        Assert.Equal(new object[] { "مرحبا بكم" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["msgtext"].Value));
        // After the deletion, the thirty-day range still gives two rows: the remaining message and
        // the one that the eight-day range left out.
        Assert.Equal(2, History(main, Seed, Seed.AddDays(30)).Rows.Count);
        // Sorted as a click on the message header sorts it, the second message is on top.
        grid.Sort(grid.Columns["msgtext"], System.ComponentModel.ListSortDirection.Ascending);
        Assert.Equal("Welcome", grid.Rows[0].Cells["msgtext"].Value);
        // After the sort, row 0 is Welcome rather than the first message in date order, so the
        // delete must act on the row as it is shown.
        grid.Rows[0].Selected = true;
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton13"));
        Assert.Equal(new object[] { "مرحبا بكم" }, History(main, Seed, Seed.AddDays(30)).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["msgtext"].Value));
    }

    [Fact]
    public void SendAgainAndDoubleClickPutAMessageBackOnTheSendPage()
    {
        frm_main main = ui.Main();
        DataGridView grid = History(main, Seed, Seed.AddDays(30));
        // Unsorted, row 1 is Meeting at 10. Its text, its DEMO sender and its two numbers are
        // expected back on the send page, with p_send visible.
        grid.Rows[1].Selected = true;
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton1"));
        Assert.Equal("Meeting at 10", Ui.Find<TextBox>(main, "message").Text);
        Assert.Equal("DEMO", main.fromsg.Text);
        Assert.Equal("201000000003,201000000004", Ui.Phones(Ui.Field<ArrayList>(main, "senditems")));
        Assert.True(Ui.Find<Control>(main, "p_send").Visible);

        // Ascending text order puts Meeting at 10 first, then Welcome, then the Arabic message, so
        // row 1 is Welcome. The event arguments name column 0 of that row.
        History(main, Seed, Seed.AddDays(30)).Sort(grid.Columns["msgtext"], System.ComponentModel.ListSortDirection.Ascending);
        grid.Rows[1].Selected = true;
        Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 1));
        Assert.Equal("Welcome", Ui.Find<TextBox>(main, "message").Text);
        Assert.Equal("201000000005", Ui.Phones(Ui.Field<ArrayList>(main, "senditems")));
        // One number is expected in dataGridView6, and the pane is expected back at index 0, which
        // the first fact ties to p_send.
        Assert.Equal(1, Ui.Find<DataGridView>(main, "dataGridView6").Rows.Count);
        Assert.Equal(0, Ui.Find<OutlookStyleNavigationPane>(main, "outlookStyleNavigationPane").SelectedIndex);
    }

    [Fact]
    public void AccountSavesTheProfileAndMarksAnEmptyField()
    {
        frm_main main = ui.Main();
        Ui.Page(main, 3);
        TextBox country = Ui.Find<TextBox>(main, "t_country");
        ErrorProvider marks = Ui.Field<ErrorProvider>(main, "errorProvider1");
        // With country empty, the save is expected to mark t_country and show no box. Once the
        // field is filled, the save clears the mark.
        country.Text = "";
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton20"));
        Assert.NotEqual("", marks.GetError(country));
        Assert.Empty(ui.Boxes);
        country.Text = "SA";
        Ui.Find<TextBox>(main, "t_mail").Text = "new@example.org";
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton20"));
        Assert.Equal("تم تعديل البيانات", ui.Boxes.Last());
        Assert.Equal("", marks.GetError(country));
        Ui.Page(main, 0);
        Ui.Page(main, 3);
        Assert.Equal("new@example.org", Ui.Find<TextBox>(main, "t_mail").Text);
        // For forgetpass, Answer returns success only when some user's email attribute equals
        // mail, so this shows that the back end itself holds the saved address.
        Assert.Equal("success", ui.Backend.Answer("/smspro/api.php", new System.Collections.Generic.Dictionary<string, string> { { "action", "forgetpass" }, { "mail", "new@example.org" } }));
    }

    [Fact]
    public void ChangedPasswordSignsInAndAMismatchIsMarked()
    {
        frm_main main = ui.Main();
        Ui.Page(main, 3);
        // Mismatched new and repeated passwords are expected to mark t_passagain and show no box.
        // Only the matching retry reports a change.
        Ui.Find<TextBox>(main, "t_oldpass").Text = Ui.Pass;
        Ui.Find<TextBox>(main, "t_passaccount").Text = "secret9";
        Ui.Find<TextBox>(main, "t_passagain").Text = "secret8";
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton12"));
        Assert.NotEqual("", Ui.Field<ErrorProvider>(main, "errorProvider1").GetError(Ui.Find<TextBox>(main, "t_passagain")));
        Assert.Empty(ui.Boxes);
        Ui.Find<TextBox>(main, "t_passagain").Text = "secret9";
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton12"));
        Assert.Equal("تم تعديل كلمة المرور", ui.Boxes.Last());
        main.Dispose();
        Assert.NotNull(ui.Main("secret9"));
    }
}
