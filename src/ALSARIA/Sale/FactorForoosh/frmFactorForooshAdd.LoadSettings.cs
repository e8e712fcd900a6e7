/*
 * Reads this form's stored user settings from the database, turns them into form state, and starts
 * the form's background loading. LoadSettings builds a list of setting keys, each a name and group
 * taken from the SaleStrings resource table, and gives any key without a form name the form's
 * default. It then asks SettingStatic for the stored values over a short-lived SQL connection. The
 * results fill the settingValues dictionary, and a few chosen entries set boolean flags, ApplyVat
 * and Customer. LoadFormAsync adds to the window title and runs BBh1VqNbvx on a BackgroundWorker,
 * with db71rTkRbL handling completion.
 */
using ResourceStrings;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.PaymentGateway_BLL;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.ViewModel.Factor;
using ALSARIA.Sale_BLL.ViewModel.FactorForooshRequest;
using ALSARIA.Static;
using ALSARIA.Store.Document;
using ALSARIA.Utility;
using ALSARIA.ViewEntity.View;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

namespace ALSARIA.Sale.FactorForoosh;

public partial class frmFactorForooshAdd : frmBaseNew
{
    /// <summary>
    /// Each call replaces settingValues with a new dictionary. A flag, ApplyVat or Customer changes
    /// only when its setting is found, so a missing setting leaves the field's earlier value in
    /// place.
    /// </summary>
    private void LoadSettings()
    {
        // Each key pairs a resource string as Name with one as GroupName. Entries with an empty
        // group carry no grouping. Neither FormName nor Value is set here.
        var settingItems = new List<SettingParam3Prop>
        {
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8524),
                GroupName = SaleStrings.Get(8524)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21058),
                GroupName = SaleStrings.Get(1822)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(1710),
                GroupName = string.Empty!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21128),
                GroupName = SaleStrings.Get(21196)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21218),
                GroupName = SaleStrings.Get(21196)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21280),
                GroupName = SaleStrings.Get(21196)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21350),
                GroupName = SaleStrings.Get(21196)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21402),
                GroupName = SaleStrings.Get(1822)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8488),
                GroupName = string.Empty!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21444),
                GroupName = string.Empty!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21468),
                GroupName = string.Empty!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21488),
                GroupName = string.Empty!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(1934),
                GroupName = SaleStrings.Get(8558)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(2614),
                GroupName = SaleStrings.Get(1822)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8570),
                GroupName = SaleStrings.Get(8558)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8622),
                GroupName = SaleStrings.Get(1822)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(2614),
                GroupName = SaleStrings.Get(1822)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8592),
                GroupName = SaleStrings.Get(1822)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8678),
                GroupName = ""!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8702),
                GroupName = SaleStrings.Get(1822)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(6066),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(6170),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8732),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21516),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8750),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8768),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(8798),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(6434),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21542),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21570),
                GroupName = SaleStrings.Get(2026)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21600),
                GroupName = SaleStrings.Get(1822)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21626),
                GroupName = SaleStrings.Get(21626)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21652),
                GroupName = SaleStrings.Get(21626)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21688),
                GroupName = SaleStrings.Get(21626)!
            },
            new SettingParam3Prop
            {
                Name = SaleStrings.Get(21732),
                GroupName = SaleStrings.Get(21778)!
            }
        };
        // Only keys whose FormName is null or empty get DefaultFormName. A key that already names
        // a form keeps it.
        foreach (var item in settingItems)
            if (string.IsNullOrEmpty(item.FormName))
                item.FormName = DefaultFormName;
        var settingStatic = new SettingStatic();
        List<Setting>? list = null;
        // The connection is disposed as soon as GetUserSetting returns. From here on, only the
        // returned in-memory list is used.
        using (SqlConnection cnn = GetCnn())
        {
            list = settingStatic.GetUserSetting(settingItems, cnn);
        }

        // A null result is treated like an empty one. Then no lookups below match, and every field
        // keeps its earlier value.
        if (list == null) list = new List<Setting>();
        settingValues = new Dictionary<string, string>();
        // Dictionary.Add throws ArgumentException if two returned settings share a Name. This
        // holds even when their FormName differs, because the key is the name alone.
        foreach (Setting item2 in list)
            settingValues.Add(item2.Name!, item2.Value!);
        // This match needs both the name and the form name SaleStrings.Get(20568). A stored
        // setting with the same name under another form is skipped.
        var setting = list.FirstOrDefault(it =>
                              it.Name == SaleStrings.Get(8524) &&
                              it.FormName == SaleStrings.Get(20568));
        // The flag is true only when the stored value exactly equals SaleStrings.Get(644). Any
        // other value, including a different letter case, gives false. The same test sets the next
        // three flags.
        if (setting != null)
            settingFlagOne = setting.Value == SaleStrings.Get(644);
        setting = list.FirstOrDefault(it =>
                      it.Name == SaleStrings.Get(1934) &&
                      it.FormName == SaleStrings.Get(20568));
        if (setting != null)
            settingFlagTwo = setting.Value == SaleStrings.Get(644);
        setting = list.FirstOrDefault(it =>
                      it.Name == SaleStrings.Get(8570) &&
                      it.FormName == SaleStrings.Get(20568));
        if (setting != null)
            settingFlagThree = setting.Value == SaleStrings.Get(644);
        setting = list.FirstOrDefault(it =>
                      it.Name == SaleStrings.Get(8592) &&
                      it.FormName == SaleStrings.Get(20568));
        if (setting != null)
            settingFlagFour = setting.Value == SaleStrings.Get(644);
        // Only this lookup ignores FormName, so the first setting with this name wins, whatever
        // form it belongs to. Its value is read with ToBool rather than compared to a string.
        setting = list.FirstOrDefault(it => it.Name == SaleStrings.Get(8678));
        if (setting != null) settingFlagFive = setting.Value.ToBool();
        // ApplyVat reads a setting stored under the form name SaleStrings.Get(16186), not under
        // the one the flag lookups use.
        setting = list.FirstOrDefault(it =>
                      it.Name == SaleStrings.Get(21402) &&
                      it.FormName == SaleStrings.Get(16186));
        if (setting != null) ApplyVat = setting.Value.ToBool();
        setting = list.FirstOrDefault(it =>
                      it.Name == SaleStrings.Get(6066) &&
                      it.FormName == SaleStrings.Get(20568));
        // The stored value is read as a long id of a HesabhayeTafsiliBll record, fetched for the
        // current user. CurrentUser is assumed to be non-null here.
        if (setting != null)
        {
            // The data context is disposed when the method ends, after GetByID has returned
            // Customer.
            using var hesabdariDbDataContext = GetDb();
            Customer = new HesabhayeTafsiliBll(UserStatic.CurrentUser!).GetByID(
                setting.Value.ToLong(), hesabdariDbDataContext);
        }
    }

    /// <summary>
    /// RunWorkerAsync returns at once, so this method ends before the background work starts or
    /// finishes.
    /// </summary>
    private void LoadFormAsync()
    {
        // The text is appended, not assigned, so calling this again would add it to the title a
        // second time.
        Text += SaleStrings.Get(21788);
        var backgroundWorker = new BackgroundWorker();
        // BBh1VqNbvx runs on a thread-pool thread, so it must not touch controls directly. Because
        // the worker is started from the UI thread, db71rTkRbL is raised back on the UI thread
        // after BBh1VqNbvx finishes.
        backgroundWorker.DoWork += BBh1VqNbvx;
        backgroundWorker.RunWorkerCompleted += db71rTkRbL;
        // Both handlers are attached before the start call, so the completion event cannot be
        // missed.
        backgroundWorker.RunWorkerAsync();
    }
}
