/*
 * Holds the middle-layer objects that InitializationControl1 creates; each one feeds a search
 * box's data and grid, and _transferAsset, which is also FOperationClass, receives the bound field
 * values on insert or update.
 */
namespace AstF
{
    #region Using

    using System.Windows.Forms;

    using BaseF2;
    using BaseOperationClass;

    using CustomControls;
    using CustomControls.Common;

    using DataApp;
    
    using AstVoucher = BaseOperationClass.AstVoucher;
    #endregion

    public partial class frmAssetTransfer : frmBasicSimple
    {

        private AstVoucher.astTransferAsset _transferAsset;
        private BaseOperationClass.Ast.AstAsset _asset;
        private BaseOperationClass.Common.PersonCompnay _personCompany;
        private BaseOperationClass.Common.ComCostCenter _costCenter;
        private BaseOperationClass.Ast.AstAssetPlace _assetPlace;
        /// <summary>
        /// Two separate instances: this one feeds the tree-mode sbProject, and _projectCenter feeds
        /// the flat sbProjectCenter list.
        /// </summary>
        private BaseOperationClass.Common.ComProject _project;
        private BaseOperationClass.Common.ComProject _projectCenter;
    }
}
