namespace CustomControls
{
    public partial class EditableColumnItem
    {
        /// <summary>
        /// ستون ویرایشی با نام، عنوان و نوع آن
        /// </summary>
        public EditableColumnItem(string name, string caption, eColumnType columnType)
        {
            Name = name;
            Caption = caption;
            ColumnType = columnType;
        }
    }
}
