/*
 * Shows the property records of one domain type as a tree, with toolbar actions to add a root or
 * child property, edit, delete and refresh, and, in search mode, to return the chosen record's ID.
 * The domain combo box drives everything: FillGrid reads its selected value, loads that domain's
 * records through OtherPropertyBll ordered by Code, and rebuilds the tree from Pro_ID parent
 * links, with each node's Tag holding the record ID. Add and edit open FrmPropertyAdd, delete runs
 * in a transaction, and each refills the tree on success. FillGrid does nothing until the Load
 * handler sets IsFieldsLoadedOk, so combo changes during construction never build the tree early.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;
using OtherPropertyBll = ALSARIA.Properties_BLL.OtherPropertyBll;
using ALSARIA.Properties_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Entity;

namespace ALSARIA.Properties
{
    public class FrmPropertyTreeView : frmBaseView
    {
        #region Public Methods

        /// <summary>
        /// Chains to the main constructor with domain 0 and search mode off, so the combo box stays
        /// editable.
        /// </summary>
        public FrmPropertyTreeView()
            : this(0, false)
        {

        }
        /// <summary>
        /// A domId above zero locks the combo box to that domain and uses the domain's Title as the
        /// window caption; forSearch controls whether the OK button can be seen and used.
        /// </summary>
        public FrmPropertyTreeView(int domId, bool forSearch)
        {
            InitializeComponent();

            #region Toolbar

            // Each button's Click delegate routes to a handler below; BaseList_KeyDown separately
            // maps keys to these same buttons through PerformClick.
            var buttons = new List<ToolbarButton>();

            //---------------- Button New -------------------
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.New,
                Shortcut = "F2",
                Click = Clear
            });

            //---------------- Button New Sub-------------------
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.AddSub,
                Click = AddSubProperty
            });

            //---------------- Button Edit -------------------
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Edit,
                Shortcut = "F3",
                Click = Edit
            });

            //---------------- Button Delete -------------------
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Shortcut = "F4",
                Click = Delete
            });

            //---------------- Button Refresh -------------------
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Shortcut = "F5",
                Click = Refresh
            });

            //---------------- Button OK -------------------
            buttons.Add(new ToolbarButton()
            {
                Type = ButtonType.OK,
                Click = (sender, e) =>
                {
                    // OK hands the selected node's ID back to the caller through SelectRecord.
                    SelectRecord();
                }
            });


            this.ucTlb.Init(buttons, true, "");


            #endregion

            this.ucTlb.SetTitle(ButtonType.New, "محتوا (F2)");
            // The AddSub button sets no Shortcut, so Shift+F2 works only because BaseList_KeyDown
            // handles it.
            this.ucTlb.SetTitle(ButtonType.AddSub, "زیرمجموعه (Shift + F2)");

            #region Fill ComboBox

            using(var db = GetDb())
            {
                // Items are the records DomainBll.GetByDom_ID returns for 443; their ID and Title
                // become the value and display members below.
                cboDom.DataSource = new DomainBll(CurrentUser).GetByDom_ID(443, db);
            }
            cboDom.ValueMember = "ID";
            cboDom.DisplayMember = "Title";

            #endregion

            if (domId > 0)
            {
                cboDom.Enabled = false;
                // This fires SelectedValueChanged, but FillGrid ignores it because Load has not
                // yet set IsFieldsLoadedOk.
                cboDom.SelectedValue = domId;
                using(var db = GetDb())
                {
                    Text = new DomainBll(CurrentUser).GetByID(domId,db).Title;
                }
            }

            ForSearch = forSearch;
            // Enabled and Visible both take forSearch in one chained assignment.
            this.ucTlb.Button(ButtonType.OK).Enabled = this.ucTlb.Button(ButtonType.OK).Visible = forSearch;
        }


        #endregion

        #region Private Members

        /// <summary>
        /// Stays false until BaseList_Load, keeping FillGrid a no-op during construction and
        /// designer setup.
        /// </summary>
        private bool IsFieldsLoadedOk = false;

        private System.ComponentModel.IContainer components = null;
        private sComboBox cboDom;
        private ucToolbarProperty ucTlb;
        private TableLayoutPanel tableLayoutPanel1;
        private sTreeView tvwProperty;

        #region Events

        private void dgvProperty_DoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            this.ucTlb.Button(ButtonType.Edit).PerformClick();
        }

        #endregion

        #region CheckMahdoodiat

        public override void CheckMahdoodiat()
        {
        }

        #endregion

        #region Buttons

        private void Clear(object sender, EventArgs e)
        {
            // New always adds a root property (parent 0), whatever node is selected.
            AddProperty(0);
        }

        private void AddSubProperty(object sender, EventArgs e)
        {
            // The selected node's Tag gives the parent ID; with nothing selected this behaves like
            // New.
            if (tvwProperty.SelectedNode != null)
            {
                AddProperty(tvwProperty.SelectedNode.Tag.ToInt());
            }
            else
            {
                AddProperty(0);
            }
        }

        /// <summary>
        /// Needs a positive domain value, otherwise shows an error and stops. Opens FrmPropertyAdd
        /// in add mode for that domain, and only a parentId above 0 presets a parent. The tree is
        /// refilled only when the dialog returns OK, so cancelling keeps the current tree and
        /// selection.
        /// </summary>
        private void AddProperty(int parentId)
        {
            int dom_id = 0;
            if (cboDom.SelectedValue.ToInt() > 0)
            {
                dom_id = cboDom.SelectedValue.ToInt();
            }
            else
            {
                OkErrorMessage.ShowMessage("نوع ویژگی خود را انتخاب کنید.");
                return;
            }
            var frm = new FrmPropertyAdd(false, dom_id, true);
            if(parentId > 0)
            {
                frm.SetParent(parentId);
            }
            if(frm.ShowDialog() == DialogResult.OK)
            {
                FillGrid();
            }
        }

        private void Edit(object sender, EventArgs e)
        {
            EditProperty();
        }

        /// <summary>
        /// Returns quietly if the tree is empty or nothing is selected. The record is loaded by the
        /// node's Tag ID through an OtherPropertyBll built for the combo value cast to
        /// NoeRadifProperties, and is set as MyObject before the dialog opens in edit mode.
        /// </summary>
        private void EditProperty()
        {
            if (tvwProperty.Nodes.Count == 0 || tvwProperty.SelectedNode == null) return;

            int dom_id = 0;
            if (cboDom.SelectedValue.ToInt() > 0)
            {
                dom_id = cboDom.SelectedValue.ToInt();
            }
            else
            {
                OkErrorMessage.ShowMessage("نوع ویژگی خود را انتخاب کنید.");
                return;
            }
            var id = tvwProperty.SelectedNode.Tag.ToInt();
            var frm = new FrmPropertyAdd(true, dom_id, true);
            using (var db = GetDb())
            {
                frm.MyObject = new OtherPropertyBll(CurrentUser, (NoeRadifProperties)cboDom.SelectedValue.ToInt()).GetByID(id, db);
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                FillGrid();
            } 
        }
        private void Delete(object sender, EventArgs e)
        {
            DeleteProperty();
        }

        /// <summary>
        /// After a Yes confirmation, the delete runs in a transaction on one context. It commits
        /// only when bll.Delete returns true. A false result rolls back and shows
        /// LastOperationResult, and an exception rolls back and shows its message. Only a commit
        /// refreshes the tree.
        /// </summary>
        private void DeleteProperty()
        {
            if (tvwProperty.Nodes.Count == 0 || tvwProperty.SelectedNode == null) return;

            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;

            var id = tvwProperty.SelectedNode.Tag.ToInt();
            var bll = new OtherPropertyBll(CurrentUser, (NoeRadifProperties)cboDom.SelectedValue.ToInt());
            using (var db = GetDb())
            {
                var t = db.Database.BeginTransaction();
                try
                {
                    if (bll.Delete(id, db))
                    {
                        t.Commit();
                        FillGrid();
                    }
                    else
                    {
                        t.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    t.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }



        private void Refresh(object sender, EventArgs e)
        {
            FillGrid();
        }


        /// <summary>
        /// Used in search mode: stores the selected node's ID in CurrentID and closes with OK for
        /// the caller to read; with no selection it shows a message and stays open.
        /// </summary>
        private void SelectRecord()
        {
            if (tvwProperty.SelectedNode == null)
            {
                OkErrorMessage.ShowMessage("لطفا ركورد مورد نظر را انتخاب و يا تغيير دهيد");
            }
            else
            {
                CurrentID = tvwProperty.SelectedNode.Tag.ToInt();
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        #endregion




        #region Other


        #region FillGrid

        /// <summary>
        /// Rebuilds the tree from scratch each time. The list is sorted by Code before building,
        /// and the builders filter it while keeping that order, so siblings appear in Code order;
        /// ExpandAll then opens every level.
        /// </summary>
        private void FillGrid()
        {
            if (!IsFieldsLoadedOk)
                return;

            // With no data source or no selected domain, the tree is just emptied.
            if (cboDom.DataSource == null || cboDom.SelectedValue == null) {
                tvwProperty.Nodes.Clear();
                return;
            }
            tvwProperty.Nodes.Clear();


            var bll = new GroohAshkhasBll(UserStatic.CurrentUser);
            using(var db = GetDb())
            {
                var b = new OtherPropertyBll(CurrentUser, (NoeRadifProperties)cboDom.SelectedValue.ToInt()).GetListViewTree(db)
                    .OrderBy(a => a.Code).ToList();

                CreateGroohAshkhasInTree(b, tvwProperty);

            }
            
            tvwProperty.ExpandAll();

        }
        /// <summary>
        /// Labels include the code only when the user setting ShowCodeInView has Value exactly
        /// "true". For example, Title "Color" with Code "12" becomes "Color (12)". Roots are items
        /// with Pro_ID 0, and each root then receives its subtree. The setting is read before the
        /// empty-list check, so it is queried even when nothing will be drawn.
        /// </summary>
        public void CreateGroohAshkhasInTree(List<OtherPropertyTreeView> lst, sTreeView tree)
        {
            var setting = new SettingStatic();
            Setting ss;
            using(var db = GetDb())
            {
                ss = setting.GetUserSetting("ShowCodeInView", string.Empty, "Boolean", db);
            }
            var showCode = false;
            if (ss != null)
            {
                showCode = ss.Value == "true";
            }
            if (lst == null || lst.Count <= 0) return;
            //Create Root
            foreach (var item in lst.Where(a => a.Pro_ID == 0))
            {
                var node = new TreeNode()
                {
                    Tag = item.ID,
                    Text = showCode ? $"{item.Title} ({item.Code})" : $"{item.Title}"
                };
                tree.Nodes.Add(node);

                CreateSubTree(item.ID, lst, node, showCode);
            }
        }
        /// <summary>
        /// Adds every item whose Pro_ID equals rootId as a child of node, then recurses with that
        /// item's ID. The full list is rescanned at every level, so the work grows with list size
        /// times node count. An item whose nonzero Pro_ID matches no loaded ID never appears in the
        /// tree.
        /// </summary>
        private void CreateSubTree(int rootId, IEnumerable<OtherPropertyTreeView> items, TreeNode node, bool showCode)
        {
            if (items == null || items.Count() <= 0) return;

            foreach (var item in items.Where(a => a.Pro_ID == rootId).ToList())
            {
                //Create Child
                var newNode = new TreeNode()
                {
                    Tag = item.ID,
                    Text = showCode ? $"{item.Title} ({item.Code})" : $"{item.Title}"
                };
                node.Nodes.Add(newNode);

                CreateSubTree(item.ID, items, newNode, showCode);
            }

        }

        #region Events

        /// <summary>
        /// Order matters: the flag must be set before FillGrid, or FillGrid returns at once and the
        /// tree stays empty.
        /// </summary>
        private void BaseList_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            IsFieldsLoadedOk = true;
            FillGrid();
        }

        /// <summary>
        /// Keys click the toolbar buttons, so they run the same handlers and checks. Shift+F2 adds
        /// a child and plain F2 a root. The Delete key triggers delete, and Escape closes with
        /// Cancel.
        /// </summary>
        private void BaseList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    if (e.Shift)
                    {
                        this.ucTlb.Button(ButtonType.AddSub).PerformClick();
                    }
                    else
                    {
                        this.ucTlb.Button(ButtonType.New).PerformClick();
                    }
                    break;
                case Keys.F3:
                    this.ucTlb.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    this.ucTlb.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    this.ucTlb.Button(ButtonType.Refresh).PerformClick();
                    break;
                case Keys.Escape:
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Changing the domain reloads the tree for the new domain, once Load has run.
        /// </summary>
        private void cboRoot_SelectedValueChanged(object sender, EventArgs e)
        {
            FillGrid();
        }


        /// <summary>
        /// A double-click picks the node when in search mode and opens it for editing otherwise.
        /// </summary>
        private void tvwProperty_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (ForSearch)
            {
                this.ucTlb.Button(ButtonType.OK).PerformClick();
            }
            else
            {
                this.ucTlb.Button(ButtonType.Edit).PerformClick();
            }
        }

        #endregion

        #endregion
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only designer components are released here; the controls themselves are disposed by
            // the base form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is docked on top. Below it, a table holds the combo in row 0 and the tree
        /// across all three columns of row 1. Load and KeyDown are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboDom = new sComboBox();
            this.ucTlb = new ucToolbarProperty();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tvwProperty = new sTreeView();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboDom
            // 
            this.cboDom.Dock = DockStyle.Fill;
            this.cboDom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDom.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.cboDom.FormattingEnabled = true;
            this.cboDom.Location = new Point(232, 3);
            this.cboDom.Name = "cboDom";
            this.cboDom.Size = new Size(394, 26);
            this.cboDom.TabIndex = 34;
            this.cboDom.Tag = "true";
            this.cboDom.SelectedValueChanged += new EventHandler(this.cboRoot_SelectedValueChanged);
            // 
            // ucTlb
            // 
            this.ucTlb.Dock = DockStyle.Top;
            this.ucTlb.Location = new Point(0, 0);
            this.ucTlb.Margin = new Padding(0);
            this.ucTlb.Name = "ucTlb";
            this.ucTlb.RightToLeft = RightToLeft.Yes;
            this.ucTlb.Size = new Size(629, 34);
            this.ucTlb.TabIndex = 43;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tvwProperty, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboDom, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(629, 401);
            this.tableLayoutPanel1.TabIndex = 44;
            // 
            // tvwProperty
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tvwProperty, 3);
            this.tvwProperty.Dock = DockStyle.Fill;
            this.tvwProperty.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.tvwProperty.HideSelection = false;
            this.tvwProperty.ItemHeight = 24;
            this.tvwProperty.Location = new Point(3, 35);
            this.tvwProperty.Name = "tvwProperty";
            this.tvwProperty.RightToLeftLayout = true;
            this.tvwProperty.Size = new Size(623, 363);
            this.tvwProperty.TabIndex = 35;
            this.tvwProperty.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvwProperty_NodeMouseDoubleClick);
            // 
            // FrmPropertyTreeView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(629, 435);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucTlb);
            this.Name = "FrmPropertyTreeView";
            this.Load += new EventHandler(this.BaseList_Load);
            this.KeyDown += new KeyEventHandler(this.BaseList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
