namespace BaseOperationClass.Ast
{
    public class AstAssetCar : TBaseOperation
    {
        public AstAssetCar(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer) { }
    }

    public class AstAssetEstate : TBaseOperation
    {
        public AstAssetEstate(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer) { }
    }
}
