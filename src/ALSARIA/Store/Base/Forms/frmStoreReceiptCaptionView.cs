/*
 * Lists store receipt captions in a grid, with toolbar buttons to add, edit, delete and refresh
 * them. The constructor builds the toolbar and sets up the grid from
 * StoreReceiptCaptionBll.InitGrid. form_Load then runs CheckMahdoodiat and RefreshDG, which loads
 * every row through a short-lived database context. Add and edit open frmStoreReceiptCaptionAdd
 * modally and reload the grid afterwards. Delete runs inside a transaction that is committed only
 * when the business layer reports success. When ForSearch is true, double click and Enter on the
 * grid do not open the editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Store.Base.Forms
{
    public partial class frmStoreReceiptCaptionView : frmBaseView
    {
        #region declare variables & object

        bool _starting;
        /// <summary>
        /// The list from the last RefreshDG call. After that method returns it is never null,
        /// though it may be empty.
        /// </summary>
        List<StoreReceiptCaptionView> _result;

        #endregion

        #region Constructors

        /// <summary>
        /// سازنده کلاس <see cref="frmStoreReceiptCaptionView" />
        /// </summary>
        public frmStoreReceiptCaptionView( bool forSearch )
        {
            InitializeComponent();

            ForSearch = forSearch;

            #region Make Toolbar

            // form_KeyDown also maps F2, F3 and Delete to these buttons through PerformClick, so
            // Edit answers both Ctrl+E and F3, and Delete answers both Ctrl+D and the Delete key.
            var buttons = new List<ToolbarButton>();

            buttons.Add( new ToolbarButton {
                Type = ButtonType.Add,
                Shortcut = Keys.F2,
                Click = btnAdd_Click
            } );
            buttons.Add( new ToolbarButton {
                Type = ButtonType.Edit,
                Shortcut = Keys.Control | Keys.E,
                Click = btnEdit_Click
            } );
            buttons.Add( new ToolbarButton {
                Type = ButtonType.Delete,
                Shortcut = Keys.Control | Keys.D,
                Click = btnDelete_Click
            } );
            buttons.Add( new ToolbarButton {
                Type = ButtonType.Refresh,
                Shortcut = Keys.F5,
                Click = btnRefresh_Click
            } );

            this.ucToolbar.Init( buttons, true, string.Empty );

            #endregion

            #region UcGrid

            // Double click goes through the Edit button, so the same row check and edit flow in
            // btnEdit_Click apply to it.
            ucMainGrid.DG.DoubleClick += DG_DoubleClick;

            this.ucMainGrid.Initialize(
                model: new StoreReceiptCaptionBll( CurrentUser ).InitGrid( )
            );

            #endregion

            _starting = true;
        }

        private void DG_DoubleClick( object sender, EventArgs e )
        {
            // A double click with no current row, or any double click in search mode, does
            // nothing.
            if( this.ucMainGrid.CurrentRow( ) == null )
            {
                return;
            }

            if( ForSearch )
            {
                return;
            }

            this.ucToolbar.Button( ButtonType.Edit ).PerformClick( );
        }

        #endregion

        #region Events

        private void form_Load( object sender, System.EventArgs e )
        {
            CheckMahdoodiat( );
            RefreshDG( );
        }

        #endregion

        #region My Methods

        /// <summary>
        /// به  روز آوری
        /// </summary>
        public override void RefreshDG( )
        {
            // If GetAllView throws, _result keeps the list from the previous load. The grid is
            // then rebound to that old data, or to an empty list on the first load.
            ucMainGrid.DataSource = null;

            var bll = new StoreReceiptCaptionBll( CurrentUser );

            try
            {
                // The context is disposed right after the query, so GetAllView's result is fully
                // in memory before the grid binds to it.
                using( var db = GetDb( ) )
                {
                    _result = bll.GetAllView(db );
                }
            }
            catch( Exception ex )
            {
                OkErrorMessage.ShowMessage( ex );
            }

            if( _result == null )
            {
                _result = new List<StoreReceiptCaptionView>();
            }

            // ToList binds a copy of the list, so the grid does not hold _result itself.
            ucMainGrid.DataSource = _result.ToList( );
        }

        /// <summary>
        /// بررسی محدودیت ها
        /// </summary>
        public override void CheckMahdoodiat( )
        {

        }

        #endregion

        #region toolbar Buttons

        private void btnAdd_Click( object sender, System.EventArgs e )
        {
            using( var obj = new frmStoreReceiptCaptionAdd( false, 0 ) )
            {
                // The grid reloads when the dialog returns OK or when the add form reports
                // Changed, even if the dialog closed some other way.
                if( obj.ShowDialog( ) == DialogResult.OK || obj.Changed )
                {
                    RefreshDG( );
                }
            }
        }

        private void btnEdit_Click( object sender, System.EventArgs e )
        {
            if( this.ucMainGrid.CurrentRow( ) == null )
            {
                return;
            }

            // Reads the current row's "Code" column as an int and passes it to the edit form with
            // true, where Add passes false and 0.
            var code = ucMainGrid.GetCurrentCode("Code").ToInt( );

            using( var obj = new frmStoreReceiptCaptionAdd( true, code ) )
            {
                if( obj.ShowDialog( ) == DialogResult.OK || obj.Changed )
                {
                    RefreshDG( );
                }
            }
        }

        private void form_KeyDown( object sender, KeyEventArgs e )
        {
            switch( e.KeyCode )
            {
                case Keys.F2:
                    this.ucToolbar.Button( ButtonType.Add ).PerformClick( );
                    break;

                case Keys.F3:
                    this.ucToolbar.Button( ButtonType.Edit ).PerformClick( );
                    break;

                case Keys.Delete:
                    this.ucToolbar.Button( ButtonType.Delete ).PerformClick( );
                    break;

                case Keys.Escape:
                    this.Close( );
                    break;

                case Keys.Enter:
                    // Enter opens the editor only when the grid itself has focus and the form is
                    // not in search mode.
                    if( this.ucMainGrid.Focused )
                    {
                        if( !ForSearch )
                        {
                            this.ucToolbar.Button( ButtonType.Edit ).PerformClick( );
                        }
                    }
                    break;
            }
        }

        private void btnDelete_Click( object sender, System.EventArgs e )
        {
            if( this.ucMainGrid.CurrentRow( ) == null )
            {
                return;
            }

            var bll = new StoreReceiptCaptionBll( CurrentUser );

            var code = ucMainGrid.GetCurrentCode("Code").ToInt( );

            // The user confirms before the database is touched, and any answer other than Yes
            // aborts.
            var dr = YesNoMessage.ShowMessage( "در صورت حذف ، تمامی اطلاعات مربوط به این سند از بین می رود. ", "آیا موافق هستید؟" );

            if( dr != DialogResult.Yes )
            {
                return;
            }

            // Delete runs on the same context as the transaction, so a rollback undoes everything
            // it wrote.
            using( var db = GetDb( ) )
            using( var tr = db.Database.BeginTransaction( ) )
            {
                try
                {
                    // The grid refreshes only after a commit. A false result rolls back and shows
                    // bll.LastOperationResult, and an exception rolls back and shows the
                    // exception.
                    if( bll.Delete( code, db ) )
                    {
                        tr.Commit( );

                        RefreshDG( );
                    }
                    else
                    {
                        tr.Rollback( );
                        OkErrorMessage.ShowMessage( bll.LastOperationResult );

                        return;
                    }
                }
                catch( Exception ex )
                {
                    tr.Rollback( );
                    OkErrorMessage.ShowMessage( ex );

                    return;
                }
            }
        }

        private void btnRefresh_Click( object sender, System.EventArgs e )
        {
            RefreshDG();
        }
        #endregion

    }
}
