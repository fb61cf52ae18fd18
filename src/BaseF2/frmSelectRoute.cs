/*
 * Hosts a route-based reference report: a RouteSelector in the upper split panel holds the routes
 * of voucher types, and a borderless FrmRefReport embedded in panel1 shows the report built from
 * them. The constructors fill the selector either from nested lists of voucher type ids or from a
 * saved format buffer, then create the embedded report form. Toolbar commands all pass through
 * rdbTabCommandClick, which saves or deletes the format record through SysRefReportFormat or
 * rebuilds the report through _RefrechReportOrder. That method reads the radio buttons, settings
 * checkmarks and check boxes each time it runs, so every mode change ends by calling it again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataApp;
using Types;
using System.Data;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using Janus.Windows.UI.CommandBars;
using System.Linq;
using Janus.Windows.UI;

namespace BaseF2
{
    public partial class frmSelectRoute : frmBase
    {
        /// <summary>
        /// Save clears the format title box in Set_GUI_Modification; Delete leaves the title as
        /// typed.
        /// </summary>
        public enum eSaveFormatMode { Save, Delete};

        #region Invokes

        /// <summary>
        /// Passed as ProcessId to both insert and update of the format record.
        /// </summary>
        protected int _ProcessId;
        private CustomControls.RefReport.RouteSelector RouteSelector;
        /// <summary>
        /// Voucher type table, loaded on the first name or system id lookup and shared by both
        /// lookups; it stays null after a failed load, so the next lookup tries again.
        /// </summary>
        private DataTable AllVoucherTypeDT;
        SysRefReportFormat _SysRefReportFormat;
        /// <summary>
        /// Created once by Refrech_frmRefReport; _RefrechReportOrder depends on it being set.
        /// </summary>
        private FrmRefReport frmRefReport;
        /// <summary>
        /// Tracks whether the route panel is shown, so the arrow command can flip it.
        /// </summary>
        private bool IsExpended = false;
        #endregion

        #region Constructor

        public frmSelectRoute(TData FData) : base(FData)
        {
            // InitializeComponent must run first, because the code below adds the selector to
            // splitContainer1, which it creates.
            InitializeComponent();
            AllVoucherTypeDT = null;
            _SysRefReportFormat = null;
            frmRefReport = null;

            #region _SysRefReportFormat

            _SysRefReportFormat = new SysRefReportFormat(
                MiddleLayer: FData.MiddleLayer);

            #endregion

            // The selector gets func_GetVoucherTypeName so it can show a description for each
            // voucher type id.
            RouteSelector = new CustomControls.RefReport.RouteSelector(func_GetVoucherTypeName);
            RouteSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Panel1.Controls.Add(RouteSelector);
        }

        /// <summary>
        /// Each inner list becomes one route and each id in it one item, e.g. [[3,5],[7]] gives two
        /// routes, the first holding items 3 and 5.
        /// </summary>
        public frmSelectRoute(TData FData, List<List<int>> VoucherTypeID, int ProcessId)
            : this(FData)
        {
            _ProcessId = ProcessId;
            Set_GUI_Modification(eSaveFormatMode.Save);
            btn_Arrow_Click.Image = global::BaseF2.Properties.Resources.arrow_up;
            btn_Arrow_Click.Tag = "NotDown";

            // Cleared so the selector holds only the routes built from VoucherTypeID.
            RouteSelector.Routs.Clear();

            foreach (var item1 in VoucherTypeID)
            {
                var route = new CustomControls.RefReport.Route();
                RouteSelector.Routs.Add(route);
                foreach (var item2 in item1)
                {
                    var routeItem = new CustomControls.RefReport.Item(func_GetVoucherTypeName);
                    routeItem.VoucherTypeId = item2;
                    // The system id comes from the same cached voucher type table; an unknown id
                    // gives 0.
                    routeItem.SystemId = func_GetSystemId(item2);
                    route.Items.Add(routeItem);
                }
            }
            // The embedded report is created but not filled; the route panel stays open so the
            // user can pick routes first.
            var CustomException = Refrech_frmRefReport();
            if (CustomException != null)
                FData.MiddleLayer.MessageCenter.ShowMessage(CustomException.Message, false);

            RouteVisibility(true);
            
        }

        public frmSelectRoute(TData FData, byte[] buffer, string FormatCaption, int refReportFormatId, int ProcessId)
            : this(FData)
        {
            _ProcessId = ProcessId;
            // The saved buffer restores the routes before anything reads SelectRouteCount.
            RouteSelector.LoadBuffer(buffer);
            Set_GUI_Modification(eSaveFormatMode.Save);
            btn_Arrow_Click.Image = global::BaseF2.Properties.Resources.arrow_down;
            btn_Arrow_Click.Tag = "NotUp";
            // Set after Set_GUI_Modification(Save), which clears this box; in the other order the
            // caption would be lost.
            txtFormatCopyFrom.Control.Text= FormatCaption;
            // A positive id makes Save update this record rather than insert a new one.
            RouteSelector.RefReportFormatID = refReportFormatId;
            var CustomException= Refrech_frmRefReport();
            if (CustomException != null)
                FData.MiddleLayer.MessageCenter.ShowMessage(CustomException.Message, false);
            else
                btnEqualReport.InvokeOnClick();

            // A loaded format starts with the route panel collapsed and the route commands hidden.
            RouteVisibility(false);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Creates OpenItemMenu
        /// </summary>
        public Func<CustomException> FuncCreateOpenItemMenu { get; set; }

        #endregion

        #region Events


        private void frmSelectRoute_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Private functions

        /// <summary>
        /// Returns the description of the first row whose id matches, an empty string for no match,
        /// and null if the table cannot be loaded.
        /// </summary>
        private string func_GetVoucherTypeName(int VoucherTypeId)
        {
            var _ComVoucherType = new ComVoucherType(MiddleLayer: FData.MiddleLayer);

            var vchTypeTBL = new DataTable();


            if (AllVoucherTypeDT == null)
            {
                var MethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                AllVoucherTypeDT = _ComVoucherType.MainShow(FData.SessionId, null);
                if (AllVoucherTypeDT == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("تجمیع اسناد");
                    return null;
                }

            }
            
            var result = (from j in AllVoucherTypeDT.AsEnumerable()
                          where j.Field<int?>(_ComVoucherType.VoucherTypeID.GridFieldName) == VoucherTypeId
                          select j).FirstOrDefault();
            if (result != null)
                return result[_ComVoucherType.VoucherTypeDesc.GridFieldName].ToStringDBNULL();
            return "";
        }


        /// <summary>
        /// Same lookup as func_GetVoucherTypeName but reads the system id column, converted through
        /// short; 0 stands for no match or a failed load.
        /// </summary>
        private int func_GetSystemId(int VoucherTypeId)
        {
            var _ComVoucherType = new ComVoucherType(MiddleLayer: FData.MiddleLayer);

            var vchTypeTBL = new DataTable();


            if (AllVoucherTypeDT == null)
            {
                var MethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                AllVoucherTypeDT = _ComVoucherType.MainShow(FData.SessionId, null);
                if (AllVoucherTypeDT == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("ارجاع قیمت یاب به گزارشات سیستمی");
                    return 0;
                }
            }

            var result = (from j in AllVoucherTypeDT.AsEnumerable()
                          where j.Field<int?>(_ComVoucherType.VoucherTypeID.GridFieldName) == VoucherTypeId
                          select j).FirstOrDefault();
            if (result != null)
                return result[_ComVoucherType.SystemId.GridFieldName].ToGeneral<short>();
            return 0;
        }



        /// <summary>
        /// Single handler for the main command bar; it compares e.Command by reference and runs at
        /// most one branch per click.
        /// </summary>
        private void rdbTabCommandClick(object sender, CommandEventArgs e)
        {
            CustomException CustomException = null;

            if (e.Command == btnSaveFormat)
            {
                // An empty title or no selected route stops the save before anything is written.
                if (CheckDataValidation() == false)
                    return;

                CustomException=Save(txtFormatCopyFrom.Control.Text);

                if (CustomException != null)
                 FData.MiddleLayer.MessageCenter.ShowMessage(CustomException.Message, false);
                else
                    Set_GUI_Modification(eSaveFormatMode.Delete);


            }
            else if (e.Command == btnDeleteFormat)
            {
                // Id 0 means the format has no stored record, so there is nothing to delete.
                if (RouteSelector.RefReportFormatID == 0)
                    return;

                if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("براى حذف فرمت مسیر جاری اطمینان دارید"))
                {
                    CustomException=Delete();
                    if (CustomException != null)
                       FData.MiddleLayer.MessageCenter.ShowMessage(CustomException.Message, false);
                       else
                     {
                        // Delete() has already set the id to 0; it is set to -1 here before the
                        // form closes.
                        RouteSelector.RefReportFormatID = -1;
                        Set_GUI_Modification(eSaveFormatMode.Save);
                        this.Close();
                     }
                    
                }
            }
            else if (e.Command == btnEqualReport)
            {
                // With no selected route there is no input table, so the report is not rebuilt.
                if (RouteSelector.SelectRouteCount == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("گزارشی جهت برداشت اطلاعات تعریف نشده است",false);
                }
                else
                {
                    CustomException = _RefrechReportOrder();
                    if (CustomException != null)
                        FData.MiddleLayer.MessageCenter.ShowMessage(CustomException.Message, false);
                }
            }
            else if (e.Command == btn_Arrow_Click)
            {
                RouteVisibility(!IsExpended);

            }


            else if (e.Command == btnVoucherMode)
            {
                // Voucher mode is refused unless the detail radio is checked; clicking it again
                // turns it off.
                if (rdbDetialMode.Checked==false)
                {
                     FData.MiddleLayer.MessageCenter.ShowMessage("این قابلیت فقط در حالت تفضیلی فعال می گردد",false);
                    return;
                }
                
                if (btnVoucherMode.Checked == InheritableBoolean.True)
                    btnVoucherMode.Checked = InheritableBoolean.False;
                else
                    btnVoucherMode.Checked = InheritableBoolean.True;

                _RefrechReportOrder();


            }

            else if (e.Command == btnFirstGoodsCountMode)
            {
                // First and last goods count are a pair: choosing one clears the other, and
                // clicking the one already checked leaves everything as it is.
                if (btnVoucherMode.Checked == InheritableBoolean.False)
                {
                     FData.MiddleLayer.MessageCenter.ShowMessage("این قابلیت فقط در حالت اسنادی فعال می گردد",false);
                    return;
                }
                if (btnFirstGoodsCountMode.Checked == InheritableBoolean.True)
                    return;
                btnFirstGoodsCountMode.Checked = InheritableBoolean.True;
                    btnLastGoodsCountMode.Checked = InheritableBoolean.False;
                _RefrechReportOrder();

                
            }

            else if (e.Command == btnLastGoodsCountMode)
            {
                if (btnVoucherMode.Checked == InheritableBoolean.False)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("این قابلیت فقط در حالت اسنادی فعال می گردد",false);
                    return;
                }
                if (btnLastGoodsCountMode.Checked == InheritableBoolean.True)
                    return;
                    btnFirstGoodsCountMode.Checked = InheritableBoolean.False;
                    btnLastGoodsCountMode.Checked = InheritableBoolean.True;
                 _RefrechReportOrder();
            
            }

            else if (e.Command == btnDate_Begin)
            {
                // Begin and end date form the same kind of pair and are also refused outside
                // voucher mode.
                if (btnVoucherMode.Checked == InheritableBoolean.False)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("این قابلیت فقط در حالت اسنادی فعال می گردد",false);
                    return;
                }
                if (btnDate_Begin.Checked == InheritableBoolean.True)
                    return;
                    btnDate_Begin.Checked = InheritableBoolean.True;
                    btnDate_End.Checked = InheritableBoolean.False;
                _RefrechReportOrder();
            }

            else if (e.Command == btnDate_End)
            {
                if (btnVoucherMode.Checked == InheritableBoolean.False)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("این قابلیت فقط در حالت اسنادی فعال می گردد",false);
                    return;
                }
                if (btnDate_End.Checked == InheritableBoolean.True)
                    return;
                    btnDate_End.Checked = InheritableBoolean.True;
                    btnDate_Begin.Checked = InheritableBoolean.False;
                _RefrechReportOrder();
            }

        }

        /// <summary>
        /// Deletes the record whose id the selector holds, then resets that id to 0 and rebuilds
        /// the open-item menu; any exception is returned as a CustomException rather than thrown.
        /// </summary>
        private CustomException Delete()
        {
            CustomException CustomException = null;
            try
            {
                _SysRefReportFormat.RefReportFormatID.Value = RouteSelector.RefReportFormatID;

                var i = _SysRefReportFormat.MainDelete(FData.SessionId);
                if (i == false) throw new Exception("خطا در حذف اطلاعات");

                RouteSelector.RefReportFormatID = 0;

                if (FuncCreateOpenItemMenu!=null)
                {
                    CustomException = FuncCreateOpenItemMenu();
                    if (CustomException != null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(CustomException.Message);
                    }
                }

            }
            catch (Exception ex)
            {
                CustomException = new CustomException("کنترل دسترسی-حذف فرمت مسیر" + ex.Message);
            }
            return CustomException;
        }

        /// <summary>
        /// An id of 0 or less (including -1 after a delete) inserts a new record and stores the
        /// returned id; a positive id updates that record. An insert result of 0 or less, or a
        /// false update result, counts as failure.
        /// </summary>
        private CustomException Save(string Text)
        {
            CustomException CustomException = null;
            var IsSaved = false;
            try
            {


                var BF=RouteSelector.GetBuffer();

                if (RouteSelector.RefReportFormatID <= 0)
                {

                    var i = _SysRefReportFormat.MainInsert(
                        FData.SessionId, 
                        TitleRef: Text,
                        ProcessId: _ProcessId,
                        Buffer:BF
                        );
                    if (i <= 0) throw new Exception("خطا در استخراج آخرین شماره فرمت مسیر");

                    IsSaved = true;
                    RouteSelector.RefReportFormatID = i;

                }

                else
                {
                    var i = _SysRefReportFormat.MainUpdate(
                        FData.SessionId,
                        RefReportFormatID: RouteSelector.RefReportFormatID,
                        TitleRef: Text,
                        ProcessId: _ProcessId,
                        Buffer: BF
                        );
                    if (i == false) throw new Exception("خطا در استخراج آخرین شماره فرمت مسیر");
                    IsSaved = true;
                }

                // A menu error is shown here and also returned, so the caller reports it and skips
                // Set_GUI_Modification.
                if (IsSaved && FuncCreateOpenItemMenu != null)
                {
                    CustomException = FuncCreateOpenItemMenu();
                    if (CustomException != null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(CustomException.Message);
                    }
                }


            }
            catch (Exception ex)
            {
                
                CustomException = new CustomException("اشکال در فرآیند ذخیره گزارش " + ex.Message);
            }
            return CustomException;
        }
        #endregion


        private void Set_GUI_Modification(eSaveFormatMode Mode)
        {
            if (Mode == eSaveFormatMode.Save)
            {
                txtFormatCopyFrom.Control.Text = "";
            }
            else
            {
            }
        }


        /// <summary>
        /// Gathers both problems into one message so the user sees all of them at once.
        /// </summary>
        private bool CheckDataValidation()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            bool IsDataValid = true;
            if (txtFormatCopyFrom.Control.Text.Trim() == "")
            {
                sb.AppendLine("عنوان فرمت خالی می باشد");
                IsDataValid = false;
            }
            if (RouteSelector.SelectRouteCount <= 0)
            {
                sb.AppendLine("حداقل یک دسته از مسیرها جهت ساخت گزارش باید تعیین گردد");
                IsDataValid = false;
            }
            if (!IsDataValid) FData.MiddleLayer.MessageCenter.ShowMessage(sb.ToString());
            return IsDataValid;
        }

     

        /// <summary>
        /// Creates the report form only once, as a borderless non-top-level child filling panel1;
        /// later calls do nothing.
        /// </summary>
        private CustomException Refrech_frmRefReport()
        {
            CustomException CustomException = null;
            try
            {
                if (frmRefReport == null)
                {
                    // Layout of panel1 is suspended while the child form is set up and docked.
                    panel1.SuspendLayout();
                    frmRefReport = new FrmRefReport(FData);
                    frmRefReport.ShowFormInToolBar = false;
                    frmRefReport.TopLevel = false;
                    frmRefReport.AutoSize = true;
                    frmRefReport.Parent = this.panel1;
                    frmRefReport.Dock = System.Windows.Forms.DockStyle.Fill;

                    frmRefReport.WindowState = FormWindowState.Normal;
                    frmRefReport.FormBorderStyle = FormBorderStyle.None;
                    frmRefReport.Show();
                    frmRefReport.Focus();
                    panel1.ResumeLayout();
                }
            }
            catch (Exception ex)
            {
                CustomException = new CustomException("!دریافت قیمت-بارگزاری تنظیمات اولیه" + ex.Message);

            }
            return CustomException;
        }

      

        /// <summary>
        /// Wired to both radio buttons, and a switch raises CheckedChanged on both; refreshing only
        /// for the sender that is now checked rebuilds the report once per switch.
        /// </summary>
        private void rdbCumulativeCheckedChanged(object sender, EventArgs e)
        {
            // Show all is usable only in detail mode; the designer starts it disabled with the
            // cumulative radio checked.
            chkShowAll.Enabled = rdbDetialMode.Checked;
            if (RouteSelector.SelectRouteCount == 0)
                return;


            if (frmRefReport != null)
                if ((sender as CustomControls.CustomRadioButton).Checked)
                {
                    var CustomException = _RefrechReportOrder();
                    if (CustomException != null) FData.MiddleLayer.MessageCenter.ShowMessage(CustomException.Message, false);
                }
        }

        /// <summary>
        /// Passes the tree option to the report form without rebuilding the report.
        /// </summary>
        private void chkShowReferTreeCheckedChanged(object sender, EventArgs e)
        {
            if (frmRefReport != null)
                frmRefReport.IsShowReferTree = chkShowReferTree.Checked;
        }

        private void btnOpenFile_Click(object sender, CommandEventArgs e)
        {
           
        }

        /// <summary>
        /// Wired to chkShowAll; the refresh carries its state through IsShowAll.
        /// </summary>
        private void chkGoodCountModeCheckedChanged(object sender, EventArgs e)
        {
            if (RouteSelector.SelectRouteCount == 0)
                return;

            if (frmRefReport != null)
            {
                var CustomException = _RefrechReportOrder();
                if (CustomException != null)
                    FData.MiddleLayer.MessageCenter.ShowMessage(CustomException.Message, false);
            }

        }


        /// <summary>
        /// True opens the route panel and shows the report command, the title label and the
        /// separator before it; false collapses the panel and hides them.
        /// </summary>
        private void RouteVisibility(bool IsAuto)
        {

            if (IsAuto)
            {
                btn_Arrow_Click.Image = global::BaseF2.Properties.Resources.arrow_up;
                btn_Arrow_Click.ToolTipText = "کوچک کردن مجموعه";
                btnEqualReport.Visible = InheritableBoolean.True;
                btnEditCatalogue.Visible = InheritableBoolean.True;
               btnDeleteCatalogue.Visible = InheritableBoolean.True;
               
                splitContainer1.Panel1Collapsed = false;
                IsExpended = true;
            }
            else
            {
                btn_Arrow_Click.Image = global::BaseF2.Properties.Resources.arrow_down;
                btn_Arrow_Click.ToolTipText = "بزرگ کردن مجموعه";
                btnEqualReport.Visible = InheritableBoolean.False;
                btnEditCatalogue.Visible = InheritableBoolean.False;
               btnDeleteCatalogue.Visible = InheritableBoolean.False;
               
                splitContainer1.Panel1Collapsed = true;
                IsExpended = false;
            }
        }



        #region Refrech frmRefReport_ForVoucherMode

        /// <summary>
        /// Rebuilds the report from the selector's input table, the session's year and place, and
        /// the current toolbar settings; any failure, including one from the report form, is
        /// wrapped and returned.
        /// </summary>
        private CustomException _RefrechReportOrder()
        {
            DataTable td_Input = null;
            CustomException Ce=null;
            try
            {

                Ce=RouteSelector.GetReportDataTable(ref td_Input);

                if (Ce!=null) throw new Exception(Ce.Message);

                var SessionInformation = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                

                frmRefReport.InputDt = td_Input;
                // 0 when voucher mode is off, otherwise 1 for first goods count and 2 for last;
                // with the designer defaults and voucher mode on, this gives 2.
                frmRefReport.GoodsCountMode = (btnVoucherMode.Checked == InheritableBoolean.False ? 0 : btnFirstGoodsCountMode.Checked == InheritableBoolean.True ? 1 :2);
                // 0 when the begin-date command is checked, otherwise 1; the designer checks begin
                // by default.
                frmRefReport.EndDateMode = (btnDate_Begin.Checked == InheritableBoolean.True ? 0 : 1);
                frmRefReport.YearId = SessionInformation.YearId;
                frmRefReport.PlaceId = SessionInformation.PlaceId;
                frmRefReport.IsShowAll = chkShowAll.Checked;

                // The cumulative radio runs the voucher-mode refresh and the detail radio runs the
                // detail refresh.
                if (rdbCumulative.Checked)
                    Ce=frmRefReport.RefrechReport_ForVoucherMode();
                else if (rdbDetialMode.Checked)
                    Ce=frmRefReport.RefrechReport_ForDetailMode();
                
                if (Ce!=null)
                    throw new Exception(Ce.Message);

            }
            catch (Exception ex)
            {

                Ce = new CustomException("دریافت قیمت-بارگزاری تنظیمات اولیه" + ex.Message);
            }

            return Ce;

        }


        #endregion

    }
}
