using System;

namespace CustomControls
{
    /// <summary>
    /// The arithmetic of the Calc control: numbers and operators come in the order they are keyed,
    /// each operator applies to the total so far, and "=" shows the total on the calculator.
    /// </summary>
    public class CalcEngin
    {
        readonly Calc _calc;
        decimal _total;
        string _operator;
        bool _hasTotal;

        public CalcEngin(Calc calc)
        {
            _calc = calc;
        }

        public void AddItem(decimal value)
        {
            if (!_hasTotal || _operator == null)
                _total = value;
            else if (_operator == "+")
                _total += value;
            else if (_operator == "-")
                _total -= value;
            else if (_operator == "*")
                _total *= value;
            else if (_operator == "/")
                _total = value == 0 ? 0 : _total / value;
            _hasTotal = true;
            _operator = null;
        }

        public void AddItem(string operation)
        {
            if (operation == "=")
            {
                _calc.ShowValue = _total.ToString(System.Globalization.CultureInfo.InvariantCulture);
                _operator = null;
            }
            else
                _operator = operation;
        }

        public void Clear()
        {
            _total = 0;
            _operator = null;
            _hasTotal = false;
        }
    }
}
