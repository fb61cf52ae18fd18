using System.Collections.Generic;

namespace Types
{
    /// <summary>A grid's column layout that a user saves for a form.</summary>
    public class SaveGridInfo
    {
        public int kind { get; set; }
        public long SessionId { get; set; }
        public int UserId { get; set; }
        public string FormName { get; set; }
        public string ControlName { get; set; }
        public string MethodName { get; set; }
        public List<ColumnSaveInfo> ListOfColumnInfo { get; set; }

        public SaveGridInfo()
        {
            ListOfColumnInfo = new List<ColumnSaveInfo>();
        }
    }

    public class ColumnSaveInfo
    {
        public enum eSortOrder
        {
            None,
            Assending,
            Deassending
        }

        public string DataMember { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
        public int Width { get; set; }
        public int Position { get; set; }
        public eSortOrder SortOrder { get; set; }

        public ColumnSaveInfo(string DataMember, string Caption, bool Visible, int Width, int Position)
        {
            this.DataMember = DataMember;
            this.Caption = Caption;
            this.Visible = Visible;
            this.Width = Width;
            this.Position = Position;
        }
    }

    /// <summary>A form's size that a user saves.</summary>
    public class SaveFormInfo
    {
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
