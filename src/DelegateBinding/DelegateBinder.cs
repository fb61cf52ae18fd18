namespace DelegateBinding {
    using System;
    using System.Reflection;

    internal class DelegateBinder {
        internal static Module manifestModule;

        public DelegateBinder() {
            COPjn1fSSqiJJZfYq9.vvkmqWT7Z6pH6KeIWs.BUrfAiWzfq10O();
        }

        static DelegateBinder() {
            COPjn1fSSqiJJZfYq9.vvkmqWT7Z6pH6KeIWs.BUrfAiWzfq10O();
            manifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
        }

        internal static void BindDelegateFields(int typemdt) {
            // Adding 0x2000000 makes a TypeDef token, so typemdt is a row number; 5 resolves token
            // 0x02000005.
            Type t = DelegateBinder.manifestModule.ResolveType(0x2000000 + typemdt);
            FieldInfo[] fs = t.GetFields();
            FieldInfo field;
            MethodInfo m;
            for (int i = 0; i < fs.Length; i++) {
                field = fs[i];
                // A field token already holds 0x04000000, so adding 0x6000000 yields a 0x0A000000
                // MemberRef token with the field's row.
                m = (MethodInfo)DelegateBinder.manifestModule.ResolveMethod(field.MetadataToken + 0x6000000);
                // The null target means every public field must be static.
                field.SetValue(null, Delegate.CreateDelegate(t, m));
            }
        }

        internal delegate void ObjectCallback(object o);
    }
}
