/*
 * Edits one shift-to-work-group assignment. The MyObject setter fills the pickers and text boxes,
 * and Load runs the permission check that shows or hides Accept. Accept (button or F2) validates
 * the fields, then saves inside a transaction through the business layer's Add or Update. The form
 * closes with OK only after a commit; Deny or Esc closes with Cancel. In edit mode MyObject must
 * be set before saving, because the update reuses its ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.TimeCard_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.TimeCard.ShiftWorkGroupFolder;

public partial class FrmShiftWorkGroupAdd : frmBaseNew
{
    /// <summary>
    /// Holds the record given through MyObject; SaveData replaces it with a new instance, so after
    /// OK it is the saved record.
    /// </summary>
    ShiftWorkGroup _shiftWorkGroup;
    public FrmShiftWorkGroupAdd(bool forEdit)
    {
        InitializeComponent();
        var toolbarButtons = new List<ToolbarButton>
        {
            new ToolbarButton { Type = ButtonType.Accept, Click = (_, _) => SaveClick(), Shortcut = "F2" },
            new ToolbarButton { Type = ButtonType.Deny, Click = (_, _) => ButtonExitClick(), Shortcut = "Esc" }
        };
        ucToolbar.Init(toolbarButtons, true, "");
        // Goes through the overriding setter, so the window title matches the mode from
        // construction on.
        ForEdit = forEdit;
    }
    public override bool ForEdit
    {
        get => base.ForEdit;
        set
        {
            base.ForEdit = value;
            Text = value ? TitleMessage.Editing : TitleMessage.Adding;
        }
    }
    public ShiftWorkGroup MyObject
    {
        get => _shiftWorkGroup;
        set
        {
            _shiftWorkGroup = value;
            if (value != null)
            {
                using (var db = GetDb())
                {
                    ucWorkGroup1.SetWorkGroup(value.WG_ID, db);
                }
                ucShift1.SetShift(value.Shi_ID);
                txtPriority.Text = value.Priority.ToString();
                txtDescription.Text = value.Description;
            }
            else
            {
                using (var db = GetDb())
                {
                    // Passing 0 clears the work-group picker for a new entry; the shift picker is
                    // cleared the same way below.
                    ucWorkGroup1.SetWorkGroup(0, db);
                }
                ucShift1.SetShift(0);
                txtPriority.Text = string.Empty;
                txtDescription.Text = string.Empty;
            }
        }
    }
    public override void CheckMahdoodiat()
    {
        var mData = new MahdoodiatBll(UserStatic.CurrentUser);
        List<MahdoodiatNameIsAllowedView> currentMahdoodiat;
        using (var db = GetDb())
        {
            currentMahdoodiat = mData.GetMahdoodiatView(OperationSystem.InternalInfo, db);
        }

        // Picks the edit or the add permission by name; if no entry matches, the result is null
        // and Accept stays hidden.
        var isAllowedToAdd = ForEdit ? currentMahdoodiat.FirstOrDefault(a => a.Name.Equals("ویرایش گروه شیفت کاری")) : currentMahdoodiat.FirstOrDefault(a => a.Name.Equals("تعریف گروه شیفت کاری"));
        // Enabled and Visible always get the same value.
        ucToolbar.Button(ButtonType.Accept).Enabled = ucToolbar.Button(ButtonType.Accept).Visible = isAllowedToAdd != null && isAllowedToAdd.IsAllowed;
    }
    public override bool CheckFormFields()
    {
        if (ucWorkGroup1.MyWorkGroup == null)
        {
            OkErrorMessage.ShowMessage("لطفا گروه کاری مورد نظر خود را جستجو و انتخاب نمایید");
            return false;
        }
        if (ucShift1.MyShift == null)
        {
            OkErrorMessage.ShowMessage("لطفا شیفت بیماری مورد نظر خود را جستجو و انتخاب نمایید");
            return false;
        }
        // A priority of 0 is rejected as missing.
        if (txtPriority.IntegerValue == 0)
        {
            OkErrorMessage.ShowMessage("لطفا الویت مورد نظر خود را وارد کنید");
            return false;
        }
        return true;
    }
    bool SaveData(HesabdariDBDataContext db)
    {
        // Builds a fresh entity on every save: ID is 0 when adding and the loaded record's ID when
        // editing. The current user and current date and time stamp the record.
        _shiftWorkGroup = new ShiftWorkGroup
        {
            ID = ForEdit ? _shiftWorkGroup.ID : 0,
            WG_ID = ucWorkGroup1.MyWorkGroup.ID,
            Shi_ID = ucShift1.MyShift.ID,
            Priority = txtPriority.IntegerValue,
            Description = txtDescription.Text.Trim(),
            CodeKarbar = UserStatic.CurrentUser.ID,
            TarikhSabt = PersianNowDate.NowInt(),
            SaatSabt = PersianNowDate.NowTimeInt()
        };
        var shiftWorkGroupBll = new ShiftWorkGroupBll(UserStatic.CurrentUser);
        // On false the business layer's LastOperationResult text is shown, and SaveClick rolls
        // back.
        var result = ForEdit ? shiftWorkGroupBll.Update(_shiftWorkGroup, db) : shiftWorkGroupBll.Add(_shiftWorkGroup, db);
        if (!result)
        {
            OkErrorMessage.ShowMessage(shiftWorkGroupBll.LastOperationResult);
        }
        return result;
    }

    void SaveClick()
    {
        // Validation runs before any database context is opened.
        if (!CheckFormFields()) return;
        using var db = GetDb();
        // The transaction wraps SaveData so that a false result or an exception undoes its writes
        // on this context and leaves the form open.
        var transaction = db.Database.BeginTransaction();
        try
        {
            if (SaveData(db))
            {
                transaction.Commit();
                // OK is set only after commit, so callers can take OK as a saved record.
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                transaction.Rollback();
            }
        }
        catch (Exception ex)
        {
            transaction.Rollback();
            OkErrorMessage.ShowMessage(ex.Message);
        }
    }
    void ButtonExitClick()
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }
    private void FrmShiftWorkGroupAdd_KeyDown(object sender, KeyEventArgs e)
    {
        // F2 and Esc go through the toolbar buttons, so they run the same handlers as the clicks;
        // F4 and F5 open the work-group and shift searches.
        if (e.KeyCode == Keys.F2)
        {
            ucToolbar.Button(ButtonType.Accept).PerformClick();
        }
        else if (e.KeyCode == Keys.F4)
        {
            ucWorkGroup1.btnSearch.PerformClick();
        }
        else if (e.KeyCode == Keys.F5)
        {
            ucShift1.btnSearch.PerformClick();
        }
        else if (e.KeyCode == Keys.Escape)
        {
            ucToolbar.Button(ButtonType.Deny).PerformClick();
        }
    }

    private void FrmShiftWorkGroupAdd_Load(object sender, EventArgs e)
    {
        InitControl();
        // Runs after the constructor has set ForEdit, so the permission for the current mode is
        // checked.
        CheckMahdoodiat();
    }
    void InitControl()
    {
    }
}
