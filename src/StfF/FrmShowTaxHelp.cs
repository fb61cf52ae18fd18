using System;
using System.Linq;
using System.Windows.Forms;
using BaseF2;

namespace StfF
{
    /// <summary>The tax disk's help: which of the disk's five parts the disk is made with.</summary>
    public class FrmShowTaxHelp : frmBase
    {
        public FrmShowTaxHelp(DataApp.TData AData, bool First, bool Second, bool Third, bool Fourth, bool Fifth) : base(AData)
        {
            Text = "راهنمای دیسکت مالیات";
            var list = new ListBox { Dock = DockStyle.Fill, RightToLeft = RightToLeft.Yes };
            list.Items.AddRange(new[] { First, Second, Third, Fourth, Fifth }.Select((on, i) => (object)("بخش " + (i + 1) + ": " + (on ? "در دیسکت" : "بیرون از دیسکت"))).ToArray());
            Controls.Add(list);
        }
    }
}
