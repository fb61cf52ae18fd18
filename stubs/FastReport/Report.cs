// Stand-in for FastReport (Report, Data.Parameter, Export.Pdf.PDFExport), written from the project's callers.
// There is no report engine: Load reads the parameters that the layout (.frx, XML) declares, a report keeps the
// data registered to it and its parameters' values, and Show shows the parameters over a grid of the first
// registered data. It neither renders, prints nor exports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Export;

namespace FastReport.Data
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }
}

namespace FastReport.Export
{
    public abstract class ExportBase { }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport : ExportBase { }
}

namespace FastReport
{
    public class PrintSettings
    {
        public int Copies { get; set; } = 1;
        public bool ShowDialog { get; set; } = true;
    }

    public class Report : Component
    {
        readonly Dictionary<string, object> data = new Dictionary<string, object>();

        public List<Parameter> Parameters { get; } = new List<Parameter>();
        public PrintSettings PrintSettings { get; } = new PrintSettings();

        /// <summary>Reads the layout's declared parameters (its Parameter elements, by Name).</summary>
        public void Load(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("Report file not found.", fileName);
            Parameters.Clear();
            foreach (XElement p in XDocument.Load(fileName).Descendants("Parameter"))
                Parameters.Add(new Parameter { Name = (string)p.Attribute("Name"), Value = (string)p.Attribute("Expression") });
        }

        public void RegisterData(DataTable table, string name) => data[name] = table;

        public void Show(bool modal)
        {
            var form = new Form { Text = "Report", Width = 800, Height = 600 };
            form.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = data.Values.FirstOrDefault() });
            form.Controls.Add(new Label { Dock = DockStyle.Top, AutoSize = true, Text = string.Join(Environment.NewLine, Parameters.Select(p => p.Name + ": " + p.Value)) });
            if (modal) form.ShowDialog(); else form.Show();
        }

        public void Print() => throw new NotSupportedException("The report stand-in does not print.");

        public void Export(ExportBase export, string fileName) => throw new NotSupportedException("The report stand-in does not export.");
    }
}
