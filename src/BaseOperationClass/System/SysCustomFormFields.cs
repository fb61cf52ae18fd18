using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The fields of the custom forms (table SysCustomFormFields): each a column (FieldName, shown
    /// as FieldCaption) of the custom form CustomFormId, in the order FieldOrder.
    /// </summary>
    public class SysCustomFormFields : TBaseOperation
    {
        public FieldInfo CustomFormFieldId, CustomFormId, FieldName, FieldCaption, FieldOrder, InActive;

        public SysCustomFormFields(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysCustomFormFields", 0, "CustomFormFieldId");
            CustomFormFieldId = AddField("CustomFormFieldId", typeof(int));
            CustomFormId = AddField("CustomFormId", typeof(int));
            FieldName = AddField("FieldName", typeof(string));
            FieldCaption = AddField("FieldCaption", typeof(string));
            FieldOrder = AddField("FieldOrder", typeof(int));
            InActive = AddField("InActive", typeof(bool));
        }

        /// <summary>
        /// The fields of custom form ACustomFormId in their order, those no longer used too when
        /// WithInActive; WithFormInfo adds to each row its form's layout (ColCount, Height, Width, IsMaximize).
        /// </summary>
        public DataTable MainShow(long SessionId, int ACustomFormId, bool WithInActive, bool WithFormInfo)
        {
            return OpenQuery(SessionId, "select F.*" + (WithFormInfo ? ", C.ColCount, C.Height, C.Width, C.IsMaximize" : "")
                + " from SysCustomFormFields F join SysCustomForms C on (C.CustomFormId = F.CustomFormId)"
                + " where F.CustomFormId = @p0" + (WithInActive ? "" : " and isnull(F.InActive, 0) = 0") + " order by F.FieldOrder", ACustomFormId);
        }
    }
}
