/*
 * Edits and lists dispatch request vouchers on top of frmBasicSimple. Init links the
 * AutoDispatchRequest fields to the form's controls and sets up the two search boxes. The base
 * class then saves and loads through that object as FOperationClass. The multi-select system keys
 * are written as one "{a,b}" string just before insert or update, and read back from that string
 * when the grid row changes. OpenShowSp reloads the grid using the status radio buttons or a
 * single id. Double-clicking a row opens the dispatch report for that request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Janus.Windows.ButtonBar;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Types;

namespace AutoF
{
    public partial class frmDispatchRequest : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Voucher operation object; Init also makes it FOperationClass, so base save and show
        /// calls act on the same instance that _dispatchRequestChanged fills before saving.
        /// </summary>
        BaseOperationClass.Auto.AutoDispatchRequest _dispatchRequest;
        BaseOperationClass.System.Systems _systems;
        BaseOperationClass.Common.PersonCompnay _personCompnay;
        /// <summary>
        /// Status filter taken from the clicked radio button's Tag. In OpenShowSp, null and -1 add
        /// no status filter, -2 shows only deleted rows, and any other value filters on that
        /// status.
        /// </summary>
        protected int? _VoucherStatId;

        #region Construct
        public frmDispatchRequest(TData AData):base(AData)
        {
            this.Init();
        }

        public frmDispatchRequest(TData AData , int HeaderId) : base(AData , HeaderId)
        {
            this.Init();
        }

        /// <summary>
        /// Both constructors call this after the base constructor. InitializeComponent has to run
        /// first, because AddRealation and the search box setup use the controls it creates.
        /// </summary>
        protected void Init()
        {
            InitializeComponent();
            this._VoucherMode = true;
            this._dispatchRequest=new BaseOperationClass.Auto.AutoDispatchRequest(base.FData.MiddleLayer);
            this._personCompnay = new BaseOperationClass.Common.PersonCompnay(base.FData.MiddleLayer);
            this._systems= new BaseOperationClass.System.Systems(base.FData.MiddleLayer);
            this.FOperationClass = this._dispatchRequest;

            #region Auto Generated Code
            FOperationClass.AddRealation(_dispatchRequest.VoucherNumber, edtVoucherNumber, "شماره");
            FOperationClass.AddRealation(_dispatchRequest.PersonName, edtUserName, "کاربر");
            FOperationClass.AddRealation(_dispatchRequest.EducationTime, medEducationTime, "زمان");
            FOperationClass.AddRealation(_dispatchRequest.NeedDate, medNeedDate, "تاریخ_درخواست");
            FOperationClass.AddRealation(_dispatchRequest.VoucherDate, medVoucherDate, "تاریخ");
            FOperationClass.AddRealation(_dispatchRequest.VoucherDesc, edtVoucherDesc, "توضیحات");
            FOperationClass.AddRealation(_dispatchRequest.SystemDesc, sbSystems, "سیستم_شرح");

            var mi = new BaseOperationClass.TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
            // Limits the system list to rows whose support column is one of the listed values
            // (OpIn).
            mi.Filters.AddManualFilters("پشتیبانی_نیازمندی", new List<object> { 100, 101, 102, 103, 104, 106, 11 }, Types.FilterInfo.eOperationType.OpIn);
            // The search text argument is ignored; every lookup runs MainShow with the same
            // captured filter object.
            this.sbSystems.MethodGetData = ((string a) => this._systems.MainShow(base.FData.SessionId, mi));
            this.sbSystems.SetDataGrid = _systems.SetDataGrid1;
            this.sbSystems.KeyFieldName = _systems.KeyFieldName;
            this.sbSystems.Desc1FieldName = _systems.SystemDesc.GridFieldName;
            FOperationClass.AddRealation(_dispatchRequest.CompanyId, sbCompany, "شرکت");
            FOperationClass.AddRealation(_dispatchRequest.CompanyName, sbCompany, "شرکت_شرح");
            var _customer = new BaseOperationClass.Sale.SaleCustomer(base.FData.MiddleLayer);
            // Company lookup lists customers with no filter, also ignoring the typed text.
            this.sbCompany.MethodGetData = (a => _customer.MainShowSelect(base.FData.SessionId, null));
            this.sbCompany.SetDataGrid = _customer.SetDataGrid1;
            this.sbCompany.KeyFieldName = _customer.KeyFieldName;
            this.sbCompany.Desc1FieldName = _customer.PersonFullName.GridFieldName;
            #endregion

            this.CreateVoucherStatRb();
        }
        #endregion

        #region BaseF
        /// <summary>
        /// After the base switch to new mode, fills the user from the session and the date from the
        /// server clock. Both fields stay read-only, so neither can be typed in.
        /// </summary>
        protected override bool SetNewMode()
        {
            var result = base.SetNewMode();
            this.edtUserName.Text = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserName;
            this.medVoucherDate.Text = new BaseOperationClass.System.SysValue(this.FData.MiddleLayer).GetServerDate(this.FData.SessionId);
            this.medVoucherDate.ReadOnly = this.edtUserName.ReadOnly = true;
            return result;
        }


        protected override int DoInsert(long SessionId)
        {
            // Must run before base.DoInsert so the voucher type and the system list string are on
            // the operation object when the base class saves it.
            this._dispatchRequestChanged();
            return base.DoInsert(SessionId);
        }

        protected override bool DoUpdate(long SessionId)
        {
            this._dispatchRequestChanged();
            return base.DoUpdate(SessionId);
        }

        private void _dispatchRequestChanged()
        {
            // Forces the same voucher type on every insert and update.
            this._dispatchRequest.VoucherTypeId.Value = 990001;
            if (this.sbSystems.KeyValue == null)
            {
                _dispatchRequest.SystemIds.Value = null;
            }
            else
            {
                // Joins the selected keys into braces: keys 3 and 7 give "{3,7}", and an empty
                // selection gives "{}". KeyValue has to be an object[] here, because the as cast
                // gives null for any other type.
                _dispatchRequest.SystemIds.Value =
                    "{" +
                    String.Join(",", (this.sbSystems.KeyValue as object[]).Select(_ => _.ToString()).ToArray()) +
                    "}";
            }

        }


        #endregion

        private void MainGrid_CurrentRowChanged(DataRow a)
        {
            // No current row leaves the system box as it was.
            if (a == null)
                return;

            // Reads the stored system list, "{3,7}", back into the multi-select box. Empty pieces are
            // dropped, so an empty cell gives an empty array. Any piece that is not a plain
            // integer makes Convert.ToInt32 throw.
            this.sbSystems.KeyValue=a[_dispatchRequest.SystemIds.GridFieldName].ToString().Trim('{', '}').Split(',').Where(_ => _ != "").Select(_ => (object)Convert.ToInt32(_)).ToArray();
        }

        /// <summary>
        /// Only the button that became checked stores its Tag as the status id and reloads;
        /// unchecking does nothing beyond the base handling.
        /// </summary>
        protected override void rbAllVoucher_Click(object sender, EventArgs e)
        {
            base.rbAllVoucher_Click(sender, e);
            if ((sender as UIRadioButton).Checked)
            {
                _VoucherStatId = Convert.ToInt32(((sender as UIRadioButton).Tag));
                OpenShowSp();
            }
        }

        /// <summary>
        /// Returns false without querying when refresh is disabled or hidden, or when
        /// SetBrowseMode(false) fails. Single-id mode takes priority over any status filter.
        /// </summary>
        protected override bool OpenShowSp()
        {
            if (this.btnBaseRefresh.Enabled == Janus.Windows.UI.InheritableBoolean.False || this.btnBaseRefresh.Visible == Janus.Windows.UI.InheritableBoolean.False)
            {
                return false;
            }
            if (!this.SetBrowseMode(false))
            {
                return false;
            }
            string _Message = "";
            DataTable dttable;
            var mi = new BaseOperationClass.TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
            if (_IsShowOneId)
            {
                mi.Filters.AddManualFilters("شماره", _KeyId, FilterInfo.eOperationType.OpEqual);
            }
            else
            if (_VoucherStatId != null &&
                _VoucherStatId != -1 &&
                _VoucherStatId != -2)
            {
                mi.Filters
                    .AddManualFilters("وضعیت_برگه", this._VoucherStatId, FilterInfo.eOperationType.OpEqual);
            }
            else if(_VoucherStatId == (-2))
            {
                mi.Filters
                    .AddManualFilters("حذفی", 1, FilterInfo.eOperationType.OpEqual);
            }

            // The filters built above and the current show-place info decide which rows come back.
            dttable = FOperationClass.MainShow(base.FData.SessionId, mi, GetShowPlaceInfo());

            if (dttable == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در نمایش گزارش", null);
            }
            else
            {
                // A grid setup failure only shows its message; the row count still decides the
                // mode below.
                if (FOperationClass.SetDataGrid1(this.MainGrid, _arrInfoColumnValue, ref _Message))
                {
                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(_Message, false);
                }
                if (dttable != null && dttable.Rows.Count > 0)
                {
                    SetBrowseMode(true);
                }
                else
                {
                    // Calls the override above, so an empty result also refills the user name and
                    // server date.
                    this.SetNewMode();
                }

            }
            // True whenever a table came back, even one with zero rows.
            return (dttable != null);
        }

        /// <summary>
        /// Shows image 0 (request.png) in the request column and image 1 (result.png) in the result
        /// column, only when the value is a positive number. Null or DBNull values keep the default
        /// image.
        /// </summary>
        private void MainGrid_DrawCellImage(object a , CustomControls.DrawCellImageEventArgs b)
        {
            if (b.Column.DataMember == _dispatchRequest.RequestId.GridFieldName &&
                b.Value != null &&
                b.Value != DBNull.Value &&
                Convert.ToInt32(b.Value) > 0)
            {
                b.ImageIndex = 0;
            }
            
            if (b.Column.DataMember == _dispatchRequest.DispatchResultId.GridFieldName &&
                b.Value != null &&
                b.Value != DBNull.Value &&
                Convert.ToInt32(b.Value) > 0)
            {
                b.ImageIndex = 1;
            }
        }

        /// <summary>
        /// Clicking a column at index 0 or 1 opens the report with no company; any later column
        /// passes the row's company. Convert.ToInt32 throws if that cell is DBNull.
        /// </summary>
        private void MainGrid_CellDoubleClick(object a , CustomControls.CellDoubleClickEventArgs b)
        {
            var dr=this.MainGrid.GetCurrentRow(false);
            int? CompanyId = null;
            if (b.Column.Index > 1)
            {
                CompanyId = Convert.ToInt32(dr[this._dispatchRequest.CompanyId.GridFieldName]);
            }
            // The constructor arguments passed to frmRepDispatch are, in order, FData, the
            // optional company id and this row's request id.
            var fRep = FData.CreateForm("AutoF.dll", "AutoF.frmRepDispatch" , "گزارش درخواست ها", 0 , false , null, null , null,true,false,
                new object[]
                {
                    FData,
                    CompanyId,
                    Convert.ToInt32(dr[this._dispatchRequest.DispatchRequestId.GridFieldName])
                });

            // A null form means it was not created, so nothing is shown.
            if (fRep == null)
                return;

            // Registers the new form's handle as the parent before showing it.
            FData.SetParentForm((fRep as frmRepDispatch).Handle.ToInt32());
            (fRep as frmRepDispatch).Show();
        }
    }
}
