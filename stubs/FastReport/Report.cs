// Stand-in for FastReport.Report (the data and layout side): load/save .frx, register data, set parameters,
// and Prepare, which fetches every enabled data source into a plain prepared result (parameters and tables).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using FastReport.Data;

namespace FastReport
{
    public partial class Report : Base, ISupportInitialize
    {
        public Report()
        {
            Clear();
        }

        public string FileName { get; set; }
        public bool NeedRefresh { get; set; }
        public string ScriptText { get; set; }
        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public Dictionary Dictionary => Children.OfType<Dictionary>().First();
        public PageCollection Pages => new PageCollection(Children.OfType<PageBase>().ToList());

        /// <summary>The result of the last Prepare; null before it.</summary>
        public PreparedReport PreparedPages { get; private set; }

        /// <summary>The layout as .frx text (the designer's inline resource string).</summary>
        public string ReportResourceString
        {
            get { return SaveToString(); }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    Clear();
                }
                else
                {
                    LoadFromString(value);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Empties the report: an empty dictionary and no pages.</summary>
        public void Clear()
        {
            foreach (var child in Children.ToList())
            {
                child.Parent = null;
            }
            Attributes.Clear();
            ScriptText = null;
            PreparedPages = null;
            new Dictionary().Parent = this;
        }

        public void Load(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
            {
                Load(stream);
            }
            FileName = fileName;
        }

        public void Load(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
            {
                LoadFromString(reader.ReadToEnd());
            }
        }

        public void LoadFromString(string text)
        {
            Clear();
            FrxSerializer.Read(this, text);
        }

        public void Save(string fileName)
        {
            File.WriteAllText(fileName, SaveToString(), new UTF8Encoding(false));
            FileName = fileName;
        }

        public void Save(Stream stream)
        {
            var bytes = new UTF8Encoding(false).GetBytes(SaveToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        public string SaveToString()
        {
            return FrxSerializer.Write(this);
        }

        public void RegisterData(IEnumerable data, string name)
        {
            Dictionary.RegisterData(data, name, true);
        }

        public void RegisterData(IEnumerable data, string name, bool enabled)
        {
            Dictionary.RegisterData(data, name, enabled);
        }

        public void RegisterData(DataTable data, string name)
        {
            Dictionary.RegisterData(data, name, true);
        }

        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
            {
                Dictionary.RegisterData(table, table.TableName, true);
            }
        }

        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable table in data.Tables)
            {
                Dictionary.RegisterData(table, name + "." + table.TableName, true);
            }
        }

        public DataSourceBase GetDataSource(string alias)
        {
            return Dictionary.FindDataSource(alias);
        }

        /// <summary>Sets a report parameter, adding it when the layout has none of that name.</summary>
        public void SetParameterValue(string complexName, object value)
        {
            var parameter = Dictionary.FindParameter(complexName);
            if (parameter == null)
            {
                parameter = new Parameter { Name = complexName };
                parameter.Parent = Dictionary;
            }
            parameter.Value = value;
        }

        public object GetParameterValue(string complexName)
        {
            return Dictionary.FindParameter(complexName)?.Value;
        }

        /// <summary>Fetches every enabled data source; a source that fails shows its error instead of rows.</summary>
        public bool Prepare()
        {
            // No script is compiled and no bands or expressions are evaluated, unlike FastReport;
            // the result holds only the parameter values and one table per enabled data source,
            // and the method always returns true.
            var prepared = new PreparedReport
            {
                Title = !string.IsNullOrEmpty(Name) ? Name : (FileName != null ? Path.GetFileNameWithoutExtension(FileName) : "Report")
            };
            foreach (var parameter in Dictionary.Parameters)
            {
                prepared.Parameters.Add(new KeyValuePair<string, object>(parameter.Name, parameter.Value));
            }
            foreach (var source in Dictionary.DataSources.Where(d => d.Enabled))
            {
                DataTable table;
                try
                {
                    table = source.GetData();
                }
                catch (Exception ex)
                {
                    table = new DataTable(source.Name);
                    table.Columns.Add("Error");
                    table.Rows.Add(ex.Message);
                }
                table.TableName = source.Alias ?? source.Name ?? "";
                prepared.Tables.Add(table);
            }
            prepared.Watermark = Pages.OfType<ReportPage>().Select(p => p.Watermark).FirstOrDefault(w => w.Enabled)?.Text;
            PreparedPages = prepared;
            return true;
        }
    }

    /// <summary>A prepared report: its parameters and one table per data source.</summary>
    public class PreparedReport
    {
        public string Title { get; set; }
        public string Watermark { get; set; }
        public List<KeyValuePair<string, object>> Parameters { get; } = new List<KeyValuePair<string, object>>();
        public List<DataTable> Tables { get; } = new List<DataTable>();
    }

    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
        public string Printer { get; set; } = "";
        public int Copies { get; set; } = 1;
        public string PageRange { get; set; } = "";
    }
}
