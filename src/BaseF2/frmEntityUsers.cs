/*
 * Manages one entity's user permissions on three tabs: per-user CanSee/CanEdit/CanDelete rights,
 * voucher types granted per user, and accounts linked to a pair of users (this tab is hidden
 * unless EntityId is 5000). Each tab is a master grid whose CurrentRowChanged handler reloads the
 * dependent grids from one of the business-object fields, so those fields hold the tables the
 * grids are bound to. Add and remove buttons write through the same objects and then patch the
 * local tables instead of reloading. Red banners come from COUNT queries scoped by EntityId and,
 * when IsPlaceFlowChart is set, by the session's PlaceId; their buttons clear those records after
 * two confirmations.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.System;
using Types;
using DataApp;

namespace BaseF2
{
    public partial class frmEntityUsers : frmBase
    {
        /// <summary>
        /// Source of grdUsers on the first tab; its current row picks the user whose entity rights
        /// are shown.
        /// </summary>
        private User oUser;
        /// <summary>
        /// Source of grdAccessUsers on the account tab, loaded for the session's own user id.
        /// </summary>
        private SysEntityUser oPermissionsPriv;
        private int EntityId;
        /// <summary>
        /// Shared by two grids: OpenEntityUsers loads it into grdEntityUsers and
        /// grdAccessUsers_CurrentRowChanged loads it into grdSecondUsers, so its table reflects
        /// whichever ran last.
        /// </summary>
        private SysEntityUser oEntityPriv;
        /// <summary>
        /// Source of the available-accounts grid; add and remove move rows in and out of its
        /// MainTable directly.
        /// </summary>
        private AccAccount oAccount;
        /// <summary>
        /// Source of grdUserAccounts, and also the parameter holder whose field values drive
        /// MainInsert and MainDelete.
        /// </summary>
        private SysUserAccessExtra oUserAccount;
        /// <summary>
        /// Source of grdVoucherUsers, kept apart from oUser so the two user grids can be reloaded
        /// independently.
        /// </summary>
        private User oPriv;
        /// <summary>
        /// Holds one user's voucher types; both voucher-type grids are DataViews over its single
        /// MainTable.
        /// </summary>
        private SysVoucherTypeUser oSysVoucherTypeUserPriv;
        /// <summary>
        /// Used only as a parameter holder for inserting and deleting voucher-type grants.
        /// </summary>
        private SysVoucherTypeUser oSysVoucherTypeUser;

        /// <summary>
        /// Builds the controls only; it creates no business objects and loads no data, while the
        /// handlers rely on the fields the other constructor sets.
        /// </summary>
        public frmEntityUsers()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates every business object, then fills the grids in dependency order: users, their
        /// entity rights, access users, second users, accounts, and voucher users.
        /// </summary>
        public frmEntityUsers(TData AData, int EntityId) : base(AData)
        {
            InitializeComponent();

            // Any EntityId other than 5000 hides the account tab; grdSecondUsers_CurrentRowChanged
            // also checks for that tab before loading accounts.
            if (EntityId != 5000)
                tabPageAccountAccess.TabVisible = false;

            oEntityPriv = new SysEntityUser(FData.MiddleLayer);
            oPermissionsPriv = new SysEntityUser(FData.MiddleLayer);
            oAccount = new AccAccount(FData.MiddleLayer);
            oUserAccount = new SysUserAccessExtra(FData.MiddleLayer);
            oPriv = new User(FData.MiddleLayer);
            oSysVoucherTypeUserPriv = new SysVoucherTypeUser(FData.MiddleLayer);
            oSysVoucherTypeUser = new SysVoucherTypeUser(FData.MiddleLayer);
            this.EntityId = EntityId;

            oUser = new User(FData.MiddleLayer);
            // Single-cell selection makes each CellMouseDown land on exactly one permission cell,
            // which grdEntityUsers_CellMouseDown toggles.
            grdEntityUsers.gridMain.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;

            string GridErr = "";
            // The session info supplies the user id that scopes grdAccessUsers further down.
            var tInfo = this.FData.MiddleLayer.GetSessionInfo(
                this.FData.SessionId);
            oUser.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
            {
                oUser.PersonFullName
            });
            TBaseOperation.TMethodInfo order = new TBaseOperation.TMethodInfo(FData.MiddleLayer);

            oUser.ShowUserWitoutPortalUser_WithAccess(this.FData.SessionId, order, _SerachBoxPlaceInfo);
            // The handler is detached while the grid is bound so that binding does not trigger
            // reloads, then it is reattached and invoked by hand for the first row.
            grdUsers.CurrentRowChanged -= grdUsers_CurrentRowChanged;
            oUser.SetDataGrid1(grdUsers, null, ref GridErr, null);
            grdUsers.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(grdUsers_CurrentRowChanged);
            grdUsers_CurrentRowChanged(grdUsers.GetCurrentRow(false));
            DataRow dr = grdUsers.GetCurrentRow(false);
            grdUsers_CurrentRowChanged(dr);

            // The access-users list is requested for the logged-in user's id, not for a row picked
            // in any grid.
            oPermissionsPriv.ShowEntityUsers(this.FData.SessionId, tInfo.UserId, null, 0, EntityId, false,
                null);
            oPermissionsPriv.SetDataGrid1(grdAccessUsers, null, ref GridErr, null);

            dr = grdAccessUsers.GetCurrentRow(false);
            // Fills grdSecondUsers for the first access user; a null row leaves it untouched.
            grdAccessUsers_CurrentRowChanged(dr);

            oAccount.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
            {
                oAccount.AccountDesc
            });

            // Loads available accounts for the first access user, or for id 0 when grdAccessUsers
            // is empty.
            oAccount.MainShowForAccess(this.FData.SessionId,
                dr == null ? 0 : Convert.ToInt32(dr[oPermissionsPriv.UserId.GridFieldName]), null, null);
            oAccount.SetDataGrid1(grdAccounts, null, ref GridErr, null);

            oPriv.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
            {
                oPriv.PersonFullName
            });
            oPriv.ShowUserWitoutPortalUser_WithAccess(this.FData.SessionId, order, _SerachBoxPlaceInfo);
            // The voucher-type grids are filled by grdVoucherUsers_CurrentRowChanged, not by this
            // constructor.
            oPriv.SetDataGrid1(grdVoucherUsers, null, ref GridErr, null);

            // Configures the visible voucher-type field before any MainShow call on this object.
            oSysVoucherTypeUserPriv.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
            {
                oSysVoucherTypeUserPriv.VoucherTypeDesc
            });

            // The ellipsis button this handler answers is switched on in
            // grdSecondUsers_CurrentRowChanged.
            grdUserAccounts.gridMain.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(grdUserAccounts_ColumnButtonClick);
            SetLableVisible();
        }
        /// <summary>
        /// Loads grdEntityUsers for the current grdUsers row, using user id 0 when there is no row;
        /// DesignationId is always passed as null.
        /// </summary>
        protected void OpenEntityUsers()
        {
            DataRow dr = grdUsers.GetCurrentRow(false);

            int? UserId = null;
            int? DesignationId = null;

            if (dr == null)
                UserId = 0;

            else UserId = Convert.ToInt32(dr[oUser.UserId.GridFieldName]);

            oEntityPriv.ShowEntityUsers(FData.SessionId, UserId, DesignationId, 0, EntityId, false, null);

            String Err = "";
            oEntityPriv.SetDataGrid1(grdEntityUsers, null, ref Err, null);
        }
        private void grdUsers_CurrentRowChanged(DataRow row)
        {
            OpenEntityUsers();
            // The per-user banner is refreshed after the rights are reloaded, so both follow the
            // same selected user.
            SetUserLableVisible();
        }
        /// <summary>
        /// Shows the entity-disabled banner when SysSettingWithSubsystem has at least one row for
        /// this EntityId; for example, Cnt 2 shows it and Cnt 0 hides it.
        /// </summary>
        protected void SetLableVisible()
        {
            string Err;
            var res = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                @"SELECT COUNT(*) AS Cnt
                  FROM SysSettingWithSubsystem
                  WHERE ExtraRequest_EntityId=" + EntityId.ToString() +
                  (FData.SysSetting.CommonSystem.IsPlaceFlowChart
                  ? " AND SubsystemPlaceId=" + FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId.ToString()
                  : ""),
                out Err);
            // A null result, an empty result or a Cnt of 0 all hide the banner, so a failed query
            // reads as "not disabled".
            pnl_MainEntityIsOff_Info.Visible = res != null && res.Rows.Count > 0 && res.Rows[0]["Cnt"].ToInt(0) > 0;
        }
        /// <summary>
        /// Shows the user-disabled banner when the selected user has an active SysEntityUser row
        /// with IsOff = 1 for this entity; it reads the literal "UserId" column and uses 0 when no
        /// row is selected.
        /// </summary>
        protected void SetUserLableVisible()
        {
            DataRow dr = grdUsers.GetCurrentRow(false);
            int userId = dr == null ? 0 : dr["UserId"].ToInt(0);
            string Err;
            var res = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                @"SELECT COUNT(*) AS Cnt
                  FROM Common.SysEntityUser
                  WHERE EntityId=" + EntityId.ToString() +
                  " AND UserId=" + userId.ToString() +
                  " AND IsActiveRow = 1 AND IsOff = 1" +
                  (FData.SysSetting.CommonSystem.IsPlaceFlowChart
                  ? " AND PlaceId=" + FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId.ToString()
                  : ""),
                out Err);
            pnl_UserEntityIsOff_Info.Visible = res != null && res.Rows.Count > 0 && res.Rows[0]["Cnt"].ToInt(0) > 0;
        }

        /// <summary>
        /// Saves edited rows of grdEntityUsers in one batch for the selected user.
        /// </summary>
        private void grdEntityUsers_SaveBottonClick(object sender, EventArgs e)
        {
            // Commits any pending cell edit into the DataTable so the change scan below sees it.
            grdEntityUsers.gridMain.UpdateData();

            DataTable GridChanges;
            string GridChangesIDs;
            // Assumes the grid is bound through a BindingSource over a DataView; the changed rows
            // and their ids come back as outputs.
            CommonTask.GetChengeOfDataTable(((grdEntityUsers.DataSource as BindingSource).DataSource as DataView).Table, out GridChanges, out GridChangesIDs);

            // Nothing is sent when no row changed.
            if (GridChanges.Rows.Count <= 0) return;
            // The column at index 5 and the full-name column are dropped from the change table
            // before it is sent; the full-name column is found by name, so it is removed after the
            // positional drop.
            GridChanges.Columns.RemoveAt(5);
            GridChanges.Columns.RemoveAt(GridChanges.Columns.IndexOf(oEntityPriv.FullName.GridFieldName));

            DataRow dr = grdUsers.GetCurrentRow(false);
            int? UserId = null;
            int? DesignationId = null;

            UserId = Convert.ToInt32(dr[oUser.UserId.GridFieldName]);
            // On failure only a message is shown; the edited values stay in the grid's table.
            if (!oEntityPriv.InsertUpdate(FData.SessionId, UserId, DesignationId, EntityId, GridChanges))
                FData.MiddleLayer.MessageCenter.ShowMessageError("در ذخیره اطلاعات تغییر یافته خطایی رخ داده است", null);
        }
        /// <summary>
        /// Toggles one of the three permission flags on click and saves it at once, without using
        /// the save button.
        /// </summary>
        private void grdEntityUsers_CellMouseDown(object sender, CustomControls.CellMouseDownEventArgs e)
        {
            if ((e.Cell.Column == grdEntityUsers.gridMain.RootTable.Columns[oEntityPriv.CanSee.GridFieldName])
                || (e.Cell.Column == grdEntityUsers.gridMain.RootTable.Columns[oEntityPriv.CanEdit.GridFieldName])
                || (e.Cell.Column == grdEntityUsers.gridMain.RootTable.Columns[oEntityPriv.CanDelete.GridFieldName]))
            {
                DataRow drow = grdEntityUsers.GetCurrentRow(false);

                if (drow != null)
                {
                    // DBNull counts as false, so the first click on an empty cell sets the flag to
                    // true.
                    bool NewVal = !e.Cell.Value.ToBoolDBNULL(false);
                    e.Cell.Value = NewVal;
                    // Both the cell and the bound DataRow get the new value so that the reads from
                    // drwFiledInfo below already see the toggle.
                    drow[e.Cell.Column.DataMember] = NewVal;

                    int? UserId = null;
                    int? DesignationId = null;
                    UserId = Convert.ToInt32(grdUsers.GetCurrentRow(false)[oUser.UserId.GridFieldName]);
                    int? EntityUserId = null;
                    DataRow drwFiledInfo = grdEntityUsers.GetCurrentRow(false);
                    // The entity row's own UserId column, read through oUser's field name, decides
                    // which branch follows.
                    EntityUserId = Convert.ToInt32(drwFiledInfo[oUser.UserId.GridFieldName]);

                    // When that id is 0, every row in the table with the same FieldInfoId is saved
                    // one by one under its own UserId with the same flags; for example, three rows
                    // sharing FieldInfoId 12 give three InsertUpdate_One calls.
                    if (EntityUserId == 0)
                    {
                        var TmpDt = from tmp in drow.Table.AsEnumerable()
                                    where tmp.Field<object>("FieldInfoId").ToDecimalDBNULL(0) == drow["FieldInfoId"].ToDecimalDBNULL(0)
                                    select tmp;

                        // The clicked flag takes NewVal and the other two keep the values of the
                        // current row, so all matching rows end with identical flags.
                        var CanSee = (e.Cell.Column.Key == "CanSee") ? NewVal : drwFiledInfo["CanSee"].ToBoolDBNULL(false);
                        var CanEdit = (e.Cell.Column.Key == "CanEdit") ? NewVal : drwFiledInfo["CanEdit"].ToBoolDBNULL(false);
                        var CanDelete = (e.Cell.Column.Key == "CanDelete") ? NewVal : drwFiledInfo["CanDelete"].ToBoolDBNULL(false);

                        foreach (DataRow row in TmpDt)
                        {
                            if (!oEntityPriv.InsertUpdate_One(FData.SessionId,
                                UserId,
                                DesignationId,
                                row.Field<int>("UserId"), null,
                                EntityId,
                                CanSee,
                                CanEdit,
                                CanDelete))
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessageError("در ذخیره تغییرات اشکالی پیش آمده لطفا دوباره امتحان کنید.", null);
                                // Only the clicked row is reverted before returning; rows saved
                                // earlier in the loop keep their new values.
                                drow[e.Cell.Column.DataMember] = !NewVal;
                                return;
                            }

                            // Each matching row is updated by column Key only after its save
                            // succeeds.
                            row[e.Cell.Column.Key] = NewVal;
                        }
                    }
                    else
                    {
                        // Saves this single row's three flags as they now stand in the DataRow,
                        // with DBNull read as false.
                        if (!oEntityPriv.InsertUpdate_One(FData.SessionId,
                            UserId,
                            DesignationId,
                            EntityUserId, null,
                            EntityId,
                            new bool? (drwFiledInfo["CanSee"] != DBNull.Value
                              && Convert.ToBoolean(drwFiledInfo["CanSee"])),
                            new bool? (drwFiledInfo["CanEdit"] != DBNull.Value
                                && Convert.ToBoolean(drwFiledInfo["CanEdit"])),
                            new bool? (drwFiledInfo["CanDelete"] != DBNull.Value
                                && Convert.ToBoolean(drwFiledInfo["CanDelete"]))))
                        {

                            FData.MiddleLayer.MessageCenter.ShowMessageError("در ذخیره تغییرات اشکالی پیش آمده لطفا دوباره امتحان کنید.", null);
                            // A failed save flips only the clicked flag back in the data row.
                            drow[e.Cell.Column.DataMember] = !NewVal;
                        }

                    }
                    // Rechecks the entity-level banner after each toggle.
                    SetLableVisible();
                }
            }
        }

        private void tabMain_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            if (e.Page.Name == "")
            {
            }
        }
        /// <summary>
        /// Reloads grdSecondUsers with the chosen access user's entity rows limited to CanSee = 1;
        /// a null row keeps the old list.
        /// </summary>
        private void grdAccessUsers_CurrentRowChanged(DataRow row)
        {
            if (row != null)
            {
                int userId = Convert.ToInt32(row[oUser.UserId.GridFieldName]);
                TBaseOperation.TMethodInfo userWithoutPortalUser = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                userWithoutPortalUser.Filters.AddManualFilters("CanSee", 1, Types.FilterInfo.eOperationType.Equal);

                oEntityPriv.ShowEntityUsers(FData.SessionId, userId, null, 0, EntityId, false, userWithoutPortalUser);
                string GridErr = "";

                oEntityPriv.SetDataGrid1(grdSecondUsers, null, ref GridErr, null);
            }
        }
        /// <summary>
        /// Grants the selected accounts to the pair formed by the current access user and second
        /// user; both rows must exist or nothing happens.
        /// </summary>
        private void btnAddAccount_Click(object sender, EventArgs e)
        {
            var userRow = grdAccessUsers.GetCurrentGridRow();
            var secUserRow = grdSecondUsers.GetCurrentGridRow();
            if (userRow == null || secUserRow == null) return;

            var dataRow = grdAccounts.GetSelectedDataRow();
            // Without a multi-selection the current row is used, unless it is the filter row,
            // which has no real data.
            if (dataRow.Count == 0)
            {
                var currentRow = grdAccounts.GetCurrentRow(false);
                if (currentRow != null && currentRow != grdAccounts.gridMain.FilterRow.DataRow)
                    dataRow.Add(currentRow);
            }

            // UserId and SecUserId are set once; only AccountId changes per loop, so every insert
            // targets the same pair.
            oUserAccount.UserId.Value = userRow.Cells[oPermissionsPriv.UserId.GridFieldName].Value;
            oUserAccount.SecUserId.Value = secUserRow.Cells[oEntityPriv.UserId.GridFieldName].Value;

            foreach (DataRow row in dataRow)
            {
                oUserAccount.AccountId.Value = row[oAccount.AccountID.GridFieldName];
                // A successful insert removes the account from the available table;
                // grdUserAccounts shows it only after the next grdSecondUsers row change.
                if (oUserAccount.MainInsert(FData.SessionId) > 0)
                    oAccount.MainTable.Rows.Remove(
                        row);
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در هنگام ذخیره سازی", null);
            }
        }
        /// <summary>
        /// Rebuilds both account grids for the pair of users, but only while the account tab is
        /// selected, so row changes on other tabs are ignored.
        /// </summary>
        private void grdSecondUsers_CurrentRowChanged(DataRow row)
        {
            if (row == null) return;

            if (tabMain.SelectedTab == tabPageAccountAccess)
            {
                String Err = "";
                var accessUserRow = grdAccessUsers.GetCurrentGridRow();
                TBaseOperation.TMethodInfo order = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // The filters pair the access user's id with this row's id, matching how
                // btnAddAccount_Click stores them.
                order.Filters.AddManualFilters("UserId", accessUserRow == null ? 0 : accessUserRow.Cells[oEntityPriv.UserId.GridFieldName].Value, Types.FilterInfo.eOperationType.Equal);
                order.Filters.AddManualFilters("SecUserId", row == null ? 0 : row[oEntityPriv.UserId.GridFieldName], Types.FilterInfo.eOperationType.Equal);
                if (oUserAccount.MainShow(FData.SessionId, order, _ShowBaseInfoPlaceInfo) != null)
                    oUserAccount.SetDataGrid1(grdUserAccounts, null, ref Err, null);
                else FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در هنگام خواندن اطلاعات", null);

                // Collects the account ids already granted to this pair.
                List<object> colIds = oUserAccount.MainTable.AsEnumerable().Select(
                            delegate (DataRow accessRow)
                            {
                                return accessRow.Field<object>("AccountId");
                            }).ToList<object>();
                order = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // NotIn removes granted accounts from the available list; if accounts 7 and 9 are
                // granted, every account except 7 and 9 is listed.
                order.Filters.AddManualFilters("AccountId", colIds, Types.FilterInfo.eOperationType.NotIn);
                oAccount.MainShowForAccess(FData.SessionId, row == null ? 0 :
                    Convert.ToInt32(row[oPermissionsPriv.UserId.GridFieldName]), null, order);


                oAccount.SetDataGrid1(grdAccounts, null, ref Err, null);

                // Finds the account-description column by a case-insensitive name match and gives
                // it an always-visible ellipsis button, which raises
                // grdUserAccounts_ColumnButtonClick.
                Janus.Windows.GridEX.GridEXColumn gridEXColumn = ((System.Collections.IEnumerable)
                           grdUserAccounts.gridMain.RootTable.Columns).OfType<Janus.Windows.GridEX.GridEXColumn>().
                        Where(IsAccountDescColumn).FirstOrDefault();

                if (gridEXColumn != null)
                {
                    gridEXColumn.ButtonDisplayMode = Janus.Windows.GridEX.CellButtonDisplayMode.Always;
                    gridEXColumn.ButtonStyle = Janus.Windows.GridEX.ButtonStyle.EllipsisButton;
                }
            }
        }
        /// <summary>
        /// Revokes the selected granted accounts and adds each one back to the available table on
        /// success.
        /// </summary>
        private void btnRemoveAccount_Click(object sender, EventArgs e)
        {
            var selectedRows = grdUserAccounts.GetSelectedDataRow();
            if (selectedRows.Count == 0)
            {
                var currentRow = grdUserAccounts.GetCurrentRow(false);
                if (currentRow != null && currentRow != grdUserAccounts.gridMain.FilterRow.DataRow)
                    selectedRows.Add(currentRow);
            }

            foreach (DataRow item in selectedRows)
            {
                // The new available row is built before the delete but only added when MainDelete
                // succeeds.
                var row = oAccount.MainTable.NewRow();


                object AccountId = item[oUserAccount.AccountId.GridFieldName];
                string AccountDesc = item[oUserAccount.AccountDesc.GridFieldName].ToString();
                oUserAccount.UserAccessExtraId.Value = item[oUserAccount.UserAccessExtraId.GridFieldName];
                // MainDelete is keyed by the looped row's UserAccessExtraId; that row also supplies
                // the id and description for the re-added available row.
                if (oUserAccount.MainDelete(FData.SessionId))
                {
                    row[oAccount.AccountID.GridFieldName] = AccountId;
                    row[oAccount.AccountDesc.GridFieldName] = AccountDesc;
                    oAccount.MainTable.Rows.Add(row);
                }
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در هنگام ذخیره سازی", null);
            }
        }

        /// <summary>
        /// Compares lower-cased names so a column matches whatever the casing of its DataMember.
        /// </summary>
        private bool IsAccountDescColumn(Janus.Windows.GridEX.GridEXColumn gridEX)
        {
            return gridEX.DataMember.ToLower() == oUserAccount.AccountDesc.GridFieldName.ToLower();
        }

        /// <summary>
        /// Grants the selected available voucher types to the current grdVoucherUsers user, with
        /// GroupId cleared so the grant is per user.
        /// </summary>
        private void btnAddVoucherType_Click(object sender, EventArgs e)
        {
            DataRow dr;
            List<DataRow> selectedRows = grdVoucherTypesAvailable.GetSelectedDataRow();
            if (selectedRows.Count == 0)
            {
                dr = grdVoucherTypesAvailable.GetCurrentRow(false);
                if (dr != null && dr != grdVoucherTypesAvailable.gridMain.FilterRow.DataRow)
                    selectedRows.Add(dr);
            }
            oSysVoucherTypeUser.UserId.Value = grdVoucherUsers.GetCurrentGridRow().Cells[oPriv.UserId.GridFieldName].Value;
            oSysVoucherTypeUser.GroupId.Value = null;
            int result;
            foreach (DataRow row in selectedRows)
            {
                oSysVoucherTypeUser.VoucherTypeId.Value = row[oSysVoucherTypeUserPriv.VoucherTypeId.GridFieldName];
                // MainInsert returns a positive value on success; anything else shows an error and
                // the loop goes on to the next row.
                result = oSysVoucherTypeUser.MainInsert(FData.SessionId);
                if (result > 0)
                {
                    dr = grdVoucherTypesAvailable.GetCurrentRow(false);
                    if (dr != null) dr["CanSee"] = true;
                }
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در هنگام ذخیره سازی", null);
            }
            // Reloads both voucher-type grids from the server so the lists show the stored grants.
            grdVoucherUsers_CurrentRowChanged(grdVoucherUsers.GetCurrentRow(false));
        }
        /// <summary>
        /// Revokes the selected assigned voucher types one at a time, keyed by each row's
        /// sysVoucherTypeUser value.
        /// </summary>
        private void btnRemoveVoucherType_Click(object sender, EventArgs e)
        {
            DataRow dr;
            List<DataRow> selectedRows = grdVoucherTypesAssigned.GetSelectedDataRow();
            if (selectedRows.Count == 0)
            {
                dr = grdVoucherTypesAssigned.GetCurrentRow(false);
                if (dr != null && dr != grdVoucherTypesAssigned.gridMain.FilterRow.DataRow)
                    selectedRows.Add(dr);
            }
            foreach (DataRow row in selectedRows)
            {
                oSysVoucherTypeUser.sysVoucherTypeUser.Value = row[oSysVoucherTypeUser.sysVoucherTypeUser.GridFieldName];
                if (oSysVoucherTypeUser.MainDelete(FData.SessionId))
                {
                    dr = row;
                    // After a successful delete, the deleted row's CanSee is set to false, which
                    // moves it back to the available view. There is no full reload here.
                    if (dr != null) dr["CanSee"] = false;
                }
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در هنگام حذف اطلاعات", null);
            }
        }
        /// <summary>
        /// Loads one user's voucher types once and splits them by CanSee into two DataViews over
        /// the same table.
        /// </summary>
        private void grdVoucherUsers_CurrentRowChanged(DataRow row)
        {
            if (row != null)
            {
                string Err = "";
                if (oSysVoucherTypeUserPriv.MainShow(FData.SessionId, row[oPriv.UserId.GridFieldName].ToInt(0), 0, EntityId, _ShowBaseInfoPlaceInfo) != null)
                {
                    DataView availableView = new DataView(oSysVoucherTypeUserPriv.MainTable);
                    // Since both views share one table, setting a row's CanSee moves it between
                    // the grids; a row with CanSee true shows only under assigned.
                    availableView.RowFilter = "CanSee = False";
                    oSysVoucherTypeUserPriv.SetDataGrid1(grdVoucherTypesAvailable, null, ref Err, availableView);
                    DataView assignedView = new DataView(oSysVoucherTypeUserPriv.MainTable);
                    assignedView.RowFilter = "CanSee = True";
                    oSysVoucherTypeUserPriv.SetDataGrid1(grdVoucherTypesAssigned, null, ref Err, assignedView);
                }
                else
                    FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در هنگام خواندن اطلاعات", null);
            }
        }
        /// <summary>
        /// Opens a modal editor for the clicked granted account, passing its ids and the two user
        /// names and the account description from the current row.
        /// </summary>
        private void grdUserAccounts_ColumnButtonClick(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            Janus.Windows.GridEX.GridEXRow gridRow = grdUserAccounts.gridMain.GetRow();
            if (gridRow != null)
            {
                DataRow dr = grdUserAccounts.GetCurrentRow(false);
                if (dr != null)
                {
                    frmEntityUserAccount frm = new frmEntityUserAccount(FData,
                        Convert.ToInt32(grdUserAccounts.GetCurrentGridRow().Cells[oUserAccount.UserAccessExtraId.GridFieldName].Value),
                        Convert.ToInt32(grdUserAccounts.GetCurrentGridRow().Cells[oUserAccount.AccountId.GridFieldName].Value),
                        grdUserAccounts.GetCurrentGridRow().Cells[oUserAccount.UserFullName.GridFieldName].Value.ToString(),
                        grdUserAccounts.GetCurrentGridRow().Cells[oUserAccount.SecUserFullName.GridFieldName].Value.ToString(),
                        grdUserAccounts.GetCurrentGridRow().Cells[oUserAccount.AccountDesc.GridFieldName].Value.ToString());
                    frm.ShowDialog();
                    // The dialog is disposed once it closes, because ShowDialog does not dispose
                    // it.
                    frm.Dispose();
                }
            }
        }
        /// <summary>
        /// Re-enables the entity by deleting its SysSettingWithSubsystem rows after two
        /// confirmations; as the second prompt says, this affects all users.
        /// </summary>
        private void btnMainEntityIsOff_Click(object sender, EventArgs e)
        {
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا این بخش دوباره فعال شود؟")) return;
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("با این کار بخش برای همه کاربران فعال می شود. ادامه می دهید؟")) return;
            string Err = "";
            // Open_CtrlQuery returning null means failure, and Err holds the reason shown to the
            // user.
            if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                "DELETE FROM SysSettingWithSubsystem WHERE ExtraRequest_EntityId=" + EntityId.ToString() +
                (FData.SysSetting.CommonSystem.IsPlaceFlowChart
                ? " AND SubsystemPlaceId=" + FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId.ToString()
                : ""),
                out Err) == null)
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در اجرای عملیات: " + Err, false);
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات با موفقیت انجام شد");
                SetLableVisible();
            }
        }
        /// <summary>
        /// Reloads grdUsers using the same detach, bind, reattach and invoke order as the
        /// constructor.
        /// </summary>
        protected void ShowUser_Group()
        {
            string GridErr = "";
            TBaseOperation.TMethodInfo order = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            oUser.ShowUserWitoutPortalUser_WithAccess(FData.SessionId, order, _SerachBoxPlaceInfo);
            grdUsers.CurrentRowChanged -= grdUsers_CurrentRowChanged;
            oUser.SetDataGrid1(grdUsers, null, ref GridErr, null);
            grdUsers.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(grdUsers_CurrentRowChanged);
            grdUsers_CurrentRowChanged(grdUsers.GetCurrentRow(false));
        }
        /// <summary>
        /// Same reload pattern for grdVoucherUsers, ending with a manual call that refills both
        /// voucher-type grids.
        /// </summary>
        protected void ShowUser_GroupV()
        {
            string GridErr = "";
            TBaseOperation.TMethodInfo order = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            oPriv.ShowUserWitoutPortalUser_WithAccess(FData.SessionId, order, _SerachBoxPlaceInfo);
            grdVoucherUsers.CurrentRowChanged -= grdVoucherUsers_CurrentRowChanged;
            oPriv.SetDataGrid1(grdVoucherUsers, null, ref GridErr, null);
            grdVoucherUsers.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(grdVoucherUsers_CurrentRowChanged);
            grdVoucherUsers_CurrentRowChanged(grdVoucherUsers.GetCurrentRow(false));
        }
        /// <summary>
        /// Clears IsOff on the selected user's active rows for this entity after two confirmations,
        /// then rechecks the per-user banner; with no row selected the user id is 0.
        /// </summary>
        private void btnUserEntityIsOff_Click(object sender, EventArgs e)
        {
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا این بخش برای کاربر انتخاب شده دوباره فعال شود؟")) return;
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("با این کار بخش برای این کاربر فعال می شود. ادامه می دهید؟")) return;
            DataRow dr = grdUsers.GetCurrentRow(false);
            int userId = dr == null ? 0 : dr["UserId"].ToInt(0);
            string Err = "";
            if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
                "UPDATE Common.SysEntityUser SET IsOff = 0 WHERE EntityId=" + EntityId.ToString() +
                " AND UserId=" + userId.ToString() +
                " AND IsActiveRow = 1 AND IsOff = 1" +
                (FData.SysSetting.CommonSystem.IsPlaceFlowChart
                ? " AND PlaceId=" + FData.MiddleLayer.GetSessionInfo(FData.SessionId).PlaceId.ToString()
                : ""),
                out Err) == null)
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در اجرای عملیات: " + Err, false);
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات با موفقیت انجام شد");
                SetUserLableVisible();
            }
        }
    }
}
