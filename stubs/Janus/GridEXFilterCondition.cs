// Stand-in for the Janus control suite: filter and format conditions of the GridEX stand-in, evaluated on its rows.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// Evaluates a tree of filter conditions against a grid row. A node with a Column tests that
    /// row's cell value with its operator, then folds in each child's result in list order, joined
    /// by the child's LogicalOperator with no precedence: results A, Or B, And C give (A || B)
    /// &amp;&amp; C, and a node with no Column and no children gives true. Text operators match the
    /// value's current-culture string without regard to case, and ordering operators go through
    /// Compare, which tries decimal, then DateTime, then bool, and falls back to text. A null or
    /// DBNull cell fails Equal and the ordering tests but passes NotEqual and NotBetween.
    /// GridEXFormatCondition wraps one such condition with a style and a target column, and matches
    /// only while Enabled.
    /// </summary>
    public class GridEXFilterCondition
    {
        private readonly List<GridEXFilterCondition> conditions = new List<GridEXFilterCondition>();

        public GridEXFilterCondition() { }

        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
        {
            Column = column; ConditionOperator = conditionOperator; Value1 = value1;
        }

        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1, object value2)
            : this(column, conditionOperator, value1)
        {
            Value2 = value2;
        }

        public GridEXColumn Column { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        /// <summary>How this condition joins the ones before it inside its parent.</summary>
        public LogicalOperator LogicalOperator { get; set; }
        public IList<GridEXFilterCondition> Conditions { get { return conditions; } }

        public void AddCondition(GridEXFilterCondition condition)
        {
            AddCondition(LogicalOperator.And, condition);
        }

        public void AddCondition(LogicalOperator logicalOperator, GridEXFilterCondition condition)
        {
            if (condition == null) return;
            condition.LogicalOperator = logicalOperator;
            conditions.Add(condition);
        }

        public void Clear() { conditions.Clear(); Column = null; }

        /// <summary>True when the row meets this condition and those added to it.</summary>
        public bool Evaluate(GridEXRow row)
        {
            bool? result = null;
            if (Column != null)
                result = Test(row.Cells[Column].Value);
            foreach (var c in conditions)
            {
                bool r = c.Evaluate(row);
                if (result == null) result = r;
                else if (c.LogicalOperator == LogicalOperator.Or) result = result.Value || r;
                else result = result.Value && r;
            }
            return result ?? true;
        }

        private bool Test(object value)
        {
            bool isNull = value == null || value is DBNull;
            string text = isNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
            string v1 = Value1 == null ? "" : Convert.ToString(Value1, CultureInfo.CurrentCulture);
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNull: return isNull;
                case ConditionOperator.NotIsNull: return !isNull;
                case ConditionOperator.IsEmpty: return text.Length == 0;
                case ConditionOperator.NotIsEmpty: return text.Length != 0;
                case ConditionOperator.Contains: return text.IndexOf(v1, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(v1, StringComparison.CurrentCultureIgnoreCase) < 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(v1, StringComparison.CurrentCultureIgnoreCase);
                case ConditionOperator.EndsWith: return text.EndsWith(v1, StringComparison.CurrentCultureIgnoreCase);
                case ConditionOperator.Equal: return !isNull && Compare(value, Value1) == 0;
                case ConditionOperator.NotEqual: return isNull || Compare(value, Value1) != 0;
                case ConditionOperator.GreaterThan: return !isNull && Compare(value, Value1) > 0;
                case ConditionOperator.GreaterThanOrEqualTo: return !isNull && Compare(value, Value1) >= 0;
                case ConditionOperator.LessThan: return !isNull && Compare(value, Value1) < 0;
                case ConditionOperator.LessThanOrEqualTo: return !isNull && Compare(value, Value1) <= 0;
                case ConditionOperator.Between: return !isNull && Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return isNull || Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
            }
            return true;
        }

        /// <summary>Compares as numbers, dates or booleans where both sides are such, else as text.</summary>
        internal static int Compare(object a, object b)
        {
            bool an = a == null || a is DBNull, bn = b == null || b is DBNull;
            if (an || bn) return an == bn ? 0 : (an ? -1 : 1);
            if (IsNumber(a) || IsNumber(b))
            {
                decimal x, y;
                if (TryDecimal(a, out x) && TryDecimal(b, out y)) return x.CompareTo(y);
            }
            if (a is DateTime || b is DateTime)
            {
                DateTime x, y;
                if (TryDate(a, out x) && TryDate(b, out y)) return x.CompareTo(y);
            }
            if (a is bool || b is bool)
            {
                bool x, y;
                if (bool.TryParse(Convert.ToString(a), out x) && bool.TryParse(Convert.ToString(b), out y)) return x.CompareTo(y);
            }
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is byte || o is decimal || o is double || o is float
                || o is uint || o is ulong || o is ushort || o is sbyte;
        }

        private static bool TryDecimal(object o, out decimal d)
        {
            if (IsNumber(o)) { try { d = Convert.ToDecimal(o); return true; } catch (OverflowException) { d = 0; return false; } }
            return decimal.TryParse(Convert.ToString(o, CultureInfo.CurrentCulture), NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                || decimal.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        private static bool TryDate(object o, out DateTime d)
        {
            if (o is DateTime) { d = (DateTime)o; return true; }
            return DateTime.TryParse(Convert.ToString(o, CultureInfo.CurrentCulture), out d);
        }
    }

    /// <summary>A condition whose matching rows take FormatStyle (on TargetColumn's cell, or the whole row).</summary>
    public class GridEXFormatCondition
    {
        private readonly GridEXFilterCondition condition;

        public GridEXFormatCondition() : this(null, ConditionOperator.Equal, null) { }

        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1)
        {
            condition = new GridEXFilterCondition(column, conditionOperator, value1);
            FormatStyle = new GridEXFormatStyle();
            Enabled = true;
        }

        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1, object value2)
            : this(column, conditionOperator, value1)
        {
            condition.Value2 = value2;
        }

        public GridEXColumn Column { get { return condition.Column; } set { condition.Column = value; } }
        public ConditionOperator ConditionOperator { get { return condition.ConditionOperator; } set { condition.ConditionOperator = value; } }
        public object Value1 { get { return condition.Value1; } set { condition.Value1 = value; } }
        public object Value2 { get { return condition.Value2; } set { condition.Value2 = value; } }
        public GridEXColumn TargetColumn { get; set; }
        public GridEXFormatStyle FormatStyle { get; set; }
        public bool Enabled { get; set; }
        public string Key { get; set; }

        internal bool Matches(GridEXRow row) { return Enabled && condition.Evaluate(row); }
    }

    public class GridEXFormatConditionCollection : System.Collections.ObjectModel.Collection<GridEXFormatCondition>
    {
    }
}
