using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using Janus.Windows.UI.Dock;
using Types;
using ChangedAnyValueEventArgs = CustomControls.ChangedAnyValueEventArgs;

namespace LansaRia
{
    public partial class FrmRasGiri : frmBase
    {
    }
}
