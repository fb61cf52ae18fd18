/*
 * Provides a voucher-editing form on frmBaseInvVoucher bound to an InvVoucherHeader set up for
 * eFormType.FT6. Each constructor that takes data runs a base constructor and then InitForm, which
 * creates the header object, shares it as _operationclass and adds a grid menu item. SaveChange
 * sets the voucher identity only for new vouchers, and GetOperationEntityId finds the entity from
 * the selected voucher type. The menu item builds rows from the current detail line's analysis and
 * goods data and opens them in an FrmHavale with a voucher type derived from the current one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.InvVoucher;
using CustomControls;
using DataApp;
using Types;
#pragma warning disable 168, 219, 612
namespace InvF
{
    public class FrmTolid : frmBaseInvVoucher
    {
        private IContainer components;

        /// <summary>
        /// The parameterless constructor runs only InitializeComponent and skips InitForm, so _Main
        /// and the menu item stay unset.
        /// </summary>
        public FrmTolid()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the (AData, HeaderId) constructor, so InitForm has already run by the time
        /// _IsRls is assigned here.
        /// </summary>
        public FrmTolid(TData AData, RialType IsRls, int HeaderId)
            : this(AData, HeaderId)
        {
            
            _IsRls = IsRls;
        }

        public FrmTolid(TData AData, int HeaderId, int DetailId) : base(AData, HeaderId, DetailId)
        {
            
            InitForm();
        }
  
        public FrmTolid(TData AData, int HeaderId) : base(AData, HeaderId)
        {
            
            InitForm();
        }

        public FrmTolid(TData AData) : base(AData)
        {
            
            InitForm();
        }

        public FrmTolid(TData AData, bool OnlyShowHeader, bool Tag1) : base(AData, OnlyShowHeader, Tag1)
        {
            
            InitForm();
        }

        public FrmTolid(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT) : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            
            InitForm();
        }

        /// <summary>
        /// اجرای مراحل آماده سازی فرم پس از فراخوانی شدن فرم
        /// </summary>
        public FrmTolid(TData AData,byte SettingState , int HeaderId,string Desc) : base(AData, HeaderId)
        {
            // A SettingState of 0 marks the form as a consume center before InitForm runs; any
            // other value leaves _IsConsumeCenter unchanged.
            if (SettingState == 0)
            {
                _IsConsumeCenter = true;
            }
            InitForm();
        }

        /// <summary>
        /// اجرای مراحل آماده سازی فرم پس از فراخوانی شدن فرم
        /// </summary>
        protected void InitForm()
        {
            // Tag 0 selects the branch in DoShowConsumVoucher that builds the rows before opening
            // FrmHavale.
            mnuConsumVoucher = new CustomToolStripMenuItem { Text = "Consumtion Voucher", Tag = 0 };
            mnuConsumVoucher.Method = DoShowConsumVoucher;
            menuStringGrid1.Items.Add(mnuConsumVoucher);

            _Main = new InvVoucherHeader(FData.MiddleLayer);
            _Main.SetForFormType(FData.SessionId, eFormType.FT6);
            // _Main and _operationclass refer to the same InvVoucherHeader, so work done through
            // either one acts on one object.
            _operationclass = _Main;

            cmdBasePreYearRiali.Visible = Janus.Windows.UI.InheritableBoolean.True;
            cmdRialyBuyFactor.Visible = Janus.Windows.UI.InheritableBoolean.True;


            InitializeComponent();
        }

        /// <summary>
        /// Returns the VoucherId of the first voucher type row whose Tag1 equals the key selected
        /// in sbVoucherType; with key 5 and rows (Tag1 5, VoucherId 12) and (Tag1 5, VoucherId 13)
        /// it returns 12, and with no match it returns 0.
        /// </summary>
        protected override int GetOperationEntityId()
        {
            var list = _Main.GetVoucherTypeDt()
                .AsEnumerable()
                .Where(a => a["Tag1"].ToInt() == sbVoucherType.KeyValue.ToInt());
            if (list == null || !list.Any())
                return 0;
            return list.First()["VoucherId"].ToInt();
        }

        protected override bool SaveChange(bool IsTempSave)
        {
            if (_formStat == eFormStat.fsNew)
            {
                DataTable tmpVoucherType = sbVoucherType.GetSelectRows();
                // Only a new voucher takes its identity from the VoucherIdentityId column of the
                // selected voucher type. With no selection it is 0. Existing vouchers keep the value
                // they already have.
                _Main.VoucherIdentityId.Value = tmpVoucherType == null || tmpVoucherType.Rows.Count == 0 ? (object)0 : tmpVoucherType.Rows[0]["VoucherIdentityId"];
            }
            // The base save runs after the identity is assigned, so a new voucher is saved with
            // it.
            return base.SaveChange(IsTempSave);
        }

        /// <summary>
        /// Runs from the grid menu: a new or edited voucher is refused with message 106004, and a
        /// missing header or detail row with message 106003, before any FrmHavale is opened for the
        /// current detail line.
        /// </summary>
        protected void DoShowConsumVoucher(object sender)
        {
            if (_formStat == eFormStat.fsNew || _isChangefFieldValue)
            {
                FData.MiddleLayer.ShowFormatedMess(106004, false, false);
                return;
            }
            var MasterRow = GridTop.GetCurrentRow(false);
            if (MasterRow == null)
            {
                FData.MiddleLayer.ShowFormatedMess(106003, false, false);
                return;
            }
            var DetailRow = DetailGrid.stringGrid.GetCurrentRow(null);
            if (DetailRow == null)
            {
                FData.MiddleLayer.ShowFormatedMess(106003, false, false);
                return;
            }
            // The menu item built in InitForm has Tag 0 and takes this path; any other Tag opens
            // FrmHavale with no rows.
            if ((sender as CustomToolStripMenuItem).Tag.ToInt() == 0)
            {
                using (var InvHeader = new InvVoucherHeader(FData.MiddleLayer))
                {
                    DataTable dt = InvHeader.GetDetailAnalyze(FData.SessionId, DetailRow[_Main.Detail.VoucherDetailId.GridFieldName].ToInt());
                    // A null analysis result shows message 106001 and opens no form.
                    if (dt == null)
                    {
                        FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                        return;
                    }
                    // dt1 copies the detail table's columns without its rows; DtCl lists the
                    // analysis columns that also exist in dt1, and only those are copied.
                    DataTable dt1 = _Main.DetailDataTable.Clone();
                    var DtCl = dt.Columns.OfType<DataColumn>().Where(a => dt1.Columns.Contains(a.ColumnName)).Select(a => a.ColumnName).ToList();
                    using (var Sgoods = new ServiceGoods(FData.MiddleLayer))
                    {
                        // The goods lookup is limited to the distinct goods of the analysis rows.
                        // Each row is then matched back by its goods.
                        var FiltrGoodsList = dt.AsEnumerable()
                                    .Select(a => a.ToInt("ServiceGoodsID")).Distinct().ToList();
                        DataTable GoodsList = Sgoods.SelectForVouchers(FData.SessionId, null, null, "", 0, false, false, 0, null, null, false, false,FiltrGoodsList);
                        // A null goods list ends the action through ShowFormatedMess_Stop without
                        // opening a form.
                        if (GoodsList == null)
                        {
                            FData.MiddleLayer.ShowFormatedMess_Stop();
                            return;
                        }
                        var GoodsListA = GoodsList.AsEnumerable();
                        var GoodsListCl = GoodsList.Columns.OfType<DataColumn>().Where(a => dt1.Columns.Contains(a.ColumnName)).Select(a => a.ColumnName).ToList();
                        foreach (DataRow odr in dt.Rows)
                        {
                            DataRow ndr = dt1.NewRow();
                            var GoodsRec =GoodsListA
                                .Where(a => a.ToInt("ServiceGoodsID") == odr.ToInt("ServiceGoodsID")).FirstOrDefault();
                            // A row whose goods is not in the goods list keeps only the analysis
                            // columns; the goods columns stay at their defaults.
                            if(GoodsRec!=null)
                            foreach (var cl in GoodsListCl)
                            {
                                ndr[cl] = GoodsRec[cl];
                            }
                            // Analysis columns are copied after goods columns, so where both
                            // tables share a column name the analysis value is the one kept.
                            foreach (var cl in DtCl)
                            {
                                ndr[cl] = odr[cl];
                            }
                            dt1.Rows.Add(ndr);
                        }

                    }
                    // FrmHavale gets the built rows and the same detail id used for the analysis
                    // query; its handle is passed to SetParentForm before it is shown.
                    var h = new FrmHavale(FData, dt1, DetailRow[_Main.Detail.VoucherDetailId.GridFieldName].ToInt());
                    FData.SetParentForm(h.Handle.ToInt32());

                    // The production voucher's type (VoucherTypeID) decides the issue voucher type:
                    // 2000, 2004 and 2006 map to 3000, 2001 to 3001, 2002, 2005 and 2007 to 3002,
                    // 2003 to 3003. Any other value, including an empty type read as 0, falls
                    // back to 3000.
                    var vtid = MasterRow["VoucherTypeID"].ToInt(0);
                    if(vtid.ExistIN(2000,2004,2006))
                        vtid = 3000;
                    else if(vtid==2001)
                        vtid = 3001;
                    else if (vtid.ExistIN(2002, 2005, 2007))
                        vtid = 3002;
                    else if (vtid == 2003)
                        vtid = 3003;
                    else 
                        vtid = 3000;
                    // dr is the first ComVoucherType row with the mapped id; when there is none,
                    // T2 is sent as an empty string.
                    var dr = FData.MiddleLayer.ComVoucherType.AsEnumerable().Where(a => a.ToInt("VoucherTypeID") == vtid).FirstOrDefault();
                    List<NameValue> nv = new List<NameValue>();
                    nv.Add(new NameValue("T1", this.txtVoucherNumber.Text));
                    nv.Add(new NameValue("Date1", this.dpVoucherDate.Text));
                    nv.Add(new NameValue("J1", vtid));
                    nv.Add(new NameValue("T2", dr == null ? "" : dr["VoucherTypeDesc"].ToStringDBNULL()));
                    // The form is shown first, then its header fields are filled from nv and its
                    // voucher type is set to vtid.
                    h.Show();
                    h.SetHeaderFromList(nv);
                    h.SetVoucherType(FData.SessionId, vtid);
                }
            }
            else
            {
                var h = new FrmHavale(FData, null, DetailRow[_Main.Detail.VoucherDetailId.GridFieldName].ToInt());
                FData.SetParentForm(h.Handle.ToInt32());
                h.Show();
            }
        }

        /// <summary>
        /// Disposes the designer components when there are any, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {

            var resources = new ComponentResourceManager(typeof(FrmResid));
            // FrmTolid
        }

        #endregion

        #region مديريت كليد هاي ميانبر

        /// <summary>
        /// Grid menu entry created in InitForm; its Method is DoShowConsumVoucher.
        /// </summary>
        private CustomToolStripMenuItem mnuConsumVoucher;

        #endregion مديريت كليد هاي ميانبر
    }
}
