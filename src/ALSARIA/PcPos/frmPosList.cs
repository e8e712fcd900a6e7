/*
 * Lists POS records in a grid and drives their add, edit and delete through a toolbar, keyboard
 * shortcuts and grid double-clicks. The constructor sets up the buttons and columns, and the Load
 * event checks restrictions and then fills the grid. Each action either opens a frmPosAdd dialog
 * or deletes the selected record inside a transaction, and reloads the grid when it succeeds. The
 * `_items` list holds the rows currently bound to the grid and is replaced on every reload.
 */
using System;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using System.Collections.Generic;
using ALSARIA.PcPos_BLL;
using ALSARIA.PcPos_BLL.Models;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using ALSARIA.Utility;
using ALSARIA.Static;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Entity;

namespace ALSARIA.PcPos
{
    public partial class frmPosList : frmBaseView
    {


        public frmPosList()
        {

            InitializeComponent();
            // Each toolbar button is tied to its handler here; keys and double-clicks later call
            // PerformClick on these buttons, so each action's logic lives only in its click
            // handler.
            toolbar.Init(new List<ToolbarButton>()
            {
                new ToolbarButton(){Type=ButtonType.Add,Click=btnAdd_Click},
                new ToolbarButton(){Type=ButtonType.Edit,Click=btnEdit_Click},
                new ToolbarButton(){Type=ButtonType.Delete,Click=btnDelete_Click},
                new ToolbarButton(){Type=ButtonType.Refresh,Click=btnRefresh_Click}
            }, true
                , PcPosResource.DgHelp);

            // The English names are the grid's column keys; "POS_Code" is read back by edit and
            // delete to find the selected record.
            List<IntializeGrid> _col = new List<IntializeGrid>()
            {
                new IntializeGrid{ NameEnglishCol = "POS_Code", NameFarsiCol =PcPosResource.POS_Code },
                new IntializeGrid{ NameEnglishCol= "POS_Name", NameFarsiCol = PcPosResource.POS_Name },
                new IntializeGrid{ NameEnglishCol ="POS_serial", NameFarsiCol =PcPosResource.POS_serial },
                new IntializeGrid{ NameEnglishCol = "POS_Accept_Online_Mode", NameFarsiCol = PcPosResource.POS_CalcAsOnline, ColumnType = JanusColumnType.CheckBox }
            };



            // Every column gets the same width of 100, overriding nothing else on the column.
            _col.ForEach(col =>
            {
                col.Width = 100;
            });

            dg.Initialize(_col);
            dg.DG.DoubleClick += dg_DoubleClick;
        }

        /// <summary>
        /// In search mode a double-click confirms the choice through the OkSearch button; otherwise
        /// it opens the selected record for editing.
        /// </summary>
        void dg_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {

                toolbar.Button(ButtonType.OkSearch).PerformClick();
            }
            else
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
        }



        #region " Members "

        /// <summary>
        /// Rows last loaded by RefreshDG and bound to the grid.
        /// </summary>
        List<PosModelView> _items;

        #endregion


        #region " Methods "
        public override void CheckMahdoodiat()
        {
        }


        /// <summary>
        /// The context is disposed before binding, so the grid gets only the returned list; a null
        /// result becomes an empty list, so the grid still gets a list.
        /// </summary>
        public override void RefreshDG()
        {
            PosBll _bll = new PosBll(UserStatic.CurrentUser);


            using (var db = GetDb())
            {
                _items = _bll.GetAllView(db);
            }


            if (_items == null)
            {
                _items = new List<PosModelView>();
            }

            dg.DataSource = _items;
        }

        #endregion



        /// <summary>
        /// Restrictions are checked before the first load.
        /// </summary>
        private void frmList_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        #region " Events "

        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        void btnAdd_Click(object sender, EventArgs e)
        {
            frmPosAdd _frm = new frmPosAdd(FormActionType.Add);
            // The grid reloads only when the dialog returns OK, so a cancelled add leaves it as it
            // was.
            if (_frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            // Without a selected row there is no code to look up, so nothing happens.
            if (dg.CurrentRow() == null)
            {
                return;
            }

            frmPosAdd _frm = new frmPosAdd(FormActionType.Edit);

            PosBll bll = new PosBll(UserStatic.CurrentUser);

            using (var db = GetDb())
            {
                // The POS_Code cell is converted with Types.ToInt and used as the ID; the context
                // closes before the dialog is shown.
                _frm.MyObject = bll.GetByID(Types.ToInt(dg.GetCurrentCode("POS_Code")), db);
            }

            if (_frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (dg.CurrentRow() == null)
            {
                return;
            }


            if (YesNoMessage.ShowMessage(PcPosResource.DeletePos) != DialogResult.Yes)
            {
                return;
            }

            PosBll bll = new PosBll(UserStatic.CurrentUser);

            long taf_id = 0;

            using (var db = GetDb())
            {

                // taf_id stays 0 when no record is found or Taf_ID has no value.
                OtherProperty _pos = bll.GetByID(Types.ToInt(dg.GetCurrentCode("POS_Code")), db);
                if (_pos != null)
                {
                    taf_id = _pos.Taf_ID.GetValueOrDefault();
                }


                // Delete runs on the same context as this transaction: a true result commits and
                // reloads, a false result rolls back and shows bll.LastOperationResult.
                IDbContextTransaction _tran = db.Database.BeginTransaction();
                bool _committed = false;

                try
                {

                    if (bll.Delete(Types.ToInt(dg.GetCurrentCode("POS_Code")), db))
                    {
                        _tran.Commit();
                        _committed = true;
                        RefreshDG();
                    }
                    else
                    {
                        _tran.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }


                }
                catch (Exception ex)
                {
                    // `_committed` prevents a rollback after a successful commit, for example when
                    // RefreshDG throws.
                    if (!_committed)
                    {
                        _tran.Rollback();
                    }
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }

            }
        }
        #endregion

        #region " ControlEvents "
        /// <summary>
        /// Escape closes with Cancel; Enter and Delete act only while the grid has focus; F2, F3
        /// and F5 map to add, edit and refresh.
        /// </summary>
        private void frmList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && dg.DG.Focused)
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && dg.DG.Focused)
            {
                toolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                toolbar.Button(ButtonType.Add).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                toolbar.Button(ButtonType.Refresh).PerformClick();
            }
        }


        /// <summary>
        /// Routes the same way as dg_DoubleClick, to OkSearch in search mode and to Edit otherwise.
        /// </summary>
        void dg_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch)
            {

                toolbar.Button(ButtonType.OkSearch).PerformClick();
            }
            else
            {
                toolbar.Button(ButtonType.Edit).PerformClick();
            }
        }


        #endregion
    }
}
