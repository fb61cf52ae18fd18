using System.Resources;

namespace Lang
{
    /// <summary>
    /// The message table resource (Lang.Mess): messages by name, M followed by the number.
    /// </summary>
    internal class Mess
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Lang.Mess", typeof(Mess).Assembly);
                return resourceMan;
            }
        }
    }
}
