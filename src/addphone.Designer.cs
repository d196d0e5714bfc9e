namespace smspro
{
    partial class addphone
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
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.phone = new System.Windows.Forms.TextBox();
            this.add = new Ascend.Windows.Forms.GradientNavigationButton();
            this.btn_edit = new Ascend.Windows.Forms.GradientNavigationButton();
            this.gradientNavigationButton1 = new Ascend.Windows.Forms.GradientNavigationButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(250, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 18);
            this.label1.Text = "المجموعة";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(30, 15);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(210, 21);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(250, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 18);
            this.label2.Text = "الاسم";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(30, 45);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(210, 21);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(250, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 18);
            this.label3.Text = "الرقم";
            // 
            // phone
            // 
            this.phone.Location = new System.Drawing.Point(30, 75);
            this.phone.Name = "phone";
            this.phone.Size = new System.Drawing.Size(210, 21);
            // 
            // add
            // 
            this.add.Location = new System.Drawing.Point(165, 110);
            this.add.Name = "add";
            this.add.Size = new System.Drawing.Size(127, 34);
            this.add.Text = "إضافة";
            this.add.Click += new System.EventHandler(this.add_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(165, 110);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(127, 34);
            this.btn_edit.Text = "تعديل";
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // gradientNavigationButton1
            // 
            this.gradientNavigationButton1.Location = new System.Drawing.Point(30, 110);
            this.gradientNavigationButton1.Name = "gradientNavigationButton1";
            this.gradientNavigationButton1.Size = new System.Drawing.Size(127, 34);
            this.gradientNavigationButton1.Text = "إلغاء الأمر";
            this.gradientNavigationButton1.Click += new System.EventHandler(this.gradientNavigationButton1_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // addphone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(330, 160);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.phone);
            this.Controls.Add(this.add);
            this.Controls.Add(this.btn_edit);
            this.Controls.Add(this.gradientNavigationButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "addphone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "إضافة رقم";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox name;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox phone;
        public Ascend.Windows.Forms.GradientNavigationButton add;
        public Ascend.Windows.Forms.GradientNavigationButton btn_edit;
        private Ascend.Windows.Forms.GradientNavigationButton gradientNavigationButton1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
