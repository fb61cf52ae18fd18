// Stand-in for the project's hidden-string decoder TguEcJxs_obAS.DT6UjKVFUHiax (frmRalbetoManage calls it
// with the namespace HH4UsvGAGdundYCxuu imported): it decodes nothing and returns a placeholder built
// from the number alone (see StringResources.Placeholder).
using StringResources;

namespace HH4UsvGAGdundYCxuu
{
    internal static class TguEcJxs_obAS
    {
        public static string DT6UjKVFUHiax(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
