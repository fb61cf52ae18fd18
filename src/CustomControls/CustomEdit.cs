/*
 * Janus edit box extended with a companion label, numeric and currency input, formula fields and
 * two popup helpers. Keys pass first through ProcessCmdKey, which opens the text or calculator
 * popup and drops any key that IsValidKey rejects for the current TextType. OnKeyUp then regroups
 * currency text through SetText and moves the caret by the change in group separators. Text and
 * Value parse and reformat numbers in the current thread culture, and OnValidating runs the text
 * back through Value on leaving. Controls linked by AddFormulControl make CalcFormul substitute
 * their values into Formul and evaluate it when one of them changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX.EditControls;
using Types;
using Janus.Windows.GridEX;

namespace CustomControls
{
    public class CustomEdit : EditBox, ILabelShowed, IDesigning, IOwnerForm
    {


        /// <summary>
        /// Numeric takes Number's value and the members after it count on from there, so
        /// NumericFloat equals Decimal, NumricWithZeroAndPrefix equals AbsNumeric, and so on. Only
        /// Number and Decimal, with the members equal to them, get numeric handling in this class.
        /// Text, the default, is the one type the Insert popup opens for.
        /// </summary>
        public enum eTextType
        {
            Text,
            Number,
            Decimal,
            AbsNumeric, Aded, All, AllCharacter, AllNonPersian, AllType, Any, AnyThing, Comma3Digit, Curency, Currency,
            CustomInt2, Float, FloatNumric, Formul, General, Instance, Int, Integer, IntegerWithMinus, Long, Money, None,
            Normal, NotSpecify, NumberFloat, NumberInt, Numeric = Number, NumericFloat, NumricWithZeroAndPrefix, OnlyNumeric,
            StrEnNum, String, TextA, TextInt
        }
        /// <summary>
        /// Companion label, added to this control's Controls and then reparented beside it by
        /// OnParentChanged; it is null after Dispose.
        /// </summary>
        InterNalLabel Label;
        Types.DesignControlData _designControlData;
        bool _LabelVisable;
        Common.eLabelPosition _LabelPosition;

        private FrmText _frmText;
        private FrmCalculate _frmCalculate;
        /// <summary>
        /// True only while SetText runs; during that time the Text setter stores its value as given
        /// instead of parsing and reformatting it.
        /// </summary>
        private bool DisableTextProperty;
        public CustomEdit()
        {
            // The label must exist before LabelVisable and LabelPosition are assigned, as both
            // setters write to it.
            IsCurency = false;
            this.RightToLeft = RightToLeft.Yes;
            AllowNewline = true;
            CanShowCalculate = false;
            if (Label == null)
            {
                Label = new InterNalLabel();
                Label.TextChanged += new EventHandler(Label_TextChanged);
                this.Controls.Add(Label);
                // The label is visible only while this control is visible and LabelVisable is
                // true.
                Label.DataBindings.Add("Visible", this, "Visible").Format += (s, e) => e.Value = (bool)e.Value && _LabelVisable;
                Label.DataBindings.Add("Enabled", this, "Enabled");
            }
            LabelVisable = true;
            LabelPosition = Common.eLabelPosition.Right;
            // Four digits after the decimal separator: DecimalPart cuts typed digits to this
            // count, and the value is passed to the number format.
            FloatCount = 4;
            DisableTextProperty = false;
            DesignMode = Common.eDesignMode.None;
            this.AllowNegative = false;
            CanShowBigTextEdit = true;

            base.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            base.DisabledBackColor = System.Drawing.ColorTranslator.FromHtml("#CFD8E7");
        }
        void Label_TextChanged(object sender, EventArgs e)
        {

        }
        public Common.eDesignMode DesignMode { get; set; }

        /// <summary>
        /// Created on first read, so the getter never returns null; assigning null only makes the
        /// next read create a fresh instance.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Types.DesignControlData DesignControlData
        {
            get
            {
                if (_designControlData == null)
                {
                    _designControlData = new Types.DesignControlData();
                }
                return _designControlData;
            }
            set
            {
                _designControlData = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CultureInfo CustomCultureInfo { get; set; }
        /// <summary>
        /// Read from the current thread on each use, so every parse and format follows whatever
        /// culture the thread has at that moment.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CultureInfo DefualtCultureInfo
        {
            get
            {
                return Thread.CurrentThread.CurrentCulture;
            }
        }
        /// <summary>
        /// When true, Value strips group separators before parsing and OnKeyUp regroups the text
        /// while typing; the flag also selects the number format.
        /// </summary>
        public bool IsCurency { get; set; }
        public eTextType TextType { get; set; }
        public int FloatCount { get; set; }
        /// <summary>
        /// For Number and Decimal, the text is parsed in the current culture and returned through
        /// decimal.ToString with no grouping. With IsCurency and a comma group separator,
        /// "1,234.50" gives "1234.50", because the parsed decimal keeps its two places. Blank text
        /// gives "", and text that won't parse throws CustomException. Other types return Text
        /// unchanged.
        /// </summary>
        public string Value
        {
            get
            {
                if (TextType == eTextType.Number || TextType == eTextType.Decimal)
                {
                    if (!string.IsNullOrEmpty(this.Text.Trim()))
                    {
                        decimal unValue;
                        unValue = 0;
                        string val = string.Empty;
                        if (IsCurency)
                        {
                            val = this.Text.Replace(NumberGroupSeparator, "");
                        }
                        else
                        {
                            val = this.Text;
                        }
                        if (!decimal.TryParse(val, System.Globalization.NumberStyles.Number, DefualtCultureInfo, out unValue))
                        {
                            throw new CustomException(string.Format("[CustomEdit.Value] '{0}' was not in a correct format.", val));
                        }
                        return unValue.ToString();
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return this.Text;
                }
            }
            set
            {
                // Numeric values are parsed, formatted for IsCurency and FloatCount, and written
                // through Text, which parses them once more; the caret then goes to the end. Null
                // or empty clears the box, and unparseable input throws CustomException before the
                // text changes.
                if (TextType == eTextType.Number || TextType == eTextType.Decimal)
                {
                    if (!string.IsNullOrEmpty(value))
                    {
                        string format = CommonTask.GetNumberFormat(IsCurency, FloatCount);
                        decimal newValue;
                        newValue = 0;
                        if (!decimal.TryParse(value, System.Globalization.NumberStyles.Number, DefualtCultureInfo, out newValue))
                        {
                            throw new CustomException(string.Format("[CustomEdit.Value] '{0}' was not in a correct format.", value));
                        }
                        this.Text = newValue.ToString(format);
                        this.SelectionStart = this.Text.Length;
                    }
                    else
                    {
                        this.Clear();
                    }

                }
                else
                {
                    this.Text = value;
                }
            }
        }
        /// <summary>
        /// Hides the base Text, so only code holding a CustomEdit reference gets the parsing; a
        /// write through an EditBox or Control reference stores the value raw.
        /// </summary>
        public new string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                if (!DisableTextProperty)
                {
                    // Same parse-and-format path as the Value setter, but it writes base.Text
                    // directly so the setter doesn't call itself.
                    if (TextType == eTextType.Number || TextType == eTextType.Decimal)
                    {
                        if (!string.IsNullOrEmpty(value))
                        {
                            string format = CommonTask.GetNumberFormat(IsCurency, FloatCount);
                            decimal newValue;
                            newValue = 0;
                            if (!decimal.TryParse(value, System.Globalization.NumberStyles.Number, DefualtCultureInfo, out newValue))
                            {
                                throw new CustomException(string.Format("[CustomEdit.Value] '{0}' was not in a correct format.", value));
                            }
                            base.Text = newValue.ToString(format);
                            this.SelectionStart = this.Text.Length;
                        }
                        else
                        {
                            this.Clear();
                        }

                    }
                    else
                    {
                        base.Text = value;
                    }
                }
                else
                {
                    // SetText path: the value goes in unchanged.
                    base.Text = value;
                }
            }
        }
        public bool LabelVisable
        {
            get { return _LabelVisable; }
            // Writes the label as well as the field; the field is what the visibility binding and
            // OnVisibleChanged consult later.
            set
            {
                Label.Visible = value;
                _LabelVisable = value;
            }
        }
        public new string LabelText
        {
            get
            {
                return Label.Text;
            }
            set
            {
                // Repositions after the text changes, because Top placement right-aligns the label
                // using its width.
                Label.Text = value;
                ChangeLocationLabel();
            }
        }
        /// <summary>
        /// Hides the base Enabled. Each write through this property also resets the back colour to
        /// white and the fore colour to black; writes through a base-type reference skip that.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                BackColor = System.Drawing.Color.White;
                base.ForeColor = System.Drawing.Color.Black;
            }
        }

        public InterNalLabel ILabel
        {
            get
            {
                return Label;
            }
        }
        public bool AllowNewline { get; set; }
        public Common.eLabelPosition LabelPosition
        {
            get
            {
                return _LabelPosition;
            }
            set
            {
                _LabelPosition = value;
                ChangeLocationLabel();
            }
        }
        /// <summary>
        /// Returns the text before the first decimal separator, with group separators and sign
        /// included. For example, "1,234.56" gives "1,234", and text with no separator is returned
        /// whole. Non-numeric types give "".
        /// </summary>
        public string FixPart
        {
            get
            {
                if (TextType == eTextType.Decimal || TextType == eTextType.Number)
                {
                    string[] commaparts = Text.Split(new char[] { NumberDecimalSeparator });

                    if (commaparts.Length >= 1)
                    {
                        return commaparts[0];
                    }
                    return "";
                }
                else
                {
                    return "";
                }
            }
        }

        public bool CanShowBigTextEdit { get; set; }

        /// <summary>
        /// For Decimal only, returns the text after the first decimal separator. Once that part is
        /// longer than FloatCount, any minus sign is removed, the digits are cut to FloatCount and
        /// one minus is appended. With FloatCount 4, "12.345678" gives "3456" and "12.34567-" gives
        /// "3456-". Parts after a second separator are ignored.
        /// </summary>
        public string DecimalPart
        {
            get
            {
                if (TextType == eTextType.Decimal)
                {
                    bool IsMinus = false;
                    string[] commaparts = Text.Split(new char[] { NumberDecimalSeparator });
                    if (commaparts.Length >= 2)
                    {
                        if (commaparts[1].Length > this.FloatCount)
                        {
                            if (commaparts[1].Contains("-"))
                            {
                                IsMinus = true;
                                commaparts[1] = commaparts[1].Replace("-", "");
                            }
                            commaparts[1] = commaparts[1].Substring(0, FloatCount);
                            if (IsMinus)
                            {
                                commaparts[1] += "-";
                            }
                        }
                        return commaparts[1];
                    }
                    return "";
                }
                return "";
            }
        }
        /// <summary>
        /// Counts the characters equal to the first character of the culture's group separator;
        /// OnKeyUp compares this count before and after reformatting to shift the caret.
        /// </summary>
        private int CamaCount
        {
            get
            {
                return Text.Where(a => a == NumberGroupSeparator[0]).Count();
            }
        }
        /// <summary>
        /// First character of the culture's decimal separator, used to split the text.
        /// </summary>
        private char NumberDecimalSeparator
        {
            get
            {
                return DefualtCultureInfo.NumberFormat.NumberDecimalSeparator.ToCharArray(0, 1)[0];
            }
        }
        private string NumberGroupSeparator
        {
            get
            {
                return DefualtCultureInfo.NumberFormat.NumberGroupSeparator;
            }
        }
        public bool AllowNegative { get; set; }
        public IntPtr OwnerHandle { get; set; }
        [Description("ایا کنترل امکان نمایش ماشین حسای را داشته باشد")]
        public bool CanShowCalculate { get; set; }
        List<Control> _FormulControls;
        protected string _Formul = "";
        /// <summary>
        /// A non-empty formula makes the box read-only, as its value comes from CalcFormul.
        /// </summary>
        public string Formul
        {
            get { return _Formul; }
            set { _Formul = value; ReadOnly = _Formul != ""; }
        }
        /// <summary>
        /// Writes already-formatted text from OnKeyUp without the Text setter parsing and
        /// reformatting it again.
        /// </summary>
        private void SetText(string str)
        {
            DisableTextProperty = true;
            this.Text = str;
            DisableTextProperty = false;
        }
        /// <summary>
        /// Decides whether a key press reaches the edit box. With AllowNegative on a numeric type,
        /// a minus key is accepted only while the text has no '-'. Number takes digits, control
        /// keys and arrows. Decimal also takes the period or numpad decimal key. Any other TextType
        /// accepts every key.
        /// </summary>
        private bool IsValidKey(Keys key)
        {
            List<Keys> specialKeys = new System.Collections.Generic.List<Keys>() { Keys.Right, Keys.Up, Keys.Left, Keys.Down };


            bool bResult = false;
            if (TextType == eTextType.Decimal || TextType == eTextType.Number)
            {
                if (this.AllowNegative)
                {
                    if (key == Keys.Subtract || key == Keys.OemMinus)
                    {
                        if (!Text.Any(a => a == '-'))
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            if (TextType == eTextType.Number)
            {
                if (Common.CommonTools.IsNumber(key) || (Common.CommonTools.IsControl(key) || (specialKeys.Contains(key))))
                {
                    bResult = true;
                }
                else
                {
                    bResult = false;
                }
            }
            else if (TextType == eTextType.Decimal)
            {
                if (Common.CommonTools.IsNumber(key) || (Common.CommonTools.IsControl(key) || (specialKeys.Contains(key))))
                {
                    bResult = true;
                }
                else if (key == Keys.OemPeriod || key == Keys.Decimal)
                {
                    // A separator can't start an empty box or be typed twice: "12" accepts it,
                    // while "" and "12.5" don't.
                    if (!Text.Contains(DefualtCultureInfo.NumberFormat.NumberDecimalSeparator) && !string.IsNullOrEmpty(Value))
                    {
                        bResult = true;
                    }
                    else
                    {
                        bResult = false;
                    }

                }
                else
                {
                    bResult = false;
                }
            }
            else
            {
                bResult = true;
            }
            return bResult;
        }
        /// <summary>
        /// With Left 10, Width 150, Top 40 and Height 20, Right places the label at 160, 44. Top,
        /// with a label 50 wide, places it at 110, 24, right-aligned one control height above.
        /// </summary>
        public void ChangeLocationLabel()
        {
            if (Label != null)
            {
                if (LabelPosition == Common.eLabelPosition.Right)
                {
                    Label.Left = this.Left + this.Width;
                    Label.Top = this.Top + 4;

                }
                else if (LabelPosition == Common.eLabelPosition.Top)
                {
                    Label.Left = this.Left + (this.Width - Label.Width);
                    Label.Top = this.Top - this.Height + 4;
                }
            }
        }
        /// <summary>
        /// The list serves two roles. On a control without a formula it holds the formula controls
        /// to recalculate whenever this text changes. A control with a formula skips this step,
        /// because its list holds the inputs that CalcFormul reads.
        /// </summary>
        protected override void OnTextBoxTextChanged(EventArgs e)
        {
            base.OnTextBoxTextChanged(e);
            if (_FormulControls != null && _Formul == "")
            {
                foreach (var control in _FormulControls.Where(a => a is CustomEdit))
                {
                    (control as CustomEdit).CalcFormul();
                }
            }
        }
        /// <summary>
        /// Runs after the key has already edited the text. A minus key moves the caret back one
        /// place. With IsCurency on a numeric type, the text is regrouped and the caret shifted by
        /// the number of group separators gained or lost.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            if (this.AllowNegative)
            {
                if (TextType == eTextType.Decimal || TextType == eTextType.Number)
                {
                    if (e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus)
                    {
                        if (this.SelectionStart > 0)
                        {
                            this.SelectionStart -= 1;
                        }
                    }
                }
            }
            if (IsCurency)
            {

                if (TextType == eTextType.Decimal || TextType == eTextType.Number)
                {
                    // Caret and separator count are taken before SetText, as the reformat moves
                    // characters under the caret.
                    int cursorPosition = this.SelectionStart;
                    int Start_cama_count = CamaCount;

                    decimal unValue;
                    unValue = 0;
                    string format = CommonTask.GetNumberFormat(IsCurency, FloatCount);

                    if (TextType == eTextType.Number)
                    {
                        // Regrouping waits until there are more than three non-minus characters, a
                        // count that includes existing separators. Value strips the separators,
                        // and the parsed number is rewritten in the number format.
                        if (Text.Where(a => a != '-').Count() > 3)
                        {
                            unValue = 0;
                            if (!decimal.TryParse(Value, System.Globalization.NumberStyles.Number, DefualtCultureInfo, out unValue))
                            {
                                throw new CustomException(string.Format("[CustomEdit.KeyUp] '{0}' was not in a correct format.", this.Text));
                            }
                            SetText(unValue.ToString(format));
                        }
                    }
                    else if (TextType == eTextType.Decimal)
                    {
                        // Skipped right after a decimal key, since with an empty DecimalPart the
                        // rebuilt text would drop the separator just typed.
                        if (e.KeyCode != Keys.Decimal && e.KeyCode != Keys.OemPeriod)
                        {
                            string decimalPart = DecimalPart;
                            string fix = string.Empty;
                            // Only the integer part is reformatted, once it has more than three
                            // non-minus characters. The decimal part, already cut to FloatCount,
                            // is appended after the separator without reformatting.
                            if (FixPart.Where(a => a != '-').Count() > 3)
                            {
                                unValue = 0;
                                if (!decimal.TryParse(this.FixPart.Replace(NumberGroupSeparator, ""), System.Globalization.NumberStyles.Number, DefualtCultureInfo, out unValue))
                                {
                                    throw new CustomException(string.Format("[CustomEdit.KeyUp] '{0}' was not in a correct format.", this.Text));
                                }

                                fix = unValue.ToString(format);
                            }
                            else
                            {
                                fix = this.FixPart;
                            }
                            SetText(fix + (string.IsNullOrEmpty(decimalPart) ? "" : DefualtCultureInfo.NumberFormat.NumberDecimalSeparator + decimalPart));

                        }
                    }

                    // Lets pending window messages run before the caret is placed.
                    System.Windows.Forms.Application.DoEvents();

                    // Backspace moves the caret back by the number of separators removed, clamped
                    // at 0; caret 4 in "1,23" rewritten as "123" goes to 3.
                    if (e.KeyCode == Keys.Back)
                    {
                        if (cursorPosition >= Start_cama_count - CamaCount)
                        {
                            this.SelectionStart = cursorPosition - (Start_cama_count - CamaCount);
                        }
                        else
                        {
                            this.SelectionStart = 0;
                        }
                    }
                    else
                    {
                        // Other keys move the caret forward by the number of separators added;
                        // caret 4 in "1234" rewritten as "1,234" goes to 5, still after the last
                        // digit.
                        this.SelectionStart = cursorPosition + CamaCount - Start_cama_count;

                    }
                }
            }



            base.OnKeyUp(e);
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }
        protected override void OnLocationChanged(EventArgs e)
        {
            this.ChangeLocationLabel();
            base.OnLocationChanged(e);
        }
        protected override void OnResize(EventArgs e)
        {
            this.ChangeLocationLabel();
            base.OnResize(e);
        }
        /// <summary>
        /// When disposed (not from the finalizer), disposes the owned label and popups before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
            if (Label != null)
            {
                Label.Dispose();
                Label = null;
            }
            if (_frmText != null)
            {
                _frmText.Dispose();
            }
            if (_frmCalculate != null)
            {
                _frmCalculate.Dispose();
            }
            }
            base.Dispose(disposing);
        }
        protected override void OnParentChanged(EventArgs e)
        {
            if (this.Parent != null)
            {
                Label.Parent = this.Parent;
            }
            base.OnParentChanged(e);
        }
        /// <summary>
        /// Insert on a Text box opens the large-text popup and is still passed on, while Ctrl+Space
        /// opens the calculator and is consumed. Keys that IsValidKey rejects return true, so they
        /// never reach the box.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (CanShowBigTextEdit)
            {
                if (keyData == Keys.Insert && this.TextType == eTextType.Text)
                {
                    // An existing popup is reused; a new one is built for this control and
                    // OwnerHandle only when none exists yet or its Text is empty.
                    if (_frmText == null || _frmText.Text == "")
                    {
                        _frmText = new FrmText(this, OwnerHandle);
                    }
                    _frmText.Show();
                }
            }
            if (CanShowCalculate)
            {
                if (keyData == (Keys.Space | Keys.Control))
                {
                    if (_frmCalculate == null || _frmCalculate.Text == "")
                    {
                        _frmCalculate = new FrmCalculate(this, OwnerHandle);
                        // The calculator shares this control's VisualStyleManager.
                        _frmCalculate.VisualStyleManager = base.VisualStyleManager;
                    }
                    _frmCalculate.Show();
                    return true;
                }
            }
            if (IsValidKey(keyData))
            {
                if (TextType == eTextType.Decimal || TextType == eTextType.Number)
                {
                    if (keyData == Keys.Decimal || keyData == Keys.OemPeriod)
                    {
                        // When the culture's decimal separator isn't ".", the key isn't passed to
                        // the base. Instead, a KEYDOWN with a fixed key code is posted to this
                        // control and false is returned.
                        if (DefualtCultureInfo.NumberFormat.NumberDecimalSeparator != ".")
                        {

                            msg.WParam = (IntPtr)111;
                            CommonTask.PostMessage(this.Handle, WM.KEYDOWN, msg.WParam.ToInt32(), msg.LParam.ToInt32());
                            return false;
                        }
                        else
                        {
                            return base.ProcessCmdKey(ref msg, keyData);
                        }
                    }
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            else
            {
                return true;
            }
        }
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (LabelVisable && Label != null) Label.Visible = Visible;
            base.OnVisibleChanged(e);
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (LabelVisable && Label != null) Label.Enabled = Enabled;
            base.OnEnabledChanged(e);
        }
        /// <summary>
        /// On focus the whole text is selected, and it is selected again whenever mouse capture
        /// changes.
        /// </summary>
        protected override void OnEnter(EventArgs e)
        {
            this.SelectAll();
            base.OnEnter(e);
        }
        protected override void OnMouseCaptureChanged(EventArgs e)
        {

            this.SelectAll();
            base.OnMouseCaptureChanged(e);
        }
        /// <summary>
        /// Normalises the text on leaving: it is parsed and reformatted through Value. Numeric text
        /// that does not parse (typing refuses it at KeyUp; a designer's placeholder text, such as the
        /// shop invoice's "++++++++++") is left as it is.
        /// </summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            try { this.Text = this.Value; }
            catch (CustomException) { }
            base.OnValidating(e);
        }
        /// <summary>
        /// Creates the list on first use; duplicates are kept, so a control added twice is read or
        /// recalculated twice.
        /// </summary>
        public void AddFormulControl(Control con)
        {
            if (_FormulControls == null)
            {
                _FormulControls = new List<Control>();
            }
            _FormulControls.Add(con);
        }
        /// <summary>
        /// Rebuilds the formula text, evaluates it and writes the result through Value. For
        /// example, Formul "[Price]*[Qty]" with inputs named "_cus_Price" and "Qty" holding "1200"
        /// and "3" becomes "1200*3"; DataTable.Compute gives 3600, and Value is set to "3600". Any
        /// exception, including one from a null input list, an unparseable result or a bad
        /// expression, is swallowed and leaves the box unchanged.
        /// </summary>
        public void CalcFormul()
        {
            if (_Formul == "" || _Formul == null)
            {
                return;
            }
            string CalcedFormul = _Formul;
            try
            {
                foreach (Control ct in _FormulControls)
                {
                    // CustomEdit inputs give their parsed Value, CustomMaskEdit inputs their Text,
                    // and any other control an empty string.
                    string str_val = ct is CustomEdit ? (ct as CustomEdit).Value : ct is CustomMaskEdit ? (ct as CustomMaskEdit).Text : "";
                    // A placeholder is the control name in brackets with "_cus_" removed, and an
                    // empty value is written as the word null.
                    CalcedFormul = CalcedFormul.Replace("[" + ct.Name.Replace("_cus_", "") + "]", string.IsNullOrEmpty(str_val) ? "null" : str_val);
                }
                // Each DateDiff(a,b) match becomes the days between the two Persian dates, a minus
                // b, or 0 if either is null. The argument regexes read the "(" … "," and "," … ")"
                // inside the current match.
                foreach (Match item in Regex.Matches(CalcedFormul, @"DateDiff\(.+?,.+?\)"))
                {
                    string date_param_1 = Regex.Matches(item.Value, @"\(.+?,")[0].Value.Replace("(", "").Replace(",", "").Replace("\"", "");
                    string date_param_2 = Regex.Matches(item.Value, @",.+?\)")[0].Value.Replace(")", "").Replace(",", "").Replace("\"", "");
                    double val = 0;
                    if (date_param_1 != "null" && date_param_2 != "null")
                    {
                        FarsiLibrary.Utils.PersianDate PersianDateStart = new FarsiLibrary.Utils.PersianDate(date_param_1);
                        FarsiLibrary.Utils.PersianDate PersianDateEnd = new FarsiLibrary.Utils.PersianDate(date_param_2);
                        DateTime dt_param_1 = DateTime.Parse(FarsiLibrary.Utils.PersianDateConverter.ToGregorianDate(PersianDateStart));
                        DateTime dt_param_2 = DateTime.Parse(FarsiLibrary.Utils.PersianDateConverter.ToGregorianDate(PersianDateEnd));
                        // Both Persian dates are converted to Gregorian date strings and parsed
                        // back before subtracting; val.ToString then writes the day count in the
                        // current culture.
                        val = (dt_param_1 - dt_param_2).TotalDays;
                    }
                    CalcedFormul = CalcedFormul.Replace(item.Value, val.ToString());
                }
                using (DataTable conv = new DataTable())
                {
                    // DataTable.Compute evaluates the expression with an empty filter; a null
                    // result leaves Value as it is.
                    object resul = conv.Compute(CalcedFormul, "");
                    if (resul != null)
                    {
                        this.Value = resul.ToString();
                    }
                }
            }
            catch
            {

            }
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
