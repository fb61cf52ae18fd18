namespace BaseOperationClass.Sale
{
    /// <summary>
    /// The kinds of a seller or visitor (SaleSellerVisitor.PersonTypeID), each with its own class list:
    /// the sellers' chart and the new sellers' form write sellers as 41; the others are the kinds of their classes.
    /// </summary>
    public enum PersonTypeEnum
    {
        Seller = 41,
        CustomerForGroupInfo = SaleCustomerClass.CustomerType,
        Saleman = SaleCustomerClass.SaleManType,
        Servicer = SaleCustomerClass.ServicerType,
        GeoInfo = SaleCustomerClass.GeoType
    }
}
