using System;
using System.Windows.Forms;

namespace CustomControls
{
public class UserControlFocusable : UserControl { }
}
