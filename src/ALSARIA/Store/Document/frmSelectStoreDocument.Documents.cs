/*
 * Builds a pick list of store documents. The constructor sets up the toolbar and grid, then loads
 * only the documents whose ID is in ids, ordered by ID. Selecting and cancelling go through
 * handlers defined elsewhere in this partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.EntityView;
using ALSARIA.UserControls;

namespace ALSARIA.Store.Document
{
    /// <summary>
    /// The constructor StoreDocumentCreator opens: the store documents of the given ids to pick one from.
    /// </summary>
    public partial class frmSelectStoreDocument
    {
        public frmSelectStoreDocument(List<int> ids)
        {
            InitializeComponent();
            // The true argument and the empty string are passed to Init as given. Select answers
            // F2 and Cancel answers Esc.
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Select, Shortcut = "F2", Click = btnSelect_Click },
                new ToolbarButton { Type = ButtonType.Cancel, Shortcut = "Esc", Click = btnCancel_Click }
            }, true, "");
            // Each NameEnglishCol matches a property of the anonymous rows built below, which is
            // how each column finds its data.
            gridEX1.Initialize(new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "ردیف", Width = 60 },
                new IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "شماره سند", Width = 80 },
                new IntializeGrid { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ", Width = 90, ColumnFormat = "0000/00/00" },
                new IntializeGrid { NameEnglishCol = "Description", NameFarsiCol = "توضیحات", Width = 250 }
            });
            gridEX1.DG.RowDoubleClick += gridEX1_RowDoubleClick;
            using (var db = GetDb())
            {
                // ToList runs the query before the context is disposed. IDs with no row are simply
                // missing from the result, and an empty ids gives an empty grid.
                gridEX1.DataSource = db.StoreDocuments.Where(d => ids.Contains(d.ID)).OrderBy(d => d.ID)
                    .Select(d => new { d.ID, d.Code, d.Tarikh, d.Description }).ToList();
            }
        }
    }
}
