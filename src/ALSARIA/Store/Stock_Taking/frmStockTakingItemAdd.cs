// Edit dialog of one stock-taking line, written from its caller frmStockTakingItemList (new frmStockTakingItemAdd(id, true),
// ShowDialog): shows the goods and its counted quantity and saves a new quantity through StockTakingItemBll.UpdateQuantity.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Static;
using ALSARIA.Store.Stock_TakingBll;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Store.Stock_Taking
{
    public class frmStockTakingItemAdd : frmBaseNew
    {
        private readonly int _id;
        private ucToolbarProperty tb;
        private Label lblKala;
        private TextBox txtQuantity;

        /// <summary>
        /// Wires Save to F3 and Exit to ESC, then loads the line by ID with 0 as the second filter
        /// and shows the first match; when nothing comes back, the goods label and quantity box
        /// stay blank.
        /// </summary>
        public frmStockTakingItemAdd(int id, bool forEdit)
        {
            _id = id;
            InitializeComponent();
            tb.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = Save_Click, Shortcut = "F3" },
                new ToolbarButton { Type = ButtonType.Exit, Click = (s, e) => Close(), Shortcut = "ESC" }
            }, true, "");
            ForEdit = forEdit;
            using (var db = GetDb())
            {
                var line = new StockTakingItemBll(UserStatic.CurrentUser).GetAllView(id, 0, db)?.FirstOrDefault();
                if (line != null)
                {
                    lblKala.Text = line.Kal_Code + " - " + line.Kal_Title;
                    txtQuantity.Text = line.Quantity.ToString();
                }
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            var bll = new StockTakingItemBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                try
                {
                    if (!bll.UpdateQuantity(_id, Types.ToDouble(txtQuantity.Text), db))
                    {
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Changed and OK are set only after a successful update, once the context is disposed,
            // so the caller sees OK only for a saved quantity.
            Changed = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// The table is added before the toolbar so that the Top-docked toolbar takes its strip
        /// first and the Fill-docked table gets the rest of the 400×110 client area.
        /// </summary>
        private void InitializeComponent()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2, RightToLeft = RightToLeft.Yes };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            lblKala = new Label { Name = "lblKala", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            txtQuantity = new TextBox { Name = "txtQuantity", Dock = DockStyle.Fill };
            table.Controls.Add(new Label { Text = "کالا", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 0);
            table.Controls.Add(lblKala, 1, 0);
            table.Controls.Add(new Label { Text = "تعداد", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 1);
            table.Controls.Add(txtQuantity, 1, 1);
            tb = new ucToolbarProperty { Name = "tb", Dock = DockStyle.Top };
            Controls.Add(table);
            Controls.Add(tb);
            ClientSize = new System.Drawing.Size(400, 110);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
