using System.Data;

namespace MHMiddle
{
    public partial class TMiddleLayer
    {
        /// <summary>
        /// The goods-detection setup that names the detection columns of the reference lists: one
        /// row a column, its name in ColName and its title in ColTitle; null until it is loaded.
        /// </summary>
        public DataTable _DetectionSetup;
    }
}
