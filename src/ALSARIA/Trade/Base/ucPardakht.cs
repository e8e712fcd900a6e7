/*
 * A WinForms user control that keeps an in-memory list of DaryaftPardakht payment records and
 * shows them in a grid as PardakhtView rows. The toolbar lets the user add a cheque, a bank
 * transfer or a discount transfer through modal dialogs, and edit or delete the selected row. Init
 * must run once before use, because it builds the toolbar buttons and the grid columns. Every
 * change goes through the shared list; RefreshDG then rebuilds the view from that list, and
 * OnDaryaftPardakhtChanged hands the list to the host. A date set with SetTarikh, or today's date
 * by default, is passed to each add dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Treasury.ChequePardakhti;

namespace ALSARIA.Trade.Base
{
    public class ucPardakht : ALSARIA.Controls.ucBase
    {
        public ucPardakht()
        {
            InitializeComponent();
            _dateBargeh = 0;
            // The default date is today's Persian date as an integer, so add dialogs get a date
            // even if the host never calls SetTarikh.
            _dateBargeh = Utility.PersianNowDate.NowInt();
        }

        #region Event
        /// <summary>
        /// Raised after each add, edit or delete that the user confirms, with the whole current
        /// list as its argument.
        /// </summary>
        public event DaryaftPardakhtChanged OnDaryaftPardakhtChanged;
        private void DG_DoubleClick(object a, EventArgs b)
        {
            // A double-click on a row acts the same as pressing the toolbar Edit button.
            ucToolbar.Button(ALSARIA.UserControls.ButtonType.Edit).PerformClick();
        }
        #endregion

        #region Init
        /// <summary>
        /// Builds three system buttons for adding payments, plus Edit and Delete, then wires the
        /// grid events and defines its columns. Calling this more than once would subscribe the
        /// grid handlers again.
        /// </summary>
        public void Init()
        {
            List<UserControls.ToolbarButton> p = new List<UserControls.ToolbarButton>();
            p.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.System,
                Name = "چک پرداختی",
                Click = ChekPardakhti_Click,
                Shortcut = "",
                Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.icon_check)
            });
            p.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.System,
                Name = "حواله بانکی",
                Click = HavaleBanki_Click,
                Shortcut = "",
                Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.icon_HavaleBank_CAshout)
            });
            p.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.System,
                Name = "حواله تخفیف",
                Click = HavaleTakhfif_Click,
                Shortcut = "",
                Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.icon_HavaleTakhfif24)
            });
            // Edit and Delete use the toolbar's built-in button types, so no name or image is
            // given here; DG_DoubleClick looks this Edit button up by its type.
            p.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.Edit,
                Click = Edit_Click,
                Shortcut = "",
            });
            p.Add(new UserControls.ToolbarButton()
            {
                Type = UserControls.ButtonType.Delete,
                Click = Delete_Click,
                Shortcut = "",
            });
            ucToolbar.Init(p);
            ucToolbar.SetTitle("چک پرداختی", "چک &پرداختی");
            ucToolbar.SetTitle("حواله بانکی", "حواله &بانکی");
            ucToolbar.SetTitle("حواله تخفیف", "حواله  &تخفیف");
            DG.DG.DoubleClick += DG_DoubleClick;
            DG.DG.SelectionChanged += DG_SelectionChanged;
            List<EntityView.IntializeGrid> colsName = new List<EntityView.IntializeGrid>();
            // Only the amount column has SumCol set, so it alone is totalled in the grid's total
            // row.
            colsName.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            colsName.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Dom_Title_NoeDetail", NameFarsiCol = "شرح نوع پرداخت", SumCol = false });
            colsName.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Sharh", NameFarsiCol = "شرح", SumCol = false });
            colsName.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", SumCol = false });
            colsName.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Dom_Title_Vaziat", NameFarsiCol = "وضعیت", SumCol = false });
            colsName.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Taf_Title_Debit", NameFarsiCol = "از حساب", SumCol = false });
            colsName.Add(new EntityView.IntializeGrid() { NameEnglishCol = "Taf_Title_Credit", NameFarsiCol = "به حساب", SumCol = false });
            foreach (EntityView.IntializeGrid col in colsName)
            {
                col.Width = 100;
            }
            DG.Initialize(colsName);
        }
        #endregion

        #region BindData
        /// <summary>
        /// The property setter stores the list by reference, so later adds and removals change the
        /// caller's list too, and it already rebuilds the grid.
        /// </summary>
        public void UpdateData(List<DaryaftPardakht> l)
        {
            LstPardakht = l;
            RefreshDG();
        }
        #endregion

        #region Property
        public bool ForEdit
        {
            get
            {
                return _foredit;
            }
            set
            {
                _foredit = value;
            }
        }
        /// <summary>
        /// The getter creates an empty list on first read, so the add handlers can append before
        /// any list has been supplied.
        /// </summary>
        public List<DaryaftPardakht> LstPardakht
        {
            get
            {
                if (_LstPardakht == null)
                {
                    _LstPardakht = new List<DaryaftPardakht>();
                }
                return _LstPardakht;
            }
            set
            {
                _LstPardakht = value;
                RefreshDG();
            }
        }
        #endregion

        #region Mahdoodiat
        public void CheckMahdoodiat()
        {
            using (var dc = GetDb())
            {
                var mahdoodiat5 = new Authentication_BLL.MahdoodiatBll(Static.UserStatic.CurrentUser).GetMahdoodiatView(OperationSystem.frmDaryaftPardakht, dc);
            }
        }
        #endregion

        #region Bind_DG
        /// <summary>
        /// Rebuilds the grid rows from _LstPardakht in list order, so grid row N shows list item N.
        /// Edit_Click and Delete_Click rely on this when they index the list by the grid's current
        /// row. If the field is null, the grid is left empty.
        /// </summary>
        public void RefreshDG()
        {
            DG.DataSource = null;
            if (_LstPardakht != null)
            {
                // One database context is shared by every account-title lookup in the loop; there
                // is one lookup per account per item.
                using (var dc = GetDb())
                {
                    viewPardakht = new List<Trade.Base_BLL.Models.PardakhtView>();
                    foreach (var item in _LstPardakht)
                    {
                        // Writes the default status back into the source item, not only into the
                        // view, so after a refresh a null status becomes DarJariyanPardakht in the
                        // list itself.
                        item.Dom_ID_Vaziat = item.Dom_ID_Vaziat == null ? (short)VaziatBargeh.DarJariyanPardakht : item.Dom_ID_Vaziat;
                        Trade.Base_BLL.Models.PardakhtView tempP = new Trade.Base_BLL.Models.PardakhtView()
                        {
                            ID = item.ID,
                            Mablagh = item.Mablagh ?? 0,
                            Sharh = item.Sharh ?? string.Empty,
                            Tarikh = item.Tarikh,
                            Dom_ID_Vaziat = (short)item.Dom_ID_Vaziat,
                            Dom_ID_NoeDetail = item.Dom_ID_NoeDetail,
                            ShomarehSanad = item.ShomarehSanad,
                            TarikhSarResidChek = item.TarikhSodoor ?? 0,
                        };
                        // The debit title is filled only for a positive account id; a null or zero
                        // id leaves the column blank.
                        if ((item.Taf_ID_BedehKar.GetValueOrDefault() > 0))
                        {
                            tempP.Taf_Title_Debit = new Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser).GetByID(item.Taf_ID_BedehKar.GetValueOrDefault(), dc).Title;
                        }
                        if ((item.Taf_ID_BestanKar.GetValueOrDefault() > 0))
                        {
                            tempP.Taf_Title_Credit = item.Taf_ID_BestanKar == null ? "صندوق" : new Common_BLL.HesabhayeTafsiliBll(Static.UserStatic.CurrentUser).GetByID(item.Taf_ID_BestanKar.Value, dc).Title;
                        }
                        // Status values outside the four listed cases leave the status title
                        // unset.
                        switch ((VaziatBargeh)item.Dom_ID_Vaziat)
                        {
                            case VaziatBargeh.DarJariyanPardakht:
                                tempP.Dom_Title_Vaziat = "در جریان پرداخت";
                                break;
                            case VaziatBargeh.Pardakhtshode:
                                tempP.Dom_Title_Vaziat = "پرداخت شده";
                                break;
                            case VaziatBargeh.Barguasht:
                                tempP.Dom_Title_Vaziat = "برگشت";
                                break;
                            case VaziatBargeh.Bargeinkhord:
                                tempP.Dom_Title_Vaziat = "برگ اینخورد";
                                break;
                            default:
                                break;
                        }
                        // The displayed kind comes from Dom_ID_NoeDetail. For the Hesabdari kind,
                        // the master type also decides between the two titles.
                        switch ((NoeDetailDaryaftPardakht)item.Dom_ID_NoeDetail)
                        {
                            case NoeDetailDaryaftPardakht.ChekPardakhtiBank:
                                tempP.Dom_Title_NoeDetail = "چک بانکی";
                                break;
                            case NoeDetailDaryaftPardakht.Havale:
                                tempP.Dom_Title_NoeDetail = "چک صیادی";
                                break;
                            case NoeDetailDaryaftPardakht.Hesabdari:
                                if (item.Dom_ID_NoeMaster == 41)//حواله خروجی صندوق
                                {
                                    tempP.Dom_Title_NoeDetail = "حواله بانکی";
                                }
                                else
                                {
                                    tempP.Dom_Title_NoeDetail = "حواله حسابداری";
                                }
                                break;
                        }
                        viewPardakht.Add(tempP);
                    }
                }
                DG.DataSource = viewPardakht;
            }
        }
        #endregion

        #region Actions

        #region Click
        /// <summary>
        /// Opens the add dialog for a cheque. The record is added and the host notified only if the
        /// dialog returns OK; cancelling changes nothing.
        /// </summary>
        private void ChekPardakhti_Click(object a, EventArgs b)
        {
            var chekPardakhti = new frmChekPardakhtiAdd(false);
            // A zero date means no date, so the dialog keeps its own default.
            if (_dateBargeh > 0)
            {
                chekPardakhti.SetTarikh(_dateBargeh);
            }
            if (chekPardakhti.ShowDialog() == DialogResult.OK)
            {
                LstPardakht.Add(chekPardakhti.MyObject);
                RefreshDG();
                if (OnDaryaftPardakhtChanged != null)
                {
                    OnDaryaftPardakhtChanged(LstPardakht);
                }
            }
        }
        /// <summary>
        /// Same flow as the cheque handler, using the accounting-transfer dialog in payment mode.
        /// </summary>
        private void HavaleTakhfif_Click(object a, EventArgs b)
        {
            var FrmHavaleH = new frmHavalehHesabdariAdd(NoeBargehDaryaftPardakht.frmOperationPardakht, false);
            if (_dateBargeh > 0)
            {
                FrmHavaleH.SetTarikh(_dateBargeh);
            }
            if (FrmHavaleH.ShowDialog() == DialogResult.OK)
            {
                LstPardakht.Add(FrmHavaleH.MyObject);
                RefreshDG();
                if (OnDaryaftPardakhtChanged != null)
                {
                    OnDaryaftPardakhtChanged(LstPardakht);
                }
            }
        }
        /// <summary>
        /// Same flow again, using the bank-transfer dialog in payment mode.
        /// </summary>
        private void HavaleBanki_Click(object a, EventArgs b)
        {
            var FrmHavale = new frmHavalehAdd(NoeBargehDaryaftPardakht.frmOperationPardakht, false);
            if (_dateBargeh > 0)
            {
                FrmHavale.SetTarikh(_dateBargeh);
            }
            if (FrmHavale.ShowDialog() == DialogResult.OK)
            {
                LstPardakht.Add(FrmHavale.MyObject);
                RefreshDG();
                if (OnDaryaftPardakhtChanged != null)
                {
                    OnDaryaftPardakhtChanged(LstPardakht);
                }
            }
        }
        /// <summary>
        /// In edit mode, removes the first record of the Hesabdari kind. If there is none, Remove
        /// gets null and the list is unchanged. It does not raise OnDaryaftPardakhtChanged.
        /// </summary>
        private void HazfHavaleHesabdari_Click(object a, EventArgs b)
        {
            if (ForEdit)
            {
                _LstPardakht.Remove(_LstPardakht.FirstOrDefault(aa => aa.Dom_ID_NoeDetail == (int)NoeDetailDaryaftPardakht.Hesabdari));
                RefreshDG();
            }
            CheckMahdoodiat();
        }
        /// <summary>
        /// Opens the edit dialog that matches the selected record's kind and puts the returned
        /// object back at the same list index. Records of any other kind are ignored.
        /// </summary>
        private void Edit_Click(object a, EventArgs b)
        {
            // Returns early when there is no list, the list is empty, or no grid row is selected.
            if ((_LstPardakht == null || !_LstPardakht.Any()) || DG.CurrentRow() == null)
                return;
            // Checks that the grid row index is inside the list before using it as a list index.
            if (_LstPardakht.Count > DG.CurrentRowIndex())
            {
                var tempPardakht = _LstPardakht[DG.CurrentRowIndex()];
                if (tempPardakht != null)
                {
                    switch ((NoeDetailDaryaftPardakht)tempPardakht.Dom_ID_NoeDetail)
                    {
                        case NoeDetailDaryaftPardakht.ChekPardakhtiBank:
                            // The constructor argument true opens each dialog in edit mode;
                            // MyObject is loaded with the existing record before it is shown.
                            var ChekPardakhtiFrm = new frmChekPardakhtiAdd(true);
                            ChekPardakhtiFrm.MyObject = tempPardakht;
                            if (ChekPardakhtiFrm.ShowDialog() == DialogResult.OK)
                            {
                                // The edited object replaces the item at the selected index
                                // instead of being added, so the list length and order stay the
                                // same.
                                _LstPardakht[DG.CurrentRowIndex()] = ChekPardakhtiFrm.MyObject;
                                RefreshDG();
                                if (OnDaryaftPardakhtChanged != null)
                                {
                                    OnDaryaftPardakhtChanged(LstPardakht);
                                }
                            }
                            break;
                        case NoeDetailDaryaftPardakht.Havale:
                            var FrmHavale = new frmHavalehAdd(NoeBargehDaryaftPardakht.frmOperationPardakht, true);
                            FrmHavale.MyObject = tempPardakht;
                            if (FrmHavale.ShowDialog() == DialogResult.OK)
                            {
                                _LstPardakht[DG.CurrentRowIndex()] = FrmHavale.MyObject;
                                RefreshDG();
                                if (OnDaryaftPardakhtChanged != null)
                                {
                                    OnDaryaftPardakhtChanged(LstPardakht);
                                }
                            }
                            break;
                        case NoeDetailDaryaftPardakht.Hesabdari:
                            var FrmHavaleH = new frmHavalehHesabdariAdd(NoeBargehDaryaftPardakht.frmOperationPardakht, true);
                            FrmHavaleH.MyObject = tempPardakht;
                            if (FrmHavaleH.ShowDialog() == DialogResult.OK)
                            {
                                _LstPardakht[DG.CurrentRowIndex()] = FrmHavaleH.MyObject;
                                RefreshDG();
                                if (OnDaryaftPardakhtChanged != null)
                                {
                                    OnDaryaftPardakhtChanged(_LstPardakht);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        private void DG_SelectionChanged(object a, EventArgs b)
        {
            if (DG.CurrentRow() != null && _LstPardakht != null)
            {
                if (_LstPardakht.Count >= 1)
                {
                }
            }
        }
        private void Refresh_Click(object a, EventArgs b)
        {
            RefreshDG();
        }
        /// <summary>
        /// Asks for confirmation and then removes the record at the selected grid index.
        /// </summary>
        private void Delete_Click(object a, EventArgs b)
        {
            if (DG.CurrentRow() == null)
                return;
            StringBuilder s = new StringBuilder();
            // Only a cheque with a non-zero ID is looked up. That is a record that already has an
            // ID, so its bank circulation count can be found and shown above the confirmation
            // question.
            if ((int?)_LstPardakht[DG.CurrentRowIndex()].Dom_ID_NoeDetail == (int)NoeDetailDaryaftPardakht.ChekPardakhtiBank && _LstPardakht[DG.CurrentRowIndex()].ID != 0)
            {
                using (var dc = GetDb())
                {
                    var Glists = new Treasury_BLL.BargehPardakhtBll(Static.UserStatic.CurrentUser).GetGardeshChek(_LstPardakht[DG.CurrentRowIndex()].ID, dc);
                    // When the lookup returns null, the extra line is left out and the message
                    // text is empty.
                    if (Glists != null)
                    {
                        var count = Glists.Count;
                        s.Append(string.Format("این چک {0} گردش بانکی در سیستم دارد", count));
                        s.Append(Environment.NewLine);
                    }
                }
            }
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("حذف سند پرداخت", s.ToString(), "آیا پرداخت مورد نظر حذف شود؟") == DialogResult.Yes)
            {
                // Removes by object reference; List.Remove drops the first equal item, which is
                // the selected one.
                _LstPardakht.Remove(_LstPardakht[DG.CurrentRowIndex()]);
                RefreshDG();
                if (OnDaryaftPardakhtChanged != null)
                {
                    OnDaryaftPardakhtChanged(LstPardakht);
                }
            }
        }
        #endregion

        #endregion

        #region Helper
        /// <summary>
        /// Dates that fail the Persian date check are ignored, and the earlier value, today's date
        /// by default, is kept.
        /// </summary>
        public void SetTarikh(int tarikh)
        {
            if (Utility.PersianNowDate.IsValidDate(tarikh))
            {
                _dateBargeh = tarikh;
            }
        }
        #endregion

        #region Field

        /// <summary>
        /// Handler signature for OnDaryaftPardakhtChanged; it receives the live list, not a copy.
        /// </summary>
        public delegate void DaryaftPardakhtChanged(List<DaryaftPardakht> l);
        /// <summary>
        /// Read only by HazfHavaleHesabdari_Click, which removes a record only when this is true.
        /// </summary>
        bool _foredit;
        private List<DaryaftPardakht> _LstPardakht;
        /// <summary>
        /// Built from scratch on each RefreshDG call and set as the grid's data source.
        /// </summary>
        private List<Trade.Base_BLL.Models.PardakhtView> viewPardakht;
        /// <summary>
        /// Persian date as an integer, passed to the add dialogs only when greater than zero.
        /// </summary>
        private int _dateBargeh;

        #endregion

        #region Designer

        private IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty DG;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;

        /// <summary>
        /// Disposes designer components only for an explicit dispose, then lets the base class
        /// dispose the child controls.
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
        /// The toolbar is docked to the top with a height of 32, and the grid fills the rest. The
        /// grid is added before the toolbar, so the toolbar is docked first and takes its top strip
        /// before the grid fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            DG = new ALSARIA.UserControls.ucGridJanusProperty();
            ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            SuspendLayout();
            // 
            // DG
            // 
            DG.Changed = false;
            DG.DataSource = null;
            DG.Dock = DockStyle.Fill;
            DG.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            DG.Location = new Point(0, 32);
            DG.Margin = new Padding(4, 3, 4, 3);
            DG.Name = "DG";
            DG.NextControlForSendingFocuse = null;
            DG.PrintSettings = null;
            DG.RightToLeft = RightToLeft.Yes;
            DG.ShowColumnHeader = true;
            DG.ShowFilterBar = false;
            DG.ShowGroupBox = false;
            DG.ShowGroupTotal = true;
            DG.ShowLblSelectAll = false;
            DG.ShowRowHeader = true;
            DG.ShowToolBar = true;
            DG.ShowTotalRow = true;
            DG.Size = new Size(560, 338);
            DG.TabIndex = 40;
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Top;
            ucToolbar.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 0);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(560, 32);
            ucToolbar.TabIndex = 42;
            // 
            // ucPardakht
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            Controls.Add(DG);
            Controls.Add(ucToolbar);
            Name = "ucPardakht";
            Size = new Size(560, 370);
            ResumeLayout(false);
        }

        #endregion
    }
}
