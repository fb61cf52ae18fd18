namespace BaseOperationClass.System
{
    /// <summary>
    /// The custom forms (table SysCustomForms): a form (FormId) whose records a custom form keeps,
    /// laid out in ColCount columns, its height and width, and whether it opens maximized.
    /// </summary>
    public class SysCustomForms : TBaseOperation
    {
        public FieldInfo CustomFormId, FormId, ColCount, Height, Width, IsMaximize;

        public SysCustomForms(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysCustomForms", 0, "CustomFormId");
            CustomFormId = AddField("CustomFormId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            ColCount = AddField("ColCount", typeof(int));
            Height = AddField("Height", typeof(int));
            Width = AddField("Width", typeof(int));
            IsMaximize = AddField("IsMaximize", typeof(bool));
        }
    }
}
