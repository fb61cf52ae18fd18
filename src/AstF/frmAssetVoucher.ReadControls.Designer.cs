using System.Windows.Forms;
using CustomControls;

namespace AstF
{
    /// <summary>
    /// The controls of frmAssetVoucher that its code binds and reads and its designer does not make:
    /// the voucher's asset fields and lookups, below the extra information tab's boxes, and the
    /// property values' lookup that the property grid's button opens.
    /// </summary>
    public partial class frmAssetVoucher
    {
        private SearchBox sbSeller, sbStatus, sbAssetPlace, sbConsumer, sbCostCenter, sbWorkStation, sbJamdar, sbTafsili, sbFifth, sbSixth, sbSeventh, sbProject, sbProjectCenter, sbPropertyValue;
        private CustomEdit txtAssetDesc, txtTechnicalNo, txtBuyPrice, txtDepreciationPrice, txtReferNumber, txtVoucherDesc;
        private CustomMaskEdit txtReleaseDate, txtBuyDate;

        private void InitializeReadControls()
        {
            int i = 0;
            foreach (Control c in new Control[] {
                txtAssetDesc = Edit("txtAssetDesc", "شرح دارایی"), txtBuyDate = Date("txtBuyDate", "تاریخ خرید"), txtBuyPrice = Edit("txtBuyPrice", "قیمت خرید", CustomEdit.eTextType.Decimal),
                txtReleaseDate = Date("txtReleaseDate", "تاریخ بهره برداری"), txtDepreciationPrice = Edit("txtDepreciationPrice", "استهلاک انباشته", CustomEdit.eTextType.Decimal),
                txtTechnicalNo = Edit("txtTechnicalNo", "شماره فنی", CustomEdit.eTextType.Integer), txtReferNumber = Edit("txtReferNumber", "شماره مرجع"), txtVoucherDesc = Edit("txtVoucherDesc", "شرح سند"),
                sbSeller = Box("sbSeller", "فروشنده"), sbStatus = Box("sbStatus", "وضعیت"), sbAssetPlace = Box("sbAssetPlace", "محل استقرار"), sbConsumer = Box("sbConsumer", "مصرف کننده"),
                sbCostCenter = Box("sbCostCenter", "مرکز هزینه"), sbWorkStation = Box("sbWorkStation", "ایستگاه کاری"), sbJamdar = Box("sbJamdar", "جمعدار"), sbTafsili = Box("sbTafsili", "تفصیلی"),
                sbFifth = Box("sbFifth", "سطح پنجم"), sbSixth = Box("sbSixth", "سطح ششم"), sbSeventh = Box("sbSeventh", "سطح هفتم"), sbProject = Box("sbProject", "پروژه"), sbProjectCenter = Box("sbProjectCenter", "مرکز پروژه") })
            {
                c.Location = new System.Drawing.Point(646 - 360 * (i % 3), 123 + 27 * (i / 3));
                c.TabIndex = 11 + i++;
                tabExtraInfo.Controls.Add(c);
            }
            tabExtraInfo.AutoScroll = true;
            sbPropertyValue = Box("sbPropertyValue", "");
            sbPropertyValue.Visible = false;
            Controls.Add(sbPropertyValue);
            sbSeller.Selected += sbSeller_Selected;
            sbStatus.Selected += sbStatus_Selected;
            sbCostCenter.Selected += sbCostCenter_Selected;
            sbProject.Selected += SearchProject;
            sbPropertyValue.Selected += SearchCorrectProperty;
            sbPropertyValue.Showing += SetAutoComplatePropertyEvents;
        }

        private static CustomEdit Edit(string Name, string Label, CustomEdit.eTextType Type = CustomEdit.eTextType.String)
        {
            return new CustomEdit { Name = Name, LabelText = Label, LabelVisable = true, LabelPosition = CustomControls.Common.eLabelPosition.Right, TextType = Type, RightToLeft = RightToLeft.Yes, Size = new System.Drawing.Size(343, 21) };
        }

        private static CustomMaskEdit Date(string Name, string Label)
        {
            return new CustomMaskEdit { Name = Name, LabelText = Label, LabelVisable = true, LabelPosition = CustomControls.Common.eLabelPosition.Right, Mask = "0/0/0", TextType = CustomMaskEdit.eTextType.Date, Size = new System.Drawing.Size(200, 21) };
        }

        private static SearchBox Box(string Name, string Label)
        {
            return new SearchBox { Name = Name, LabelText = Label, LabelVisable = true, LabelPosition = CustomControls.Common.eLabelPosition.Right, RightToLeft = RightToLeft.Yes, Size = new System.Drawing.Size(343, 21) };
        }

        // The designer's boxes below have neither a data method nor a field of the voucher: a
        // selection in them changes nothing.
        private void sbWorkPercent_Selected(object sender, SearchFormOutputData e) { }

        private void sbPurchaseType_Selected(object sender, SearchFormOutputData e) { }

        private void sbLineSubscription_Selected(object sender, SearchFormOutputData e) { }

        private void sbLineSubscription_Showing(object sender) { }

        private void sbDepreciationToDate_Selected(object sender, SearchFormOutputData e) { }

        private void sbComputeMethod_Selected(object sender, SearchFormOutputData e) { }

        private void txtQuantity_Enter(object sender, System.EventArgs e) { }
    }
}
