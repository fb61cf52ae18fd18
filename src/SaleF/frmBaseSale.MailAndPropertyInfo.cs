/*
 * Builds mail details, fax text and a customer id for printed sale vouchers, and defines a holder
 * class for property settings. All three getters share one selection rule. With index 0 and no
 * selected print rows, they read the current record's values from _Main. Otherwise, if the index
 * lies inside _PrintSelectedRow, they read the same fields from that row, using each field's
 * GridFieldName as the column key. Any other index gives the default result.
 */
using System.Runtime.CompilerServices;
using BaseF2;
using BaseOperationClass;
using CustomControls;
using Types;


namespace SaleF
{
    public partial class frmBaseSale : frmMasterDetail
    {
        /// <summary>
        /// Returns an empty MailInfo when i is past the last selected row; for example, with 2
        /// selected rows, i = 2 leaves Subject and To unset.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        CustomControls.MailInfo GetMailInfoAttachment(int i)
        {
            CustomControls.MailInfo ret = new CustomControls.MailInfo();
            if (i == 0)
            {
                if (_PrintSelectedRow == null || _PrintSelectedRow.Count == 0)
                {
                    ret.Subject = "فروش کالا چاپ شده است شماره " + ((TBaseOperation.FieldInfo)_Main.VoucherTypeDesc).Value.ToString() + " به شماره " + ((TBaseOperation.FieldInfo)_Main.VoucherNumber).Value.ToString();
                    ret.To = ((TBaseOperation.FieldInfo)_Main.CustomerEmail).Value.ToString();
                    return ret;
                }
            }
            // This branch is reached with i = 0 only when rows exist, so both halves reduce to 0
            // <= i < Count; row i then supplies the voucher type, number and email columns.
            if (i == 0 && _PrintSelectedRow.Count > 0 || i > 0 && _PrintSelectedRow.Count > i)
            {
                ret.Subject = "فروش کالا چاپ شده است شماره " + _PrintSelectedRow[i][((TBaseOperation.FieldInfo)_Main.VoucherTypeDesc).GridFieldName].ToString() + " به شماره " + _PrintSelectedRow[i][((TBaseOperation.FieldInfo)_Main.VoucherNumber).GridFieldName].ToString(); ;
                ret.To = _PrintSelectedRow[i][((TBaseOperation.FieldInfo)_Main.CustomerEmail).GridFieldName].ToString(); ;
            }
            return ret;
        }

        /// <summary>
        /// Uses the same row selection as GetMailInfoAttachment but returns only the fax text, or
        /// an empty string when no case applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetMailInfoAttachmentFax(int i)
        {
            string ret = "";
            if (i == 0)
            {
                if (_PrintSelectedRow == null || _PrintSelectedRow.Count == 0)
                {
                    ret = ((TBaseOperation.FieldInfo)_Main.CustomerFax).Value.ToString();
                    return ret;
                }
            }
            if (i == 0 && _PrintSelectedRow.Count > 0 || i > 0 && _PrintSelectedRow.Count > i)
            {
                ret = _PrintSelectedRow[i][((TBaseOperation.FieldInfo)_Main.CustomerFax).GridFieldName].ToString();
                ;
            }
            return ret;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        int GetCustomerId(int i)
        {
            int ret = 0;
            if (i == 0)
            {
                if (_PrintSelectedRow == null || _PrintSelectedRow.Count == 0)
                {
                    // ToInt falls back to 0 when the person value can't be read as an int, which
                    // matches the result for an out-of-range index.
                    ret = CustomExtensions.ToInt(((TBaseOperation.FieldInfo)_Main.PersonID).Value, 0);
                    return ret;
                }
            }
            if (i == 0 && _PrintSelectedRow.Count > 0 || i > 0 && _PrintSelectedRow.Count > i)
            {
                ret = CustomExtensions.ToInt(_PrintSelectedRow[i][((TBaseOperation.FieldInfo)_Main.PersonID).GridFieldName], 0);
            }
            return ret;
        }

        /// <summary>
        /// Holds one property's settings. The constructor sets _IsSelectPropertyValue to false and
        /// leaves _IsEffectGoodsCount, _IsEffectPrice and _searchbox at their defaults for callers
        /// to assign.
        /// </summary>
        protected class PropertyInfp
        {
            public string _FieldName, _Formula;
            public int _PropertyId, _PropetyTypeId;
            public bool _IsLookupProperty;
            public int _CommonTypeId;
            public bool _IsSelectPropertyValue, _IsEffectGoodsCount, _IsEffectPrice, _IsDesc;
            public SearchBox _searchbox;
            [MethodImpl(MethodImplOptions.NoInlining)]
            public PropertyInfp(int PropertyId, int PropetyTypeId, int CommonTypeId, string FieldName, string Formula, bool IsLookupProperty, bool IsDesc)
            {

                _PropertyId = PropertyId;
                _FieldName = FieldName;
                _Formula = Formula;
                _PropetyTypeId = PropetyTypeId;
                _IsLookupProperty = IsLookupProperty;
                _CommonTypeId = CommonTypeId;
                _IsSelectPropertyValue = false;
                _IsDesc = IsDesc;
            }
        }
    }
}
