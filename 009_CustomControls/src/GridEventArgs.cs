using System;
using System.Windows.Forms;

namespace CustomControls
{
public class CellDoubleClickEventArgs : EventArgs { }
public class ChangedAnyValueEventArgs : EventArgs { }
public class DrawCellImageEventArgs : EventArgs { }
public class CellMouseDownEventArgs : EventArgs { }
public class CellButtonClickEventArgs : EventArgs { }
public class SelectedBoxEventArgs : EventArgs { }
public class DarwCustomCellStyleEventArgs : EventArgs { }
public class CrystalButtonClickEventArgs : EventArgs { }
public class CellMoveingEventArgs : EventArgs { }
}
