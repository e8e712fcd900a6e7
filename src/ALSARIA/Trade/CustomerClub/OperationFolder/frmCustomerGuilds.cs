/*
 * Edits the guild assigned to one customer: the customer picker drives loading, the guild picker
 * holds the choice, and the toolbar's save button stores it. A change of customer fires
 * TafsiliChanged, which reads that customer's stored Guild rows and passes the first one through
 * MyObject into the guild picker. Saving runs in one transaction. It deletes every Guild row for
 * the customer, then adds a row only when a guild is chosen, so leaving the guild picker empty
 * removes the assignment.
 */
using ALSARIA.Controls;
using System;
using ALSARIA.Entity;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.TafsiliPack_BLL;
using ALSARIA.UserControls;
using System.Windows.Forms;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Static;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    public partial class frmCustomerGuilds : frmBaseNew
    {
        /// <summary>
        /// Holds the row last loaded for the current customer, or null when the customer has none.
        /// </summary>
        private TafsiliProperty myObject;
        public frmCustomerGuilds()
            : this(0)
        {
        }

        /// <summary>
        /// A positive tafId presets the customer, but unlike the familiarity form, the picker stays
        /// enabled, so the user can still switch customers.
        /// </summary>
        public frmCustomerGuilds(long tafId)
            : base()
        {
            InitializeComponent();

            List<ToolbarButton> toolbarButtonList = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.SaveItem, Click = btnSave_Click },
                new ToolbarButton { Type = ButtonType.CloseForm, Click = btnClose_Click }
            };
            ucToolbar.Init(toolbarButtonList);

            if (tafId > 0)
            {
                ucTafsiliProperty.SetTafsili(tafId);
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Setting this selects the guild whose ID is the row's Pro_ID; null, or a null Pro_ID,
        /// passes 0 to SetGuild.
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
                    ucGuildProperty.SetGuild(0);
                    return;
                }
                ucGuildProperty.SetGuild(myObject.Pro_ID.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Saving needs a chosen customer because its ID keys both the delete and the add.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucTafsiliProperty.MyTafsili == null)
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

            // One context and transaction cover both steps, so a failed add also undoes the
            // delete.
            using var dbContext = GetDb();
            var transaction = dbContext.Database.BeginTransaction();
            try
            {
                // Deleting before adding means the saved state is the chosen guild alone, or
                // nothing when no guild is picked.
                TafsiliPropertyBll.DeleteByDomID(ucTafsiliProperty.MyTafsili.ID, TafsiliPropertyType.Guild, dbContext);

                if (ucGuildProperty.MyGuild != null)
                {
                    TafsiliPropertyBll.Add(new TafsiliProperty
                    {
                        Taf_ID = ucTafsiliProperty.MyTafsili.ID,
                        Dom_ID = TafsiliPropertyType.Guild.GetHashCode(),
                        Pro_ID = ucGuildProperty.MyGuild.ID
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
                // On failure the form stays open with its inputs intact, so the user can retry.
                transaction.Rollback();
                OkErrorMessage.ShowMessage(ex);
                return;
            }
        }

        void ucFAList_Select(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// F2 and Escape click the toolbar buttons, so the keyboard and the mouse share the same
        /// handlers.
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
        /// If several Guild rows are stored, only the first is shown. No customer, or no rows,
        /// clears the guild picker through SetGuild(0).
        /// </summary>
        private void ucTafsiliProperty2_TafsiliChanged()
        {
            if (ucTafsiliProperty.MyTafsili == null)
            {
                MyObject = null;
            }
            else
            {
                using (var dbContext = GetDb())
                {
                    List<TafsiliProperty> list = new TafsiliPropertyBll(CurrentUser).
                        GetItemsByDom_ID(ucTafsiliProperty.MyTafsili.ID, TafsiliPropertyType.Guild, dbContext);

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
        /// Puts focus on the guild picker when a customer is already set, and otherwise on the
        /// customer picker.
        /// </summary>
        private void frmCustomerFA_Shown(object sender, EventArgs e)
        {
            if (ucTafsiliProperty.MyTafsili != null)
            {
                ucGuildProperty.Focus();
            }
            else
            {
                ucTafsiliProperty.Focus();
            }
        }
    }
}
