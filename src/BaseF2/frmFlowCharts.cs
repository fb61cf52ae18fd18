/*
 * Builds the flow-chart designer window, whose ribbon lists every flow entity, grouped by system,
 * plus every voucher status, and whose pages receive shapes dragged from those ribbon buttons.
 * Load reads the entities and statuses through the middle layer and makes one ribbon button and
 * one template shape for each, keeping the templates in a shared list keyed by their button. A
 * mouse-down on a tagged button starts a drag carrying the button, and the add methods look up the
 * matching template and place a fresh copy at the drop point. Shape menu items route back into
 * this form to open property windows, control editors or the run command, and closing deletes the
 * process record before removing its tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using BaseOperationClass;
using BaseOperationClass.System;
using BaseOperationClass.Common;
using CustomControls;
using DataApp;

namespace BaseF2
{
    public partial class frmFlowCharts : frmBase
    {

        private TData BaseF2Data;
        private ComVoucherStat _ComVoucherStat;
        /// <summary>
        /// One template shape for each draggable ribbon button, either an OpretionProcess or a
        /// ControlProcess. The add methods find a template by reference equality on its Button, so
        /// every button built in Load must have exactly one entry here.
        /// </summary>
        private List<CommonShape> mDragCommonShape = new List<CommonShape>();

        private SysFlowProcess _SysFlowProcess;
        private SysFlowsEntity _SysFlowsEntity;
        private SysFlowChart _SysFlowChart;
        private SysFlowProcessChart _SysFlowProcessChart;
        private SysFlowControl _SysFlowControl;
        private SysFlowControlUndo _SysFlowControlUndo;
        private SysFlowChartSDVoucherType _SysFlowChartSDVoucherType;
        private SysFlowEntityConstControl _SysFlowEntityConstControl;
        private SysFlowChartConstControl _SysFlowChartConstControl;

        DataTable mSysvoucherType;
        /// <summary>
        /// Cache of the whole voucher type table, filled on the first _vocherType call and then
        /// filtered per entity on later calls.
        /// </summary>
        DataTable mVocherType;

        private frmFlowChartLineProp _frmFlowChartLineProp;
        private frmFlowChartProcessProp _frmFlowChartProcessProp;

        /// <summary>
        /// Filled at the end of Load; stays null if that load fails, after the error message is
        /// shown.
        /// </summary>
        DataTable dtSysFlowEntityConstControl;
        DataTable dtSysFlowChartConstControl;
        DataTable dtSysFlowControl;
        DataTable dtSysFlowControlUndo;

        private System.ComponentModel.IContainer comp = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.ButtonBar.ButtonBar buttonBar1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.ButtonBar.ButtonBar buttonBar2;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand2;
        private System.Windows.Forms.ListBox listBox1;
        private Janus.Windows.Ribbon.Ribbon ribbon1;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupMain;
        private Janus.Windows.Ribbon.ButtonGroup buttonGroup1;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand1;
        private Janus.Windows.Ribbon.CommandBox commandBox1;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand2;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand3;
        private Janus.Windows.Ribbon.DropDownCommand dropDownCommand1;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand4;
        private Janus.Windows.Ribbon.RibbonTab ribbonTab5;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup2;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand5;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand6;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup3;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand7;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand8;
        private Janus.Windows.Ribbon.ButtonCommand cmdactRun;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand9;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand10;
        private Janus.Windows.Ribbon.ButtonCommand ribbonTab6;

        /// <summary>
        /// BaseF2Data is assigned after the base constructor and InitializeComponent have run, so
        /// it is only used from Load onward.
        /// </summary>
        public frmFlowCharts(TData AData)
            : base(AData)
        {

            InitializeComponent();
            InitializeRouteCommands();

            BaseF2Data = AData;
        }

        private void frmFlowCharts_Load(object sender, EventArgs e)
        {
            // The tools tab shows only for three user types: DefaultUser, Administrator and
            // OperationalManager; any other type hides it.
            ribbonTabTools.Visible = BaseF2Data.MiddleLayer.GetSessionInfo(BaseF2Data.SessionId).UserType == Types.eUserType.DefaultUser || BaseF2Data.MiddleLayer.GetSessionInfo(BaseF2Data.SessionId).UserType == Types.eUserType.Administrator || BaseF2Data.MiddleLayer.GetSessionInfo(BaseF2Data.SessionId).UserType == Types.eUserType.OperationalManager;
            _SysFlowsEntity = new SysFlowsEntity(BaseF2Data.MiddleLayer);
            _SysFlowProcess = new SysFlowProcess(BaseF2Data.MiddleLayer);
            _SysFlowChart = new SysFlowChart(BaseF2Data.MiddleLayer);
            _SysFlowProcessChart = new SysFlowProcessChart(BaseF2Data.MiddleLayer);
            _SysFlowControl = new SysFlowControl(BaseF2Data.MiddleLayer);
            _SysFlowControlUndo = new SysFlowControlUndo(BaseF2Data.MiddleLayer);
            _SysFlowChartSDVoucherType = new SysFlowChartSDVoucherType(BaseF2Data.MiddleLayer);
            _SysFlowEntityConstControl = new SysFlowEntityConstControl(BaseF2Data.MiddleLayer);
            _SysFlowChartConstControl = new SysFlowChartConstControl(BaseF2Data.MiddleLayer);

            var systemsTable = _SysFlowsEntity.MainShow(BaseF2Data.SessionId);
            var documentsGroup = new Janus.Windows.Ribbon.RibbonGroup("Documents", "فاکتورها");
            ribbonTabHome.Groups.Add(documentsGroup);

            Janus.Windows.Ribbon.RibbonGroup directlyVoucherDeclatationGroup = null;
            // Entities are split on the DirectVoucherDeclatation flag. The cast requires that
            // column to be a non-null bool in every row.
            var directVoucherDeclatationEntities = systemsTable.AsEnumerable().Where(d => (bool)d["DirectVoucherDeclatation"]).ToList();
            var notdirectlyDeclatationEntities = systemsTable.AsEnumerable().Where(d => !(bool)d["DirectVoucherDeclatation"]).ToList();

            // The direct group is created only when at least one such entity exists. When it is
            // null, systems1 below is empty, so its loop never touches the group.
            if (directVoucherDeclatationEntities.Any())
            {
                directlyVoucherDeclatationGroup = new Janus.Windows.Ribbon.RibbonGroup("declatationDocumentToCandidate", "صدور سند حسابداری مستقیم");

                ribbonTabHome.Groups.Add(directlyVoucherDeclatationGroup);
            }



            // Anonymous types compare by value, so Distinct below yields one button per unique
            // pair of SystemDesc and SystemId. A system that appears with two descriptions would
            // get two buttons, each listing the same entities.
            var systems = notdirectlyDeclatationEntities.AsEnumerable()
                .Select(d => new { SystemDesc = (string)d["SystemDesc"], SystemId = (int)d["SystemId"], });

            foreach (var item in systems.Distinct())
            {
                var systemButton = new Janus.Windows.Ribbon.DropDownCommand(item.SystemId.ToString(), item.SystemDesc);
                systemButton.LargeImage = Properties.Resources.systems;
                systemButton.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Large;

                documentsGroup.Commands.Add(systemButton);

                // Each entity under this system becomes a sub-button whose Tag "Opretion" lets
                // ribbonButton_MouseDown start a drag, and a matching OpretionProcess template is
                // stored with that button as its key.
                foreach (var entity in notdirectlyDeclatationEntities.Where(d => (int)d["SystemId"] == item.SystemId).Select(d => new
                {
                    SystemId = (int)d["SystemId"],
                    DllName = (string)d["DllName"],
                    ClassName = (string)d["ClassName"],
                    EntityCaption = (string)d["EntityDesc"],
                    EntityId = (int)d["EntityId"],
                }))
                {
                    var systemsButton = new Janus.Windows.Ribbon.DropDownCommand(entity.EntityId.ToString(), entity.EntityCaption);
                    systemsButton.Tag = "Opretion";
                    systemsButton.Image = Properties.Resources.document;
                    systemsButton.MouseDown += new MouseEventHandler(ribbonButton_MouseDown);

                    systemButton.Commands.Add(systemsButton);

                    OpretionProcess item1 = new OpretionProcess { Button = systemsButton, ClassName = entity.ClassName, DllName = entity.DllName, EntityCaption = entity.EntityCaption, EntityId = entity.EntityId, SystemId = entity.SystemId };
                    // Each template gets its own filtered copy of the voucher types for its
                    // entity. The result is null if the voucher type table could not be loaded.
                    item1.SaveSetting.VocherTypeTable = _vocherType(entity.EntityId);
                    mDragCommonShape.Add(item1);
                }
            }

            // Same building steps as above, for the entities flagged for direct voucher
            // declaration, placed in their own group. These system buttons keep the default size,
            // not Large.
            var systems1 = directVoucherDeclatationEntities.AsEnumerable()
                .Select(d => new { SystemDesc = (string)d["SystemDesc"], SystemId = (int)d["SystemId"], }).Distinct();
            foreach (var item in systems1)
            {
                var systemButton = new Janus.Windows.Ribbon.DropDownCommand(item.SystemId.ToString(), item.SystemDesc);
                systemButton.LargeImage = Properties.Resources.systems;

                directlyVoucherDeclatationGroup.Commands.Add(systemButton);

                foreach (
                    var entity in
                        directVoucherDeclatationEntities.Where(d => (int)d["SystemId"] == item.SystemId)
                            .Select(d => new
                            {
                                SystemId = (int)d["SystemId"],
                                DllName = (string)d["DllName"],
                                ClassName = (string)d["ClassName"],
                                EntityCaption = (string)d["EntityDesc"],
                                EntityId = (int)d["EntityId"],
                            }))
                {
                    var systemsButton = new Janus.Windows.Ribbon.DropDownCommand(entity.EntityId.ToString(),
                        entity.EntityCaption);
                    systemsButton.Tag = "Opretion";
                    systemsButton.Image = Properties.Resources.document;
                    systemsButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ribbonButton_MouseDown);
                    systemButton.Commands.Add(systemsButton);
                    OpretionProcess item1 = new OpretionProcess
                    {
                        Button = systemsButton,
                        ClassName = entity.ClassName,
                        DllName = entity.DllName,
                        EntityCaption = entity.EntityCaption,
                        EntityId = entity.EntityId,
                        SystemId = entity.SystemId
                    };
                    item1.SaveSetting.VocherTypeTable = _vocherType(entity.EntityId);
                    mDragCommonShape.Add(item1);
                }
            }

            Janus.Windows.Ribbon.RibbonGroup ribbonGroup1 = new Janus.Windows.Ribbon.RibbonGroup("Status", "صدور سند حسابداری مستقیم");
            ribbonTabHome.Groups.Add(ribbonGroup1);
            Janus.Windows.Ribbon.DropDownCommand ribbonButton9 = new Janus.Windows.Ribbon.DropDownCommand("Status", "وضعیت ها");
            ribbonButton9.LargeImage = Properties.Resources.document_copies;
            ribbonGroup1.Commands.Add(ribbonButton9);


            _ComVoucherStat = new ComVoucherStat(BaseF2Data.MiddleLayer);
            // Each voucher status becomes a "Controlling" sub-button under the status drop-down,
            // backed by a ControlProcess template that holds only the status id and description.
            DataTable dt2 = _ComVoucherStat.MainShow(BaseF2Data.SessionId);

            var ss = from found in dt2.AsEnumerable()
                     select new
                     {
                         VoucherStatId = found.Field<int>("VoucherStatId"),
                         VoucherStatDesc = found.Field<string>("VoucherStatDesc"),
                     };

            foreach (var item in ss)
            {
                var statusButton = new Janus.Windows.Ribbon.DropDownCommand(item.VoucherStatId.ToString(), item.VoucherStatDesc);
                statusButton.Image = Properties.Resources.document_copies;
                statusButton.Tag = "Controlling";
                statusButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ribbonButton_MouseDown);
                ribbonButton9.Commands.Add(statusButton);

                ControlProcess item1 = new ControlProcess();
                item1.Button = statusButton;
                item1.VoucherStatId = item.VoucherStatId;
                item1.VoucherStatDesc = item.VoucherStatDesc;
                mDragCommonShape.Add(item1);
            }

            RefreshData();
            // CreateOpenItemMenu returns an error object rather than throwing. A non-null result
            // is shown to the user and Load carries on.
            var openItemMenuError = CreateOpenItemMenu();
            if (openItemMenuError != null)
                BaseF2Data.MiddleLayer.MessageCenter.ShowMessageError(openItemMenuError.Message);
            foreach (var objDock in this.Controls.OfType<Janus.Windows.Ribbon.Ribbon>())
            {
                objDock.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Custom;
                objDock.OfficeCustomColor = PanelManagerMain.BackColorAutoHideStrip;
            }

            // Lets pending window messages run, so the ribbon drawn above is painted before the
            // next middle-layer call.
            Application.DoEvents();

            dtSysFlowEntityConstControl = _SysFlowEntityConstControl.MainShow(BaseF2Data.SessionId);
            if (dtSysFlowEntityConstControl == null)
            {
                BaseF2Data.MiddleLayer.MessageCenter.ShowMessageError("بروز مشكل در هنگام اعتبار سند");
                return;
            }
        }



        /// <summary>
        /// Returns the voucher type rows whose EntityId equals ea. With no matches it returns a new
        /// DataTable with no columns, and if the first load fails it returns null after showing a
        /// message. For example, when rows with EntityId 3 and 5 are cached, ea = 3 returns a
        /// one-row copy and ea = 4 returns the empty table.
        /// </summary>
        private DataTable _vocherType(int ea)
        {
            var _ComVoucherType = new ComVoucherType(BaseF2Data.MiddleLayer);
            var dr = new DataTable();

            // The full table is fetched only once. Later calls filter the cached copy, so voucher
            // types changed after that first load are not seen.
            if (mVocherType == null)
            {
                TBaseOperation.TMethodInfo MethodInfo = new TBaseOperation.TMethodInfo(BaseF2Data.MiddleLayer);
                mVocherType = _ComVoucherType.MainShow(BaseF2Data.SessionId);
                if (mVocherType == null)
                {
                    BaseF2Data.MiddleLayer.MessageCenter.ShowMessage("بروز مشكل در دسترسی به اطلاعات برچسب صندوق");
                    return null;
                }
            }

            var sysvoucherType = mVocherType.AsEnumerable().Where(p => (int)p["EntityId"] == ea);
            // CopyToDataTable throws on an empty sequence, so the count check chooses the empty
            // table instead. The query is enumerated twice, once to count and once to copy.
            dr = sysvoucherType.Count() > 0 ? sysvoucherType.CopyToDataTable() : dr;
            return dr;
        }

        /// <summary>
        /// Only the entity and status buttons built in Load carry these tags, so system and group
        /// buttons never start a drag. The data passed is the DropDownCommand itself, which the add
        /// methods use to find the template.
        /// </summary>
        private void ribbonButton_MouseDown(object sender, MouseEventArgs e)
        {
            var item = sender as Janus.Windows.Ribbon.DropDownCommand;
            if ((string)item.Tag == "Opretion" || (string)item.Tag == "Controlling")
                if (item != null) DoDragDrop(item, DragDropEffects.Copy);
        }

        /// <summary>
        /// Builds a status shape from the ControlProcess template registered for the dragged
        /// button. The name is a fixed prefix plus the status id, so two drops of status 4 both end
        /// in "4".
        /// </summary>
        private void AddProcessToTabPage(ChartFlowPage activeChartFlowPage, Janus.Windows.Ribbon.DropDownCommand buttonBarItem,
            Point location)
        {
            var lastItem = mDragCommonShape.Find(ig => ig.Button == buttonBarItem);
            if (lastItem != null)
            {
                // The as-casts assume the template found is a ControlProcess; an OpretionProcess
                // template here makes the cast null and the property reads throw.
                var itemCopy = new ControlProcess
                {
                    Location = location,
                    Name = "خرابی" + (lastItem as ControlProcess).VoucherStatId.ToString(),
                    TabIndex = 0,
                    TitleText = (lastItem as ControlProcess).VoucherStatDesc,
                    VoucherStatDesc = (lastItem as ControlProcess).VoucherStatDesc,
                    VoucherStatId = (lastItem as ControlProcess).VoucherStatId,

                };
                // The menu handler must be attached before the shape is added, so that its context
                // menu commands reach ChartFlowPage_MenuItemClick.
                itemCopy.MenuItemClick += new CommonShape.OnMenuItemClick(ChartFlowPage_MenuItemClick);
                itemCopy.Refresh();
                // The shape goes onto GetSelectedChartFlowPage(), not the activeChartFlowPage
                // parameter.
                GetSelectedChartFlowPage().AddItem(itemCopy);
            }
        }

        private void ChartFlowPage_MenuItemClick(object sender, MenuItemClickEventArgs e)
        {

            // ShowPropWindow casts the sender to OpretionProcess, so a ControlProcess sender reaches
            // CommonShape_ItemDBClick as null.
            if (e.MenuItemKind == MenuItemClickEventArgs.eMenuItemKind.ShowPropWindow) CommonShape_ItemDBClick(sender as OpretionProcess);
            else if (e.MenuItemKind == MenuItemClickEventArgs.eMenuItemKind.Close) (sender as CommonShape).Delete();
            else if (e.MenuItemKind == MenuItemClickEventArgs.eMenuItemKind.OtherControl)
            {
                // A state's controls, for the entities whose operations lead to it.
                var page = (sender as CommonShape).Parent as ChartFlowPage;
                // The entity ids are collected from the operation shapes linked before this state,
                // using the page's relation list, and paired with their titles for
                // frmEntityControl.
                var entityIds = FlowChartTools.GetParentsOperationProcess(sender as CommonShape, page, page._lstRelationInfo)
                    .Select(c => new Types.KeyValue<string, int> { Key = c.TitleText, Value = c.EntityId }).ToList();
                // The cast to ControlProcess supplies the state's VoucherStatId. The using block
                // disposes the dialog once it closes.
                using (var frm = new frmEntityControl(BaseF2Data, entityIds, (sender as ControlProcess).VoucherStatId))
                    frm.ShowDialog();
            }
            else if (e.MenuItemKind == MenuItemClickEventArgs.eMenuItemKind.ControlingProp)
            {
                // Reopens the side panel only if it was closed; an open panel is left as it is.
                if (pnlGroupSide.Closed) pnlGroupSide.Closed = false;
            }
            else if (e.MenuItemKind == MenuItemClickEventArgs.eMenuItemKind.Run)
            {
                // Runs the same handler the ribbon's run command uses, passing cmdactRun as both
                // sender and command.
                CmdactRun_Execute(cmdactRun, new Janus.Windows.Ribbon.CommandEventArgs(cmdactRun));
            }
        }

        /// <summary>
        /// Builds an operation shape from the OpretionProcess template found for the dragged button
        /// and places it at location on the given page. Unlike the status version, this one uses
        /// the activeChartFlowPage parameter.
        /// </summary>
        private void AddOpretionProcessToTabPage(ChartFlowPage activeChartFlowPage, Janus.Windows.Ribbon.DropDownCommand buttonBarItem,
            Point location)
        {
            var lastItem = mDragCommonShape.Find(ig => ig.Button == buttonBarItem);
            if (lastItem != null)
            {
                var itemCopy = new OpretionProcess
                {
                    Location = location,
                    Name = "فعالیت" + (lastItem as OpretionProcess).EntityId.ToString(),
                    TabIndex = 0,
                    TitleText = (lastItem as OpretionProcess).EntityCaption,
                    EntityId = (lastItem as OpretionProcess).EntityId,
                    EntityCaption = (lastItem as OpretionProcess).EntityCaption,
                    DllName = (lastItem as OpretionProcess).DllName,
                    ClassName = (lastItem as OpretionProcess).ClassName,
                    SystemId = (lastItem as OpretionProcess).SystemId,
                };
                itemCopy.Refresh();
                // EntityId is set again after Refresh. The initializer has already set it to the
                // same value.
                itemCopy.EntityId = (lastItem as OpretionProcess).EntityId;
                itemCopy.MenuItemClick += new CommonShape.OnMenuItemClick(ChartFlowPage_MenuItemClick);
                // The copy gets the template's DataTable by reference, so every shape dropped for
                // one entity shares a single voucher type table with its template.
                itemCopy.SaveSetting.VocherTypeTable = (lastItem as OpretionProcess).SaveSetting.VocherTypeTable;
                activeChartFlowPage.AddItem(itemCopy);
            }
        }
        /// <summary>
        /// A ShowMessage result of 0 ends the method with nothing deleted. Any other answer deletes
        /// the selected page's process record by ProcessId and then closes its tab.
        /// </summary>
        private void DeleteFlowChart()
        {
            if (BaseF2Data.MiddleLayer.MessageCenter.ShowMessage("آیا مایلید فرآیند جاری بسته شود؟", "فرآیند جاری بسته شوند و ذخیره تغییرات صورت گیرد", "ذخیره نشوند و بسته شوند") == 0)
                return;
            var ProcessInfo = new ChartFlowPage.ProcessInfoClass();
            ProcessInfo = GetSelectedChartFlowPage().ProcessInfo;
            // Throws if the middle layer reports failure, so the tab is removed only after the
            // record is gone.
            if (!_SysFlowProcess.MainDelete(BaseF2Data.SessionId, ProcessInfo.ProcessId))
                throw new Exception("بروز مشكل در هنگام بستن گردش کار");

            closeProcess();
        }

        /// <summary>
        /// Does nothing when no tab is selected. The page is fetched before its tab is removed,
        /// because the selection moves to another tab once that one is gone.
        /// </summary>
        private void closeProcess()
        {
            if (tabCharts.SelectedTab != null)
            {
                var activeChartFlowPage = GetSelectedChartFlowPage();
                tabCharts.TabPages.Remove(tabCharts.SelectedTab);
                // Only the first DragControl whose parent is the closed page is disposed, and
                // nothing is done if none is found.
                var control =
                    comp.Components.OfType<DragControl>()
                        .Where(
                            ct =>
                                (ct as DragControl).Parent != null &&
                                (ct as DragControl).Parent == activeChartFlowPage)
                        .FirstOrDefault();

                if (control != null)
                    control.Dispose();
            }

        }

        /// <summary>
        /// Refreshing only reloads the data; Load calls it after the ribbon is built.
        /// </summary>
        private void RefreshData()
        {
            LoadData();

        }

        /// <summary>
        /// Returns true when some row of dt equals dr in every column of dt, compared with Equals,
        /// so dr must have all of dt's columns. An empty dt gives false, and a dt with rows but no
        /// columns gives true. For example, dt rows (1,"A") and (2,"B") with dr (2,"B") return true
        /// on the second row.
        /// </summary>
        protected bool IsDataExists(DataTable dt, DataRow dr)
        {
            foreach (DataRow item in dt.Rows)
            {

                bool b = true;
                foreach (DataColumn dc in dt.Columns)
                {
                    // Equals on boxed values is type-sensitive, so an int 2 and a long 2 do not
                    // match, and DBNull equals only DBNull.
                    if (!item[dc.ColumnName].Equals(dr[dc.ColumnName])) { b = false; break; }
                }
                if (b) return true;
            }

            return false;
        }
    }
}
