/*
 * Tests the send page: building a send list from groups, single numbers and typed numbers, then
 * sending, scheduling and stopping, with the history read back from the back end. The helpers act
 * as a user would: AddNumber double-clicks a row of the group's number grid, Type enters numbers
 * and presses Enter, and Send types the message and clicks the send button. Message boxes opened
 * during a send are answered by Ui's timer, and their texts, collected in ui.Boxes, are what
 * several tests compare. History flattens each stored message to "text status date phones".
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using smspro;
using Xunit;

public class SendTests : IDisposable
{
    readonly Ui ui = new Ui();
    readonly frm_main main;
    readonly TreeView tree;
    readonly DataGridView numbers;

    public SendTests()
    {
        main = ui.Main();
        tree = Ui.Find<TreeView>(main, "tree_groups");
        numbers = Ui.Find<DataGridView>(main, "dataGridView5");
    }

    public void Dispose() { ui.Dispose(); }

    void AddNumber(int row)
    {
        // The row is selected as well as named in the event args, as a real double click would
        // leave it.
        numbers.Rows[row].Selected = true;
        Ui.Call(numbers, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, row));
    }

    void Type(string phones)
    {
        TextBox box = Ui.Find<TextBox>(main, "textBox2");
        box.Text = phones;
        // Enter adds the typed numbers to the send list.
        Ui.Key(box, '\r');
    }

    void Send(string text)
    {
        Ui.Find<TextBox>(main, "message").Text = text;
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton15"));
    }

    /// <summary>The back end's history, as the history page reads it.</summary>
    string History()
    {
        // The range runs from yesterday to three days ahead, so it covers messages sent now and
        // the send scheduled for tomorrow.
        Ui.Find<DateTimePicker>(main, "dateTimePicker4").Value = DateTime.Now.AddDays(-1);
        Ui.Find<DateTimePicker>(main, "dateTimePicker5").Value = DateTime.Now.AddDays(3);
        Ui.Call(main, "readmsgs");
        return string.Join(";", main.messageslist.Cast<object>().Select(m => Ui.Field<string>(m, "msgtext") + " " + Ui.Field<string>(m, "status") + " " + Ui.Field<string>(m, "date") + " " + Ui.Phones(Ui.Field<ArrayList>(m, "sentphones"))));
    }

    [Fact]
    public void PickingAGroupListsItsNumbers()
    {
        // Node 1 is the second seeded group, with three numbers.
        tree.SelectedNode = tree.Nodes[1];
        Assert.Equal("201000000003,201000000004,201000000005", Ui.Phones(Ui.Field<ArrayList>(main, "searchitems")));
        Assert.Equal(3, numbers.Rows.Count);
        // The name filter leaves only 201000000005 in the list.
        Ui.Find<TextBox>(main, "textBox4").Text = "Sara";
        Assert.Equal("201000000005", Ui.Phones(Ui.Field<ArrayList>(main, "searchitems")));
        Assert.Equal(1, numbers.Rows.Count);
    }

    [Fact]
    public void SendToNumbersAndAGroup()
    {
        tree.SelectedNode = tree.Nodes[1];
        // The list gets 201000000003 by double click, 201000000004 through the context-menu item
        // and the whole group through a tree double click, so it holds three entries and five
        // numbers.
        AddNumber(0);
        numbers.Rows[1].Selected = true;
        Ui.Field<ToolStripMenuItem>(main, "toolStripMenuItem1").PerformClick();
        Ui.Call(tree, "OnDoubleClick", EventArgs.Empty);
        Send("hi");
        Assert.Equal("تم الارسال إلى 3 من 3\n", ui.Boxes.Single());
        Assert.Equal(3, Ui.Find<ProgressBar>(main, "progressBar1").Value);
        Assert.Equal(3, Ui.Find<DataGridView>(main, "dataGridView7").Rows.Count);
        // The balance falls from 100 to 95, one for each of the five numbers.
        Assert.Equal("95", Ui.Find<Label>(main, "l_balance").Text);
        Assert.Matches("^hi sent \\d+ 201000000003;hi sent \\d+ 201000000004;hi sent \\d+ 201000000003,201000000004,201000000005$", History());
    }

    [Fact]
    public void AMouseClickOnStopEndsTheSend()
    {
        // 400 numbers, from 203000000000 upward, so that the stop can land while the send is still
        // running.
        Type(string.Join(",", Enumerable.Range(0, 400).Select(i => (203000000000L + i).ToString())));
        Ui.Find<TextBox>(main, "message").Text = "hi";
        Control send = Ui.Find<Control>(main, "gradientNavigationButton15"), stop = Ui.Find<Control>(main, "gradientNavigationButton21");
        System.Drawing.Point sendAt = send.PointToScreen(new System.Drawing.Point(send.Width / 2, send.Height / 2));
        System.Drawing.Point stopAt = stop.PointToScreen(new System.Drawing.Point(stop.Width / 4, stop.Height / 2));
        ProgressBar progress = Ui.Find<ProgressBar>(main, "progressBar1");
        // Stop once the send is under way, on another spot of its button than the send click had:
        // Mono takes two quick clicks on the same spot of two controls for a double click.
        Thread user = new Thread(() => { Ui.MouseClick(sendAt); for (int i = 0; progress.Value == 0 && i < 2000; i++) Thread.Sleep(5); Ui.MouseClick(stopAt); });
        user.Start();
        // The test thread keeps pumping messages so that the send and the clicks are handled. It
        // stops at the first message box or after 30 seconds.
        for (DateTime end = DateTime.Now.AddSeconds(30); ui.Boxes.Count == 0 && DateTime.Now < end; Thread.Sleep(5)) Application.DoEvents();
        // The last field of each history entry is its phone list, a single number here.
        string[] sent = History().Split(';').Select(m => m.Split(' ').Last()).ToArray();
        Assert.Equal("تم الارسال إلى " + sent.Length + " من 400\n", ui.Boxes.Single());
        Assert.Equal(sent.Distinct(), sent);
        // A progress value below 400 shows that the stop cut the send short.
        Assert.InRange(progress.Value, sent.Length, 399);
        Assert.Equal((100 - sent.Length).ToString(), Ui.Find<Label>(main, "l_balance").Text);
    }

    [Fact]
    public void ScheduledSendIsRecordedAtItsTime()
    {
        Type("201000000999");
        Ui.Find<CheckBox>(main, "checkBox1").Checked = true;
        // Tomorrow at 10:30 local time; hour index 10 and minute index 30 pick it in the two
        // lists.
        DateTime at = DateTime.Today.AddDays(1).AddHours(10).AddMinutes(30);
        Ui.Find<DateTimePicker>(main, "dateTimePicker1").Value = at.Date;
        Ui.Find<ComboBox>(main, "hh").SelectedIndex = 10;
        Ui.Find<ComboBox>(main, "mm").SelectedIndex = 30;
        Send("later");
        // The expected stamp counts seconds from the epoch in UTC, which is the form History
        // prints the date in.
        long unix = (long)(at.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        Assert.Equal("later scheduled " + unix + " 201000000999", History());
    }

    [Fact]
    public void AnEmptyListOrMessageIsRefused()
    {
        // The first send has an empty list and the second an empty message, so the two refusals
        // come in that order, with no history and the balance unchanged.
        Send("hi");
        Type("201000000999");
        Send("");
        Assert.Equal(new[] { "قائمة الارسال فارغة", "اكتب نص الرسالة" }, ui.Boxes);
        Assert.Equal("", History());
        Assert.Equal("100", Ui.Find<Label>(main, "l_balance").Text);
    }

    [Fact]
    public void TheSendListRefusesTheSameNumberOrGroupTwice()
    {
        tree.SelectedNode = tree.Nodes[1];
        // Each thing is added twice: the group row, the tree group and the typed number. Only the
        // second try of each is refused, giving three boxes.
        AddNumber(0);
        AddNumber(0);
        Ui.Call(tree, "OnDoubleClick", EventArgs.Empty);
        Ui.Call(tree, "OnDoubleClick", EventArgs.Empty);
        Type("201000000999");
        Type("201000000999");
        Assert.Equal(3, ui.Boxes.Count(b => b == "هذا الرقم/المجموعة مضافة بالفعل لقائمة الارسال"));
        // The group is listed as one entry whose phone field holds a label and its number count.
        Assert.Equal("201000000003,الأرقام بالمجموعة:3,201000000999", Ui.Phones(Ui.Field<ArrayList>(main, "senditems")));
    }
}
