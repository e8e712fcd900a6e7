/*
 * A lookup control for picking an area by typing its code, by choosing it in a tree dialog, or by
 * stepping back through earlier choices. Every route ends by assigning MyArea, whose setter
 * updates the code box, the name label and its status image, and raises AreaChanged. Before a
 * user-driven change, AreaChange pushes the outgoing area's ID onto viewList. Ctrl+Z then walks
 * back through that list.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public partial class ucAreaProperty : ucBase
    {

        #region BaseFunction 

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ChangedArea_Property;
        public delegate void delAreaChanged();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private delAreaChanged AreaChanged_Event;

        private int _currentView;
        private List<int> viewList;

        private OtherProperty PreviousArea { get; set; }

        /// <summary>
        /// InitializeComponent must run first, because the captions set next overwrite the
        /// designer's values on controls it creates.
        /// </summary>
        public ucAreaProperty()
        {
            InitializeComponent();
            LabelName.Text = "نام منطقه";
            btnSearch.Text = "جستجوی منطقه";
            this.lblName.Text = "--";
            ChangedArea = false;
            viewList=new List<int>();

        }

        /// <summary>
        /// Loads the area straight from the database. It records no undo history, so the area it
        /// replaces can't be restored with Ctrl+Z.
        /// </summary>
        public void SetArea(int id)
        {
            using (HesabdariDBDataContext db = Global.GetDB())
            {
                MyArea = new AreaBll(UserStatic.CurrentUser).GetByID(id, db);
            }
        }

        /// <summary>
        /// Must be called before MyArea is replaced, since it saves the ID that is about to be
        /// lost. _currentView is left one past the last entry, so the first Ctrl+Z reads the newest
        /// saved ID. For example, with viewList [5, 7], _currentView becomes 2, and Ctrl+Z loads 7
        /// and then 5.
        /// </summary>
        private void AreaChange()
        {
            if (MyArea != null)
            {
                PreviousArea = MyArea;
                viewList.Add(MyArea.ID);
                _currentView = viewList.Count;
            }
        }

        #endregion

        /// <summary>
        /// Set true by every non-null assignment to MyArea. Apart from the constructor, nothing
        /// shown here resets it.
        /// </summary>
        public bool ChangedArea
        {
            get { return ChangedArea_Property; }
            set { ChangedArea_Property = value; }
        }

        public event delAreaChanged AreaChanged
        {
            add { this.AreaChanged_Event += value; }
            remove { this.AreaChanged_Event -= value; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private OtherProperty MyArea_Property;
        public OtherProperty MyArea
        {
            get { return MyArea_Property; }
            // A null value clears the code and name and shows the delete image. Any other value
            // first raises AreaChanged, so handlers see the new MyArea while the text boxes still
            // show the old area.
            set
            {
                MyArea_Property = value;

                if (value == null)
                {
                    txtCode.Text = string.Empty;
                    lblName.Text = string.Empty;
                    this.lblName.Image = ALSARIA.Resource.Images.Png(Resource.ImageType.BtnDeleteImage);
                }
                else
                {
                    if (AreaChanged_Event != null)
                        AreaChanged_Event();

                    ChangedArea = true;
                    txtCode.Text = value.Code.ToString();
                    lblName.Text = value.Name;
                    this.lblName.Image = ALSARIA.Resource.Images.Png(Resource.ImageType.SuccessImage);

                    // Opens a second data context from the base class to build the label from the
                    // area's full path.
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        string ParentName = "";
                        AreaBll a = new AreaBll(base.CurrentUser);
                        AreaFullPath areaFullPath = a.GetFullPath(value.ID, db);
                        if (areaFullPath != null)
                        {
                            OtherProperty k = a.GetByID(areaFullPath.ID, db);
                            if (k != null)
                            {
                                // A missing parent ID becomes 0 through GetValueOrDefault, and ID
                                // 0 is looked up like any other.
                                OtherProperty k2 = a.GetByID(k.Pro_ID_Parent.GetValueOrDefault(), db);
                                 if(k2 is not null)
                                {
                                    ParentName = k2.Title;
                                }
                            }
                            // For example, a FullTitlePath of "A/B" whose parent is titled "C"
                            // gives "A/B - C". If GetFullPath returns null, the label keeps
                            // value.Name.
                            lblName.Text = areaFullPath.FullTitlePath + (ParentName.Length > 0 ? " - " + ParentName : "");
                           
                        }
                    }
                   
                }
            }
        }

        [DefaultValue("منطقه"),]
        public string LabelText
        {
            get { return LabelName.Text; }
            set { LabelName.Text = value; }
        }

        [DefaultValue("--"),]
        public string lblText
        {
            get { return this.lblName.Text; }
            set { this.lblName.Text = value; }
        }

        [DefaultValue(" "),]
        public string btnText
        {
            get { return this.btnSearch.Text; }
            set { this.btnSearch.Text = value; }
        }

        public string txtText
        {
            get { return this.txtCode.Text; }
            set { this.txtCode.Text = value; }
        }

        [DefaultValue(" "),]
        public string txtWaterMarkText
        {
            get { return this.txtCode.WaterMark; }
            set { this.txtCode.WaterMark = value; }
        }


        /// <summary>
        /// The widths are applied again on every paint, so they win over any later edits to the
        /// column styles. The array must hold at least three values.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (lstColumnsSize != null)
            {
                tbl.ColumnStyles[0].Width = lstColumnsSize[0];
                tbl.ColumnStyles[1].Width = lstColumnsSize[1];
                tbl.ColumnStyles[2].Width = lstColumnsSize[2];
            }

            base.OnPaint(e);
        }

        private int[] lstColumnsSize_Property;

        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {
            get { return lstColumnsSize_Property; }
            // The columns hold, in order, the caption, the code box, the button and the name. The
            // name column is switched to AutoSize so that it takes whatever space the first three
            // leave.
            set
            {
                lstColumnsSize_Property = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tbl.ColumnStyles[1].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tbl.ColumnStyles[2].SizeType = System.Windows.Forms.SizeType.Absolute;
                    tbl.ColumnStyles[3].SizeType = System.Windows.Forms.SizeType.AutoSize;

                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }
         
        private void btnSearch_Click(object sender, EventArgs e)
        {

            object[] args = new object[] { true };
            HIAssembly myApp = new HIAssembly();
            // The dialog is created by name from another assembly, and the cast expects a
            // frmBaseView. The using block disposes it after ShowDialog returns.
            using (ALSARIA.Controls.frmBaseView pfrmBaseView = (ALSARIA.Controls.frmBaseView)(myApp.LoadHIFormWithAssembly("frmAreaTreeView", "HI.Common", args)))
            if ((pfrmBaseView != null))
            {
                if (pfrmBaseView.ShowDialog() == DialogResult.OK)
                {
                    // The history is recorded before the dialog's CurrentID replaces the area, and
                    // only when the user confirms with OK.
                    AreaChange();
                    using (HesabdariDBDataContext db = Global.GetDB())
                    {
                        MyArea = new AreaBll(UserStatic.CurrentUser).GetByID(pfrmBaseView.CurrentID, db);
                    }
                    // Moves focus on to the next control once a choice is made.
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void txtCode_Leave(object sender, EventArgs e)
        {
            // An empty box clears the selection without adding to the history.
            if (txtCode.Text.Length == 0)
            {
                MyArea = null;
                return;
            }
            AreaChange();
            using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
            {

                // If GetByCode returns null, the setter's null branch empties the code box that
                // was just typed in.
                MyArea = new AreaBll(UserStatic.CurrentUser).GetByCode(txtCode.IntegerValue, db);
            }
        }

        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Undo assigns MyArea directly and does not call AreaChange, so stepping back never
            // adds entries to the history. It stops once _currentView reaches 0.
            if (e.Control && e.KeyCode == Keys.Z && viewList.Any())
            {
                if (_currentView == 0)
                    return;
                _currentView--;
                using (HesabdariDBDataContext db = ALSARIA.Entity.Global.GetDB())
                {
                    MyArea = new AreaBll(UserStatic.CurrentUser).GetByID(viewList[_currentView], db);
                }
               
            }
            // Space on its own also opens the search; with Ctrl held, only the Ctrl+Space check
            // below opens the dialog.
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }
    }
}
