namespace BaseOperationClass.Enum
{
    /// <summary>How a goods' second unit is counted: the values of its SecUnitType (CommonInfo rows).</summary>
    public enum eTypeSecUnit
    {
        WithoutSecUnit = 108001,
        WithSecUnit_Primary = 108003,
        WithSecUnit_Secondary = 108004
    }
}
