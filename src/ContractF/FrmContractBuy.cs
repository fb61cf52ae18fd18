namespace ContractF
{
    /// <summary>The buy contracts' form: FrmBaseContract with the buy voucher identity (53001) and buy elements, which the base form gives by this type.</summary>
    public class FrmContractBuy : FrmBaseContract
    {
    }
}
