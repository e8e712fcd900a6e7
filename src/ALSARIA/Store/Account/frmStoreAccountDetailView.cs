// The lines of one store accounting document (مشاهده رسید و حواله): written from its caller (frmStoreAccountView's
// View button): a read-only grid of the document's priced store lines (StoreAccountBll.GetDetailView) and an exit button.
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Store.Account_BLL;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Store.Account
{
    /// <summary>
    /// Shows the lines of one store accounting document. The document id is fixed at construction,
    /// and the grid is filled only once the form is first shown.
    /// </summary>
    public class frmStoreAccountDetailView : ALSARIA.Controls.frmBaseView
    {
        /// <summary>
        /// The id of the store accounting document whose lines are listed. It is passed unchanged
        /// to GetDetailView on every refresh.
        /// </summary>
        private readonly int _id;
        private ucGridJanusProperty grdDetail;
        private ucToolbarProperty tlbToolbar;

        public frmStoreAccountDetailView(int id)
        {
            _id = id;
            // Must run before the Init and Initialize calls below, because it creates the toolbar
            // and grid that they configure.
            InitializeComponent();
            tlbToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Exit, Shortcut = "Esc", Click = (a, b) => Close() }
            }, false, "");
            // Each English column name must match a property of StoreDocumentAccountDetailView as
            // filled by GetDetailView. Quantity is the only summed column.
            grdDetail.Initialize(new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "Kal_Code", NameFarsiCol = "کد کالا", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Kal_Title", NameFarsiCol = "نام کالا", Width = 150 },
                new IntializeGrid { NameEnglishCol = "Pro_Title_Unit", NameFarsiCol = "واحد", Width = 70 },
                new IntializeGrid { NameEnglishCol = "Dom_Title_Restoration", NameFarsiCol = "طبقه", Width = 70 },
                new IntializeGrid { NameEnglishCol = "Quantity", NameFarsiCol = "مقدار", Width = 70, SumCol = true },
                new IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "مبلغ", Width = 90 },
                new IntializeGrid { NameEnglishCol = "Dom_Title_PricingType", NameFarsiCol = "نوع قیمت گذاری", Width = 100 },
            });
        }

        public override void RefreshDG()
        {
            try
            {
                using HesabdariDBDataContext db = GetDb();
                // A fresh context is opened for each refresh and disposed when the try block ends.
                // GetDetailView has already materialised its list with ToList by then.
                grdDetail.DataSource = new StoreAccountBll(CurrentUser).GetDetailView(_id, db);
            }
            catch (Exception ex)
            {
                // A load error is shown in a message box rather than rethrown, and the grid keeps
                // whatever it held before.
                OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>
        /// The grid is added before the toolbar. WinForms docks the last-added control first, so
        /// the toolbar takes the top strip and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            grdDetail = new ucGridJanusProperty();
            tlbToolbar = new ucToolbarProperty();
            SuspendLayout();
            tlbToolbar.Dock = DockStyle.Top;
            tlbToolbar.Height = 34;
            grdDetail.Dock = DockStyle.Fill;
            ClientSize = new System.Drawing.Size(640, 420);
            Controls.Add(grdDetail);
            Controls.Add(tlbToolbar);
            RightToLeft = RightToLeft.Yes;
            Text = "مشاهده رسید و حواله";
            Shown += (a, b) => RefreshDG();
            ResumeLayout(false);
        }
    }
}
