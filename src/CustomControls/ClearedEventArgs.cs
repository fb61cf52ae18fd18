/*
 * Empty event data type that carries nothing beyond the base EventArgs.
 */
namespace CustomControls
{
    public class ClearedEventArgs : System.EventArgs
    {
        public ClearedEventArgs()
        {
        }
    }
}
