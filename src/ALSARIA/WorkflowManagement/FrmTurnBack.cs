using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.WorkflowManagement_BLL.Models;
using Task = ALSARIA.Entity.Task;

namespace ALSARIA.WorkflowManagement
{
    /// <summary>
    /// Send-back dialog of a referral: the earlier step, the user who handled it and the reason.
    /// It only gathers the choice into MyObject; the caller runs WorkFlowBll.TurnBack (callers 053, 111).
    /// The step is the one the process leads from to the current step (GetPerTask), the user the one who sent the current
    /// referral; GetUsersTurnBack cannot serve: its referral query (GetPerAllReferByRef_ID) is unfinished and reads the
    /// referrals made from the current one, which a pending referral has none of.
    /// </summary>
    public class FrmTurnBack : frmBaseNew
    {
        readonly TurnBackModelView model = new TurnBackModelView();
        readonly ComboBox cmbTask = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ComboBox cmbUser = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly TextBox txtComment = new TextBox { Dock = DockStyle.Fill, Multiline = true };
        readonly ucToolbarProperty toolbar = new ucToolbarProperty { Dock = DockStyle.Bottom };

        public TurnBackModelView MyObject
        {
            get { return model; }
        }

        public FrmTurnBack(int currentTask, int tas_ID_Process, int startProcess, int endOfProcess, long ref_ID, long mat_ID)
        {
            model.Tas_ID_Current = currentTask;
            model.Tas_ID_Process = tas_ID_Process;
            model.StartProcess = startProcess;
            model.EndOfProcess = endOfProcess;
            model.Ref_ID = ref_ID;
            model.Mat_ID = mat_ID;

            Text = "عودت";
            ClientSize = new System.Drawing.Size(420, 260);
            Controls.Add(txtComment);
            Controls.Add(cmbUser);
            Controls.Add(cmbTask);
            Controls.Add(toolbar);
            List<ToolbarButton> l = new List<ToolbarButton>();
            l.Add(new ToolbarButton { Type = ButtonType.Save, Click = SaveClick });
            l.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = CancelClick });
            toolbar.Init(l, true, "");

            cmbTask.DisplayMember = "Title";
            cmbTask.ValueMember = "ID";
            cmbUser.DisplayMember = "KarName";
            cmbUser.ValueMember = "ID";
            using (HesabdariDBDataContext db = GetDb())
                cmbTask.DataSource = new[] { new WorkFlowBll(UserStatic.CurrentUser).GetPerTask(currentTask, tas_ID_Process, db) }.Where(t => t != null).ToList();
            cmbTask.SelectedValueChanged += (s, e) => LoadUsers();
            LoadUsers();
        }

        /// <summary>The users who handled the chosen earlier step of this referral.</summary>
        void LoadUsers()
        {
            if (!(cmbTask.SelectedItem is Task task))
            {
                cmbUser.DataSource = null;
                return;
            }
            using (HesabdariDBDataContext db = GetDb())
                cmbUser.DataSource = new[] { new WorkFlowBll(UserStatic.CurrentUser).GetUsersOfReferSender(model.Ref_ID, db) }.Where(k => k != null).ToList();
        }

        void SaveClick(object sender, EventArgs e)
        {
            if (!(cmbTask.SelectedItem is Task task) || !(cmbUser.SelectedItem is Karbar user))
            {
                OkErrorMessage.ShowMessage("مرحله و شخص را انتخاب کنید");
                return;
            }
            model.Tas_ID_Selected = task.ID;
            model.Kar_ID_Reciever = user.ID;
            using (HesabdariDBDataContext db = GetDb())
                model.TD_ID = new ALSARIA.WorkflowManagement_DAL.WorkFlowDal().GetPerTaskDependency(model.Tas_ID_Process, task.ID, model.Tas_ID_Current, db).ID;
            model.TurnbackComment = txtComment.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        void CancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
