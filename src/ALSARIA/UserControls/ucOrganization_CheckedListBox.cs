/*
 * Shows the OtherProperty rows whose Dom_ID is 444 as a checklist by wrapping a generic checked
 * list box, and reports the user's ticks in several forms. The inner control holds the selection
 * as a list of IDs. CheckedItems maps those IDs back to the rows that Initialize loaded, and the
 * title and code properties are built from that list. Initialize must run first: until then the
 * row list is null and the row-based properties return empty results.
 */
namespace ALSARIA.UserControls
{
    using ALSARIA.Controls;
    using ALSARIA.Entity;
    using ALSARIA.Enums;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ucBase = ALSARIA.Controls.ucBase;

    public class ucOrganization_CheckedListBox : ucBase
    {
        [DefaultValue(false)]
        public bool SaveSetting
        {
            get
            {
                return this.uc.SaveSetting;
            }
            set
            {
                this.uc.SaveSetting = value;
            }
        }

        public string Title
        {
            get
            {
                return this.uc.Title;
            }
            set
            {
                this.uc.Title = value;
            }
        }

        public string CheckedItemsString
        {
            get
            {
                return this.uc.CheckedItemsString;
            }
            set
            {
                this.uc.CheckedItemsString = value;
            }
        }

        public List<int> CheckedItemsInt
        {
            get
            {
                return this.uc.CheckedItemsInt;
            }
            set
            {
                this.uc.CheckedItemsInt = value;
            }
        }

        public List<OtherProperty> CheckedItems
        {
            get
            {
                // Returns a new empty list in the designer, before any rows are loaded, or when
                // nothing is ticked, so callers never get null here.
                if (!(!DesignMode && Organization_List != null && this.uc.CheckedItemsInt.Count != 0))
                {
                    return new List<OtherProperty>();
                }

                // Keeps the loaded rows' order, not tick order, and a repeated ID adds no extra
                // row: rows 3, 7, 9 with ticks [9, 3] give rows 3 then 9.
                List<OtherProperty> list = Organization_List.Where((a) => (this.uc.CheckedItemsInt.Contains(a.ID))).ToList();
                return list;
            }
        }

        public List<string> CheckedTitleInt
        {
            get
            {
                return this.uc.CheckedTextInt;
            }
        }

        public string CheckedTitleString
        {
            get
            {
                string res = "";
                var list = CheckedItems.ToList();
                List<string> s = new List<string> { };
                foreach (var item in list)
                {
                    // A null title becomes an empty string, so titles "A", null, "B" join to "A ,
                    // , B".
                    s.Add(item.Title ?? "");
                }

                res = string.Join(" , ", s);
                return res;
            }
        }

        public string CheckedCodeString
        {
            get
            {
                string res = "";
                var list = CheckedItems.ToList();
                List<int> s = new List<int> { };
                foreach (var item in list)
                {
                    s.Add(item.Code);
                }

                // Codes 12 and 40 give "12 , 40". With no selection the result is an empty string.
                res = string.Join(" , ", s);
                return res;
            }
        }

        public List<int> CheckedCodeInt
        {
            get
            {
                List<int> s = new List<int> { };
                var list = CheckedItems.ToList();
                foreach (var item in list)
                {
                    s.Add(item.Code);
                }

                return s;
            }
        }

        /// <summary>
        /// Stays null until Initialize loads rows. CheckedItems tests for this.
        /// </summary>
        private List<OtherProperty> Organization_List;

        private IContainer components;

        private ucCheckedListBox uc;

        public ucOrganization_CheckedListBox()
        {
            this.InitializeComponent();
            this.Organization_List = null;
            // Left null, so the check in Dispose skips it.
            this.components = null;
        }

        public void Initialize(HesabdariDBDataContext db)
        {
            // Any exception is passed on to the caller. If the query throws, the row list keeps its
            // previous value, which is null on the first call.
            try
            {
                // Loads the matching rows into memory once. The inner control then uses ID as each
                // item's value and Title as its text.
                this.Organization_List = db.OtherProperties.Where((property) => property.Dom_ID == 444).ToList();
                this.uc.Initialize(this.Organization_List, "ID", "Title", "");
            }
            catch
            {
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucOrganization_CheckedListBox));
            this.uc = new ucCheckedListBox();
            this.SuspendLayout();
            this.uc.CheckedItemsInt = (List<int>)resources.GetObject("uc.CheckedItemsInt");
            this.uc.Dock = DockStyle.Fill;
            this.uc.Location = new Point(0, 0);
            this.uc.Margin = new Padding(0);
            this.uc.Name = "uc";
            this.uc.RightToLeft = RightToLeft.Yes;
            this.uc.Size = new Size(187, 222);
            this.uc.TabIndex = 0;
            this.uc.Title = "سازمان ها ";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.uc);
            base.Margin = new Padding(0);
            base.Name = "ucOrganization_CheckedListBox";
            this.RightToLeft = RightToLeft.Yes;
            base.Size = new Size(187, 222);
            base.ResumeLayout(false);
        }
    }
}
