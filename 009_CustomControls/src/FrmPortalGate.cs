// Stands in for the login to the online portal, a sign-in service that is not rebuilt: it always refuses, with its reason.
using Types;

namespace CustomControls
{
    public static class FrmPortalGate
    {
        /// <summary>The portal's id of the user, or "" with the reason in Err when the login fails.</summary>
        public static string Login(int UserId, string UserName, string PortalUserName, string PortalPassword, ref string Err, TPortalSetting Setting)
        {
            Err = "ورود به پورتال در دسترس نیست";
            return "";
        }
    }
}
