// Stands in for the sign-in gate of the company's web portal: the portal is a sign-in service
// that is not reachable from here, so every login is refused with its reason.
using Types;

namespace CustomControls
{
    public static class FrmPortalGate
    {
        /// <summary>
        /// The portal session's id, or "" with the reason in error.
        /// </summary>
        public static string Login(int userId, string userName, string portalUserName, string portalPassword, ref string error, TPortalSetting portalSetting)
        {
            error = "درگاه پورتال " + (portalSetting == null ? "" : portalSetting.PortalPath) + " در دسترس نیست";
            return "";
        }
    }
}
