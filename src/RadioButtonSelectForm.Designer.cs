namespace webapp
{
    partial class RadioButtonSelectForm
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
            this.flp_items = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flp_items
            // 
            this.flp_items.AutoScroll = true;
            this.flp_items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_items.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_items.Name = "flp_items";
            this.flp_items.Padding = new System.Windows.Forms.Padding(12);
            this.flp_items.TabIndex = 0;
            // 
            // RadioButtonSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.flp_items);
            this.Name = "RadioButtonSelectForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.RadioButtonSelectForm_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flp_items;
    }
}
