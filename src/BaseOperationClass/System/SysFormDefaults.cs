using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    /// <summary>
    /// The forms' default values (table SysFormDefaults, which the middle layer's GetFormDefaults
    /// reads and frmBase.SetFormDefault applies): for a form (by its type name, FormName) the
    /// value (DefaultValue) of a property of a component (ObjectName), or the form's saved content.
    /// </summary>
    public class SysFormDefaults : TBaseOperation
    {
        public FieldInfo FormDefaultId, FormId, FormName, ComponentName, PropertyName, ObjectType, ValueType, DefaultValue, FormDeafult, UserId, DefaultType, State, IsLock;
        /// <summary>A default's name and value as the shop invoice's payment panel reads them.</summary>
        public FieldInfo Key, Value;

        public SysFormDefaults(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormDefaults", 0, "FormDefaultId");
            FormDefaultId = AddField("FormDefaultId", typeof(int));
            FormId = AddField("FormId", typeof(int));
            FormName = AddField("FormName", typeof(string));
            ComponentName = AddField("ObjectName", typeof(string));
            PropertyName = AddField("PropertyName", typeof(string));
            ObjectType = AddField("ObjectType", typeof(string));
            ValueType = AddField("ValueType", typeof(string));
            DefaultValue = AddField("DefaultValue", typeof(string));
            FormDeafult = AddField("FormDeafult", typeof(byte[]));
            UserId = AddField("UserId", typeof(int));
            DefaultType = AddField("DefaultType", typeof(int));
            State = AddField("State", typeof(string));
            IsLock = AddField("IsLock", typeof(bool));
            Key = ResultField("Key", typeof(string));
            Value = ResultField("Value", typeof(string));
        }

        /// <summary>The defaults of form AFormId that the session's user stored, of kind AKind.</summary>
        public DataTable ShowCurrentUser(long SessionId, int AFormId, object AKind)
        {
            return SelectRows(SessionId, null, "SysFormDefaults.FormId = @x0 and SysFormDefaults.UserId = @x1 and SysFormDefaults.DefaultType = @x2",
                AFormId, FMiddleLayer.GetSessionInfo(SessionId).UserId, Convert.ToInt32(AKind));
        }

        /// <summary>
        /// Stores a default of form AFormId (its type name read from SysForms): the value AValue
        /// of property APropertyName of component AComponentName, or the form's content AData, for
        /// AUserId, of kind ADefaultType and state AState; the earlier default of the same form,
        /// component, property, user, kind and state is replaced.
        /// </summary>
        public bool InsertFromForm(long SessionId, int AFormId, string AComponentName, string APropertyName, string AValue, int AUserId, int ADefaultType, string AState, byte[] AData = null, bool AIsLock = false)
        {
            DataTable form = OpenQuery(SessionId, "select FormName from SysForms where FormId = @p0", AFormId);
            if (form == null) return false;
            DataTable old = SelectRows(SessionId, null, "SysFormDefaults.FormId = @x0 and SysFormDefaults.ObjectName = @x1 and SysFormDefaults.PropertyName = @x2"
                + " and SysFormDefaults.UserId = @x3 and SysFormDefaults.DefaultType = @x4 and SysFormDefaults.State = @x5", AFormId, AComponentName, APropertyName, AUserId, ADefaultType, AState ?? "");
            if (old == null) return false;
            bool isNew = old.Rows.Count == 0;
            if (isNew) FormDefaultId.Value = null;
            FormId.Value = AFormId;
            FormName.Value = form.Rows.Count > 0 ? form.Rows[0][0] : null;
            ComponentName.Value = AComponentName;
            PropertyName.Value = APropertyName;
            DefaultValue.Value = AValue;
            UserId.Value = AUserId;
            DefaultType.Value = ADefaultType;
            State.Value = AState ?? "";
            FormDeafult.Value = AData;
            IsLock.Value = AIsLock;
            return isNew ? MainInsert(SessionId) > 0 : MainUpdate(SessionId);
        }
    }
}
