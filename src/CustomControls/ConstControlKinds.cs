namespace CustomControls
{
    /// <summary>
    /// What a constant control of a flow-chart line checks.
    /// </summary>
    public enum CostTypeDC : byte
    {
        Undefined = 0,
        Control = 1,
        Cost = 2
    }

    /// <summary>
    /// The side of the line a constant control belongs to.
    /// </summary>
    public enum DCTypeDC : byte
    {
        Source = 0,
        Destination = 1
    }
}
