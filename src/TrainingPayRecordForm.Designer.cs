namespace webapp
{
    partial class TrainingPayRecordForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_top = new System.Windows.Forms.Panel();
            this.btn_export = new System.Windows.Forms.Button();
            this.btn_classpropertySet = new System.Windows.Forms.Button();
            this.btn_setorder = new System.Windows.Forms.Button();
            this.btn_removeSelect = new System.Windows.Forms.Button();
            this.btn_state_fiter = new System.Windows.Forms.Button();
            this.btn_clear = new System.Windows.Forms.Button();
            this.btn_setTag = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.clb_gongdan_eventtag = new System.Windows.Forms.CheckedListBox();
            this.panel_sum = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_count = new System.Windows.Forms.TextBox();
            this.tb_sum = new System.Windows.Forms.TextBox();
            this.btn_query2 = new System.Windows.Forms.Button();
            this.cb_nordatorno = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_key = new System.Windows.Forms.TextBox();
            this.btn_query = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.btn_add = new System.Windows.Forms.Button();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.btn_huizong = new System.Windows.Forms.Button();
            this.panel_top.SuspendLayout();
            this.panel_sum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_top
            // 
            this.panel_top.BackColor = System.Drawing.Color.White;
            this.panel_top.Controls.Add(this.btn_huizong);
            this.panel_top.Controls.Add(this.btn_export);
            this.panel_top.Controls.Add(this.btn_classpropertySet);
            this.panel_top.Controls.Add(this.btn_setorder);
            this.panel_top.Controls.Add(this.btn_removeSelect);
            this.panel_top.Controls.Add(this.btn_state_fiter);
            this.panel_top.Controls.Add(this.btn_clear);
            this.panel_top.Controls.Add(this.btn_setTag);
            this.panel_top.Controls.Add(this.button2);
            this.panel_top.Controls.Add(this.clb_gongdan_eventtag);
            this.panel_top.Controls.Add(this.panel_sum);
            this.panel_top.Controls.Add(this.btn_query2);
            this.panel_top.Controls.Add(this.cb_nordatorno);
            this.panel_top.Controls.Add(this.label4);
            this.panel_top.Controls.Add(this.tb_key);
            this.panel_top.Controls.Add(this.btn_query);
            this.panel_top.Controls.Add(this.label34);
            this.panel_top.Controls.Add(this.label33);
            this.panel_top.Controls.Add(this.dateTimePicker2);
            this.panel_top.Controls.Add(this.dateTimePicker1);
            this.panel_top.Controls.Add(this.btn_add);
            this.panel_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_top.Font = new System.Drawing.Font("宋体", 10F);
            this.panel_top.Location = new System.Drawing.Point(0, 0);
            this.panel_top.Name = "panel_top";
            this.panel_top.Size = new System.Drawing.Size(1801, 49);
            this.panel_top.TabIndex = 0;
            // 
            // btn_export
            // 
            this.btn_export.Location = new System.Drawing.Point(1616, 4);
            this.btn_export.Name = "btn_export";
            this.btn_export.Size = new System.Drawing.Size(75, 23);
            this.btn_export.TabIndex = 120;
            this.btn_export.Text = "导出";
            this.btn_export.UseVisualStyleBackColor = true;
            this.btn_export.Click += new System.EventHandler(this.btn_export_Click);
            // 
            // btn_classpropertySet
            // 
            this.btn_classpropertySet.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_classpropertySet.Location = new System.Drawing.Point(1520, 5);
            this.btn_classpropertySet.Name = "btn_classpropertySet";
            this.btn_classpropertySet.Size = new System.Drawing.Size(69, 24);
            this.btn_classpropertySet.TabIndex = 119;
            this.btn_classpropertySet.Text = "列设置";
            this.btn_classpropertySet.UseVisualStyleBackColor = true;
            this.btn_classpropertySet.Click += new System.EventHandler(this.btn_classpropertySet_Click);
            // 
            // btn_setorder
            // 
            this.btn_setorder.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_setorder.Location = new System.Drawing.Point(1442, 5);
            this.btn_setorder.Name = "btn_setorder";
            this.btn_setorder.Size = new System.Drawing.Size(69, 24);
            this.btn_setorder.TabIndex = 118;
            this.btn_setorder.Text = "排序";
            this.btn_setorder.UseVisualStyleBackColor = true;
            this.btn_setorder.Visible = false;
            this.btn_setorder.Click += new System.EventHandler(this.btn_setorder_Click);
            // 
            // btn_removeSelect
            // 
            this.btn_removeSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btn_removeSelect.Location = new System.Drawing.Point(971, 4);
            this.btn_removeSelect.Name = "btn_removeSelect";
            this.btn_removeSelect.Size = new System.Drawing.Size(75, 23);
            this.btn_removeSelect.TabIndex = 112;
            this.btn_removeSelect.Text = "清除选择";
            this.btn_removeSelect.UseVisualStyleBackColor = false;
            this.btn_removeSelect.Click += new System.EventHandler(this.btn_removeSelect_Click);
            // 
            // btn_state_fiter
            // 
            this.btn_state_fiter.BackColor = System.Drawing.Color.White;
            this.btn_state_fiter.Location = new System.Drawing.Point(912, 4);
            this.btn_state_fiter.Name = "btn_state_fiter";
            this.btn_state_fiter.Size = new System.Drawing.Size(53, 23);
            this.btn_state_fiter.TabIndex = 111;
            this.btn_state_fiter.Text = "选择";
            this.btn_state_fiter.UseVisualStyleBackColor = false;
            this.btn_state_fiter.Click += new System.EventHandler(this.btn_state_fiter_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(777, 5);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(58, 23);
            this.btn_clear.TabIndex = 90;
            this.btn_clear.Text = "清除";
            this.btn_clear.UseVisualStyleBackColor = true;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            // 
            // btn_setTag
            // 
            this.btn_setTag.BackColor = System.Drawing.Color.IndianRed;
            this.btn_setTag.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_setTag.Location = new System.Drawing.Point(3, 97);
            this.btn_setTag.Name = "btn_setTag";
            this.btn_setTag.Size = new System.Drawing.Size(78, 23);
            this.btn_setTag.TabIndex = 89;
            this.btn_setTag.Text = "标签管理";
            this.btn_setTag.UseVisualStyleBackColor = false;
            this.btn_setTag.Visible = false;
            this.btn_setTag.Click += new System.EventHandler(this.btn_setTag_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.IndianRed;
            this.button2.Font = new System.Drawing.Font("宋体", 10F);
            this.button2.Location = new System.Drawing.Point(-273, 39);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 23);
            this.button2.TabIndex = 88;
            this.button2.Text = "标签管理";
            this.button2.UseVisualStyleBackColor = false;
            // 
            // clb_gongdan_eventtag
            // 
            this.clb_gongdan_eventtag.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.clb_gongdan_eventtag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clb_gongdan_eventtag.ColumnWidth = 120;
            this.clb_gongdan_eventtag.Font = new System.Drawing.Font("宋体", 11F);
            this.clb_gongdan_eventtag.FormattingEnabled = true;
            this.clb_gongdan_eventtag.Location = new System.Drawing.Point(106, 99);
            this.clb_gongdan_eventtag.MultiColumn = true;
            this.clb_gongdan_eventtag.Name = "clb_gongdan_eventtag";
            this.clb_gongdan_eventtag.Size = new System.Drawing.Size(1021, 21);
            this.clb_gongdan_eventtag.TabIndex = 87;
            this.clb_gongdan_eventtag.Visible = false;
            // 
            // panel_sum
            // 
            this.panel_sum.Controls.Add(this.label6);
            this.panel_sum.Controls.Add(this.label7);
            this.panel_sum.Controls.Add(this.tb_count);
            this.panel_sum.Controls.Add(this.tb_sum);
            this.panel_sum.Location = new System.Drawing.Point(1214, 1);
            this.panel_sum.Name = "panel_sum";
            this.panel_sum.Size = new System.Drawing.Size(189, 27);
            this.panel_sum.TabIndex = 86;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(114, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 106;
            this.label6.Text = "计数";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 105;
            this.label7.Text = "合计";
            // 
            // tb_count
            // 
            this.tb_count.Location = new System.Drawing.Point(151, 2);
            this.tb_count.Name = "tb_count";
            this.tb_count.ReadOnly = true;
            this.tb_count.Size = new System.Drawing.Size(33, 23);
            this.tb_count.TabIndex = 104;
            // 
            // tb_sum
            // 
            this.tb_sum.Location = new System.Drawing.Point(44, 2);
            this.tb_sum.Name = "tb_sum";
            this.tb_sum.ReadOnly = true;
            this.tb_sum.Size = new System.Drawing.Size(61, 23);
            this.tb_sum.TabIndex = 103;
            // 
            // btn_query2
            // 
            this.btn_query2.Location = new System.Drawing.Point(698, 5);
            this.btn_query2.Name = "btn_query2";
            this.btn_query2.Size = new System.Drawing.Size(58, 23);
            this.btn_query2.TabIndex = 85;
            this.btn_query2.Text = "查询";
            this.btn_query2.UseVisualStyleBackColor = true;
            this.btn_query2.Click += new System.EventHandler(this.btn_query2_Click);
            // 
            // cb_nordatorno
            // 
            this.cb_nordatorno.AutoSize = true;
            this.cb_nordatorno.Location = new System.Drawing.Point(638, 7);
            this.cb_nordatorno.Name = "cb_nordatorno";
            this.cb_nordatorno.Size = new System.Drawing.Size(54, 18);
            this.cb_nordatorno.TabIndex = 84;
            this.cb_nordatorno.Text = "编号";
            this.cb_nordatorno.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(500, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 83;
            this.label4.Text = "搜索";
            // 
            // tb_key
            // 
            this.tb_key.Location = new System.Drawing.Point(541, 5);
            this.tb_key.Name = "tb_key";
            this.tb_key.Size = new System.Drawing.Size(89, 23);
            this.tb_key.TabIndex = 82;
            this.tb_key.TextChanged += new System.EventHandler(this.tb_key_TextChanged);
            // 
            // btn_query
            // 
            this.btn_query.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_query.Location = new System.Drawing.Point(437, 5);
            this.btn_query.Name = "btn_query";
            this.btn_query.Size = new System.Drawing.Size(47, 23);
            this.btn_query.TabIndex = 78;
            this.btn_query.Text = "查询";
            this.btn_query.UseVisualStyleBackColor = true;
            this.btn_query.Click += new System.EventHandler(this.btn_query_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("宋体", 11F);
            this.label34.Location = new System.Drawing.Point(241, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(37, 15);
            this.label34.TabIndex = 77;
            this.label34.Text = "结束";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 11F);
            this.label33.Location = new System.Drawing.Point(61, 9);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(37, 15);
            this.label33.TabIndex = 76;
            this.label33.Text = "开始";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("宋体", 11F);
            this.dateTimePicker2.Location = new System.Drawing.Point(282, 4);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(130, 24);
            this.dateTimePicker2.TabIndex = 75;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("宋体", 11F);
            this.dateTimePicker1.Location = new System.Drawing.Point(103, 4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(130, 24);
            this.dateTimePicker1.TabIndex = 74;
            // 
            // btn_add
            // 
            this.btn_add.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_add.Location = new System.Drawing.Point(3, 5);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(47, 23);
            this.btn_add.TabIndex = 1;
            this.btn_add.Text = "新增";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Location = new System.Drawing.Point(0, 49);
            this.dgv.Name = "dgv";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 11F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv.RowHeadersWidth = 40;
            this.dgv.RowTemplate.Height = 30;
            this.dgv.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.Size = new System.Drawing.Size(1801, 587);
            this.dgv.TabIndex = 4;
            this.dgv.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellDoubleClick);
            this.dgv.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_CellFormatting);
            this.dgv.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseUp);
            this.dgv.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellValueChanged);
            this.dgv.ColumnDisplayIndexChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ColumnDisplayIndexChanged);
            this.dgv.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_ColumnWidthChanged);
            this.dgv.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.dgv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_RowPostPaint);
            this.dgv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseClick);
            this.dgv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDown);
            // 
            // btn_huizong
            // 
            this.btn_huizong.Font = new System.Drawing.Font("宋体", 11F);
            this.btn_huizong.Location = new System.Drawing.Point(1094, 6);
            this.btn_huizong.Name = "btn_huizong";
            this.btn_huizong.Size = new System.Drawing.Size(76, 23);
            this.btn_huizong.TabIndex = 121;
            this.btn_huizong.Text = "汇总查询";
            this.btn_huizong.UseVisualStyleBackColor = true;
            this.btn_huizong.Click += new System.EventHandler(this.btn_huizong_Click);
            // 
            // TrainingPayRecordForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1801, 636);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel_top);
            this.Name = "TrainingRecordForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "训练记录";
            this.Load += new System.EventHandler(this.BaseUserControl_Load);
            this.panel_top.ResumeLayout(false);
            this.panel_top.PerformLayout();
            this.panel_sum.ResumeLayout(false);
            this.panel_sum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_top;
        private System.Windows.Forms.DataGridView dgv;
        private System.Windows.Forms.Button btn_add;
        private System.Windows.Forms.Button btn_query;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Button btn_query2;
        private System.Windows.Forms.CheckBox cb_nordatorno;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_key;
        private System.Windows.Forms.Panel panel_sum;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_count;
        private System.Windows.Forms.TextBox tb_sum;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckedListBox clb_gongdan_eventtag;
        private System.Windows.Forms.Button btn_setTag;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Button btn_removeSelect;
        private System.Windows.Forms.Button btn_state_fiter;
        private System.Windows.Forms.Button btn_classpropertySet;
        private System.Windows.Forms.Button btn_setorder;
        private System.Windows.Forms.Button btn_export;
        private System.Windows.Forms.Button btn_huizong;
    }
}
