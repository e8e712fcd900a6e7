/*
 * Shows the active entries of one property kind in a combo box, with buttons to add, edit and
 * delete entries. Init must run first: it stores the kind and the blank-row flag, and FillData
 * reads both on every reload. Data is fetched through OtherPropertyBll with a database context
 * that is opened only for that call. After a dialog or a delete succeeds, the code either appends
 * to the cached list or reloads it through FillData, then reselects the affected entry. The layout
 * properties resize columns of the table panel that holds the label, the combo and the three
 * buttons.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Properties_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows.Forms;
namespace ALSARIA.Properties
{
    public partial class ucOtherPropertyDropdown : ucBase
    {
        /// <summary>
        /// FillData reads this on every call, so the blank row is added again after edit and delete
        /// reloads.
        /// </summary>
        bool addBlankRow = false;
        NoeRadifProperties type;
        /// <summary>
        /// Cached rows behind the combo; each rebind passes a fresh copy made with ToList, so the
        /// combo never holds this list itself.
        /// </summary>
        List<IDCodeTitleView> lst;
        #region 1- Esefaradh

        public ucOtherPropertyDropdown()
        {
            InitializeComponent();
            // The list stays null until FillData runs; btnAdd_Click creates it if needed.
            lst = null;
            LabelText = "عنوان";
            btnAdd.Image = Resource.Images.Png(Resource.ImageType.cashFlow_add);
            btnEdit.Image = Resource.Images.Png(Resource.ImageType.cashFlow_edit);
            btnDelete.Image = Resource.Images.Png(Resource.ImageType.Delete);
        }

        /// <summary>
        /// مقدار دهی اولیه و پر کردن اطلاعات در کاربرگ
        /// </summary>
        /// <param name="type">نوع ویژگی را مشخص می کند</param>
        /// <param name="addBlankRow">در ابتدای لیست یک سطر خالی اضافه می شود</param>
        public void Init(NoeRadifProperties type, bool addBlankRow = false)
        {
            this.type = type;
            this.addBlankRow = addBlankRow;
            FillData();
        }
        private void FillData()
        {
            // The context is disposed right after the query, before the list is used.
            using (HesabdariDBDataContext db = GetDb())
                lst = new Common_BLL.OtherPropertyBll(Static.UserStatic.CurrentUser, type).GetCodeTitleViewActive(db);
            // A null result becomes an empty list, so the insert and the binding below still work.
            if (lst == null)
                lst = new List<IDCodeTitleView>();
            // The blank row has ID -1 and no code or title, so SelectedValue returns -1 for it and
            // the id <= 0 checks in edit and delete treat it as no selection.
            if (addBlankRow)
                lst.Insert(0, new IDCodeTitleView() { ID = -1 });

            cmbCodeTitle.DataSource = lst.ToList();
            cmbCodeTitle.ValueMember = "ID";
            cmbCodeTitle.DisplayMember = "Title";
        }
        #endregion

        #region 3- Properties

        /// <summary>
        /// متن برچسب
        /// </summary>
        [DefaultValue("عنوان")]
        public string LabelText { get { return LabelName.Text; } set { LabelName.Text = value; } }
        protected override void OnPaint(PaintEventArgs e)
        {
            // Only the first entry of lstColumnsSize is ever used, here and in its setter; it is
            // reapplied on every paint.
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
            }
            base.OnPaint(e);
        }
        /// <summary>
        /// مقدار انتخاب شده که همان شناسه می باشد
        /// </summary>
        public int SelectedValue
        {
            get { return cmbCodeTitle.SelectedValue.ToInt(); }
            set { cmbCodeTitle.SelectedValue = value; }
        }
        int[] columnsSize;
        [DefaultValue(typeof(int[]), "100")]
        public int[] lstColumnsSize
        {
            get
            {
                return columnsSize;
            }
            set
            {
                columnsSize = value;
                // For example, { 150 } makes the label column an absolute 150 pixels wide. A null
                // array only clears the stored value, and the column keeps its current size.
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = SizeType.Absolute;
                    tbl.ColumnStyles[0].Width = value[0];
                }
            }
        }
        bool showAddButton = true;
        public bool ShowAddButton
        {
            get { return showAddButton; }
            set
            {
                showAddButton = value;
                btnAdd.Enabled = btnAdd.Visible = value;
                // Columns 2, 3 and 4 hold add, edit and delete. A hidden button's column shrinks
                // to 0 so the percent-sized combo column takes the space.
                if (value)
                    tbl.ColumnStyles[2].Width = 34;
                else
                    tbl.ColumnStyles[2].Width = 0;
            }
        }

        bool showEditButton = true;
        public bool ShowEditButton
        {
            get { return showEditButton; }
            set
            {
                showEditButton = value;
                btnEdit.Enabled = btnEdit.Visible = value;
                if (value)
                    tbl.ColumnStyles[3].Width = 34;
                else
                    tbl.ColumnStyles[3].Width = 0;
            }
        }

        bool showDeleteButton = true;
        public bool ShowDeleteButton
        {
            get { return showDeleteButton; }
            set
            {
                showDeleteButton = value;
                btnDelete.Enabled = btnDelete.Visible = value;
                if (value)
                    tbl.ColumnStyles[4].Width = 34;
                else
                    tbl.ColumnStyles[4].Width = 0;
            }
        }

        #endregion
        #region 4- Events

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Kinds with an enum value of zero or less get this message and no dialog.
            if ((int)type <= 0)
            {
                OkErrorMessage.ShowMessage("فقط ویژگی های ردیف دسترسی به ثبت رکورد جدید جهت جدول هزینه ها وجود دارد");
                return;
            }
            FrmPropertyAdd frmProperty = new FrmPropertyAdd(false, (int)type);
            if (frmProperty.ShowDialog() == DialogResult.OK)
            {
                if (lst == null)
                    lst = new List<IDCodeTitleView>();
                // The new entry is added to the end of the cache instead of reloading through
                // FillData.
                lst.Add(new IDCodeTitleView()
                {
                    ID = frmProperty.MyObject.ID,
                    Code = frmProperty.MyObject.Code,
                    Title = frmProperty.MyObject.Title
                });
                // A new copy is bound so the combo shows the appended entry before it is selected.
                cmbCodeTitle.DataSource = lst.ToList();
                cmbCodeTitle.SelectedValue = frmProperty.MyObject.ID;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if ((int)type <= 0)
            {
                OkErrorMessage.ShowMessage("فقط ویژگی های ردیف دسترسی به ثبت رکورد جدید جهت جدول هزینه ها وجود دارد");
                return;
            }
            // The blank row's -1 fails the check below.
            int id = cmbCodeTitle.SelectedValue.ToInt();
            if (id <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا رکورد مورد نظر را انتخاب کنید");
                return;
            }
            FrmPropertyAdd frmProperty = new FrmPropertyAdd(true, (int)type, false, id);
            if (frmProperty.ShowDialog() == DialogResult.OK)
            {
                // After reloading, the same id is selected again because rebinding replaces the
                // selection.
                FillData();
                cmbCodeTitle.SelectedValue = id;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            int id = cmbCodeTitle.SelectedValue.ToInt();
            if (id <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا رکورد مورد نظر را انتخاب کنید");
                return;
            }
            if (YesNoMessage.ShowMessage() != DialogResult.Yes)
                return;
            OtherPropertyBll bll = new OtherPropertyBll(CurrentUser, type);
            // An exception from Delete, the message or the reload is shown as an error. The list
            // is reloaded only after Delete succeeds.
            using (var db = GetDb())
                try
                {
                    bll.Delete(id, db);
                    OkInfoMessage.ShowMessage();
                    FillData();
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }

        }
        #endregion
    }
}
