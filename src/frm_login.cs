/*
 * Runs the borderless login window in which the site, user and password boxes show grey
 * placeholder text until focused. Pressing Enter in a box or activating the login button saves
 * site and user to a subkey under HKEY_CURRENT_USER and then calls login. On load those saved
 * values refill the boxes. login hands frm_main the MD5-hashed credentials as two URLs, lets it
 * check them through readuser, then fills its sender list and hides this form. FormClosing exits
 * the application, so closing this window while it is shown ends the program.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using smspro.Properties;
using Microsoft.Win32;

namespace smspro
{
    public partial class frm_login : Form
    {
        public frm_login()
        {
            InitializeComponent();
        }
         /// <summary>
         /// Returns the MD5 digest as lowercase hex, two characters per byte, so the 16-byte digest
         /// always gives 32 characters; a byte 0x0A becomes "0a". The input is encoded as UTF-8
         /// first.
         /// </summary>
         private static string getMd5Hash(string input)
        {
            System.Security.Cryptography.MD5 md5Hasher = System.Security.Cryptography.MD5.Create();
            byte[] data = md5Hasher.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < data.Length; i++)
            {
                sb.Append(data[i].ToString("x2"));
            }
            return sb.ToString();
        }
        private void user_Enter(object sender, EventArgs e)
        {
            // Clears the box only while it still holds the placeholder, so typed text is kept on
            // refocus.
            if (user.Text == "اسم المستخدم")
            {
                user.Text = "";
                user.ForeColor = Color.Black;
               
            }
            
        }

        private void user_Leave(object sender, EventArgs e)
        {
            // Only an emptied box gets the grey placeholder back.
            if (user.Text == "")
            {
                user.Text = "اسم المستخدم";
                user.ForeColor = Color.Silver;
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pass_Enter(object sender, EventArgs e)
        {
            // Masking starts only after the placeholder is removed, so the placeholder itself
            // stays readable.
            if (pass.Text == "كلمة المرور")
            {
                pass.Text = "";
                pass.ForeColor = Color.Black;
                pass.PasswordChar = '*';
            }
            
        }

        private void pass_Leave(object sender, EventArgs e)
        {
            if (pass.Text == "")
            {
                pass.Text = "كلمة المرور";
                pass.ForeColor = Color.Silver;
                // This form never gives site a mask character, so copying it unmasks the box and
                // the restored placeholder shows as plain text.
                pass.PasswordChar = site.PasswordChar;
            }
        }

        private void site_Enter(object sender, EventArgs e)
        {
            if (site.Text == "اسم الموقع")
            {
                site.Text = "";
                site.ForeColor = Color.Black;
            }
        }

        private void site_Leave(object sender, EventArgs e)
        {
            if (site.Text == "")
            {
                site.Text = "اسم الموقع";
                site.ForeColor = Color.Silver;
            }
        }

        private void gradientNavigationButton14_Click(object sender, EventArgs e)
        {
            // The password is not stored; only site and user are written, and the Load handler
            // reads them back.
            RegistryKey key = Registry.CurrentUser.CreateSubKey("lanbefen");
            key.SetValue("site", site.Text);
            key.SetValue("user", user.Text);
            key.Close();
            login();
        }
        private void login()
        {
            // The try block always sets this flag, so the code always goes on to build the
            // session.
            bool logined = false;

            try
            {

                logined = true;

            }
            catch { }

            if (logined == true)
            {
                frm_main f = new frm_main();
                // The password is sent only as its hex MD5 hash, and the same query string is used
                // in both URLs.
                f.url = "http://" + site.Text + "/smspro/api.php?user=" + user.Text + "&pass=" + getMd5Hash(pass.Text);
                f.sendurl = "http://" + site.Text + "/smspro/mob_check.php?user=" + user.Text + "&pass=" + getMd5Hash(pass.Text);
                  f.username = user.Text;
                        f.userpass = pass.Text;
                        f.usersite = site.Text;
                f.readuser();
                // If readuser reports failure, this returns and this form stays shown with its
                // fields unchanged.
                if (f.loginfailed)
                {
                   
                    return;
                }

                // The password box is cleared before the form is hidden.
                pass.Text = "";
                // A value of "A,B" gives two items; splitting always yields at least one item, so
                // SelectedIndex 0 is always valid.
                string[] senders = f.senders.Split(',');
                foreach (string s in senders)
                {
                    f.fromsg.Items.Add(s);

                }
                f.fromsg.SelectedIndex = 0;
                f.Show();
                // The form is hidden, not closed, so the FormClosing handler does not exit the
                // program here.
                this.Hide();
            }
            else
            {
                MessageBox.Show("خطأ فى البيانات");
            }
        }

        private void gradientNavigationButton2_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void gradientNavigationButton2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The single | evaluates both tests; either Enter (13) or Space (32) closes the
            // program.
            if (e.KeyChar == (char)13|(e.KeyChar==(char)32))
            {
                Application.Exit();
            }
        }

        private void gradientNavigationButton14_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13 | (e.KeyChar == (char)32))
            {
                // Marking the key handled stops its default processing once login runs.
                e.Handled = true;
                gradientNavigationButton14_Click(sender, e);
            }
        }

        private void pass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                gradientNavigationButton14_Click(sender, e);
            }
        }

        private void user_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                gradientNavigationButton14_Click(sender, e);
            }
        }

        private void site_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // The Designer wires this handler to all three text boxes, so Enter in any of them
                // saves and logs in, as the login button does.
                RegistryKey key = Registry.CurrentUser.CreateSubKey("lanbefen");
                key.SetValue("site", site.Text);
                key.SetValue("user", user.Text);
                key.Close();
                login();
            }

        }

        private void frm_login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When Application.Exit closes the forms the reason is ApplicationExitCall, and this
            // check stops Exit being called again.
            if (e.CloseReason != CloseReason.ApplicationExitCall) Application.Exit();
        }

        private void frm_login_Load(object sender, EventArgs e)
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey("lanbefen");

                // A missing value is null, so the non-short-circuit & is false through its length
                // test and the box keeps its placeholder; saved placeholders are skipped too.
                if ((string)key.GetValue("site") != "اسم الموقع" & (((string)key.GetValue("site", "")).Length != 0)) site.Text = (string)key.GetValue("site");
                if ((string)key.GetValue("user") != "اسم المستخدم" & (((string)key.GetValue("user", "")).Length != 0)) user.Text = (string)key.GetValue("user");
                key.Close();

                 // Text still equal to the placeholder stays grey, while a restored value turns
                 // black as if typed.
                 if (site.Text=="اسم الموقع")
                {
                    site.Text = "اسم الموقع";
                    site.ForeColor = Color.Silver;
                }
                 else
                  {
                      site.ForeColor = Color.Black;
                  }

                 if (user.Text == "اسم المستخدم")
                 {
                     user.Text = "اسم المستخدم";
                     user.ForeColor = Color.Silver;
                 }
                 else
                 {
                     user.ForeColor = Color.Black;
                 }
                  
               
            }
                catch
            
             
            {  
            
           
            }
        }

        private void gradientNavigationButton1_Click(object sender, EventArgs e)
        {
            // A site is required because forgetpass receives it as sitename before the dialog
            // opens modally.
            if (site.Text == "" | site.Text == "اسم الموقع")
            {
                MessageBox.Show("أدخل اسم الموقع أولاً");
            }
            else
            {
                forgetpass f = new forgetpass();
                f.sitename = site.Text;
                f.ShowDialog();
            }
        }

        private void gradientPanel4_Click(object sender, EventArgs e)
        {

        }

    

      
        
    }
}
