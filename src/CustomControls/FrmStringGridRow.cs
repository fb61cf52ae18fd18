/*
 * Lets a user take the current row of a source StringGridEX and either append a number of copies
 * of it or overwrite that many following rows, with new values set per column. The constructor
 * captures the source grid and its current row, then builds a settings table with one row per
 * editable column and shows it in the form's own grid. RowChanged adapts the NewValue column to
 * each settings row, and the radio buttons show the column-selection checkbox in edit mode. The
 * button handler validates the settings, asks for confirmation, writes the rows into the source
 * grid's DataTable and raises its ChangedAnyValue once. Closing the form disposes the settings
 * table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Types;
using FarsiLibrary.Utils;

namespace CustomControls
{
    public partial class FrmStringGridRow : Form
    {
        /// <summary>
        /// Source grid whose DataTable receives the inserted or edited rows.
        /// </summary>
        private StringGridEX _Grid;
        /// <summary>
        /// Settings table with one row per editable source column; the user fills NewValue,
        /// IsFormul and IsSel through stringGridEX1.
        /// </summary>
        private DataTable _dt;
        /// <summary>
        /// Row that was current in the source grid when the form opened; it supplies the starting
        /// values and, in edit mode, is the first row overwritten.
        /// </summary>
        private DataRow _CurrenctRow;

        #region New
        /// <summary>
        /// Builds only the designer controls; no source grid is attached and the settings table is
        /// not built.
        /// </summary>
        public FrmStringGridRow()
        {
            InitializeComponent();
        }
        public FrmStringGridRow(StringGridEX grid)
        {
            InitializeComponent();
            _Grid = grid;
            // Captured once here, so later moves in the source grid do not change the row the
            // operation starts from.
            _CurrenctRow = grid.stringGrid.GetCurrentRow();
            GetGridColumn(grid, _CurrenctRow);
        }
        #endregion
        private void FrmStringGridRow_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        /// <summary>
        /// Defines the settings table's schema and the columns stringGridEX1 shows. It then adds
        /// one settings row per source column that is visible, writable, of a date, MiladiDate,
        /// number, real or text type, and not RowNum. ReadOnly, ColName, ColType and IsCurrency are
        /// stored but not shown; the click and RowChanged handlers read them.
        /// </summary>
        private void GetGridColumn(StringGridEX grid, DataRow CurrenctRow)
        {
            _dt = new DataTable();
            _dt.Columns.Add(new DataColumn("caption", typeof(string)));
            _dt.Columns.Add(new DataColumn("Value", typeof(string)));
            _dt.Columns.Add(new DataColumn("NewValue", typeof(string)));
            _dt.Columns.Add(new DataColumn("ReadOnly", typeof(bool)));
            _dt.Columns.Add(new DataColumn("ColName", typeof(string)));
            _dt.Columns.Add(new DataColumn("IsFormul", typeof(bool)));
            _dt.Columns.Add(new DataColumn("ColType", typeof(int)));
            _dt.Columns.Add(new DataColumn("IsCurrency", typeof(bool)));
            _dt.Columns.Add(new DataColumn("IsSel", typeof(bool)));
            ColumnInfo coli = new ColumnInfo();
            coli.caption = "عنوان";
            coli.Name = "caption";
            coli.width = 120;
            coli.ColumnType = ColumnInfo.eColumnType.text;
            coli.FieldName = "caption";
            coli.ReadOnly = true;
            stringGridEX1.stringGrid.ColInfo.Add(coli);
            coli = new ColumnInfo();
            coli.caption = "مقدار";
            coli.width = 150;
            coli.ColumnType = ColumnInfo.eColumnType.text;
            coli.FieldName = "Value";
            coli.Name = "Value";
            coli.ReadOnly = true;
            stringGridEX1.stringGrid.ColInfo.Add(coli);
            coli = new ColumnInfo();
            coli.caption = "مقدار جدید";
            coli.width = 150;
            coli.ColumnType = ColumnInfo.eColumnType.text;
            coli.FieldName = "NewValue";
            coli.Name = "NewValue";
            coli.ReadOnly = false;
            stringGridEX1.stringGrid.ColInfo.Add(coli);
            coli = new ColumnInfo();
            coli.width = 50;
            coli.caption = "فرمولی";
            coli.ColumnType = ColumnInfo.eColumnType.checkBox;
            coli.FieldName = "IsFormul";
            coli.Name = "IsFormul";
            stringGridEX1.stringGrid.ColInfo.Add(coli);

            coli = new ColumnInfo();
            coli.width = 50;
            coli.caption = "انتخاب";
            coli.ColumnType = ColumnInfo.eColumnType.checkBox;
            coli.FieldName = "IsSel";
            coli.Name = "IsSel";
            // Hidden until edit mode is chosen; rbInsert_CheckedChanged toggles it.
            coli.Visable=false;
            stringGridEX1.stringGrid.ColInfo.Add(coli);

            foreach (ColumnInfo col in grid.stringGrid.ColInfo.Where(a => a.Visable && !a.ReadOnly
                 && (a.ColumnType == ColumnInfo.eColumnType.date ||
                 a.ColumnType == ColumnInfo.eColumnType.MiladiDate || a.ColumnType == ColumnInfo.eColumnType.number
                 || a.ColumnType == ColumnInfo.eColumnType.real || a.ColumnType == ColumnInfo.eColumnType.text)
                 && a.Name != "RowNum"))
            {
                DataRow dr = _dt.Rows.Add();
                dr["caption"] = col.caption;
                // The current row is indexed by FieldName, so each listed column's FieldName must
                // exist in the source row's table.
                dr["Value"] = _CurrenctRow[col.FieldName];
                dr["ReadOnly"] = col.ReadOnly || col.ColumnType== ColumnInfo.eColumnType.searchBox;
                dr["ColName"] = col.FieldName;
                dr["ColType"] =(int) col.ColumnType;
                dr["IsCurrency"] = col.IsCurrency;
            }
            stringGridEX1.stringGrid.DataSource = _dt;
            // NoAddNewRow keeps the user from adding settings rows, so the table holds only the
            // rows built above.
            stringGridEX1.stringGrid.ShowColumn(StringGrid.eShowColumnType.NoAddNewRow);
        }

        private void FrmStringGridRow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detaches the adorner from the form and releases the settings table.
            officeFormAdorner1.Form = null;
            _dt.Clear();
            _dt.Dispose();
        }
        /// <summary>
        /// The grid's ReadOnly and IsCurrency are set per column, not per cell, so they are reset
        /// from the settings row each time the current row moves.
        /// </summary>
        private void stringGridEX1_RowChanged(object sender, EventArgs e)
        {
            DataRow dr = stringGridEX1.stringGrid.GetCurrentRow();
            if (dr != null)
            {
                stringGridEX1.stringGrid["NewValue"].ReadOnly = dr["ReadOnly"].ToBoolDBNULL();
                stringGridEX1.stringGrid["NewValue"].IsCurrency = dr["IsCurrency"].ToBoolDBNULL();
            }

        }
        /// <summary>
        /// Checks run in order: mode, row count, formulas, column selection and key column. The
        /// first failing check shows a message and returns before anything is written. Only after
        /// the user confirms are rowcount rows of the source table filled.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            if (!rbInsert.Checked && !rbEdit.Checked)
            {
                MessageBox.Show("نوع عملیات وارد نشده است");
                return;
            }
            int rowcount = txtRowCount.Value.ToInt();
            // A count of zero or less stops the operation here.
            if (rowcount <= 0)
            {
                MessageBox.Show("تعداد ردیف مناسب برای انجام عملیات وارد نشده است");
                return;
            }

            // Only settings rows with a non-empty NewValue take part; each becomes a tuple of
            // column name, new value, formula flag, column type and caption. Columns left empty
            // copy the current value instead.
            List<ad<string, string, bool, int,string>> row = _dt.AsEnumerable().Where(a => a["NewValue"].ToStringDBNULL() != "").Select(b => new
            ad<string, string, bool, int,string>(b["ColName"].ToString(),
                b["NewValue"].ToStringDBNULL(), b["IsFormul"].ToBoolDBNULL(), b["ColType"].ToInt(),b["Caption"].ToString())).ToList();

            // The three formula checks apply only to ColType 5 and 10, the types the date branches
            // below handle. This first check rejects a value of one character or less, e.g. "+"
            // alone.
            ad<string, string, bool, int,string> firsterr = row.Where(a => a.IsFormul && (a.ColType == 5 || a.ColType == 10) &&
            (a.val.Length <= 1)).FirstOrDefault();
            if (firsterr != null)
            {
                MessageBox.Show("فرمول ستون " + firsterr.Caption + " صحیح نمی باشد. فرمول باید با کاراکترهای + یا - شروع شود و با یک عدد بعد آن ادامه یابد ");
                return;
            }
            // A formula without a leading sign, e.g. "3", fails here.
            firsterr = row.Where(a => a.IsFormul && (a.ColType == 5 || a.ColType == 10) &&
          (!a.val.StartsWith("+") && !a.val.StartsWith("-"))).FirstOrDefault();
            if (firsterr != null)
            {
                MessageBox.Show("فرمول برای ستون " + firsterr.Caption + " صحیح نمی باشد. فرمول باید با کاراکترهای + یا - شروع شود ");
                return;
            }

            // The part after the sign must convert to a positive number, so "+0" is rejected. Only
            // ColType 5 and 10 formulas are validated here.
            firsterr = row.Where(a => a.IsFormul && (a.ColType == 5 || a.ColType == 10) &&
                (a.val.Substring(1, a.val.Length - 1).ToInt(0) <= 0)).FirstOrDefault();
            if (firsterr != null)
            {
                MessageBox.Show("فرمول برای ستون " + firsterr.Caption + " صحیح نمی باشد. فرمول باید با کاراکترهای + یا - شروع شود و با یک عدد بعد آن ادامه یابد ");
                return;

            }

            // Stays null in insert mode; the confirmation text and the column filter read it only
            // when rbEdit is checked.
            List<DataRow> edtcol = null;
            if (rbEdit.Checked)
            {
                edtcol = _dt.AsEnumerable().Where(a => a["IsSel"].ToBoolDBNULL()).ToList();
                if (!edtcol.Any())
                {
                    MessageBox.Show("در حالت ویرایش ، باید ستونهایی که میخواهید تغیر کنند ، انتخاب نمائید");
                    return;
                }
            }

            // If no source column is marked IsKey, the operation stops. The key column is also
            // excluded from the columns written below.
            ColumnInfo key = _Grid.stringGrid.ColInfo.Where(a => a.IsKey).FirstOrDefault();

            if (key == null)
            {
                MessageBox.Show("برای جدول انتخابی ، در حال حاضر اجرای این عملیات ممکن نیست.Key Missing");
                return;
            }
            // The confirmation text shows the count, the selected column captions in edit mode,
            // and the chosen mode.
            if (MessageBox.Show("تعداد " + rowcount.ToString() + " رکورد " + ( rbEdit.Checked?"و ستونهای " + (string.Join(",", edtcol.Select(a => a["Caption"].ToString()).ToArray())):"") + " " + (rbInsert.Checked ? "درج" : "ویرایش")
                + " خواهد شد ، ادامه میدهید ؟ ", "تائید", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {

                // Columns written to each target row: writable, not RowNum, ReferId, Ref_Number or
                // the key, and in edit mode only those whose settings row is selected. This is a
                // lazy query, so it is evaluated again on each pass.
                IEnumerable<DataColumn> colcol = ((DataTable)_Grid.stringGrid.DataSource).Columns.OfType<DataColumn>().Where(a => !a.ReadOnly
                && a.ColumnName != "RowNum" && a.ColumnName != "ReferId" && a.ColumnName != key.FieldName && a.ColumnName != "Ref_Number" &&
                (rbInsert.Checked || edtcol.Where(b => b["ColName"].ToString() == a.ColumnName).Any()));
                #region Code
                // row2 is a detached row holding the latest value per column. It starts as the
                // current row's values, and each formula result replaces its value, so formulas
                // chain from row to row. E.g. a number 10 with formula n+1 over 3 rows gives 11,
                // 12, 13.
                using (DataTable dt = _CurrenctRow.Table.Clone())
                {
                    dt.Rows.Add();
                    DataRow row2 = dt.Rows[0];
                    foreach (DataColumn col in colcol)
                        row2[col.ColumnName] = _CurrenctRow[col.ColumnName];
                    // dt2 evaluates numeric formulas: column n holds the previous value and f is
                    // an expression column set to the user's formula.
                    using (DataTable dt2 = new DataTable())
                    {
                        dt2.Columns.Add(new DataColumn("n", typeof(decimal)));
                        DataColumn colf = new DataColumn("f", typeof(decimal));
                        dt2.Columns.Add(colf);
                        // Each pass picks a target row. Insert mode adds a new row to the source
                        // table. Edit mode takes the current row first, then each following row
                        // reached by MoveNext.
                        for (int i = 0; i < rowcount; i++)
                        {
                            dt2.Rows.Clear();
                            DataRow ro = null;
                            if (rbInsert.Checked)
                                ro = ((DataTable)_Grid.stringGrid.DataSource).Rows.Add();
                            else if (i == 0)
                            {
                                ro = _CurrenctRow;
                                _Grid.stringGrid.MoveTo(_Grid.stringGrid.GetRow(_CurrenctRow));
                            }
                            else
                            {
                                _Grid.stringGrid.MoveNext();
                                ro = _Grid.stringGrid.GetCurrentRow();
                            }

                            // When no target row is obtained, that pass writes nothing but still
                            // counts toward rowcount.
                            if (ro != null)
                                foreach (DataColumn col in colcol)
                                {
                                    ad<string, string, bool, int,string> cl = row.Where(a => a.name == col.ColumnName).FirstOrDefault();
                                    // With no NewValue, the current value is copied; a non-formula
                                    // NewValue is written unchanged to every row.
                                    if (cl == null)
                                        ro[col.ColumnName] = row2[col.ColumnName];
                                    else if (cl.IsFormul)
                                    {
                                        string val = row2[col.ColumnName].ToString();
                                        // ColType 5 values are read as Persian calendar dates in
                                        // yyyy/MM/dd form: year from characters 0-3, month from
                                        // 5-6, day from 8-9. E.g. 1402/01/30 with "+2" gives
                                        // 1402/02/01, since the first month has 31 days.
                                        if (cl.ColType == 5)
                                        {
                                            bool isplus = cl.val.StartsWith("+");
                                            int daycount = cl.val.Substring(1, cl.val.Length - 1).ToInt(0);
                                            // "-3" gives -3 days. The sign was already checked
                                            // above.
                                            if (!isplus) daycount *= -1;
                                            PersianCalendar pc = new PersianCalendar();
                                            DateTime dtg = pc.ToDateTime(val.Substring(0, 4).ToInt(0),
                                               val.Substring(5, 2).ToInt(0),
                                               val.Substring(8, 2).ToInt(0), 0, 0, 0, 0);
                                            dtg = dtg.AddDays(daycount);
                                            string mo = pc.GetMonth(dtg).ToString(), da = pc.GetDayOfMonth(dtg).ToString();
                                            // Month and day are padded to two digits so the result
                                            // keeps the yyyy/MM/dd layout that the next pass
                                            // parses back from row2.
                                            string gff = pc.GetYear(dtg).ToString() + "/" + (mo.Length == 1 ? "0" : "") + mo + "/" + (da.Length == 1 ? "0" : "") + da;

                                            ro[col.ColumnName] = gff;
                                        }
                                        else if (cl.ColType == 10)
                                        {
                                            // ColType 10 values are parsed by Convert.ToDateTime
                                            // with the current culture and written back as
                                            // yyyy/MM/dd with padded month and day. E.g.
                                            // 2024/01/30 with "+3" gives 2024/02/02.
                                            DateTime dt3 = Convert.ToDateTime(val.ToString());
                                            bool isplus = cl.val.StartsWith("+");
                                            int daycount = cl.val.Substring(1, cl.val.Length - 1).ToInt(0);
                                            if (!isplus) daycount *= -1;
                                            dt3 = dt3.AddDays(daycount);
                                            string gff = dt3.Year.ToString() + "/" + (dt3.Month <= 9 ? "0" : "") + dt3.Month.ToString() + "/" + (dt3.Day <= 9 ? "0" : "") + dt3.Day.ToString();

                                            ro[col.ColumnName] = gff;
                                        }
                                        else
                                        {
                                            // Setting Expression makes f compute from n.
                                            // Rows.Add(val) puts the previous value into n as a
                                            // decimal, and reading f gives the result.
                                            colf.Expression = cl.val;
                                            dt2.Rows.Clear();
                                            dt2.Rows.Add(val);
                                            ro[col.ColumnName] = dt2.Rows[0]["f"];
                                        }
                                        // Keeps the result so the next row's formula starts from
                                        // it.
                                        row2[col.ColumnName] = ro[col.ColumnName];
                                    }
                                    else ro[col.ColumnName] = cl.val;
                                }
                        }
                        // Raised once after all rows are written, not once per row, with
                        // IsChangeWithMenu set.
                        ChangedAnyValueEventArgs a2 = new ChangedAnyValueEventArgs();
                        a2.IsChangeWithMenu = true;
                        _Grid.stringGrid.RaiseChangedAnyValue(a2);
                        MessageBox.Show("عملیات انجام شد");
                    }
                }
                #endregion
            }
        }

        /// <summary>
        /// Shared by both radio buttons; shows the IsSel column only while edit mode is checked.
        /// </summary>
        private void rbInsert_CheckedChanged(object sender, EventArgs e)
        {
            stringGridEX1.stringGrid["IsSel"].Visable = rbEdit.Checked;
        }
    }
}
