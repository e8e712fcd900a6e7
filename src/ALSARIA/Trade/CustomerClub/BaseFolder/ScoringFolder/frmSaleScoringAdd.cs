/*
 * A dialog that creates or edits one sale-scoring record of type OtherProperty, holding a person
 * group, a price range and Tarikh, Price and Percent values. The constructor sets up the Save and
 * Close toolbar buttons. When it gets a positive id, it loads the record through SaleScoringBll
 * and assigns it to MyObject, whose setter fills the text boxes. Save copies the boxes back into
 * the object and adds or updates it inside one database transaction. ForEdit decides which of the
 * two happens.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Properties_BLL;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.UserControls;
using ALSARIA.Static;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder
{
    public partial class frmSaleScoringAdd : frmBaseNew
    {
        #region Variable

        private List<ToolbarButton> _toolbarButtons;
        private OtherProperty _myObject;

        #endregion

        #region ForConstructor

        /// <summary>
        /// Passes id 0, so no record is loaded and the fields keep their designer defaults.
        /// </summary>
        public frmSaleScoringAdd(bool forEdit) : this(forEdit, 0)
        {
        }

        public frmSaleScoringAdd(bool forEdit, int id)
        {
            InitializeComponent();
            ForEdit = forEdit;
            var domain = new Common_BLL.DomainBll(UserStatic.CurrentUser);
            _toolbarButtons = new List<ToolbarButton>();
            // The toolbar delegates call the handlers directly with a dummy sender, so the
            // handlers must not depend on sender or e.
            _toolbarButtons.Add(new ToolbarButton()
                { Type = ButtonType.Save, Click = (delegate { ucToolbar_btnSaveClick(new object(), new EventArgs()); })});
            _toolbarButtons.Add(new ToolbarButton()
                { Type = ButtonType.Close, Click = (delegate { ucToolbar_btnCloseClick(new object(), new EventArgs()); })});
            ucToolbar.Init(_toolbarButtons, true, "");
            // Only a positive id loads a record. This context is disposed right after GetByID, and
            // Save opens a separate context for the update.
            if (id > 0)
            {
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    MyObject = (new SaleScoringBll(base.CurrentUser)).GetByID(id, db);
                }
            }
        }

        #endregion

        #region FormMethods

        public override bool ForEdit
        {
            get
            {
                return base.ForEdit;
            }
            set
            {
                base.ForEdit = value;
                // Setting ForEdit also changes the window title to the edit or define caption.
                this.Text = value ? "ویرایش امتیاز فروش" : "تعریف امتیاز فروش";
            }
        }

        public OtherProperty MyObject
        {
            get { return _myObject; }
            set
            {
                _myObject = value;
                // Null columns are shown as zero through GetValueOrDefault, so a null Percent
                // appears as "0". A null object instead clears every box and resets the group
                // selector to 0.
                if (value != null)
                {
                    ucGroohAshkhas.SetGroohAshkhas(value.Pro_ID == null ? 0 : (int)value.Pro_ID);
                    PriceAz.Text = value.PriceAz.GetValueOrDefault().ToString(true);
                    PriceEla.Text = value.PriceEla.GetValueOrDefault().ToString(true);
                    Tarikh.Text = value.Tarikh.GetValueOrDefault().ToString();
                    Price.Text = value.Price.GetValueOrDefault().ToString(true);
                    Percent.Text = value.Percent.GetValueOrDefault().ToString();
                }
                else
                {
                    ucGroohAshkhas.SetGroohAshkhas(0);
                    PriceAz.Text = string.Empty;
                    PriceEla.Text = string.Empty;
                    Tarikh.Text = string.Empty;
                    Price.Text = string.Empty;
                    Percent.Text = string.Empty;
                }
            }
        }
        
        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Always true, so Save checks nothing beyond what each sTextBox's ValidationCheck
        /// enforces.
        /// </summary>
        public override bool CheckFormFields()
        {
            return true;
        }

        private void ucToolbar_btnSaveClick(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // In add mode the backing field gets a new object without going through the setter, so
            // the boxes are not refilled. In edit mode the loaded object is changed in place.
            if (!ForEdit)
                _myObject = new OtherProperty();
            // With no group selected, Pro_ID is stored as null, while loading maps a null Pro_ID
            // to group 0.
            MyObject.Pro_ID = ucGroohAshkhas.MyGroohAshkhas == null ? null : (int?)ucGroohAshkhas.MyGroohAshkhas.ID;
            MyObject.PriceAz = PriceAz.DecimalValue;
            MyObject.PriceEla = PriceEla.DecimalValue;
            MyObject.Tarikh = Tarikh.IntegerValue;
            MyObject.Price = Price.DecimalValue;
            MyObject.Percent = Percent.IntegerValue;
            SaleScoringBll bll = new SaleScoringBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = base.GetDb())
            {
                // Add or Update runs inside this transaction. On an exception it is rolled back,
                // the error text is shown, and the form stays open so the user can retry.
                IDbContextTransaction dbTransation = db.Database.BeginTransaction();
                try
                {
                    if (!ForEdit)
                        bll.Add(MyObject, db);
                    else
                        bll.Update(MyObject, db);
                    dbTransation.Commit();
                    base.DialogResult = DialogResult.OK;
                    OkInfoMessage.ShowMessage();
                    this.Close();
                }
                catch (Exception ex)
                {
                    dbTransation.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        private void ucToolbar_btnCloseClick(object sender, EventArgs e)
        {
            // Cancel lets the caller tell a plain close apart from a successful save, which
            // returns OK.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        #endregion

        #region Shortcuts

        private void frmHesabAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts go through PerformClick, so F2 and Escape behave exactly like the
            // toolbar Save and Close buttons.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Close).PerformClick();
        }

        #endregion
    }
}
