/*
 * Edits the payees of one cheque-issuance header, checks that their amounts add up to the header's
 * price, saves them and writes bank disk files from them. The constructor keeps the header id and
 * price, loads the opener's cheque book row and wires three search boxes. The load handler binds
 * the grid to the rows that ShowCheckIssuanceDisket returns. The full save path validates, inserts
 * and then calls Excell_Click. There FormatBank builds the files from the non-deleted rows and
 * asks formatBank_ItemValueRequest for each field value. The bank pattern it loads comes from
 * _Recovery, which is only set once a cheque book is picked in SB_CheckPlaceMent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CustomControls;
using Types;
using BaseOperationClass.Trh;
using BaseOperationClass.stf;
using BaseOperationClass.Accounting;
using BaseOperationClass;
using BaseF2;
using CustomControls.BankDisk;

namespace LansaRia
{
    public class frmCheckIssuanceDisket : frmBase
    {
        /// <summary>
        /// Its field metadata supplies the grid's column names, and after a successful load its
        /// MainTable is the grid's data source; the constructor replaces this instance with one
        /// bound to the middle layer.
        /// </summary>
        TrhCheckIssuanceDisket CheckIssuanceDisket = new TrhCheckIssuanceDisket();
        AccTafsili AccountTafsili = new AccTafsili();
        AccTafsiliAccount AccountTafsiliAccount = new AccTafsiliAccount();
        TrhCheckPlaceMent CheckPlaceMent = new TrhCheckPlaceMent();
        /// <summary>
        /// Bytes from the "Pattern" column of the cheque book picked in SB_CheckPlaceMent; they
        /// stay null until a pick and are handed to FormatBank.LoadBuffer at export.
        /// </summary>
        private byte[] _Recovery;
        /// <summary>
        /// Key used to load, insert and import the payee rows, and to fetch the report data.
        /// </summary>
        protected int _HeaderId = 0;
        /// <summary>
        /// Only its OfficeCode column name is used, to read the picked cheque book row.
        /// </summary>
        StfBankFormat BankFormat = new StfBankFormat();
        /// <summary>
        /// Target total: the full save stops unless the grid's sum equals this value.
        /// </summary>
        protected decimal _Price = 0;

        private CustomEdit CE_Amount;
        private CustomEdit CE_AmountPrices;
        private CustomEdit CE_AmountDiffrent;
        private CustomEdit CE_representative;
        private CustomEdit CE_CodeOfFile;
        private Janus.Windows.EditControls.UIButton BTN_CallLetter;

        /// <summary>
        /// Builds the controls only, so _HeaderId and _Price stay 0 and the data objects keep their
        /// field initialisers, with no middle layer.
        /// </summary>
        public frmCheckIssuanceDisket()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// As frmCheckIssuance opens it: the disk of issuance HeaderId, on cheque book CheckPlaceMentId,
        /// whose payees must add up to Price.
        /// </summary>
        public frmCheckIssuanceDisket(DataApp.TData AData, int HeaderId, int CheckPlaceMentId, decimal Price)
            : base(AData)
        {
            InitializeComponent();
            _HeaderId = HeaderId;
            _Price = Price;
            // Shown so that CE_Amount_Click can work out the remaining difference from it.
            CE_AmountPrices.Value = Price.ToString();
            CheckIssuanceDisket = new TrhCheckIssuanceDisket(AData.MiddleLayer);
            CheckPlaceMent = new TrhCheckPlaceMent(AData.MiddleLayer);
            // After this query, CheckPlaceMent.MainTable holds the opener's cheque book, and the
            // fixed bank and branch fields at export read its first row.
            CheckPlaceMent.SelectRows(AData.SessionId, null, "TrhCheckPlaceMent.CheckPlaceMentId = @x0", CheckPlaceMentId);
            AccountTafsili = new AccTafsili(AData.MiddleLayer);
            AccountTafsiliAccount = new AccTafsiliAccount(AData.MiddleLayer);
            // The lookups: the cheque books (apart from the opener's book above), the payees' tafsilis and their bank accounts.
            TrhCheckPlaceMent books = new TrhCheckPlaceMent(AData.MiddleLayer);
            // The filter text is ignored, so every search returns the full list from
            // MainShowSelect.
            SB_CheckPlaceMent.MethodGetData = filterStr => books.MainShowSelect(AData.SessionId);
            SB_CheckPlaceMent.SetDataGrid = books.SetDataGrid1;
            SB_CheckPlaceMent.KeyFieldName = books.KeyFieldName;
            SB_CheckPlaceMent.Desc1FieldName = books.CheckPlaceMentFullDesc.GridFieldName;
            SB_TafsiliCode.MethodGetData = filterStr => AccountTafsili.MainShowSelect(AData.SessionId);
            SB_TafsiliCode.SetDataGrid = AccountTafsili.SetDataGrid1;
            SB_TafsiliCode.KeyFieldName = AccountTafsili.KeyFieldName;
            SB_TafsiliCode.Desc1FieldName = AccountTafsili.TafsiliCode.GridFieldName;
            SB_TafsiliCode.Desc2FieldName = AccountTafsili.TafsiliDesc.GridFieldName;
            SB_AccountNumber.MethodGetData = filterStr => AccountTafsiliAccount.MainShowSelect(AData.SessionId);
            SB_AccountNumber.SetDataGrid = AccountTafsiliAccount.SetDataGrid1;
            SB_AccountNumber.KeyFieldName = AccountTafsiliAccount.KeyFieldName;
            SB_AccountNumber.Desc1FieldName = AccountTafsiliAccount.AccountCode.GridFieldName;
        }
        private IContainer components;
        private Janus.Windows.UI.Dock.UIPanel PanelTop;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIButton btnSave;
        private SearchBox SB_AccountNumber;
        private SearchBox SB_TafsiliCode;
        private SearchBox SB_CheckPlaceMent;
        private StringGridEX StringGrid;
        private CustomMaskEdit MEB_OrderDate;
        private System.Windows.Forms.FolderBrowserDialog FBD;
        private MenuStringGrid MenuStrip;
        private Janus.Windows.UI.CommandBars.UICommandManager FormCommand;
        private Janus.Windows.UI.CommandBars.UIRebar bottomRebar;
        private Janus.Windows.UI.CommandBars.UICommandBar CommandMain;
        private Janus.Windows.UI.CommandBars.UICommand Print;
        private Janus.Windows.UI.CommandBars.UICommand Exit;
        private Janus.Windows.UI.CommandBars.UIRebar leftRebar;
        private Janus.Windows.UI.CommandBars.UIRebar rightRebar;
        private Janus.Windows.UI.CommandBars.UIRebar topRebar;
        private Janus.Windows.UI.CommandBars.UICommand BTM_GRid;
        private Janus.Windows.UI.CommandBars.UICommand BTM_Excell;




        #region Methode

        /// <summary>
        /// Adds five columns: a hidden numeric tafsili id, a tafsili code with a search button, a
        /// read-only description, an editable account number with a search button, and a currency
        /// price. Load calls it only after the data source is bound.
        /// </summary>
        private void CreateGridColumnInfo()
        {
            CustomControls.ColumnInfo ci;
            ci = new ColumnInfo(CheckIssuanceDisket.TafsiliId.GridFieldName,
                CheckIssuanceDisket.TafsiliId.Caption, CheckIssuanceDisket.TafsiliId.Width);
            ci.Visable = false;
            ci.ShowField = AccountTafsili.TafsiliId.GridFieldName;
            ci.ColumnType = ColumnInfo.eColumnType.NumberBox;
            StringGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(CheckIssuanceDisket.TafsiliCode.GridFieldName,
                CheckIssuanceDisket.TafsiliCode.Caption, CheckIssuanceDisket.TafsiliCode.Width);
            ci.ColumnType = ColumnInfo.eColumnType.TextBoxButton;
            ci.SearchBox = SB_TafsiliCode;
            // These columns are tied to the code column, so a pick from SB_TafsiliCode covers the
            // id, the description and the account number as well as the code.
            ci.RelatedColumn.AddRange(new string[] {CheckIssuanceDisket.TafsiliId.GridFieldName,
                CheckIssuanceDisket.TafsiliDesc.GridFieldName, CheckIssuanceDisket.AccountNumber.GridFieldName});
            StringGrid.stringGrid.ColInfo.Add(ci);


            ci = new ColumnInfo(CheckIssuanceDisket.TafsiliDesc.GridFieldName,
                CheckIssuanceDisket.TafsiliDesc.Caption, CheckIssuanceDisket.TafsiliDesc.Width);
            ci.ReadOnly = true;
            ci.ShowField = AccountTafsili.TafsiliDesc.GridFieldName;
            StringGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(CheckIssuanceDisket.AccountNumber.GridFieldName,
                CheckIssuanceDisket.AccountNumber.Caption, CheckIssuanceDisket.AccountNumber.Width);
            ci.Visable = true;
            ci.AlloEditSearchBox = true;
            ci.SearchBox = SB_AccountNumber;
            ci.ShowField = AccountTafsiliAccount.AccountCode.GridFieldName;
            ci.ColumnType = ColumnInfo.eColumnType.TextBoxButton;
            StringGrid.stringGrid.ColInfo.Add(ci);

            ci = new ColumnInfo(CheckIssuanceDisket.Price.GridFieldName,
                CheckIssuanceDisket.Price.Caption, CheckIssuanceDisket.Price.Width);
            ci.Visable = true;
            ci.ColumnType = ColumnInfo.eColumnType.NumberBox;
            ci.IsCurrency = true;
            StringGrid.stringGrid.ColInfo.Add(ci);

            // AddSum adds the totals display for the numeric columns.
            StringGrid.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.AddSum);
        }

        /// <summary>
        /// If the rows fail to load, it shows an error and returns before binding, so the grid is
        /// left with no data source and no columns.
        /// </summary>
        private void frmCheckIssuanceDisket_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
                return;

            if (CheckIssuanceDisket.ShowCheckIssuanceDisket(FData.SessionId, _HeaderId) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(CustomControls.Common.LangResource.eLangResource.ErrorInLoading, null);
                return;
            }
            StringGrid.stringGrid.DataSource = CheckIssuanceDisket.MainTable;
            // GetSumGrid reads the grid's data source, so the binding on the line above must come
            // first.
            CE_Amount.Value = GetSumGrid().ToString();

            CreateGridColumnInfo();
        }
        /// <summary>
        /// گرفتن مجموع ستون مبلغ
        /// </summary>
        /// <returns>خروجی لانگ</returns>
        protected long GetSumGrid()
        {
            // Sums the price column over rows that are not Deleted, because reading a field of a
            // deleted DataRow throws. Each value passes through ToGeneral with a default of 0.
            // Example: rows of 1500 and 2500 plus a deleted row of 700 give 4000.
            long SumPrice = 0;
            long.TryParse((StringGrid.stringGrid.DataSource as DataTable).AsEnumerable()
              .Where(u => u.RowState != DataRowState.Deleted)
              .Sum(g => g.Field<object>(CheckIssuanceDisket.Price.GridFieldName)
              .ToGeneral<long>(0)).ToString(), out SumPrice);
            return SumPrice;
        }
        /// <summary>
        /// Both btnSave and BTN_CallLetter are wired to this handler.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The letter button inserts the rows with none of the checks below and makes no disk
            // files.
            if (sender == BTN_CallLetter)
            {
                if (CheckIssuanceDisket.Insert(FData.SessionId, _HeaderId, StringGrid.stringGrid.DataSource as DataTable) == false)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(CustomControls.Common.LangResource.eLangResource.ErrorInSaving, null);
                    return;
                }
                FData.MiddleLayer.MessageCenter.ShowMessage(CustomControls.Common.LangResource.eLangResource.SaveSuccess);
                return;
            }


            // A long is compared with a decimal: a price of 10000 with a sum of 9500 stops here,
            // and a price with a fractional part never matches.
            if (GetSumGrid() != _Price)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(CustomControls.Common.LangResource.eLangResource.CheckPriceGridWithPrice, false);
                return;
            }

            // A complete date in the 0000/00/00 mask is ten characters, so anything shorter after
            // trimming counts as unfinished.
            if (MEB_OrderDate.Text.Trim().Length < 10)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(CustomControls.Common.LangResource.eLangResource.CheckLetterNumber, false);
                return;
            }

            // Picking a cheque book also sets _Recovery, which the export below needs.
            if (SB_CheckPlaceMent.KeyValue == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(CustomControls.Common.LangResource.eLangResource.ChooseEmptyCheckPlaceMent, false);
                return;
            }

            // The count in the prompt is Rows.Count, which includes rows marked Deleted.
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(CustomControls.Common.LangResource.eLangResource.Remind + (StringGrid.stringGrid.DataSource as DataTable).Rows.Count.ToString()
                + CustomControls.Common.LangResource.eLangResource.question) == false)
                return;

            // Rows are saved before the files are made, so a failed export leaves them saved.
            if (CheckIssuanceDisket.Insert(FData.SessionId, _HeaderId, StringGrid.stringGrid.DataSource as DataTable) == false)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(CustomControls.Common.LangResource.eLangResource.ErrorInSaving, null);
                return;
            }

            Excell_Click();


        }

        /// <summary>
        /// If the folder dialog is cancelled, no files are written, yet control still leaves the
        /// try and reaches the success message.
        /// </summary>
        private void Excell_Click()
        {
            try
            {
                if (FBD.ShowDialog() == DialogResult.OK)
                {
                    // Holds the format definitions that drive FormatBank.
                    DataTable FormatTable = new StfColBankFromat(FData.MiddleLayer).MainShow(FData.SessionId);
                    // Rows are added by position, so the values go in column order: cheque number,
                    // payee description, account, amount.
                    DataTable chequeList = new DataTable();
                    chequeList.Columns.Add(new DataColumn("chequeno_", typeof(string)));
                    chequeList.Columns.Add(new DataColumn("chequedesc_", typeof(string)));
                    chequeList.Columns.Add(new DataColumn("accountno_", typeof(string)));
                    chequeList.Columns.Add(new DataColumn("ElementValue", typeof(long)));

                    foreach (DataRow item in (StringGrid.stringGrid.DataSource as DataTable).Rows.OfType<DataRow>().
                       Where(u => u.RowState != DataRowState.Deleted))
                    {
                        // Reads a "CheckNumber" column by its literal name, so the grid's table
                        // must carry that column.
                        chequeList.Rows.Add(item["CheckNumber"], item[CheckIssuanceDisket.TafsiliDesc.FieldName],
                           item[CheckIssuanceDisket.AccountNumber.FieldName], item[CheckIssuanceDisket.Price.FieldName]);
                    }


                    FormatBank formatBank = new FormatBank(FormatTable);

                    formatBank.LoadBuffer(_Recovery);

                    // The handler must be attached before CreateFiles so that each field value is
                    // resolved while the files are built.
                    formatBank.ItemValueRequest += new FormatBank.OnItemValueRequest(formatBank_ItemValueRequest);
                    CustomException CE = formatBank.CreateFiles(FBD.SelectedPath, chequeList, null);

                    // CreateFiles returns its error instead of throwing it, and it is rethrown
                    // here so that the catch below logs it and reports the disk error.
                    if (CE != null)
                        throw CE;

                }
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message, DateTime.Now, 0, "frmCheckIssuanceDisket", false);
                FData.MiddleLayer.MessageCenter.ShowMessageError(CustomControls.Common.LangResource.eLangResource.MakeDiskError, null);
                return;
            }

            FData.MiddleLayer.MessageCenter.ShowMessage(CustomControls.Common.LangResource.eLangResource.InsertSuccessfull, true);
            return;
        }

        /// <summary>
        /// Resolves one field value for FormatBank. Four fixed names are matched
        /// case-insensitively, by lowercasing both sides, to columns of the opener's cheque book
        /// row; an empty table gives "". Example: "BANK_C_CODE" becomes "bank_c_code" and gets
        /// BankCode. Any other name is looked up as a control on this form and read by reflection.
        /// </summary>
        private void formatBank_ItemValueRequest(object sender, ItemValueRequestEventArgs e)
        {
            if (e.ControlName.Trim() == "")
                throw new CustomException(CustomControls.Common.LangResource.eLangResource.ValueNotFilesfor + e.Item.Caption);

            string ControlName = e.ControlName.ToLower();
            if (ControlName == "Bank_C_Code".ToLower())
            {
                e.Value = CheckPlaceMent.MainTable != null && CheckPlaceMent.MainTable.Rows.Count > 0 ?
                    CheckPlaceMent.MainTable.Rows[0]["BankCode"].ToStringDBNULL() : "";
                return;
            }
            else if (ControlName == CheckPlaceMent.BranchDesc.GridFieldName.ToLower())
            {
                e.Value = CheckPlaceMent.MainTable != null && CheckPlaceMent.MainTable.Rows.Count > 0 ?
                    CheckPlaceMent.MainTable.Rows[0][CheckPlaceMent.BranchDesc.GridFieldName].ToStringDBNULL() : "";
                return;
            }
            else if (ControlName == "Bank_Code".ToLower())
            {
                e.Value = CheckPlaceMent.MainTable != null && CheckPlaceMent.MainTable.Rows.Count > 0 ?
                    CheckPlaceMent.MainTable.Rows[0]["BankBranchCode"].ToStringDBNULL() : "";
                return;
            }
            else if (ControlName == "Branch_C_Desc".ToLower())
            {
                e.Value = CheckPlaceMent.MainTable != null && CheckPlaceMent.MainTable.Rows.Count > 0 ?
                   CheckPlaceMent.MainTable.Rows[0]["ShortCode"].ToStringDBNULL() : "";
                return;
            }



            // The search includes child containers, so the edits inside uiPanel0Container can be
            // found; only the first match is used.
            Control[] C = this.Controls.Find(e.ControlName, true);
            if (C.Count() == 0)
                throw new CustomException(CustomControls.Common.LangResource.eLangResource.ControlNameFor + e.ControlName
                    + CustomControls.Common.LangResource.eLangResource.Notfound);

            // For example, the "Text" property of CE_representative gives the office code that was
            // filled in when the cheque book was picked.
            PropertyInfo PI = C[0].GetType().GetProperty(e.Controlprop);
            if (PI == null)
                throw new CustomException(CustomControls.Common.LangResource.eLangResource.Property + e.Controlprop
                    + CustomControls.Common.LangResource.eLangResource.PropertyNotfoundInControl + e.ControlName
                    + CustomControls.Common.LangResource.eLangResource.inStich);
            object ob = PI.GetValue(C[0], null);

            // A null property value becomes an empty string.
            e.Value = ob == null ? "" : ob.ToString();
        }

        /// <summary>
        /// Only the first selected row is used. This pick does not change CheckPlaceMent.MainTable,
        /// so the fixed bank fields still come from the opener's book.
        /// </summary>
        private void SB_CheckPlaceMent_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
            {
                _Recovery = (byte[])e.SelectRow.Rows[0]["Pattern"];
                CE_representative.Text = e.SelectRow.Rows[0][BankFormat.OfficeCode.GridFieldName].ToStringDBNULL();
            }
        }

        /// <summary>
        /// Wired to the grid's current-cell change rather than to a click. Example: prices 10000
        /// and a sum of 9500 show a difference of 500; a sum of 10200 gives -200.
        /// </summary>
        private void CE_Amount_Click(object sender, EventArgs e)
        {
            long LongSum = GetSumGrid();

            CE_Amount.Value = LongSum.ToString();
            CE_AmountDiffrent.Value = (CE_AmountPrices.Value.ToGeneral<long>(0) - LongSum).ToString();
        }

        /// <summary>
        /// The report fetches its rows through report_GetFormDataTable, which runs the header query
        /// again rather than reading the grid.
        /// </summary>
        private void Print_Click()
        {
            FrmPrintReport report = new FrmPrintReport(FData, CheckIssuanceDisket.GetType().ToString(), CustomControls.Common.LangResource.eLangResource.ListofCheckNoissuanceblank, 0, null);
            report.GetFormDataTable += report_GetFormDataTable;
            report.ShowDialog();
        }

        /// <summary>
        /// Replaces the grid rows with the header's payment ways. TafsiliId and Price come from
        /// their parent field names, and the code, description and account come from fixed columns.
        /// A null result leaves the grid unchanged.
        /// </summary>
        protected void DoImport()
        {
            DataTable Dt = new TrhPaymentWay(FData.MiddleLayer).GetCheckIssuancePaymentWay(FData.SessionId, _HeaderId);
            if (Dt == null)
            {

                FData.MiddleLayer.MessageCenter.ShowMessageError(CustomControls.Common.LangResource.eLangResource.FailedtoRetrieveInformation, null);
                return;
            }
            DataTable DestTable = StringGrid.stringGrid.DataSource as DataTable;
            // Rows.Clear removes the rows outright instead of marking them Deleted.
            DestTable.Rows.Clear();
            foreach (DataRow DR in Dt.Rows)
            {
                DataRow NewDt = DestTable.NewRow();

                NewDt[CheckIssuanceDisket.TafsiliId.FieldName] = DR[CheckIssuanceDisket.TafsiliId.ParrentFieldName];
                NewDt[CheckIssuanceDisket.TafsiliCode.FieldName] = DR["PersonCode"];
                NewDt[CheckIssuanceDisket.TafsiliDesc.FieldName] = DR["PersonDesc"];
                NewDt[CheckIssuanceDisket.AccountNumber.FieldName] = DR["AccountCode"];
                NewDt[CheckIssuanceDisket.Price.FieldName] = DR[CheckIssuanceDisket.Price.ParrentFieldName];

                DestTable.Rows.Add(NewDt);
            }
        }

        /// <summary>
        /// Exit is not in CommandMain, so only these three commands reach this handler.
        /// </summary>
        private void menuBottomRowCommand_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == Print)
            {
                Print_Click();
            }
            else if (e.Command == BTM_GRid)
            {
                DoImport();
            }
            else if (e.Command == BTM_Excell)
            {
                BTM_Excell_Click();
            }
        }

        /// <summary>
        /// Opens the Excel reader on the grid, after copying this form's id into the shared form
        /// info.
        /// </summary>
        private void BTM_Excell_Click()
        {
            FData.GetFormInfo().FormId = FFormInfo.FormId;
            frmReadFromExcel frmExcel = new frmReadFromExcel(FData, StringGrid, null);
            // Returning false skips filling related values for the account code field of the
            // TrhFundPlaceAccountType table; every other field is filled.
            frmExcel.OnFillRelated += (TableName, FieldName) =>
            {
                if (TableName == "TrhFundPlaceAccountType")
                {
                    if (FieldName == AccountTafsiliAccount.AccountCode.FieldName)
                        return false;
                }
                return true;
            };
            frmExcel.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Layout of the controls. SB_TafsiliCode and SB_AccountNumber are hidden and serve only as
        /// pickers for the grid columns, and the grid's cell change recalculates the totals.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckIssuanceDisket));
            this.PanelTop = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CE_AmountDiffrent = new CustomControls.CustomEdit();
            this.BTN_CallLetter = new Janus.Windows.EditControls.UIButton();
            this.CE_representative = new CustomControls.CustomEdit();
            this.CE_CodeOfFile = new CustomControls.CustomEdit();
            this.CE_Amount = new CustomControls.CustomEdit();
            this.CE_AmountPrices = new CustomControls.CustomEdit();
            this.MEB_OrderDate = new CustomControls.CustomMaskEdit();
            this.SB_CheckPlaceMent = new CustomControls.SearchBox();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.SB_AccountNumber = new CustomControls.SearchBox();
            this.SB_TafsiliCode = new CustomControls.SearchBox();
            this.StringGrid = new CustomControls.StringGridEX();
            this.MenuStrip = new CustomControls.MenuStringGrid();
            this.FBD = new System.Windows.Forms.FolderBrowserDialog();
            this.FormCommand = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.CommandMain = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.Print = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.BTM_GRid = new Janus.Windows.UI.CommandBars.UICommand("GRid");
            this.Exit = new Janus.Windows.UI.CommandBars.UICommand("Exit");
            this.leftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.BTM_Excell = new Janus.Windows.UI.CommandBars.UICommand("Excell");
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).BeginInit();
            this.PanelTop.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FormCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar)).BeginInit();
            this.topRebar.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelTop.Id = new System.Guid("e94a1cff-3da1-4e30-bde1-052487d29bed");
            this.PanelManagerMain.Panels.Add(this.PanelTop);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e94a1cff-3da1-4e30-bde1-052487d29bed"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(568, 96), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d01f7def-ba95-40fa-8276-ea80a75e209f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d057a40f-2898-4ff7-bc19-19eaee39a252"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // PanelTop
            // 
            this.PanelTop.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelTop.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyles;
            this.PanelTop.InnerContainer = this.uiPanel0Container;
            this.PanelTop.Location = new System.Drawing.Point(0, 376);
            this.PanelTop.Name = "PanelTop";
            this.PanelTop.Size = new System.Drawing.Size(568, 96);
            this.PanelTop.TabIndex = 4;
            this.PanelTop.Text = "اطلاعات دسته چک";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.CE_AmountDiffrent);
            this.uiPanel0Container.Controls.Add(this.BTN_CallLetter);
            this.uiPanel0Container.Controls.Add(this.CE_representative);
            this.uiPanel0Container.Controls.Add(this.CE_CodeOfFile);
            this.uiPanel0Container.Controls.Add(this.CE_Amount);
            this.uiPanel0Container.Controls.Add(this.CE_AmountPrices);
            this.uiPanel0Container.Controls.Add(this.MEB_OrderDate);
            this.uiPanel0Container.Controls.Add(this.SB_CheckPlaceMent);
            this.uiPanel0Container.Controls.Add(this.btnSave);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 5);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(566, 90);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // CE_AmountDiffrent
            // 
            this.CE_AmountDiffrent.AllowNegative = false;
            this.CE_AmountDiffrent.AllowNewline = true;
            this.CE_AmountDiffrent.CanShowBigTextEdit = true;
            this.CE_AmountDiffrent.CanShowCalculate = false;
            this.CE_AmountDiffrent.DesignMode = CustomControls.Common.eDesignMode.EnglishOnly;
            this.CE_AmountDiffrent.FloatCount = 4;
            this.CE_AmountDiffrent.ForeColor = System.Drawing.Color.Black;
            this.CE_AmountDiffrent.IsCurency = true;
            this.CE_AmountDiffrent.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CE_AmountDiffrent.LabelText = "مانده گردش های جاری";
            this.CE_AmountDiffrent.LabelVisable = true;
            this.CE_AmountDiffrent.Location = new System.Drawing.Point(11, 35);
            this.CE_AmountDiffrent.Name = "CE_AmountDiffrent";
            this.CE_AmountDiffrent.ReadOnly = true;
            this.CE_AmountDiffrent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CE_AmountDiffrent.Size = new System.Drawing.Size(140, 21);
            this.CE_AmountDiffrent.TabIndex = 84;
            this.CE_AmountDiffrent.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.CE_AmountDiffrent.Value = "";
            // 
            // BTN_CallLetter
            // 
            this.BTN_CallLetter.Image = global::LansaRia.Properties.Resources.text;
            this.BTN_CallLetter.Location = new System.Drawing.Point(109, 61);
            this.BTN_CallLetter.Name = "BTN_CallLetter";
            this.BTN_CallLetter.Size = new System.Drawing.Size(92, 23);
            this.BTN_CallLetter.TabIndex = 83;
            this.BTN_CallLetter.Text = "درخواست چاپ حواله ها";
            this.BTN_CallLetter.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.BTN_CallLetter.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // CE_representative
            // 
            this.CE_representative.AllowNegative = false;
            this.CE_representative.AllowNewline = true;
            this.CE_representative.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CE_representative.CanShowBigTextEdit = true;
            this.CE_representative.CanShowCalculate = false;
            this.CE_representative.DesignMode = CustomControls.Common.eDesignMode.EnglishOnly;
            this.CE_representative.FloatCount = 4;
            this.CE_representative.IsCurency = false;
            this.CE_representative.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CE_representative.LabelText = null;
            this.CE_representative.LabelVisable = true;
            this.CE_representative.Location = new System.Drawing.Point(381, 62);
            this.CE_representative.Name = "CE_representative";
            this.CE_representative.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CE_representative.Size = new System.Drawing.Size(80, 21);
            this.CE_representative.TabIndex = 82;
            this.CE_representative.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.CE_representative.Value = "";
            // 
            // CE_CodeOfFile
            // 
            this.CE_CodeOfFile.AllowNegative = false;
            this.CE_CodeOfFile.AllowNewline = true;
            this.CE_CodeOfFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CE_CodeOfFile.CanShowBigTextEdit = true;
            this.CE_CodeOfFile.CanShowCalculate = false;
            this.CE_CodeOfFile.DesignMode = CustomControls.Common.eDesignMode.EnglishOnly;
            this.CE_CodeOfFile.FloatCount = 4;
            this.CE_CodeOfFile.IsCurency = false;
            this.CE_CodeOfFile.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CE_CodeOfFile.LabelText = null;
            this.CE_CodeOfFile.LabelVisable = true;
            this.CE_CodeOfFile.Location = new System.Drawing.Point(224, 62);
            this.CE_CodeOfFile.Name = "CE_CodeOfFile";
            this.CE_CodeOfFile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CE_CodeOfFile.Size = new System.Drawing.Size(80, 21);
            this.CE_CodeOfFile.TabIndex = 81;
            this.CE_CodeOfFile.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.CE_CodeOfFile.Value = "";
            // 
            // CE_Amount
            // 
            this.CE_Amount.AllowNegative = false;
            this.CE_Amount.AllowNewline = true;
            this.CE_Amount.CanShowBigTextEdit = true;
            this.CE_Amount.CanShowCalculate = false;
            this.CE_Amount.DesignMode = CustomControls.Common.eDesignMode.EnglishOnly;
            this.CE_Amount.FloatCount = 4;
            this.CE_Amount.ForeColor = System.Drawing.Color.Maroon;
            this.CE_Amount.IsCurency = true;
            this.CE_Amount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CE_Amount.LabelText = "اندازه گيري مبالغ";
            this.CE_Amount.LabelVisable = true;
            this.CE_Amount.Location = new System.Drawing.Point(11, 8);
            this.CE_Amount.Name = "CE_Amount";
            this.CE_Amount.ReadOnly = true;
            this.CE_Amount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CE_Amount.Size = new System.Drawing.Size(140, 21);
            this.CE_Amount.TabIndex = 8;
            this.CE_Amount.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.CE_Amount.Value = "";
            // 
            // CE_AmountPrices
            // 
            this.CE_AmountPrices.AllowNegative = false;
            this.CE_AmountPrices.AllowNewline = true;
            this.CE_AmountPrices.CanShowBigTextEdit = true;
            this.CE_AmountPrices.CanShowCalculate = false;
            this.CE_AmountPrices.DesignMode = CustomControls.Common.eDesignMode.EnglishOnly;
            this.CE_AmountPrices.FloatCount = 4;
            this.CE_AmountPrices.ForeColor = System.Drawing.Color.Navy;
            this.CE_AmountPrices.IsCurency = true;
            this.CE_AmountPrices.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CE_AmountPrices.LabelText = "موجودی جاری حساب:";
            this.CE_AmountPrices.LabelVisable = true;
            this.CE_AmountPrices.Location = new System.Drawing.Point(208, 8);
            this.CE_AmountPrices.Name = "CE_AmountPrices";
            this.CE_AmountPrices.ReadOnly = true;
            this.CE_AmountPrices.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CE_AmountPrices.Size = new System.Drawing.Size(114, 21);
            this.CE_AmountPrices.TabIndex = 7;
            this.CE_AmountPrices.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.CE_AmountPrices.Value = "";
            // 
            // MEB_OrderDate
            // 
            this.MEB_OrderDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MEB_OrderDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Today;
            this.MEB_OrderDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.MEB_OrderDate.CalendarType = CustomControls.Common.eCalendarType.Persian;
            this.MEB_OrderDate.FuncMiladyToShamsi = null;
            this.MEB_OrderDate.FuncShamsiToMiladi = null;
            this.MEB_OrderDate.GetDate = null;
            this.MEB_OrderDate.GetTime = null;
            this.MEB_OrderDate.HourLenght = 2;
            this.MEB_OrderDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.MEB_OrderDate.LabelText = "تاریخ نامه:";
            this.MEB_OrderDate.LabelVisable = true;
            this.MEB_OrderDate.LinkMaskEdit = null;
            this.MEB_OrderDate.Location = new System.Drawing.Point(399, 8);
            this.MEB_OrderDate.Mask = "0000/00/00";
            this.MEB_OrderDate.Name = "MEB_OrderDate";
            this.MEB_OrderDate.ShowMonthButton = false;
            this.MEB_OrderDate.Size = new System.Drawing.Size(80, 21);
            this.MEB_OrderDate.TabIndex = 6;
            this.MEB_OrderDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.MEB_OrderDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // SB_CheckPlaceMent
            // 
            this.SB_CheckPlaceMent.AllowChangeHeight = false;
            this.SB_CheckPlaceMent.AllowOnlineSearch = true;
            this.SB_CheckPlaceMent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SB_CheckPlaceMent.BackColor = System.Drawing.Color.Transparent;
            this.SB_CheckPlaceMent.ColorScheme = null;
            this.SB_CheckPlaceMent.Desc1FieldName = null;
            this.SB_CheckPlaceMent.Desc1Value = "";
            this.SB_CheckPlaceMent.Desc1With = 236;
            this.SB_CheckPlaceMent.Desc2FieldName = null;
            this.SB_CheckPlaceMent.Desc2Value = "";
            this.SB_CheckPlaceMent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SB_CheckPlaceMent.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SB_CheckPlaceMent.GridShowMode = CustomControls.SearchBox.eGridShowMode.Expand;
            this.SB_CheckPlaceMent.InfoColumnValue = null;
            this.SB_CheckPlaceMent.KeyFieldName = null;
            this.SB_CheckPlaceMent.KeyValue = null;
            this.SB_CheckPlaceMent.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SB_CheckPlaceMent.LabelText = "محل چک:";
            this.SB_CheckPlaceMent.LabelVisable = true;
            this.SB_CheckPlaceMent.Location = new System.Drawing.Point(224, 35);
            this.SB_CheckPlaceMent.MethodGetData = null;
            this.SB_CheckPlaceMent.MultiSelect = false;
            this.SB_CheckPlaceMent.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.BottonLable;
            this.SB_CheckPlaceMent.Name = "SB_CheckPlaceMent";
            this.SB_CheckPlaceMent.NewRecordClass = null;
            this.SB_CheckPlaceMent.ReadOnly = false;
            this.SB_CheckPlaceMent.ReOpenDataTable = false;
            this.SB_CheckPlaceMent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SB_CheckPlaceMent.SaveGridInfo = null;
            this.SB_CheckPlaceMent.ShowDesc2 = false;
            this.SB_CheckPlaceMent.ShowOpenFormButton = false;
            this.SB_CheckPlaceMent.Size = new System.Drawing.Size(256, 21);
            this.SB_CheckPlaceMent.SpecifySelectedRow = true;
            this.SB_CheckPlaceMent.TabIndex = 1;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SB_CheckPlaceMent.TreeModeOption = treeModeOptionClass1;
            this.SB_CheckPlaceMent.VisualStyleManager = null;
            this.SB_CheckPlaceMent.Selected += new CustomControls.SearchBox.OnSelected(this.SB_CheckPlaceMent_Selected);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::LansaRia.Properties.Resources.Save_16x16;
            this.btnSave.Location = new System.Drawing.Point(11, 61);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "چاپ تمام";
            this.btnSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // SB_AccountNumber
            // 
            this.SB_AccountNumber.AllowChangeHeight = false;
            this.SB_AccountNumber.AllowOnlineSearch = true;
            this.SB_AccountNumber.BackColor = System.Drawing.Color.Transparent;
            this.SB_AccountNumber.ColorScheme = null;
            this.SB_AccountNumber.Desc1FieldName = null;
            this.SB_AccountNumber.Desc1Value = "";
            this.SB_AccountNumber.Desc1With = 104;
            this.SB_AccountNumber.Desc2FieldName = null;
            this.SB_AccountNumber.Desc2Value = "";
            this.SB_AccountNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SB_AccountNumber.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SB_AccountNumber.GridShowMode = CustomControls.SearchBox.eGridShowMode.Expand;
            this.SB_AccountNumber.InfoColumnValue = null;
            this.SB_AccountNumber.KeyFieldName = null;
            this.SB_AccountNumber.KeyValue = null;
            this.SB_AccountNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SB_AccountNumber.LabelText = "حسابها:";
            this.SB_AccountNumber.LabelVisable = true;
            this.SB_AccountNumber.Location = new System.Drawing.Point(222, 23);
            this.SB_AccountNumber.MethodGetData = null;
            this.SB_AccountNumber.MultiSelect = false;
            this.SB_AccountNumber.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.BottonLable;
            this.SB_AccountNumber.Name = "SB_AccountNumber";
            this.SB_AccountNumber.NewRecordClass = null;
            this.SB_AccountNumber.ReadOnly = false;
            this.SB_AccountNumber.ReOpenDataTable = false;
            this.SB_AccountNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SB_AccountNumber.SaveGridInfo = null;
            this.SB_AccountNumber.ShowDesc2 = false;
            this.SB_AccountNumber.ShowOpenFormButton = false;
            this.SB_AccountNumber.Size = new System.Drawing.Size(124, 21);
            this.SB_AccountNumber.SpecifySelectedRow = true;
            this.SB_AccountNumber.TabIndex = 9;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.SB_AccountNumber.TreeModeOption = treeModeOptionClass2;
            this.SB_AccountNumber.Visible = false;
            this.SB_AccountNumber.VisualStyleManager = null;
            // 
            // SB_TafsiliCode
            // 
            this.SB_TafsiliCode.AllowChangeHeight = false;
            this.SB_TafsiliCode.AllowOnlineSearch = true;
            this.SB_TafsiliCode.BackColor = System.Drawing.Color.Transparent;
            this.SB_TafsiliCode.ColorScheme = null;
            this.SB_TafsiliCode.Desc1FieldName = null;
            this.SB_TafsiliCode.Desc1Value = "";
            this.SB_TafsiliCode.Desc1With = 100;
            this.SB_TafsiliCode.Desc2FieldName = null;
            this.SB_TafsiliCode.Desc2Value = "";
            this.SB_TafsiliCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SB_TafsiliCode.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SB_TafsiliCode.GridShowMode = CustomControls.SearchBox.eGridShowMode.Expand;
            this.SB_TafsiliCode.InfoColumnValue = null;
            this.SB_TafsiliCode.KeyFieldName = null;
            this.SB_TafsiliCode.KeyValue = null;
            this.SB_TafsiliCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SB_TafsiliCode.LabelText = "شماره تفصیل:";
            this.SB_TafsiliCode.LabelVisable = true;
            this.SB_TafsiliCode.Location = new System.Drawing.Point(405, 23);
            this.SB_TafsiliCode.MethodGetData = null;
            this.SB_TafsiliCode.MultiSelect = true;
            this.SB_TafsiliCode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.BottonLable;
            this.SB_TafsiliCode.Name = "SB_TafsiliCode";
            this.SB_TafsiliCode.NewRecordClass = null;
            this.SB_TafsiliCode.ReadOnly = false;
            this.SB_TafsiliCode.ReOpenDataTable = false;
            this.SB_TafsiliCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SB_TafsiliCode.SaveGridInfo = null;
            this.SB_TafsiliCode.ShowDesc2 = true;
            this.SB_TafsiliCode.ShowOpenFormButton = false;
            this.SB_TafsiliCode.Size = new System.Drawing.Size(122, 21);
            this.SB_TafsiliCode.SpecifySelectedRow = true;
            this.SB_TafsiliCode.TabIndex = 8;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.SB_TafsiliCode.TreeModeOption = treeModeOptionClass3;
            this.SB_TafsiliCode.Visible = false;
            this.SB_TafsiliCode.VisualStyleManager = null;
            // 
            // StringGrid
            // 
            this.StringGrid.AllowChangeData = true;
            this.StringGrid.AllowNewRecord = true;
            this.StringGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StringGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StringGrid.FuncMiladyToShamsi = null;
            this.StringGrid.FuncShamsiToMiladi = null;
            this.StringGrid.GetDate = null;
            this.StringGrid.GetTime = null;
            this.StringGrid.Location = new System.Drawing.Point(0, 28);
            this.StringGrid.MenuStringGrid = this.MenuStrip;
            this.StringGrid.Name = "StringGrid";
            this.StringGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StringGrid.ShowToolBar = true;
            this.StringGrid.ShowViewButton = false;
            this.StringGrid.Size = new System.Drawing.Size(568, 348);
            this.StringGrid.TabIndex = 7;
            this.StringGrid.VisableSelector = true;
            this.StringGrid.GridCurrentCellChanged += new System.EventHandler(this.CE_Amount_Click);
            // 
            // MenuStrip
            // 
            this.MenuStrip.Name = "contextStringGridExBase1";
            this.MenuStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MenuStrip.Size = new System.Drawing.Size(224, 276);
            this.MenuStrip.StringGrid = this.StringGrid;
            // 
            // FormCommand
            // 
            this.FormCommand.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.FormCommand.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.FormCommand.AllowMerge = false;
            this.FormCommand.BottomRebar = this.bottomRebar;
            this.FormCommand.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandMain});
            this.FormCommand.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Exit});
            this.FormCommand.ContainerControl = this;
            this.FormCommand.Id = new System.Guid("a24d8567-88d1-498b-a0df-42fcfba92fb0");
            this.FormCommand.LeftRebar = this.leftRebar;
            this.FormCommand.LockCommandBars = true;
            this.FormCommand.RightRebar = this.rightRebar;
            this.FormCommand.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.FormCommand.TopRebar = this.topRebar;
            // 
            // bottomRebar
            // 
            this.bottomRebar.CommandManager = this.FormCommand;
            this.bottomRebar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomRebar.Location = new System.Drawing.Point(0, 472);
            this.bottomRebar.Name = "bottomRebar";
            this.bottomRebar.Size = new System.Drawing.Size(568, 0);
            // 
            // CommandMain
            // 
            this.CommandMain.CommandManager = this.FormCommand;
            this.CommandMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Print,
            this.BTM_GRid,
            this.BTM_Excell});
            this.CommandMain.Key = "NewRow";
            this.CommandMain.Location = new System.Drawing.Point(0, 0);
            this.CommandMain.Name = "CommandMain";
            this.CommandMain.RowIndex = 0;
            this.CommandMain.Size = new System.Drawing.Size(71, 28);
            this.CommandMain.Text = "CommandBar1";
            this.CommandMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.menuBottomRowCommand_CommandClick);
            // 
            // Print
            // 
            this.Print.Image = ((System.Drawing.Image)(resources.GetObject("Print.Image")));
            this.Print.Key = "Print";
            this.Print.Name = "Print";
            this.Print.ToolTipText = "Print";
            // 
            // BTM_GRid
            // 
            this.BTM_GRid.Image = ((System.Drawing.Image)(resources.GetObject("BTM_GRid.Image")));
            this.BTM_GRid.Key = "GRid";
            this.BTM_GRid.Name = "BTM_GRid";
            this.BTM_GRid.ToolTipText = "Print";
            // 
            // Exit
            // 
            this.Exit.Key = "Exit";
            this.Exit.Name = "Exit";
            // 
            // leftRebar
            // 
            this.leftRebar.CommandManager = this.FormCommand;
            this.leftRebar.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftRebar.Location = new System.Drawing.Point(0, 28);
            this.leftRebar.Name = "leftRebar";
            this.leftRebar.Size = new System.Drawing.Size(0, 444);
            // 
            // rightRebar
            // 
            this.rightRebar.CommandManager = this.FormCommand;
            this.rightRebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightRebar.Location = new System.Drawing.Point(568, 28);
            this.rightRebar.Name = "rightRebar";
            this.rightRebar.Size = new System.Drawing.Size(0, 444);
            // 
            // topRebar
            // 
            this.topRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandMain});
            this.topRebar.CommandManager = this.FormCommand;
            this.topRebar.Controls.Add(this.CommandMain);
            this.topRebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.topRebar.Location = new System.Drawing.Point(0, 0);
            this.topRebar.Name = "topRebar";
            this.topRebar.Size = new System.Drawing.Size(568, 28);
            // 
            // BTM_Excell
            // 
            this.BTM_Excell.Image = ((System.Drawing.Image)(resources.GetObject("BTM_Excell.Image")));
            this.BTM_Excell.Key = "Excell";
            this.BTM_Excell.Name = "BTM_Excell";
            this.BTM_Excell.ToolTipText = "ورود اطلاعات از اکسل";
            // 
            // frmCheckIssuanceDisket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 472);
            this.Controls.Add(this.SB_AccountNumber);
            this.Controls.Add(this.SB_TafsiliCode);
            this.Controls.Add(this.StringGrid);
            this.Controls.Add(this.PanelTop);
            this.Controls.Add(this.leftRebar);
            this.Controls.Add(this.rightRebar);
            this.Controls.Add(this.topRebar);
            this.Controls.Add(this.bottomRebar);
            this.Name = "frmCheckIssuanceDisket";
            this.Text = "ایجاد حواله پرداخت و خلاصه مراکز هزینه";
            this.Load += new System.EventHandler(this.frmCheckIssuanceDisket_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).EndInit();
            this.PanelTop.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FormCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar)).EndInit();
            this.topRebar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Disposing components also releases FormCommand, which was created with that container,
        /// before the base form is disposed.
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
        /// Supplies the report with the header's rows, using the same query as the load handler.
        /// </summary>
        private object report_GetFormDataTable(ReportData Params)
        {
            return CheckIssuanceDisket.ShowCheckIssuanceDisket(FData.SessionId, _HeaderId);
        }
    }
}
