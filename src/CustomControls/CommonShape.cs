using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CustomControls.Common;

namespace CustomControls
{
    /// <summary>
    /// A shape of a flow chart: a box with its title that lines join at the middle of its sides.
    /// </summary>
    [Serializable]
    public class CommonShape : UserControl, IAction, ISerializable
    {
        public enum Position { None, Top, Down, Right, Left }

        public delegate void OnMenuItemClick(object sender, MenuItemClickEventArgs e);
        public event OnMenuItemClick MenuItemClick;

        string _titleText;

        public CommonShape()
        {
            Size = new Size(120, 50);
            BackColor = Color.White;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ContextMenuStrip = new ContextMenuStrip { RightToLeft = RightToLeft.Yes };
            AddMenuItem("menuItem_Prop", "مشخصات");
            AddMenuItem("menuItem_Del", "حذف");
            if (this is ControlProcess)
                AddMenuItem("menuItem_OtherControl", "کنترل ها");
        }

        /// <summary>
        /// A shape is stored (with the lines of its chart) as its place, its size and the settable
        /// properties of its own classes, the tool-bar command aside; a control itself can't be.
        /// </summary>
        protected CommonShape(SerializationInfo info, StreamingContext context) : this()
        {
            foreach (PropertyInfo p in StoredProperties(GetType()))
                p.SetValue(this, info.GetValue(p.Name, p.PropertyType));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            foreach (PropertyInfo p in StoredProperties(GetType()))
                info.AddValue(p.Name, p.GetValue(this), p.PropertyType);
        }

        static IEnumerable<PropertyInfo> StoredProperties(Type type)
        {
            return type.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && p.Name != "Button"
                && (typeof(CommonShape).IsAssignableFrom(p.DeclaringType) || p.Name == "Location" || p.Name == "Size"));
        }

        public eActionType ActionType { get; set; }
        public int TmpLineInfoId { get; set; }
        /// <summary>
        /// The tool-bar command that this shape is dropped from.
        /// </summary>
        public Janus.Windows.Ribbon.CommandBase Button { get; set; }

        /// <summary>
        /// A shape menu item raises MenuItemClick with a command of the item's name.
        /// </summary>
        void AddMenuItem(string name, string text)
        {
            ContextMenuStrip.Items.Add(text, null, (s, e) =>
            {
                if (MenuItemClick != null)
                    MenuItemClick(this, new MenuItemClickEventArgs(new Janus.Windows.Ribbon.ButtonCommand { Key = name, Text = text, Name = name }));
            });
        }

        public string TitleText
        {
            get { return _titleText; }
            set { _titleText = value; Invalidate(); }
        }

        /// <summary>
        /// The middle of the given side, in the parent's coordinates.
        /// </summary>
        public Point GetPointPosition(Position position)
        {
            switch (position)
            {
                case Position.Top: return new Point(Left + Width / 2, Top);
                case Position.Down: return new Point(Left + Width / 2, Bottom);
                case Position.Right: return new Point(Right, Top + Height / 2);
                case Position.Left: return new Point(Left, Top + Height / 2);
                default: return new Point(Left + Width / 2, Top + Height / 2);
            }
        }

        /// <summary>
        /// Takes the shape and its lines off the page.
        /// </summary>
        public void Delete()
        {
            ChartFlowPage page = Parent as ChartFlowPage;
            if (page != null)
            {
                page._lstRelationInfo.RemoveAll(r => r.Shape1 == this || r.Shape2 == this);
                page.Controls.Remove(this);
                page.Invalidate();
            }
            Dispose();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(ContainsFocus ? Color.Blue : Color.DimGray, ContainsFocus ? 2 : 1))
                e.Graphics.DrawRectangle(pen, 1, 1, Width - 3, Height - 3);
            TextRenderer.DrawText(e.Graphics, TitleText, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            base.OnPaint(e);
        }
    }
}
