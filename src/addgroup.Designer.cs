namespace smspro
{
    partial class addgroup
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btn_add = new Ascend.Windows.Forms.GradientNavigationButton();
            this.btn_edit = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton1 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(250, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 18);
            this.label1.Text = "الاسم";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(30, 15);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(210, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(250, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 18);
            this.label2.Text = "اللون";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(30, 45);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(210, 23);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(165, 80);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(127, 34);
            this.btn_add.Text = "إضافة";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(165, 80);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(127, 34);
            this.btn_edit.Text = "تعديل";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // gradientNavigationButton1
            // 
            this.gradientNavigationButton1.Location = new System.Drawing.Point(30, 80);
            this.gradientNavigationButton1.Name = "gradientNavigationButton1";
            this.gradientNavigationButton1.Size = new System.Drawing.Size(127, 34);
            this.gradientNavigationButton1.Text = "إلغاء الأمر";
            this.gradientNavigationButton1.Click += new System.EventHandler(this.gradientNavigationButton1_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // addgroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 130);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.gradientNavigationButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "addgroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "إضافة مجموعة";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button button1;
        public Ascend.Windows.Forms.GradientNavigationButton btn_add;
        public Ascend.Windows.Forms.GradientNavigationButton btn_edit;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton1;
        public System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
