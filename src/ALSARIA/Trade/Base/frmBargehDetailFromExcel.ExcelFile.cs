/*
 * Lets the user map columns of a loaded spreadsheet table to properties and build a list of detail
 * records from it. LoadCombo turns the table's columns into a shared ID/title list and binds a
 * copy to each mapping combo. GetPropertyID and GetValueFromGrid then resolve a property and read
 * a cell through that list. A worker thread reports progress and status through Invoke-based
 * helpers, and closing the form asks before interrupting that thread.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Treasury_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.Base
{
    public partial class frmBargehDetailFromExcel : frmBaseNew
    {
        /// <summary>
        /// Returns the same list instance held by the form, so callers see and can change the
        /// records directly.
        /// </summary>
        public List<BargehDetail> LstDetail
        {
            get
            {
                return f0dx0uXLE2;
            }
        }

        private void Progress1(int val)
        {
            // Invoke runs the update on the UI thread and waits for it, so a worker thread can
            // call this safely.
            qwCHd85s6o.Invoke(new Action(() =>
            {
                qwCHd85s6o.Value = val;
            }));

        }
        private int GetPropertyID(string PropertyName)
        {
            // A number greater than zero is looked up by ID; anything Types.ToInt turns into zero
            // or less is matched by title instead.
            int ProID = Types.ToInt(PropertyName);
            if (ProID > 0)
            {
                var d= fDExJEKqAu.FirstOrDefault(s => s.ID == ProID);
                if (d == null)
                    return 0;
                // Returns the ID only if it exists in the list, so "3" yields 3 only when an item
                // with ID 3 is present, otherwise 0.
                return d.ID;
            }
            else
            {
                // The title match ignores case and surrounding spaces on both sides.
                var d=fDExJEKqAu.FirstOrDefault(s =>string.Equals( s.Title.Trim(),PropertyName.Trim(),StringComparison.InvariantCultureIgnoreCase));
                if(d==null)
                   return 0;
                return d.ID;
            }
        }
        private string replaceString(string myString)
        {
            // Folds spelling variants (Arabic kaf, split words, dropped last letter) into one
            // form. The first step turns the full form into the short one and the second turns it
            // back, so the full form ends unchanged.
            myString=myString.Replace("اردرکار", "اردرکا")
                .Replace("اردرکا", "اردرکار")
                .Replace("اردركار", "اردرکار")
                .Replace("اردركا", "اردرکار")
                .Replace("اردر كار", "اردرکار")
                .Replace("اردر کار", "اردرکار")
                .Replace("اردر کا", "اردرکار");
            return myString;
        }
        private string GetValueFromGrid(int propertyId, int row)
        {
            // The blank combo entry has ID -1, so an unmapped field reads as an empty string.
            if (propertyId <= 0)
                return "";
            // IDs come from LoadCombo, where 1 is the first column, so this only works after
            // LoadCombo has filled the list.
            string title = nQaxhq6ESt.FirstOrDefault(s => s.ID == propertyId).Title;
            object val = jkYxFMtCHY.Rows[row][title];
            if (val == null)
                return string.Empty;
            else
                return val.ToString();
        }

        private void AddToGrid(int col, Color color)
        {
        }

        private void SetLableText(string text)
        {
            // Marshals the label change to the UI thread, like Progress1.
            aJWHHiQ7Ib.Invoke(new Action(() =>
            {
                aJWHHiQ7Ib.Text = text;
            }));


        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (cQcxEZU7s1 != null)
                {
                    // The prompt appears only while the worker is still running; a finished or
                    // missing thread lets the form close at once.
                    if (cQcxEZU7s1.IsAlive == true)
                    {
                        if (YesNoMessage.ShowMessage("آیا مایل به توقف در جریان های خواندن فایل و ثبت مشخصات هستید") != DialogResult.Yes)
                        {
                            // Any answer other than Yes cancels the close and leaves the worker
                            // running.
                            e.Cancel = true;
                            return;
                        }

                        // Interrupt only takes effect when the worker blocks or waits, where it
                        // raises ThreadInterruptedException.
                        cQcxEZU7s1.Interrupt();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void LoadCombo()
        {
            // Column IDs start at 1 in table column order, and the blank entry takes -1, so
            // selecting it means no column.
            int i = 1;
            nQaxhq6ESt = new List<IDCodeTitleView>();
            nQaxhq6ESt.Add(new IDCodeTitleView() { ID = -1, Title = "" });
            foreach (DataColumn col in jkYxFMtCHY.Columns)
            {
                nQaxhq6ESt.Add(new IDCodeTitleView() { ID = i, Title = col.ColumnName });
                i++;
            }
            // Serializing once and deserializing for each combo gives every combo its own list, so
            // they do not share one selection position.
            var res = Common.Serialize(nQaxhq6ESt);

            MLrddKN0kb.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            vwDd5VZR4f.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            qRcdHIDKCU.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            IEPdC0VRox.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            UYWHxIPT8k.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            FoVd8XdGVh.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            ksAdOgDBXs.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            asxd16V1Ow.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            gOFdDCwHJV.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            rUZdZIZLBt.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            GSydt4hyMu.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            B3idXQmx2L.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            A2nd3g4HI9.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            cOedVLucHy.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            kegd7q0tUG.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            XOJdFD0wJt.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            SbUd4FYxog.DataSource = Common.Deserialize<IDCodeTitleView>(res);
            // Sets the default choice, which also picks the first branch of
            // btnSelectExcelFile_Click.
            aledzPlPKm.SelectedValue = 666;
        }

        private void btnSelectExcelFile_Click(object sender, EventArgs e)
        {
            // Shows everything first, then each branch hides what its choice does not use; values
            // not listed keep every control shown and the label text unchanged.
            JbcxPnpI7Y.Visible = MLrddKN0kb.Visible = MLrddKN0kb.Enabled = H1GdQw6JA8.Visible = vwDd5VZR4f.Visible = vwDd5VZR4f.Enabled = true;
            if (Types.ToInt(aledzPlPKm.SelectedValue) == 666 || Types.ToInt(aledzPlPKm.SelectedValue) == 1871)
            {
                JbcxPnpI7Y.Text = "بندهای بسته";
            }
            else if (Types.ToInt(aledzPlPKm.SelectedValue) == 667)
            {
                JbcxPnpI7Y.Text = "تعداد کلاف";
                // For 667 and 668, only the label text changes and the second combo pair is
                // hidden.
                H1GdQw6JA8.Visible = vwDd5VZR4f.Visible = vwDd5VZR4f.Enabled = false;
            }
            else if (Types.ToInt(aledzPlPKm.SelectedValue) == 668)
            {
                JbcxPnpI7Y.Text = "تعداد شاخه";
                H1GdQw6JA8.Visible = vwDd5VZR4f.Visible = vwDd5VZR4f.Enabled = false;
            }
            else if (Types.ToInt(aledzPlPKm.SelectedValue) == 2074)
            {
                // For 2074, both mapping combos and their labels are hidden.
                MLrddKN0kb.Visible = MLrddKN0kb.Enabled = JbcxPnpI7Y.Visible = H1GdQw6JA8.Visible = vwDd5VZR4f.Visible = vwDd5VZR4f.Enabled = false;
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Setting DialogResult before Close lets a caller that showed the form modally see
            // Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void ToolbarProperty1_Btn_NewClick(object sender, EventArgs e)
        {
        }

        private void DetailForm_KeyDown(object sender, KeyEventArgs e)
        {
            // F2 and Escape act through the toolbar buttons, so they run the same handlers as
            // clicking Save or Close.
            if (e.KeyCode == Keys.F2)
            {
                ((ToolStripItem)R7xxvH9Ylr.Button(ButtonType.Save)).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ((ToolStripItem)R7xxvH9Ylr.Button(ButtonType.Close)).PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dtbx4Eih19 != null)
            {
                // Disposes this field only during explicit disposal, before the base class frees
                // the form's own resources.
                dtbx4Eih19.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
