/*
 * A ComboBox whose drop-down is a separate form holding a column of check boxes. That popup form
 * is built and filled when the control is created and shown below the combo when the drop-down
 * opens. It is hidden when the drop-down is opened again, when the popup loses activation or when
 * the combo loses focus.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    public class ChekedComboBoxNew : ComboBox
    {
        private TableLayoutPanel tableLayoutPanel;
        private Form form;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.form != null)
                this.form.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnCreateControl()
        {
            this.tableLayoutPanel = new TableLayoutPanel();
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.Dock = DockStyle.Fill;

            this.form = new Form();
            this.form.Controls.Add(this.tableLayoutPanel);
            this.form.ControlBox = false;
            this.form.StartPosition = FormStartPosition.Manual;
            this.form.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.form.Visible = false;
            this.form.ShowInTaskbar = false;
            this.form.RightToLeft = this.RightToLeft;
            this.form.Location = this.GetDropDownLocation();
            this.form.Deactivate += new EventHandler(Form_Deactivate);

            FillItems();

            base.DropDownStyle = ComboBoxStyle.DropDown;
        }

        void Form_Deactivate(object sender, EventArgs e)
        {
            // Deactivate fires when the user clicks outside the popup, so it closes like an
            // ordinary drop-down list.
            this.form.Hide();
        }

        protected override void OnDropDown(EventArgs e)
        {
            // The drop-down acts as a toggle: opening it a second time hides the popup, clears the
            // selection and runs the closed handler with null arguments.
            if (!this.form.Visible)
            {
                this.form.Location = this.GetDropDownLocation();
                this.form.Show();
            }
            else
            {
                this.SelectedIndex = -1;
                this.form.Hide();
                this.OnDropDownClosed(null);
            }

            base.OnDropDown(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            this.form.Hide();
            base.OnLeave(e);
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
        }
        /// <summary>
        /// Also resizes the popup to the combo's width. Returns the screen point just below the
        /// combo's bottom-left corner, whatever container the combo sits in.
        /// </summary>
        private Point GetDropDownLocation()
        {
            this.form.Width = this.Width;
            return this.PointToScreen(new Point(0, this.Height));
        }

        private void FillItems()
        {
            if (this.DesignMode)
                return;
            DataTable source = new DataTable();
            source.Columns.Add("IsChecked", typeof(bool));
            source.Columns.Add("Value", typeof(int));
            source.Columns.Add("DisplayMember", typeof(string));
            source.Rows.Add(new object[] { false, 10, "ساده" });
            source.Rows.Add(new object[] { false, 10, "ساده" });
            source.Rows.Add(new object[] { false, 10, "ساده" });
            source.Rows.Add(new object[] { false, 10, "ساده" });
            // One layout row per data row plus one extra; each check box takes only the
            // DisplayMember text, so its checked state is not tied back to the table.
            this.tableLayoutPanel.RowCount = source.Rows.Count + 1;
            foreach (DataRow row in source.Rows)
            {
                CheckBox checkBox = new CheckBox();
                checkBox.RightToLeft = this.RightToLeft;
                checkBox.Dock = DockStyle.Fill;
                checkBox.Text = row["DisplayMember"].ToString();
                this.tableLayoutPanel.Controls.Add(checkBox);
            }
        }
    }
}
