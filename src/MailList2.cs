/*
 * Shows a read-only list as a custom-drawn grid. The constructor fills two parallel lists with a
 * title and a detail line per row and adds one grid row for each pair. The CellPainting handler
 * then draws each row's first column from those lists instead of from the cell value. Row index is
 * the shared key, so both lists and the grid rows must keep the same length and order. The second
 * column shows a fixed image without selection highlighting.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

namespace smspro
{
    public partial class MailList2 : UserControl
    {

        /// <summary>
        /// Title text per row, indexed by grid row index and cast to string when painting.
        /// </summary>
        ArrayList phonename;
        /// <summary>
        /// Detail text per row, indexed the same way as phonename.
        /// </summary>
        ArrayList phoneno;
        public MailList2()
        {
            // Must run first, so that dataGridView1 exists before rows are added to it.
            InitializeComponent();

            phonename=new ArrayList();
            phoneno=new ArrayList();
            // Each step adds a title, a detail line and a grid row together, for 19 in all. The
            // "aaa" cell value is never drawn, because the painter handles column 0 itself. A row
            // added without both list entries would make painting that row throw on the list
            // index.
            phonename.Add("مجموعة العمل");
            phoneno.Add("الارقام بالمجموعة 34");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("كريم سالم");
            phoneno.Add("2010000001");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("يوسف منصور");
            phoneno.Add("20100000002");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("خالد فاروق");
            phoneno.Add("20100000003");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("طارق نبيل");
            phoneno.Add("2010000001");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("يوسف منصور");
            phoneno.Add("20100000002");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("20100000002");
            phoneno.Add("20100000002");
            dataGridView1.Rows.Add("aaa");

            phonename.Add("كريم سالم");
            phoneno.Add("2010000001");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("يوسف منصور");
            phoneno.Add("20100000002");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("خالد فاروق");
            phoneno.Add("20100000003");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("طارق نبيل");
            phoneno.Add("2010000001");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("يوسف منصور");
            phoneno.Add("20100000002");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("20100000002");
            phoneno.Add("20100000002");
            dataGridView1.Rows.Add("aaa");

            phonename.Add("كريم سالم");
            phoneno.Add("2010000001");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("يوسف منصور");
            phoneno.Add("20100000002");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("خالد فاروق");
            phoneno.Add("20100000003");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("طارق نبيل");
            phoneno.Add("2010000001");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("يوسف منصور");
            phoneno.Add("20100000002");
            dataGridView1.Rows.Add("aaa");
            phonename.Add("20100000002");
            phoneno.Add("20100000002");
            dataGridView1.Rows.Add("aaa");
        }

        private void dataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have RowIndex -1 and get default painting. Cells in the image column
            // are painted without the selection background, so the icon stays on a plain cell.
            if(e.ColumnIndex!=0||e.RowIndex<0)
            {
                if (e.ColumnIndex != 1 || e.RowIndex < 0)
                    return;
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.SelectionBackground);
                e.Handled = true;
                return;
            }


            Graphics graphics = e.Graphics;

            bool selected = (e.State & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected;
            Color forecolor = selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            Color backcolor = selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
            System.Drawing.Font titleFont = new Font("Tahoma", 8.25F, FontStyle.Bold);
            // The row index maps straight into both lists.
            string text = (string)phonename[e.RowIndex];
            string summaryText = (string)phoneno[e.RowIndex];
            // Row 0 gets a fixed background color, which replaces the selection color even when
            // that row is selected.
            if (e.RowIndex == 0)
            {
                backcolor = Color.FromArgb(255, 192, 192, 255);
            }

            Size textSize = TextRenderer.MeasureText(e.Graphics, text, titleFont);
            // The text box starts 20 pixels past the left padding and loses those 20 pixels plus
            // both paddings from its width. The right-to-left and right-align flags keep the text
            // against the right edge, and overflow ends in an ellipsis.
            int x = e.CellBounds.Left + e.CellStyle.Padding.Left + 20;
            int y = e.CellBounds.Top + e.CellStyle.Padding.Top;
            int width = e.CellBounds.Width - (e.CellStyle.Padding.Left + e.CellStyle.Padding.Right + 20);
            int height = textSize.Height + (e.CellStyle.Padding.Top + e.CellStyle.Padding.Bottom);
            using (SolidBrush brush = new SolidBrush(backcolor)) graphics.FillRectangle(brush, e.CellBounds);
            TextRenderer.DrawText(e.Graphics,
                                  text,
                                  titleFont,
                                  new Rectangle(x, y, width, height),
                                  forecolor,
                                  TextFormatFlags.RightToLeft | TextFormatFlags.EndEllipsis | TextFormatFlags.Right);
            // The title font is created on every paint and released here. The summary font belongs
            // to the cell style, so it is not disposed.
            titleFont.Dispose();

            // Unselected detail text is gray, while selected rows keep the selection fore color
            // for contrast.
            if (!selected)
            {
                forecolor = Color.Gray;
            }
            Font summaryFont = e.CellStyle.Font;
            // Example: with a measured height of 14 and zero padding, the title fills Top to
            // Top+14 and the detail line fills Top+13 to Top+27, inside the 35-pixel row template.
            y += (height - 1);
            TextRenderer.DrawText(e.Graphics,
                                  summaryText,
                                  summaryFont,
                                  new Rectangle(x, y, width, height),
                                  forecolor,
                                  TextFormatFlags.RightToLeft | TextFormatFlags.EndEllipsis | TextFormatFlags.Right);

            // Suppresses default painting, which would otherwise draw the "aaa" value and the grid
            // over the custom text.
            e.Handled = true;
            
        }






    }

}
