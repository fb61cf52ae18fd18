namespace BaseOperationClass.DocumentManager
{
    /// <summary>The documents' headers, as far as the shop invoice's mail uses them: the method info it hands on.</summary>
    public class DocumentHeader
    {
        public class _MethodInfo : TBaseOperation.TMethodInfo
        {
            public _MethodInfo(object MiddleLayer) : base(MiddleLayer)
            {
            }
        }
    }
}
