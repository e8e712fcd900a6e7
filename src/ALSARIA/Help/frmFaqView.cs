/*
 * Lists FAQ records in a grid and lets the user add, open, delete and reload them from the
 * toolbar, the mouse or the keyboard. The constructor binds four toolbar buttons to handlers and
 * initializes the grid from a FaqBll. On load, CheckMahdoodiat runs and then RefreshDG fills the
 * grid from GetAllView. Adding and opening show frmFaqAdd as a modal dialog and reload the grid
 * only when it returns OK. Deleting runs inside a database transaction, and mouse and key
 * shortcuts reuse the same handlers through PerformClick on the toolbar buttons.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Help_BLL;
using ALSARIA.Help_BLL.models;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Enums;
using ALSARIA.Utility;

namespace ALSARIA.Help
{
    public partial class frmFaqView : frmBaseView
    {
        private NoeRadifProperties noeradif; // نوع ردیف درختی  
        public frmFaqView()
        {
            InitializeComponent();

            // Each button is later found again by its ButtonType through ucToolbar1.Button, which
            // is how the double-click and keyboard handlers reach these click methods.
            var toleftLst = new List<ToolbarButton>()
            {
                new ToolbarButton 
                {
                    Type = ButtonType.Find ,
                    Click = Btn_Find_Click,
                } , new ToolbarButton 
                {
                    Type = ButtonType .Select , 
                    Click = Btn_Select_Click , 
                } , new ToolbarButton 
                {
                    Type = ButtonType .Remove , 
                    Click = Btn_Remove_Click , 
                } , new ToolbarButton 
                {
                    Type = ButtonType .Search , 
                    Click = BtnSearch_Click , 
                }
            };
            this.ucToolbar1.Init(toleftLst);
            var bll = new FaqBll(Static.UserStatic.CurrentUser).Init();
            this.vGridPlus.Initialize(bll);
            // Bound to the inner DG control, so outside search mode a double-clicked row opens the
            // same way as the Select button.
            this.vGridPlus.DG.DoubleClick += new System.EventHandler(this.vGridPlus_DoubleClick);
        }
        private void vGridPlus_DoubleClick(object sender, System.EventArgs e)
        {
            if (ForSearch)
            {

            }
            else
            {
                this.ucToolbar1.Button(ButtonType.Select).PerformClick();
            }
        }
        private void frmFaqView_Load(object sender, System.EventArgs e)
        {
            this.CheckMahdoodiat();
            this.RefreshDG();

        }
        public override void RefreshDG()
        {
            var bll = new FaqBll(this.CurrentUser);


            // The connection is disposed when this block ends, so the list must be fully read by
            // GetAllView before leaving it.
            using (SqlConnection cnn = this.GetCnn())
            {
                List<FaqView> lst = bll.GetAllView(cnn);

                // A null result becomes an empty list, so the grid always receives a list, which
                // is empty when nothing came back.
                if (lst == null)
                    lst = new List<FaqView>();


                // ToList gives the grid a fresh list instance on every refresh.
                this.vGridPlus.DataSource = lst.ToList();
            }

        }


        // باز کردن فرم جدید
        private void Btn_Find_Click(object sender, EventArgs e)
        {
            // Constructed with false here and with true plus a loaded MyObject in
            // Btn_Select_Click.
            var vrFaqAdd = new frmFaqAdd(false) { };
            DialogResult result = vrFaqAdd.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its result has been read.
            vrFaqAdd.Dispose();
            if (result == DialogResult.OK)
                this.RefreshDG();
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // With no current row, nothing is opened.
            if (this.vGridPlus.CurrentRow() == null)
                return;

            var bll = new FaqBll(Static.UserStatic.CurrentUser);
            var frm = new frmFaqAdd(true) { };

            // The data context stays open only while the record is loaded; the dialog is shown
            // after it has been disposed.
            using (HesabdariDBDataContext db = this.GetDb())
            {
                // The key comes from the row's ID (FaqView has no code); Types.ToInt turns the cell
                // value into the record id.
                frm.MyObject = bll.GetByID(ALSARIA.Utility.Types.ToInt(this.vGridPlus.GetCurrentCode("ID")), db);
            }

            DialogResult dlgResult = frm.ShowDialog();
            frm.Dispose();
            if (dlgResult == DialogResult.OK)
                this.RefreshDG();

        }

        private void Btn_Remove_Click(object sender, EventArgs e)
        {
            if (this.vGridPlus.CurrentRow() == null)
                return;

            // Any answer other than Yes cancels the delete.
            if (YesNoMessage.ShowMessage("آیا مایل به حذف روند هستید؟") != DialogResult.Yes)
                return;

            var bll = new FaqBll(Static.UserStatic.CurrentUser);

            int code = Types.ToInt(this.vGridPlus.GetCurrentCode("ID"));

            using (var db = this.GetDb())
            {
                var tran = db.Database.BeginTransaction();
                bool committed = false;
                try
                {

                    // A false return means the business layer refused the delete, and its reason
                    // is shown from LastOperationResult after the rollback.
                    if (bll.Delete(code, db))
                    {
                        tran.Commit();
                        committed = true;
                        // RefreshDG opens its own connection and runs after the commit, so the
                        // deleted row no longer appears.
                        this.RefreshDG();
                    }
                    else
                    {
                        tran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // If RefreshDG throws after a commit, the committed flag keeps the code from
                    // rolling back a transaction that has already finished.
                    if (!committed)
                        tran.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            this.RefreshDG();
        }

        // کلید میانبر
        private void frmFaqView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult to Cancel before Close tells a caller that opened this form
                // modally that nothing was chosen.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }

            else if (e.KeyCode == Keys.Enter && vGridPlus.DG.Focused)
            {
                if (ForSearch)
                {

                }
                else
                {
                    this.ucToolbar1.Button(ButtonType.Select).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                return;
            }
            else if (e.KeyCode == Keys.Delete && vGridPlus.DG.Focused)
            {
                // Delete only acts while the grid has focus, so the key still works normally in
                // other controls.
                this.ucToolbar1.Button(ButtonType.Remove).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                // F2 clicks the Find button, which opens frmFaqAdd for a new record.
                this.ucToolbar1.Button(ButtonType.Find).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.ucToolbar1.Button(ButtonType.Select).PerformClick();
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                return;
            }
            else if (e.KeyCode == Keys.F5)
            {
                // F5 reloads the grid through the Search button.
                this.ucToolbar1.Button(ButtonType.Search).PerformClick();
            }
        }

    }
}
