/*
 * Lets the user pick a task by typing its ID or by choosing it in a search dialog, then shows the
 * task's name with a status icon. Every path ends by assigning MyTask: SetTask, leaving the
 * textbox, the search dialog and Ctrl+Z each load a Task by ID from a fresh database context. The
 * MyTask setter then fills the textbox and label and raises TaskChanged. Leaving the textbox first
 * records the current task's ID in a history list, and Ctrl+Z walks a pointer back through that
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using ALSARIA.Controls;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls.Forms;
using ALSARIA.Base.Goods_BLL;
using Task = ALSARIA.Entity.Task;
using System.Drawing;
using ALSARIA.Resource;
using ALSARIA.Enums;

namespace ALSARIA.UserControls
{
    public partial class ucTaskProperty : ucBase
    {
        /// <summary>
        /// Position for the next Ctrl+Z step, reset to the list's Count each time an ID is added.
        /// Example: task 5 is shown and the user leaves the box with 9 typed, so the list is [5]
        /// and the pointer is 1; Ctrl+Z lowers it to 0 and loads task 5.
        /// </summary>
        int LastUpdatedPtr;
        List<int> LastUpdatedCodes;

        public ucTaskProperty()
        {

            InitializeComponent();
            // Goes through the lstColumnsSize setter, so these widths replace the 100, 100 and 55
            // set by the designer.
            lstColumnsSize = new int[] { 85, 120, 54 };
            LabelName.Text = "نام تسک";
            btnSearch.Text = "جستجو";
            lblName.Text = "";
            // Only the MyTask setter sets this to true, for a non-null task; no shown code sets it
            // back to false.
            ChangedTask = false;
            this.LastUpdatedCodes = new List<int>();
        }

        /// <summary>
        /// An unknown id makes FirstOrDefault return null, which clears the field through the
        /// setter.
        /// </summary>
        public void SetTask(int id)
        {
            using (HesabdariDBDataContext db = base.GetDb())
            {
                MyTask = db.Tasks.FirstOrDefault(x => x.ID == id);
            }
        }

        /// <summary>
        /// Must run before MyTask is replaced, because it records the task being left. It adds
        /// nothing while no task is set, and repeated IDs are kept.
        /// </summary>
        private void getLastUpdated()
        {
            if (MyTask != null)
            {
                this.PreviousTask = MyTask;
                LastUpdatedCodes.Add(MyTask.ID);
                LastUpdatedPtr = LastUpdatedCodes.Count;
            }
        }

        public bool ChangedTask { get; set; }


        public event delTaskChanged TaskChanged;

        Task PreviousTask { get; set; }

        Task task;

        /// <summary>
        /// A null value clears the text and shows the SearchNot icon without raising TaskChanged. A
        /// non-null value raises TaskChanged, even when the same task is assigned again. Handlers
        /// run after the field is stored but before the textbox and label are updated.
        /// </summary>
        public Task MyTask
        {
            get { return this.task; }
            set
            {
                this.task = value;
                if (value == null)
                {
                    txtCode.Text = "";
                    lblName.Text = "";
                    lblName.Image = Images.Png(ImageType.SearchNot);
                }
                else
                {
                    if (TaskChanged != null)
                        TaskChanged();
                    ChangedTask = true;
                    this.txtCode.Text = value.ID.ToString();
                    this.lblName.Text = value.Name;
                    this.lblName.Image = Images.Png(ImageType.checkOk);
                }
            }

        }

        [DefaultValue("نام تسک")]
        public string LabelText
        {
            get { return this.LabelName.Text; }
            set { this.LabelName.Text = value; }
        }

        [DefaultValue(" ")]
        public string lblText
        {
            get { return this.lblName.Text; }
            set { this.lblName.Text = value; }
        }

        [DefaultValue(" ")]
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

        [DefaultValue(" ")]
        public string txtWaterMarkText
        {
            get { return this.txtCode.WaterMark; }
            set { this.txtCode.WaterMark = value; }
        }

        /// <summary>
        /// Reapplies the column widths on every paint; the array needs at least three entries.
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

        int[] columnsSize;
        [DefaultValue(typeof(int[]), "100,100,55")]
        public int[] lstColumnsSize
        {

            get { return columnsSize; }
            // A non-null array shorter than three throws an index error, and a null one keeps the
            // current widths.
            set
            {
                this.columnsSize = value;
                if (value != null)
                {
                    tbl.ColumnStyles[0].Width = value[0];
                    tbl.ColumnStyles[1].Width = value[1];
                    tbl.ColumnStyles[2].Width = value[2];
                }
            }
        }

        /// <summary>
        /// Loads every task through GetAllView, keeps only ID and Title for the dialog, and on OK
        /// reloads the chosen task by the dialog's CurrentID.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            List<IntializeGrid> lstHeadrs = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "ID" , NameFarsiCol= "شماره تسک", Width = 50} , 
                new IntializeGrid { NameEnglishCol = "Title" , NameFarsiCol= "عنوان تسک", Width = 100},
            };
            List<TafsiliCodeNameView> lst = null;
            List<TaskView> list;

            using (HesabdariDBDataContext db = base.GetDb())
            {
                list = GetAllView(db);
            }

            lst = (from a in list
                   select new TafsiliCodeNameView { ID = a.ID, Title = a.Title }).ToList();
            if (lst == null)
                return;

            var frm = new FrmSearch(lstHeadrs, lst, "ID", "ID", "شماره تسک");
            frm.SetFrmAlign(frm, this, base.Width - LabelName.Width);
            frm.txtWidth = txtCode.Width;
            frm.LastKeyPressed = txtCode.GetLastPressedKey();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    MyTask = db.Tasks.FirstOrDefault(x => x.ID == frm.CurrentID);
                }
                // Moves focus on to the next control once a choice is made.
                SendKeys.Send("{TAB}");
            }
            frm.Dispose();

        }

        /// <summary>
        /// Both joins are inner joins against Domains, so a task without a matching status or type
        /// domain is left out of the list.
        /// </summary>
        public List<TaskView> GetAllView(HesabdariDBDataContext db)
        {

            var lst = (from ta in db.Tasks
                       join dom in db.Domains on ta.Dom_ID_Status equals dom.ID
                       select new { tas = ta, domStatus = dom }
                      )
                       .Join(
                        db.Domains,
                        c => c.tas.Dom_ID_Type,
                        a => a.ID,
                        (p, dom) => new { p, dom }
                       ).Select(x => new TaskView
                       {
                           ID = x.p.tas.ID,
                           Title = x.p.tas.Title,
                           Dom_Status = x.p.domStatus.Title,
                           Dom_Type = x.dom.Title,

                       });

            return lst.ToList();
        }


        /// <summary>
        /// An empty box clears the task. Otherwise the current task is recorded first, then the
        /// typed number is looked up, and an unknown number clears the field.
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            if (txtCode.Text.Length == 0)
            {
                MyTask = null;
                return;
            }
            getLastUpdated();

            using (HesabdariDBDataContext db = base.GetDb())
            {
                MyTask = db.Tasks.FirstOrDefault(x => x.ID == txtCode.IntegerValue);
            }
        }

        /// <summary>
        /// Lets the textbox's own search request open the same dialog as the button.
        /// </summary>
        private void txtCode_SearchFor(object sender, EventArgs e)
        {
            btnSearch.PerformClick();
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {


            // Going back does not add to the history, and the pointer stops at the oldest entry.
            if (e.Control && e.KeyCode == Keys.Z && LastUpdatedCodes.Any())
            {
                if (LastUpdatedPtr == 0) return;
                LastUpdatedPtr--;
                using (HesabdariDBDataContext db = base.GetDb())
                {
                    MyTask = db.Tasks.FirstOrDefault(x => x.ID == LastUpdatedCodes[LastUpdatedPtr]);
                }
            }

            // Space opens the search dialog as if the button were clicked.
            if (e.KeyCode == Keys.Space && !e.Control)
            {
                btnSearch.PerformClick();
            }

            if (e.Control && e.KeyCode == Keys.Space)
            {
                btnSearch.PerformClick();
            }
        }

        /// <summary>
        /// Takes no arguments, so listeners read MyTask to get the new task.
        /// </summary>
        public delegate void delTaskChanged();
    }
}
