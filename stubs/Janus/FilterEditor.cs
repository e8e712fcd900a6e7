// Stand-in for the Janus control suite: FilterEditor, a plain panel of "column / operator / value" lines
// that builds a GridEXFilterCondition for a GridEX stand-in.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;

namespace Janus.Windows.FilterEditor
{
    public enum BuiltInText
    {
        After, AfterADate, And, Apply, Before, BetweenDatesMidnight, BetweenDatesNoMidnight, Cancel, Clear, Close,
        CollapseAll, Control_AddNewConditionButton, Control_AdvanceModeButton, Control_CancelButton,
        Control_ClearConditionDialog, Control_OkButton, Control_RemoveMeButton, Control_SaveSearchCriteriaButton,
        Date_1YearAgo, Date_EndOfLast2Months, Date_EndOfLast7Days, Date_FirstDayOfThisYear, Date_LastDayOf,
        Date_LastDayOfLast7Months, DateToday, Down, EverythingTheRoot, ExpandAll, ExpressionText, False,
        FEConfGroupOp, OnOrAfterADate, OnOrBefore, OnOrBeforeADate, Or, P_And, P_AndNot, Tip_FilterEditorCreateNewCondition, True
    }

    /// <summary>Texts that replace the editor's own labels; an unset text keeps the default.</summary>
    public class BuiltInTextList
    {
        private readonly Dictionary<BuiltInText, string> texts = new Dictionary<BuiltInText, string>();
        internal event EventHandler Changed;

        public string this[BuiltInText key]
        {
            get { string s; return texts.TryGetValue(key, out s) ? s : null; }
            set { texts[key] = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        internal string Get(BuiltInText key, string fallback)
        {
            var s = this[key];
            return string.IsNullOrEmpty(s) ? fallback : s;
        }
    }

    public class FilterEditor : Panel
    {
        private readonly FlowLayoutPanel lines;
        private readonly Button addButton;
        private readonly Button clearButton;
        private ISupportFilterEditor source;

        public FilterEditor()
        {
            BuiltInTextList = new BuiltInTextList();
            BuiltInTextList.Changed += (s, e) => UpdateTexts();
            DefaultConditionOperator = Janus.Data.ConditionOperator.Equal;
            ScrollStep = 15;
            AutoScroll = true;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = false };
            addButton = new Button { AutoSize = true };
            addButton.Click += (s, e) => AddLine(null);
            clearButton = new Button { AutoSize = true };
            clearButton.Click += (s, e) => { lines.Controls.Clear(); ConditionChanged(); };
            bar.Controls.Add(addButton);
            bar.Controls.Add(clearButton);
            lines = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            Controls.Add(lines);
            Controls.Add(bar);
            UpdateTexts();
        }

        public BuiltInTextList BuiltInTextList { get; private set; }
        public Janus.Data.ConditionOperator DefaultConditionOperator { get; set; }
        public bool AllowFilterByFieldValue { get; set; }
        /// <summary>Applies each change to the source grid at once.</summary>
        public bool AutoApply { get; set; }
        /// <summary>
        /// In this stub, InnerAreaStyle, MinSize, Office2007ColorScheme, ScrollMode and ScrollStep
        /// are only stored and change neither the look nor the scrolling of the panel. In the Janus
        /// control, these settings style, size and scroll the editor.
        /// </summary>
        public PanelInnerAreaStyle InnerAreaStyle { get; set; }
        public Size MinSize { get; set; }
        public Janus.Windows.Common.Office2007ColorScheme Office2007ColorScheme { get; set; }
        public ScrollMode ScrollMode { get; set; }
        public int ScrollStep { get; set; }

        /// <summary>The grid whose columns the conditions name; its current filter is shown.</summary>
        public ISupportFilterEditor SourceControl
        {
            get { return source; }
            set
            {
                source = value;
                lines.Controls.Clear();
                var current = source != null ? source.RootTable.FilterCondition : null;
                if (current != null)
                {
                    if (current.Column != null) AddLine(current);
                    foreach (var c in current.Conditions) AddLine(c);
                }
            }
        }

        /// <summary>The conditions of the filled lines, joined by each line's And/Or; null when there are none.</summary>
        public GridEXFilterCondition FilterCondition
        {
            get
            {
                var result = new GridEXFilterCondition();
                foreach (var line in lines.Controls.OfType<Line>())
                {
                    var c = line.ToCondition();
                    if (c != null) result.AddCondition(c.LogicalOperator, c);
                }
                return result.Conditions.Count == 0 ? null : result;
            }
        }

        /// <summary>Sets the source grid's filter to the editor's conditions.</summary>
        public void ApplyFilter()
        {
            if (source != null) source.RootTable.FilterCondition = FilterCondition;
        }

        private void ConditionChanged()
        {
            if (AutoApply) ApplyFilter();
        }

        private void UpdateTexts()
        {
            addButton.Text = BuiltInTextList.Get(BuiltInText.Control_AddNewConditionButton, "Add condition");
            clearButton.Text = BuiltInTextList.Get(BuiltInText.Clear, "Clear");
            foreach (var line in lines == null ? Enumerable.Empty<Line>() : lines.Controls.OfType<Line>()) line.UpdateTexts();
        }

        private void AddLine(GridEXFilterCondition condition)
        {
            if (source == null) return;
            var line = new Line(this, source.RootTable, lines.Controls.Count == 0);
            if (condition != null) line.Load(condition);
            lines.Controls.Add(line);
        }

        private sealed class Line : FlowLayoutPanel
        {
            private readonly FilterEditor owner;
            private readonly ComboBox logical = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
            private readonly ComboBox column = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
            private readonly ComboBox op = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 130 };
            private readonly TextBox value = new TextBox { Width = 150 };
            private readonly Button remove = new Button { AutoSize = true };

            public Line(FilterEditor owner, GridEXTable table, bool first)
            {
                this.owner = owner;
                AutoSize = true;
                WrapContents = false;
                logical.Items.AddRange(new object[] { LogicalOperator.And, LogicalOperator.Or });
                logical.SelectedIndex = 0;
                logical.Visible = !first;
                foreach (var c in table.Columns.Where(c => c.Visible)) column.Items.Add(new Item(c, c.Caption ?? c.Key));
                if (column.Items.Count > 0) column.SelectedIndex = 0;
                foreach (ConditionOperator o in Enum.GetValues(typeof(ConditionOperator))) op.Items.Add(o);
                op.SelectedItem = (ConditionOperator)(int)owner.DefaultConditionOperator;
                remove.Click += (s, e) => { owner.lines.Controls.Remove(this); owner.ConditionChanged(); };
                EventHandler changed = (s, e) => owner.ConditionChanged();
                logical.SelectedIndexChanged += changed;
                column.SelectedIndexChanged += changed;
                op.SelectedIndexChanged += changed;
                value.TextChanged += changed;
                Controls.AddRange(new Control[] { logical, column, op, value, remove });
                UpdateTexts();
            }

            public void UpdateTexts()
            {
                remove.Text = owner.BuiltInTextList.Get(BuiltInText.Control_RemoveMeButton, "Remove");
            }

            public void Load(GridEXFilterCondition c)
            {
                logical.SelectedItem = c.LogicalOperator;
                column.SelectedItem = column.Items.Cast<Item>().FirstOrDefault(i => i.Column == c.Column);
                op.SelectedItem = c.ConditionOperator;
                value.Text = Convert.ToString(c.Value1);
            }

            public GridEXFilterCondition ToCondition()
            {
                var item = column.SelectedItem as Item;
                if (item == null || op.SelectedItem == null) return null;
                var c = new GridEXFilterCondition(item.Column, (ConditionOperator)op.SelectedItem, value.Text);
                c.LogicalOperator = logical.Visible ? (LogicalOperator)logical.SelectedItem : LogicalOperator.And;
                return c;
            }
        }

        private sealed class Item
        {
            public Item(GridEXColumn column, string text) { Column = column; Text = text; }
            public GridEXColumn Column { get; private set; }
            public string Text { get; private set; }
            public override string ToString() { return Text; }
        }
    }
}
