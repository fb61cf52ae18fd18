/*
 * Edits daily work vouchers in a master-detail form: the header holds the recording user, the date
 * and a general description, and each detail row picks a company person, a service, a work type
 * and a company user through search boxes that stay hidden until used inside the grid. Both
 * constructors run init, which builds the controls, creates the operation objects on the shared
 * FData.MiddleLayer, binds the header fields and gives each search box its data source.
 * CreateGridColumn then links every search column to its box and to a hidden id column. SetNewMode
 * fills in the year and the signed-in user, and SaveChange rejects a new voucher for a person and
 * date that already have one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass;
using CustomControls;
using Types;
using BaseF2;
using BaseOperationClass.Auto;
using System.Data.SqlClient;
using CustomControls.Common;
using BaseOperationClass.Common;
using MHMess;
using BaseOperationClass.System;

namespace AutoF
{
    public partial class FrmDailyWork : BaseF2.frmMasterDetail
    {
        private DataTable mHilightColumnMain;
        AutoDailyWork _operationdetail;
        PersonCompnay _operationperson;
        ServiceGoods _operationservice;
        CommonInfo _operationcommoninfo;
        SysCompanyUsers _operationsyscompanyusers;
        /// <summary>
        /// Stays null unless the three-argument constructor ran; the Shown handler only jumps to a
        /// detail row when it holds a value.
        /// </summary>
        private int? iCompanyId;

        public FrmDailyWork(DataApp.TData AData) : base(AData)
        {
            mHilightColumnMain = new DataTable();
            init();

        }

        /// <summary>
        /// InitializeComponent must run first, because the bindings and search box setup below use
        /// the controls it creates.
        /// </summary>
        protected void init()
        {
            #region object

            InitializeComponent();

            _operationdetail = new AutoDailyWork(this.FData.MiddleLayer);
            _operationperson = new PersonCompnay(this.FData.MiddleLayer);
            _operationcommoninfo = new CommonInfo(this.FData.MiddleLayer, CommonInfo.TCommonType.BMDailyWorkType);
            _operationservice = new ServiceGoods(this.FData.MiddleLayer);
            _operationsyscompanyusers = new SysCompanyUsers(this.FData.MiddleLayer);

            // The base form does its loading and saving through _operationclass, so the bindings
            // below are registered on the daily work operation.
            this._operationclass = _operationdetail;

            // PersonID and PersonName both bind to VU_PERSONName, so the id (its Tag) and name
            // (its text) of the recording user come from the same control.
            _operationclass.AddRealation(_operationdetail.PersonID, VU_PERSONName, "Tag");
            _operationclass.AddRealation(_operationdetail.PersonName, VU_PERSONName);
            // The binding goes to dpVoucherDate1, which the designer names "dpVoucherDate", while
            // the inherited dpVoucherDate stays hidden.
            _operationclass.AddRealation(_operationdetail.VoucherDate, dpVoucherDate1);
            _operationclass.AddRealation(_operationdetail.VoucherDesc, txtVoucherDesc);

            #endregion

            #region MainSearchBox
            // Each search box gets a grid layout, the key field, the field shown as its
            // description and a delegate that loads its list. These delegates ignore the filter
            // string they are passed.
            searchGoodsID.SetDataGrid = _operationservice.SetDataGrid1;
            searchGoodsID.KeyFieldName = _operationservice.KeyFieldName;
            searchGoodsID.Desc1FieldName = _operationservice.ServiceGoodsDesc.GridFieldName;
            searchGoodsID.MethodGetData = delegate(string filter)
            {
                return this._operationservice.ShowSystems(FData.SessionId, FData.SysSetting);
            };
            searchGoodsID.ReOpenDataTable = false;

            searchPerson.SetDataGrid = _operationperson.SetDataGrid1;
            searchPerson.KeyFieldName = _operationperson.PersonId.FieldName;
            searchPerson.Desc1FieldName = _operationperson.PersonFullName.GridFieldName;
            searchPerson.MethodGetData = delegate(string filter)
            {
                return this._operationperson.MainShowLimitColumn(FData.SessionId);
            };
            searchPerson.ReOpenDataTable = false;

            searchSaleMan.SetDataGrid = _operationcommoninfo.SetDataGrid1;
            searchSaleMan.KeyFieldName = _operationcommoninfo.KeyFieldName;
            searchSaleMan.Desc1FieldName = _operationcommoninfo.CommonDesc.GridFieldName;
            searchSaleMan.MethodGetData = delegate(string filter)
            {
                return this._operationcommoninfo.MainShow(FData.SessionId);
            };
            searchSaleMan.ReOpenDataTable = false;

            // searchUser keeps ReOpenDataTable = true from the designer. It is the only one of the
            // four left that way, and its list depends on the person selected at the moment it
            // opens.
            searchUser.SetDataGrid = _operationsyscompanyusers.SetDataGrid1;
            searchUser.KeyFieldName = _operationsyscompanyusers.KeyFieldName;
            searchUser.Desc1FieldName = _operationsyscompanyusers.UserName.GridFieldName;
            TBaseOperation.TMethodInfo minfo1 = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            searchUser.MethodGetData = delegate(string filter)
            {
                // A new method info is built on every call, so the PersonId filter from an earlier
                // call is not carried into the next one.
                minfo1 = new TBaseOperation.TMethodInfo(this.FData.MiddleLayer);
                object o =null;
                // The person id comes from the row picked in searchPerson when there is a
                // selection. Otherwise it comes from the CompanyPersonId of the current detail
                // grid row.
                DataTable Tbl=this.searchPerson.GetSelectRows();
                if (Tbl != null)
                {
                    o = Tbl.Rows[0][_operationperson.PersonId.GridFieldName];
                }
                else
                {
                    o = DetailGrid.stringGrid.CurrentRow.GetDataRow()[_operationdetail.Detail.CompanyPersonId.GridFieldName];
                }

                // Only users whose PersonId equals that id are listed.
                minfo1.Filters.AddManualFilters("PersonId", o, FilterInfo.eOperationType.Eq);
                return this._operationsyscompanyusers.MainShow(FData.SessionId, minfo1);
            };

            #endregion

            #region ChangePersonId
            // With no print selection, index 0 gives the header PersonID, or 0 if it does not
            // convert to an int. Otherwise the PersonID comes from the selected print row at that
            // index, and an index outside the selection gives 0. For example, with 3 selected
            // rows, index 2 reads the third row and index 3 returns 0.
            GetPersonId += delegate(int index)
            {
                if (index == 0 && (_PrintSelectedRow == null || _PrintSelectedRow.Count == 0))
                {
                    return _operationdetail.PersonID.Value.ToInt(0);
                }
                if ((index == 0 && _PrintSelectedRow.Count > 0) ||
                   (index > 0 && _PrintSelectedRow.Count > index))
                {
                    return _PrintSelectedRow[index][_operationdetail.PersonID.GridFieldName].ToInt(0);
                }
                else
                {
                    return 0;
                }
            };
            #endregion
        }

        /// <summary>
        /// Besides running init, this constructor shows the given message, stores the company id
        /// for the Shown handler and limits the voucher list to vouchers whose date equals the
        /// server date.
        /// </summary>
        public FrmDailyWork(DataApp.TData AData, string Mess, int CompanyId)
            : base(AData)
        {
            mHilightColumnMain = new DataTable();
            init();
            this.FData.MiddleLayer.MessageCenter.ShowMessage(Mess);
            iCompanyId = CompanyId;
            using (SysValue sv = new SysValue(this.FData.MiddleLayer))
            {
                string shDate = sv.GetServerDate(FData.SessionId);
                _methodinfo.Filters.AddManualFilters("VoucherDate", shDate, Types.FilterInfo.eOperationType.Eq);
            }
        }
        /// <summary>
        /// Each lookup is a pair of columns: a hidden id column whose ShowField names the matching
        /// field in the search list, and a visible search column whose RelatedColumn names that id
        /// column.
        /// </summary>
        protected override void CreateGridColumn()
        {
            ColumnInfo currentColumnInfo = null;
            #region Grid Column
            // The row number is generated by the grid and cannot be edited.
            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.RowNum.FieldName, _operationdetail.Detail.RowNum.Caption, _operationdetail.Detail.RowNum.Width);
            currentColumnInfo.Visable = true;
            currentColumnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.String;
            currentColumnInfo.AutoNumber = true;
            currentColumnInfo.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);

            // The hidden key column identifies each detail row.
            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.DailyWorkDetailID.FieldName);
            currentColumnInfo.IsKey = true;
            currentColumnInfo.Visable = false;
            currentColumnInfo.ColumnType = CustomControls.ColumnInfo.eColumnType.String;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);

            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.TafsiliId.FieldName);
            currentColumnInfo.Visable = false;
            currentColumnInfo.ShowField = _operationperson.PersonId.FieldName;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);

            // The company column searches through searchPerson, and TafsiliId is its related id
            // column, matched on PersonId.
            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.CompanyName.GridFieldName, _operationdetail.Detail.CompanyName.Caption, 150);
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.Search;
            currentColumnInfo.SearchBox = searchPerson;
            currentColumnInfo.RelatedColumn.AddRange(new String[] { _operationdetail.Detail.TafsiliId.FieldName });
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);

            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.GoodsID.FieldName);
            currentColumnInfo.Visable = false;
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.String;
            currentColumnInfo.ShowField = _operationservice.ServiceGoodsId.FieldName;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);

            // The service lookup column is hidden, as are the transportation expense and user
            // columns further down, so only the company, times, work type and description are
            // shown.
            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.GoodDesc.GridFieldName, _operationdetail.Detail.GoodDesc.Caption, 200);
            currentColumnInfo.SearchBox = searchGoodsID;
            currentColumnInfo.Visable = false;
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.Search;
            currentColumnInfo.RelatedColumn.AddRange(new String[] { _operationdetail.Detail.GoodsID.FieldName });
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);


            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.StartTime.FieldName, _operationdetail.Detail.StartTime.Caption, 80);
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.Time;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);

            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.EndTime.FieldName, _operationdetail.Detail.EndTime.Caption, 80);
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.Time;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);

            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.DailyWorkType.FieldName);
            currentColumnInfo.Visable = false;
            currentColumnInfo.ShowField = _operationcommoninfo.CommonId.FieldName;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);

            // Work types are chosen through searchSaleMan, whose list comes from the CommonInfo
            // entries of type BMDailyWorkType.
            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.WorkTypeDesc.GridFieldName, _operationdetail.Detail.WorkTypeDesc.Caption, 100);
            currentColumnInfo.SearchBox = searchSaleMan;
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.Search;
            currentColumnInfo.RelatedColumn.AddRange(new String[] { _operationdetail.Detail.DailyWorkType.FieldName });
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);


            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.TransportationExpense.FieldName, _operationdetail.Detail.TransportationExpense.Caption, 100);
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.Decimal;
            currentColumnInfo.IsCurrency = true;
            currentColumnInfo.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);


            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.DetailDesc.FieldName, _operationdetail.Detail.DetailDesc.Caption, 180);
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.String;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);


            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.CompanyUserId.FieldName);
            currentColumnInfo.Visable = false;
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.Decimal;
            currentColumnInfo.ShowField = _operationsyscompanyusers.CompanyUserId.FieldName;
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);

            // The user column searches through searchUser, so the users offered depend on the
            // person in the current row or search selection.
            currentColumnInfo = new ColumnInfo(_operationdetail.Detail.CustUserName.GridFieldName, _operationdetail.Detail.CustUserName.Caption, 100);
            currentColumnInfo.SearchBox = searchUser;
            currentColumnInfo.Visable = false;
            currentColumnInfo.ColumnType = ColumnInfo.eColumnType.Search;
            currentColumnInfo.RelatedColumn.AddRange(new String[] { _operationdetail.Detail.CompanyUserId.FieldName });
            DetailGrid.stringGrid.ColInfo.Add(currentColumnInfo);


            #endregion
        }
        /// <summary>
        /// The method stops if the base form refuses to enter new mode. Otherwise the voucher takes
        /// the session's year, and the recording user is filled from the session: the PersonId goes
        /// into the Tag and the UserName into the text. The bindings in init carry these two values
        /// into PersonID and PersonName.
        /// </summary>
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            if (!base.SetNewMode(CanChangeTabOnEmpty)) return false;
            _operationdetail.YearID.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId;

            #region Person
            VU_PERSONName.Tag = FData.MiddleLayer.GetSessionInfo(FData.SessionId).PersonId;
            VU_PERSONName.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName.ToString();
            #endregion

            return true;
        }
        /// <summary>
        /// Only new vouchers are checked; edits of existing ones go straight to the base save. The
        /// check loads vouchers whose PersonID equals VU_PERSONName.Tag and whose VoucherDate
        /// equals the date text. If any row comes back, a message is shown and false is returned
        /// without saving. For example, a second new voucher for the same user on the same date is
        /// rejected.
        /// </summary>
        protected override bool SaveChange(bool IsTempSave)
        {
            if (FormStat == eFormStat.fsNew)
            {
                TBaseOperation.TMethodInfo Minfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                AutoDailyWork Tbl = new AutoDailyWork(FData.MiddleLayer);

                Minfo.Filters.AddManualFilters("PersonID", this.VU_PERSONName.Tag, FilterInfo.eOperationType.Eq);
                Minfo.Filters.AddManualFilters("VoucherDate", this.dpVoucherDate1.Text, FilterInfo.eOperationType.Eq);

                Tbl.MainShow(FData.SessionId, Minfo);

                if (Tbl.MainTable != null && Tbl.MainTable.Rows.Count > 0)
                {

                    FData.MiddleLayer.MessageCenter.ShowMessage("این کاربر در این تاریخ قبلا سوابق کار روزانه خود را ثبت کرده است");
                    return false;
                }

            }
            return base.SaveChange(IsTempSave);
        }
        /// <summary>
        /// When the form was opened with a company id, it switches TabMain to its second tab and
        /// selects the detail row whose CompanyId matches that id.
        /// </summary>
        private void frmManagedBuildingPlansReq_Shown(object sender, EventArgs e)
        {
            if (iCompanyId != null)
            {
                TabMain.SelectedIndex = 1;
                DetailGrid.selectRow("CompanyId", iCompanyId);
            }
        }
    }
}
