using System;
using System.Collections.Generic;
using System.Drawing;
using ALSARIA.Properties_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Trade.Carwash_BLL;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Entity;
using ALSARIA.Common_BLL;
using ALSARIA.Enums;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.ViewEntity;
using System.ComponentModel;

namespace ALSARIA.Trade.Carwash;

public class frmWorkerAdd : frmBaseNew
{
    private OtherProperty _MyObject;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private ucTafsiliProperty ucTafsiliProperty1;
    private ucToolbarProperty ucToolbarProperty1;

    public frmWorkerAdd(bool forEdit) : base()
    {
        components = null;
        InitializeComponent();

        var btns = new List<ToolbarButton>();
        btns.Add(new ToolbarButton
                     {
                         Type = ButtonType.SaveAndNew,
                         Shortcut = "F2",
                         Click = btnSave_Click
                     });
        btns.Add(new ToolbarButton
                     {
                         Type = ButtonType.Cancel,
                         Shortcut = "Escape",
                         Click = frmWorkerAdd_Canceled
                     });

        ucToolbarProperty1.Init(btns, true, "");
        ForEdit = forEdit;
    }

    #region Properties

    public override bool ForEdit
    {
        get { return base.ForEdit; }
        set
        {
            base.ForEdit = value;
            Text = value
                       ? "ویرایش کارگر"
                       : "تعریف کارگر جدید";
        }
    }

    public OtherProperty MyObject
    {
        get { return _MyObject; }
        set
        {
            _MyObject = value;

            if (value == null)
            {
                ucTafsiliProperty1.MyTafsili = null;
            }
            else
                ucTafsiliProperty1.SetTafsili(value.Taf_ID);
        }
    }

    #endregion

    public override bool CheckFormFields()
    {
        if (ucTafsiliProperty1.MyTafsili == null)
        {
            ucTafsiliProperty1.Focus();
            OkErrorMessage.ShowMessage("انتخاب نام کارگر الزامی است");
            return false;
        }

        return true;
    }

    #region Event Handlers

    #region Toolbar event handlers

    private void btnSave_Click(object a, EventArgs o)
    {
        if (!CheckFormFields())
            return;

        if (!ForEdit)
        {
            _MyObject = new OtherProperty
                         {
                             ID = 0
                         };
        }

        _MyObject.Taf_ID = ucTafsiliProperty1.MyTafsili.ID;

        var tlrWorkBll = new WorkerBll(CurrentUser);

        using (var db = GetDb())
        {
            IDbContextTransaction transaction = db.Database.BeginTransaction();
            try
            {
                if (!ForEdit)
                {
                    tlrWorkBll.Add(MyObject,db);
                }
                else
                {
                    tlrWorkBll.Update(MyObject, db);
                }

                transaction.Commit();

                Changed = true;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
        }
    }

    private void frmWorkerAdd_Canceled(object a, EventArgs o)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void frmWorkerAdd_KeyDown(object a, KeyEventArgs o)
    {
        switch (o.KeyCode)
        {
            case Keys.F2:
                ucToolbarProperty1.Button(ButtonType.SaveAndNew).PerformClick();
                break;
            case Keys.F6:
                ucTafsiliProperty1.btnSearch.PerformClick();
                break;
            case Keys.F7:
                break;
            case Keys.F8:
                break;
            case Keys.F11:
                break;
            case Keys.F12:
                break;
            case Keys.F4:
                break;
            case Keys.F5:
                break;
            case Keys.Escape:
                ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
                break;
            case Keys.Delete:
                break;
            case Keys.F3:
                break;
            case Keys.F9:
                break;
            case Keys.F10:
                break;
        }
    }

    #endregion

    #endregion

    protected override void Dispose(bool disposing)
    {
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
    private void InitializeComponent()
    {
        groupBox1 = new System.Windows.Forms.GroupBox();
        tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        ucTafsiliProperty1 = new ucTafsiliProperty();
        ucToolbarProperty1 = new ucToolbarProperty();
        groupBox1.SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        SuspendLayout();
        // 
        // groupBox1
        // 
        groupBox1.Controls.Add(tableLayoutPanel1);
        groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
        groupBox1.Location = new System.Drawing.Point(0, 0);
        groupBox1.Name = "groupBox1";
        groupBox1.Size = new System.Drawing.Size(473, 91);
        groupBox1.TabIndex = 5;
        groupBox1.TabStop = false;
        groupBox1.Text = "مشخصات کارگر";
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.ColumnCount = 2;
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
        tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(ucTafsiliProperty1, 0, 0);
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 3;
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        tableLayoutPanel1.Size = new System.Drawing.Size(467, 69);
        tableLayoutPanel1.TabIndex = 0;
        // 
        // ucTafsiliProperty1
        // 
        ucTafsiliProperty1.btnText = "...";
        ucTafsiliProperty1.ChangedTafsili = false;
        tableLayoutPanel1.SetColumnSpan(ucTafsiliProperty1, 2);
        ucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
        ucTafsiliProperty1.LabelText = "نام کارگر:";
        ucTafsiliProperty1.lblText = "";
        ucTafsiliProperty1.Location = new System.Drawing.Point(3, 3);
        ucTafsiliProperty1.lstColumnsSize = new int[] { 90, 100, 50 };
        ucTafsiliProperty1.MyBankAccount = null;
        ucTafsiliProperty1.MyCompany = null;
        ucTafsiliProperty1.MyCost = null;
        ucTafsiliProperty1.MyPeople = null;
        ucTafsiliProperty1.MySandoogh = null;
        ucTafsiliProperty1.MyService = null;
        ucTafsiliProperty1.MyTafsili = null;
        ucTafsiliProperty1.Name = "ucTafsiliProperty1";
        ucTafsiliProperty1.NoeHesabPeriod = NoeHesab.Tafsili;
        ucTafsiliProperty1.NoeHesabTafsili = NoeHesab.Tafsili;
        ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        ucTafsiliProperty1.Size = new System.Drawing.Size(461, 26);
        ucTafsiliProperty1.TabIndex = 0;
        ucTafsiliProperty1.txtText = "";
        ucTafsiliProperty1.txtWaterMarkText = "نام کارگر را وارد کنید";
        // 
        // ucToolbarProperty1
        // 
        ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
        ucToolbarProperty1.Location = new System.Drawing.Point(0, 91);
        ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
        ucToolbarProperty1.Name = "ucToolbarProperty1";
        ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        ucToolbarProperty1.Size = new System.Drawing.Size(473, 32);
        ucToolbarProperty1.TabIndex = 40;
        // 
        // frmWorkerAdd
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(473, 123);
        Controls.Add(groupBox1);
        Controls.Add(ucToolbarProperty1);
        Name = "frmWorkerAdd";
        Text = "ثبت کارگر";
        KeyDown += frmWorkerAdd_KeyDown;
        groupBox1.ResumeLayout(false);
        tableLayoutPanel1.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
