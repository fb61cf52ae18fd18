/*
 * Lets the user build a formula either as free text or as a table of code, from-day, to-day and
 * formula rows, and hands the text back after OK. Load fetches element and property lists through
 * the middle layer, feeds the element list to the search box used by the grid, and adds one
 * dropdown command per item; clicking one inserts that item's code into the text box or into the
 * current grid row. In table mode each grid edit rebuilds the text box from the complete rows, so
 * the text box is the only value stored on OK. Load switches the input language to English and
 * closing switches it back to Persian.
 */
using System.Linq;
using System.Data;
using System;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace BelmeTra
{
    public partial class FrmElementFormulaFormul : BaseF2.frmBase
    {
        /// <summary>
        /// Null until OK is clicked; Getformula returns it, so a caller whose form closed any other
        /// way gets null.
        /// </summary>
        private string _Formula;
        /// <summary>
        /// Created in Load; InitStrGrd, SetFormula_AutomaticPayment and the command handlers read
        /// column names from it, so none of them may run before Load.
        /// </summary>
        private BaseOperationClass.Common.ComElementFormulaItem _classDesc;
        /// <summary>
        /// Backing table of the grid; SetFormula_AutomaticPayment reads its rows to rebuild the
        /// formula text.
        /// </summary>
        private DataTable _dataPayInfo;
        public FrmElementFormulaFormul()
        {
            InitializeComponent();
        }

        public FrmElementFormulaFormul(DataApp.TData AData, string Formula) : base(AData)
        {
            InitializeComponent();
            txtFormula.Text = Formula;
            // From here on, an edit in the grid that leaves at least one complete row replaces the
            // text box content, including the Formula passed in.
            _stringGridEX1.stringGrid.ChangedAnyValue += stringGrid_ChangedAnyValue;
        }
        void stringGrid_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            SetFormula_AutomaticPayment();
        }
        private void ComElementFormulaItem_Load(object sender, EventArgs e)
        {
            // Paired with the switch back to Persian in ComElementFormulaItem_FormClosing.
            Types.CommonTask.SetLanguageToEnglish();
            _classDesc = new BaseOperationClass.Common.ComElementFormulaItem(FData.MiddleLayer);
            DataTable _dt = _classDesc.MainShow(FData.SessionId);
            searchBox1.KeyFieldName = _classDesc.KeyFieldName;
            searchBox1.SetDataGrid = _classDesc.SetDataGrid1;
            searchBox1.MethodGetData += (a2) =>
            {
                return _dt;
            };
            searchBox1.Desc1FieldName = _classDesc.Caption.GridFieldName;

            // Must follow the assignment of _classDesc above, because both the table columns and
            // the grid columns take their names from it.
            InitStrGrd();



            if ((_dt != null))
            {
                // Element items get keys "grCnst1", "grCnst2"… and property items below start at
                // "PrCnst100", so keys from the two lists never collide.
                var i = 1;
                foreach (DataRow _row in _dt.Rows)
                {
                    var _itemCmd = new Janus.Windows.UI.CommandBars.UICommand("grCnst" + i.ToString());
                    _itemCmd.Text = _row[_classDesc.Caption.GridFieldName].ToString() + " کد " + _row[_classDesc.Code.GridFieldName].ToString();
                    // TagString holds the code alone and is what gets inserted into the formula;
                    // Text shows caption plus code for the menu.
                    _itemCmd.TagString = _row[_classDesc.Code.GridFieldName].ToString();
                    i += 1;
                    uiCommandBar2.Commands.Add(_itemCmd);
                }
            }

            BaseOperationClass.Common.ComProperty _classProp;
            _classProp = new BaseOperationClass.Common.ComProperty(FData.MiddleLayer);
            _dt = _classProp.MainShowSelect(FData.SessionId);
            if ((_dt != null))
            {
                var i = 100;
                foreach (DataRow _row in _dt.Rows)
                {
                    var _itemCmd = new Janus.Windows.UI.CommandBars.UICommand("PrCnst" + i.ToString());
                    _itemCmd.Text = _row[_classProp.PropertyDesc.GridFieldName].ToString() + " کد " + _row[_classProp.FieldName.GridFieldName].ToString();
                    // For properties the inserted text is the field name rather than a code.
                    _itemCmd.TagString = _row[_classProp.FieldName.GridFieldName].ToString();
                    i += 1;
                    uiCommandBar2.Commands.Add(_itemCmd);
                }
            }

            CheckFormulaText();
        }
        private void InitStrGrd()
        {
            _dataPayInfo = new DataTable();
            _dataPayInfo.Columns.AddRange(new DataColumn[]{new DataColumn("ردیف", typeof(int)),
                new DataColumn(_classDesc.Caption.GridFieldName, typeof(string)),
                new DataColumn(_classDesc.Code.GridFieldName, typeof(string)),
                new DataColumn("From", typeof(Int64)),
                new DataColumn("To", typeof(Int64)),
                new DataColumn("Formula", typeof(string))
            });
            _stringGridEX1.stringGrid.DataSource = _dataPayInfo;

            // The caption column is a search-box column bound to searchBox1, with RelatedColumn
            // naming the hidden code column that goes with a chosen element.
            _stringGridEX1.stringGrid.ColInfo.Add(new CustomControls.ColumnInfo("Row", "ردیف", 30) { Visable = true, ColumnType = CustomControls.ColumnInfo.eColumnType.Txt, AutoNumber = true, ReadOnly = true });
            _stringGridEX1.stringGrid.ColInfo.Add(new CustomControls.ColumnInfo(_classDesc.Caption.GridFieldName, _classDesc.Caption.Caption, _classDesc.Caption.Width)
            { Visable = true, ColumnType = CustomControls.ColumnInfo.eColumnType.SearchBox, SearchBox = searchBox1, RelatedColumn = { _classDesc.Code.GridFieldName } });
            _stringGridEX1.stringGrid.ColInfo.Add(new CustomControls.ColumnInfo(_classDesc.Code.GridFieldName, _classDesc.Code.Caption, _classDesc.Code.Width) { Visable = false, ColumnType = CustomControls.ColumnInfo.eColumnType.Txt, ShowField = _classDesc.Code.GridFieldName });
            _stringGridEX1.stringGrid.ColInfo.Add(new CustomControls.ColumnInfo("From", "از (روز)", 80) { Visable = true, ColumnType = CustomControls.ColumnInfo.eColumnType.Num, IsCurrency = true });
            _stringGridEX1.stringGrid.ColInfo.Add(new CustomControls.ColumnInfo("To", "تا (روز)", 80) { Visable = true, ColumnType = CustomControls.ColumnInfo.eColumnType.Num, IsCurrency = true });
            _stringGridEX1.stringGrid.ColInfo.Add(new CustomControls.ColumnInfo("Formula", "فرمول", 140) { Visable = true, ColumnType = CustomControls.ColumnInfo.eColumnType.Txt, TextAlignment = CustomControls.ColumnInfo.eTextAlignment.Left });
            _stringGridEX1.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.All);
        }
        /// <summary>
        /// مقدار فرمول
        /// </summary>
        /// <returns></returns>
        public string Getformula()
        {
            return _Formula;
        }
        private void uiCommandManager1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Any key containing "Cnst", meaning both the grCnst and PrCnst items built in Load,
            // is an insert command whose TagString is the text to insert.
            if ((e.Command.Key.IndexOf("Cnst") >= 0))
            {
                if (txtFormula.Visible)
                {
                    // Inserts at the caret: text "a+" with the caret at 2 and tag "X1" gives "a+X1
                    // ". The caret is then moved to the end of the text, not just after the
                    // insert.
                    txtFormula.Text = txtFormula.Text.Insert(txtFormula.SelectionStart, e.Command.TagString + " ");
                    txtFormula.Select(txtFormula.Text.Length, 0);
                }

                else
                {
                    // In table mode the tag is appended, spaced on both sides, to the Formula cell
                    // of the grid's current row; a null cell counts as empty through the ?.
                    // operator.
                    _stringGridEX1.stringGrid["Formula"].Value = _stringGridEX1.stringGrid["Formula"].Value?.ToString() + " " + e.Command.TagString + " ";
                }

            }
            else if (e.Command == cmdOk)
            {
                _Formula = txtFormula.Text;
                // Setting DialogResult closes a modal form; _Formula is captured first so
                // Getformula can return it afterwards.
                DialogResult = DialogResult.OK;
            }
            else if (e.Command == cmdClear)
            {
                txtFormula.Clear();
            }
            else if ((e.Command == cmdCopy))
            {
                // Clipboard.SetText throws on an empty string, so blank text is not copied.
                if ((txtFormula.Text.Trim() != ""))
                {
                    Clipboard.SetText(txtFormula.Text);
                }
            }
            else if ((e.Command == cmdPaste))
            {
                // Replaces the whole text rather than inserting at the caret.
                txtFormula.Text = Clipboard.GetText();
            }
            else if ((e.Command == cmdExcell))
            {
                // Both controls fill the same container, so switching mode is only a visibility
                // swap and the text box keeps its content.
                txtFormula.Visible = false;
                _stringGridEX1.Visible = true;
            }
            else if ((e.Command == cmdHand))
            {
                txtFormula.Visible = true;
                _stringGridEX1.Visible = false;
            }

        }
        private void ComElementFormulaItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            Types.CommonTask.SetLanguageToPersian();
        }
        private void SetFormula_AutomaticPayment()
        {
            // A row counts only when code, From, To and Formula are all filled; partly filled rows
            // are ignored until complete.
            var _rows = _dataPayInfo.AsEnumerable().Where(x => x[_classDesc.Code.GridFieldName] != null && x[_classDesc.Code.GridFieldName] != DBNull.Value
                && x["From"] != null && x["From"] != DBNull.Value
                && x["To"] != null && x["To"] != DBNull.Value
                && x["Formula"] != null && x["Formula"] != DBNull.Value);
            // With no complete row the text box is left unchanged.
            if ((_rows != null) && _rows.Count() > 0)
            {
                txtFormula.Text = "";
                txtFormula.AppendText("[" + Environment.NewLine);
                // Rows are grouped by code. Rows (E1,1,10,a), (E2,0,5,b), (E1,11,20,c) give the E1
                // 1–10 and E1 11–20 lines, then the E2 0–5 line, between "[" and "];". Anonymous
                // types compare by value, so Distinct drops repeated codes.
                var v = _rows.Select(x => new { Code = x.Field<string>(_classDesc.Code.GridFieldName) }).Distinct();
                foreach (var item in v)
                {
                    var v1 = _rows.Where(r => (r[_classDesc.Code.GridFieldName].ToString()) == item.Code).Select(p => new { From = p.Field<Int64>("From"), To = p.Field<Int64>("To"), Formula = p.Field<string>("Formula") });
                    foreach (var item1 in v1)
                    {
                        // Each line reads, for example, "// Code : E1 From : 1 To : 10 Formula :
                        // a".
                        txtFormula.AppendText(
                        "// Code : " + item.Code + " " +
                        "From : " + item1.From.ToString() + " To : " + item1.To.ToString() + " Formula : " + item1.Formula + Environment.NewLine);
                    }

                }
                txtFormula.AppendText(@"];");
            }
        }

        private void CheckFormulaText()
        {
            // Only lines containing the fixed marker string below are processed; all others are
            // skipped.
            var _lines = txtFormula.Lines;
            foreach (string _orgline in _lines)
            {
                var pos1 = _orgline.IndexOf("执行判断赋值");
                string _line = _orgline;
                if (pos1 >= 0)
                {
                    {
                        {
                            // Each pass strips the leading token that RemoveConst returns. That
                            // token is a prefix of _line, so the first regex match is at position
                            // 0: "ab+1" becomes "+1", then "1", then "". The loop ends because
                            // RemoveConst never returns an empty token for non-empty input.
                            while (_line != "")
                            {
                                // Regex.Escape makes one-character tokens such as "+" or "(" match
                                // literally instead of as regex syntax.
                                _line = new System.Text.RegularExpressions.Regex(System.Text.RegularExpressions.Regex.Escape(RemoveConst(_line))).Replace(_line, "", 1);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns the leading token of data: the run of letters and digits at its start, or the
        /// first character alone when that is not a letter or digit; empty input gives "". For
        /// example, "x12*3" gives "x12" and "*3" gives "*". char.IsLetterOrDigit accepts any
        /// Unicode letter, so Persian or Chinese characters also join a token.
        /// </summary>
        private string RemoveConst(string data)
        {
            string strConst = "";
            if ((data.Length == 0))
            {
                return "";
            }
            if ((!char.IsLetterOrDigit(data[0])))
            {
                return data[0].ToString();
            }
            foreach (char _char in data)
            {
                if ((!char.IsLetterOrDigit(_char)))
                {
                    return strConst;
                }
                strConst += _char.ToString();
            }
            return strConst;
        }
    }
}
