namespace CustomControls
{
    /// <summary>
    /// One new value of FrmStringGridRow: the column's name, the value typed, whether it is a
    /// formula, the column's kind and its caption.
    /// </summary>
    public class ad<TName, TValue, TIsFormul, TColType, TCaption>
    {
        public ad(TName name, TValue val, TIsFormul isFormul, TColType colType, TCaption caption)
        {
            this.name = name;
            this.val = val;
            IsFormul = isFormul;
            ColType = colType;
            Caption = caption;
        }

        public TName name { get; private set; }
        public TValue val { get; private set; }
        public TIsFormul IsFormul { get; private set; }
        public TColType ColType { get; private set; }
        public TCaption Caption { get; private set; }
    }
}
