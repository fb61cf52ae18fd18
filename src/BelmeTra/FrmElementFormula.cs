using DataApp;

namespace BelmeTra
{
    /// <summary>The sales' element formulas: FrmElementFormula_Base on the sales' formulas (system 1).</summary>
    public class FrmElementFormula : FrmElementFormula_Base
    {
        public FrmElementFormula()
        {
        }

        public FrmElementFormula(TData AData) : base(AData)
        {
        }
    }
}
