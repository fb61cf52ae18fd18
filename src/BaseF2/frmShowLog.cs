/*
 * Shows the change log for an operation's table in a grid, optionally joining master and detail
 * field captions. The Shown event and the backup checkbox both run ShowLog. ShowLog builds the
 * ComLogEvents instance that the column-settings handler and FormClosed later use, so those
 * handlers depend on ShowLog having run first. Field captions come from LogField tables and are
 * written onto ComLogEvents properties found by reflection before the grid is filled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Data;
using BaseOperationClass.Common;
using BaseOperationClass;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using MHMiddle;
using Janus.Windows.GridEX.EditControls;

namespace BaseF2
{
    public partial class frmShowLog : frmBasicShow
    {
        #region Fields
        /// <summary>
        /// Operation whose table log is shown; it is cast to a master-detail operation when detail
        /// logs are requested.
        /// </summary>
        TBaseOperation FOperationClass;
        bool FIsShowMasterDetail;
        /// <summary>
        /// Optional field ids; when set in master-detail mode they switch the query to the
        /// multi-table lookup.
        /// </summary>
        List<int> FFieldIds;
        /// <summary>
        /// Created anew on every ShowLog call and disposed when the form closes.
        /// </summary>
        ComLogEvents FLogEvent;
        protected string _ExtraFilter;
        #endregion

        #region Constructor
        public frmShowLog(TData AData, TBaseOperation oc, bool IsShowMasterDetail)
            : base(AData)
        {
            _MinimumLoadForm = true;
            _FreeBaseOperation = false;
            InitializeComponent();
            FData = AData;
            FOperationClass = oc;
            FIsShowMasterDetail = IsShowMasterDetail;

        }

        /// <summary>
        /// Adds an extra filter string passed to the table log query.
        /// </summary>
        public frmShowLog(TData AData, TBaseOperation oc, bool IsShowMasterDetail, string ExtraFilter)
            :this(AData, oc, IsShowMasterDetail)
        {
            _ExtraFilter = ExtraFilter;
        }

        public frmShowLog(TData AData, TBaseOperation oc, bool IsShowMasterDetail, List<int> FieldIds)
            : this(AData, oc, IsShowMasterDetail)
        {
            if (FieldIds != null && chkOldCancelBackUpCount.Enabled)
            {
                // The handler is detached while Checked is set so that this assignment does not
                // run ShowLog during construction.
                chkOldCancelBackUpCount.CheckedChanged -= new EventHandler(chkOldCancelBackUpCount_CheckedChanged);
                chkOldCancelBackUpCount.Checked = true;
                chkOldCancelBackUpCount.CheckedChanged += new EventHandler(chkOldCancelBackUpCount_CheckedChanged);
            }
            FFieldIds = FieldIds;
        }
        #endregion

        public void ShowLog(bool IsShowMasterDetail)
        {
            string s = string.Empty;
            LogField f = new LogField(FData.MiddleLayer);
            LogField DetailF = null;

            FLogEvent = new ComLogEvents(FData.MiddleLayer);

            DataTable dt = f.GetLogField(FData.SessionId, FOperationClass);
            DataTable DetailDT = null;
            int BackUpCount = FLogEvent.GetBackUpHistoryCount(FData.SessionId);
            // Puts the backup count in place of the "X" placeholder in the checkbox text, and the
            // checkbox is enabled only when the count is above zero.
            chkOldCancelBackUpCount.Text = chkOldCancelBackUpCount.Text.Replace("X", BackUpCount.ToString());
            chkOldCancelBackUpCount.Enabled = BackUpCount>0;
            if (IsShowMasterDetail)
            {
                DetailF = new LogField(FData.MiddleLayer);
                DetailDT = f.GetLogField(FData.SessionId, (FOperationClass as TBaseMasterDetailOperation).FDetailOperation);
            }


            // Stops with a message if the master caption table is missing, or the detail one is
            // missing in master-detail mode.
            if (dt == null || (IsShowMasterDetail && DetailDT == null))
                FData.MiddleLayer.MessageCenter.ShowMessage("هيچ داده براي نمايش وجود ندارد");
            else
            {
                DataTable LogData = null;
                // With field ids in master-detail mode, the multi-table query is used; otherwise
                // the table query also takes the checkbox state, the ids and the extra filter.
                if (IsShowMasterDetail && FFieldIds != null)
                    LogData = FLogEvent.ShowforThisId_MultiTable(FData.SessionId, FOperationClass.MainOpInfo.TableId, FFieldIds);
                else
                    LogData = FLogEvent.ShowforThisTableId(FData.SessionId, FOperationClass.MainOpInfo.TableId, IsShowMasterDetail, chkOldCancelBackUpCount.Checked, FFieldIds, _ExtraFilter);
                if (LogData == null)
                    FData.MiddleLayer.MessageCenter.ShowMessage("داده مورد نظر براي نمايش يافت نشد");
                else
                {
                    DataTable dtColumns = null;
                    // Uses the caption table with more rows to set how many columns get captions;
                    // on a tie the master table wins.
                    if (DetailDT == null)
                        dtColumns = dt;
                    else dtColumns = dt.Rows.Count >= DetailDT.Rows.Count ? dt : DetailDT;

                    // At most ten columns are set, matching properties field_1 to field_10; for
                    // example 4 master rows and 6 detail rows give i from 0 to 5.
                    for (int i = 0; i < (dtColumns.Rows.Count > 10 ? 10 : dtColumns.Rows.Count); i++)
                    {
                        // Properties are looked up by name, so a missing field_N is skipped rather
                        // than raising an error.
                        PropertyInfo P = FLogEvent.GetType().GetProperty("field_" + (i + 1).ToString());
                        if (P != null)
                        {
                            TBaseOperation.FieldInfo FieldI = (TBaseOperation.FieldInfo)P.GetValue(FLogEvent, null);
                            // In that example, i = 0 yields the master caption, " (master)" and
                            // the detail caption joined with no separator, while i = 4 yields only
                            // the detail caption.
                            string MasterCaption = i + 1 <= dt.Rows.Count ? (string)dt.Rows[i][f.Caption.GridFieldName] : "";
                            if (i + 1 <= dt.Rows.Count && (DetailDT != null && i + 1 <= DetailDT.Rows.Count))
                                MasterCaption += " (master)";
                            if (DetailDT != null)
                                MasterCaption += (i + 1 <= DetailDT.Rows.Count ? (string)DetailDT.Rows[i][f.Caption.GridFieldName] : "");
                            FieldI.Caption = MasterCaption;
                            FieldI.Visible = true;
                        }
                    }
                    // The table name column is hidden before SetDataGrid1 lays out the grid.
                    FLogEvent.TableName.Visible = false;
                    FLogEvent.SetDataGrid1(MainGrid, null, ref s, null);
                }
            }
        }

        void chkOldCancelBackUpCount_CheckedChanged(object sender, EventArgs e)
        {
            ShowLog(FIsShowMasterDetail);
        }

        private void frmShowLog_Shown(object sender, EventArgs e)
        {
            ShowLog(FIsShowMasterDetail);
        }

        private void MainGrid_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Display)
            {
                string s = string.Empty;
                // Display reapplies the grid layout and shows the returned message when
                // SetDataGrid1 reports failure; Save stores the current column settings.
                if (!FLogEvent.SetDataGrid1(MainGrid, null, ref s, null))
                    FData.MiddleLayer.MessageCenter.ShowMessage(s, false);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
            {
                FindGridAndSaveColumn(MainGrid);
            }
        }

        private void frmShowLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            FLogEvent.Dispose();
        }
    }
}
