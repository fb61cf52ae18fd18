/*
 * Shows the referral tree for one document's workflow and, for the selected referral, its step
 * history. The main constructor stores the workflow id, receiver user id and mode, and creates the
 * three data-layer helpers. On Load, the referrals are fetched and bound to gridWorkFollow, and
 * ArrangeWorkFollowGrid then reshapes that grid into a self-referencing tree. Each current-row
 * change in that grid runs Show_Work_History, which fetches the steps for that one referral into
 * gridWorkHistory. The parameterless constructor creates none of the helpers, and the
 * column-setting refresh handler returns early when mAutoWorkRefer is null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Auto;
using DataApp;
using Types;

namespace AutoF
{
    public partial class frmShowWorkFollow : BaseF2.frmBase
    {
        /// <summary>
        /// گردش کار مورد مراجعه
        /// </summary>
        AutoWorkRefer mAutoWorkRefer;

        /// <summary>
        /// گردش کار سند مورد گردش برای حصور در روال گردش
        /// </summary>
        AutoWorkFollowRefSteps mAutoWorkFollowRefSteps;

        TBaseOperation.TMethodInfo mMethodInfo;

        int Mode;
        int WorkFollowId;
        int RecieverUserId;

        public frmShowWorkFollow()
        {
            InitializeComponent();
        }

        public frmShowWorkFollow(TData AData, int WorkFollowId, string WorkDesc, int RecieverUserId, int Mode)
            : base(AData)
        {
            InitializeComponent();

            mAutoWorkRefer = new AutoWorkRefer(FData.MiddleLayer);
            mAutoWorkFollowRefSteps = new AutoWorkFollowRefSteps(FData.MiddleLayer);
            mMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

            // Widths are set on the field descriptors before any binding, so every later
            // SetDataGrid1 call uses them.
            mAutoWorkRefer.RecieverName.Width = 200;
            mAutoWorkRefer.SenderDesc.Width = 500;
            mAutoWorkFollowRefSteps.VoucherDesc.Width = 600;

            this.WorkFollowId = WorkFollowId;
            this.RecieverUserId = RecieverUserId;
            this.Mode = Mode;
            txtWorkDesc.Text = WorkDesc;
        }

        void frmShowWorkFollow_Load(object sender, EventArgs e)
        {
            string lError = "";

            gridWorkFollow.GetCurrentRow(false);

            // A null result means the referral query failed; the grid is then left unbound and no
            // tree is built.
            if (mAutoWorkRefer.ShowWorkFollow(FData.SessionId, null, Mode, WorkFollowId, RecieverUserId) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عدم موفقیت در دسترسی جدول گردش کار سند", null);
                return;
            }

            mAutoWorkRefer.SetDataGrid1(gridWorkFollow, _arrInfoColumnValue, ref lError);

            ArrangeWorkFollowGrid();
        }

        /// <summary>
        /// Builds the tree view from the already bound data, so it must run after the first
        /// SetDataGrid1 in Load.
        /// </summary>
        private void ArrangeWorkFollowGrid()
        {
            string lError = "";

            gridWorkFollow.gridMain.RetrieveStructure();
            gridWorkFollow.gridMain.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;
            gridWorkFollow.gridMain.HideSelection = Janus.Windows.GridEX.HideSelection.Highlight;

            gridWorkFollow.gridMain.RootTable.HierarchicalMode = Janus.Windows.GridEX.HierarchicalMode.SelfReferencing;

            // A row nests under the row whose receiver user equals its sender user, which shows
            // the chain of forwarding.
            gridWorkFollow.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = mAutoWorkRefer.RecieverUserId.GridFieldName;
            gridWorkFollow.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = mAutoWorkRefer.SenderUserId.GridFieldName;
            gridWorkFollow.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = gridWorkFollow.gridMain.Tables[0].Columns[mAutoWorkRefer.RecieverName.GridFieldName];
            gridWorkFollow.gridMain.RootTable.Columns[mAutoWorkRefer.RecieverName.GridFieldName].ShowRowSelector = false;
            gridWorkFollow.gridMain.Indent = 15;

            // Every column is hidden first, so only the four fields named next end up visible
            // after the rebind.
            foreach (Janus.Windows.GridEX.GridEXColumn item in gridWorkFollow.gridMain.RootTable.Columns)
                item.Visible = false;

            mAutoWorkRefer.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo> {
                mAutoWorkRefer.RecieverName,
                mAutoWorkRefer.FollowDate,
                mAutoWorkRefer.WorkStatDesc,
                mAutoWorkRefer.VisitDate
            });

            mAutoWorkRefer.SetDataGrid1(gridWorkFollow, _arrInfoColumnValue, ref lError);

            // The expand column is assigned again after the rebind and before ExpandRecords, so
            // the tree opens on the receiver name column as it stands after SetDataGrid1.
            gridWorkFollow.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = gridWorkFollow.gridMain.Tables[0].Columns[mAutoWorkRefer.RecieverName.GridFieldName];
            gridWorkFollow.gridMain.SelectOnExpand = true;
            gridWorkFollow.gridMain.ExpandRecords();
        }

        /// <summary>
        /// Receives null when the grid has no current row; nothing is loaded in that case.
        /// </summary>
        private void Show_Work_History(DataRow Row)
        {
            if (Row == null)
                return;

            string error = "";
            // Clearing first keeps the filter from the previous row from stacking up. For example,
            // a row with WorkReferId 12 fetches only steps whose WorkReferId equals 12.
            mMethodInfo.Filters.ClearManualFilter();
            mMethodInfo.Filters.AddManualFilters("WorkReferId", Row[mAutoWorkRefer.WorkReferId.GridFieldName], FilterInfo.eOperationType.Equal);

            if (mAutoWorkFollowRefSteps.MainShow(FData.SessionId, mMethodInfo) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عدم موفقیت در دریافت اطلاعات تاریخچه گردش کار سند", null);
                return;
            }

            mAutoWorkFollowRefSteps.SetDataGrid1(
                gridWorkHistory
                , _arrInfoColumnValue
                , ref error);
        }

        void GridView11OnSelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Refresh)
            {
                if (mAutoWorkRefer == null)
                    return;

                string lError = "";
                // A refresh rebinds with no column values, and any binding error is shown to the
                // user.
                if (mAutoWorkRefer.SetDataGrid1(gridWorkFollow, null, ref lError) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(lError);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(gridWorkFollow);
            }
        }
    }
}
