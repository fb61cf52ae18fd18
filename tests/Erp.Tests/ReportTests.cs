using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using Reports;
using Types;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// A report run by ReportManager: its data and parameters asked of the form, and the print log.
    /// Behind the licence check: the session's user may report, as a successful login sets it.
    /// </summary>
    public class ReportTests
    {
        static ExceReportParam Param(TData data, string caption) => new ExceReportParam
        {
            FData = data, SessionId = data.SessionId, ReportPath = "job.frx", ReportCaption = caption,
            ClassName = "Job", MethodName = "Print", ExecuteReportType = eExecuteReportType.Show
        };

        [Fact]
        public void ReportGetsItsDataAndParametersAndIsLogged()
        {
            TData data = Db.Connect();
            data.MiddleLayer.GetSessionInfo(data.SessionId).UserCanReport = true;
            Directory.CreateDirectory(data.ErpPath_EndedWithSlash + "Reports");
            File.WriteAllText(data.ErpPath_EndedWithSlash + "Reports/job.frx",
                "<Report><Dictionary><Parameter Name=\"Customer\"/><Parameter Name=\"ReportTitle\"/></Dictionary></Report>");
            var rows = new DataTable();
            rows.Columns.Add("Name");
            rows.Rows.Add("a"); rows.Rows.Add("b"); rows.Rows.Add("c");
            string caption = "Job " + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            string dataFor = null;
            var asked = new List<string>();
            Timer closer = Ui.Answer(f => true, f => f.Close(), 500);
            ExceReportParam param = Param(data, caption);
            bool shown = ReportManager.ExecReport(data, data.SessionId, param,
                (string path, string dll, string cls, string method, bool useForm, out object dt, ReportParamType type, int row, bool detail) => { dataFor = path + " " + type; dt = rows; return true; },
                (cls, method, name) => { asked.Add(name); return "X"; }, Path.GetTempPath(), out string outPath);
            closer.Stop();

            Assert.True(shown, param.Err);
            Assert.Equal("job.frx " + ReportParamType.ForList, dataFor);
            // The report's title comes from its caption; only its own parameter is asked of the form.
            Assert.Equal(new[] { "@customer" }, asked);
            DataTable log = data.MiddleLayer.Open_CtrlQuery(null, data.SessionId, "SELECT CrystalReport, PrintTimes FROM Public_LogPrint WHERE CrystalName = '" + caption + "'", out string err);
            Assert.True(log != null, err);
            Assert.Equal("job.frx", log.Rows.Cast<DataRow>().Single()["CrystalReport"]);
            Assert.Equal(3, System.Convert.ToInt32(log.Rows[0]["PrintTimes"]));
        }

        [Fact]
        public void ReportIsRefusedBeforeItsDataIsAskedWhenTheUserMayNotReport()
        {
            TData data = Db.Connect();
            bool asked = false;
            ExceReportParam param = Param(data, "refused");
            Timer closer = Ui.Answer(f => true, f => f.Close());
            bool shown = ReportManager.ExecReport(data, data.SessionId, param,
                (string path, string dll, string cls, string method, bool useForm, out object dt, ReportParamType type, int row, bool detail) => { asked = true; dt = null; return true; },
                (cls, method, name) => "X", Path.GetTempPath(), out string outPath);
            closer.Stop();

            Assert.False(shown);
            Assert.False(asked);
            Assert.NotEqual("", param.Err);
        }

        [Fact]
        public void PrintWindowOfAFormShowsItsReportOnTheFormsRowsAndLogsIt()
        {
            string caption = "Daily " + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            DataTable log = null;
            int shown = -1;
            List<string> boxes = Ui.Run(2407, "LansaRia.frmDailyDocumentPayment", (data, form) =>
            {
                data.MiddleLayer.GetSessionInfo(data.SessionId).UserCanReport = true;
                Directory.CreateDirectory(data.ErpPath_EndedWithSlash + "Reports");
                File.WriteAllText(data.ErpPath_EndedWithSlash + "Reports/daily.frx", "<Report><Dictionary/></Report>");
                Ui.Dialog(f => f is BaseF2.FrmPrintReport && f.Visible, f => { if (shown < 0) Ui.Click(f, "cmdShow"); f.Close(); });
                Ui.Dialog(f => f.GetType() == typeof(Form) && f.Text == "Report", f => { shown = Ui.All(f).OfType<DataGridView>().Single().Rows.Count; f.Close(); });
                Ui.All(form).OfType<Button>().First(b => b.Text == "گزارش").PerformClick();
                Application.DoEvents();
                log = Ui.Query(data, "SELECT CrystalReport, PrintTimes FROM Public_LogPrint WHERE CrystalName = '" + caption + "'");
            }, "DELETE FROM TrhCheckIssuanceDetail; DELETE FROM TrhCheckIssuanceHeader; INSERT INTO TrhCheckIssuanceHeader (VoucherNumber, VoucherDate, YearId) VALUES (1, N'1405/01/05', 1); "
                + "INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT max(CheckIssuanceHeaderID), N'601', N'1405/01/10', 100 FROM TrhCheckIssuanceHeader; "
                + "INSERT INTO TrhCheckIssuanceDetail (CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice) SELECT max(CheckIssuanceHeaderID), N'602', N'1499/01/01', 200 FROM TrhCheckIssuanceHeader; "
                + "INSERT INTO Reports (FormId, ReportCaption, ReportPath, IsUseFormData) VALUES (2407, N'" + caption + "', N'daily.frx', 1)");
            Assert.Empty(boxes);
            // The preview shows the form's own rows (the report uses the form's data), and the run is logged.
            Assert.Equal(2, shown);
            Assert.Equal("daily.frx", log.Rows.Cast<DataRow>().Single()["CrystalReport"]);
            Assert.Equal(2, System.Convert.ToInt32(log.Rows[0]["PrintTimes"]));
        }
    }
}
