using System.Collections.Generic;
using System.Windows.Forms;
using Types;

namespace CustomControls
{
    /// <summary>
    /// A drop-down list of named values: each shows its Name and selects its Value.
    /// </summary>
    public class FormatComboBox : ComboBox
    {
        List<NameValue> _dataProvider;

        public FormatComboBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            RightToLeft = RightToLeft.Yes;
        }

        public List<NameValue> DataProvider
        {
            get { return _dataProvider; }
            set
            {
                _dataProvider = value;
                DisplayMember = "Name";
                ValueMember = "Value";
                DataSource = value;
            }
        }
    }
}
