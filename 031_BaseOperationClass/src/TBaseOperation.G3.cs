namespace BaseOperationClass
{
    public partial class TBaseOperation
    {
        /// <summary>The operation's columns.</summary>
        public FieldInfo[] GetFieldInfos()
        {
            return FFields.ToArray();
        }
    }
}
