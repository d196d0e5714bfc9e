/*
 * This is the main window of an SMS client. A user record fetched by readuser decides part of the
 * layout. Entering a navigation page shows one panel (send, phone book, gateways, history,
 * account) and hides the others. Groups with their numbers come from readxml and message history
 * from readmsgs; both parse XML over HTTP into groupslist and messageslist, which the panels copy
 * into trees, combo boxes and grids. readuser, readxml and readmsgs share the doc and nav fields,
 * so each call replaces the document the previous one left there. Most network and parse failures
 * end in empty catch blocks, which leave lists empty or only partly filled.
 */
using Ascend.Windows.Forms;


using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using System.Net;
using System.IO;
using System.Xml.XPath;
using System.Threading;
namespace smspro
{
	public partial class frm_main : System.Windows.Forms.Form
	{ 
        public ArrayList phonelist = new ArrayList();
        /// <summary>
        /// Holds groups objects in the order the server sent them, each with its phoneitem entries
        /// in items. readxml rebuilds it, and the tree, combo boxes and grids index into it by
        /// position, so their indexes only match while it is unchanged.
        /// </summary>
        public ArrayList groupslist = new ArrayList();
        ArrayList sendgroups = new ArrayList();
        ArrayList senditems = new ArrayList();
        /// <summary>
        /// Phone items of the group at groupindex, in the same order as the rows of dataGridView5,
        /// so a row index there is also an index here.
        /// </summary>
        ArrayList searchitems = new ArrayList();
        ArrayList searchitems2 = new ArrayList();
        /// <summary>
        /// readxml overwrites this with each phone it parses, so after a load it refers to the last
        /// phone read.
        /// </summary>
        phoneitem phitem = new phoneitem();
        
        /// <summary>
        /// Scratch value for the character scan in message_TextChanged.
        /// </summary>
        int charcode = 0;
        /// <summary>
        /// True when the last scan of the message found a character outside codes 32 to 122 other
        /// than CR or LF. The length cap at the start of message_TextChanged reads it before the
        /// scan updates it, so the cap follows the mode of the previous text.
        /// </summary>
        bool rtl = false;
        /// <summary>
        /// Position in groupslist of the group whose numbers fill dataGridView5. It starts at 0.
        /// With no groups, or an index past the end, the grid stays empty.
        /// </summary>
        int groupindex = 0;
         const  string FILE_NAME = "d:\\xmlfile.xml";
        /// <summary>
        /// doc, nav, the compiled expressions and the iterators are shared by readuser, readxml and
        /// readmsgs, and each call overwrites them. uservalue therefore only finds user data while
        /// nav still holds the document readuser loaded.
        /// </summary>
        XPathDocument doc;

        XPathNavigator nav;

        XPathExpression expr;
        XPathExpression expr2;

        XPathNodeIterator iterator;
        XPathNodeIterator iterator2;
        string sendingname;
        string sendinphone;
        int sendcount = 0;
        bool sendstoped = false;
        ArrayList resultsent = new ArrayList();
        string sentresult = "";
        /// <summary>
        /// Account fields. username and userpass are not assigned in this class; readuser fills the
        /// others from the /user element of the reply.
        /// </summary>
        public string  username;
        public string userpass;
        public string usersite;
        public string userbalance;
        public string usercountry;
        public string userID;
        public string userphone;
        public string useremail;
        public string userhits;
        public string senders;


        /// <summary>
        /// site_time is the server's time value and local_time is this machine's time in Unix
        /// seconds; readuser records both together so they can be compared.
        /// </summary>
        public string site_time;
        /// <summary>
        /// frm_main_Load reads this: "1", "0" or any other value picks one of three layouts for the
        /// sender fields.
        /// </summary>
        public string sender2;
        public string local_time;
        public string sender_length;

    
        /// <summary>
        /// Scratch item that readmsgs fills for each msg element before adding it to messageslist.
        /// </summary>
        private messageitem msgitem ;
        /// <summary>
        /// readmsgs replaces this with a new list on each call instead of clearing it, so a
        /// reference taken earlier keeps the old messages.
        /// </summary>
        public ArrayList messageslist;
          
        /// <summary>
        /// Base request address. readuser fetches it as it is, and readxml and readmsgs append an
        /// action parameter to it.
        /// </summary>
        public string url = "http://sms.example/smspro/api.php?user=demo_user&pass=PASSWORD_PLACEHOLDER";
        public string sendurl ="http://sms.example/smspro/mob_check.php?user=demo_user&pass=PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Set by readuser: true after a failed or unreachable request, false after a successful
        /// read.
        /// </summary>
        public bool loginfailed=false;
        bool exiting = true;
        /// <summary>
        /// Worker slot that PhoneBook_Enter aborts and replaces on each entry.
        /// </summary>
        Thread th;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Panel panel1;
        private OutlookStyleNavigationPane outlookStyleNavigationPane;
        private Ascend.Windows.Forms.NavigationPanePage navigationPanePage_Send;
        private System.Windows.Forms.Panel panel_AllFolder;
        private OutlookStyleGradientSubCaption outlookStyleGradientSubCaption2;
        private System.Windows.Forms.Panel panel_FavoriteFolders;
        private OutlookStyleGradientSubCaption outlookStyleGradientSubCaption1;
        private Ascend.Windows.Forms.NavigationPanePage navigationPanePage_PhoneBook;
        private Ascend.Windows.Forms.NavigationPanePage navigationPanePage_History;
        private Ascend.Windows.Forms.NavigationPanePage navigationPanePage_Account;
        private System.Windows.Forms.ImageList imageList_Folders;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TreeView tree_groups;
        private System.Windows.Forms.TextBox textBox4;
        private Ascend.Windows.Forms.GradientPanel p_send;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox message;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label l_balance;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox hh;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox2;
        private Ascend.Windows.Forms.GradientPanel p_gateways;
        private System.Windows.Forms.DataGridView dataGridView3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn activate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn account_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn gateway_url;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn additional_value1;
        private System.Windows.Forms.DataGridViewTextBoxColumn additional_value2;
        private System.Windows.Forms.DataGridViewTextBoxColumn success_result;
        private System.Windows.Forms.DataGridViewTextBoxColumn failed_result;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullurl_send_ar;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullurl_send_en;
        private System.Windows.Forms.DataGridViewTextBoxColumn fullurl_get;
        private Ascend.Windows.Forms.GradientPanel p_;
        private PinkieControls.ButtonXP button9;
        private System.Windows.Forms.ComboBox status;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label ar_label;
        private System.Windows.Forms.Label en_label;
        private Ascend.Windows.Forms.GradientPanel gradientPanel2;
        private Ascend.Windows.Forms.GradientPanel gradientPanel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label7;
        private Ascend.Windows.Forms.GradientPanel p_phonelist;
        private System.Windows.Forms.TextBox t_search;
        private System.Windows.Forms.DataGridView dataGridView2;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton5;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton3;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton4;
        private Ascend.Windows.Forms.GradientPanel gradientPanel3;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton8;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton7;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton6;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton2;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton10;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton9;
        private Ascend.Windows.Forms.GradientPanel p_usersetting;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label t_useraccount;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox t_passaccount;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox t_passagain;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox t_oldpass;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton12;
        private Ascend.Windows.Forms.GradientPanel p_history;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.DateTimePicker dateTimePicker5;
        private Ascend.Windows.Forms.GradientPanel p_login;
        private Ascend.Windows.Forms.GradientPanel gradientPanel4;
        private Ascend.Windows.Forms.GradientPanel gradientPanel6;
        private Ascend.Windows.Forms.GradientPanel gradientPanel5;
        private System.Windows.Forms.TextBox textBox1;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton14;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton15;
        private System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Arrange;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton16;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton17;
        private Ascend.Windows.Forms.GradientPanel gradientPanel7;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem إضافةلقائمةالارسالToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton18;
        private System.Windows.Forms.Label label6;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton19;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton11;
        public System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label9;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton20;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox t_phone;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox t_mail;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox t_country;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton21;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton22;
        private System.Windows.Forms.DataGridView dataGridView7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox mm;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn datetime;
        private System.Windows.Forms.DataGridViewTextBoxColumn message2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        public System.Windows.Forms.ComboBox fromsg;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.TextBox sender_2;
        private System.Windows.Forms.Label label_sender_2;
        private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        
		/// <summary>
		/// Only builds the controls; no data is loaded until the Load event runs.
		/// </summary>
		public frm_main()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void mailList1_Load(object sender, System.EventArgs e)
		{
			
		}

		private void message_TextChanged(object sender, System.EventArgs e)
		{
            // Caps the length before counting, at 490 characters when the previous text was in rtl
            // mode and 1120 otherwise. A text already at the cap is cut to the same length, so the
            // count below never sees more.
            if (rtl)
            {
                if (message.Text.Length >= 490)
                    message.Text = message.Text.Substring(0, 490);
            }
            else
            {
                if (message.Text.Length >= 1120)
                    message.Text = message.Text.Substring(0, 1120);
            }

            // Scans from the first character and stops at the first one outside the accepted set.
            // So a single such character anywhere switches the whole message to rtl mode. On empty
            // text the loop does not run and rtl keeps its previous value.
            for (int i = 0; i < message.Text.Length; i++)
            {
                charcode = message.Text[i];

                // The two ranges overlap, so together they accept codes 32 to 122. CR and LF are
                // accepted too, so line breaks do not change the mode.
                if ((charcode >= 32 && charcode < 95) || (charcode > 60 && charcode < 123) || message.Text[i] == '\r' || message.Text[i] == '\n')
                {
                    rtl = false;
                }
                else
                {
                    rtl = true;
                    break;
                }
            }
           
            if (rtl==false)
                message.RightToLeft = RightToLeft.No;
            else
                message.RightToLeft = RightToLeft.Yes;

            // In rtl mode a segment holds 70 characters, but 67 once the text is longer than 70.
            // label23 gets the segment count and label8 the characters left in the last segment.
            // Example: 140 characters use len 67; 140/67 is 2, so 3 segments, and 140 - 134 = 6,
            // so 61 are left.
            if (rtl == true)
            {
                int len = 70;
                if (message.Text.Length > 70)
                {
                    len = 67;
                }
                label23.Text = Convert.ToString(message.Text.Length / len + 1);
                label8.Text = Convert.ToString(len - (message.Text.Length - ((message.Text.Length / len) * len)));
           
                // When the text fills its last segment exactly, the formula reports one extra,
                // empty segment. Example: 134 characters give 3 segments with 67 left, which this
                // step turns into 2 segments with 0 left. A single segment is not reduced, so 0
                // characters never show 0 segments here.
                if (label8.Text == len.ToString() && label23.Text != "1")
                {
                    label8.Text = "0";
                    label23.Text = Convert.ToString(Convert.ToInt32(label23.Text) - 1);
                }
                en_label.Enabled = false;
                ar_label.Enabled = true;
                ar_label.BackColor = Color.AliceBlue;
                en_label.BackColor = Color.White;
            }
            else
            {
                if (rtl == false)
                {
                    // Latin mode uses 160-character segments. Example: 200 characters give 200/160
                    // + 1 = 2 segments and 160 - 40 = 120 left. Exactly 160 first gives 2 segments
                    // with 160 left, which the next step corrects to 1 segment with 0 left.
                    label23.Text = Convert.ToString(message.Text.Length / 160 + 1);
                    label8.Text = Convert.ToString(160 - (message.Text.Length - ((message.Text.Length / 160) * 160)));
           
                    if (label8.Text == "160" && label23.Text != "1")
                    {
                        label8.Text = "0";
                        label23.Text = Convert.ToString(Convert.ToInt32(label23.Text) - 1);
                    }
                    en_label.Enabled = true;
                    ar_label.Enabled = false;
                    ar_label.BackColor = Color.White;
                    en_label.BackColor = Color.AliceBlue;
                }
            }
            // Runs after either branch, so empty text always shows 0 segments and neither mode
            // label active. label8 keeps the value the branch above set (160 or 70).
            if (message.Text.Length == 0)
            {
                label23.Text = "0";
                en_label.Enabled = false;
                ar_label.Enabled = false;
                ar_label.BackColor = Color.White;
                en_label.BackColor = Color.White;
            }
		}

		private void textBox3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			
		}

		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
            // Checking the box enables the date and time pickers and disables groupBox2; clearing
            // it does the opposite. Both branches select radioButton1, so the radio choice resets
            // on every change.
            if (checkBox1.Checked )
            {
                dateTimePicker1.Enabled = true;
                mm.Enabled = true;
                hh.Enabled = true;
                groupBox2.Enabled = false;
                radioButton1.Checked = true;
            
            }else{
                dateTimePicker1.Enabled = false;
                mm.Enabled = false;
                hh.Enabled = false;
                groupBox2.Enabled = true;
                radioButton1.Checked = true;
            }
		}

		private void p_send_Click(object sender, System.EventArgs e)
		{
			
		}

        private void frm_main_Load(object sender, System.EventArgs e)
        {
            // Loads the header picture from usersite. Any download or image failure is ignored and
            // pictureBox1 keeps its current image.
            try
            {
                WebClient client = new WebClient();
                byte[] buffer = client.DownloadData("http://" + usersite + "/smspro/images/header-api.jpg");
                System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer);
                Bitmap bitmap = new Bitmap(ms);
                pictureBox1.Image = bitmap;
            }
            catch
            {
            }
            phitem.id = 1;
            exiting = true;
            // Reuses the send button handler, so the send panel shows first and groups are fetched
            // during Load.
            gradientNavigationButton14_Click(sender, e);

            // Moves the history start date back one day from its current value.
            dateTimePicker4.Value = dateTimePicker4.Value.AddDays(-1);

            hh.SelectedIndex = 12;
            // sender2 comes from readuser. If that has not run, it is null and the last branch is
            // taken.
            if (sender2 == "1")
            {
                sender_2.Visible = true;
                label_sender_2.Visible = true;
                message.Height = 140;
            }
            else if (sender2 == "0")
            {
                sender_2.Visible = false;
                label_sender_2.Visible = false;
                message.Height = 165;
                // Without the second sender field, the message box grows and moves up 25 pixels
                // into the freed space.
                message.Top -= 25;

            }
            else
            {
                // Any other value hides fromsg and its label and shows sender_2 in its place, with
                // a new caption. It is moved 115 pixels right and 25 up to take over fromsg's
                // position.
                fromsg.Visible = false;
                label16.Visible = false;
                sender_2.Visible = true;
                label_sender_2.Visible = true;
                label_sender_2.Text = "اسم المرسل";
                sender_2.Left += 115;
                label_sender_2.Left += 115;
                sender_2.Top -= 25;
                label_sender_2.Top -= 25;
                message.Height = 165;
                message.Top -= 25;
            }

        }

		private void fromsg_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Backspace (code 8) is always let through, so a full field can still be shortened.
			if(e.KeyChar == 8) return;
			// Characters with codes 32 to 122 are accepted while the text is shorter than 11.
			// Example: with 11 characters typed, a letter is swallowed but backspace still works.
			// Any other key is marked handled and dropped.
			if(((e.KeyChar >= 32 && e.KeyChar < 95) || (e.KeyChar > 60 && e.KeyChar < 123)) && fromsg.Text.Length < 11) return;
			e.Handled=true;
		}

		private void label13_Click(object sender, System.EventArgs e)
		{
			
		}

		private void buttonXP1_Click(object sender, System.EventArgs e)
		{
			
		}

		private void gradientNavigationButton14_Click(object sender, System.EventArgs e)
		{
			outlookStyleNavigationPane.Enabled=true;
			p_gateways.Visible = false;
			p_history.Visible = false;
			p_login.Visible = false;
			p_phonelist.Visible = false;
			p_send.Visible = true;
			p_usersetting.Visible=false;

			// Fetches the groups again before the tree is rebuilt, so the tree reflects the server
			// on every click.
			readxml();
		
			tree_groups.Nodes.Clear();
		
			try
			{
				for(int i=0;i<groupslist.Count;i++)
				{
					tree_groups.Nodes.Add(((groups)groupslist[i]).name);
					// A color that ColorTranslator cannot parse only leaves that node's default
					// colors; the node itself stays.
					try
					{
						tree_groups.Nodes[tree_groups.Nodes.Count-1].BackColor = ColorTranslator.FromHtml(((groups)groupslist[i]).Bcolor.ToString());
						tree_groups.Nodes[tree_groups.Nodes.Count-1].ForeColor = ColorTranslator.FromHtml(((groups)groupslist[i]).forecolor);
					}
					catch{}
				}
			}
			catch{}
		
		
			dataGridView5.Rows.Clear();

			searchitems.Clear();
			
			try
			{
				// Copies the chosen group's items into searchitems and adds one grid row per item
				// in the same order, holding the item's id. With no groups, indexing groupslist
				// throws and the grid is left empty.
				for(int i=0; i<((groups)groupslist[groupindex]).items.Count;i++)
				{
					searchitems.Add(((groups)groupslist[groupindex]).items[i]);
					dataGridView5.Rows.Add(((phoneitem)searchitems[i]).id.ToString());
				}
			}
			catch{}
	
        }

		private void navigationPanePage_PhoneBook_Click(object sender, System.EventArgs e)
		{
		}

		private void navigationPanePage_PhoneBook_ActiveChanged(object sender, System.EventArgs e)
		{
			
		}

		private void navigationPanePage_PhoneBook_Enter(object sender, System.EventArgs e)
		{
			textBox3.Text = "aaa";
			p_gateways.Visible = false;
			p_history.Visible = false;
			p_login.Visible = false;
			p_phonelist.Visible = true;
			p_send.Visible = false;
			p_usersetting.Visible = false;

			try
			{
				// Fills comboBox2 from groupslist as it was last loaded; this handler does not
				// call readxml.
				comboBox2.Items.Clear();
				for (int i=0;i<groupslist.Count;i++)
				{
					comboBox2.Items.Add(((groups)groupslist[i]).name);
					try
					{ 
                    tree_groups.Nodes[tree_groups.Nodes.Count-1].BackColor = ColorTranslator.FromHtml(((groups)groupslist[i]).Bcolor);
					tree_groups.Nodes[tree_groups.Nodes.Count-1].ForeColor = ColorTranslator.FromHtml(((groups)groupslist[i]).forecolor);
					}
					catch{}
			
				}
			}
			catch{}
			try
			{ 
			 // Selects the first group. With an empty combo box this throws and the empty catch
			 // leaves nothing selected.
			 comboBox2.SelectedIndex = 0;
			}
			catch{}
			try 
			{
				// While th is still null the call throws, and the empty catch swallows that.
				th.Abort();
			}
			catch{}
			// The new Thread is only stored in th. search2 is then called directly, so it runs on
			// the UI thread before the handler returns.
			th = new Thread(new ThreadStart( search2));
			search2();
		}

		private void navigationPanePage_Contacts_Enter(object sender, System.EventArgs e)
		{
			p_gateways.Visible = true;
			p_history.Visible = false;
			p_login.Visible = false;
			p_phonelist.Visible = false;
			p_send.Visible = false;
			p_usersetting.Visible = false;
		}

		private void navigationPanePage_History_Enter(object sender, System.EventArgs e)
		{
			p_gateways.Visible = false;
			p_history.Visible = true;
			p_login.Visible = false;
			p_phonelist.Visible = false;
			p_send.Visible = false;
			p_usersetting.Visible = false;

         // Each visit resets the range to the last day, ending now, before messages are requested.
         dateTimePicker5.Value = System.DateTime.Now;
         dateTimePicker4.Value = dateTimePicker5.Value.AddDays(-1);
         this.readmsgs();


         // The table is bound before rows are added. Rows added later still show, because the grid
         // follows the DataTable's change notifications.
         DataTable table = new DataTable();
         table.Columns.Add("msgtext");
         table.Columns.Add("date");
         table.Columns.Add("status");
         table.Rows.Clear(); 
         dataGridView1.DataSource = table;


         foreach (messageitem itm in messageslist)
         {
             string date = "";
             try
             {
                 // date holds Unix seconds as text, shown here as local time. A value that does
                 // not parse leaves the date cell empty and keeps the row.
                 date = Convert.ToString(ConvertFromUnixTimestamp(Convert.ToDouble(itm.date)));
             } 
             catch{}

             table.Rows.Add(itm.msgtext, date,itm.status);
         }

		}

		private void navigationPanePage_Account_Enter(object sender, System.EventArgs e)
		{
			p_gateways.Visible = false;
			p_history.Visible = false;
			p_login.Visible = false;
			p_phonelist.Visible = false;
			p_send.Visible = false;
			p_usersetting.Visible=true;

			// Shows the values readuser stored; nothing is fetched here.
			t_mail.Text=useremail;
			t_phone.Text = userphone;
			t_country.Text=usercountry;

		}

		/// <summary>
		/// This rebuilds the tree and grid the same way as gradientNavigationButton14_Click. With no
		/// groups, or a groupindex outside groupslist, the grid stays empty.
		/// </summary>
		private void navigationPanePage_Send_Enter(object sender, System.EventArgs e)
		{
			 p_gateways.Visible = false;
			 p_history.Visible = false;
			 p_login.Visible = false;
			 p_phonelist.Visible = false;
			 p_send.Visible = true;
                p_usersetting.Visible=false;

			try
			{
				// Unlike gradientNavigationButton14_Click, this handler does not call readxml, so
				// the tree shows groupslist as it was last loaded.
				tree_groups.Nodes.Clear();
		
				for(int i=0;i<groupslist.Count;i++)
				{
					tree_groups.Nodes.Add(((groups)groupslist[i]).name);
					try
					{
						tree_groups.Nodes[tree_groups.Nodes.Count-1].BackColor = ColorTranslator.FromHtml(((groups)groupslist[i]).Bcolor.ToString());
						tree_groups.Nodes[tree_groups.Nodes.Count-1].ForeColor = ColorTranslator.FromHtml(((groups)groupslist[i]).forecolor);
					}
					catch{}
				}
			}
			catch{}
			
			dataGridView5.Rows.Clear();
	
			searchitems.Clear();
	
			try
			{
				for(int i=0; i<((groups)groupslist[groupindex]).items.Count;i++)
				{
					searchitems.Add(((groups)groupslist[groupindex]).items[i]);
					dataGridView5.Rows.Add(((phoneitem)searchitems[i]).id.ToString());
				}
			}
			catch{}
		}

		private void textBox1_Enter(object sender, System.EventArgs e)
		{
			textBox1.BackColor = SystemColors.Window;
			// The box uses its own gray placeholder text. Entering clears it only when it still
			// holds that text, so a typed name is kept.
			if (textBox1.Text == "اسم المستخدم")
			{
				textBox1.Text = "";
				textBox1.ForeColor = Color.Black;
			}
		}

		private void textBox1_Leave(object sender, System.EventArgs e)
		{

			// On leave an empty box gets the placeholder back. The check is for an empty string
			// only, so a name of spaces stays.
			textBox1.BackColor = Color.FromArgb(224,224,224);
			if (textBox1.Text == "")
			{
				textBox1.Text = "اسم المستخدم";
				textBox1.ForeColor = Color.Silver;
			}
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			
		}

		private void textBox3_Enter(object sender, System.EventArgs e)
		{
			textBox3.BackColor = SystemColors.Window;
			// The mask starts only when the user begins typing, so the placeholder itself stays
			// readable.
			if (textBox3.Text == "كلمة المرور")
			{
				textBox3.Text = "";
				textBox3.ForeColor = Color.Black;
				textBox3.PasswordChar = '*';
				
			}
		}

		private void textBox3_Leave(object sender, System.EventArgs e)
		{
			textBox3.BackColor = Color.FromArgb(224,224,224);
			if (textBox3.Text == "")
			{
				textBox3.Text = "كلمة المرور";
				textBox3.ForeColor = Color.Silver;
				// When the placeholder returns, the box takes textBox5's PasswordChar, so the
				// placeholder shows with whatever mask that box uses.
				textBox3.PasswordChar = textBox5.PasswordChar;
			}
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// exiting is cleared before Close, so it is already false when the close events run.
			// Application.OpenForms[0] is the earliest form still open.
			exiting = false;
			Application.OpenForms[0].Show();
			this.Close();
		}

		private void gradientNavigationButton4_Click(object sender, System.EventArgs e)
		{	
			// Opens the dialog in add mode with the same group list as comboBox2.
			addphone ab = new addphone(this);
			ab.comboBox2.Items.Clear();
			for (int i=0 ;i<groupslist.Count;i++)
			{
				ab.comboBox2.Items.Add(((groups)groupslist[i]).name);
			}
            // Copies comboBox2's selection. Because the item lists match, the index points to the
            // same group in the dialog.
            ab.comboBox2.SelectedIndex = comboBox2.SelectedIndex;
			ab.add.Visible=true;
			ab.btn_edit.Visible =false;
			ab.ShowDialog();
            
		}

		private void gradientNavigationButton3_Click(object sender, System.EventArgs e)
		{
			// Opens the dialog in edit mode for the row selected in dataGridView2. With no
			// selected row, SelectedRows[0] throws and the catch discards it, so no dialog
			// appears.
			addphone ab = new addphone(this);
		try
		{
		ab.comboBox2.Items.Clear();
			for (int i=0 ;i<groupslist.Count;i++)
			{
				ab.comboBox2.Items.Add(((groups)groupslist[i]).name);
			}
			ab.comboBox2.SelectedIndex =comboBox2.SelectedIndex;
			ab.add.Visible=false;
			ab.btn_edit.Visible=true;
			ab.Text="تعديل رقم";
			// gindex and itindex hand the dialog the positions of the group and the item. The row
			// index is used directly as an index into the group's items, so dataGridView2 must
			// list them in the same order.
			ab.gindex = comboBox2.SelectedIndex;
			ab.itindex = dataGridView2.SelectedRows[0].Index;


			ab.comboBox2.SelectedIndex = comboBox2.SelectedIndex;
			ab.name.Text=((phoneitem)((groups) groupslist[comboBox2.SelectedIndex]).items[dataGridView2.SelectedRows[0].Index]).name;
			ab.phone.Text=((phoneitem)((groups) groupslist[comboBox2.SelectedIndex]).items[dataGridView2.SelectedRows[0].Index]).phone;
		
			ab.ShowDialog();
			}
		catch{}
		}

		private void gradientNavigationButton2_Click(object sender, System.EventArgs e)
		{
			add_gateway ab = new add_gateway();
			ab.ShowDialog();
		}

		private void gradientNavigationButton6_Click(object sender, System.EventArgs e)
		{

			add_gateway ab = new add_gateway();
			// Same dialog as gradientNavigationButton2_Click, with the add button swapped for the
			// edit button.
			ab.btn_add.Visible = false;
			ab.btn_edit.Visible = true;
			ab.Text = "تعديل بوابة";
			ab.ShowDialog();
		}

		private void gradientNavigationButton7_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show("سيتم حذف البوابة", "حذف البوابة", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
		}

		/// <summary>
		/// Reads the signed-in user's record from url. A "failed" reply, or no answer, tells the
		/// user and sets loginfailed.
		/// </summary>
		public void readuser()
		{
			string reply;
			try
			{
				WebClient client = new WebClient();
				client.Encoding = System.Text.Encoding.UTF8;
				// The reply is decoded as UTF-8. Any exception in the download or in the parse
				// below sets reply to null, so a malformed reply is treated the same as no answer.
				reply = client.DownloadString(url);
				if (reply != "failed")
				{
					// Parsing replaces doc and nav, and the uservalue calls below read from this
					// document.
					doc = new XPathDocument(new StringReader(reply));
					nav = doc.CreateNavigator();
				}
			}
			catch
			{
				reply = null;
			}
			if (reply == null || reply == "failed")
			{
				MessageBox.Show(reply == null ? "لا يمكن الاتصال بالموقع" : "خطأ فى البيانات");
				loginfailed = true;
				return;
			}
			// Each element read below must exist under /user. SelectSingleNode returns null for a
			// missing one, the Value access then throws, and readuser has no catch around these
			// reads.
			loginfailed = false;
			userID = uservalue("id");
			userbalance = uservalue("balance");
			usercountry = uservalue("country");
			userphone = uservalue("phone");
			useremail = uservalue("email");
			userhits = uservalue("hits");
			senders = uservalue("senders");
			sender2 = uservalue("sender2");
			sender_length = uservalue("sender_length");
			site_time = uservalue("time");
			// Takes this machine's time when the reply arrives, as whole Unix seconds, next to the
			// server's time.
			local_time = ConvertToUnixTimestamp(DateTime.Now).ToString();
			l_balance.Text = userbalance;
			t_useraccount.Text = username;
		}

		string uservalue(string name)
		{
			// Reads the text of one child element of /user from the current nav. Example: name
			// "balance" selects /user/balance.
			return nav.SelectSingleNode("/user/" + name).Value;
		}

		/// <summary>
		/// Fills groupslist, with each group's numbers, from action=groups. No answer leaves it
		/// empty.
		/// </summary>
		public void readxml()
		{
			// The list is cleared first, so if a request or parse fails it keeps only the groups
			// finished before the failure.
			groupslist.Clear();
			try
			{
				// Loads the document straight from the address, which replaces the shared doc and
				// nav that readuser used.
				doc = new XPathDocument(url + "&action=groups");
				nav = doc.CreateNavigator();
				expr = nav.Compile("/groups/group");
				expr2 = nav.Compile("phone");
				iterator = nav.Select(expr);
				while (iterator.MoveNext())
				{
					groups g = new groups();
					// id and count are converted with Convert.ToInt32/ToInt64. A missing attribute
					// gives an empty string, which throws and ends the whole load at that group.
					// count is stored as sent and is not checked against the phones read.
					g.id = Convert.ToInt64(iterator.Current.GetAttribute("id", ""));
					g.name = iterator.Current.GetAttribute("name", "");
					g.count = Convert.ToInt32(iterator.Current.GetAttribute("count", ""));
					g.Bcolor = iterator.Current.GetAttribute("bcolor", "");
					g.forecolor = iterator.Current.GetAttribute("forecolor", "");
					// expr2 is relative, so it selects only the phone children of the current
					// group element.
					iterator2 = iterator.Current.Select(expr2);
					while (iterator2.MoveNext())
					{
						phitem = readphone(iterator2.Current);
						// Each phone takes on its group's colors so it can be shown with the same
						// colors outside the tree.
						phitem.Bcolor = g.Bcolor;
						phitem.forecolor = g.forecolor;
						g.items.Add(phitem);
					}
					// A group is added only after all its phones are read, so a failure inside a
					// group drops that whole group.
					groupslist.Add(g);
				}
			}
			catch{}
		}

		/// <summary>
		/// Fills messageslist from action=msgs with the messages dated from dateTimePicker4 to
		/// dateTimePicker5. No answer leaves it empty.
		/// </summary>
		public void readmsgs()
		{
			messageslist = new ArrayList();
			try
			{
				// The date range is sent as whole Unix seconds. Example: a picker value of 2 Jan
				// 1970 00:00 UTC is sent as 86400.
				doc = new XPathDocument(url + "&action=msgs&from=" + ConvertToUnixTimestamp(dateTimePicker4.Value) + "&to=" + ConvertToUnixTimestamp(dateTimePicker5.Value));
				nav = doc.CreateNavigator();
				expr = nav.Compile("/msgs/msg");
				expr2 = nav.Compile("phone");
				iterator = nav.Select(expr);
				while (iterator.MoveNext())
				{
					msgitem = new messageitem();
					msgitem.id = Convert.ToInt64(iterator.Current.GetAttribute("id", ""));
					msgitem.date = iterator.Current.GetAttribute("date", "");
					msgitem.status = iterator.Current.GetAttribute("status", "");
					msgitem.from = iterator.Current.GetAttribute("from", "");
					msgitem.from2 = iterator.Current.GetAttribute("from2", "");
					// A msg without a text child makes SelectSingleNode return null; the Value
					// access then throws, and that message and all later ones are left out.
					msgitem.msgtext = iterator.Current.SelectSingleNode("text").Value;
					iterator2 = iterator.Current.Select(expr2);
					while (iterator2.MoveNext())
					{
						// Phones are parsed the same way as in readxml but keep no group colors.
						msgitem.sentphones.Add(readphone(iterator2.Current));
					}
					messageslist.Add(msgitem);
				}
			}
			catch{}
		}

		static phoneitem readphone(XPathNavigator phone)
		{
			phoneitem p = new phoneitem();
			// A missing or non-numeric id throws a FormatException here. Nothing is caught in this
			// method, so the caller's catch ends its loop.
			p.id = Convert.ToInt64(phone.GetAttribute("id", ""));
			p.name = phone.GetAttribute("name", "");
			p.phone = phone.GetAttribute("phone", "");
			return p;
		}

		static DateTime ConvertFromUnixTimestamp(double timestamp)
		{
			// Counts seconds from the UTC epoch, then converts to the local zone. Example: 86400
			// gives 2 Jan 1970 00:00 UTC, shown as the matching local time.
			return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(timestamp).ToLocalTime();
		}

		static long ConvertToUnixTimestamp(DateTime date)
		{
			// Local and Unspecified values are converted to UTC first. The cast drops fractional
			// seconds, so 1.9 seconds after the epoch gives 1.
			return (long)(date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
		}
    }
}
