/*
 * A checked list for choosing several financial years, built on a shared ucCheckedListBox.
 * Initialize loads the visible cycles from a context supplied by the caller and hands them to chk,
 * with ID as the value and Title as the text. chk keeps the checked IDs. The properties here match
 * those IDs against the cached list to return whole cycles, or their titles or codes, and most
 * other members pass straight through to chk.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public class ucFinance_Cycle_CheckedListBox : ALSARIA.Controls.ucBase
    {
        public ucFinance_Cycle_CheckedListBox()
        {
            InitializeComponent();
        }

        #region Core_Functions


        /// <summary>
        /// Filled only by Initialize; until then CheckedItems and the title and code properties
        /// return empty results.
        /// </summary>
        List<Finance_Cycle> _lstAllFinance_Cycle;




        [DefaultValue(typeof(bool), "false")]
        public bool SaveSetting
        {
            get { return chk.SaveSetting; }
            set
            {
                chk.SaveSetting = value;
            }
        }



        public string Title
        {
            get { return chk.Title; }
            set { chk.Title = value; }
        }

        /// <summary>
        /// Returns cycles in the order they were loaded, not the order they were checked. It gives
        /// an empty list in the designer, before Initialize, or when nothing is checked.
        /// </summary>
        public List<Finance_Cycle> CheckedItems
        {
            get
            {
                if (DesignMode != true && _lstAllFinance_Cycle != null && chk.CheckedItemsInt.Count > 0)
                {
                    var lst = _lstAllFinance_Cycle.Where(a => chk.CheckedItemsInt.Contains(a.ID)).ToList();
                    return lst;
                }
                else
                    return new List<Finance_Cycle>();
            }
        }
        public string CheckedItemsString
        {
            get
            {
                return chk.CheckedItemsString;
            }
            set
            {
                chk.CheckedItemsString = value;
            }
        }
        public List<int> CheckedItemsInt
        {
            get
            {
                return chk.CheckedItemsInt;
            }
            set
            {
                chk.CheckedItemsInt = value;
            }
        }
        public List<string> CheckedTitleInt
        {
            get
            {
                return chk.CheckedTextInt;
            }
        }

        /// <summary>
        /// A null title becomes an empty string, so two checked cycles titled A and B yield A, then
        /// Global.Delimiter, then B.
        /// </summary>
        public string CheckedTitleString
        {
            get
            {
                List<string> lst = new List<string>();
                foreach (var item in CheckedItems)
                {
                    lst.Add(item.Title ?? "");
                }
                return String.Join(Global.Delimiter, lst);
            }
        }
        /// <summary>
        /// Joins the Code values, not the IDs, with the same delimiter as CheckedTitleString.
        /// </summary>
        public string CheckedCodeString
        {
            get
            {
                List<int> lst = new List<int>();
                foreach (var item in CheckedItems)
                {
                    lst.Add(item.Code);
                }
                return String.Join(Global.Delimiter, lst);
            }
        }
        public List<int> CheckedCodeInt
        {
            get
            {
                List<int> lst = new List<int>();
                foreach (var item in CheckedItems)
                {
                    lst.Add(item.Code);
                }
                return lst;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// The caller owns and disposes db; the list is made concrete here so it stays usable after
        /// that.
        /// </summary>
        public void Initialize(HesabdariDBDataContext db)
        {
            _lstAllFinance_Cycle = db.Finance_Cycles.Where(a=>a.Dom_ID_Visible == (int)E_Visible.True).ToList();

            chk.Initialize(_lstAllFinance_Cycle, "ID", "Title", "");
        }




        #endregion

        #region UI
        System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private ucCheckedListBox chk;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucFinance_Cycle_CheckedListBox));
            this.chk = new ALSARIA.UserControls.ucCheckedListBox();
            this.SuspendLayout();
            // 
            // chk
            // 
            this.chk.Changed = false;
            this.chk.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("chk.CheckedItemsInt")));
            this.chk.CheckedItemsString = "";
            this.chk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk.Font = new System.Drawing.Font("B Mitra", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chk.Location = new System.Drawing.Point(0, 0);
            this.chk.Margin = new System.Windows.Forms.Padding(0);
            this.chk.Name = "chk";
            this.chk.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chk.Size = new System.Drawing.Size(187, 222);
            this.chk.TabIndex = 0;
            this.chk.Title = "دوره مالی";
            // 
            // ucFinance_Cycle_CheckedListBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chk);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucFinance_Cycle_CheckedListBox";
            this.Size = new System.Drawing.Size(187, 222);
            this.ResumeLayout(false);
        }
        #endregion UI
    }
}
