/*
 * A Windows Forms screen maintains a tree of asset categories on its first tab and a dated
 * depreciation history for the selected category on its second tab. Two operation classes hold the
 * bindings. FAssetCategory serves the group controls and MainGrid, and FAssetCategoryDep serves
 * the depreciation controls and gridDepCategory. The tab handler and SetNewMode point
 * FOperationClass at one or the other. Moving the tree selection runs MainGrid_CurrentRowChanged,
 * which sets labels and enabled boxes and reloads the history through ShowAssetCategoryDep. The
 * FIsChild flag, set in SetNewMode, marks the insert of a group whose first depreciation entry
 * DoInsert writes in the same MainInsert call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DataApp;
using CustomControls;
using Types;
using BaseF2;
using Janus.Windows.GridEX.EditControls;
using BaseOperationClass;
using BaseOperationClass.Ast;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;

namespace AstF
{
    public class frmAssetCategory : BaseF2.frmBasicSimple
    {
        #region Variables
        /// <summary>
        /// Operation class for the category tree. The group tab controls are bound to it, it fills
        /// MainGrid, and it is FOperationClass while the first tab is shown.
        /// </summary>
        private AstAssetCategory FAssetCategory;
        /// <summary>
        /// Lookup source for the holding-type search box. Its MainShow supplies that box's list and
        /// its SetDataGrid1 lays out the list grid.
        /// </summary>
        private CommonInfo FCategoryType;
        /// <summary>
        /// Each of the ten AccAccount fields from here to FInsuranceCostAccount serves exactly one
        /// search box, both as its list source through MoeenShow and as its NewRecordClass.
        /// </summary>
        private AccAccount FAssetAccount;
        private AccAccount FFullDepAccount;
        private AccAccount FProfitAccount;
        private AccAccount FReceiveOther;
        private AccAccount FBuyAccount;
        private AccAccount FGiftAccount;
        private AccAccount FDepAccount;
        private AccAccount FInsuranceAccount;
        private AccAccount FInsuranceOpponentAccount;
        private AccAccount FInsuranceCostAccount;
        /// <summary>
        /// Lookup source for the depreciation method box on the second tab, read through
        /// FDepreciationMethod_Get_Data.
        /// </summary>
        private CommonInfo FAstAssetDepMethod;
        /// <summary>
        /// Operation class for the dated depreciation rows in gridDepCategory. It becomes
        /// FOperationClass when the second tab is selected, or when SetNewMode runs on that tab.
        /// </summary>
        private AstAssetCategoryDep FAssetCategoryDep;
        /// <summary>
        /// True only while a child group is being added. SetNewMode sets it when CategoryLevelCount
        /// is 2 or less and the selected row has a father. A successful save, a successful child
        /// insert, or any cancel clears it. While it is true, FTextChanged skips tab locking,
        /// DoInsert uses MainInsert, and the history grid is filtered on category 0.
        /// </summary>
        private bool FIsChild;
        private IContainer components;
        /// <summary>
        /// Bound to AssetCategoryCode. Button_Click fills it from the rule dialog's GroupCode
        /// during a new record.
        /// </summary>
        private CustomEdit FLaypazir;
        /// <summary>
        /// Bound to AssetCategoryDesc. Button_Click fills it from the dialog's GroupDesc.
        /// TextIsChildOrParent changes its caption.
        /// </summary>
        private CustomEdit FCoding1;
        /// <summary>
        /// Bound to AssetCategoryDescL. No code here changes it after binding.
        /// </summary>
        private CustomEdit FCoding2;
        private SearchBox FBuyAccountId;
        private SearchBox FAssetAccountId;
        private SearchBox FDepAccountId;
        private SearchBox FProfitAccountId;
        private SearchBox FReceiveOtherID;
        private UICommand FDeleteCommand;
        private UICommand FChangeGroupCode;
        private SearchBox FAssetTypeId;
        /// <summary>
        /// Cleared on every tree selection by MainGrid_CurrentRowChanged, whichever branch is
        /// taken.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private SearchBox FGiftAccountId;
        private SearchBox FFullDepAccountId;
        private SearchBox FInsuranceAccountId;
        private SearchBox FInsuranceOpponentAccountId;
        private SearchBox FInsuranceCostAccountId;
        /// <summary>
        /// Most overrides check SelectedTab to choose between the group and depreciation operation
        /// classes and between MainGrid and gridDepCategory.
        /// </summary>
        private UITab fTabControl1;
        private UITabPage fTabPage1;
        private UITabPage fTabPage2;
        /// <summary>
        /// Lists the depreciation rows of the selected category. ShowAssetCategoryDep fills it, and
        /// its row change updates lblDepMethod.
        /// </summary>
        private CustomGrid gridDepCategory;
        /// <summary>
        /// FEnterMethod_Show sets its caption from the method id. TextIsChildOrParent enables or
        /// disables it.
        /// </summary>
        private System.Windows.Forms.Label lblDepMethod;
        /// <summary>
        /// Effect date with the mask 0000/00/00. A child insert requires it, and MainInsert
        /// receives it as text.
        /// </summary>
        private CustomMaskEdit txtEnterDate;
        /// <summary>
        /// For a child insert its text must be non-empty, and it is converted with ToDecimalDBNULL
        /// before being passed to MainInsert.
        /// </summary>
        private CustomEdit fDepPercent;
        /// <summary>
        /// Depreciation method lookup. For a child insert its KeyValue must not be null, and that
        /// KeyValue is passed to MainInsert.
        /// </summary>
        private SearchBox fEnterMethodId;
        #endregion

        #region Constractor
        /// <summary>
        /// Only the controls are built. None of the operation classes, lookups or bindings are
        /// created, so FAssetCategory and FAssetCategoryDep stay null.
        /// </summary>
        public frmAssetCategory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds each editable control to a field of one of the two operation classes. It gives
        /// each search box its data method, list grid setup, key field and description fields, and
        /// it leaves FAssetCategory as the starting FOperationClass to match the first tab.
        /// </summary>
        public frmAssetCategory(TData AData)
            : base(AData)
        {
            // Must run first, because each binding and search box setting below refers to a
            // control that InitializeComponent creates.
            InitializeComponent();
            // Two operation classes share one form. FAssetCategory drives the group tab and
            // FAssetCategoryDep drives the depreciation tab. FOperationClass is switched between
            // them by the active tab.
            FAssetCategory = new AstAssetCategory(FData.MiddleLayer);
            FAstAssetDepMethod = new CommonInfo(AData.MiddleLayer, CommonInfo.TCommonType.AstAssetDepMethod);
            FAssetAccount = new AccAccount(FData.MiddleLayer);
            FDepAccount = new AccAccount(FData.MiddleLayer);
            FFullDepAccount = new AccAccount(FData.MiddleLayer);
            FProfitAccount = new AccAccount(FData.MiddleLayer);
            FBuyAccount = new AccAccount(FData.MiddleLayer);
            FReceiveOther = new AccAccount(FData.MiddleLayer);
            FGiftAccount = new AccAccount(FData.MiddleLayer);
            FInsuranceAccount = new AccAccount(FData.MiddleLayer);
            FInsuranceOpponentAccount = new AccAccount(FData.MiddleLayer);
            FInsuranceCostAccount = new AccAccount(FData.MiddleLayer);
            FCategoryType = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.AstAssetCategoryType);
            // Assigned before the AddRealation calls, so the group bindings that follow are
            // registered on FAssetCategory.
            FOperationClass = FAssetCategory;
            FOperationClass.AddRealation(FAssetCategory.AssetCategoryCode, this.FLaypazir, "کد گروه دارایی");
            FOperationClass.AddRealation(FAssetCategory.AssetCategoryDesc, this.FCoding1, "عنوان گروه دارایی (انگلیسی)");
            FOperationClass.AddRealation(FAssetCategory.AssetCategoryDescL, this.FCoding2, "عنوان گروه دارایی (فارسی)");
            FOperationClass.AddRealation(FAssetCategory.DepPercent, this.fDepPercent, "درصد استهلاک");
            // The id and the description of the holding type are both bound to the one search box.
            FOperationClass.AddRealation(FAssetCategory.CategoryTypeId, this.FAssetTypeId, "کد");
            FOperationClass.AddRealation(FAssetCategory.CategoryTypeDesc, this.FAssetTypeId, "عنوان نگهداشت دارایی");
            // Unlike the account boxes, the holding-type box has no NewRecordClass and no second
            // description field.
            FAssetTypeId.MethodGetData = FAstCategoryType_Get_Data;
            FAssetTypeId.SetDataGrid = FCategoryType.SetDataGrid1;
            FAssetTypeId.KeyFieldName = FCategoryType.KeyFieldName;
            FAssetTypeId.Desc1FieldName = FCategoryType.CommonDesc.GridFieldName;
            // Each ledger account is bound three times, as id, code and description, to one search
            // box. Each lookup lists accounts through MoeenShow on its own AccAccount instance.
            FOperationClass.AddRealation(FAssetCategory.AssetAccountID, FAssetAccountId, "کد حساب سند دارائیهای مستهلک شونده");
            FOperationClass.AddRealation(FAssetCategory.AssetCode, FAssetAccountId, "کد حساب سند دارائیهای مستهلک شونده");
            FOperationClass.AddRealation(FAssetCategory.AssetDesc, FAssetAccountId, "کد حساب سند دارائیهای مستهلک شونده");
            // Desc1 shows the account's full code and Desc2 its description. The same five
            // settings repeat for each account box below, each with its own AccAccount instance.
            FAssetAccountId.MethodGetData = FAccount_GetData;
            FAssetAccountId.NewRecordClass = FAssetAccount;
            FAssetAccountId.SetDataGrid = FAssetAccount.SetDataGrid1;
            FAssetAccountId.KeyFieldName = FAssetAccount.KeyFieldName;
            FAssetAccountId.Desc1FieldName = FAssetAccount.AccountFullCode.GridFieldName;
            FAssetAccountId.Desc2FieldName = FAssetAccount.AccountDesc.GridFieldName;
            FOperationClass.AddRealation(FAssetCategory.BuyAccountID, FBuyAccountId, "کد حساب سند خرید");
            FOperationClass.AddRealation(FAssetCategory.BuyCode, FBuyAccountId, "کد حساب سند خرید");
            FOperationClass.AddRealation(FAssetCategory.BuyDesc, FBuyAccountId, "کد حساب سند خرید");
            FBuyAccountId.MethodGetData = FBuyAccount_Get_Data;
            FBuyAccountId.NewRecordClass = FBuyAccount;
            FBuyAccountId.SetDataGrid = FBuyAccount.SetDataGrid1;
            FBuyAccountId.KeyFieldName = FBuyAccount.KeyFieldName;
            FBuyAccountId.Desc1FieldName = FBuyAccount.AccountFullCode.GridFieldName;
            FBuyAccountId.Desc2FieldName = FBuyAccount.AccountDesc.GridFieldName;
            FOperationClass.AddRealation(FAssetCategory.AccReceiveOtherId, FReceiveOtherID, "کد حساب دریافتنی ها و سایر دارائیها");
            FOperationClass.AddRealation(FAssetCategory.ReciveOtherCode, FReceiveOtherID, "کد حساب دریافتنی ها و سایر دارائیها");
            FOperationClass.AddRealation(FAssetCategory.ReciveOtherDesc, FReceiveOtherID, "کد حساب دریافتنی ها و سایر دارائیها");
            FReceiveOtherID.MethodGetData = FReceiveOther_Get_Data;
            FReceiveOtherID.NewRecordClass = FReceiveOther;
            FReceiveOtherID.SetDataGrid = FReceiveOther.SetDataGrid1;
            FReceiveOtherID.KeyFieldName = FReceiveOther.KeyFieldName;
            FReceiveOtherID.Desc1FieldName = FReceiveOther.AccountFullCode.GridFieldName;
            FReceiveOtherID.Desc2FieldName = FReceiveOther.AccountDesc.GridFieldName;
            FOperationClass.AddRealation(FAssetCategory.AccGiftId, FGiftAccountId, "کد حساب سند هدیه حساب مقابل تخفیفات");
            FOperationClass.AddRealation(FAssetCategory.GiftCode, FGiftAccountId, "کد حساب سند هدیه حساب مقابل تخفیفات");
            FOperationClass.AddRealation(FAssetCategory.GiftDesc, FGiftAccountId, "کد حساب سند هدیه حساب مقابل تخفیفات");
            FGiftAccountId.MethodGetData = FGiftAccount_Get_Data;
            FGiftAccountId.NewRecordClass = FGiftAccount;
            FGiftAccountId.SetDataGrid = FGiftAccount.SetDataGrid1;
            FGiftAccountId.KeyFieldName = FGiftAccount.KeyFieldName;
            FGiftAccountId.Desc1FieldName = FGiftAccount.AccountFullCode.GridFieldName;
            FGiftAccountId.Desc2FieldName = FGiftAccount.AccountDesc.GridFieldName;
            FOperationClass.AddRealation(FAssetCategory.DepAccountID, FDepAccountId, "کد حساب سند استهلاک دارائیها");
            FOperationClass.AddRealation(FAssetCategory.DepCode, FDepAccountId, "کد حساب سند استهلاک دارائیها");
            FOperationClass.AddRealation(FAssetCategory.DepDesc, FDepAccountId, "کد حساب سند استهلاک دارائیها");
            FDepAccountId.MethodGetData = FDepAccount_Get_Data;
            FDepAccountId.NewRecordClass = FDepAccount;
            FDepAccountId.SetDataGrid = FDepAccount.SetDataGrid1;
            FDepAccountId.KeyFieldName = FDepAccount.KeyFieldName;
            FDepAccountId.Desc1FieldName = FDepAccount.AccountFullCode.GridFieldName;
            FDepAccountId.Desc2FieldName = FDepAccount.AccountDesc.GridFieldName;
            FOperationClass.AddRealation(FAssetCategory.FullDepAccountID, FFullDepAccountId, "کد حساب سند استهلاک انباشته دارائیها");
            FOperationClass.AddRealation(FAssetCategory.FullDepCode, FFullDepAccountId, "کد حساب سند استهلاک انباشته دارائیها");
            FOperationClass.AddRealation(FAssetCategory.FullDepDesc, FFullDepAccountId, "کد حساب سند استهلاک انباشته دارائیها");
            FFullDepAccountId.MethodGetData = FFullDepAccount_Get_Data;
            FFullDepAccountId.NewRecordClass = FFullDepAccount;
            FFullDepAccountId.SetDataGrid = FFullDepAccount.SetDataGrid1;
            FFullDepAccountId.KeyFieldName = FFullDepAccount.KeyFieldName;
            FFullDepAccountId.Desc1FieldName = FFullDepAccount.AccountFullCode.GridFieldName;
            FFullDepAccountId.Desc2FieldName = FFullDepAccount.AccountDesc.GridFieldName;
            FOperationClass.AddRealation(FAssetCategory.ProfitAccountID, FProfitAccountId, "کد سند سود و زیان مازاد بر حراجی");
            FOperationClass.AddRealation(FAssetCategory.ProfitCode, FProfitAccountId, "کد سند سود و زیان مازاد بر حراجی");
            FOperationClass.AddRealation(FAssetCategory.ProfitDesc, FProfitAccountId, "کد سند سود و زیان مازاد بر حراجی");
            FProfitAccountId.MethodGetData = FProfitAccount_Get_Data;
            FProfitAccountId.NewRecordClass = FProfitAccount;
            FProfitAccountId.SetDataGrid = FProfitAccount.SetDataGrid1;
            FProfitAccountId.KeyFieldName = FProfitAccount.KeyFieldName;
            FProfitAccountId.Desc1FieldName = FProfitAccount.AccountFullCode.GridFieldName;
            FProfitAccountId.Desc2FieldName = FProfitAccount.AccountDesc.GridFieldName;
            FOperationClass.AddRealation(FAssetCategory.InsuranceAccountId, FInsuranceAccountId, "کد حساب سند بیمه دارائیها");
            FOperationClass.AddRealation(FAssetCategory.InsuranceAccountCode, FInsuranceAccountId, "کد حساب سند بیمه دارائیها");
            FOperationClass.AddRealation(FAssetCategory.InsuranceAccountDesc, FInsuranceAccountId, "کد حساب سند بیمه دارائیها");
            FInsuranceAccountId.MethodGetData = FInsuranceAccount_Get_Data;
            FInsuranceAccountId.NewRecordClass = FInsuranceAccount;
            FInsuranceAccountId.SetDataGrid = FInsuranceAccount.SetDataGrid1;
            FInsuranceAccountId.KeyFieldName = FInsuranceAccount.KeyFieldName;
            FInsuranceAccountId.Desc1FieldName = FInsuranceAccount.AccountFullCode.GridFieldName;
            FInsuranceAccountId.Desc2FieldName = FInsuranceAccount.AccountDesc.GridFieldName;
            FOperationClass.AddRealation(FAssetCategory.InsuranceOpponentAccountId, FInsuranceOpponentAccountId, "کد حساب مقابل سند بیمه دارائیها");
            FOperationClass.AddRealation(FAssetCategory.InsuranceOpponentCode, FInsuranceOpponentAccountId, "کد حساب مقابل سند بیمه دارائیها");
            FOperationClass.AddRealation(FAssetCategory.InsuranceOpponentDesc, FInsuranceOpponentAccountId, "کد حساب مقابل سند بیمه دارائیها");
            FInsuranceOpponentAccountId.MethodGetData = FInsuranceOpponentAccount_Get_Data;
            FInsuranceOpponentAccountId.NewRecordClass = FInsuranceOpponentAccount;
            FInsuranceOpponentAccountId.SetDataGrid = FInsuranceOpponentAccount.SetDataGrid1;
            FInsuranceOpponentAccountId.KeyFieldName = FInsuranceOpponentAccount.KeyFieldName;
            FInsuranceOpponentAccountId.Desc1FieldName = FInsuranceOpponentAccount.AccountFullCode.GridFieldName;
            FInsuranceOpponentAccountId.Desc2FieldName = FInsuranceOpponentAccount.AccountDesc.GridFieldName;
            FOperationClass.AddRealation(FAssetCategory.InsuranceCostAccountId, FInsuranceCostAccountId, "کد حساب سند هزینه بیمه دارائیها");
            FOperationClass.AddRealation(FAssetCategory.InsuranceCostCode, FInsuranceCostAccountId, "کد حساب سند هزینه بیمه دارائیها");
            FOperationClass.AddRealation(FAssetCategory.InsuranceCostDesc, FInsuranceCostAccountId, "کد حساب سند هزینه بیمه دارائیها");
            FInsuranceCostAccountId.MethodGetData = FInsuranceCostAccount_Get_Data;
            FInsuranceCostAccountId.NewRecordClass = FInsuranceCostAccount;
            FInsuranceCostAccountId.SetDataGrid = FInsuranceCostAccount.SetDataGrid1;
            FInsuranceCostAccountId.KeyFieldName = FInsuranceCostAccount.KeyFieldName;
            FInsuranceCostAccountId.Desc1FieldName = FInsuranceCostAccount.AccountFullCode.GridFieldName;
            FInsuranceCostAccountId.Desc2FieldName = FInsuranceCostAccount.AccountDesc.GridFieldName;

            // Created after the group bindings. FOperationClass remains FAssetCategory until the
            // depreciation tab is selected.
            FAssetCategoryDep = new AstAssetCategoryDep(FData.MiddleLayer);
            // fDepPercent is bound to both classes, so the same box feeds the category percentage
            // and the dated entry.
            FAssetCategoryDep.AddRealation(FAssetCategoryDep.DepPercent, this.fDepPercent, "درصد استهلاک");
            // The effect date is bound as the masked text of txtEnterDate.
            FAssetCategoryDep.AddRealation(FAssetCategoryDep.EffectDate, this.txtEnterDate, "تاریخ موثر");
            // As with the account boxes, the method id and its description share one search box.
            FAssetCategoryDep.AddRealation(FAssetCategoryDep.DepId, this.fEnterMethodId, "کد روش استهلاک");
            FAssetCategoryDep.AddRealation(FAssetCategoryDep.Method, this.fEnterMethodId, "شرج روش استهلاک");
            // The method list comes from FAstAssetDepMethod, so this box shows depreciation
            // methods and not ledger accounts.
            fEnterMethodId.MethodGetData = FDepreciationMethod_Get_Data;
            fEnterMethodId.SetDataGrid = FAstAssetDepMethod.SetDataGrid1;
            fEnterMethodId.KeyFieldName = FAstAssetDepMethod.KeyFieldName;
            fEnterMethodId.Desc1FieldName = FAstAssetDepMethod.CommonDesc.GridFieldName;
        }
        #endregion

        #region Method
        /// <summary>
        /// Prepares MainGrid as a self-referencing tree of categories. It hides every column, lets
        /// SetFieldInfoVisible choose the visible fields, sets their order, fills the grid through
        /// FOperationClass and styles the description column. It runs on load and again from
        /// OpenShowSp after each successful reload of the group tab.
        /// </summary>
        private void Grid_Set()
        {

            //ایجاد جدول گريد
            MainGrid.gridMain.RetrieveStructure();
            //نمایش خطوط گروه
            MainGrid.gridMain.GridLines = Janus.Windows.GridEX.GridLines.None;
            //قابل انتخاب در زمان فوکوس
            MainGrid.gridMain.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            // The tree is built from each row's id and its father id, and the description column
            // carries the expand buttons.
            MainGrid.gridMain.RootTable.HierarchicalMode = Janus.Windows.GridEX.HierarchicalMode.SelfReferencing;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = FAssetCategory.AssetCategoryId.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = FAssetCategory.AssetCategoryFatherId.GridFieldName;

            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables[0].Columns[FAssetCategory.AssetCategoryDesc.GridFieldName];
            MainGrid.gridMain.RootTable.Columns[FAssetCategory.AssetCategoryDesc.GridFieldName].ShowRowSelector = false;
            // Each tree level is indented by 15.
            MainGrid.gridMain.Indent = 15;

            //مخفی کردن تمام ستون ها
            foreach (Janus.Windows.GridEX.GridEXColumn clmn in MainGrid.gridMain.RootTable.Columns)
            {
                clmn.Visible = false;
            }
            // SetFieldInfoVisible receives these fields. For each ledger account, only its
            // description field is listed, never its id or code.
            List<TBaseOperation.FieldInfo> LQuery = new List<TBaseOperation.FieldInfo>();
            LQuery.Add(FAssetCategory.AssetCategoryCode);
            LQuery.Add(FAssetCategory.AssetCategoryDesc);
            LQuery.Add(FAssetCategory.CategoryTypeDesc);
            LQuery.Add(FAssetCategory.Method);
            LQuery.Add(FAssetCategory.DepPercent);
            LQuery.Add(FAssetCategory.AssetDesc);
            LQuery.Add(FAssetCategory.BuyDesc);
            LQuery.Add(FAssetCategory.DepDesc);
            LQuery.Add(FAssetCategory.FullDepDesc);
            LQuery.Add(FAssetCategory.ProfitDesc);
            LQuery.Add(FAssetCategory.ReciveOtherDesc);
            LQuery.Add(FAssetCategory.GiftDesc);
            LQuery.Add(FAssetCategory.InsuranceAccountDesc);
            LQuery.Add(FAssetCategory.InsuranceOpponentDesc);
            LQuery.Add(FAssetCategory.InsuranceCostDesc);
            FAssetCategory.SetFieldInfoVisible(LQuery);
            //نمایش ستون های مورد نظر
            FAssetCategory.AssetCategoryCode.DisplayIndex = 1;
            FAssetCategory.AssetCategoryDesc.DisplayIndex = 2;
            FAssetCategory.DepPercent.DisplayIndex = 3;

            // The description column is widened to 250, because it carries the tree's expand
            // buttons.
            FAssetCategory.AssetCategoryDesc.Width = 250;
            //پر کردن گريد

            string s = string.Empty;
            // A false result leaves the grid unfilled, and the reason in s is shown to the user.
            if (!FOperationClass.SetDataGrid1(MainGrid, null, ref s))
                {
                    MessageBox.Show(s);
                }

            // The expand column is set again after binding, because SetDataGrid1 rebuilds the
            // columns.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables[0].Columns[FAssetCategory.AssetCategoryDesc.GridFieldName];
            //تعیین گرافیک نوع ستون توصیفی
             MainGrid.gridMain.Tables[0].Columns[FAssetCategory.AssetCategoryDesc.GridFieldName].ColumnType = Janus.Windows.GridEX.ColumnType.Link;
            // The description column is drawn as a link with image 0, and SelectOnExpand makes
            // expanding a node select its row.
            MainGrid.gridMain.Tables[0].Columns[FAssetCategory.AssetCategoryDesc.GridFieldName].ImageIndex = 0;
            MainGrid.gridMain.SelectOnExpand = true;

        }

        /// <summary>
        /// Sets the father id of a category before the base save runs. After a successful save it
        /// unlocks both tabs and disables the depreciation tab again when the saved group has no
        /// father. Father handling runs while the group tab is shown or a child insert is pending.
        /// </summary>
        override protected bool SaveChange()
        {
            // گروه جدید اگر که پدر نداشته باشد
            if (FIsChild || fTabControl1.SelectedTab == fTabPage1)
            {
                if (FFormStat == TFormStat.fsNew)
                {
                    // When adding, the selected row becomes the father. With no row, or a row
                    // whose id is 0, the new group is top level and gets a null father.
                    if (MainGrid.GetCurrentRow(false) != null && Convert.ToInt32(MainGrid.GetCurrentRow(false)[FAssetCategory.AssetCategoryId.GridFieldName]) != 0)
                    {
                        // Example: in new mode with the row of id 12 selected, the saved group
                        // gets father 12.
                        int Val = Convert.ToInt32(MainGrid.GetCurrentRow(false)[FAssetCategory.AssetCategoryId.GridFieldName]);
                        ((BaseOperationClass.TBaseOperation.FieldInfo)FAssetCategory.AssetCategoryFatherId).Value = Val;
                    }
                    else
                    {
                        ((BaseOperationClass.TBaseOperation.FieldInfo)FAssetCategory.AssetCategoryFatherId).Value = null;
                    }
                }
                else
                if (FFormStat == TFormStat.fsEdit)
                {
                    // When editing, a stored father of 0 is written back as null, so 0 and DBNull
                    // both mean "no father". A DBNull father leaves the field as it already was.
                    if (MainGrid.GetCurrentRow(false)
                        [FAssetCategory.AssetCategoryFatherId.GridFieldName] != DBNull.Value)
                        ((BaseOperationClass.TBaseOperation.FieldInfo)FAssetCategory.AssetCategoryFatherId).Value = Convert.ToInt32(MainGrid.GetCurrentRow(false)[FAssetCategory.AssetCategoryFatherId.GridFieldName]) == 0 ? null : MainGrid.GetCurrentRow(false)[FAssetCategory.AssetCategoryFatherId.GridFieldName];
                }
            }
            // The base save performs the write. Tab state is changed only when it succeeds, so a
            // failed save keeps the locks that FTextChanged set.
            bool Result = base.SaveChange();
            if (Result)
            {
                fTabPage1.Enabled = true;
                fTabPage2.Enabled = true;
                if (fTabControl1.SelectedTab == fTabPage1)
                {
                    // The current tree row after the save decides the state of the depreciation
                    // tab. A father of 0 and DBNull are treated the same.
                    DataRow LRow = MainGrid.GetCurrentRow(false);
                    // After a save, the depreciation tab stays disabled for a top-level group,
                    // because only groups with a father carry a depreciation history.
                    if (LRow[FAssetCategory.AssetCategoryFatherId.GridFieldName] == DBNull.Value || Convert.ToInt32(LRow[FAssetCategory.AssetCategoryFatherId.GridFieldName]) == 0)
                    {
                        fTabPage2.Enabled = false;
                    }
                }
                // FIsChild only lasts for one pending insert, so any successful save ends it.
                FIsChild = false;
            }
            // The result of the base save is returned unchanged.
            return Result;
        }


        /// <summary>
        /// True means a group with a father: it gets the child labels and its ledger account and
        /// method fields are enabled. False disables them for top-level groups.
        /// </summary>
        private void TextIsChildOrParent(bool Value)
        {
            // Only FCoding1's caption differs between the two cases. FLaypazir gets the same
            // caption either way.
            if (Value)
            {
                FLaypazir.LabelText = "کد گروه دارایی:";
                FCoding1.LabelText = "عنوان گروه دارایی (فارسی):";
            }
            else
            {
                FLaypazir.LabelText = "کد گروه دارایی:";
                FCoding1.LabelText = "عنوان گروه دارایی (انگلیسی):";
            }
            // lblDepMethod is on the depreciation tab, and the nine search boxes toggled below are
            // on the group tab. FAssetTypeId and FInsuranceCostAccountId are not changed here.
            lblDepMethod.Enabled = Value;
            FReceiveOtherID.Enabled = Value;
            FProfitAccountId.Enabled = Value;
            FGiftAccountId.Enabled = Value;
            FInsuranceOpponentAccountId.Enabled = Value;
            FInsuranceAccountId.Enabled = Value;
            FFullDepAccountId.Enabled = Value;
            FDepAccountId.Enabled = Value;
            FBuyAccountId.Enabled = Value;
            FAssetAccountId.Enabled = Value;
        }

        /// <summary>
        /// Runs once when the form loads. It builds and fills the tree, then wires the change,
        /// enter and leave events of the depreciation page.
        /// </summary>
        private void frmAssetCategory_Load(object sender, EventArgs e)
        {
            Grid_Set();
            // Only the depreciation page is wired here. Its controls are bound to a second
            // operation class, not to FOperationClass.
            AssignEventToControls(fTabPage2);
        }

        /// <summary>
        /// Shared change handler for wired edit controls. SearchBox changes reach it through
        /// frmAssetCategory_TextChanged.
        /// </summary>
        override protected void FTextChanged(object sender, EventArgs e)
        {

            // During an edit, changing a field locks the other tab so the two record types cannot
            // be edited together. In multi-edit both tabs are unlocked again.
            if (FFormStat != TFormStat.fsMultiEdit)
            {
                // IsChangedFieldValue follows FEnterControl, so only changes typed by the user,
                // after a control was entered, count as edits. Changes made by code do not.
                IsChangedFieldValue = FEnterControl;
                if (IsChangedFieldValue)
                {
                    // FTextLeave, the handler also wired to each control's Leave event, runs on
                    // every counted change as well.
                    FTextLeave(sender, e);
                    // While a child group is being added, both tabs stay usable, because its data
                    // is spread over both pages.
                    if (FIsChild)
                        return;
                    // Example: typing in FCoding1 on the group tab disables the depreciation tab
                    // until a save or cancel re-enables both.
                    if (fTabControl1.SelectedTab == fTabPage1)
                    {
                        fTabPage1.Enabled = true;
                        fTabPage2.Enabled = false;
                    }
                    else
                    {
                        fTabPage2.Enabled = true;
                        fTabPage1.Enabled = false;
                    }
                }
            }
            else
            {
                // Multi-edit mode never locks a tab, whatever is typed.
                fTabPage1.Enabled = true;
                fTabPage2.Enabled = true;
            }

        }

        /// <summary>
        /// This method loads the dated depreciation rows for one category into gridDepCategory. It
        /// does nothing unless the depreciation tab is shown.
        /// </summary>
        private void ShowAssetCategoryDep(object aCategoryId)
        {
            // A hidden depreciation tab skips the query entirely. The tab handler calls
            // MainGrid_CurrentRowChanged to load it once it is shown.
            if (fTabControl1.SelectedTab != fTabPage2)
                return;
            TBaseOperation.TMethodInfo LMethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Only history rows whose category id equals aCategoryId are returned. Example:
            // passing 0 matches no stored group, so the grid comes back empty.
            LMethodInfo.Filters.AddManualFilters(FAssetCategoryDep.AssetCategoryId.GridFieldName, aCategoryId, Types.FilterInfo.eOperationType.Equal);
            // A null result from MainShow means the query failed. The error is shown and the grid
            // is left as it was.
            if (FAssetCategoryDep.MainShow(FData.SessionId, LMethodInfo) == null)
            {
                FData.ShowMessageError();
                return;
            }
            string LError = "";
            // The rows just fetched by MainShow are bound to gridDepCategory using the same
            // _arrInfoColumnValue column info as OpenShowSp.
            FAssetCategoryDep.SetDataGrid1(gridDepCategory, _arrInfoColumnValue, ref LError);
            // When no child is pending, an empty history opens the page straight in new mode, so
            // the first entry can be typed. Otherwise the page opens in browse mode.
            if (!FIsChild)
            {
                if (FAssetCategoryDep.MainTable.Rows.Count == 0)
                {
                    SetNewMode(true);
                    return;
                }
                SetBrowseMode(true);
            }
        }

        /// <summary>
        /// Called from DoInsert before either insert path. It copies the selected tree row's id
        /// into the new depreciation entry's category field.
        /// </summary>
        private void AstAssetCategoryDepSubject()
        {
            // The depreciation entry is tied to the selected group only for a normal insert from
            // the depreciation tab. A child insert passes its values to MainInsert instead.
            if (!FIsChild && fTabControl1.SelectedTab == fTabPage2)
            {
                ((BaseOperationClass.TBaseOperation.FieldInfo)FAssetCategoryDep.AssetCategoryId).Value = MainGrid.GetCurrentRow(false)[FAssetCategory.AssetCategoryId.GridFieldName];
            }
        }

        #endregion

        #region Eventhanders
        /// <summary>
        /// Keeps the key of the current row in the shown tab's grid, reloads through OpenShowSp,
        /// then reselects that key so the cursor stays on the same record. The key column name
        /// comes from FOperationClass, which the tab handler sets to match the shown tab.
        /// </summary>
        override protected bool DoRefresh()
        {
            object LKeyValue = null;
            DataRow LRow = fTabControl1.SelectedTab == fTabPage1 ? MainGrid.GetCurrentRow(false) : gridDepCategory.GetCurrentRow(false);
            if (LRow != null)
            {
                LKeyValue = LRow[FOperationClass.KeyFieldName];
            }
            // OpenShowSp returns true in every path, so the reselect step depends on the shown tab
            // and the saved key.
            bool Result = OpenShowSp();
            if (Result && LKeyValue != null && fTabControl1.SelectedTab == fTabPage1)
            {
                MainGrid.selectRow(FOperationClass.KeyFieldName, LKeyValue);
            }
            else
            {
                // This branch runs on the depreciation tab. It also runs on the group tab when no
                // row was selected, in which case the key passed is null.
                gridDepCategory.selectRow(FOperationClass.KeyFieldName, LKeyValue);
            }
            return Result;
        }

        override protected bool SetNewMode(bool IsResetBinding)
        {
            // On the group tab, the new record is an asset category, and depth rules decide
            // whether the selected row may take a child. On the depreciation tab, the new record
            // is a depreciation entry.
            if (fTabControl1.SelectedTab == fTabPage1)
            {
                FOperationClass = FAssetCategory;
                // The selected tree row decides whether a child may be added under it.
                DataRow LCurrRow = MainGrid.GetCurrentRow(false);
                // With two levels or fewer, a row flagged IsChild cannot take children. A row with
                // a father becomes the parent of a second-level group, which sets FIsChild so the
                // insert also writes the first depreciation entry.
                if (FData.SysSetting.AstSetting.CategoryLevelCount <= 2)
                {
                    // The cast to int assumes IsChild arrives as an int column. Any other boxed
                    // type would throw here.
                    if (LCurrRow != null && LCurrRow["IsChild"] != DBNull.Value && (int)LCurrRow["IsChild"] != 0)
                    {
                        // The form goes back to browse state before the new record is refused.
                        SetBrowseMode(true);
                        // Stepping the grid row back and forward re-fires the current-row handling
                        // so the tabs and labels are refreshed for the row that stays selected
                        // after the new record is refused.
                        MainGrid.gridMain.Row--;
                        MainGrid.gridMain.Row++;
                        // The refusal is reported through the message center, and false tells the
                        // caller that new mode was not entered.
                        FData.MiddleLayer.MessageCenter.ShowMessage("گروه های دو سطح جاری را در قسمت گروه بندی جداگانه خود وارد نمائید.");
                        return false;
                    }
                    // When the selected row has no father, or no row is selected, the account
                    // boxes are disabled and FIsChild stays false.
                    if (LCurrRow == null || LCurrRow[FAssetCategory.AssetCategoryFatherId.GridFieldName] == DBNull.Value)
                    {
                        TextIsChildOrParent(false);
                    }
                    else
                    {
                        // Second-level groups get the child labels and have their ledger account
                        // boxes enabled.
                        TextIsChildOrParent(true);
                        // From here on, DoInsert requires the method, date and percentage, and it
                        // inserts through MainInsert.
                        FIsChild = true;
                    }
                }
                else if (LCurrRow != null)
                {
                    // With more than two levels allowed, the depth of the selected group is asked
                    // for. A null result counts as a failure, and a depth at or above
                    // CategoryLevelCount blocks adding a child under it.
                    int? LBranchCounter = FAssetCategory.AstGetCategoryLevel(FData.SessionId, LCurrRow["AssetCategoryId"].ToInt());
                    // Example: with CategoryLevelCount 5, a selected group at depth 5 is refused,
                    // while one at depth 4 may take a child.
                    if (!(LBranchCounter.HasValue) || LBranchCounter >= FData.SysSetting.AstSetting.CategoryLevelCount)
                    {
                        SetBrowseMode(true);
                        MainGrid.gridMain.Row--;
                        MainGrid.gridMain.Row++;
                        if (!LBranchCounter.HasValue)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessageError("خطای محاسبه سطح گروه جاری، با پشتیبانی تماس بگیرین.");
                        }
                        else
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage("امکان تعریف بیش از 5 سطح گروه دارایی وجود ندارد.");
                        }
                        return false;
                    }
                }
                // The depreciation tab is enabled again here, because a child insert needs its
                // method, date and percentage fields.
                fTabPage2.Enabled = true;
            }
            else
                //اگر صفحه دارایی ها نمایش داده شده باشد
                if (fTabControl1.SelectedTab == fTabPage2)
                {
                    FOperationClass = FAssetCategoryDep;
                }
            // The base call runs on both tabs with whichever FOperationClass was chosen above. On
            // the group tab it is reached only when the depth checks pass.
            return base.SetNewMode(IsResetBinding);
        }

        override protected int DoInsert(long SessionId)
        {
            // A new child group needs a method, an effect date and a percentage. All three are
            // checked before returning, so the user sees every missing field at once. Returning 0
            // means nothing was inserted.
            if(FIsChild)
            {
                bool LError = false;
                // A null KeyValue means no method has been picked in the lookup.
                if (fEnterMethodId.KeyValue == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowError("انتخاب روش محاسبه استهلاک",
                        DateTime.Now, 0, "لطفا روش محاسبه استهلاک را برای این گروه دارایی وارد نمائید.");
                    LError = true;
                }
                if (txtEnterDate.Text == "")
                {
                    FData.MiddleLayer.MessageCenter.ShowError("تعیین تاریخ شروع محاسبه",
                        DateTime.Now, 0, "لطفا تاریخ از تاریخ هائی که می خواهید از این روش استهلاک استفاده گردد را وارد نمائید.");
                    LError = true;
                }
                if (fDepPercent.Text == "")
                {
                    FData.MiddleLayer.MessageCenter.ShowError("تعیین درصد استهلاک",
                        DateTime.Now, 0, "لطفا درصد استهلاک از تاریخ موثر قبلی را وارد نمائید.");
                    LError = true;
                }
                if(LError)
                    return 0;
            }
            // On a child insert this call does nothing, because FIsChild is true.
            AstAssetCategoryDepSubject();
            if (FIsChild)
            {
                // The row-changed handler is detached while the child group and its first
                // depreciation entry are inserted together. This stops grid refreshes during the
                // insert from running the handler part-way through. It is always re-attached
                // below, whether or not the insert succeeded.
                MainGrid.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(MainGrid_CurrentRowChanged);
                // A child group is inserted in one call, together with its effect date,
                // depreciation method and percentage. base.DoInsert is bypassed for this case.
                int LReturnVal = FAssetCategory.MainInsert(SessionId, txtEnterDate.Text, fEnterMethodId.KeyValue, fDepPercent.Text.ToDecimalDBNULL());
                // A positive return counts as success. A return of 0 or less leaves FIsChild true,
                // so the form stays in the child insert.
                if (LReturnVal > 0)
                {
                    // FIsChild is cleared before the handler is called by hand, so the handler
                    // loads the depreciation history of the current row instead of category 0.
                    FIsChild = false;
                    // Called by hand because the handler is detached at this point. It refreshes
                    // the labels, tab state and history grid for the current row.
                    MainGrid_CurrentRowChanged(MainGrid.GetCurrentRow(false));
                }
                MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(MainGrid_CurrentRowChanged);
                return LReturnVal;
            }
            else 
                return base.DoInsert(SessionId);
        }

        /// <summary>
        /// After a successful cancel, both tabs are unlocked, and the captions and account boxes
        /// follow the current row's father. FIsChild is cleared even when the base cancel fails.
        /// </summary>
        override protected bool DoCancel()
        {
            bool Result = base.DoCancel();
            if (Result)
            {
                fTabPage1.Enabled = true;
                fTabPage2.Enabled = true;
                DataRow LRow = MainGrid.GetCurrentRow(false);
                // A father of 0 counts as no father, the same rule used in SaveChange and
                // MainGrid_CurrentRowChanged.
                if (LRow[FAssetCategory.AssetCategoryFatherId.GridFieldName] != DBNull.Value && Convert.ToInt32(LRow[FAssetCategory.AssetCategoryFatherId.GridFieldName]) != 0)
                {
                    TextIsChildOrParent(true);
                }
                else
                {
                    TextIsChildOrParent(false);
                }
            }
            FIsChild = false;
            return Result;
        }

        /// <summary>
        /// This method walks the control tree breadth first, adding each container to the list
        /// while the list is being read. It wires change, enter and leave events, and skips the
        /// containers returned by ControlsNotAssignEvent.
        /// </summary>
        protected void AssignEventToControls(Control items)
        {
            if (items == null)
            {
                return;
            }
            // temp grows while it is being scanned. The index loop over temp.Count therefore
            // reaches nested containers, where a foreach would throw once the list changed.
            List<Control> temp = new List<Control>();
            List<Control> NotAssignEventControl = this.ControlsNotAssignEvent();
            temp.Add(items);
            Int32 index;
            for (index = 0; index < temp.Count; index++)
            {
                // A container on the exclusion list has its own events wired when its parent is
                // scanned, but its children are never scanned.
                if (NotAssignEventControl == null || NotAssignEventControl.IndexOf(temp[index]) < 0)
                {
                    foreach (Control ctrl in temp[index].Controls)
                    {
                        if (ctrl.HasChildren)
                        {
                            temp.Add(ctrl);

                        }
                        // The first control is a child with TabIndex 0 whose container is not
                        // itself an edit box, search box or grid.
                        if (ctrl.TabIndex == 0 && !(temp[index] is CustomMaskEdit) && !(temp[index] is CustomEdit) && !(temp[index] is SearchBox) && !(temp[index] is CustomGrid))
                        {
                            // Later matches overwrite earlier ones, so the last qualifying control
                            // found in scan order becomes FFirstControl.
                            FFirstControl = ctrl;
                        }
                        // Each control gets at most one change event, chosen by type in this
                        // order. SearchBox has its own delegate type and reaches FTextChanged
                        // through frmAssetCategory_TextChanged.
                        if (ctrl is CustomEdit)
                        {
                            (ctrl as CustomEdit).TextChanged += new EventHandler(this.FTextChanged);
                        }
                        else
                            if (ctrl is CustomMaskEdit)
                            {
                                (ctrl as CustomMaskEdit).TextChanged += new EventHandler(this.FTextChanged);
                            }
                            else
                                if (ctrl is CustomCheckBox)
                                {
                                    (ctrl as CustomCheckBox).CheckedChanged += new EventHandler(this.FTextChanged);
                                }
                                else
                                    if (ctrl is CustomComboBox)
                                    {
                                        (ctrl as CustomComboBox).TextChanged += new EventHandler(this.FTextChanged);
                                    }
                                    else
                                        if (ctrl is SearchBox)
                                        {
                                            (ctrl as SearchBox).TextChanged += new SearchBox.OnTextChanged(frmAssetCategory_TextChanged);
                                        }
                        // Enter and Leave are wired for every scanned control, including
                        // containers and labels, not only the edit types above.
                        ctrl.Enter += new EventHandler(this.FControlEnter);
                        ctrl.Leave += new EventHandler(this.FTextLeave);
                    }
                }
            }
        }

        override protected bool DoDelete(long SessionId, bool IsTemp)
        {
            // The id-0 guard reads MainGrid, not the active tab's grid, so it applies on the
            // depreciation tab as well.
            if (!FAssetCategoryDelete())
                return false;
            // The base delete is always called with IsTemp false, whatever value the caller
            // passed.
            return base.DoDelete(SessionId, false);
        }

        /// <summary>
        /// This method returns false and shows an error when the current row has id 0. That row
        /// cannot be deleted, and DoUpdate uses the same check to refuse edits to it.
        /// </summary>
        private bool FAssetCategoryDelete()
        {
            // With no current row the check is skipped, and the delete or update goes ahead.
            DataRow LCurrRow = MainGrid.GetCurrentRow(false);
            // The cast assumes the id column holds an int.
            if (LCurrRow != null && (int)LCurrRow[FAssetCategory.AssetCategoryId.GridFieldName] == 0)
            {
                FData.MiddleLayer.MessageCenter.ShowError("حذف گروه بندی دارایی",
                    DateTime.Now, 0, "امکان حذف رکورد گروه بندی مورد نظر مقدور نمی باشد.");
                return false;
            }
            return true;
        }

        /// <summary>
        /// An update is refused for the row with id 0 before the base update runs.
        /// </summary>
        override protected bool DoUpdate(long SessionId)
        {
            if (!FAssetCategoryDelete())
                return false;
            return base.DoUpdate(SessionId);
        }

        /// <summary>
        /// Reloads data for the shown tab and then puts the form in browse mode.
        /// </summary>
        override protected bool OpenShowSp()
        {
            string LError = "";
            // Only the group tab reloads the tree and rebuilds its layout. The depreciation tab
            // reloads the history of the selected group. The result is always true.
            if (fTabControl1.SelectedTab == fTabPage1)
            {
                // If MainShow returns null or SetDataGrid1 returns false, Grid_Set is skipped and
                // the tree keeps its previous layout.
                if ((FAssetCategory.MainShow(FData.SessionId) != null) &&
                    (FAssetCategory.SetDataGrid1(this.MainGrid, _arrInfoColumnValue, ref LError)))
                {
                    Grid_Set();
                }
            }
            else
            {
                // The history is requested for the id of the current tree row.
                ShowAssetCategoryDep(MainGrid.GetCurrentRow(false)[FAssetCategory.AssetCategoryId.GridFieldName]);
            }
            SetBrowseMode(true);
            return true;
        }

        private void Button_Click(object sender, CommandEventArgs e)
        {
            // The Group command opens the depreciation rule dialog. When the form is adding a
            // record, the chosen code and title fill the new group.
            if (e.Command.Name == "Group")
            {
                // The current grid row supplies the HasChild and IsChild cells that the dialog and
                // the copy step below read.
                Janus.Windows.GridEX.GridEXRow lCurrRow = MainGrid.GetCurrentGridRow();
                frmDepriciationRule DeprRule = new frmDepriciationRule(
                    FData, lCurrRow.Cells["HasChild"].Value == DBNull.Value, FFormStat == TFormStat.fsNew);
                DeprRule.ShowDialog();
                // The form is filled only when the dialog returns a GroupCode and the form is
                // adding. In any other state, nothing on the form changes.
                if (DeprRule.GroupCode != null && FFormStat == TFormStat.fsNew)
                {
                    FLaypazir.Text = DeprRule.GroupCode;
                    FCoding1.Text = DeprRule.GroupDesc;

                    // The holding type is set to fixed values for groups filled in from the rule
                    // dialog.
                    FAssetTypeId.KeyValue = 141001;
                    FAssetTypeId.Desc1Value = "ساير ترکيبات";
                    // The method and percentage are copied only when the selected row has IsChild
                    // equal to 0. A DBNull IsChild skips this step.
                    if (lCurrRow.Cells["IsChild"].Value != DBNull.Value && Convert.ToInt32(lCurrRow.Cells["IsChild"].Value) == 0)
                    {
                        fEnterMethodId.KeyValue = DeprRule.DepId;
                        fEnterMethodId.Desc1Value = DeprRule.DepMethod;
                        fDepPercent.Text = DeprRule.DepPercent;
                    }
                }
            }
        }

        /// <summary>
        /// Switches FOperationClass to match the shown tab, so later new, save and delete calls act
        /// on the right record type.
        /// </summary>
        private void FAssetCategoryTab_SelectedTabChanged(object sender, TabEventArgs e)
        {
            if (e.Page == fTabPage1)
            {
                // The null check covers a form built with the parameterless constructor, where
                // FAssetCategory is never created.
                if (FAssetCategory != null)
                {
                    FOperationClass = FAssetCategory;
                    // Going back to the group tab ends any pending edit on the depreciation page,
                    // unless a child insert is still in progress or the tree is empty.
                    if (!FIsChild && FAssetCategory.MainTable.Rows.Count > 0)
                        SetBrowseMode(true);
                }
            }
            else if (e.Page == fTabPage2)
            {
                // FAssetCategoryDep becomes the active operation class before the history is
                // loaded.
                FOperationClass = FAssetCategoryDep;
                // Opening the depreciation tab reloads the history for the selected group, because
                // the page is not kept in sync while hidden.
                MainGrid_CurrentRowChanged(MainGrid.GetCurrentRow(false));
            }
        }

        /// <summary>
        /// Runs when the tree selection moves, and it is also called directly by DoInsert and the
        /// tab handler. It sets captions and enabled boxes from the row's father, reloads the
        /// history, and decides whether the depreciation tab may open.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow aValue)
        {
            // With no row selected, LIsChild stays true, so the depreciation tab stays enabled and
            // category 0 is loaded.
            bool LIsChild = true;
            if (aValue != null)
            {
                // Example: father id 7 gives LIsChild true, while father 0 or DBNull gives false.
                LIsChild = aValue[FAssetCategory.AssetCategoryFatherId.GridFieldName] != DBNull.Value && Convert.ToInt32(aValue[FAssetCategory.AssetCategoryFatherId.GridFieldName]) != 0;
                if (LIsChild)
                {
                    TextIsChildOrParent(true);
                    label1.Text = "";
                }
                else
                {
                    TextIsChildOrParent(false);
                    label1.Text = "";
                }
            }
            // While a child is pending, category 0 is loaded, so the history grid shows nothing
            // for the group that does not exist yet.
            ShowAssetCategoryDep(aValue == null || FIsChild ? (object)0 : aValue[FAssetCategory.AssetCategoryId.GridFieldName]);
            // Both tabs are unlocked first. The depreciation tab is then closed again for
            // top-level rows, unless a child insert is pending.
            fTabPage1.Enabled = true;
            fTabPage2.Enabled = true;
            // Outside a pending child insert, only groups with a father may open the depreciation
            // tab.
            if (!FIsChild)
            {
                fTabPage2.Enabled = LIsChild;
            }
        }

        /// <summary>
        /// Sets the percentage caption for the depreciation method of the selected history row.
        /// </summary>
        private void gridDepCategory_CurrentRowChanged(DataRow aValue)
        {
            if (aValue != null)
            {
                // The method id is converted with 0 as the second argument of ToInt. A result of 0
                // matches no case in FEnterMethod_Show, so the caption stays as it was.
                FEnterMethod_Show(Types.CustomExtensions.ToInt(aValue[FAssetCategoryDep.DepId.GridFieldName], 0));
            }
        }
        #endregion

        #region Decleratons
        #region Windows Form Designer generated code
        /// <summary>
        /// Deletion acts on the selected or current rows of whichever grid belongs to the active
        /// tab.
        /// </summary>
        override protected List<DataRow> GetSelectedRowForDelete()
        {
            return (fTabControl1.SelectedTab == fTabPage1 ? MainGrid : gridDepCategory).GetSelectedOrCurrentDataRow();
        }

        /// <summary>
        /// This and GetDefaultParentControl both return the selected tab page, so their result
        /// changes when the user switches tabs.
        /// </summary>
        override protected Control GetPanelForAssignEventToControls()
        {
            return fTabControl1.SelectedTab;
        }

        override protected Control GetDefaultParentControl()
        {
            return fTabControl1.SelectedTab;
        }

        /// <summary>
        /// Clean up any resources being used.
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
        /// Builds both tab pages. The group page holds the code, the two titles, the holding type
        /// and ten account boxes. The depreciation page holds the method, date, percentage and the
        /// history grid. It also wires MainGrid, gridDepCategory, the tab control, the command
        /// manager and the form's Load event to handlers in this class.
        /// </summary>
        private void InitializeComponent()
        {
		this.components = new System.ComponentModel.Container();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssetCategory));
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
		CustomControls.Common.TreeModeOptionClass treeModeOptionClass12 = new CustomControls.Common.TreeModeOptionClass();
		this.FAssetAccountId = new CustomControls.SearchBox();
		this.FLaypazir = new CustomControls.CustomEdit();
		this.FCoding2 = new CustomControls.CustomEdit();
		this.FCoding1 = new CustomControls.CustomEdit();
		this.FInsuranceOpponentAccountId = new CustomControls.SearchBox();
		this.FInsuranceAccountId = new CustomControls.SearchBox();
		this.FReceiveOtherID = new CustomControls.SearchBox();
		this.FProfitAccountId = new CustomControls.SearchBox();
		this.FDepAccountId = new CustomControls.SearchBox();
		this.FDeleteCommand = new Janus.Windows.UI.CommandBars.UICommand("DeleteCommand");
		this.FChangeGroupCode = new Janus.Windows.UI.CommandBars.UICommand("ChangeGroupCode");
		this.FAssetTypeId = new CustomControls.SearchBox();
		this.label1 = new System.Windows.Forms.Label();
		this.FGiftAccountId = new CustomControls.SearchBox();
		this.FBuyAccountId = new CustomControls.SearchBox();
		this.FInsuranceCostAccountId = new CustomControls.SearchBox();
		this.FFullDepAccountId = new CustomControls.SearchBox();
		this.fTabControl1 = new Janus.Windows.UI.Tab.UITab();
		this.fTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
		this.fTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
		this.fEnterMethodId = new CustomControls.SearchBox();
		this.gridDepCategory = new CustomControls.CustomGrid();
		this.lblDepMethod = new System.Windows.Forms.Label();
		this.txtEnterDate = new CustomControls.CustomMaskEdit();
		this.fDepPercent = new CustomControls.CustomEdit();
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
		((System.ComponentModel.ISupportInitialize)(this.fTabControl1)).BeginInit();
		this.fTabControl1.SuspendLayout();
		this.fTabPage1.SuspendLayout();
		this.fTabPage2.SuspendLayout();
		this.SuspendLayout();
		// 
		// PanelContBaseBottom
		// 
		this.PanelContBaseBottom.Size = new System.Drawing.Size(840, 197);
		// 
		// pnlBaseControl
		// 
		this.pnlBaseControl.Controls.Add(this.fTabControl1);
		this.pnlBaseControl.Size = new System.Drawing.Size(840, 197);
		this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
		this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
		this.pnlBaseControl.Controls.SetChildIndex(this.fTabControl1, 0);
		// 
		// pnlBaseBottom
		// 
		this.pnlBaseBottom.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
		this.pnlBaseBottom.Location = new System.Drawing.Point(0, 346);
		this.pnlBaseBottom.Size = new System.Drawing.Size(842, 222);
		// 
		// CommandManagerBaseMain
		// 
		this.CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.FDeleteCommand});
		this.CommandManagerBaseMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.Button_Click);
		// 
		// pictureBox1
		// 
		this.pictureBox1.Location = new System.Drawing.Point(725, 0);
		this.pictureBox1.Size = new System.Drawing.Size(117, 28);
		// 
		// pnlJanusBaseGridContainer
		// 
		this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(842, 318);
		// 
		// pnlBaseMain
		// 
		this.pnlBaseMain.Size = new System.Drawing.Size(842, 318);
		// 
		// MainGrid
		// 
		this.MainGrid.Size = new System.Drawing.Size(842, 286);
		this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
		// 
		// pnlJanusBaseGrid
		// 
		this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
		this.pnlJanusBaseGrid.Size = new System.Drawing.Size(842, 318);
		// 
		// lblVoucherStatus
		// 
		this.lblVoucherStatus.Location = new System.Drawing.Point(-69, 7);
		this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
		// 
		// toolBarBaseMain
		// 
		this.toolBarBaseMain.Size = new System.Drawing.Size(842, 28);
		// 
		// sbBaseMain
		// 
		this.sbBaseMain.Location = new System.Drawing.Point(0, 612);
		this.sbBaseMain.Size = new System.Drawing.Size(842, 23);
		// 
		// CommandBarBaseSetting
		// 
		this.CommandBarBaseSetting.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.FChangeGroupCode});
		this.CommandBarBaseSetting.Size = new System.Drawing.Size(132, 28);
		// 
		// progressBaseMain
		// 
		this.progressBaseMain.Location = new System.Drawing.Point(8, 350);
		// 
		// sbRefer
		// 
		this.sbRefer.Location = new System.Drawing.Point(-2173, 13);
		// 
		// sbReferDet
		// 
		this.sbReferDet.Location = new System.Drawing.Point(-2198, 13);
		// 
		// gbBaseVoucherStat
		// 
		this.gbBaseVoucherStat.Size = new System.Drawing.Size(842, 32);
		// 
		// rbDeleted
		// 
		this.rbDeleted.Location = new System.Drawing.Point(-1805, 7);
		// 
		// rbNormal
		// 
		this.rbNormal.Location = new System.Drawing.Point(-1692, 7);
		// 
		// rbAllVoucher
		// 
		this.rbAllVoucher.Location = new System.Drawing.Point(-1610, 7);
		// 
		// gbBaseCustomFields
		// 
		this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 568);
		this.gbBaseCustomFields.Size = new System.Drawing.Size(842, 44);
		// 
		// PanelManagerMain
		// 
		this.PanelManagerMain.PanelPadding.Bottom = 0;
		this.PanelManagerMain.PanelPadding.Left = 0;
		this.PanelManagerMain.PanelPadding.Right = 0;
		this.PanelManagerMain.PanelPadding.Top = 0;
		this.pnlBaseBottom.Id = new System.Guid("e948b815-2ddb-48b3-9b3e-61a124abb0e3");
		this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
		this.pnlJanusBaseGrid.Id = new System.Guid("00a8e667-aba4-44aa-8287-0db9b160b0f6");
		this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
		this.PanelManagerMain.BeginPanelInfo();
		this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e948b815-2ddb-48b3-9b3e-61a124abb0e3"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(842, 222), true);
		this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00a8e667-aba4-44aa-8287-0db9b160b0f6"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(842, 318), true);
		this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a364906c-9ff0-473d-8c08-f3bd7f7f1060"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
		this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("bd52909e-7561-4102-b5fb-aa11bd1805b9"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
		this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3aa78021-d8c8-403c-96d0-8149144f9575"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
		this.PanelManagerMain.EndPanelInfo();
		// 
		// FAssetAccountId
		// 
		this.FAssetAccountId.AllowChangeHeight = false;
		this.FAssetAccountId.AllowOnlineSearch = true;
		this.FAssetAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FAssetAccountId.BackColor = System.Drawing.Color.Transparent;
		this.FAssetAccountId.ColorScheme = null;
		this.FAssetAccountId.Desc1FieldName = null;
		this.FAssetAccountId.Desc1Value = "";
		this.FAssetAccountId.Desc1With = 50;
		this.FAssetAccountId.Desc2FieldName = null;
		this.FAssetAccountId.Desc2Value = "";
		this.FAssetAccountId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FAssetAccountId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FAssetAccountId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FAssetAccountId.InfoColumnValue = null;
		this.FAssetAccountId.KeyFieldName = null;
		this.FAssetAccountId.KeyValue = null;
		this.FAssetAccountId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FAssetAccountId.LabelText = "کد حساب سند دارائیهای مستهلک شونده:";
		this.FAssetAccountId.LabelVisable = true;
		this.FAssetAccountId.Location = new System.Drawing.Point(409, 102);
		this.FAssetAccountId.MethodGetData = null;
		this.FAssetAccountId.MultiSelect = false;
		this.FAssetAccountId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FAssetAccountId.Name = "FAssetAccountId";
		this.FAssetAccountId.NewRecordClass = null;
		this.FAssetAccountId.ReadOnly = false;
		this.FAssetAccountId.ReOpenDataTable = true;
		this.FAssetAccountId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FAssetAccountId.SaveGridInfo = null;
		this.FAssetAccountId.ShowDesc2 = true;
		this.FAssetAccountId.ShowOpenFormButton = false;
		this.FAssetAccountId.Size = new System.Drawing.Size(258, 21);
		this.FAssetAccountId.SpecifySelectedRow = true;
		this.FAssetAccountId.TabIndex = 7;
		this.FAssetAccountId.Tag1 = null;
		this.FAssetAccountId.TagSaveColumn = null;
		treeModeOptionClass1.ChildDataMember = null;
		treeModeOptionClass1.ExpandColumnDataMember = null;
		treeModeOptionClass1.ParentDataMember = null;
		this.FAssetAccountId.TreeModeOption = treeModeOptionClass1;
		this.FAssetAccountId.VisualStyleManager = null;
		// 
		// FLaypazir
		// 
		this.FLaypazir.AllowNegative = false;
		this.FLaypazir.AllowNewline = true;
		this.FLaypazir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FLaypazir.CanShowBigTextEdit = true;
		this.FLaypazir.CanShowCalculate = false;
		this.FLaypazir.DesignMode = CustomControls.Common.eDesignMode.None;
		this.FLaypazir.FloatCount = 4;
		this.FLaypazir.Formul = "";
		this.FLaypazir.IsCurency = false;
		this.FLaypazir.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FLaypazir.LabelText = "نام گروه دارائی:";
		this.FLaypazir.LabelVisable = true;
		this.FLaypazir.Location = new System.Drawing.Point(567, 2);
		this.FLaypazir.Name = "FLaypazir";
		this.FLaypazir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FLaypazir.Size = new System.Drawing.Size(100, 21);
		this.FLaypazir.TabIndex = 100;
		this.FLaypazir.TextType = CustomControls.CustomEdit.eTextType.String;
		this.FLaypazir.Value = "";
		// 
		// FCoding2
		// 
		this.FCoding2.AllowNegative = false;
		this.FCoding2.AllowNewline = true;
		this.FCoding2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FCoding2.CanShowBigTextEdit = true;
		this.FCoding2.CanShowCalculate = false;
		this.FCoding2.DesignMode = CustomControls.Common.eDesignMode.None;
		this.FCoding2.FloatCount = 4;
		this.FCoding2.Formul = "";
		this.FCoding2.IsCurency = false;
		this.FCoding2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FCoding2.LabelText = "شرح حسابداری گروه دارائی:";
		this.FCoding2.LabelVisable = true;
		this.FCoding2.Location = new System.Drawing.Point(7, 2);
		this.FCoding2.Name = "FCoding2";
		this.FCoding2.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.FCoding2.Size = new System.Drawing.Size(242, 21);
		this.FCoding2.TabIndex = 2;
		this.FCoding2.TextType = CustomControls.CustomEdit.eTextType.String;
		this.FCoding2.Value = "";
		// 
		// FCoding1
		// 
		this.FCoding1.AllowNegative = false;
		this.FCoding1.AllowNewline = true;
		this.FCoding1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FCoding1.CanShowBigTextEdit = true;
		this.FCoding1.CanShowCalculate = false;
		this.FCoding1.DesignMode = CustomControls.Common.eDesignMode.None;
		this.FCoding1.FloatCount = 4;
		this.FCoding1.Formul = "";
		this.FCoding1.IsCurency = false;
		this.FCoding1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FCoding1.LabelText = "کد تفصیلی گروه دارائی:";
		this.FCoding1.LabelVisable = true;
		this.FCoding1.Location = new System.Drawing.Point(409, 27);
		this.FCoding1.Name = "FCoding1";
		this.FCoding1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FCoding1.Size = new System.Drawing.Size(258, 21);
		this.FCoding1.TabIndex = 0;
		this.FCoding1.TextType = CustomControls.CustomEdit.eTextType.String;
		this.FCoding1.Value = "";
		// 
		// FInsuranceOpponentAccountId
		// 
		this.FInsuranceOpponentAccountId.AllowChangeHeight = false;
		this.FInsuranceOpponentAccountId.AllowOnlineSearch = true;
		this.FInsuranceOpponentAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FInsuranceOpponentAccountId.BackColor = System.Drawing.Color.Transparent;
		this.FInsuranceOpponentAccountId.ColorScheme = null;
		this.FInsuranceOpponentAccountId.Desc1FieldName = null;
		this.FInsuranceOpponentAccountId.Desc1Value = "";
		this.FInsuranceOpponentAccountId.Desc1With = 50;
		this.FInsuranceOpponentAccountId.Desc2FieldName = null;
		this.FInsuranceOpponentAccountId.Desc2Value = "";
		this.FInsuranceOpponentAccountId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FInsuranceOpponentAccountId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FInsuranceOpponentAccountId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FInsuranceOpponentAccountId.InfoColumnValue = null;
		this.FInsuranceOpponentAccountId.KeyFieldName = null;
		this.FInsuranceOpponentAccountId.KeyValue = null;
		this.FInsuranceOpponentAccountId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FInsuranceOpponentAccountId.LabelText = "حساب مقابل سند بيمه دارائيها:";
		this.FInsuranceOpponentAccountId.LabelVisable = true;
		this.FInsuranceOpponentAccountId.Location = new System.Drawing.Point(7, 127);
		this.FInsuranceOpponentAccountId.MethodGetData = null;
		this.FInsuranceOpponentAccountId.MultiSelect = false;
		this.FInsuranceOpponentAccountId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FInsuranceOpponentAccountId.Name = "FInsuranceOpponentAccountId";
		this.FInsuranceOpponentAccountId.NewRecordClass = null;
		this.FInsuranceOpponentAccountId.ReadOnly = false;
		this.FInsuranceOpponentAccountId.ReOpenDataTable = true;
		this.FInsuranceOpponentAccountId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FInsuranceOpponentAccountId.SaveGridInfo = null;
		this.FInsuranceOpponentAccountId.ShowDesc2 = true;
		this.FInsuranceOpponentAccountId.ShowOpenFormButton = false;
		this.FInsuranceOpponentAccountId.Size = new System.Drawing.Size(242, 21);
		this.FInsuranceOpponentAccountId.SpecifySelectedRow = true;
		this.FInsuranceOpponentAccountId.TabIndex = 105;
		this.FInsuranceOpponentAccountId.Tag1 = null;
		this.FInsuranceOpponentAccountId.TagSaveColumn = null;
		treeModeOptionClass9.ChildDataMember = null;
		treeModeOptionClass9.ExpandColumnDataMember = null;
		treeModeOptionClass9.ParentDataMember = null;
		this.FInsuranceOpponentAccountId.TreeModeOption = treeModeOptionClass9;
		this.FInsuranceOpponentAccountId.VisualStyleManager = null;
		// 
		// FInsuranceAccountId
		// 
		this.FInsuranceAccountId.AllowChangeHeight = false;
		this.FInsuranceAccountId.AllowOnlineSearch = true;
		this.FInsuranceAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FInsuranceAccountId.BackColor = System.Drawing.Color.Transparent;
		this.FInsuranceAccountId.ColorScheme = null;
		this.FInsuranceAccountId.Desc1FieldName = null;
		this.FInsuranceAccountId.Desc1Value = "";
		this.FInsuranceAccountId.Desc1With = 50;
		this.FInsuranceAccountId.Desc2FieldName = null;
		this.FInsuranceAccountId.Desc2Value = "";
		this.FInsuranceAccountId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FInsuranceAccountId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FInsuranceAccountId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FInsuranceAccountId.InfoColumnValue = null;
		this.FInsuranceAccountId.KeyFieldName = null;
		this.FInsuranceAccountId.KeyValue = null;
		this.FInsuranceAccountId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FInsuranceAccountId.LabelText = "حساب سند بيمه دارائيها:";
		this.FInsuranceAccountId.LabelVisable = true;
		this.FInsuranceAccountId.Location = new System.Drawing.Point(7, 102);
		this.FInsuranceAccountId.MethodGetData = null;
		this.FInsuranceAccountId.MultiSelect = false;
		this.FInsuranceAccountId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FInsuranceAccountId.Name = "FInsuranceAccountId";
		this.FInsuranceAccountId.NewRecordClass = null;
		this.FInsuranceAccountId.ReadOnly = false;
		this.FInsuranceAccountId.ReOpenDataTable = true;
		this.FInsuranceAccountId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FInsuranceAccountId.SaveGridInfo = null;
		this.FInsuranceAccountId.ShowDesc2 = true;
		this.FInsuranceAccountId.ShowOpenFormButton = false;
		this.FInsuranceAccountId.Size = new System.Drawing.Size(242, 21);
		this.FInsuranceAccountId.SpecifySelectedRow = true;
		this.FInsuranceAccountId.TabIndex = 106;
		this.FInsuranceAccountId.Tag1 = null;
		this.FInsuranceAccountId.TagSaveColumn = null;
		treeModeOptionClass10.ChildDataMember = null;
		treeModeOptionClass10.ExpandColumnDataMember = null;
		treeModeOptionClass10.ParentDataMember = null;
		this.FInsuranceAccountId.TreeModeOption = treeModeOptionClass10;
		this.FInsuranceAccountId.VisualStyleManager = null;
		// 
		// FReceiveOtherID
		// 
		this.FReceiveOtherID.AllowChangeHeight = false;
		this.FReceiveOtherID.AllowOnlineSearch = true;
		this.FReceiveOtherID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FReceiveOtherID.BackColor = System.Drawing.Color.Transparent;
		this.FReceiveOtherID.ColorScheme = null;
		this.FReceiveOtherID.Desc1FieldName = null;
		this.FReceiveOtherID.Desc1Value = "";
		this.FReceiveOtherID.Desc1With = 50;
		this.FReceiveOtherID.Desc2FieldName = null;
		this.FReceiveOtherID.Desc2Value = "";
		this.FReceiveOtherID.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FReceiveOtherID.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FReceiveOtherID.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FReceiveOtherID.InfoColumnValue = null;
		this.FReceiveOtherID.KeyFieldName = null;
		this.FReceiveOtherID.KeyValue = null;
		this.FReceiveOtherID.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FReceiveOtherID.LabelText = "کد حساب دریافتنی ها و سایر دارائیها:";
		this.FReceiveOtherID.LabelVisable = true;
		this.FReceiveOtherID.Location = new System.Drawing.Point(7, 52);
		this.FReceiveOtherID.MethodGetData = null;
		this.FReceiveOtherID.MultiSelect = false;
		this.FReceiveOtherID.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FReceiveOtherID.Name = "FReceiveOtherID";
		this.FReceiveOtherID.NewRecordClass = null;
		this.FReceiveOtherID.ReadOnly = false;
		this.FReceiveOtherID.ReOpenDataTable = true;
		this.FReceiveOtherID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FReceiveOtherID.SaveGridInfo = null;
		this.FReceiveOtherID.ShowDesc2 = true;
		this.FReceiveOtherID.ShowOpenFormButton = false;
		this.FReceiveOtherID.Size = new System.Drawing.Size(242, 21);
		this.FReceiveOtherID.SpecifySelectedRow = true;
		this.FReceiveOtherID.TabIndex = 104;
		this.FReceiveOtherID.Tag1 = null;
		this.FReceiveOtherID.TagSaveColumn = null;
		treeModeOptionClass8.ChildDataMember = null;
		treeModeOptionClass8.ExpandColumnDataMember = null;
		treeModeOptionClass8.ParentDataMember = null;
		this.FReceiveOtherID.TreeModeOption = treeModeOptionClass8;
		this.FReceiveOtherID.VisualStyleManager = null;
		// 
		// FProfitAccountId
		// 
		this.FProfitAccountId.AllowChangeHeight = false;
		this.FProfitAccountId.AllowOnlineSearch = true;
		this.FProfitAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FProfitAccountId.BackColor = System.Drawing.Color.Transparent;
		this.FProfitAccountId.ColorScheme = null;
		this.FProfitAccountId.Desc1FieldName = null;
		this.FProfitAccountId.Desc1Value = "";
		this.FProfitAccountId.Desc1With = 50;
		this.FProfitAccountId.Desc2FieldName = null;
		this.FProfitAccountId.Desc2Value = "";
		this.FProfitAccountId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FProfitAccountId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FProfitAccountId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FProfitAccountId.InfoColumnValue = null;
		this.FProfitAccountId.KeyFieldName = null;
		this.FProfitAccountId.KeyValue = null;
		this.FProfitAccountId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FProfitAccountId.LabelText = "کد حساب سند سود و زیان مازاد بر حراجی:";
		this.FProfitAccountId.LabelVisable = true;
		this.FProfitAccountId.Location = new System.Drawing.Point(409, 77);
		this.FProfitAccountId.MethodGetData = null;
		this.FProfitAccountId.MultiSelect = false;
		this.FProfitAccountId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FProfitAccountId.Name = "FProfitAccountId";
		this.FProfitAccountId.NewRecordClass = null;
		this.FProfitAccountId.ReadOnly = false;
		this.FProfitAccountId.ReOpenDataTable = true;
		this.FProfitAccountId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FProfitAccountId.SaveGridInfo = null;
		this.FProfitAccountId.ShowDesc2 = true;
		this.FProfitAccountId.ShowOpenFormButton = false;
		this.FProfitAccountId.Size = new System.Drawing.Size(258, 21);
		this.FProfitAccountId.SpecifySelectedRow = true;
		this.FProfitAccountId.TabIndex = 6;
		this.FProfitAccountId.Tag1 = null;
		this.FProfitAccountId.TagSaveColumn = null;
		treeModeOptionClass2.ChildDataMember = null;
		treeModeOptionClass2.ExpandColumnDataMember = null;
		treeModeOptionClass2.ParentDataMember = null;
		this.FProfitAccountId.TreeModeOption = treeModeOptionClass2;
		this.FProfitAccountId.VisualStyleManager = null;
		// 
		// FDepAccountId
		// 
		this.FDepAccountId.AllowChangeHeight = false;
		this.FDepAccountId.AllowOnlineSearch = true;
		this.FDepAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FDepAccountId.BackColor = System.Drawing.Color.Transparent;
		this.FDepAccountId.ColorScheme = null;
		this.FDepAccountId.Desc1FieldName = null;
		this.FDepAccountId.Desc1Value = "";
		this.FDepAccountId.Desc1With = 50;
		this.FDepAccountId.Desc2FieldName = null;
		this.FDepAccountId.Desc2Value = "";
		this.FDepAccountId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FDepAccountId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FDepAccountId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FDepAccountId.InfoColumnValue = null;
		this.FDepAccountId.KeyFieldName = null;
		this.FDepAccountId.KeyValue = null;
		this.FDepAccountId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FDepAccountId.LabelText = "کد حساب سند استهلاک دارائيها:";
		this.FDepAccountId.LabelVisable = true;
		this.FDepAccountId.Location = new System.Drawing.Point(409, 52);
		this.FDepAccountId.MethodGetData = null;
		this.FDepAccountId.MultiSelect = false;
		this.FDepAccountId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FDepAccountId.Name = "FDepAccountId";
		this.FDepAccountId.NewRecordClass = null;
		this.FDepAccountId.ReadOnly = false;
		this.FDepAccountId.ReOpenDataTable = true;
		this.FDepAccountId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FDepAccountId.SaveGridInfo = null;
		this.FDepAccountId.ShowDesc2 = true;
		this.FDepAccountId.ShowOpenFormButton = false;
		this.FDepAccountId.Size = new System.Drawing.Size(258, 21);
		this.FDepAccountId.SpecifySelectedRow = true;
		this.FDepAccountId.TabIndex = 5;
		this.FDepAccountId.Tag1 = null;
		this.FDepAccountId.TagSaveColumn = null;
		treeModeOptionClass4.ChildDataMember = null;
		treeModeOptionClass4.ExpandColumnDataMember = null;
		treeModeOptionClass4.ParentDataMember = null;
		this.FDepAccountId.TreeModeOption = treeModeOptionClass4;
		this.FDepAccountId.VisualStyleManager = null;
		// 
		// FDeleteCommand
		// 
		this.FDeleteCommand.Image = ((System.Drawing.Image)(resources.GetObject("FDeleteCommand.Image")));
		this.FDeleteCommand.Key = "DeleteCommand";
		this.FDeleteCommand.Name = "FDeleteCommand";
		this.FDeleteCommand.Text = "حذف";
		// 
		// FChangeGroupCode
		// 
		this.FChangeGroupCode.Key = "ChangeGroupCode";
		this.FChangeGroupCode.Name = "FChangeGroupCode";
		// 
		// FAssetTypeId
		// 
		this.FAssetTypeId.AllowChangeHeight = false;
		this.FAssetTypeId.AllowOnlineSearch = true;
		this.FAssetTypeId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FAssetTypeId.BackColor = System.Drawing.Color.Transparent;
		this.FAssetTypeId.ColorScheme = null;
		this.FAssetTypeId.Desc1FieldName = null;
		this.FAssetTypeId.Desc1Value = "";
		this.FAssetTypeId.Desc1With = 119;
		this.FAssetTypeId.Desc2FieldName = null;
		this.FAssetTypeId.Desc2Value = "";
		this.FAssetTypeId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FAssetTypeId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FAssetTypeId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FAssetTypeId.InfoColumnValue = null;
		this.FAssetTypeId.KeyFieldName = null;
		this.FAssetTypeId.KeyValue = null;
		this.FAssetTypeId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FAssetTypeId.LabelText = "نوع نگهداشت:";
		this.FAssetTypeId.LabelVisable = false;
		this.FAssetTypeId.Location = new System.Drawing.Point(110, 27);
		this.FAssetTypeId.MethodGetData = null;
		this.FAssetTypeId.MultiSelect = false;
		this.FAssetTypeId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FAssetTypeId.Name = "FAssetTypeId";
		this.FAssetTypeId.NewRecordClass = null;
		this.FAssetTypeId.ReadOnly = false;
		this.FAssetTypeId.ReOpenDataTable = false;
		this.FAssetTypeId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FAssetTypeId.SaveGridInfo = null;
		this.FAssetTypeId.ShowDesc2 = false;
		this.FAssetTypeId.ShowOpenFormButton = false;
		this.FAssetTypeId.Size = new System.Drawing.Size(139, 21);
		this.FAssetTypeId.SpecifySelectedRow = true;
		this.FAssetTypeId.TabIndex = 101;
		this.FAssetTypeId.Tag1 = null;
		this.FAssetTypeId.TagSaveColumn = null;
		treeModeOptionClass6.ChildDataMember = null;
		treeModeOptionClass6.ExpandColumnDataMember = null;
		treeModeOptionClass6.ParentDataMember = null;
		this.FAssetTypeId.TreeModeOption = treeModeOptionClass6;
		this.FAssetTypeId.VisualStyleManager = null;
		// 
		// label1
		// 
		this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.label1.AutoSize = true;
		this.label1.BackColor = System.Drawing.Color.Transparent;
		this.label1.Location = new System.Drawing.Point(251, 32);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(22, 13);
		this.label1.TabIndex = 102;
		this.label1.Text = "از:";
		this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
		// 
		// FGiftAccountId
		// 
		this.FGiftAccountId.AllowChangeHeight = false;
		this.FGiftAccountId.AllowOnlineSearch = true;
		this.FGiftAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FGiftAccountId.BackColor = System.Drawing.Color.Transparent;
		this.FGiftAccountId.ColorScheme = null;
		this.FGiftAccountId.Desc1FieldName = null;
		this.FGiftAccountId.Desc1Value = "";
		this.FGiftAccountId.Desc1With = 50;
		this.FGiftAccountId.Desc2FieldName = null;
		this.FGiftAccountId.Desc2Value = "";
		this.FGiftAccountId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FGiftAccountId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FGiftAccountId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FGiftAccountId.InfoColumnValue = null;
		this.FGiftAccountId.KeyFieldName = null;
		this.FGiftAccountId.KeyValue = null;
		this.FGiftAccountId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FGiftAccountId.LabelText = "کد حساب سند هدیه حساب مقابل تخفیفات:";
		this.FGiftAccountId.LabelVisable = true;
		this.FGiftAccountId.Location = new System.Drawing.Point(7, 77);
		this.FGiftAccountId.MethodGetData = null;
		this.FGiftAccountId.MultiSelect = false;
		this.FGiftAccountId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FGiftAccountId.Name = "FGiftAccountId";
		this.FGiftAccountId.NewRecordClass = null;
		this.FGiftAccountId.ReadOnly = false;
		this.FGiftAccountId.ReOpenDataTable = true;
		this.FGiftAccountId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FGiftAccountId.SaveGridInfo = null;
		this.FGiftAccountId.ShowDesc2 = true;
		this.FGiftAccountId.ShowOpenFormButton = false;
		this.FGiftAccountId.Size = new System.Drawing.Size(242, 21);
		this.FGiftAccountId.SpecifySelectedRow = true;
		this.FGiftAccountId.TabIndex = 103;
		this.FGiftAccountId.Tag1 = null;
		this.FGiftAccountId.TagSaveColumn = null;
		treeModeOptionClass7.ChildDataMember = null;
		treeModeOptionClass7.ExpandColumnDataMember = null;
		treeModeOptionClass7.ParentDataMember = null;
		this.FGiftAccountId.TreeModeOption = treeModeOptionClass7;
		this.FGiftAccountId.VisualStyleManager = null;
		// 
		// FBuyAccountId
		// 
		this.FBuyAccountId.AllowChangeHeight = false;
		this.FBuyAccountId.AllowOnlineSearch = true;
		this.FBuyAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FBuyAccountId.BackColor = System.Drawing.Color.Transparent;
		this.FBuyAccountId.ColorScheme = null;
		this.FBuyAccountId.Desc1FieldName = null;
		this.FBuyAccountId.Desc1Value = "";
		this.FBuyAccountId.Desc1With = 50;
		this.FBuyAccountId.Desc2FieldName = null;
		this.FBuyAccountId.Desc2Value = "";
		this.FBuyAccountId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FBuyAccountId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FBuyAccountId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FBuyAccountId.InfoColumnValue = null;
		this.FBuyAccountId.KeyFieldName = null;
		this.FBuyAccountId.KeyValue = null;
		this.FBuyAccountId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FBuyAccountId.LabelText = "کد حساب سند خريد:";
		this.FBuyAccountId.LabelVisable = true;
		this.FBuyAccountId.Location = new System.Drawing.Point(409, 151);
		this.FBuyAccountId.MethodGetData = null;
		this.FBuyAccountId.MultiSelect = false;
		this.FBuyAccountId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FBuyAccountId.Name = "FBuyAccountId";
		this.FBuyAccountId.NewRecordClass = null;
		this.FBuyAccountId.ReadOnly = false;
		this.FBuyAccountId.ReOpenDataTable = true;
		this.FBuyAccountId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FBuyAccountId.SaveGridInfo = null;
		this.FBuyAccountId.ShowDesc2 = true;
		this.FBuyAccountId.ShowOpenFormButton = false;
		this.FBuyAccountId.Size = new System.Drawing.Size(258, 21);
		this.FBuyAccountId.SpecifySelectedRow = true;
		this.FBuyAccountId.TabIndex = 9;
		this.FBuyAccountId.Tag1 = null;
		this.FBuyAccountId.TagSaveColumn = null;
		treeModeOptionClass5.ChildDataMember = null;
		treeModeOptionClass5.ExpandColumnDataMember = null;
		treeModeOptionClass5.ParentDataMember = null;
		this.FBuyAccountId.TreeModeOption = treeModeOptionClass5;
		this.FBuyAccountId.VisualStyleManager = null;
		// 
		// FInsuranceCostAccountId
		// 
		this.FInsuranceCostAccountId.AllowChangeHeight = false;
		this.FInsuranceCostAccountId.AllowOnlineSearch = true;
		this.FInsuranceCostAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FInsuranceCostAccountId.BackColor = System.Drawing.Color.Transparent;
		this.FInsuranceCostAccountId.ColorScheme = null;
		this.FInsuranceCostAccountId.Desc1FieldName = null;
		this.FInsuranceCostAccountId.Desc1Value = "";
		this.FInsuranceCostAccountId.Desc1With = 50;
		this.FInsuranceCostAccountId.Desc2FieldName = null;
		this.FInsuranceCostAccountId.Desc2Value = "";
		this.FInsuranceCostAccountId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FInsuranceCostAccountId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FInsuranceCostAccountId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FInsuranceCostAccountId.InfoColumnValue = null;
		this.FInsuranceCostAccountId.KeyFieldName = null;
		this.FInsuranceCostAccountId.KeyValue = null;
		this.FInsuranceCostAccountId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FInsuranceCostAccountId.LabelText = "حساب سند هزينه بيمه دارائيها:";
		this.FInsuranceCostAccountId.LabelVisable = true;
		this.FInsuranceCostAccountId.Location = new System.Drawing.Point(7, 151);
		this.FInsuranceCostAccountId.MethodGetData = null;
		this.FInsuranceCostAccountId.MultiSelect = false;
		this.FInsuranceCostAccountId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FInsuranceCostAccountId.Name = "FInsuranceCostAccountId";
		this.FInsuranceCostAccountId.NewRecordClass = null;
		this.FInsuranceCostAccountId.ReadOnly = false;
		this.FInsuranceCostAccountId.ReOpenDataTable = true;
		this.FInsuranceCostAccountId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FInsuranceCostAccountId.SaveGridInfo = null;
		this.FInsuranceCostAccountId.ShowDesc2 = true;
		this.FInsuranceCostAccountId.ShowOpenFormButton = false;
		this.FInsuranceCostAccountId.Size = new System.Drawing.Size(242, 21);
		this.FInsuranceCostAccountId.SpecifySelectedRow = true;
		this.FInsuranceCostAccountId.TabIndex = 107;
		this.FInsuranceCostAccountId.Tag1 = null;
		this.FInsuranceCostAccountId.TagSaveColumn = null;
		treeModeOptionClass11.ChildDataMember = null;
		treeModeOptionClass11.ExpandColumnDataMember = null;
		treeModeOptionClass11.ParentDataMember = null;
		this.FInsuranceCostAccountId.TreeModeOption = treeModeOptionClass11;
		this.FInsuranceCostAccountId.VisualStyleManager = null;
		// 
		// FFullDepAccountId
		// 
		this.FFullDepAccountId.AllowChangeHeight = false;
		this.FFullDepAccountId.AllowOnlineSearch = true;
		this.FFullDepAccountId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.FFullDepAccountId.BackColor = System.Drawing.Color.Transparent;
		this.FFullDepAccountId.ColorScheme = null;
		this.FFullDepAccountId.Desc1FieldName = null;
		this.FFullDepAccountId.Desc1Value = "";
		this.FFullDepAccountId.Desc1With = 50;
		this.FFullDepAccountId.Desc2FieldName = null;
		this.FFullDepAccountId.Desc2Value = "";
		this.FFullDepAccountId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FFullDepAccountId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.FFullDepAccountId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.FFullDepAccountId.InfoColumnValue = null;
		this.FFullDepAccountId.KeyFieldName = null;
		this.FFullDepAccountId.KeyValue = null;
		this.FFullDepAccountId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.FFullDepAccountId.LabelText = "کد حساب سند استهلاک انباشته دارائيها:";
		this.FFullDepAccountId.LabelVisable = true;
		this.FFullDepAccountId.Location = new System.Drawing.Point(409, 127);
		this.FFullDepAccountId.MethodGetData = null;
		this.FFullDepAccountId.MultiSelect = false;
		this.FFullDepAccountId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.FFullDepAccountId.Name = "FFullDepAccountId";
		this.FFullDepAccountId.NewRecordClass = null;
		this.FFullDepAccountId.ReadOnly = false;
		this.FFullDepAccountId.ReOpenDataTable = true;
		this.FFullDepAccountId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.FFullDepAccountId.SaveGridInfo = null;
		this.FFullDepAccountId.ShowDesc2 = true;
		this.FFullDepAccountId.ShowOpenFormButton = false;
		this.FFullDepAccountId.Size = new System.Drawing.Size(258, 21);
		this.FFullDepAccountId.SpecifySelectedRow = true;
		this.FFullDepAccountId.TabIndex = 8;
		this.FFullDepAccountId.Tag1 = null;
		this.FFullDepAccountId.TagSaveColumn = null;
		treeModeOptionClass3.ChildDataMember = null;
		treeModeOptionClass3.ExpandColumnDataMember = null;
		treeModeOptionClass3.ParentDataMember = null;
		this.FFullDepAccountId.TreeModeOption = treeModeOptionClass3;
		this.FFullDepAccountId.VisualStyleManager = null;
		// 
		// fTabControl1
		// 
		this.fTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.fTabControl1.FirstTabOffset = 3;
		this.fTabControl1.Location = new System.Drawing.Point(0, 0);
		this.fTabControl1.Name = "fTabControl1";
		this.fTabControl1.Size = new System.Drawing.Size(840, 197);
		this.fTabControl1.TabIndex = 108;
		this.fTabControl1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.fTabPage1,
            this.fTabPage2});
		this.fTabControl1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
		this.fTabControl1.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.FAssetCategoryTab_SelectedTabChanged);
		// 
		// fTabPage1
		// 
		this.fTabPage1.Controls.Add(this.FInsuranceCostAccountId);
		this.fTabPage1.Controls.Add(this.FCoding2);
		this.fTabPage1.Controls.Add(this.label1);
		this.fTabPage1.Controls.Add(this.FAssetTypeId);
		this.fTabPage1.Controls.Add(this.FInsuranceOpponentAccountId);
		this.fTabPage1.Controls.Add(this.FInsuranceAccountId);
		this.fTabPage1.Controls.Add(this.FGiftAccountId);
		this.fTabPage1.Controls.Add(this.FReceiveOtherID);
		this.fTabPage1.Controls.Add(this.FAssetAccountId);
		this.fTabPage1.Controls.Add(this.FCoding1);
		this.fTabPage1.Controls.Add(this.FLaypazir);
		this.fTabPage1.Controls.Add(this.FBuyAccountId);
		this.fTabPage1.Controls.Add(this.FProfitAccountId);
		this.fTabPage1.Controls.Add(this.FDepAccountId);
		this.fTabPage1.Controls.Add(this.FFullDepAccountId);
		this.fTabPage1.Location = new System.Drawing.Point(1, 21);
		this.fTabPage1.Name = "fTabPage1";
		this.fTabPage1.Size = new System.Drawing.Size(838, 175);
		this.fTabPage1.TabStop = true;
		this.fTabPage1.Text = "گروه دارائی";
		// 
		// fTabPage2
		// 
		this.fTabPage2.Controls.Add(this.fEnterMethodId);
		this.fTabPage2.Controls.Add(this.gridDepCategory);
		this.fTabPage2.Controls.Add(this.lblDepMethod);
		this.fTabPage2.Controls.Add(this.txtEnterDate);
		this.fTabPage2.Controls.Add(this.fDepPercent);
		this.fTabPage2.Location = new System.Drawing.Point(1, 21);
		this.fTabPage2.Name = "fTabPage2";
		this.fTabPage2.Size = new System.Drawing.Size(866, 175);
		this.fTabPage2.TabStop = true;
		this.fTabPage2.Text = "دارائی ها";
		// 
		// fEnterMethodId
		// 
		this.fEnterMethodId.AllowChangeHeight = false;
		this.fEnterMethodId.AllowOnlineSearch = true;
		this.fEnterMethodId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.fEnterMethodId.BackColor = System.Drawing.Color.Transparent;
		this.fEnterMethodId.ColorScheme = null;
		this.fEnterMethodId.Desc1FieldName = null;
		this.fEnterMethodId.Desc1Value = "";
		this.fEnterMethodId.Desc1With = 80;
		this.fEnterMethodId.Desc2FieldName = null;
		this.fEnterMethodId.Desc2Value = "";
		this.fEnterMethodId.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.fEnterMethodId.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.fEnterMethodId.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
		this.fEnterMethodId.InfoColumnValue = null;
		this.fEnterMethodId.KeyFieldName = null;
		this.fEnterMethodId.KeyValue = null;
		this.fEnterMethodId.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.fEnterMethodId.LabelText = "روش استهلاک:";
		this.fEnterMethodId.LabelVisable = true;
		this.fEnterMethodId.Location = new System.Drawing.Point(661, 28);
		this.fEnterMethodId.MethodGetData = null;
		this.fEnterMethodId.MultiSelect = false;
		this.fEnterMethodId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Tag;
		this.fEnterMethodId.Name = "fEnterMethodId";
		this.fEnterMethodId.NewRecordClass = null;
		this.fEnterMethodId.ReadOnly = false;
		this.fEnterMethodId.ReOpenDataTable = false;
		this.fEnterMethodId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.fEnterMethodId.SaveGridInfo = null;
		this.fEnterMethodId.ShowDesc2 = false;
		this.fEnterMethodId.ShowOpenFormButton = false;
		this.fEnterMethodId.Size = new System.Drawing.Size(100, 21);
		this.fEnterMethodId.SpecifySelectedRow = true;
		this.fEnterMethodId.TabIndex = 38;
		this.fEnterMethodId.Tag1 = null;
		this.fEnterMethodId.TagSaveColumn = null;
		treeModeOptionClass12.ChildDataMember = null;
		treeModeOptionClass12.ExpandColumnDataMember = null;
		treeModeOptionClass12.ParentDataMember = null;
		this.fEnterMethodId.TreeModeOption = treeModeOptionClass12;
		this.fEnterMethodId.VisualStyleManager = null;
		// 
		// gridDepCategory
		// 
		this.gridDepCategory.CustomCultureInfo = null;
		this.gridDepCategory.DataSource = null;
		this.gridDepCategory.Dock = System.Windows.Forms.DockStyle.Left;
		this.gridDepCategory.DoFilterWithCurrentRowChange = false;
		this.gridDepCategory.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
		this.gridDepCategory.FuncMiladyToShamsi = null;
		this.gridDepCategory.FuncShamsiToMiladi = null;
		this.gridDepCategory.GetDate = null;
		this.gridDepCategory.GetTime = null;
		this.gridDepCategory.GridBackColor = System.Drawing.SystemColors.Window;
		this.gridDepCategory.ImageList = null;
		this.gridDepCategory.janusSuperTip = null;
		this.gridDepCategory.KeyFieldName = null;
		this.gridDepCategory.Location = new System.Drawing.Point(0, 0);
		this.gridDepCategory.MustSaveColumn = false;
		this.gridDepCategory.MustSaveSort = true;
		this.gridDepCategory.Name = "gridDepCategory";
		this.gridDepCategory.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
		this.gridDepCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.gridDepCategory.ShowAddButton = false;
		this.gridDepCategory.ShowCancelButton = false;
		this.gridDepCategory.ShowChartButton = false;
		this.gridDepCategory.ShowColumnHeader = true;
		this.gridDepCategory.ShowColumnSettingButton = true;
		this.gridDepCategory.ShowConfirmButton = false;
		this.gridDepCategory.ShowFilterButton = true;
		this.gridDepCategory.ShowFilterEditor = false;
		this.gridDepCategory.ShowGroupButton = true;
		this.gridDepCategory.ShowPrintButton = true;
		this.gridDepCategory.ShowRefreshButton = false;
		this.gridDepCategory.ShowSaveButton = false;
		this.gridDepCategory.ShowSearchPanel = true;
		this.gridDepCategory.ShowSelectorButton = true;
		this.gridDepCategory.ShowSumPanel = false;
		this.gridDepCategory.ShowToolTip = true;
		this.gridDepCategory.ShowTotalRow = false;
		this.gridDepCategory.ShowUsageButton = false;
		this.gridDepCategory.ShowViewButton = true;
		this.gridDepCategory.Size = new System.Drawing.Size(457, 175);
		this.gridDepCategory.TabIndex = 37;
		this.gridDepCategory.TagSaveColumn = "";
		this.gridDepCategory.VisualFilter = null;
		this.gridDepCategory.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.gridDepCategory_CurrentRowChanged);
		// 
		// lblDepMethod
		// 
		this.lblDepMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lblDepMethod.AutoSize = true;
		this.lblDepMethod.BackColor = System.Drawing.Color.Transparent;
		this.lblDepMethod.Location = new System.Drawing.Point(662, 57);
		this.lblDepMethod.Name = "lblDepMethod";
		this.lblDepMethod.Size = new System.Drawing.Size(31, 13);
		this.lblDepMethod.TabIndex = 36;
		this.lblDepMethod.Text = "درصد:";
		// 
		// txtEnterDate
		// 
		this.txtEnterDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.txtEnterDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
		this.txtEnterDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
		this.txtEnterDate.CalendarType = CustomControls.Common.eCalendarType.Miladi;
		this.txtEnterDate.FuncMiladyToShamsi = null;
		this.txtEnterDate.FuncShamsiToMiladi = null;
		this.txtEnterDate.GetDate = null;
		this.txtEnterDate.GetTime = null;
		this.txtEnterDate.HourLenght = 2;
		this.txtEnterDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.txtEnterDate.LabelText = "تاریخ از:";
		this.txtEnterDate.LabelVisable = true;
		this.txtEnterDate.LinkMaskEdit = null;
		this.txtEnterDate.Location = new System.Drawing.Point(661, 2);
		this.txtEnterDate.Mask = "0000/00/00";
		this.txtEnterDate.Name = "txtEnterDate";
		this.txtEnterDate.ShowMonthButton = false;
		this.txtEnterDate.Size = new System.Drawing.Size(100, 21);
		this.txtEnterDate.TabIndex = 34;
		this.txtEnterDate.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
		this.txtEnterDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
		// 
		// fDepPercent
		// 
		this.fDepPercent.AllowNegative = false;
		this.fDepPercent.AllowNewline = true;
		this.fDepPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.fDepPercent.CanShowBigTextEdit = true;
		this.fDepPercent.CanShowCalculate = false;
		this.fDepPercent.DesignMode = CustomControls.Common.eDesignMode.None;
		this.fDepPercent.FloatCount = 4;
		this.fDepPercent.Formul = "";
		this.fDepPercent.IsCurency = true;
		this.fDepPercent.LabelPosition = CustomControls.Common.eLabelPosition.Right;
		this.fDepPercent.LabelText = "درصد استهلاک %:";
		this.fDepPercent.LabelVisable = true;
		this.fDepPercent.Location = new System.Drawing.Point(696, 54);
		this.fDepPercent.Name = "fDepPercent";
		this.fDepPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
		this.fDepPercent.Size = new System.Drawing.Size(65, 21);
		this.fDepPercent.TabIndex = 35;
		this.fDepPercent.TextType = CustomControls.CustomEdit.eTextType.Float;
		this.fDepPercent.Value = "";
		// 
		// frmAssetCategory
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(842, 635);
		this.Name = "frmAssetCategory";
		this.Text = "تعریف گروه بندی دارائی ها";
		this.Load += new System.EventHandler(this.frmAssetCategory_Load);
		this.Controls.SetChildIndex(this.sbBaseMain, 0);
		this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
		this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
		this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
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
		((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.fTabControl1)).EndInit();
		this.fTabControl1.ResumeLayout(false);
		this.fTabPage1.ResumeLayout(false);
		this.fTabPage1.PerformLayout();
		this.fTabPage2.ResumeLayout(false);
		this.fTabPage2.PerformLayout();
		this.ResumeLayout(false);

      }
        #endregion
        #endregion

        #region Events
        /// <summary>
        /// Each search-box data method from here down ignores the typed text and returns the full
        /// list from its own lookup instance.
        /// </summary>
        private DataTable FAstCategoryType_Get_Data(String aDesc1Text)
        {
            return FCategoryType.MainShow(FData.SessionId);
        }

        /// <summary>
        /// Lists accounts for the depreciable-asset box through MoeenShow, the same call the other
        /// account boxes use on their own instances.
        /// </summary>
        private DataTable FAccount_GetData(String aDesc1Text)
        {
            return FAssetAccount.MoeenShow(FData.SessionId);
        }

        private DataTable FBuyAccount_Get_Data(String aDesc1Text)
        {
            return FBuyAccount.MoeenShow(FData.SessionId);
        }

        private DataTable FReceiveOther_Get_Data(String aDesc1Text)
        {
            return FReceiveOther.MoeenShow(FData.SessionId);
        }

        private DataTable FGiftAccount_Get_Data(String aDesc1Text)
        {
            return FGiftAccount.MoeenShow(FData.SessionId);
        }

        private DataTable FDepAccount_Get_Data(String aDesc1Text)
        {
            return FDepAccount.MoeenShow(FData.SessionId);
        }

        private DataTable FFullDepAccount_Get_Data(String aDesc1Text)
        {
            return FFullDepAccount.MoeenShow(FData.SessionId);
        }

        private DataTable FProfitAccount_Get_Data(String aDesc1Text)
        {
            return FProfitAccount.MoeenShow(FData.SessionId);
        }

        private DataTable FInsuranceAccount_Get_Data(String aDesc1Text)
        {
            return FInsuranceAccount.MoeenShow(FData.SessionId);
        }

        private DataTable FInsuranceOpponentAccount_Get_Data(String aDesc1Text)
        {
            return FInsuranceOpponentAccount.MoeenShow(FData.SessionId);
        }

        private DataTable FInsuranceCostAccount_Get_Data(String aDesc1Text)
        {
            return FInsuranceCostAccount.MoeenShow(FData.SessionId);
        }

        private DataTable FDepreciationMethod_Get_Data(String aDesc1Text)
        {
            // Supplies the depreciation method list for fEnterMethodId from the common info of
            // that type.
            return FAstAssetDepMethod.MainShow(FData.SessionId);
        }

        /// <summary>
        /// Adapts the SearchBox TextChanged delegate to the shared FTextChanged handler, so search
        /// boxes follow the same edit and tab-lock rules as plain edit boxes.
        /// </summary>
        private void frmAssetCategory_TextChanged(object sender, EventArgs e)
        {
            FTextChanged(sender, e);
        }

        /// <summary>
        /// The label beside the percentage box is set from the depreciation method id. Ids not
        /// listed here leave the label unchanged.
        /// </summary>
        private void FEnterMethod_Show(int aCodeOefdore)
        {
            // Four ids are handled, and each sets one fixed caption and returns at once. Id 115
            // sets an empty caption.
            switch (aCodeOefdore)
            {
                case 115:
                    {
                        this.lblDepMethod.Text = "";
                        return;
                    }
                case 116:
                    {
                        this.lblDepMethod.Text = "درصد:";
                        return;
                    }
                case 117:
                    {
                        this.lblDepMethod.Text = "تعداد سال:";
                        return;
                    }
                case 510:
                {
                        this.lblDepMethod.Text = "تعداد واحد:";
                        return;
                }
            }
        }

        #endregion
    }
}
