/*
 * Builds an edit dialog at run time for the names in editColumnNames. On load it reads the
 * matching moredata row and adds one label and one text box per name. The OK handler then reads
 * the boxes back in the same order. It updates the row column by column, or inserts one row when
 * load found none. Callers set guid and editColumnNames before showing the form, and read content
 * and action after it closes. Only a successful OK sets action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace webapp
{
    /// <summary>
    /// One field for each column of editColumnNames in the moredata row of guid. OK saves them
    /// back (a new row when there is none), sets content to the filled values joined by a space
    /// and action "ok".
    /// </summary>
    public partial class MoreInfoForm : Form
    {
        public string guid;
        public string[] editColumnNames;
        public string content;
        public string action;
        private MoreData moredata;

        public MoreInfoForm()
        {
            InitializeComponent();
        }

        private void MoreInfoForm_Load(object sender, EventArgs e)
        {
            try
            {
                // FirstOrDefault leaves moredata null when no row has this guid, and that null is
                // what later makes OK insert rather than update.
                moredata = My.GetRow<List<MoreData>>("moredata", "guid", guid).FirstOrDefault();
                for (int i = 0; i < editColumnNames.Length; i++)
                {
                    var name = editColumnNames[i];
                    // Row i sits 32 pixels below row i-1; for the third name (i = 2) the label is
                    // at y 79 and its box at y 76.
                    panel_fields.Controls.Add(new Label { Text = name, Location = new System.Drawing.Point(12, 15 + i * 32), Size = new System.Drawing.Size(90, 20) });
                    // The box name "tb_" plus the column is the key OK uses to find it again;
                    // every name must be a MoreData property, or GetProperty returns null, the
                    // call throws and the remaining fields are not added.
                    panel_fields.Controls.Add(new TextBox
                    {
                        Name = "tb_" + name,
                        Text = moredata == null ? "" : typeof(MoreData).GetProperty(name).GetValue(moredata)?.ToString(),
                        Location = new System.Drawing.Point(108, 12 + i * 32),
                        Size = new System.Drawing.Size(264, 23)
                    });
                }
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            try
            {
                // The list keeps the order of editColumnNames, so values[i] belongs to
                // editColumnNames[i] below.
                var values = editColumnNames.Select(x => panel_fields.Controls["tb_" + x].Text).ToList();
                if (moredata != null)
                {
                    // Each column is a separate update on its own connection, with no transaction
                    // around them.
                    for (int i = 0; i < editColumnNames.Length; i++)
                        My.UpdateValue("moredata", "guid", guid, editColumnNames[i], values[i]);
                }
                else
                {
                    var jo = new JObject { ["guid"] = guid };
                    for (int i = 0; i < editColumnNames.Length; i++)
                        jo[editColumnNames[i]] = values[i];
                    My.AddRow("moredata", jo, "insert");
                }
                // Empty boxes are skipped, so the values "a", "" and "b" give "a b".
                content = string.Join(" ", values.Where(x => x.Length > 0));
                action = "ok";
                this.Close();
            }
            catch (Exception ex)
            {
                Serilog.Log.Error(ex, " ");
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
