namespace BelmeTra.Ralbeto
{
    /// <summary>The texts of the message forms' notices, each named by its own words.</summary>
    internal static class Strings
    {
        internal static string عملیات_با_موفقيت_انجام_گرفت => "عملیات با موفقيت انجام گرفت";
    }
}
