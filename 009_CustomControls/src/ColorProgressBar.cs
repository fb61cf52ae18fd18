using System;
using System.Windows.Forms;

namespace CustomControls
{
public class ColorProgressBar : Control { }
}
