// Stand-in for FastReport.Data (the report dictionary: connections, table and business-object data sources,
// columns, parameters, command parameters) and the fetching of their rows into DataTables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace FastReport.Data
{
    public class Column : Base
    {
        public string DataType
        {
            get { return GetAttribute("DataType"); }
            set { SetAttribute("DataType", value); }
        }
    }

    /// <summary>A report parameter; Value is set by Report.SetParameterValue, Expression comes from the layout.</summary>
    public class Parameter : Base
    {
        public object Value { get; set; }

        public string Expression
        {
            get { return GetAttribute("Expression"); }
            set { SetAttribute("Expression", value); }
        }
    }

    public class CommandParameter : Base
    {
        private object value;
        private bool valueSet;

        public int DataType
        {
            get
            {
                int i;
                return int.TryParse(GetAttribute("DataType"), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
            }
            set { SetAttribute("DataType", value.ToString(CultureInfo.InvariantCulture)); }
        }

        public int Size
        {
            get
            {
                int i;
                return int.TryParse(GetAttribute("Size"), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : 0;
            }
            set { SetAttribute("Size", value.ToString(CultureInfo.InvariantCulture)); }
        }

        public string Expression
        {
            get { return GetAttribute("Expression"); }
            set { SetAttribute("Expression", value); }
        }

        public string DefaultValue
        {
            get { return GetAttribute("DefaultValue"); }
            set { SetAttribute("DefaultValue", value); }
        }

        /// <summary>The value set by code; otherwise the value of the report parameter the expression names, else the default value.</summary>
        public object Value
        {
            // FastReport evaluates a non-empty Expression as a report expression; this stub only
            // trims brackets and looks the rest up as the name of one report parameter. "[Year]"
            // gives the Year parameter's Value, but "[Year]+1" trims to "Year]+1", finds no
            // parameter and falls back to the DefaultValue string.
            get
            {
                if (valueSet)
                {
                    return value;
                }
                string expression = Expression;
                if (!string.IsNullOrEmpty(expression))
                {
                    var parameter = Report?.Dictionary.FindParameter(expression.Trim('[', ']'));
                    if (parameter != null)
                    {
                        return parameter.Value;
                    }
                }
                return DefaultValue;
            }
            set
            {
                this.value = value;
                valueSet = true;
            }
        }
    }

    public class CommandParameterCollection : Collection<CommandParameter>
    {
        internal CommandParameterCollection(IList<CommandParameter> items) : base(items)
        {
        }
    }

    public abstract class DataSourceBase : Base
    {
        public string Alias
        {
            get { return GetAttribute("Alias") ?? Name; }
            set { SetAttribute("Alias", value); }
        }

        public bool Enabled
        {
            get { return GetBool("Enabled", true); }
            set { SetBool("Enabled", value, true); }
        }

        public IEnumerable<Column> Columns => Children.OfType<Column>();

        /// <summary>Reads the rows of this source.</summary>
        public abstract DataTable GetData();
    }

    /// <summary>Data the program registered with Report.RegisterData (a list of objects, a DataTable or a DataView).</summary>
    public class BusinessObjectDataSource : DataSourceBase
    {
        public object Reference { get; set; }

        public override DataTable GetData()
        {
            return DataConverter.ToTable(Reference, Name);
        }
    }

    /// <summary>A table filled by its connection's SelectCommand.</summary>
    public class TableDataSource : DataSourceBase
    {
        public string TableName
        {
            get { return GetAttribute("TableName"); }
            set { SetAttribute("TableName", value); }
        }

        public string SelectCommand
        {
            get { return GetAttribute("SelectCommand"); }
            set { SetAttribute("SelectCommand", value); }
        }

        public CommandParameterCollection Parameters => new CommandParameterCollection(Children.OfType<CommandParameter>().ToList());

        public DataConnectionBase Connection => Parent as DataConnectionBase;

        /// <summary>Set when a registered DataTable replaces the query.</summary>
        public DataTable Table { get; set; }

        public override DataTable GetData()
        {
            if (Table != null)
            {
                return Table.Copy();
            }
            if (Connection == null)
            {
                return new DataTable(Name);
            }
            return Connection.FillTable(this);
        }
    }

    public abstract class DataConnectionBase : Base
    {
        public string ConnectionString
        {
            get { return GetAttribute("ConnectionString"); }
            set { SetAttribute("ConnectionString", value); }
        }

        public IEnumerable<TableDataSource> Tables => Children.OfType<TableDataSource>();

        public virtual Type GetConnectionType()
        {
            return null;
        }

        public virtual Type GetParameterType()
        {
            return null;
        }

        public virtual string QuoteIdentifier(string value, DbConnection connection)
        {
            return value;
        }

        public virtual DbConnection GetConnection()
        {
            var type = GetConnectionType();
            if (type == null)
            {
                throw new NotSupportedException("The connection " + TypeName + " has no connection type.");
            }
            var connection = (DbConnection)Activator.CreateInstance(type);
            connection.ConnectionString = ConnectionString;
            return connection;
        }

        public virtual DbDataAdapter GetAdapter(string selectCommand, DbConnection connection, CommandParameterCollection parameters)
        {
            throw new NotSupportedException("The connection " + TypeName + " gives no adapter.");
        }

        /// <summary>Runs the source's SelectCommand with its parameters and returns the rows.</summary>
        public virtual DataTable FillTable(TableDataSource source)
        {
            var table = new DataTable(source.Name);
            using (var connection = GetConnection())
            {
                connection.Open();
                string command = source.SelectCommand;
                if (string.IsNullOrEmpty(command))
                {
                    command = "select * from " + QuoteIdentifier(source.TableName, connection);
                }
                using (var adapter = GetAdapter(command, connection, source.Parameters))
                {
                    adapter.Fill(table);
                }
            }
            return table;
        }
    }

    /// <summary>A connection element of a layout whose type is not registered: its tables give no rows.</summary>
    public class UnknownDataConnection : DataConnectionBase
    {
        public override DataTable FillTable(TableDataSource source)
        {
            return new DataTable(source.Name);
        }
    }

    public class ConnectionCollection : Collection<DataConnectionBase>
    {
        internal ConnectionCollection(IList<DataConnectionBase> items) : base(items)
        {
        }
    }

    internal static class DataConverter
    {
        /// <summary>Turns registered data into a table: a DataTable or DataView is copied; a list of objects gives one
        /// column per public property (or one Value column for plain values).</summary>
        public static DataTable ToTable(object data, string name)
        {
            var dataTable = data as DataTable;
            if (dataTable != null)
            {
                var copy = dataTable.Copy();
                copy.TableName = name;
                return copy;
            }
            var view = data as DataView;
            if (view != null)
            {
                var copy = view.ToTable();
                copy.TableName = name;
                return copy;
            }
            var table = new DataTable(name);
            var items = data as IEnumerable;
            if (items == null)
            {
                return table;
            }
            var list = items.Cast<object>().ToList();
            Type itemType = data.GetType().GetInterfaces().Concat(new[] { data.GetType() })
                .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(t => t.GetGenericArguments()[0]).FirstOrDefault(t => t != typeof(object))
                ?? list.FirstOrDefault(o => o != null)?.GetType();
            if (itemType == null)
            {
                return table;
            }
            if (itemType.IsPrimitive || itemType == typeof(string) || itemType == typeof(decimal) || itemType == typeof(DateTime))
            {
                table.Columns.Add("Value", itemType);
                foreach (var item in list)
                {
                    table.Rows.Add(item ?? DBNull.Value);
                }
                return table;
            }
            var properties = itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToList();
            foreach (var p in properties)
            {
                var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                table.Columns.Add(p.Name, type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) ? type : typeof(object));
            }
            foreach (var item in list)
            {
                var row = table.NewRow();
                if (item != null)
                {
                    foreach (var p in properties)
                    {
                        object value;
                        try
                        {
                            value = p.GetValue(item, null);
                        }
                        catch (TargetInvocationException)
                        {
                            value = null;
                        }
                        row[p.Name] = value ?? DBNull.Value;
                    }
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}

namespace FastReport
{
    using FastReport.Data;

    /// <summary>The report's data: connections with their tables, registered data sources and parameters.</summary>
    public class Dictionary : Base
    {
        public ConnectionCollection Connections => new ConnectionCollection(Children.OfType<DataConnectionBase>().ToList());

        /// <summary>Every data source: the registered ones and the tables of the connections.</summary>
        public IList<DataSourceBase> DataSources => AllObjects.OfType<DataSourceBase>().ToList();

        public IList<Parameter> Parameters => Children.OfType<Parameter>().ToList();

        public Parameter FindParameter(string name)
        {
            return Children.OfType<Parameter>().FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.Ordinal));
        }

        public DataSourceBase FindDataSource(string name)
        {
            return DataSources.FirstOrDefault(d => d.Name == name || d.Alias == name);
        }

        /// <summary>Registers data under a name; a layout source of that name takes the data instead of its query.</summary>
        public void RegisterData(object data, string name, bool enabled)
        {
            var existing = FindDataSource(name);
            var table = existing as TableDataSource;
            if (table != null)
            {
                table.Table = DataConverter.ToTable(data, name);
                table.Enabled = enabled;
                return;
            }
            var business = existing as BusinessObjectDataSource;
            if (business == null)
            {
                business = new BusinessObjectDataSource { Name = name };
                business.Parent = this;
            }
            business.SetAttribute("ReferenceName", name);
            business.Reference = data;
            business.Enabled = enabled;
        }
    }
}
