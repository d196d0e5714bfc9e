/*
 * Runs a password-recovery dialog. The user types an email, and pressing OK or Enter sends it as a
 * GET query to the server named in sitename. The server's plain-text reply picks the outcome:
 * "success" shows a message and closes the form, "failed" shows a message and keeps it open, and
 * any other reply is displayed verbatim. Enter and Leave swap a grey placeholder with the user's
 * input.
 */
using Ascend;
using Ascend.Windows.Forms;
using PinkieControls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace smspro
{
	public partial class forgetpass : System.Windows.Forms.Form
	{
		/// <summary>
		/// Host inserted into the request URL; the constructor leaves it unset, so whoever opens
		/// the form assigns it.
		/// </summary>
		public string sitename;

		public forgetpass()
		{
			this.InitializeComponent();
		}

		private void gradientNavigationButton1_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		private void gradientNavigationButton14_Click(object sender, System.EventArgs e)
		{
			System.Net.WebClient webClient = new System.Net.WebClient();
			string text;
			try
			{
				text = webClient.DownloadString("http://" + this.sitename + "/smspro/api.php?&action=forgetpass&mail=" + System.Uri.EscapeDataString(this.mail.Text));
			}
			catch
			{
				// Any download failure becomes "err", which falls through to the final branch and
				// is shown as is.
				text = "err";
			}
			if (text == "success")
			{
				System.Windows.Forms.MessageBox.Show("تم ارسال اسم الحساب وكلمة المرور على البريد الالكترونى");
				base.Close();
				return;
			}
			if (text == "failed")
			{
				System.Windows.Forms.MessageBox.Show("عفواً .. هذا البريد غير مسجل لدينا");
				return;
			}
			System.Windows.Forms.MessageBox.Show(text);
		}

		private void mail_Enter(object sender, System.EventArgs e)
		{
			// Clears only the exact placeholder, so real input survives refocusing.
			if (this.mail.Text == "ادخل الايميل")
			{
				this.mail.Text = "";
				this.mail.ForeColor = System.Drawing.Color.Black;
			}
		}

		private void mail_Leave(object sender, System.EventArgs e)
		{
			if (this.mail.Text == "")
			{
				this.mail.Text = "ادخل الايميل";
				this.mail.ForeColor = System.Drawing.Color.Silver;
			}
		}

		private void mail_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// '\r' is the Enter key, which repeats the OK button's request.
			if (e.KeyChar == '\r')
			{
				System.Net.WebClient webClient = new System.Net.WebClient();
				string text;
				try
				{
					text = webClient.DownloadString("http://" + this.sitename + "/smspro/api.php?&action=forgetpass&mail=" + System.Uri.EscapeDataString(this.mail.Text));
				}
				catch
				{
					text = "err";
				}
				if (text == "success")
				{
					System.Windows.Forms.MessageBox.Show("تم ارسال اسم الحساب وكلمة المرور على البريد الالكترونى");
					base.Close();
					return;
				}
				if (text == "failed")
				{
					System.Windows.Forms.MessageBox.Show("عفواً .. هذا البريد غير مسجل لدينا");
					return;
				}
				System.Windows.Forms.MessageBox.Show(text);
			}
		}

		private void forgetpass_Load(object sender, System.EventArgs e)
		{
		}
	}
}
