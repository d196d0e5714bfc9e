/*
 * Keeps the form's send list: senditems is an ArrayList of phoneitem entries, and dataGridView6
 * always gets one row per entry in the same order. Entries come from contacts matched by search()
 * in the selected group (searchitems, shown in dataGridView5), from comma-separated numbers typed
 * into textBox2, or from a whole group. A group entry also gets a copy of the group in sendgroups,
 * and its id holds that copy's index. The handlers that remove or check entries use this link.
 * Because a grid row index is used directly as a list index, the lists and their grids have to be
 * rebuilt together. The rest of the code owner-draws the grid and combo rows, manages groups and
 * the account password through HTTP calls, and reloads a stored message into the send panel.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net;
using System.Timers;
using System.Threading;
using System.Drawing.Text;
using System.Xml.Serialization;
using Ascend.Windows.Forms;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace smspro
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// Works because search() fills searchitems and dataGridView5 in step, so the selected row
        /// index is also the index of the contact in searchitems. With no selected row,
        /// SelectedRows[0] throws.
        /// </summary>
        private void dataGridView5_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            phoneitem p = new phoneitem();
            p.id=((phoneitem)searchitems[dataGridView5.SelectedRows[0].Index]).id;
            p.name = ((phoneitem)searchitems[dataGridView5.SelectedRows[0].Index]).name;
            p.phone = ((phoneitem)searchitems[dataGridView5.SelectedRows[0].Index]).phone;



            // Before the append, each existing entry is checked so that the same contact or group
            // is not listed twice.
            foreach (phoneitem item in senditems)
            {
                try
                {
                    // A group entry's id indexes sendgroups. This test refuses the contact when
                    // the group currently selected in the tree is already on the list as a group
                    // entry. The catch also covers slots that were set to null when a group entry
                    // was removed.
                    if (((groups)sendgroups[Convert.ToInt32(item.id)]).id == ((groups)groupslist[groupindex]).id && item.isgrouplink)
                    {
                        MessageBox.Show("هذا الرقم/المجموعة مضافة بالفعل لقائمة الارسال", "لا يمكن اضافة الرقم/المجموعة", MessageBoxButtons.OK);
                        return;
                    }

                }
                catch
                {

                }
                // Plain entries are matched by id alone, so the same contact cannot be added
                // twice.
                if (item.id == p.id && !item.isgrouplink)
                {
                    MessageBox.Show("هذا الرقم/المجموعة مضافة بالفعل لقائمة الارسال", "لا يمكن اضافة الرقم/المجموعة", MessageBoxButtons.OK);
                    return;

                }
            }

            // The grid cell only holds the id. The visible name and phone come from
            // dataGridView6_CellPainting, which reads senditems at the same row index.
            senditems.Add(p);

            dataGridView6.Rows.Add(new object[] {
            p.id});
            // Scrolls to the new last row and selects it, so the newest entry is visible.
            dataGridView6.FirstDisplayedScrollingRowIndex = dataGridView6.Rows.Count - 1;
            dataGridView6.Rows[dataGridView6.Rows.Count - 1].Selected = true;
        }

        /// <summary>
        /// Paints column 0 as two right-to-left lines: the bold name, or the phone when the name is
        /// empty, and then the phone below it. The list is chosen by sender, so the same handler
        /// can paint dataGridView5 from searchitems.
        /// </summary>
        private void dataGridView6_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {



            // Header cells (RowIndex -1) and other columns keep the default painting.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // dataGridView5 rows line up with searchitems, dataGridView6 rows with senditems.
                ArrayList items = sender == dataGridView5 ? searchitems : senditems;
                Graphics g = e.Graphics;

                bool selected = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;



                // Selected rows always use the style's selection colours, which override the group
                // colours set below.
                Color foreground = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                Color background = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
                Font largeFont = new Font("Tahoma", 8.25f, FontStyle.Bold);
                // Group entries carry their own background and text colours as HTML colour
                // strings. ColorTranslator.FromHtml turns them into Color values, for example
                // "#FF0000" becomes red.
                if (((phoneitem)items[e.RowIndex]).isgrouplink)
                {
                    background = selected ? e.CellStyle.SelectionBackColor : ColorTranslator.FromHtml(((phoneitem)items[e.RowIndex]).Bcolor);
                    foreground = selected ? e.CellStyle.SelectionForeColor : ColorTranslator.FromHtml(((phoneitem)items[e.RowIndex]).forecolor);

                }

                String text = "";
                String statustext = "";
                if (((phoneitem)items[e.RowIndex]).name.Length == 0)
                {

                    text = ((phoneitem)items[e.RowIndex]).phone;
                }
                else
                {
                    text = ((phoneitem)items[e.RowIndex]).name;

                }

                statustext = ((phoneitem)items[e.RowIndex]).phone;




                Size textSize = TextRenderer.MeasureText(e.Graphics, text, largeFont);
                // Calculate the bounds of the cell's text area.
                int boundsX = e.CellBounds.Left + e.CellStyle.Padding.Left + 20;
                // Worked example: a cell at Left 0 and Width 200 with padding 2 on each side gives
                // boundsX = 22 and boundsWidth = 200 - (2 + 2 + 20) = 176. This leaves a 20 pixel
                // strip on the left with no text.
                int boundsY = e.CellBounds.Top + e.CellStyle.Padding.Top;
                int boundsWidth = e.CellBounds.Width - (e.CellStyle.Padding.Left + e.CellStyle.Padding.Right+20);
                // The height fits one line of the bold font plus vertical padding. The same height
                // is used for the second line.
                int boundsHeight = textSize.Height + (e.CellStyle.Padding.Top + e.CellStyle.Padding.Bottom);
                // Paint the cell's background.
                using (SolidBrush brush = new SolidBrush(background)) g.FillRectangle(brush, e.CellBounds);

                // Draw the name in bold on the first line.
                TextRenderer.DrawText(e.Graphics, text,
                    largeFont, new Rectangle(boundsX, boundsY, boundsWidth, boundsHeight),
                    foreground, TextFormatFlags.EndEllipsis | TextFormatFlags.Right|TextFormatFlags.RightToLeft);
                


                // On unselected rows the second line is drawn in the entry's own forecolor string.
                // This holds for plain entries as well as group entries.
                if (!selected)
                {
                    foreground = ColorTranslator.FromHtml(((phoneitem)items[e.RowIndex]).forecolor);

                    
                }
                // The bold font was created here, so it is disposed here. The cell style's font
                // that replaces it belongs to the grid and is not disposed.
                largeFont.Dispose();
                largeFont = e.CellStyle.Font;
                // The second line starts one pixel above the bottom of the first line's rectangle,
                // so the two lines sit tightly together.
                boundsY = boundsY + boundsHeight-1;

                TextRenderer.DrawText(e.Graphics, statustext,
    largeFont, new Rectangle(boundsX, boundsY, boundsWidth, boundsHeight),
    foreground, TextFormatFlags.EndEllipsis | TextFormatFlags.Right | TextFormatFlags.RightToLeft);
                // Set e.Handled to true to indicate that the cell has been painted.
                try
                {
                    // Without Handled the grid would go on to paint its default content, the raw
                    // id, over the custom drawing.
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Enter adds the typed comma-separated numbers. For example, "0501,0502," splits into
        /// "0501", "0502" and an empty token, and the empty token is skipped.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (textBox2.Text != "")
                {
                    // If any token equals the phone of an existing plain entry, a warning is shown
                    // and none of the tokens are added.
                    foreach (phoneitem item in senditems)
                    {
                        if (Array.IndexOf(textBox2.Text.Split(','), item.phone) != -1 && !item.isgrouplink)
                        {
                            MessageBox.Show("هذا الرقم/المجموعة مضافة بالفعل لقائمة الارسال", "لا يمكن اضافة الرقم/المجموعة", MessageBoxButtons.OK);
                            return;

                        }
                    }
                    string[] phones = textBox2.Text.Split(',');
                    foreach (string item in phones)
                    {
                        if (item != "")
                        {
                            // A typed number has no contact behind it, so it gets id 0 and uses
                            // the number as both its name and its phone.
                            phoneitem p = new phoneitem();
                            p.id = 0;
                            p.name = item;
                            p.phone = item;
                            senditems.Add(p);
                            // The whole grid is rebuilt after each added number, so the row count
                            // always matches senditems.
                            dataGridView6.Rows.Clear();
                            for (int i = 0; i < senditems.Count; i++)
                            {
                                dataGridView6.Rows.Add(new object[] {
            ((phoneitem)senditems[i]).id});
                            }
                            dataGridView6.FirstDisplayedScrollingRowIndex = dataGridView6.Rows.Count - 1;
                            dataGridView6.Rows[dataGridView6.Rows.Count - 1].Selected = true;

                        }


                    }

                }
            }
                    
            // Key filter: Backspace (8) and codes 32 to 94 pass through. That range covers space,
            // digits, most punctuation and capital letters. Every other key is marked handled and
            // never reaches the text box, including Enter (13) after it has been processed above.
            if (e.KeyChar == 8)
                return;
            if (e.KeyChar >= 32 && e.KeyChar < 95)
                return;
            e.Handled = true;
        }

        /// <summary>
        /// Removes the selected send-list entry. The catch swallows the exception thrown when no
        /// row is selected.
        /// </summary>
        private void gradientNavigationButton16_Click(object sender, EventArgs e)
        {
            try
            {

                if (((phoneitem)senditems[dataGridView6.SelectedRows[0].Index]).isgrouplink)
                {
                    // The group's sendgroups slot is set to null instead of removed, so the ids of
                    // later group entries still point at their own copies.
                    sendgroups[Convert.ToInt32(((phoneitem)senditems[dataGridView6.SelectedRows[0].Index]).id)] = null;
                    senditems.RemoveAt(dataGridView6.SelectedRows[0].Index);


                }
                else
                {
                    senditems.RemoveAt(dataGridView6.SelectedRows[0].Index);
                }

                // Once the list is empty no ids refer into sendgroups, so it is cleared and the
                // next group entry starts again at id 0.
                if (senditems.Count == 0)
                {

                    sendgroups.Clear();
                }

                // The grid is rebuilt from senditems so that row indexes match list indexes again
                // after the removal.
                dataGridView6.Rows.Clear();
                for (int i = 0; i < senditems.Count; i++)
                {
                    dataGridView6.Rows.Add(new object[] {
            ((phoneitem)senditems[i]).id});
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Clears both lists and the grid together, which keeps the id-to-slot link consistent.
        /// </summary>
        private void gradientNavigationButton17_Click(object sender, EventArgs e)
        {
            sendgroups.Clear();
            senditems.Clear();

            dataGridView6.Rows.Clear();

        }
        private void tree_groups_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Assumes the tree node's index equals the group's position in groupslist. search() then
        /// refills the contact grid for that group.
        /// </summary>
        private void tree_groups_AfterSelect(object sender, TreeViewEventArgs e)
        {
            groupindex = e.Node.Index;
            search();
        }

        /// <summary>
        /// Adds the group selected in the tree as one send-list entry. The same handler serves the
        /// context menu.
        /// </summary>
        private void tree_groups_DoubleClick_1(object sender, EventArgs e)
        {
            phoneitem p = new phoneitem();
            // sendgroups.Count is the index the group copy will get when it is appended below. For
            // example, with two slots already used (even if one is null), the new entry gets id 2
            // and its copy lands at index 2.
            p.id = sendgroups.Count;
            p.name = ((groups)groupslist[groupindex]).name;
            // The phone field holds a label with the member count, so the painter shows the count
            // on the second line.
            p.phone = "الأرقام بالمجموعة:" + ((groups)groupslist[groupindex]).count;
            p.isgrouplink = true;
            p.Bcolor = ((groups)groupslist[groupindex]).Bcolor;
            p.forecolor = ((groups)groupslist[groupindex]).forecolor;
            bool isadded = false;
            // isadded can only end true through the break. An entry whose slot is null or out of
            // range throws inside the try and is skipped.
            foreach (phoneitem item in senditems)
            {

                try
                {
                    if (((groups)sendgroups[Convert.ToInt32(item.id)]).id == ((groups)groupslist[groupindex]).id && item.isgrouplink)
                    {
                        isadded = true;
                        break;
                    }
                    else
                    {
                        isadded = false;
                    }

                }
                catch
                {

                }


            }
            if (isadded)
            {
                MessageBox.Show("هذا الرقم/المجموعة مضافة بالفعل لقائمة الارسال", "لا يمكن اضافة الرقم/المجموعة", MessageBoxButtons.OK);
                return;
            }
            senditems.Add(p);
            // The copy takes the group's fields one by one. items is assigned, not rebuilt.
            groups g = new groups();
            g.name = ((groups)groupslist[groupindex]).name;
            g.count = ((groups)groupslist[groupindex]).count;
            g.id = ((groups)groupslist[groupindex]).id;

            g.items = ((groups)groupslist[groupindex]).items;
            g.Bcolor = ((groups)groupslist[groupindex]).Bcolor;
            g.forecolor = ((groups)groupslist[groupindex]).forecolor;
            sendgroups.Add(g);

            dataGridView6.Rows.Clear();
            for (int i = 0; i < senditems.Count; i++)
            {
                dataGridView6.Rows.Add(new object[] {
            ((phoneitem)senditems[i]).id});
            }
            dataGridView6.FirstDisplayedScrollingRowIndex = dataGridView6.Rows.Count - 1;
            dataGridView6.Rows[dataGridView6.Rows.Count - 1].Selected = true;
            
        }

        /// <summary>
        /// Placeholder handling: the placeholder is removed on focus and put back by the Leave
        /// handler when the box is left empty. search() treats the placeholder as an empty query.
        /// </summary>
        private void textBox4_Enter(object sender, EventArgs e)
        {
            if (textBox4.Text == "ابحث")
            {
                textBox4.Text = "";
                textBox4.ForeColor= Color.Black;
            }
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            if (textBox4.Text == "")
            {
                textBox4.Text = "ابحث";
                textBox4.ForeColor = Color.Silver;
            }

        }

        /// <summary>
        /// The Thread object is only stored in th. search() itself runs synchronously on the UI
        /// thread, and any exception it throws is swallowed.
        /// </summary>
        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            th = new Thread(search);
            try { search(); } catch { }
            
        }
        /// <summary>
        /// Refills searchitems and dataGridView5 from the group at groupindex. The query matches as
        /// a substring of either the name or the phone. For example, the query "05" over [Ali 0501,
        /// Sara 0502] keeps both contacts, while "Sa" keeps only Sara at index 0.
        /// </summary>
        private void search()
        {
            if (textBox4.Text != "ابحث" & textBox4.Text != "")
            {
                dataGridView5.Rows.Clear();
                searchitems.Clear();

                // k is the index of the item just appended, so searchitems[k] is the contact that
                // was just matched and the grid row lines up with it.
                int k = 0;
                for (int i = 0; i < ((groups)groupslist[groupindex]).items.Count; i++)
                {
                    if (((phoneitem)((groups)groupslist[groupindex]).items[i]).name.IndexOf(textBox4.Text, 0) != -1 || ((phoneitem)((groups)groupslist[groupindex]).items[i]).phone.IndexOf(textBox4.Text, 0) != -1)
                    {
                        searchitems.Add(((groups)groupslist[groupindex]).items[i]);
                        dataGridView5.Rows.Add(new object[] {(((phoneitem)searchitems[k]).id).ToString()});
                        k++;
                    }
                }
            }
            else
            {

                // An empty query or the placeholder lists every member of the group.
                dataGridView5.Rows.Clear();
                searchitems.Clear();
                int k = 0;
                for (int i = 0; i < ((groups)groupslist[groupindex]).items.Count; i++)
                {

                    searchitems.Add(((groups)groupslist[groupindex]).items[i]);
                    dataGridView5.Rows.Add(new object[] { (((phoneitem)searchitems[k]).id).ToString() });
                    k++;

                }


            }

        }

        /// <summary>
        /// Works like search() but for the group chosen in comboBox2. The matches go into
        /// searchitems2 and into a new two-column DataTable shown in dataGridView2.
        /// </summary>
        private void search2()
        {

            DataTable table = new DataTable();
            searchitems2.Clear();
            table.Columns.Add("name");
            table.Columns.Add("phone");
            table.Rows.Clear();

            // The table is bound before it is filled. Rows added afterwards still appear through
            // the binding.
            dataGridView2.DataSource = table;
            int groupindex2 = comboBox2.SelectedIndex;
            if (t_search.Text != "ابحث" & t_search.Text != "")
            {
                table.Rows.Clear();
                searchitems2.Clear();



                int k = 0;
                for (int i = 0; i < ((groups)groupslist[groupindex2]).items.Count; i++)
                {
                    if (((phoneitem)((groups)groupslist[groupindex2]).items[i]).name.IndexOf(t_search.Text, 0) != -1 || ((phoneitem)((groups)groupslist[groupindex2]).items[i]).phone.IndexOf(t_search.Text, 0) != -1)                        {

                        searchitems2.Add(((groups)groupslist[groupindex2]).items[i]);
                        table.Rows.Add(new string[] { ((phoneitem)searchitems2[k]).name,((phoneitem)searchitems2[k]).phone });
                        k++;
                    }
                }



            }
            else
            {
                
                
                table.Rows.Clear();
                searchitems2.Clear();


                int k = 0;
                for (int i = 0; i < ((groups)groupslist[groupindex2]).items.Count; i++)
                {
                    
                        searchitems2.Add(((groups)groupslist[groupindex2]).items[i]);
                        table.Rows.Add(new string[] { ((phoneitem)searchitems2[k]).name, ((phoneitem)searchitems2[k]).phone });
                        k++;
                    
                }
            }
        }

        /// <summary>
        /// Placeholder handling for textBox5. The box turns grey when it loses focus and goes back
        /// to the window colour when it gains focus.
        /// </summary>
        private void textBox5_Leave(object sender, EventArgs e)
        {
            textBox5.BackColor = Color.FromArgb(224, 224, 224);
            if (textBox5.Text == "")
            {
                textBox5.Text = "اسم الموقع";
                textBox5.ForeColor = Color.Silver;
            }

        }

        private void textBox5_Enter(object sender, EventArgs e)
        {
            textBox5.BackColor = SystemColors.Window;
            if (textBox5.Text == "اسم الموقع")
            {
                textBox5.Text = "";
                textBox5.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Returns the MD5 of the UTF-8 bytes of input as 32 lowercase hex characters.
        /// </summary>
        static string getMd5Hash(string input)
        {
            // Create a new instance of the MD5CryptoServiceProvider object.
            MD5 md5Hasher = MD5.Create();

            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hasher.ComputeHash(Encoding.UTF8.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                // The "x2" format gives two lowercase digits per byte, so 10 becomes "0a" and the
                // string is always 32 characters long.
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }
        

        /// <summary>
        /// Aborts th and ignores any failure. When exiting is set, it ends the whole application.
        /// The ApplicationExitCall check stops the call from repeating itself when Application.Exit
        /// closes this form.
        /// </summary>
        private void frm_main_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                th.Abort();
            }
            catch
            {
            }
            if (exiting && e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();
        }

        /// <summary>
        /// The menu item runs the same code as the tree double-click, including its duplicate
        /// check.
        /// </summary>
        private void إضافةلقائمةالارسالToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tree_groups_DoubleClick_1(sender, e);
        }

        /// <summary>
        /// Adds the selected search result to the send list, using the same row-to-searchitems
        /// mapping as the double-click handler.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            phoneitem p = new phoneitem();
            p.id = ((phoneitem)searchitems[dataGridView5.SelectedRows[0].Index]).id;
            p.name = ((phoneitem)searchitems[dataGridView5.SelectedRows[0].Index]).name;
            p.phone = ((phoneitem)searchitems[dataGridView5.SelectedRows[0].Index]).phone;
            senditems.Add(p);

            dataGridView6.Rows.Add(new object[] {
            p.id});
            dataGridView6.FirstDisplayedScrollingRowIndex = dataGridView6.Rows.Count - 1;
            dataGridView6.Rows[dataGridView6.Rows.Count - 1].Selected = true;
        }

        /// <summary>
        /// Opens the group dialog modally in add mode with a white default colour. gindex passes
        /// the group selected in comboBox2.
        /// </summary>
        private void gradientNavigationButton18_Click(object sender, EventArgs e)
        {
            addgroup ab = new addgroup(this);
            ab.btn_add.Visible = true;
            ab.btn_edit.Visible = false;
            ab.colorDialog1.Color = Color.FromArgb(255, 255, 255);
            ab.button1.BackColor = ab.colorDialog1.Color;
            ab.gindex=comboBox2.SelectedIndex;
            ab.ShowDialog();
        }

        /// <summary>
        /// Owner-draws each combo entry in its group's colours. The Index &lt; 0 guard skips the
        /// call made when no item is present.
        /// </summary>
        private void comboBox2_DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            Graphics g = e.Graphics;
            Font font = new Font("Tahoma", 9);
            Rectangle rect = e.Bounds;
            LinearGradientBrush lb1 = new LinearGradientBrush(rect, Color.Maroon, Color.Blue, LinearGradientMode.BackwardDiagonal);
            SolidBrush b = new SolidBrush(ColorTranslator.FromHtml(((groups)groupslist[e.Index]).Bcolor));
            SolidBrush b2 = new SolidBrush(ColorTranslator.FromHtml(((groups)groupslist[e.Index]).forecolor));
            g.FillRectangle(b, rect);
            if (Convert.ToBoolean(e.State & DrawItemState.Selected)) //if selected, draw a highlight rectangle
            {
                g.DrawRectangle(SystemPens.Highlight, rect);
                g.DrawRectangle(SystemPens.Highlight, rect);
            }
            // The name is right-aligned. For example, a 150 pixel wide item with a name 60 pixels
            // wide is drawn at x = 90.
            g.DrawString(((groups)groupslist[e.Index]).name, font, b2, rect.Width - g.MeasureString(((groups)groupslist[e.Index]).name, font).Width, rect.Y);

            font.Dispose();
            lb1.Dispose(); b.Dispose(); b2.Dispose();
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// When the user commits a choice, every member of that group is loaded into a fresh table
        /// bound to dataGridView2, and searchitems2 is refilled in the same order.
        /// </summary>
        private void comboBox2_SelectionChangeCommitted(object sender, EventArgs e)
        {

            DataTable table = new DataTable();
            searchitems2.Clear();
            table.Columns.Add("name");
            table.Columns.Add("phone");
            table.Rows.Clear();

            dataGridView2.DataSource = table;
            int k = 0;


            for (int i = 0; i < ((groups)groupslist[comboBox2.SelectedIndex]).items.Count; i++)
            {
                searchitems2.Add(((groups)groupslist[comboBox2.SelectedIndex]).items[i]);
                table.Rows.Add(new string[] { ((phoneitem)searchitems2[k]).name, ((phoneitem)searchitems2[k]).phone });
                k++;

            }


            dataGridView2.DataSource = table;
        }

        /// <summary>
        /// Expects "#RRGGBB" and inverts it by subtracting from 0xFFFFFF. For example, "#00FF00"
        /// gives 16777215 - 65280 = 0xFF00FF, so the result is "#FF00FF". A string shorter than 7
        /// characters makes Substring throw, and non-hex digits make Parse throw.
        /// </summary>
        private static string invertcolor(string Xcolor)
        {
            int hex = 0;
            int hex2 = 0;
            hex2 = int.Parse("ffffff", System.Globalization.NumberStyles.HexNumber);
            hex = int.Parse(Xcolor.Substring(1, 6), System.Globalization.NumberStyles.HexNumber);
            string inverted = "#"+string.Format("{0:X6}", hex2- hex);
            return inverted;
         }
        /// <summary>
        /// Inverts each channel. For example, (10, 200, 255) becomes (245, 55, 0). The source alpha
        /// is dropped and the result is opaque.
        /// </summary>
        public Color invertcolor(Color scolor)
        {
            int colorR = 255 - scolor.R;
            int colorG = 255 - scolor.G;
            int colorB = 255 - scolor.B;
            return Color.FromArgb(colorR, colorG, colorB);
        }

        /// <summary>
        /// Formats the colour as six uppercase hex digits with no "#", padding each channel to two
        /// digits. For example, R=5, G=171, B=255 gives "05ABFF".
        /// </summary>
        public string xcolor(Color scolor)
        {
            int r;
            int g;
            int b;
            string c = "000000";
            r = scolor.R;
            g = scolor.G;
            b = scolor.B;
            // This branch always replaces the starting "000000", so the red digits begin the
            // string.
            if (string.Format("{0:X}", r).Length == 1)
                c ="0"+ string.Format("{0:X}", r);
            else

            c =string.Format("{0:X}", r);
            if (string.Format("{0:X}", g).Length == 1)
                c =c+"0"+ string.Format("{0:X}", g);
            else

            c += string.Format("{0:X}", g);
            if (string.Format("{0:X}", b).Length == 1)
                c =c+"0"+ string.Format("{0:X}", b);
            else

            c += string.Format("{0:X}", b);
            
            return c;
        }


        /// <summary>
        /// Aborts the previous th and ignores any failure. The new Thread is only stored; search2()
        /// runs directly on the UI thread.
        /// </summary>
        public void t_search_TextChanged(object sender, EventArgs e)
        {
            try
            {
                th.Abort();
            }
            catch
            {
            }
            th = new Thread(search2);
            search2();
        }

        /// <summary>
        /// Validates the form. An empty old password marks only that field. Otherwise the new
        /// password must be non-empty and equal the confirmation. After the user confirms, the
        /// change is sent as a GET request.
        /// </summary>
        private void gradientNavigationButton12_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            bool invalid = false;
            if (t_oldpass.Text == "")
            {
                errorProvider1.SetError(t_oldpass, "أدخل البيانات ");
                invalid = true;
            }
            else
            {
                if (t_passaccount.Text == ""|t_passaccount.Text!=t_passagain.Text)
                {
                    errorProvider1.SetError(t_passaccount, "أدخل البيانات ");
                    errorProvider1.SetError(t_passagain, "كلمة المرور غير متطابقة ");
                    invalid = true;
                }

            }
            if (invalid)
            {

            }
            else
            {

                DialogResult result = MessageBox.Show("سيتم تعديل كلمة المرور", "تعديل كلمة المرور", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
                
                WebClient wclient = new WebClient();

                try
                {

                    // Both passwords travel as MD5 hex strings from getMd5Hash. Only a reply of
                    // exactly "success" counts as a change.
                    if (wclient.DownloadString("http://"+usersite+"/smspro/api.php?user=" + username + "&pass=" + smspro.frm_main.getMd5Hash(t_oldpass.Text)+"&action=editpass&passnew="+getMd5Hash(t_passaccount.Text)) == "success")
                    {
                        MessageBox.Show("تم تعديل كلمة المرور");
                        t_oldpass.Text = "";
                        t_passaccount.Text = "";
                        t_passagain.Text = "";
                    }
                    else
                    {
                        // Any other reply, or any exception from the request, shows the failure
                        // message and keeps the fields.
                        MessageBox.Show("لم يتم تعديل كلمة المرور");
                    }


                }
                catch
                {
                    MessageBox.Show("لم يتم تعديل كلمة المرور");

                }
                
            }       
        }

        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The group with id 0 cannot be deleted. For other groups, the server is asked to delete
        /// the group, and the local list changes only when the reply is "success".
        /// </summary>
        private void gradientNavigationButton19_Click(object sender, EventArgs e)
        {
            
            if(((groups)groupslist[comboBox2.SelectedIndex]).id!=0)
            {

                DialogResult result= MessageBox.Show("سيتم حذف المجموعة", "حذف المجموعة", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if(result==DialogResult.Cancel)
                {
                    return;
                }
                WebClient wclient = new WebClient();
                string reply;
                try
                {
                    reply = wclient.DownloadString(url + "&action=deletegroupe&id=" + ((groups)groupslist[comboBox2.SelectedIndex]).id);
                }
                catch
                {
                    // A failed request is treated as an empty reply, so it takes the failure path
                    // below.
                    reply = "";
                }
                if (reply == "success")
                {
                    groupslist.RemoveAt(comboBox2.SelectedIndex);

                }
                else
                {
                    MessageBox.Show("خطأ ... لم يتمكن من حذف المجموعة");
                }
                // The index is read before Items.Clear resets the selection. Setting it again
                // throws when it is now past the end. For example, deleting the last of 3 groups
                // leaves 2, setting index 2 throws, and the selection falls back to 0.
                int index = comboBox2.SelectedIndex;
                comboBox2.Items.Clear();

                for(int i=0;i<groupslist.Count;i++)
                {
                    comboBox2.Items.Add(((groups)groupslist[i]).name);

                }
                try
                {
                    comboBox2.SelectedIndex = index;
                }
                catch
                {
                    comboBox2.SelectedIndex = 0;
                }

                
            }
            else
            {
                MessageBox.Show("لا يمكن حذف المجموعة الرئيسية","خطأ",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the same dialog in edit mode, filled in with the group's name and background
        /// colour. gindex tells the dialog which group it edits.
        /// </summary>
        private void gradientNavigationButton11_Click(object sender, EventArgs e)
        {
            addgroup ab = new addgroup(this);
            ab.btn_add.Visible = false;
            ab.btn_edit.Visible = true;
            ab.name.Text = comboBox2.Text;
            
            ab.button1.BackColor = ColorTranslator.FromHtml(((groups)groupslist[comboBox2.SelectedIndex]).Bcolor);
            ab.colorDialog1.Color = ColorTranslator.FromHtml(((groups)groupslist[comboBox2.SelectedIndex]).Bcolor);
            ab.Text = "تعديل مجموعة";
            ab.gindex = comboBox2.SelectedIndex;
            ab.ShowDialog();
        }

        private void gradientNavigationButton1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the message at selectedmsg() into the send panel and switches the navigation to
        /// it. senditems becomes a new ArrayList built from sentphones, so later adds and removes
        /// leave the stored list unchanged.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            fromsg.Text = ((messageitem)messageslist[selectedmsg()]).from;
            sender_2.Text = ((messageitem)messageslist[selectedmsg()]).from2;
            message.Text = ((messageitem)messageslist[selectedmsg()]).msgtext;
            senditems = new ArrayList(((messageitem)messageslist[selectedmsg()]).sentphones);
            // The grid is rebuilt so that its rows match the new senditems.
            dataGridView6.Rows.Clear();
            foreach (phoneitem item in senditems)
            {
                dataGridView6.Rows.Add(new object[] {
            item.id});
            }




            p_send.Visible = true;
            p_history.Visible = false;
            outlookStyleNavigationPane.SelectedIndex = 0;


        }

        /// <summary>
        /// Same reload as the double-click handler, but it leaves sender_2 and the navigation pane
        /// selection unchanged.
        /// </summary>
        private void gradientNavigationButton1_Click_1(object sender, EventArgs e)
        {

            fromsg.Text = ((messageitem)messageslist[selectedmsg()]).from;
            message.Text = ((messageitem)messageslist[selectedmsg()]).msgtext;
            senditems = new ArrayList(((messageitem)messageslist[selectedmsg()]).sentphones);
            dataGridView6.Rows.Clear();
            foreach (phoneitem item in senditems)
            {
                dataGridView6.Rows.Add(new object[] {
            item.id});
            }




            p_send.Visible = true;
            p_history.Visible = false;

        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {

        }
    }

    
}
