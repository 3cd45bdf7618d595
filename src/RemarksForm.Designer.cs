namespace webapp
{
    partial class RemarksForm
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
            this.tb_remarks = new System.Windows.Forms.TextBox();
            this.tb_content = new System.Windows.Forms.TextBox();
            this.pnl_buttons = new System.Windows.Forms.Panel();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.pnl_buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_remarks
            // 
            this.tb_remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_remarks.Multiline = true;
            this.tb_remarks.Name = "tb_remarks";
            this.tb_remarks.ReadOnly = true;
            this.tb_remarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tb_content
            // 
            this.tb_content.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_content.Multiline = true;
            this.tb_content.Name = "tb_content";
            // 
            // pnl_buttons
            // 
            this.pnl_buttons.Controls.Add(this.btn_ok);
            this.pnl_buttons.Controls.Add(this.btn_cancel);
            this.pnl_buttons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_buttons.Name = "pnl_buttons";
            this.pnl_buttons.Size = new System.Drawing.Size(384, 40);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(210, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 28);
            this.btn_ok.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(297, 6);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 28);
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // RemarksForm
            // 
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(384, 400);
            this.Controls.Add(this.tb_remarks);
            this.Controls.Add(this.tb_content);
            this.Controls.Add(this.pnl_buttons);
            this.Name = "RemarksForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.RemarksForm_Load);
            this.pnl_buttons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tb_remarks;
        private System.Windows.Forms.TextBox tb_content;
        private System.Windows.Forms.Panel pnl_buttons;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;
    }
}
