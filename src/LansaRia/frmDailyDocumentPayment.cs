/*
 * Lists check issuance documents in one of three states chosen by radio buttons, loads them into
 * MainGrid through TrhDailyDocumentPayment, and lets the user pass or unpass the selected
 * documents, open a document or see its change history. Each radio switch, the Load event, a
 * column restore and the pass and unpass commands all go through SetMethodInfoFilters, which
 * builds a new filter, disables the state commands and enables only those that fit the chosen
 * state. FDailyDocumentPayment, FMethodInfo, strWhere and _CheckIssuanceHeaderId are shared by
 * these paths. Only the constructors taking TData create FDailyDocumentPayment and set the column
 * order.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Data;
using DataApp;
using Types;
using BaseOperationClass.TrhVoucher;
using BaseOperationClass;
using BaseF2;
using Janus.Windows.GridEX;
using BaseOperationClass.Trh;
using CustomControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using Janus.Windows.UI;
using FieldInfo = BaseOperationClass.TBaseOperation.FieldInfo;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;

namespace LansaRia
{
    public partial class frmDailyDocumentPayment : frmBasicShow
    {

        #region -- Variables & Constructors --
        private TrhCheckPlaceMent FCheckPlaceMent;
        private TrhDailyDocumentPayment FDailyDocumentPayment;

        /// <summary>
        /// Replaced by a new instance on every grid refresh, so filters never pile up across
        /// refreshes.
        /// </summary>
        private TMethodInfo FMethodInfo;
        /// <summary>
        /// Zero means no header filter; a positive id limits every state's list to that header's
        /// details.
        /// </summary>
        private int _CheckIssuanceHeaderId = 0;

        /// <summary>
        /// Passed by ref to SetDataMDGrid on each refresh, so its value carries over from one
        /// refresh to the next.
        /// </summary>
        private string strWhere;
        public frmDailyDocumentPayment()
        {
            InitializeComponent();
        }
        public frmDailyDocumentPayment(TData AData) : base(AData)
        {
            InitializeForm();
        }
        /// <summary>
        /// Chains to the TData constructor, so the form and operation objects exist before the
        /// header id is set; the id is then in place when Load runs the first refresh.
        /// </summary>
        public frmDailyDocumentPayment(TData AData
                            , int HeaderId)
            : this(AData)
        {
            _CheckIssuanceHeaderId = HeaderId;
        }

        #endregion

        #region -- Inilialize --
        private void InitializeForm()
        {
            //initializecomponent
            InitializeComponent();

            FCheckPlaceMent = new TrhCheckPlaceMent(FData.MiddleLayer);
            FDailyDocumentPayment = new TrhDailyDocumentPayment(FData.MiddleLayer);
            // Has to run after FDailyDocumentPayment is created, because it writes into that
            // object's field infos.
            SetDisplayIndex();
        }

        /// <summary>
        /// Fixes the grid column order from 0 to 10: voucher number and date, then document number,
        /// maturity, pass date and price, then placement, way and the three description columns.
        /// </summary>
        protected void SetDisplayIndex()
        {
            (FDailyDocumentPayment.VoucherNumber as FieldInfo).DisplayIndex = 0;
            (FDailyDocumentPayment.VoucherDate as FieldInfo).DisplayIndex = 1;
            (FDailyDocumentPayment.Detail.DocNum as FieldInfo).DisplayIndex = 2;
            (FDailyDocumentPayment.Detail.MaturityDate as FieldInfo).DisplayIndex = 3;
            (FDailyDocumentPayment.Detail.PassDate as FieldInfo).DisplayIndex = 4;
            (FDailyDocumentPayment.Detail.DocPrice as FieldInfo).DisplayIndex = 5;
            (FDailyDocumentPayment.CheckPlaceMentFullDesc as FieldInfo).DisplayIndex = 6;
            (FDailyDocumentPayment.RPWayDesc as FieldInfo).DisplayIndex = 7;
            (FDailyDocumentPayment.TafsiliDesc as FieldInfo).DisplayIndex = 8;
            (FDailyDocumentPayment.FifthDesc as FieldInfo).DisplayIndex = 9;
            (FDailyDocumentPayment.SixthDesc as FieldInfo).DisplayIndex = 10;
        }

        /// <summary>نمایش در جدول
        /// </summary>
        protected void SetMethodInfoFilters(bool ReadDefaultColumns)
        {

            // With no radio button checked the method returns early and leaves the grid and
            // command states as they were.
            if (!CustomRadioButtonBargasht.Checked &&
                            !CustomRadioButtonCheckNaqd.Checked &&
                            !CustomRadioButtonVosool.Checked)
                return;

            // Disables the state commands first so none stays enabled from the previous state;
            // Command_ShowChange is not touched here.
            UCommandVosool.Enabled = InheritableBoolean.False;
            UCommandBargasht.Enabled = InheritableBoolean.False;
            CommandView.Enabled = InheritableBoolean.False;

            UMaskEditReceivedDate.Enabled = false;

            //پیش فرض فیلتر
            FMethodInfo = new TMethodInfo(FData.MiddleLayer);


            // Added before the state branches, so the header limit applies whichever state is
            // shown.
            if (_CheckIssuanceHeaderId > 0)
                FMethodInfo.Filters.AddManualFilters(FDailyDocumentPayment.Detail.CheckIssuanceHeaderID.FieldName,
                                                   _CheckIssuanceHeaderId, FilterInfo.eOperationType.Equal);

            //فیلتر بر اساس سال شرکت
            SessionInformation _si = FData.MiddleLayer.GetSessionInfo((long)FData.SessionId);

            #region ---- در جریان --------
            // In-progress documents are limited to the session's fiscal year, and only viewing is
            // allowed.
            if (CustomRadioButtonCheckNaqd.Checked)
            {
                CommandView.Enabled = InheritableBoolean.True;

                ///فیلتر بر اساس سال شرکت
                FMethodInfo.Filters.AddManualFilters(FDailyDocumentPayment.YearId.FieldName
                                                , _si.YearId
                                                , FilterInfo.eOperationType.Equal);

                FDailyDocumentPayment.MainShow(FData.SessionId, TrhDailyDocumentPayment.vouchertype.ChekNaqd
                                             , FMethodInfo, this._ShowVoucherPlaceInfo);
            }
            #endregion

            #region ---- وصول شده -------
            // The passed list keeps rows whose pass date lies between the session year's start and
            // end dates, and allows view and unpass.
            if (CustomRadioButtonBargasht.Checked)
            {
                FMethodInfo.Filters.AddManualFilters(FDailyDocumentPayment.Detail.PassDate.FieldName
                                                    , new List<object>() {
                                                            _si.YearStartDate,
                                                            _si.YearEndDate
                                                        }
                                                    , FilterInfo.eOperationType.Between);


                CommandView.Enabled = InheritableBoolean.True;
                UCommandBargasht.Enabled = InheritableBoolean.True;
                FDailyDocumentPayment.MainShow(FData.SessionId
                                                  , TrhDailyDocumentPayment.vouchertype.Vosol
                                                   , FMethodInfo, this._ShowVoucherPlaceInfo);

            }
            #endregion

            #region ----- تسویه سند ------
            // The settlement list adds no year filter; only here are the pass command and the
            // received date field enabled, and viewing stays disabled.
            if (CustomRadioButtonVosool.Checked)
            {
                FDailyDocumentPayment.MainShow(FData.SessionId, TrhDailyDocumentPayment.vouchertype.Tasvie
                                                  , FMethodInfo, this._ShowVoucherPlaceInfo);

                UCommandVosool.Enabled = InheritableBoolean.True;
                UMaskEditReceivedDate.Enabled = true;
            }
            #endregion

            // When ReadDefaultColumns is true, null is passed instead of the saved column layout
            // in _arrInfoColumnValue.
            FDailyDocumentPayment.SetDataMDGrid(MainGrid
                                                , ReadDefaultColumns ? null : _arrInfoColumnValue
                                                , ref strWhere, null);


            MainGrid.btnShowSelector_Click();
        }

        #endregion

        #region -- Methods --

        /// <summary>
        /// Pass and unpass fall through to a refresh, so the grid reloads after they run; view and
        /// show-change return first and leave the grid as it is.
        /// </summary>
        private void UCommandHandler(object sender, CommandEventArgs e)
        {
            if (DesignMode) return;

            if (e.Command == UCommandVosool)
                ProcVosool();
            else if (e.Command == UCommandBargasht)
                ProcBargasht();
            else if (e.Command == CommandView)
            {
                ProcView();
                return;
            }
            else if (e.Command == Command_ShowChange)
            {
                ShowChange();
                return;
            }

            SetMethodInfoFilters(false);
        }

        /// <summary>
        /// وسیول
        /// </summary>
        protected void ProcVosool()
        {
            // An empty received date shows an input message and nothing is processed.
            if (UMaskEditReceivedDate.Text == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(clsMessages.Type.ThisDataInput.ToString());
                return;
            }

            // Works on the selected rows, or on the current row when none is selected.
            List<DataRow> _prs = MainGrid.GetSelectedOrCurrentDataRow();
            if (_prs != null)
                foreach (DataRow _pr in _prs)
                {
                    // Rows are passed one by one; on the first failure the loop stops, so with
                    // three rows where the second fails, the first stays passed and the third is
                    // never tried.
                    if (!FDailyDocumentPayment.DoPass(FData.SessionId, _pr[FDailyDocumentPayment.Detail.CheckIssuanceDetailID.GridFieldName].ToInt()
                                                   , UMaskEditReceivedDate.Text))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(clsMessages.Type.Submit.ToString(), null);
                        break;
                    }
                }
        }

        /// <summary>
        /// برگشت
        /// </summary>
        protected void ProcBargasht()
        {
            // Same row selection and stop-at-first-failure rule as ProcVosool, but no date is
            // needed.
            List<DataRow> _crs = MainGrid.GetSelectedOrCurrentDataRow();
            if (_crs != null)
                foreach (DataRow _cr in _crs)
                {
                    if (!FDailyDocumentPayment.DoUnPass(FData.SessionId, _cr[FDailyDocumentPayment.Detail.CheckIssuanceDetailID.GridFieldName].ToInt()))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError(clsMessages.Type.Bargasht.ToString(), null);
                        break;
                    }
                }
        }

        /// <summary>
        /// مشاهده جزئیات سند
        /// </summary>
        protected void ProcView()
        {
            // Does nothing when the grid has no current row.
            DataRow _pr = MainGrid.GetCurrentRow();
            if (_pr == null) return;

            // Opens form number 182 with the current row's CheckIssuanceHeaderID; the cast to int
            // assumes that column holds an int.
            FData.CreateForm("", "", ""
                                , 182, false, null, (int)_pr[FDailyDocumentPayment.CheckIssuanceHeaderID.GridFieldName], null, true, false, null);
        }

        #endregion

        #region -- Events --
        /// <summary>
        /// CheckedChanged fires on the button losing its check as well as on the one gaining it;
        /// the Checked test keeps it to one refresh per switch.
        /// </summary>
        private void CustomRadioButtonCheckNaqd_CheckedChanged(object sender, EventArgs e)
        {
            if (CustomRadioButtonCheckNaqd.Checked)
                SetMethodInfoFilters(false);
        }

        private void CustomRadioButtonVosool_CheckedChanged(object sender, EventArgs e)
        {
            if (CustomRadioButtonVosool.Checked)
                SetMethodInfoFilters(false);
        }

        private void CustomRadioButtonBargasht_CheckedChanged(object sender, EventArgs e)
        {
            if (CustomRadioButtonBargasht.Checked)
                SetMethodInfoFilters(false);
        }

        /// <summary>
        /// The report window pulls its data through _f_GetFormDataTable rather than getting a table
        /// up front.
        /// </summary>
        void PrintButton_CrystalButtonClick(object sender, CrystalButtonClickEventArgs e)
        {
            if (FDailyDocumentPayment == null) return;

            FrmPrintReport _f = new FrmPrintReport(FData, FDailyDocumentPayment.GetType().ToString(), "", 0, null);
            _f.GetFormDataTable += _f_GetFormDataTable;
            _f.ShowDialog();
        }

        object _f_GetFormDataTable(ReportData p)
        {
            // Returns a copy, so the report works on its own copy and not on the grid's live
            // table; the cast assumes the grid is bound to a DataTable.
            return ((DataTable)MainGrid.gridMain.DataSource).Copy();
        }
        /// <summary>
        /// A double-click does the same as the view command.
        /// </summary>
        private void MainGrid_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            ProcView();
        }

        protected void ShowChange()
        {
            DataRow _pr = MainGrid.GetCurrentRow();
            if (_pr == null) return;
            // Opens the change history for the current row's detail id, together with the
            // operation's entity id and main table id.
            frmShowChange _frm = new frmShowChange(FData, (int)_pr[FDailyDocumentPayment.Detail.CheckIssuanceDetailID.GridFieldName]
                                                    , FDailyDocumentPayment.EntityId
                                                    , FDailyDocumentPayment.MainOpInfo.TableId);
            // The new window's handle is registered as the parent form before it is shown
            // modeless.
            FData.SetParentForm((int)_frm.Handle);
            _frm.Show();
        }

        private void MainGrid_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // Restoring default columns reloads the grid with the default layout instead of the
            // saved one.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.RestoreDefault)
            {
                SetMethodInfoFilters(true);
                return;
            }
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Save)
                FindGridAndSaveColumn(MainGrid);
        }

        private void frmDailyDocumentPayment_Load(object sender, EventArgs e)
        {
            // The first load uses the saved column layout.
            SetMethodInfoFilters(false);
        }
        #endregion

        #region -- Page Dispose --
        /// <summary>
        /// پاکسازی صفحه
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released before the base form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
