/*
 * Lets the user maintain a list of TaxShippingGood items handed in by the caller, with add, edit
 * and remove done through frmTaxGoodsAdd dialogs. Every change updates lst, sets Changed and calls
 * RefreshDG, which renumbers the items and rebinds the grid. Edit and remove find their item by
 * the RowNumber of the current grid row, so they depend on the numbering RefreshDG assigns.
 * RefreshDG does nothing until FormShown is true, so the grid is first filled from the Shown
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    public partial class frmTaxGoodsList : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// The list is kept by reference, so adds, edits and removes also change the caller's list
        /// object, unless null was passed.
        /// </summary>
        public frmTaxGoodsList(List<TaxShippingGood> l)
        {
            InitializeComponent();
            #region ToolBar

            var lstButtons = new List<ToolbarButton>();

            lstButtons.Add(new ToolbarButton() { Type = ButtonType.Add, Click = tlbAdd_Click, Shortcut = Keys.F2 });
            lstButtons.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = tlbEdit_Click, Shortcut = Keys.F3 });
            lstButtons.Add(new ToolbarButton() { Type = ButtonType.Remove, Click = btnRemove_Click, Shortcut = Keys.F9 });

            toolbarProperty1.Init(lstButtons, false, "");
            #endregion

            #region DG
            var LstIntial = new List<IntializeGrid>();

            LstIntial.Add(new IntializeGrid() { NameEnglishCol = "RowNumber", NameFarsiCol = "شماره" });
            LstIntial.Add(new IntializeGrid() { NameEnglishCol = "GoodDescription", NameFarsiCol = "توضیحات کالا" });

            foreach (var item in LstIntial)
            {
                item.Width = 100;
            }

            ddgGoods.Initialize(LstIntial);


            #endregion


            ddgGoods.DG.RowDoubleClick += new RowActionEventHandler(dg_RowDoubleClick);
            ddgGoods.DG.LinkClicked += new ColumnActionEventHandler(DG_LinkClicked);
            ddgGoods.CheckAllChanged += new UserControls.ucGridJanusProperty.delCheckAllChanged(ddgGoods_CheckAllChanged);


            lst = l;


            // A null argument becomes an empty list so Add, FindIndex and Remove never run on
            // null.
            if (lst == null)
            {
                lst = new List<TaxShippingGood>();
            }
        }

        public List<TaxShippingGood> lst { get; set; }

        #region Methods
        /// <summary>
        /// Copies the select-all checkbox state into Selected on every bound row, then UpdateData
        /// and Refresh make the grid show the new values; the local lst here is the grid's rows,
        /// not the property.
        /// </summary>
        private void ddgGoods_CheckAllChanged()
        {
            if (ddgGoods.DataSource == null) return;
            var lst = ddgGoods.GetDataRows<TaxShippingGood>();
            for (int i = 0; i < lst.Count; i++)
            {
                lst[i].Selected = ddgGoods.btnSelectAll.Checked;
            }
            ddgGoods.DG.UpdateData();
            ddgGoods.DG.Refresh();
        }

        /// <summary>
        /// A double-click runs the same path as the Edit button.
        /// </summary>
        private void dg_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            toolbarProperty1.Button(ButtonType.Edit).PerformClick();
        }


        #region ToolBar

        private void tlbAdd_Click(object sender, EventArgs e)
        {
            var f = new frmTaxGoodsAdd(false);
            if (f.ShowDialog() == DialogResult.OK)
            {
                lst.Add(f.MyObject);
                this.Changed = true;
                RefreshDG();
            }
        }


        /// <summary>
        /// Numbers items 1..n in list order; for example, after removing the second of three items,
        /// the third becomes 2. Binding lst.ToList() gives the grid a new list instance each time.
        /// </summary>
        public override void RefreshDG()
        {
            #region Guard Clause

            if (this.FormShown == false) return;
            #endregion


            var counter = 1;

            foreach (var item in lst)
            {
                item.RowNumber = counter;
                counter++;
            }

             ddgGoods.DataSource = lst.ToList();
         
        }


        private void tlbEdit_Click(object sender, EventArgs e)
        {

            #region Guard Clause

            if (ddgGoods.CurrentRow() == null) return;
            #endregion

            // RowNumber serves as the key; it is unique because RefreshDG renumbers after every
            // change.
            int InID = Types.ToInt(ddgGoods.GetCurrentCode("RowNumber"));

            var f = new frmTaxGoodsAdd(true);
            f.MyObject = lst.FirstOrDefault(a => a.RowNumber == InID);
            if (f.ShowDialog() == DialogResult.OK)
            {
                    // Replacing by index keeps the edited item at its original position, so its
                    // number stays the same after the refresh.
                    var vItem = lst.FindIndex(a => a.RowNumber == InID);
                    lst[vItem]=f.MyObject;

                this.Changed = true;
                RefreshDG();
            }
        }


        private void btnRemove_Click(object sender, EventArgs e)
        {
            #region Guard Clause

            if (ddgGoods.CurrentRow() == null) return;
            #endregion
            if (YesNoMessage.ShowMessage("آیا این مورد حذف شود ؟") != DialogResult.Yes) return;
            int InID = Types.ToInt(ddgGoods.GetCurrentCode("RowNumber"));

            lst.Remove(lst.FirstOrDefault(a => a.RowNumber == InID));

                this.Changed = true;
            RefreshDG();
        }

        #endregion


        #region Form Events

        private void frmTaxGoodsList_Load(object sender, EventArgs e)
        {
        }

        private void frmTaxGoodsList_Shown(object sender, EventArgs e)
        {
            RefreshDG();
        }

        #endregion



        #endregion


        #region Keys

        /// <summary>
        /// Delete, rather than the toolbar's F9 shortcut, triggers removal here; Escape closes the
        /// form with a Cancel result.
        /// </summary>
        private void frmTaxGoodsList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbarProperty1.Button(ButtonType.Add).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                toolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                toolbarProperty1.Button(ButtonType.Remove).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
        }

        #endregion



        private void DG_LinkClicked(object sender, ColumnActionEventArgs e)
        {
  
        }



    }
}
