using System.Windows.Forms;
using CustomControls;
using Janus.Windows.EditControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>The forms of a work's follow-up (AutoF) that the works' lists would open with a work's id.</summary>
    public class WorkFollowFormsTests
    {
        /// <summary>
        /// The referral of a work to users, opened with the work's id (no line of any part opens it): its
        /// referrals are filtered by the fields that hidden 101346 and 101374 name, and the users by 101510 and
        /// 101526, so neither list shows a row (not even the work's own referral), and Add refers the work to no one.
        /// </summary>
        [Fact]
        public void WorkReferralListsNoReferralOrUserAndRefersNoOne()
        {
            Ui.Run(233, "AutoF.frmWorkRefer", (data, form, boxes) =>
            {
                Assert.Empty(boxes);
                Assert.Equal(new[] { 0, 0 }, new[] { Ui.Field<CustomGrid>(form, "gridRefer").GridMain.RowCount, Ui.Field<CustomGrid>(form, "gridUsers").GridMain.RowCount });
                Ui.Type(form, "txtSenderDesc", "please check");
                Assert.True(Ui.Field<UIButton>(form, "btnSave").Enabled);
                Ui.Field<UIButton>(form, "btnAdd").PerformClick();
                Application.DoEvents();
                Assert.Equal(new[] { "7|1|1|old" }, Ui.Rows(data, "SELECT WorkFollowId, SenderUserId, RecieverUserId, SenderDesc FROM AutoWorkRefer"));
                Assert.Empty(boxes);
            }, "DELETE FROM AutoWorkRefer; INSERT INTO AutoWorkRefer (WorkFollowId, SenderUserId, RecieverUserId, SenderDesc) VALUES (7, 1, 1, N'old')", Ui.Session, 7);
        }
    }
}
