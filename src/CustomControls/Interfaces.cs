using System;
using System.Drawing;

namespace CustomControls
{
    /// <summary>
    /// A control that carries its own caption label.
    /// </summary>
    public interface ILabelShowed
    {
    }

    /// <summary>
    /// A control whose pop-up windows open over the form that owns this handle.
    /// </summary>
    public interface IOwnerForm
    {
        IntPtr OwnerHandle { get; set; }
    }

    /// <summary>
    /// A control that the control designer hands its component, field and table lists.
    /// </summary>
    public interface IDesigning
    {
        Types.DesignControlData DesignControlData { get; set; }
        Common.eDesignMode DesignMode { get; set; }
    }

    /// <summary>
    /// A date or time edit that takes the form's clock and calendar conversions.
    /// </summary>
    public interface IMaskEdit
    {
        Func<string> GetDate { get; set; }
        Func<string> GetTime { get; set; }
        Func<string, string> FuncMiladyToShamsi { get; set; }
        Func<string, string> FuncShamsiToMiladi { get; set; }
    }

    /// <summary>
    /// An item laid out in a visual filter's panel.
    /// </summary>
    public interface IVisualFilterItem
    {
        int Height { get; set; }
    }

    /// <summary>
    /// An object that CustomExtensions writes to and reads from XML under ElementName.
    /// </summary>
    public interface IXmlSerializableCustom
    {
        string ElementName { get; }
    }

    /// <summary>
    /// A control that the user resizes by dragging inside its resize area; a drag that starts
    /// there is not a move.
    /// </summary>
    public interface IResizeable
    {
        bool InResizeArea(Point p);
    }
}
