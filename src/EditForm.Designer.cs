namespace webapp
{
    partial class EditForm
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
            this.tb_content = new System.Windows.Forms.TextBox();
            this.lb_info = new System.Windows.Forms.Label();
            this.lb_tip = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_info
            // 
            this.lb_info.Location = new System.Drawing.Point(12, 9);
            this.lb_info.Name = "lb_info";
            this.lb_info.Size = new System.Drawing.Size(360, 20);
            this.lb_info.TabIndex = 0;
            // 
            // tb_content
            // 
            this.tb_content.Location = new System.Drawing.Point(12, 32);
            this.tb_content.Name = "tb_content";
            this.tb_content.Size = new System.Drawing.Size(360, 23);
            this.tb_content.TabIndex = 1;
            // 
            // lb_tip
            // 
            this.lb_tip.ForeColor = System.Drawing.Color.Red;
            this.lb_tip.Location = new System.Drawing.Point(12, 200);
            this.lb_tip.Name = "lb_tip";
            this.lb_tip.Size = new System.Drawing.Size(180, 20);
            this.lb_tip.TabIndex = 2;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(210, 196);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 28);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(297, 196);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 28);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // EditForm
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(384, 236);
            this.Controls.Add(this.lb_info);
            this.Controls.Add(this.tb_content);
            this.Controls.Add(this.lb_tip);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Name = "EditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑";
            this.Load += new System.EventHandler(this.EditForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tb_content;
        private System.Windows.Forms.Label lb_info;
        private System.Windows.Forms.Label lb_tip;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
