/*
 * Shows how vouchers link to one another for a given set of header ids. The header tab shows them
 * as a self-referencing tree grid, with a chart fed from the same table below it, and the detail
 * tab holds a second tree grid. The constructor stores the entity, voucher type, refer voucher
 * type and header id table, then calls ShowReport for the header at once. The detail grid is
 * loaded only when its tab is first opened. Printing, column settings and the command bar all pick
 * their grid from TabHeaderDetail.SelectedIndex. The command bar stores the current row in
 * AttachmentRecord, which _BeforeSaveAttachment later reads when an attachment is saved.
 */
#region using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Types;
using Janus.Windows.UI.CommandBars;

#endregion

namespace BaseF2
{
    /// <summary>
    /// Uses FData, _arrInfoColumnValue, FFormInfo, PanelManagerMain, BeforeSaveAttachment,
    /// FindGridAndSaveColumn and GetAttachmentDataFromDb without declaring them, so they come from
    /// frmBase.
    /// </summary>
    public class frmShowHeaderRefer : frmBase
    {
        #region Fields

        /// <summary>
        /// These three ids are passed unchanged into every GetHeaderRefer call, for both the header
        /// and the detail query.
        /// </summary>
        private int _EntityId;
        private int _VoucherTypeId;
        private int _RefervoucherTypeId;
        /// <summary>
        /// Each query receives a Copy of this table, so the table itself stays as given;
        /// GetCrystalParameterValue reads its first row's HeaderId.
        /// </summary>
        private DataTable _HeaderIds;
        /// <summary>
        /// Created only by the parameterised constructor; the parameterless constructor leaves it
        /// null.
        /// </summary>
        protected GridEXFormatStyle _formatstyleRed;
        /// <summary>
        /// Overwritten on every command bar click with the selected tab's current row, or set to
        /// null when there is no current row.
        /// </summary>
        private DataRow AttachmentRecord;

        /// <summary>
        /// Owns the command manager; Dispose releases it.
        /// </summary>
        private IContainer components = null;
        private Janus.Windows.UI.Tab.UITab TabHeaderDetail;
        private Janus.Windows.UI.Tab.UITabPage TabPageHeader;
        protected CustomGrid HeadGrid;
        private Janus.Windows.UI.Tab.UITabPage TabPageDetail;
        protected CustomGrid DetailGrid;
        private UIRebar LeftRebar1;
        private UICommandManager UICommandManager1;
        private UIRebar BottomRebar1;
        private UICommandBar CommandBar1;
        private UICommand btnScan;
        private UICommand btnOfficeViewer;
        private UICommand btnImage;
        private UICommand uiCommand1;
        private UIRebar RightRebar1;
        private UIRebar TopRebar1;
        private UICommand btnAttachment;
        private VoucherChart VoucherChart1;
        private Janus.Windows.UI.Dock.UIPanel pnlHeader;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlHeaderContainer;
        private Janus.Windows.UI.Dock.UIPanel pnlChart;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlChartContainer;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls only; no ids are set and no data is loaded.
        /// </summary>
        public frmShowHeaderRefer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first so the grids and chart exist before ShowReport binds
        /// them; HeaderIds must not be null, since ShowReport calls Copy on it.
        /// </summary>
        public frmShowHeaderRefer(TData Adata, int EntityId, int VoucherTypeId, int RefervoucherTypeId, DataTable HeaderIds)
            : base(Adata)
        {
            InitializeComponent();
            _EntityId = EntityId;
            _VoucherTypeId = VoucherTypeId;
            _RefervoucherTypeId = RefervoucherTypeId;
            _HeaderIds = HeaderIds;
            _formatstyleRed = new GridEXFormatStyle();
            _formatstyleRed.ForeColor = Color.Red;
            // The base form raises this event before it saves an attachment; the handler supplies
            // the keys from AttachmentRecord.
            BeforeSaveAttachment += new OnBeforeSaveAttachment(_BeforeSaveAttachment);

            // Only the header tab is filled here; the detail tab waits for
            // tabheaderrefer_SelectedTabChanged.
            ShowReport(true, true);
        }

        #endregion


        #region HelpMethods


        /// <summary>
        /// IsHeader picks the query flag, the target grid and its expand column, and only the
        /// header branch feeds the chart. UseArrayInfoCell chooses between _arrInfoColumnValue and
        /// null for SetDataGrid1. Column setting changes call this with false.
        /// </summary>
        protected void ShowReport(bool IsHeader,bool UseArrayInfoCell)
        {
            // A new sysHeaderRefer is made on each call; its Id, FatherId, VoucherTypeDesc and
            // VoucherNumber members give the grid field names used below.
            sysHeaderRefer HeaderRefer = new sysHeaderRefer(FData.MiddleLayer);

            if (IsHeader)
            {
                // The last argument true requests the header-level rows.
                DataTable dt =
               HeaderRefer.GetHeaderRefer(FData.SessionId, _EntityId, _VoucherTypeId, _RefervoucherTypeId, _HeaderIds.Copy(), true);

                // On a null table only an error message is shown; the grid and the chart keep
                // whatever they showed before.
                if (dt == null)
                {
                    FData.MiddleLayer.MessageCenter.
                        ShowMessageError("اطلاعاتی برای نمایش وجود ندارد",null);
                }
                else
                {

                    string OutMessage = "";

                    // SetDataGrid1 binds the grid first; the self-referencing settings below refer
                    // to columns that exist only after this binding.
                    HeaderRefer.SetDataGrid1(HeadGrid, UseArrayInfoCell ? _arrInfoColumnValue : null, ref OutMessage);

                    // The selection stays highlighted only while the grid has focus.
                    HeadGrid.gridMain.HideSelection = HideSelection.OnControlLostFocusHideSelectionAndHighlight;
                    // Rows nest by Id/FatherId, so a row whose FatherId matches another row's Id
                    // is shown under it in the tree.
                    HeadGrid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;
                    HeadGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = HeaderRefer.Id.GridFieldName;
                    HeadGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = HeaderRefer.FatherId.GridFieldName;
                    // In the header grid the tree's expand arrows sit in the voucher type
                    // description column.
                    HeadGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                        HeadGrid.gridMain.Tables[0].Columns[HeaderRefer.VoucherTypeDesc.GridFieldName];
                    HeadGrid.gridMain.RootTable.Columns[HeaderRefer.VoucherTypeDesc.GridFieldName].ShowRowSelector = false;
                    // Each nesting level is indented 15 units, and expanding a row also selects
                    // it.
                    HeadGrid.gridMain.Indent = 15;
                    HeadGrid.gridMain.SelectOnExpand = true;

                    // The chart is fed from the same table as the header grid, so both show the
                    // same links; the detail tab has no chart.
                    VoucherChart1._IsFirstOrSecoundShapeRelDesc = false;

                    // These nine column names are string literals, unlike the grid settings that
                    // go through GridFieldName, so they must match the column names of dt exactly.
                    VoucherChart1.SetTableSource(dt, "VoucherTypeDesc", "VoucherNumber", "VoucherDate",
                        "VoucherTypeDesc_RelV", "VoucherNumber_RelV", "VoucherDate_RelV", "RelDesc", "Id");

                }

            }
            else
            {
                // The caption settings are applied only before the detail query; the header branch
                // never calls this.
                HeaderRefer.SettingOtherInfo_DetectionCaption(FData.SysSetting, FData.MiddleLayer._DetectionSetup);

                // The last argument false requests the detail-level rows.
                DataTable dt =
                HeaderRefer.GetHeaderRefer(FData.SessionId, _EntityId, _VoucherTypeId, _RefervoucherTypeId, _HeaderIds.Copy(), false);

                // A null result leaves DetailGrid.DataSource null, so the next switch to the
                // detail tab tries the query again.
                if (dt == null)
                {
                    FData.MiddleLayer.MessageCenter.
                        ShowMessageError("اطلاعاتی برای نمایش وجود ندارد",null);
                }
                else
                {

                    string OutMessage = "";

                    HeaderRefer.SetDataGrid1(DetailGrid, UseArrayInfoCell ? _arrInfoColumnValue : null, ref OutMessage);

                    DetailGrid.gridMain.HideSelection = HideSelection.OnControlLostFocusHideSelectionAndHighlight;
                    DetailGrid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;
                    DetailGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = HeaderRefer.Id.GridFieldName;
                    DetailGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = HeaderRefer.FatherId.GridFieldName;
                    // In the detail grid the tree expands from the voucher number column rather
                    // than the type description.
                    DetailGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn =
                        DetailGrid.gridMain.Tables[0].Columns[HeaderRefer.VoucherNumber.GridFieldName];
                    DetailGrid.gridMain.RootTable.Columns[HeaderRefer.VoucherNumber.GridFieldName].ShowRowSelector = false;
                    DetailGrid.gridMain.Indent = 15;
                    DetailGrid.gridMain.SelectOnExpand = true;

                }

            }

        }
        #endregion



        #region Events

        /// <summary>
        /// Fires on every tab change but loads the detail only while DetailGrid has no data source,
        /// so a successful load happens once; returning to the header tab never reloads it.
        /// </summary>
        private void tabheaderrefer_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            if (e.Page == TabPageDetail && DetailGrid.DataSource == null)
            {
                ShowReport(false, true);
            }

        }



        /// <summary>
        /// Opens the voucher of the current header row through FData.CreateForm, passing null for
        /// the detail id.
        /// </summary>
        private void HeadGrid_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {

            DataRow newrow = HeadGrid.GetCurrentRow(false);

            // Rows without a VoucherId cannot be opened, so a double click on them does nothing.
            if (newrow == null || newrow["VoucherId"] == System.DBNull.Value)
                return;


            // Only VoucherId is checked for DBNull; VoucherTypeId must hold a value, since
            // Convert.ToInt32 throws on DBNull.
            int VoucherId = Convert.ToInt32(newrow["VoucherId"]);
            int VoucherTypeId = Convert.ToInt32(newrow["VoucherTypeId"]);


            FData.CreateForm(String.Empty, String.Empty, String.Empty, VoucherTypeId, false, null, VoucherId, null, true, false);


        }

        private void DetailGrid_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {

            // The detail row also passes VoucherDetailId, so the opened document can go to the
            // linked line rather than just the header.
            DataRow newrow = DetailGrid.GetCurrentRow(false);

            if (newrow == null || newrow["VoucherId"] == System.DBNull.Value )
                return;


            int VoucherId = Convert.ToInt32(newrow["VoucherId"]);
            // VoucherDetailId goes through the same Convert.ToInt32, so detail rows with a
            // VoucherId must also carry VoucherDetailId and VoucherTypeId.
            int VoucherDetailId = Convert.ToInt32(newrow["VoucherDetailId"]);
            int VoucherTypeId = Convert.ToInt32(newrow["VoucherTypeId"]);


            FData.CreateForm(String.Empty, String.Empty, String.Empty, VoucherTypeId, false, null, VoucherId,VoucherDetailId, true, false);

        }






        /// <summary>
        /// The designer turns both toolbars off; they are turned on here when the form loads.
        /// </summary>
        private void frmShowHeaderRefer_Load(object sender, EventArgs e)
        {
            HeadGrid.ShowToolBarPanel = true;
            DetailGrid.ShowToolBarPanel = true;
        }

        /// <summary>
        /// Hooked to FormattingRow of both grids. It reads IsBackwardVoucher through the enum
        /// member's name, with false passed as the fallback, and colours the row red when the
        /// result is true.
        /// </summary>
        private void gridMain_RowLoaded(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            if (e.Row != null)
                if((e.Row.DataRow as System.Data.DataRowView)[BaseOperationClass.System.sysHeaderRefer.Fields.IsBackwardVoucher.ToString()].ToBoolDBNULL(false))
                    e.Row.RowStyle = _formatstyleRed;
        }


        #endregion
        
        #region "Print"

        /// <summary>
        /// Prints the selected rows of the visible tab, or a copy of the whole bound table when
        /// nothing is selected.
        /// </summary>
        protected override object GetReportDataTable_Form(ReportData rd)
        {
            // Whatever selection the visible grid has decides whether selected rows or the whole
            // table are printed.
            List<DataRow> listSelectedRow = null;
            // Index 0 is the header tab and 1 the detail tab; the same mapping is used by Print,
            // GetReportStat and the command bar.
            if (TabHeaderDetail.SelectedIndex == 0)
                listSelectedRow = HeadGrid.GetSelectedDataRow();
            else
                listSelectedRow = DetailGrid.GetSelectedDataRow();

            object dtForPrint = null;

            // With nothing selected, the grid's DataSource is taken to be a BindingSource over a
            // DataView, and the whole underlying table is copied, filters included or not as the
            // table holds them.
            if (listSelectedRow == null || listSelectedRow.Count < 1)
            {
                dtForPrint =
                           TabHeaderDetail.SelectedIndex == 0
                ? ((HeadGrid.DataSource as BindingSource).DataSource as DataView).Table.Copy()
                : ((DetailGrid.DataSource as BindingSource).DataSource as DataView).Table.Copy();
            }
            else
            {
                // Reached only with at least one row, which CopyToDataTable needs because it
                // throws on an empty sequence.
                dtForPrint = listSelectedRow.CopyToDataTable();
            }

            return dtForPrint;
        }

        /// <summary>
        /// Answers the print form's parameter callback. It supplies two parameters:
        /// currentvoucherid from the first header id, and decimalquantity as the stored voucher
        /// type id.
        /// </summary>
        public override object GetCrystalParameterValue(string ClassName, string MethodName, string ParamName)
        {
            // Parameter names are compared case-insensitively; unknown names return null.
            string varLower = ParamName.ToLower();
            // Only the first row of the header id table is used as the current voucher, so that
            // table must not be empty.
            if (varLower == "currentvoucherid") return _HeaderIds.Rows[0]["HeaderId"].ToStringDBNULL();
            else if (varLower == "decimalquantity") return _VoucherTypeId;
            // Any other parameter name yields null.
            return null;
        }

        private void Print()
        {
            // The print form reads the current form info, so FormId must be set before it is
            // built.
            FData.GetFormInfo().FormId = FFormInfo.FormId;
            // The second argument is the selected tab index as text, "0" or "1", the same value
            // GetReportStat returns.
            FrmPrintReport frm = new FrmPrintReport
                                     (FData, "", TabHeaderDetail.SelectedIndex.ToString(), 0, null);
            // The print form calls back into this form for its data table and its parameters, so
            // what is printed follows the tab selected at that moment.
            frm.GetFormDataTable += rd => GetReportDataTable_Form(rd);
            frm.GetCrystalParamVal += (clsname, mthdname, paramname) => GetCrystalParameterValue(clsname, mthdname, paramname);
            // Modal; Print returns only after the print form closes.
            frm.ShowDialog();
        }

        /// <summary>
        /// Returns "0" on the header tab and "1" on the detail tab.
        /// </summary>
        protected override string GetReportStat()
        {
            return TabHeaderDetail.SelectedIndex.ToString();
        }
 
        #endregion



        /// <summary>
        /// The shortcut and both grids' print buttons all lead to Print, which decides by the
        /// selected tab and not by the grid that was clicked.
        /// </summary>
        protected override void OnPrintshortcut(object Sender)
        {
            Print();
        }

        private void btnPrintHeader_onCrystalButtonClick(object sender, CrystalButtonClickEventArgs e)
        {
            Print();
        }

        private void btnPrintDetail_onCrystalButtonClick(object sender, CrystalButtonClickEventArgs e)
        {
            Print();
        }

        /// <summary>
        /// A column setting change rebuilds the visible tab without the info-cell array; errors
        /// from that rebuild are swallowed.
        /// </summary>
        private void gridHeader_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // A changed column setting rebinds the selected tab's grid, passing false so no
            // info-cell array is used.
            if(e.Action == SelectColumnSettingItemEventArgs.eAction.ColumnSettingChanged )
            {
                try
                {
                    // The handler is hooked only to the header grid, but it acts on whichever tab
                    // is selected.
                    ShowReport(TabHeaderDetail.SelectedIndex == 0,false);
                }
                catch{}
                return;

            }
            // Saving column settings goes to the grid of the selected tab.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumnSetting)
            {
                FindGridAndSaveColumn(TabHeaderDetail.SelectedIndex == 0 ? HeadGrid : DetailGrid);
                return;
            }
        }


        /// <summary>
        /// Every command first checks that the user may see the row's form, found by its TableId;
        /// nothing opens otherwise.
        /// </summary>
        private void CommandBar1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // The row is kept in a field because _BeforeSaveAttachment reads it later, when an
            // attachment is saved.
            AttachmentRecord = TabHeaderDetail.SelectedIndex == 0 ? HeadGrid.GetCurrentRow(false) : DetailGrid.GetCurrentRow(false);
            // With no current row, AttachmentRecord is left null here, so a later
            // _BeforeSaveAttachment cancels the save.
            if (AttachmentRecord == null) return;
            // ToInt is given 0 as the fallback; the permission lookup then runs with that value.
            int TableId = AttachmentRecord["TableId"].ToInt(0);

            // The SysForms instance is disposed as soon as the permission check ends, before any
            // command runs.
            using (SysForms SysForm = new SysForms(FData.MiddleLayer))
            {
                // The lookup is for the current session's user and the form tied to the row's
                // TableId.
                DataTable PermitTable = SysForm.
                            GetUserFormAccess(FData.SessionId,FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, TableId, false);

                if (PermitTable == null)
                {
                    // A null permission table shows an empty error message and stops.
                    FData.MiddleLayer.MessageCenter.ShowMessageError("", null);
                    return;
                }

                // Access needs at least one permission row whose CanSee is true; a null or
                // non-boolean value counts as no access.
                if (!(PermitTable.Rows.Count > 0 && (PermitTable.Rows[0][SysForm.CanSee.GridFieldName] as Boolean?).GetValueOrDefault(false)))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("شما به سند مرجع دسترسی ندارید");
                    return;
                }

            }


            // Opens the scanner as a modal dialog keyed by the row's HeaderId and TableId.
            if (e.Command == this.btnScan)
            {
                FormScanner frmscaner = new FormScanner(FData, AttachmentRecord["HeaderId"].ToInt(0), AttachmentRecord["TableId"].ToInt(0), 0, false, false);
                frmscaner.ShowDialog();
                return;

            }
            if (e.Command == this.btnOfficeViewer)
            {
                // Holds either the error returned by the helper or a wrapper built from a caught
                // exception; the finally block reads it.
                CustomException Ex = null;
                OfficeService _officeservice = null;
                try
                {
                    bool _IsDatabase = false;
                    bool _IsCompress = false;
                    byte[] _FormFile = null;
                    int _VoucherId = 0;
                    int _VoucherDetailId = 0;
                    int _SysNumFID = 0;
                    // The helper reports failure by returning an exception, which is thrown here
                    // so the catch below handles it.
                    Ex = GetAttachmentDataFromDb(ref _IsCompress, ref _FormFile, ref _IsDatabase, ref _VoucherId, ref _VoucherDetailId, ref _SysNumFID);
                    if (Ex != null) throw Ex;
                    // The file is shown only when it is not stored in the database and has
                    // content.
                    if (!_IsDatabase && _FormFile != null && _FormFile.Length != 0)
                    {
                        // Created only when there is file content to show, which is also the
                        // condition for the finally block to report errors.
                        _officeservice = new OfficeService();
                        // Compressed content is decompressed before it is passed to Word;
                        // uncompressed content is passed as stored.
                        if(_IsCompress)
                            _officeservice.Word.Connect(CommonTask.Decompress(_FormFile, 4096));
                        else
                            _officeservice.Word.Connect(_FormFile);
                        _officeservice.Word.Show();
                    }
                }
                catch (Exception exp)
                {
                    // Word is disconnected on failure before the message is built.
                    if (_officeservice != null) _officeservice.Word.Disconnect();
                    Ex = new CustomException(exp.Message);
                }
                finally
                {
                    // An error is reported only when the office service was created, so failures
                    // before that point pass silently.
                    if (_officeservice != null)
                        if (Ex != null) FData.MiddleLayer.MessageCenter.ShowMessage("در فراخوانی فایل بارکد خطایی به شرح ذیل رهگیری شده است  " + Ex.Message);
                }

                return;
            }
            if (e.Command == this.btnImage)
            {
                // The SysScan instance is disposed when this branch returns.
                using (SysScan sysscan = new SysScan(FData.MiddleLayer))
                {
                    DataTable dtPhoto = sysscan.MainShow(FData.SessionId, -1, AttachmentRecord["HeaderId"].ToInt(0), AttachmentRecord["TableId"].ToInt(0), 1, null, 0, 0);
                    // A null scan table shows an error; an empty one falls through and the branch
                    // returns without a message.
                    if (dtPhoto == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("فایل عکس مورد نظر یافت نشد", null);
                        return;
                    }
                    if (dtPhoto.Rows.Count > 0)
                    {
                        // The temp file name is built from TableId and HeaderId, so reopening the
                        // same record overwrites the same file.
                        string photoname = Path.GetTempPath() + "scan" + AttachmentRecord["TableId"].ToInt(0).ToString() + "_" + AttachmentRecord["HeaderId"].ToInt(0).ToString() + ".jpg";
                        // Only the first scan row's image is shown.
                        File.WriteAllBytes(photoname, dtPhoto.Rows[0]["ScanPhoto"] as byte[]);
                        // The temp file is opened with a separate process, and this handler does
                        // not wait for it.
                        System.Diagnostics.Process photoprocss = new System.Diagnostics.Process();
                        photoprocss.StartInfo.FileName = photoname;
                        // The temp file is deleted when the viewer process exits;
                        // EnableRaisingEvents must be true for Exited to fire.
                        photoprocss.Exited += (ss, ee) => File.Delete(photoname);
                        photoprocss.EnableRaisingEvents = true;
                        photoprocss.Start();
                    }
                    return;
                }

            }
            // Opens the attachment form for the row, with keys chosen by the selected tab.
            if (e.Command == this.btnAttachment)
            {
                // On the detail tab the attachment is keyed by VoucherId and VoucherDetailId; on
                // the header tab by HeaderId and TableId.
                bool IsForVoucher = TabHeaderDetail.SelectedIndex == 1;

                // The seven boolean flags, the empty string and the null are passed as they stand
                // to frmAttachment's constructor.
                frmAttachment AttachmentFrm = new frmAttachment(FData,
                                              IsForVoucher ? AttachmentRecord["VoucherId"].ToInt(0) : AttachmentRecord["HeaderId"].ToInt(0),
                                              IsForVoucher ? AttachmentRecord["VoucherDetailId"].ToInt(0) : AttachmentRecord["TableId"].ToInt(0), 
                                              true, false,false,true, true, true, false, String.Empty,null);

                // The parent is registered from the window handle, and reading Handle creates it
                // before Show.
                FData.SetParentForm(AttachmentFrm.Handle.ToInt32());
                // Non-modal, so this form stays usable while the attachment form is open.
                AttachmentFrm.Show();
                return;
            }

        }

        /// <summary>
        /// Supplies the keys for saving an attachment from the row last used by a command; with no
        /// such row the save is cancelled.
        /// </summary>
        protected void _BeforeSaveAttachment(object ss, BeforeSaveAttachmentEventArgs ee)
        {
            // Fills HeaderId and TableId from AttachmentRecord on both tabs, each with 0 as the
            // fallback, and cancels only when no row has been stored.
            if (AttachmentRecord == null)
                ee.Cancel = true;
            else
            {
                ee.Cancel = false;
                ee.HeaderId = AttachmentRecord["HeaderId"].ToInt(0);
                ee.TableId = AttachmentRecord["TableId"].ToInt(0);
            }



        }

        #region Designer

        /// <summary>
        /// Releases the command manager held in components, then lets frmBase dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the header tab as two docked panels under PanelManagerMain, with the grid
        /// filling the space and the chart at the bottom. The detail tab holds DetailGrid alone,
        /// and the four commands sit on the top rebar. Both grids get double click, row formatting
        /// and print handlers, and only HeadGrid receives SelectColumnSettingItem.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowHeaderRefer));
            this.TabHeaderDetail = new Janus.Windows.UI.Tab.UITab();
            this.TabPageHeader = new Janus.Windows.UI.Tab.UITabPage();
            this.pnlHeader = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlHeaderContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.HeadGrid = new CustomControls.CustomGrid();
            this.pnlChart = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlChartContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.VoucherChart1 = new CustomControls.VoucherChart();
            this.TabPageDetail = new Janus.Windows.UI.Tab.UITabPage();
            this.DetailGrid = new CustomControls.CustomGrid();
            this.UICommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.CommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnScan = new Janus.Windows.UI.CommandBars.UICommand("btnScan");
            this.btnOfficeViewer = new Janus.Windows.UI.CommandBars.UICommand("btnOfficeViewer");
            this.btnImage = new Janus.Windows.UI.CommandBars.UICommand("btnImage");
            this.btnAttachment = new Janus.Windows.UI.CommandBars.UICommand("btnAttachment");
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand1");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabHeaderDetail)).BeginInit();
            this.TabHeaderDetail.SuspendLayout();
            this.TabPageHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnlHeaderContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlChart)).BeginInit();
            this.pnlChart.SuspendLayout();
            this.pnlChartContainer.SuspendLayout();
            this.TabPageDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.ContainerControl = this.TabPageHeader;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlChart.Id = new System.Guid("3f1c2a10-5b7e-4d21-9a3e-1c0d2e4f5a61");
            this.PanelManagerMain.Panels.Add(this.pnlChart);
            this.pnlHeader.Id = new System.Guid("8d4e6b22-9c3a-4f7b-b1d2-5e6f7a8b9c02");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f1c2a10-5b7e-4d21-9a3e-1c0d2e4f5a61"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(949, 251), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8d4e6b22-9c3a-4f7b-b1d2-5e6f7a8b9c02"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(949, 294), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f1c2a10-5b7e-4d21-9a3e-1c0d2e4f5a61"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8d4e6b22-9c3a-4f7b-b1d2-5e6f7a8b9c02"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // TabHeaderDetail
            // 
            this.TabHeaderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabHeaderDetail.FirstTabOffset = 3;
            this.TabHeaderDetail.Location = new System.Drawing.Point(0, 28);
            this.TabHeaderDetail.Name = "TabHeaderDetail";
            this.TabHeaderDetail.Size = new System.Drawing.Size(953, 569);
            this.TabHeaderDetail.TabIndex = 4;
            this.TabHeaderDetail.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.TabPageHeader,
            this.TabPageDetail});
            this.TabHeaderDetail.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabheaderrefer_SelectedTabChanged);
            // 
            // TabPageHeader
            // 
            this.TabPageHeader.Controls.Add(this.pnlHeader);
            this.TabPageHeader.Controls.Add(this.pnlChart);
            this.TabPageHeader.Location = new System.Drawing.Point(1, 21);
            this.TabPageHeader.Name = "TabPageHeader";
            this.TabPageHeader.Size = new System.Drawing.Size(949, 545);
            this.TabPageHeader.TabStop = true;
            this.TabPageHeader.Text = "Headers";
            // 
            // pnlHeader
            // 
            this.pnlHeader.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlHeader.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlHeader.InnerContainer = this.pnlHeaderContainer;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(949, 294);
            this.pnlHeader.TabIndex = 4;
            this.pnlHeader.Text = "Headers";
            // 
            // pnlHeaderContainer
            // 
            this.pnlHeaderContainer.Controls.Add(this.HeadGrid);
            this.pnlHeaderContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlHeaderContainer.Name = "pnlHeaderContainer";
            this.pnlHeaderContainer.Size = new System.Drawing.Size(947, 292);
            this.pnlHeaderContainer.TabIndex = 0;
            // 
            // HeadGrid
            // 
            this.HeadGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadGrid.CustomCultureInfo = null;
            this.HeadGrid.DataSource = null;
            this.HeadGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HeadGrid.DoFilterWithCurrentRowChange = false;
            this.HeadGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.HeadGrid.FuncMiladyToShamsi = null;
            this.HeadGrid.FuncShamsiToMiladi = null;
            this.HeadGrid.GetDate = null;
            this.HeadGrid.GetTime = null;
            this.HeadGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.HeadGrid.ImageList = null;
            this.HeadGrid.janusSuperTip = null;
            this.HeadGrid.KeyFieldName = null;
            this.HeadGrid.Location = new System.Drawing.Point(0, 0);
            this.HeadGrid.MustSaveColumn = false;
            this.HeadGrid.MustSaveSort = false;
            this.HeadGrid.Name = "HeadGrid";
            this.HeadGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Crystal;
            this.HeadGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.HeadGrid.ShowAddButton = false;
            this.HeadGrid.ShowCancelButton = false;
            this.HeadGrid.ShowChartButton = false;
            this.HeadGrid.ShowColumnHeader = true;
            this.HeadGrid.ShowColumnSettingButton = true;
            this.HeadGrid.ShowConfirmButton = false;
            this.HeadGrid.ShowFilterButton = true;
            this.HeadGrid.ShowFilterEditor = false;
            this.HeadGrid.ShowGroupButton = true;
            this.HeadGrid.ShowPrintButton = true;
            this.HeadGrid.ShowRefreshButton = false;
            this.HeadGrid.ShowSaveButton = false;
            this.HeadGrid.ShowSearchPanel = true;
            this.HeadGrid.ShowSelectorButton = true;
            this.HeadGrid.ShowSumPanel = false;
            this.HeadGrid.ShowToolBarPanel = false;
            this.HeadGrid.ShowToolTip = true;
            this.HeadGrid.ShowTotalRow = false;
            this.HeadGrid.ShowUsageButton = false;
            this.HeadGrid.ShowViewButton = true;
            this.HeadGrid.Size = new System.Drawing.Size(947, 292);
            this.HeadGrid.TabIndex = 1;
            this.HeadGrid.TagSaveColumn = "";
            this.HeadGrid.VisualFilter = null;
            this.HeadGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.HeadGrid_CellDoubleClick);
            this.HeadGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.gridMain_RowLoaded);
            this.HeadGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridHeader_SelectColumnSettingItem);
            this.HeadGrid.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.btnPrintHeader_onCrystalButtonClick);
            // 
            // pnlChart
            // 
            this.pnlChart.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlChart.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlChart.InnerContainer = this.pnlChartContainer;
            this.pnlChart.Location = new System.Drawing.Point(0, 294);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(949, 251);
            this.pnlChart.TabIndex = 4;
            this.pnlChart.Text = "Chart";
            // 
            // pnlChartContainer
            // 
            this.pnlChartContainer.Controls.Add(this.VoucherChart1);
            this.pnlChartContainer.Location = new System.Drawing.Point(1, 5);
            this.pnlChartContainer.Name = "pnlChartContainer";
            this.pnlChartContainer.Size = new System.Drawing.Size(947, 245);
            this.pnlChartContainer.TabIndex = 0;
            // 
            // VoucherChart1
            // 
            this.VoucherChart1.AutoScroll = true;
            this.VoucherChart1.BackColor = System.Drawing.Color.Transparent;
            this.VoucherChart1.DisablePaint = false;
            this.VoucherChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VoucherChart1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.VoucherChart1.Location = new System.Drawing.Point(0, 0);
            this.VoucherChart1.Name = "VoucherChart1";
            this.VoucherChart1.Size = new System.Drawing.Size(947, 245);
            this.VoucherChart1.TabIndex = 2;
            // 
            // TabPageDetail
            // 
            this.TabPageDetail.Controls.Add(this.DetailGrid);
            this.TabPageDetail.Location = new System.Drawing.Point(1, 21);
            this.TabPageDetail.Name = "TabPageDetail";
            this.TabPageDetail.Size = new System.Drawing.Size(949, 545);
            this.TabPageDetail.TabStop = true;
            this.TabPageDetail.Text = "Details";
            // 
            // DetailGrid
            // 
            this.DetailGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailGrid.CustomCultureInfo = null;
            this.DetailGrid.DataSource = null;
            this.DetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGrid.DoFilterWithCurrentRowChange = false;
            this.DetailGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DetailGrid.FuncMiladyToShamsi = null;
            this.DetailGrid.FuncShamsiToMiladi = null;
            this.DetailGrid.GetDate = null;
            this.DetailGrid.GetTime = null;
            this.DetailGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.DetailGrid.ImageList = null;
            this.DetailGrid.janusSuperTip = null;
            this.DetailGrid.KeyFieldName = null;
            this.DetailGrid.Location = new System.Drawing.Point(0, 0);
            this.DetailGrid.MustSaveColumn = false;
            this.DetailGrid.MustSaveSort = false;
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Crystal;
            this.DetailGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailGrid.ShowAddButton = false;
            this.DetailGrid.ShowCancelButton = false;
            this.DetailGrid.ShowChartButton = false;
            this.DetailGrid.ShowColumnHeader = true;
            this.DetailGrid.ShowColumnSettingButton = true;
            this.DetailGrid.ShowConfirmButton = false;
            this.DetailGrid.ShowFilterButton = true;
            this.DetailGrid.ShowFilterEditor = false;
            this.DetailGrid.ShowGroupButton = true;
            this.DetailGrid.ShowPrintButton = true;
            this.DetailGrid.ShowRefreshButton = false;
            this.DetailGrid.ShowSaveButton = false;
            this.DetailGrid.ShowSearchPanel = true;
            this.DetailGrid.ShowSelectorButton = true;
            this.DetailGrid.ShowSumPanel = false;
            this.DetailGrid.ShowToolBarPanel = false;
            this.DetailGrid.ShowToolTip = true;
            this.DetailGrid.ShowTotalRow = false;
            this.DetailGrid.ShowUsageButton = false;
            this.DetailGrid.ShowViewButton = true;
            this.DetailGrid.Size = new System.Drawing.Size(949, 545);
            this.DetailGrid.TabIndex = 2;
            this.DetailGrid.TagSaveColumn = "";
            this.DetailGrid.VisualFilter = null;
            this.DetailGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.DetailGrid_CellDoubleClick);
            this.DetailGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.gridMain_RowLoaded);
            this.DetailGrid.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.btnPrintDetail_onCrystalButtonClick);
            // 
            // UICommandManager1
            // 
            this.UICommandManager1.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.AllowMerge = false;
            this.UICommandManager1.BottomRebar = this.BottomRebar1;
            this.UICommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar1});
            this.UICommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand1});
            this.UICommandManager1.ContainerControl = this;
            this.UICommandManager1.Id = new System.Guid("c2e7a9f4-1d3b-4e5a-8f6c-7b8a9d0e1f23");
            this.UICommandManager1.LeftRebar = this.LeftRebar1;
            this.UICommandManager1.LockCommandBars = true;
            this.UICommandManager1.RightRebar = this.RightRebar1;
            this.UICommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.UICommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.UICommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 597);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(953, 0);
            // 
            // CommandBar1
            // 
            this.CommandBar1.CommandManager = this.UICommandManager1;
            this.CommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnScan,
            this.btnOfficeViewer,
            this.btnImage,
            this.btnAttachment});
            this.CommandBar1.FullRow = true;
            this.CommandBar1.Key = "CommandBar1";
            this.CommandBar1.Location = new System.Drawing.Point(0, 0);
            this.CommandBar1.Name = "CommandBar1";
            this.CommandBar1.RowIndex = 0;
            this.CommandBar1.Size = new System.Drawing.Size(953, 28);
            this.CommandBar1.Text = "CommandBar1";
            this.CommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBar1_CommandClick);
            // 
            // btnScan
            // 
            this.btnScan.Image = ((System.Drawing.Image)(resources.GetObject("btnScan.Image")));
            this.btnScan.Key = "btnScan";
            this.btnScan.Name = "btnScan";
            this.btnScan.ToolTipText = "Scan";
            // 
            // btnOfficeViewer
            // 
            this.btnOfficeViewer.Image = ((System.Drawing.Image)(resources.GetObject("btnOfficeViewer.Image")));
            this.btnOfficeViewer.Key = "btnOfficeViewer";
            this.btnOfficeViewer.Name = "btnOfficeViewer";
            this.btnOfficeViewer.ToolTipText = "Office file";
            // 
            // btnImage
            // 
            this.btnImage.Image = ((System.Drawing.Image)(resources.GetObject("btnImage.Image")));
            this.btnImage.Key = "btnImage";
            this.btnImage.Name = "btnImage";
            this.btnImage.ToolTipText = "Image";
            // 
            // btnAttachment
            // 
            this.btnAttachment.Image = ((System.Drawing.Image)(resources.GetObject("btnAttachment.Image")));
            this.btnAttachment.Key = "btnAttachment";
            this.btnAttachment.Name = "btnAttachment";
            this.btnAttachment.ToolTipText = "Attachment";
            // 
            // uiCommand1
            // 
            this.uiCommand1.Key = "uiCommand1";
            this.uiCommand1.Name = "uiCommand1";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.UICommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 569);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.UICommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(953, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 569);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar1});
            this.TopRebar1.CommandManager = this.UICommandManager1;
            this.TopRebar1.Controls.Add(this.CommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(953, 28);
            // 
            // frmShowHeaderRefer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(953, 597);
            this.Controls.Add(this.TabHeaderDetail);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmShowHeaderRefer";
            this.Text = "Reference documents";
            this.Load += new System.EventHandler(this.frmShowHeaderRefer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabHeaderDetail)).EndInit();
            this.TabHeaderDetail.ResumeLayout(false);
            this.TabPageHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeaderContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlChart)).EndInit();
            this.pnlChart.ResumeLayout(false);
            this.pnlChartContainer.ResumeLayout(false);
            this.TabPageDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UICommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
