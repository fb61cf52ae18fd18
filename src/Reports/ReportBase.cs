/*
 * Runs one client-side report. ExecReport checks the session's report permission, then takes the
 * data from Param.data or raises OnGetReportDataTable. It wraps that data in a ShowRepInfo and
 * hands it to a ReportManager, whose Crystal parameter requests are forwarded to
 * OnGetCrystalParameterValue. ExecuteReportType then picks show, print or print-with-setup.
 * Afterwards the data table is cleared and disposed, and a successful run writes a row to
 * Public_LogPrint through the middle layer.
 */
using System;
using System.Data;
using System.Collections.Generic;
using DataApp;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Printing;
using System.IO;
using ClientService;
using BaseOperationClass;
using Types;


namespace Reports
{
    /// <summary>
    /// 包含子报表的参数信息
    /// </summary>
    public class SubReportParam
    {
        /// <summary>
        /// 报表显示子报表的表名
        /// </summary>
        public string TableName;
        /// <summary>
        /// 子报表的子报表存储过程名
        /// </summary>
        public string SpName;
        /// <summary>
        /// 子报表参数与主报表参数的域映射表
        /// 键值对的键为子报表存储过程参数名，键对应的值为主报表的
        /// 域值或存储过程参数
        /// </summary>
        public Dictionary<string, string> Map;

        public string ImgCol;

        public SubReportParam()
        {
            // Map is created here so callers can add entries straight away without a null check.
            Map = new Dictionary<string, string>();
        }
    }
    /// <summary>
    /// 客户端报表执行参数存放类
    /// </summary>
    public class ExceReportParam
    {
        /// <summary>
        /// ExecReport uses FData to look up the session, to run the log insert and to read FormId,
        /// so it must be set before the call.
        /// </summary>
        public TData FData;
        public long SessionId;
        public bool IsWEB=false;
        public string ReportCaption="";
        public string ReportPath="";
        public string DllName="";
        public string ClassName="";
        public string MethodName="";
        public bool IsUseFormData=true;
        /// <summary>
        /// Chooses the ExecReport branch; PrintWithSetupForBill also makes the data request use
        /// ReportParamType.ForBill instead of ForList, and the value cast to int is logged as
        /// ReportImplement.
        /// </summary>
        public eExecuteReportType ExecuteReportType;
        public int RowIndex = 0;
        public List<string> SortFields;
        /// <summary>
        /// When non-null this object is used as the report data and OnGetReportDataTable is not
        /// raised; only a DataTable or DataView gives a usable view.
        /// </summary>
        public object data = null;
        public bool IsForDetail = false;
        public short PrintCount = 1;
        public string ReportStat = "";
        public int PrivateReportId = 0;
        public List<SubReportParam> SubReportInfo = null;

        public string OutFileName { get; set; }
        public string Err { get; set; }
    }
    /// <summary>
    /// 客户端报表执行类
    /// </summary>
    public class ExceReport
    {
        /// <summary>
        /// 当需要取报表所需数据集时触发此事件
        /// </summary>
        /// <param name="ReportPath">功能模块中的报表名</param>
        /// <param name="DllName">执行该报表打印的DLL文件名</param>
        /// <param name="ClassName">执行该报表的类名</param>
        /// <param name="MethodName">类中返回报表所需数据集的方法名</param>
        /// <param name="IsUseFormData">是否使用模块所用数据对象来取数据</param>
        /// <param name="dt">返回要打印的报表数据集</param>
        /// <param name="rt">当前模块的单据控制状态</param>
        /// <param name="RowIndex">当进行快速打印时，此值表示选中行的RowIndex</param>
        /// <param name="IsForDetail">是否是为了查看明细报表而取数据  当为True时表示用于明细，false表示为列表</param>
        /// <returns>返回false则表示终止本次报表执行</returns>
        public delegate bool GetReportDataTable(string ReportPath,string DllName,string ClassName,string MethodName,bool IsUseFormData,out object dt,ReportParamType rt,int RowIndex,bool IsForDetail );
        /// <summary>
        /// Raised only when Param.data is null; a false return, an exception or a null out value
        /// all end ExecReport with an error.
        /// </summary>
        public event GetReportDataTable OnGetReportDataTable;
        
        public delegate object GetCrystalParameterValue(string ClassName, string MethodName, string ParamName);
        /// <summary>
        /// Called once for each Crystal parameter through ReportManager.ParamSetting, and receives
        /// the parameter name in lower case.
        /// </summary>
        public event GetCrystalParameterValue OnGetCrystalParameterValue;
        
        public ShowRepInfo.OnGetSubReportData GetSubReportData;
        /// <summary>
        /// TempPath and ShowMessageBox are copied onto each ReportManager that ExecReport creates.
        /// </summary>
        public string TempPath = "";
        public bool ShowMessageBox = true;
        /// <summary>
        /// Returns true only when the chosen report operation succeeds; ReportOutPath is filled
        /// only by the PrintWithOutSetup and PrintWithSetupForBill branch.
        /// </summary>
        public bool ExecReport(ExceReportParam Param,out string ReportOutPath,out string err)
        {
            SessionInformation session = Param.FData.MiddleLayer.GetSessionInfo(Param.SessionId);
            
            ReportOutPath = "";
            err="";
            // The permission check runs before any data is requested.
            if (session.UserCanReport == false)
            {
                err = "{{*})没有打印该报表的权限!";
                return false;
            }
            //根据运行参数获取报表的数据

            object dt;
            try
            {
                if (Param.data == null)
                {
                    if (OnGetReportDataTable(Param.ReportPath, Param.DllName, Param.ClassName, Param.MethodName, Param.IsUseFormData, out dt, Param.ExecuteReportType == eExecuteReportType.PrintWithSetupForBill ? ReportParamType.ForBill : ReportParamType.ForList, Param.RowIndex, Param.IsForDetail) == false)
                    {
                        err = "{{*)获取报表数据失败!";
                        return false;
                    }
                }
                else
                    dt = Param.data;
            }
            catch (Exception er)
            {
                err = "{{*)获取报表数据失败!" + er.Message;
                return false;
            }

            // This catches both sources, e.g. Param.data is null and the event handler returns
            // true but leaves dt null.
            if (dt == null)
            {
                err = "{{*)获取报表数据失败!";
                return false;
            }

            ReportManager rpm = null;


            ShowRepInfo sr = new ShowRepInfo();
            try
            {
                sr.GetSubReportData = GetSubReportData;
                sr.Caption = Param.ReportCaption;
                // A DataTable is shown through its DefaultView and a DataView is used as is; any
                // other type leaves dw null.
                sr.dw = dt is System.Data.DataTable ? (dt as System.Data.DataTable).DefaultView : dt as System.Data.DataView;
                sr.ReportPath = Param.ReportPath;
                sr.SortFields = Param.SortFields;
                sr.PrintCount = Param.PrintCount;
                sr.ReportState = Param.ReportStat;
                sr.IsWEB = Param.IsWEB;

                sr.SubReportInfo = Param.SubReportInfo;//报表的子报表信息
                sr.OutFileName = Param.OutFileName;

                rpm = new ReportManager(Param.FData, Param.SessionId);
                rpm.TempPath = TempPath;
                rpm.ShowMessageBox = ShowMessageBox;
                // The handler captures Param, so every parameter lookup uses this call's ClassName
                // and MethodName.
                rpm.ParamSetting += delegate(object sender, ParamSettingEventArgs ee)
                {
                    ee.ParameterValue = OnGetCrystalParameterValue(Param.ClassName,Param.MethodName,ee.ParameterName.ToLower());
                };

            }
            catch (Exception er)
            {
                err = "{{*)初始化报表显示参数失败!" + er.Message;
                return false;
            }
            try
            {
                bool Ret = false;
                // If ExecuteReportType matches none of these branches, Ret stays false and err
                // stays empty, so nothing is logged.
                if (Param.ExecuteReportType == eExecuteReportType.PrintWithOutSetup || Param.ExecuteReportType == eExecuteReportType.PrintWithSetupForBill)
                {
                    Ret = rpm.PrintReport(sr, out err,ref ReportOutPath);
                }
                else if (Param.ExecuteReportType == eExecuteReportType.Show)
                {
                    Ret = rpm.ShowReport(sr, out err);
                }
                else if (Param.ExecuteReportType == eExecuteReportType.PrintWithOutSetupOLD)
                {
                    Ret = rpm.PrintReport(sr, out err);
                }
                else if (Param.ExecuteReportType == eExecuteReportType.PrintWithSetup)
                {
                    Ret = rpm.PrintReportWithSetup(sr, out err);
                }
                // The row count is read before the rows are cleared and is logged as PrintTimes,
                // e.g. 25 rows gives PrintTimes 25.
                int cc = 0;
                // Cleanup runs whether or not the report succeeded; a table passed in through
                // Param.data is emptied too, and a DataView's underlying table is cleared and
                // disposed.
                if (dt is System.Data.DataTable)
                {
                    cc = (dt as System.Data.DataTable).Rows.Count;
                    (dt as System.Data.DataTable).Rows.Clear();
                    (dt as System.Data.DataTable).Dispose();
                }
                else if (dt is System.Data.DataView)
                {
                    cc = (dt as System.Data.DataView).Table.Rows.Count;
                    (dt as System.Data.DataView).Table.Rows.Clear();
                    (dt as System.Data.DataView).Table.Dispose();
                }

                if(Ret)
                {
                    // Single quotes are doubled because these values go inside SQL string
                    // literals, e.g. a caption a'b becomes a''b.
                    string fileName = (Path.GetFileName(Param.ReportPath) ?? "").Replace("'", "''");
                    string caption = (Param.ReportCaption ?? "").Replace("'", "''");
                    // ExpByLoginId is written as 0 and ExpTime as a fixed time; the insert's
                    // outcome does not change the value returned.
                    Param.FData.MiddleLayer.Open_CtrlQuery(null,Param.SessionId, string.Format("Insert Public_LogPrint(LoginId,FormId,CrystalReport,CrystalName,ReportImplement,PrintCount,PrintTimes,ExpByLoginId,ExpTime) " +
                        " values({0},{1},'{2}','{3}',{4},{5},{6},0,'1900-01-01 00:00:00')", new object[] { session.LogLoginId, Param.FData.GetFormInfo().FormId, fileName, caption, ((int)Param.ExecuteReportType).ToString(), Param.PrintCount, cc }), ref err);
                }

                return Ret;
            }
            catch (Exception ef)
            {
                // Any exception from report output, cleanup or the log insert is reported through
                // err as its message.
                err = ef.Message;
                return false;
            }
        }
    }
    
}
