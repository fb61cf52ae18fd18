/*
 * Offers a drop-down of five voucher kinds, each row with a checkbox and all checked at start, and
 * turns the checked IDs into a filter expression string for queries. The constructor fills the
 * list, checks everything, then hooks the base change event. GetSelectedVoucherType reads
 * CheckedValues whenever it is called, and ChangeChecked passes each change on to listeners.
 */
using System.Data;
using CustomControls;
using Janus.Windows.GridEX;
using System.Linq;

namespace BaseF2
{
    public class AccVoucherType : CustomCheckedComboBox
    {
        /// <summary>
        /// Raised with this control as sender whenever the base class reports a change in checked
        /// values.
        /// </summary>
        public event System.EventHandler ChangeChecked;
        public AccVoucherType()
            : base()
        {
            this.ComboStyle = ComboStyle.DropDown;
            FillddList();
            CheckAll();
            // Hooked after CheckAll, so no change event raised by the initial check-all can be
            // forwarded through ChangeChecked.
            CheckedValuesChanged +=new System.EventHandler(AccVoucherType_CheckedValuesChanged);
        }

        private void FillddList()
        {
            // Row IDs 0 to 4 become the checked values that GetSelectedVoucherType switches on,
            // and each caption goes through the translator before display.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("VchrTypeName", typeof(string)));
            dt.Columns.Add(new DataColumn("VchrTypeID", typeof(int)));
            dt.Rows.Add(new object[] { MHMiddle.clsLanguage.GetTranslate("پیش سند"), 0 });
            dt.Rows.Add(new object[] { MHMiddle.clsLanguage.GetTranslate("سند موقت"), 1 });
            dt.Rows.Add(new object[] { MHMiddle.clsLanguage.GetTranslate("سند دائمی"), 2 });
            dt.Rows.Add(new object[] { MHMiddle.clsLanguage.GetTranslate("سند اصلاحی اصولی"), 3 });
            dt.Rows.Add(new object[] { MHMiddle.clsLanguage.GetTranslate("سند اصلاحی سال مالی قبل"), 4 });

            GridEXColumn XcSel = new GridEXColumn();
            // The selector column supplies the checkbox for each row and has no DataMember.
            XcSel.ActAsSelector = true;
            XcSel.Width = 50;
            this.DropDownList.Columns.Add(XcSel);

            GridEXColumn XcName = new GridEXColumn();
            XcName.DataMember = "VchrTypeName";
            XcName.Width = 150;
            this.DropDownList.Columns.Add(XcName);
            // Rows show the VchrTypeName text, while CheckedValues holds the VchrTypeID ints.
            this.DropDownDisplayMember = "VchrTypeName";
            this.DropDownValueMember = "VchrTypeID";

            this.DropDownDataSource = dt;
        }

        public string GetSelectedVoucherType()
        {
            string XStrWhere = "";
            bool bAllID = true;
            if (this.CheckedValues != null)
            {
                // True when the checked array is empty; a null CheckedValues is also treated as
                // all selected.
                bAllID = (from object entity in (object[])this.CheckedValues select entity).ToList().Count() == 0;
                foreach (object nRow in (object[])this.CheckedValues)
                {
                    // Each checked ID that matches a ConstValue constant appends one condition
                    // ending in " or ", and unmatched IDs add nothing.
                    switch ((int)nRow)
                    {
                        case DataApp.ConstValue.VchrTypePishSanad:
                            XStrWhere += " PreVoucher_Fg = 1 or ";
                            break;
                        case DataApp.ConstValue.VchrTypeMovaghat:
                            XStrWhere += " Voucher_Type = 1 or ";
                            break;
                        case DataApp.ConstValue.VchrTypeDaemi:
                            XStrWhere += " Voucher_Type = 2 or ";
                            break;
                        case DataApp.ConstValue.VchrTypeSanadOsuli:
                            XStrWhere += " (Voucher_Type = 3 and Voucher_OldFG = 0) or ";
                            break;
                        case DataApp.ConstValue.VchrTypeSanadQabl:
                            XStrWhere += " Voucher_OldFG = 1 or ";
                            break;
                        default:
                            break;
                    }
                }
            }
            else
                bAllID = true;
            // An empty selection means no filter, so the returned condition is meant to hold for
            // every row.
            if (bAllID)
                return "PreVoucher_FG >= 0 ";
            else
                if (XStrWhere == "")
                {
                    // Checked IDs exist but none matched a case, so the returned condition matches
                    // no row.
                    return "PreVoucher_FG = -1 ";
                }
                else
                {
                    int XLen = XStrWhere.Length;

                    // Cutting the last three characters removes the trailing "or " and keeps its
                    // space. For example, a single match on VchrTypeMovaghat builds " Voucher_Type
                    // = 1 or ", which is returned as "(  Voucher_Type = 1  ) ".
                    return "( " + XStrWhere.Substring(0, XLen - 3) + " ) ";
                }
        }

        void AccVoucherType_CheckedValuesChanged(object sender, System.EventArgs e)
        {
            // The null check skips raising the event when nobody has subscribed.
            if (ChangeChecked != null)
                ChangeChecked(this, new System.EventArgs());
        }
    }
}
