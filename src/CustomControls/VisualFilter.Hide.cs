namespace CustomControls
{
    public partial class VisualFilter
    {
        /// <summary>True keeps the filter bar out of sight.</summary>
        public new bool Hide
        {
            get { return !Visible; }
            set { Visible = !value; }
        }
    }
}
