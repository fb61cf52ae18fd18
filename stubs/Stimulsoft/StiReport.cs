// Stand-in for Stimulsoft.Report (StiReport, its dictionary and StiViewerControl), written from the project's callers.
// There is no report engine: Load checks that the layout file is there, a report keeps the data registered to it and
// the values of its variables, and the viewer shows the variables over a grid of the first registered data.
// It neither renders, prints nor exports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV2 }
}

namespace Stimulsoft.Report.Dictionary
{
    public class StiDataSource
    {
        public StiDataSource(string name) => Name = name;
        public string Name { get; }
        internal object Data { get; set; }
    }

    public class StiVariable
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class StiDictionary
    {
        public List<StiVariable> Variables { get; } = new List<StiVariable>();
    }
}

namespace Stimulsoft.Report
{
    public enum StiReportUnitType { Centimeters }
    public enum StiReportLanguageType { CSharp }
    public enum StiExportFormat { Pdf }

    public class StiPrinterSettings
    {
        public int Copies { get; set; } = 1;
        public bool ShowDialog { get; set; }
    }

    public class StiReport : Component
    {
        public StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string ReportName { get; set; }
        public string ReportSource { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public bool UseProgressInThread { get; set; }
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public List<StiDataSource> DataSources { get; } = new List<StiDataSource>();
        public StiPrinterSettings PrinterSettings { get; } = new StiPrinterSettings();

        public void Load(string path)
        {
            if (!File.Exists(path)) throw new FileNotFoundException("Report file not found.", path);
        }

        public void RegData(string name, object data)
        {
            StiDataSource source = DataSources.FirstOrDefault(s => s.Name == name);
            if (source == null) DataSources.Add(source = new StiDataSource(name));
            source.Data = data;
        }

        /// <summary>Nothing to render: the viewer shows the registered data as it is.</summary>
        public void Render(bool showProgress = true) { }

        public void Print() => throw new NotSupportedException("The report stand-in does not print.");

        public void ExportDocument(StiExportFormat format, string fileName) =>
            throw new NotSupportedException("The report stand-in does not export.");
    }
}

namespace Stimulsoft.Report.Viewer
{
    public class StiViewerControl : UserControl
    {
        readonly Label variables = new Label { Dock = DockStyle.Top, AutoSize = true };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public StiViewerControl()
        {
            Controls.Add(grid);
            Controls.Add(variables);
        }

        public StiReport Report { get; set; }
        public bool ShowThumbsPanel { get; set; }
        public bool ShowZoom { get; set; }
        public bool ThumbsPanelEnabled { get; set; }
        public bool ShowExport { get; set; }
        public bool ShowSave { get; set; }

        /// <summary>The grid already fills the width.</summary>
        public void InvokeZoomPageWidth() { }

        public override void Refresh()
        {
            variables.Text = Report == null ? "" : string.Join(Environment.NewLine, Report.Dictionary.Variables.Select(v => v.Name + ": " + v.Value));
            grid.DataSource = Report?.DataSources.FirstOrDefault(s => s.Data != null)?.Data;
            base.Refresh();
        }
    }
}
