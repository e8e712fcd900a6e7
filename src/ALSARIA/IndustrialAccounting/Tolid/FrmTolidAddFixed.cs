/*
 * Holds the production's type and its parent production and stage in three fields, filled either
 * by the id constructor from the stored row or by SetType and SetParent before the form loads.
 * OnLoad uses those fields to suggest a free code for a new production that has a parent. The
 * toolbar's save builds a Product from the named child controls and those fields, adds or updates
 * it inside one database transaction, and then raises RecordSaved with the saved id. Controls are
 * reached by name through Find, so the base form must hold controls with exactly those names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting.uc;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;

// The edit form of a fixed production (ProductType.Araz_Al rows of the production list): the
// production form, as FrmTolidView opens it with the production in MyObject; written from that caller.
// The card of a combined production (frmKartTolidCombined) hosts it as the form of one stage: opened on
// the stage's production (its id) or, for a new one, given the stage's formula, its parent production
// and stage (SetParent) and its type (SetType); its save then keeps those and tells the card (RecordSaved).
namespace ALSARIA.IndustrialAccounting.Tolid
{
    public class FrmTolidAddFixed : FrmTolidAdd
    {
        public delegate void delRecordSaved(FormActionType action, int id);
        public event delRecordSaved RecordSaved;

        private ProductType _type;
        private int? _prodId;
        private int? _pfcId;

        public FrmTolidAddFixed(bool forEdit) : base(forEdit)
        {
        }

        public FrmTolidAddFixed(bool forEdit, int id) : this(forEdit)
        {
            // An id of zero or less loads nothing, leaving the three fields at their defaults for
            // the caller to set through SetType and SetParent.
            if (id > 0)
            {
                using (HesabdariDBDataContext db = GetDb())
                    MyObject = new ProductFloatBll(CurrentUser).GetByID(id, db);
                // Copying the type and parents from the stored row lets a later save write them
                // back unchanged; otherwise the update would carry the default type and null
                // parents.
                _type = (ProductType)MyObject.Dom_ID_Type;
                _prodId = MyObject.Prod_ID;
                _pfcId = MyObject.PFC_ID;
            }
            // The toolbar gets two buttons: Save runs cmdSaveStage_Click, and Close ends the
            // dialog with Cancel.
            Find<ucToolbarProperty>("ucToolbarProperty1").Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = new Action<object, EventArgs>(cmdSaveStage_Click) },
                new ToolbarButton { Type = ButtonType.Close, Click = new Action<object, EventArgs>((s, e) => { DialogResult = DialogResult.Cancel; Close(); }) }
            }, true, "");
        }

        public void SetFormula(int id)
        {
            Find<ucFormulaProperty>("ucFormulaProperty1").SetFormula(id);
        }

        /// <summary>
        /// Call this before the form loads for a new stage, because OnLoad suggests a code only
        /// when _prodId is set, and the save writes both ids into Prod_ID and PFC_ID.
        /// </summary>
        public void SetParent(int prodId, int pfcId)
        {
            _prodId = prodId;
            _pfcId = pfcId;
        }

        /// <summary>
        /// The type picks both the ProductBll used for the free code and the save, and the
        /// Dom_ID_Type written; if it is left unset, the enum's default value is used.
        /// </summary>
        public void SetType(ProductType type)
        {
            _type = type;
        }

        private T Find<T>(string name) where T : Control
        {
            // The search covers nested controls and takes the first match, so a missing name makes
            // the indexing throw and a control of another type makes the cast throw.
            return (T)Controls.Find(name, true)[0];
        }

        /// <summary>A new stage takes the next free code of its own type.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Editing, or a new production without a parent, leaves the code box as the base form
            // set it.
            if (!ForEdit && _prodId != null)
            {
                using (HesabdariDBDataContext db = GetDb())
                    Find<ucAutoCodeProperty>("ucqCode1").txtCode.Text = new ProductBll(CurrentUser, _type).FindFreeCode(db).ToString();
            }
        }

        private void cmdSaveStage_Click(object sender, EventArgs e)
        {
            var bll = new ProductBll(CurrentUser, _type);
            Product item;
            using (HesabdariDBDataContext db = GetDb())
            {
                // Validation runs before the transaction opens, so a failing field leaves nothing
                // to roll back.
                if (!CheckFormFields(db))
                    return;
                var dbTransaction = db.Database.BeginTransaction();
                try
                {
                    ProductFormul formula = Find<ucFormulaProperty>("ucFormulaProperty1").MyFormula;
                    // A fresh Product is built on every save: ID 0 marks a new row, the status is
                    // set to CreatedFinally each time, and For_ID is null when no formula is
                    // chosen.
                    item = new Product()
                    {
                        ID = MyObject == null ? 0 : MyObject.ID,
                        Dom_ID_Type = (int)_type,
                        Code = Find<ucAutoCodeProperty>("ucqCode1").txtCode.IntegerValue,
                        For_ID = formula?.ID,
                        Dom_ID_Vaziat = (int)VaziatBargeh.CreatedFinally,
                        Sharh = Find<ALSARIA.Controls.sTextBox>("txtSharh").Text.Trim(),
                        FC_ID = Types.ToInt(Find<ucFinance_CycleProperty>("ucFinance_Cycle1").SelectedValue),
                        Pro_ID_VahedMali = Types.ToInt(Find<ucOrganizationProperty>("ucOrgProperty1").SelectedValue),
                        Mat_ID = Find<ucTrackingCode>("ucTrackingCode1").Mat_ID,
                        Prod_ID = _prodId,
                        PFC_ID = _pfcId
                    };
                    // Add or Update is chosen by ForEdit, not by whether MyObject is set; on
                    // failure the form stays open, shows the BLL's last result, and raises no
                    // event.
                    if (!(ForEdit ? bll.Update(item, db) : bll.Add(item, null, db)))
                    {
                        dbTransaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                    dbTransaction.Commit();
                }
                catch (Exception ex)
                {
                    // Any exception also rolls back and keeps the form open without raising
                    // RecordSaved.
                    dbTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // This point is reached only after a commit; the id passed on is item.ID as it stands
            // after Add or Update.
            OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            RecordSaved?.Invoke(ForEdit ? FormActionType.Edit : FormActionType.New, item.ID);
            Close();
        }
    }
}
