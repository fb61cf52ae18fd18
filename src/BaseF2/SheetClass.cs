/*
 * Reads one spreadsheet sheet through OLE DB. The constructor gets the sheet's column names from
 * the provider's schema into ExcelColumn and closes the connection again. Those names drive
 * everything else: DataTableMapping builds a four-column table with one row per name, GetData
 * selects exactly those columns, and ShowDataInGrid creates one text grid column per name and
 * binds GetData's rows to it. The constructor, GetData and the exception handlers all share the
 * single OleDbConnection in sqlcon.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;


namespace BaseF2
{
    public class SheetClass
    {
        /// <summary>
        /// Built on first read and then reused, so changes to ExcelColumn made later do not show in
        /// the table.
        /// </summary>
        System.Data.DataTable _DataTableMapping;
        public System.Data.DataTable DataTableMapping
        {
            get
            {
                if (_DataTableMapping == null)
                {
                    _DataTableMapping = new DataTable();
                    _DataTableMapping.Columns.Add(SheetClass.DataTableColumnName.ExcelName, typeof(String));
                    _DataTableMapping.Columns.Add(SheetClass.DataTableColumnName.ColinfoCaption, typeof(String));
                    _DataTableMapping.Columns.Add(SheetClass.DataTableColumnName.ColinfoName, typeof(String));
                    _DataTableMapping.Columns.Add(SheetClass.DataTableColumnName.FixValue, typeof(String));

                    try
                    {

                        // Only the ExcelName cell is filled, and the caption, name and fixed-value
                        // cells stay DBNull. With a null ExcelColumn the loop throws and the
                        // handler below runs.
                        foreach (ExcelColumnClass cl in ExcelColumn)
                        {
                            System.Data.DataRow dr = _DataTableMapping.NewRow();
                            dr[SheetClass.DataTableColumnName.ExcelName] = cl.Name;
                            _DataTableMapping.Rows.Add(dr);
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the shared connection is closed if it is open, and then the
                        // exception is passed on.
                        if (sqlcon.State == ConnectionState.Open)
                            sqlcon.Close();
                        throw ex;
                    }
                }
                return (_DataTableMapping);
            }

        }
        string _Name;
        public string Name
        {
            get
            {
                return (_Name);
            }
            set
            {
                _Name = value;

            }

        }


        List<ExcelColumnClass> _ExcelColumn;
        public List<ExcelColumnClass> ExcelColumn
        {
            get
            {
                return (_ExcelColumn);
            }
            set
            {
                _ExcelColumn = value;

            }

        }

        OleDbConnection sqlcon;

        /// <summary>
        /// These fields name the columns of the DataTableMapping table, and the other members use
        /// them instead of literal strings.
        /// </summary>
        public static class DataTableColumnName
        {
            public static string ExcelName = "ExcelName";
            public static string ColinfoName = "ColinfoName";
            public static string FixValue = "FixValue";
            public static string ColinfoCaption = "ColinfoCaption";
        }

        public SheetClass(string name, string connectionString)
        {
            Name = name;
            sqlcon = new OleDbConnection(connectionString);
            try
            {
                sqlcon.Open();
                DataTable tblMapping;
                // The restriction array is catalog, schema and table, so only the columns of the
                // sheet named Name come back.
                tblMapping = sqlcon.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new string[] { null, null, Name });
                sqlcon.Close();

                ExcelColumn = new List<ExcelColumnClass>();

                // Sorting by ORDINAL_POSITION puts ExcelColumn in the order of the columns'
                // positions within the sheet.
                foreach (DataRow dr in tblMapping.AsEnumerable().OrderBy(a => a.Field<object>("ORDINAL_POSITION")))
                {
                    ExcelColumnClass cl = new ExcelColumnClass(dr["COLUMN_NAME"].ToString());
                    ExcelColumn.Add(cl);
                }
            }
            catch (Exception ex)
            {
                if (sqlcon.State == ConnectionState.Open)
                    sqlcon.Close();
                throw ex;
            }
        }

        DataTable GetData()
        {
            StringBuilder strTmp = new StringBuilder("");
            foreach (ExcelColumnClass cl in ExcelColumn)
            {
                strTmp.Append(" [" + cl.Name + "],");
            }

            // Drops the trailing comma, so for columns A and B the text goes from " [A], [B]," to
            // " [A], [B]". With no columns the length is 0, Remove gets -1 and throws.
            strTmp = strTmp.Remove(strTmp.Length - 1, 1);

            string StrCommand = @"Select " + strTmp + "  From [" + Name + @"]";

            OleDbCommand dbCommand = new OleDbCommand(StrCommand, sqlcon);
            OleDbDataAdapter da = new OleDbDataAdapter(dbCommand);
            DataTable tblMapping = new DataTable();
            // Fill opens sqlcon itself when it is closed and closes it afterwards, so no explicit
            // Open is needed here.
            da.Fill(tblMapping);


            return (tblMapping);

        }

        public void ShowDataInGrid(CustomControls.CustomGrid Grid)
        {

            DataTable tblMapping = GetData();

            if (tblMapping != null)
            {
                // The grid's existing columns are cleared and rebuilt so only this sheet's columns
                // show, each bound to its data by header name through DataMember.
                Grid.gridMain.Tables[0].Columns.Clear();
                foreach (ExcelColumnClass cl in this.ExcelColumn)
                {
                    Janus.Windows.GridEX.GridEXColumn GridEXColumn1 = new Janus.Windows.GridEX.GridEXColumn();
                    GridEXColumn1.ColumnType = Janus.Windows.GridEX.ColumnType.Text;
                    GridEXColumn1.Caption = cl.Name;
                    GridEXColumn1.DataMember = cl.Name;
                    Grid.gridMain.Tables[0].Columns.Add(GridEXColumn1);
                }



                // Binds the default view of the fetched table, then runs the grid's selector
                // action and checks every record.
                Grid.DataSource = tblMapping.DefaultView;
                Grid.btnShowSelector_Click();
                Grid.gridMain.CheckAllRecords();
            }
        }

        /// <summary>
        /// Returns the sheet name, so anything that shows the object through ToString displays that
        /// name.
        /// </summary>
        public override string ToString()
        {
            return Name;

        }

    }
}
