/*
 * Loads this form's per-user settings and turns them into fields, then starts the form's remaining
 * setup on a background thread. ReadMySetting builds a list of requested setting names with their
 * groups, tags each with the form's name, and fetches the stored values over one short-lived SQL
 * connection. The results fill a name-to-value map, several "1"-means-on flags and a
 * ledger-account record looked up by stored ID. SetControls marks the title as loading and hands
 * further work to Bg_DoWork, with Bg_RunWorkerCompleted running when that finishes.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Entity.Database_Management;
using ALSARIA.Entity.TradeDatabaseModel;
using ALSARIA.Sale;
using ALSARIA.Treasury;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Store.Document;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Trade.Base;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using ALSARIA.Sale_BLL.Bs;
using ALSARIA.UserControls.UC.Buttons;
using HI.Main_And_Logins;
using System.Xml.Serialization;
using ALSARIA.Sale_BLL;
using ALSARIA.Sms;
using ALSARIA.Common_BLL.Customers;
using ALSARIA.Common_BLL.HesabdariTafsili;
using ALSARIA.Common_BLL.JoinViews;
using ALSARIA.Common_BLL.Localities;
using ALSARIA.Common_BLL.Stores;
using ALSARIA.Common_BLL.Goods;
using ALSARIA.Common_BLL.CuG_JoinView;
using ALSARIA.Common_BLL.TafsiliHesabTypes;
using ALSARIA.Common_BLL.Views;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Localities;
using System.Xml.XPath;
namespace ALSARIA.Sale.FactorForoosh
{
    public partial class frmFactorForooshAdd : frmBaseNew
    {
        /// <summary>
        /// Reads the settings before the form relies on them, and fills _MyGeneralParam plus the flag
        /// and account fields that code elsewhere in the class reads.
        /// </summary>
        private void ReadMySetting()
        {
            // Each entry only names a setting and its group; GetUserSetting receives the whole
            // list at once and returns the matching stored settings.
            List<ALSARIA.Common_BLL.Models.SettingParam3Prop> lstSettingParam = new List<ALSARIA.Common_BLL.Models.SettingParam3Prop>();
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectTolid, GroupName = Tags.ProjectTolid });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.WorkflowEmp, GroupName = "گردش کار" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.EprojectId, GroupName = "" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.EprojectAllowZeroCoordinate, GroupName = "e-Project" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.EprojectUserName, GroupName = "e-Project" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.EprojectPass, GroupName = "e-Project" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.EprojectTime, GroupName = "e-Project" });

            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.SaleAutoCalcIncomeOutcome, GroupName = "گردش کار" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectNEGIN, GroupName = "" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.AddFileDriveToFactor, GroupName = "" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ShowGoodsSanadNofreeProperty, GroupName = "" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.SaleShowGoodsImage, GroupName = "" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.SaleFontSize, GroupName = Tags.grpcalc });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectPlomp, GroupName = "گردش کار" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.SaleAutoCalcVaznBarAsaseDaftareKol, GroupName = Tags.grpcalc });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.TakhsisKhaleKharidExitToGood, GroupName = "گردش کار" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectPlomp, GroupName = "گردش کار" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.SaleMasraf, GroupName = "گردش کار" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ConfigFactorForoosh, GroupName = "" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.TakhfifAutoNerkh, GroupName = "گردش کار" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectDana, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectManage, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectDaraMadde, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.CallTransferToOtherCash, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectDaraMaddeAuto, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectDanaPrint, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectManageUsers, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.CallTransferToBank, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.CallTransferDescription, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.CallTransferAutoSanad, GroupName = "valrilix" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.SaleCheckCredit, GroupName = "گردش کار" });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.ProjectCarTrade, GroupName = Tags.ProjectCarTrade });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.CarTradeShasiNo, GroupName = Tags.ProjectCarTrade });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.CarTradePelakNo, GroupName = Tags.ProjectCarTrade });
            lstSettingParam.Add(new ALSARIA.Common_BLL.Models.SettingParam3Prop() { Name = Tags.hamkaransms, GroupName = Tags.grpalert });

            // Entries whose FormName is null or empty are scoped to this form through BargehType_Value,
            // so the lookup reads this form's rows for the current user.
            foreach (var item in lstSettingParam.Where(c => string.IsNullOrEmpty(c.FormName)))
            {
                item.FormName = BargehType_Value;
            }

            var setStatic = new SettingStatic();
            List<ALSARIA.Entity.Setting> lstSetting = null;
            // The connection lives only for the one query; the using block closes it even if
            // GetUserSetting throws.
            using (SqlConnection cnn = GetCnn())
            {
                lstSetting = setStatic.GetUserSetting(lstSettingParam, cnn);
            }
            // A null result is treated as "nothing stored", so the loops and lookups below run
            // over an empty list instead of throwing.
            if (lstSetting == null)
                lstSetting = new List<ALSARIA.Entity.Setting>();

            // The map is rebuilt from scratch on each call, so values from an earlier read never
            // linger; Dictionary.Add throws ArgumentException if the returned list holds the same
            // Name twice.
            _MyGeneralParam = new Dictionary<string, string>();
            foreach (var item in lstSetting)
            {
                _MyGeneralParam.Add(item.Name, item.Value);
            }
            // Each flag changes only when its setting was returned; a missing setting leaves the
            // field at whatever value it already had.
            var vSh = lstSetting.FirstOrDefault(c => c.Name == Tags.ProjectNEGIN);
            // Only the exact string "1" turns the flag on: "1" gives true, while "0", "true" or an
            // empty value give false.
            if (vSh != null) { _projectNegin = vSh.Value == "1"; }

            vSh = lstSetting.FirstOrDefault(c => c.Name == Tags.ProjectPlomp);
            if (vSh != null) { _projectPlomp = vSh.Value == "1"; }

            vSh = lstSetting.FirstOrDefault(c => c.Name == Tags.ProjectManage);
            if (vSh != null) { _projectManage = vSh.Value == "1"; }

            vSh = lstSetting.FirstOrDefault(c => c.Name == Tags.ProjectDana);
            if (vSh != null) { _projectDana = vSh.Value == "1"; }

            vSh = lstSetting.FirstOrDefault(c => c.Name == Tags.SaleAutoCalcVaznBarAsaseDaftareKol);
            if (vSh != null) { _saleAutoCalcVaznBarAsaseDaftareKol = vSh.Value.ToBool(); }
            vSh = lstSetting.FirstOrDefault(c => c.Name == Tags.SaleAutoCalcIncomeOutcome);
            if (vSh != null) { _saleAutoCalcIncomeOutcome = vSh.Value.ToBool(); }
            // The value stored under this name is used as a numeric account ID rather than as an
            // on/off switch.
            vSh = lstSetting.FirstOrDefault(c => c.Name == Tags.hamkaransms);
            if (vSh != null)
            {
                // The account lookup opens its own data context, disposed right after the read,
                // separate from the SQL connection used above.
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The stored text is converted with ToLong and passed to GetByID, and the
                    // record that comes back is kept in _payerTafsili for later use.
                    _payerTafsili = new HesabhayeTafsiliBll(ALSARIA.Static.UserStatic.CurrentUser).GetByID(vSh.Value.ToLong(), db);
                }
            }
        }
        /// <summary>
        /// Returns at once: the heavy work runs on a thread-pool thread in Bg_DoWork, and
        /// Bg_RunWorkerCompleted follows it.
        /// </summary>
        private void SetControls()
        {
            // Appends a loading marker to the current title, so the window shows it is not ready
            // while the background work runs.
            this.Text = Text + " (بارگذاری)";
            BackgroundWorker bg = new BackgroundWorker();
            // Both handlers are attached before RunWorkerAsync, so the completion event cannot
            // fire before anything is listening.
            bg.DoWork += Bg_DoWork;
            bg.RunWorkerCompleted += Bg_RunWorkerCompleted;
            // When started from the UI thread, BackgroundWorker raises RunWorkerCompleted back on
            // that thread, so the completion handler can touch controls; Bg_DoWork runs off the UI
            // thread and must not.
            bg.RunWorkerAsync();
        }
    }
}
