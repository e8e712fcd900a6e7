/*
 * Edits one familiarity value for one customer: the customer picker at the top drives loading, the
 * dropdown below holds the value, and the toolbar's save button writes it back. A change of
 * customer fires TafsiliChanged, which reads that customer's stored PropertyFamiliarity rows and
 * puts the first one into the dropdown through MyObject. Saving replaces the stored rows inside
 * one transaction. It deletes every row of that kind for the customer, then adds a new row only
 * when a positive value is selected.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.TafsiliPack_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public partial class frmCustomerFamiliar : frmBaseNew
    {
        /// <summary>
        /// Holds the row last loaded for the current customer, or null when the customer has none.
        /// </summary>
        private TafsiliProperty myObject;
        public frmCustomerFamiliar()
            : this(0)
        {
        }

        /// <summary>
        /// A tafId of 0 or less leaves the picker empty and editable; the parameterless constructor
        /// passes 0.
        /// </summary>
        public frmCustomerFamiliar(long tafId)
            : base()
        {
            InitializeComponent();

            List<ToolbarButton> toolbarButtonList = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.SaveItem, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.CloseForm, Click = btnClose_Click }
            };
            ucToolbar.Init(toolbarButtonList);

            // Loads the PropertyFamiliarity values without a leading blank row.
            ucProperty.Init(NoeRadifProperties.PropertyFamiliarity, addBlankRow: false);
            ucProperty.ShowAddButton = true;

            // A positive id presets the customer and disables the picker, so the form can edit
            // only that customer.
            if (tafId > 0)
            {
                iucTafsiliProperty.SetTafsili(tafId);
                iucTafsiliProperty.Enabled = false;
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Setting this copies the row's value into the dropdown; null, or a row whose Pro_ID is
        /// null, both put 0 there.
        /// </summary>
        public TafsiliProperty MyObject
        {
            get
            {
                return myObject;
            }
            set
            {
                myObject = value;
                if (value == null)
                {
                    ucProperty.SelectedValue = 0;
                    return;
                }
                ucProperty.SelectedValue = myObject.Pro_ID.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Saving needs a chosen customer because its ID keys both the delete and the add.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (iucTafsiliProperty.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("MSG.SPECIFY_CUSTOMER");
                return false;
            }
            return true;
        }

        #region ToolbarClick   

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            TafsiliPropertyBll TafsiliPropertyBll = new TafsiliPropertyBll(UserStatic.CurrentUser);

            // The delete and the add share this context and transaction, so if either one throws,
            // the stored rows are left as they were.
            using var dbContext = GetDb();
            var transaction = dbContext.Database.BeginTransaction();
            try
            {
                // Clearing first means the saved state is just the new row or nothing. For
                // example, a dropdown value of 0 skips the add, so a customer who had a
                // familiarity value ends up with none.
                TafsiliPropertyBll.DeleteByDomID(iucTafsiliProperty.MyTafsili.ID, TafsiliPropertyType.PropertyFamiliarity, dbContext);

                if (Types.ToInt(ucProperty.SelectedValue) > 0)
                {
                    TafsiliPropertyBll.Add(new TafsiliProperty
                    {
                        Taf_ID = iucTafsiliProperty.MyTafsili.ID,
                        Dom_ID = TafsiliPropertyType.PropertyFamiliarity.GetHashCode(),
                        Pro_ID = Types.ToInt(ucProperty.SelectedValue)
                    }, dbContext);
                }
                // The dialog returns OK only after the commit succeeds.
                transaction.Commit();

                OkInfoMessage.ShowMessage();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with its inputs intact, so the user can save
                // again.
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
        }

        void ucFAList_Select(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            if (ForEdit == false)
            {
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F2 and Escape click the toolbar buttons, so the keyboard runs the same save and close
        /// handlers as the mouse.
        /// </summary>
        private void frmBanks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.SaveItem).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.CloseForm).PerformClick();
        }
        #endregion

        /// <summary>
        /// If several rows are stored for the customer, only the first is shown. No customer, or no
        /// rows, resets the dropdown to 0.
        /// </summary>
        private void ucTafsiliProperty2_TafsiliChanged()
        {
            if(iucTafsiliProperty.MyTafsili==null)
            {
                MyObject = null;
            }
            else
            {
                using (var dbContext = GetDb())
                {
                    List<TafsiliProperty> list = new TafsiliPropertyBll(CurrentUser).
                        GetItemsByDom_ID(iucTafsiliProperty.MyTafsili.ID, TafsiliPropertyType.PropertyFamiliarity, dbContext);

                    if (list.Any() && list.Count > 0)
                    {
                        MyObject = list[0];
                    }
                    else
                    {
                        MyObject = null;
                    }
                }
            }

        }

        /// <summary>
        /// Puts focus on the dropdown when a customer is already set, for example by the
        /// constructor, and otherwise on the customer picker.
        /// </summary>
        private void frmCustomerFA_Shown(object sender, EventArgs e)
        {
            if (iucTafsiliProperty.MyTafsili != null)
            {
                ucProperty.Focus();
            }
            else
            {
                iucTafsiliProperty.Focus();
            }
        }
    }
}
