/*
 * Dialog for adding or renaming a role, which is stored as a single title. The constructor sets
 * ForEdit first, so the caption matches the mode. When id is positive, it loads the role, and the
 * MyObject setter copies the role's title into the text box. Saving validates the title, builds a
 * new Role that carries only the ID and the trimmed title, and calls RoleBll Add or Update inside
 * a database transaction. On success it commits, returns DialogResult.OK and closes. Otherwise it
 * rolls back and shows the error.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Users.RoleFolder;

public class FrmRoleAdd : frmBaseNew
{
    /// <summary>
    /// Backing field for MyObject. On save it is replaced by a newly built Role, so fields of the
    /// loaded role other than ID are not carried over.
    /// </summary>
    private Role myObject;

    /// <summary>
    /// forEdit picks Add or Update on save. An id of zero or below skips loading, so the title
    /// starts empty.
    /// </summary>
    public FrmRoleAdd(bool forEdit, int id)
    {
        InitializeComponent();
        ForEdit = forEdit;
        // Save is bound to F2 and Cancel to Escape. The form's own KeyDown handler forwards the
        // same keys to these buttons.
        var toolbarButtons = new List<ToolbarButton>();
        toolbarButtons.Add(new ToolbarButton
        {
            Type = ButtonType.Save,
            Click = BtnSave_Click,
            Shortcut = Keys.F2,
        });
        toolbarButtons.Add(new ToolbarButton
        {
            Type = ButtonType.Cancel,
            Click = new Action<object, EventArgs>(BtnCancel_Click),
            Shortcut = Keys.Escape
        });
        ucToolbarProperty1.Init(toolbarButtons, true, "");
        if (id > 0)
        {
            using var db = GetDb();
            MyObject = new RoleBll(UserStatic.CurrentUser)
                .GetByID(id: id, db: db);
        }
    }

    /// <summary>
    /// Changing the mode also switches the window caption between its edit text and its add text.
    /// </summary>
    public override bool ForEdit
    {
        get
        {
            return base.ForEdit;
        }
        set
        {
            base.ForEdit = value;
            this.Text = value ? "اصلاح تعریف مجموعه کاربر " : "تعریف مجموعه کاربر";
        }
    }

    /// <summary>
    /// The setter refills txtTitle and clears it on null, so a caller can assign a role after
    /// construction and the box stays in step.
    /// </summary>
    public Role MyObject
    {
        set
        {
            myObject = value;
            if (value != null)
            {
                txtTitle.Text = value.Title;
            }
            else
            {
                txtTitle.Text = string.Empty;
            }
        }

        get
        {
            return myObject;
        }
    }

    /// <summary>
    /// Runs from the Load handler. It does nothing in this form.
    /// </summary>
    public override void CheckMahdoodiat()
    {
    }

    /// <summary>
    /// Only rejects null or empty text. A title made only of spaces passes here and is trimmed to
    /// an empty string before saving.
    /// </summary>
    public override bool CheckFormFields()
    {
        if (String.IsNullOrEmpty(txtTitle.Text))
        {
            OkErrorMessage.ShowMessage("نام مجموعه وارد نشده است");
            return false;
        }

        return true;
    }

    void BtnSave_Click(object sender, EventArgs e)
    {
        var isvalid = CheckFormFields();
        if (!isvalid)
        {
            return;
        }

        // In edit mode the loaded ID is kept, so Update targets the same row. For a new role the
        // ID is 0.
        myObject = new Role()
        {
            ID = ForEdit ? myObject.ID : 0
        };
        myObject.Title = txtTitle.Text.Trim();
        var roleBll = new RoleBll(UserStatic.CurrentUser);
        using (var db = GetDb())
        {
            // The transaction wraps the BLL call, so a false result or an exception undoes
            // anything that call wrote.
            var tr = db.Database.BeginTransaction();
            try
            {
                var result = false;
                if (!ForEdit)
                {
                    result = roleBll.Add(myObject, db);
                    if (result)
                    {
                        // Commit comes before setting DialogResult and closing, so the caller sees
                        // OK only after the data is committed.
                        tr.Commit();
                        DialogResult = System.Windows.Forms.DialogResult.OK;

                        OkInfoMessage.ShowMessage();
                        Close();
                    }
                    else
                    {
                        tr.Rollback();
                        OkErrorMessage.ShowMessage(roleBll.LastOperationResult);
                    }
                }
                else
                {
                    result = roleBll.Update(myObject, db);
                    if (result)
                    {
                        tr.Commit();
                        DialogResult = System.Windows.Forms.DialogResult.OK;

                        OkInfoMessage.ShowMessage();
                        Close();
                    }
                    else
                    {
                        tr.Rollback();
                        OkErrorMessage.ShowMessage(roleBll.LastOperationResult);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception rolls back and returns while leaving the dialog open, so the user
                // can retry.
                tr.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
        }
    }

    void FrmRoleAdd_Load(object sender, EventArgs e)
    {
        CheckMahdoodiat();
    }

    void BtnCancel_Click(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// F5 is ignored. F2 and Escape run the same click handlers as the toolbar buttons.
    /// </summary>
    void FrmProductGrpAdd_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
        }
        if (e.KeyCode == Keys.F5)
        {
            return;
        }
        if (e.KeyCode == Keys.Escape)
        {
            ucToolbarProperty1.Button(ButtonType.Cancel).PerformClick();
        }
    }

    #region Designer

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// txtTitle has a MaxLength of 20, which caps the length of a typed title.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel1 = new TableLayoutPanel();
        this.txtTitle = new sTextBox();
        this.label1 = new Label();
        this.ucToolbarProperty1 = new ucToolbarProperty();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
        this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tableLayoutPanel1.Controls.Add((Control)this.txtTitle, 1, 0);
        this.tableLayoutPanel1.Controls.Add((Control)this.label1, 0, 0);
        this.tableLayoutPanel1.Dock = DockStyle.Fill;
        this.tableLayoutPanel1.Location = new Point(0, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 2;
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new Size(421, 42);
        this.tableLayoutPanel1.TabIndex = 3;
        this.txtTitle.Dock = DockStyle.Fill;
        this.txtTitle.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
        this.txtTitle.HelpIndex = null;
        this.txtTitle.Location = new Point(3, 3);
        this.txtTitle.MaxLength = 20;
        this.txtTitle.Multiline = true;
        this.txtTitle.Name = "txtTitle";
        this.txtTitle.RightToLeft = RightToLeft.Yes;
        this.txtTitle.Size = new Size(265, 26);
        this.txtTitle.TabIndex = 4;
        this.txtTitle.Tag = "C";
        this.txtTitle.WaterMark = "نام مجموعه کاربر را وارد نمائید";
        this.label1.Dock = DockStyle.Fill;
        this.label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 178);
        this.label1.Location = new Point(274, 0);
        this.label1.Name = "label1";
        this.label1.Size = new Size(144, 32);
        this.label1.TabIndex = 23;
        this.label1.Tag = "5R";
        this.label1.Text = "نام مجموعه کاربر :";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.ucToolbarProperty1.Dock = DockStyle.Bottom;
        this.ucToolbarProperty1.Location = new Point(0, 42);
        this.ucToolbarProperty1.Margin = new Padding(0);
        this.ucToolbarProperty1.Name = "ucToolbarProperty1";
        this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
        this.ucToolbarProperty1.Size = new Size(421, 34);
        this.ucToolbarProperty1.TabIndex = 39;
        base.AutoScaleDimensions = new SizeF(7F, 16F);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(421, 76);
        base.Controls.Add((Control)this.tableLayoutPanel1);
        base.Controls.Add((Control)this.ucToolbarProperty1);
        base.Name = "FrmProductGrpAdd";
        this.Text = "تعریف مجموعه کاربر";
        base.Load += new EventHandler(FrmRoleAdd_Load);
        base.KeyDown += new KeyEventHandler(FrmProductGrpAdd_KeyDown);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tableLayoutPanel1.PerformLayout();
        base.ResumeLayout(false);
    }

    private sTextBox txtTitle;
    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel1;
    private Label label1;
    private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
    #endregion
}
