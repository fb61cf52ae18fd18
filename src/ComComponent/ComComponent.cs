namespace ComComponent
{
    /// <summary>A form's dynamic components: a context-menu entry (popup) that calls a form method by name.</summary>
    public class ComComponent
    {
        public class CDynamicInfo
        {
            /// <summary>One menu entry: its id, type (1 opens a sub-menu), text, method and the row's check column.</summary>
            public class TPopup
            {
                public int Id, type;
                public string text = "", MethodName = "", F_Check = "";
            }
        }
    }
}
