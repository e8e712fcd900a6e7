/*
 * Lists employment-type records in a grid under a toolbar. It works either as a maintenance list
 * or, when built with forSearch true, as a picker that hands back the chosen row's code and ID.
 * The constructor wires the toolbar buttons to the click handlers and sets up the grid columns. On
 * Load the grid is filled and the Select button is shown only in search mode. Each data access
 * opens a short-lived context from GetDb and goes through EmploymentTypeBll, and the keyboard and
 * double-click paths all end in PerformClick on toolbar buttons, so each action's logic lives in
 * one handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Human.Prescription_BLL;

namespace ALSARIA.Human.Prescription.BaseFolder
{
    /// <summary>
    /// viewer فرم 
    /// </summary>
    public class frmEmploymentTypeView : ALSARIA.Controls.frmBaseView
    {
        #region فیلد ها و پراپرتی
        /// <summary>
        /// Holds the list last loaded by RefreshDG and serves as the grid's data source; each
        /// refresh replaces it rather than merging into it.
        /// </summary>
        List<OtherProperty> MyObject;
        #endregion
        #region سازنده
        /// <summary>
        /// سازنده کلاس 
        /// </summary>
        public frmEmploymentTypeView(bool forSearch)
        {
            InitializeComponent();
            // ForSearch is read later by the Load, KeyDown and double-click handlers to choose
            // Select over Edit, so it must be set before the form loads.
            ForSearch = forSearch;

            #region toolbar
            // Each button type added here is later looked up by ucToolbarProperty1.Button(type),
            // and those lookups depend on the type being registered in this list.
            List<ToolbarButton> list = new List<ToolbarButton>();
            //جدید
            list.Add(new ToolbarButton()
            {
                Type = ButtonType.New,
                Click = new Action<object, EventArgs>(cmdNew_Click)
            });
            //ویرایش
            list.Add(new ToolbarButton()
            {
                Type = ButtonType.Edit,
                Click = new Action<object, EventArgs>(cmdEdit_Click)
            });
            //حذف
            list.Add(new ToolbarButton()
            {
                Type = ButtonType.Delete,
                Click = new Action<object, EventArgs>(cmdDelete_Click)
            });
            //بروزرسانی
            list.Add(new ToolbarButton()
            {
                Type = ButtonType.Refresh,
                Click = new Action<object, EventArgs>(cmdRefresh_Click)
            });
            //انتخاب
            list.Add(new ToolbarButton()
            {
                Type = ButtonType.Select,
                Click = new Action<object, EventArgs>(cmdSelect_Click)
            });
            ucToolbarProperty1.Init(list, true, "");
            #endregion
            List<IntializeGrid> columns = new List<IntializeGrid>()
                                                            {
new IntializeGrid(){NameEnglishCol="Code",NameFarsiCol="کد",SumCol=false}
,new IntializeGrid(){NameEnglishCol="Title",NameFarsiCol="عنوان",SumCol=false}
,new IntializeGrid(){NameEnglishCol="IsTitleUnique",NameFarsiCol="جزء سابقه کاری",SumCol=false}
                            };
            // Every column gets the same fixed width of 100 before the grid is initialized with
            // them.
            foreach (var item in columns)
            {
                item.Width = 100;
            }
            ucGridJanusProperty1.Initialize(columns);
            // Double-clicking a row goes to dg_DoubleClick, which opens Edit or performs Select
            // depending on the mode.
            this.ucGridJanusProperty1.DG.DoubleClick += new EventHandler(dg_DoubleClick);
        }
        #endregion
        #region متدها
        /// <summary>
        /// بررسی وضعیت نمایش دکمه های جدید و ویرایش و حذف
        /// بر اساس محدودیت های کاربران
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }
        /// <summary>
        /// به روز کردن لیست
        /// </summary>
        public override void RefreshDG()
        {
            EmploymentTypeBll _db = new EmploymentTypeBll(CurrentUser);
            using (HesabdariDBDataContext _dbContext = GetDb())
            {
                // The context is disposed right after this call, so the list must be fully loaded
                // before the using block ends.
                MyObject = _db.GetAllView(_dbContext);
            }
            // A null result becomes an empty list, so the grid always binds to a non-null source.
            if (MyObject == null)
            {
                MyObject = new List<OtherProperty>();
            }
            ucGridJanusProperty1.DataSource = MyObject;
        }

        #endregion
        private void cmdNew_Click(object sender, EventArgs e)
        {
            frmEmploymentTypeAdd _frm = new frmEmploymentTypeAdd(false);
            // The grid reloads only when the add dialog returns OK; a cancelled dialog leaves the
            // current list as it is.
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            _frm.Dispose();

        }
        /// <summary>
        /// Wired to the form's Load event: it fills the grid first, then shows and enables the
        /// Select button only in search mode.
        /// </summary>
        private void _bas_AfterRefresh(object sender, EventArgs e)
        {
            RefreshDG();
            // The chained assignment sets Enabled and then Visible to the same ForSearch value.
            ucToolbarProperty1.Button(ButtonType.Select).Visible = ucToolbarProperty1.Button(ButtonType.Select).Enabled = ForSearch;
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }
        private void cmdEdit_Click(object sender, EventArgs e)
        {
            // With no row selected, Edit does nothing.
            if (ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            EmploymentTypeBll _db = new EmploymentTypeBll(CurrentUser);
            frmEmploymentTypeAdd _frm = new frmEmploymentTypeAdd(true);
            using (HesabdariDBDataContext _dbContext = GetDb())
            {
                // The record is fetched by the current row's ID, and its context is disposed
                // before the edit dialog opens, so the dialog never receives a context from this
                // form.
                _frm.MyObject = _db.GetByID(Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), _dbContext);
            }
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
            _frm.Dispose();
        }
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            // Nothing is deleted unless the user answers Yes to the confirmation message.
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage(ALSARIA.Resource.Messages.MsgAreYouSureForDelete) == DialogResult.Yes)
            {
                EmploymentTypeBll _db = new EmploymentTypeBll(CurrentUser);
                using (HesabdariDBDataContext _dbContext = GetDb())
                {
                    // The transaction commits only when Delete returns true. A false result or an
                    // exception rolls it back, and an exception is also shown to the user.
                    IDbContextTransaction _transaction = _dbContext.Database.BeginTransaction();
                    try
                    {
                        if (_db.Delete(Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")), _dbContext))
                        {
                            _transaction.Commit();
                            // The grid reloads only after a successful commit; RefreshDG opens its
                            // own separate context for this.
                            RefreshDG();
                        }
                        else
                        {
                            _transaction.Rollback();
                        }
                    }
                    catch (Exception ex)
                    {
                        _transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    }
                }
            }
        }
        /// <summary>
        /// Keyboard map: Escape cancels and closes; Enter and F7 select in search mode; Enter and
        /// F3 edit; F2 adds; Delete removes a record only while the grid has focus.
        /// </summary>
        private void frmEmploymentTypeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter follows the same rule as a double-click: Select when searching, otherwise
                // Edit.
                if (ForSearch)
                {
                    ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
                }
                else
                {
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7)
            {
                if (ForSearch)
                {
                    ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // The focus check keeps the Delete key from removing a record while another
                // control has focus.
                if (ucGridJanusProperty1.Focused)
                {
                    ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.New).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
        }
        private void cmdSelect_Click(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }
            // CurrentCode and CurrentID are assigned before DialogResult is set, so both already
            // hold the chosen row when ShowDialog returns OK.
            CurrentCode = ucGridJanusProperty1.CurrentRow() != null ? ucGridJanusProperty1.GetCurrentCode("Code")?.ToString() : "";
            CurrentID = ucGridJanusProperty1.CurrentRow() != null ? Types.ToInt(ucGridJanusProperty1.GetCurrentCode("ID")) : 0;
            // Setting DialogResult to OK marks this as a successful pick, unlike the Cancel set by
            // Escape.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void dg_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
            }
            else
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the base class handles
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(0, 32);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(833, 440);
            this.ucGridJanusProperty1.TabIndex = 26;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(833, 32);
            this.ucToolbarProperty1.TabIndex = 27;
            // 
            // frmEmploymentTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(833, 472);
            this.Controls.Add(this.ucGridJanusProperty1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmEmploymentTypeView";
            this.Text = "فهرست  روع استخدام";
            this.Load += new System.EventHandler(this._bas_AfterRefresh);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEmploymentTypeView_KeyDown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-owned container for components; it is released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        #endregion
    }
}
