namespace MHMiddle
{
    public partial class TMiddleLayer
    {
        /// <summary>The goods detection setup that the reference reports lay their columns out by; none is set up.</summary>
        public object _DetectionSetup;
    }
}
