/*
 * Adds or edits one contract item. The user picks a contract, chooses one of three item kinds with
 * the radio buttons, and fills in quantity, price and description. The constructor wires the Ok
 * and Cancel toolbar buttons and, when given an id, loads the entity and pushes it into the
 * controls through the MyObject setter. radioChanged enables only the input that belongs to the
 * checked kind. BtnOkClick validates with CheckFormFields, copies the control values into _entity
 * and saves through ContractItemBll inside one database transaction. For new items, picking a
 * tafsili in ucTaf prefills the price through btnmojodikala_Click.
 */
#region using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Trade.Contractor_BLL;
using ALSARIA.UserControls;
using ALSARIA.Static;
using ALSARIA.Properties_BLL;

#endregion



namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractItemAdd : frmBaseNew
    {
        /// <summary>
        /// Handed to ucToolbar.Init; the KeyDown handler later looks these buttons up by type to
        /// map F2 and Escape onto them.
        /// </summary>
        private List<ToolbarButton> toolbarButtons;

        /// <summary>
        /// Backing entity for MyObject; it is null until it is loaded by id or created on Ok for a
        /// new item.
        /// </summary>
        private ContractItem _entity;

        public frmContractItemAdd(bool forEdit)
            : this(forEdit, 0) { }

        public frmContractItemAdd(bool forEdit, int id)
        {
            InitializeComponent();

            DomainBll domainBll = new DomainBll(UserStatic.CurrentUser);
            ForEdit = forEdit;

            //قرارداد
            ucCont.Init();

            toolbarButtons = new List<ToolbarButton>
            {
                new ToolbarButton{Type = ButtonType.Ok,
                    Click = BtnOkClick,
                },
                new ToolbarButton
                {
                    Type = ButtonType.Cancel,
                    Click = BtnCancelClick
                }
            };
            ucToolbar.Init(toolbarButtons);

            // The one-argument constructor passes id 0, so no load happens and the form keeps its
            // designer defaults: Bandi checked and quantity "0".
            if (id > 0)
            {
                using (var db = GetDb())
                {
                    // Assigning MyObject rather than _entity also fills every control from the
                    // loaded item.
                    MyObject = new ContractItemBll(UserStatic.CurrentUser).GetByID(id, db);
                }
            }
        }



        /// <summary>
        /// Exposes the selected contract as an id, where 0 means none; setting 0 or a negative
        /// value clears the picker instead of looking it up.
        /// </summary>
        public int SetContract
        {
            get
            {
                if (null == ucCont.MyContract) 
                {
                    return 0;
                }
                else
                    return ucCont.MyContract.ID;
            }

            set
            {
                if (value > 0)
                    ucCont.SetContract(value);
                else
                    ucCont.MyContract = null;
            }

        }

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }

            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش آیتم قرارداد" : "تعریف آیتم قرارداد";
            }
        }

        public ContractItem MyObject
        {
            get
            {
                return _entity;
            }

            // Any Dom_ID_Service other than Talabkari or Bedehkari falls through to the Bandi
            // radio. A null Kal_ID reaches SetKala as 0.
            set
            {
                _entity = value;
                if (value != null)
                {
                    ucCont.SetContract(_entity.Con_ID);
                    txtItemQuantity.Text = value.Quantity.ToString();
                    txtPrice.Text = ALSARIA.Utility.Types.ToString(value.Price, true);
                    ucTaf.SetTafsili(value.Taf_ID);
                    ucKalaId.SetKala(value.Kal_ID.GetValueOrDefault());
                    txtDesc.Text = value.Description;
                    txTitle.Text = value.Title;

                    if (value.Dom_ID_Service == (int)Enums.ContractService.Talabkari)
                    {
                        rdTalabkar.Checked = true;
                    }
                    else if (value.Dom_ID_Service == (int)Enums.ContractService.Bedehkari)
                    {
                        rdbedehkar.Checked = true;
                    }
                    else
                    {
                        rdBandi.Checked = true;
                    }
                }
                else
                {
                    // Clearing leaves the quantity box empty rather than the designer's "0".
                    ucCont.MyContract = null;
                    txtItemQuantity.Text = string.Empty;
                    txtPrice.Text = string.Empty;
                    ucTaf.MyTafsili = null;
                    ucKalaId.MyKala = null;
                    txtDesc.Text = string.Empty;
                    txTitle.Text = string.Empty;
                    rdBandi.Checked = true;
                }
            }
        }

        /// <summary>
        /// Left empty on purpose, yet it is still called from the Load handler.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        public override bool CheckFormFields()
        {
            if (ucCont.MyContract == null)
            {
                OkErrorMessage.ShowMessage("لطفا قرارداد را وارد نمایید");
                return false;
            }
            if (rdBandi.Checked && txTitle.Text.Trim().Length == 0)
            {
                OkErrorMessage.ShowMessage("لطفا بند قرارداد را وارد نمایید");
                txTitle.Focus();
                return false;
            } 
            if (rdTalabkar.Checked && ucTaf.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا تفصیل عنوان پروژه را وارد نمایید");
                ucTaf.Focus();
                return false;
            }
            if (rdbedehkar.Checked && ucKalaId.MyKala == null)
            {
                OkErrorMessage.ShowMessage("لطفا کالای مربوط به هزینه قرارداد را وارد نمایید");
                rdbedehkar.Focus();
                return false;
            }
            if (Types.ToDouble(txtItemQuantity.Text) == 0)
            {
                txtItemQuantity.Focus();
                txtItemQuantity.RaiseError();
                OkErrorMessage.ShowMessage("لطفا تعداد را به درستی وارد نمایید");
                return false;
            }
            if (Types.ToDecimal(txtPrice.Text) == 0)
            {
                txtPrice.Focus();
                txtPrice.RaiseError();
                OkErrorMessage.ShowMessage("لطفا مبلغ به درستی وارد نمایید");
                return false;
            }

            return true;
        }



        private void BtnOkClick(object a, EventArgs o)
        {
            if (!CheckFormFields())
                return;

            // A new item gets a fresh entity. In edit mode the loaded entity is reused, so its key
            // stays in place for Update.
            if (!ForEdit)

                _entity = new ContractItem();

            // CheckFormFields has already rejected a missing contract, so MyContract is non-null
            // here.
            _entity.Con_ID = ucCont.MyContract.ID;
            _entity.Dom_ID_RowType = (int)Enums.TransactionRowType.Rowkalayi;

            // For Talabkari and Bedehkari the stored Title comes from the picked tafsili or kala,
            // not from txTitle. The other foreign key is nulled, so only the chosen kind's
            // reference stays.
            if (rdTalabkar.Checked)
            {
                _entity.Dom_ID_Service = (int)Enums.ContractService.Talabkari;
                _entity.Taf_ID = ucTaf.MyTafsili.ID;
                _entity.Title = ucTaf.MyTafsili.Title;
                _entity.Kal_ID = null;
            }
            else if (rdbedehkar.Checked)
            {
                _entity.Dom_ID_Service = (int)Enums.ContractService.Bedehkari;
                _entity.Kal_ID = ucKalaId.MyKala.ID;
                _entity.Title = ucKalaId.MyKala.Name;
                _entity.Taf_ID = null;
            }
            else if (rdBandi.Checked)
            {
                _entity.Dom_ID_Service = (int)Enums.ContractService.Bandi;
                _entity.Title = txTitle.Text.Trim();
                _entity.Kal_ID = null;
                _entity.Taf_ID = null;
            }


            _entity.Quantity = Types.ToDouble(txtItemQuantity.Text);
            _entity.Price = Types.ToDecimal(txtPrice.Text);
            _entity.Description = txtDesc.Text.Trim();


            var bll = new ContractItemBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {


                // Add or Update runs on the same context under one transaction. On any exception
                // it is rolled back and the error is shown, and the form stays open so the user
                // can correct the input.
                var tranDb = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)

                        bll.Add(_entity, db);

                    else
                        bll.Update(_entity, db);

                    tranDb.Commit();


                    // Setting DialogResult to OK tells a caller that showed the form as a dialog
                    // that a save happened.
                    DialogResult = DialogResult.OK;
                    OkInfoMessage.ShowMessage();
                    Close();
                }
                catch (Exception ex)
                {
                    tranDb.Rollback();
                    OkErrorMessage.ShowMessage(ex);


                }




            }




        }
        private void frmContractItemAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        private void BtnCancelClick(object a, EventArgs o)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();

        }



        /// <summary>
        /// Shortcuts click the toolbar buttons, so the same Ok and Cancel handlers and checks run.
        /// </summary>
        private void frmContractItemAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Ok).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Cancel).PerformClick();
        }

        /// <summary>
        /// rdBandi and rdTalabkar share this handler and rdbedehkar uses the other one; both end in
        /// radioChanged.
        /// </summary>
        private void rdMojodi_CheckedChanged(object sender, EventArgs e)
        {
            radioChanged();
        }

        private void rdMizDastmozd_CheckedChanged(object sender, EventArgs e)
        {
            radioChanged();
        }
        /// <summary>
        /// Everything is disabled first, then only the input for the checked kind is enabled.
        /// CheckedChanged fires for both the button being unchecked and the one being checked, so
        /// this runs twice per switch. The result depends only on the current state, so the repeat
        /// changes nothing.
        /// </summary>
        private void radioChanged()
        {
            txTitle.Enabled = false;
            ucTaf.Enabled = false;
            ucKalaId.Enabled = false;

            if (rdBandi.Checked) 
            {
                
                txTitle.Enabled = true;   //لایک متن قرارداد
            }
            if (rdbedehkar.Checked)    //تامین و  پرداخت هزینه قرارداد
            {
                ucKalaId.Enabled = true;  // کالای مربوط به هزینه قرارداد
                 
            }
            else if (rdTalabkar.Checked)
            {
                ucTaf.Enabled = true;  //طرف حساب
            }


        }

        /// <summary>
        /// Runs on ucTaf.TafsiliChanged. In edit mode it returns at once, so a stored price is
        /// never overwritten.
        /// </summary>
        private void btnmojodikala_Click()
        {
            if (ForEdit)
                return;

            using (var db = Global.GetDB())
            {

                // Looks up the Service-type other property attached to the chosen tafsili.
                var opBll = new Common_BLL.OtherPropertyBll(CurrentUser, Enums.NoeRadifProperties.Service);
                OtherProperty s = opBll.GetByTaf_ID(ucTaf.MyTafsili.ID, db);


                // A positive price is shown with digit grouping, for example 1250000 becomes
                // "1,250,000". A missing property or a zero price clears the box, which
                // CheckFormFields will then reject.
                if (s != null && s.Price > 0)
                {
                    txtPrice.Text = s.Price.Value.ToString("###,###,###");
                }
                else
                {
                    txtPrice.Text = "";
                }
            }

        }

    }
}
