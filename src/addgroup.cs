using System;
using System.Net;
using System.Windows.Forms;

namespace smspro
{
	public partial class addgroup : Form
	{
		frm_main main;
		public int gindex;

		public addgroup(frm_main main)
		{
			this.InitializeComponent();
			this.main = main;
		}

		private void gradientNavigationButton1_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
			{
				button1.BackColor = colorDialog1.Color;
			}
		}

		/// <summary>
		/// Saves the group with the chosen colour and its inverse as the text colour. An empty
		/// name gets the error mark and nothing is sent; a reply other than the expected one keeps
		/// the dialog open.
		/// </summary>
		private string save(string action, string expected)
		{
			errorProvider1.Clear();
			if (name.Text == "")
			{
				errorProvider1.SetError(name, "أدخل البيانات ");
				return null;
			}
			string reply;
			try
			{
				reply = new WebClient().DownloadString(main.url + "&action=" + action + "&name=" + Uri.EscapeDataString(name.Text) + "&bcolor=" + Uri.EscapeDataString("#" + main.xcolor(colorDialog1.Color)) + "&forecolor=" + Uri.EscapeDataString("#" + main.xcolor(main.invertcolor(colorDialog1.Color))));
			}
			catch
			{
				reply = "";
			}
			long id;
			if (expected == null ? !long.TryParse(reply, out id) : reply != expected)
			{
				MessageBox.Show("خطأ ... لم يتم حفظ المجموعة");
				return null;
			}
			return reply;
		}

		/// <summary>
		/// A new group goes into groupslist and comboBox2; the send page's tree is rebuilt from
		/// groupslist when that page is entered.
		/// </summary>
		private void btn_add_Click(object sender, EventArgs e)
		{
			string id = save("addgroupe", null);
			if (id == null) return;
			groups g = new groups();
			g.id = Convert.ToInt64(id);
			set(g);
			main.groupslist.Add(g);
			main.comboBox2.Items.Add(g.name);
			base.Close();
		}

		private void btn_edit_Click(object sender, EventArgs e)
		{
			groups g = (groups)main.groupslist[gindex];
			if (save("editgroupe&id=" + g.id, "success") == null) return;
			set(g);
			main.comboBox2.Items[gindex] = g.name;
			base.Close();
		}

		private void set(groups g)
		{
			g.name = name.Text;
			g.Bcolor = "#" + main.xcolor(colorDialog1.Color);
			g.forecolor = "#" + main.xcolor(main.invertcolor(colorDialog1.Color));
		}
	}
}
