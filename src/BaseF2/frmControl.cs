/*
 * Lists workflow vouchers on a form derived from frmBase and shows ribbon gallery buttons with
 * per-state voucher counts. InitForm builds the controls and sets ribbon command visibility from
 * the user's category ids and from whether the instance is frmControl_Acc. It also stores a year
 * filter in MethodInfo and, when asked, fills the counts through AddGroupToGallery.
 * SetForThisEntityId retargets the form to an entity and state and reloads via frmVC_Load, as does
 * checking a state radio button. The DataTable properties dispose the table they replace, so only
 * the latest assigned table stays usable.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseOperationClass;
using BaseOperationClass.System;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using DataApp;
using System.Drawing;
using Types;
using BaseOperationClass.Common;
using Janus.Windows.EditControls;
using Janus.Windows.Ribbon;
using Janus.Windows.GridEX.EditControls;
using System.Windows.Forms;
using CustomControls;
using System.Data.Common;
using Reports;
#endregion

namespace BaseF2
{
    public partial class frmControl : frmBase
    {
        #region Properties
        /// <summary>
        /// The setter clears and disposes the previous table before storing the new one, so a
        /// reference to the old table must not be used after a new assignment; assigning null
        /// releases the current table and leaves the property null.
        /// </summary>
        protected DataTable Maindt
        {
            get { return _Maindt; }
            set
            {
                if (_Maindt != null)
                {
                    _Maindt.Clear();
                    _Maindt.Dispose();
                }

                _Maindt = value;
            }
        }

        /// <summary>
        /// Same replace-and-dispose rule as Maindt.
        /// </summary>
        protected DataTable LastInfodt
        {
            get { return _LastInfodt; }
            set
            {
                if (_LastInfodt != null)
                {
                    _LastInfodt.Clear();
                    _LastInfodt.Dispose();
                }

                _LastInfodt = value;
            }
        }

        private DataTable _Maindt;
        private DataTable _LastInfodt;

        /// <summary>
        /// Both styles are created in InitForm: blue has a LemonChiffon background, red a Red one.
        /// </summary>
        protected GridEXFormatStyle _formatstyleBlue;
        protected GridEXFormatStyle _formatstyleRed;

        /// <summary>
        /// Null until the four-argument constructor or SetForThisEntityId supplies an entity and
        /// system.
        /// </summary>
        protected int? _EntityId = null;
        protected int? _SystemId = null;
        protected int _CurrentSystemId = 0;
        protected int _CurrentVoucherStatId = 0;
        protected int _NextVoucherStatId = 0;
        protected int _ThisUserId = 0;
        /// <summary>
        /// Set in InitForm to whether the runtime type is frmControl_Acc; AddGroupToGallery and the
        /// ribbon visibility both branch on it.
        /// </summary>
        protected bool _IsAcc = false;

        protected string _KeyNameFormPrint;
        protected int _KeyValueForPrint = 0;
        protected DataTable _KeyValueAllForPrint = null;

        /// <summary>
        /// Holds the fiscal-year filter built in InitForm; AddGroupToGallery copies its manual
        /// filters rather than passing this instance on.
        /// </summary>
        private TBaseOperation.TMethodInfo MethodInfo;
        private TBaseOperation _ExecTB;
        private SysVoucherControl _Wf;

        /// <summary>
        /// Values are consecutive from 1: New=1, Edit=2, NewEdit=3, Browse=4.
        /// </summary>
        protected enum eDescStat : byte
        {
            New = 1,
            Edit,
            NewEdit,
            Browse
        }

        /// <summary>
        /// Setting Edit while the state is New or NewEdit yields NewEdit, so a new record keeps its
        /// new status after editing; any other value is stored as given. Example: New, then Edit
        /// gives NewEdit, and a second Edit keeps NewEdit; Browse, then Edit gives Edit.
        /// </summary>
        protected eDescStat DescStat
        {
            get { return _DescStat; }
            set
            {

                if (value == frmControl.eDescStat.Edit)
                {
                    if (_DescStat != eDescStat.New && _DescStat != eDescStat.NewEdit)
                        _DescStat = eDescStat.Edit;
                    else
                        _DescStat = eDescStat.NewEdit;

                }
                else
                    _DescStat = value;


            }
        }

        /// <summary>
        /// Constructors write this field directly, which bypasses the Edit mapping in the DescStat
        /// setter.
        /// </summary>
        protected eDescStat _DescStat = eDescStat.New;

        /// <summary>
        /// Like Maindt, but the field is set to null between disposal and assignment.
        /// </summary>
        protected DataTable PrintDt
        {
            get { return _PrintDt; }
            set
            {
                if (_PrintDt != null)
                {
                    _PrintDt.Clear();
                    _PrintDt.Dispose();
                    _PrintDt = null;
                }

                _PrintDt = value;
            }
        }

        protected DataTable _PrintDt = null;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        protected CustomControls.CustomGrid MainGrid;
        private Janus.Windows.UI.Dock.UIPanel uiPanelFilter;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelFilterContainer;
        private Janus.Windows.EditControls.UIRadioButton rbOption1;
        private Janus.Windows.EditControls.UIRadioButton rbOption3;
        private Janus.Windows.EditControls.UIRadioButton rbOption4;
        private Janus.Windows.Ribbon.Ribbon ribbonMain;
        private Janus.Windows.Ribbon.RibbonTab ribbonTabMain;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup1;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup2;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand1;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand2;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand3;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand4;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup4;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand5 = new Janus.Windows.Ribbon.ButtonCommand(); // not on this designer's ribbon
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand6 = new Janus.Windows.Ribbon.ButtonCommand(); // not on this designer's ribbon
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand7;
        private Janus.Windows.Ribbon.ButtonCommand cmdFilter = new Janus.Windows.Ribbon.ButtonCommand(); // not on this designer's ribbon
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup5;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand8 = new Janus.Windows.Ribbon.ButtonCommand(); // not on this designer's ribbon
        private CustomControls.CustomGrid secondaryGrid;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand9;
        #endregion


        #region Constructor

        /// <summary>
        /// Runs InitializeComponent only, not InitForm, so MethodInfo, _Wf, the format styles and
        /// _ThisUserId stay unset; AddGroupToGallery depends on MethodInfo and cannot run on an
        /// instance built this way.
        /// </summary>
        public frmControl()
        {
            InitializeComponent();

            _DescStat = eDescStat.New;

        }

        public frmControl(DataApp.TData AData)
            : base(AData)
        {
            _DescStat = eDescStat.New;

            // true makes InitForm fill the gallery counts at the end of construction.
            InitForm(true);
        }

        protected void AddGroupToGallery(int UserId)
        {

            // This local shadows the MethodInfo field; the loop below copies the field's manual
            // filters into it, so ShowWithGroup gets a separate filter set.
            TBaseOperation.TMethodInfo MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

            foreach (FilterInfo F in this.MethodInfo.Filters.GetManualFilters())
                MethodInfo.Filters.AddManualFilters(F.FilterName, F.Values, F.OperationType);

            this.galReportHeaders.GalleryItems.Clear();
            SysFlowsEntity ObjEntity = new SysFlowsEntity(FData.MiddleLayer);
            DataTable dt;

            // The accounting branch asks only for entity 5000 in state 5 through the longer
            // overload; the other branch asks for all groups.
            if (this._IsAcc)
                dt = ObjEntity.ShowWithGroup(FData.SessionId, MethodInfo, UserId, _ShowVoucherPlaceInfo, new List<int>() { 5000 }, new List<int> { 5 }, 1, false,FData.ExePath_EndedWithSlash);
            else
            dt = ObjEntity.ShowWithGroup(FData.SessionId, MethodInfo, UserId, _ShowVoucherPlaceInfo,FData.ExePath_EndedWithSlash);

            // Each lookup below takes the first row whose EntityId and VoucherStatId match; when
            // no row matches, the button shows its label with an empty count line.
            var SortQuery = dt.AsEnumerable();
            if (this._IsAcc)
            {
                var TempQ = SortQuery.Where(p => p.Field<int>(_UF.col_EntityId) == 5000 && p.Field<int>(_UF.col_VoucherStatId) == 5).FirstOrDefault();
                cmdNoReply.Text = GetStringWithLen(_UF.col_SaveFormForAcc, 20) + Environment.NewLine + (TempQ == null ? "" : TempQ[_UF.col_EntityCount].ToString());
                cmdNoReply.Tag = 5;
            }
            else
            {
                var TempQ = SortQuery.Where(p => p.Field<int>(_UF.col_EntityId) == 1 && p.Field<int>(_UF.col_VoucherStatId) == 1).FirstOrDefault();
                cmdNoReplyIncident.Text = GetStringWithLen(_UF.col_StatNewSend, 20) + Environment.NewLine + (TempQ != null ? TempQ[_UF.col_EntityCount].ToString() : "");
                cmdNoReplyIncident.Tag = 1;

                var O1Count1 = SortQuery.Where(p => p.Field<int>(_UF.col_EntityId) == 1 && p.Field<int>(_UF.col_VoucherStatId) == 2).FirstOrDefault();
                var O1Count2 = SortQuery.Where(p => p.Field<int>(_UF.col_EntityId) == 1 && p.Field<int>(_UF.col_VoucherStatId) == 3).FirstOrDefault();
                // Adds the counts for entity 1 in states 2 and 3. Example: counts 4 and 7 show
                // "11"; if both rows are missing the text shows "0" rather than an empty line.
                cmdDelayCompilation.Text = GetStringWithLen(_UF.col_StatOldSend, 20) + Environment.NewLine + ((O1Count1 != null ? O1Count1[_UF.col_EntityCount].ToInt(0) : 0) + (O1Count2 != null ? O1Count2[_UF.col_EntityCount].ToInt(0) : 0)).ToString();
                cmdDelayCompilation.Tag = 2;

                TempQ = SortQuery.Where(p => p.Field<int>(_UF.col_EntityId) == 2 && p.Field<int>(_UF.col_VoucherStatId) == 4).FirstOrDefault();
                cmdDelayApproval.Text = GetStringWithLen(_UF.col_StatAccepted, 20) + Environment.NewLine + (TempQ != null ? TempQ[_UF.col_EntityCount].ToString() : "");
                cmdDelayApproval.Tag = 3;

                TempQ = SortQuery.Where(p => p.Field<int>(_UF.col_EntityId) == 2 && p.Field<int>(_UF.col_VoucherStatId) == 6).FirstOrDefault();
                cmdConditionalBelowMinimum.Text = GetStringWithLen(_UF.col_StatRejected, 20) + Environment.NewLine + (TempQ != null ? TempQ[_UF.col_EntityCount].ToString() : "");
                cmdConditionalBelowMinimum.Tag = 6;

                TempQ = SortQuery.Where(p => p.Field<int>(_UF.col_EntityId) == 3 && p.Field<int>(_UF.col_VoucherStatId) == 5).FirstOrDefault();
                cmdQuantityQuality.Text = GetStringWithLen(_UF.col_StatMissing, 20) + Environment.NewLine + (TempQ != null ? TempQ[_UF.col_EntityCount].ToString() : "");
                cmdQuantityQuality.Tag = 4;

                // Matches entity 4 in any state and shows the count of the first such row only.
                TempQ = SortQuery.Where(p => p.Field<int>(_UF.col_EntityId) == 4).FirstOrDefault();
                cmdMaxSessionLength.Text = GetStringWithLen(_UF.col_StatRecycleBin, 20) + Environment.NewLine + (TempQ != null ? TempQ[_UF.col_EntityCount].ToString() : "");
                cmdMaxSessionLength.Tag = 70;
            }
        }

        protected string GetStringWithLen(string s, int len)
        {
            return s;
        }

        /// <summary>
        /// This overload skips the gallery fill and hides grpShipping, turning the option checkbox
        /// into an icon-sized box with its text moved to the tooltip.
        /// </summary>
        public frmControl(DataApp.TData AData, int EntityId, int SystemId, int VoucherStatId)
            : base(AData)
        {
            _DescStat = eDescStat.New;

            InitForm(false);
            // Moves the checkbox text into its tooltip and shrinks the box to 20 pixels, placed 2
            // pixels right of btnRefresh.
            chkNewReportList.ToolTipText = chkNewReportList.Text;
            chkNewReportList.Text = "";
            chkNewReportList.Width = 20;
            chkNewReportList.Left = btnRefresh.Left + btnRefresh.Width + 2;

            grpShipping.Visible = false;


            // VoucherStatId goes to _NextVoucherStatId only; unlike SetForThisEntityId, no
            // flow-chart lookup is made, so _CurrentVoucherStatId keeps 0.
            _EntityId = EntityId;
            _SystemId = SystemId;
            _NextVoucherStatId = VoucherStatId;
        }

        public void SetForThisEntityId(int EntityId, int SystemId, int VoucherStatId)
        {
            _EntityId = EntityId;
            _SystemId = SystemId;
            _NextVoucherStatId = VoucherStatId;

            // The handler is detached while checking so the forced check does not trigger a
            // refresh before the entity and states are set; frmVC_Load runs once at the end.
            rdoDetailed.CheckedChanged -= new System.EventHandler(this.rbCurrentStat_CheckedChanged);
            rdoDetailed.Checked = true;
            rdoDetailed.CheckedChanged += new System.EventHandler(this.rbCurrentStat_CheckedChanged);

            // Looks up flow-chart rows for this entity and state and takes VoucherStatId2 from the
            // first row as the current state. Example: if that row holds 3, _CurrentVoucherStatId
            // becomes 3; with no rows the previous value is kept.
            SysFlowChart fc = new SysFlowChart(FData.MiddleLayer);
            TBaseOperation.TMethodInfo fc_MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            fc_MethodInfo.Filters.AddManualFilters(SysFlowChart.FName.EntityId, EntityId.ToString(), FilterInfo.eOperationType.Equal);
            fc_MethodInfo.Filters.AddManualFilters(SysFlowChart.FName.VoucherStatId, VoucherStatId.ToString(), FilterInfo.eOperationType.Equal);
            DataTable fcDtInfo = fc.MainShow(FData.SessionId, fc_MethodInfo);

            if (fcDtInfo != null && fcDtInfo.Rows.Count > 0)
                _CurrentVoucherStatId = fcDtInfo.Rows[0][SysFlowChart.FName.VoucherStatId2].ToInt(0);

            // Runs after all ids are set, so the reload sees the new entity and both state ids.
            frmVC_Load(null);
        }

        protected void InitForm(bool FillGroup)
        {
            // Must come first, because every later line reads or changes controls that it creates.
            InitializeComponent();

            // Each command's visibility follows whether the user's CategoryIds contain the
            // matching category; for the commands listed in the chained assignment below, the
            // result is then replaced.
            cmdFilter.Visible = FData.CategoryIds.Contains(_UF.Cat_Filter);
            cmdNoReplyIncident.Visible = FData.CategoryIds.Contains(_UF.Cat_NewReqOutBox);
            cmdDelayCompilation.Visible = FData.CategoryIds.Contains(_UF.Cat_OldRegister) || FData.CategoryIds.Contains(_UF.Cat_OldSendOutBox);
            cmdConditionalBelowMinimum.Visible = FData.CategoryIds.Contains(_UF.Cat_Rejects);
            cmdQuantityQuality.Visible = FData.CategoryIds.Contains(_UF.Cat_Missing);
            cmdMaxSessionLength.Visible = FData.CategoryIds.Contains(_UF.Cat_Recycle) || FData.CategoryIds.Contains(_UF.Cat_ConfirmVoucher);
            cmdDelayApproval.Visible = FData.CategoryIds.Contains(_UF.Cat_Accepteds);

            buttonCommand8.Visible = false;

            MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Filters by the YearId of the current session; AddGroupToGallery reuses this filter
            // for the counts.
            MethodInfo.Filters.AddManualFilters(SysFlowMaster.FName.YearId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);

            _Wf = new SysVoucherControl(FData.MiddleLayer);

            _formatstyleBlue = new GridEXFormatStyle();
            _formatstyleBlue.BackColor = Color.LemonChiffon;

            _formatstyleRed = new GridEXFormatStyle();
            _formatstyleRed.BackColor = Color.Red;

            BaseOperationClass.Common.User User = new BaseOperationClass.Common.User(FData.MiddleLayer);
            // Wires the sbReview lookup to User data: its fetch method, grid setup, key field and
            // the full-name field used as description.
            sbReview.MethodGetData = User.GetWithFilter;
            sbReview.SetDataGrid = User.SetDataGrid1;
            sbReview.KeyFieldName = User.KeyFieldName;
            sbReview.Desc1FieldName = User.PersonFullName.GridFieldName;

            SessionInformation SInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            _ThisUserId = SInfo.UserId;
            // Found from the runtime type, so only a frmControl_Acc instance sets it true; it must
            // be set before AddGroupToGallery, which branches on it.
            _IsAcc = this is frmControl_Acc;

            cmdNoReply.Visible = _IsAcc;

            // Runs after the category checks, so it replaces them for these commands: all are
            // shown when _IsAcc is false and hidden when it is true.
            buttonCommand5.Visible =
                buttonCommand6.Visible =
                cmdDelayApproval.Visible =
                cmdConditionalBelowMinimum.Visible =
                cmdDelayCompilation.Visible =
                cmdNoReplyIncident.Visible =
                cmdQuantityQuality.Visible =
                cmdMaxSessionLength.Visible = !_IsAcc;


            cmdFilter.Text = _IsAcc ? _UF.col_AdvSearch : _UF.col_AFilter;

            // Called last, because the gallery fill needs MethodInfo, _IsAcc and _ThisUserId to be
            // set.
            if (FillGroup)
                AddGroupToGallery(_ThisUserId);
        }
        #endregion

        private void rbCurrentStat_CheckedChanged(object sender, EventArgs e)
        {
            // Returns early in the designer, where a reload cannot run.
            if (DesignMode)
                return;

            // CheckedChanged fires both for the button being unchecked and the one being checked;
            // reloading only for the checked one avoids a double reload on each switch.
            if ((sender as UIRadioButton).Checked)
                frmVC_Load(null);
        }
    }
}
