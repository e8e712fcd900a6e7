// Stand-in for Stimulsoft.Report.Dictionary: variables, databases, SQL data sources with parameters, and
// business objects with columns; business objects take their columns from the registered data's item type.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace Stimulsoft.Report.Dictionary
{
    /// <summary>
    /// Keeps a report dictionary as plain collections, where each lookup by name gives the first
    /// match or null. Synchronizing the dictionary gives business objects their columns. It finds
    /// the item type of each object's registered data and adds any of that type's public fields
    /// that are missing as columns. Public properties are added too when the option allows them or
    /// when the type has no public fields. GetData then reads each item's values by reflection into
    /// a table. SQL sources fill a table through SqlDataAdapter from the database named in
    /// NameInSource, or from the first SQL database when none has that name.
    /// </summary>
    public class StiVariable
    {
        public StiVariable()
        {
        }

        public StiVariable(string name, object value)
        {
            Name = name;
            Alias = name;
            Key = name;
            ValueObject = value;
            Type = value?.GetType() ?? typeof(string);
        }

        public string Name { get; set; }
        public string Alias { get; set; }
        public string Key { get; set; }
        public string Category { get; set; } = "";
        public Type Type { get; set; } = typeof(string);
        public object ValueObject { get; set; }

        public string Value
        {
            get { return ValueObject?.ToString(); }
            set { ValueObject = value; }
        }
    }

    public class StiVariablesCollection : Collection<StiVariable>
    {
        public StiVariable this[string name] => this.FirstOrDefault(v => v.Name == name);

        public bool Contains(string name)
        {
            return this.Any(v => v.Name == name);
        }

        public void Add(string name, object value)
        {
            Add(new StiVariable(name, value));
        }

        public void Remove(string name)
        {
            var variable = this[name];
            if (variable != null)
            {
                Remove(variable);
            }
        }
    }

    public class StiDataColumn
    {
        public StiDataColumn()
        {
        }

        public StiDataColumn(string name, Type type)
        {
            Name = name;
            NameInSource = name;
            Type = type;
        }

        public string Name { get; set; }
        public string NameInSource { get; set; }
        public string Alias { get; set; }
        public Type Type { get; set; } = typeof(string);
    }

    public class StiDataColumnsCollection : Collection<StiDataColumn>
    {
        public StiDataColumn FindByName(string name)
        {
            return this.FirstOrDefault(c => c.Name == name);
        }
    }

    public class StiDataParameter
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public int Type { get; set; }
        public int Size { get; set; }
    }

    public class StiDataParametersCollection : Collection<StiDataParameter>
    {
    }

    public class StiDatabase
    {
        public string Name { get; set; }
        public string Alias { get; set; }
    }

    public class StiSqlDatabase : StiDatabase
    {
        public StiSqlDatabase()
        {
        }

        public StiSqlDatabase(string name, string connectionString)
        {
            Name = name;
            Alias = name;
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }
    }

    public class StiDatabaseCollection : Collection<StiDatabase>
    {
    }

    public abstract class StiDataSource
    {
        public string Name { get; set; }
        public string Alias { get; set; }
        public StiDataColumnsCollection Columns { get; } = new StiDataColumnsCollection();

        /// <summary>Reads the rows of this source.</summary>
        public abstract DataTable GetData(StiDictionary dictionary);
    }

    /// <summary>A SQL query run on the database NameInSource names, with its parameters.</summary>
    public class StiSqlSource : StiDataSource
    {
        public string NameInSource { get; set; }
        public string SqlCommand { get; set; }
        public StiDataParametersCollection Parameters { get; } = new StiDataParametersCollection();

        public override DataTable GetData(StiDictionary dictionary)
        {
            var database = dictionary.Databases.OfType<StiSqlDatabase>().FirstOrDefault(d => d.Name == NameInSource)
                ?? dictionary.Databases.OfType<StiSqlDatabase>().FirstOrDefault();
            if (database == null)
            {
                throw new InvalidOperationException("The data source " + Name + " has no database.");
            }
            var table = new DataTable(Name);
            using (var connection = new SqlConnection(database.ConnectionString))
            using (var adapter = new SqlDataAdapter(SqlCommand, connection))
            {
                foreach (var parameter in Parameters)
                {
                    string name = parameter.Name.StartsWith("@", StringComparison.Ordinal) ? parameter.Name : "@" + parameter.Name;
                    adapter.SelectCommand.Parameters.AddWithValue(name, (object)parameter.Value ?? DBNull.Value);
                }
                adapter.Fill(table);
            }
            return table;
        }
    }

    public class StiDataSourcesCollection : Collection<StiDataSource>
    {
        public StiDataSource this[string name] => this.FirstOrDefault(d => d.Name == name);
    }

    public class StiBusinessObject
    {
        public StiBusinessObject()
        {
        }

        public StiBusinessObject(string category, string name, string alias, object businessObjectValue)
        {
            Category = category;
            Name = name;
            Alias = alias;
            BusinessObjectValue = businessObjectValue;
        }

        public string Category { get; set; } = "";
        public string Name { get; set; }
        public string Alias { get; set; }
        public object BusinessObjectValue { get; set; }
        public StiDataColumnsCollection Columns { get; } = new StiDataColumnsCollection();

        /// <summary>The rows of the registered data, one column per column of this object.</summary>
        public DataTable GetData()
        {
            var table = new DataTable(Name);
            foreach (var column in Columns)
            {
                var type = Nullable.GetUnderlyingType(column.Type) ?? column.Type ?? typeof(string);
                table.Columns.Add(column.Name, type.IsPrimitive || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) ? type : typeof(object));
            }
            var items = BusinessObjectValue as IEnumerable;
            if (items == null || BusinessObjectValue is string)
            {
                items = BusinessObjectValue == null ? new object[0] : new[] { BusinessObjectValue };
            }
            foreach (var item in items)
            {
                var row = table.NewRow();
                foreach (var column in Columns)
                {
                    object value = item == null ? null : Members.GetValue(item, column.NameInSource ?? column.Name);
                    try
                    {
                        row[column.Name] = value ?? DBNull.Value;
                    }
                    catch (ArgumentException)
                    {
                        row[column.Name] = DBNull.Value;
                    }
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }

    public class StiBusinessObjectsCollection : Collection<StiBusinessObject>
    {
        public StiBusinessObject FindByName(string name)
        {
            return this.FirstOrDefault(b => b.Name == name);
        }
    }

    internal static class Members
    {
        public static Type ItemType(object data)
        {
            if (data == null)
            {
                return null;
            }
            var type = data.GetType();
            var enumerable = type.GetInterfaces().Concat(new[] { type })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (enumerable != null && type != typeof(string))
            {
                return enumerable.GetGenericArguments()[0];
            }
            var items = data as IEnumerable;
            if (items != null && !(data is string))
            {
                return items.Cast<object>().FirstOrDefault(o => o != null)?.GetType();
            }
            return type;
        }

        /// <summary>Public fields, and public properties when StiOptions allows them.</summary>
        public static IEnumerable<KeyValuePair<string, Type>> Of(Type type)
        {
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                yield return new KeyValuePair<string, Type>(field.Name, field.FieldType);
            }
            if (StiOptions.Dictionary.BusinessObjects.AllowUseProperties || type.GetFields(BindingFlags.Public | BindingFlags.Instance).Length == 0)
            {
                foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
                {
                    yield return new KeyValuePair<string, Type>(property.Name, property.PropertyType);
                }
            }
        }

        public static object GetValue(object item, string name)
        {
            var type = item.GetType();
            var property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property != null && property.GetIndexParameters().Length == 0)
            {
                try
                {
                    return property.GetValue(item, null);
                }
                catch (TargetInvocationException)
                {
                    return null;
                }
            }
            return type.GetField(name, BindingFlags.Public | BindingFlags.Instance)?.GetValue(item);
        }
    }

    public class StiDictionary
    {
        public StiVariablesCollection Variables { get; } = new StiVariablesCollection();
        public StiDatabaseCollection Databases { get; } = new StiDatabaseCollection();
        public StiDataSourcesCollection DataSources { get; } = new StiDataSourcesCollection();
        public StiBusinessObjectsCollection BusinessObjects { get; } = new StiBusinessObjectsCollection();

        public void Clear()
        {
            Variables.Clear();
            Databases.Clear();
            DataSources.Clear();
            BusinessObjects.Clear();
        }

        /// <summary>Gives each business object with registered data the columns of its item type that it lacks.</summary>
        public void SynchronizeBusinessObjects()
        {
            foreach (var businessObject in BusinessObjects)
            {
                var type = Members.ItemType(businessObject.BusinessObjectValue);
                if (type == null)
                {
                    continue;
                }
                foreach (var member in Members.Of(type))
                {
                    if (businessObject.Columns.FindByName(member.Key) == null)
                    {
                        businessObject.Columns.Add(new StiDataColumn(member.Key, member.Value));
                    }
                }
            }
        }

        public void Synchronize()
        {
            // Only business objects are synchronized here, and data sources, databases and
            // variables are left as they are. Stimulsoft's Synchronize also builds data sources
            // from registered data.
            SynchronizeBusinessObjects();
        }
    }
}
