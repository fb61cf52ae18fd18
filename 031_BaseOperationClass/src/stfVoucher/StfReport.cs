namespace BaseOperationClass.stfVoucher
{
    public class StfReport : TBaseOperation
    {
        public StfReport(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
