// Stand-in for Microsoft.Reporting.WinForms (ReportViewer, LocalReport, ReportParameter, ReportDataSource, ...),
// written from the project's callers. There is no report engine: a report keeps the data sources and parameters
// it is given, and the viewer shows the parameters over a grid of the first data source. It neither prints nor exports.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode { PageWidth }

    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);

    public class ReportPrintEventArgs : EventArgs
    {
        public ReportPrintEventArgs(PrinterSettings printerSettings) => PrinterSettings = printerSettings;
        public PrinterSettings PrinterSettings { get; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; }
        public string Value { get; }
    }

    public class ReportParameterInfo
    {
        public ReportParameterInfo(string name) => Name = name;
        public string Name { get; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }
        public string Name { get; }
        public object Value { get; }
    }

    public class Report
    {
        internal readonly List<ReportParameter> Parameters = new List<ReportParameter>();

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        /// <summary>The parameters set so far.</summary>
        public IList<ReportParameterInfo> GetParameters() => Parameters.Select(p => new ReportParameterInfo(p.Name)).ToList();

        public void SetParameters(ReportParameter parameter)
        {
            Parameters.RemoveAll(p => p.Name == parameter.Name);
            Parameters.Add(parameter);
        }
    }

    public class LocalReport : Report
    {
        string definition;

        public string ReportPath { get; set; }

        public void LoadReportDefinition(Stream stream) => definition = new StreamReader(stream).ReadToEnd();
    }

    public class ReportViewer : UserControl
    {
        readonly Label parameters = new Label { Dock = DockStyle.Top, AutoSize = true };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        PrinterSettings printerSettings;
        PageSettings pageSettings;

        public ReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(parameters);
        }

        /// <summary>Never raised: the stand-in does not print.</summary>
        public event ReportPrintEventHandler PrintingBegin { add { } remove { } }

        public LocalReport LocalReport { get; } = new LocalReport();
        public bool IsDocumentMapWidthFixed { get; set; }
        public ZoomMode ZoomMode { get; set; }
        public bool ShowExportButton { get; set; }
        public PrinterSettings PrinterSettings => printerSettings ?? (printerSettings = new PrinterSettings());

        public void SetPageSettings(PageSettings pageSettings) => this.pageSettings = pageSettings;

        public void RefreshReport()
        {
            parameters.Text = string.Join(Environment.NewLine, LocalReport.Parameters.Select(p => p.Name + ": " + p.Value));
            grid.DataSource = LocalReport.DataSources.FirstOrDefault()?.Value;
        }

        public DialogResult PrintDialog(PrinterSettings printerSettings) =>
            throw new NotSupportedException("The report stand-in does not print.");
    }
}
