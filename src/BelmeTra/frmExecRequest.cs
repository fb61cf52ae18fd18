namespace BelmeTra
{
    /// <summary>
    /// The form that executes a request, of which frmProccessFlow keeps a field. No file holds its body and
    /// no line calls a member of it.
    /// </summary>
    public class frmExecRequest : BaseF2.frmBase
    {
    }
}
