namespace ContractF
{
    /// <summary>The buy contracts' status form: FrmBaseContract_Status on buy contracts (53001) and buy elements, which the base form gives by this type.</summary>
    public class FrmStatusBuy : FrmBaseContract_Status
    {
    }
}
