/*
 * A list window for records grouped by a selectable type: the user picks a type in the combo box,
 * and the grid shows that type's records sorted by Code. Toolbar buttons, their key shortcuts and
 * a grid double-click drive add, edit, delete and refresh. Add and edit open FrmPropertyAdd as a
 * dialog, delete runs inside a database transaction, and each one that succeeds reloads the grid
 * through DisplayData. The clearAndSortGrid flag stays false until Load, which holds back every
 * reload requested during construction.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using HI.GheyrSanadi;
using ALSARIA.Utility;
using HI.UtilityForms;
using ALSARIA.UserControls;
using ALSARIA.ViewEntity.DataContainer;
using Janus.Windows.GridEX;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Properties_BLL;
using OtherPropertyBll = ALSARIA.Properties_BLL.OtherPropertyBll;

namespace ALSARIA.Properties
{
    public class FrmPropertyView : frmBaseView
    {
        /// <summary>
        /// Gate for DisplayData. In the constructor, setting the combo's DataSource or
        /// SelectedValue can raise SelectedValueChanged, and this flag keeps that event from
        /// querying the database until the Load handler sets it.
        /// </summary>
        private bool clearAndSortGrid = false;
        /// <summary>
        /// Designer container that Dispose releases; nothing in this class assigns it, so it stays
        /// null unless the designer adds components.
        /// </summary>
        private IContainer components = null;
        private sComboBox cmbRadifType;
        private ucGridJanusProperty ucGridJanusDynamic1;
        private ucToolbarProperty ucToolbarProperty1; private TableLayoutPanel tableLayoutPanel1;

        public FrmPropertyView() : this(0)
        {

        }

        /// <summary>
        /// A positive domId locks the combo to that type and titles the window with its domain
        /// title; the parameterless constructor passes 0, which leaves the choice to the user.
        /// </summary>
        public FrmPropertyView(int domId)
        {
            InitializeComponent();

            List<ToolbarButton> _toolbarButtonsAdd = new List<ToolbarButton>();
            _toolbarButtonsAdd.Add(new ToolbarButton()
            {
                Type = ButtonType.Add,
                Shortcut = Keys.F2.ToString(),
                Click = this.tsbtnAdd_Click
            });
            _toolbarButtonsAdd.Add(new ToolbarButton()
            {
                Type = ButtonType.Edit,
                Shortcut = Keys.F3.ToString(),
                Click = this.tsbtnEdit_Click
            });
            _toolbarButtonsAdd.Add(new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Shortcut = Keys.Delete.ToString(),
                Click = this.tsbtnDelete_Click
            });
            _toolbarButtonsAdd.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Shortcut = Keys.F5.ToString(),
                Click = this.tsbtnRefresh_Click
            });
            // The shortcuts set here are also handled in frmProperties_KeyDown, which clicks the
            // same buttons.
            ucToolbarProperty1.Init(_toolbarButtonsAdd, true);

            using (HesabdariDBDataContext db = GetDb())
            {
                // The combo's items come from DomainBll rows for domain 443, so the selected value
                // is a domain ID that later methods cast to NoeRadifProperties.
                cmbRadifType.DataSource = new DomainBll(CurrentUser).GetByDom_ID(443, db);
            }
            cmbRadifType.ValueMember = "ID";
            cmbRadifType.DisplayMember = "Title";

            // The grid shows two columns, Code and Title, each 100 pixels wide.
            List<IntializeGrid> list = new List<IntializeGrid>();
            list.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "کد" });
            list.Add(new IntializeGrid() { NameEnglishCol = "Title", NameFarsiCol = "عنوان" });
            foreach (var item in list)
            {
                item.Width = 100;
            }

            ucGridJanusDynamic1.Initialize(list);
            // A double-click goes through the Edit button, so it takes the same checks as the F3
            // key.
            ucGridJanusDynamic1.DG.RowDoubleClick += DG_RowDoubleClick;

            if (domId > 0)
            {
                cmbRadifType.Enabled = false;
                // This assignment can raise SelectedValueChanged, but DisplayData does nothing yet
                // because clearAndSortGrid is still false.
                cmbRadifType.SelectedValue = (int)domId;
                using (HesabdariDBDataContext db = GetDb())
                {
                    this.Text = new DomainBll(CurrentUser).GetByID(domId, db).Title;
                }
            }
        }

        private void DG_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
        }

        /// <summary>
        /// Empty override; the Load handler calls it before it enables data display.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        private void tsbtnAdd_Click(object sender, EventArgs e)
        {
            int DomId = 0;
            // A converted value of 0 or less means no type is chosen, so the user is asked to pick
            // one and no dialog opens.
            if (Types.ToInt(cmbRadifType.SelectedValue) > 0)
            {
                DomId = Types.ToInt(cmbRadifType.SelectedValue);
            }
            else
            {
                OkErrorMessage.ShowMessage("نوع را انتخاب کنید");
                return;
            }

            FrmPropertyAdd frmRadifAdd = new FrmPropertyAdd(false, DomId);

            if (frmRadifAdd.ShowDialog() == DialogResult.OK)
            {
                DisplayData();
            }
        }

        private void tsbtnEdit_Click(object sender, EventArgs e)
        {
            if (ucGridJanusDynamic1.DataSource == null || ucGridJanusDynamic1.CurrentRow() == null)
                return;
            int DomId = 0;
            if (Types.ToInt(cmbRadifType.SelectedValue) > 0)
            {
                DomId = Types.ToInt(cmbRadifType.SelectedValue);
            }
            else
            {
                OkErrorMessage.ShowMessage("نوع را انتخاب کنید");
                return;
            }

            // The cast depends on the grid being bound to the list that DisplayData loads.
            OtherProperty temOtherProperty = (OtherProperty)ucGridJanusDynamic1.CurrentRow();
            int tempSelectedIndexDg = ucGridJanusDynamic1.CurrentRowIndex();

            FrmPropertyAdd frmRadifAdd = new FrmPropertyAdd(true, DomId);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The dialog gets a fresh copy of the record from the database by ID, not the
                // grid's row object.
                frmRadifAdd.MyObject = new OtherPropertyBll(CurrentUser, (NoeRadifProperties)Types.ToInt(cmbRadifType.SelectedValue)).GetByID(temOtherProperty.ID, db);
            }
            if (frmRadifAdd.ShowDialog() == DialogResult.OK)
            {
                DisplayData();
                // Only the row position is restored. The list is reloaded and sorted by Code
                // again, so that index may now hold another record.
                ucGridJanusDynamic1.MoveToRowIndex(tempSelectedIndexDg);
            }
        }


        private void tsbtnDelete_Click(object sender, EventArgs e)
        {
            if (ucGridJanusDynamic1.DataSource == null || ucGridJanusDynamic1.CurrentRow() == null)
                return;
            // Nothing is deleted unless the user answers Yes.
            if (YesNoMessage.ShowMessage() != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            OtherProperty temOtherProperty = (OtherProperty)ucGridJanusDynamic1.CurrentRow();
            OtherPropertyBll bll = new OtherPropertyBll(CurrentUser, (NoeRadifProperties)Types.ToInt(cmbRadifType.SelectedValue));
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    // A false result rolls back and shows the business layer's LastOperationResult
                    // text. An exception also rolls back and shows its message. The grid reloads
                    // only after a commit.
                    if (bll.Delete(temOtherProperty.ID, db))
                    {
                        transaction.Commit();
                        DisplayData();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void tsbtnRefresh_Click(object sender, EventArgs e)
        {
            DisplayData();
        }

        /// <summary>
        /// Clears the grid before querying so that stale rows are not left showing. If the combo
        /// has no data source or no selection, the grid stays empty. If the query throws, the grid
        /// stays empty and the error text is shown.
        /// </summary>
        private void DisplayData()
        {
            if (!clearAndSortGrid)
            {
                return;
            }

            if (cmbRadifType.DataSource == null || cmbRadifType.SelectedValue == null)
            {
                ucGridJanusDynamic1.DataSource = null;
                return;
            }
            ucGridJanusDynamic1.DataSource = null;
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    ucGridJanusDynamic1.DataSource = new OtherPropertyBll(CurrentUser, (NoeRadifProperties)Types.ToInt(cmbRadifType.SelectedValue)).GetAll(db).OrderBy(a => a.Code).ToList();
                }
            }
            catch (Exception ex)
            {
                ucGridJanusDynamic1.DataSource = null;
                OkErrorMessage.ShowMessage(ex.Message);
            }
        }

        /// <summary>
        /// CheckMahdoodiat runs first, then the flag is set, so this DisplayData call is the first
        /// one that loads data.
        /// </summary>
        private void frmRadifView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            clearAndSortGrid = true;
            DisplayData();
        }

        private void frmProperties_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    ucToolbarProperty1.Button(ButtonType.Add).PerformClick();
                    break;
                case Keys.F3:
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                    break;
                case Keys.Delete:
                    ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
                    break;
                case Keys.F5:
                    ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                    break;
                // Escape closes the window with a Cancel result, so a caller that opened it as a
                // dialog sees Cancel.
                case Keys.Escape:
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
                default:
                    break;
            }
        }

        private void cmbRadifType_SelectedValueChanged(object sender, EventArgs e)
        {
            DisplayData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the combo in the first 32-pixel row of a three-column table and the grid in the
        /// second row across all three columns. The toolbar is docked at the top outside the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbRadifType = new sComboBox();
            this.ucGridJanusDynamic1 = new ucGridJanusProperty();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbRadifType
            // 
            this.cmbRadifType.DisplayMember = "Title";
            this.cmbRadifType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRadifType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRadifType.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbRadifType.FormattingEnabled = true;
            this.cmbRadifType.Items.AddRange(new object[] {
            "حسابهای معین",
            "حسابهای تفصیلی",
            "برچسب",
            "تفصیلی"});
            this.cmbRadifType.Location = new System.Drawing.Point(417, 3);
            this.cmbRadifType.Name = "cmbRadifType";
            this.cmbRadifType.Size = new System.Drawing.Size(394, 26);
            this.cmbRadifType.TabIndex = 34;
            this.cmbRadifType.Tag = "-1";
            this.cmbRadifType.SelectedValueChanged += new System.EventHandler(this.cmbRadifType_SelectedValueChanged);
            // 
            // ucGridJanusDynamic1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusDynamic1, 3);
            this.ucGridJanusDynamic1.DataSource = null;
            this.ucGridJanusDynamic1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusDynamic1.Location = new System.Drawing.Point(-3, 35);
            this.ucGridJanusDynamic1.Name = "ucGridJanusDynamic1";
            this.ucGridJanusDynamic1.NextControlForSendingFocuse = null;
            this.ucGridJanusDynamic1.PrintSettings = null;
            this.ucGridJanusDynamic1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusDynamic1.ShowColumnHeader = true;
            this.ucGridJanusDynamic1.ShowFilterBar = true;
            this.ucGridJanusDynamic1.ShowGroupBox = true;
            this.ucGridJanusDynamic1.ShowGroupTotal = true;
            this.ucGridJanusDynamic1.ShowLblSelectAll = false;
            this.ucGridJanusDynamic1.ShowRowHeader = true;
            this.ucGridJanusDynamic1.ShowToolBar = true;
            this.ucGridJanusDynamic1.ShowTotalRow = true;
            this.ucGridJanusDynamic1.Size = new System.Drawing.Size(814, 363);
            this.ucGridJanusDynamic1.TabIndex = 35;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(814, 34);
            this.ucToolbarProperty1.TabIndex = 43;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.cmbRadifType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusDynamic1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(814, 401);
            this.tableLayoutPanel1.TabIndex = 44;
            // 
            // FrmPropertyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 435);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "FrmPropertyView";
            this.Text = "شرایط پلاک گذاری" +
                "";
            this.Load += new System.EventHandler(this.frmRadifView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProperties_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
