// Written for ALSARIA from its callers: the base of every WinForms screen (frmBase), of the add/edit
// screens (frmBaseNew) and of the list screens (frmBaseView); modelled on the WPF BaseWindow,
// BaseNewWindow and BaseViewWindow of ALSARIA.Controls.Wpf.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;

namespace ALSARIA.Controls
{
    public partial class frmBase : Form
    {
        /// <summary>
        /// Parameterless delegate used to hand methods to Invoke, as ShowLoading and HideLoading do
        /// and as MProgressBar.Increment is handed.
        /// </summary>
        public delegate void delVoid();
        public delegate void delProgress(int a);
        public delegate void delString(string s);

        public frmBase()
        {
            // Sets the value its [DefaultValue(true)] declares; the attribute only tells the
            // designer what to skip and assigns nothing.
            SaveFormLocation = true;
            _formDialogState = default(FormDialogState);
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Font = new Font("Tahoma", 9F);
            KeyPreview = true;
            FormShown = false;
            // FormShown turns true only once the Shown event has fired, so code in Load or the
            // constructor sees false.
            Shown += delegate { FormShown = true; };
        }

        public HesabdariDBDataContext GetDb()
        {
            return Global.GetDB();
        }

        public SqlConnection GetCnn()
        {
            return Global.GetSqlConnection();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CurrentUserView CurrentUser
        {
            // Read from UserStatic on every access, not cached, so a change of user there shows up
            // in open screens; hidden from the designer so it is never serialised into form code.
            get { return UserStatic.CurrentUser; }
        }

        public bool IsNozooli { get; set; }

        public int Place_ID { get; set; }

        private bool _Changed;
        [DefaultValue(false)]
        public virtual bool Changed
        {
            get { return _Changed; }
            set { _Changed = value; }
        }

        private bool _FormShown;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FormShown
        {
            get { return _FormShown; }
            set { _FormShown = value; }
        }

        [DefaultValue(true)]
        public bool SaveFormLocation { get; set; }

        // ----- add/edit screens -----
        private bool _forEdit;
        [DefaultValue(false)]
        public virtual bool ForEdit
        {
            get { return _forEdit; }
            set { _forEdit = value; }
        }

        private FormActionType _actionType;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual FormActionType ActionType
        {
            get { return _actionType; }
            set { _actionType = value; }
        }

        public virtual bool CheckFormFields()
        {
            return true;
        }

        /// <summary>Screens enable/disable their buttons here from the user's permissions (Mahdoodiat).</summary>
        public virtual void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// A readonly reference: callers add ids to this same list through LstInsertedId, and
        /// nothing here ever clears it.
        /// </summary>
        protected readonly List<int> _lstInsertedId = new List<int>();
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<int> LstInsertedId
        {
            get { return _lstInsertedId; }
        }

        // ----- list screens -----
        [DefaultValue(false)]
        public virtual bool ForSearch { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CurrentCode { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrentID { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual List<int> lstSelectedID { get; set; }

        [DefaultValue(false)]
        public virtual bool MultiSelect { get; set; }

        public virtual void RefreshDG()
        {
        }

        /// <summary>
        /// The base ignores the ids and simply calls RefreshDG, which does nothing unless
        /// overridden.
        /// </summary>
        public virtual void RefreshWithIds(List<int> lstIds)
        {
            RefreshDG();
        }

        public virtual void LoadDataManager()
        {
        }

        public virtual void LoadFormParameter(List<FormParameterTypeObject> lst)
        {
        }

        // ----- waiting -----
        private Label lblLoading;

        public virtual void ShowLoading()
        {
            // Re-enters itself on the UI thread when called from a worker, since the label and
            // cursor may only be touched there.
            if (InvokeRequired) { Invoke(new delVoid(ShowLoading)); return; }
            // The label is made once and reused, so repeated calls do not stack labels.
            if (lblLoading == null)
            {
                lblLoading = new Label
                {
                    Text = "...",
                    AutoSize = false,
                    TextAlign = ContentAlignment.MiddleCenter,
                    BackColor = SystemColors.Info,
                    BorderStyle = BorderStyle.FixedSingle,
                    Size = new Size(160, 40)
                };
                Controls.Add(lblLoading);
            }
            // Centred in the client area and clamped at 0: a 100-pixel-wide client gives
            // (100-160)/2 = -30, so the label sits at x 0.
            lblLoading.Location = new Point(Math.Max(0, (ClientSize.Width - lblLoading.Width) / 2), Math.Max(0, (ClientSize.Height - lblLoading.Height) / 2));
            lblLoading.Visible = true;
            // Controls.Add puts the label at the back of the z-order, so without this the form's
            // other controls would hide it.
            lblLoading.BringToFront();
            Cursor = Cursors.WaitCursor;
        }

        public virtual void HideLoading()
        {
            if (InvokeRequired) { Invoke(new delVoid(HideLoading)); return; }
            // Before any ShowLoading the label is null and only the cursor is reset.
            if (lblLoading != null)
                lblLoading.Visible = false;
            Cursor = Cursors.Default;
        }

        // ----- dialog state -----
        private FormDialogState _formDialogState;

        public FormDialogState DialogStatte
        {
            // Read-only here; only SetDialogStatteForm changes it, and the constructor starts it
            // at the enum's default.
            get { return _formDialogState; }
        }

        public void SetDialogStatteForm(FormDialogState state)
        {
            _formDialogState = state;
        }

        // ----- keys -----
        /// <summary>Moves the focus to the next (or previous) control, as Tab does.</summary>
        public void SendTab(bool isNext = true)
        {
            // With nothing focused the search starts from the form itself; the last true wraps
            // from the last control back to the first.
            SelectNextControl(ActiveControl ?? this, isNext, true, true, true);
        }

        /// <summary>
        /// Enter moves on to the next field (except on buttons and multi-line boxes); Escape closes a
        /// dialog screen with Cancel.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Enter)
            {
                Control c = ActiveControl;
                // Steps down through nested containers such as user controls and split panels to
                // the control that really has focus.
                while (c is ContainerControl cc && cc.ActiveControl != null)
                    c = cc.ActiveControl;
                // A RichTextBox counts as multi-line when Multiline is set, but a TextBox also
                // needs AcceptsReturn, so a multi-line TextBox without it still moves on with
                // Enter.
                bool multiLine = c is TextBoxBase tb && tb.Multiline && (!(tb is TextBox t) || t.AcceptsReturn);
                // Buttons keep Enter to click, grids keep it for their own editing, and with no
                // focused control the key goes on to the base handling.
                if (c != null && !(c is IButtonControl) && !multiLine && !(c is DataGridView))
                {
                    SendTab(true);
                    return true;
                }
            }
            else if (keyData == Keys.Escape && Modal && CancelButton == null)
            {
                // When the form has a CancelButton the base handling presses it instead, so this
                // only covers modal screens without one.
                DialogResult = DialogResult.Cancel;
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // ----- vouchers -----
        /// <summary>
        /// Opens the voucher-settings dialog (086 frmVocuherSettings, as GeneralMeyhod.VoucherIssue opens it) for a
        /// source document (marja) of this screen and returns how it was closed.
        /// </summary>
        public DialogResult IssueVoucher(MarjaSanad marja, SanadPatternType pattern, int id)
        {
            // one record, in the user's year and organisation
            return IssueVoucher(marja, pattern, default(NoeSanad), id, CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, 0, 0);
        }

        public DialogResult IssueVoucher(MarjaSanad marja, SanadPatternType pattern, NoeSanad noeSanad, int id, int fcId, int orgId, int toDate, int voucherId)
        {
            // The dialog gets a one-item list, so it works on this id alone, dated with the same
            // toDate as VoucherDate.
            var settings = new ALSARIA.Finance.VoucherHandler_BLL.Models.VocuherSettingParams
            {
                Marja = marja, PatternType = pattern, NoeSanad = noeSanad, FcId = fcId, OrgId = orgId, VoucherDate = toDate,
                LstVocuherSettingInfo = new List<ALSARIA.Finance.VoucherHandler_BLL.Models.VocuherSettingInfo> { new ALSARIA.Finance.VoucherHandler_BLL.Models.VocuherSettingInfo { ID = id, Tarikh = toDate } }
            };
            // Found by full type name, the exact match HIAssembly tries first.
            return ShowVoucherForm("ALSARIA.Finance.VoucherHandler.frmVocuherSettings", settings);
        }

        /// <summary>Opens the voucher with this id in its screen, where it is deleted; returns how the screen closed.</summary>
        public DialogResult DeleteVoucher(int id)
        {
            // A non-positive id opens nothing and returns None, which callers can tell apart from
            // OK or Cancel.
            if (id <= 0)
                return DialogResult.None;
            // A short name, so HIAssembly matches it by type name; true and id go to the form's
            // constructor through Activator, so a constructor accepting them must exist or the
            // load fails with a message.
            return ShowVoucherForm("frmVoucherAdd", true, id);
        }

        public DialogResult DeleteVoucher()
        {
            // Uses the id of the list's current row, so it depends on the screen keeping CurrentID
            // up to date.
            return DeleteVoucher(CurrentID);
        }

        public void ViewVoucher(int id)
        {
            if (id <= 0)
                return;
            // Opens the same screen with the same arguments as DeleteVoucher and ignores how it
            // closed.
            ShowVoucherForm("frmVoucherAdd", true, id);
        }

        private DialogResult ShowVoucherForm(string formName, params object[] args)
        {
            HIAssembly asm = new HIAssembly();
            using Form frm = asm.LoadFormWithAssembly("ALSARIA", formName, args);
            // A form that could not be found or built is reported from LastOperationResult and
            // None is returned.
            if (frm == null)
            {
                OkErrorMessage.ShowMessage(asm.LastOperationResult);
                return DialogResult.None;
            }
            // Shown modally with this screen as owner; the using declaration disposes it after it
            // closes.
            return frm.ShowDialog(this);
        }
    }

    public class frmBaseNew : frmBase
    {
        public frmBaseNew()
        {
            // Add/edit screens open centred over the screen that opened them.
            StartPosition = FormStartPosition.CenterParent;
        }
    }

    public class frmBaseView : frmBase
    {
        public frmBaseView()
        {
            // As with SaveFormLocation, the constructor sets what [DefaultValue(true)] declares.
            asc = true;
        }

        [DefaultValue(true)]
        public virtual bool asc { get; set; }
    }

    /// <summary>Base of the search screens.</summary>
    public class FrmBaseSearch : frmBaseView
    {
        /// <summary>The text typed in the picker that opened the search, for the search box.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string LastKeyPressed { get; set; }

        /// <summary>Width of the picker's code box, for the search box.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int txtWidth { get; set; }

        /// <summary>Places frm just under ctrl, its right edge width pixels from ctrl's left edge.</summary>
        public void SetFrmAlign(Form frm, Control ctrl, int width)
        {
            // From ctrl's bottom-left corner on screen: with ctrl at x 500, width 200 and a
            // 300-pixel form, the form's left is 500+200-300 = 400, clamped at 0 so it never
            // starts off the left of the screen.
            Point p = ctrl.PointToScreen(new Point(0, ctrl.Height));
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(Math.Max(0, p.X + width - frm.Width), p.Y);
        }
    }
}
