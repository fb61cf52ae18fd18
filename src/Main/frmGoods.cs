/*
 * A Windows Forms editor for service and goods records that changes which business-operation
 * object drives the form according to the selected tab. The constructor builds the operation
 * objects over the shared middle layer and calls ChangeRelation once. Each later tab change calls
 * it again, which points FOperationClass at the goods, secondary-unit or stock-limit object, binds
 * that object's fields to the tab's controls, wires the search boxes and resumes binding. The
 * goods main table, loaded through GoodsOpenMainSp, is the state the other two tabs depend on:
 * while it has no rows they return before binding anything. The service/goods radio buttons set
 * the mode used both for loading and for the form's layout.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BaseOperationClass.Common;
using BaseOperationClass.Inv;
using BaseOperationClass.System;

using BaseOperationClass;

using DataApp;
using Janus.Windows.EditControls;

using Types;

namespace Main
{

    public partial class frmGoods : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Lookup source for the main unit search box; _ComUnit is a separate instance that feeds
        /// the secondary-unit search box, so each box keeps its own lookup state.
        /// </summary>
        ComUnit _ComUnitArea;
        ComSGType _ComTypeArea;
        ComSGGroup _ComGroupArea;
        /// <summary>
        /// Main operation object for the goods and more-info tabs; whether its MainTable has rows
        /// decides whether the other tabs bind at all.
        /// </summary>
        ServiceGoods _Goods;
        /// <summary>
        /// Operation object behind the secondary-unit tab, made current in ChangeRelation when that
        /// tab is selected.
        /// </summary>
        ComUnitSec _ComUnitSec;
        /// <summary>
        /// Rebuilt on every visit to the stock-limit tab, so its filter always holds the currently
        /// selected record's id.
        /// </summary>
        private TBaseOperation.TMethodInfo _MethodInfo;
        ComUnit _ComUnit;
        InvDetectionGoodsStock _TempRow;
        SysSetting _Setting;
        /// <summary>
        /// CommonInfo of Area type; it serves as the lookup list and grid setup for the
        /// second-unit-type search box.
        /// </summary>
        CommonInfo _NationArea;
        SysScan _Scan;
        ComGoodsPropery _ComGoodsPropery;
        ComGoodsPropery _ComGoodsPropertyValue;
        ComGoodsPropertyInfoHeader _ComGoodsInfoHeader;
        CommonInfo _PriceInfo;
        CommonInfo _ServicePrice;
        /// <summary>
        /// Operation object behind the stock-limit tab; loaded filtered by the current record's id
        /// and bound to the min, max, order and date fields.
        /// </summary>
        ComControlGoodLimit _ComControlGoodLimit;
        ComServiceGoodsPropertyValue _MethodInfoValue;
        /// <summary>
        /// Read once in the constructor from the AreaToParent setting.
        /// </summary>
        bool _WithOrder;
        System.Drawing.Image _Image;
        byte[] _BitmapData;
        private Janus.Windows.UI.Tab.UITab tabMain;
        /// <summary>
        /// Declared dynamic, but ChangeRelation only compares it by reference against
        /// tabMain.SelectedTab.
        /// </summary>
        private dynamic tabGoods;
        private Janus.Windows.UI.Tab.UITabPage tabSecondUnit;
        private Janus.Windows.UI.Tab.UITabPage tabStockLimit;
        private Janus.Windows.UI.Tab.UITabPage tabGoodsMore;
        private CustomControls.CustomEdit txtServiceGoodsDesc;
        private CustomControls.CustomEdit txtServiceGoodsCode;
        private CustomControls.SearchBox sbType;
        private CustomControls.SearchBox sbUnit;
        private CustomControls.SearchBox sbGroup;
        private CustomControls.CustomEdit txtServiceGoodsDescL;
        private CustomControls.CustomEdit txtOrderLimit;
        private CustomControls.CustomEdit txtOrderPoint;
        private CustomControls.CustomEdit txtOrderCount;
        private CustomControls.CustomEdit txtMaxGood;
        private CustomControls.CustomEdit txtMinGood;
        private CustomControls.CustomCheckBox chkInactive;
        private CustomControls.CustomEdit txtTechnicalNumber;
        private CustomControls.CustomEdit txtTechnicalInfo;
        private CustomControls.CustomEdit txtBarCode;
        private CustomControls.CustomEdit txtIranCode;
        private CustomControls.CustomMaskEdit txtStartDate;
        private CustomControls.CustomMaskEdit txtFinishDate;
        private CustomControls.CustomCheckBox chkShowInFactor;
        private CustomControls.CustomEdit txtChangeValue;
        private CustomControls.CustomGrid grdDetail;
        private CustomControls.SearchBox sbSecUnit;
        private CustomControls.SearchBox sbSecUnitType;
        private CustomControls.CustomEdit txtSecondPeerCaption;
        private CustomControls.CustomEdit txtOtherInfo3;
        private CustomControls.CustomEdit txtOtherInfo2;
        private CustomControls.CustomEdit txtOtherInfo1;
        private CustomControls.CustomEdit txtOtherInfo6;
        private CustomControls.CustomEdit txtOtherInfo5;
        private CustomControls.CustomEdit txtOtherInfo4;
        private CustomControls.CustomEdit txtVolume;
        private CustomControls.CustomCheckBox chkHasDetectionInv;
        private CustomControls.CustomCheckBox chkHasDetectionSale;
        private CustomControls.CustomCheckBox chkHasDetectionBuy;
        private System.Windows.Forms.Label label1;
        private CustomControls.CustomEdit customEdit1;
        private CustomControls.CustomEdit customEdit2;
        private System.Windows.Forms.PictureBox picGoods;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private CustomControls.InterNalLabel interNalLabel1;
        private Janus.Windows.EditControls.UIButton uiButton3;
        private CustomControls.CustomEdit txtCOtherInfo2;
        private CustomControls.CustomEdit txtCOtherInfo1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.EditControls.UIButton uiButton4;
        private Janus.Windows.EditControls.UIButton uiButton5;
        private System.Windows.Forms.Label label2;
        private CustomControls.CustomEdit txtFirstWeight;
        public Janus.Windows.UI.CommandBars.UICommand cmdGoodsType;
        public Janus.Windows.UI.CommandBars.UICommand cmdGoodsGroup;
        public Janus.Windows.UI.CommandBars.UICommand cmdGoodsUnit;
        public Janus.Windows.UI.CommandBars.UICommand cmdGoodsType1;
        public Janus.Windows.UI.CommandBars.UICommand cmdGoodsGroup1;
        public Janus.Windows.UI.CommandBars.UICommand cmdGoodsUnit1;
        private Janus.Windows.EditControls.UIGroupBox grpMode;
        private Janus.Windows.EditControls.UIRadioButton rdoGoods;
        private Janus.Windows.EditControls.UIRadioButton rdoService;
        System.ComponentModel.IContainer components;
        /// <summary>
        /// Builds the grid columns and every operation object, hooks the tab-change and main-load
        /// events, then binds the first tab. Any exception is reported through the message center
        /// and not rethrown, so the form can open with only part of its setup done.
        /// </summary>
        public frmGoods(DataApp.TData AData)
            : base(AData)
        {

            try
            {

                CreateColumns();
                // The code box is disabled when the inventory setting says goods codes are
                // produced from the group category, so the user cannot type a code.
                txtServiceGoodsCode.Enabled = !(FData.SysSetting.InvSetting.GoodsCodebyGroupCategory);

                _Goods = new BaseOperationClass.Common.ServiceGoods(FData.MiddleLayer);
                _Goods.SettingOtherInfoCaption(FData.SysSetting);

                _Scan = new BaseOperationClass.System.SysScan(FData.MiddleLayer);

                _ComUnitArea = new BaseOperationClass.Common.ComUnit(FData.MiddleLayer);
                _ComTypeArea = new BaseOperationClass.Common.ComSGType(FData.MiddleLayer);
                _ComGroupArea = new BaseOperationClass.Common.ComSGGroup(FData.MiddleLayer);
                _ComUnitSec = new BaseOperationClass.Common.ComUnitSec(FData.MiddleLayer);
                _ComUnit = new BaseOperationClass.Common.ComUnit(FData.MiddleLayer);
                _TempRow = new BaseOperationClass.Inv.InvDetectionGoodsStock(FData.MiddleLayer);
                _Setting = new BaseOperationClass.System.SysSetting(FData.MiddleLayer);
                _NationArea = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.Area);
                _ComControlGoodLimit = new BaseOperationClass.Common.ComControlGoodLimit(FData.MiddleLayer);
                _ComControlGoodLimit.SettingOtherInfoCaption(FData.SysSetting);
                // Settings lookup needs the session id; the result is kept in _WithOrder.
                _WithOrder = _Setting.GetSettingType(FData.SessionId, BaseOperationClass.System.SysSetting.TSettingType.AreaToParent);

                // Both handlers are attached before ChangeRelation runs, so later tab switches and
                // main-table loads go through this form's logic.
                tabMain.SelectedTabChanged += tabMain_SelectedTabChanged;
                this.FOnOpenMainSp += GoodsOpenMainSp;

                _ComGoodsPropery = new ComGoodsPropery(FData.MiddleLayer);
                // Only PropertyDesc is made visible on each property object's grid fields.
                _ComGoodsPropery.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _ComGoodsPropery.PropertyDesc });
                _ComGoodsPropertyValue = new ComGoodsPropery(FData.MiddleLayer);
                _ComGoodsPropertyValue.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _ComGoodsPropertyValue.PropertyDesc });
                _MethodInfoValue = new ComServiceGoodsPropertyValue(FData.MiddleLayer);
                _ComGoodsInfoHeader = new ComGoodsPropertyInfoHeader(FData.MiddleLayer);
                _PriceInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.ServiceGoodsPriceInfo);
                _ServicePrice = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.ServiceGoodsPriceInfo);
                // Must run last, because it reads _Goods, the lookup objects and the search boxes
                // built above.
                ChangeRelation();
            }
            catch (Exception EX)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در پردازش ", EX);
            }

        }

        /// <summary>
        /// Handler for the base form's FOnOpenMainSp. It loads the whole main table with no
        /// method-info filter, in service or goods mode per rdoService. It then makes _Goods the
        /// current operation object and returns its MainTable as the data set for the main view.
        /// </summary>
        private DataTable GoodsOpenMainSp()
        {
            _Goods.MainShow(FData.SessionId, null, rdoService.Checked);
            FOperationClass = _Goods;
            return _Goods.MainTable;
        }
        /// <summary>
        /// Re-targets the form to the selected tab. It chooses the operation object, binds its
        /// fields to that tab's controls with the same label string, and sets each search box's
        /// loader, grid setup, key field and description field. Finally it calls ResumeBinding on
        /// whichever object is current. If no branch matches, the previous FOperationClass is
        /// resumed.
        /// </summary>
        public void ChangeRelation()
        {
            // The goods and more-info tabs share one binding set, because both show fields of
            // _Goods.
            if (this.tabMain.SelectedTab == tabGoods || this.tabMain.SelectedTab == tabGoodsMore)
            {

                FOperationClass = _Goods;
                // Mode is pushed into _Goods before binding, so the bound fields match the service
                // or goods view.
                _Goods.SetMode(rdoService.Checked);
                // In service mode the stock-limit tab is disabled and the second-name label shows
                // only a dash. In goods mode the tab is enabled again and the label gets its
                // normal text.
                if (rdoService.Checked)
                {
                    txtServiceGoodsDescL.LabelText = "-";
                    tabStockLimit.Enabled = false;

                }
                else
                {
                    tabStockLimit.Enabled = true;
                    txtServiceGoodsDescL.LabelText = "نام انگلیسی";
                }

                FOperationClass.AddRealation(_Goods.ServiceGoodsCode, txtServiceGoodsCode, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.ServiceGoodsDesc, txtServiceGoodsDesc, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.ServiceGoodsDescL, txtServiceGoodsDescL, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.TechnicalInfo, txtTechnicalInfo, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.TechnicalNumber, txtTechnicalNumber, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.IranCode, txtIranCode, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.BarCode, txtBarCode, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.Inactive, chkInactive, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.HasDetectionBuy, chkHasDetectionBuy, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.HasDetectionInv, chkHasDetectionInv, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.HasDetectionSale, chkHasDetectionSale, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.FirstWeight, txtFirstWeight, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.OtherInfo1, txtOtherInfo1, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.OtherInfo2, txtOtherInfo2, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.OtherInfo3, txtOtherInfo3, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.OtherInfo4, txtOtherInfo4, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.OtherInfo5, txtOtherInfo5, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.OtherInfo6, txtOtherInfo6, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.Volume, txtVolume, "ارائه خدمت");
                // The ID and description fields are both bound to sbUnit. The box holds the key,
                // and the description is shown beside it; the same pattern repeats for group, type
                // and second-unit type.
                FOperationClass.AddRealation(_Goods.UnitID, sbUnit, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.UnitDesc, sbUnit, "ارائه خدمت");

                // Each search box gets a loader delegate for its rows, a grid-setup delegate from
                // its lookup object, and the key and description column names. That lets a picked
                // row fill both bound fields.
                sbUnit.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(LoadUnitList);
                sbUnit.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_ComUnitArea.SetDataGrid1);
                sbUnit.KeyFieldName = _ComUnitArea.KeyFieldName;
                sbUnit.Desc1FieldName = _ComUnitArea.UnitDesc.GridFieldName;
                FOperationClass.AddRealation(_Goods.GroupID, sbGroup, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.GroupDesc, sbGroup, "ارائه خدمت");

                sbGroup.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(LoadGroupList);
                sbGroup.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_ComGroupArea.SetDataGrid1);
                sbGroup.KeyFieldName = _ComGroupArea.KeyFieldName;
                sbGroup.Desc1FieldName = _ComGroupArea.SGGroupDesc.GridFieldName;

                FOperationClass.AddRealation(_Goods.TypeID, sbType, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.TypeDesc, sbType, "ارائه خدمت");
                sbType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(LoadTypeList);
                sbType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_ComTypeArea.SetDataGrid1);
                sbType.KeyFieldName = _ComTypeArea.KeyFieldName;
                sbType.Desc1FieldName = _ComTypeArea.SGTypeDesc.GridFieldName;

                FOperationClass.AddRealation(_Goods.SecUnitType, sbSecUnitType, "ارائه خدمت");
                FOperationClass.AddRealation(_Goods.SecUnitTypeDesc, sbSecUnitType, "ارائه خدمت");
                sbSecUnitType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(LoadSecUnitTypeList);
                sbSecUnitType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_NationArea.SetDataGrid1);
                sbSecUnitType.KeyFieldName = _NationArea.KeyFieldName;
                sbSecUnitType.Desc1FieldName = _NationArea.CommonDesc.GridFieldName;

                // An empty or not-yet-loaded main table opens the form ready for a new entry;
                // otherwise it browses existing rows.
                if (_Goods.MainTable == null || _Goods.MainTable.Rows.Count == 0)
                {
                    SetNewMode(true);
                }
                else
                {
                    SetBrowseMode(true);
                }
            }
            else if (this.tabMain.SelectedTab == tabSecondUnit)
            {
                // grdDetail is one grid shared by the secondary-unit and stock-limit tabs. It is
                // moved into whichever of them is selected, before the early return, so it is
                // visible even when there is nothing to bind.
                grdDetail.Parent = tabSecondUnit;
                // With no goods rows there is no record to attach units to. Returning here also
                // skips ResumeBinding, and FOperationClass stays as it was.
                if (_Goods == null || _Goods.MainTable.Rows.Count == 0)
                    return;
                FOperationClass = _ComUnitSec;
                FOperationClass.AddRealation(_ComUnitSec.ChangeValue, txtChangeValue, "ارائه خدمت");
                FOperationClass.AddRealation(_ComUnitSec.ShowInFactor, chkShowInFactor, "ارائه خدمت");
                FOperationClass.AddRealation(_ComUnitSec.UnitId, sbSecUnit, "ارائه خدمت");
                FOperationClass.AddRealation(_ComUnitSec.SecUnitDesc, sbSecUnit, "ارائه خدمت");

                sbSecUnit.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(LoadSecUnitList);
                sbSecUnit.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_ComUnit.SetDataGrid1);
                sbSecUnit.KeyFieldName = _ComUnit.KeyFieldName;
                sbSecUnit.Desc1FieldName = _ComUnit.UnitDesc.GridFieldName;
                // Loads the secondary units of the row currently selected in the main grid into
                // the detail view.
                ShowSecondUnit(MainGrid.GetCurrentRow(false));

            }
            else if (this.tabMain.SelectedTab == tabStockLimit)
            { //اطلاعات انبارش
                grdDetail.Parent = tabStockLimit;
                if (_Goods == null || _Goods.MainTable.Rows.Count == 0)
                    return;
                _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // Restricts the stock-limit rows to the current record: an Equal filter on the
                // selected ServiceGoodsId value. For example, id 57 loads only limits whose key
                // equals 57.
                _MethodInfo.Filters.AddManualFilters("ارائه خدمت", _Goods.ServiceGoodsId.Value, Types.FilterInfo.eOperationType.Equal);
                _ComControlGoodLimit.MainShow(FData.SessionId, _MethodInfo);
                FOperationClass = _ComControlGoodLimit;
                FOperationClass.AddRealation(_ComControlGoodLimit.MinGood, txtMinGood, "ارائه خدمت");
                FOperationClass.AddRealation(_ComControlGoodLimit.MaxGood, txtMaxGood, "ارائه خدمت");
                FOperationClass.AddRealation(_ComControlGoodLimit.OrderCount, txtOrderCount, "ارائه خدمت");
                FOperationClass.AddRealation(_ComControlGoodLimit.OrderPoint, txtOrderPoint, "ارائه خدمت");
                FOperationClass.AddRealation(_ComControlGoodLimit.OrderLimit, txtOrderLimit, "ارائه خدمت");
                FOperationClass.AddRealation(_ComControlGoodLimit.StartDate, txtStartDate, "ارائه خدمت");
                FOperationClass.AddRealation(_ComControlGoodLimit.FinishDate, txtFinishDate, "ارائه خدمت");
                FOperationClass.AddRealation(_ComControlGoodLimit.COtherInfo1, txtCOtherInfo1, "ارائه خدمت");
                FOperationClass.AddRealation(_ComControlGoodLimit.COtherInfo2, txtCOtherInfo2, "ارائه خدمت");
                string _Caption = "";
                // Configures grdDetail through the stock-limit object; the caption passed by ref
                // starts empty and is not used afterwards.
                _ComControlGoodLimit.SetDataGrid1(grdDetail, null, ref _Caption, null);
                // A record with no stock-limit rows yet switches to new mode, so the user can
                // enter its first limits directly.
                if (_ComControlGoodLimit == null || _ComControlGoodLimit.MainTable.Rows.Count == 0)
                {
                    SetNewMode(true);
                }
            }
            // Runs once for whichever operation object the branch above chose, after all of its
            // relations are registered.
            FOperationClass.ResumeBinding();
        }
        /// <summary>
        /// Each tab switch rebinds the form through ChangeRelation.
        /// </summary>
        private void tabMain_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            ChangeRelation();
        }

        /// <summary>
        /// Rebuilds the whole read-only caption from the fixed prefix, the main unit's description,
        /// the change value and the second unit's description, each followed by " - ". For example,
        /// unit A, value 12 and second unit B give the prefix followed by "A - 12 - B - ",
        /// including the trailing separator. This throws if _Goods.UnitDesc.Value is null.
        /// </summary>
        protected void SetSecondPeerCaption()
        {
            txtSecondPeerCaption.Text = "خدمت - " + _Goods.UnitDesc.Value.ToString() + " - " + txtChangeValue.Text + " - " + sbSecUnit.Desc1Value + " - ";
        }

        /// <summary>
        /// The three change handlers all rebuild the full caption, so edits to any part in any
        /// order give the same final text.
        /// </summary>
        private void SecondPeerPart1_Changed(object sender, System.EventArgs e)
        {
            SetSecondPeerCaption();
        }

        /// <summary>
        /// Same full rebuild as the first handler; kept as a separate handler for the second
        /// caption part.
        /// </summary>
        private void SecondPeerPart2_Changed(object sender, System.EventArgs e)
        {
            SetSecondPeerCaption();
        }

        /// <summary>
        /// Same full rebuild for the third caption part, so the caption never holds a stale piece.
        /// </summary>
        private void SecondPeerPart3_Changed(object sender, System.EventArgs e)
        {
            SetSecondPeerCaption();
        }

    }
}
