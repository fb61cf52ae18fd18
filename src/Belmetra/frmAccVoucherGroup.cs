/*
 * Edits the voucher groups of one description on one side. Each group pairs an account, up to four
 * detail levels with their types, and a list of member groups. The constructor stores the scope,
 * then InitForm builds the business objects, binds the search boxes and hooks LoadMainData, which
 * filters the grid by that scope. When the grid row changes, the detail boxes are turned on or off
 * and setSelected loads the row's stored members into the shared _ActiveSGGroupMember table.
 * Insert and update stamp the scope onto the record and send that table with it. The Showing
 * handlers rebind each detail box to the chosen account just before it opens.
 */
using BaseF2;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using CustomControls;
using CustomControls.Common;
using DataApp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Types;

namespace Belmetra
{
    /// <summary>
    /// Form that edits the voucher groups of one voucher description on one side, debit or credit.
    /// Every load, insert and update is scoped by the description id and the IsBed flag passed to
    /// the constructor.
    /// </summary>
    public class frmAccVoucherGroup : frmBasicSimple
    {
        /// <summary>
        /// Business object that loads, inserts and updates the group rows. InitForm also makes it
        /// the base form's FOperationClass, so the base's operations and this form's overrides act
        /// on one instance.
        /// </summary>
        private ComAccVoucherGroup _ComAccVoucherGroup;
        /// <summary>
        /// Read only by setSelected, to fetch the stored members of a group.
        /// </summary>
        private ComAccVoucherGroupInfo _ComAccVoucherGroupInfo;
        /// <summary>
        /// Feeds the member search box and supplies the column name that sbSGGroupMember_Selected
        /// reads ids from.
        /// </summary>
        private ComSGGroup _ComSGGroup;
        /// <summary>
        /// Feeds the account box, whose KeyValue every detail lookup passes on as the account id.
        /// </summary>
        private AccAccount _AccAccount;
        /// <summary>
        /// One detail object per level. textBoxControl_Showing pairs _AccTafsili3 to _AccTafsili6
        /// with levels 0 to 3.
        /// </summary>
        private AccTafsili _AccTafsili3;
        private AccTafsili _AccTafsili4;
        private AccTafsili _AccTafsili5;
        private AccTafsili _AccTafsili6;
        /// <summary>
        /// Type counterparts, paired with the type boxes in the same order by
        /// textBoxControl_Showing1.
        /// </summary>
        private AccTafsiliType _AccTafsiliType3;
        private AccTafsiliType _AccTafsiliType4;
        private AccTafsiliType _AccTafsiliType5;
        private AccTafsiliType _AccTafsiliType6;

        /// <summary>
        /// Stays 0 unless the three-argument constructor is used. The grid filter and the saved
        /// rows then use 0 as the description id.
        /// </summary>
        private int _AccVoucherDescId;
        /// <summary>
        /// Side flag. True selects the debit caption in the constructor. It is added as a load
        /// filter and written onto every inserted or updated row.
        /// </summary>
        private bool _IsBed;
        /// <summary>
        /// The ids table that FData.SelectedIds handed out; insert and update send it as the group's
        /// member list.
        /// </summary>
        private System.Data.DataTable _ActiveSGGroupMember;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Multi-select box for the group members. Its Selected handler rebuilds the member table,
        /// and setSelected writes stored ids back into its KeyValue.
        /// </summary>
        private CustomControls.SearchBox sbSGGroupMember;
        /// <summary>
        /// Single-select account box. Its key is read by every detail Showing handler, and its
        /// Selected event turns the detail levels on or off.
        /// </summary>
        private CustomControls.SearchBox sbReferAccAccount;
        /// <summary>
        /// Detail-type boxes, one per level, rebound by textBoxControl_Showing1 before they open.
        /// </summary>
        private CustomControls.SearchBox sbSeventhTypeCenterReference;
        private CustomControls.SearchBox sbSixthTypeCenterReference;
        private CustomControls.SearchBox sbFifthTypeCenterReference;
        private CustomControls.SearchBox sbTafsiliTypeCenterReference;
        /// <summary>
        /// Detail value boxes, one per level, rebound by textBoxControl_Showing before they open.
        /// </summary>
        private CustomControls.SearchBox sbSeventhCenterReference;
        private CustomControls.SearchBox sbSixthCenterReference;
        private CustomControls.SearchBox sbFifthCenterReference;
        private CustomControls.SearchBox sbTafsiliCenterReference;
        /// <summary>
        /// Leaves the id at 0 and the side false, so loads and saves use description id 0 and the
        /// side where IsBed is false. No caption suffix is added.
        /// </summary>
        public frmAccVoucherGroup()
        {
            InitializeComponent();
            InitForm();
        }
        /// <summary>
        /// Passes the data context to the base, but the scope still stays at 0 and false.
        /// </summary>
        public frmAccVoucherGroup(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitForm();
        }
        /// <summary>
        /// The id and the side must be set before InitForm. The filters and the save methods read
        /// these fields whenever they run.
        /// </summary>
        public frmAccVoucherGroup(DataApp.TData AData, int AccVoucherDescId, bool IsBed)
            : base(AData)
        {
            InitializeComponent();
            _AccVoucherDescId = AccVoucherDescId;
            _IsBed = IsBed;
            InitForm();
            // Appends a side-specific caption to the title: one caption for the debit side (IsBed
            // true) and another for the credit side.
            Text += _IsBed ? "_" + DB.Caption[42150] : "_" + DB.Caption[42126];
        }
        /// <summary>
        /// Creates the business objects before any binding, because every binding below reads field
        /// and key names from them.
        /// </summary>
        public void InitForm()
        {
            _ComAccVoucherGroup = new ComAccVoucherGroup(FData.MiddleLayer);
            _ComAccVoucherGroupInfo = new ComAccVoucherGroupInfo(FData.MiddleLayer);
            // Hands the group object to the base form, so the AddRealation calls below and the
            // base's own operations go through it.
            FOperationClass = _ComAccVoucherGroup;
            _ComSGGroup = new ComSGGroup(FData.MiddleLayer);
            _AccAccount = new AccAccount(FData.MiddleLayer);
            // Every later change to the member selection goes through this table.
            _ActiveSGGroupMember = FData.SelectedIds;

            // The SearchText argument is not passed on. Each opening asks MoeenShow for the
            // account list without a text filter.
            sbReferAccAccount.MethodGetData = delegate(string SearchText) { return _AccAccount.MoeenShow(FData.SessionId, null, _SerachBoxPlaceInfo); };
            sbReferAccAccount.SetDataGrid = _AccAccount.SetDataGrid1;
            sbReferAccAccount.KeyFieldName = _AccAccount.KeyFieldName;
            sbReferAccAccount.Desc1FieldName = _AccAccount.AccountFullCode.GridFieldName;
            sbReferAccAccount.Desc2FieldName = _AccAccount.AccountDesc.GridFieldName;

            // Binds the member box to the group list, with the group code and description as
            // display columns.
            sbSGGroupMember.MethodGetData = delegate(string SearchText) { return _ComSGGroup.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            sbSGGroupMember.SetDataGrid = _ComSGGroup.SetDataGrid1;
            sbSGGroupMember.KeyFieldName = _ComSGGroup.KeyFieldName;
            sbSGGroupMember.Desc1FieldName = _ComSGGroup.SGGroupCode.GridFieldName;
            sbSGGroupMember.Desc2FieldName = _ComSGGroup.SGGroupDesc.GridFieldName;

            // Repeats the setup above for the same box. The only change is Desc1FieldName, which
            // now shows the group description instead of the code, so this block's values are the
            // ones in effect.
            sbSGGroupMember.MethodGetData = delegate(string SearchText) { return _ComSGGroup.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo); };
            sbSGGroupMember.SetDataGrid = _ComSGGroup.SetDataGrid1;
            sbSGGroupMember.KeyFieldName = _ComSGGroup.KeyFieldName;
            sbSGGroupMember.Desc1FieldName = _ComSGGroup.SGGroupDesc.GridFieldName;

            // Separate instances per level, so each detail box gets its own data source object.
            _AccTafsili3 = new AccTafsili(FData.MiddleLayer);
            _AccTafsili4 = new AccTafsili(FData.MiddleLayer);
            _AccTafsili5 = new AccTafsili(FData.MiddleLayer);
            _AccTafsili6 = new AccTafsili(FData.MiddleLayer);
            _AccTafsiliType3 = new AccTafsiliType(FData.MiddleLayer);
            _AccTafsiliType4 = new AccTafsiliType(FData.MiddleLayer);
            _AccTafsiliType5 = new AccTafsiliType(FData.MiddleLayer);
            _AccTafsiliType6 = new AccTafsiliType(FData.MiddleLayer);

            // Maps business-object fields to search boxes and columns. Every detail level has an
            // id, a code, a description and a type pair, and each level is bound to its own box.
            FOperationClass.AddRealation(_ComAccVoucherGroup.SGGroupDesc, sbSGGroupMember, "SGGroupDesc");
            // Three account fields share the account box, each under its own column name.
            FOperationClass.AddRealation(_ComAccVoucherGroup.AccountId, sbReferAccAccount, "AccountId");
            FOperationClass.AddRealation(_ComAccVoucherGroup.AccountFullCode, sbReferAccAccount, "AccountFullCode");
            FOperationClass.AddRealation(_ComAccVoucherGroup.AccountDesc, sbReferAccAccount, "AccountDesc");
            // Detail level 0 is the Tafsili set. Levels 1 to 3 are Fifth, Sixth and Seventh,
            // matching the indexes the Showing handlers pass.
            FOperationClass.AddRealation(_ComAccVoucherGroup.TafsiliId, sbTafsiliCenterReference, "TafsiliId");
            FOperationClass.AddRealation(_ComAccVoucherGroup.TafsiliCode, sbTafsiliCenterReference, "TafsiliCode");
            FOperationClass.AddRealation(_ComAccVoucherGroup.TafsiliDesc, sbTafsiliCenterReference, "TafsiliDesc");
            FOperationClass.AddRealation(_ComAccVoucherGroup.TafsiliTypeId, sbTafsiliTypeCenterReference, "TafsiliTypeId");
            FOperationClass.AddRealation(_ComAccVoucherGroup.TafsiliTypeDesc, sbTafsiliTypeCenterReference, "TafsiliTypeDesc");
            FOperationClass.AddRealation(_ComAccVoucherGroup.FifthId, sbFifthCenterReference, "FifthId");
            FOperationClass.AddRealation(_ComAccVoucherGroup.FifthCode, sbFifthCenterReference, "FifthCode");
            FOperationClass.AddRealation(_ComAccVoucherGroup.FifthDesc, sbFifthCenterReference, "FifthDesc");
            FOperationClass.AddRealation(_ComAccVoucherGroup.FifthTypeId, sbFifthTypeCenterReference, "FifthTypeId");
            FOperationClass.AddRealation(_ComAccVoucherGroup.FifthTypeDesc, sbFifthTypeCenterReference, "FifthTypeDesc");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SixthId, sbSixthCenterReference, "SixthId");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SixthCode, sbSixthCenterReference, "SixthCode");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SixthDesc, sbSixthCenterReference, "SixthDesc");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SixthTypeId, sbSixthTypeCenterReference, "SixthTypeId");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SixthTypeDesc, sbSixthTypeCenterReference, "SixthTypeDesc");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SeventhId, sbSeventhCenterReference, "SeventhId");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SeventhCode, sbSeventhCenterReference, "SeventhCode");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SeventhDesc, sbSeventhCenterReference, "SeventhDesc");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SeventhTypeId, sbSeventhTypeCenterReference, "SeventhTypeId");
            FOperationClass.AddRealation(_ComAccVoucherGroup.SeventhTypeDesc, sbSeventhTypeCenterReference, "SeventhTypeDesc");


            // The base form calls LoadMainData whenever it opens the main dataset.
            FOnOpenMainSp += new TOnOpenMainSp(LoadMainData);
        }
        /// <summary>
        /// Loads only the groups for this description and side. Without both manual filters, the
        /// grid would show groups from other descriptions or from the other side.
        /// </summary>
        private DataTable LoadMainData()
        {
            // A new method info is built on every load, so the two filters never pile up across
            // reloads.
            BaseOperationClass.TBaseOperation.TMethodInfo AMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            AMethodInfo.Filters.AddManualFilters("AccVoucherDescId", _AccVoucherDescId);
            AMethodInfo.Filters.AddManualFilters("IsBed", _IsBed);
            // The result is left in MainTable, which is returned to the base as the grid's data.
            _ComAccVoucherGroup.MainShowForCurrentData(FData.SessionId, AMethodInfo, _ShowBaseInfoPlaceInfo);
            return _ComAccVoucherGroup.MainTable;
        }
        /// <summary>
        /// Stamps the description id and side onto the record before inserting, so new rows always
        /// belong to the scope this form was opened for. The current member table is saved along
        /// with the record.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            // For example, a form opened with id 12 and IsBed true writes 12 and true here,
            // whatever the record held before.
            _ComAccVoucherGroup.AccVoucherDescId.Value = _AccVoucherDescId;
            _ComAccVoucherGroup.IsBed.Value = _IsBed;
            // Returns MainInsertNew's int result to the base unchanged.
            return _ComAccVoucherGroup.MainInsertNew(FData.SessionId, _ActiveSGGroupMember);
        }
        /// <summary>
        /// Overwrites the scope just as DoInsert does, so an edited row keeps the description and
        /// side this form was opened for.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            _ComAccVoucherGroup.AccVoucherDescId.Value = _AccVoucherDescId;
            _ComAccVoucherGroup.IsBed.Value = _IsBed;
            // Update sends the member table the same way insert does.
            bool res = _ComAccVoucherGroup.MainUpdateNew(FData.SessionId, _ActiveSGGroupMember);
            // On failure no reload happens, and the member table keeps the selection that was
            // sent.
            if (res)
            {
                // After a successful update, reloads the members from storage. The in-memory table
                // and the search box then show what was actually saved.
                setSelected(_ComAccVoucherGroup.AccVoucherGroupId.Value.ToInt());
            }
            // The base receives MainUpdateNew's result whether or not members were reloaded.
            return res;
        }
        /// <summary>
        /// Points a detail search box at the detail accounts allowed for one level of the given
        /// account. LevelIndex runs from 0 to 3 for the first to fourth detail level. UseMoeenId is
        /// accepted but not read here.
        /// </summary>
        private void EditTafsili(CustomControls.SearchBox SearchBox_Input, AccTafsili AccTafsili_In, int LevelIndex, bool UseMoeenId, int _MoeenId)
        {

            // The delegate captures _MoeenId at setup time. That is why setup is redone on every
            // Showing event, so the list follows the account currently chosen.
            SearchBox_Input.MethodGetData = delegate (string SearchText) { return AccTafsili_In.ShowMoeenTafsili(FData.SessionId, _MoeenId, LevelIndex, null, _SerachBoxPlaceInfo); };
            // Grid layout and key field are reset on every call too, so the box always matches the
            // object passed for its level.
            SearchBox_Input.SetDataGrid = AccTafsili_In.SetDataGrid1;
            SearchBox_Input.KeyFieldName = AccTafsili_In.KeyFieldName;
            SearchBox_Input.Desc1FieldName = AccTafsili_In.TafsiliCode.GridFieldName;
            SearchBox_Input.Desc2FieldName = AccTafsili_In.TafsiliDesc.GridFieldName;
        }
        /// <summary>
        /// Same as EditTafsili, but for the detail-type boxes. Both description columns point to
        /// the type description.
        /// </summary>
        private void EditTafsiliType(CustomControls.SearchBox SearchBox_Input, AccTafsiliType AccTafsiliType_In, int LevelIndex, bool UseMoeenId, int _MoeenId)
        {

            // Same account and level lookup as EditTafsili, but it lists detail types through
            // ShowForCurrentMoeenLevel.
            SearchBox_Input.MethodGetData = delegate (string SearchText) { return AccTafsiliType_In.ShowForCurrentMoeenLevel(FData.SessionId, _MoeenId, LevelIndex, null, _SerachBoxPlaceInfo); };
            SearchBox_Input.SetDataGrid = AccTafsiliType_In.SetDataGrid1;
            SearchBox_Input.KeyFieldName = AccTafsiliType_In.KeyFieldName;
            SearchBox_Input.Desc1FieldName = AccTafsiliType_In.TafsiliTypeDesc.GridFieldName;
            SearchBox_Input.Desc2FieldName = AccTafsiliType_In.TafsiliTypeDesc.GridFieldName;
        }
        /// <summary>
        /// Runs before a detail box opens its list. It rebinds that box to the currently selected
        /// account and to its own level (0 to 3).
        /// </summary>
        private void textBoxControl_Showing(object sender)
        {
            // The as-cast gives null for a sender that is not a SearchBox. Null matches none of
            // the four boxes, so nothing is rebound.
            if ((sender as CustomControls.SearchBox) == sbTafsiliCenterReference)
            {
                // Convert.ToInt32 turns a null KeyValue into 0. A box opened before any account is
                // chosen therefore asks for account 0.
                EditTafsili(sender as CustomControls.SearchBox, _AccTafsili3, 0, true, Convert.ToInt32(sbReferAccAccount.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == sbFifthCenterReference)
            {
                // Fifth box: level 1, with its own _AccTafsili4 object.
                EditTafsili(sender as CustomControls.SearchBox, _AccTafsili4, 1, true, Convert.ToInt32(sbReferAccAccount.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == sbSixthCenterReference)
            {
                // Sixth box: level 2.
                EditTafsili(sender as CustomControls.SearchBox, _AccTafsili5, 2, true, Convert.ToInt32(sbReferAccAccount.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == sbSeventhCenterReference)
            {
                // Seventh box: level 3, the last detail level.
                EditTafsili(sender as CustomControls.SearchBox, _AccTafsili6, 3, true, Convert.ToInt32(sbReferAccAccount.KeyValue));
            }
        }
        /// <summary>
        /// Turns each detail level's pair of boxes (value and type) on or off from the Has* flags
        /// of the given row. A null row leaves the enabled state unchanged.
        /// </summary>
        public void EnableDisableCenters(DataRow dr)
        {
            if (dr == null) return;

            // The chained assignment gives both boxes of a level one flag. For example, HasTafsili
            // true and HasFifth false enable the first pair and disable the fifth pair.
            sbTafsiliCenterReference.Enabled = sbTafsiliTypeCenterReference.Enabled = Convert.ToBoolean(dr[_ComAccVoucherGroup.HasTafsili.GridFieldName]);
            sbFifthCenterReference.Enabled = sbFifthTypeCenterReference.Enabled = Convert.ToBoolean(dr[_ComAccVoucherGroup.HasFifth.GridFieldName]);
            sbSixthCenterReference.Enabled = sbSixthTypeCenterReference.Enabled = Convert.ToBoolean(dr[_ComAccVoucherGroup.HasSixth.GridFieldName]);
            sbSeventhCenterReference.Enabled = sbSeventhTypeCenterReference.Enabled = Convert.ToBoolean(dr[_ComAccVoucherGroup.HasSeventh.GridFieldName]);
        }
        /// <summary>
        /// Wired to the account box's Selected event, so picking an account applies that account's
        /// Has* flags to the detail boxes.
        /// </summary>
        private void sbReferAccAccount_Selected(object sender, SearchFormOutputData e)
        {
            // An empty selection leaves the detail boxes as they were.
            if (e.SelectRowCount == 0) return;
            // Only the first selected row is used. The account box is single-select.
            EnableDisableCenters(e.SelectRow.Rows[0]);
        }
        /// <summary>
        /// Wired to MainGrid.CurrentRowChanged, so moving through the grid keeps the detail boxes
        /// and the member list in step with the current row.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow dr)
        {
            // Runs before the null check so the method's own null guard handles a missing row.
            // Member loading needs a real row and an AccVoucherGroupId.
            EnableDisableCenters(dr);
            if (dr == null) return;
            // Converts the row's id column with ToInt and loads that group's members.
            setSelected(Types.CustomExtensions.ToInt(dr["AccVoucherGroupId"]));
        }
        /// <summary>
        /// Replaces the in-memory member list with the stored members of the given group, and
        /// mirrors their ids into the multi-select box. If the lookup returns null, both end up
        /// empty.
        /// </summary>
        private void setSelected(int AccVoucherGroupId)
        {
            // Cleared first, so no members from the previously shown group stay behind.
            _ActiveSGGroupMember.Rows.Clear();
            DataTable dtSelect = _ComAccVoucherGroupInfo.GetAccVoucherGroups(FData.SessionId, AccVoucherGroupId);
            List<int> activeGroup = new List<int>();
            if (dtSelect != null)
                foreach (DataRow dr1 in dtSelect.Rows)
                {
                    DataRow newRow = _ActiveSGGroupMember.NewRow();
                    // Only column 0 of the member table is written, and it holds the group id.
                    newRow[0] = dr1["SGGroupId"];
                    activeGroup.Add(Types.CustomExtensions.ToInt(dr1["SGGroupId"]));
                    _ActiveSGGroupMember.Rows.Add(newRow);
                }
            // For example, stored members 4 and 9 give a KeyValue of {4, 9}. A null lookup gives
            // an empty array.
            sbSGGroupMember.KeyValue = activeGroup.ToArray();
        }
        /// <summary>
        /// The type-box counterpart of textBoxControl_Showing. It uses the same level indexes, 0 to
        /// 3.
        /// </summary>
        private void textBoxControl_Showing1(object sender)
        {
            // Handles Showing for the four type boxes, checked in level order from 0 to 3.
            if ((sender as CustomControls.SearchBox) == sbTafsiliTypeCenterReference)
            {
                // Level 0 type box, using _AccTafsiliType3 and the account key, as its value-box
                // counterpart does.
                EditTafsiliType(sender as CustomControls.SearchBox, _AccTafsiliType3, 0, true, Convert.ToInt32(sbReferAccAccount.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == sbFifthTypeCenterReference)
            {
                EditTafsiliType(sender as CustomControls.SearchBox, _AccTafsiliType4, 1, true, Convert.ToInt32(sbReferAccAccount.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == sbSixthTypeCenterReference)
            {
                EditTafsiliType(sender as CustomControls.SearchBox, _AccTafsiliType5, 2, true, Convert.ToInt32(sbReferAccAccount.KeyValue));
            }
            else if ((sender as CustomControls.SearchBox) == sbSeventhTypeCenterReference)
            {
                EditTafsiliType(sender as CustomControls.SearchBox, _AccTafsiliType6, 3, true, Convert.ToInt32(sbReferAccAccount.KeyValue));
            }
        }
        /// <summary>
        /// Rebuilds the member table from the whole new selection. If nothing is selected, the
        /// previous members are kept rather than cleared.
        /// </summary>
        private void sbSGGroupMember_Selected(object sender, SearchFormOutputData e)
        {
            // Rows are cleared only when at least one group is selected.
            if (e.SelectRowCount > 0)
            {
                _ActiveSGGroupMember.Rows.Clear();
                foreach (DataRow dr1 in e.SelectRow.Rows)
                {
                    DataRow newRow = _ActiveSGGroupMember.NewRow();
                    // Reads ids by the group object's field name. setSelected reads the fixed
                    // "SGGroupId" column instead.
                    newRow[0] = dr1[_ComSGGroup.SGGroupId.GridFieldName];
                    _ActiveSGGroupMember.Rows.Add(newRow);
                }
            }
        }
        /// <summary>
        /// Clears the members before the base switches to new mode. Otherwise a new record would be
        /// inserted with the previous record's groups.
        /// </summary>
        protected override bool SetNewMode(bool IsResetBinding)
        {
            // Clears both the table and the box, so the new record's member list starts empty on
            // screen and in what is saved.
            _ActiveSGGroupMember.Rows.Clear();
            sbSGGroupMember.ClearAllField();
            // Switches mode only after the members are cleared, and returns the base's result.
            return base.SetNewMode(IsResetBinding);
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only during an explicit dispose, then always lets
            // the base dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the ten search boxes on pnlBaseControl. It hooks Selected on the account and
        /// member boxes, Showing on the eight detail boxes and CurrentRowChanged on the grid.
        /// ReOpenDataTable is true only on the detail boxes.
        /// </summary>
        private void InitializeComponent()
        {
            TreeModeOptionClass treeModeOptionClass1 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass2 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass3 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass4 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass5 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass6 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass7 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass8 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass9 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOptionClass10 = new TreeModeOptionClass();
            this.sbReferAccAccount = new CustomControls.SearchBox();
            this.sbSGGroupMember = new CustomControls.SearchBox();
            this.sbSeventhTypeCenterReference = new CustomControls.SearchBox();
            this.sbSixthTypeCenterReference = new CustomControls.SearchBox();
            this.sbFifthTypeCenterReference = new CustomControls.SearchBox();
            this.sbTafsiliTypeCenterReference = new CustomControls.SearchBox();
            this.sbSeventhCenterReference = new CustomControls.SearchBox();
            this.sbSixthCenterReference = new CustomControls.SearchBox();
            this.sbFifthCenterReference = new CustomControls.SearchBox();
            this.sbTafsiliCenterReference = new CustomControls.SearchBox();
            ((ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new Point(1, 2);
            this.PanelContBaseBottom.Size = new Size(522, 205);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.sbSeventhTypeCenterReference);
            this.pnlBaseControl.Controls.Add(this.sbSixthTypeCenterReference);
            this.pnlBaseControl.Controls.Add(this.sbFifthTypeCenterReference);
            this.pnlBaseControl.Controls.Add(this.sbTafsiliTypeCenterReference);
            this.pnlBaseControl.Controls.Add(this.sbSeventhCenterReference);
            this.pnlBaseControl.Controls.Add(this.sbSixthCenterReference);
            this.pnlBaseControl.Controls.Add(this.sbFifthCenterReference);
            this.pnlBaseControl.Controls.Add(this.sbTafsiliCenterReference);
            this.pnlBaseControl.Controls.Add(this.sbSGGroupMember);
            this.pnlBaseControl.Controls.Add(this.sbReferAccAccount);
            this.pnlBaseControl.Size = new Size(522, 205);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferAccAccount, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSGGroupMember, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbTafsiliCenterReference, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbFifthCenterReference, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSixthCenterReference, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSeventhCenterReference, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbTafsiliTypeCenterReference, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbFifthTypeCenterReference, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSixthTypeCenterReference, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSeventhTypeCenterReference, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new Point(0, 194);
            this.pnlBaseBottom.Size = new Size(524, 208);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new Point(457, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new Size(524, 166);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new Size(524, 166);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new Size(524, 134);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new Point(0, 28);
            this.pnlJanusBaseGrid.Size = new Size(524, 166);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new Point(-810, 9);
            this.lblVoucherStatus.Size = new Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new Size(524, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new Point(0, 446);
            this.sbBaseMain.Size = new Size(524, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new Point(8, 198);
            this.progressBaseMain.Size = new Size(22, 10);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 11;
            this.sbRefer.Location = new Point(-1184, 79);
            this.sbRefer.Size = new Size(31, 21);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new Point(-1184, 79);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new Size(524, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new Point(-1012, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new Point(-899, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new Point(-817, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new Point(0, 402);
            this.gbBaseCustomFields.Size = new Size(524, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(this.pnlBaseBottom.Id, Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new Size(524, 208), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlJanusBaseGrid.Id, Janus.Windows.UI.Dock.PanelDockStyle.Fill, new Size(524, 166), true);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlBaseBottom.Id, new Point(195, 476), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(this.pnlJanusBaseGrid.Id, new Point(327, 469), new Size(200, 200), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbReferAccAccount
            // 
            this.sbReferAccAccount.AllowChangeHeight = false;
            this.sbReferAccAccount.AllowOnlineSearch = true;
            this.sbReferAccAccount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbReferAccAccount.BackColor = Color.Transparent;
            this.sbReferAccAccount.ColorScheme = null;
            this.sbReferAccAccount.Desc1FieldName = null;
            this.sbReferAccAccount.Desc1Value = "";
            this.sbReferAccAccount.Desc1With = 75;
            this.sbReferAccAccount.Desc2FieldName = null;
            this.sbReferAccAccount.Desc2Value = "";
            this.sbReferAccAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbReferAccAccount.InfoColumnValue = null;
            this.sbReferAccAccount.KeyFieldName = null;
            this.sbReferAccAccount.KeyValue = null;
            this.sbReferAccAccount.LabelPosition = eLabelPosition.Right;
            this.sbReferAccAccount.LabelVisable = true;
            this.sbReferAccAccount.Location = new Point(68, 34);
            this.sbReferAccAccount.MethodGetData = null;
            this.sbReferAccAccount.MultiSelect = false;
            this.sbReferAccAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbReferAccAccount.Name = "sbReferAccAccount";
            this.sbReferAccAccount.NewRecordClass = null;
            this.sbReferAccAccount.ReadOnly = false;
            this.sbReferAccAccount.ReOpenDataTable = false;
            this.sbReferAccAccount.RightToLeft = RightToLeft.Yes;
            this.sbReferAccAccount.SaveGridInfo = null;
            this.sbReferAccAccount.ShowDesc2 = true;
            this.sbReferAccAccount.ShowOpenFormButton = false;
            this.sbReferAccAccount.Size = new Size(262, 21);
            this.sbReferAccAccount.SpecifySelectedRow = true;
            this.sbReferAccAccount.TabIndex = 31;
            this.sbReferAccAccount.Tag1 = null;
            this.sbReferAccAccount.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbReferAccAccount.TreeModeOption = treeModeOptionClass1;
            this.sbReferAccAccount.VisualStyleManager = null;
            this.sbReferAccAccount.Selected += new CustomControls.SearchBox.OnSelected(this.sbReferAccAccount_Selected);
            // 
            // sbSGGroupMember
            // 
            this.sbSGGroupMember.AllowChangeHeight = false;
            this.sbSGGroupMember.AllowOnlineSearch = true;
            this.sbSGGroupMember.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbSGGroupMember.BackColor = Color.Transparent;
            this.sbSGGroupMember.ColorScheme = null;
            this.sbSGGroupMember.Desc1FieldName = null;
            this.sbSGGroupMember.Desc1Value = "";
            this.sbSGGroupMember.Desc1With = 388;
            this.sbSGGroupMember.Desc2FieldName = null;
            this.sbSGGroupMember.Desc2Value = "";
            this.sbSGGroupMember.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSGGroupMember.InfoColumnValue = null;
            this.sbSGGroupMember.KeyFieldName = null;
            this.sbSGGroupMember.KeyValue = null;
            this.sbSGGroupMember.LabelPosition = eLabelPosition.Right;
            this.sbSGGroupMember.LabelVisable = true;
            this.sbSGGroupMember.Location = new Point(68, 11);
            this.sbSGGroupMember.MethodGetData = null;
            this.sbSGGroupMember.MultiSelect = true;
            this.sbSGGroupMember.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbSGGroupMember.Name = "sbSGGroupMember";
            this.sbSGGroupMember.NewRecordClass = null;
            this.sbSGGroupMember.ReadOnly = false;
            this.sbSGGroupMember.ReOpenDataTable = false;
            this.sbSGGroupMember.RightToLeft = RightToLeft.Yes;
            this.sbSGGroupMember.SaveGridInfo = null;
            this.sbSGGroupMember.ShowDesc2 = false;
            this.sbSGGroupMember.ShowOpenFormButton = false;
            this.sbSGGroupMember.Size = new Size(408, 21);
            this.sbSGGroupMember.SpecifySelectedRow = true;
            this.sbSGGroupMember.TabIndex = 32;
            this.sbSGGroupMember.Tag1 = null;
            this.sbSGGroupMember.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbSGGroupMember.TreeModeOption = treeModeOptionClass2;
            this.sbSGGroupMember.VisualStyleManager = null;
            this.sbSGGroupMember.Selected += new CustomControls.SearchBox.OnSelected(this.sbSGGroupMember_Selected);
            // 
            // sbSeventhTypeCenterReference
            // 
            this.sbSeventhTypeCenterReference.AllowChangeHeight = false;
            this.sbSeventhTypeCenterReference.AllowOnlineSearch = true;
            this.sbSeventhTypeCenterReference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbSeventhTypeCenterReference.BackColor = Color.Transparent;
            this.sbSeventhTypeCenterReference.ColorScheme = null;
            this.sbSeventhTypeCenterReference.Desc1FieldName = null;
            this.sbSeventhTypeCenterReference.Desc1Value = "";
            this.sbSeventhTypeCenterReference.Desc1With = 77;
            this.sbSeventhTypeCenterReference.Desc2FieldName = null;
            this.sbSeventhTypeCenterReference.Desc2Value = "";
            this.sbSeventhTypeCenterReference.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSeventhTypeCenterReference.InfoColumnValue = null;
            this.sbSeventhTypeCenterReference.KeyFieldName = null;
            this.sbSeventhTypeCenterReference.KeyValue = null;
            this.sbSeventhTypeCenterReference.LabelPosition = eLabelPosition.Right;
            this.sbSeventhTypeCenterReference.LabelVisable = true;
            this.sbSeventhTypeCenterReference.Location = new Point(68, 172);
            this.sbSeventhTypeCenterReference.MethodGetData = null;
            this.sbSeventhTypeCenterReference.MultiSelect = false;
            this.sbSeventhTypeCenterReference.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbSeventhTypeCenterReference.Name = "sbSeventhTypeCenterReference";
            this.sbSeventhTypeCenterReference.NewRecordClass = null;
            this.sbSeventhTypeCenterReference.ReadOnly = false;
            this.sbSeventhTypeCenterReference.ReOpenDataTable = true;
            this.sbSeventhTypeCenterReference.RightToLeft = RightToLeft.Yes;
            this.sbSeventhTypeCenterReference.SaveGridInfo = null;
            this.sbSeventhTypeCenterReference.ShowDesc2 = false;
            this.sbSeventhTypeCenterReference.ShowOpenFormButton = false;
            this.sbSeventhTypeCenterReference.Size = new Size(97, 21);
            this.sbSeventhTypeCenterReference.SpecifySelectedRow = true;
            this.sbSeventhTypeCenterReference.TabIndex = 66;
            this.sbSeventhTypeCenterReference.Tag1 = null;
            this.sbSeventhTypeCenterReference.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbSeventhTypeCenterReference.TreeModeOption = treeModeOptionClass3;
            this.sbSeventhTypeCenterReference.VisualStyleManager = null;
            this.sbSeventhTypeCenterReference.Showing += new CustomControls.SearchBox.OnShowing(this.textBoxControl_Showing1);
            // 
            // sbSixthTypeCenterReference
            // 
            this.sbSixthTypeCenterReference.AllowChangeHeight = false;
            this.sbSixthTypeCenterReference.AllowOnlineSearch = true;
            this.sbSixthTypeCenterReference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbSixthTypeCenterReference.BackColor = Color.Transparent;
            this.sbSixthTypeCenterReference.ColorScheme = null;
            this.sbSixthTypeCenterReference.Desc1FieldName = null;
            this.sbSixthTypeCenterReference.Desc1Value = "";
            this.sbSixthTypeCenterReference.Desc1With = 77;
            this.sbSixthTypeCenterReference.Desc2FieldName = null;
            this.sbSixthTypeCenterReference.Desc2Value = "";
            this.sbSixthTypeCenterReference.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSixthTypeCenterReference.InfoColumnValue = null;
            this.sbSixthTypeCenterReference.KeyFieldName = null;
            this.sbSixthTypeCenterReference.KeyValue = null;
            this.sbSixthTypeCenterReference.LabelPosition = eLabelPosition.Right;
            this.sbSixthTypeCenterReference.LabelVisable = true;
            this.sbSixthTypeCenterReference.Location = new Point(234, 172);
            this.sbSixthTypeCenterReference.MethodGetData = null;
            this.sbSixthTypeCenterReference.MultiSelect = false;
            this.sbSixthTypeCenterReference.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbSixthTypeCenterReference.Name = "sbSixthTypeCenterReference";
            this.sbSixthTypeCenterReference.NewRecordClass = null;
            this.sbSixthTypeCenterReference.ReadOnly = false;
            this.sbSixthTypeCenterReference.ReOpenDataTable = true;
            this.sbSixthTypeCenterReference.RightToLeft = RightToLeft.Yes;
            this.sbSixthTypeCenterReference.SaveGridInfo = null;
            this.sbSixthTypeCenterReference.ShowDesc2 = false;
            this.sbSixthTypeCenterReference.ShowOpenFormButton = false;
            this.sbSixthTypeCenterReference.Size = new Size(97, 21);
            this.sbSixthTypeCenterReference.SpecifySelectedRow = true;
            this.sbSixthTypeCenterReference.TabIndex = 65;
            this.sbSixthTypeCenterReference.Tag1 = null;
            this.sbSixthTypeCenterReference.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbSixthTypeCenterReference.TreeModeOption = treeModeOptionClass4;
            this.sbSixthTypeCenterReference.VisualStyleManager = null;
            this.sbSixthTypeCenterReference.Showing += new CustomControls.SearchBox.OnShowing(this.textBoxControl_Showing1);
            // 
            // sbFifthTypeCenterReference
            // 
            this.sbFifthTypeCenterReference.AllowChangeHeight = false;
            this.sbFifthTypeCenterReference.AllowOnlineSearch = true;
            this.sbFifthTypeCenterReference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbFifthTypeCenterReference.BackColor = Color.Transparent;
            this.sbFifthTypeCenterReference.ColorScheme = null;
            this.sbFifthTypeCenterReference.Desc1FieldName = null;
            this.sbFifthTypeCenterReference.Desc1Value = "";
            this.sbFifthTypeCenterReference.Desc1With = 77;
            this.sbFifthTypeCenterReference.Desc2FieldName = null;
            this.sbFifthTypeCenterReference.Desc2Value = "";
            this.sbFifthTypeCenterReference.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbFifthTypeCenterReference.InfoColumnValue = null;
            this.sbFifthTypeCenterReference.KeyFieldName = null;
            this.sbFifthTypeCenterReference.KeyValue = null;
            this.sbFifthTypeCenterReference.LabelPosition = eLabelPosition.Right;
            this.sbFifthTypeCenterReference.LabelVisable = true;
            this.sbFifthTypeCenterReference.Location = new Point(68, 149);
            this.sbFifthTypeCenterReference.MethodGetData = null;
            this.sbFifthTypeCenterReference.MultiSelect = false;
            this.sbFifthTypeCenterReference.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbFifthTypeCenterReference.Name = "sbFifthTypeCenterReference";
            this.sbFifthTypeCenterReference.NewRecordClass = null;
            this.sbFifthTypeCenterReference.ReadOnly = false;
            this.sbFifthTypeCenterReference.ReOpenDataTable = true;
            this.sbFifthTypeCenterReference.RightToLeft = RightToLeft.Yes;
            this.sbFifthTypeCenterReference.SaveGridInfo = null;
            this.sbFifthTypeCenterReference.ShowDesc2 = false;
            this.sbFifthTypeCenterReference.ShowOpenFormButton = false;
            this.sbFifthTypeCenterReference.Size = new Size(97, 21);
            this.sbFifthTypeCenterReference.SpecifySelectedRow = true;
            this.sbFifthTypeCenterReference.TabIndex = 64;
            this.sbFifthTypeCenterReference.Tag1 = null;
            this.sbFifthTypeCenterReference.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbFifthTypeCenterReference.TreeModeOption = treeModeOptionClass5;
            this.sbFifthTypeCenterReference.VisualStyleManager = null;
            this.sbFifthTypeCenterReference.Showing += new CustomControls.SearchBox.OnShowing(this.textBoxControl_Showing1);
            // 
            // sbTafsiliTypeCenterReference
            // 
            this.sbTafsiliTypeCenterReference.AllowChangeHeight = false;
            this.sbTafsiliTypeCenterReference.AllowOnlineSearch = true;
            this.sbTafsiliTypeCenterReference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbTafsiliTypeCenterReference.BackColor = Color.Transparent;
            this.sbTafsiliTypeCenterReference.ColorScheme = null;
            this.sbTafsiliTypeCenterReference.Desc1FieldName = null;
            this.sbTafsiliTypeCenterReference.Desc1Value = "";
            this.sbTafsiliTypeCenterReference.Desc1With = 77;
            this.sbTafsiliTypeCenterReference.Desc2FieldName = null;
            this.sbTafsiliTypeCenterReference.Desc2Value = "";
            this.sbTafsiliTypeCenterReference.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbTafsiliTypeCenterReference.InfoColumnValue = null;
            this.sbTafsiliTypeCenterReference.KeyFieldName = null;
            this.sbTafsiliTypeCenterReference.KeyValue = null;
            this.sbTafsiliTypeCenterReference.LabelPosition = eLabelPosition.Right;
            this.sbTafsiliTypeCenterReference.LabelVisable = true;
            this.sbTafsiliTypeCenterReference.Location = new Point(234, 149);
            this.sbTafsiliTypeCenterReference.MethodGetData = null;
            this.sbTafsiliTypeCenterReference.MultiSelect = false;
            this.sbTafsiliTypeCenterReference.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbTafsiliTypeCenterReference.Name = "sbTafsiliTypeCenterReference";
            this.sbTafsiliTypeCenterReference.NewRecordClass = null;
            this.sbTafsiliTypeCenterReference.ReadOnly = false;
            this.sbTafsiliTypeCenterReference.ReOpenDataTable = true;
            this.sbTafsiliTypeCenterReference.RightToLeft = RightToLeft.Yes;
            this.sbTafsiliTypeCenterReference.SaveGridInfo = null;
            this.sbTafsiliTypeCenterReference.ShowDesc2 = false;
            this.sbTafsiliTypeCenterReference.ShowOpenFormButton = false;
            this.sbTafsiliTypeCenterReference.Size = new Size(97, 21);
            this.sbTafsiliTypeCenterReference.SpecifySelectedRow = true;
            this.sbTafsiliTypeCenterReference.TabIndex = 63;
            this.sbTafsiliTypeCenterReference.Tag1 = null;
            this.sbTafsiliTypeCenterReference.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbTafsiliTypeCenterReference.TreeModeOption = treeModeOptionClass6;
            this.sbTafsiliTypeCenterReference.VisualStyleManager = null;
            this.sbTafsiliTypeCenterReference.Showing += new CustomControls.SearchBox.OnShowing(this.textBoxControl_Showing1);
            // 
            // sbSeventhCenterReference
            // 
            this.sbSeventhCenterReference.AllowChangeHeight = false;
            this.sbSeventhCenterReference.AllowOnlineSearch = true;
            this.sbSeventhCenterReference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbSeventhCenterReference.BackColor = Color.Transparent;
            this.sbSeventhCenterReference.ColorScheme = null;
            this.sbSeventhCenterReference.Desc1FieldName = null;
            this.sbSeventhCenterReference.Desc1Value = "";
            this.sbSeventhCenterReference.Desc1With = 75;
            this.sbSeventhCenterReference.Desc2FieldName = null;
            this.sbSeventhCenterReference.Desc2Value = "";
            this.sbSeventhCenterReference.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSeventhCenterReference.InfoColumnValue = null;
            this.sbSeventhCenterReference.KeyFieldName = null;
            this.sbSeventhCenterReference.KeyValue = null;
            this.sbSeventhCenterReference.LabelPosition = eLabelPosition.Right;
            this.sbSeventhCenterReference.LabelVisable = true;
            this.sbSeventhCenterReference.Location = new Point(68, 126);
            this.sbSeventhCenterReference.MethodGetData = null;
            this.sbSeventhCenterReference.MultiSelect = false;
            this.sbSeventhCenterReference.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbSeventhCenterReference.Name = "sbSeventhCenterReference";
            this.sbSeventhCenterReference.NewRecordClass = null;
            this.sbSeventhCenterReference.ReadOnly = false;
            this.sbSeventhCenterReference.ReOpenDataTable = true;
            this.sbSeventhCenterReference.RightToLeft = RightToLeft.Yes;
            this.sbSeventhCenterReference.SaveGridInfo = null;
            this.sbSeventhCenterReference.ShowDesc2 = true;
            this.sbSeventhCenterReference.ShowOpenFormButton = false;
            this.sbSeventhCenterReference.Size = new Size(262, 21);
            this.sbSeventhCenterReference.SpecifySelectedRow = true;
            this.sbSeventhCenterReference.TabIndex = 62;
            this.sbSeventhCenterReference.Tag1 = null;
            this.sbSeventhCenterReference.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbSeventhCenterReference.TreeModeOption = treeModeOptionClass7;
            this.sbSeventhCenterReference.VisualStyleManager = null;
            this.sbSeventhCenterReference.Showing += new CustomControls.SearchBox.OnShowing(this.textBoxControl_Showing);
            // 
            // sbSixthCenterReference
            // 
            this.sbSixthCenterReference.AllowChangeHeight = false;
            this.sbSixthCenterReference.AllowOnlineSearch = true;
            this.sbSixthCenterReference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbSixthCenterReference.BackColor = Color.Transparent;
            this.sbSixthCenterReference.ColorScheme = null;
            this.sbSixthCenterReference.Desc1FieldName = null;
            this.sbSixthCenterReference.Desc1Value = "";
            this.sbSixthCenterReference.Desc1With = 75;
            this.sbSixthCenterReference.Desc2FieldName = null;
            this.sbSixthCenterReference.Desc2Value = "";
            this.sbSixthCenterReference.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSixthCenterReference.InfoColumnValue = null;
            this.sbSixthCenterReference.KeyFieldName = null;
            this.sbSixthCenterReference.KeyValue = null;
            this.sbSixthCenterReference.LabelPosition = eLabelPosition.Right;
            this.sbSixthCenterReference.LabelVisable = true;
            this.sbSixthCenterReference.Location = new Point(68, 103);
            this.sbSixthCenterReference.MethodGetData = null;
            this.sbSixthCenterReference.MultiSelect = false;
            this.sbSixthCenterReference.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbSixthCenterReference.Name = "sbSixthCenterReference";
            this.sbSixthCenterReference.NewRecordClass = null;
            this.sbSixthCenterReference.ReadOnly = false;
            this.sbSixthCenterReference.ReOpenDataTable = true;
            this.sbSixthCenterReference.RightToLeft = RightToLeft.Yes;
            this.sbSixthCenterReference.SaveGridInfo = null;
            this.sbSixthCenterReference.ShowDesc2 = true;
            this.sbSixthCenterReference.ShowOpenFormButton = false;
            this.sbSixthCenterReference.Size = new Size(262, 21);
            this.sbSixthCenterReference.SpecifySelectedRow = true;
            this.sbSixthCenterReference.TabIndex = 61;
            this.sbSixthCenterReference.Tag1 = null;
            this.sbSixthCenterReference.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbSixthCenterReference.TreeModeOption = treeModeOptionClass8;
            this.sbSixthCenterReference.VisualStyleManager = null;
            this.sbSixthCenterReference.Showing += new CustomControls.SearchBox.OnShowing(this.textBoxControl_Showing);
            // 
            // sbFifthCenterReference
            // 
            this.sbFifthCenterReference.AllowChangeHeight = false;
            this.sbFifthCenterReference.AllowOnlineSearch = true;
            this.sbFifthCenterReference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbFifthCenterReference.BackColor = Color.Transparent;
            this.sbFifthCenterReference.ColorScheme = null;
            this.sbFifthCenterReference.Desc1FieldName = null;
            this.sbFifthCenterReference.Desc1Value = "";
            this.sbFifthCenterReference.Desc1With = 75;
            this.sbFifthCenterReference.Desc2FieldName = null;
            this.sbFifthCenterReference.Desc2Value = "";
            this.sbFifthCenterReference.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbFifthCenterReference.InfoColumnValue = null;
            this.sbFifthCenterReference.KeyFieldName = null;
            this.sbFifthCenterReference.KeyValue = null;
            this.sbFifthCenterReference.LabelPosition = eLabelPosition.Right;
            this.sbFifthCenterReference.LabelVisable = true;
            this.sbFifthCenterReference.Location = new Point(68, 80);
            this.sbFifthCenterReference.MethodGetData = null;
            this.sbFifthCenterReference.MultiSelect = false;
            this.sbFifthCenterReference.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbFifthCenterReference.Name = "sbFifthCenterReference";
            this.sbFifthCenterReference.NewRecordClass = null;
            this.sbFifthCenterReference.ReadOnly = false;
            this.sbFifthCenterReference.ReOpenDataTable = true;
            this.sbFifthCenterReference.RightToLeft = RightToLeft.Yes;
            this.sbFifthCenterReference.SaveGridInfo = null;
            this.sbFifthCenterReference.ShowDesc2 = true;
            this.sbFifthCenterReference.ShowOpenFormButton = false;
            this.sbFifthCenterReference.Size = new Size(262, 21);
            this.sbFifthCenterReference.SpecifySelectedRow = true;
            this.sbFifthCenterReference.TabIndex = 60;
            this.sbFifthCenterReference.Tag1 = null;
            this.sbFifthCenterReference.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbFifthCenterReference.TreeModeOption = treeModeOptionClass9;
            this.sbFifthCenterReference.VisualStyleManager = null;
            this.sbFifthCenterReference.Showing += new CustomControls.SearchBox.OnShowing(this.textBoxControl_Showing);
            // 
            // sbTafsiliCenterReference
            // 
            this.sbTafsiliCenterReference.AllowChangeHeight = false;
            this.sbTafsiliCenterReference.AllowOnlineSearch = true;
            this.sbTafsiliCenterReference.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.sbTafsiliCenterReference.BackColor = Color.Transparent;
            this.sbTafsiliCenterReference.ColorScheme = null;
            this.sbTafsiliCenterReference.Desc1FieldName = null;
            this.sbTafsiliCenterReference.Desc1Value = "";
            this.sbTafsiliCenterReference.Desc1With = 75;
            this.sbTafsiliCenterReference.Desc2FieldName = null;
            this.sbTafsiliCenterReference.Desc2Value = "";
            this.sbTafsiliCenterReference.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbTafsiliCenterReference.InfoColumnValue = null;
            this.sbTafsiliCenterReference.KeyFieldName = null;
            this.sbTafsiliCenterReference.KeyValue = null;
            this.sbTafsiliCenterReference.LabelPosition = eLabelPosition.Right;
            this.sbTafsiliCenterReference.LabelVisable = true;
            this.sbTafsiliCenterReference.Location = new Point(68, 57);
            this.sbTafsiliCenterReference.MethodGetData = null;
            this.sbTafsiliCenterReference.MultiSelect = false;
            this.sbTafsiliCenterReference.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.sbTafsiliCenterReference.Name = "sbTafsiliCenterReference";
            this.sbTafsiliCenterReference.NewRecordClass = null;
            this.sbTafsiliCenterReference.ReadOnly = false;
            this.sbTafsiliCenterReference.ReOpenDataTable = true;
            this.sbTafsiliCenterReference.RightToLeft = RightToLeft.Yes;
            this.sbTafsiliCenterReference.SaveGridInfo = null;
            this.sbTafsiliCenterReference.ShowDesc2 = true;
            this.sbTafsiliCenterReference.ShowOpenFormButton = false;
            this.sbTafsiliCenterReference.Size = new Size(262, 21);
            this.sbTafsiliCenterReference.SpecifySelectedRow = true;
            this.sbTafsiliCenterReference.TabIndex = 59;
            this.sbTafsiliCenterReference.Tag1 = null;
            this.sbTafsiliCenterReference.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbTafsiliCenterReference.TreeModeOption = treeModeOptionClass10;
            this.sbTafsiliCenterReference.VisualStyleManager = null;
            this.sbTafsiliCenterReference.Showing += new CustomControls.SearchBox.OnShowing(this.textBoxControl_Showing);
            // 
            // frmAccVoucherGroup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(524, 469);
            this.Name = "frmAccVoucherGroup";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            ((ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
