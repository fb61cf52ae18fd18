namespace Types
{
    /// <summary>The captions that a form opened from another takes: _Modal, empty, keeps its own.</summary>
    public static class FormStyleDetail
    {
        public const string _Modal = "";
    }
}
