/*
 * Creates or edits an SmsTemplate. The MyObject setter fills the type combo, title, status check,
 * sending-type radios, one-time code and HTML script, and loads the parameter rows into _list,
 * which the grid shows. The second toolbar changes those rows through FrmSmsTemplateAddRow
 * dialogs, and each change ends in SetDataSource, which renumbers, sorts and rebinds the list. On
 * accept, a new SmsTemplate is built from the controls and added or updated inside one database
 * transaction, chosen by ForEdit. In edit mode MyObject must be set before accepting, because its
 * ID and Body are carried over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Sms_BLL;
using ALSARIA.Utility;
using ALSARIA.Sms_BLL.Models;

namespace ALSARIA.Sms
{
    public partial class FrmSmsTemplateAdd : frmBaseNew
    {
        /// <summary>
        /// Parameter rows behind the grid. SetDataSource replaces this with a newly sorted list, so
        /// grid row indexes refer to that sorted order.
        /// </summary>
        List<SmsParamSerializerView> _list;
        private bool _forEdit;
        private SmsTemplate _myObject;

        public FrmSmsTemplateAdd(bool foredit)
        {
            InitializeComponent();

            // The Exit button type acts as save here, because its click runs AcceptButtonClk;
            // FormKeyDown maps F2 to it and Escape to Cancel.
            var btnList = new List<ALSARIA.UserControls.ToolbarButton>();
            btnList.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Exit, Click = AcceptButtonClk });
            btnList.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Export, Click = toolBarExportClk });
            btnList.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Import, Click = toolBarImportClk });
            btnList.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Cancel, Click = CancelButtonClk });

            ucToolbarProperty1.Init(btnList, true);

            btnList = new List<ALSARIA.UserControls.ToolbarButton>();
            btnList.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Add, Click = addBtnClk });
            btnList.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Edit, Click = editBtnClk });
            btnList.Add(new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Delete, Click = deleteBtnClk });

            ucToolbarProperty2.Init(btnList, false);

           // Three grid columns are bound by their English names; each gets width 100 before
           // Initialize.
           var list = new List<ALSARIA.EntityView.IntializeGrid>();
            list.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Col", NameFarsiCol = "ستون" });
            list.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "SmsSection", NameFarsiCol = "نوع" });
            list.Add(new ALSARIA.EntityView.IntializeGrid { NameEnglishCol = "Rdw_ID", NameFarsiCol = "کد سند" });

            foreach (var item in list)
            {
                item.Width = 100;
            }


            ucGridJanusProperty1.Initialize(list);
            ucGridJanusProperty1.DG.RowDoubleClick += DG_RowDoubleClick;


            // Going through the property rather than the field also sets the window title.
            ForEdit = foredit;

            uCTextEditorScript.Language = LanguageType.HTML;

            using (var db = GetDb())
            {
                // The combo lists the domain items of group 358; its selected value becomes Dom_ID
                // on save.
                cmbConformationType.DataSource = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByDom_ID(358, db);
            }

            // Starts empty so that rows can be added before any MyObject is assigned.
            _list = new List<SmsParamSerializerView>();
        }

        /// <summary>
        /// Double-clicking a row runs the same path as the Edit button.
        /// </summary>
        void DG_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            ucToolbarProperty2.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
        }

        public override bool ForEdit
        {
            get
            {
                return _forEdit;
            }
            set
            {
                _forEdit = value;
                Text = value ? "ویرایش" : "جدید";
            }
        }

        public SmsTemplate MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                // The null branch resets the controls to their defaults (status on, fixed value,
                // empty code) but leaves the combo selection and _list as they are, then rebinds
                // _list.
                if (value == null)
                {
                    txt_mySmsTemplateTitleChar.Text = string.Empty;
                    uCTextEditorScript.Text = string.Empty;
                    chkStatus.Checked = true;

                    rbChkFixValue.Checked = true;
                    txt_mySmsTemplateOtpCode.Text = string.Empty;

                    SetDataSource();
                }
                else
                {
                    cmbConformationType.SelectedValue = value.Dom_ID;
                    txt_mySmsTemplateTitleChar.Text = value.Title;

                    // Params holds the serialized rows; if this yields null, SetDataSource
                    // replaces it with an empty list.
                    _list = ALSARIA.Utility.Common.Deserialize<SmsParamSerializerView>(value.Params);

                    uCTextEditorScript.Text = value.Script;
                    // Only 455 checks the box; AcceptButtonClk writes back 455 for checked and 456
                    // for unchecked.
                    chkStatus.Checked = value.Dom_ID_Status == 455;
                    // Only 2347 selects the key-generator radio; any other value selects fixed
                    // value. The resulting CheckedChanged runs Change, which shows or hides the
                    // code box.
                    if (value.Dom_ID_SmsSendingType == 2347)
                    {
                        rdChkKeyGenerator.Checked = true;
                    }
                    else { rbChkFixValue.Checked = true; }

                    txt_mySmsTemplateOtpCode.Text = value.OtpCode;
                    SetDataSource();
                }                
            }
        }

        /// <summary>
        /// Rows with RowNumber 0 get their 1-based position in the current list, while other
        /// numbers are kept. For example, [0, 5, 0] becomes [1, 5, 3] and then sorts to [1, 3, 5],
        /// with ties ordered by ColName.
        /// </summary>
        void SetDataSource()
        {
            if(_list == null)
            {
                _list = new List<SmsParamSerializerView>();
            }
            var count = 1;
            foreach (var item in _list)
            {
                if(item.RowNumber == 0)
                {
                    item.RowNumber = count;
                }
                count++;
            }

            _list = _list.OrderBy(q => q.RowNumber).ThenBy(q => q.ColName).ToList(); ;
            ucGridJanusProperty1.DataSource = _list;
        }

        /// <summary>
        /// Requires a positive combo value and a non-blank script. A code is required only in
        /// key-generator mode; the title is not checked here.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (cmbConformationType.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا نوع مسیج را انتخاب کنید");
                return false;
            }
            if (string.IsNullOrEmpty(uCTextEditorScript.Text.Trim()))
            {
                OkErrorMessage.ShowMessage("محتوا الزامی می باشد");
                return false;
            }
            if (rdChkKeyGenerator.Checked && txt_mySmsTemplateOtpCode.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage("لطفا کد همگانی را وارد کنید");
                return false;
            }
            return true;            
        }

        void addBtnClk(object sender, EventArgs e)
        {
            var frm = new FrmSmsTemplateAddRow(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _list.Add(frm.MyObject);
                SetDataSource();
            }
        }

        void editBtnClk(object sender, EventArgs e)
        {
            // The grid's current row index is used directly as an index into _list, which assumes
            // the grid rows are in _list's order.
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            var frm = new FrmSmsTemplateAddRow(true);
            var ind = ucGridJanusProperty1.CurrentRowIndex();
            frm.MyObject = _list[ind];
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's object replaces the row, and SetDataSource re-sorts the list, so a
                // changed RowNumber moves the row.
                _list[ind] = frm.MyObject;
                SetDataSource();
            }
        }

        void deleteBtnClk(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null) return;
            if (YesNoMessage.ShowMessage() != DialogResult.Yes) return;
            // Deleting a row leaves gaps in the remaining RowNumbers, because SetDataSource only
            // fills zeros.
            _list.RemoveAt(ucGridJanusProperty1.CurrentRowIndex());
            SetDataSource();
        }

        void toolBarExportClk(object sender, EventArgs e)
        {
            // Exports the last loaded or saved object, not unsaved edits in the controls; the
            // suggested file name is the title plus ".sms".
            if (_myObject == null) return;
            var json = Json.ToJson(_myObject);

            SaveFileDialog objSaveFileDialog = new SaveFileDialog();
            objSaveFileDialog.FileName = _myObject.Title + ".sms";

            if (objSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.File.WriteAllText(objSaveFileDialog.FileName, json);
                OkInfoMessage.ShowMessage();
            }


        }

        void toolBarImportClk(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string json = System.IO.File.ReadAllText(openFileDialog1.FileName);
                    // Assigning through MyObject refills the controls and the grid. ForEdit is
                    // unchanged, so saving follows the current mode; read or parse errors are
                    // shown by the catch.
                    MyObject = ALSARIA.Utility.Common.DeserializeObject<SmsTemplate>(json);
                    OkInfoMessage.ShowMessage();
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        void AcceptButtonClk(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;
            // A new object is built instead of editing the old one. In edit mode ID and Body come
            // from the previous MyObject; in add mode ID is 0 and Body is empty.
            _myObject = new SmsTemplate
            {
                ID = ForEdit ? MyObject.ID : 0,
                Body = ForEdit ? MyObject.Body : ""
            };

            _myObject.Dom_ID = cmbConformationType.SelectedValue.ToInt();
            _myObject.Title = txt_mySmsTemplateTitleChar.Text;
            _myObject.Params = ALSARIA.Utility.Common.Serialize(_list);
            _myObject.Script = uCTextEditorScript.Text;
            if (chkStatus.Checked)
            {
                _myObject.Dom_ID_Status = 455;
            }
            else { _myObject.Dom_ID_Status = 456; }

            // Key-generator mode stores 2347 with the trimmed code; fixed mode stores 2346 with an
            // empty code.
            if (rdChkKeyGenerator.Checked)
            {
                _myObject.Dom_ID_SmsSendingType = 2347;
                _myObject.OtpCode = txt_mySmsTemplateOtpCode.Text.Trim();
            }
            else
            {
                _myObject.Dom_ID_SmsSendingType = 2346;
                _myObject.OtpCode = "";
            }

            using (var db = GetDb())
            {
                // Add or Update runs inside this transaction. On success it commits and closes
                // with OK; on any exception it rolls back and keeps the form open. MyObject then
                // returns the unsaved object built above.
                var trans = db.Database.BeginTransaction();
                try
                {
                    var bll = new SmsTemplateBll(CurrentUser);
                    if (!ForEdit)
                    {
                        bll.Add(_myObject, db);
                    }
                    else { bll.Update(_myObject, db); }

                    trans.Commit();
                    OkInfoMessage.ShowMessage();
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        void CancelButtonClk(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        void FormKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Exit).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(ALSARIA.UserControls.ButtonType.Cancel).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && ucGridJanusProperty1.DG.Focused)
            {
                // Delete acts only while the grid has focus, so the Delete key still works
                // normally in the text boxes.
                ucToolbarProperty2.Button(ALSARIA.UserControls.ButtonType.Delete).PerformClick();
            }
        }

        void rdChkKeyGenerator_CheckedChanged(object sender, EventArgs e)
        {
            Change();
        }

        void rbChkFixValue_CheckedChanged(object sender, EventArgs e)
        {
            Change();
        }

        void Change()
        {
            // Both radio handlers call this; the code box is enabled and visible only while key
            // generator is checked.
            txt_mySmsTemplateOtpCode.Enabled = txt_mySmsTemplateOtpCode.Visible= rdChkKeyGenerator.Checked;
        }
    }
}
