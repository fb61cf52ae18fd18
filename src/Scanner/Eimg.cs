/*
 * Pairs an integer id with a System.Drawing image in one mutable object.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Scanner
{
    public class Eimg
    {
        public int id { get; set; }
        public Image Img;
    }
}
