/*
 * A dialog that adds or edits one record with a code, a title and a description. The constructor
 * builds a toolbar with Save (F2) and Exit (Escape) buttons. Setting ForEdit changes the caption,
 * and setting MyObject fills the three inputs. Save checks the title, builds a new OtherProperty
 * from the inputs, and calls the business layer's Update or Add inside a database transaction. On
 * success it commits and closes with OK; otherwise it rolls back and shows the error.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.UserControls;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.IndustrialAccounting.MahalTolid;

/// <summary>
/// فرم تعریف واحد تولیدی
/// </summary>
public partial class FrmMahalTolidAdd : frmBaseNew
{
    #region Constructor
    /// <summary>
    /// فرم تعریف واحد تولیدی
    /// </summary>
    public FrmMahalTolidAdd(bool forEdit)
    {
        InitializeComponent();
        List<ToolbarButton> buttons = new List<ToolbarButton>();
        buttons.Add(new ToolbarButton
        {
            Type = ButtonType.Save,
            Click = ucToolbarProperty1_SaveButtonClicked,
            Shortcut = Keys.F2
        });
        buttons.Add(new ToolbarButton
        {
            Type = ButtonType.Exit,
            Click = ucToolbarProperty1_ExitButtonClicked,
            Shortcut = Keys.Escape
        });
        ucToolbarProperty1.Init(buttons, true, "");
        // Set after the toolbar is built; the setter also switches the window caption between the
        // Edit and Add action names.
        ForEdit = forEdit;
    }
    #endregion

    #region Properties
    bool _forEdit;
    public override bool ForEdit
    {
        get { return _forEdit; }
        set
        {
            _forEdit = value;
            Text = value ? ActionNames.Edit : ActionNames.Add;
        }
    }
    OtherProperty _MyObject;
    public OtherProperty MyObject
    {
        get
        {
            return _MyObject;
        }
        set
        {
            _MyObject = value;
            // A null object clears every input so the form starts blank; otherwise the numeric
            // code is shown as text.
            if (value == null)
            {
                ucAutoCode1.txtCode.Text = String.Empty;
                sTextBox1.Text = String.Empty;
                mtxtNote.Text = String.Empty;
            }
            else
            {
                ucAutoCode1.txtCode.Text = value.Code.ToString();
                sTextBox1.Text = value.Title;
                mtxtNote.Text = value.Description;
            }
        }
    }

    #endregion

    #region event
    private void ucToolbarProperty1_SaveButtonClicked(object sender, EventArgs e)
    {
        if (!CheckFormFields())
            return;
        // The backing field is replaced directly, so the property setter does not overwrite the
        // inputs before they are read below. Only the ID carries over from the old object, so edit
        // mode needs MyObject set beforehand.
        _MyObject = new()
        {
            ID = ForEdit ? MyObject.ID : 0
        };
        MyObject.Code = ucAutoCode1.txtCode.IntegerValue;
        MyObject.Title = sTextBox1.Text.Trim();
        MyObject.Description = mtxtNote.Text.Trim();
        MyObject.Dom_ID = 464;
        MahalTolidBll _mahalTolidBll = new(ALSARIA.Static.UserStatic.CurrentUser);
        using (var _db = GetDb())
        {
            var _dbTran = _db.Database.BeginTransaction();
            try
            {
                // Both calls get the same context _db, so the write runs inside _dbTran; a false
                // result rolls back and shows LastOperationResult.
                if (ForEdit ? _mahalTolidBll.Update(MyObject, _db) : _mahalTolidBll.Add(MyObject, _db))
                {
                    _dbTran.Commit();
                    MessageForms.OkInfoMessage.ShowMessage();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    _dbTran.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(_mahalTolidBll.LastOperationResult);
                }
            }
            catch (Exception ex)
            {
                // On an exception the transaction is rolled back and the form stays open for
                // another try.
                _dbTran.Rollback();

                MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                return;
            }
        }
    }


    /// <summary>
    /// بررسی موارد مورد نیاز فرم جهت ثبت
    /// </summary>
    /// <returns></returns>
    public override bool CheckFormFields()
    {

        // Only the title is required; a title of only spaces trims to length 0 and fails.
        if (sTextBox1.Text.Trim().Length == 0)
        {
            MessageForms.OkErrorMessage.ShowMessage("عنوان واحد تولیدی نباید خالی باشد");
            sTextBox1.Focus();
            return false;
        }
        return true;
    }

    private void ucToolbarProperty1_ExitButtonClicked(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Both keys go through PerformClick, so they run the same handlers as the toolbar buttons.
    /// </summary>
    private void frmBase_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
        {
            ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
        }
        else if (e.KeyCode == Keys.Escape)
        {
            ucToolbarProperty1.Button(ButtonType.Exit).PerformClick();
        }
    }

    #endregion
}
