/*
 * Hosts a Stimulsoft report designer in a dialog so the user can edit a report template, then
 * stores that template as a binary attachment in the database. A constructor either builds a
 * report from one business object (a data list plus a name) or loads a stored template by
 * attachment id. ProcessParams then regenerates the report when nothing was loaded, fills the sent
 * data-source combo and the parameter grid, and lists the report variables. Two tabs compare
 * report contents with what the caller sent: business-object columns against the properties of a
 * sent type, and report variables against parameters merged with defaults from ReportConfig. Save
 * writes the report to a per-instance .mrt file, reads the bytes back and adds or updates the
 * attachment inside a transaction.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using MessageForms = ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using Stimulsoft.Report.Dictionary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace ALSARIA.ReportGenerator;
public class FrmReportDesignerStimul : frmBaseView
{
    /// <summary>
    /// True only when a stored attachment was found for the id. It makes ProcessParams keep the
    /// loaded report instead of regenerating one, and makes Btn_Save_Click call Update instead of
    /// Add.
    /// </summary>
    public bool ForEdit { get;set; }
    /// <summary>
    /// Setting this swaps what the designer shows. With null, the current _Report is shown, and one
    /// is created if none exists. With a value, its bytes are loaded into the existing _Report. A
    /// load exception is swallowed, so a template that cannot be read opens as whatever _Report
    /// already held.
    /// </summary>
    public AttachmentImag? MyObject
    {
        get => _MyObject;
        set
        {
            _MyObject = value;
            if (value == null)
            {
                if (_Report == null)
                {
                    _Report = new Stimulsoft.Report.StiReport();
                }
                _Designer.Report = _Report;
            }
            else
            {
                try
                {
                    // Value is read as the bytes of a saved report template and wrapped in a
                    // stream for StiReport.Load.
                    var output = new MemoryStream(value.Value.ToArray());
                    _Report.Load(output);
                    _Designer.Report = _Report;
                }
                catch (Exception)
                {
                    _Designer.Report = _Report;
                }
            }
        }
    }
    private AttachmentImag? _MyObject;
    /// <summary>
    /// Attachment id passed to the id constructor, or 0 from the data-list constructor. It becomes
    /// ATT_ID when a new attachment is first saved.
    /// </summary>
    private int FormTypeId = 0;
    /// <summary>
    /// Replaced in IntializeGridView by a GUID-named .mrt path under MyReport. Both synchronize
    /// buttons and Btn_Save_Click write the report to this file.
    /// </summary>
    private string FilePath = "";
    private Stimulsoft.Report.StiReport? _Report ;
    /// <summary>
    /// Names of the report's variables and SQL-source parameters, rebuilt from scratch by
    /// SetVariable. Btn_Click1 and Btn_Click2 use it for their duplicate checks.
    /// </summary>
    List<KeyValue>? VariablesList = null;
    private ReportSettingModelView? Setting;
    /// <summary>
    /// Sent data-source entries from ReportConfig.LoadSendedDictioaries, bound to cmbDSN. An
    /// entry's Value is matched against a detail's DataSourceName in cmbDSN_SelectedIndexChanged.
    /// </summary>
    List<KeyValue>? ConnDictioareis = null;
    /// <summary>
    /// Name and CLR type name of each property of the selected sent type. This is the reference set
    /// that Btn_Click synchronizes the business object against, and AddColumn reads column types
    /// from it.
    /// </summary>
    private List<ReportMainStructure> ColumnsList = new List<ReportMainStructure>();
    /// <summary>
    /// One entry per business object in the report, keyed by its position as a string ("0", "1",
    /// ...). The cmbConnects selected value is converted with Types.ToInt and used as an index into
    /// BusinessObjects.
    /// </summary>
    private List<KeyValue> DictionaryModel = new List<KeyValue>();
    private Stimulsoft.Report.Design.StiDesignerControl _Designer;
    /// <summary>
    /// Columns currently defined on the business object chosen in cmbConnects. Rebuilt whenever
    /// cmbConnect_SelectedIndexChanged runs.
    /// </summary>
    private List<KeyValue>? SendedColumns;

    /// <summary>
    /// Builds a Setting with a single detail for lstData. ForEdit stays false, so ProcessParams
    /// regenerates the report and registers the list as a business object. The grids and the
    /// designer control must exist before ProcessParams runs, because it binds grids and reads
    /// _Designer.Report.
    /// </summary>
    public FrmReportDesignerStimul(System.Collections.IEnumerable lstData, string dataSourceName)
    {
        InitializeComponent();
        FormTypeId = 0;
        FilePath = "";
        VariablesList = null;
        ConnDictioareis = null;
        ColumnsList = new List<ReportMainStructure>();
        DictionaryModel = new List<KeyValue>();
        //اولیه سازی داده ها
        //-------------------------------------------
        var rsm = new ReportSettingModelView()
        {
            Details = new List<ReportSettingDetailModelView> () {
                 new ReportSettingDetailModelView()
                            {
                                DataSourceName=dataSourceName,
                                LstData = lstData
                            }
            }
        };
        IntializeGridView();
        InitializeDesinger();
        Setting = rsm;
        ProcessParams();
    }

    /// <summary>
    /// Passes a null setting, which ProcessParams replaces with an empty model, so only default
    /// parameters will be listed.
    /// </summary>
    public FrmReportDesignerStimul(int attId) : this(attId, null!)
    {
    }

    /// <summary>
    /// Loads the attachment for attId when attId is above zero. Otherwise the designer shows an
    /// empty report; ProcessParams then regenerates it from setting when one is given.
    /// </summary>
    public FrmReportDesignerStimul(int attId, ReportSettingModelView? setting)
    {
        InitializeComponent();
        FormTypeId = 0;
        FilePath = "";
        VariablesList = null;
        ConnDictioareis = null;
        ColumnsList = new List<ReportMainStructure>();
        DictionaryModel = new List<KeyValue>();


        IntializeGridView();

        FormTypeId = attId;
        InitializeDesinger();
        //اولیه سازی داده ها
        //-------------------------------------------
        _Report = new Stimulsoft.Report.StiReport();
        var bllService = new AttachmentImageBll(AttachmentType.فیلدهای_گزارش, UserStatic.CurrentUser);
        if (attId > 0)
        {
            using (var db = GetDb())
            {
                // The transaction only wraps a read and is rolled back in both paths, so loading
                // writes nothing.
                var trans = db.Database.BeginTransaction();
                try
                {
                    MyObject = bllService.GetByAtt_ID(attId, db);
                    trans.Rollback();
                    // When no attachment exists for the id, ForEdit stays false and ProcessParams
                    // builds a fresh report from the setting instead.
                    ForEdit = MyObject != null;
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(bllService.LastOperationResult.FarsiMessage + Environment.NewLine + ex.Message);
                    // An early return skips assigning Setting and skips ProcessParams. The combos
                    // and grids stay empty, and Setting stays null.
                    return;
                }
            }
        }
        //-------------------------------------------
        else
        {
            MyObject = null;
        }
        //-------------------------------------------
        Setting = setting;
        ProcessParams();
    }

    /// <summary>
    /// RegenerateReport runs first when not editing, so the rest of this method sees the final
    /// report; a null Setting there yields an empty report. A null Setting is then replaced by an
    /// empty model so later handlers can read it. SetVariable runs last and reads whichever report
    /// the designer ended up with.
    /// </summary>
    private void ProcessParams()
    {
        if (!ForEdit)
        {

            RegenerateReport(Setting);
        }

        //----------------------------------------------------------
        if (Setting != null)
        {
            //----------------------------------------------------------

            if (Setting.Details != null)
            {

                SetConDict(Setting);
            }

            if (Setting.LstParam != null)
            {
                // Only filled when the caller supplied LstParam, even though GetParamList would
                // also add the default parameters.
                grdParameters.DataSource = GetParamList();
            }
            //----------------------------------------------------------
        }
        else
        {
            Setting = new ReportSettingModelView();
        }


        SetVariable();


    }





    /// <summary>
    /// Copies Setting.LstParam into KeyValue pairs, then appends each default parameter whose key
    /// is not already present, so caller values win. Example: LstParam {A:1} and defaults {A:9,
    /// B:2} give [A:1, B:2]. A null Setting or LstParam is replaced by an empty one, so this call
    /// also changes Setting.
    /// </summary>
    private List<KeyValue> GetParamList()
    {
        Setting ??= new ReportSettingModelView();
        if (Setting.LstParam == null)
            Setting.LstParam = new Dictionary<string, object>();

        var paramList = Setting
            .LstParam
            .Select(x => new KeyValue()
            {
                Key = x.Key,
                Value = x.Value
            }).ToList();
        //******************************اضافه کردن پارامترهای پیش فرض******************
        var configReport = new ReportConfig();
        List<ALSARIA.ReportGenerator_BLL.Models.ReportParameterModelView> defParams = null;
        using (var db = GetDb())
        {
            defParams = configReport.GetDefaultParams(db);
        }
        foreach (var param in defParams)
        {
            if (!paramList.Any(x => x.Key == param.Key))
            {
                paramList.Add(new KeyValue()
                {
                    Key = param.Key,
                    Value = param.Value
                });
            }
        }
        //******************************اضافه کردن پارامترهای پیش فرض******************
        return paramList;
    }
    //تکمیل متغیر های استفاده شده در گزارش
    private void SetVariable()
    {
        // Starts a new list each call, so entries removed from the report disappear from
        // VariablesList. A variable with no Type gets an empty type name.
        VariablesList = new List<KeyValue>();
        var report = _Designer.Report;

        //روی متغیر های تعریف شده در گزارش دوره می زنیم
        foreach (StiVariable item in report.Dictionary.Variables)
        {
            VariablesList.Add(new KeyValue()
            {
                Key = item.Name,
                Value = item.Type == null ? "" : item.Type.Name
            });
        }
        //ممکن است در منابع استفاده شده هم از متغیرهایی استفاده شده باشد
        //آن ها را هم بدست می آوریم
        foreach (Stimulsoft.Report.Dictionary.StiDataSource dataSource in report
            .Dictionary
            .DataSources)
        {
            // Only SQL sources carry parameters here; other data source kinds are skipped. Their
            // parameters are listed as System.String unless a variable of the same name already
            // exists.
            var item = dataSource as Stimulsoft.Report.Dictionary.StiSqlSource;
            if (item != null)
            {
                foreach (StiDataParameter param in item.Parameters)
                {
                    if (!VariablesList.Any(x => x.Key == param.Name))
                    {
                        VariablesList.Add(new KeyValue() { Key = param.Name, Value = "System.String" });
                    }
                }
            }

        }

        // A copy is bound, so the grid changes only when SetVariable runs again.
        grdVariables.DataSource = VariablesList.ToList();





    }

    private void SetConDict(ReportSettingModelView setting)
    {
        var reportDesignerService = new ReportConfig();
        // The result is materialized into ConnDictioareis, and a separate copy is bound to cmbDSN.
        ConnDictioareis = reportDesignerService.LoadSendedDictioaries(setting).ToList();

        cmbDSN.DataSource = ConnDictioareis.ToList();
    }

    private void IntializeGridView()
    {
        // The F2 and Esc shortcuts route to save and cancel through the shared toolbar control.
        var buttons = new List<ToolbarButton>();
        buttons.Add(new ToolbarButton()
        {
            Type = ButtonType.Save,
            Click = Btn_Save_Click,
            Shortcut = "F2"
        });
        buttons.Add(new ToolbarButton()
        {
            Type = ButtonType.Cancel,
            Click = Btn_Cancel_Click,
            Shortcut = "Esc"
        });
        ucToolbar.Init(buttons, false, "");
        //----------------------------------------------------------
        var gridList = new List<IntializeGrid>();
        //----------------------------------------------------------
        gridList.Add(new IntializeGrid()
        {
            NameEnglishCol = "ColumnName",
            NameFarsiCol = "نام ستون",
            Width = 100
        });
        gridList.Add(new IntializeGrid()
        {
            NameEnglishCol = "ColumnType",
            NameFarsiCol = "نوع داده",
            Width = 100
        });
        // The column grid shows ReportMainStructure rows (ColumnName and ColumnType). The other
        // three grids show KeyValue rows through StrHeader and StrBody.
        grdTableColumns.Initialize(gridList);
        //----------------------------------------------------------
        gridList = new List<IntializeGrid>();
        gridList.Add(new IntializeGrid()
        {
            NameEnglishCol = "StrHeader",
            NameFarsiCol = "نام ستون",
            Width = 100
        });
        gridList.Add(new IntializeGrid()
        {
            NameEnglishCol = "StrBody",
            NameFarsiCol = "نوع داده",
            Width = 100
        });
        grdSendedDictionary.Initialize(gridList);
        //----------------------------------------------------------
        gridList = new List<IntializeGrid>();
        gridList.Add(new IntializeGrid()
        {
            NameEnglishCol = "StrHeader",
            NameFarsiCol = "نام ستون",
            Width = 100
        });
        gridList.Add(new IntializeGrid()
        {
            NameEnglishCol = "StrBody",
            NameFarsiCol = "نوع داده",
            Width = 100
        });
        grdVariables.Initialize(gridList);
        //----------------------------------------------------------
        gridList = new List<IntializeGrid>();
        gridList.Add(new IntializeGrid()
        {
            NameEnglishCol = "StrHeader",
            NameFarsiCol = "نام ستون",
            Width = 100
        });
        gridList.Add(new IntializeGrid()
        {
            NameEnglishCol = "StrBody",
            NameFarsiCol = "مقدار",
            Width = 100
        });
        grdParameters.Initialize(gridList);
        //----------------------------------------------------------

        ToolStripButton btn = new ToolStripButton();
        btn.Image = Resource.Images.Png(ImageType.B24_SaveOneLastTasktrack);
        btn.ImageAlign = ContentAlignment.MiddleCenter;
        btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btn.AutoSize = false;
        btn.Text = "ثبت متغیر";
        btn.Click += Button1_Click;
        tlsVariables.Items.Add(btn);
        //-----------
        btn = new ToolStripButton();
        btn.Image = Resource.Images.Png(ImageType.B24_Build);
        btn.ImageAlign = ContentAlignment.MiddleCenter;
        btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btn.AutoSize = false;
        btn.Text = "همگام سازی";
        btn.Click += Btn_Click;
        tlsVariables.Items.Add(btn);

        //دکمه های پارامترها
        //-----------
        btn = new ToolStripButton();
        btn.Image = Resource.Images.Png(ImageType.B24_SaveOneLastTasktrack);
        btn.ImageAlign = ContentAlignment.MiddleCenter;
        btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btn.AutoSize = false;
        btn.Text = "پیش فرض";
        btn.Click += Btn_Click1;
        tlsDicParameters.Items.Add(btn);
        //-----------
        btn = new ToolStripButton();
        btn.Image = Resource.Images.Png(ImageType.B24_Build);
        btn.ImageAlign = ContentAlignment.MiddleCenter;
        btn.DisplayStyle = ToolStripItemDisplayStyle.Image;
        btn.AutoSize = false;
        btn.Text = "همگام سازی";
        btn.Click += Btn_Click2;
        tlsDicParameters.Items.Add(btn);



        // Every instance empties the MyReport folder before choosing its own file. A file that
        // cannot be deleted is left in place silently.
        FilePath = Path.Combine(Application.StartupPath, "MyReport");
        //حذف تمام فایل های درون مسیر استارتاپ
        if (!Directory.Exists(FilePath))
        {
            Directory.CreateDirectory(FilePath);
        }
        var files = Directory.GetFiles(FilePath);
        foreach (var f in files)
        {
            try
            {
                File.Delete(f);
            }
            catch
            {

            }
        }
        FilePath = Path.Combine(Application.StartupPath, "MyReport", Guid.NewGuid().ToString() + ".mrt");//هربار فایل جدید لود می کنیم دیگه نیازی به ری فرش نیست
    }
    //اضافه کردن ستون انتخاب شده به منبع داده گزارش
    private void Button1_Click(object sender, EventArgs e)
    {
        // Adds the column selected in grdTableColumns to the business object chosen in
        // cmbConnects. It does nothing without a report or a combo selection.
        if (_Designer.Report == null)

            return;

        if (cmbConnects.SelectedValue == null)
            return;

        // CurrentRow returns the bound row object, which is a ReportMainStructure because the grid
        // is bound to ColumnsList.
        var selected = (ReportMainStructure)grdTableColumns.CurrentRow();
        if (selected == null)
        {
            OkErrorMessage.ShowMessage("سطری برای افزودن انتخاب کنید");
            return;
        }
        // The duplicate check is case-sensitive, because it uses Equals on the column names.
        if (SendedColumns.Any(o => o.Key.Equals(selected.ColumnName)))
        {
            OkErrorMessage.ShowMessage("سطری که انتخاب کرده اید قبلا افزوده شده است");
            return;
        }
        AddColumn(selected.ColumnName);
        // Refreshes SendedColumns and its grid; AddColumn has already done the same once.
        cmbConnect_SelectedIndexChanged(null!, null!);
    }

    //همگام سازی ستون های منبع داده گزارش با ستون های ارسالی
    private void Btn_Click(object sender, EventArgs e)
    {
        // Makes the business object chosen in cmbConnects match ColumnsList, then saves to
        // FilePath. Example: ColumnsList {Id, Name} and SendedColumns {Id, Old} add Name and
        // remove Old. Both combos must show the same text, which ties the report object to the
        // sent source of the same display name.
        if (_Designer.Report == null)

            return;
        if (cmbConnects.DataSource == null)
        {
            return;
        }
        if (cmbDSN.DataSource == null)
        {
            return;
        }
        if (cmbConnects.Text != cmbDSN.Text)
        {

            OkErrorMessage.ShowMessage("لطفا همگام سازی کانکشن های موجود در گزارش را انجام دهید");
            return;
        }
        if (MessageForms.YesNoMessage.ShowMessage() != DialogResult.Yes)
        {
            return;
        }
        // With no column list yet, every ColumnsList entry is treated as new and added.
        if (SendedColumns == null)
            SendedColumns = new List<KeyValue>();
        //انتخاب ستون هایی که جدید اضافه شده اند
        foreach (ReportMainStructure item in ColumnsList)
        {
            // AddColumn rebuilds SendedColumns after each add, so the removal pass below also sees
            // the new columns. They are in ColumnsList, so they are kept.
            var sendedDictionary = SendedColumns.FirstOrDefault(o => o.Key.Equals(item.ColumnName));
            if (sendedDictionary == null)
            {
                //ستون هایی که جدید هستند و در لیست موجود نیستند را اضافه می کنیم
                AddColumn(item.ColumnName);
            }
        }
        //انتخاب ستون هایی که قبلا اضافه شده اند ولی الان ارسال نشده اند
        //اینها رو پاک کنیم

        List<string> columnsDeleteList = new List<string>();
        foreach (var item in SendedColumns)
        {
            var sendedDictionary = ColumnsList.FirstOrDefault(o => o.ColumnName.Equals(item.Key));
            if (sendedDictionary == null)
            {
                columnsDeleteList.Add(item.Key);
            }
        }

        foreach (var columnName in columnsDeleteList)
        {
            // Locates the business object by the same index rule as AddColumn, finds the column by
            // name and removes it from that object's Columns.
            var column = _Designer.Report
                .Dictionary
                .BusinessObjects[Types.ToInt(cmbConnects.SelectedValue)]
                .Columns.FindByName(columnName);

            _Designer.Report
            .Dictionary
            .BusinessObjects[Types.ToInt(cmbConnects.SelectedValue)]
            .Columns.Remove(column);
        }

        cmbConnect_SelectedIndexChanged(null!, null!);
        // Only writes the local .mrt file; the database changes only in Btn_Save_Click.
        _Designer.Report.Save(FilePath);
        MessageForms.OkMessage.ShowMessage("ذخیره گزارش برای استفاده در روال های دیگر برنامه");
    }



    //اضافه کردن پارامتر انتخاب شده به متغیرهای گزارش
    private void Btn_Click1(object sender, EventArgs e)
    {
        // Adds the parameter selected in grdParameters as a report variable.
        if (_Designer.Report == null)
            return;

        var selected = (KeyValue)grdParameters.CurrentRow();
        if (selected == null)
        {
            OkErrorMessage.ShowMessage("سطری برای افزودن انتخاب کنید");
            return;
        }
        // Keys starting with ">>" are never turned into variables, here or in Btn_Click2.
        if (selected.Key.StartsWith(">>"))
        {
            OkErrorMessage.ShowMessage("این پارامتر قابل افزودن به متغیرها نیست");
            return;
        }
        if (VariablesList.Any(o => o.Key.Equals(selected.Key)))
        {
            OkErrorMessage.ShowMessage("ستونی که انتخاب کرده اید در گزارش استفاده شده است");
            return;
        }
        AddVariable(selected.Key);
    }

    /// <summary>
    /// Creates an untyped variable whose Name and Key are both the parameter name. After
    /// synchronizing and updating the designer, SetVariable rebuilds VariablesList, so later
    /// duplicate checks see the new variable.
    /// </summary>
    private void AddVariable(string name)
    {
        var variable = new StiVariable();
        variable.Name = name;
        variable.Key = name;
        _Designer.Report.Dictionary.Variables.Add(variable);
        _Designer.Report.Dictionary.Synchronize();
        _Designer.Update();
        SetVariable();
    }

    /// <summary>
    /// Picks the column type by a case-insensitive match on the CLR type name stored in
    /// ColumnsList. Int32 maps to int, Int64 and Int16 both map to long, and Decimal, Double,
    /// Single and Boolean map to their own types. Anything else becomes string, including names
    /// absent from ColumnsList. Example: "Int16" gives typeof(long), and a nullable int property,
    /// whose type name is "Nullable`1", gives typeof(string).
    /// </summary>
    private void AddColumn(string columnName)
    {
        var columns = new StiDataColumn();
        columns.Name = columnName;
        columns.NameInSource = columnName;
        var cl = ColumnsList.FirstOrDefault(o => o.ColumnName == columnName);
        if (cl == null)
        {
            columns.Type = typeof(string);
        }
        else
        {
            if (cl.ColumnType.ToLower() == nameof(Int32).ToLower())
            {
                columns.Type = typeof(int);
            }
            else if (cl.ColumnType.ToLower() == nameof(Int64).ToLower() || cl.ColumnType.ToLower() == nameof(Int16).ToLower())
            {
                columns.Type = typeof(long);
            }
            else if (cl.ColumnType.ToLower() == nameof(Decimal).ToLower())
            {
                columns.Type = typeof(decimal);
            }
            else if (cl.ColumnType.ToLower() == nameof(Double).ToLower())
            {
                columns.Type = typeof(double);
            }
            else if (cl.ColumnType.ToLower() == nameof(Single).ToLower())
            {
                columns.Type = typeof(float);
            }
            else if (cl.ColumnType.ToLower() == nameof(Boolean).ToLower())
            {
                columns.Type = typeof(bool);
            }
            else
            {
                columns.Type = typeof(string);
            }
        }

        // The target business object is chosen by the index converted from
        // cmbConnects.SelectedValue.
        _Designer.Report.Dictionary.BusinessObjects[Types.ToInt(cmbConnects.SelectedValue)].Columns.Add(columns);
        _Designer.Update();
        cmbConnect_SelectedIndexChanged(null!, null!);
    }

    //همگام سازی متغیر های گزارش با پارامترها
    private void Btn_Click2(object sender, EventArgs e)
    {
        if (_Designer.Report == null)
            return;

        if (MessageForms.YesNoMessage.ShowMessage() != DialogResult.Yes)
        {
            return;
        }

        if (VariablesList == null)
            VariablesList = new List<KeyValue>();
        var paramList = GetParamList();
        //انتخاب پارامترهایی که جدید اضافه شده اند
        foreach (var item in paramList)
        {
            if (item.Key.StartsWith(">>"))
            {
                continue;
            }
            var variable = VariablesList.FirstOrDefault(o => o.Key.Equals(item.Key));
            if (variable == null)
            {
                // AddVariable replaces VariablesList through SetVariable. The loop walks
                // paramList, so it is unaffected, and the next lookup sees the refreshed list.
                AddVariable(item.Key);
            }
        }
        //انتخاب متغیر هایی که قبلا اضافه شده اند ولی الان در پارامترها نیستند
        //اینها رو پاک کنیم
        List<string> variablesDeleteList = new List<string>();
        // SQL-source parameters listed by SetVariable are part of VariablesList, so they also end
        // up in the delete list when no parameter matches them.
        foreach (var item in VariablesList)
        {
            if (item.Key.StartsWith(">>"))
            {
                continue;
            }
            var param = paramList.FirstOrDefault(o => o.Key.Equals(item.Key));
            if (param == null)
            {
                variablesDeleteList.Add(item.Key);
            }
        }
        // Empty or whitespace-only names are dropped before anything is removed from the
        // dictionary.
        variablesDeleteList = variablesDeleteList.Where(x => x.Trim().Length > 0).ToList();
        foreach (var item in variablesDeleteList)
        {
            _Designer.Report.Dictionary.Variables.Remove(item);
        }

        //تغییر داده های استفاده شده در صفحه
        SetVariable();
        _Designer.Report.Save(FilePath);
        MessageForms.OkMessage.ShowMessage("ذخیره گزارش برای استفاده در روال های دیگر برنامه");
    }

    /// <summary>
    /// Creates a new designer control and docks it into the first tab. Each constructor calls this
    /// before any code reads _Designer.Report.
    /// </summary>
    private void InitializeDesinger()
    {
        //اولیه کردن منبع داده در دیزاینر
        //----------------------------------------------------
        _Designer = new Stimulsoft.Report.Design.StiDesignerControl();
        _Designer.Dock = DockStyle.Fill;
        if (!tabPage1.Controls.Contains(_Designer))
            tabPage1.Controls.Add(_Designer);
    }

    /// <summary>
    /// Lists the report's business objects in cmbConnects, keyed by their position. It runs on Load
    /// and on the refresh button, so objects added later in the designer appear only after a
    /// refresh.
    /// </summary>
    private void loadAllData()
    {
        DictionaryModel = new List<KeyValue>();
        if (_Designer.Report == null)
        {
            cmbConnects.DataSource = DictionaryModel.ToList();
            return;
        }
        //current report
        Stimulsoft.Report.Dictionary.StiBusinessObjectsCollection collection = _Designer.Report.Dictionary.BusinessObjects;
        int key = 0;
        foreach (Stimulsoft.Report.Dictionary.StiBusinessObject itrBusinessObject in collection.Cast<Stimulsoft.Report.Dictionary.StiBusinessObject>())
        {
            DictionaryModel.Add(new KeyValue() { Key = key.ToString(), Value = itrBusinessObject.Name });
            key += 1;
        }
        cmbConnects.DataSource = DictionaryModel.ToList();
    }


    private void RegenerateReport(ReportSettingModelView setting)
    {
        // StiOptions is set through the type, so this is a process-wide setting and not a
        // per-report one.
        Stimulsoft.Report.StiOptions.Dictionary.BusinessObjects.AllowUseProperties = true;
        _Report = new Stimulsoft.Report.StiReport();
        // The cleared dictionary then receives only the first detail's list as a business object.
        // Further details are still offered in cmbDSN but are not registered here.
        // SynchronizeBusinessObjects builds the object's columns from the registered data.
        _Report.Dictionary.Clear();// پاک کردن دیکشنری های فعلی
        if (setting != null && setting.Details != null && setting.Details.Any())
        {
            _Report.RegBusinessObject(setting.Details[0].DataSourceName, setting.Details[0].LstData);
            _Report.Dictionary.SynchronizeBusinessObjects();

        }
        _Designer.Report = _Report;
    }

    private void Btn_Cancel_Click(object sender, EventArgs e)
    {
        DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Stores the report as an attachment. A new attachment gets ID 0 and ATT_ID FormTypeId; an
    /// existing one keeps only its ID and ATT_ID, with the new bytes as Value. The dialog closes
    /// with OK only after a successful commit. A false result or an exception rolls back and leaves
    /// the form open.
    /// </summary>
    private void Btn_Save_Click(object sender, EventArgs e)
    {
        //ارسال گزارش به دیتابیس
        if (MyObject == null)
        {
            // Assigned through the field and not the property, so the MyObject setter does not
            // reload the report into the designer.
            _MyObject = new AttachmentImag()
            {
                ID = 0,
                ATT_ID = FormTypeId
            };
        }
        else
        {
            _MyObject = new AttachmentImag()
            {
                ID = _MyObject.ID,
                ATT_ID = _MyObject.ATT_ID
            };
        }
        // Saves _Report, the instance the constructors and RegenerateReport hand to the designer.
        // The bytes are read back from the file so the stored value matches the .mrt output
        // exactly.
        _Report.Save(FilePath);
        byte[] buffer = File.ReadAllBytes(FilePath);
        _MyObject.Value = buffer;

        var bllService = new AttachmentImageBll(AttachmentType.فیلدهای_گزارش, UserStatic.CurrentUser);
        using (var db = GetDb())
        {
            var trans = db.Database.BeginTransaction();
            try
            {
                // ForEdit picks Update for a loaded attachment and Add otherwise.
                if (ForEdit ? bllService.Update(_MyObject, db) : bllService.Add(_MyObject, db))
                {
                    trans.Commit();
                    OkInfoMessage.ShowMessage();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    Close();
                }
                else
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(bllService.LastOperationResult);
                }
            }
            catch (Exception ex)
            {
                trans.Rollback();
                OkErrorMessage.ShowMessage(ex.Message);
                return;
            }
        }



    }

    private void cmbDSN_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The column grid is cleared when there is no sent source or no details to look in.
        if (cmbDSN.DataSource == null || cmbDSN.SelectedValue == null)
        {
            grdTableColumns.DataSource = null;
            return;
        }
        if (Setting.Details == null)
        {
            grdTableColumns.DataSource = null;
            return;
        }
        // The selected key is mapped to a ConnDictioareis entry, and that entry's Value is matched
        // to a detail by DataSourceName.
        var selected = ConnDictioareis.FirstOrDefault(x => x.Key == cmbDSN.SelectedValue.ToString());
        var selectedItem = Setting.Details.FirstOrDefault(x => x.DataSourceName == selected.Value);
        // Only a detail with a StructType refreshes ColumnsList. Otherwise the previous columns
        // and grid contents stay as they were.
        if (selectedItem.StructType != null)
        {
            ColumnsList = new List<ReportMainStructure>();

            // Reads the type's public properties. Example: a type with Id:int and Title:string
            // gives rows (Id, Int32) and (Title, String).
            var properties = selectedItem.StructType.GetProperties();
            foreach (var info in properties)
            {
                ColumnsList.Add(new ReportMainStructure()
                {
                    ColumnName = info.Name,
                    ColumnType = info.PropertyType.Name
                });
            }
            grdTableColumns.DataSource = ColumnsList.ToList();
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {

    }

    private void FormDesigner_Load(object sender, EventArgs e)
    {
        // Runs after the constructor has assigned the report, so the combo lists that report's
        // business objects.
        loadAllData();
    }

    private void FormDesigner_Shown(object sender, EventArgs e)
    {
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        loadAllData();
    }

    //نمایش ستون های منبع داده انتخاب شده در گزارش
    private void cmbConnect_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Also called directly with null arguments after column edits, purely to refresh the list.
        // The guard returns when there is no selection.
        if (cmbConnects.DataSource == null || cmbConnects.SelectedValue == null)
        {
            return;
        }
        KeyValue? selectedItem = (KeyValue)cmbConnects.SelectedItem;

        //تمام ستون های تایبل انتخاب شده
        StiDataColumnsCollection? columns = _Designer.Report.Dictionary.BusinessObjects.FindByName(selectedItem.Value.ToString()).Columns;

        SendedColumns = new List<KeyValue>();
        foreach (StiDataColumn column in columns)
        {
            SendedColumns.Add(new KeyValue()
            {
                Key = column.Name,
                Value = column.Type.Name
            });
        }

        //تبدیل مدل به لیست تا دن دیت بائند نشه
        grdSendedDictionary.DataSource = SendedColumns.ToList();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds three tabs. The first tab is left empty for InitializeDesinger to fill with the
    /// designer control. The data-source tab places report business objects on the left, sent
    /// sources on the right and a narrow tool strip between them. The variables tab places report
    /// variables on the left and parameters on the right. Both combos display StrBody, use
    /// StrHeader as their value, and raise their handlers on SelectedValueChanged.
    /// </summary>
    private void InitializeComponent()
    {
        this.sTabPage1 = new ALSARIA.Controls.sTabPage();
        this.tabPage1 = new System.Windows.Forms.TabPage();
        this.tabPage2 = new System.Windows.Forms.TabPage();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.grdSendedDictionary = new ALSARIA.UserControls.ucGridJanusProperty();
        this.grdTableColumns = new ALSARIA.UserControls.ucGridJanusProperty();
        this.lblConnects = new System.Windows.Forms.Label();
        this.lblDSN = new System.Windows.Forms.Label();
        this.cmbConnects = new ALSARIA.Controls.sComboBox();
        this.tlsVariables = new System.Windows.Forms.ToolStrip();
        this.cmbDSN = new ALSARIA.Controls.sComboBox();
        this.label1 = new System.Windows.Forms.Label();
        this.btnCancel = new System.Windows.Forms.Button();
        this.btnRefresh = new System.Windows.Forms.Button();
        this.tabPage3 = new System.Windows.Forms.TabPage();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.grdVariables = new ALSARIA.UserControls.ucGridJanusProperty();
        this.grdParameters = new ALSARIA.UserControls.ucGridJanusProperty();
        this.lblVariables = new System.Windows.Forms.Label();
        this.lblParameters = new System.Windows.Forms.Label();
        this.tlsDicParameters = new System.Windows.Forms.ToolStrip();
        this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
        this.sTabPage1.SuspendLayout();
        this.tabPage2.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        this.tabPage3.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.SuspendLayout();
        //
        // sTabPage1
        //
        this.sTabPage1.Controls.Add(this.tabPage1);
        this.sTabPage1.Controls.Add(this.tabPage2);
        this.sTabPage1.Controls.Add(this.tabPage3);
        this.sTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.sTabPage1.Location = new System.Drawing.Point(0, 0);
        this.sTabPage1.Name = "sTabPage1";
        this.sTabPage1.SelectedIndex = 0;
        this.sTabPage1.Size = new System.Drawing.Size(484, 378);
        this.sTabPage1.TabIndex = 40;
        //
        // tabPage1
        //
        this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage1.Location = new System.Drawing.Point(4, 25);
        this.tabPage1.Name = "tabPage1";
        this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage1.Size = new System.Drawing.Size(476, 349);
        this.tabPage1.TabIndex = 0;
        this.tabPage1.Text = "طراحی گزارش";
        //
        // tabPage2
        //
        this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage2.Controls.Add(this.tableLayoutPanel1);
        this.tabPage2.Location = new System.Drawing.Point(4, 25);
        this.tabPage2.Name = "tabPage2";
        this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage2.Size = new System.Drawing.Size(476, 349);
        this.tabPage2.TabIndex = 1;
        this.tabPage2.Text = "منابع داده";
        //
        // tableLayoutPanel1
        //
        this.tableLayoutPanel1.ColumnCount = 3;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.grdSendedDictionary, 0, 2);
        this.tableLayoutPanel1.Controls.Add(this.grdTableColumns, 2, 2);
        this.tableLayoutPanel1.Controls.Add(this.lblConnects, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.lblDSN, 2, 0);
        this.tableLayoutPanel1.Controls.Add(this.cmbConnects, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.tlsVariables, 1, 2);
        this.tableLayoutPanel1.Controls.Add(this.cmbDSN, 2, 1);
        this.tableLayoutPanel1.Controls.Add(this.label1, 2, 3);
        this.tableLayoutPanel1.Controls.Add(this.btnCancel, 0, 3);
        this.tableLayoutPanel1.Controls.Add(this.btnRefresh, 1, 3);
        this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 4;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(470, 343);
        this.tableLayoutPanel1.TabIndex = 2;
        //
        // grdSendedDictionary
        //
        this.grdSendedDictionary.Changed = false;
        this.grdSendedDictionary.DataSource = null;
        this.grdSendedDictionary.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdSendedDictionary.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.grdSendedDictionary.Location = new System.Drawing.Point(4, 67);
        this.grdSendedDictionary.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grdSendedDictionary.Name = "grdSendedDictionary";
        this.grdSendedDictionary.NextControlForSendingFocuse = null;
        this.grdSendedDictionary.PrintSettings = null;
        this.grdSendedDictionary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grdSendedDictionary.ShowColumnHeader = true;
        this.grdSendedDictionary.ShowFilterBar = true;
        this.grdSendedDictionary.ShowGroupBox = false;
        this.grdSendedDictionary.ShowGroupTotal = false;
        this.grdSendedDictionary.ShowLblSelectAll = false;
        this.grdSendedDictionary.ShowRowHeader = true;
        this.grdSendedDictionary.ShowToolBar = false;
        this.grdSendedDictionary.ShowTotalRow = false;
        this.grdSendedDictionary.Size = new System.Drawing.Size(209, 241);
        this.grdSendedDictionary.TabIndex = 11;
        //
        // grdTableColumns
        //
        this.grdTableColumns.Changed = false;
        this.grdTableColumns.DataSource = null;
        this.grdTableColumns.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdTableColumns.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.grdTableColumns.Location = new System.Drawing.Point(256, 67);
        this.grdTableColumns.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grdTableColumns.Name = "grdTableColumns";
        this.grdTableColumns.NextControlForSendingFocuse = null;
        this.grdTableColumns.PrintSettings = null;
        this.grdTableColumns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grdTableColumns.ShowColumnHeader = true;
        this.grdTableColumns.ShowFilterBar = true;
        this.grdTableColumns.ShowGroupBox = false;
        this.grdTableColumns.ShowGroupTotal = false;
        this.grdTableColumns.ShowLblSelectAll = false;
        this.grdTableColumns.ShowRowHeader = true;
        this.grdTableColumns.ShowToolBar = false;
        this.grdTableColumns.ShowTotalRow = false;
        this.grdTableColumns.Size = new System.Drawing.Size(210, 241);
        this.grdTableColumns.TabIndex = 11;
        //
        // lblConnects
        //
        this.lblConnects.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblConnects.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblConnects.Location = new System.Drawing.Point(3, 0);
        this.lblConnects.Name = "lblConnects";
        this.lblConnects.Size = new System.Drawing.Size(211, 32);
        this.lblConnects.TabIndex = 21;
        this.lblConnects.Text = "منابع داده گزارش";
        this.lblConnects.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // lblDSN
        //
        this.lblDSN.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblDSN.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblDSN.Location = new System.Drawing.Point(255, 0);
        this.lblDSN.Name = "lblDSN";
        this.lblDSN.Size = new System.Drawing.Size(212, 32);
        this.lblDSN.TabIndex = 21;
        this.lblDSN.Text = "منابع داده ارسالی";
        this.lblDSN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // cmbConnects
        //
        this.cmbConnects.DisplayMember = "StrBody";
        this.cmbConnects.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbConnects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbConnects.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbConnects.FormattingEnabled = true;
        this.cmbConnects.Location = new System.Drawing.Point(3, 35);
        this.cmbConnects.Name = "cmbConnects";
        this.cmbConnects.Size = new System.Drawing.Size(211, 26);
        this.cmbConnects.TabIndex = 25;
        this.cmbConnects.ValueMember = "StrHeader";
        this.cmbConnects.SelectedValueChanged += new System.EventHandler(this.cmbConnect_SelectedIndexChanged);
        //
        // tlsVariables
        //
        this.tlsVariables.AutoSize = false;
        this.tlsVariables.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlsVariables.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
        this.tlsVariables.Location = new System.Drawing.Point(217, 64);
        this.tlsVariables.Name = "tlsVariables";
        this.tlsVariables.Size = new System.Drawing.Size(35, 247);
        this.tlsVariables.TabIndex = 26;
        this.tlsVariables.Text = "tlsVariables";
        //
        // cmbDSN
        //
        this.cmbDSN.DisplayMember = "StrBody";
        this.cmbDSN.Dock = System.Windows.Forms.DockStyle.Fill;
        this.cmbDSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbDSN.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.cmbDSN.FormattingEnabled = true;
        this.cmbDSN.Location = new System.Drawing.Point(255, 35);
        this.cmbDSN.Name = "cmbDSN";
        this.cmbDSN.Size = new System.Drawing.Size(212, 26);
        this.cmbDSN.TabIndex = 25;
        this.cmbDSN.ValueMember = "StrHeader";
        this.cmbDSN.SelectedValueChanged += new System.EventHandler(this.cmbDSN_SelectedIndexChanged);
        //
        // label1
        //
        this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.label1.Location = new System.Drawing.Point(255, 311);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(212, 32);
        this.label1.TabIndex = 21;
        this.label1.Text = "ستون ها";
        this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // btnCancel
        //
        this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
        this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCancel.Location = new System.Drawing.Point(3, 314);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(155, 26);
        this.btnCancel.TabIndex = 27;
        this.btnCancel.Text = "انصراف";
        this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        //
        // btnRefresh
        //
        this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Fill;
        this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnRefresh.Location = new System.Drawing.Point(220, 314);
        this.btnRefresh.Name = "btnRefresh";
        this.btnRefresh.Size = new System.Drawing.Size(29, 26);
        this.btnRefresh.TabIndex = 27;
        this.btnRefresh.Text = "...";
        this.btnRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.btnRefresh.UseVisualStyleBackColor = true;
        this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
        //
        // tabPage3
        //
        this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
        this.tabPage3.Controls.Add(this.tableLayoutPanel2);
        this.tabPage3.Location = new System.Drawing.Point(4, 25);
        this.tabPage3.Name = "tabPage3";
        this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
        this.tabPage3.Size = new System.Drawing.Size(476, 349);
        this.tabPage3.TabIndex = 2;
        this.tabPage3.Text = "متغیرها";
        //
        // tableLayoutPanel2
        //
        this.tableLayoutPanel2.ColumnCount = 3;
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.Controls.Add(this.grdVariables, 0, 1);
        this.tableLayoutPanel2.Controls.Add(this.grdParameters, 2, 1);
        this.tableLayoutPanel2.Controls.Add(this.lblVariables, 0, 0);
        this.tableLayoutPanel2.Controls.Add(this.lblParameters, 2, 0);
        this.tableLayoutPanel2.Controls.Add(this.tlsDicParameters, 1, 1);
        this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.RowCount = 2;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel2.Size = new System.Drawing.Size(470, 343);
        this.tableLayoutPanel2.TabIndex = 3;
        //
        // grdVariables
        //
        this.grdVariables.Changed = false;
        this.grdVariables.DataSource = null;
        this.grdVariables.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdVariables.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.grdVariables.Location = new System.Drawing.Point(4, 35);
        this.grdVariables.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grdVariables.Name = "grdVariables";
        this.grdVariables.NextControlForSendingFocuse = null;
        this.grdVariables.PrintSettings = null;
        this.grdVariables.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grdVariables.ShowColumnHeader = true;
        this.grdVariables.ShowFilterBar = true;
        this.grdVariables.ShowGroupBox = false;
        this.grdVariables.ShowGroupTotal = false;
        this.grdVariables.ShowLblSelectAll = false;
        this.grdVariables.ShowRowHeader = true;
        this.grdVariables.ShowToolBar = false;
        this.grdVariables.ShowTotalRow = false;
        this.grdVariables.Size = new System.Drawing.Size(209, 305);
        this.grdVariables.TabIndex = 11;
        //
        // grdParameters
        //
        this.grdParameters.Changed = false;
        this.grdParameters.DataSource = null;
        this.grdParameters.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdParameters.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.grdParameters.Location = new System.Drawing.Point(256, 35);
        this.grdParameters.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.grdParameters.Name = "grdParameters";
        this.grdParameters.NextControlForSendingFocuse = null;
        this.grdParameters.PrintSettings = null;
        this.grdParameters.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.grdParameters.ShowColumnHeader = true;
        this.grdParameters.ShowFilterBar = true;
        this.grdParameters.ShowGroupBox = false;
        this.grdParameters.ShowGroupTotal = false;
        this.grdParameters.ShowLblSelectAll = false;
        this.grdParameters.ShowRowHeader = true;
        this.grdParameters.ShowToolBar = false;
        this.grdParameters.ShowTotalRow = false;
        this.grdParameters.Size = new System.Drawing.Size(210, 305);
        this.grdParameters.TabIndex = 11;
        //
        // lblVariables
        //
        this.lblVariables.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblVariables.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblVariables.Location = new System.Drawing.Point(3, 0);
        this.lblVariables.Name = "lblVariables";
        this.lblVariables.Size = new System.Drawing.Size(211, 32);
        this.lblVariables.TabIndex = 21;
        this.lblVariables.Text = "متغیرهای گزارش";
        this.lblVariables.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // lblParameters
        //
        this.lblParameters.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblParameters.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.lblParameters.Location = new System.Drawing.Point(255, 0);
        this.lblParameters.Name = "lblParameters";
        this.lblParameters.Size = new System.Drawing.Size(212, 32);
        this.lblParameters.TabIndex = 21;
        this.lblParameters.Text = "پارامترها";
        this.lblParameters.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        //
        // tlsDicParameters
        //
        this.tlsDicParameters.AutoSize = false;
        this.tlsDicParameters.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tlsDicParameters.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
        this.tlsDicParameters.Location = new System.Drawing.Point(217, 32);
        this.tlsDicParameters.Name = "tlsDicParameters";
        this.tlsDicParameters.Size = new System.Drawing.Size(35, 311);
        this.tlsDicParameters.TabIndex = 26;
        this.tlsDicParameters.Text = "tlsDicParameters";
        //
        // ucToolbar
        //
        this.ucToolbar.Changed = false;
        this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
        this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
        this.ucToolbar.Location = new System.Drawing.Point(0, 378);
        this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
        this.ucToolbar.Name = "ucToolbar";
        this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
        this.ucToolbar.Size = new System.Drawing.Size(484, 34);
        this.ucToolbar.TabIndex = 44;
        //
        // FrmReportDesignerStimul
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(484, 412);
        this.Controls.Add(this.sTabPage1);
        this.Controls.Add(this.ucToolbar);
        this.MinimumSize = new System.Drawing.Size(500, 450);
        this.Name = "FrmReportDesignerStimul";
        this.RightToLeft = System.Windows.Forms.RightToLeft.No;
        this.Text = "طراحی گزارش";
        this.Load += new System.EventHandler(this.FormDesigner_Load);
        this.Shown += new System.EventHandler(this.FormDesigner_Shown);
        this.sTabPage1.ResumeLayout(false);
        this.tabPage2.ResumeLayout(false);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.tabPage3.ResumeLayout(false);
        this.tableLayoutPanel2.ResumeLayout(false);
        this.ResumeLayout(false);
    }

    private System.ComponentModel.IContainer components = null;
    private ALSARIA.Controls.sTabPage sTabPage1;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.TabPage tabPage3;
    private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private ALSARIA.UserControls.ucGridJanusProperty grdVariables;
    private ALSARIA.UserControls.ucGridJanusProperty grdParameters;
    private System.Windows.Forms.Label lblVariables;
    private System.Windows.Forms.Label lblParameters;
    private System.Windows.Forms.ToolStrip tlsDicParameters;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private ALSARIA.UserControls.ucGridJanusProperty grdSendedDictionary;
    private ALSARIA.UserControls.ucGridJanusProperty grdTableColumns;
    private System.Windows.Forms.Label lblConnects;
    private System.Windows.Forms.Label lblDSN;
    private ALSARIA.Controls.sComboBox cmbConnects;
    private System.Windows.Forms.ToolStrip tlsVariables;
    private ALSARIA.Controls.sComboBox cmbDSN;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Button btnRefresh;
}
