using System.Data;

namespace BaseOperationClass
{
    /// <summary>The places' access to forms that the session's forms read.</summary>
    public static class GetPlaceInfo
    {
        /// <summary>Makes Table the places' form access that MiddleLayer's forms read from now on.</summary>
        public static void SetPlaceFormAccess(MHMiddle.TMiddleLayer MiddleLayer, DataTable Table)
        {
            MiddleLayer._SysPlaceFormAccess = Table;
        }
    }
}
