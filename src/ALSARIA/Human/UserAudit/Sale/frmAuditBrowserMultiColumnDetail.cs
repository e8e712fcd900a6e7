/*
 * Shows an audit record's before and after contents side by side. The constructor parses two JSON
 * arrays of records into two combo boxes, and RefreshDG turns the selected pair into grid rows
 * through BrowserAuditBll.CreateMultiColumnList, typed by the entity that tableType selects.
 * FillComboboxs pads each list with placeholders for keys only the other side has and sorts both
 * by ValueMember, so the two combos hold matching keys. Choosing a record in either combo selects
 * the same key in the other and reruns the search. Double-clicking a row flagged as New opens
 * another instance of this form on that row's own JSON.
 */
using Microsoft.EntityFrameworkCore;
using ALSARIA.Human.UserAudit_BLL;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text.Json;
using System.Text.Json.Nodes;
using Janus.Windows.GridEX;


namespace ALSARIA.Human.UserAudit.Sale
{
    public partial class frmAuditBrowserMultiColumnDetail : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// When false the form compares nothing: the grid has a single value column, the new-side
        /// group is hidden, and row highlighting is skipped.
        /// </summary>
        private bool showColumnValue2 = false;
        /// <summary>
        /// Chooses which entity type RefreshDG passes as the type argument to
        /// CreateMultiColumnList.
        /// </summary>
        private BrowserDetailTableType tableType;
        private string jsonOld = "";
        private string jsonNew = "";
        /// <summary>
        /// Name of the JSON property whose value identifies a record across the old and new arrays;
        /// when empty, records are keyed by their 1-based position in the array.
        /// </summary>
        private string valueMember = "";
        private string filterValueColumnOld = "";

        public frmAuditBrowserMultiColumnDetail(string jsonOld, string jsonNew, string valueMember, BrowserDetailTableType tableType, bool showColumnValue2)
        {
            InitializeComponent();
            List<ToolbarButton> Buttons = new List<ToolbarButton> {
            new ToolbarButton { Type = ButtonType.Search, Shortcut = "Fand", Click = btnShow_Click }
            };

            ucToolbar.Init(Buttons, true, "");

            // Built from the parameter rather than the field, because the fields are only assigned
            // further down.
            List<IntializeGrid> intializeGrids = new List<IntializeGrid>
            {
                new IntializeGrid{NameEnglishCol="DisplayMember",NameFarsiCol="نام"},
                new IntializeGrid{NameEnglishCol="ColumnValue1",NameFarsiCol=showColumnValue2 ? "مقدار قبل" : "مقدار"}
            };

            if (showColumnValue2)
                intializeGrids.Add(new IntializeGrid { NameEnglishCol = "ColumnValue2", NameFarsiCol = "مقدار بعد" });


            foreach (var column in intializeGrids)
                column.Width = 100;

            ucGridJanus.Initialize(intializeGrids);
            ucGridJanus.DG.RowDoubleClick += DG_RowDoubleClick;
            ucGridJanus.DG.FormattingRow += DG_FormattingRow;

            sComboOld.ValueMember = "ValueMember";
            sComboOld.DisplayMember = "DisplayMember";

            sComboNew.ValueMember = "ValueMember";
            sComboNew.DisplayMember = "DisplayMember";

            // These must be set before FillComboboxs, which reads jsonOld, jsonNew, valueMember
            // and showColumnValue2.
            this.jsonOld = jsonOld;
            this.jsonNew = jsonNew;
            this.valueMember = valueMember;
            this.tableType = tableType;
            this.showColumnValue2 = showColumnValue2;

            this.FillComboboxs();
        }

        private void DG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Without comparison mode the ColumnValue2 column is never added, so there is nothing
            // to compare.
            if (!showColumnValue2)
                return;

            // Both cells are compared as strings with null read as empty, so null and an empty
            // string count as equal, while any textual difference marks the after cell.
            if ((e.Row.Cells["ColumnValue1"].Value ?? "").ToString() != (e.Row.Cells["ColumnValue2"].Value ?? "").ToString())
            {
                e.Row.Cells["ColumnValue2"].FormatStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
                e.Row.Cells["ColumnValue2"].FormatStyle.BackColor = System.Drawing.Color.OrangeRed;
            }
        }

        private void DG_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (ucGridJanus.CurrentRow() == null)
                return;

            var row = (AuditBrowsView)ucGridJanus.CurrentRow();

            // Only rows whose JsonType is New open a drill-down; any other row does nothing on
            // double-click.
            if (row == null || row.JsonType != BrowserJsonObject.New)
                return;


            // The nested form gets this row's JsonOld and JsonNew texts, keys its records on the
            // property named key, and keeps the current comparison mode.
            var jsonOldCurrentRow = ucGridJanus.GetCurrentCode("JsonOld").ToString();
            var jsonNewCurrentRow = ucGridJanus.GetCurrentCode("JsonNew").ToString();

            frmAuditBrowserMultiColumnDetail frm = new frmAuditBrowserMultiColumnDetail(jsonOldCurrentRow, jsonNewCurrentRow, "key",
                                                                                        row.DetailTableType, showColumnValue2);
            // The nested form is modal and is disposed here once closed, so drilling can repeat to
            // any depth, one dialog at a time.
            frm.ShowDialog();
            frm.Dispose();
        }

        public void RefreshDG()
        {
            BrowserAuditBll service = new BrowserAuditBll(CurrentUser);
            var json1 = "";
            var json2 = "";

            BrowserCombobox cmb = null;

            // A selected placeholder has null Json, so its side stays an empty string, which is
            // what CreateMultiColumnList receives for a record absent on that side.
            if (sComboOld.SelectedItem != null)
            {
                cmb = (BrowserCombobox)sComboOld.SelectedItem;
                if (cmb.Json != null)
                {
                    json1 = JsonSerializer.Serialize(cmb.Json);
                }
            }

            // The new side is read only in comparison mode; otherwise json2 stays empty.
            if (showColumnValue2)
            {
                if (sComboNew.SelectedItem != null)
                {
                    cmb = (BrowserCombobox)sComboNew.SelectedItem;
                    if (cmb.Json != null)
                    {
                        json2 = JsonSerializer.Serialize(((BrowserCombobox)sComboNew.SelectedItem).Json);
                    }

                }
            }
            List<AuditBrowsView> setOfData = null;

            using (var db = GetDb())
            {
                // Each table type maps to one entity type for the service; None leaves setOfData
                // null, and any value not listed uses NullClass.
                switch (tableType)
                {
                    case BrowserDetailTableType.None:
                        break;
                    case BrowserDetailTableType.DailyNote:
                        setOfData = service.CreateMultiColumnList<BargehDetail>(json1, json2, db);
                        break;
                    case BrowserDetailTableType.AmaliyateDaraei:
                        setOfData = service.CreateMultiColumnList<BargehDetailProperty>(json1, json2, db);
                        break;
                    case BrowserDetailTableType.Daraei:
                        setOfData = service.CreateMultiColumnList<BargehProperty>(json1, json2, db);
                        break;
                    case BrowserDetailTableType.DaryaftPardakht:
                        setOfData = service.CreateMultiColumnList<DaryaftPardakht>(json1, json2, db);
                        break;
                    case BrowserDetailTableType.Cheques:
                        setOfData = service.CreateMultiColumnList<GardesheChek>(json1, json2, db);
                        break;
                    case BrowserDetailTableType.Sanad:
                        setOfData = service.CreateMultiColumnList<SanadDetail>(json1, json2, db);
                        break;
                    case BrowserDetailTableType.Voucher:
                        setOfData = service.CreateMultiColumnList<VoucherItem>(json1, json2, db);
                        break;
                    default:
                        setOfData = service.CreateMultiColumnList<NullClass>(json1, json2, db);
                        break;
                }
            }
            // A null result becomes an empty list, so the grid is given an empty source rather
            // than null.
            if (setOfData == null)
                setOfData = new List<AuditBrowsView>();
            ucGridJanus.DataSource = setOfData.ToList();
        }

        public void FillComboboxs()
        {
            List<BrowserCombobox> listOld = new List<BrowserCombobox>();
            List<BrowserCombobox> listNew = new List<BrowserCombobox>();

            string valueMemberOld = "";
            string displayMemberOld = "";
            string valueMemberNew = "";
            string displayMemberNew = "";
            // number is each record's 1-based position in its array; it serves as the fallback key
            // and as the display suffix.
            int number = 1;

            JsonArray json = null;

            if (!String.IsNullOrEmpty(jsonOld))
            {
                json = JsonNode.Parse(jsonOld)!.AsArray();

                // Each array element is cast to JsonObject, and each one yields exactly one combo
                // entry.
                foreach (JsonObject item in json)
                {
                    valueMemberOld = number.ToString();
                    displayMemberOld = "نمایش" + number.ToString(); ;

                    // When the record has a property named valueMember, its value replaces the
                    // positional key, so old and new records pair by that value; a JSON null value
                    // yields an empty key.
                    if (item != null && !String.IsNullOrEmpty(valueMember))
                    {
                        var keys = item.Select(node => node.Key).ToList();

                        foreach (var key in keys)
                        {
                            if (key == valueMember)
                            {
                                valueMemberOld = (item[key] ?? "").ToString();
                                break;
                            }
                        }
                    }
                    listOld.Add(new BrowserCombobox
                    {
                        ID = number,
                        ValueMember = valueMemberOld,
                        DisplayMember = displayMemberOld,
                        Json = item
                    });
                    number++;
                }
            }

            // Without comparison the old group box loses its caption, and the new group is hidden
            // and disabled.
            if (!showColumnValue2)
                grpOld.Text = "";

            grpNew.Enabled = grpNew.Visible = showColumnValue2;
            if (showColumnValue2)
            {
                if (!String.IsNullOrEmpty(jsonNew))
                {
                    // Numbering restarts, so new records get positional keys 1, 2, … that match
                    // the old side when no key property is used.
                    number = 1;
                    json = JsonNode.Parse(jsonNew)!.AsArray();

                    foreach (JsonObject item in json)
                    {
                        valueMemberNew = number.ToString();
                        displayMemberNew = "نمایش" + number.ToString(); ;

                        if (item != null && !String.IsNullOrEmpty(valueMember))
                        {
                            var keys = item.Select(node => node.Key).ToList();

                            foreach (var key in keys)
                            {
                                if (key == valueMember)
                                {
                                    valueMemberNew = (item[key] ?? "").ToString();
                                    break;
                                }
                            }
                        }
                        listNew.Add(new BrowserCombobox
                        {
                            ID = number,
                            ValueMember = valueMemberNew,
                            DisplayMember = displayMemberNew,
                            Json = item
                        });
                        number++;
                    }
                }

                string transformDataEqualValue;
                string transformDataNotEqualValue;
                transformDataEqualValue = "NaN == NaN";
                transformDataNotEqualValue = "غیر همسان";
                // Padding example: old keys 5 and 7 with new keys 7 and 9 give the new list a
                // placeholder for 5 and the old list one for 9; placeholders have null Json and ID
                // 0 until they are renumbered below.
                foreach (var old in listOld)
                {
                    var exist = listNew.FirstOrDefault(c => c.ValueMember == old.ValueMember);
                    if (exist == null)
                    {
                        listNew.Add(new BrowserCombobox
                        {
                            ValueMember = old.ValueMember,
                            DisplayMember = transformDataNotEqualValue
                        });
                    }
                }
                // This loop also walks the placeholders just added to listNew, but their keys
                // already exist in listOld, so they add nothing.
                foreach (var property in listNew)
                {
                    var exist = listOld.FirstOrDefault(c => c.ValueMember == property.ValueMember);
                    if (exist == null)
                    {
                        listOld.Add(new BrowserCombobox
                        {
                            ValueMember = property.ValueMember,
                            DisplayMember = transformDataEqualValue
                        });
                    }
                }
            }
            // Sorting uses string order, so key 10 sorts before 9; after padding, both lists hold
            // the same set of keys.
            listOld = listOld.OrderBy(a => a.ValueMember).ToList();
            listNew = listNew.OrderBy(a => a.ValueMember).ToList();

            // IDs are reassigned to the sorted position, starting at 1 in each list.
            number = 1;
            listOld.ForEach(a => a.ID = number++);
            number = 1;
            listNew.ForEach(a => a.ID = number++);

            sComboOld.DataSource = listOld;
            sComboNew.DataSource = listNew.ToList();

        }

        /// <summary>
        /// This form applies no restrictions; Load still calls this before the first refresh.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        private void sComboOld_SelectedValueChanged(object sender, EventArgs e)
        {
            // Selection changes are ignored until FormShown is true; the first grid fill comes
            // from Load instead.
            if (!FormShown)
                return;

            // Setting the other combo raises its own handler, which finds the values equal and
            // stops, so the pair syncs without looping; the search click then reruns RefreshDG for
            // the new pair.
            if (sComboOld.SelectedValue?.ToString() != sComboNew.SelectedValue?.ToString())
            {
                sComboNew.SelectedValue = sComboOld.SelectedValue;
                ucToolbar.Button(ButtonType.Search).PerformClick();
            };
        }

        private void sComboNew_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!FormShown)
                return;

            // Mirror of the old-combo handler: the new selection is pushed to the old combo before
            // searching.
            if (sComboOld.SelectedValue.ToString() != sComboNew.SelectedValue.ToString())
            {
                sComboOld.SelectedValue = sComboNew.SelectedValue;
                ucToolbar.Button(ButtonType.Search).PerformClick();

            };
        }

        private void showOrHideMablagh_Load(object sender, EventArgs e)
        {
            // The first grid fill happens here, using whatever entries the combos hold selected
            // after binding.
            CheckMahdoodiat();
            RefreshDG();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void frmRemainedChequeReport_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    // F2 goes through the toolbar's search button, so it takes the same
                    // btnShow_Click path as a mouse click.
                    ucToolbar.Button(ButtonType.Search).PerformClick();
                    break;
                case Keys.Escape:
                    // Escape closes the dialog and reports Cancel to the caller of ShowDialog.
                    this.DialogResult = DialogResult.Cancel;
                    this.Close();
                    break;
            }
        }

        #region ClassComponent
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container before the base form disposes its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
