/*
 * Shows the session user's reserved indicator numbers in a grid and lets the user add a new
 * reservation. The constructor creates the middle-layer objects, binds their fields to controls
 * with AddRealation, and sets the data source for each of the three search boxes. Picking a row in
 * srcDabirkhane or srcIndicatorType writes a value into that box's Tag.
 * cboFilterIndicatorTypeList, ShowCurrentIndicatorNumber and DoInsert read those Tags, so both
 * picks must come before filtering types, showing the current number or inserting. The mode
 * overrides switch the visibility of CstBeginNum and the caption of CstIndicatorCode back and
 * forth.
 */
using BaseF2;
using BaseOperationClass;

using BaseOperationClass.Auto;



using BaseOperationClass.Common;


using DataApp;

using Janus.Windows.GridEX;

using Janus.Windows.UI.Dock;

using System;

using System.Collections.Generic;

using System.ComponentModel;

using System.Data;

using System.Drawing;


using System.Windows.Forms;

using Types;

using CustomControls;


using Telerik.WinControls.UI;





namespace AutoF

{
    /// <summary>
    /// Overrides SetNewMode, DoInsert, DoUpdate, DoCancel and OpenShowSp, so its own steps run
    /// inside frmBasicSimple's command flow.
    /// </summary>
    public class frmReservedIndicator : BaseF2.frmBasicSimple

    {

        /// <summary>
        /// Becomes FOperationClass in the constructor, so the base form uses it for field binding,
        /// while this form calls it directly for the main grid load and the insert.
        /// </summary>
        AutoReservedIndicator AutoReservedIndicatorM;

        /// <summary>
        /// A second instance kept apart from AutoReservedIndicatorM. The srcBeginNumType lookup
        /// changes its visible fields, and the column-setting load reads its layout, without
        /// touching the main instance.
        /// </summary>
        AutoReservedIndicator AutoReservedIndicatorD;

        /// <summary>
        /// Supplies the srcDabirkhane lookup rows and the BeginNumType column name that
        /// GetSrcDabirkhaneTag reads.
        /// </summary>
        AutoDabirkhane AutoDabirkhaneM;

        /// <summary>
        /// Supplies the srcIndicatorType lookup rows and the CommonCode column name that
        /// GetSrcIndicatorTypeTag stores.
        /// </summary>
        CommonInfo CommonInfoM;

        /// <summary>
        /// Used only by ShowCurrentIndicatorNumber to read the stored maximum numbers.
        /// </summary>
        AutoLetters AutoLettersM;

        /// <summary>
        /// Built once in the constructor and handed to every row that MainGridFormattingRow marks.
        /// </summary>
        Janus.Windows.GridEX.GridEXFormatStyle grdStyle;



        private IContainer components;



        private CustomEdit CstUserName;

        private CustomEdit CstIndicatorCode;



        private SearchBox srcDabirkhane;

        private CustomComboBox cboFilter;



        private SearchBox srcIndicatorType;



        private CustomEdit CstBeginNum;

        private SearchBox srcBeginNumType;

        private Label lblDes;

        private UIPanel pnlBaseTool;



        private UIPanelInnerContainer uiPanelInnerContainer1;

        private CustomRadioButton cboRadioButtonAll;

        private CustomRadioButton cboRadioButtonCustomer;

        private CustomRadioButton cboRadioButtonOrganization;



        /// <summary>
        /// Only builds the controls. None of the middle-layer objects, bindings or lookups are set,
        /// so the form has no data source.
        /// </summary>
        public frmReservedIndicator()

        {

            InitializeComponent();

        }



        /// <summary>
        /// InitializeComponent must run first, because the bindings and lookup delegates below
        /// reference controls it creates.
        /// </summary>
        public frmReservedIndicator(TData Adata)

            : base(Adata)

        {



            InitializeComponent();



            

            // Every middle-layer object is built on the same FData.MiddleLayer.
            AutoReservedIndicatorM = new AutoReservedIndicator(FData.MiddleLayer);

            AutoReservedIndicatorD= new AutoReservedIndicator(FData.MiddleLayer);

            AutoDabirkhaneM = new AutoDabirkhane(FData.MiddleLayer);

            CommonInfoM = new CommonInfo(FData.MiddleLayer);

            AutoLettersM= new AutoLetters(FData.MiddleLayer);

            

            FOperationClass = AutoReservedIndicatorM;

            // AddRealation ties a field to a control together with a caption. Both the id and the
            // description of srcDabirkhane, and later of srcIndicatorType, bind to one search box.
            FOperationClass.AddRealation(AutoReservedIndicatorM.UserName, CstUserName, "نام کاربر");

            FOperationClass.AddRealation(AutoReservedIndicatorM.ReservedIndicatorCode, CstIndicatorCode, "کد نشانه");

            FOperationClass.AddRealation(AutoReservedIndicatorM.DabirkhaneId, srcDabirkhane, "کد دبیرخانه");

            FOperationClass.AddRealation(AutoReservedIndicatorM.DabirkhaneDesc, srcDabirkhane, "شرح دبیرخانه");



            // filterStr is ignored, so the list is the same GetDabrikhaneUser result for the
            // session whatever text is typed.
            srcDabirkhane.MethodGetData = delegate(string filterStr) { return AutoDabirkhaneM.GetDabrikhaneUser(FData.SessionId); };

            // KeyFieldName picks the column that becomes KeyValue, and Desc1FieldName picks the
            // column shown as the box's text.
            srcDabirkhane.SetDataGrid = AutoDabirkhaneM.SetDataGrid1;



            srcDabirkhane.KeyFieldName = AutoDabirkhaneM.KeyFieldName;

            srcDabirkhane.Desc1FieldName = AutoDabirkhaneM.DabirkhaneDesc.GridFieldName;



            // Created once and captured by both the srcIndicatorType and srcBeginNumType
            // delegates, so its filters persist between calls until a delegate clears them.
            BaseOperationClass.TBaseOperation.TMethodInfo mi = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);



            FOperationClass.AddRealation(AutoReservedIndicatorM.IndicatorTypeCode, srcIndicatorType, "کد نوع نشانه");

            FOperationClass.AddRealation(AutoReservedIndicatorM.IndicatorTypeDesc, srcIndicatorType, "شرح نوع نشانه");



            srcIndicatorType.MethodGetData = delegate(string filterStr)

            {



                // The filter object mi is shared with srcBeginNumType's lookup, so it must be
                // cleared before each search.
                mi.Filters.ClearManualFilter();

                // Typeflg 44 limits the common-info rows to indicator types.
                mi.Filters.AddManualFilters("Typeflg", 44, FilterInfo.eOperationType.Equal);

                // The allowed codes depend on the selected secretariat's BeginNumType, so the type
                // list is rebuilt on every search.
                mi.Filters.AddManualFilters("Codes", cboFilterIndicatorTypeList(), FilterInfo.eOperationType.Equal);



                // Runs the filtered common-info select. A null code list from
                // cboFilterIndicatorTypeList is passed through as the filter value.
                return CommonInfoM.MainShowSelect(

                               FData.SessionId 

                              ,mi 

                              );

                

            };

            srcIndicatorType.SetDataGrid = CommonInfoM.SetDataGrid1;



            srcIndicatorType.KeyFieldName = CommonInfoM.KeyFieldName;

            // The box shows the common description, while its Tag later receives the CommonCode
            // column.
            srcIndicatorType.Desc1FieldName = CommonInfoM.CommonDesc.GridFieldName;



            // Lists earlier reservations for the same year, srcDabirkhane value and indicator
            // type, so the user can look up codes already taken.
            srcBeginNumType.MethodGetData = delegate(string filterStr)

            {

                // Shows only the code and user columns in the lookup grid of earlier reservations.
                AutoReservedIndicatorD.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>() { AutoReservedIndicatorD.ReservedIndicatorCode, AutoReservedIndicatorD.UserName });

                object dabirkhaneId = null;

                object indicatorTypeCode = null;

                // A secretariat and an indicator type are required only when no record is being
                // edited. Otherwise a missing value is read from the current grid row.
                if (FFormStat == TFormStat.Browse && srcDabirkhane.KeyValue == null)

                {

                    FData.MiddleLayer.MessageCenter.ShowMessage("لطفا دبیرخانه را تعیین کنید", false);

                    return null;

                }

                // A null KeyValue reaches this line only when the form is not in Browse mode. The
                // id then comes from the MainGrid row under edit.
                dabirkhaneId = srcDabirkhane.KeyValue != null ? srcDabirkhane.KeyValue : MainGrid.GetCurrentRow(false)[AutoReservedIndicatorM.DabirkhaneId.GridFieldName];

                if (FFormStat == TFormStat.Browse && srcIndicatorType.KeyValue == null)

                {

                    FData.MiddleLayer.MessageCenter.ShowMessage("لطفا نوع نشانه را تعیین کنید", false);

                    return null;

                }

                // Same fallback as above, reading the indicator type code from the current grid
                // row.
                indicatorTypeCode = srcIndicatorType.KeyValue != null ? srcIndicatorType.KeyValue : MainGrid.GetCurrentRow(false)[AutoReservedIndicatorM.IndicatorTypeCode.GridFieldName];

                // The key values above are read before mi is cleared; the lookup is narrowed to
                // the session year, the secretariat and the indicator type.
                mi.Filters.ClearManualFilter();

                // The year comes from the session info, so reservations from other years never
                // appear in this lookup.
                mi.Filters.AddManualFilters("YearId", FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);

                mi.Filters.AddManualFilters("DabirkhaneId", dabirkhaneId, FilterInfo.eOperationType.Equal);

                mi.Filters.AddManualFilters("IndicatorTypeCode", indicatorTypeCode, FilterInfo.eOperationType.Equal);

                return AutoReservedIndicatorD.MainShow(FData.SessionId, mi);

            };

            // The lookup grid uses AutoReservedIndicatorD's layout, which is trimmed to two
            // columns just before each search.
            srcBeginNumType.SetDataGrid = AutoReservedIndicatorD.SetDataGrid1;



            srcBeginNumType.KeyFieldName = AutoReservedIndicatorD.KeyFieldName;

            // Shows the reserved code as the box's description.
            srcBeginNumType.Desc1FieldName = AutoReservedIndicatorD.ReservedIndicatorCode.GridFieldName;



            // Captured by the FOnOpenMainSp delegate and passed by ref on every reload, so it
            // keeps the last message written by SetDataGrid1.
            string _Msg = "";





            // Loads the main table for the session user's UserId. The last argument carries the
            // scope: Customer checked gives 2, All checked gives 1, and otherwise
            // (cboRadioButtonOrganization, checked at startup) it is 0.
            base.FOnOpenMainSp += delegate() 

            {

                System.Data.DataTable dtMain =

                AutoReservedIndicatorM.ShowMain(FData.SessionId,

                                                    null, null, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId,

                                                    null,null,null,null,

                                                    cboRadioButtonCustomer.Checked ? (int?)2 : cboRadioButtonAll.Checked ? (int?)1 : (int?)0);



                // Each scope keeps its own saved column layout under a separate key.
                MainGrid.TagSaveColumn = cboRadioButtonCustomer.Checked ? "M_0029" : cboRadioButtonAll.Checked ? "M_0030" : "M_0028";



                // The grid columns are laid out only when a table came back. A null table is
                // returned as is.
                if (dtMain != null)

                {

                    AutoReservedIndicatorM.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref _Msg);

                }

                return dtMain; 
            
            };



            // Pink marks rows whose Status is true; see MainGridFormattingRow.
            grdStyle = new GridEXFormatStyle();

            grdStyle.BackColor = System.Drawing.Color.Pink;



        }



        /// <summary>

        /// مشخص می کند که کدام نوع نشانه امکان انتخاب داشته باشد

        /// </summary>    

        List<object> cboFilterIndicatorTypeList()

        {    

            // Returns null when no secretariat is picked, so the "Codes" filter is added with
            // null.
            if (srcDabirkhane.KeyValue == null)

            {

                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا دبیرخانه را تعیین کنید", false);

                return null;

            }



            // A new list is built on each call, so codes from an earlier srcDabirkhane pick never
            // carry over.
            List<object> cboFilterIndicatorTypeList = new List<object>();



            // The secretariat's Tag holds its BeginNumType, written by GetSrcDabirkhaneTag. Each
            // value allows a fixed set of indicator type codes, e.g. 1 allows types 1 and 6. Any
            // other value returns an empty list, so no type matches the filter.
            switch (Convert.ToInt32(srcDabirkhane.Tag))

            {

                case 1:

                    cboFilterIndicatorTypeList.Add(1);

                    cboFilterIndicatorTypeList.Add(6);

                    break;



                case 2:

                    cboFilterIndicatorTypeList.Add(2);

                    cboFilterIndicatorTypeList.Add(5);

                    break;



                case 3:

                    cboFilterIndicatorTypeList.Add(3);

                    cboFilterIndicatorTypeList.Add(4);

                    break;



                case 4:

                    cboFilterIndicatorTypeList.Add(7);

                    break;



                 case 5:

                    cboFilterIndicatorTypeList.Add(1);

                    cboFilterIndicatorTypeList.Add(2);

                    cboFilterIndicatorTypeList.Add(3);

                    break;
            }



            return cboFilterIndicatorTypeList;

        }



        /// <summary>
        /// Returns true whatever base.SetNewMode returns.
        /// </summary>
        protected override bool SetNewMode()

        {

            

            // In new mode CstIndicatorCode is relabelled and the start-number field is shown;
            // DoCancel and OpenShowSp set it back.
            CstIndicatorCode.LabelText = "شماره قبل از طرف گیرنده";

            // lblDes is made visible here, but its text is set only by ShowCurrentIndicatorNumber,
            // which returns early in new mode.
            lblDes.Visible = CstBeginNum.Visible = true;

            base.SetNewMode();



            // Set after base.SetNewMode, which may clear bound fields.
            CstUserName.Text = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserName;

            

            return true;

        }



              

        /// <summary>
        /// Wired to srcDabirkhane.Selected in InitializeComponent.
        /// </summary>
        void GetSrcDabirkhaneTag(object sender, SearchFormOutputData ex)

        {

            // Nothing to store when the search closes without a selection.
            if (ex.SelectRowCount == 0)

            {

                return;

            }

            // Stores the secretariat's BeginNumType in the Tag, which cboFilterIndicatorTypeList
            // reads later. int.Parse throws if the column is empty or not numeric.
            srcDabirkhane.Tag = int.Parse(ex.SelectRow.Rows[0][AutoDabirkhaneM.BeginNumType.GridFieldName].ToString());

            // Refreshes lblDes as soon as a new value is picked; the method itself checks whether
            // both picks are present.
            ShowCurrentIndicatorNumber();

        }

        

        /// <summary>
        /// Wired to srcIndicatorType.Selected. The Tag keeps the CommonCode column, which can
        /// differ from KeyValue, the CommonInfoM key column.
        /// </summary>
        void GetSrcIndicatorTypeTag(object sender, SearchFormOutputData ex)

        {

            if (ex.SelectRowCount == 0)

            {

                return;

            }

            srcIndicatorType.Tag = ex.SelectRow.Rows[0][CommonInfoM.CommonCode.GridFieldName];

            // Picking the type after srcDabirkhane is what lets the current number appear, since
            // both values are then set.
            ShowCurrentIndicatorNumber();

        }





        /// <summary>
        /// Reads the stored maximum for the srcDabirkhane value from AutoLettersM. The indicator
        /// type only decides which column of that row is read.
        /// </summary>
        void  ShowCurrentIndicatorNumber()

        {



            // The current number is shown only while no record is being edited or added, and only
            // after both the secretariat and the indicator type are picked.
            if ((FFormStat != TFormStat.Browse) ||

                (srcDabirkhane.KeyValue == null) ||

                (srcIndicatorType.KeyValue == null))

            {

             return;   

            }



            // Only the srcDabirkhane key, as a string, and a false flag are passed; the type does
            // not narrow the query.
            System.Data.DataTable 

            dt = AutoLettersM.GetMaxIndicator

                (

                FData.SessionId,

                srcDabirkhane.KeyValue.ToString(),            

                false    

                );

            

            // A null table is reported as a read error and lblDes keeps its previous text.
            if(dt==null)

            {

                FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در دریافت اطلاعات" , null);

                return ;

            }

            // The Tag holds the code of the chosen indicator type, written by
            // GetSrcIndicatorTypeTag; 0 is used when nothing has been picked.
            int sr_Type = Types.CustomExtensions.ToInt(srcIndicatorType.Tag,0);

                

            string colName = "";            

             

            // Picks the counter column from the indicator type: types 1, 4, 5 and 7 share V1,
            // types 2 and 6 share V2, and type 3 uses V3. Any other type leaves colName empty.
            if(sr_Type.ExistIN(1,4,5,7)) 

            {

                colName = AutoLetters.MaxNumber.V1;

            }

            else if(sr_Type.ExistIN(2,6))

            {

                colName = AutoLetters.MaxNumber.V2;

            }

            else if(sr_Type == 3)

            {

                colName = AutoLetters.MaxNumber.V3;

            }

            

            // Shows one less than the stored maximum, because the column holds the next number to
            // issue; e.g. a stored 120 displays as 119. If no row comes back, only the prefix is
            // shown.
            lblDes.Text = "شماره فعلی " + ( dt.Rows.Count > 0 ? (Types.CustomExtensions.ToInt(dt.Rows[0][colName],0) - 1).ToString() :  "");

            

        }



        /// <summary>
        /// Both numbers go through Convert.ToInt32, which throws on empty or non-numeric text, so
        /// an empty CstIndicatorCode also leaves CstBeginNum empty and fails here.
        /// </summary>
        protected override int DoInsert(long SessionId)

        {

            // An empty start number falls back to the indicator code, so both numbers are the
            // same.
            if (CstBeginNum.Text == "")

            {

                CstBeginNum.Text = CstIndicatorCode.Text;

            }

           

            // The indicator type is sent from the Tag, which holds the type code, not from
            // KeyValue. A false return is reported as a duplicate number, but the form still
            // refreshes and returns 1.
            if (!AutoReservedIndicatorM.MainInsert

               (

               SessionId,

               Convert.ToInt32(CstIndicatorCode.Text),

               Convert.ToInt32(CstBeginNum.Text),

               Convert.ToInt32(srcDabirkhane.KeyValue),

               Convert.ToInt32(srcIndicatorType.Tag)

               ))

            {

             FData.MiddleLayer.MessageCenter.ShowMessageError(" شماره وارد شده تکراری می باشد ", null);

            }



            // Hides the current-number label and clears the change flag before reloading, then
            // moves to the last row.
            lblDes.Visible = false;

            IsChangedFieldValue = false;



            // Reloads the grid through this form's OpenShowSp override before moving to the newest
            // row.
            OpenShowSp();

            MainGrid.gridMain.MoveLast();

            return 1;
             

        }



        /// <summary>
        /// Adds nothing to the base update; CstBeginNum is already hidden and cleared by the mode
        /// handling below.
        /// </summary>
        protected override bool DoUpdate(long SessionId)

        {

            return base.DoUpdate(SessionId);

        }



        /// <summary>
        /// The controls are restored only when the base cancel succeeds. A refused cancel leaves
        /// the new-mode layout in place.
        /// </summary>
        protected override bool DoCancel()

        {



            bool Result = base.DoCancel();

            if (Result)

            {

                CstBeginNum.Visible = false;

                CstBeginNum.Text = "";

                CstIndicatorCode.LabelText = "شماره نشانه";

            }

            return Result;

        }





        /// <summary>
        /// Runs the base reload first, then adjusts the controls.
        /// </summary>
        protected override bool OpenShowSp()

        {

            bool Result = base.OpenShowSp();

            // After a reload during an edit, the start-number field is hidden and cleared so it
            // cannot be carried into an update.
            if (FFormStat != TFormStat.Browse)

            {

                CstBeginNum.Visible = false;

                CstBeginNum.Text = "";

                CstIndicatorCode.LabelText = "شماره فعلی نشانه";

            }

            return Result;

        }







        /// <summary>
        /// Wired to MainGrid.CurrentRowChanged. A null row, as on an empty grid, changes nothing.
        /// </summary>
        private void RowChangeEventHandler(System.Data.DataRow dr)

        {

            if (dr == null)

            {

                return;

            }

            // Moving between rows hides CstBeginNum but, unlike DoCancel, leaves its text as is.
            CstBeginNum.Visible = false;

            CstIndicatorCode.LabelText = "شماره فعلی نشانه";



        }



        /// <summary>
        /// Wired to MainGrid.FormattingRow and run for each row as it is drawn.
        /// </summary>
        void MainGridFormattingRow(object sender, RowLoadEventArgs e)

        {

            // Rows whose Status is true are drawn in pink. ToBoolDBNULL is used because Status may
            // be DBNull.
            if ((e.Row.DataRow as DataRowView)["Status"].ToBoolDBNULL())

            {

                e.Row.RowStyle = grdStyle;

            }



        }



        /// <summary>
        /// Shared by all three scope radio buttons; the reload rebuilds the table through
        /// FOnOpenMainSp with the new scope.
        /// </summary>
        void RadioButton_CheckedChanged(object sender, EventArgs e)

        {

            // CheckedChanged fires for both the button being cleared and the one being set;
            // reloading only on the checked one avoids a second load.
            if ((sender as CustomRadioButton).Checked)

            {

                OpenShowSp();

            }



        }



        /// <summary>
        /// Loading a column setting applies AutoReservedIndicatorD's layout to MainGrid, while
        /// saving goes through the base form's FindGridAndSaveColumn.
        /// </summary>
        void SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs ex)

        {

            if (ex.Action == SelectColumnSettingItemEventArgs.eAction.load)

            {

                // Column-setting events may arrive before the constructor has created
                // AutoReservedIndicatorD.
                if (AutoReservedIndicatorD == null)

                    return;

                string _Msg = "";

                // On failure the message filled in by SetDataGrid1 is shown and nothing else
                // changes.
                if (!AutoReservedIndicatorD.SetDataGrid1(MainGrid, null, ref _Msg))

                {

                    FData.MiddleLayer.MessageCenter.ShowMessage(_Msg);

                    return;

                }

            }

            else if (ex.Action == SelectColumnSettingItemEventArgs.eAction.save)

            {

                base.FindGridAndSaveColumn(MainGrid);

            }

        }





        /// <summary>
        /// Disposes the designer's component container, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)

        {

            if (disposing && (components != null))

            {

                components.Dispose();

            }

            base.Dispose(disposing);

        }





        /// <summary>
        /// Builds and places the controls and wires the grid, search-box and radio-button events
        /// used above. cboRadioButtonOrganization starts checked, which gives scope 0 on the first
        /// load. cboFilter is hidden, and srcBeginNumType has no Selected handler.
        /// </summary>
        private void InitializeComponent()

        {

            CustomControls.Common.TreeModeOptionClass treeModeOptionClass = new CustomControls.Common.TreeModeOptionClass();

            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem = new Janus.Windows.EditControls.UIComboBoxItem();

            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();

            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();

            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();

            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();

            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();

            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();

            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();

            this.CstUserName = new CustomControls.CustomEdit();

            this.CstIndicatorCode = new CustomControls.CustomEdit();

            this.srcDabirkhane = new CustomControls.SearchBox();

            this.cboFilter = new CustomControls.CustomComboBox();

            this.srcIndicatorType = new CustomControls.SearchBox();

            this.CstBeginNum = new CustomControls.CustomEdit();

            this.srcBeginNumType = new CustomControls.SearchBox();

            this.lblDes = new System.Windows.Forms.Label();

            this.pnlBaseTool = new Janus.Windows.UI.Dock.UIPanel();

            this.uiPanelInnerContainer1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();

            this.cboRadioButtonAll = new CustomControls.CustomRadioButton();

            this.cboRadioButtonCustomer = new CustomControls.CustomRadioButton();

            this.cboRadioButtonOrganization = new CustomControls.CustomRadioButton();

            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();

            this.PanelContBaseBottom.SuspendLayout();

            this.pnlBaseControl.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();

            this.pnlBaseBottom.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();

            this.pnlJanusBaseGridContainer.SuspendLayout();

            this.pnlBaseMain.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();

            this.pnlJanusBaseGrid.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();

            this.toolBarBaseMain.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();

            this.gbBaseVoucherStat.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseTool)).BeginInit();

            this.pnlBaseTool.SuspendLayout();

            this.uiPanelInnerContainer1.SuspendLayout();

            this.SuspendLayout();

            // 

            // PanelContBaseBottom

            // 

            this.PanelContBaseBottom.Size = new System.Drawing.Size(576, 112);

            // 

            // pnlBaseControl

            // 

            this.pnlBaseControl.Controls.Add(this.lblDes);

            this.pnlBaseControl.Controls.Add(this.srcBeginNumType);

            this.pnlBaseControl.Controls.Add(this.CstBeginNum);

            this.pnlBaseControl.Controls.Add(this.srcIndicatorType);

            this.pnlBaseControl.Controls.Add(this.cboFilter);

            this.pnlBaseControl.Controls.Add(this.srcDabirkhane);

            this.pnlBaseControl.Controls.Add(this.CstIndicatorCode);

            this.pnlBaseControl.Controls.Add(this.CstUserName);

            this.pnlBaseControl.Size = new System.Drawing.Size(576, 112);

            this.pnlBaseControl.Controls.SetChildIndex(this.CstUserName, 0);

            this.pnlBaseControl.Controls.SetChildIndex(this.CstIndicatorCode, 0);

            this.pnlBaseControl.Controls.SetChildIndex(this.srcDabirkhane, 0);

            this.pnlBaseControl.Controls.SetChildIndex(this.cboFilter, 0);

            this.pnlBaseControl.Controls.SetChildIndex(this.srcIndicatorType, 0);

            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);

            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);

            this.pnlBaseControl.Controls.SetChildIndex(this.CstBeginNum, 0);

            this.pnlBaseControl.Controls.SetChildIndex(this.srcBeginNumType, 0);

            this.pnlBaseControl.Controls.SetChildIndex(this.lblDes, 0);

            // 

            // pnlBaseBottom

            // 

            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 302);

            this.pnlBaseBottom.Size = new System.Drawing.Size(578, 137);

            // 

            // pictureBox1

            // 

            this.pictureBox1.Location = new System.Drawing.Point(484, 0);

            this.pictureBox1.Size = new System.Drawing.Size(94, 28);

            // 

            // pnlJanusBaseGridContainer

            // 

            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(578, 242);

            // 

            // pnlBaseMain

            // 

            this.pnlBaseMain.Size = new System.Drawing.Size(578, 242);

            // 

            // MainGrid

            // 

            this.MainGrid.Size = new System.Drawing.Size(578, 210);

            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.RowChangeEventHandler);

            this.MainGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.MainGridFormattingRow);

            this.MainGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.SelectColumnSettingItem);

            // 

            // pnlJanusBaseGrid

            // 

            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 60);

            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(578, 242);

            // 

            // lblVoucherStatus

            // 

            this.lblVoucherStatus.Location = new System.Drawing.Point(-537, 9);

            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);

            // 

            // toolBarBaseMain

            // 

            this.toolBarBaseMain.Size = new System.Drawing.Size(578, 28);

            // 

            // sbBaseMain

            // 

            this.sbBaseMain.Location = new System.Drawing.Point(0, 439);

            this.sbBaseMain.Size = new System.Drawing.Size(578, 23);

            // 

            // CommandBarBaseSetting

            // 

            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);

            // 

            // progressBaseMain

            // 

            this.progressBaseMain.Location = new System.Drawing.Point(8, 306);

            // 

            // sbRefer

            // 

            this.sbRefer.Location = new System.Drawing.Point(78, 13);

            // 

            // sbReferDet

            // 

            this.sbReferDet.Location = new System.Drawing.Point(53, 13);

            // 

            // gbBaseVoucherStat

            // 

            this.gbBaseVoucherStat.Size = new System.Drawing.Size(578, 32);

            // 

            // rbDeleted

            // 

            this.rbDeleted.Location = new System.Drawing.Point(296, 7);

            // 

            // rbNormal

            // 

            this.rbNormal.Location = new System.Drawing.Point(409, 7);

            // 

            // rbAllVoucher

            // 

            this.rbAllVoucher.Location = new System.Drawing.Point(491, 7);

            // 

            // PanelManagerMain

            // 

            this.PanelManagerMain.PanelPadding.Bottom = 0;

            this.PanelManagerMain.PanelPadding.Left = 0;

            this.PanelManagerMain.PanelPadding.Right = 0;

            this.PanelManagerMain.PanelPadding.Top = 0;

            this.pnlBaseBottom.Id = new System.Guid("7862c64c-6e24-4330-8354-e07d9512b1c4");

            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);

            this.pnlBaseTool.Id = new System.Guid("7f547cb3-3222-4e49-af33-fac06941df8c");

            this.PanelManagerMain.Panels.Add(this.pnlBaseTool);

            this.pnlJanusBaseGrid.Id = new System.Guid("7729e904-bc28-4ad5-9466-0296bdbb9ae3");

            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);

            this.PanelManagerMain.BeginPanelInfo();

            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7862c64c-6e24-4330-8354-e07d9512b1c4"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(578, 137), true);

            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7f547cb3-3222-4e49-af33-fac06941df8c"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(578, 32), true);

            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7729e904-bc28-4ad5-9466-0296bdbb9ae3"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(578, 242), true);

            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("ab03b247-eb4b-4959-a01a-0f7bfd620519"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);

            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5eeab524-d562-4abb-bf74-53470ea5c9fb"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);

            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3a7d864c-7a3d-4694-9cd2-ccedeaa4ced7"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);

            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e8e1c609-85b0-4ee1-9bfe-33cdae0e2576"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);

            this.PanelManagerMain.EndPanelInfo();

            // 

            // CstUserName

            // 

            this.CstUserName.AllowNegative = false;

            this.CstUserName.AllowNewline = true;

            this.CstUserName.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.CstUserName.CanShowBigTextEdit = true;

            this.CstUserName.CanShowCalculate = false;

            this.CstUserName.DesignMode = CustomControls.Common.eDesignMode.Normal;

            this.CstUserName.Enabled = false;

            this.CstUserName.FloatCount = 4;

            this.CstUserName.IsCurency = false;

            this.CstUserName.LabelPosition = CustomControls.Common.eLabelPosition.Left;

            this.CstUserName.LabelText = "نام کاربر";

            this.CstUserName.LabelVisable = true;

            this.CstUserName.Location = new System.Drawing.Point(198, 86);

            this.CstUserName.Name = "CstUserName";

            this.CstUserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            this.CstUserName.Size = new System.Drawing.Size(238, 21);

            this.CstUserName.TabIndex = 31;

            this.CstUserName.TextType = CustomControls.CustomEdit.eTextType.Normal;

            this.CstUserName.Value = "";

            // 

            // CstIndicatorCode

            // 

            this.CstIndicatorCode.AllowNegative = false;

            this.CstIndicatorCode.AllowNewline = true;

            this.CstIndicatorCode.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.CstIndicatorCode.CanShowBigTextEdit = true;

            this.CstIndicatorCode.CanShowCalculate = false;

            this.CstIndicatorCode.DesignMode = CustomControls.Common.eDesignMode.Normal;

            this.CstIndicatorCode.FloatCount = 4;

            this.CstIndicatorCode.IsCurency = false;

            this.CstIndicatorCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;

            this.CstIndicatorCode.LabelText = "شماره نشانه";

            this.CstIndicatorCode.LabelVisable = true;

            this.CstIndicatorCode.Location = new System.Drawing.Point(349, 59);

            this.CstIndicatorCode.Name = "CstIndicatorCode";

            this.CstIndicatorCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            this.CstIndicatorCode.Size = new System.Drawing.Size(87, 21);

            this.CstIndicatorCode.TabIndex = 32;

            this.CstIndicatorCode.TextType = CustomControls.CustomEdit.eTextType.Number;

            this.CstIndicatorCode.Value = "";

            // 

            // srcDabirkhane

            // 

            this.srcDabirkhane.AllowChangeHeight = false;

            this.srcDabirkhane.AllowOnlineSearch = true;

            this.srcDabirkhane.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.srcDabirkhane.BackColor = System.Drawing.Color.Transparent;

            this.srcDabirkhane.ColorScheme = null;

            this.srcDabirkhane.Desc1FieldName = null;

            this.srcDabirkhane.Desc1Value = "";

            this.srcDabirkhane.Desc1With = 218;

            this.srcDabirkhane.Desc2FieldName = null;

            this.srcDabirkhane.Desc2Value = "";

            this.srcDabirkhane.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            this.srcDabirkhane.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            this.srcDabirkhane.GridShowMode = CustomControls.SearchBox.eGridShowMode.ListBox;

            this.srcDabirkhane.InfoColumnValue = null;

            this.srcDabirkhane.KeyFieldName = null;

            this.srcDabirkhane.KeyValue = null;

            this.srcDabirkhane.LabelPosition = CustomControls.Common.eLabelPosition.Left;

            this.srcDabirkhane.LabelText = "دبیرخانه";

            this.srcDabirkhane.LabelVisable = true;

            this.srcDabirkhane.Location = new System.Drawing.Point(198, 5);

            this.srcDabirkhane.MethodGetData = null;

            this.srcDabirkhane.MultiSelect = false;

            this.srcDabirkhane.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.TextBox;

            this.srcDabirkhane.Name = "srcDabirkhane";

            this.srcDabirkhane.NewRecordClass = null;

            this.srcDabirkhane.ReadOnly = false;

            this.srcDabirkhane.ReOpenDataTable = true;

            this.srcDabirkhane.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            this.srcDabirkhane.SaveGridInfo = null;

            this.srcDabirkhane.ShowDesc2 = false;

            this.srcDabirkhane.ShowOpenFormButton = false;

            this.srcDabirkhane.Size = new System.Drawing.Size(238, 21);

            this.srcDabirkhane.SpecifySelectedRow = true;

            this.srcDabirkhane.TabIndex = 33;

            treeModeOptionClass.ChildDataMember = null;

            treeModeOptionClass.ExpandColumnDataMember = null;

            treeModeOptionClass.ParentDataMember = null;

            this.srcDabirkhane.TreeModeOption = treeModeOptionClass;

            this.srcDabirkhane.VisualStyleManager = null;

            this.srcDabirkhane.Selected += new CustomControls.SearchBox.OnSelected(this.GetSrcDabirkhaneTag);

            // 

            // cboFilter

            // 

            this.cboFilter.AllowChangeItem = true;

            uiComboBoxItem.FormatStyle.Alpha = 0;

            uiComboBoxItem.IsSeparator = false;

            uiComboBoxItem.Text = "مستقل";

            uiComboBoxItem2.FormatStyle.Alpha = 0;

            uiComboBoxItem2.IsSeparator = false;

            uiComboBoxItem2.Text = "ورود";

            uiComboBoxItem3.FormatStyle.Alpha = 0;

            uiComboBoxItem3.IsSeparator = false;

            uiComboBoxItem3.Text = "خروج";

            uiComboBoxItem4.FormatStyle.Alpha = 0;

            uiComboBoxItem4.IsSeparator = false;

            uiComboBoxItem4.Text = "پیش نویس";

            uiComboBoxItem5.FormatStyle.Alpha = 0;

            uiComboBoxItem5.IsSeparator = false;

            uiComboBoxItem5.Text = "املاک";

            uiComboBoxItem6.FormatStyle.Alpha = 0;

            uiComboBoxItem6.IsSeparator = false;

            uiComboBoxItem6.Text = "بدون نشانه";

            this.cboFilter.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {

            uiComboBoxItem,

            uiComboBoxItem2,

            uiComboBoxItem3,

            uiComboBoxItem4,

            uiComboBoxItem5,

            uiComboBoxItem6});

            this.cboFilter.LabelPosition = CustomControls.Common.eLabelPosition.Left;

            this.cboFilter.LabelText = "مورد نظر شما ";

            this.cboFilter.LabelVisable = true;

            this.cboFilter.Location = new System.Drawing.Point(493, 85);

            this.cboFilter.Name = "cboFilter";

            this.cboFilter.Size = new System.Drawing.Size(20, 21);

            this.cboFilter.TabIndex = 34;

            this.cboFilter.Visible = false;

            // 

            // srcIndicatorType

            // 

            this.srcIndicatorType.AllowChangeHeight = false;

            this.srcIndicatorType.AllowOnlineSearch = true;

            this.srcIndicatorType.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.srcIndicatorType.BackColor = System.Drawing.Color.Transparent;

            this.srcIndicatorType.ColorScheme = null;

            this.srcIndicatorType.Desc1FieldName = null;

            this.srcIndicatorType.Desc1Value = "";

            this.srcIndicatorType.Desc1With = 218;

            this.srcIndicatorType.Desc2FieldName = null;

            this.srcIndicatorType.Desc2Value = "";

            this.srcIndicatorType.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            this.srcIndicatorType.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            this.srcIndicatorType.GridShowMode = CustomControls.SearchBox.eGridShowMode.ListBox;

            this.srcIndicatorType.InfoColumnValue = null;

            this.srcIndicatorType.KeyFieldName = null;

            this.srcIndicatorType.KeyValue = null;

            this.srcIndicatorType.LabelPosition = CustomControls.Common.eLabelPosition.Left;

            this.srcIndicatorType.LabelText = "نوع نشانه";

            this.srcIndicatorType.LabelVisable = true;

            this.srcIndicatorType.Location = new System.Drawing.Point(198, 32);

            this.srcIndicatorType.MethodGetData = null;

            this.srcIndicatorType.MultiSelect = false;

            this.srcIndicatorType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.TextBox;

            this.srcIndicatorType.Name = "srcIndicatorType";

            this.srcIndicatorType.NewRecordClass = null;

            this.srcIndicatorType.ReadOnly = false;

            this.srcIndicatorType.ReOpenDataTable = true;

            this.srcIndicatorType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            this.srcIndicatorType.SaveGridInfo = null;

            this.srcIndicatorType.ShowDesc2 = false;

            this.srcIndicatorType.ShowOpenFormButton = false;

            this.srcIndicatorType.Size = new System.Drawing.Size(238, 21);

            this.srcIndicatorType.SpecifySelectedRow = true;

            this.srcIndicatorType.TabIndex = 35;

            treeModeOptionClass2.ChildDataMember = null;

            treeModeOptionClass2.ExpandColumnDataMember = null;

            treeModeOptionClass2.ParentDataMember = null;

            this.srcIndicatorType.TreeModeOption = treeModeOptionClass2;

            this.srcIndicatorType.VisualStyleManager = null;

            this.srcIndicatorType.Selected += new CustomControls.SearchBox.OnSelected(this.GetSrcIndicatorTypeTag);

            // 

            // CstBeginNum

            // 

            this.CstBeginNum.AllowNegative = false;

            this.CstBeginNum.AllowNewline = true;

            this.CstBeginNum.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.CstBeginNum.CanShowBigTextEdit = true;

            this.CstBeginNum.CanShowCalculate = false;

            this.CstBeginNum.DesignMode = CustomControls.Common.eDesignMode.Normal;

            this.CstBeginNum.FloatCount = 4;

            this.CstBeginNum.IsCurency = false;

            this.CstBeginNum.LabelPosition = CustomControls.Common.eLabelPosition.Left;

            this.CstBeginNum.LabelText = "شماره قبل از طرف گیرنده";

            this.CstBeginNum.LabelVisable = true;

            this.CstBeginNum.Location = new System.Drawing.Point(198, 59);

            this.CstBeginNum.Name = "CstBeginNum";

            this.CstBeginNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            this.CstBeginNum.Size = new System.Drawing.Size(87, 21);

            this.CstBeginNum.TabIndex = 36;

            this.CstBeginNum.TextType = CustomControls.CustomEdit.eTextType.Number;

            this.CstBeginNum.Value = "";

            // 

            // srcBeginNumType

            // 

            this.srcBeginNumType.AllowChangeHeight = false;

            this.srcBeginNumType.AllowOnlineSearch = true;

            this.srcBeginNumType.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.srcBeginNumType.BackColor = System.Drawing.Color.Transparent;

            this.srcBeginNumType.ColorScheme = null;

            this.srcBeginNumType.Desc1FieldName = null;

            this.srcBeginNumType.Desc1Value = "";

            this.srcBeginNumType.Desc1With = 100;

            this.srcBeginNumType.Desc2FieldName = null;

            this.srcBeginNumType.Desc2Value = "";

            this.srcBeginNumType.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            this.srcBeginNumType.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));

            this.srcBeginNumType.GridShowMode = CustomControls.SearchBox.eGridShowMode.ListBox;

            this.srcBeginNumType.InfoColumnValue = null;

            this.srcBeginNumType.KeyFieldName = null;

            this.srcBeginNumType.KeyValue = null;

            this.srcBeginNumType.LabelPosition = CustomControls.Common.eLabelPosition.Left;

            this.srcBeginNumType.LabelText = "نوع شماره گذاری";

            this.srcBeginNumType.LabelVisable = false;

            this.srcBeginNumType.Location = new System.Drawing.Point(176, 59);

            this.srcBeginNumType.MethodGetData = null;

            this.srcBeginNumType.MultiSelect = false;

            this.srcBeginNumType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.TextBox;

            this.srcBeginNumType.Name = "srcBeginNumType";

            this.srcBeginNumType.NewRecordClass = null;

            this.srcBeginNumType.ReadOnly = false;

            this.srcBeginNumType.ReOpenDataTable = true;

            this.srcBeginNumType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;

            this.srcBeginNumType.SaveGridInfo = null;

            this.srcBeginNumType.ShowDesc2 = true;

            this.srcBeginNumType.ShowOpenFormButton = false;

            this.srcBeginNumType.Size = new System.Drawing.Size(20, 21);

            this.srcBeginNumType.SpecifySelectedRow = true;

            this.srcBeginNumType.TabIndex = 37;

            treeModeOptionClass3.ChildDataMember = null;

            treeModeOptionClass3.ExpandColumnDataMember = null;

            treeModeOptionClass3.ParentDataMember = null;

            this.srcBeginNumType.TreeModeOption = treeModeOptionClass3;

            this.srcBeginNumType.VisualStyleManager = null;

            // 

            // lblDes

            // 

            this.lblDes.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.lblDes.AutoSize = true;

            this.lblDes.ForeColor = System.Drawing.Color.DarkViolet;

            this.lblDes.Location = new System.Drawing.Point(2, 37);

            this.lblDes.Name = "lblDes";

            this.lblDes.Size = new System.Drawing.Size(144, 13);

            this.lblDes.TabIndex = 38;

            this.lblDes.Text = "شماره فعلی  برای این نشانه :";

            this.lblDes.Visible = false;

            // 

            // pnlBaseTool

            // 

            this.pnlBaseTool.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;

            this.pnlBaseTool.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;

            this.pnlBaseTool.AllowResize = Janus.Windows.UI.InheritableBoolean.False;

            this.pnlBaseTool.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;

            this.pnlBaseTool.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ControlContainer;

            this.pnlBaseTool.InnerContainer = this.uiPanelInnerContainer1;

            this.pnlBaseTool.Location = new System.Drawing.Point(0, 28);

            this.pnlBaseTool.Name = "pnlBaseTool";

            this.pnlBaseTool.Size = new System.Drawing.Size(578, 32);

            this.pnlBaseTool.TabIndex = 4;

            // 

            // uiPanelInnerContainer1

            // 

            this.uiPanelInnerContainer1.Controls.Add(this.cboRadioButtonAll);

            this.uiPanelInnerContainer1.Controls.Add(this.cboRadioButtonCustomer);

            this.uiPanelInnerContainer1.Controls.Add(this.cboRadioButtonOrganization);

            this.uiPanelInnerContainer1.Location = new System.Drawing.Point(1, 1);

            this.uiPanelInnerContainer1.Name = "uiPanelInnerContainer1";

            this.uiPanelInnerContainer1.Size = new System.Drawing.Size(576, 29);

            this.uiPanelInnerContainer1.TabIndex = 0;

            // 

            // cboRadioButtonAll

            // 

            this.cboRadioButtonAll.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.cboRadioButtonAll.BackColor = System.Drawing.Color.Transparent;

            this.cboRadioButtonAll.Location = new System.Drawing.Point(200, 3);

            this.cboRadioButtonAll.Name = "cboRadioButtonAll";

            this.cboRadioButtonAll.Size = new System.Drawing.Size(99, 23);

            this.cboRadioButtonAll.TabIndex = 2;

            this.cboRadioButtonAll.Text = "همه دبیرخانه";

            this.cboRadioButtonAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;

            this.cboRadioButtonAll.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);

            // 

            // cboRadioButtonCustomer

            // 

            this.cboRadioButtonCustomer.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.cboRadioButtonCustomer.BackColor = System.Drawing.Color.Transparent;

            this.cboRadioButtonCustomer.Location = new System.Drawing.Point(338, 3);

            this.cboRadioButtonCustomer.Name = "cboRadioButtonCustomer";

            this.cboRadioButtonCustomer.Size = new System.Drawing.Size(103, 23);

            this.cboRadioButtonCustomer.TabIndex = 1;

            this.cboRadioButtonCustomer.Text = "دبیرخانه مشتری";

            this.cboRadioButtonCustomer.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;

            this.cboRadioButtonCustomer.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);

            // 

            // cboRadioButtonOrganization

            // 

            this.cboRadioButtonOrganization.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));

            this.cboRadioButtonOrganization.BackColor = System.Drawing.Color.Transparent;

            this.cboRadioButtonOrganization.Checked = true;

            this.cboRadioButtonOrganization.Location = new System.Drawing.Point(480, 3);

            this.cboRadioButtonOrganization.Name = "cboRadioButtonOrganization";

            this.cboRadioButtonOrganization.Size = new System.Drawing.Size(85, 23);

            this.cboRadioButtonOrganization.TabIndex = 0;

            this.cboRadioButtonOrganization.TabStop = true;

            this.cboRadioButtonOrganization.Text = "دبیرخانه من ";

            this.cboRadioButtonOrganization.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;

            this.cboRadioButtonOrganization.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);

            // 

            // frmReservedIndicator

            // 

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new System.Drawing.Size(578, 462);

            this.Controls.Add(this.pnlBaseTool);

            this.Name = "frmReservedIndicator";

            this.Text = "نشانه ارسال نوشتجات دبیرخانه";

            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);

            this.Controls.SetChildIndex(this.sbBaseMain, 0);

            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);

            this.Controls.SetChildIndex(this.pnlBaseTool, 0);

            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);

            this.Controls.SetChildIndex(this.progressBaseMain, 0);

            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();

            this.PanelContBaseBottom.ResumeLayout(false);

            this.pnlBaseControl.ResumeLayout(false);

            this.pnlBaseControl.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();

            this.pnlBaseBottom.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();

            this.pnlJanusBaseGridContainer.ResumeLayout(false);

            this.pnlBaseMain.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();

            this.pnlJanusBaseGrid.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();

            this.toolBarBaseMain.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();

            this.gbBaseVoucherStat.ResumeLayout(false);

            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseTool)).EndInit();

            this.pnlBaseTool.ResumeLayout(false);

            this.uiPanelInnerContainer1.ResumeLayout(false);

            this.ResumeLayout(false);



        }



    }

}
