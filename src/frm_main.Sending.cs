/*
 * Event handlers for the main form's profile editing, bulk sending, message history and input
 * filtering, each reaching the server through WebClient GET requests built by appending query
 * parameters to url or sendurl. The send handler walks senditems, issues one request per item, and
 * records each successful item in resultsent while adding a row to dataGridView7, so the cell
 * painter can draw row i from resultsent[i]. The history grid is rebuilt from messageslist in list
 * order, and selectedmsg depends on that to map a selected row back to its list entry. Key
 * handlers filter what the phone and sender boxes accept.
 */
namespace smspro
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Net;
    using System.Timers;
    using System.Windows.Forms;

    public partial class frm_main : Form
    {
        /// <summary>
        /// Checks the three profile fields and, once confirmed, sends them to the server; the local
        /// profile fields change only if the request does not fail.
        /// </summary>
        private void gradientNavigationButton20_Click(object sender, System.EventArgs e)
        {
            // Clears marks left by an earlier click so only the current empty field is flagged.
            this.errorProvider1.Clear();
            bool empty = false;
            // The else-if chain flags only the first empty field, so a form with all three empty
            // shows a single error, on t_country.
            if (this.t_country.Text == "")
            {
                this.errorProvider1.SetError(this.t_country, "أدخل البيانات ");
                empty = true;
            }
            else if (this.t_mail.Text == "")
            {
                this.errorProvider1.SetError(this.t_mail, "أدخل البيانات ");
                empty = true;
            }
            else if (this.t_phone.Text == "")
            {
                this.errorProvider1.SetError(this.t_phone, "أدخل البيانات ");
                empty = true;
            }
            if (!empty)
            {
                DialogResult result = MessageBox.Show("سيتم تعديل البيانات", "تعديل البيانات", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result != DialogResult.Cancel)
                {
                    WebClient client = new WebClient();
                    string str = "";
                    try
                    {
                        // Any exception, whether network or server, is turned into the "errormsg"
                        // marker below; any other reply counts as success.
                        str = client.DownloadString(this.url + "&action=editprofile&mail=" + this.t_mail.Text + "&country=" + this.t_country.Text + "&mob=" + this.t_phone.Text);
                    }
                    catch
                    {
                        str = "errormsg";
                    }
                    if (str == "errormsg")
                    {
                        MessageBox.Show("لم يتم تعديل البيانات");
                    }
                    else
                    {
                        // The cached profile values are updated only on success, so a failed edit
                        // leaves them at their previous values.
                        this.useremail = this.t_mail.Text;
                        this.userphone = this.t_phone.Text;
                        this.usercountry = this.t_country.Text;
                        MessageBox.Show("تم تعديل البيانات");
                    }
                }
            }
        }

        private void gradientNavigationButton21_Click(object sender, System.EventArgs e)
        {
            // This raises the flag that gradientNavigationButton15_Click checks before each item.
            this.sendstoped = true;
        }

        /// <summary>
        /// Sends the message with one request an item of the send list: a group by its id in
        /// sendgroups, a number by itself, at the set time when checkBox1 is checked. The window
        /// keeps answering between items, so the stop button can end the run.
        /// </summary>
        private void gradientNavigationButton15_Click(object sender, System.EventArgs e)
        {
            // Nothing is sent with an empty list or empty message text, and the check on the list
            // is shown first.
            if (this.senditems.Count == 0 || this.message.Text == "")
            {
                MessageBox.Show(this.senditems.Count == 0 ? "قائمة الارسال فارغة" : "اكتب نص الرسالة");
                return;
            }
            string time = "";
            if (this.checkBox1.Checked)
            {
                // Unchecked, time stays empty and no time parameter is sent. The hour and minute
                // are added to the chosen date at midnight; the "0" prefix turns an empty box into
                // 0. For example, hh "9" and mm "30" give 09:30 on that date. Text that is not a
                // number makes Convert.ToInt32 throw.
                time = "&time=" + ConvertToUnixTimestamp(this.dateTimePicker1.Value.Date.AddHours(Convert.ToInt32("0" + this.hh.Text)).AddMinutes(Convert.ToInt32("0" + this.mm.Text)));
            }
            // The button still holds the mouse capture from its click: let the stop button get the next one.
            this.gradientNavigationButton15.Capture = false;
            // Per-run state is reset so counts, failures and the result grid describe only this
            // run.
            this.sendstoped = false;
            this.sendcount = 0;
            this.sentresult = "";
            this.resultsent.Clear();
            this.dataGridView7.Rows.Clear();
            // One progress step per item, and every item processed adds one step, so a full run
            // ends exactly at Maximum.
            this.progressBar1.Maximum = this.senditems.Count;
            this.progressBar1.Value = 0;
            WebClient client = new WebClient();
            client.Encoding = System.Text.Encoding.UTF8;
            // The loop runs over a snapshot array, so a change to senditems while DoEvents runs
            // cannot break the enumeration.
            foreach (phoneitem item in this.senditems.ToArray())
            {
                if (this.sendstoped)
                {
                    break;
                }
                // For a group item, id is an index into sendgroups and the group's own id is what
                // gets sent; a number item sends its escaped phone.
                string to = item.isgrouplink ? "&groupe=" + ((groups)this.sendgroups[(int)item.id]).id : "&mob=" + Uri.EscapeDataString(item.phone);
                string str;
                try
                {
                    str = client.DownloadString(this.sendurl + to + "&sender=" + Uri.EscapeDataString(this.fromsg.Text) + "&sender2=" + Uri.EscapeDataString(this.sender_2.Text) + "&msg=" + Uri.EscapeDataString(this.message.Text) + time);
                }
                catch (Exception ex)
                {
                    str = ex.Message;
                }
                // Only the exact reply "success" counts. Any other reply, or an exception's
                // message, is appended to sentresult as one line per failed item.
                if (str == "success")
                {
                    this.sendcount++;
                    // resultsent and dataGridView7 grow together, one entry per success, which
                    // keeps grid row i matched to resultsent[i] for the cell painter.
                    this.resultsent.Add(item);
                    this.dataGridView7.Rows.Add(new object[] { item.id });
                }
                else
                {
                    this.sentresult += item.name + " " + item.phone + ": " + str + "\n";
                }
                this.progressBar1.Value++;
                // Lets the form process pending input between requests, which is how a stop click
                // reaches the flag checked at the top of the loop.
                Application.DoEvents();
            }
            // Shows successes against the whole list size, so a stopped run reports fewer sent
            // than listed. readuser is called after the message box is closed.
            MessageBox.Show("تم الارسال إلى " + this.sendcount + " من " + this.senditems.Count + "\n" + this.sentresult);
            this.readuser();
        }

        private void ar_label_Click(object sender, System.EventArgs e)
        {
        }

        private void gradientNavigationButton22_Click(object sender, System.EventArgs e)
        {
            // The table is rebuilt from messageslist in list order, so table row i holds
            // messageslist[i]. selectedmsg depends on this.
            this.readmsgs();
            DataTable table = new DataTable();
            table.Columns.Add("msgtext");
            table.Columns.Add("date");
            table.Columns.Add("status");
            table.Rows.Clear();
            this.dataGridView1.DataSource = table;
            foreach (messageitem item in this.messageslist)
            {
                string date = "";
                try
                {
                    // A date that is missing or not numeric leaves the cell empty instead of
                    // stopping the rebuild.
                    date = Convert.ToString(ConvertFromUnixTimestamp(Convert.ToDouble(item.date)));
                }
                catch
                {
                }
                table.Rows.Add(new object[] { item.msgtext, date, item.status });
            }
        }

        /// <summary>
        /// The index in messageslist of the selected history row, in whatever order the grid is sorted.
        /// </summary>
        int selectedmsg()
        {
            // Maps the selected row's DataRow back to its position in the table, which matches
            // messageslist. With no row selected, SelectedRows[0] throws.
            return ((DataTable)this.dataGridView1.DataSource).Rows.IndexOf(((DataRowView)this.dataGridView1.SelectedRows[0].DataBoundItem).Row);
        }

        private void gradientNavigationButton13_Click(object sender, System.EventArgs e)
        {
            DialogResult result = MessageBox.Show("سيتم حذف الرسالة", "حذف الرسالة", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result != DialogResult.Cancel)
            {
                WebClient client = new WebClient();
                string str = "";
                try
                {
                    // selectedmsg picks which message's server id is sent for deletion.
                    str = client.DownloadString(this.url + "&action=deletemsg&id=" + ((messageitem)this.messageslist[this.selectedmsg()]).id);
                }
                catch
                {
                    str = "errormsg";
                }
                if (str == "errormsg")
                {
                    MessageBox.Show(str);
                }
                else
                {
                    // selectedmsg is read again before anything is removed, so it still points at
                    // the deleted message.
                    this.messageslist.RemoveAt(this.selectedmsg());
                    // The table is rebuilt from the shortened list so that row indexes match
                    // messageslist positions again.
                    DataTable table = new DataTable();
                    table.Columns.Add("msgtext");
                    table.Columns.Add("date");
                    table.Columns.Add("status");
                    table.Rows.Clear();
                    this.dataGridView1.DataSource = table;
                    foreach (messageitem item in this.messageslist)
                    {
                        string date = "";
                        try
                        {
                            date = Convert.ToString(ConvertFromUnixTimestamp(Convert.ToDouble(item.date)));
                        }
                        catch
                        {
                        }
                        table.Rows.Add(new object[] { item.msgtext, date, item.status });
                    }
                }
            }
        }
		
        private void dataGridView7_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only data cells in the first column are custom drawn; RowIndex -1 is the header and
            // keeps default painting.
            if ((e.ColumnIndex == 0) && (e.RowIndex >= 0))
			{
				e.Handled = true;
				Graphics graphics = e.Graphics;
				bool selected = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
				Color forecolor = selected ? e.CellStyle.SelectionForeColor :e.CellStyle.ForeColor;
				Color backColor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
				Font phoneFont = new Font("Tahoma", 8.25f, FontStyle.Bold);
				// Group items use their own HTML colour strings unless selected; number items keep
				// the cell style colours.
				if (((phoneitem)this.resultsent[e.RowIndex]).isgrouplink)
				{
					backColor = selected ? e.CellStyle.SelectionBackColor : ColorTranslator.FromHtml(((phoneitem)this.resultsent[e.RowIndex]).Bcolor);
					forecolor = selected ? e.CellStyle.SelectionForeColor : ColorTranslator.FromHtml(((phoneitem)this.resultsent[e.RowIndex]).forecolor);
				}
				string phonename = ((phoneitem)this.resultsent[e.RowIndex]).name;
				string phonenumber = ((phoneitem)this.resultsent[e.RowIndex]).phone;
				Size phoneSize = TextRenderer.MeasureText(e.Graphics, phonename, phoneFont);
				// The name is inset 20 pixels from the left. For example, with padding 2 on each
				// side and a cell 100 wide, the text box is 100 - (2 + 2 + 20) = 76 wide.
				int phoneLeft = e.CellBounds.Left + e.CellStyle.Padding.Left + 20;
				int phoneTop = e.CellBounds.Top + e.CellStyle.Padding.Top;
				int phoneWidth = e.CellBounds.Width - (e.CellStyle.Padding.Left + e.CellStyle.Padding.Right+20);
				int phoneHeight = phoneSize.Height + (e.CellStyle.Padding.Top + e.CellStyle.Padding.Bottom);
				// The whole cell is filled first, because Handled is set and default painting does
				// not draw a background.
				using (SolidBrush brush = new SolidBrush(backColor)) graphics.FillRectangle(brush, e.CellBounds);
            TextRenderer.DrawText(e.Graphics, phonename, phoneFont, new Rectangle(phoneLeft, phoneTop, phoneWidth, phoneHeight), forecolor, TextFormatFlags.EndEllipsis | TextFormatFlags.Right | TextFormatFlags.RightToLeft);
            // The bold font is created on each paint and disposed here once the name is drawn.
            phoneFont.Dispose();
            Font numberFont = e.CellStyle.Font;
            // The number is placed one line height below the name, overlapping it by one pixel,
            // and drawn in the cell's own font.
            phoneTop = phoneTop + phoneHeight-1;
            TextRenderer.DrawText(e.Graphics, phonenumber, numberFont, new Rectangle(phoneLeft, phoneTop, phoneWidth, phoneHeight), forecolor, TextFormatFlags.EndEllipsis | TextFormatFlags.Right | TextFormatFlags.RightToLeft);
            e.Handled = true;
			}
		
		
        }

        private void dateTimePicker1_ValueChanged(object sender, System.EventArgs e)
        {
        }

        private void hh_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void t_phone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace is always allowed. Any other key needs a code from 0x20 to 0x5E or from
            // 0x3D to 0x7A, and the text must be under 11 characters before the key, so at most 11
            // can be typed.
            if ((e.KeyChar != '\b') && !((((e.KeyChar >= ' ') && (e.KeyChar < '_')) || ((e.KeyChar > '<') && (e.KeyChar < '{'))) && (this.t_phone.Text.Length < 11)))
            {
                e.Handled = true;
            }
        }



        private void t_search_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void dataGridView5_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            double space = Convert.ToDouble(this.local_time) - Convert.ToDouble(this.site_time);
            DateTime datetime = ConvertFromUnixTimestamp(Convert.ToDouble(this.site_time));
        }

        private void sender_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Empty text leaves allowed true.
            bool allowed = true;
            // Scans the text already in the box to decide whether new characters are accepted at
            // all.
            for (int i = 0; i < this.sender_2.Text.Length; i++)
            {
                // Every scanned character is stored in the charcode field, which ends holding the
                // last character examined.
                this.charcode = this.sender_2.Text[i];
                // A character from 0x20 to 0x5E keeps allowed true. The first character from 0x5F to
                // 0x7A, such as a lowercase letter, sets it false and ends the scan.
                if ((this.charcode >= 0x20) && (this.charcode < 0x5f))
                {
                    allowed = true;
                    continue;
                }
                if ((this.charcode > 60) && (this.charcode < 0x7b))
                {
                    allowed = false;
                    break;
                }
            }
            // Convert.ToInt32 throws unless sender_length holds an integer. A key that fails the
            // check is swallowed.
            if ((e.KeyChar != '\b') && !(((allowed && (e.KeyChar > ' ')) && (e.KeyChar < '_')) && (this.sender_2.Text.Length < Convert.ToInt32(this.sender_length))))
            {
                // For example, with text "ABC", allowed stays true and "D" is accepted while the
                // length is under sender_length. With "aBC", the scan stops at "a" and every key
                // but backspace is swallowed.
                e.Handled = true;
            }
        }
		
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer, before the base form releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
