/*
 * Lists phonebook groups in a tree and lets the user add, edit or delete them, or pick one and
 * return it to the caller. Each refresh first applies permissions to the toolbar, then reloads
 * every group through GroohPhonebookBll and rebinds the tree. Double-clicks and keys do not act
 * directly; they press toolbar buttons, so each action runs through one handler. ForSearch decides
 * whether selecting a node means OK or Edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Enums;
using System.Collections.Generic;
using ALSARIA.Controls.MessageForms;
using Microsoft.EntityFrameworkCore;
using ALSARIA.EntityView;
using ALSARIA.UserControls.UserControls;
using System.Drawing.Drawing2D;
using ALSARIA.UserControls;

namespace ALSARIA.Common.PhonebookForms
{
    public class frmPhoneGroupView : frmBaseView
    {
        /// <summary>
        /// Groups from the latest load. Each refresh replaces the whole list, and it feeds both the
        /// tree and the record count.
        /// </summary>
        private List<PhonebookGroup> MPhonebookGroup;
        private IContainer components = null;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tssNumberOfRecords;
        private ucToolbarProperty ucToolbarProperty1;
        private ucTreeviewProperty ucTreeviewProperty1;

        /// <summary>
        /// Registers the toolbar buttons and wires the tree double-click. ForSearch is set last,
        /// but the handlers only read it when an event fires, so they see the final value.
        /// </summary>
        public frmPhoneGroupView(bool forSearch)
        {
            InitializeComponent();

            var btns = new List<ToolbarButton>();
            btns.Add(new ToolbarButton { Type = ButtonType.Add, Click = btnAdd_Click, Shortcut = Keys.Insert });
            btns.Add(new ToolbarButton { Type = ButtonType.Edit, Click = btnEdit_Click, Shortcut = Keys.F5 });
            btns.Add(new ToolbarButton { Type = ButtonType.Remove, Click = btnDelete_Click, Shortcut = Keys.F6 });
            btns.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = toolbarButton1_ClickRefresh, Shortcut = Keys.F7 });
            btns.Add(new ToolbarButton { Type = ButtonType.OK, Click = BtnOKClick });

            ucToolbarProperty1.Init(btns, true, "");
            ucTreeviewProperty1.Init(null, "Code", "Name");
            ucTreeviewProperty1.Tree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(Tree_NodeMouseDoubleClick);
            this.ForSearch = forSearch;
        }

        /// <summary>
        /// In search mode a double-click acts as OK and returns the node; otherwise it opens the
        /// editor. It goes through the toolbar buttons, so the permission state set on them applies
        /// here too.
        /// </summary>
        private void Tree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (ForSearch)
            {
                var obj = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.OK);
                obj.PerformClick();
            }
            else
            {
                var obj = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.Edit);
                obj.PerformClick();
            }
        }
        /// <summary>
        /// Name of the group chosen with OK; set together with CurrentCode and CurrentID.
        /// </summary>
        public string CurrentPhonebook { get; set; }
        /// <summary>
        /// Loads the current user's permission entries for the phonebook system, then closes the
        /// context. A button is both enabled and shown only when the entry found exists and has
        /// IsAllowed true. A missing entry hides the button.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> lstMahdoodiat;
            var msfBll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                lstMahdoodiat = msfBll.GetMahdoodiatView(OperationSystem.Common_Phonebook, db);
            }

            var dataview = lstMahdoodiat.FirstOrDefault(x => x.Name.Equals("Add"));
            ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Add)).Enabled = ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Add)).Visible = (dataview != null && dataview.IsAllowed);

            dataview = lstMahdoodiat.FirstOrDefault(x => x.Name.Equals("Edit"));
            ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Edit)).Enabled = ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Edit)).Visible = (dataview != null && dataview.IsAllowed);

            dataview = lstMahdoodiat.FirstOrDefault(x => x.Name.Equals("Delete"));
            ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Remove)).Enabled = ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.Remove)).Visible = (dataview != null && dataview.IsAllowed);
        }
        /// <summary>
        /// Permissions are reapplied before every reload, so the toolbar matches the rights in
        /// force at refresh time.
        /// </summary>
        public override void RefreshDG()
        {
            CheckMahdoodiat();

            
                var bll = new GroohPhonebookBll(UserStatic.CurrentUser);
                // A short-lived context is used and disposed before the list is bound. The tree
                // then holds only the loaded objects.
                using (HesabdariDBDataContext db = GetDb())
                {
                    MPhonebookGroup = bll.GetAll(db);
                }

               
            
            // After binding, the expand button is pressed so the whole tree shows, and the status
            // label shows the list count, for example 12 groups gives 12.
            ucTreeviewProperty1.SetDataSource(MPhonebookGroup);
            ((ToolStripButton)ucTreeviewProperty1.btnExpand).PerformClick();
            ((ToolStripStatusLabel)tssNumberOfRecords).Text = "تعداد رکورد: " + MPhonebookGroup.Count.ToString() + " رکورد";
        }

        private void toolbarButton1_ClickRefresh(object sender, EventArgs e)
        {
            RefreshDG();
        }
        /// <summary>
        /// The OK button only exists for search mode. In normal browsing it is hidden and disabled,
        /// so Enter and double-click go to Edit instead.
        /// </summary>
        private void frmPhoneGroupView_Load(object sender, EventArgs e)
        {
            RefreshDG();
            ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.OK)).Visible = ((ToolStripButton)ucToolbarProperty1.Button(ButtonType.OK)).Enabled = this.ForSearch;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The tree is reloaded only if the add dialog ends with OK. A cancel leaves it as it
            // is.
            if (new frmPhoneGroupAdd(false).ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Every node-based action needs a selection; with none the action does nothing.
            if (ucTreeviewProperty1.SelectedNode == null)
            {
                return;
            }

            var frm = new frmPhoneGroupAdd(true);
            var bll = new GroohPhonebookBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The node's Tag holds the PhonebookGroup that was bound. The editor gets a copy
                // freshly fetched by its ID, not the object held in the tree.
                var nod = (PhonebookGroup)ucTreeviewProperty1.SelectedNode.Tag;
                frm.MyObject = bll.GetByID(nod.ID,db);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }
        /// <summary>
        /// Asks for confirmation first. On success the tree is reloaded. If Delete returns false,
        /// bll.LastOperationResult is shown and the tree is left unchanged.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (ucTreeviewProperty1.SelectedNode == null)
            {
                return;
            }

            if (YesNoMessage.ShowMessage("آیا گروه حذف شود؟") == DialogResult.Yes)
            {
                var bll = new GroohPhonebookBll(UserStatic.CurrentUser);
                using (HesabdariDBDataContext db = GetDb())
                {
                    var nod = (PhonebookGroup)ucTreeviewProperty1.SelectedNode.Tag;
                    if (bll.Delete(nod.ID,db))
                    {
                        RefreshDG();
                        return;
                    }
                    else
                    {
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
            }
        }

        /// <summary>
        /// Each key is checked in order and handled keys return at once. Every action presses a
        /// toolbar button, and ToolStripItem.PerformClick does nothing on a disabled button, so
        /// hidden actions stay blocked from the keyboard.
        /// </summary>
        private void frmPhoneGroupView_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes with Cancel, so a calling search screen gets no selection.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                // Enter counts only while the tree has focus, so pressing Enter elsewhere does not
                // trigger OK or Edit.
                if (ucTreeviewProperty1.Tree.Focused == false)
                {
                    return;
                }
                if (this.ForSearch)
                {
                    var obj = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.OK);
                    obj.PerformClick();
                }
                else
                {
                    var obj = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.Edit);
                    obj.PerformClick();
                }
                return;
            }

            // F7 confirms only in search mode. Outside it the key matches none of the later checks
            // and is ignored.
            if (e.KeyCode == Keys.F7)
            {
                if (this.ForSearch)
                {
                    var btn = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.OK);
                    btn.PerformClick();
                    return;
                }
            }

            if (e.KeyCode == Keys.Delete)
            {
                var btn = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.Remove);
                btn.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F2)
            {
                var btn = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.Add);
                btn.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                var btn = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.Edit);
                btn.PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                var btn = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.Refresh);
                btn.PerformClick();
                return;
            }
        }

        /// <summary>
        /// Copies the selected group's code as text, its ID and its name into the result properties
        /// before closing with OK. The caller should read them only after ShowDialog returns OK.
        /// </summary>
        private void BtnOKClick(object sender, EventArgs e)
        {
            if (ucTreeviewProperty1.SelectedNode == null)
            {
                return;
            }
            var obj = (PhonebookGroup)ucTreeviewProperty1.SelectedNode.Tag;
            CurrentCode = obj.Code.ToString();
            CurrentID = obj.ID;
            CurrentPhonebook = obj.Name;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
            {
                var obj = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.OK);
                obj.PerformClick();
            }
            else
            {
                var obj = (ToolStripButton)ucToolbarProperty1.Button(ButtonType.Edit);
                obj.PerformClick();
            }
        }

        /// <summary>
        /// Disposes the designer container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fill-docked tree is added before the toolbar and status strip, so those take their
        /// edges and the tree fills the space left.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new StatusStrip();
            this.tssNumberOfRecords = new ToolStripStatusLabel();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.ucTreeviewProperty1 = new ucTreeviewProperty();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.tssNumberOfRecords});
            this.statusStrip1.Location = new Point(0, 416);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(658, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 10;
            // 
            // tssNumberOfRecords
            // 
            this.tssNumberOfRecords.Name = "tssNumberOfRecords";
            this.tssNumberOfRecords.Size = new Size(72, 17);
            this.tssNumberOfRecords.Text = "تعداد رکورد";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = DockStyle.Top;
            this.ucToolbarProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new Point(0, 0);
            this.ucToolbarProperty1.Margin = new Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new Size(658, 34);
            this.ucToolbarProperty1.TabIndex = 43;
            // 
            // ucTreeviewProperty1
            // 
            this.ucTreeviewProperty1.Changed = false;
            this.ucTreeviewProperty1.Dock = DockStyle.Fill;
            this.ucTreeviewProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            this.ucTreeviewProperty1.Location = new Point(0, 34);
            this.ucTreeviewProperty1.Name = "ucTreeviewProperty1";
            this.ucTreeviewProperty1.RightToLeft = RightToLeft.Yes;
            this.ucTreeviewProperty1.SelectedNode = null;
            this.ucTreeviewProperty1.Size = new Size(658, 382);
            this.ucTreeviewProperty1.TabIndex = 44;
            // 
            // frmPhoneGroupView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(658, 438);
            this.Controls.Add(this.ucTreeviewProperty1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmPhoneGroupView";
            this.Text = "گروه های دفترچه تلفن";
            this.Load += new EventHandler(this.frmPhoneGroupView_Load);
            this.KeyDown += new KeyEventHandler(this.frmPhoneGroupView_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
