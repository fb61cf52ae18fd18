/*
 * Maps the first three items of a wrapped CheckedListBox to and from a three-character code, with
 * one character per item.
 */
using System.Windows.Forms;

namespace BelmeTra.Login
{
    internal class LoginTypeSelector : Control
    {
        private CheckedListBox loginTypeList;
        public string LoginTypeValue
        {
            // All unchecked gives "MIO"; all checked gives "CMM".
            get { return (loginTypeList.GetItemChecked(0) ? "C" : "M") + (loginTypeList.GetItemChecked(1) ? "M" : "I") + (loginTypeList.GetItemChecked(2) ? "M" : "O"); }
            set
            {
                // A value shorter than two characters unchecks all three items, and the third item
                // needs at least three characters.
                loginTypeList.SetItemChecked(0, value.Length >= 2 && value.Substring(0, 1) == "C");
                loginTypeList.SetItemChecked(1, value.Length >= 2 && value.Substring(1, 1) == "M");
                loginTypeList.SetItemChecked(2, value.Length >= 3 && value.Substring(2, 1) == "M");
            }
        }
        public LoginTypeSelector(CheckedListBox checkedListBox)
        {
            loginTypeList = checkedListBox;
        }
    }
}
