namespace BaseOperationClass
{
    /// <summary>
    /// The place (branch) a form shows its rows for: the session's current and main place, the
    /// form, and which kind of list is asked for.
    /// </summary>
    public partial class PlaceInfo
    {
        public enum ePlaceType { Current, ShowBaseInfo, ShowVoucher, SerachBox, ShowVoucherSearchBox }

        public long CurrentPlaceId;
        public long? MainPlaceId;
        public int FormId;
        public ePlaceType PlaceType;
    }
}
