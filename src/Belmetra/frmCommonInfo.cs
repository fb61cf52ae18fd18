/*
 * Lists and edits common entries of the type chosen in SearchBox1, or of every type when
 * chkShowAll is checked. A type change goes through RefreshGrid, which loads and filters the grid
 * via FilterByType, points comInfo at the type with SetCommandType and shows the controls that
 * type uses. MainGrid_CurrentRowChanged then copies the current row's TagInt and TagStr into those
 * controls. On save, DoUpdate and DoInsert call SetValue first, which writes the controls back
 * into comInfo by the type in SearchBox1 and can cancel the save. searchTable, comPostLink and
 * luksrgbcolor.Tag are shared state that these handlers set up on first use and read later.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using DataApp;
using Types;
using BaseOperationClass.Common;
using static BaseOperationClass.TBaseOperation;
using BaseOperationClass.Sale;
using CustomControls;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using System.Drawing;
using CustomControls.Common;
#region __MODELVERSION
using Types;
#endregion

namespace Belmetra
{
    /// <summary>
    /// Maintains common entries of one selected type. Type-specific controls are shown per type,
    /// and their values are written into CommonTagInt or CommonTagStr by SetValue.
    /// </summary>
    public class frmCommonInfo : frmBasicSimple
    {
        /// <summary>
        /// The entry operation object. It is also assigned to FOperationClass, so the base form's
        /// MainShow, MainTable and bindings act on the object whose type SetCommandType changes.
        /// </summary>
        CommonInfo comInfo;
        /// <summary>
        /// Supplies the type list and grid layout for the SearchBox1 picker.
        /// </summary>
        BaseOperationClass.Common.CommonType comType;
        /// <summary>
        /// Rebuilt on every FilterByType call rather than reused.
        /// </summary>
        TMethodInfo _MethodInfoSearch;
        SaleCustomer saleCustomer;
        /// <summary>
        /// Stays null until a واحد_بناي type is first shown; GetPostCodeIntegration checks this
        /// null to wire SearchBox2 once.
        /// </summary>
        ComPostLink comPostLink;
        /// <summary>
        /// Number/Type list behind searchBox3. It stays null until a کملیکتور type is first shown.
        /// </summary>
        protected DataTable searchTable;

        private System.ComponentModel.IContainer components = null;
        private CustomControls.CustomEdit txtDesc;
        private CustomControls.CustomEdit txtCode;
        private CustomControls.SearchBox SearchBox1;
        private CustomControls.CustomCheckBox uICheckBox1;
        private CustomControls.CustomComboBox uIComboBox1;
        private CustomControls.CustomEdit txtTagInt;
        private CustomControls.CustomCheckBox uICheckBox3;
        private System.Windows.Forms.Label lblPeriod;
        private CustomControls.CustomComboBox uIComboBox3;
        private CustomControls.CustomEdit txtTagStr;
        private CustomControls.SearchBox SearchBox2;
        private CustomControls.SearchBox searchBox3;
        private Janus.Windows.EditControls.UIColorPicker luksrgbcolor;
        private System.Windows.Forms.ColorDialog colorDialog2;
        private System.Windows.Forms.Label lblColor;
        private CustomControls.CustomCheckBox uICheckBox2;
        private CustomControls.CustomCheckBox chkShowAll;
        private CustomControls.CustomEdit txtDesc1;
        private CustomControls.CustomComboBox uIComboBox2;

        #region Contructor
        /// <summary>
        /// Builds the controls only. comInfo and comType stay null here, so the data-driven methods
        /// need the TData constructor.
        /// </summary>
        public frmCommonInfo()
        {
            InitializeComponent();
        }

        public frmCommonInfo(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            // Starts on the كالا type. RefreshGrid and SetNewMode switch it to the selected type
            // through SetCommandType.
            comInfo = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.كالا);
            comType = new BaseOperationClass.Common.CommonType(FData.MiddleLayer);
            FOperationClass = comInfo;
            // SearchBox1 reads its rows from SearchBox1_MethodGetData and its grid layout from
            // comType. The key and description field names tell it which columns to take.
            SearchBox1.MethodGetData += new SearchBox.OnMethodGetData(SearchBox1_MethodGetData);
            SearchBox1.SetDataGrid += new SearchBox.OnSetDataGrid(comType.SetDataGrid1);
            SearchBox1.KeyFieldName = comType.KeyFieldName;
            SearchBox1.Desc1FieldName = comType.CommonTypeDesc.GridFieldName;

            // Only code, description and the text tag are bound. Other tag values are written per
            // type in SetValue.
            FOperationClass.AddRealation(comInfo.CommonCode, txtCode, "XXXX");
            FOperationClass.AddRealation(comInfo.CommonDesc, txtDesc, "XXXX");
            FOperationClass.AddRealation(comInfo.CommonTagStr, txtTagStr, "XXXX");
            // Called after all three relations are registered.
            FOperationClass.ResumeBinding();

            // The base form raises FOnOpenMainSp to open its main data. This routes it through
            // RefreshGrid, so the type filter and the control layout apply every time.
            this.FOnOpenMainSp += new frmBasicSimple.TOnOpenMainSp(frmCommonInfo_FOnOpenMainSp);
        }

        /// <summary>
        /// Opens the form with a type already chosen and its entries loaded.
        /// </summary>
        public frmCommonInfo(DataApp.TData AData, int CommonTypeId)
            : this(AData)
        {
            // The key must be set before RefreshGrid, because FilterByType and RefreshGrid read
            // the type only from SearchBox1.KeyValue.
            this.SearchBox1.KeyValue = CommonTypeId;
            // Receives the out text of Open_CtrlQuery. It is not read afterwards.
            string Do;
            // Fill in the type description without opening the picker. If no row is found, the
            // description stays blank.
            using (DataTable ATable = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Select CT_Desc from Common_Type where CT_ID=" + CommonTypeId.ToString(), out Do))
            {
                if (ATable != null && ATable.Rows.Count > 0)
                    this.SearchBox1.Desc1Value = ATable.Rows[0]["CT_Desc"].ToStringDBNULL();
            }
            RefreshGrid();
        }
        #endregion

        #region frmCommonInfo_FOnOpenMainSp
        /// <summary>
        /// The base form calls this to get the main table after the grid has been refreshed.
        /// </summary>
        DataTable frmCommonInfo_FOnOpenMainSp()
        {
            RefreshGrid();
            // This is the table FilterByType just loaded through RefreshGrid.
            return FOperationClass.MainTable;
        }
        #endregion

        #region FilterByType
        /// <summary>
        /// Loads comInfo's main table for the current filter, lays it out in MainGrid and then
        /// picks browse or new mode by row count.
        /// </summary>
        protected void FilterByType()
        {
            // With the all-records option, every visible entry is listed regardless of the
            // selected type.
            if (chkShowAll.Checked)
                comInfo.MainShowAllVisiable(FData.SessionId, null);
            else
            {
                // A new TMethodInfo each time keeps filters from an earlier type from piling onto
                // the next query.
                _MethodInfoSearch = new TMethodInfo(FData.MiddleLayer);
                // With no type selected, Convert.ToInt32(null) yields 0, so the filter asks for
                // type 0.
                _MethodInfoSearch.Filters.AddManualFilters(comInfo.CommonTypeId.FieldName, Convert.ToInt32(SearchBox1.KeyValue), FilterInfo.eOperationType.Equal);

                // For type 10, when letter subjects are kept separate, only entries owned by the
                // current user are listed.
                if (Convert.ToInt32(SearchBox1.KeyValue) == 10 && FData.SysSetting.AutoSetting.IsSeparatedLetterSubject)
                    _MethodInfoSearch.Filters.AddManualFilters("PERSON_UPID", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, FilterInfo.eOperationType.Equal);

                FOperationClass.MainShow(FData.SessionId, _MethodInfoSearch);
            }
            var szErr = string.Empty;
            // Builds the MainGrid columns for the freshly loaded table. Any error text goes into
            // szErr.
            FOperationClass.SetDataGrid1(MainGrid, null, ref szErr);
            DataTable Ath;
            Ath = FOperationClass.MainTable;
            // A type with entries opens in browse mode. An empty type goes straight to new mode so
            // an entry can be added at once.
            if (Ath != null && Ath.Rows.Count > 0)
            {
                SetBrowseMode(true);
                return;
            }
            else
                SetNewMode();
        }


        #endregion
        #region SetBrowseMode
        /// <summary>
        /// Every switch into browse mode, including the one at the end of FilterByType, passes
        /// through here.
        /// </summary>
        protected override bool SetBrowseMode(bool isforce)
        {
            // Clear the dirty flag before the base switches mode, so values loaded into the
            // controls are not counted as edits.
            this.IsChangedFieldValue = false;
            return base.SetBrowseMode(isforce);
        }
        #endregion SetBrowseMode
        #region CommonTypes_Selected
        /// <summary>
        /// Raised by SearchBox1.Selected, which is wired in InitializeComponent.
        /// </summary>
        void CommonTypes_Selected(object sender, SearchFormOutputData e)
        {
            // An empty selection leaves the grid as it was.
            if (e.SelectRowCount == 0) return;
            RefreshGrid();
        }
        #endregion
        #region RefreshGrid
        /// <summary>
        /// Brings the grid and the type-specific controls in line with the chosen type. Controls
        /// whose visibility depends on the current row, such as txtTagInt, uICheckBox3 and the
        /// colour picker, are set in MainGrid_CurrentRowChanged instead.
        /// </summary>
        protected void RefreshGrid()
        {
            FilterByType();
            // Ct is the selected type id, and every visibility choice below compares against it.
            int Ct = SearchBox1.KeyValue.ToInt(0);
            // دليل_حساب places the code box 86 pixels from the right edge instead of 40. Both
            // offsets depend on Width, which is set to 620 on load.
            txtCode.Left = Ct == (int)CommonInfo.TCommonType.دليل_حساب ? (this.Width - txtCode.Width - 86) : (this.Width - txtCode.Width - 40);
            // Points comInfo at the selected type. SetNewMode repeats the same call.
            this.comInfo.SetCommandType(Ct);
            // These pairings match SetValue: uICheckBox1 feeds TagInt for بيمه_طرف_حساب, and
            // uIComboBox1 feeds TagInt for بانك.
            if (Ct == (int)CommonInfo.TCommonType.بيمه_طرف_حساب)
                this.uICheckBox1.Visible = true;
            else
                this.uICheckBox1.Visible = false;

            if (Ct == (int)CommonInfo.TCommonType.بانك)
                this.uIComboBox1.Visible = true;
            else
                this.uIComboBox1.Visible = false;

            this.uIComboBox2.Visible = Ct == (int)CommonInfo.TCommonType.نوع_پرسنلي;

            // Wires SearchBox2 the first time this type appears. Later calls find comPostLink
            // already set and do nothing.
            if (Ct == (int)CommonInfo.TCommonType.واحد_بناي)
                GetPostCodeIntegration();

            // The chained assignment shows txtDesc1 only for دليل_حساب and txtDesc for every other
            // type. SetValue copies txtDesc1 back into txtDesc, because only txtDesc is bound to
            // CommonDesc.
            this.txtDesc.Visible = !(this.txtDesc1.Visible = Ct == (int)CommonInfo.TCommonType.دليل_حساب);
            this.uIComboBox3.Visible = Ct == (int)CommonInfo.TCommonType.نوع_حقوق;
            this.SearchBox2.Visible = Ct == (int)CommonInfo.TCommonType.واحد_بناي;
            this.searchBox3.Visible = Ct == (int)CommonInfo.TCommonType.کملیکتور;
            // The searchTable null check makes this setup run only once per form, the first time a
            // کملیکتور type is shown.
            if (Ct == (int)CommonInfo.TCommonType.کملیکتور && searchTable == null)
            {
                // GetAMDT creates the empty Number/Type table, so searchTable is no longer null
                // and this block is skipped next time.
                GetAMDT();
                // SetDataGrid2 lays out the picker with the Number column hidden.
                searchBox3.SetDataGrid = new SearchBox.OnSetDataGrid(SetDataGrid2);
                // Until searchBox3_Showing swaps the delegate, the picker receives the still-empty
                // searchTable.
                searchBox3.MethodGetData = new SearchBox.OnMethodGetData(searchBox3_MethodGetData);
                searchBox3.KeyFieldName = "Number";
                searchBox3.Desc1FieldName = "Type";
            }




            // Visible here reflects the last row shown in the grid. The red entry is taken out of
            // the palette for کانال and put back for حقوق_کارکنان_غير_مقيم.
            if (luksrgbcolor.Visible)
            {
                // FirstOrDefault gives null when no red entry exists. The remove branch therefore
                // acts only when red is present, and the add branch only when it is missing, so
                // repeated refreshes do not remove twice or add a duplicate.
                Janus.Windows.EditControls.UIColorEntry _RedColorEntry = luksrgbcolor
                    .ColorEntries.OfType<UIColorEntry>().Where(x => x.Color == Color.Red).FirstOrDefault();
                if (Ct == (int)CommonInfo.TCommonType.کانال && _RedColorEntry != null)
                    luksrgbcolor.ColorEntries.Remove(_RedColorEntry);
                else if (Ct == (int)CommonInfo.TCommonType.حقوق_کارکنان_غير_مقيم && _RedColorEntry == null)
                    luksrgbcolor.ColorEntries.Add(new Janus.Windows.EditControls.UIColorEntry(Color.Red));
            }
            // Only بسته_بندي changes this label. Other types keep whatever label is current, and
            // it is not restored.
            this.txtTagStr.LabelText = Ct == (int)CommonInfo.TCommonType.بسته_بندي ? "تعداد در بسته بندی" : this.txtTagStr.LabelText;
            // The same rule is applied again per row in MainGrid_CurrentRowChanged.
            uICheckBox2.Visible = Ct == (int)CommonInfo.TCommonType.بسته_بندي;

        }
        #endregion RefreshGrid
        #region SetDataGrid2
        /// <summary>
        /// Lays out searchBox3's grid with two columns, Number (hidden key) and Type (shown). The
        /// columns are cleared first, so repeated layouts do not duplicate them. If sender is not a
        /// CustomGrid, grid is null, the access throws, and the catch returns false with the
        /// message in szErr.
        /// </summary>
        bool SetDataGrid2(object sender, InfoColumnValue[] Info, ref string szErr, object DataSource = null)
        {

            var Resu = true;
            try
            {
                var grid = sender as CustomControls.CustomGrid;
                grid.gridMain.RootTable.Columns.Clear();
                var ColKeyID = new GridEXColumn("Number", Janus.Windows.GridEX.ColumnType.Text)
                {
                    Caption = "کد",
                };
                ColKeyID.Visible = false;
                grid.gridMain.RootTable.Columns.Add(ColKeyID);
                var ColDesc = new GridEXColumn("Type", Janus.Windows.GridEX.ColumnType.Text)
                {
                    Caption = "توضیح"
                };
                grid.gridMain.RootTable.Columns.Add(ColDesc);
                grid.DataSource = DataSource;
            }
            catch (Exception ex)
            {
                Resu = false;
                szErr = ex.Message;
            }
            return Resu;
        }
        #endregion
        #region searchBox1_MethodGetData
        /// <summary>
        /// Returns every common type from comType, with no filter, for the SearchBox1 picker.
        /// </summary>
        DataTable SearchBox1_MethodGetData(string FieldName)
        {
            return comType.MainShowSelect(FData.SessionId, null);
        }
        #endregion
        #region GetAMDT
        /// <summary>
        /// Replaces searchTable with an empty table holding an Int32 Number column and a string
        /// Type column. Only the schema is built here, and searchBox3_FillData adds the rows.
        /// </summary>
        DataTable GetAMDT()
        {
            searchTable = new DataTable();
            var Id = new DataColumn("Number", typeof(System.Int32));
            searchTable.Columns.Add(Id);
            Id = new DataColumn("Type", typeof(string));
            searchTable.Columns.Add(Id);

            return searchTable;
        }
        #endregion
        #region searchBox3_MethodGetData
        /// <summary>
        /// Returns the shared table as it stands, without any rebuild.
        /// </summary>
        DataTable searchBox3_MethodGetData(string FieldName)
        {
            return searchTable;
        }
        #endregion
        #region GetPostCodeIntegration
        private void GetPostCodeIntegration()
        {
            // The null check ensures the relations and SearchBox2 wiring are added only once,
            // however often the type is reselected. SearchBox2 is bound to both TagInt and
            // CommonDesc, and SetValue also copies both explicitly.
            if (comPostLink == null)
            {
                comPostLink = new ComPostLink(FData.MiddleLayer);
                this.FOperationClass.AddRealation(comInfo.CommonTagInt, SearchBox2, "");
                this.FOperationClass.AddRealation(comInfo.CommonDesc, SearchBox2, "");
                // SearchBox2 takes its rows and grid layout from comPostLink, with key and
                // description names from the same object.
                this.SearchBox2.MethodGetData = new SearchBox.OnMethodGetData(comPostLink.MainShowSelectSearchBox1);
                this.SearchBox2.SetDataGrid = new SearchBox.OnSetDataGrid(comPostLink.MainSetGrid);
                this.SearchBox2.KeyFieldName = comPostLink.KeyFieldName;
                this.SearchBox2.Desc1FieldName = comPostLink.PostLinkDesc.GridFieldName;
            }

        }
        #endregion
        #region SetNewMode
        /// <summary>
        /// The base switch runs first. The type-specific reset runs only when that switch succeeds
        /// and a type is selected.
        /// </summary>
        protected override bool SetNewMode()
        {
            bool result = base.SetNewMode();
            // With no type selected there is nothing to reset, and the base result is returned
            // unchanged.
            if (result && SearchBox1.KeyValue != null)
            {
                // Puts comInfo back on the selected type before a new entry is edited.
                this.comInfo.SetCommandType(Convert.ToInt32(SearchBox1.KeyValue));
                // Only these four controls are cleared here. The other type controls keep whatever
                // the last row loaded into them.
                this.txtTagInt.Clear();
                this.uICheckBox3.Checked = this.uICheckBox1.Checked = false;
                this.uIComboBox3.Text = "";
                this.txtDesc1.Text = "";
            }
            return result;
        }
        #endregion SetNewMode
        #region MainGrid_CurrentRowChanged
        /// <summary>
        /// Wired to MainGrid.CurrentRowChanged in InitializeComponent. It loads the row's TagInt
        /// and TagStr into the type controls and sets their visibility. A null row returns at once
        /// and leaves the controls unchanged.
        /// </summary>
        void MainGrid_CurrentRowChanged(System.Data.DataRow RdrMain)
        {
            if (RdrMain == null)
                return;
            // The type is read from the row, not from SearchBox1, because Show all lists entries
            // of every type.
            int Id = RdrMain[comInfo.CommonTypeId.GridFieldName].ToInt(0);
            if (Id == (int)CommonInfo.TCommonType.بيمه_طرف_حساب)
            {
                // Only a stored 1 checks the box. DBNull or any other value leaves it unchecked.
                if (RdrMain[comInfo.CommonTagInt.GridFieldName] != DBNull.Value &&
                    Convert.ToInt16(RdrMain[comInfo.CommonTagInt.GridFieldName]) == 1)
                    this.uICheckBox1.Checked = true;
                else
                    this.uICheckBox1.Checked = false;
            }
            else
                if (Id == (int)CommonInfo.TCommonType.بانك)
                {
                    // The stored TagInt is used as the indexer argument into the combo's Items. A
                    // DBNull value keeps the previous selection.
                    if (RdrMain[comInfo.CommonTagInt.GridFieldName] != DBNull.Value)
                        this.uIComboBox1.SelectedItem = this.uIComboBox1.Items[RdrMain[comInfo.CommonTagInt.GridFieldName]];
                }
                else if (Id == (int)CommonInfo.TCommonType.دليل_حساب)
                    this.txtDesc1.Text = RdrMain[comInfo.CommonDesc.GridFieldName].ToStringDBNULL();
                else
                    if (Id == (int)CommonInfo.TCommonType.نوع_پرسنلي)
                        this.uIComboBox2.SelectedItem = this.uIComboBox2.Items[RdrMain[comInfo.CommonTagInt.GridFieldName]];
            // The lines below run for every type, so hidden controls are still refilled from the
            // current row.
            this.txtTagInt.Visible = Id == (int)CommonInfo.TCommonType.کانال ||
                 Id == (int)CommonInfo.TCommonType.وزن_قطر || Id == (int)CommonInfo.TCommonType.کلاس_پيچ_و_مهره;
            this.txtTagInt.Text = RdrMain[comInfo.CommonTagInt.GridFieldName].ToStringDBNULL();
            this.lblPeriod.Visible = Id == (int)CommonInfo.TCommonType.کلاس_پيچ_و_مهره;
            // کلاس_پيچ_و_مهره gets the first label text, کانال the second, and every other type
            // falls back to the third.
            this.txtTagInt.LabelText = Id == (int)CommonInfo.TCommonType.کلاس_پيچ_و_مهره ? "دوره ميلادي" :
                (Id == (int)CommonInfo.TCommonType.کانال ? "در کد جسنجو" : "واحد");
            this.uICheckBox3.Visible = Id == (int)CommonInfo.TCommonType.تعريف_کيس;
            // DBNull counts as unchecked.
            this.uICheckBox3.Checked = RdrMain[comInfo.CommonTagInt.GridFieldName] != DBNull.Value &&
                RdrMain[comInfo.CommonTagInt.GridFieldName].ToBoolDBNULL(false);
            this.uIComboBox3.Visible = Id == (int)CommonInfo.TCommonType.نوع_حقوق;
            // The combo is filled for every row, even while it is hidden for types other than
            // نوع_حقوق.
            this.uIComboBox3.SelectedItem = this.uIComboBox3.Items[RdrMain[comInfo.CommonTagInt.GridFieldName]];
            // Loading the key and description from the row lets SetValue reuse this number when
            // the description is left unchanged.
            this.searchBox3.KeyValue = RdrMain[comInfo.CommonTagInt.GridFieldName].ToInt(0);
            this.searchBox3.Desc1Value = RdrMain[comInfo.CommonTagStr.GridFieldName].ToStringDBNULL();

            // The colour picker serves three types, but its label is shown only for کانال.
            this.luksrgbcolor.Visible = Id.ExistIN((int)CommonInfo.TCommonType.کانال, (int)CommonInfo.TCommonType.حقوق_کارکنان_غير_مقيم, (int)CommonInfo.TCommonType.بررسي_فاکتور_خريد);
            lblColor.Visible = Id == (int)CommonInfo.TCommonType.کانال;
            // Disarm the colour-change tracking before the stored colour is loaded into the
            // picker.
            luksrgbcolor.Tag = false;
            if (luksrgbcolor.Visible)
            {
                string color = RdrMain[comInfo.CommonTagStr.GridFieldName].ToStringDBNULL();
                // Any parse error, for example from FromHtml, is swallowed by the empty catch, and
                // the picker keeps its previous colour.
                try
                {
                    // An empty colour on a type other than کانال leaves the picker showing the
                    // previous colour. A stored "FF8000" becomes FromHtml("#FF8000"), which is
                    // R=255, G=128, B=0, the same value SetValue writes back.
                    if (color != "")
                    {
                        // Stored values are either one of these three colour names or a six-digit
                        // hex string without '#', which FromHtml reads once the prefix is added.
                        if (color == "Red" || color == "Yellow" || color == "Green")
                            luksrgbcolor.SelectedColor = System.Drawing.Color.FromName(color);
                        else
                            luksrgbcolor.SelectedColor = System.Drawing.ColorTranslator.FromHtml("#" + color);
                    }
                    else if (Id == (int)CommonInfo.TCommonType.کانال)
                    {
                        // The colour-changed handler only arms Tag on the first change after a row
                        // loads and marks the record dirty on later changes. Setting two colours
                        // in a row therefore sets the dirty flag, so it is cleared again here to
                        // keep a freshly shown entry unchanged.
                        luksrgbcolor.SelectedColor = luksrgbcolor.AutomaticColor;
                        luksrgbcolor.SelectedColor = System.Drawing.Color.WhiteSmoke;
                        IsChangedFieldValue = false;
                    }
                }
                catch
                {
                }
            }
            // The same label and checkbox rule as at the end of RefreshGrid, applied per row.
            txtTagStr.LabelText = Id == (int)CommonInfo.TCommonType.بسته_بندي ? "تعداد در بسته بندی" : this.txtTagStr.LabelText;
            uICheckBox2.Visible = Id == (int)CommonInfo.TCommonType.بسته_بندي;
            // The checkbox is loaded only for بسته_بندي. ToBoolDBNULL(false) supplies false as its
            // default.
            if (Id == (int)CommonInfo.TCommonType.بسته_بندي)
                this.uICheckBox2.Checked = RdrMain[comInfo.CommonTagInt.GridFieldName].ToBoolDBNULL(false);
        }

        #endregion MainGrid_CurrentRowChanged

        #region DoUpdate
        protected override bool DoUpdate(long SessionId)
        {
            // A false result from SetValue, such as a rejected colour, cancels the save before the
            // base class writes anything.
            if (!SetValue())
                return false;
            return base.DoUpdate(SessionId);
        }
        #endregion DoUpdate

        #region DoInsert
        protected override int DoInsert(long SessionId)
        {
            // شرايط_سند entries are inserted through MainInsertForPostLink, which skips SetValue
            // and the base insert entirely.
            if (SearchBox1.KeyValue.ToInt(0) == (int)CommonInfo.TCommonType.شرايط_سند)
            {
                return comInfo.MainInsertForPostLink(SessionId);
            }

            // A refusal from SetValue reports 0 to the base class. Otherwise the base insert's
            // result is passed through.
            if (!SetValue())
                return 0;

            return base.DoInsert(SessionId);
        }
        #endregion DoInsert


        #region SetValue
        /// <summary>
        /// Writes the controls for the type in SearchBox1, not the row's own type, into comInfo's
        /// fields. With no type selected nothing is written and true is returned. The only path
        /// that returns false is the red-colour check.
        /// </summary>
        private bool SetValue()
        {
            if (SearchBox1.KeyValue != null)
            {
                int Id = SearchBox1.KeyValue.ToInt(0);
                if (Id == (int)CommonInfo.TCommonType.بيمه_طرف_حساب)
                    this.comInfo.CommonTagInt.Value = this.uICheckBox1.Checked ? 1 : 0;
                else
                    if (Id == (int)CommonInfo.TCommonType.بانك)
                        this.comInfo.CommonTagInt.Value = this.uIComboBox1.SelectedValue;
                    else
                        if (Id.ExistIN((int)CommonInfo.TCommonType.وزن_قطر, (int)CommonInfo.TCommonType.کلاس_پيچ_و_مهره))
                            this.comInfo.CommonTagInt.Value = txtTagInt.Text;
                        else if (Id == (int)CommonInfo.TCommonType.تعريف_کيس)
                            this.comInfo.CommonTagInt.Value = this.uICheckBox3.Checked ? 1 : 0;
                        else if (Id == (int)CommonInfo.TCommonType.نوع_حقوق)
                            this.comInfo.CommonTagInt.Value = this.uIComboBox3.SelectedValue;
                        else if (Id == (int)CommonInfo.TCommonType.بسته_بندي)
                            this.comInfo.CommonTagInt.Value = this.uICheckBox2.Checked.ToInt(0);
                        else
                            if (Id == (int)CommonInfo.TCommonType.واحد_بناي)
                            {
                                this.comInfo.CommonDesc.Value = SearchBox2.Desc1Value;
                                this.comInfo.CommonTagInt.Value = SearchBox2.KeyValue;
                            }
                            else
                                if (Id == (int)CommonInfo.TCommonType.کملیکتور)
                                {
                                    // Reuse the number of an existing entry whose description
                                    // matches the typed one. Otherwise allocate the next free
                                    // number.
                                    if (searchTable.AsEnumerable().Where(r => r[1].ToString() == this.searchBox3.Desc1Value.ToString()).FirstOrDefault() != null
                                        && this.searchBox3.KeyValue != null)
                                        this.comInfo.CommonTagInt.Value = this.searchBox3.KeyValue;
                                    else
                                    {
                                        // The next number is one past the highest in searchTable,
                                        // for example numbers 1, 3 and 7 give 8. searchTable holds
                                        // whatever searchBox3_FillData last built.
                                        var MaxValue = searchTable.AsEnumerable().Max(r => r[0]).ToInt(0);
                                        this.comInfo.CommonTagInt.Value = MaxValue + 1;
                                    }
                                    // The description is mirrored into txtTagStr so the bound
                                    // field and the control agree.
                                    this.comInfo.CommonTagStr.Value = txtTagStr.Text = this.searchBox3.Desc1Value;
                                }
                                else
                                    if (Id.ExistIN((int)CommonInfo.TCommonType.کانال, (int)CommonInfo.TCommonType.حقوق_کارکنان_غير_مقيم,
                                        (int)CommonInfo.TCommonType.بررسي_فاکتور_خريد))
                                    {
                                        if (Id == (int)CommonInfo.TCommonType.کانال)
                                        {
                                            // For کانال an empty integer field is saved as null
                                            // rather than as an empty string.
                                            this.comInfo.CommonTagInt.Value = this.txtTagInt.Value;
                                            if (this.comInfo.CommonTagInt.Value.ToStringDBNULL() == "")
                                            {
                                                this.comInfo.CommonTagInt.Value = null;
                                            }
                                        }
                                        // The colour is stored as six hex digits RRGGBB with alpha
                                        // dropped, for example R=255, G=128, B=0 gives "FF8000".
                                        // Returning false aborts the save through DoUpdate or
                                        // DoInsert.
                                        if (luksrgbcolor.SelectedColor == Color.Red)
                                        {

                                            FData.MiddleLayer.MessageCenter.ShowMessage("به دليل تداخل رنگ قرمز قابل استفاده نيست", false);
                                            return false;

                                        }
                                        else
                                            this.comInfo.CommonTagStr.Value = txtTagStr.Text = luksrgbcolor.SelectedColor.R.ToString("X2") +
                                                    luksrgbcolor.SelectedColor.G.ToString("X2") +
                                                    luksrgbcolor.SelectedColor.B.ToString("X2");

                                    }
                                    else
                                        if (Id == (int)CommonInfo.TCommonType.دليل_حساب)
                                            this.txtDesc.Text = this.txtDesc1.Text;
                                        else
                                            if (Id == (int)CommonInfo.TCommonType.نوع_پرسنلي)
                                                this.comInfo.CommonTagInt.Value = this.uIComboBox2.SelectedValue;
            }
            // Reached for every type without a branch as well, with nothing written for those
            // types.
            return true;
        }
        #endregion SetValue


        #region searchBox3_Showing
        void searchBox3_Showing(object sender)
        {
            // Each time the picker opens, the data method is switched to the rebuild below, so the
            // list reflects the rows currently loaded. Before the first opening, the empty table
            // from GetAMDT is returned.
            this.searchBox3.MethodGetData = new SearchBox.OnMethodGetData(searchBox3_FillData);
        }
        #endregion searchBox3_Showing

        #region searchBox3_FillData
        /// <summary>
        /// Builds one row per distinct TagInt from the loaded entries. The first entry with a given
        /// number supplies its description. The table is cleared first so repeated openings do not
        /// stack rows.
        /// </summary>
        DataTable searchBox3_FillData(string FieldName)
        {
            searchTable.Clear();
            foreach (DataRow row in comInfo.MainTable.Rows)
            {
                // For loaded rows with TagInt/TagStr pairs (3, "A"), (3, "B") and (5, "C"), the
                // table ends with (3, "A") and (5, "C").
                if (searchTable.AsEnumerable().Where(r => r[0].ToInt(0) == row[comInfo.CommonTagInt.GridFieldName].ToInt(0)).FirstOrDefault() == null)
                {
                    DataRow newRow = searchTable.NewRow();
                    newRow["Number"] = row[comInfo.CommonTagInt.GridFieldName];
                    newRow["Type"] = row[comInfo.CommonTagStr.GridFieldName];
                    searchTable.Rows.Add(newRow);
                }
            }
            return searchTable;
        }
        #endregion searchBox3_FillData

        #region luksrgbcolor_SelectedColorChanged
        /// <summary>
        /// Tag acts as an armed flag. A row load sets it false, the first colour change only arms
        /// it, and each later change marks the record dirty. So if loading the stored colour raises
        /// the event once, Tag becomes true with no dirty flag, and a user's pick afterwards sets
        /// IsChangedFieldValue.
        /// </summary>
        void luksrgbcolor_SelectedColorChanged(object sender, EventArgs e)
        {
            if (luksrgbcolor.Tag.ToBoolDBNULL(false))
                IsChangedFieldValue = true;
            luksrgbcolor.Tag = true;
        }
        #endregion luksrgbcolor_SelectedColorChanged

        #region luksrgbcolor_MoreColorsButtonClick
        /// <summary>
        /// Adds the dialog's colour to the palette so it can be picked. It does not select the
        /// colour. A cancelled dialog adds nothing.
        /// </summary>
        void luksrgbcolor_MoreColorsButtonClick(object sender, EventArgs e)
        {
            if (colorDialog2.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                luksrgbcolor.ColorEntries.Add(new Janus.Windows.EditControls.UIColorEntry(colorDialog2.Color));
        }
        #endregion luksrgbcolor_MoreColorsButtonClick

        /// <summary>
        /// Wired to chkShowAll.CheckedChanged in InitializeComponent.
        /// </summary>
        void chkShowAll_CheckedChanged(object sender, EventArgs e)
        {
            // Show all disables the type picker while every type is listed.
            SearchBox1.Enabled = !chkShowAll.Checked;
            // RefreshGrid reads chkShowAll through FilterByType, so the grid switches between all
            // types and the selected type at once.
            this.RefreshGrid();
        }

        /// <summary>
        /// The 620 width is what RefreshGrid's txtCode placement is computed from, not the designer
        /// ClientSize of 629.
        /// </summary>
        private void frmCommonInfo_Load(object sender, EventArgs e)
        {
            Width = 620;
        }

        #region Dispose
        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region InitializeComponent
        /// <summary>
        /// Designer layout. It creates the controls and places the type controls in pnlBaseControl,
        /// while SearchBox1 and chkShowAll go in gbBaseVoucherStat and luksrgbcolor is added to the
        /// form itself. It wires SearchBox1.Selected, MainGrid.CurrentRowChanged,
        /// searchBox3.Showing, both colour picker events, chkShowAll.CheckedChanged and Load.
        /// uIComboBox1 item values are byte, while uIComboBox2 and uIComboBox3 item values are
        /// short. In uIComboBox2, the item with value 8 is fourth in the list.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem14 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem15 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uIComboBoxItem16 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.txtCode = new CustomControls.CustomEdit();
            this.txtDesc = new CustomControls.CustomEdit();
            this.SearchBox1 = new CustomControls.SearchBox();
            this.uICheckBox1 = new CustomControls.CustomCheckBox();
            this.uIComboBox1 = new CustomControls.CustomComboBox();
            this.txtTagInt = new CustomControls.CustomEdit();
            this.uICheckBox3 = new CustomControls.CustomCheckBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.uIComboBox3 = new CustomControls.CustomComboBox();
            this.txtTagStr = new CustomControls.CustomEdit();
            this.SearchBox2 = new CustomControls.SearchBox();
            this.searchBox3 = new CustomControls.SearchBox();
            this.luksrgbcolor = new Janus.Windows.EditControls.UIColorPicker();
            this.colorDialog2 = new System.Windows.Forms.ColorDialog();
            this.lblColor = new System.Windows.Forms.Label();
            this.uICheckBox2 = new CustomControls.CustomCheckBox();
            this.chkShowAll = new CustomControls.CustomCheckBox();
            this.txtDesc1 = new CustomControls.CustomEdit();
            this.uIComboBox2 = new CustomControls.CustomComboBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(627, 62);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.uIComboBox2);
            this.pnlBaseControl.Controls.Add(this.uICheckBox2);
            this.pnlBaseControl.Controls.Add(this.lblColor);
            this.pnlBaseControl.Controls.Add(this.searchBox3);
            this.pnlBaseControl.Controls.Add(this.SearchBox2);
            this.pnlBaseControl.Controls.Add(this.txtTagStr);
            this.pnlBaseControl.Controls.Add(this.uIComboBox3);
            this.pnlBaseControl.Controls.Add(this.lblPeriod);
            this.pnlBaseControl.Controls.Add(this.uICheckBox3);
            this.pnlBaseControl.Controls.Add(this.txtTagInt);
            this.pnlBaseControl.Controls.Add(this.uICheckBox1);
            this.pnlBaseControl.Controls.Add(this.uIComboBox1);
            this.pnlBaseControl.Controls.Add(this.txtCode);
            this.pnlBaseControl.Controls.Add(this.txtDesc);
            this.pnlBaseControl.Controls.Add(this.txtDesc1);
            this.pnlBaseControl.Size = new System.Drawing.Size(627, 62);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDesc1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uIComboBox1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uICheckBox1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtTagInt, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uICheckBox3, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblPeriod, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uIComboBox3, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtTagStr, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.SearchBox2, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.searchBox3, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblColor, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uICheckBox2, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uIComboBox2, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 411);
            this.pnlBaseBottom.Size = new System.Drawing.Size(629, 87);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(562, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(629, 383);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(629, 383);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(629, 351);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(629, 383);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-7353, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(629, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 542);
            this.sbBaseMain.Size = new System.Drawing.Size(629, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 415);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-7346, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-7371, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Controls.Add(this.chkShowAll);
            this.gbBaseVoucherStat.Controls.Add(this.SearchBox1);
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(629, 32);
            this.gbBaseVoucherStat.Visible = true;
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbNormal, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.rbDeleted, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.SearchBox1, 0);
            this.gbBaseVoucherStat.Controls.SetChildIndex(this.chkShowAll, 0);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-7926, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-7813, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-7731, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 498);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(629, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(this.pnlBaseBottom.Id, Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(629, 87), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlJanusBaseGrid.Id, Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(629, 383), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtCode
            // 
            this.txtCode.AllowNegative = false;
            this.txtCode.AllowNewline = true;
            this.txtCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCode.CanShowBigTextEdit = true;
            this.txtCode.CanShowCalculate = false;
            this.txtCode.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCode.FloatCount = 4;
            this.txtCode.Formul = "";
            this.txtCode.IsCurency = false;
            this.txtCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCode.LabelText = "Code";
            this.txtCode.LabelVisable = true;
            this.txtCode.Location = new System.Drawing.Point(539, 3);
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCode.Size = new System.Drawing.Size(58, 21);
            this.txtCode.TabIndex = 0;
            this.txtCode.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtCode.Value = "";
            // 
            // txtDesc
            // 
            this.txtDesc.AllowNegative = false;
            this.txtDesc.AllowNewline = true;
            this.txtDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc.CanShowBigTextEdit = true;
            this.txtDesc.CanShowCalculate = false;
            this.txtDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtDesc.FloatCount = 4;
            this.txtDesc.Formul = "";
            this.txtDesc.IsCurency = false;
            this.txtDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDesc.LabelText = "Description";
            this.txtDesc.LabelVisable = true;
            this.txtDesc.Location = new System.Drawing.Point(294, 3);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(203, 21);
            this.txtDesc.TabIndex = 0;
            this.txtDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtDesc.Value = "";
            // 
            // SearchBox1
            // 
            this.SearchBox1.AllowChangeHeight = false;
            this.SearchBox1.AllowOnlineSearch = true;
            this.SearchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBox1.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox1.ColorScheme = null;
            this.SearchBox1.Desc1FieldName = null;
            this.SearchBox1.Desc1Value = "";
            this.SearchBox1.Desc1With = 184;
            this.SearchBox1.Desc2FieldName = null;
            this.SearchBox1.Desc2Value = "";
            this.SearchBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBox1.InfoColumnValue = null;
            this.SearchBox1.KeyFieldName = null;
            this.SearchBox1.KeyValue = null;
            this.SearchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBox1.LabelText = "Type";
            this.SearchBox1.LabelVisable = true;
            this.SearchBox1.Location = new System.Drawing.Point(350, 8);
            this.SearchBox1.MethodGetData = null;
            this.SearchBox1.MultiSelect = false;
            this.SearchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.SearchBox1.Name = "SearchBox1";
            this.SearchBox1.NewRecordClass = null;
            this.SearchBox1.ReadOnly = false;
            this.SearchBox1.ReOpenDataTable = false;
            this.SearchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox1.SaveGridInfo = null;
            this.SearchBox1.ShowDesc2 = false;
            this.SearchBox1.ShowOpenFormButton = false;
            this.SearchBox1.Size = new System.Drawing.Size(204, 21);
            this.SearchBox1.SpecifySelectedRow = true;
            this.SearchBox1.TabIndex = 15;
            this.SearchBox1.Tag1 = null;
            this.SearchBox1.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SearchBox1.TreeModeOption = treeModeOptionClass1;
            this.SearchBox1.VisualStyleManager = null;
            this.SearchBox1.Selected += new CustomControls.SearchBox.OnSelected(this.CommonTypes_Selected);
            // 
            // uICheckBox1
            // 
            this.uICheckBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uICheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.uICheckBox1.Location = new System.Drawing.Point(334, 28);
            this.uICheckBox1.Name = "uICheckBox1";
            this.uICheckBox1.Size = new System.Drawing.Size(163, 23);
            this.uICheckBox1.TabIndex = 34;
            this.uICheckBox1.Text = "Enabled";
            this.uICheckBox1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uIComboBox1
            // 
            this.uIComboBox1.AllowChangeItem = true;
            this.uIComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uIComboBoxItem1.FormatStyle.Alpha = 0;
            uIComboBoxItem1.IsSeparator = false;
            uIComboBoxItem1.Text = "Option 0";
            uIComboBoxItem1.Value = ((byte)(0));
            uIComboBoxItem2.FormatStyle.Alpha = 0;
            uIComboBoxItem2.IsSeparator = false;
            uIComboBoxItem2.Text = "Option 1";
            uIComboBoxItem2.Value = ((byte)(1));
            uIComboBoxItem3.FormatStyle.Alpha = 0;
            uIComboBoxItem3.IsSeparator = false;
            uIComboBoxItem3.Text = "Option 2";
            uIComboBoxItem3.Value = ((byte)(2));
            this.uIComboBox1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uIComboBoxItem1,
            uIComboBoxItem2,
            uIComboBoxItem3});
            this.uIComboBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.uIComboBox1.LabelText = "Kind";
            this.uIComboBox1.LabelVisable = true;
            this.uIComboBox1.Location = new System.Drawing.Point(349, 30);
            this.uIComboBox1.Name = "uIComboBox1";
            this.uIComboBox1.Size = new System.Drawing.Size(139, 21);
            this.uIComboBox1.TabIndex = 35;
            this.uIComboBox1.Visible = false;
            this.uIComboBox1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // txtTagInt
            // 
            this.txtTagInt.AllowNegative = false;
            this.txtTagInt.AllowNewline = true;
            this.txtTagInt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTagInt.CanShowBigTextEdit = true;
            this.txtTagInt.CanShowCalculate = false;
            this.txtTagInt.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtTagInt.FloatCount = 4;
            this.txtTagInt.Formul = "";
            this.txtTagInt.IsCurency = false;
            this.txtTagInt.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTagInt.LabelText = "Value";
            this.txtTagInt.LabelVisable = true;
            this.txtTagInt.Location = new System.Drawing.Point(422, 31);
            this.txtTagInt.Name = "txtTagInt";
            this.txtTagInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTagInt.Size = new System.Drawing.Size(75, 21);
            this.txtTagInt.TabIndex = 36;
            this.txtTagInt.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtTagInt.Value = "";
            this.txtTagInt.Visible = false;
            // 
            // uICheckBox3
            // 
            this.uICheckBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uICheckBox3.BackColor = System.Drawing.Color.Transparent;
            this.uICheckBox3.Location = new System.Drawing.Point(393, 28);
            this.uICheckBox3.Name = "uICheckBox3";
            this.uICheckBox3.Size = new System.Drawing.Size(104, 22);
            this.uICheckBox3.TabIndex = 37;
            this.uICheckBox3.Text = "Enabled";
            this.uICheckBox3.Visible = false;
            // 
            // lblPeriod
            // 
            this.lblPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(383, 40);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(18, 13);
            this.lblPeriod.TabIndex = 38;
            this.lblPeriod.Text = "Period";
            this.lblPeriod.Visible = false;
            // 
            // uIComboBox3
            // 
            this.uIComboBox3.AllowChangeItem = true;
            this.uIComboBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uIComboBoxItem4.FormatStyle.Alpha = 0;
            uIComboBoxItem4.IsSeparator = false;
            uIComboBoxItem4.Text = "Option 0";
            uIComboBoxItem4.Value = ((short)(0));
            uIComboBoxItem5.FormatStyle.Alpha = 0;
            uIComboBoxItem5.IsSeparator = false;
            uIComboBoxItem5.Text = "Option 1";
            uIComboBoxItem5.Value = ((short)(1));
            uIComboBoxItem6.FormatStyle.Alpha = 0;
            uIComboBoxItem6.IsSeparator = false;
            uIComboBoxItem6.Text = "Option 2";
            uIComboBoxItem6.Value = ((short)(2));
            uIComboBoxItem7.FormatStyle.Alpha = 0;
            uIComboBoxItem7.IsSeparator = false;
            uIComboBoxItem7.Text = "Option 3";
            uIComboBoxItem7.Value = ((short)(3));
            this.uIComboBox3.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uIComboBoxItem4,
            uIComboBoxItem5,
            uIComboBoxItem6,
            uIComboBoxItem7});
            this.uIComboBox3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.uIComboBox3.LabelText = "Kind";
            this.uIComboBox3.LabelVisable = true;
            this.uIComboBox3.Location = new System.Drawing.Point(386, 31);
            this.uIComboBox3.Name = "uIComboBox3";
            this.uIComboBox3.Size = new System.Drawing.Size(111, 21);
            this.uIComboBox3.TabIndex = 39;
            // 
            // txtTagStr
            // 
            this.txtTagStr.AllowNegative = false;
            this.txtTagStr.AllowNewline = true;
            this.txtTagStr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTagStr.CanShowBigTextEdit = true;
            this.txtTagStr.CanShowCalculate = false;
            this.txtTagStr.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtTagStr.FloatCount = 4;
            this.txtTagStr.Formul = "";
            this.txtTagStr.IsCurency = false;
            this.txtTagStr.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTagStr.LabelText = "Tag";
            this.txtTagStr.LabelVisable = true;
            this.txtTagStr.Location = new System.Drawing.Point(138, 3);
            this.txtTagStr.Name = "txtTagStr";
            this.txtTagStr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTagStr.Size = new System.Drawing.Size(90, 21);
            this.txtTagStr.TabIndex = 40;
            this.txtTagStr.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtTagStr.Value = "";
            // 
            // SearchBox2
            // 
            this.SearchBox2.AllowChangeHeight = false;
            this.SearchBox2.AllowOnlineSearch = true;
            this.SearchBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBox2.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox2.ColorScheme = null;
            this.SearchBox2.Desc1FieldName = null;
            this.SearchBox2.Desc1Value = "";
            this.SearchBox2.Desc1With = 183;
            this.SearchBox2.Desc2FieldName = null;
            this.SearchBox2.Desc2Value = "";
            this.SearchBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox2.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox2.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.SearchBox2.InfoColumnValue = null;
            this.SearchBox2.KeyFieldName = null;
            this.SearchBox2.KeyValue = null;
            this.SearchBox2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBox2.LabelText = "Link";
            this.SearchBox2.LabelVisable = true;
            this.SearchBox2.Location = new System.Drawing.Point(294, 3);
            this.SearchBox2.MethodGetData = null;
            this.SearchBox2.MultiSelect = false;
            this.SearchBox2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.SearchBox2.Name = "SearchBox2";
            this.SearchBox2.NewRecordClass = null;
            this.SearchBox2.ReadOnly = false;
            this.SearchBox2.ReOpenDataTable = false;
            this.SearchBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox2.SaveGridInfo = null;
            this.SearchBox2.ShowDesc2 = false;
            this.SearchBox2.ShowOpenFormButton = false;
            this.SearchBox2.Size = new System.Drawing.Size(203, 21);
            this.SearchBox2.SpecifySelectedRow = true;
            this.SearchBox2.TabIndex = 41;
            this.SearchBox2.Tag1 = null;
            this.SearchBox2.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.SearchBox2.TreeModeOption = treeModeOptionClass2;
            this.SearchBox2.VisualStyleManager = null;
            // 
            // searchBox3
            // 
            this.searchBox3.AllowChangeHeight = false;
            this.searchBox3.AllowOnlineSearch = true;
            this.searchBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox3.BackColor = System.Drawing.Color.Transparent;
            this.searchBox3.ColorScheme = null;
            this.searchBox3.Desc1FieldName = null;
            this.searchBox3.Desc1Value = "";
            this.searchBox3.Desc1With = 109;
            this.searchBox3.Desc2FieldName = null;
            this.searchBox3.Desc2Value = "";
            this.searchBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox3.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox3.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBox3.InfoColumnValue = null;
            this.searchBox3.KeyFieldName = null;
            this.searchBox3.KeyValue = null;
            this.searchBox3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox3.LabelText = "Type";
            this.searchBox3.LabelVisable = true;
            this.searchBox3.Location = new System.Drawing.Point(132, 3);
            this.searchBox3.MethodGetData = null;
            this.searchBox3.MultiSelect = false;
            this.searchBox3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.searchBox3.Name = "searchBox3";
            this.searchBox3.NewRecordClass = null;
            this.searchBox3.ReadOnly = false;
            this.searchBox3.ReOpenDataTable = true;
            this.searchBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox3.SaveGridInfo = null;
            this.searchBox3.ShowDesc2 = false;
            this.searchBox3.ShowOpenFormButton = false;
            this.searchBox3.Size = new System.Drawing.Size(129, 21);
            this.searchBox3.SpecifySelectedRow = true;
            this.searchBox3.TabIndex = 42;
            this.searchBox3.Tag1 = null;
            this.searchBox3.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.searchBox3.TreeModeOption = treeModeOptionClass3;
            this.searchBox3.Visible = false;
            this.searchBox3.VisualStyleManager = null;
            this.searchBox3.Showing += new CustomControls.SearchBox.OnShowing(this.searchBox3_Showing);
            // 
            // luksrgbcolor
            // 
            this.luksrgbcolor.AutomaticButtonText = "Automatic";
            this.luksrgbcolor.AutomaticColor = System.Drawing.Color.White;
            this.luksrgbcolor.Location = new System.Drawing.Point(4, 324);
            this.luksrgbcolor.MoreColorsButtonText = "More Colors...";
            this.luksrgbcolor.Name = "luksrgbcolor";
            this.luksrgbcolor.Size = new System.Drawing.Size(152, 151);
            this.luksrgbcolor.TabIndex = 12;
            this.luksrgbcolor.Text = "Color";
            this.luksrgbcolor.Visible = false;
            this.luksrgbcolor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.luksrgbcolor.MoreColorsButtonClick += new System.EventHandler(this.luksrgbcolor_MoreColorsButtonClick);
            this.luksrgbcolor.SelectedColorChanged += new System.EventHandler(this.luksrgbcolor_SelectedColorChanged);
            // 
            // lblColor
            // 
            this.lblColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(382, 35);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(38, 13);
            this.lblColor.TabIndex = 43;
            this.lblColor.Text = "Color";
            this.lblColor.Visible = false;
            // 
            // uICheckBox2
            // 
            this.uICheckBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uICheckBox2.Location = new System.Drawing.Point(393, 26);
            this.uICheckBox2.Name = "uICheckBox2";
            this.uICheckBox2.Size = new System.Drawing.Size(104, 23);
            this.uICheckBox2.TabIndex = 44;
            this.uICheckBox2.Text = "Enabled";
            // 
            // chkShowAll
            // 
            this.chkShowAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAll.Location = new System.Drawing.Point(246, 8);
            this.chkShowAll.Name = "chkShowAll";
            this.chkShowAll.Size = new System.Drawing.Size(92, 23);
            this.chkShowAll.TabIndex = 16;
            this.chkShowAll.Text = "Show all";
            this.chkShowAll.CheckedChanged += new System.EventHandler(this.chkShowAll_CheckedChanged);
            // 
            // txtDesc1
            // 
            this.txtDesc1.AllowNegative = false;
            this.txtDesc1.AllowNewline = true;
            this.txtDesc1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesc1.CanShowBigTextEdit = true;
            this.txtDesc1.CanShowCalculate = false;
            this.txtDesc1.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtDesc1.FloatCount = 4;
            this.txtDesc1.Formul = "";
            this.txtDesc1.IsCurency = false;
            this.txtDesc1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDesc1.LabelText = "Description";
            this.txtDesc1.LabelVisable = true;
            this.txtDesc1.Location = new System.Drawing.Point(7, 26);
            this.txtDesc1.Multiline = true;
            this.txtDesc1.Name = "txtDesc1";
            this.txtDesc1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc1.Size = new System.Drawing.Size(544, 33);
            this.txtDesc1.TabIndex = 45;
            this.txtDesc1.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtDesc1.Value = "";
            this.txtDesc1.Visible = false;
            // 
            // uIComboBox2
            // 
            this.uIComboBox2.AllowChangeItem = true;
            uIComboBoxItem8.FormatStyle.Alpha = 0;
            uIComboBoxItem8.IsSeparator = false;
            uIComboBoxItem8.Text = "Option 0";
            uIComboBoxItem8.Value = ((short)(0));
            uIComboBoxItem9.FormatStyle.Alpha = 0;
            uIComboBoxItem9.IsSeparator = false;
            uIComboBoxItem9.Text = "Option 1";
            uIComboBoxItem9.Value = ((short)(1));
            uIComboBoxItem10.FormatStyle.Alpha = 0;
            uIComboBoxItem10.IsSeparator = false;
            uIComboBoxItem10.Text = "Option 2";
            uIComboBoxItem10.Value = ((short)(2));
            uIComboBoxItem11.FormatStyle.Alpha = 0;
            uIComboBoxItem11.IsSeparator = false;
            uIComboBoxItem11.Text = "Option 8";
            uIComboBoxItem11.Value = ((short)(8));
            uIComboBoxItem12.FormatStyle.Alpha = 0;
            uIComboBoxItem12.IsSeparator = false;
            uIComboBoxItem12.Text = "Option 3";
            uIComboBoxItem12.Value = ((short)(3));
            uIComboBoxItem13.FormatStyle.Alpha = 0;
            uIComboBoxItem13.IsSeparator = false;
            uIComboBoxItem13.Text = "Option 4";
            uIComboBoxItem13.Value = ((short)(4));
            uIComboBoxItem14.FormatStyle.Alpha = 0;
            uIComboBoxItem14.IsSeparator = false;
            uIComboBoxItem14.Text = "Option 5";
            uIComboBoxItem14.Value = ((short)(5));
            uIComboBoxItem15.FormatStyle.Alpha = 0;
            uIComboBoxItem15.IsSeparator = false;
            uIComboBoxItem15.Text = "Option 6";
            uIComboBoxItem15.Value = ((short)(6));
            uIComboBoxItem16.FormatStyle.Alpha = 0;
            uIComboBoxItem16.IsSeparator = false;
            uIComboBoxItem16.Text = "Option 7";
            uIComboBoxItem16.Value = ((short)(7));
            this.uIComboBox2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uIComboBoxItem8,
            uIComboBoxItem9,
            uIComboBoxItem10,
            uIComboBoxItem11,
            uIComboBoxItem12,
            uIComboBoxItem13,
            uIComboBoxItem14,
            uIComboBoxItem15,
            uIComboBoxItem16});
            this.uIComboBox2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.uIComboBox2.LabelText = "Kind";
            this.uIComboBox2.LabelVisable = true;
            this.uIComboBox2.Location = new System.Drawing.Point(325, 31);
            this.uIComboBox2.Name = "uIComboBox2";
            this.uIComboBox2.Size = new System.Drawing.Size(141, 21);
            this.uIComboBox2.TabIndex = 46;
            // 
            // frmCommonInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 565);
            this.Controls.Add(this.luksrgbcolor);
            this.Name = "frmCommonInfo";
            this.Text = "Common Information";
            this.Load += new System.EventHandler(this.frmCommonInfo_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            this.Controls.SetChildIndex(this.luksrgbcolor, 0);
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
            this.gbBaseVoucherStat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion InitializeComponent
    }
}
