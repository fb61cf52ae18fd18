using System.Data;

namespace BaseOperationClass.Common
{
    public partial class CommonInfo
    {
        public override DataTable MainShowForThisType(long SessionId, int? TypeId)
        {
            return TypeId == null ? MainShow(SessionId) : MainShowForThisType(SessionId, TypeId.Value);
        }
    }
}
