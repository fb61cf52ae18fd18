// The namespace of the accounting vouchers' classes that frmCheckIssuance names; none of its classes is called.
namespace BaseOperationClass.DgAccounting.accVoucher
{
}
