/*
 * Drives an edit form for letter categories that hold a formula: a title, an editable formula
 * description and a read-only readable rendering of it. The data constructor creates the business
 * objects, gives the two search boxes their data delegates, binds the title and formula boxes to
 * the category record, and registers _MainShowSp to load the main grid. Picking a row in either
 * search box splices its text into the formula description at the caret. The field-value box
 * depends on the earlier general-info pick through that box's KeyValue and Tag. Text changes in
 * the description trigger a formula lookup, gated by _IsrowChanging, which the main grid's two row
 * events set and clear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using CustomControls;
using Types;
using BaseF2;
using BaseOperationClass;
using Auto = BaseOperationClass.Auto;

namespace AutoF
{
    public partial class frmCategoryFurmula : frmBasicSimple
    {
        /// <summary>
        /// Builds only the controls; no business objects, search-box delegates or bindings are
        /// created here, so those fields stay null on this path.
        /// </summary>
        public frmCategoryFurmula()
        {
            _formulaValue = "";
            InitializeComponent();
        }

        public frmCategoryFurmula(DataApp.TData AData)
            : base(AData)
        {
            _formulaValue = "";
            InitializeComponent();
            // _letterCategory and _formulaCategory are separate instances of the same class: the
            // first becomes FOperationClass and is bound to the boxes, the second is used only for
            // GetFormulaFarsi lookups.
            _letterCategory = new Auto.AutoLetterCategory(FData.MiddleLayer);

            _formulaCategory = new Auto.AutoLetterCategory(FData.MiddleLayer);

            _autoLetters = new Auto.AutoLetters(FData.MiddleLayer);

            // The filter is built once and captured by the sbCommonInfo data delegate. The typed
            // filter string is ignored, so every search returns the same filtered set.
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The manual filter compares one column with the value 235; mi is created once here
            // and reused on every call of the delegate below.
            mi.Filters.AddManualFilters(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11126), (object)235, FilterInfo.eOperationType.Equal);
            _commonInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer);
            // Only the tag-string and description columns are visible in the general-info grid,
            // yet sbCommonInfo_Selected inserts the tag string, not the code shown as Desc1.
            _commonInfo.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _commonInfo.CommonTagStr, _commonInfo.CommonDesc });
            sbCommonInfo.MethodGetData = delegate(string filterStr)
            {
                return _commonInfo.MainShowSelect(FData.SessionId, mi);
            };
            sbCommonInfo.SetDataGrid = _commonInfo.SetDataGrid1;
            sbCommonInfo.KeyFieldName = _commonInfo.KeyFieldName;
            sbCommonInfo.Desc1FieldName = _commonInfo.CommonCode.GridFieldName;
            sbCommonInfo.Desc2FieldName = _commonInfo.CommonDesc.GridFieldName;

            // The field-value grid shows just FieldValue1; the key and description column names
            // set below come from string-table entries rather than from _autoLetters.
            _autoLetters.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { _autoLetters.FieldValue1 });
            // _MethodGetDataD2 reads sbCommonInfo's KeyValue and Tag, so this box yields rows only
            // after a general-info row has been picked.
            sbFieldValue.MethodGetData = _MethodGetDataD2;
            sbFieldValue.SetDataGrid = _autoLetters.SetDataGrid1;
            sbFieldValue.KeyFieldName = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11154);
            sbFieldValue.Desc1FieldName = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11176);
            // The bindings must be registered before ResumeBinding, or the title and formula boxes
            // stay unbound.
            FOperationClass = _letterCategory;
            FOperationClass.AddRealation(_letterCategory.Title, txtTitle, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11202));
            FOperationClass.AddRealation(_letterCategory.FurmulaDesc, txtFurmulaDesc, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11214));
            FOperationClass.AddRealation(_letterCategory.FurmulaText, txtFurmulaText, CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11226));
            FOperationClass.ResumeBinding();
            // _MainShowSp becomes the handler of the base form's FOnOpenMainSp, after the bindings
            // have been resumed.
            base.FOnOpenMainSp += _MainShowSp;
        }

        /// <summary>
        /// Builds a new filter on every call, so filters never accumulate between reloads;
        /// _ShowBaseInfoPlaceInfo comes from the base form and is passed straight to ShowMain.
        /// </summary>
        private DataTable _MainShowSp()
        {
            TBaseOperation.TMethodInfo mi = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11238), (object)0, FilterInfo.eOperationType.Equal);
            return _letterCategory.ShowMain(FData.SessionId, mi, _ShowBaseInfoPlaceInfo);
        }

        /// <summary>
        /// Inserts the chosen tag at the caret, then appends a suffix and selects the final
        /// character. Because of this, the next insertion lands at the end of the text, not after
        /// the tag.
        /// </summary>
        private void sbCommonInfo_Selected(object sender, SearchFormOutputData info)
        {
            if (info.SelectRowCount > 0)
            {
                // Example: with text "abcdefg", caret at 5 and tag "X", the result is "abcdeXfg".
                // Assigning Text can reset the caret, which is why the selection is set explicitly
                // below.
                txtFurmulaDesc.Text = txtFurmulaDesc.Text.Insert(txtFurmulaDesc.SelectionStart, info.SelectRow.Rows[0][_commonInfo.CommonTagStr.GridFieldName].ToString());
                txtFurmulaDesc.Focus();
                txtFurmulaDesc.Text = txtFurmulaDesc.Text + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11254);
                // Selects the single last character: if the text is 12 characters long after the
                // suffix, index 11 is selected.
                txtFurmulaDesc.Select((txtFurmulaDesc.Text.Length) - 1, 1);
                // Keeps the chosen tag string, because _MethodGetDataD2 passes it on when
                // sbFieldValue loads its rows.
                sbCommonInfo.Tag = info.SelectRow.Rows[0][_commonInfo.CommonTagStr.GridFieldName].ToString();
            }
        }

        /// <summary>
        /// Clears the read-only formula view, because it is not a bound field reset by the base
        /// form.
        /// </summary>
        protected override bool SetNewMode()
        {
            // Cleared before base.SetNewMode runs, so the base form's new-record handling starts
            // with an empty view.
            txtFurmulaText.Text = "";
            return base.SetNewMode();
        }

        /// <summary>
        /// Every category saved from this form is stored with TypeId 0, matching the 0 filter in
        /// _MainShowSp.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            // Must be set before base.DoInsert so the value is already on the record when the
            // insert executes.
            _letterCategory.TypeId.Value = 0;
            return (base.DoInsert(SessionId));
        }


        /// <summary>
        /// Shared by the two grid event handlers and the description TextChanged handler; it starts
        /// false, so no lookup runs until a row is made current.
        /// </summary>
        protected bool _IsrowChanging = false;

        /// <summary>
        /// A null row leaves the flag untouched. Only a real row arms the recalculation in
        /// txtFurmulaDesc_TextChanged.
        /// </summary>
        void MainGrid_CurrentRowChanged(DataRow dr)
        {
            if (dr == null)
                return;
            _IsrowChanging = true;
        }


        /// <summary>
        /// Clears the flag so text changes made while the grid is switching rows do not trigger a
        /// formula lookup.
        /// </summary>
        void MainGrid_RowChanging(object Sender, RowChangingEventArgs e)
        {
            _IsrowChanging = false;
        }

        /// <summary>
        /// Recomputes the readable formula only while the flag set by CurrentRowChanged is true and
        /// the text is non-empty. It skips the call when the last character is a newline, so
        /// pressing Enter does not trigger a business-layer request.
        /// </summary>
        void txtFurmulaDesc_TextChanged(object sender, EventArgs e)
        {
            // The Trim check also guarantees the text is non-empty, so indexing Length - 1 cannot
            // fail; "x\n" is skipped, while "x\n " passes the check.
            if (_IsrowChanging && txtFurmulaDesc.Text.Trim() != "" && txtFurmulaDesc.Text[txtFurmulaDesc.Text.Length - 1] != '\n')
                txtFurmulaText.Text = _formulaCategory.GetFormulaFarsi(FData.SessionId, txtFurmulaDesc.Text);
        }


        /// <summary>
        /// Same insert-at-caret, append, and select-last pattern as sbCommonInfo_Selected, using
        /// the field-value column.
        /// </summary>
        private void sbFieldValue_Selected(object sender, SearchFormOutputData info)
        {
            if (info.SelectRowCount > 0)
            {
                // Reads a fixed column from the picked row; unlike sbCommonInfo_Selected, it does
                // not store anything in the box's Tag.
                txtFurmulaDesc.Text = txtFurmulaDesc.Text.Insert(txtFurmulaDesc.SelectionStart, info.SelectRow.Rows[0][CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11260)].ToString());
                txtFurmulaDesc.Focus();
                txtFurmulaDesc.Text = txtFurmulaDesc.Text + CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11282);
                txtFurmulaDesc.Select((txtFurmulaDesc.Text.Length) - 1, 1);
            }
        }

        /// <summary>
        /// Clears earlier input each time the box opens, so the list is reloaded for the current
        /// tag.
        /// </summary>
        private void sbFieldValue_Showing(object sender)
        {
            // Runs on every Showing event, before the box asks _MethodGetDataD2 for rows.
            sbFieldValue.ClearAllField();
        }

        /// <summary>
        /// Field values depend on the general-information row picked first. When nothing is picked,
        /// this shows a message and returns null instead of querying.
        /// </summary>
        private DataTable _MethodGetDataD2(string value1)
        {
            if (sbCommonInfo.KeyValue == null)
            {
                // The message comes from the string table; returning null gives the search box no
                // rows.
                FData.MiddleLayer.MessageCenter.ShowMessage(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13452), false);
                return null;
            }
            // KeyValue must convert to an Int32, and Tag must be non-null. Tag is only set in
            // sbCommonInfo_Selected, so it is empty if a key arrives by some other path.
            return _autoLetters.AutoGetFieldValue(FData.SessionId, Convert.ToInt32(sbCommonInfo.KeyValue), sbCommonInfo.Tag.ToString());
        }

        /// <summary>
        /// Besides layout, this wires MainGrid's CurrentRowChanged and RowChanging, the
        /// description's TextChanged, and the search boxes' Selected and Showing events, so those
        /// handlers run on both constructors.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCategoryFurmula));
            txtTitle = new CustomControls.CustomEdit();
            txtFurmulaText = new CustomControls.CustomEdit();
            txtFurmulaDesc = new CustomControls.CustomEdit();
            sbCommonInfo = new CustomControls.SearchBox();
            sbFieldValue = new CustomControls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).BeginInit();
            PanelContBaseBottom.SuspendLayout();
            pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlBaseBottom)).BeginInit();
            pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarFromSetting)).BeginInit();
            pnlJanusBaseGridContainer.SuspendLayout();
            pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlJanusBaseGrid)).BeginInit();
            pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(toolBarBaseMain)).BeginInit();
            toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gbBaseVoucherStat)).BeginInit();
            gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).BeginInit();
            SuspendLayout();
            //
            // PanelContBaseBottom
            //
            PanelContBaseBottom.Size = new System.Drawing.Size(658, 194);
            //
            // pnlBaseControl
            //
            pnlBaseControl.Controls.Add(sbFieldValue);
            pnlBaseControl.Controls.Add(txtFurmulaDesc);
            pnlBaseControl.Controls.Add(txtFurmulaText);
            pnlBaseControl.Controls.Add(sbCommonInfo);
            pnlBaseControl.Controls.Add(txtTitle);
            pnlBaseControl.Size = new System.Drawing.Size(658, 194);
            pnlBaseControl.Controls.SetChildIndex(sbRefer, 0);
            pnlBaseControl.Controls.SetChildIndex(sbReferDet, 0);
            pnlBaseControl.Controls.SetChildIndex(txtTitle, 0);
            pnlBaseControl.Controls.SetChildIndex(sbCommonInfo, 0);
            pnlBaseControl.Controls.SetChildIndex(txtFurmulaText, 0);
            pnlBaseControl.Controls.SetChildIndex(txtFurmulaDesc, 0);
            pnlBaseControl.Controls.SetChildIndex(sbFieldValue, 0);
            //
            // pnlBaseBottom
            //
            pnlBaseBottom.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlBaseBottom.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11288)));
            pnlBaseBottom.Location = new System.Drawing.Point(0, 271);
            pnlBaseBottom.Size = new System.Drawing.Size(660, 219);
            //
            // pictureBox1
            //
            pictureBox1.Location = new System.Drawing.Point(593, 0);
            //
            // btnBaseNew
            //
            btnBaseNew.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11330)));
            //
            // btnBaseSave
            //
            btnBaseSave.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11366)));
            //
            // btnBaseCancel
            //
            btnBaseCancel.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11404)));
            //
            // btnBaseDelete
            //
            btnBaseDelete.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11446)));
            //
            // btnBaseRefresh
            //
            btnBaseRefresh.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11488)));
            //
            // btnBaseSelectLog
            //
            btnBaseSelectLog.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11532)));
            //
            // btnBaseShowLog
            //
            btnBaseShowLog.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11580)));
            //
            // pnlJanusBaseGridContainer
            //
            pnlJanusBaseGridContainer.Size = new System.Drawing.Size(660, 243);
            //
            // pnlBaseMain
            //
            pnlBaseMain.Size = new System.Drawing.Size(660, 243);
            //
            // MainGrid
            //
            MainGrid.Size = new System.Drawing.Size(660, 211);
            MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(MainGrid_CurrentRowChanged);
            MainGrid.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.MainGrid_RowChanging);
            //
            // pnlJanusBaseGrid
            //
            pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            pnlJanusBaseGrid.Size = new System.Drawing.Size(660, 243);
            //
            // lblVoucherStatus
            //
            lblVoucherStatus.Location = new System.Drawing.Point(-125, 9);
            lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            //
            // toolBarBaseMain
            //
            toolBarBaseMain.Size = new System.Drawing.Size(660, 28);
            //
            // btnBasePrint
            //
            btnBasePrint.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11624)));
            //
            // btnBaseDefualtReport
            //
            btnBaseDefualtReport.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11664)));
            //
            // btnBaseCrystalReport
            //
            btnBaseCrystalReport.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11720)));
            //
            // sbBaseMain
            //
            sbBaseMain.Location = new System.Drawing.Point(0, 490);
            sbBaseMain.Size = new System.Drawing.Size(660, 23);
            //
            // CommandBarBaseSetting
            //
            CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            //
            // cbOtherInfo
            //
            cbOtherInfo.Image = (System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11776)));
            //
            // progressBaseMain
            //
            progressBaseMain.Location = new System.Drawing.Point(8, 275);
            //
            // sbRefer
            //
            sbRefer.Location = new System.Drawing.Point(-35, 3);
            //
            // sbReferDet
            //
            sbReferDet.Location = new System.Drawing.Point(3, 4);
            //
            // gbBaseVoucherStat
            //
            gbBaseVoucherStat.Size = new System.Drawing.Size(660, 32);
            //
            // rbDeleted
            //
            rbDeleted.Location = new System.Drawing.Point(378, 7);
            //
            // rbNormal
            //
            rbNormal.Location = new System.Drawing.Point(491, 7);
            //
            // rbAllVoucher
            //
            rbAllVoucher.Location = new System.Drawing.Point(573, 7);
            //
            // PanelManagerMain
            //
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlBaseBottom.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11814));
            PanelManagerMain.Panels.Add(pnlBaseBottom);
            pnlJanusBaseGrid.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11890));
            PanelManagerMain.Panels.Add(pnlJanusBaseGrid);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(11966)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(660, 219), true);
            PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12042)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(660, 24), false);
            PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12118)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(660, 243), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12194)), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12270)), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12346)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12422)), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(281, 497), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12498)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12574)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12650)), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(268, 596), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12726)), new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12802)), 330, false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12878)), new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(12954)), 330, false);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13030)), new System.Drawing.Point(287, 544), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // txtTitle
            // 
            this.txtTitle.AllowNegative = false;
            this.txtTitle.AllowNewline = true;
            this.txtTitle.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtTitle.CanShowBigTextEdit = true;
            this.txtTitle.CanShowCalculate = false;
            this.txtTitle.DesignMode = CustomControls.Common.eDesignMode.W1;
            this.txtTitle.FloatCount = 4;
            this.txtTitle.IsCurency = false;
            this.txtTitle.LabelPosition = CustomControls.Common.eLabelPosition.RightSide;
            this.txtTitle.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13106);
            this.txtTitle.LabelVisable = true;
            this.txtTitle.Location = new System.Drawing.Point(56, 4);
            this.txtTitle.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13116);
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(507, 21);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtTitle.Value = "";
            //
            // txtFurmulaText
            //
            this.txtFurmulaText.AllowNegative = false;
            this.txtFurmulaText.AllowNewline = true;
            this.txtFurmulaText.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtFurmulaText.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtFurmulaText.CanShowBigTextEdit = true;
            this.txtFurmulaText.CanShowCalculate = false;
            this.txtFurmulaText.DesignMode = CustomControls.Common.eDesignMode.W3;
            this.txtFurmulaText.FloatCount = 4;
            this.txtFurmulaText.IsCurency = false;
            this.txtFurmulaText.LabelPosition = CustomControls.Common.eLabelPosition.RightSide;
            this.txtFurmulaText.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13142);
            this.txtFurmulaText.LabelVisable = true;
            this.txtFurmulaText.Location = new System.Drawing.Point(7, 107);
            this.txtFurmulaText.Multiline = true;
            this.txtFurmulaText.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13152);
            this.txtFurmulaText.ReadOnly = true;
            this.txtFurmulaText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFurmulaText.Size = new System.Drawing.Size(559, 82);
            this.txtFurmulaText.TabIndex = 26;
            this.txtFurmulaText.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtFurmulaText.Value = "";
            //
            // txtFurmulaDesc
            //
            this.txtFurmulaDesc.AcceptsReturn = true;
            this.txtFurmulaDesc.AllowNegative = false;
            this.txtFurmulaDesc.AllowNewline = true;
            this.txtFurmulaDesc.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtFurmulaDesc.CanShowBigTextEdit = true;
            this.txtFurmulaDesc.CanShowCalculate = false;
            this.txtFurmulaDesc.DesignMode = CustomControls.Common.eDesignMode.W1;
            this.txtFurmulaDesc.FloatCount = 4;
            this.txtFurmulaDesc.IsCurency = false;
            this.txtFurmulaDesc.LabelPosition = CustomControls.Common.eLabelPosition.RightSide;
            this.txtFurmulaDesc.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13184);
            this.txtFurmulaDesc.LabelVisable = true;
            this.txtFurmulaDesc.Location = new System.Drawing.Point(7, 58);
            this.txtFurmulaDesc.Multiline = true;
            this.txtFurmulaDesc.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13194);
            this.txtFurmulaDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFurmulaDesc.Size = new System.Drawing.Size(559, 43);
            this.txtFurmulaDesc.TabIndex = 25;
            this.txtFurmulaDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtFurmulaDesc.Value = "";
            this.txtFurmulaDesc.TextChanged += new System.EventHandler(this.txtFurmulaDesc_TextChanged);
            //
            // sbCommonInfo
            //
            this.sbCommonInfo.AllowChangeHeight = false;
            this.sbCommonInfo.AllowOnlineSearch = true;
            this.sbCommonInfo.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sbCommonInfo.BackColor = System.Drawing.Color.Transparent;
            this.sbCommonInfo.ColorScheme = null;
            this.sbCommonInfo.Desc1FieldName = null;
            this.sbCommonInfo.Desc1Value = "";
            this.sbCommonInfo.Desc1With = 80;
            this.sbCommonInfo.Desc2FieldName = null;
            this.sbCommonInfo.Desc2Value = "";
            this.sbCommonInfo.Font = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13218), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.sbCommonInfo.GridFont = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13234), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.sbCommonInfo.GridShowMode = CustomControls.SearchBox.eGridShowMode.Vertical;
            this.sbCommonInfo.InfoColumnValue = null;
            this.sbCommonInfo.KeyFieldName = null;
            this.sbCommonInfo.KeyValue = null;
            this.sbCommonInfo.LabelPosition = CustomControls.Common.eLabelPosition.RightSide;
            this.sbCommonInfo.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13250);
            this.sbCommonInfo.LabelVisable = true;
            this.sbCommonInfo.Location = new System.Drawing.Point(290, 31);
            this.sbCommonInfo.MethodGetData = null;
            this.sbCommonInfo.MultiSelect = false;
            this.sbCommonInfo.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyKeyValue;
            this.sbCommonInfo.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13276);
            this.sbCommonInfo.NewRecordClass = null;
            this.sbCommonInfo.ReadOnly = false;
            this.sbCommonInfo.ReOpenDataTable = true;
            this.sbCommonInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCommonInfo.SaveGridInfo = null;
            this.sbCommonInfo.ShowDesc2 = true;
            this.sbCommonInfo.ShowOpenFormButton = false;
            this.sbCommonInfo.Size = new System.Drawing.Size(276, 21);
            this.sbCommonInfo.SpecifySelectedRow = true;
            this.sbCommonInfo.TabIndex = 12;
            CustomControls.Common.TreeModeOptionClass tbMain2_TreeModeOption = new CustomControls.Common.TreeModeOptionClass();
            tbMain2_TreeModeOption.ChildDataMember = null;
            tbMain2_TreeModeOption.ExpandColumnDataMember = null;
            tbMain2_TreeModeOption.ParentDataMember = null;
            this.sbCommonInfo.TreeModeOption = tbMain2_TreeModeOption;
            this.sbCommonInfo.VisualStyleManager = null;
            this.sbCommonInfo.Selected += new CustomControls.SearchBox.OnSelected(this.sbCommonInfo_Selected);
            //
            // sbFieldValue
            //
            this.sbFieldValue.AllowChangeHeight = false;
            this.sbFieldValue.AllowOnlineSearch = true;
            this.sbFieldValue.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.sbFieldValue.BackColor = System.Drawing.Color.Transparent;
            this.sbFieldValue.ColorScheme = null;
            this.sbFieldValue.Desc1FieldName = null;
            this.sbFieldValue.Desc1Value = "";
            this.sbFieldValue.Desc1With = 232;
            this.sbFieldValue.Desc2FieldName = null;
            this.sbFieldValue.Desc2Value = "";
            this.sbFieldValue.Font = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13308), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.sbFieldValue.GridFont = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13324), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.sbFieldValue.GridShowMode = CustomControls.SearchBox.eGridShowMode.Vertical;
            this.sbFieldValue.InfoColumnValue = null;
            this.sbFieldValue.KeyFieldName = null;
            this.sbFieldValue.KeyValue = null;
            this.sbFieldValue.LabelPosition = CustomControls.Common.eLabelPosition.RightSide;
            this.sbFieldValue.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13340);
            this.sbFieldValue.LabelVisable = true;
            this.sbFieldValue.Location = new System.Drawing.Point(7, 31);
            this.sbFieldValue.MethodGetData = null;
            this.sbFieldValue.MultiSelect = false;
            this.sbFieldValue.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.OnlyKeyValue;
            this.sbFieldValue.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13354);
            this.sbFieldValue.NewRecordClass = null;
            this.sbFieldValue.ReadOnly = false;
            this.sbFieldValue.ReOpenDataTable = true;
            this.sbFieldValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbFieldValue.SaveGridInfo = null;
            this.sbFieldValue.ShowDesc2 = false;
            this.sbFieldValue.ShowOpenFormButton = false;
            this.sbFieldValue.Size = new System.Drawing.Size(252, 21);
            this.sbFieldValue.SpecifySelectedRow = true;
            this.sbFieldValue.TabIndex = 31;
            CustomControls.Common.TreeModeOptionClass tbMain3_TreeModeOption = new CustomControls.Common.TreeModeOptionClass();
            tbMain3_TreeModeOption.ChildDataMember = null;
            tbMain3_TreeModeOption.ExpandColumnDataMember = null;
            tbMain3_TreeModeOption.ParentDataMember = null;
            this.sbFieldValue.TreeModeOption = tbMain3_TreeModeOption;
            this.sbFieldValue.VisualStyleManager = null;
            this.sbFieldValue.Selected += new CustomControls.SearchBox.OnSelected(this.sbFieldValue_Selected);
            this.sbFieldValue.Showing += new CustomControls.SearchBox.OnShowing(this.sbFieldValue_Showing);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 513);
            this.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13372);
            this.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(13412);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).EndInit();
            PanelContBaseBottom.ResumeLayout(false);
            pnlBaseControl.ResumeLayout(false);
            pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlBaseBottom)).EndInit();
            pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarFromSetting)).EndInit();
            pnlJanusBaseGridContainer.ResumeLayout(false);
            pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlJanusBaseGrid)).EndInit();
            pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(toolBarBaseMain)).EndInit();
            toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gbBaseVoucherStat)).EndInit();
            gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).EndInit();
            ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it was created; base.Dispose
            // then releases the inherited controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private BaseOperationClass.Auto.AutoLetterCategory _letterCategory;
        private BaseOperationClass.Common.CommonInfo _commonInfo;
        private BaseOperationClass.Auto.AutoLetterCategory _formulaCategory;
        private BaseOperationClass.Auto.AutoLetters _autoLetters;
        private string _formulaValue;
        private int _currentIndex;
        private System.ComponentModel.IContainer components;
        private CustomControls.CustomEdit txtTitle;
        private CustomControls.CustomEdit txtFurmulaText;
        private CustomControls.CustomEdit txtFurmulaDesc;
        private CustomControls.SearchBox sbCommonInfo;
        private CustomControls.SearchBox sbFieldValue;
    }
}
