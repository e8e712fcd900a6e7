/*
 * Adds or edits one payment gateway record (an OtherProperty) and writes it through
 * PaymentGatewayBll. The constructor first fills the kind, service and parent combos and the bank
 * checklist from the database, builds the Save/Cancel toolbar, and sets ActionType last. The
 * caller can then set MyObject, whose setter picks combo values by id and so relies on those data
 * sources already being loaded. Save runs CheckFormFields, builds a fresh record from the
 * controls, and adds or updates it inside a transaction. The form closes with DialogResult.OK only
 * after a commit.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.PcPos_BLL;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Sms_BLL;
using ALSARIA.Utility;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Common_BLL;

namespace ALSARIA.PaymentGateway
{
    public partial class frmPaymentGatewayAdd : frmBaseNew
    {
        #region ورودی و خروجی
        /// <summary>
        /// Storing the mode also sets the window caption. Manage additionally hides and disables
        /// the toolbar, which removes the Save and Cancel buttons from view.
        /// </summary>
        public override FormActionType ActionType
        {
            get
            {
                return _actionType;
            }
            set
            {
                _actionType = value;
                switch (value)
                {
                    case FormActionType.Add:
                        this.Text = "اضافه کردن درگاه پرداخت";
                        break;
                    case FormActionType.Edit:
                        this.Text = "ویرایش درگاه پرداخت";
                        break;
                    // EditServices and Taeid keep whatever caption the form already has.
                    case FormActionType.EditServices:
                        break;
                    case FormActionType.Manage:
                        this.Text = "مدیریت درگاه های پرداخت";
                        toolbarProperty1.Visible = toolbarProperty1.Enabled = false;
                        break;
                    case FormActionType.Taeid:
                        break;
                }
            }
        }
        /// <summary>
        /// A non-null value is copied into the controls, with defaults for its nullable fields.
        /// Null resets every control to the blank state used when adding a record.
        /// </summary>
        public OtherProperty MyObject
        {
            get { return obj; }
            set
            {
                obj = value;

                if (value != null)
                {
                    tafsili_property.SetTafsili(value.Taf_ID);
                    // A null detail selects 0. CheckFormFields rejects any value of 0 or less, so
                    // the user must pick a kind before saving.
                    cmb_DOM_ID_Kind.SelectedValue = value.Dom_ID_Detail ?? 0;
                    txt_title.Text = value.Title;
                    txt_name.Text = value.Name;
                    txt_Url.Text = value.Url;
                    txt_PRO_Value_systemTitle.Text = value.SystemTitle;

                    chk_flag.Checked = value.flag ?? false;
                    // A missing status counts as Active, so the box shows checked. Only an
                    // explicit NotActive value unchecks it.
                    chk_DOM_ID_Status.Checked = (value.Dom_ID_Status ?? (int)ALSARIA.Static.VariableStatic.Setting.Payment_Gateway_Status.Active) == (int)ALSARIA.Static.VariableStatic.Setting.Payment_Gateway_Status.Active;
                    // A null type compares unequal and leaves the box unchecked. Saving then
                    // stores the Shaparak type.
                    chk_DOM_ID_Type.Checked = value.Dom_ID_Type == (int)ALSARIA.Static.VariableStatic.Setting.Payment_Gateway_Type.Iban;

                    // This value is passed as a string, while the other combos receive ints. A
                    // null Pro_ID becomes "0".
                    cmb_PRO_ID.SelectedValue = (value.Pro_ID ?? 0).ToString();
                    txt_PRO_Value_IBAN.Text = value.Value ?? "";
                    cmb_PRO_ID_Parent.SelectedValue = value.Pro_ID_Parent ?? 0;
                    // The parent box is checked only for a positive parent id, so null or 0 both
                    // mean no parent.
                    chk_Pro_ID_Parent.Checked = (value.Pro_ID_Parent ?? 0) > 0;
                    // An empty Sharh skips this assignment, so any checks already in the bank list
                    // stay as they are.
                    if (!String.IsNullOrEmpty(obj.Sharh))
                    {
                        booleanListControl1.CheckedItemsString = obj.Sharh;
                    }

                }
                else
                {
                    tafsili_property.SetTafsili(0);
                    cmb_DOM_ID_Kind.SelectedValue = 0;

                    txt_title.Text = "";
                    txt_name.Text = "";
                    txt_Url.Text = "";
                    txt_PRO_Value_systemTitle.Text = "";

                    txt_PRO_Value_IBAN.Text = "";
                    // A new record preselects the Sms service.
                    cmb_PRO_ID.SelectedValue = ((int)ALSARIA.Static.VariableStatic.Setting.Services.Sms).ToString();
                    booleanListControl1.CheckedItemsString = "";
                    chk_DOM_ID_Status.Checked = true;
                    chk_DOM_ID_Type.Checked = false;
                    cmb_PRO_ID_Parent.SelectedValue = 0;
                    chk_Pro_ID_Parent.Checked = false;
                }
            }
        }
        #endregion

        #region متغیرها
        /// <summary>
        /// Holds the record being edited; null means a new record. Save replaces it with a new
        /// instance that keeps only the old ID. Any loaded fields the form does not show are
        /// therefore not carried into the update.
        /// </summary>
        OtherProperty obj;
        FormActionType _actionType;
        #endregion

        #region رویدادها
        public frmPaymentGatewayAdd(FormActionType actionType)
        {
            InitializeComponent();

            ALSARIA.Common_BLL.DomainBll domainBll = new ALSARIA.Common_BLL.DomainBll(UserStatic.CurrentUser);
            using (var hd = GetDb())
            {
                // Loads the domain entries for group 2102 into the kind combo, which binds ID as
                // its value and Title as its display text.
                cmb_DOM_ID_Kind.DataSource = domainBll.GetByDom_ID(2102, hd);
                cmb_PRO_ID.DataSource = new Sms_BLL.SmsCompanyServiceBll(CurrentUser).GetAllServices(hd);
                // The parent combo lists existing payment gateways. GetAll is called through the
                // Properties_BLL.OtherPropertyBll type.
                cmb_PRO_ID_Parent.DataSource = ((ALSARIA.Properties_BLL.OtherPropertyBll)new ALSARIA.PcPos_BLL.PaymentGatewayBll(CurrentUser)).GetAll(hd);
            }

            

            #region initialize Toolbar
            List<ToolbarButton> lst = new List<ToolbarButton>();
            // Save 
            lst.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = btn_Save_Click
            });
                // Cancel
            lst.Add(new ToolbarButton()
            {
                Type = ButtonType.Cancel,
                Click = btn_Cancel_Click
            });
            // Both buttons route to this form's handlers. The F2/Escape handler below clicks them
            // through this toolbar.
            toolbarProperty1.Init(lst, false, "");
            #endregion

            #region initialize Bank List
            using (var hd = GetDb())
            {
                // Each bank code becomes an unselected SearchView entry. Saved selections are
                // applied later through CheckedItemsString in the MyObject setter.
                var lst2 = new ALSARIA.Common_BLL.OtherPropertyBll(CurrentUser, NoeRadifProperties.BankCode).GetCodeTitleView(hd);
                List<SearchView> lst3 = new List<SearchView>();
                foreach (var item in lst2)
                {
                    lst3.Add(new SearchView()
                    {
                        ID = item.ID,
                        Selected = false,
                        Title = item.Title
                    });
                }
                booleanListControl1.Initialize(lst3, "", "", "");
            } 
            #endregion

            // Set last, after the toolbar exists, because the Manage case changes the toolbar's
            // visibility.
            ActionType = actionType;
        }

        void btn_Save_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
            {
                return;
            }

            // The ID decides add versus update: 0 when no record was loaded, otherwise the loaded
            // record's ID.
            obj = new OtherProperty()
            {
                ID = obj == null ? 0 : obj.ID,//بررسی جدید یا تغییر
            };

            // MyTafsili is non-null here because CheckFormFields returns false when it is null.
            obj.Taf_ID = tafsili_property.MyTafsili.ID;

            obj.Dom_ID_Detail = Types.ToInt(cmb_DOM_ID_Kind.SelectedValue);
            obj.Title = txt_title.Text.Trim();
            obj.Name = txt_name.Text.Trim();
            obj.Url = txt_Url.Text.Trim();
            obj.SystemTitle = txt_PRO_Value_systemTitle.Text.Trim();

            obj.flag = chk_flag.Checked;
            obj.Dom_ID_Status = chk_DOM_ID_Status.Checked ? (int)ALSARIA.Static.VariableStatic.Setting.Payment_Gateway_Status.Active : (int)ALSARIA.Static.VariableStatic.Setting.Payment_Gateway_Status.NotActive;
            obj.Dom_ID_Type = chk_DOM_ID_Type.Checked ? (int)ALSARIA.Static.VariableStatic.Setting.Payment_Gateway_Type.Iban : (int)ALSARIA.Static.VariableStatic.Setting.Payment_Gateway_Type.Shaparak;
            obj.Sharh = booleanListControl1.CheckedItemsString;
            // Service and IBAN value are kept only for the Iban type. A Shaparak gateway stores a
            // null Pro_ID and an empty Value, even if the hidden fields still hold text.
            if (chk_DOM_ID_Type.Checked)
            {
                obj.Pro_ID = Types.ToInt(cmb_PRO_ID.SelectedValue);
                obj.Value = txt_PRO_Value_IBAN.Text.Trim();
            }
            else
            {
                obj.Pro_ID = null;
                obj.Value = "";
            }

            // An unchecked parent box clears the parent, whatever the combo still shows.
            if (chk_Pro_ID_Parent.Checked)
            {
                obj.Pro_ID_Parent = Types.ToInt(cmb_PRO_ID_Parent.SelectedValue);
            }
            else
            {
                obj.Pro_ID_Parent = null;
            }

            PaymentGatewayBll bllPaymentGateway = new PaymentGatewayBll(CurrentUser);

            #region Action ...
            // The add or update runs inside one transaction. It commits only when the BLL call
            // returns true; on false it rolls back and the form stays open with the user's input.
            using (var hd = GetDb())
            using (var transaction = hd.Database.BeginTransaction())
            {
                try
                {
                    switch (ActionType)
                    {
                        case FormActionType.Add:
                            {
                                if (bllPaymentGateway.Add(obj, hd))
                                {
                                    transaction.Commit();
                                }
                                else
                                {
                                    transaction.Rollback();
                                    return;
                                }
                                break;
                            }
                        case FormActionType.Edit:
                            {
                                if (bllPaymentGateway.Update(obj, hd))
                                {
                                    transaction.Commit();
                                }
                                else
                                {
                                    transaction.Rollback();
                                    return;
                                }
                                break;
                            }
                        // Any other mode throws. The catch below rolls back, shows the error, and
                        // leaves the form open.
                        default:
                            throw new Exception("خطا در مشخص نبودن نوع عملیات فرم");
                    }

                }
                catch (Exception ex)
                {
                    // Covers exceptions from the BLL call as well as the unsupported-mode case.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
                #endregion
            }
            
            // Reached only after a successful Commit. Every failure path returns earlier.
            DialogResult = DialogResult.OK;
            Close();
        }

        void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion

        /// <summary>
        /// This form defines no restriction check of its own.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Checks run in a fixed order: tafsili, kind, title, name, and then, for the Iban type
        /// only, service and IBAN. The first failure focuses its control, shows a message and
        /// returns false. For example, a chosen tafsili and kind with a blank title stops at the
        /// title box. Whitespace-only text counts as blank because it is trimmed first.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (tafsili_property.MyTafsili == null)
            {
                tafsili_property.txtCode.Focus();
                OkErrorMessage.ShowMessage("لطفا تفصیل مورد نظر خود را انتخاب کنید");
                return false;
            }

            if ( Types.ToInt(cmb_DOM_ID_Kind.SelectedValue) <= 0)
            {
                cmb_DOM_ID_Kind.Focus();
                OkErrorMessage.ShowMessage("لطفا مفهوم درگاه پرداخت خود را انتخاب کنید");
                return false;
            }

            if ( txt_title.Text.Trim().Length <= 0)
            {
                txt_title.Focus();
                OkErrorMessage.ShowMessage("لطفا عنوان درگاه پرداخت را درج نمایید");
                return false;
            }


            if ( txt_name.Text.Trim().Length <= 0)
            {
                txt_name.Focus();
                OkErrorMessage.ShowMessage("لطفا نام درگاه پرداخت را درج نمایید");
                return false;
            }

            if (chk_DOM_ID_Type.Checked)
            {
                if ( Types.ToInt(cmb_PRO_ID.SelectedValue) <= 0)
                {
                    cmb_PRO_ID.Focus();
                    OkErrorMessage.ShowMessage("لطفا بانک اطلاعاتی و یا سرویس صندوق مورد نظر خود را انتخاب کنید");
                    return false;
                }

                if ( txt_PRO_Value_IBAN.Text.Trim().Length <= 0)
                {
                    txt_PRO_Value_IBAN.Focus();
                    OkErrorMessage.ShowMessage("لطفا شماره شبا را  به درستی درج کنید");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Wired to SelectedValueChanged despite its name. A null value, which occurs while the
        /// combo has no selection, returns without clearing the restriction group box.
        /// </summary>
        private void cmb_NoeFaaliyat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_DOM_ID_Kind.SelectedValue == null)
            {
                return;
            }

            mahdodiyatGp.Controls.Clear();
        }

        /// <summary>
        /// Shared by both the type and parent checkboxes, but it reads only the type box. The
        /// service combo and the IBAN box are shown and enabled together, or hidden together.
        /// </summary>
        private void chk_Mahdodiat_CheckedChanged(object sender, EventArgs e)
        {
            cmb_PRO_ID.Enabled = cmb_PRO_ID.Visible = chk_DOM_ID_Type.Checked;
            txt_PRO_Value_IBAN.Enabled = txt_PRO_Value_IBAN.Visible = chk_DOM_ID_Type.Checked;

        }

        /// <summary>
        /// F2 and Escape click the toolbar buttons, so the keys run the same Save and Cancel
        /// handlers as the mouse.
        /// </summary>
        private void frmPaymentGatewayAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                toolbarProperty1.Button(ButtonType.Cancel).PerformClick();
            }
        }
    }
}
