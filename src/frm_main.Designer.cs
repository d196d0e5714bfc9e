namespace smspro
{
    partial class frm_main
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.outlookStyleNavigationPane = new smspro.OutlookStyleNavigationPane();
            this.navigationPanePage_Send = new Ascend.Windows.Forms.NavigationPanePage();
            this.navigationPanePage_PhoneBook = new Ascend.Windows.Forms.NavigationPanePage();
            this.navigationPanePage_History = new Ascend.Windows.Forms.NavigationPanePage();
            this.navigationPanePage_Account = new Ascend.Windows.Forms.NavigationPanePage();
            this.tree_groups = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.إضافةلقائمةالارسالToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.p_send = new Ascend.Windows.Forms.GradientPanel();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.Column_Arrange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.gradientNavigationButton16 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton17 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.label16 = new System.Windows.Forms.Label();
            this.fromsg = new System.Windows.Forms.ComboBox();
            this.label_sender_2 = new System.Windows.Forms.Label();
            this.sender_2 = new System.Windows.Forms.TextBox();
            this.message = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.ar_label = new System.Windows.Forms.Label();
            this.en_label = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.hh = new System.Windows.Forms.ComboBox();
            this.mm = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.l_balance = new System.Windows.Forms.Label();
            this.gradientNavigationButton15 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton21 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dataGridView7 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.p_phonelist = new Ascend.Windows.Forms.GradientPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.t_search = new System.Windows.Forms.TextBox();
            this.gradientNavigationButton4 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton3 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton18 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton11 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton19 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.p_history = new Ascend.Windows.Forms.GradientPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.dateTimePicker5 = new System.Windows.Forms.DateTimePicker();
            this.gradientNavigationButton22 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.gradientNavigationButton13 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton1 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.p_usersetting = new Ascend.Windows.Forms.GradientPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.t_useraccount = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.t_mail = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.t_phone = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.t_country = new System.Windows.Forms.TextBox();
            this.gradientNavigationButton20 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.t_oldpass = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.t_passaccount = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.t_passagain = new System.Windows.Forms.TextBox();
            this.gradientNavigationButton12 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.p_login = new Ascend.Windows.Forms.GradientPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.p_gateways = new Ascend.Windows.Forms.GradientPanel();
            this.outlookStyleNavigationPane.SuspendLayout();
            this.panel1.SuspendLayout();
            this.p_send.SuspendLayout();
            this.p_phonelist.SuspendLayout();
            this.p_history.SuspendLayout();
            this.p_usersetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // outlookStyleNavigationPane
            // 
            this.outlookStyleNavigationPane.Controls.Add(this.navigationPanePage_Send);
            this.outlookStyleNavigationPane.Controls.Add(this.navigationPanePage_PhoneBook);
            this.outlookStyleNavigationPane.Controls.Add(this.navigationPanePage_History);
            this.outlookStyleNavigationPane.Controls.Add(this.navigationPanePage_Account);
            this.outlookStyleNavigationPane.Dock = System.Windows.Forms.DockStyle.Left;
            this.outlookStyleNavigationPane.Name = "outlookStyleNavigationPane";
            this.outlookStyleNavigationPane.Size = new System.Drawing.Size(190, 540);
            this.outlookStyleNavigationPane.TabIndex = 0;
            // 
            // navigationPanePage_Send
            // 
            this.navigationPanePage_Send.Controls.Add(this.tree_groups);
            this.navigationPanePage_Send.Name = "navigationPanePage_Send";
            this.navigationPanePage_Send.Text = "إرسال رسالة";
            this.navigationPanePage_Send.Enter += new System.EventHandler(this.navigationPanePage_Send_Enter);
            // 
            // navigationPanePage_PhoneBook
            // 
            this.navigationPanePage_PhoneBook.Name = "navigationPanePage_PhoneBook";
            this.navigationPanePage_PhoneBook.Text = "دليل الأرقام";
            this.navigationPanePage_PhoneBook.Enter += new System.EventHandler(this.navigationPanePage_PhoneBook_Enter);
            // 
            // navigationPanePage_History
            // 
            this.navigationPanePage_History.Name = "navigationPanePage_History";
            this.navigationPanePage_History.Text = "الرسائل المرسلة";
            this.navigationPanePage_History.Enter += new System.EventHandler(this.navigationPanePage_History_Enter);
            // 
            // navigationPanePage_Account
            // 
            this.navigationPanePage_Account.Name = "navigationPanePage_Account";
            this.navigationPanePage_Account.Text = "بيانات الحساب";
            this.navigationPanePage_Account.Enter += new System.EventHandler(this.navigationPanePage_Account_Enter);
            // 
            // tree_groups
            // 
            this.tree_groups.ContextMenuStrip = this.contextMenuStrip1;
            this.tree_groups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree_groups.HideSelection = false;
            this.tree_groups.Name = "tree_groups";
            this.tree_groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tree_groups.TabIndex = 0;
            this.tree_groups.DoubleClick += new System.EventHandler(this.tree_groups_DoubleClick_1);
            this.tree_groups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tree_groups_AfterSelect);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.إضافةلقائمةالارسالToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // إضافةلقائمةالارسالToolStripMenuItem
            // 
            this.إضافةلقائمةالارسالToolStripMenuItem.Name = "إضافةلقائمةالارسالToolStripMenuItem";
            this.إضافةلقائمةالارسالToolStripMenuItem.Text = "إضافة لقائمة الارسال";
            this.إضافةلقائمةالارسالToolStripMenuItem.Click += new System.EventHandler(this.إضافةلقائمةالارسالToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "إضافة لقائمة الارسال";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // splitter2
            // 
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.p_send);
            this.panel1.Controls.Add(this.p_phonelist);
            this.panel1.Controls.Add(this.p_history);
            this.panel1.Controls.Add(this.p_usersetting);
            this.panel1.Controls.Add(this.p_login);
            this.panel1.Controls.Add(this.p_gateways);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Controls.Add(this.linkLabel1);
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(900, 60);
            this.pictureBox1.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(10, 22);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Text = "تسجيل خروج";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // p_send
            // 
            this.p_send.Controls.Add(this.textBox4);
            this.p_send.Controls.Add(this.dataGridView5);
            this.p_send.Controls.Add(this.textBox2);
            this.p_send.Controls.Add(this.dataGridView6);
            this.p_send.Controls.Add(this.gradientNavigationButton16);
            this.p_send.Controls.Add(this.gradientNavigationButton17);
            this.p_send.Controls.Add(this.label16);
            this.p_send.Controls.Add(this.fromsg);
            this.p_send.Controls.Add(this.label_sender_2);
            this.p_send.Controls.Add(this.sender_2);
            this.p_send.Controls.Add(this.message);
            this.p_send.Controls.Add(this.label3);
            this.p_send.Controls.Add(this.label23);
            this.p_send.Controls.Add(this.label4);
            this.p_send.Controls.Add(this.label8);
            this.p_send.Controls.Add(this.ar_label);
            this.p_send.Controls.Add(this.en_label);
            this.p_send.Controls.Add(this.checkBox1);
            this.p_send.Controls.Add(this.dateTimePicker1);
            this.p_send.Controls.Add(this.hh);
            this.p_send.Controls.Add(this.mm);
            this.p_send.Controls.Add(this.groupBox2);
            this.p_send.Controls.Add(this.label2);
            this.p_send.Controls.Add(this.l_balance);
            this.p_send.Controls.Add(this.gradientNavigationButton15);
            this.p_send.Controls.Add(this.gradientNavigationButton21);
            this.p_send.Controls.Add(this.progressBar1);
            this.p_send.Controls.Add(this.dataGridView7);
            this.p_send.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_send.Name = "p_send";
            // 
            // textBox4
            // 
            this.textBox4.ForeColor = System.Drawing.Color.Silver;
            this.textBox4.Location = new System.Drawing.Point(10, 10);
            this.textBox4.Name = "textBox4";
            this.textBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.textBox4.Size = new System.Drawing.Size(220, 21);
            this.textBox4.Text = "ابحث";
            this.textBox4.Enter += new System.EventHandler(this.textBox4_Enter);
            this.textBox4.Leave += new System.EventHandler(this.textBox4_Leave);
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView5.ColumnHeadersVisible = false;
            this.dataGridView5.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Arrange,
            this.Column_Flag});
            this.dataGridView5.ContextMenuStrip = this.contextMenuStrip2;
            this.dataGridView5.Location = new System.Drawing.Point(10, 36);
            this.dataGridView5.MultiSelect = false;
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.ReadOnly = true;
            this.dataGridView5.RowHeadersVisible = false;
            this.dataGridView5.RowTemplate.Height = 35;
            this.dataGridView5.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView5.Size = new System.Drawing.Size(220, 280);
            this.dataGridView5.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView5_CellDoubleClick);
            this.dataGridView5.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView6_CellPainting);
            // 
            // Column_Arrange
            // 
            this.Column_Arrange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Arrange.Name = "Column_Arrange";
            this.Column_Arrange.ReadOnly = true;
            // 
            // Column_Flag
            // 
            this.Column_Flag.Image = global::smspro.Properties.Resources.Mail241;
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.ReadOnly = true;
            this.Column_Flag.Width = 24;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(240, 10);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(220, 21);
            this.textBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            // 
            // dataGridView6
            // 
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.AllowUserToDeleteRows = false;
            this.dataGridView6.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView6.ColumnHeadersVisible = false;
            this.dataGridView6.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewImageColumn1});
            this.dataGridView6.Location = new System.Drawing.Point(240, 36);
            this.dataGridView6.MultiSelect = false;
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.ReadOnly = true;
            this.dataGridView6.RowHeadersVisible = false;
            this.dataGridView6.RowTemplate.Height = 35;
            this.dataGridView6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView6.Size = new System.Drawing.Size(220, 246);
            this.dataGridView6.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView6_CellPainting);
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.Image = global::smspro.Properties.Resources.Mail241;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 24;
            // 
            // gradientNavigationButton16
            // 
            this.gradientNavigationButton16.Location = new System.Drawing.Point(240, 288);
            this.gradientNavigationButton16.Name = "gradientNavigationButton16";
            this.gradientNavigationButton16.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton16.Text = "حذف المحدد";
            this.gradientNavigationButton16.Click += new System.EventHandler(this.gradientNavigationButton16_Click);
            // 
            // gradientNavigationButton17
            // 
            this.gradientNavigationButton17.Location = new System.Drawing.Point(355, 288);
            this.gradientNavigationButton17.Name = "gradientNavigationButton17";
            this.gradientNavigationButton17.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton17.Text = "مسح القائمة";
            this.gradientNavigationButton17.Click += new System.EventHandler(this.gradientNavigationButton17_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(625, 13);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(70, 18);
            this.label16.Text = "اسم المرسل";
            // 
            // fromsg
            // 
            this.fromsg.Location = new System.Drawing.Point(470, 10);
            this.fromsg.Name = "fromsg";
            this.fromsg.Size = new System.Drawing.Size(150, 21);
            this.fromsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fromsg_KeyPress);
            // 
            // label_sender_2
            // 
            this.label_sender_2.Location = new System.Drawing.Point(625, 38);
            this.label_sender_2.Name = "label_sender_2";
            this.label_sender_2.Size = new System.Drawing.Size(70, 18);
            this.label_sender_2.Text = "مرسل آخر";
            // 
            // sender_2
            // 
            this.sender_2.Location = new System.Drawing.Point(470, 35);
            this.sender_2.Name = "sender_2";
            this.sender_2.Size = new System.Drawing.Size(150, 21);
            this.sender_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sender_2_KeyPress);
            // 
            // message
            // 
            this.message.Location = new System.Drawing.Point(470, 60);
            this.message.Multiline = true;
            this.message.Name = "message";
            this.message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.message.Size = new System.Drawing.Size(220, 140);
            this.message.TextChanged += new System.EventHandler(this.message_TextChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(600, 205);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 18);
            this.label3.Text = "عدد الرسائل";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(560, 205);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 18);
            this.label23.Text = "0";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(600, 225);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 18);
            this.label4.Text = "الحروف المتبقية";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(560, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 18);
            this.label8.Text = "160";
            // 
            // ar_label
            // 
            this.ar_label.Enabled = false;
            this.ar_label.Location = new System.Drawing.Point(470, 205);
            this.ar_label.Name = "ar_label";
            this.ar_label.Size = new System.Drawing.Size(60, 18);
            this.ar_label.Text = "عربي";
            // 
            // en_label
            // 
            this.en_label.Enabled = false;
            this.en_label.Location = new System.Drawing.Point(470, 225);
            this.en_label.Name = "en_label";
            this.en_label.Size = new System.Drawing.Size(60, 18);
            this.en_label.Text = "English";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(470, 248);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBox1.Size = new System.Drawing.Size(220, 22);
            this.checkBox1.Text = "إرسال في وقت محدد";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(470, 273);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 21);
            // 
            // hh
            // 
            this.hh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hh.Enabled = false;
            this.hh.Location = new System.Drawing.Point(645, 273);
            this.hh.Name = "hh";
            this.hh.Size = new System.Drawing.Size(45, 21);
            // 
            // mm
            // 
            this.mm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mm.Enabled = false;
            this.mm.Location = new System.Drawing.Point(595, 273);
            this.mm.Name = "mm";
            this.mm.Size = new System.Drawing.Size(45, 21);
            for (int i = 0; i < 60; i++)
            {
                if (i < 24) this.hh.Items.Add(i.ToString("00"));
                this.mm.Items.Add(i.ToString("00"));
            }
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton1);
            this.groupBox2.Controls.Add(this.radioButton2);
            this.groupBox2.Location = new System.Drawing.Point(470, 298);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 40);
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(150, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(60, 20);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(40, 14);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(60, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(625, 345);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 18);
            this.label2.Text = "الرصيد";
            // 
            // l_balance
            // 
            this.l_balance.Location = new System.Drawing.Point(470, 345);
            this.l_balance.Name = "l_balance";
            this.l_balance.Size = new System.Drawing.Size(150, 18);
            // 
            // gradientNavigationButton15
            // 
            this.gradientNavigationButton15.Location = new System.Drawing.Point(585, 370);
            this.gradientNavigationButton15.Name = "gradientNavigationButton15";
            this.gradientNavigationButton15.Size = new System.Drawing.Size(105, 30);
            this.gradientNavigationButton15.Text = "إرسال";
            this.gradientNavigationButton15.Click += new System.EventHandler(this.gradientNavigationButton15_Click);
            // 
            // gradientNavigationButton21
            // 
            this.gradientNavigationButton21.Location = new System.Drawing.Point(470, 370);
            this.gradientNavigationButton21.Name = "gradientNavigationButton21";
            this.gradientNavigationButton21.Size = new System.Drawing.Size(105, 30);
            this.gradientNavigationButton21.Text = "إيقاف الإرسال";
            this.gradientNavigationButton21.Click += new System.EventHandler(this.gradientNavigationButton21_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 325);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(450, 18);
            // 
            // dataGridView7
            // 
            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.AllowUserToDeleteRows = false;
            this.dataGridView7.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dataGridView7.ColumnHeadersVisible = false;
            this.dataGridView7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewImageColumn2});
            this.dataGridView7.Location = new System.Drawing.Point(10, 348);
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.ReadOnly = true;
            this.dataGridView7.RowHeadersVisible = false;
            this.dataGridView7.RowTemplate.Height = 35;
            this.dataGridView7.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView7.Size = new System.Drawing.Size(450, 180);
            this.dataGridView7.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dataGridView7_CellPainting);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.Image = global::smspro.Properties.Resources.Mail241;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 24;
            // 
            // p_phonelist
            // 
            this.p_phonelist.Controls.Add(this.label9);
            this.p_phonelist.Controls.Add(this.comboBox2);
            this.p_phonelist.Controls.Add(this.label6);
            this.p_phonelist.Controls.Add(this.t_search);
            this.p_phonelist.Controls.Add(this.gradientNavigationButton4);
            this.p_phonelist.Controls.Add(this.gradientNavigationButton3);
            this.p_phonelist.Controls.Add(this.gradientNavigationButton18);
            this.p_phonelist.Controls.Add(this.gradientNavigationButton11);
            this.p_phonelist.Controls.Add(this.gradientNavigationButton19);
            this.p_phonelist.Controls.Add(this.dataGridView2);
            this.p_phonelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_phonelist.Name = "p_phonelist";
            this.p_phonelist.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(635, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 18);
            this.label9.Text = "المجموعة";
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(430, 10);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.comboBox2_DrawItem);
            this.comboBox2.SelectionChangeCommitted += new System.EventHandler(this.comboBox2_SelectionChangeCommitted);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(635, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 18);
            this.label6.Text = "ابحث";
            // 
            // t_search
            // 
            this.t_search.Location = new System.Drawing.Point(430, 40);
            this.t_search.Name = "t_search";
            this.t_search.Size = new System.Drawing.Size(200, 21);
            this.t_search.TextChanged += new System.EventHandler(this.t_search_TextChanged);
            // 
            // gradientNavigationButton4
            // 
            this.gradientNavigationButton4.Location = new System.Drawing.Point(585, 70);
            this.gradientNavigationButton4.Name = "gradientNavigationButton4";
            this.gradientNavigationButton4.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton4.Text = "إضافة رقم";
            this.gradientNavigationButton4.Click += new System.EventHandler(this.gradientNavigationButton4_Click);
            // 
            // gradientNavigationButton3
            // 
            this.gradientNavigationButton3.Location = new System.Drawing.Point(475, 70);
            this.gradientNavigationButton3.Name = "gradientNavigationButton3";
            this.gradientNavigationButton3.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton3.Text = "تعديل رقم";
            this.gradientNavigationButton3.Click += new System.EventHandler(this.gradientNavigationButton3_Click);
            // 
            // gradientNavigationButton18
            // 
            this.gradientNavigationButton18.Location = new System.Drawing.Point(365, 70);
            this.gradientNavigationButton18.Name = "gradientNavigationButton18";
            this.gradientNavigationButton18.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton18.Text = "إضافة مجموعة";
            this.gradientNavigationButton18.Click += new System.EventHandler(this.gradientNavigationButton18_Click);
            // 
            // gradientNavigationButton11
            // 
            this.gradientNavigationButton11.Location = new System.Drawing.Point(255, 70);
            this.gradientNavigationButton11.Name = "gradientNavigationButton11";
            this.gradientNavigationButton11.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton11.Text = "تعديل مجموعة";
            this.gradientNavigationButton11.Click += new System.EventHandler(this.gradientNavigationButton11_Click);
            // 
            // gradientNavigationButton19
            // 
            this.gradientNavigationButton19.Location = new System.Drawing.Point(145, 70);
            this.gradientNavigationButton19.Name = "gradientNavigationButton19";
            this.gradientNavigationButton19.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton19.Text = "حذف مجموعة";
            this.gradientNavigationButton19.Click += new System.EventHandler(this.gradientNavigationButton19_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.Location = new System.Drawing.Point(10, 105);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(680, 420);
            // 
            // p_history
            // 
            this.p_history.Controls.Add(this.label15);
            this.p_history.Controls.Add(this.dateTimePicker4);
            this.p_history.Controls.Add(this.label21);
            this.p_history.Controls.Add(this.dateTimePicker5);
            this.p_history.Controls.Add(this.gradientNavigationButton22);
            this.p_history.Controls.Add(this.dataGridView1);
            this.p_history.Controls.Add(this.gradientNavigationButton13);
            this.p_history.Controls.Add(this.gradientNavigationButton1);
            this.p_history.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_history.Name = "p_history";
            this.p_history.Visible = false;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(655, 13);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 18);
            this.label15.Text = "من";
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.Location = new System.Drawing.Point(450, 10);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.Size = new System.Drawing.Size(200, 21);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(405, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 18);
            this.label21.Text = "إلى";
            // 
            // dateTimePicker5
            // 
            this.dateTimePicker5.Location = new System.Drawing.Point(200, 10);
            this.dateTimePicker5.Name = "dateTimePicker5";
            this.dateTimePicker5.Size = new System.Drawing.Size(200, 21);
            // 
            // gradientNavigationButton22
            // 
            this.gradientNavigationButton22.Location = new System.Drawing.Point(10, 8);
            this.gradientNavigationButton22.Name = "gradientNavigationButton22";
            this.gradientNavigationButton22.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton22.Text = "عرض";
            this.gradientNavigationButton22.Click += new System.EventHandler(this.gradientNavigationButton22_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(10, 45);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(680, 440);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // gradientNavigationButton13
            // 
            this.gradientNavigationButton13.Location = new System.Drawing.Point(585, 495);
            this.gradientNavigationButton13.Name = "gradientNavigationButton13";
            this.gradientNavigationButton13.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton13.Text = "حذف";
            this.gradientNavigationButton13.Click += new System.EventHandler(this.gradientNavigationButton13_Click);
            // 
            // gradientNavigationButton1
            // 
            this.gradientNavigationButton1.Location = new System.Drawing.Point(475, 495);
            this.gradientNavigationButton1.Name = "gradientNavigationButton1";
            this.gradientNavigationButton1.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton1.Text = "إعادة الإرسال";
            this.gradientNavigationButton1.Click += new System.EventHandler(this.gradientNavigationButton1_Click_1);
            // 
            // p_usersetting
            // 
            this.p_usersetting.Controls.Add(this.groupBox5);
            this.p_usersetting.Controls.Add(this.groupBox1);
            this.p_usersetting.Controls.Add(this.groupBox4);
            this.p_usersetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_usersetting.Name = "p_usersetting";
            this.p_usersetting.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.t_useraccount);
            this.groupBox5.Location = new System.Drawing.Point(10, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(680, 50);
            this.groupBox5.Text = "الحساب";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(560, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 18);
            this.label17.Text = "اسم المستخدم";
            // 
            // t_useraccount
            // 
            this.t_useraccount.Location = new System.Drawing.Point(350, 22);
            this.t_useraccount.Name = "t_useraccount";
            this.t_useraccount.Size = new System.Drawing.Size(200, 18);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.t_mail);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.t_phone);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.t_country);
            this.groupBox1.Controls.Add(this.gradientNavigationButton20);
            this.groupBox1.Location = new System.Drawing.Point(10, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(680, 145);
            this.groupBox1.Text = "البيانات";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(560, 23);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(110, 18);
            this.label34.Text = "البريد الالكترونى";
            // 
            // t_mail
            // 
            this.t_mail.Location = new System.Drawing.Point(330, 20);
            this.t_mail.Name = "t_mail";
            this.t_mail.Size = new System.Drawing.Size(220, 21);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(560, 53);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 18);
            this.label18.Text = "الهاتف";
            // 
            // t_phone
            // 
            this.t_phone.Location = new System.Drawing.Point(330, 50);
            this.t_phone.Name = "t_phone";
            this.t_phone.Size = new System.Drawing.Size(220, 21);
            this.t_phone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.t_phone_KeyPress);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(560, 83);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 18);
            this.label35.Text = "الدولة";
            // 
            // t_country
            // 
            this.t_country.Location = new System.Drawing.Point(330, 80);
            this.t_country.Name = "t_country";
            this.t_country.Size = new System.Drawing.Size(220, 21);
            // 
            // gradientNavigationButton20
            // 
            this.gradientNavigationButton20.Location = new System.Drawing.Point(330, 108);
            this.gradientNavigationButton20.Name = "gradientNavigationButton20";
            this.gradientNavigationButton20.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton20.Text = "حفظ";
            this.gradientNavigationButton20.Click += new System.EventHandler(this.gradientNavigationButton20_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.t_oldpass);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Controls.Add(this.t_passaccount);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.t_passagain);
            this.groupBox4.Controls.Add(this.gradientNavigationButton12);
            this.groupBox4.Location = new System.Drawing.Point(10, 225);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(680, 145);
            this.groupBox4.Text = "كلمة المرور";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(560, 23);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 18);
            this.label30.Text = "كلمة المرور الحالية";
            // 
            // t_oldpass
            // 
            this.t_oldpass.Location = new System.Drawing.Point(330, 20);
            this.t_oldpass.Name = "t_oldpass";
            this.t_oldpass.PasswordChar = '*';
            this.t_oldpass.Size = new System.Drawing.Size(220, 21);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(560, 53);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 18);
            this.label28.Text = "كلمة المرور الجديدة";
            // 
            // t_passaccount
            // 
            this.t_passaccount.Location = new System.Drawing.Point(330, 50);
            this.t_passaccount.Name = "t_passaccount";
            this.t_passaccount.PasswordChar = '*';
            this.t_passaccount.Size = new System.Drawing.Size(220, 21);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(560, 83);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 18);
            this.label29.Text = "تأكيد كلمة المرور";
            // 
            // t_passagain
            // 
            this.t_passagain.Location = new System.Drawing.Point(330, 80);
            this.t_passagain.Name = "t_passagain";
            this.t_passagain.PasswordChar = '*';
            this.t_passagain.Size = new System.Drawing.Size(220, 21);
            // 
            // gradientNavigationButton12
            // 
            this.gradientNavigationButton12.Location = new System.Drawing.Point(330, 108);
            this.gradientNavigationButton12.Name = "gradientNavigationButton12";
            this.gradientNavigationButton12.Size = new System.Drawing.Size(105, 28);
            this.gradientNavigationButton12.Text = "تغيير";
            this.gradientNavigationButton12.Click += new System.EventHandler(this.gradientNavigationButton12_Click);
            // 
            // p_login
            // 
            this.p_login.Controls.Add(this.textBox5);
            this.p_login.Controls.Add(this.textBox1);
            this.p_login.Controls.Add(this.textBox3);
            this.p_login.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_login.Name = "p_login";
            this.p_login.Visible = false;
            // 
            // textBox5
            // 
            this.textBox5.ForeColor = System.Drawing.Color.Silver;
            this.textBox5.Location = new System.Drawing.Point(240, 100);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(220, 21);
            this.textBox5.Text = "اسم الموقع";
            this.textBox5.Enter += new System.EventHandler(this.textBox5_Enter);
            this.textBox5.Leave += new System.EventHandler(this.textBox5_Leave);
            // 
            // textBox1
            // 
            this.textBox1.ForeColor = System.Drawing.Color.Silver;
            this.textBox1.Location = new System.Drawing.Point(240, 130);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(220, 21);
            this.textBox1.Text = "اسم المستخدم";
            this.textBox1.Enter += new System.EventHandler(this.textBox1_Enter);
            this.textBox1.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // textBox3
            // 
            this.textBox3.ForeColor = System.Drawing.Color.Silver;
            this.textBox3.Location = new System.Drawing.Point(240, 160);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(220, 21);
            this.textBox3.Text = "كلمة المرور";
            this.textBox3.Enter += new System.EventHandler(this.textBox3_Enter);
            this.textBox3.Leave += new System.EventHandler(this.textBox3_Leave);
            // 
            // p_gateways
            // 
            this.p_gateways.Dock = System.Windows.Forms.DockStyle.Fill;
            this.p_gateways.Name = "p_gateways";
            this.p_gateways.Visible = false;
            // 
            // frm_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.outlookStyleNavigationPane);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SMS Pro";
            this.Load += new System.EventHandler(this.frm_main_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_main_FormClosing);
            this.outlookStyleNavigationPane.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.p_send.ResumeLayout(false);
            this.p_send.PerformLayout();
            this.p_phonelist.ResumeLayout(false);
            this.p_phonelist.PerformLayout();
            this.p_history.ResumeLayout(false);
            this.p_usersetting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
