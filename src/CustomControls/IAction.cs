using System.Drawing;
using CustomControls.Common;

namespace CustomControls
{
    /// <summary>
    /// A part of a flow chart that can be selected: a shape or a line.
    /// </summary>
    public interface IAction
    {
        eActionType ActionType { get; set; }
        /// <summary>
        /// The id a shape or line has while its chart is open.
        /// </summary>
        int TmpLineInfoId { get; set; }
    }

    /// <summary>
    /// A line of a flow chart, drawn between two shapes and hit by a point near it.
    /// </summary>
    public interface ILine
    {
        bool Focus { get; set; }
        void Draw();
        bool IsPoint(Point p);
    }
}
