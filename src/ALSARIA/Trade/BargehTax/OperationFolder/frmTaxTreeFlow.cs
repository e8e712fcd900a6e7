/*
 * Shows a tax record history as a tree, sorted by date, with each node labelled by date, subject,
 * number and status. Rows come one of two ways. With a plan id, RefreshDG loads them through
 * TaxHeaderBll on every refresh. With a caller-supplied list, the subject and status titles are
 * looked up through DomainBll instead. Nothing loads until the Shown event, because RefreshDG
 * returns early while FormShown is false.
 */
using ALSARIA.Controls;
using ALSARIA.Entity.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Models = ALSARIA.Trade.BargehTax_BLL.Models;
using ALSARIA.UserControls;
using TaxCollectData.Library;
using System.Data.SqlClient;
using ALSARIA.UserControls.UserControls;

namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    public class frmTaxTreeFlow : frmBaseView
    {
        /// <summary>
        /// Stays zero unless the id constructor ran; a positive value makes RefreshDG load from the
        /// database instead of using lst.
        /// </summary>
        int planID;

        public List<Models.TaxHistoryTreeView> lst { get; set; }

        public frmTaxTreeFlow(int id)
        {
            InitializeComponent();
            List<ToolbarButton> LeBtns = new List<ToolbarButton>();
            LeBtns.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = sRefreshToolStripButton_Click, Shortcut =Keys.F5 });
            LeBtns.Add(new ToolbarButton { Type = ButtonType.Exit, Click = sCancelToolStripButton_Click, Shortcut = Keys.Escape });
            ucToolbar.Init(LeBtns, false);
            // lst stays unset here; RefreshDG fills it on the first refresh.
            planID = id;
        }

        public frmTaxTreeFlow(List<Models.TaxHistoryTreeView> l)
        {
            InitializeComponent();
            List<ToolbarButton> LeBtns = new List<ToolbarButton>();
            LeBtns.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = sRefreshToolStripButton_Click, Shortcut = Keys.F5 });
            LeBtns.Add(new ToolbarButton { Type = ButtonType.Exit, Click = sCancelToolStripButton_Click, Shortcut = Keys.Escape });
            ucToolbar.Init(LeBtns, false);

            lst = l;
            // A null list becomes empty so that RefreshDG's list branch can call Any and loop
            // without failing.
            if (lst == null)
            {
                lst = new List<Models.TaxHistoryTreeView>();
            }

            // Keeps the first row for each ID, so a record repeated in the supplied list appears
            // once in the tree.
            lst = lst.DistinctBy(a => a.ID).ToList();

        }

        private void sRefreshToolStripButton_Click(object a, EventArgs b)
        {
            RefreshDG();
        }
        #region Method

        public void RefreshDG()
        {
            if (!FormShown)
            {
                return;
            }
            if (planID > 0)
            {
                using (var cnn = GetCnn())
                {
                    lst = new BargehTax_BLL.TaxHeaderBll(CurrentUser).GetTreeHistoryOfTax(planID, cnn);
                    if (lst == null)
                    {
                        lst = new List<Models.TaxHistoryTreeView>();
                    }
                }
                foreach (var item in lst)
                {
                    // The four parts are joined by four spaces. An Inno that is blank after
                    // trimming shows the Persian "no number" label instead.
                    item.Title = item.TarikhString + "    " + item.Dom_Title_Subject + "    " + (item.Inno.Trim().Length == 0 ? "بدون شماره" : item.Inno) + "    " + item.Dom_Title_Status;
                }

            }
            else
            {
                List<Entity.Domain> lstDomain = new List<Entity.Domain>();
                #region LoadDomain

                if (lst.Any())
                {
                    // Status and subject ids are merged into one list so a single GetByIDs call
                    // fetches every title the loop below needs.
                    var lstL = lst.Select(a => a.Dom_ID_Status).Distinct().ToList();
                    lstL.AddRange(lst.Select(a => a.Dom_ID_SubjectTax).Distinct().ToList());

                    var dalD = new Common_BLL.DomainBll(CurrentUser);
                    using (var cnn = GetCnn())
                    {
                        lstDomain = dalD.GetByIDs(lstL, cnn);
                    }
                }
                #endregion
                foreach (var it in lst)
                {
                    // The Persian date text is cut to its first ten characters. Unlike the plan
                    // branch, Inno falls back to the label only when null or empty, not when it is
                    // whitespace.
                    it.Title = Utility.Types.ToPersianDateTime(it.Datetime).Substring(0, 10) + "    " + lstDomain.FirstOrDefault(a => a.ID == it.Dom_ID_SubjectTax).Title + "    " + (string.IsNullOrEmpty(it.Inno) ? ("بدون شماره") : it.Inno) + "    " + lstDomain.FirstOrDefault(a => a.ID == it.Dom_ID_Status).Title;
                }
            }

            // Sorting runs after titles are built, so both branches feed the tree in chronological
            // order.
            lst = lst.OrderBy(a => a.Datetime).ToList();
            // Property names are passed as strings for the completion flag, image index and node
            // text; expanding right after shows every node open.
            ucTreeView.Init(lst, "TaxComplete", "TaxCompleteImageIndex", "Title");
            ucTreeView.btnExpand.PerformClick();
        }

        #endregion
        

        #region Dispose

        private void sCancelToolStripButton_Click(object a, EventArgs b)
        {
            // Sets a Cancel result before closing, so a caller using ShowDialog sees Cancel.
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        #endregion
        private void frmSubscriptionContractPlan_Load(object a, EventArgs b)
        {

        }

        private void SubscriptionContractView_KeyDown(object a, KeyEventArgs b)
        {
            // F2 triggers the same toolbar refresh as the F5 shortcut registered in the
            // constructors.
            if (b.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            }
            if (b.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Exit).PerformClick();
            }

        }

        /// <summary>
        /// The first load happens here, once FormShown allows RefreshDG to proceed.
        /// </summary>
        private void frmSubscriptionContractPlan_Shown(object a, EventArgs b)
        {
            RefreshDG();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucTreeView = new ALSARIA.UserControls.UserControls.ucTreeviewProperty();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 372);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(533, 34);
            this.ucToolbar.TabIndex = 46;
            // 
            // ucTreeView
            // 
            this.ucTreeView.Changed = false;
            this.ucTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTreeView.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucTreeView.Location = new System.Drawing.Point(0, 0);
            this.ucTreeView.Name = "ucTreeView";
            this.ucTreeView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTreeView.SelectedNode = null;
            this.ucTreeView.Size = new System.Drawing.Size(533, 372);
            this.ucTreeView.TabIndex = 47;
            // 
            // frmTaxTreeFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 406);
            this.Controls.Add(this.ucTreeView);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmTaxTreeFlow";
            this.Text = "سوابق مالیاتی";
            this.Load += new System.EventHandler(this.frmSubscriptionContractPlan_Load);
            this.Shown += new System.EventHandler(this.frmSubscriptionContractPlan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SubscriptionContractView_KeyDown);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private ucTreeviewProperty ucTreeView;
        #endregion

    }
}
