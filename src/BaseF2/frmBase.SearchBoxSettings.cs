/*
 * Connects this form's search boxes, multi-select forms, grids and editors to the form's settings
 * services, and saves and restores each user's grid layouts. SearchAndFindControl walks the
 * control tree. On a full refresh it calls ConfigureSearchBox, ConfigureMultiSelForm and
 * GetCustomGridSave, which give each control delegates pointing back into this form, so the
 * control can later call SaveSearchBoxGrid, SaveFormSettings and LoadFormSettings. Layout blobs
 * are cached in two places, the _dtControlMethods table (reloaded by RefreshFormInfo) and the
 * _arrInfoColumnValue array, and both are keyed by control name plus method name. Saving lists the
 * columns in position order, sends them through UserSetting.SaveGrid, and writes the returned
 * bytes back into the cache. Virtual hooks that return null, zero or nothing let derived forms
 * supply custom-field operations, ids and containers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.Common;
using Janus.Windows.GridEX;
using MHMiddle;
using Telerik.WinControls.UI;
using Types;
using BaseOperationClass;
using BaseOperationClass.Common;
using System.Collections.Generic;
using System.Drawing;
namespace BaseF2
{

    public partial class frmBase : RadForm
    {
        #region Events
        /// <summary>
        /// A SearchBox calls this through its MethodSaveGrid delegate. When MustSaveColumn is false
        /// nothing happens and true is returned. Otherwise the serialized layout is written into
        /// the cached table row, and the search box's InfoColumnValue array is rebuilt from that
        /// row. Any exception is reported through the message center and turned into a false
        /// result, while errMsg stays empty.
        /// </summary>
        private bool SaveSearchBoxGrid(out string errMsg, CustomGrid CntrGrid, string ControlName, string MethodName)
        {
            bool bResult = true;
            string strError = string.Empty;
            errMsg = string.Empty;
            try
            {
                if (CntrGrid.MustSaveColumn)
                {
                    string ErrOut = string.Empty;
                    byte[] GridSetup = new byte[0];
                    UserSetting Us = new UserSetting(FData.MiddleLayer);
                    SaveGridInfo SaveGridInfo = new SaveGridInfo();
                    SaveGridInfo.kind = 0;
                    SaveGridInfo.FormName = this.Name;
                    SaveGridInfo.SessionId = FData.SessionId;
                    SaveGridInfo.ControlName = ControlName;
                    SaveGridInfo.MethodName = MethodName;
                    SaveGridInfo.UserId = FData.MiddleLayer.Sessions.GetSessionInfo(FData.SessionId, out ErrOut).UserId;

                    // Columns are ordered by Position so the saved list follows the on-screen
                    // order, not collection order. For example, columns at positions 2, 0 and 1
                    // are saved as 0, 1, 2.
                    var iOrderedEnumerable = from GridEXColumn j in CntrGrid.gridMain.RootTable.Columns orderby j.Position select j;
                    foreach (GridEXColumn col in iOrderedEnumerable)
                    {
                        ColumnSaveInfo colinfo = new ColumnSaveInfo(col.DataMember, col.Caption, col.Visible, col.Width, col.Position);

                        // A sort direction is recorded only when the grid asks for it. Columns
                        // that are unsorted keep whatever default ColumnSaveInfo gives them.
                        if (CntrGrid.MustSaveSort)
                        {
                            if (col.SortOrder == Janus.Windows.GridEX.SortOrder.Ascending)
                                colinfo.SortOrder = ColumnSaveInfo.eSortOrder.Assending;
                            else if (col.SortOrder == Janus.Windows.GridEX.SortOrder.Descending)
                                colinfo.SortOrder = ColumnSaveInfo.eSortOrder.Deassending;
                        }
                        SaveGridInfo.ListOfColumnInfo.Add(colinfo);
                    }
                    // SaveGrid returns the serialized layout through GridSetup. On failure the
                    // error text is shown, but the steps below still run with GridSetup as it then
                    // stands, which starts as an empty array.
                    if (!Us.SaveGrid(SaveGridInfo, ref GridSetup, ref ErrOut))
                    {
                        MessageBox.Show(Consts.Msg_Caption_Error + ErrOut);
                    }
                    // If no cached row exists for this form, control and method, the whole table
                    // is reloaded from storage and searched again. This lets the row created by
                    // the save just made be found.
                    DataRow GridInfoDr = FindControlMethodRow(Name, ControlName, MethodName);
                    if (GridInfoDr == null)
                    {
                        RefreshFormInfo();
                        GridInfoDr = FindControlMethodRow(Name, ControlName, MethodName);
                    }
                    GridInfoDr[GridInfoTable.Clm_GridSetup] = GridSetup;
                    // Marks the in-memory edit as accepted, so the row is not treated as a pending
                    // change of the cached table.
                    GridInfoDr.AcceptChanges();
                    // The search looks through all descendants by name. The first match gets its
                    // layout list rebuilt from the just-updated table.
                    Control[] ct = Controls.Find(ControlName, true);
                    if (ct[0] != null)
                        SetSearchBoxColumnInfo(ct[0] as SearchBox);
                }
            }
            catch (Exception ex)
            {
                bResult = false;
                FData.MiddleLayer.MessageCenter.ShowMessageError(Consts.Msg_Caption_Error, ex);
            }
            return bResult;
        }

        /// <summary>
        /// Target of the FuncSaveFormInfo delegate. It returns null on success. A CustomException
        /// returned by UserSetting is thrown and then caught, so that it and any other exception
        /// reach the caller the same way: as the return value, with non-custom exceptions wrapped
        /// along with their message.
        /// </summary>
        private CustomException SaveFormSettings(SaveFormInfo saveFormInfo, string ControlName, string MethodName)
        {

            CustomException ce = null;
            try
            {
                UserSetting Us = new UserSetting(FData.MiddleLayer);
                // The session info is looked up twice, once for the user id and once for the place
                // id, which is cast to int.
                ce = Us.SaveFormInfo(saveFormInfo, FData.SessionId, Name, ControlName, MethodName, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, (int)FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId);
                if (ce != null)
                    throw ce;

            }
            catch (Exception ex)
            {
                if (ex is CustomException)
                    ce = ex as CustomException;
                else
                    ce = new CustomException(ex.Message, ex);
            }

            return ce;
        }

        /// <summary>
        /// Target of the FuncLoadFormInfo delegate. UserSetting fills saveFormInfo by ref for the
        /// current form, control, method, user and place. It returns null unless an exception is
        /// raised, and exceptions are wrapped the same way as in SaveFormSettings.
        /// </summary>
        private CustomException LoadFormSettings(string ControlName, string MethodName, SaveFormInfo saveFormInfo)
        {
            CustomException ce = null;
            try
            {
                UserSetting Us = new UserSetting(FData.MiddleLayer);
                Us.LoadFormInfo(Name, FData.SessionId, ControlName, MethodName, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, (int)FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId, ref saveFormInfo);
            }
            catch (Exception ex)
            {
                if (ex is CustomException)
                    ce = ex as CustomException;
                else
                    ce = new CustomException(ex.Message, ex);
            }

            return ce;
        }
        #endregion


        #region SearchBox
        /// <summary>
        /// Hook for derived forms; the base form has no main search box and returns null.
        /// </summary>
        protected virtual object GetMainSearchBoxForCustomAct()
        {
            return null;
        }
        /// <summary>
        /// Gives a SearchBox everything it calls back into: delegates for grid saving, use-id get
        /// and set, and form settings; handlers for date conversion, adding records and refreshing;
        /// and, when enabled, access rights. Rows of cusact whose column name equals the box's Name
        /// become a CustomFieldAct list stored in Tag1. Any exception yields false with its message
        /// in msg.
        /// </summary>
        protected bool ConfigureSearchBox(SearchBox sb, EnumerableRowCollection<DataRow> cusact, out string msg)
        {
            bool bResult = true;
            msg = string.Empty;

            try
            {
                sb.MethodSaveGrid = new SearchBox.OnMethodSaveGrid(SaveSearchBoxGrid);
                sb.MethodGetUseId = new SearchBox.OnMethodGetUseId(GetUseId);
                sb.MethodSetUseId = new SearchBox.OnMethodSetUseId(SetUseId);
                sb.FuncSaveFormInfo = new Func<SaveFormInfo, string, string, CustomException>(SaveFormSettings);
                sb.FuncLoadFormInfo = new Func<string, string, SaveFormInfo, CustomException>(LoadFormSettings);
                // These use +=, so configuring the same box again adds each handler a second time,
                // and each event would then call it twice.
                sb.MiladiToShamsi += MiladyToShamsi;
                sb.ShamsiToMiladi += ShamsiToMiladi;
                sb.AddingNewRecord += new SearchBox.OnAddingNewRecord(MethodAddingNewRecord);
                sb.BeforeRunMethodGetData += new SearchBox.OnBeforeRunMethodGetData(MethodSearchBoxRefresh);
                // The access-rights event is wired only when the system setting turns on access
                // checks for search boxes.
                if (FData.SysSetting.CommonSystem.IsSearchBoxAccessEnable)
                    sb.GetAccessInfo += new SearchBox.OnGetAccessInfo(MethodGetAccessRight);

                if (cusact != null)
                {
                    var dra = from dr in cusact
                              where (dr.Field<string>(CustomF2FormActionTable.Clm_ColumnName) == sb.Name)
                              select dr;

                    if (dra != null)
                        if (dra.Count() > 0)
                        {
                            List<CustomFieldAct> list = new List<CustomFieldAct>();
                            // Nullable flag and order columns are read as object and converted
                            // with defaults (false, false, 0), so DBNull cells do not throw. The
                            // last argument is true only when the row's detail table id equals
                            // GetCustomFieldsDetailTableId, which is 0 in the base form.
                            foreach (DataRow dr in dra)
                                list.Add(new CustomFieldAct(dr.Field<string>(CustomF2FormActionTable.Clm_ColumnCaption),
                                    dr.Field<string>(CustomF2FormActionTable.Clm_NameActClass),
                                    dr.Field<int>(CustomF2FormActionTable.Clm_IdActMethod),
                                    dr.Field<object>(CustomF2FormActionTable.Clm_IsCalcForMainGrid).ToBoolDBNULL(false),
                                    dr.Field<object>(CustomF2FormActionTable.Clm_IsCalcForOtherGrid).ToBoolDBNULL(false),
                                    dr.Field<object>(CustomF2FormActionTable.Clm_CustomAction_Order).ToInt(0),
                                    dr.Field<int>(CustomF2FormActionTable.Clm_IdTableDetail) == GetCustomFieldsDetailTableId()));

                            sb.Tag1 = list;
                            // The handler reads Tag1 when the event fires, so it uses whatever
                            // list Tag1 holds then. The key value is converted to int, with 0 as
                            // the fallback.
                            if (_TrackChangeSearchBoxVal)
                                sb.KeyValueChanged += (s, e) => GetCustomFieldsDetialAct(sb.Tag1 as List<CustomFieldAct>, sb.KeyValue.ToInt(0));
                        }
                }

                #region SaveGridInfo        
                // FSaveGridInfo is a single form-level field replaced on every call. After several
                // boxes are configured it refers to the last one, while each box keeps its own
                // reference through sb.SaveGridInfo.
                FSaveGridInfo = new SaveGridInfo();
                FSaveGridInfo.ControlName = sb.Name;
                FSaveGridInfo.FormName = this.Name;
                FSaveGridInfo.kind = 0;
                FSaveGridInfo.SessionId = FData.SessionId;
                FSaveGridInfo.UserId = FData.MiddleLayer.Sessions.GetSessionInfo(FData.SessionId, out msg).UserId;
                // A non-empty message from the session lookup aborts configuration through the
                // catch below, so the method returns false with that message.
                if (msg != string.Empty)
                    throw new Exception(msg);
                sb.SaveGridInfo = FSaveGridInfo;
                #endregion
                
                // Runs last so the box receives the cached layout of every method already stored
                // for its name.
                SetSearchBoxColumnInfo(sb);
            }
            catch (Exception ex)
            {
                bResult = false;
                msg = ex.Message;
            }

            return bResult;

        }

        #endregion SearchBox

        #region MultiSelectForm

        /// <summary>
        /// Gives a MultiSelForm its style manager, form-settings delegates and form name, plus
        /// handlers for common info, confirmation, header id, package fields and class-method data.
        /// _CommonInfoSelect is created on first use and then shared by every multi-select form on
        /// this form.
        /// </summary>
        protected bool ConfigureMultiSelForm(MultiSelForm sb, out string msg)
        {
            bool bResult = true;
            msg = string.Empty;

            try
            {
                sb.VisualStyleManager = FData.StyleManager;
                sb.FuncSaveFormInfo = new Func<SaveFormInfo, string, string, CustomException>(SaveFormSettings);
                sb.FuncLoadFormInfo = new Func<string, string, SaveFormInfo, CustomException>(LoadFormSettings);
                sb.FormName = this.Name;
                if (_CommonInfoSelect == null)
                    _CommonInfoSelect = new CommonInfo(FData.MiddleLayer);
                sb.GetCommonInfoDt += GetCommonInfoData;

                sb.CommonSetDataGrid = new SearchBox.OnSetDataGrid(_CommonInfoSelect.SetDataGrid1);
                sb.GetConfirm += AskYesNo;
                sb.GetHeaderId += GetCurrentKeyValue;
                sb.GetDataDt += GetPackageFields;
                sb.GetClassMethodOP += CreateCustomFieldOperation;
                sb.GetClassMetohdDt += GetClassMethodTable;
                // A handler that does nothing is subscribed to this event.
                sb.ClassMetohsSetDataGrid += (dt) => { };
                sb.GetFormData += GetCustomFieldsForDetail;
            }
            catch (Exception ex)
            {
                bResult = false;
                msg = ex.Message;
            }

            return bResult;

        }

        #endregion MultiSelectForm

        #region CustomFields 

        /// <summary>
        /// Hook for derived forms that provide a custom-field operation; the base returns null.
        /// </summary>
        protected virtual BaseOperationClass.TBaseOperation GetCustomFieldsOperation()
        {
            return null;
        }

        protected virtual void GetCustomFieldsEvent()
        {

        }

        /// <summary>
        /// Hook for derived forms; the flag tells whether the request comes from a search box. The
        /// base returns null.
        /// </summary>
        protected virtual TableLayoutPanel GetCustomFieldsParent(bool IsFromSearchBox)
        {
            return null;
        }
        protected virtual Control GetCustomFieldsHolder()
        {
            return null;
        }
        /// <summary>
        /// Builds one InfoColumnValue per cached row whose control name matches SB.Name, carrying
        /// the method name and layout bytes. The result replaces SB.InfoColumnValue entirely, and
        /// when no row matches it is an empty array.
        /// </summary>
        private void SetSearchBoxColumnInfo(SearchBox SB)
        {
            DataRow[] drs = (from dr in _dtControlMethods.AsEnumerable()
                             where dr.Field<string>(GridInfoTable.Clm_ControlName) == SB.Name
                             select dr).ToArray();
            InfoColumnValue[] infos = new InfoColumnValue[drs.Count()];
            for (int i = 0; i < drs.Count(); i++)
            {
                infos[i] = new InfoColumnValue();
                infos[i].GridMainName = SB.Name;
                infos[i].MethodName = Convert.ToString(drs[i][GridInfoTable.Clm_MethodName]);
                infos[i].ms = (byte[])(drs[i][GridInfoTable.Clm_GridSetup]);
            }
            SB.InfoColumnValue = infos;
        }

        #region Custom Fields
        /// <summary>
        /// The default is the form id from FFormInfo. The detail-table hooks below default to 0,
        /// and the detail-action hook does nothing.
        /// </summary>
        protected virtual int GetCustomFieldsFormId()
        {
            return FFormInfo.FormId;
        }
        protected virtual int GetCustomFieldsTableId()
        {
            return 0;
        }
        protected virtual int GetCustomFieldsDetailTableId()
        {
            return 0;
        }
        protected virtual void GetCustomFieldsDetialAct(List<CustomFieldAct> c1, int val)
        {
        }
        #endregion

        #region Set Controls
        /// <summary>
        /// Walks every descendant of items breadth-first; items itself is not processed. With
        /// ControlTypeRefresh.All, controls get delegates, events and cached layouts. Any other
        /// value only reapplies fonts, owner handle, panel style and the grid access flags. The
        /// first failure stops the walk and returns false, with errMsg set to a fixed prefix
        /// followed by the exception message.
        /// </summary>
        public bool SearchAndFindControl(Control items, out string errMsg, ControlTypeRefresh ct)
        {
            string strException = string.Empty;
            errMsg = string.Empty;

            bool bResult = true;
            try
            {
                List<Control> clist = new List<Control>();
                clist.Add(items);
                bool hasTheme;
                if (FData.StyleManager != null)
                    hasTheme = FData.StyleManager.ColorSchemes[FData.StyleManager.DefaultColorScheme].UseThemes;
                else
                    hasTheme = true;
                int FormId = GetCustomFieldsFormId();
                SessionInformation si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                // An index loop is used because clist grows while it is being walked: containers
                // found at one level are appended and visited later. Each control has one parent,
                // so each is visited once.
                for (int i = 0; i < clist.Count; i++)
                {
                    foreach (Control item in clist[i].Controls)
                    {
                        if (item.HasChildren)
                            clist.Add(item);

                        if (item is Janus.Windows.UI.Dock.UIPanel)
                        {
                            (item as Janus.Windows.UI.Dock.UIPanel).InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Default;
                        }
                        if (item is IOwnerForm)
                        {
                            (item as IOwnerForm).OwnerHandle = Handle;
                        }
                        if (item is SearchBox)
                        {
                            if (ct == ControlTypeRefresh.All)
                                if (!ConfigureSearchBox(item as SearchBox, null, out strException) )
                                    throw new Exception(strException);
                            (item as SearchBox).GridFont = FData.GridFont;
                        }

                        if (item is CustomGrid)
                        {
                            if (ct == ControlTypeRefresh.All)
                            {
                                // Appends this grid's cached layouts to _arrInfoColumnValue and
                                // subscribes the form's print handler. Only a full refresh does
                                // this.
                                GetCustomGridSave(item as CustomGrid);
                                (item as CustomGrid).PrintBottonClick += new EventHandler(GridPrintBottonClick);
                            }
                            (item as CustomGrid).gridMain.Font = FData.GridFont;
                            (item as CustomGrid).janusSuperTip = BasejanusSuperTip;
                            (item as CustomGrid).UserAccess.Report = si.UserCanReport;
                            (item as CustomGrid).UserAccess.Export = si.UserCanExport;
                            (item as CustomGrid).UserAccess.TotalRow = si.UserCanSeeSum;
                        }

                        if (ct == ControlTypeRefresh.All)
                            if (item is IMaskEdit)
                            {
                                if (item is CustomMaskEdit)
                                    (item as CustomMaskEdit).VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
                                (item as IMaskEdit).GetDate = new Func<string>(GetDate);
                                (item as IMaskEdit).GetTime = new Func<string>(GetTime);
                                (item as IMaskEdit).FuncMiladyToShamsi = new Func<string, string>(MiladyToShamsi);
                                (item as IMaskEdit).FuncShamsiToMiladi = new Func<string, string>(ShamsiToMiladi);
                            }

                        if (ct == ControlTypeRefresh.All)
                            if (item is VisualFilter)
                            {
                                if (!InitVF(item as VisualFilter, out strException))
                                    throw new Exception(strException);
                            }

                        if (item is StringGridEX)
                        {
                            if (ct == ControlTypeRefresh.All)
                            {
                                (item as StringGridEX).GetDate = new Func<string>(GetDate);
                                (item as StringGridEX).GetTime = new Func<string>(GetTime);
                            }
                            // The grid font is applied to string grids only when its height is at
                            // most 20 pixels.
                            if (FData.GridFont.Height <= 20)
                                ((item as StringGridEX).stringGrid as GridEX).RowFormatStyle.Font = FData.GridFont;

                        }

                        if (ct == ControlTypeRefresh.All)
                            if (item is CustomCheckedComboBox)
                                (item as CustomCheckedComboBox).Font = new Font("Tahoma", 8);

                        if (ct == ControlTypeRefresh.All)
                            if (item is CustomEdit)
                            {
                                // The same shared settings object gets fixed tooltip text and is
                                // passed for every CustomEdit.
                                _superTipSettings1.Text = "F3 ارجاع به حالت شمسی";
                                BasejanusSuperTip.SetSuperTip(item, _superTipSettings1);
                                item.Font = new Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
                            }

                        // A full refresh gives multi-select forms date and time sources, then
                        // configures them. A configuration failure is rethrown so the walk stops.
                        if (item is MultiSelForm)
                        {
                            if (ct == ControlTypeRefresh.All)
                            {
                                (item as MultiSelForm).GetDate = new Func<string>(GetDate);
                                (item as MultiSelForm).GetTime = new Func<string>(GetTime);
                                if (!ConfigureMultiSelForm(item as MultiSelForm, out strException))
                                    throw new Exception(strException);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = "خطا در از سرگیری کنترل ها"+ ex.Message;
                bResult = false;
            }
            return bResult;
        }
        #endregion Set Controls

        /// <summary>
        /// Appends one entry per cached row for this grid without checking for existing entries.
        /// Calling it twice for the same grid therefore leaves duplicates, and the lookup in
        /// FindGridAndSaveColumn updates only the first of them.
        /// </summary>
        private void GetCustomGridSave(CustomGrid cntr)
        {
            if (_dtControlMethods.Rows.Count > 0)
            {
                var DRU = from DataRow dr in _dtControlMethods.AsEnumerable()
                          where dr.Field<string>(GridInfoTable.Clm_ControlName) == cntr.Name
                          select dr;
                if (DRU != null)
                {
                    foreach (DataRow dr in DRU)
                    {
                        // Array.Resize allocates a new array one element longer and copies the old
                        // entries, so each row costs a full copy.
                        Array.Resize<InfoColumnValue>(ref _arrInfoColumnValue, _arrInfoColumnValue.Length + 1);
                        _arrInfoColumnValue[_arrInfoColumnValue.Length - 1] = new InfoColumnValue();
                        _arrInfoColumnValue[_arrInfoColumnValue.Length - 1].GridMainName = cntr.Name;
                        _arrInfoColumnValue[_arrInfoColumnValue.Length - 1].MethodName = (string)dr[GridInfoTable.Clm_MethodName];
                        _arrInfoColumnValue[_arrInfoColumnValue.Length - 1].ms = (byte[])dr[GridInfoTable.Clm_GridSetup];
                    }
                }
            }
        }
        /// <summary>
        /// Reloads every cached layout row for this form and the current user. On failure the error
        /// is shown and false is returned, and the table has already been cleared.
        /// </summary>
        private bool RefreshFormInfo()
        {
            bool bResult = true;

            UserSetting Us = new UserSetting(FData.MiddleLayer);

            // Clearing first keeps rows from an earlier load out of the reloaded table.
            _dtControlMethods.Clear();
            string ex = string.Empty;
            bool bRes = Us.GetDataTable(FData.SessionId, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, Name, 0, null, null, ref _dtControlMethods, ref ex);

            
            if (!bRes)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(Consts.Msg_Caption_Error, new Exception(ex));
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Same reload pattern as RefreshFormInfo, applied to the class-method table.
        /// </summary>
        private bool RefreshClassMethods()
        {
            _ClassMethodTable.Clear();
            string ex = string.Empty;
            bool bResult = FData.MiddleLayer.GetClassMethod(FData.SessionId, null, ref _ClassMethodTable, ref ex, false);
            if (!bResult)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(Consts.Msg_Caption_Error, new Exception(ex));
                bResult = false;
            }
            return bResult;
        }

        /// <summary>
        /// Same reload pattern, applied to the user filter table.
        /// </summary>
        private bool RefreshUserFilters()
        {
            _UserFilterTable.Clear();
            string ex = string.Empty;
            bool bResult = FData.MiddleLayer.GetUserFilterTable(FData.SessionId, null, ref _UserFilterTable, ref ex, false);
            if (!bResult)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(Consts.Msg_Caption_Error, new Exception(ex));
                bResult = false;
            }
            return bResult;
        }
        /// <summary>
        /// Visits items and then its descendants depth-first by recursion. Every CustomGrid with
        /// MustSaveColumn has its layout saved under its TagSaveColumn as the method name. On
        /// success the matching array entry is updated in place, or a new entry is appended. Unlike
        /// SaveSearchBoxGrid, only _arrInfoColumnValue is updated here, not _dtControlMethods.
        /// </summary>
        public void FindGridAndSaveColumn(Control items)
        {
            if (items is CustomGrid)
            {
                if ((items as CustomGrid).MustSaveColumn)
                {
                    CustomGrid grid = items as CustomGrid;
                    string ErrOut = string.Empty;
                    byte[] GridSetup = new byte[0];
                    UserSetting Us = new UserSetting(FData.MiddleLayer);
                    SaveGridInfo SaveGridInfo = new SaveGridInfo();
                    SaveGridInfo.kind = 0;
                    SaveGridInfo.FormName = this.Name;
                    SaveGridInfo.SessionId = FData.SessionId;
                    SaveGridInfo.ControlName = grid.Name;
                    SaveGridInfo.UserId = FData.MiddleLayer.Sessions.GetSessionInfo(FData.SessionId, out ErrOut).UserId;
                    SaveGridInfo.MethodName = grid.TagSaveColumn;

                    var iOrderedEnumerable = from GridEXColumn a in grid.gridMain.RootTable.Columns orderby a.Position select a;
                    foreach (GridEXColumn col in iOrderedEnumerable)
                    {
                        ColumnSaveInfo colinfo = new ColumnSaveInfo(col.DataMember, col.Caption, col.Visible, col.Width, col.Position);

                        if (grid.MustSaveSort)
                        {
                            if (col.SortOrder == Janus.Windows.GridEX.SortOrder.Ascending)
                                colinfo.SortOrder = ColumnSaveInfo.eSortOrder.Assending;
                            else if (col.SortOrder == Janus.Windows.GridEX.SortOrder.Descending)
                                colinfo.SortOrder = ColumnSaveInfo.eSortOrder.Deassending;
                        }
                        SaveGridInfo.ListOfColumnInfo.Add(colinfo);
                    }

                    if (!Us.SaveGrid(SaveGridInfo, ref GridSetup, ref ErrOut))
                    {
                        MessageBox.Show(Consts.Msg_Caption_Error + ErrOut);
                    }
                    else
                    {
                        // Matches on both grid name and method name and takes the first hit. A
                        // grid saved under a new method name therefore gets a new entry below.
                        InfoColumnValue cv = _arrInfoColumnValue.Where(a => a.GridMainName == grid.Name && a.MethodName == grid.TagSaveColumn).FirstOrDefault();
                        if (cv != null)
                        {
                            cv.ms = GridSetup;
                        }
                        else
                        {
                            Array.Resize<InfoColumnValue>(ref _arrInfoColumnValue, _arrInfoColumnValue.Length + 1);
                            _arrInfoColumnValue[_arrInfoColumnValue.Length - 1] = new InfoColumnValue();
                            _arrInfoColumnValue[_arrInfoColumnValue.Length - 1].GridMainName = grid.Name;
                            _arrInfoColumnValue[_arrInfoColumnValue.Length - 1].MethodName = grid.TagSaveColumn;
                            _arrInfoColumnValue[_arrInfoColumnValue.Length - 1].ms = GridSetup;
                        }
                    }
                }
            }
            // Leaf controls end the recursion; containers pass each child back into this method.
            if (!items.HasChildren)
                return;
            foreach (Control item in items.Controls)
            {
                FindGridAndSaveColumn(item);
            }
        }
        #endregion
    }

}
