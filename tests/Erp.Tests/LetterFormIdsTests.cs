using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The letters' forms that the letter search opens by the SysForms ids it names (634 for an incoming
    /// letter, 635 for a sent or inner one), with the letter's type. A message box that a test does not
    /// expect fails it.
    /// </summary>
    public class LetterFormIdsTests
    {
        /// <summary>A found incoming letter, double-clicked in the letter search, opens the incoming letter form.</summary>
        [Fact]
        public void AFoundIncomingLetterOpensTheIncomingLetterForm()
        {
            AutoF.FrmLetters.TLetterType? type = null;
            string caption = null;
            List<string> boxes = Ui.Run(230, "AutoF.frmSearchLettersNew", (data, form) =>
            {
                Ui.Type(form, "txtLetterNumber", "120");
                Ui.Control<CheckBox>(form, "chkIncomingLetters").Checked = true;
                Ui.Control<Janus.Windows.EditControls.UIButton>(form, "btnSearch").PerformClick();
                Application.DoEvents();
                Ui.DoubleClick(Ui.Field<CustomGrid>(form, "grdLetters"));
                Application.DoEvents();
                var letter = Application.OpenForms.OfType<AutoF.FrmLetters>().Single();
                type = Ui.Field<AutoF.FrmLetters.TLetterType>(letter, "_LetterType");
                caption = letter.Text;
            }, "DELETE FROM AutoLetters; DELETE FROM AutoReference; INSERT INTO AutoLetters (LetterId, LetterType, LetterNO) VALUES (1, 1, N'in-120')");
            Assert.Empty(boxes);
            Assert.Equal(AutoF.FrmLetters.TLetterType.Incomin, type);
            Assert.Equal("نامه وارده", caption);
        }
    }
}
