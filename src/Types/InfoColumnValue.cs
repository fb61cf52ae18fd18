namespace Types
{
    /// <summary>A grid's saved layout: the grid, the method that fills it and its stored setup.</summary>
    public class InfoColumnValue
    {
        public string GridMainName { get; set; }
        public string MethodName { get; set; }
        public byte[] ms { get; set; }
    }
}
