/*
 * Provides the add/edit dialog for a combined product formulation: a code, title, description and
 * active flag, plus an in-memory list of component rows shown in a tree. Setting MyObject fills
 * the fields and loads the stored rows. The add and remove buttons change only that list and
 * rebuild the tree. Save validates the form, builds a new entity and writes the header and its
 * rows through ProductFormulCombineBll in one transaction. ForEdit, set in the constructor,
 * decides whether Save calls Update or Add.
 */
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using ALSARIA.ReportGenerator;
using ALSARIA.UserControls;
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using MyLinq = System.Linq.Queryable;
using System.Linq;
using Controller = ALSARIA.IndustrialAccounting_BLL;
using View = ALSARIA.ViewEntity;


namespace ALSARIA.IndustrialAccounting.FormulTolidCombined
{
    public partial class frmProductFormulCombinedAdd : ALSARIA.Controls.frmBaseNew
    {
        #region Properties ...
        /// <summary>
        /// Besides setting the caption, this flag picks the Update or Add path in btnSave_Click.
        /// </summary>
        public override bool ForEdit
        {
            get { return forEdit; }
            set
            {
                this.Text = value ? "ویرایش اطلاعات " : "افزودن اطلاعات جدید";
                forEdit = value;
            }
        }

        /// <summary>
        /// A null value clears the text fields and the row list, but leaves chStatus unchanged. A
        /// non-null value also replaces the list with the rows stored for value.ID.
        /// </summary>
        public ProductFormulCombine MyObject
        {
            get { return _productFormul; }
            set
            {
                _productFormul = value;
                if (value == null)
                {
                    ucCode.txtCode.Text = string.Empty;
                    txtTitle.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                    productFormulCombines = new List<ProductFormulCombine>();
                    RefreshTree();
                }
                else
                {
                    ucCode.txtCode.Text = value.Code.ToString();
                    txtTitle.Text = value.Title;
                    txtDescription.Text = value.Description;
                    // Status 100 means active; any other value leaves the box unchecked.
                    chStatus.Checked = value.Dom_ID_Status == 100;
                    // The rows are read in a context that is disposed before RefreshTree, which
                    // opens its own.
                    using (var db = GetDb())
                        productFormulCombines = new ALSARIA.IndustrialAccounting_BLL.ProductFormulCombineBll(CurrentUser).GetDetails(value.ID, db);
                    RefreshTree();
                }
            }
        }
        #endregion

        #region Methods ...

        public frmProductFormulCombinedAdd(bool forEdit)
        {
            InitializeComponent();
            // The list must exist before MyObject, btnAdd_Click or CheckFormFields use it.
            productFormulCombines = new List<ProductFormulCombine>();
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>
            {
                new ToolbarButton()
                {
                    Type=ButtonType.Save,
                    Click = btnSave_Click,
                    Shortcut = "F2",
                },
                new ToolbarButton()
                {
                    
                    Type=ButtonType.Cancel,
                    Click= btnCancel_Click,
                    Shortcut = "ESC",
                }
            };
            ucToolbarProperty1.Init(toolbarButtons, true, "");

            toolbarButtons = new List<ToolbarButton>
            {
                new ToolbarButton()
                {
                    // This second toolbar edits the component list. The form's KeyDown handler
                    // sends F2 and Escape to the bottom toolbar's Save and Cancel.
                    Type=ButtonType.AddBottom,
                    Click=btnAdd_Click,
                    Shortcut = "F2",
                    DisplayStyle = ButtonDisplayStyle.Text,
                },
                new ToolbarButton()
                {
                    Type=ButtonType.RemoveBottom,
                    Click = btnRemove_Click,
                    Shortcut = "ESC",
                    DisplayStyle = ButtonDisplayStyle.Text,
                }
            };
            ucToolbarProperty2.Init(toolbarButtons, true, "");

            // This is set last, after both toolbars are initialised, so the caption matches the
            // mode.
            ForEdit = forEdit;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // A fresh entity replaces the loaded one, and only its ID is carried over. Editing ID
            // 15 saves with ID 15, and a new record saves with 0. Any loaded field not set below
            // is dropped.
            _productFormul = new ProductFormulCombine
            {
                ID = _productFormul == null ? 0 : _productFormul.ID,
            };
            _productFormul.Code = ucCode.txtCode.IntegerValue;
            _productFormul.Title = txtTitle.Text.Trim();
            _productFormul.Description = txtDescription.Text.Trim();
            // A checked box stores 100 and an unchecked box stores 101, matching the check made
            // when loading.
            _productFormul.Dom_ID_Status = chStatus.Checked ? 100 : 101;

            using (var db = GetDb())
            {
                // Header and rows share one transaction. On any exception it is rolled back, the
                // error is shown and the dialog stays open.
                var transaction = db.Database.BeginTransaction();
                var productFormulCombineBll = new ALSARIA.IndustrialAccounting_BLL.ProductFormulCombineBll(CurrentUser);

                try
                {
                    if (ForEdit)
                        productFormulCombineBll.Update(_productFormul, productFormulCombines, db);
                    else
                        productFormulCombineBll.Add(_productFormul, productFormulCombines, db);

                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }

            // This is reached only after a successful commit.
            ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            var codingProductUserGroupAddRow = new frmProductFormulCombinedAddRow();
            // Only a row confirmed with OK in the row dialog is added.
            if (codingProductUserGroupAddRow == null ||
                codingProductUserGroupAddRow.ShowDialog() != DialogResult.OK) return;
            // The row exists only in memory until Save writes the whole list.
            productFormulCombines.Add(codingProductUserGroupAddRow.MyObject);
            RefreshTree();
        }

        /// <summary>
        /// Rebuilds the tree from productFormulCombines. Each row looks up its formula by PF_ID,
        /// using 0 when PF_ID is null, and then the goods name of that formula's Kal_ID. The entity
        /// is stored in the node's Tag so that remove can find it.
        /// </summary>
        private void RefreshTree()
        {
            var formulTolidBll = new ALSARIA.IndustrialAccounting_BLL.FormulTolidBll(CurrentUser);
            var kaltaBll = new ALSARIA.Base.Goods_BLL.KalaBll(CurrentUser);
            tvUserGroups.Nodes.Clear();

            using (var db = GetDb())
                foreach (var item in productFormulCombines)
                {
                    // Each refresh makes two lookups per row, all in one context.
                    var pft = formulTolidBll.GetByID(item.PF_ID.GetValueOrDefault(),db);
                    var calaName = kaltaBll.GetNameByID(pft.Kal_ID,db);
                    var temp = new TreeNode
                    {
                        Text = item.Title + "   "   +"       " +calaName,
                        Tag = item
                    };
                    tvUserGroups.Nodes.Add(temp);
                }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (tvUserGroups.SelectedNode == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("یک مورد را انتخاب نمائید");
                return;
            }

            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا مایل به حذف می باشید ؟") != DialogResult.Yes)
                return;

            // Matching is by reference, so only the selected node's own object is removed, even if
            // another row holds equal values.
            productFormulCombines.Remove(
                productFormulCombines.FirstOrDefault(
                    a => a == (ALSARIA.Entity.ProductFormulCombine)tvUserGroups.SelectedNode.Tag));
            RefreshTree();
        }

        /// <summary>
        /// Checks that the trimmed title is not empty and that at least one row exists. Only the
        /// first failing check is reported.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("عنوان را وارد نمائید");
                txtTitle.Focus();
                return false;
            }
            else if (productFormulCombines.Count== 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("ترکیبات را مشخص نمائید");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Routes F2 and Escape to the bottom toolbar's Save and Cancel buttons, so the shortcuts
        /// run the same handlers as a click.
        /// </summary>
        private void frmProductFormulCombinedAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
            }
        }



        #endregion

        private bool forEdit;
        /// <summary>
        /// This holds the loaded entity until Save replaces it with the newly built one.
        /// </summary>
        private ALSARIA.Entity.ProductFormulCombine _productFormul;
        /// <summary>
        /// These are the component rows the tree shows and Save persists.
        /// </summary>
        private List<ProductFormulCombine> productFormulCombines;






    }
}
