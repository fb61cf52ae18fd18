namespace BaseOperationClass.System
{
    /// <summary>
    /// The kinds of the users' default values (table SysUserDefaultKind), each of a system: the
    /// list a default is chosen from is the method MethodName of class ClassName in DllName.
    /// </summary>
    public class SysUserDefaultKind : TBaseOperation
    {
        public FieldInfo Kind, SystemId, KindDesc, DllName, ClassName, MethodName;

        public SysUserDefaultKind(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysUserDefaultKind", 0, "Kind");
            MainOpInfo.KeyIsIdentity = false;
            Kind = AddField("Kind", typeof(int));
            SystemId = AddField("SystemId", typeof(int));
            KindDesc = AddField("KindDesc", typeof(string));
            DllName = AddField("DllName", typeof(string));
            ClassName = AddField("ClassName", typeof(string));
            MethodName = AddField("MethodName", typeof(string));
        }
    }
}
