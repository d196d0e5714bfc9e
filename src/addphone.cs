using System;
using System.Net;
using System.Windows.Forms;

namespace smspro
{
	public partial class addphone : Form
	{
		frm_main main;
		public int gindex;
		public int itindex;

		public addphone(frm_main main)
		{
			this.InitializeComponent();
			this.main = main;
		}

		private void gradientNavigationButton1_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Saves the number on the back end under the chosen group's id. An empty number gets the
		/// error mark and nothing is sent; a reply other than the expected one keeps the dialog open.
		/// </summary>
		private string save(string action, string expected)
		{
			errorProvider1.Clear();
			if (phone.Text == "")
			{
				errorProvider1.SetError(phone, "أدخل البيانات ");
				return null;
			}
			string reply;
			try
			{
				reply = new WebClient().DownloadString(main.url + "&action=" + action + "&groupe=" + ((groups)main.groupslist[comboBox2.SelectedIndex]).id + "&name=" + Uri.EscapeDataString(name.Text) + "&phone=" + Uri.EscapeDataString(phone.Text));
			}
			catch
			{
				reply = "";
			}
			long id;
			if (expected == null ? !long.TryParse(reply, out id) : reply != expected)
			{
				MessageBox.Show("خطأ ... لم يتم حفظ الرقم");
				return null;
			}
			return reply;
		}

		private void add_Click(object sender, EventArgs e)
		{
			string id = save("addphone", null);
			if (id == null) return;
			phoneitem p = new phoneitem();
			p.id = Convert.ToInt64(id);
			p.name = name.Text;
			p.phone = phone.Text;
			groups g = (groups)main.groupslist[comboBox2.SelectedIndex];
			p.Bcolor = g.Bcolor;
			p.forecolor = g.forecolor;
			g.items.Add(p);
			g.count++;
			main.t_search_TextChanged(this, e);
			base.Close();
		}

		/// <summary>
		/// Replaces item itindex of group gindex, moving it to the end of the chosen group when
		/// that is another one, as the back end does.
		/// </summary>
		private void btn_edit_Click(object sender, EventArgs e)
		{
			groups from = (groups)main.groupslist[gindex];
			phoneitem p = (phoneitem)from.items[itindex];
			if (save("editphone&id=" + p.id, "success") == null) return;
			p.name = name.Text;
			p.phone = phone.Text;
			groups to = (groups)main.groupslist[comboBox2.SelectedIndex];
			if (to != from)
			{
				from.items.RemoveAt(itindex);
				from.count--;
				to.items.Add(p);
				to.count++;
			}
			main.t_search_TextChanged(this, e);
			base.Close();
		}
	}
}
