/*
 * Calc is a calculator user control. Presses from its on-screen buttons (through btnClick) and
 * keyboard keys passed to InvokePressButton are looked up in a table that FillListBtnData builds,
 * and the matching entry goes to AddNewText. AddNewText edits the displayed text ShowValue for
 * digits, decimal point, backspace and clear. It sends numbers and operator symbols to a CalcEngin
 * object built with this control. The MustResetShow flag ties these steps together: it marks that
 * the display still shows the operand that was just sent. Every change to ShowValue repaints
 * pnlShow, which draws the value through Format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Types;
using System.Data.SqlClient;
using System.Data;
using Janus.Windows.GridEX.EditControls;
using CustomControls;







namespace CustomControls
{
    public partial class Calc : UserControl
    {

        /// <summary>
        /// Key table. Each entry pairs a button with its keyboard keys, text, key id and key type.
        /// Lookups take the first match, so a key listed on two entries would reach only the
        /// earlier one.
        /// </summary>
        List<BtnData> _lstBtnData = new List<BtnData>();
        /// <summary>
        /// Raw typed text such as "12.5", not the formatted form. Formatting happens only when
        /// pnlShow is painted.
        /// </summary>
        private string _showValue;
        private CalcEngin CalcEngin;
        [Description("مقداری که در نمایشگر نمایش می دهد")]
        public string ShowValue
        {
            get { return _showValue; }
            // Each assignment schedules a repaint of pnlShow. Writing _showValue directly would
            // leave the display stale.
            set
            {
                _showValue = value;
                pnlShow.Invalidate();
            }
        }
        /// <summary>
        /// A .NET numeric format string applied to the decimal value at paint time. The constructor
        /// sets it, and a caller may replace it.
        /// </summary>
        [Description("فرمت نمایش عدد در نمایشگر")]
        public string Format { get; set; }

        /// <summary>
        /// Set by any operator entry. The next digit or decimal point then starts a fresh number
        /// from "0", backspace does nothing, and a following operator skips sending the display
        /// again. For example, "12" then "+" sends 12 and "+"; a "-" pressed right after sends only
        /// "-".
        /// </summary>
        bool MustResetShow;

        /// <summary>
        /// One row of the key table, read by InvokePressButton, btnClick and AddNewText.
        /// </summary>
        private class BtnData
        {
            public BtnData()
            {
               
                // The list is created here so FillListBtnData can add keys without allocating it.
                WindowsKeys = new List<Keys>();

                Text = "";
            }

            public List<Keys> WindowsKeys { get; set; }
            public NoFocusButton Button { get; set; }
            public eCalcKey CalcKey { get; set; }
            public string Text { get; set; }
            public eclaKeyType clacKeyType { get; set; }
        }

        /// <summary>
        /// AddNewText reads this id for Num0/Num000 at a zero display and to tell BacKSpace,
        /// Decimal and Clear apart.
        /// </summary>
        public enum eCalcKey
        {
            Num000,
            Num0,
            Num1,
            Num2,
            Num3,
            Num4,
            Num5,
            Num6,
            Num7,
            Num8,
            Num9,
            Add,
            Minus,
            Divide,
            Mult,
            Equal,
            Decimal,
            Clear,
            BacKSpace

        }
        /// <summary>
        /// Chooses which branch of AddNewText handles an entry.
        /// </summary>
        public enum eclaKeyType
        {
            Number,
            Opration,
            None
        }
        public Calc()
        {
            // Must run first, because the ShowValue setter invalidates pnlShow and FillListBtnData
            // stores the button references this call creates.
            InitializeComponent();
            ShowValue = "0";
            CalcEngin = new CalcEngin(this);
            Format = CommonTask.GetNumberFormat(true, 8);
            FillListBtnData();
            pnlShow.Paint += pnlShow_Paint;
        }

        /// <summary>
        /// Converts the text to decimal before formatting, so "1234.50" shows in the Format layout.
        /// It draws right-to-left and vertically centred, with a 5-pixel inset on each side.
        /// </summary>
        void pnlShow_Paint(object sender, PaintEventArgs e)
        {
            using (Font f = new Font("Tahoma", 8f))
            {
                StringFormat sf = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                sf.LineAlignment = StringAlignment.Center;
              
                e.Graphics.DrawString(ShowValue.ToDecimalDBNULL().ToString(Format), f, Brushes.Black, new Rectangle(5, 0, pnlShow.Width - 10, pnlShow.Height), sf);
            }
        }

        /// <summary>
        /// Entry point for keyboard input forwarded by a host. The match is exact equality on the
        /// whole Keys value, modifiers included, so Keys.D5 | Keys.Shift finds nothing and is
        /// ignored.
        /// </summary>
        public void InvokePressButton(Keys key)
        {

            BtnData _data = _lstBtnData.Where(a => a.WindowsKeys.Contains(key)).FirstOrDefault();

            if (_data != null)
            {
                AddNewText(_data);
            }
        }
        /// <summary>
        /// Shared Click handler that the designer wires to every button. It finds the entry by
        /// button reference.
        /// </summary>
        void btnClick(object sender, EventArgs e)
        {

            
            NoFocusButton btn = sender as NoFocusButton;

            BtnData _data = _lstBtnData.Where(a => a.Button == btn).FirstOrDefault();

            AddNewText(_data);
        }

        private void AddNewText(BtnData data)
        {
           

            if (data.clacKeyType == eclaKeyType.Number)
            {
               


                // A display of "0" stays "0" when 0 or 000 is pressed.
                if ((ShowValue == "0"))
                {

                    if ((data.CalcKey == eCalcKey.Num0) || (data.CalcKey == eCalcKey.Num000))
                        return;



                }
                if (data.clacKeyType == eclaKeyType.Number)
                {
                    if (MustResetShow)
                    {

                        ShowValue = "0";
                        MustResetShow = false;
                    }


                    // A lone "0" is replaced rather than extended: "0" with "7" gives "7", and "7"
                    // with "000" gives "7000".
                    if (ShowValue == "0")
                        ShowValue = data.Text;
                    else ShowValue += data.Text;

                }



            }
            else
                if (data.clacKeyType == eclaKeyType.Opration)
                {

                    // The displayed number goes out as a decimal only if it has not already been
                    // sent, and then the operator text follows. Equal takes this path too and
                    // sends "=".
                    if (!MustResetShow)
                        CalcEngin.AddItem(ShowValue.ToDecimalDBNULL());

                    CalcEngin.AddItem(data.Text);
                    MustResetShow = true;

                }
                else
                    if (data.clacKeyType == eclaKeyType.None)
                    {
                        // While MustResetShow is set, backspace is ignored. Otherwise "125"
                        // becomes "12", and a single "5" becomes "0", never an empty string.
                        if (data.CalcKey == eCalcKey.BacKSpace && !MustResetShow)
                        {

                            if (ShowValue == "0")
                                return;

                            if (ShowValue.Length == 1)
                            {

                                ShowValue = "0";
                                return;


                            }
                            ShowValue = ShowValue.Remove(ShowValue.Length - 1, 1);

                        }
                        else
                            if (data.CalcKey == eCalcKey.Decimal)
                            {
                                // After an operator the decimal point starts a new number, giving
                                // "0.". Because of the Contains check, a second point is ignored.
                                if (MustResetShow)
                                {
                                    ShowValue = "0";
                                    MustResetShow = false;
                                }
                                if (!ShowValue.Contains("."))
                                    ShowValue += data.Text;
                            }
                        else
                            if (data.CalcKey == eCalcKey.Clear)
                            {
                                // Resets both the display and the engine; MustResetShow keeps its
                                // current value.
                                ShowValue = "0";
                                CalcEngin.Clear();

                            }


                    }
        }

        /// <summary>
        /// Builds one entry per button. Digits take both the top-row key and the numpad key, while
        /// Multiply has only the numpad key.
        /// </summary>
        void FillListBtnData()
        {
            BtnData _d = new BtnData();
            _d.Button = btn0;
            _d.WindowsKeys.Add(Keys.D0);
            _d.WindowsKeys.Add(Keys.NumPad0);
            _d.CalcKey = eCalcKey.Num0;
            _d.Text = "0";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);
            _d = new BtnData();
            _d.Button = btn000;
            // Because of exact matching, 000 is reached only by these combined key values, not by
            // any single key.
            _d.WindowsKeys.Add(Keys.Space | Keys.ShiftKey | Keys.Control);
            _d.WindowsKeys.Add(Keys.NumPad0 | Keys.Control);
            _d.CalcKey = eCalcKey.Num000;
            _d.Text = "000";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);
           
            
            _d = new BtnData();
            _d.Button = btn1;
            _d.WindowsKeys.Add(Keys.D1);
            _d.WindowsKeys.Add(Keys.NumPad1);
            _d.CalcKey = eCalcKey.Num1;
            _d.Text = "1";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btn2;
            _d.WindowsKeys.Add(Keys.D2);
            _d.WindowsKeys.Add(Keys.NumPad2);
            _d.CalcKey = eCalcKey.Num2;
            _d.Text = "2";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btn3;
            _d.WindowsKeys.Add(Keys.D3);
            _d.WindowsKeys.Add(Keys.NumPad3);
            _d.CalcKey = eCalcKey.Num3;
            _d.Text = "3";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btn4;
            _d.WindowsKeys.Add(Keys.D4);
            _d.WindowsKeys.Add(Keys.NumPad4);
            _d.CalcKey = eCalcKey.Num4;
            _d.Text = "4";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btn5;
            _d.WindowsKeys.Add(Keys.D5);
            _d.WindowsKeys.Add(Keys.NumPad5);
            _d.CalcKey = eCalcKey.Num5;
            _d.Text = "5";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btn6;
            _d.WindowsKeys.Add(Keys.D6);
            _d.WindowsKeys.Add(Keys.NumPad6);
            _d.CalcKey = eCalcKey.Num6;
            _d.Text = "6";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btn7;
            _d.WindowsKeys.Add(Keys.D7);
            _d.WindowsKeys.Add(Keys.NumPad7);
            _d.CalcKey = eCalcKey.Num7;
            _d.Text = "7";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btn8;
            _d.WindowsKeys.Add(Keys.D8);
            _d.WindowsKeys.Add(Keys.NumPad8);
            _d.CalcKey = eCalcKey.Num8;
            _d.Text = "8";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btn9;
            _d.WindowsKeys.Add(Keys.D9);
            _d.WindowsKeys.Add(Keys.NumPad9);
            _d.CalcKey = eCalcKey.Num9;
            _d.Text = "9";
            _d.clacKeyType = eclaKeyType.Number;
            _lstBtnData.Add(_d);

            //الان شروع به اضافه کردن کلید های عملگر
            _d = new BtnData();
            _d.Button = BtnAdd;
            _d.WindowsKeys.Add(Keys.Add);
            _d.WindowsKeys.Add(Keys.Oemplus);
            _d.CalcKey = eCalcKey.Add;
            _d.Text = "+";
            _d.clacKeyType = eclaKeyType.Opration;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btnBackSpace;
            _d.WindowsKeys.Add(Keys.Back);
            _d.CalcKey = eCalcKey.BacKSpace;
            _d.Text = String.Empty;
            _d.clacKeyType = eclaKeyType.None;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btnClear;
            // Only a plain C with no modifiers matches.
            _d.WindowsKeys.Add(Keys.C);
            _d.CalcKey = eCalcKey.Clear;
            _d.Text = String.Empty;
            _d.clacKeyType = eclaKeyType.None;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btnDecimal;
            _d.WindowsKeys.Add(Keys.OemPeriod);
            _d.WindowsKeys.Add(Keys.Decimal);
            _d.CalcKey = eCalcKey.Decimal;
            _d.Text = @".";
            // With type None, this entry's Text is appended to ShowValue by the None branch of AddNewText.
            _d.clacKeyType = eclaKeyType.None;
            _lstBtnData.Add(_d);


             _d = new BtnData();
            _d.Button = btnDevied;
            _d.WindowsKeys.Add(Keys.Divide);
            _d.WindowsKeys.Add(Keys.OemQuestion);
            _d.CalcKey = eCalcKey.Divide;
            _d.Text = "/";
            _d.clacKeyType = eclaKeyType.Opration;
            _lstBtnData.Add(_d);


            

            _d = new BtnData();
            _d.Button = btnEqual;
            // Return acts as the equal key.
            _d.WindowsKeys.Add(Keys.Return);
            _d.CalcKey = eCalcKey.Equal;
            _d.Text = @"=";
            _d.clacKeyType = eclaKeyType.Opration;
            _lstBtnData.Add(_d);

            _d = new BtnData();
            _d.Button = btnMinus;
            _d.WindowsKeys.Add(Keys.Subtract);
            _d.WindowsKeys.Add(Keys.OemMinus);
            _d.CalcKey = eCalcKey.Minus;
            _d.Text = "-";
            _d.clacKeyType = eclaKeyType.Opration;
            _lstBtnData.Add(_d);



           

            

            _d = new BtnData();
            _d.Button = btnMult;
            _d.WindowsKeys.Add(Keys.Multiply);
            _d.CalcKey = eCalcKey.Mult;
            _d.Text = "*";
            _d.clacKeyType = eclaKeyType.Opration;
            _lstBtnData.Add(_d);


            

            

          

        
           

        }
    }
}
