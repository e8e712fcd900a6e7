/*
 * Loads the active values of one category through OtherPropertyBll once Init is called, optionally
 * puts an empty row first, and binds them to the combo by ID and Title. The add button loads a
 * creation dialog by name from another assembly, appends the value it returns to the cached list,
 * rebinds and selects it. The Show properties hide a button by setting its table column width to
 * zero. lstColumnsSize fixes the width of the first column, and OnPaint applies it again before
 * every paint.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls;

public class ucOtherPropertyDropdown : ALSARIA.Controls.ucBase
{
    private bool fillZeroRow;
    private ALSARIA.Enums.NoeRadifProperties Radifnoe;
    private List<ALSARIA.EntityView.IDCodeTitleView> _List;
    private int[] _lstColumnsSize;
    private bool _showAddButton = true;
    private bool _showEditButton = true;
    private bool _showDeleteButton = true;
    private IContainer components = null;
    public TableLayoutPanel tbl;
    public ALSARIA.Controls.sButton btnEdit;
    public Label LabelName;
    private ALSARIA.Controls.sToolTip toolTip1;
    public ALSARIA.Controls.sButton btnAdd;
    public ALSARIA.Controls.sButton btnDelete;
    public ALSARIA.Controls.sComboBox drpType;

    public ucOtherPropertyDropdown()
    {

        InitializeComponent();
        _List = null;
        _showAddButton = true;
        _showEditButton = true;
        _showDeleteButton = true;

        LabelText = ALSARIA.Resource.Faaliat.ComplateDesc;
        this.btnAdd.Image = Resource.Images.Png(Resource.ImageType.AddBlueSmall);
        this.btnEdit.Image = Resource.Images.Png(Resource.ImageType.EditBlue);
        this.btnDelete.Image = Resource.Images.Png(Resource.ImageType.Remove);
    }

    /// <summary>
    /// Init must run before the add button works, because Radifnoe stays at its default of zero
    /// until then and btnAdd_Click refuses it. Calling Init again reloads the list for the new
    /// category.
    /// </summary>
    public void Init(ALSARIA.Enums.NoeRadifProperties type, bool addBlankRow)
    {
        Radifnoe = type;
        fillZeroRow = addBlankRow;
        FillList();
    }

    private void FillList()
    {

        // The context only serves the query and is disposed before binding.
        using (var db = GetDb())
        {
            _List = new ALSARIA.Common_BLL.OtherPropertyBll(ALSARIA.Static.UserStatic.CurrentUser, Radifnoe)
                 .GetCodeTitleViewActive(db);
        }

        if (_List == null)
            _List = new List<ALSARIA.EntityView.IDCodeTitleView>();
        if (fillZeroRow)
            _List.Insert(0, new ALSARIA.EntityView.IDCodeTitleView { ID = -1 });
        // The combo gets a copy of the list, so later additions to _List only show after a rebind,
        // as btnAdd_Click does.
        this.drpType.DataSource = _List.ToList();
        this.drpType.ValueMember = "ID";
        this.drpType.DisplayMember = "Title";



    }

    [DefaultValue("عنوان")]
    public string LabelText
    {
        get { return this.LabelName.Text; }
        set { this.LabelName.Text = value; }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (lstColumnsSize != null)
        {
            // Only the first entry of the array is used.
            this.tbl.ColumnStyles[0].Width = lstColumnsSize[0];
        }
        base.OnPaint(e);
    }

    public int SelectedValue
    {
        get { return ALSARIA.Utility.Types.ToInt(drpType.SelectedValue); }
        set { this.drpType.SelectedValue = value; }
    }

    [DefaultValue(typeof(int[]), "100")]
    public int[] lstColumnsSize
    {
        get { return _lstColumnsSize; }
        set
        {
            _lstColumnsSize = value;
            if (value != null)
            {
                // The first column is switched to an absolute size, so the width in pixels takes
                // effect.
                tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                tbl.ColumnStyles[0].Width = value[0];

            }
        }
    }

    public bool ShowAddButton
    {
        get { return _showAddButton; }
        set
        {
            _showAddButton = value;
            this.btnAdd.Enabled = this.btnAdd.Visible = value;
            // At width zero the percent-sized combo column takes the freed space. Hiding all three
            // buttons gives it about 102 pixels more.
            if (value) { this.tbl.ColumnStyles[2].Width = 34; }
            else { this.tbl.ColumnStyles[2].Width = 0; }

        }
    }
    public bool ShowEditButton
    {
        get { return _showEditButton; }
        set
        {
            _showEditButton = value;
            this.btnEdit.Enabled = this.btnEdit.Visible = value;
            if (value) { this.tbl.ColumnStyles[3].Width = 34; }
            else { this.tbl.ColumnStyles[3].Width = 0; }

        }
    }
    public bool ShowDeleteButton
    {
        get { return _showDeleteButton; }
        set
        {
            _showDeleteButton = value;
            this.btnDelete.Enabled = this.btnDelete.Visible = value;
            if (value) { this.tbl.ColumnStyles[4].Width = 34; }
            else { this.tbl.ColumnStyles[4].Width = 0; }

        }
    }


    private void btnAdd_Click(object? sender, EventArgs? e)
    {
        // A value of zero or less means Init was never called or got no valid category.
        if (Radifnoe <= 0)
        {
            ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(Resource.MessageFa.NoeRadifEshtebahast);
            return;
        }

        var hiframe = new ALSARIA.Controls.HIAssembly();
        var frm = hiframe.LoadHIFormWithAssembly("frmOtherProperty_Ex", "HI.Base.Goods", new object[] { false, (int)Radifnoe });
        // If the form cannot be loaded, the click does nothing.
        if (frm is null) { return; }

        if (frm.ShowDialog() == DialogResult.OK)
        {
            if (_List == null)
                _List = new List<ALSARIA.EntityView.IDCodeTitleView>();
            // The dialog exposes the created record through its property "p".
            var p = (ALSARIA.Entity.OtherProperty)hiframe.GetProperty(frm, "p");
            // The new value goes to the end of the list, after any blank row, and the list is not
            // re-sorted.
            _List.Add(new ALSARIA.EntityView.IDCodeTitleView { ID = p.ID, Code = p.Code, Title = p.Title });
            this.drpType.DataSource = _List.ToList();
            this.drpType.SelectedValue = p.ID;
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.tbl = new TableLayoutPanel();
        this.drpType = new ALSARIA.Controls.sComboBox();
        this.btnEdit = new ALSARIA.Controls.sButton();
        this.LabelName = new Label();
        this.btnAdd = new ALSARIA.Controls.sButton();
        this.btnDelete = new ALSARIA.Controls.sButton();
        this.toolTip1 = new ALSARIA.Controls.sToolTip();
        this.tbl.SuspendLayout();
        this.SuspendLayout();
        // 
        // tbl
        // 
        this.tbl.ColumnCount = 5;
        this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 117F));
        this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
        this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
        this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 35F));
        this.tbl.Controls.Add(this.drpType, 1, 0);
        this.tbl.Controls.Add(this.btnEdit, 3, 0);
        this.tbl.Controls.Add(this.LabelName, 0, 0);
        this.tbl.Controls.Add(this.btnAdd, 2, 0);
        this.tbl.Controls.Add(this.btnDelete, 4, 0);
        this.tbl.Dock = DockStyle.Fill;
        this.tbl.Location = new Point(0, 0);
        this.tbl.Margin = new Padding(0);
        this.tbl.Name = "tbl";
        this.tbl.RowCount = 1;
        this.tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tbl.Size = new Size(380, 26);
        this.tbl.TabIndex = 1;
        this.toolTip1.SetToolTip(this.tbl, "");
        // 
        // drpType
        // 
        this.drpType.DisplayMember = "";
        this.drpType.Dock = DockStyle.Fill;
        this.drpType.DropDownStyle = ComboBoxStyle.DropDownList;
        this.drpType.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
        this.drpType.FormattingEnabled = true;
        this.drpType.Items.AddRange(new object[] { "", "", "", "" });
        this.drpType.Location = new Point(105, 0);
        this.drpType.Margin = new Padding(0);
        this.drpType.Name = "drpType";
        this.drpType.Size = new Size(158, 26);
        this.drpType.TabIndex = 30;
        this.drpType.Tag = "";
        // 
        // btnEdit
        // 
        this.btnEdit.Dock = DockStyle.Fill;
        this.btnEdit.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
        this.btnEdit.Location = new Point(35, 0);
        this.btnEdit.Margin = new Padding(0);
        this.btnEdit.Name = "btnEdit";
        this.btnEdit.Size = new Size(35, 26);
        this.btnEdit.TabIndex = 2;
        this.btnEdit.TabStop = false;
        this.btnEdit.Tag = "";
        this.btnEdit.TextAlign = ContentAlignment.MiddleRight;
        this.btnEdit.ThemeIconID = "";
        this.btnEdit.UseVisualStyleBackColor = true;
        // 
        // LabelName
        // 
        this.LabelName.Dock = DockStyle.Fill;
        this.LabelName.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
        this.LabelName.Location = new Point(263, 0);
        this.LabelName.Margin = new Padding(0);
        this.LabelName.Name = "LabelName";
        this.LabelName.Size = new Size(117, 26);
        this.LabelName.TabIndex = 6;
        this.LabelName.Tag = "";
        this.LabelName.Text = "";
        this.LabelName.TextAlign = ContentAlignment.MiddleRight;
        // 
        // btnAdd
        // 
        this.btnAdd.Dock = DockStyle.Fill;
        this.btnAdd.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
        this.btnAdd.Location = new Point(70, 0);
        this.btnAdd.Margin = new Padding(0);
        this.btnAdd.Name = "btnAdd";
        this.btnAdd.Size = new Size(35, 26);
        this.btnAdd.TabIndex = 2;
        this.btnAdd.TabStop = false;
        this.btnAdd.Tag = "";
        this.btnAdd.TextAlign = ContentAlignment.MiddleRight;
        this.btnAdd.ThemeIconID = "";
        this.btnAdd.UseVisualStyleBackColor = true;
        this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
        // 
        // btnDelete
        // 
        this.btnDelete.Dock = DockStyle.Fill;
        this.btnDelete.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
        this.btnDelete.Location = new Point(0, 0);
        this.btnDelete.Margin = new Padding(0);
        this.btnDelete.Name = "btnDelete";
        this.btnDelete.Size = new Size(35, 26);
        this.btnDelete.TabIndex = 2;
        this.btnDelete.TabStop = false;
        this.btnDelete.Tag = "";
        this.btnDelete.TextAlign = ContentAlignment.MiddleRight;
        this.btnDelete.ThemeIconID = "";
        this.btnDelete.UseVisualStyleBackColor = true;
        // 
        // ucOtherPropertyDropdown
        // 
        this.AutoScaleMode = AutoScaleMode.Inherit;
        this.Controls.Add(this.tbl);
        this.Margin = new Padding(4, 3, 4, 3);
        this.Name = "ucOtherPropertyDropdown";
        this.Size = new Size(380, 26);
        this.tbl.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
