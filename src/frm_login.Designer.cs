namespace smspro
{
    partial class frm_login
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_login));
            this.gradientPanel4 = new Ascend.Windows.Forms.GradientPanel();
            this.gradientPanel1 = new Ascend.Windows.Forms.GradientPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.gradientNavigationButton2 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton1 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton14 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientPanel5 = new Ascend.Windows.Forms.GradientPanel();
            this.user = new System.Windows.Forms.TextBox();
            this.gradientPanel6 = new Ascend.Windows.Forms.GradientPanel();
            this.pass = new System.Windows.Forms.TextBox();
            this.gradientPanel7 = new Ascend.Windows.Forms.GradientPanel();
            this.site = new System.Windows.Forms.TextBox();
            this.gradientPanel4.SuspendLayout();
            this.gradientPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gradientPanel5.SuspendLayout();
            this.gradientPanel6.SuspendLayout();
            this.gradientPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel4
            // 
            this.gradientPanel4.BorderColor = new Ascend.BorderColor(System.Drawing.Color.Black);
            this.gradientPanel4.Controls.Add(this.gradientPanel1);
            this.gradientPanel4.CornerRadius = new Ascend.CornerRadius(20);
            this.gradientPanel4.GradientHighColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gradientPanel4.GradientLowColor = System.Drawing.Color.LightSlateGray;
            this.gradientPanel4.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientPanel4.HighlightBorder = true;
            this.gradientPanel4.HighlightTransitionPercent = 0.4F;
            this.gradientPanel4.Location = new System.Drawing.Point(0, 0);
            this.gradientPanel4.LowColorLuminance = 1.15F;
            this.gradientPanel4.Name = "gradientPanel4";
            this.gradientPanel4.RenderMode = Ascend.Windows.Forms.RenderMode.Glass;
            this.gradientPanel4.Size = new System.Drawing.Size(417, 261);
            this.gradientPanel4.TabIndex = 1;
            this.gradientPanel4.Click += new System.EventHandler(this.gradientPanel4_Click);
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.AntiAlias = true;
            this.gradientPanel1.Border = new Ascend.Border(1);
            this.gradientPanel1.BorderColor = new Ascend.BorderColor(System.Drawing.Color.DimGray);
            this.gradientPanel1.Controls.Add(this.pictureBox1);
            this.gradientPanel1.Controls.Add(this.gradientNavigationButton2);
            this.gradientPanel1.Controls.Add(this.gradientNavigationButton1);
            this.gradientPanel1.Controls.Add(this.gradientNavigationButton14);
            this.gradientPanel1.Controls.Add(this.gradientPanel5);
            this.gradientPanel1.Controls.Add(this.gradientPanel6);
            this.gradientPanel1.Controls.Add(this.gradientPanel7);
            this.gradientPanel1.CornerRadius = new Ascend.CornerRadius(20);
            this.gradientPanel1.GradientHighColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.gradientPanel1.GradientLowColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.gradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientPanel1.HighlightBorder = true;
            this.gradientPanel1.Location = new System.Drawing.Point(11, 10);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.RenderMode = Ascend.Windows.Forms.RenderMode.Gradient;
            this.gradientPanel1.Size = new System.Drawing.Size(395, 239);
            this.gradientPanel1.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::smspro.Properties.Resources.title_1;
            this.pictureBox1.Location = new System.Drawing.Point(56, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(283, 30);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // gradientNavigationButton2
            // 
            this.gradientNavigationButton2.AntiAlias = true;
            this.gradientNavigationButton2.BorderColor = new Ascend.BorderColor(System.Drawing.Color.Silver);
            this.gradientNavigationButton2.CornerRadius = new Ascend.CornerRadius(15);
            this.gradientNavigationButton2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientNavigationButton2.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gradientNavigationButton2.GradientHighColor = System.Drawing.Color.SlateGray;
            this.gradientNavigationButton2.GradientLowColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.gradientNavigationButton2.Location = new System.Drawing.Point(11, 8);
            this.gradientNavigationButton2.Name = "gradientNavigationButton2";
            this.gradientNavigationButton2.RenderMode = Ascend.Windows.Forms.RenderMode.Glass;
            this.gradientNavigationButton2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gradientNavigationButton2.Size = new System.Drawing.Size(27, 34);
            this.gradientNavigationButton2.StayActiveAfterClick = false;
            this.gradientNavigationButton2.TabIndex = 5;
            this.gradientNavigationButton2.TabStop = true;
            this.gradientNavigationButton2.Text = "x";
            this.gradientNavigationButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gradientNavigationButton2.UseCompatibleTextRendering = true;
            this.gradientNavigationButton2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gradientNavigationButton2_KeyPress);
            this.gradientNavigationButton2.Click += new System.EventHandler(this.gradientNavigationButton2_Click);
            // 
            // gradientNavigationButton1
            // 
            this.gradientNavigationButton1.AntiAlias = true;
            this.gradientNavigationButton1.BorderColor = new Ascend.BorderColor(System.Drawing.Color.Silver);
            this.gradientNavigationButton1.CornerRadius = new Ascend.CornerRadius(15);
            this.gradientNavigationButton1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientNavigationButton1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gradientNavigationButton1.GradientHighColor = System.Drawing.Color.SlateGray;
            this.gradientNavigationButton1.GradientLowColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.gradientNavigationButton1.Location = new System.Drawing.Point(42, 193);
            this.gradientNavigationButton1.Name = "gradientNavigationButton1";
            this.gradientNavigationButton1.RenderMode = Ascend.Windows.Forms.RenderMode.Glass;
            this.gradientNavigationButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gradientNavigationButton1.Size = new System.Drawing.Size(181, 34);
            this.gradientNavigationButton1.StayActiveAfterClick = false;
            this.gradientNavigationButton1.TabIndex = 4;
            this.gradientNavigationButton1.TabStop = true;
            this.gradientNavigationButton1.Text = "نسيت كلمة المرور";
            this.gradientNavigationButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gradientNavigationButton1.UseCompatibleTextRendering = true;
            this.gradientNavigationButton1.Click += new System.EventHandler(this.gradientNavigationButton1_Click);
            // 
            // gradientNavigationButton14
            // 
            this.gradientNavigationButton14.AntiAlias = true;
            this.gradientNavigationButton14.BorderColor = new Ascend.BorderColor(System.Drawing.Color.Silver);
            this.gradientNavigationButton14.CornerRadius = new Ascend.CornerRadius(15);
            this.gradientNavigationButton14.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientNavigationButton14.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.gradientNavigationButton14.GradientHighColor = System.Drawing.Color.SlateGray;
            this.gradientNavigationButton14.GradientLowColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.gradientNavigationButton14.Location = new System.Drawing.Point(229, 193);
            this.gradientNavigationButton14.Name = "gradientNavigationButton14";
            this.gradientNavigationButton14.RenderMode = Ascend.Windows.Forms.RenderMode.Glass;
            this.gradientNavigationButton14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gradientNavigationButton14.Size = new System.Drawing.Size(127, 34);
            this.gradientNavigationButton14.StayActiveAfterClick = false;
            this.gradientNavigationButton14.TabIndex = 3;
            this.gradientNavigationButton14.TabStop = true;
            this.gradientNavigationButton14.Text = "دخول";
            this.gradientNavigationButton14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gradientNavigationButton14.UseCompatibleTextRendering = true;
            this.gradientNavigationButton14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gradientNavigationButton14_KeyPress);
            this.gradientNavigationButton14.Click += new System.EventHandler(this.gradientNavigationButton14_Click);
            // 
            // gradientPanel5
            // 
            this.gradientPanel5.Alpha = 250;
            this.gradientPanel5.AntiAlias = true;
            this.gradientPanel5.Controls.Add(this.user);
            this.gradientPanel5.CornerRadius = new Ascend.CornerRadius(12);
            this.gradientPanel5.GradientLowColor = System.Drawing.Color.White;
            this.gradientPanel5.HighlightBorder = true;
            this.gradientPanel5.Location = new System.Drawing.Point(56, 94);
            this.gradientPanel5.Name = "gradientPanel5";
            this.gradientPanel5.RenderMode = Ascend.Windows.Forms.RenderMode.Gradient;
            this.gradientPanel5.Size = new System.Drawing.Size(283, 39);
            this.gradientPanel5.TabIndex = 1;
            // 
            // user
            // 
            this.user.BackColor = System.Drawing.Color.White;
            this.user.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.user.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.user.ForeColor = System.Drawing.Color.Silver;
            this.user.Location = new System.Drawing.Point(14, 6);
            this.user.Name = "user";
            this.user.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.user.Size = new System.Drawing.Size(256, 20);
            this.user.TabIndex = 1;
            this.user.Text = "اسم المستخدم";
            this.user.Leave += new System.EventHandler(this.user_Leave);
            this.user.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.site_KeyPress);
            this.user.Enter += new System.EventHandler(this.user_Enter);
            // 
            // gradientPanel6
            // 
            this.gradientPanel6.Alpha = 250;
            this.gradientPanel6.AntiAlias = true;
            this.gradientPanel6.Controls.Add(this.pass);
            this.gradientPanel6.CornerRadius = new Ascend.CornerRadius(12);
            this.gradientPanel6.GradientLowColor = System.Drawing.Color.White;
            this.gradientPanel6.HighlightBorder = true;
            this.gradientPanel6.Location = new System.Drawing.Point(56, 141);
            this.gradientPanel6.Name = "gradientPanel6";
            this.gradientPanel6.RenderMode = Ascend.Windows.Forms.RenderMode.Gradient;
            this.gradientPanel6.Size = new System.Drawing.Size(283, 39);
            this.gradientPanel6.TabIndex = 2;
            // 
            // pass
            // 
            this.pass.BackColor = System.Drawing.Color.White;
            this.pass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pass.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pass.ForeColor = System.Drawing.Color.Silver;
            this.pass.Location = new System.Drawing.Point(14, 6);
            this.pass.Name = "pass";
            this.pass.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pass.Size = new System.Drawing.Size(256, 20);
            this.pass.TabIndex = 2;
            this.pass.Text = "كلمة المرور";
            this.pass.Leave += new System.EventHandler(this.pass_Leave);
            this.pass.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.site_KeyPress);
            this.pass.Enter += new System.EventHandler(this.pass_Enter);
            // 
            // gradientPanel7
            // 
            this.gradientPanel7.Alpha = 250;
            this.gradientPanel7.AntiAlias = true;
            this.gradientPanel7.Controls.Add(this.site);
            this.gradientPanel7.CornerRadius = new Ascend.CornerRadius(12);
            this.gradientPanel7.GradientLowColor = System.Drawing.Color.White;
            this.gradientPanel7.HighlightBorder = true;
            this.gradientPanel7.Location = new System.Drawing.Point(56, 47);
            this.gradientPanel7.Name = "gradientPanel7";
            this.gradientPanel7.RenderMode = Ascend.Windows.Forms.RenderMode.Gradient;
            this.gradientPanel7.Size = new System.Drawing.Size(283, 39);
            this.gradientPanel7.TabIndex = 0;
            // 
            // site
            // 
            this.site.BackColor = System.Drawing.Color.White;
            this.site.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.site.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.site.ForeColor = System.Drawing.Color.Silver;
            this.site.Location = new System.Drawing.Point(14, 6);
            this.site.Name = "site";
            this.site.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.site.Size = new System.Drawing.Size(256, 20);
            this.site.TabIndex = 0;
            this.site.Text = "اسم الموقع";
            this.site.Leave += new System.EventHandler(this.site_Leave);
            this.site.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.site_KeyPress);
            this.site.Enter += new System.EventHandler(this.site_Enter);
            // 
            // frm_login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(417, 261);
            this.Controls.Add(this.gradientPanel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسجيل دخول";
            this.TransparencyKey = System.Drawing.Color.Red;
            this.Load += new System.EventHandler(this.frm_login_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_login_FormClosing);
            this.gradientPanel4.ResumeLayout(false);
            this.gradientPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gradientPanel5.ResumeLayout(false);
            this.gradientPanel5.PerformLayout();
            this.gradientPanel6.ResumeLayout(false);
            this.gradientPanel6.PerformLayout();
            this.gradientPanel7.ResumeLayout(false);
            this.gradientPanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        private Ascend.Windows.Forms.GradientPanel gradientPanel4;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton14;
        private Ascend.Windows.Forms.GradientPanel gradientPanel6;
        private System.Windows.Forms.TextBox pass;
        private Ascend.Windows.Forms.GradientPanel gradientPanel7;
        private System.Windows.Forms.TextBox site;
        private Ascend.Windows.Forms.GradientPanel gradientPanel5;
        private System.Windows.Forms.TextBox user;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton1;
        private Ascend.Windows.Forms.GradientPanel gradientPanel1;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
