/*
 * Builds an unverified voucher from a stored query template and reports progress through events.
 * CreateVoucher loads the query for sfId and fills in system settings, the selected row IDs and
 * user parameters. It runs the query, then resolves an account for each result row, using default
 * accounts for missing levels. Finally it copies the rows into voucher items. A single progress
 * counter, _newValue, is shared by both loops and reset to zero before each one.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Finance.Coding_BLL.Models;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Finance.VoucherTemplate_BLL;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
namespace ALSARIA.Finance.VoucherHandler_BLL
{
    public class VoucherSettingBll : BLL
    {
        public delegate void delPercent(int p, string s, bool Done);
        public event delPercent PercentChanged;
        /// <summary>
        /// Reports _newValue, not the p argument, and stores the message in _newPercent. Callers
        /// pass _newValue, so the two agree. Nothing is raised when no handler is attached.
        /// </summary>
        private void Call_PercentChanged(int p, string s, bool Done)
        {
            if (PercentChanged != null)
            {
                _newPercent = s;
                PercentChanged(_newValue, _newPercent, Done);
            }
        }
        public delegate void delSetMaxValue(int p);
        public event delSetMaxValue MaxValueChanged;
        private void Call_MaxValueChanged(int p)
        {
            if (MaxValueChanged != null)
            {
                MaxValueChanged(p);
            }
        }
        public delegate void delVocherTemplateOutputModelView(List<VocherTemplateOutputModelView> l);
        public event delVocherTemplateOutputModelView VocherTemplateOutputModelViewChanged;
        /// <summary>
        /// Receives the row list before accounts are resolved. Because the same list object is
        /// later filled in place and returned, a listener that keeps it will see those later
        /// changes.
        /// </summary>
        protected void Call_VocherTemplateOutputModelViewChanged(List<VocherTemplateOutputModelView> l)
        {
            if (VocherTemplateOutputModelViewChanged != null)
            {
                VocherTemplateOutputModelViewChanged(l);
            }
        }
        public VoucherSettingBll(CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>
        /// Counts rows processed in the current phase and is reported to PercentChanged. After each
        /// loop it ends equal to the row count.
        /// </summary>
        private int _newValue { get; set; }
        private string _newPercent { get; set; }
        #region CreateVoucher
        public async Task<(Voucher, List<VocherTemplateOutputModelView>)> CreateVoucher(int sfId, VocuherSettingParams setting, Dictionary<string, string> lstUserParameter, HesabdariDBDataContext db)
        {
            // The same configuration is used to fill system parameters into the query and to
            // create accounts for each row.
            CodingConfigurationView config = new CodingConfigBll(CurrentUser).GetConfig(db);
            AccountDefaultBll accountDefaultBll = new AccountDefaultBll(CurrentUser);

            SanadFormatBll sanadFormatBll = new SanadFormatBll(CurrentUser);
            string query = "";
            query = sanadFormatBll.GetQuery(sfId, db);
            query = sanadFormatBll.SetSystemConfigParams(query, config, db);
            // The StartCondition marker is replaced by the selected IDs joined with AndCondition;
            // for example, IDs 5 and 9 become "5", AndCondition, "9". An empty list inserts an
            // empty string.
            query = query.Replace(Syntax.StartCondition,
                                  string.Join(Syntax.AndCondition,
                                  setting.LstVocuherSettingInfo.Select(x => x.ID.ToString()).ToArray())) + Environment.NewLine;
            // Each token built as StartUserParam + key + EndUserParam is replaced by its value,
            // one dictionary entry at a time.
            foreach (var item in lstUserParameter)
            {
                query = query.Replace(Syntax.StartUserParam + item.Key + Syntax.EndUserParam, item.Value);
            }
            List<VocherTemplateOutputModelView> lstVocherTemplateOutputModelView = new List<VocherTemplateOutputModelView>();
            lstVocherTemplateOutputModelView = sanadFormatBll.ExecQuery(query, db);
            // A null result becomes an empty list, so the events and loops still run. The voucher
            // is then returned with no items.
            if (lstVocherTemplateOutputModelView == null)
            {
                lstVocherTemplateOutputModelView = new List<VocherTemplateOutputModelView>();
            }
            Call_VocherTemplateOutputModelViewChanged(lstVocherTemplateOutputModelView);
            AccountBll accountBll = new AccountBll(CurrentUser);
            // The maximum equals the row count because each loop advances the counter once per
            // row.
            Call_MaxValueChanged(lstVocherTemplateOutputModelView.Count);
            _newValue = 0;

            int serialNo = 0;
            foreach (VocherTemplateOutputModelView i in lstVocherTemplateOutputModelView)
            {
                _newValue++;
                Call_PercentChanged(_newValue, Syntax.VoucherItem + i.Acc_Code, false);
                // Yields briefly so progress handlers can process each update, at a cost of about
                // a millisecond per delay.
                await Task.Delay(1);
                // Serial numbers start at 1, follow query row order and are carried onto the
                // voucher items.
                serialNo = serialNo + 1;
                i.SerialNo = serialNo;
                string kolCode1 = accountBll.GetKol_Code(i.Acc_Code);
                Call_PercentChanged(_newValue, Syntax.Account + kolCode1, false);
                List<AllStateOfAccountView> alsao1 = accountBll.GetAllStateOfAccount(kolCode1, db);

                await Task.Delay(1);
                AccountView av = null;
                Call_PercentChanged(_newValue, Syntax.Account + i.Acc_Code, false);

                // The created or found account's six level IDs, code and title overwrite the row's
                // own values.
                av = accountBll.CreateAccount(i, config, CurrentUser.FinanceCodingLevelCount, db);

                i.AI_ID_Kol = av.Level1;
                i.AI_ID_Moin = av.Level2;
                i.AI_ID_Taf1 = av.Level3;
                i.AI_ID_Taf2 = av.Level4;
                i.AI_ID_Taf3 = av.Level5;
                i.AI_ID_Taf4 = av.Level6;
                i.Acc_Code = av.Acc_Code;
                i.Acc_Title = av.Acc_Title;
                // A zero level ID counts as unset and is replaced by the matching default account.
                // The first level (Kol) has no default.
                if (i.AI_ID_Moin == 0)
                {
                    i.AI_ID_Moin = accountDefaultBll.DefaultMoin.AI_ID;
                }

                if (i.AI_ID_Taf1 == 0)
                {
                    i.AI_ID_Taf1 = accountDefaultBll.DefaultTaf1.AI_ID;

                }
                if (i.AI_ID_Taf2 == 0)
                {
                    i.AI_ID_Taf2 = accountDefaultBll.DefaultTaf2.AI_ID;
                }
                if (i.AI_ID_Taf3 == 0)
                {
                    i.AI_ID_Taf3 = accountDefaultBll.DefaultTaf3.AI_ID;
                }
                if (i.AI_ID_Taf4 == 0)
                {
                    i.AI_ID_Taf4 = accountDefaultBll.DefaultTaf4.AI_ID;
                }
            }

            Voucher v = new Voucher();
            v.FC_ID = setting.FcId;
            v.Pro_ID_VahedMali = setting.OrgId;
            v.Tarikh = PersianNowDate.IsValidDate(setting.VoucherDate) ?
                       setting.VoucherDate : PersianNowDate.NowInt();
            // Any time of zero or less falls back to the current time. A positive time is used
            // without further checks.
            v.Saat = setting.VoucherTime > 0 ?
                       setting.VoucherTime : PersianNowDate.NowTimeInt();
            v.Dom_ID_Marja = (int)setting.Marja;
            v.Dom_ID_Noe = (int)setting.NoeSanad;
            // Every voucher built here starts in the Unverified state.
            v.Dom_ID_Vaziat = (int)Enums.VoucherState.Unverified;
            _newValue = 0;
            Call_PercentChanged(_newValue, Syntax.RunInSanad, false);
            v.VoucherItems = new List<VoucherItem>();
            VoucherItem vi = null;
            foreach (VocherTemplateOutputModelView i in lstVocherTemplateOutputModelView)
            {
                _newValue++;
                Call_PercentChanged(_newValue, Syntax.InsertVoucherItem + _newValue, false);
                vi = new VoucherItem();
                vi.SerialNo = i.SerialNo;
                vi.Title = i.Vi_Title;
                vi.Debit = i.Debit;
                vi.Credit = i.Credit;
                vi.Refrence_ID = i.Refrence_ID;
                vi.Dom_ID_Marja = i.Dom_ID_Marja;
                vi.AI_ID_Kol = i.AI_ID_Kol;
                // Defaults were already applied in the first loop, so a level is skipped here only
                // when its default AI_ID is also zero. In that case the item's field is left
                // unassigned.
                if (i.AI_ID_Moin != 0)
                {
                    vi.AI_ID_Moin = i.AI_ID_Moin;
                }
                if (i.AI_ID_Taf1 != 0)
                {
                    vi.AI_ID_Taf1 = i.AI_ID_Taf1;
                }
                if (i.AI_ID_Taf2 != 0)
                {
                    vi.AI_ID_Taf2 = i.AI_ID_Taf2;
                }
                if (i.AI_ID_Taf3 != 0)
                {
                    vi.AI_ID_Taf3 = i.AI_ID_Taf3;
                }
                if (i.AI_ID_Taf4 != 0)
                {
                    vi.AI_ID_Taf4 = i.AI_ID_Taf4;
                }
                vi.Acc_Code = i.Acc_Code;
                vi.Acc_Title = i.Acc_Title;
                v.VoucherItems.Add(vi);

            }
            // Done = true marks completion, and _newValue equals the row count at this point.
            Call_PercentChanged(_newValue, Syntax.ComplateLoad, true);

            // Returns the voucher together with the same row list, now filled with serial numbers,
            // level IDs, codes and titles.
            return (v, lstVocherTemplateOutputModelView);
        }
        #endregion CreateVoucher
    }
}
