namespace CustomControls
{
    public partial class EditableColumnItem
    {
        /// <summary>An editable column Name, headed Caption, of type ColumnType.</summary>
        public EditableColumnItem(string Name, string Caption, eColumnType ColumnType)
        {
            this.Name = Name;
            this.Caption = Caption;
            this.ColumnType = ColumnType;
        }
    }
}
