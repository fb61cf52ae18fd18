namespace BaseOperationClass.Ast
{
    public class AstAssetPartsDetails : TBaseOperation
    {
        public AstAssetPartsDetails(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer) { }
    }
}
