// Stand-in for CrystalDecisions (CrystalReports.Engine, Shared, Windows.Forms), written from the project's callers.
// There is no report engine: Load checks that the layout file is there, a document keeps the data source, logon
// info and parameter values it is given, and CrystalReportViewer shows the parameters over a grid of the data.
// It neither prints nor exports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public enum EventLogLevel { LogEngineErrors }
    public enum ExportDestinationType { DiskFile }
    public enum ExportFormatType { PortableDocFormat }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; } = new ConnectionInfo();
    }

    public class ParameterField
    {
        public string Name { get; set; }
        internal object Value { get; set; }
    }

    public class ParameterFields : List<ParameterField> { }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }
        public ExportFormatType ExportFormatType { get; set; }
        public object DestinationOptions { get; set; }
        public object FormatOptions { get; set; }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class PdfRtfWordFormatOptions { }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class FieldDefinition
    {
        public string Name { get; set; }
    }

    public class Fields : List<FieldDefinition>
    {
        /// <summary>The field of that name, or null.</summary>
        public FieldDefinition this[string name] => this.FirstOrDefault(f => f.Name == name);
    }

    public class Table
    {
        public TableLogOnInfo LogOnInfo { get; private set; } = new TableLogOnInfo();
        public Fields Fields { get; } = new Fields();

        public void ApplyLogOnInfo(TableLogOnInfo logOnInfo) => LogOnInfo = logOnInfo;
    }

    public class Database
    {
        public List<Table> Tables { get; } = new List<Table>();
    }

    public class SortField
    {
        public FieldDefinition Field { get; set; }
    }

    public class DataDefinition
    {
        public List<SortField> SortFields { get; } = new List<SortField>();
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
        internal PrinterSettings PrinterSettings { get; private set; }
        internal PageSettings PageSettings { get; private set; }

        public void CopyFrom(PrinterSettings printerSettings, PageSettings pageSettings)
        {
            PrinterSettings = printerSettings;
            PageSettings = pageSettings;
        }
    }

    public class ReportDocument : Component
    {
        /// <summary>The stand-in keeps no event log.</summary>
        public static void EnableEventLog(EventLogLevel level) { }

        public Database Database { get; } = new Database();
        public List<ReportDocument> Subreports { get; } = new List<ReportDocument>();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public List<ConnectionInfo> DataSourceConnections { get; } = new List<ConnectionInfo>();
        public ParameterFields ParameterFields { get; } = new ParameterFields();
        public PrintOptions PrintOptions { get; } = new PrintOptions();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        internal object DataSource { get; private set; }

        public void Load(string path)
        {
            if (!File.Exists(path)) throw new FileNotFoundException("Report file not found.", path);
        }

        public void SetDataSource(object dataSource) => DataSource = dataSource;

        public void SetParameterValue(int index, object value) => ParameterFields[index].Value = value;

        public void PrintToPrinter(int copies, bool collated, int startPage, int endPage) =>
            throw new NotSupportedException("The report stand-in does not print.");

        public void Export() => throw new NotSupportedException("The report stand-in does not export.");

        /// <summary>Nothing is held open.</summary>
        public void Close() { }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType { None }

    public class CrystalReportViewer : UserControl
    {
        readonly Label parameters = new Label { Dock = DockStyle.Top, AutoSize = true };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        object reportSource;

        public CrystalReportViewer()
        {
            Controls.Add(grid);
            Controls.Add(parameters);
        }

        public int ActiveViewIndex { get; set; }
        public bool DisplayStatusBar { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }
        public bool ShowExportButton { get; set; }

        public object ReportSource
        {
            get => reportSource;
            set
            {
                reportSource = value;
                var report = value as ReportDocument;
                parameters.Text = report == null ? "" : string.Join(Environment.NewLine, report.ParameterFields.Select(p => p.Name + ": " + p.Value));
                grid.DataSource = report?.DataSource;
            }
        }
    }
}
