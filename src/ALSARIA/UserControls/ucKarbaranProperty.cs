/*
 * Lists the rows returned by UcKarbaranPropertyBll in a drop-down and, on Load, preselects the
 * current user if that user's ID is among them. The public properties pass straight through to the
 * inner sComboBox. Its SelectedIndexChanged is raised again as a parameterless event. Load calls
 * FillKarbar, which gets the list through GetLoginNames, binds it with Name shown and ID as the
 * value, then picks the current user. AddBlankRow is read only during that fill, so it must be set
 * before the control loads.
 */
using System;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Controls;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.EntityView;
using ALSARIA.Controls_BLL;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    public class ucKarbaranProperty : ucBase
    {
        /// <summary>
        /// Passed to the list query as its blank-row flag. Changing it after Load has no effect
        /// unless the list is filled again.
        /// </summary>
        bool _AddBlankRow = true;
        public event delSelectedIndexChanged SelectedIndexChanged;

        private System.ComponentModel.IContainer components = null;
        private sComboBox _comKarbaran;

        public ucKarbaranProperty()
        {
            InitializeComponent();
        }
        public int SelectedIndex
        {
            get
            {
                return _comKarbaran.SelectedIndex;
            }
            set
            {
                _comKarbaran.SelectedIndex = value;
            }
        }
        public int SelectedValue
        {
            get
            {
                return _comKarbaran.SelectedValue.ToInt();
            }
            set
            {
                _comKarbaran.SelectedValue = value;
            }
        }
		
        public string SelectedText
        {
            get
            {
                return _comKarbaran.SelectedText;
            }
            set
            {
                _comKarbaran.SelectedText = value;
            }
        }
        public List<IDCodeTitleView> DataSource
        {
            get
            {
                // Null until Load has bound a list, because InitializeComponent only adds plain
                // items.
                return (List<IDCodeTitleView>)_comKarbaran.DataSource;
            }
        }
        public IDCodeTitleView SelectedItem
        {
            get
            {
                return (IDCodeTitleView)_comKarbaran.SelectedItem;
            }
            set
            {
                _comKarbaran.SelectedItem = value;
            }
        }

        public bool AddBlankRow
        {
            get { return _AddBlankRow; }
            set { _AddBlankRow = value; }
        }
        private void FillKarbar()
        {
            List<IDCodeTitleView> list = null;
            // The context is disposed right after the query, so GetLoginNames hands back an
            // in-memory list that the binding can keep using.
            using (var db = GetDb())
                list = GetLoginNames(db);
            _comKarbaran.DataSource = list;
            _comKarbaran.DisplayMember = "Name";
            _comKarbaran.ValueMember = "ID";
            // Preselects only when the current user's ID is in the list; otherwise the selection
            // stays wherever binding left it.
            if (_comKarbaran.DataSource != null && list.Any(a => a.ID == UserStatic.CurrentUser.ID))
                _comKarbaran.SelectedValue = UserStatic.CurrentUser.ID;
        }

        public List<IDCodeTitleView> GetLoginNames(HesabdariDBDataContext db)
        {
            List<IDCodeTitleView> list = new UcKarbaranPropertyBll(UserStatic.CurrentUser).GetList(UserStatic.CurrentUser.ID, AddBlankRow, db);
            return list.ToList();
        }
        private void ucKarbaranProperty_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Any failure in the fill is swallowed, which leaves the control empty instead
                // of stopping the form.
                try
                {
                    FillKarbar();
                }
                catch (Exception)
                {
                    _comKarbaran.DataSource = null;
                    _comKarbaran.Items.Clear();
                }
            }
        }
        #region Public Properties
        public delegate void delSelectedIndexChanged();
        #endregion

        private void TbSelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires while FillKarbar binds and preselects, not only when the user picks an
            // entry.
            if (SelectedIndexChanged != null)
            {
                SelectedIndexChanged();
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
            _comKarbaran = new sComboBox();
            SuspendLayout();
            _comKarbaran.DisplayMember = "Name";
            _comKarbaran.Dock = DockStyle.Fill;
            _comKarbaran.DropDownStyle = ComboBoxStyle.DropDownList;
            _comKarbaran.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            _comKarbaran.FormattingEnabled = true;
            _comKarbaran.Items.AddRange(new object[] { "Item1", "Item2", "Item3", "Item4", "Item5", "Item6" });
            _comKarbaran.Location = new Point(0, 0);
            _comKarbaran.Margin = new Padding(0);
            _comKarbaran.Name = "_comKarbaran";
            _comKarbaran.Size = new Size(245, 26);
            _comKarbaran.TabIndex = 1;
            _comKarbaran.Tag = "comKarbaran";
            _comKarbaran.SelectedIndexChanged += new EventHandler(TbSelectedIndexChanged);
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(_comKarbaran);
            Margin = new Padding(4, 3, 4, 3);
            Name = "ucKarbaranProperty";
            Size = new Size(245, 30);
            Load += new EventHandler(ucKarbaranProperty_Load);
            ResumeLayout(false);
        }
    }
}
