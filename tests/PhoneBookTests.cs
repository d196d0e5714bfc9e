/*
 * Drives the phone-book page of the main window through its dialogs, and checks each result both
 * on screen and in what the back end stores. Each test gets its own Ui, which starts a back end
 * from the seed file, signs in as demo and, in the constructor, opens page 1 of the navigation
 * pane. Dialog arms Ui.OnDialog before it clicks a main-window button, so the modal dialog that
 * click opens is filled by the given action and then closed. Stored reloads the groups and
 * flattens them to "group:phone,phone;group:..." so that one string comparison checks the whole
 * book.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using smspro;
using Xunit;

public class PhoneBookTests : IDisposable
{
    readonly Ui ui = new Ui();
    readonly frm_main main;

    public PhoneBookTests()
    {
        // A real sign-in with the default password, so every test starts from the seeded book: per
        // the expected strings, two groups, the first holding 201000000001 and 201000000002, the
        // second 201000000003 to 201000000005.
        main = ui.Main();
        Ui.Page(main, 1);
    }

    public void Dispose() { ui.Dispose(); }

    /// <summary>The groups and numbers as the back end has them, read again as a new sign-in does.</summary>
    string Stored()
    {
        // readxml runs by reflection and refills main.groupslist from the back end, so the string
        // shows what was saved, not what the grids show.
        Ui.Call(main, "readxml");
        return string.Join(";", main.groupslist.Cast<object>().Select(g => Ui.Field<string>(g, "name") + ":" + Ui.Phones(Ui.Field<ArrayList>(g, "items"))));
    }

    void Dialog(string button, Action<Form> fill)
    {
        // Ui's timer calls OnDialog every 30 ms while a non-message modal form is visible, so the
        // Close is needed; without it the fill would run again on each tick.
        ui.OnDialog = f => { fill(f); f.Close(); };
        // The handler's modal dialog blocks inside this call until the timer has filled and closed
        // it.
        Ui.Click(Ui.Find<Control>(main, button));
    }

    static void Save(Form dialog, string name, string button)
    {
        Ui.Find<TextBox>(dialog, "name").Text = name;
        Ui.Click(Ui.Find<Control>(dialog, button));
    }

    [Fact]
    public void AddNumber()
    {
        Dialog("gradientNavigationButton4", f =>
        {
            // Index 1 is the second group, so the new number is expected at the end of that
            // group's list.
            Ui.Find<ComboBox>(f, "comboBox2").SelectedIndex = 1;
            Ui.Find<TextBox>(f, "phone").Text = "201000000777";
            Save(f, "Ali", "add");
        });
        Assert.Equal("الرئيسية:201000000001,201000000002;العمل:201000000003,201000000004,201000000005,201000000777", Stored());
    }

    [Fact]
    public void EditNumberMovesItToTheChosenGroup()
    {
        // Row 1 is 201000000002, the second number of the first group, which the edit dialog must
        // then show.
        Ui.Find<DataGridView>(main, "dataGridView2").Rows[1].Selected = true;
        Dialog("gradientNavigationButton3", f =>
        {
            Assert.Equal("201000000002", Ui.Find<TextBox>(f, "phone").Text);
            Ui.Find<ComboBox>(f, "comboBox2").SelectedIndex = 1;
            Ui.Find<TextBox>(f, "phone").Text = "201000000222";
            Save(f, "Yousef", "btn_edit");
        });
        // Only 201000000001 is left in the grid because the edited number has moved out of the
        // first group.
        Assert.Equal(new[] { "201000000001" }, Ui.Find<DataGridView>(main, "dataGridView2").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["phone"].Value));
        Assert.Equal("الرئيسية:201000000001;العمل:201000000003,201000000004,201000000005,201000000222", Stored());
    }

    [Fact]
    public void AddGroupWithAColour()
    {
        Dialog("gradientNavigationButton18", f =>
        {
            // The colour is set on the dialog's ColorDialog directly, without showing it. The
            // expected fore colour 0,255,255 is 255 minus each channel of the red back colour.
            Ui.Field<ColorDialog>(f, "colorDialog1").Color = Color.FromArgb(255, 0, 0);
            Save(f, "VIP", "btn_add");
        });
        // Index 2 because the new group follows the two seeded ones.
        Assert.Equal("VIP", main.comboBox2.Items[2]);
        Ui.Page(main, 0);
        TreeNode node = Ui.Find<TreeView>(main, "tree_groups").Nodes[2];
        Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), node.BackColor.ToArgb());
        Assert.Equal(Color.FromArgb(0, 255, 255).ToArgb(), node.ForeColor.ToArgb());
        // The trailing colon with nothing after it shows that the new group has no numbers.
        Assert.EndsWith(";VIP:", Stored());
        Assert.Equal("#FF0000", Ui.Field<string>(main.groupslist[2], "Bcolor"));
    }

    [Fact]
    public void EditGroup()
    {
        main.comboBox2.SelectedIndex = 1;
        Dialog("gradientNavigationButton11", f => Save(f, "Work", "btn_edit"));
        Assert.Equal("Work", main.comboBox2.Items[1]);
        // The renamed group keeps its numbers and its place in the list.
        Assert.StartsWith("الرئيسية:201000000001,201000000002;Work:201000000003", Stored());
    }

    [Fact]
    public void DeleteGroup()
    {
        Ui.Page(main, 0);
        TreeView tree = Ui.Find<TreeView>(main, "tree_groups");
        // The group is picked in the send page's tree first, so that the deletion below removes a
        // group that is still selected there.
        tree.SelectedNode = tree.Nodes[1];
        Ui.Page(main, 1);
        main.comboBox2.SelectedIndex = 1;
        Ui.Click(Ui.Find<Control>(main, "gradientNavigationButton19"));
        Assert.Equal(new object[] { "الرئيسية" }, main.comboBox2.Items.Cast<object>());
        Assert.Equal("الرئيسية:201000000001,201000000002", Stored());
        // The send page had the deleted group picked: it lists no numbers until a group is picked again.
        Ui.Page(main, 0);
        // Every seeded number contains "20", so this filter text makes the list refresh without
        // hiding any number.
        Ui.Find<TextBox>(main, "textBox4").Text = "20";
        Assert.Single(tree.Nodes);
        Assert.Equal(0, Ui.Find<DataGridView>(main, "dataGridView5").Rows.Count);
        tree.SelectedNode = tree.Nodes[0];
        Assert.Equal(2, Ui.Find<DataGridView>(main, "dataGridView5").Rows.Count);
    }

    [Fact]
    public void EmptyFieldsAreMarkedAndNothingIsSent()
    {
        // Snapshot taken before either dialog runs, to prove afterwards that neither one saved
        // anything.
        string before = Stored();
        foreach (string button in new[] { "gradientNavigationButton4", "gradientNavigationButton18" })
        {
            string mark = null;
            Dialog(button, f =>
            {
                // The phone dialog saves with "add" and the group dialog with "btn_add". The phone
                // box is left empty in both, so each save meets an empty required field.
                Save(f, "", f is addphone ? "add" : "btn_add");
                // The mark is expected on the phone box in the phone dialog and on the name box in
                // the group dialog.
                mark = Ui.Field<ErrorProvider>(f, "errorProvider1").GetError(Ui.Find<TextBox>(f, f is addphone ? "phone" : "name"));
            });
            Assert.Equal("أدخل البيانات ", mark);
        }
        Assert.Equal(before, Stored());
        // The empty field is reported only through the ErrorProvider mark and opens no message
        // box.
        Assert.Empty(ui.Boxes);
    }
}
