/*
 * Shows the customer-club profile of one account picked in the ucTafsili1 lookup, and lets the
 * user open editors for its parts. Picking an account raises TafsiliChanged, which clicks the
 * toolbar Save button; its handler reads the profile summary, tags, favorites, notes and medals
 * again through the BLL classes, each read on its own database context. The side buttons open
 * modal editors and then reload or copy back only the part they touched. Link columns in the note,
 * favorite and medal grids either delete the row after a yes/no prompt inside a transaction, or
 * open that row's editor, and then restore the grid position. The state they all share is
 * ucTafsili1.MyTafsili: each Load method clears its part when it is null, and each side button
 * handler then returns without opening anything.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Controls.MessageForms.Base;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.Trade.CustomerClub.OperationFolder;
using ALSARIA.Trade.CustomerClub_BLL;
using ALSARIA.Trade.CustomerClub_BLL.Models;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Trade.CustomerClub.ReportFolder
{
    public partial class frmCustomerClubProfile : frmBaseNew
    {
        /// <summary>
        /// Code/title view of the guild properties, read once in the constructor on a context that
        /// is disposed straight after.
        /// </summary>
        List<IDCodeTitleView> _lstOtherPropery;
        /// <summary>
        /// Toolbar button definitions handed to ucToolbar.Init; keyboard shortcuts and account
        /// changes reach these handlers through PerformClick on the same buttons.
        /// </summary>
        List<UserControls.ToolbarButton> lstToolBar;

        /// <summary>
        /// An id of 0 or less leaves the lookup empty, so every panel stays blank until the user
        /// picks an account.
        /// </summary>
        public frmCustomerClubProfile(long id)
            : base()
        {
            InitializeComponent();
            btnEditTag.Image = Images.Png(ImageType.Person16);
            btnAddRepresentative.Image = Images.Png(ImageType.Person16);
            btnAddCardNumber.Image = Images.Png(ImageType.Person16);
            btnAddFamiliar.Image = Images.Png(ImageType.Person16);
            btnEditGuilds.Image = Images.Png(ImageType.Person16);
            btnEditFavorite.Image = Images.Png(ImageType.List16);
            btnEditNote.Image = Images.Png(ImageType.List16);
            btnEditMedal.Image = Images.Png(ImageType.List16);

            DomainBll domainBll = new DomainBll(UserStatic.CurrentUser);

            lstToolBar = new List<UserControls.ToolbarButton>();
            // The Save button's handler only reads data again and writes nothing; the form's text
            // fields are read-only in the designer, so there is nothing for it to store.
            lstToolBar.Add(new UserControls.ToolbarButton
            {
                Type = UserControls.ButtonType.Save,
                Click = btnSave_Click,
                Shortcut = ResourceStrings.CustomerClubStrings.Get(530)
            });
            lstToolBar.Add(new UserControls.ToolbarButton
            {
                Type = UserControls.ButtonType.Cancel,
                Click = btnCancel_Click,
                Shortcut = ResourceStrings.CustomerClubStrings.Get(1594)
            });
            ucToolbar.Init(lstToolBar, true, "");

            ProfileBll profileBll = new ProfileBll(CurrentUser);
            // Each grid takes its column map from ProfileBll before any data is bound. The two
            // styled columns get a delete icon and a person icon, and the LinkClicked handlers
            // pick delete or edit by comparing the clicked column's lower-cased key with resource
            // strings.
            List<IntializeGrid> maplist = profileBll.InitGridFavorite();
            ucgFavorite.Initialize(maplist);
            ucgFavorite.DG.LinkClicked += new ColumnActionEventHandler(ucgFavorite_LinkClicked);
            ucgFavorite.Columns[ResourceStrings.CustomerClubStrings.Get(1604)].CellStyle.BackgroundImage = Images.Png(ImageType.Delete16);
            ucgFavorite.Columns[ResourceStrings.CustomerClubStrings.Get(1604)].CellStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Align;
            ucgFavorite.Columns[ResourceStrings.CustomerClubStrings.Get(1614)].CellStyle.BackgroundImage = Images.Png(ImageType.Person16);
            ucgFavorite.Columns[ResourceStrings.CustomerClubStrings.Get(1614)].CellStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Align;

            // The tag grid gets no link handler and no icons; tags change only through btnEditTag
            // and its dialog.
            ucgTag.Initialize(profileBll.InitGridTag());

            maplist = profileBll.InitGridNote();
            ucgNote.Initialize(maplist);
            ucgNote.DG.LinkClicked += new ColumnActionEventHandler(ucgNote_LinkClicked);
            ucgNote.Columns[ResourceStrings.CustomerClubStrings.Get(1604)].CellStyle.BackgroundImage = Images.Png(ImageType.Delete16);
            ucgNote.Columns[ResourceStrings.CustomerClubStrings.Get(1604)].CellStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Align;
            ucgNote.Columns[ResourceStrings.CustomerClubStrings.Get(1614)].CellStyle.BackgroundImage = Images.Png(ImageType.Person16);
            ucgNote.Columns[ResourceStrings.CustomerClubStrings.Get(1614)].CellStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Align;

            maplist = profileBll.InitGridMedal();
            ucgMedal.Initialize(maplist);
            ucgMedal.DG.LinkClicked += new ColumnActionEventHandler(ucgMedal_LinkClicked);
            ucgMedal.Columns[ResourceStrings.CustomerClubStrings.Get(1604)].CellStyle.BackgroundImage = Images.Png(ImageType.Delete16);
            ucgMedal.Columns[ResourceStrings.CustomerClubStrings.Get(1604)].CellStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Align;
            ucgMedal.Columns[ResourceStrings.CustomerClubStrings.Get(1614)].CellStyle.BackgroundImage = Images.Png(ImageType.Person16);
            ucgMedal.Columns[ResourceStrings.CustomerClubStrings.Get(1614)].CellStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Align;

            // The familiar dropdown is disabled in the designer, so its value is set only by
            // MyObject or by btnAddFamiliar.
            ucpFamiliar.Init(Enums.NoeRadifProperties.Trade_CustomerClub_Familiar, false);

            using (var db = GetDb())
            {
                _lstOtherPropery = new Common_BLL.OtherPropertyBll(CurrentUser, NoeRadifProperties.Trade_CustomerClub_Guilds).GetCodeTitleView(db);
            }


            // Loading the account into the lookup is left for last, after the toolbar and all
            // grids are set up.
            if (id > 0)
            {
                ucTafsili1.SetTafsili(id);
            }
        }

        #region Delgates

        /// <summary>
        /// Handles a click on a link column of the note grid: delete after confirmation, or edit in
        /// frmNoteAdd.
        /// </summary>
        void ucgNote_LinkClicked(object sender, ColumnActionEventArgs e)
        {
            // Nothing happens without bound data and a selected row, so the cast below always has
            // a row to work on.
            if (ucgNote.DataSource == null || ucgNote.CurrentRow() == null) return;
            var curRow = (NoteView)ucgNote.CurrentRow();
            if (curRow == null) return;
            var key = e.Column.Key.ToLower();
            // The row index is saved before any reload so the same position can be selected again
            // afterwards.
            int i = ucgNote.GetRowIndex();
            if (key == ResourceStrings.CustomerClubStrings.Get(1626))
            {
                // Any answer other than Yes returns before the database is opened and before the
                // row position is restored.
                if (YesNoMessage.ShowMessage(ResourceStrings.CustomerClubStrings.Get(570), ResourceStrings.CustomerClubStrings.Get(632)) != DialogResult.Yes) return;
                using (var db = Global.GetDB())
                {
                    var bll = new NoteBll(CurrentUser);
                    int id = curRow.ID;
                    // The delete runs in a transaction on this context. It commits only when
                    // bll.Delete returns true; on false it rolls back and shows
                    // LastOperationResult; on an exception it rolls back, shows the error and
                    // returns early, so the row position is not restored.
                    var trans = db.Database.BeginTransaction();
                    try
                    {
                        if (bll.Delete(id, db))
                        {
                            trans.Commit();
                            // The reload runs only after the commit, so the grid never shows a row
                            // that is gone, nor drops one that is still stored.
                            LoadNotes();
                        }
                        else
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }

                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
            else if (key == ResourceStrings.CustomerClubStrings.Get(1636))
            {
                // The dialog opens in edit mode for this row's ID. The grid reloads on OK or when
                // frm.Changed is set, so changes saved inside the dialog still show if the user
                // then closes it some other way.
                using (var frm = new frmNoteAdd(true, curRow.ID))
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    LoadNotes();
                }
            }
            // The saved index is reselected only if rows remain; for example, after editing the
            // fifth of eight notes the grid returns to that position once it reloads.
            if (ucgNote.GetDataRows<object>().Count > 0)
                ucgNote.MoveToRowIndex(i);
        }

        /// <summary>
        /// Same flow as the note grid, using FavoriteBll for the delete and frmFavoriteAdd for the
        /// edit, with a reload only after a commit or a dialog change.
        /// </summary>
        void ucgFavorite_LinkClicked(object sender, ColumnActionEventArgs e)
        {
            if (ucgFavorite.DataSource == null || ucgFavorite.CurrentRow() == null) return;
            var curRow = (FavoriteView)ucgFavorite.CurrentRow();
            if (curRow == null) return;
            var key = e.Column.Key.ToLower();
            int i = ucgFavorite.GetRowIndex();
            if (key == ResourceStrings.CustomerClubStrings.Get(1626))
            {
                if (YesNoMessage.ShowMessage(ResourceStrings.CustomerClubStrings.Get(570), ResourceStrings.CustomerClubStrings.Get(632)) != DialogResult.Yes) return;
                using (var db = Global.GetDB())
                {
                    var bll = new FavoriteBll(CurrentUser);
                    int id = curRow.ID;
                    var trans = db.Database.BeginTransaction();
                    try
                    {
                        if (bll.Delete(id, db))
                        {
                            trans.Commit();
                            LoadFavorites();
                        }
                        else
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }

                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
            }
            else if (key == ResourceStrings.CustomerClubStrings.Get(1636))
            {
                using (var frm = new frmFavoriteAdd(true, curRow.ID))
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    LoadFavorites();
                }
            }
            if (ucgFavorite.GetDataRows<object>().Count > 0)
                ucgFavorite.MoveToRowIndex(i);
        }



        /// <summary>
        /// Besides the base flag, switches the window title between two resource strings.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? ResourceStrings.CustomerClubStrings.Get(12) : ResourceStrings.CustomerClubStrings.Get(0);
            }
        }
        ProfileView _myObject;
        /// <summary>
        /// Binds a ProfileView to the read-only summary controls; null clears them all.
        /// </summary>
        public ProfileView MyObject
        {
            get
            {
                return _myObject;
            }

            set
            {
                _myObject = value;
                // The null branch resets every field this setter fills, including the date (0) and
                // the familiar selection (0), so no values from a previous account are left on
                // screen.
                if (value == null)
                {
                    txtSumPurchase.Text = string.Empty;
                    txtSumScore.Text = string.Empty;
                    txtSumWallet.Text = string.Empty;
                    txtGoldenBadge.Text = string.Empty;
                    txtSilverBadge.Text = string.Empty;
                    txtBronzeBadge.Text = string.Empty;
                    txtCustomerLevel.Text = string.Empty;
                    txtCardNumber.Text = string.Empty;
                    txtGuilds.Text = string.Empty;
                    txtRepresentative.Text = string.Empty;
                    txtPurchaseCoupon.Text = string.Empty;
                    txtDiscountCoupon.Text = string.Empty;
                    ucpDatePersian.SetIntegerDate(0);
                    ucpFamiliar.SelectedValue = 0;
                }
                else
                {
                    // The sums go through Types.ToString with true, while badge and coupon counts
                    // use plain ToString.
                    txtSumPurchase.Text = Types.ToString(value.SumPurchase, true);
                    txtSumScore.Text = Types.ToString(value.SumScore, true);
                    txtSumWallet.Text = Types.ToString(value.SumWallet, true);
                    txtGoldenBadge.Text = value.GoldenBadge.ToString();
                    txtSilverBadge.Text = value.SilverBadge.ToString();
                    txtBronzeBadge.Text = value.BronzeBadge.ToString();
                    txtCustomerLevel.Text = value.CustomerLevelTitle;
                    txtCardNumber.Text = value.CardNumber;
                    txtGuilds.Text = value.Pro_Title_Guilds;
                    txtRepresentative.Text = value.Taf_Title_Representative;
                    txtPurchaseCoupon.Text = value.PurchaseCoupon.ToString();
                    txtDiscountCoupon.Text = value.DiscountCoupon.ToString();
                    ucpDatePersian.SetIntegerDate(value.LastPurchaseDate);
                    // Selects the familiar dropdown item by the stored property id.
                    ucpFamiliar.SelectedValue = value.Pro_ID_Familiar;
                }
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Accepts every state; the profile fields are display-only, so there is nothing to check.
        /// </summary>
        public override bool CheckFormFields()
        {
            return true;
        }

        /// <summary>
        /// Reloads the profile summary first and then the four lists. Each call opens and closes
        /// its own context, so the parts are not read in one transaction.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            LoadProfile();
            LoadTags();

            LoadFavorites();
            LoadNotes();
            LoadMedals();
        }

        void frmCustomerClubProfile_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F5 or F2 reloads and Escape cancels, through PerformClick so that keys and mouse clicks
        /// run the same handlers.
        /// </summary>
        void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5 || e.KeyCode == Keys.F2)
                ucToolbar.Button(UserControls.ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(UserControls.ButtonType.Cancel).PerformClick();
        }

        /// <summary>
        /// A new account choice triggers the full reload.
        /// </summary>
        void ucTafsili1_TafsiliChanged()
        {
            ucToolbar.Button(UserControls.ButtonType.Save).PerformClick();
        }

        /// <summary>
        /// Unlike the list loaders, this has no try/catch, so an error from GetProfileInfo reaches
        /// whoever called it.
        /// </summary>
        void LoadProfile()
        {
            if (ucTafsili1.MyTafsili == null)
                MyObject = null;
            else
            {
                ProfileBll bll = new ProfileBll(CurrentUser);
                using (var db = GetDb())
                {
                    // The profile is fetched by the account ID, and setting MyObject fills the
                    // summary controls.
                    MyObject = bll.GetProfileInfo(ucTafsili1.MyTafsili.ID, 0, 0, db);
                }
            }
        }
        /// <summary>
        /// Loads the tag grid for the current account, or clears it when there is none.
        /// </summary>
        void LoadTags()
        {
            if (ucTafsili1.MyTafsili == null)
                ucgTag.DataSource = null;
            else
            {

                ProfileBll bll = new ProfileBll(CurrentUser);
                try
                {
                    using (var db = GetDb())
                    {
                        ucgTag.DataSource = bll.GetTags(ucTafsili1.MyTafsili.ID, db);
                    }
                }
                catch (Exception ex)
                {
                    // After the error is shown the grid is cleared, so rows from a previous
                    // account are not left behind.
                    OkErrorMessage.ShowMessage(ex);
                    ucgTag.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Same pattern as LoadTags, filling the favorite grid from FavoriteBll.GetAllView.
        /// </summary>
        void LoadFavorites()
        {
            if (ucTafsili1.MyTafsili == null)
                ucgFavorite.DataSource = null;
            else
            {
                FavoriteBll bll = new FavoriteBll(CurrentUser);
                try
                {
                    using (var db = GetDb())
                    {
                        ucgFavorite.DataSource = bll.GetAllView(ucTafsili1.MyTafsili.ID, db);
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    ucgFavorite.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Same pattern, filling the note grid from NoteBll.GetAllView.
        /// </summary>
        void LoadNotes()
        {
            if (ucTafsili1.MyTafsili == null)
                ucgNote.DataSource = null;
            else
            {
                NoteBll bll = new NoteBll(CurrentUser);
                try
                {
                    using (var db = GetDb())
                    {
                        ucgNote.DataSource = bll.GetAllView(ucTafsili1.MyTafsili.ID, db);
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    ucgNote.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Same pattern, filling the medal grid from PopularityBadgeBll.GetAllView.
        /// </summary>
        void LoadMedals()
        {
            if (ucTafsili1.MyTafsili == null)
                ucgMedal.DataSource = null;
            else
            {

                PopularityBadgeBll bll = new PopularityBadgeBll(CurrentUser);
                try
                {
                    using (var db = GetDb())
                    {
                        ucgMedal.DataSource = bll.GetAllView(ucTafsili1.MyTafsili.ID, db);
                    }
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    ucgMedal.DataSource = null;
                }
            }
        }
        /// <summary>
        /// On OK, the new card number is copied from the dialog's text box instead of reloading the
        /// profile.
        /// </summary>
        void btnAddCardNumber_Click(object sender, EventArgs e)
        {
            if (ucTafsili1.MyTafsili == null) return;
            using (var frm = new frmCustomerCardNumber(ucTafsili1.MyTafsili.ID))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txtCardNumber.Text = frm.txtCardNumber.Text;
            }
        }

        /// <summary>
        /// On OK, the dialog's selected property value is copied into the disabled dropdown.
        /// </summary>
        void btnAddFamiliar_Click(object sender, EventArgs e)
        {
            if (ucTafsili1.MyTafsili == null) return;
            using (var frm = new frmCustomerFamiliar(ucTafsili1.MyTafsili.ID))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ucpFamiliar.SelectedValue = frm.ucProperty.SelectedValue;
            }
        }

        /// <summary>
        /// The tag grid is reloaded only on OK; the tag dialog has no Changed check here.
        /// </summary>
        void btnEditTag_Click(object sender, EventArgs e)
        {
            if (ucTafsili1.MyTafsili == null) return;
            using (var frm = new frmCustomerTag(ucTafsili1.MyTafsili.ID))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadTags();
            }
        }

        /// <summary>
        /// Opens the favorite editor in add mode. The account is passed through SetTafsili before
        /// ShowDialog, so the dialog knows whom it is for when it opens.
        /// </summary>
        void btnEditFavorite_Click(object sender, EventArgs e)
        {
            if (ucTafsili1.MyTafsili == null) return;
            using (var frm = new frmFavoriteAdd(false))
            {
                frm.SetTafsili(ucTafsili1.MyTafsili.ID);
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    LoadFavorites();
                }
            }
        }

        /// <summary>
        /// Same add-mode flow for notes, reloading the note grid on OK or Changed.
        /// </summary>
        void btnEditNote_Click(object sender, EventArgs e)
        {
            if (ucTafsili1.MyTafsili == null) return;
            using (var frm = new frmNoteAdd(false))
            {
                frm.SetTafsili(ucTafsili1.MyTafsili.ID);
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    LoadNotes();
                }
            }
        }

        /// <summary>
        /// Same add-mode flow for medals, reloading the medal grid on OK or Changed.
        /// </summary>
        void btnEditMedal_Click(object sender, EventArgs e)
        {
            if (ucTafsili1.MyTafsili == null) return;
            using (var frm = new frmPopularityBadgeAdd(false))
            {
                frm.SetTafsili(ucTafsili1.MyTafsili.ID);
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    LoadMedals();
                }
            }
        }

        /// <summary>
        /// Follows the note and favorite handlers, except that the reload after a delete sits
        /// outside the using block.
        /// </summary>
        void ucgMedal_LinkClicked(object sender, ColumnActionEventArgs e)
        {
            if (ucgMedal.DataSource == null || ucgMedal.CurrentRow() == null) return;
            var curRow = (PopularityBadgeView)ucgMedal.CurrentRow();
            if (curRow == null) return;
            var key = e.Column.Key.ToLower();
            int i = ucgMedal.GetRowIndex();
            if (key == ResourceStrings.CustomerClubStrings.Get(1626))
            {
                if (YesNoMessage.ShowMessage(ResourceStrings.CustomerClubStrings.Get(570), ResourceStrings.CustomerClubStrings.Get(632)) != DialogResult.Yes) return;
                using (var db = Global.GetDB())
                {
                    var bll = new PopularityBadgeBll(CurrentUser);
                    int id = curRow.ID;
                    var trans = db.Database.BeginTransaction();
                    try
                    {
                        if (bll.Delete(id, db))
                        {
                            trans.Commit();
                        }
                        else
                        {
                            trans.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }

                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                        return;
                    }
                }
                // Reached after either a commit or a rollback, so the medal grid is read again
                // even when the delete failed. After an exception the early return skips this
                // reload.
                LoadMedals();
            }
            else if (key == ResourceStrings.CustomerClubStrings.Get(1636))
            {
                using (var frm = new frmPopularityBadgeAdd(true, curRow.ID))
                if (frm.ShowDialog() == DialogResult.OK || frm.Changed)
                {
                    LoadMedals();
                }
            }
            if (ucgMedal.GetDataRows<object>().Count > 0)
                ucgMedal.MoveToRowIndex(i);
        }

        /// <summary>
        /// The representative title comes from ProfileView, so the whole profile summary is
        /// reloaded on OK.
        /// </summary>
        void btnAddRepresentative_Click(object sender, EventArgs e)
        {
            if (ucTafsili1.MyTafsili == null) return;
            using (var frm = new frmCustomerRepresentative(ucTafsili1.MyTafsili.ID))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadProfile();
            }
        }

        /// <summary>
        /// The guild title is also part of ProfileView, so the profile summary is reloaded on OK.
        /// </summary>
        void btnEditGuilds_Click(object sender, EventArgs e)
        {
            if (ucTafsili1.MyTafsili == null) return;
            using (var frm = new frmCustomerGuilds(ucTafsili1.MyTafsili.ID))
            if (frm.ShowDialog() == DialogResult.OK)
            {
                LoadProfile();
            }
        }
        #endregion

        #region Disposall

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose, and only if
            // one was created, before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }


}
