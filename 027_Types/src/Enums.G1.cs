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
}
