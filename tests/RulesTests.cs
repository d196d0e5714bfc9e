/*
 * Checks rules of the main window that need no back end, so each test builds frm_main directly,
 * with no Ui and no sign-in: the part counter of a message, the key filters of input boxes, and
 * the conversion of history timestamps.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using smspro;
using Xunit;

public class RulesTests
{
    [Theory]
    [InlineData("", 0, "0", "160")]
    [InlineData("ا", 10, "1", "60")]
    [InlineData("ا", 140, "3", "61")]
    [InlineData("ا", 134, "2", "0")]
    [InlineData("a", 200, "2", "120")]
    [InlineData("a", 320, "2", "0")]
    public void PartCounter(string letter, int length, string parts, string left)
    {
        frm_main main = new frm_main();
        // Setting "x" first makes the next assignment a real change, so the counter updates even
        // in the empty case, where "" would replace "".
        Ui.Find<TextBox>(main, "message").Text = "x";
        Ui.Find<TextBox>(main, "message").Text = new string(letter.Length == 0 ? ' ' : letter[0], length);
        // The cases fit parts of 70 characters for a single Arabic part and 67 for each part of a
        // longer one, so 140 letters take 3 parts with 201 - 140 = 61 left. Latin text uses parts
        // of 160, so 200 letters take 2 parts with 120 left.
        Assert.Equal(parts, Ui.Find<Label>(main, "label23").Text);
        Assert.Equal(left, Ui.Find<Label>(main, "label8").Text);
        // ar_label is enabled only for Arabic text and en_label only for Latin; for empty text
        // both are disabled.
        Assert.Equal(letter == "ا", Ui.Find<Label>(main, "ar_label").Enabled);
        Assert.Equal(letter == "a", Ui.Find<Label>(main, "en_label").Enabled);
    }

    [Fact]
    public void KeyFilters()
    {
        frm_main main = new frm_main();
        // A length of 11 caps the three boxes: at 10 characters a digit passes, at 11 it is
        // refused, and a backspace passes either way.
        main.sender_length = "11";
        foreach (string box in new[] { "fromsg", "t_phone", "sender_2" })
        {
            Control c = Ui.Find<Control>(main, box);
            c.Text = "1234567890";
            Assert.True(Ui.Key(c, '7'));
            c.Text += "1";
            Assert.False(Ui.Key(c, '7'));
            Assert.True(Ui.Key(c, '\b'));
        }
        Assert.False(Ui.Key(main.fromsg, 'ب'));
        Assert.False(Ui.Key(Ui.Find<Control>(main, "t_phone"), 'ب'));
        TextBox numbers = Ui.Find<TextBox>(main, "textBox2");
        // textBox2 takes commas between numbers and refuses letters.
        Assert.True(Ui.Key(numbers, ','));
        Assert.False(Ui.Key(numbers, 'a'));
    }

    [Fact]
    public void HistoryDatesAreUnixSecondsInLocalTime()
    {
        MethodInfo convert = typeof(frm_main).GetMethod("ConvertFromUnixTimestamp", BindingFlags.Static | BindingFlags.NonPublic);
        // The expected value is a UTC moment passed through ToLocalTime, so the test holds in any
        // time zone.
        Assert.Equal(new DateTime(2025, 12, 6, 5, 46, 40, DateTimeKind.Utc).ToLocalTime(), convert.Invoke(null, new object[] { 1765000000.0 }));
    }
}
