/*
 * Lets the user pick one string from allItems, which must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace webapp
{
    /// <summary>
    /// One radio button per item of allItems, selectedItem checked. Clicking one sets
    /// selectedItem and closes.
    /// </summary>
    public partial class RadioButtonSelectForm : Form
    {
        public string[] allItems;
        public string selectedItem;

        public RadioButtonSelectForm()
        {
            InitializeComponent();
        }

        private void RadioButtonSelectForm_Load(object sender, EventArgs e)
        {
            foreach (var item in allItems)
            {
                var rb = new RadioButton { Text = item, AutoSize = true, Checked = item == selectedItem };
                // Click is used, not CheckedChanged, so clicking the already checked item also
                // closes; closing the window leaves selectedItem unchanged.
                rb.Click += (s, ev) =>
                {
                    selectedItem = rb.Text;
                    this.Close();
                };
                flp_items.Controls.Add(rb);
            }
        }
    }
}
