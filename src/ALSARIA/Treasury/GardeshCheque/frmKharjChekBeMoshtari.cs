/*
 * Records a received cheque being passed on to a customer or staff account. The caller sets
 * daryaftPardakht_ID before the form loads. For a new entry, the Load handler then reads that
 * receipt and makes the receipt's debtor account MySandoogh. Saving builds a GardesheChek that
 * debits the chosen recipient and credits MySandoogh, and hands it to GardesheChekBll.KharjChek
 * inside one database transaction. After a commit it raises a data event and closes with OK; any
 * failed check, false result or exception leaves the dialog open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Utility;

namespace ALSARIA.Treasury.GardeshCheque
{
    public partial class frmKharjChekBeMoshtari : ALSARIA.Controls.frmBaseNew
    {
        private DaryaftPardakht _EntityDaryaftPardakht;
        /// <summary>
        /// Filled by frmbasic_Load from the receipt's Taf_ID_BedehKar; saving refuses to run while
        /// it is null.
        /// </summary>
        private  Tafsili _MySandoogh;
        /// <summary>
        /// Must be set before the form is shown, because the Load handler reads the receipt with
        /// it; zero blocks saving.
        /// </summary>
        private int _daryaftPardakht_ID;

        public frmKharjChekBeMoshtari()
        {
            InitializeComponent();
          
            var toolbarItems = new List<UserControls.ToolbarButton>();
            toolbarItems.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Save, Click = BtnSaveClick, Shortcut = Keys.F2 });
            toolbarItems.Add(new UserControls.ToolbarButton() { Type = UserControls.ButtonType.Cancel, Click = BtnCancelClick, Shortcut = Keys.Escape });
            ucToolbarProperty1.Init(toolbarItems, true, "");
            
            // Limits the recipient picker to personnel and customer accounts, replacing the list
            // the designer loads from resources.
            ucTafsiliProperty1.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsiliProperty1.NoeHesabTafsiliList.Add(NoeHesab.Personel);
            ucTafsiliProperty1.NoeHesabTafsiliList.Add(NoeHesab.Moshtary);

          
                // The Moin dropdown, with a leading blank entry, is set up only when this system
                // is active and the EBedehkaranHesabeMoin setting reads true; otherwise the
                // control keeps its default setup.
                if (IsActiveSystem(SystemsType.System_BargeCheque_in_ElectricChecks))
                {
                   
                    using (var context = GetDb())
                    {
                        var config = new UserControls_BLL.Models.ucTafsiliPropertyConfig();
                        if (Utility.Types.ToBool(new Configuration_BLL.ConfigurationBll(CurrentUser).GetConfig(Enums.ConfigurationType.EBedehkaranHesabeMoin, context)))
                        {
                            config.ShowDropdownAccountItemMoin = true;
                            config.AccountItemMoinConfig.AddBlankRow = true;
                            config.AccountItemMoinConfig.BlankRowText = "";
                            this.ucTafsiliProperty1.Init(config);
                        }
                    }
                }
        }

       
        public  DaryaftPardakht EntityDaryaftPardakht
        {
            get { return _EntityDaryaftPardakht; }
            set { _EntityDaryaftPardakht = value; }
        }
        public  Tafsili MySandoogh
        {
            get { return _MySandoogh; }
            set { _MySandoogh = value; }
        }
        public int daryaftPardakht_ID
        {
            get { return _daryaftPardakht_ID; }
            set { _daryaftPardakht_ID = value; }
        }
       
        void ucTafsiliProperty1_onTafsiliClick(int Taf_ID, string Taf_Name, bool isFearAzMoshtari)
        {
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void frmBasic_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts click the toolbar buttons, so keyboard saves and cancels go through the
            // same checks; F6 opens the recipient search.
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(UserControls.ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.F6)
            {
                ucTafsiliProperty1.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F10)
            {

            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(UserControls.ButtonType.Cancel).PerformClick();
            }
        }
        private void BtnSaveClick(object sender, EventArgs e)
        {
            // Checks run in this order, and each one stops the save with a message: no recipient,
            // no receipt ID, then no cash box.
            if (ucTafsiliProperty1.MyTafsili == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("مطمئن نیستیم");
                return;
            }
            if (daryaftPardakht_ID == 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("فاکتوری انتخاب نشده است");
                return;
            }
            Static.SettingStatic objSettingStatic = new Static.SettingStatic();
            if (MySandoogh == null)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage("صندوق را مشخص کنید");
                return;
            }

            var bargehDaryaft = new Treasury_BLL.BargehDaryaftBll(UserStatic.CurrentUser);
            // The movement starts in the GardeshChek_EntezarVosol state. It takes its date from
            // the date control and its time from the current clock.
            var entity = new GardesheChek()
            {
                Taf_ID_BedehKar = ucTafsiliProperty1.MyTafsili.ID,
                Taf_ID_BestanKar = MySandoogh.ID,
                Kar_ID = UserStatic.CurrentUser.ID,
                DaryaftPardakht_ID = daryaftPardakht_ID,
                Dom_ID_Vaziat = (short)DomainIndex.GardeshChek_EntezarVosol,
                Sharh = txtSharh.Text.Trim(),
                Tarikh = ucDate1.GetIntegerDate(),
                Saat = PersianNowDate.NowTimeInt()
            }; 
            // A Moin value of zero or less means none was chosen, so the debit item is stored as
            // null rather than 0.
            if (ucTafsiliProperty1.AI_ID_Moin > 0)
            {
                entity.AI_ID_Debit = ucTafsiliProperty1.AI_ID_Moin;
            }
            else
            {
                entity.AI_ID_Debit = null;
            }
            var bll = new Treasury_BLL.GardesheChekBll(UserStatic.CurrentUser);

            using (var context = GetDb())
            using (var transaction = context.Database.BeginTransaction())
            {
                // KharjChek works in this context, so the commit or rollback here decides whether
                // its writes persist. A false return rolls back and shows LastOperationResult; an
                // exception rolls back and shows the exception. Both keep the dialog open.
                try
                {
                    if (bll.KharjChek(entity, context))
                    {
                        transaction.Commit();
                        Changed = true;
                        ALSARIA.Controls.MessageForms.OkInfoMessage.ShowMessage();
                    }
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Reached only after a commit; entity.ID is sent as an edit when ForEdit is set and as
            // an add otherwise.
            DataManager.RaiseDataEvent(Enums.DataManagerType.ChequePardakhtOrDaryaft, ForEdit ?Enums.DataManagerDetailType.EditEntity:Enums.DataManagerDetailType.AddEntity, entity.ID);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmbasic_Load(object sender, EventArgs e)
        {
            LoadSetting();

            // In edit mode neither the date nor MySandoogh is filled here, so saving then depends
            // on the caller having set MySandoogh.
            if (!ForEdit)
            {
                ucDate1.SetIntegerDate(PersianNowDate.NowInt());
                using (var context = GetDb())
                    {
                        var bargehDaryaft = new Treasury_BLL.BargehDaryaftBll(UserStatic.CurrentUser);
                        this.EntityDaryaftPardakht = bargehDaryaft.GetByID(daryaftPardakht_ID,context);
                        // If no receipt is found, MySandoogh keeps whatever value it had, and
                        // saving refuses while it is null.
                        if (EntityDaryaftPardakht != null)
                        {
                            // A receipt with no debtor account is looked up as ID 0.
                            this.MySandoogh = new Common_BLL.HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(EntityDaryaftPardakht.Taf_ID_BedehKar.GetValueOrDefault(), context);
                        } 
                }
            }
        }
        public void LoadSetting()
        {
        }
        private void ucTafsiliProperty1_TafsiliChanged()
        {
        }

        
    }
}
