/*
 * Holds one spreadsheet column by its header name, together with an optional ColumnInfo it can be
 * paired with; the name is set through the constructor.
 */
using System.Data.SqlClient;
using System.Data.OleDb;

namespace BaseF2
{
    public class ExcelColumnClass
    {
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
        /// <summary>
        /// The constructor leaves this null, and it stays null until a caller assigns it.
        /// </summary>
        CustomControls.ColumnInfo _MapColumn;
        public CustomControls.ColumnInfo MapColumn
        {
            get
            {
                return (_MapColumn);
            }
            set
            {
                _MapColumn = value;

            }

        }

        public ExcelColumnClass(string name)
        {
            Name = name;
        }



    }
}
