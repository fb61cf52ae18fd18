/*
 * Lets a user renumber vouchers of one chosen voucher type. Picking a type in the search box loads
 * that type's operation class from a DLL by reflection, fills the condition grid (customGrid1) and
 * shows the vouchers in customGrid2 and customGrid3. The renumber command collects the rows of
 * customGrid2, checks their status, and sends them to SysReNumbering.RenumberingMethod with the
 * start number, order mode and chosen conditions. MainOpp holds the loaded operation object and is
 * the shared state between loading and renumbering, so a type must be selected before the command
 * can run. InitForm must run after InitializeComponent, because it creates SysReNumberingClassOpp,
 * which every later step uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseOperationClass;
using Janus.Windows.GridEX;
using Types;
using System.Reflection;
using Telerik.WinControls.UI;
using System.Linq;
using Janus.Windows.ButtonBar;
using ClientService;
using CustomControls;
using CustomControls.Common;
using DataApp;

namespace BaseF2
{
    public class FrmReNumberingVouchers : frmBase
    {
        /// <summary>
        /// Row styles applied by gridEX1_FormattingRow: red marks rows whose Remarks is true,
        /// maroon marks rows whose DocNo is 0.
        /// </summary>
        protected GridEXFormatStyle _formatstyleRed = new GridEXFormatStyle { ForeColor = System.Drawing.Color.Red };
        protected GridEXFormatStyle _formatstyleMaroon = new GridEXFormatStyle { ForeColor = System.Drawing.Color.Maroon };
        /// <summary>
        /// Created in InitForm; supplies the field descriptors, the voucher type list and the
        /// renumbering call itself.
        /// </summary>
        private BaseOperationClass.System.SysReNumbering SysReNumberingClassOpp;
        /// <summary>
        /// The operation object created by reflection for the selected voucher type; null until a
        /// type loads successfully, and ReNumbering refuses to run while it is null.
        /// </summary>
        private object MainOpp = null;

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private CustomControls.CustomGrid customGrid1;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar UiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand2;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private CustomControls.CustomMaskEdit txtYear;
        private CustomControls.CustomGrid customGrid3;
        private CustomControls.CustomGrid customGrid2;
        private System.Windows.Forms.Label label1;
        private CustomControls.CustomComboBox cmbSearchItems;
        private CustomControls.CustomEdit txtStartCode;
        private CustomControls.SearchBox _SearchBox_LeftPanel;
        /// <summary>
        /// When checked, CheckStatus skips the Remarks=1 check entirely.
        /// </summary>
        private CustomControls.CustomCheckBox chkDeleteNotichifi;
        /// <summary>
        /// Its Checked value is passed as the last argument of RenumberingMethod; the designer sets
        /// it not visible.
        /// </summary>
        private CustomControls.CustomCheckBox chkLastDoc;

        #region Form SetUp

        public FrmReNumberingVouchers()
            : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            InitForm();
        }

        public FrmReNumberingVouchers(DataApp.TData AData,BaseOperationClass.TBaseOperation op, List<NameValue> OtherInfo
            , Nullable<int> VoucherIdentityId, Nullable<int> VoucherTypeId
            , TBaseOperation.TMethodInfo MethodInfo)
            : base(AData)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            InitForm();
            cmbSearchItems.SelectedIndex = 0;
            this._formatstyleRed = new GridEXFormatStyle();
            this._formatstyleRed.ForeColor = System.Drawing.Color.Red;

            this._formatstyleMaroon = new GridEXFormatStyle();
            this._formatstyleMaroon.ForeColor = System.Drawing.Color.Maroon;
        }

        public FrmReNumberingVouchers(DataApp.TData AData)
            : base(AData)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            InitForm();
        }


        /// <summary>
        /// Gives customGrid1 an empty Caption/Value table with the Value column hidden, then wires
        /// the search box so its list comes from sb_MethodRun and its grid is set up by
        /// SysReNumberingClassOpp.SetDataGrid1.
        /// </summary>
        public void InitForm()
        {
            cmbSearchItems.SelectedIndex = 0;
            System.Data.DataTable dt1 = new System.Data.DataTable();
            DataColumn DC1 = new DataColumn();
            DC1.ColumnName = "Caption";
            DC1.DataType = typeof(System.String);
            DC1.Caption = "عنوان ";
            dt1.Columns.Add(DC1);
            DC1 = new DataColumn();
            DC1.ColumnName = "Value";
            DC1.DataType = typeof(System.Object);
            dt1.Columns.Add(DC1);
            customGrid1.DataSource = dt1.DefaultView;

            GridEXColumn gc = new GridEXColumn();
            gc.Key = "Caption";
            gc.DataMember = "Caption";
            gc.Width = 200;
            gc.Caption = "عنوان";
            customGrid1.gridMain.Tables[0].Columns.Add(gc);
            gc = new GridEXColumn();
            gc.Key = "Value";
            gc.DataMember = "Value";
            gc.Width = 150;
            gc.Caption = "مقدار";
            gc.Visible = false;
            customGrid1.gridMain.Tables[0].Columns.Add(gc);
            customGrid1.btnShowSelector_Click();
            // Must come before the search box wiring below, which reads field descriptors from
            // this object.
            SysReNumberingClassOpp = new BaseOperationClass.System.SysReNumbering(FData.MiddleLayer);

            _SearchBox_LeftPanel.MethodGetData = sb_MethodRun;
            _SearchBox_LeftPanel.SetDataGrid = SysReNumberingClassOpp.SetDataGrid1;
            _SearchBox_LeftPanel.KeyFieldName = SysReNumberingClassOpp.ReNumberingId.GridFieldName;
            _SearchBox_LeftPanel.Desc1FieldName = SysReNumberingClassOpp.EntityCaption.GridFieldName;

        }



        /// <summary>
        /// Only uiCommand1, the renumber button on the command bar, starts an action.
        /// </summary>
        private void uiCommandManager1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == uiCommand1)
            {
                ReNumbering();
            }
        }

        /// <summary>
        /// Validates the input in order (vouchers selected, type loaded, status allowed, user
        /// confirms) and stops at the first failure, so nothing reaches the server until every step
        /// passes.
        /// </summary>
        private void ReNumbering()
        {
            // An empty start number becomes 1.
            if (txtStartCode.Text == "")
                txtStartCode.Text = "1";
            System.Data.DataTable OrderDetail = new System.Data.DataTable();
            OrderDetail = GetSelectedList();
            if (OrderDetail.Rows.Count == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("سندی برای اصلاح شماره گذاری مجدد انتخاب نشده است");
                return;
            }
            if (this.MainOpp == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("نوع سند جهت اصلاح شماره گذاری مجدد انتخاب نشده است");
                return;
            }
            string strWarning = "";
            if (!CheckStatus(OrderDetail, out strWarning))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(strWarning);
                return;
            }
            // The dialog returns the index of the pressed button; only 1, the first button
            // (agree), continues.
            if (FData.MiddleLayer.MessageCenter.ShowMessage("لطفا تایید کنید که عملیات اصلاح شماره گذاری مجدد برای " + OrderDetail.Rows.Count.ToString() + " سند درگیر بر روی سیستم اعمال گردد"
                                    , new string[] { "موافقم"
                                    , "انصراف" }
                                    ) != 1)
                return;

            string otherWhereSql;
            string replaceXml = "";
            replaceXml = GetOtherConditionXml(out otherWhereSql);

            // The table name and key column come from the loaded operation class, so the same call
            // serves every voucher type; the combo index selects the numbering order.
            if (!SysReNumberingClassOpp.RenumberingMethod(FData.SessionId, (this.MainOpp as TBaseOperation).MainOpInfo.TableName
                ,(this.MainOpp as TBaseOperation).MainOpInfo.KeyName, cmbSearchItems.SelectedIndex
                , replaceXml, OrderDetail, getOrderByField(), otherWhereSql, txtStartCode.Value
                , chkLastDoc.Checked))
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در اجرایی عملیات", null);
                return;
            }
            // After success, reloads the vouchers of the type still selected in the search box
            // with showOperation false, which rebinds customGrid3 and MainOpp but leaves
            // customGrid2 unchanged.
            _SearchBox_LeftPanel_Selected(_SearchBox_LeftPanel.GetSelectRows().Rows[0], false);
            FData.MiddleLayer.MessageCenter.ShowMessage("عمل انجام شد.");
        }

        /// <summary>
        /// Runs three checks in order on the selected rows: notified (Remarks=1), in process
        /// (BlockIdValue=1) and confirmed (DocStatus&gt;0). A failing check sets strWarning and
        /// returns false, unless the session user is Admin or ParAdmin and answers yes to the
        /// override prompt. For example, two confirmed rows and a non-admin user give false with
        /// the confirmed warning.
        /// </summary>
        private bool CheckStatus(DataTable infoSource,out string strWarning)
        {

            bool flag = true;
            strWarning = "";
            int Count = Convert.ToInt32(infoSource.Compute("Count(Id)", "Remarks=1"));
            Types.SessionInformation SI =FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            bool isAdminOrParAdmin = SI.UserType == Types.eUserType.Admin
                || SI.UserType == Types.eUserType.ParAdmin;
            // Setting the count to zero makes the notified check always pass.
            if (chkDeleteNotichifi.Checked)
                Count = 0;

            if (Count > 0)
            {
                strWarning = "سند انتخاب شده ابلاغی است اصلاح امکان پذیر نیست";
                flag = false;
                if (isAdminOrParAdmin)
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("ایا مجدد تصحیح شماره گذاری جدید اصلاح شود"))
                        flag = true;
            }

            if (!flag)
                return flag;

            Count = Convert.ToInt32(infoSource.Compute("Count(Id)", "BlockIdValue=1"));

            if (Count > 0)
            {
                strWarning = "سند انتخاب شده در فرایند است اصلاح امکان پذیر نیست";
                flag = false;
                if (isAdminOrParAdmin)
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("ایا مجدد تصحیح شماره گذاری جدید اصلاح شود"))
                        flag = true;
            }

            if (!flag)
                return flag;


            Count = Convert.ToInt32(infoSource.Compute("Count(Id)", "DocStatus>0"));

            if (Count > 0)
            {
                strWarning = "سند انتخاب شده تایید شده است اصلاح امکان پذیر نیست";
                flag = false;
                if (isAdminOrParAdmin)
                    if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("ایا مجدد تصحیح شماره گذاری جدید اصلاح شود"))
                        flag = true;
            }

            return flag;
        }


        /// <summary>
        /// Always returns an empty string, which ReNumbering passes as the order-by argument.
        /// </summary>
        private string getOrderByField()
        {
            return "";
        }


        /// <summary>
        /// Joins the Value of each selected condition row with commas and strips the trailing
        /// comma. A List&lt;string&gt; value adds element 0 to the joined string and appends
        /// element 1 to otherWhereSql with no separator. Values "A", ["B"," and X=1"] and "C" give
        /// "A,B,C" and " and X=1". Rows whose Value is null or DBNull are skipped, and no selection
        /// gives "".
        /// </summary>
        private string GetOtherConditionXml(out string otherWhereSql)
        {
            string str = "";
            otherWhereSql = "";
            List<GridEXRow> selectedRows = customGrid1.GetSelectedRow();
            foreach (GridEXRow row in selectedRows)
            {
                if (row.Cells["Value"].Value != DBNull.Value && row.Cells["Value"].Value != null)
                {
                    if (row.Cells["Value"].Value is List<string>)
                    {
                        str = str + (row.Cells["Value"].Value as List<string>)[0] + ",";
                        otherWhereSql = otherWhereSql + (row.Cells["Value"].Value as List<string>)[1];
                    }
                    else
                        str = str + row.Cells["Value"].Value.ToString() + ",";
                }
            }

            if (str.Length > 0)
                return str.Substring(0, str.Length - 1);
            return str;
        }


        /// <summary>
        /// Appends one row per row of customGrid2's current view to the table returned by
        /// FData.SelectedIds: the key column named by MainOpp, DocNo, and Remarks. Remarks is 0
        /// when DBNull and DBNull when the column is absent. The key and DocNo go through
        /// Convert.ToInt32, so a DBNull there throws.
        /// </summary>
        private System.Data.DataTable GetSelectedList()
        {
            System.Data.DataTable selectedList = FData.SelectedIds;
            System.Data.DataView view = customGrid2.GetDatView();
            bool hasRemarks = view.ToTable().Columns.Contains("Remarks");
            for (int i = 0; i < view.Count; i++)
            {
                if (hasRemarks)
                    selectedList.Rows.Add(new object[] { Convert.ToInt32(view[i][(this.MainOpp as TBaseOperation).MainOpInfo.KeyName])
                        , Convert.ToInt32(view[i]["DocNo"])
                        , view[i]["Remarks"] == DBNull.Value ? 0 : Convert.ToInt32(view[i]["Remarks"]) });
                else
                    selectedList.Rows.Add(new object[] { Convert.ToInt32(view[i][(this.MainOpp as TBaseOperation).MainOpInfo.KeyName])
                        , Convert.ToInt32(view[i]["DocNo"])
                        , DBNull.Value });
            }
            return selectedList;
        }

        /// <summary>
        /// The search text is not used; each call returns the full voucher type list from MainShow
        /// with a null method info.
        /// </summary>
        private System.Data.DataTable sb_MethodRun(string searchText)
        {
            return SysReNumberingClassOpp.MainShow(FData.SessionId, null);
        }

        /// <summary>
        /// Handles a pick in the search box: filters on the chosen ReNumberingId with an In clause
        /// such as "(5)", loads that type's condition rows into customGrid1, then loads its
        /// vouchers into both grids.
        /// </summary>
        private void _SearchBox_LeftPanel_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            TBaseOperation.TMethodInfo sp = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            sp.Filters.AddManualFilters(SysReNumberingClassOpp.ReNumberingId, "("+(e.SelectRow.Rows[0])[SysReNumberingClassOpp.ReNumberingId.GridFieldName]?.ToString()+")", Types.FilterInfo.eOperationType.In);
            System.Data.DataTable dt1 = SysReNumberingClassOpp.MainshowType(FData.SessionId,sp);
            if (dt1 == null)
                return;
            customGrid1.DataSource = dt1.DefaultView;
            _SearchBox_LeftPanel_Selected(e.SelectRow.Rows[0], true);
        }



        /// <summary>
        /// Loads the DLL named in the row from the executable folder, creates the named class with
        /// MiddleLayer as its constructor argument, and calls its MainShow(long, TMethodInfo, int,
        /// int, PlaceInfo) for the chosen year. GetType is called with throwOnError true, so a
        /// missing class throws instead of returning null. MainOpp is replaced only when the method
        /// exists and returns a table.
        /// </summary>
        private void _SearchBox_LeftPanel_Selected(System.Data.DataRow newRow, bool showOperation)
        {
            string fileName = newRow[SysReNumberingClassOpp.DllName.GridFieldName].ToString();
            string clsName = newRow[SysReNumberingClassOpp.ClassName.GridFieldName].ToString();
            string runMethodName = "MainShow";

            string dllPath;
            dllPath = FData.ExePath_EndedWithSlash + fileName;
            Assembly oAssembly;
            oAssembly = Assembly.LoadFrom(dllPath);
            Type mainOpClass;
            mainOpClass = oAssembly.GetType(clsName, true);
            object mainOp;
            mainOp = Activator.CreateInstance(mainOpClass, new object[] { FData.MiddleLayer });

            List<object> addTableInfo = new List<object>();
            MethodInfo MainLoadMethodInfo;
            MainLoadMethodInfo = mainOpClass.GetMethod(runMethodName, new Type[]{typeof(long),typeof(BaseOperationClass.TBaseOperation.TMethodInfo)
                ,typeof(int), typeof(int), typeof(PlaceInfo) });

            if (MainLoadMethodInfo == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError("خطا در فراخوانی روال " + runMethodName + " از " + clsName + " به دلیل بروز خطا در فایل "
                    + fileName
                    , DateTime.Now, 0, "");
                return;
            }
            BaseOperationClass.TBaseOperation.TMethodInfo spMain = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

            // The year filter uses the typed year when there is one and otherwise the session's
            // year.
            if (txtYear.Text != "")
                spMain.Filters.AddManualFilters(SysReNumberingClassOpp.YearId, txtYear.Text, Types.FilterInfo.eOperationType.Equal);
            else
                spMain.Filters.AddManualFilters(SysReNumberingClassOpp.YearId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, Types.FilterInfo.eOperationType.Equal);
            // The arguments -1 and 10000000 are passed as MainShow's two int parameters.
            System.Data.DataTable dt1 = (System.Data.DataTable)MainLoadMethodInfo.Invoke(mainOp, new object[] { FData.SessionId, spMain, -1, 10000000 ,_ShowVoucherPlaceInfo});

            if (dt1 == null)
            {
                FData.MiddleLayer.MessageCenter.ShowError("خطا در فراخوانی روال " + runMethodName + " از " + clsName + " به دلیل بروز خطا در فایل "
                    + fileName
                    , DateTime.Now, 0, "");
                return;
            }
            (mainOp as TBaseOperation).MainTable = dt1;

            CustomGridSortKey ss = new CustomControls.CustomGridSortKey("RecDate");
            string xmlResult = "";

            // customGrid2 is rebound only when showOperation is true; ReNumbering's refresh passes
            // false.
            if (showOperation)
                ((TBaseOperation)mainOp).SetDataGrid1(customGrid2, null, ref xmlResult, dt1);

            // customGrid3 gets a copy of the table, so its sorting works on separate rows from
            // customGrid2's data.
            DataTable Dt = (mainOp as TBaseOperation).MainTable.Copy();
            ((TBaseOperation)mainOp).SetDataGrid1(customGrid3, null, ref xmlResult, Dt);

            customGrid2.SortKeyItem.Add(ss);
            MainOpp = mainOp;

        }

        /// <summary>
        /// Colours each customGrid2 row: red when Remarks is true, then maroon when DocNo is 0, so
        /// maroon wins when both hold. Both cells are read when either column exists. Any exception
        /// from reading or casting a cell is discarded, and the row keeps its current style.
        /// </summary>
        private void gridEX1_FormattingRow(object sender, RowLoadEventArgs e)
        {

            try
            {
                Janus.Windows.GridEX.GridEXRow row = e.Row;
                if (row != null && (row.Table.Columns.Contains("Remarks")) ||
                    (row != null && row.Table.Columns.Contains("DocNo")))
                {
                    bool? valRemark = (row.Cells["Remarks"].Value != DBNull.Value ?
                        (bool?)row.Cells["Remarks"].Value : null);
                    if (valRemark == true)
                        e.Row.RowStyle = this._formatstyleRed;

                    int? valDocNo = (row.Cells["DocNo"].Value != DBNull.Value ?
                        (int?)row.Cells["DocNo"].Value : null);
                    if (valDocNo == 0)
                        e.Row.RowStyle = this._formatstyleMaroon;

                }
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Resets customGrid3's sort keys to match the order mode: modes 0 and 1 sort by RecNo, and
        /// mode 2 sorts by ShPerNo then RecDate.
        /// </summary>
        private void cmbSearchItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomGridSortKey ss = null;
            
            customGrid3.SortKeyItem.Clear();

            if (cmbSearchItems.SelectedIndex == 0)
                ss = new CustomGridSortKey("RecNo");
            else if (cmbSearchItems.SelectedIndex == 1)
                ss = new CustomGridSortKey("RecNo");
            else if (cmbSearchItems.SelectedIndex == 2)
            {
                CustomGridSortKey ss1 = new CustomGridSortKey("ShPerNo");
                customGrid3.SortKeyItem.Add(ss1);
                ss = new CustomGridSortKey("RecDate");
            }
            if (ss != null)
                customGrid3.SortKeyItem.Add(ss);
        }

        /// <summary>
        /// Reloads the selected type's vouchers into both grids whenever the year text changes; it
        /// does nothing while no type is selected.
        /// </summary>
        private void txtYear_TextChanged(object sender, EventArgs e)
        {
            System.Data.DataTable selectRows = _SearchBox_LeftPanel.GetSelectRows();
            if (selectRows == null || selectRows.Rows.Count == 0)
                return;
            _SearchBox_LeftPanel_Selected(selectRows.Rows[0], true);
        }

        /// <summary>
        /// Disposes the designer container, which owns uiCommandManager1, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the layout. The settings group docks at the top and the two voucher grids fill
        /// the area below, with customGrid2 on the right. It also wires customGrid2's
        /// FormattingRow, the search box's Selected, the combo's SelectedIndexChanged, txtYear's
        /// TextChanged and the command bar's CommandClick to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReNumberingVouchers));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.customGrid3 = new CustomControls.CustomGrid();
            this.customGrid2 = new CustomControls.CustomGrid();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.chkLastDoc = new CustomControls.CustomCheckBox();
            this.chkDeleteNotichifi = new CustomControls.CustomCheckBox();
            this._SearchBox_LeftPanel = new CustomControls.SearchBox();
            this.txtStartCode = new CustomControls.CustomEdit();
            this.cmbSearchItems = new CustomControls.CustomComboBox();
            this.customGrid1 = new CustomControls.CustomGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.txtYear = new CustomControls.CustomMaskEdit();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.UiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand1");
            this.uiCommand2 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand2");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(782, 591), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(782, 591);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.uiGroupBox2);
            this.uiPanel0Container.Controls.Add(this.uiGroupBox1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(780, 589);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox2.Controls.Add(this.customGrid3);
            this.uiGroupBox2.Controls.Add(this.customGrid2);
            this.uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 147);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(780, 442);
            this.uiGroupBox2.TabIndex = 11;
            this.uiGroupBox2.Text = "Vouchers";
            this.uiGroupBox2.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // customGrid3
            // 
            this.customGrid3.CustomCultureInfo = null;
            this.customGrid3.DataSource = null;
            this.customGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGrid3.DoFilterWithCurrentRowChange = false;
            this.customGrid3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid3.FuncMiladyToShamsi = null;
            this.customGrid3.FuncShamsiToMiladi = null;
            this.customGrid3.GetDate = null;
            this.customGrid3.GetTime = null;
            this.customGrid3.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid3.ImageList = null;
            this.customGrid3.janusSuperTip = null;
            this.customGrid3.KeyFieldName = null;
            this.customGrid3.Location = new System.Drawing.Point(3, 17);
            this.customGrid3.MustSaveColumn = false;
            this.customGrid3.MustSaveSort = true;
            this.customGrid3.Name = "customGrid3";
            this.customGrid3.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.customGrid3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid3.ShowAddButton = false;
            this.customGrid3.ShowCancelButton = false;
            this.customGrid3.ShowChartButton = false;
            this.customGrid3.ShowColumnHeader = true;
            this.customGrid3.ShowColumnSettingButton = true;
            this.customGrid3.ShowConfirmButton = false;
            this.customGrid3.ShowFilterButton = true;
            this.customGrid3.ShowFilterEditor = false;
            this.customGrid3.ShowGroupButton = true;
            this.customGrid3.ShowPrintButton = true;
            this.customGrid3.ShowRefreshButton = false;
            this.customGrid3.ShowSaveButton = false;
            this.customGrid3.ShowSearchPanel = true;
            this.customGrid3.ShowSelectorButton = true;
            this.customGrid3.ShowSumPanel = false;
            this.customGrid3.ShowToolTip = true;
            this.customGrid3.ShowTotalRow = false;
            this.customGrid3.ShowUsageButton = true;
            this.customGrid3.ShowViewButton = true;
            this.customGrid3.Size = new System.Drawing.Size(393, 422);
            this.customGrid3.TabIndex = 17;
            this.customGrid3.TagSaveColumn = "";
            this.customGrid3.VisualFilter = null;
            // 
            // customGrid2
            // 
            this.customGrid2.CustomCultureInfo = null;
            this.customGrid2.DataSource = null;
            this.customGrid2.Dock = System.Windows.Forms.DockStyle.Right;
            this.customGrid2.DoFilterWithCurrentRowChange = false;
            this.customGrid2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid2.FuncMiladyToShamsi = null;
            this.customGrid2.FuncShamsiToMiladi = null;
            this.customGrid2.GetDate = null;
            this.customGrid2.GetTime = null;
            this.customGrid2.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid2.ImageList = null;
            this.customGrid2.janusSuperTip = null;
            this.customGrid2.KeyFieldName = null;
            this.customGrid2.Location = new System.Drawing.Point(396, 17);
            this.customGrid2.MustSaveColumn = false;
            this.customGrid2.MustSaveSort = true;
            this.customGrid2.Name = "customGrid2";
            this.customGrid2.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.customGrid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid2.ShowAddButton = false;
            this.customGrid2.ShowCancelButton = false;
            this.customGrid2.ShowChartButton = false;
            this.customGrid2.ShowColumnHeader = true;
            this.customGrid2.ShowColumnSettingButton = true;
            this.customGrid2.ShowConfirmButton = false;
            this.customGrid2.ShowFilterButton = true;
            this.customGrid2.ShowFilterEditor = false;
            this.customGrid2.ShowGroupButton = true;
            this.customGrid2.ShowPrintButton = true;
            this.customGrid2.ShowRefreshButton = false;
            this.customGrid2.ShowSaveButton = false;
            this.customGrid2.ShowSearchPanel = true;
            this.customGrid2.ShowSelectorButton = true;
            this.customGrid2.ShowSumPanel = false;
            this.customGrid2.ShowToolTip = true;
            this.customGrid2.ShowTotalRow = false;
            this.customGrid2.ShowUsageButton = true;
            this.customGrid2.ShowViewButton = true;
            this.customGrid2.Size = new System.Drawing.Size(381, 422);
            this.customGrid2.TabIndex = 16;
            this.customGrid2.TagSaveColumn = "";
            this.customGrid2.VisualFilter = null;
            this.customGrid2.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.gridEX1_FormattingRow);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.chkLastDoc);
            this.uiGroupBox1.Controls.Add(this.chkDeleteNotichifi);
            this.uiGroupBox1.Controls.Add(this._SearchBox_LeftPanel);
            this.uiGroupBox1.Controls.Add(this.txtStartCode);
            this.uiGroupBox1.Controls.Add(this.cmbSearchItems);
            this.uiGroupBox1.Controls.Add(this.customGrid1);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.txtYear);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(780, 147);
            this.uiGroupBox1.TabIndex = 13;
            this.uiGroupBox1.Text = "Settings";
            this.uiGroupBox1.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2010;
            // 
            // chkLastDoc
            // 
            this.chkLastDoc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkLastDoc.Location = new System.Drawing.Point(443, 120);
            this.chkLastDoc.Name = "chkLastDoc";
            this.chkLastDoc.Size = new System.Drawing.Size(226, 23);
            this.chkLastDoc.TabIndex = 24;
            this.chkLastDoc.Text = "Last voucher";
            this.chkLastDoc.Visible = false;
            // 
            // chkDeleteNotichifi
            // 
            this.chkDeleteNotichifi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDeleteNotichifi.Location = new System.Drawing.Point(443, 97);
            this.chkDeleteNotichifi.Name = "chkDeleteNotichifi";
            this.chkDeleteNotichifi.Size = new System.Drawing.Size(226, 20);
            this.chkDeleteNotichifi.TabIndex = 23;
            this.chkDeleteNotichifi.Text = "Ignore notified vouchers";
            // 
            // _SearchBox_LeftPanel
            // 
            this._SearchBox_LeftPanel.AllowChangeHeight = false;
            this._SearchBox_LeftPanel.AllowOnlineSearch = true;
            this._SearchBox_LeftPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._SearchBox_LeftPanel.BackColor = System.Drawing.Color.Transparent;
            this._SearchBox_LeftPanel.ColorScheme = null;
            this._SearchBox_LeftPanel.Desc1FieldName = null;
            this._SearchBox_LeftPanel.Desc1Value = "";
            this._SearchBox_LeftPanel.Desc1With = 218;
            this._SearchBox_LeftPanel.Desc2FieldName = null;
            this._SearchBox_LeftPanel.Desc2Value = "";
            this._SearchBox_LeftPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._SearchBox_LeftPanel.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this._SearchBox_LeftPanel.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this._SearchBox_LeftPanel.InfoColumnValue = null;
            this._SearchBox_LeftPanel.KeyFieldName = null;
            this._SearchBox_LeftPanel.KeyValue = null;
            this._SearchBox_LeftPanel.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this._SearchBox_LeftPanel.LabelText = "Voucher type";
            this._SearchBox_LeftPanel.LabelVisable = true;
            this._SearchBox_LeftPanel.Location = new System.Drawing.Point(442, 21);
            this._SearchBox_LeftPanel.MethodGetData = null;
            this._SearchBox_LeftPanel.MultiSelect = false;
            this._SearchBox_LeftPanel.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this._SearchBox_LeftPanel.Name = "_SearchBox_LeftPanel";
            this._SearchBox_LeftPanel.NewRecordClass = null;
            this._SearchBox_LeftPanel.ReadOnly = false;
            this._SearchBox_LeftPanel.ReOpenDataTable = false;
            this._SearchBox_LeftPanel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this._SearchBox_LeftPanel.SaveGridInfo = null;
            this._SearchBox_LeftPanel.ShowDesc2 = false;
            this._SearchBox_LeftPanel.ShowOpenFormButton = false;
            this._SearchBox_LeftPanel.Size = new System.Drawing.Size(238, 21);
            this._SearchBox_LeftPanel.SpecifySelectedRow = true;
            this._SearchBox_LeftPanel.TabIndex = 22;
            this._SearchBox_LeftPanel.Tag1 = null;
            this._SearchBox_LeftPanel.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this._SearchBox_LeftPanel.TreeModeOption = treeModeOptionClass1;
            this._SearchBox_LeftPanel.VisualStyleManager = null;
            this._SearchBox_LeftPanel.Selected += new CustomControls.SearchBox.OnSelected(this._SearchBox_LeftPanel_Selected);
            // 
            // txtStartCode
            // 
            this.txtStartCode.AllowNegative = false;
            this.txtStartCode.AllowNewline = true;
            this.txtStartCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStartCode.CanShowBigTextEdit = true;
            this.txtStartCode.CanShowCalculate = false;
            this.txtStartCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtStartCode.FloatCount = 4;
            this.txtStartCode.Formul = "";
            this.txtStartCode.IsCurency = false;
            this.txtStartCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtStartCode.LabelText = "Start number";
            this.txtStartCode.LabelVisable = true;
            this.txtStartCode.Location = new System.Drawing.Point(442, 71);
            this.txtStartCode.Name = "txtStartCode";
            this.txtStartCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStartCode.Size = new System.Drawing.Size(55, 21);
            this.txtStartCode.TabIndex = 21;
            this.txtStartCode.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtStartCode.Value = "";
            // 
            // cmbSearchItems
            // 
            this.cmbSearchItems.AllowChangeItem = true;
            this.cmbSearchItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSearchItems.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "Mode 1";
            uiComboBoxItem1.Value = "0";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "Mode 2";
            uiComboBoxItem2.Value = "1";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "Mode 3";
            uiComboBoxItem3.Value = "2";
            this.cmbSearchItems.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.cmbSearchItems.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbSearchItems.LabelText = "Numbering order";
            this.cmbSearchItems.LabelVisable = true;
            this.cmbSearchItems.Location = new System.Drawing.Point(442, 45);
            this.cmbSearchItems.Name = "cmbSearchItems";
            this.cmbSearchItems.Size = new System.Drawing.Size(227, 21);
            this.cmbSearchItems.TabIndex = 20;
            this.cmbSearchItems.SelectedIndexChanged += new System.EventHandler(this.cmbSearchItems_SelectedIndexChanged);
            // 
            // customGrid1
            // 
            this.customGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.customGrid1.CustomCultureInfo = null;
            this.customGrid1.DataSource = null;
            this.customGrid1.DoFilterWithCurrentRowChange = false;
            this.customGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid1.FuncMiladyToShamsi = null;
            this.customGrid1.FuncShamsiToMiladi = null;
            this.customGrid1.GetDate = null;
            this.customGrid1.GetTime = null;
            this.customGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid1.ImageList = null;
            this.customGrid1.janusSuperTip = null;
            this.customGrid1.KeyFieldName = null;
            this.customGrid1.Location = new System.Drawing.Point(23, 40);
            this.customGrid1.MustSaveColumn = false;
            this.customGrid1.MustSaveSort = true;
            this.customGrid1.Name = "customGrid1";
            this.customGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.customGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid1.ShowAddButton = false;
            this.customGrid1.ShowCancelButton = false;
            this.customGrid1.ShowChartButton = false;
            this.customGrid1.ShowColumnHeader = true;
            this.customGrid1.ShowColumnSettingButton = false;
            this.customGrid1.ShowConfirmButton = false;
            this.customGrid1.ShowFilterButton = false;
            this.customGrid1.ShowFilterEditor = false;
            this.customGrid1.ShowGroupButton = true;
            this.customGrid1.ShowPrintButton = true;
            this.customGrid1.ShowRefreshButton = false;
            this.customGrid1.ShowSaveButton = false;
            this.customGrid1.ShowSearchPanel = false;
            this.customGrid1.ShowSelectorButton = true;
            this.customGrid1.ShowSumPanel = false;
            this.customGrid1.ShowToolBarPanel = false;
            this.customGrid1.ShowToolTip = true;
            this.customGrid1.ShowTotalRow = false;
            this.customGrid1.ShowUsageButton = true;
            this.customGrid1.ShowViewButton = true;
            this.customGrid1.Size = new System.Drawing.Size(403, 100);
            this.customGrid1.TabIndex = 14;
            this.customGrid1.TagSaveColumn = "";
            this.customGrid1.VisualFilter = null;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(316, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = "Other conditions";
            // 
            // txtYear
            // 
            this.txtYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtYear.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.txtYear.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.NoButton;
            this.txtYear.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtYear.FuncMiladyToShamsi = null;
            this.txtYear.FuncShamsiToMiladi = null;
            this.txtYear.GetDate = null;
            this.txtYear.GetTime = null;
            this.txtYear.HourLenght = 2;
            this.txtYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtYear.LabelText = "Year";
            this.txtYear.LabelVisable = true;
            this.txtYear.LinkMaskEdit = null;
            this.txtYear.Location = new System.Drawing.Point(569, 71);
            this.txtYear.Mask = "0000";
            this.txtYear.Name = "txtYear";
            this.txtYear.ShowMonthButton = false;
            this.txtYear.Size = new System.Drawing.Size(100, 21);
            this.txtYear.TabIndex = 15;
            this.txtYear.TextType = CustomControls.CustomMaskEdit.eTextType.Text;
            this.txtYear.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtYear.TextChanged += new System.EventHandler(this.txtYear_TextChanged);
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UiCommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand2});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.LockCommandBars = true;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            this.uiCommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 619);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(782, 0);
            // 
            // UiCommandBar1
            // 
            this.UiCommandBar1.CommandManager = this.uiCommandManager1;
            this.UiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand1});
            this.UiCommandBar1.Key = "CommandBar1";
            this.UiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.UiCommandBar1.Name = "UiCommandBar1";
            this.UiCommandBar1.RowIndex = 0;
            this.UiCommandBar1.Size = new System.Drawing.Size(25, 28);
            this.UiCommandBar1.Text = "CommandBar1";
            this.UiCommandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManager1_CommandClick);
            // 
            // uiCommand1
            // 
            this.uiCommand1.Image = ((System.Drawing.Image)(resources.GetObject("uiCommand1.Image")));
            this.uiCommand1.Key = "uiCommand1";
            this.uiCommand1.Name = "uiCommand1";
            this.uiCommand1.ToolTipText = "Renumber";
            // 
            // uiCommand2
            // 
            this.uiCommand2.Key = "uiCommand2";
            this.uiCommand2.Name = "uiCommand2";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 591);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(782, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 591);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.UiCommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.UiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(782, 28);
            // 
            // FrmReNumberingVouchers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(782, 619);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "FrmReNumberingVouchers";
            this.Text = "Voucher renumbering";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }


}
