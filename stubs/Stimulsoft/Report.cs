// Stand-in for Stimulsoft.Report.StiReport and Stimulsoft.Report.Components (pages, watermark): load/save
// .mrt XML, register business objects, and Render, which fetches every source into plain tables.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report.Components
{
    public class StiWatermark
    {
        public string Text { get; set; } = "";
        public float Angle { get; set; } = 45;
        public bool Enabled { get; set; } = true;
    }

    public class StiPage
    {
        public string Name { get; set; }
        public StiWatermark Watermark { get; set; } = new StiWatermark();
    }

    public class StiPagesCollection : Collection<StiPage>
    {
    }
}

namespace Stimulsoft.Report
{
    public class StiReport
    {
        public StiReport()
        {
            Pages.Add(new StiPage { Name = "Page1" });
        }

        public string ReportName { get; set; } = "Report";
        public string ReportFile { get; set; }
        public StiDictionary Dictionary { get; private set; } = new StiDictionary();
        public StiPagesCollection Pages { get; private set; } = new StiPagesCollection();

        /// <summary>This stand-in compiles nothing, so there is never a compiled report.</summary>
        public StiReport CompiledReport => null;

        public bool IsRendered { get; private set; }

        /// <summary>The rendered result: variables and one table per source; empty before Render.</summary>
        public List<KeyValuePair<string, object>> RenderedVariables { get; } = new List<KeyValuePair<string, object>>();
        public List<DataTable> RenderedTables { get; } = new List<DataTable>();

        public StiReport Load(string path)
        {
            using (var stream = File.OpenRead(path))
            {
                Load(stream);
            }
            ReportFile = path;
            return this;
        }

        public StiReport Load(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8, true, 4096, true))
            {
                MrtSerializer.Read(this, reader.ReadToEnd());
            }
            IsRendered = false;
            return this;
        }

        public void Save(string path)
        {
            File.WriteAllText(path, MrtSerializer.Write(this), new UTF8Encoding(false));
            ReportFile = path;
        }

        public void Save(Stream stream)
        {
            var bytes = new UTF8Encoding(false).GetBytes(MrtSerializer.Write(this));
            stream.Write(bytes, 0, bytes.Length);
        }

        public string SaveToString()
        {
            return MrtSerializer.Write(this);
        }

        internal void Reset()
        {
            Dictionary = new StiDictionary();
            Pages = new StiPagesCollection();
        }

        /// <summary>Registers data as a business object of that name (replacing one of the same name).</summary>
        public void RegBusinessObject(string name, object value)
        {
            RegBusinessObject("", name, name, value);
        }

        public void RegBusinessObject(string category, string name, string alias, object value)
        {
            var existing = Dictionary.BusinessObjects.FindByName(name);
            if (existing != null)
            {
                existing.BusinessObjectValue = value;
                return;
            }
            Dictionary.BusinessObjects.Add(new StiBusinessObject(category, name, alias, value));
        }

        /// <summary>Fetches every business object and SQL source; a source that fails shows its error instead of rows.</summary>
        public StiReport Render()
        {
            // Unlike Stimulsoft, whose Render lays the report out into rendered pages, this stub
            // draws no pages. It only refills RenderedVariables with each variable's value and
            // RenderedTables with one fetched table per business object and data source.
            Dictionary.SynchronizeBusinessObjects();
            RenderedVariables.Clear();
            RenderedTables.Clear();
            foreach (var variable in Dictionary.Variables)
            {
                RenderedVariables.Add(new KeyValuePair<string, object>(variable.Name, variable.ValueObject));
            }
            foreach (var businessObject in Dictionary.BusinessObjects)
            {
                RenderedTables.Add(Fetch(businessObject.Name, () => businessObject.GetData()));
            }
            foreach (var source in Dictionary.DataSources)
            {
                RenderedTables.Add(Fetch(source.Name, () => source.GetData(Dictionary)));
            }
            IsRendered = true;
            return this;
        }

        private static DataTable Fetch(string name, Func<DataTable> get)
        {
            DataTable table;
            try
            {
                table = get();
            }
            catch (Exception ex)
            {
                table = new DataTable();
                table.Columns.Add("Error");
                table.Rows.Add(ex.Message);
            }
            table.TableName = name ?? "";
            return table;
        }
    }
}
