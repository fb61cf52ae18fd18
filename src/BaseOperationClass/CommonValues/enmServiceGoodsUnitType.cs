namespace BaseOperationClass.CommonValues
{
    /// <summary>The unit types of a goods' second unit that the shop invoice's rows compare (its SecUnitType).</summary>
    public enum enmServiceGoodsUnitType
    {
        L58000 = 58000,
        L58003 = 58003
    }
}
