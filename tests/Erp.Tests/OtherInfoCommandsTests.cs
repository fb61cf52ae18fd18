using Xunit;

namespace Erp.Tests
{
    /// <summary>The commands that forms put under their base's other-information command (cmdOtherInfo), clicked from the bar the user sees.</summary>
    public class OtherInfoCommandsTests
    {
        /// <summary>The buy weighbridge's (681) read-from-scale, under its basic-simple base's other-information menu, sets the session to read the scale.</summary>
        [Fact]
        public void WeighbridgeReadsFromTheScaleFromItsOtherInformationMenu()
        {
            var boxes = Ui.Run(681, "BelmeTra.FrmBaskol_Buy", (data, form) =>
            {
                Assert.False(data.ReadFromPort);
                BelmeTraToolFormsTests.ClickMenuItem(form, "cmdReadFromPort");
                Assert.True(data.ReadFromPort);
                data.ReadFromPort = false;
            });
            Assert.Empty(boxes);
        }

        /// <summary>
        /// The receipt's (163) rial revaluation, under its master-detail base's other-information menu: with no voucher
        /// listed it asks for one (hidden 8462) before revaluing.
        /// </summary>
        [Fact]
        public void ReceiptRevaluationFromItsOtherInformationMenuAsksForAVoucher()
        {
            var boxes = Ui.Run(163, "FrmResid", (data, form) => BelmeTraToolFormsTests.ClickMenuItem(form, "cmdRialyBuyFactor"),
                "DELETE FROM InvVoucherDetail; DELETE FROM InvVoucherHeader");
            Assert.Equal(new[] { "00000000000000000000000000008462" }, boxes);
        }
    }
}
