/*
 * Edits goods-exit details (times, waybill, vehicle, weights, receiver, deliver place) for one
 * inventory, purchase or sales header or detail line. The full constructor stores that voucher
 * context, then InitTData builds the controls, binds each InvGoodsExitInfo field to its control,
 * builds the grid filter and subscribes to FData.GetData for scale readings. SaveChange stamps the
 * linking id before the base save, and DoInsert and DoUpdate hand the work to mInvGoodsExitInfo.
 * The weighing commands set flags that decide which weight box a port reading fills. Any weight
 * change recomputes the net weight.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Inv;
using BaseF2;
using Types;
using CustomControls;
using DataApp;
using BaseOperationClass.Sale;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX.EditControls;
using System.IO.Ports;

namespace BelmeTra
{
    public partial class frmGoodsExitInfo : frmBasicSimple
    {
        #region Private Variable
        /// <summary>
        /// Copied into BaseHeaderId on every save.
        /// </summary>
        private int FMainHeaderId;
        /// <summary>
        /// Selects the Inv (2), Buy (8) or Sale (1) id columns for both the grid filter and the
        /// saved link. Any other value adds no filter and sets no link id.
        /// </summary>
        private int FSystemId;
        /// <summary>
        /// Holds a header id or a detail id, depending on FForDetailVoucher.
        /// </summary>
        private int FInvHeaderId;
        /// <summary>
        /// True links to a detail line rather than a header, and also shows the goods-name strip
        /// and the description box.
        /// </summary>
        private bool FForDetailVoucher;
        private string FGoodsName;
        private InvGoodsExitInfo mInvGoodsExitInfo;
        private InvDeliverPlace mInvDeliverPlace;

        #endregion

        #region Designer and Constructor
        public frmGoodsExitInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Leaves the voucher fields at their defaults, so FSystemId is 0: no filter is added and
        /// SaveChange sets no link id.
        /// </summary>
        public frmGoodsExitInfo(TData AData)
            : base(AData)
        {
            InitTData(AData);
        }

        /// <summary>
        /// The fields are assigned before InitTData because it reads FForDetailVoucher and
        /// FGoodsName right after building the controls.
        /// </summary>
        public frmGoodsExitInfo(TData AData, int SystemId, int HeaderId, bool ForDetailVoucher, string GoodsName , int MainHeadID)
            : base(AData)
        {
            FInvHeaderId = HeaderId;
            FMainHeaderId = MainHeadID;
            FSystemId = SystemId;
            FForDetailVoucher = ForDetailVoucher;
            FGoodsName = GoodsName;
            InitTData(AData);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds the controls itself, so the constructors that take TData must not call
        /// InitializeComponent again.
        /// </summary>
        private void InitTData(TData a)
        {
            InitializeComponent();
            pnlBottom.Visible = FForDetailVoucher;
            lblGoodsName.Text = FGoodsName;
            mInvGoodsExitInfo = new InvGoodsExitInfo(FData.MiddleLayer);
            // Removed again in frmGoodsExitInfo_FormClosed, so a closed form no longer receives
            // scale readings.
            FData.GetData += new TData.OnGetData(AGetData);
            mInvDeliverPlace = new InvDeliverPlace(FData.MiddleLayer);
            // Ignores filterStr and always loads the whole deliver-place list.
            sbDeliverPlace.MethodGetData = (string filterStr) => { return mInvDeliverPlace.MainShowSelect(FData.SessionId, (TBaseOperation.TMethodInfo)null, _ShowBaseInfoPlaceInfo); };
            sbDeliverPlace.SetDataGrid = mInvDeliverPlace.SetDataGrid1;
            sbDeliverPlace.KeyFieldName = mInvDeliverPlace.DeliverPlaceId.GridFieldName;
            sbDeliverPlace.Desc1FieldName = mInvDeliverPlace.DeliverPlaceDesc.GridFieldName;
            FOperationClass = mInvGoodsExitInfo;
            // Each binding pairs a model field with a control and a conversion kind, which the
            // base form uses to move values between them.
            FOperationClass.AddRealation(mInvGoodsExitInfo.ArriveTime, mefExitTime2, FormControlType.cbDateEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.BarDate, mefBardateExitNumber, FormControlType.cbDateEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.BarName, mebBarName, FormControlType.cbCustomEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.BarNumber, edBarNumber, FormControlType.cbInt);
            FOperationClass.AddRealation(mInvGoodsExitInfo.CantinerNumber, edContinerNo, FormControlType.cbCustomEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.CarNumber, edVahedNo, FormControlType.cbCustomEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.DeliverPerson, edSarparstMahmoleNo, FormControlType.cbCustomEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.DocumentNumber, edAdadDoreNo, FormControlType.cbInt);
            FOperationClass.AddRealation(mInvGoodsExitInfo.DriverName, edDriverName, FormControlType.cbCustomEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.EmptyWeigth, edEmptyWeigth, FormControlType.cbInt);
            FOperationClass.AddRealation(mInvGoodsExitInfo.ExitDate, mefCreateDate3, FormControlType.cbDateEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.ExitNumber, edExitNumber, FormControlType.cbInt);
            FOperationClass.AddRealation(mInvGoodsExitInfo.ExitTime, mefExitTime, FormControlType.cbDateEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.FinanceNumber, edNumberMali, FormControlType.cbInt);
            FOperationClass.AddRealation(mInvGoodsExitInfo.Fullweight, edFullWeight, FormControlType.cbInt);
            FOperationClass.AddRealation(mInvGoodsExitInfo.PureWeight, edPureWegith, FormControlType.cbInt);
            FOperationClass.AddRealation(mInvGoodsExitInfo.ReciverName, eReciverName, FormControlType.cbCustomEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.ReciverUnit, edReciverUnit, FormControlType.cbCustomEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.SendingAddress, edSendingAddress, FormControlType.cbCustomEdit);
            FOperationClass.AddRealation(mInvGoodsExitInfo.DetailDesc, edDetailDesc, FormControlType.cbCustomEdit);
            // The id and the description are both bound to the same search box, one as its key and
            // one as its description.
            FOperationClass.AddRealation(mInvGoodsExitInfo.DeliverPlaceId, sbDeliverPlace, FormControlType.eNumericSearch);
            FOperationClass.AddRealation(mInvGoodsExitInfo.DeliverPlaceDesc, sbDeliverPlace, FormControlType.eDescSearch);

            FOperationClass = mInvGoodsExitInfo;
            // Captured by the FOnOpenMainSp closure below, so the filter built here applies to
            // every grid load.
            TBaseOperation.TMethodInfo _Filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            if (FSystemId == 2)
                if (FForDetailVoucher)
                    _Filter.Filters.AddManualFilters(DetailFullNames.InvDetailTDetailId, FInvHeaderId);
                else
                    _Filter.Filters.AddManualFilters(DetailFullNames.InvHeaderTDetailId, FInvHeaderId);
            else if (FSystemId == 8)
                if (FForDetailVoucher)
                    _Filter.Filters.AddManualFilters(DetailFullNames.BuyDetailTDetailId, FInvHeaderId);
                else
                    _Filter.Filters.AddManualFilters(DetailFullNames.BuyHeaderTDetailId, FInvHeaderId);
            else if (FSystemId == 1)
                if (FForDetailVoucher)
                    _Filter.Filters.AddManualFilters(DetailFullNames.SaleDetailTDetailId, FInvHeaderId);
                else
                    _Filter.Filters.AddManualFilters(DetailFullNames.SaleHeaderTDetailId, FInvHeaderId);
            string _Msg = "";
            // Returns null when MainShow returns null or something that is not a DataTable. The
            // grid columns are set up only when data came back.
            FOnOpenMainSp += () =>
            {
                object Data = mInvGoodsExitInfo.MainShow(FData.SessionId, _Filter);
                if (Data != null)
                {
                    mInvGoodsExitInfo.SetDataGrid1(MainGrid, (InfoColumnValue[])null, ref _Msg, null);
                }
                return Data as DataTable;
            };
            edDetailDesc.Visible = FForDetailVoucher;
        }

        protected override bool SaveChange()
        {
            // The link ids are set just before base.SaveChange so that the insert or update writes
            // them along with the bound control values.
            mInvGoodsExitInfo.BaseHeaderId = FMainHeaderId;
            if (FSystemId == 2)
                if (FForDetailVoucher)
                {
                    mInvGoodsExitInfo.InvDetailId.Value = FInvHeaderId;
                }
                else
                {
                    mInvGoodsExitInfo.InvHeaderId.Value = FInvHeaderId;
                }
            else if (FSystemId == 8)
                if (FForDetailVoucher)
                {
                    mInvGoodsExitInfo.BuyDetailId.Value = FInvHeaderId;
                }
                else
                {
                    mInvGoodsExitInfo.BuyHeaderId.Value = FInvHeaderId;
                }
            else if (FSystemId == 1)
                if (FForDetailVoucher)
                {
                    mInvGoodsExitInfo.SaleDetailId.Value = FInvHeaderId;
                }
                else
                {
                    mInvGoodsExitInfo.SaleHeaderId.Value = FInvHeaderId;
                }
            return base.SaveChange();
        }

        /// <summary>
        /// Net = full − empty; for example, full 12500 and empty 4300 give 8200. If either text is
        /// empty or not an integer, Convert throws, the catch swallows it and the net box keeps its
        /// old text.
        /// </summary>
        private void CalculateWeigth(byte a)
        {
            try
            {
                edPureWegith.Text = (Convert.ToInt32(edFullWeight.Text) - Convert.ToInt32(edEmptyWeigth.Text)).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when a scale reading or the user changes the empty weight.
        /// </summary>
        private void edEmptyWeigth_TextChanged(object sender, EventArgs e)
        {
            CalculateWeigth(1);
        }

        private void edFullWeight_TextChanged(object sender, EventArgs e)
        {
            CalculateWeigth(2);
        }

        /// <summary>
        /// Recomputes from the other two boxes, so a hand-typed net value is overwritten whenever
        /// full and empty both parse.
        /// </summary>
        private void edPureWegith_TextChanged(object sender, EventArgs e)
        {
            CalculateWeigth(3);
        }

        protected override int DoInsert(long SessionId)
        {
            return mInvGoodsExitInfo.MainInsert(FData.SessionId, FData.SysSetting);
        }

        protected override bool DoUpdate(long SessionId)
        {
            return mInvGoodsExitInfo.MainUpdate(FData.SessionId, FData.SysSetting);
        }

        protected override string GetReportStat()
        {
            return "";
        }

        #region Weigth
        private void frmGoodsExitInfo_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Weigth routes readings to the empty-weight box and HandWeigth to the full-weight box.
        /// The commands keep at most one of them true, and while both are false, readings are
        /// ignored.
        /// </summary>
        bool Weigth = false;
        bool HandWeigth = false;
      
        /// <summary>
        /// The F7 and F8 commands choose the target box, then set ReadFromPort to request a reading
        /// from the port.
        /// </summary>
        private void CommandBarBaseSetting_CommandClick(object sender, CommandEventArgs e)
        {


            if (e.Command == cmdWeigth)
            {
                Weigth = true;
                HandWeigth = false;              
                FData.ReadFromPort = true;
            }
            else if (e.Command == cmdhandWeigth)
            {
                HandWeigth = true;
                Weigth = false;
                FData.ReadFromPort = true;
            }
        }

        private void frmGoodsExitInfo_FormClosed(object sender, FormClosedEventArgs e)
        {
            FData.GetData -= AGetData;
        }
        /// <summary>
        /// Can be raised off the UI thread, so the box is updated through Invoke when needed. The
        /// weight text comes from FormatedDate, not from Data.
        /// </summary>
        protected void AGetData(string Data, string FormatedDate, eGetType Type)
        {

            if (Type == eGetType.ReadPort)
            {
                Action<string> act = new Action<string>(FinalWeight);
                Action<string> act2 = new Action<string>(FullWeight);
                if (Weigth)
                {
                    if (this.InvokeRequired)
                        this.Invoke(act, FormatedDate);
                    else
                        act(FormatedDate);
                }
                else if (HandWeigth)
                {
                    if (this.InvokeRequired)
                        this.Invoke(act2, FormatedDate);
                    else
                        act2(FormatedDate);
                }
                // After each reading, reading stays on only when the scale setting asks for
                // continuous reads. Otherwise another command click is needed.
                if (FData.SysSetting.BaskoolSetting.IsContiniousRead)
                    FData.ReadFromPort = true;
                else
                    FData.ReadFromPort = false;
            }
        }

        /// <summary>
        /// Writing the box raises its TextChanged handler, which recomputes the net weight.
        /// </summary>
        private void FinalWeight(string Weight)
        {
            edEmptyWeigth.Text = Weight;
        }

        private void FullWeight(string Weight)
        {
            edFullWeight.Text = Weight;
        }

        #endregion

        #endregion

        /// <summary>
        /// Releases the designer container before the base form disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
