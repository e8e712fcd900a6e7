// Written for ALSARIA from its callers: a combo whose drop-down is a checked list of the rows given to Init;
// the checked values read back as a list of ints or as a comma-separated string.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.EntityView;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// The combo's own Items list only ever holds one entry, the joined text of the checked rows.
    /// The rows themselves live in a CheckedListBox that opens in a ToolStripDropDown in place of
    /// the native list.
    /// </summary>
    public class ChekedComboBox : ComboBox
    {
        /// <summary>
        /// Pairs a row's value with its display text, and ToString returns Text so the checked list
        /// shows Text.
        /// </summary>
        private class Item
        {
            public object Value;
            public string Text;
            public override string ToString() { return Text; }
        }

        private readonly CheckedListBox lst = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        private readonly ToolStripDropDown popup = new ToolStripDropDown { Padding = Padding.Empty };

        public ChekedComboBox()
        {
            var host = new ToolStripControlHost(lst) { Padding = Padding.Empty, AutoSize = false };
            popup.Items.Add(host);
            // ItemCheck is raised before the new check state is applied, so reading CheckedItems
            // right away would miss the click; BeginInvoke defers the text refresh until after the
            // change.
            lst.ItemCheck += (s, e) => BeginInvoke(new Action(ShowCheckedText));
        }

        public void Init<T>(List<IntializeGrid> columns, List<T> data, string valueMember, string displayMember, string codeMember)
        {
            // Calling Init again replaces all rows, and null data leaves the list empty.
            lst.Items.Clear();
            if (data == null)
                return;
            // A null valueMember means "ID" and a null displayMember means "Title"; when the type
            // has no such property, the row itself is used, for example as Value or, through
            // Convert.ToString, as Text.
            PropertyInfo pv = typeof(T).GetProperty(valueMember ?? "ID");
            PropertyInfo pd = typeof(T).GetProperty(displayMember ?? "Title");
            foreach (T row in data)
            {
                lst.Items.Add(new Item
                {
                    Value = pv == null ? row : pv.GetValue(row, null),
                    Text = Convert.ToString(pd == null ? row : pd.GetValue(row, null))
                });
            }
            // New items start unchecked, so this sets the shown text to an empty string.
            ShowCheckedText();
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<int> CheckedItemsInt
        {
            // Each checked Value goes through Convert.ToInt32, so values that cannot convert throw
            // here.
            get { return lst.CheckedItems.Cast<Item>().Select(i => Convert.ToInt32(i.Value)).ToList(); }
            set
            {
                // A null list is treated as empty, which unchecks every item.
                var ids = value ?? new List<int>();
                for (int i = 0; i < lst.Items.Count; i++)
                {
                    object v = ((Item)lst.Items[i]).Value;
                    int id;
                    // An item is checked only when its Value's string parses as an int found in
                    // ids; for example Value 5 is checked when ids holds 5, and non-numeric values
                    // are always unchecked.
                    lst.SetItemChecked(i, v != null && int.TryParse(v.ToString(), out id) && ids.Contains(id));
                }
                ShowCheckedText();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CheckedItemsString
        {
            // The values are joined with a bare comma, so checked values 3 and 7 give "3,7".
            get { return string.Join(",", lst.CheckedItems.Cast<Item>().Select(i => Convert.ToString(i.Value))); }
            set
            {
                // Empty parts are dropped and the rest trimmed, so "3, 7,," checks the items whose
                // Value string is exactly "3" or "7".
                var parts = (value ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).ToList();
                for (int i = 0; i < lst.Items.Count; i++)
                    lst.SetItemChecked(i, parts.Contains(Convert.ToString(((Item)lst.Items[i]).Value)));
                ShowCheckedText();
            }
        }

        private void ShowCheckedText()
        {
            // The checked texts are joined with an Arabic comma and a space for display.
            string text = string.Join("، ", lst.CheckedItems.Cast<Item>().Select(i => i.Text));
            // The single entry is replaced and selected so the combo shows the joined text.
            Items.Clear();
            Items.Add(text);
            SelectedIndex = 0;
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // The popup matches the combo's width but is never narrower than 150.
            lst.Width = Math.Max(Width, 150);
            // Each row takes ItemHeight + 2, plus 4, with at least one row and a cap of 300; for
            // ItemHeight 13, 10 items give 154 and 30 items give 300.
            lst.Height = Math.Min(300, Math.Max(1, lst.Items.Count) * (lst.ItemHeight + 2) + 4);
            // The host is the popup's only item and has AutoSize off, so it is sized to the list
            // here.
            popup.Items[0].Size = lst.Size;
            // Deferred until the base drop-down handling finishes, this closes the native list and
            // shows the popup at the combo's bottom edge.
            BeginInvoke(new Action(() => { DroppedDown = false; popup.Show(this, 0, Height); }));
        }
    }
}
