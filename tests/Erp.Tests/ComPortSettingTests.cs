using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using Janus.Windows.EditControls;
using Xunit;

namespace Erp.Tests
{
    /// <summary>
    /// The serial-port settings form as the main window opens it: a reading typed into its receive box
    /// and taken with Get, as the port would hand it on, shows as text, as hex and as its format gives it.
    /// </summary>
    public class ComPortSettingTests
    {
        [Fact]
        public void AReadingTriedWithoutADeviceShowsAsTextHexAndFormatted()
        {
            Ui.Run(0, "frmComPortSetting", (data, form, boxes) =>
            {
                ((UICheckBox)Ui.All(form).First(c => c.Name == "chkVeiwValue")).Checked = true;
                Ui.All(form).First(c => c.Name == "edtFormat").Text = "414243";
                ((Button)Ui.All(form).First(c => c.Name == "btnGet")).PerformClick();
                Assert.Equal("Get: ABC   ( 414243)   414243" + Environment.NewLine, Ui.All(form).First(c => c.Name == "frmMessage_txtData").Text);
                Assert.Empty(boxes);
                form.Close();
            });
        }
    }
}
