using System.Data;

namespace BaseOperationClass
{
    /// <summary>
    /// What every operation class can be asked by the control forms, whatever its table: the
    /// sequel of a control's update, which a class with one overrides.
    /// </summary>
    public class _BaseOperation
    {
        /// <summary>Runs after control ConstControl updated records of this class; true when nothing more is needed.</summary>
        public virtual bool AfterMainUpdateControl(long SessionId, DataRow ConstControl)
        {
            return true;
        }
    }
}
