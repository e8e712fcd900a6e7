/*
 * Builds a per-line profit report for one sales invoice and shows it in a grid. The constructor
 * sets up the grid columns, loads the invoice by id and stores the cost-source flag. The Load
 * handler then walks the invoice lines and adds one SoodFactor row per line, binds the list to the
 * grid, and writes the invoice discount and final profit to two labels. The invoice and the flag
 * are written once in the constructor and only read in Load.
 */
using ALSARIA.Base.Goods_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Sale_BLL;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Static;
using ALSARIA.Store.Report_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Sale.FactorForoosh
{
    public class frmSoodFactor : frmBaseNew
    {
        /// <summary>
        /// When true, a goods line's cost is the item's stored purchase price; when false, it is
        /// the stock average cost as of the invoice date.
        /// </summary>
        bool CalcFromPurchasePrice;
         /// <summary>
         /// Stays null when the constructor gets an id of zero or less; Load then returns at once
         /// and leaves the grid and labels empty.
         /// </summary>
         Bargeh bargeh;
        List<SoodFactor> DataList;
        #region جنریت شده
          System.ComponentModel.IContainer components = null;
        TableLayoutPanel tableLayoutPanel2;
        Label lblsodFactor;
        Label lblTakhfif;
         Label lbltitle2;
         Label lbltitle;
        ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        #endregion

        public frmSoodFactor(int id,bool calcFromPurchasePrice)
        {
            InitializeComponent();
            // Each column is bound by NameEnglishCol to the SoodFactor property of that name, and
            // SumCol columns are totalled in the grid's total row.
            List<IntializeGrid> ls = new List<IntializeGrid>();
            ls.Add(new IntializeGrid(){ NameEnglishCol = "Sharh", NameFarsiCol = "????? ?ù???" } );
            ls.Add(new IntializeGrid(){ NameEnglishCol = "Meghdar", NameFarsiCol = "?????", SumCol = true});
            ls.Add(new IntializeGrid(){ NameEnglishCol = "MablaghForoosh", NameFarsiCol = "?????? ????", SumCol = true } );
            ls.Add(new IntializeGrid(){ NameEnglishCol = "JamKol", NameFarsiCol = "??? ??", SumCol = true});
            ls.Add(new IntializeGrid(){ NameEnglishCol = "MablaghMianginKharid", NameFarsiCol = "?????? ?????? ?????", SumCol = true, ColumnFormat = "N0" } );
            ls.Add(new IntializeGrid(){ NameEnglishCol = "Takhfifat", NameFarsiCol = "???????", SumCol = true });
            ls.Add(new IntializeGrid(){ NameEnglishCol = "MablaghTakhsis", NameFarsiCol = "?????", SumCol = true });
            ls.Add(new IntializeGrid(){ NameEnglishCol = "Sood", NameFarsiCol = "???", SumCol = true, ColumnFormat="N0" });
            foreach (var item in ls)
            {
                item.Width = 100;
            }
            ucGrid.Initialize(ls);
            DataList = new List<SoodFactor>();
            if (id > 0)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // Loaded in its own context that is disposed here; Load later reads its
                    // details and header fields while using a new context.
                    bargeh = ((BargehBll)new FactorForooshBll(CurrentUser)).GetByID(id,db);
                }
            }
            CalcFromPurchasePrice = calcFromPurchasePrice;
        }

        private void FToman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        private void FToman_Load(object sender, EventArgs e)
        {
            if (bargeh == null)
                return;
            SoodFactor item;
            int rad = 1;
            FactorForooshBll Bll = new FactorForooshBll(UserStatic.CurrentUser);
            KartexAnbarBll kartexAnbarBll = new KartexAnbarBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                foreach (var Detail in bargeh.BargehDetails)
                {
                    item = new SoodFactor();
                    item.Radif = rad++;
                    item.Meghdar = Detail.Tedad;
                    item.MablaghForoosh = Detail.Mablagh;
                    // Line total is quantity times both measures times unit price, e.g. Tedad 2,
                    // Meghdar1 3, Meghdar2 1 and Mablagh 50 give 300.
                    item.JamKol = (decimal)(Detail.Tedad * Detail.Meghdar1 * Detail.Meghdar2) * Detail.Mablagh;
                    if (Detail.Dom_ID_Noe == (int)EDetailType.Kala || Detail.Dom_ID_Noe == (int)EDetailType.KalaKharej)
                    {
                        kala Kala = new KalaBll(UserStatic.CurrentUser).GetByID(Detail.Kal_ID.GetValueOrDefault(), db);
                        item.Sharh = Kala.Name + "(" + Kala.Code + ")" + (Detail.Dom_ID_Noe == (int)EDetailType.KalaKharej ? ". ????" : "");
                        if (CalcFromPurchasePrice)
                            item.MablaghMianginKharid = Kala.GheymatKharid1??Kala.GheymatKharid2??Kala.GheymatKharid3??0;
                        else
                            item.MablaghMianginKharid = kartexAnbarBll.GetMablaghMianginKala(Detail.Kal_ID.GetValueOrDefault(), 
                                bargeh.FC_ID, bargeh.Pro_ID_VahedMali, Detail.Pro_ID_Anbar.GetValueOrDefault(), 
                                Detail.Dom_ID_Restoration.GetValueOrDefault(), Detail.Pro_ID_Size.GetValueOrDefault(),
                                Detail.Pro_ID_Color.GetValueOrDefault(), bargeh.Tarikh, db);
                    }
                    else
                    {
                        item.Sharh = new HesabhayeTafsiliBll(CurrentUser).GetByID(Detail.Taf_ID_Khadamat.GetValueOrDefault(), db).Title + "(" + Detail.Taf_ID_Khadamat.ToString() + ")";
                        if (Detail.Dom_ID_Noe == (int)EDetailType.Khadam)
                        {
                            if (Detail.BargehDetailProperties != null && Detail.BargehDetailProperties.Any())
                            {
                                // Per-unit cost is the summed allocated amounts spread over the
                                // quantity, e.g. 120 allocated over Tedad 4 gives 30.
                                item.MablaghTakhsis = Detail.BargehDetailProperties.Sum(a => a.Mablagh ?? 0m);
                                item.MablaghMianginKharid = item.MablaghTakhsis / (decimal)Detail.Tedad;
                            }
                            else
                            {
                                // A service with no allocations gets zero cost, so its whole sale
                                // amount counts as profit.
                                item.MablaghMianginKharid = 0;
                            }
                        }
                        else
                        {
                            if (Detail.BargehDetailProperties != null && Detail.BargehDetailProperties.Any())
                            {
                                item.MablaghTakhsis = Detail.BargehDetailProperties.Sum(a => a.Mablagh ?? 0m);
                                item.MablaghMianginKharid = item.MablaghTakhsis / (decimal)Detail.Tedad;
                            }
                            else
                                item.MablaghMianginKharid = Detail.Mablagh;
                        }
                    }
                    // A line discount counts only when both its discount account id and its amount
                    // are positive; otherwise Takhfifat keeps its default.
                    if (Detail.Taf_ID_Takhfif.GetValueOrDefault() > 0 && Detail.MablagheTakhfif > 0)
                        item.Takhfifat = Detail.MablagheTakhfif.GetValueOrDefault();
                    // Profit is the unit margin times the same quantity product used for JamKol,
                    // less the discount, e.g. (50 − 40) × 6 − 5 = 55.
                    item.Sood = (Detail.Mablagh - item.MablaghMianginKharid)*(decimal)(Detail.Tedad * Detail.Meghdar1 * Detail.Meghdar2) - item.Takhfifat;
                    DataList.Add(item);
                }
            }
            decimal takhfif = 0;
            // The invoice-level discount follows the same rule: both a positive account id and a
            // positive amount are needed.
            if (bargeh.Taf_ID_Takhfif > 0 && bargeh.MablaghTakhfif > 0)
                takhfif = bargeh.MablaghTakhfif.GetValueOrDefault();

            ucGrid.DataSource = DataList;
            lbltitle.Text = Types.ToString(takhfif,true);

            if (DataList.Count > 0)
            {
                // The discount subtracted here is read back from the label text, so it is whatever
                // Types.ToDecimal makes of the shown string.
                decimal SoodNahayi = DataList.Sum(a => a.Sood) - Types.ToDecimal(lbltitle.Text);
                // A final profit of exactly zero is shown as an empty label, the same as when
                // there are no lines.
                lblsodFactor.Text = SoodNahayi != 0 ? Types.ToString(SoodNahayi, true) : string.Empty;
            }
            else
            {
                lblsodFactor.Text = string.Empty;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The grid fills the upper area and a two-by-two table sits at the bottom left, with
        /// lbltitle holding the discount and lblsodFactor the final profit; the Load and KeyDown
        /// handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbltitle = new System.Windows.Forms.Label();
            this.lblsodFactor = new System.Windows.Forms.Label();
            this.lbltitle2 = new System.Windows.Forms.Label();
            this.lblTakhfif = new System.Windows.Forms.Label();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lbltitle, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblsodFactor, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbltitle2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblTakhfif, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 400);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(279, 58);
            this.tableLayoutPanel2.TabIndex = 13;
            // 
            // lbltitle
            // 
            this.lbltitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbltitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbltitle.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbltitle.Location = new System.Drawing.Point(3, 0);
            this.lbltitle.Name = "lbltitle";
            this.lbltitle.Size = new System.Drawing.Size(173, 29);
            this.lbltitle.TabIndex = 20;
            this.lbltitle.Tag = "N0";
            this.lbltitle.Text = "";
            this.lbltitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblsodFactor
            // 
            this.lblsodFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblsodFactor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblsodFactor.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblsodFactor.Location = new System.Drawing.Point(3, 29);
            this.lblsodFactor.Name = "lblsodFactor";
            this.lblsodFactor.Size = new System.Drawing.Size(173, 29);
            this.lblsodFactor.TabIndex = 19;
            this.lblsodFactor.Tag = "N0";
            this.lblsodFactor.Text = "";
            this.lblsodFactor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbltitle2
            // 
            this.lbltitle2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbltitle2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbltitle2.Location = new System.Drawing.Point(182, 29);
            this.lbltitle2.Name = "lbltitle2";
            this.lbltitle2.Size = new System.Drawing.Size(94, 29);
            this.lbltitle2.TabIndex = 1;
            this.lbltitle2.Tag = "txt";
            this.lbltitle2.Text = "?? ???????";
            this.lbltitle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTakhfif
            // 
            this.lblTakhfif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTakhfif.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTakhfif.Location = new System.Drawing.Point(182, 0);
            this.lblTakhfif.Name = "lblTakhfif";
            this.lblTakhfif.Size = new System.Drawing.Size(94, 29);
            this.lblTakhfif.TabIndex = 0;
            this.lblTakhfif.Tag = "txt";
            this.lblTakhfif.Text = "?????";
            this.lblTakhfif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucGrid
            // 
            this.ucGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucGrid.DataSource = null;
            this.ucGrid.Location = new System.Drawing.Point(1, 1);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(681, 394);
            this.ucGrid.TabIndex = 21;
            // 
            // frmSoodFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.ucGrid);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "frmSoodFactor";
            this.Text = "????? ??? ???????? ?????";
            this.Load += new System.EventHandler(this.FToman_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FToman_KeyDown);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
