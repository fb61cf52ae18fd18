using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFormDefaults : TBaseOperation
    {
        public FieldInfo FormDefaultId, ComponentName, PropertyName, FormId, DefaultValue, UserId, DefaultType, State, Data, IsLock;

        public SysFormDefaults(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFormDefaults", 0, "FormDefaultId");
            FormDefaultId = AddField("FormDefaultId", typeof(int));
            ComponentName = AddField("ComponentName", typeof(string));
            PropertyName = AddField("PropertyName", typeof(string));
            FormId = AddField("FormId", typeof(int));
            DefaultValue = AddField("DefaultValue", typeof(string));
            UserId = AddField("UserId", typeof(int));
            DefaultType = AddField("DefaultType", typeof(int));
            State = AddField("State", typeof(string));
            Data = AddField("Data", typeof(byte[]));
            IsLock = AddField("IsLock", typeof(bool));
        }

        /// <summary>
        /// Stores a form's default: the value (or Data) of property PropertyName of component
        /// ComponentName on form FormId for UserId, of kind DefaultType and state State; the
        /// earlier default of the same form, component, property, user, kind and state is replaced.
        /// </summary>
        public bool InsertFromForm(long SessionId, int FormId, string ComponentName, string PropertyName, string Value, int UserId, int DefaultType, string State, byte[] Data, bool IsLock)
        {
            DataTable old = SelectRows(SessionId, null, "SysFormDefaults.FormId = @x0 and SysFormDefaults.ComponentName = @x1 and SysFormDefaults.PropertyName = @x2"
                + " and SysFormDefaults.UserId = @x3 and SysFormDefaults.DefaultType = @x4 and SysFormDefaults.State = @x5", FormId, ComponentName, PropertyName, UserId, DefaultType, State ?? "");
            if (old == null) return false;
            this.FormId.Value = FormId;
            this.ComponentName.Value = ComponentName;
            this.PropertyName.Value = PropertyName;
            this.DefaultValue.Value = Value;
            this.UserId.Value = UserId;
            this.DefaultType.Value = DefaultType;
            this.State.Value = State ?? "";
            this.Data.Value = Data;
            this.IsLock.Value = IsLock;
            if (old.Rows.Count > 0)
            {
                FormDefaultId.Value = old.Rows[0][FormDefaultId.GridFieldName];
                return MainUpdate(SessionId);
            }
            FormDefaultId.Value = null;
            return MainInsert(SessionId) > 0;
        }
    }
}
