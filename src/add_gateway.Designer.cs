namespace smspro
{
    partial class add_gateway
    {
        private void InitializeComponent()
        {
            this.btn_add = new Ascend.Windows.Forms.GradientNavigationButton();
            this.btn_edit = new Ascend.Windows.Forms.GradientNavigationButton();
            this.SuspendLayout();
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(100, 20);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(127, 34);
            this.btn_add.Text = "إضافة";
            // 
            // btn_edit
            // 
            this.btn_edit.Location = new System.Drawing.Point(100, 20);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(127, 34);
            this.btn_edit.Text = "تعديل";
            this.btn_edit.Visible = false;
            // 
            // add_gateway
            // 
            this.ClientSize = new System.Drawing.Size(330, 80);
            this.Controls.Add(this.btn_add);
            this.Controls.Add(this.btn_edit);
            this.Name = "add_gateway";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "إضافة بوابة";
            this.ResumeLayout(false);

        }

        public Ascend.Windows.Forms.GradientNavigationButton btn_add;
        public Ascend.Windows.Forms.GradientNavigationButton btn_edit;
    }
}
