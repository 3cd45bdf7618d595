namespace webapp
{
    partial class MainForm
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
            this.btn_user = new System.Windows.Forms.Button();
            this.btn_pay = new System.Windows.Forms.Button();
            this.btn_training = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_user
            // 
            this.btn_user.Location = new System.Drawing.Point(30, 30);
            this.btn_user.Name = "btn_user";
            this.btn_user.Size = new System.Drawing.Size(160, 40);
            this.btn_user.TabIndex = 0;
            this.btn_user.Text = "体育用户管理";
            this.btn_user.UseVisualStyleBackColor = true;
            this.btn_user.Click += new System.EventHandler(this.btn_user_Click);
            // 
            // btn_pay
            // 
            this.btn_pay.Location = new System.Drawing.Point(30, 80);
            this.btn_pay.Name = "btn_pay";
            this.btn_pay.Size = new System.Drawing.Size(160, 40);
            this.btn_pay.TabIndex = 1;
            this.btn_pay.Text = "缴费记录";
            this.btn_pay.UseVisualStyleBackColor = true;
            this.btn_pay.Click += new System.EventHandler(this.btn_pay_Click);
            // 
            // btn_training
            // 
            this.btn_training.Location = new System.Drawing.Point(30, 130);
            this.btn_training.Name = "btn_training";
            this.btn_training.Size = new System.Drawing.Size(160, 40);
            this.btn_training.TabIndex = 2;
            this.btn_training.Text = "训练记录";
            this.btn_training.UseVisualStyleBackColor = true;
            this.btn_training.Click += new System.EventHandler(this.btn_training_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 200);
            this.Controls.Add(this.btn_user);
            this.Controls.Add(this.btn_pay);
            this.Controls.Add(this.btn_training);
            this.Name = "MainForm";
            this.Text = "体育培训";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_user;
        private System.Windows.Forms.Button btn_pay;
        private System.Windows.Forms.Button btn_training;
    }
}
