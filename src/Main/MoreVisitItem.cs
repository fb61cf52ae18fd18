using System.Drawing;

namespace Main
{
    /// <summary>A form that the user can open from the start menu: its id, DLL and form names, caption and icon, and whether it is pinned there.</summary>
    public class MoreVisitItem
    {
        public int FormID { get; set; }
        public string DllName { get; set; }
        public string FormName { get; set; }
        public string Caption { get; set; }
        public Icon Icon { get; set; }
        public bool IsPinned { get; set; }
    }
}
