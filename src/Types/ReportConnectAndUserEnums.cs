namespace Types
{
    /// <summary>
    /// The event code that a custom report of an event entity is linked through, by the user's release type.
    /// </summary>
    public enum eReportsConnectType
    {
        EventCode,
        EventCodeDetail,
        EventCodeDetail3
    }

    /// <summary>
    /// Users that the code names by their id (Database/001_Session.sql seeds the admin user as 1).
    /// </summary>
    public enum eSpecialUserCode
    {
        Admin = 1
    }

    public static class Enums
    {
        /// <summary>How many detail levels a voucher row's account takes (its AccDocSegmentStatus), rising with the level.</summary>
        public enum AccDocSegmentStatus { WithoutTafsili = 0, WithLevelTwo = 2, WithLevelThree = 3, WithLevelFour = 4, WithLevelFive = 5 }
    }
}
