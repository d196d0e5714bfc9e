namespace smspro
{
    partial class forgetpass
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(forgetpass));
            this.gradientPanel1 = new Ascend.Windows.Forms.GradientPanel();
            this.gradientNavigationButton1 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton14 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientPanel7 = new Ascend.Windows.Forms.GradientPanel();
            this.mail = new System.Windows.Forms.TextBox();
            this.gradientPanel1.SuspendLayout();
            this.gradientPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Border = new Ascend.Border(1);
            this.gradientPanel1.BorderColor = new Ascend.BorderColor(System.Drawing.Color.DimGray);
            this.gradientPanel1.Controls.Add(this.gradientNavigationButton1);
            this.gradientPanel1.Controls.Add(this.gradientNavigationButton14);
            this.gradientPanel1.Controls.Add(this.gradientPanel7);
            this.gradientPanel1.CornerRadius = new Ascend.CornerRadius(20, 20, 20, 20);
            this.gradientPanel1.GradientHighColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gradientPanel1.GradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gradientPanel1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientPanel1.HighlightBorder = true;
            this.gradientPanel1.Location = new System.Drawing.Point(2, 1);
            this.gradientPanel1.Name = "gradientPanel1";
            this.gradientPanel1.RenderMode = Ascend.Windows.Forms.RenderMode.System;
            this.gradientPanel1.Size = new System.Drawing.Size(339, 152);
            this.gradientPanel1.TabIndex = 4;
            // 
            // gradientNavigationButton1
            // 
            this.gradientNavigationButton1.AntiAlias = true;
            this.gradientNavigationButton1.BorderColor = new Ascend.BorderColor(System.Drawing.Color.Silver);
            this.gradientNavigationButton1.CornerRadius = new Ascend.CornerRadius(15, 15, 15, 15);
            this.gradientNavigationButton1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientNavigationButton1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gradientNavigationButton1.GradientHighColor = System.Drawing.Color.SlateGray;
            this.gradientNavigationButton1.GradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gradientNavigationButton1.Location = new System.Drawing.Point(35, 84);
            this.gradientNavigationButton1.Name = "gradientNavigationButton1";
            this.gradientNavigationButton1.RenderMode = Ascend.Windows.Forms.RenderMode.Highlight;
            this.gradientNavigationButton1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gradientNavigationButton1.Size = new System.Drawing.Size(127, 34);
            this.gradientNavigationButton1.StayActiveAfterClick = false;
            this.gradientNavigationButton1.TabIndex = 4;
            this.gradientNavigationButton1.TabStop = true;
            this.gradientNavigationButton1.Text = "إلغاء الأمر";
            this.gradientNavigationButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gradientNavigationButton1.UseCompatibleTextRendering = true;
            this.gradientNavigationButton1.Click += new System.EventHandler(this.gradientNavigationButton1_Click);
            // 
            // gradientNavigationButton14
            // 
            this.gradientNavigationButton14.AntiAlias = true;
            this.gradientNavigationButton14.BorderColor = new Ascend.BorderColor(System.Drawing.Color.Silver);
            this.gradientNavigationButton14.CornerRadius = new Ascend.CornerRadius(15, 15, 15, 15);
            this.gradientNavigationButton14.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientNavigationButton14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gradientNavigationButton14.GradientHighColor = System.Drawing.Color.SlateGray;
            this.gradientNavigationButton14.GradientLowColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.gradientNavigationButton14.Location = new System.Drawing.Point(168, 84);
            this.gradientNavigationButton14.Name = "gradientNavigationButton14";
            this.gradientNavigationButton14.RenderMode = Ascend.Windows.Forms.RenderMode.Highlight;
            this.gradientNavigationButton14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gradientNavigationButton14.Size = new System.Drawing.Size(127, 34);
            this.gradientNavigationButton14.StayActiveAfterClick = false;
            this.gradientNavigationButton14.TabIndex = 0;
            this.gradientNavigationButton14.TabStop = true;
            this.gradientNavigationButton14.Text = "موافق";
            this.gradientNavigationButton14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gradientNavigationButton14.UseCompatibleTextRendering = true;
            this.gradientNavigationButton14.Click += new System.EventHandler(this.gradientNavigationButton14_Click);
            // 
            // gradientPanel7
            // 
            this.gradientPanel7.Alpha = 250;
            this.gradientPanel7.AntiAlias = true;
            this.gradientPanel7.Controls.Add(this.mail);
            this.gradientPanel7.CornerRadius = new Ascend.CornerRadius(12, 12, 12, 12);
            this.gradientPanel7.GradientLowColor = System.Drawing.Color.White;
            this.gradientPanel7.HighlightBorder = true;
            this.gradientPanel7.Location = new System.Drawing.Point(21, 29);
            this.gradientPanel7.Name = "gradientPanel7";
            this.gradientPanel7.RenderMode = Ascend.Windows.Forms.RenderMode.System;
            this.gradientPanel7.Size = new System.Drawing.Size(283, 39);
            this.gradientPanel7.TabIndex = 0;
            // 
            // mail
            // 
            this.mail.BackColor = System.Drawing.Color.White;
            this.mail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mail.Font = new System.Drawing.Font("Viner Hand ITC", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mail.ForeColor = System.Drawing.Color.Silver;
            this.mail.Location = new System.Drawing.Point(14, 6);
            this.mail.Name = "mail";
            this.mail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mail.Size = new System.Drawing.Size(256, 26);
            this.mail.TabIndex = 1;
            this.mail.Text = "ادخل الايميل";
            this.mail.Leave += new System.EventHandler(this.mail_Leave);
            this.mail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.mail_KeyPress);
            this.mail.Enter += new System.EventHandler(this.mail_Enter);
            // 
            // forgetpass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(345, 155);
            this.Controls.Add(this.gradientPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "forgetpass";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "تسجيل دخول";
            this.TransparencyKey = System.Drawing.Color.Red;
            this.Load += new System.EventHandler(this.forgetpass_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel7.ResumeLayout(false);
            this.gradientPanel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Ascend.Windows.Forms.GradientPanel gradientPanel1;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton1;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton14;
        private Ascend.Windows.Forms.GradientPanel gradientPanel7;
        private System.Windows.Forms.TextBox mail;
    }
}
