namespace webapp
{
    partial class UsersSelectNew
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
            this.clb_users = new System.Windows.Forms.CheckedListBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clb_users
            // 
            this.clb_users.CheckOnClick = true;
            this.clb_users.Location = new System.Drawing.Point(12, 12);
            this.clb_users.Name = "clb_users";
            this.clb_users.Size = new System.Drawing.Size(260, 280);
            this.clb_users.TabIndex = 0;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(197, 300);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 28);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // UsersSelectNew
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 340);
            this.Controls.Add(this.clb_users);
            this.Controls.Add(this.btn_ok);
            this.Name = "UsersSelectNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择用户";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UsersSelectNew_FormClosing);
            this.Load += new System.EventHandler(this.UsersSelectNew_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox clb_users;
        private System.Windows.Forms.Button btn_ok;
    }
}
