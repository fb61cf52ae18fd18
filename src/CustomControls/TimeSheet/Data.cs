/*
 * Holds the values read from one staff member's line of a time sheet. A Data record carries the
 * staff identity and a CellCollection, and each Cell stores one element's raw text plus its day,
 * hour and minute parts, all kept as strings.
 */
using System.Collections;

namespace CustomControls.TimeSheet {
    public class Data {
        private CellCollection _cells = null;
        public string StaffName { get; set; }
        public int StaffId { get; set; }
        public int ComId { get; set; }
        public CellCollection Cells {
            get {
                // Created on first read, so Cells is never null and callers can add to it straight
                // away.
                if(_cells == null) {
                    _cells = new CellCollection();
                }
                return _cells;
            }
        }
    }
    public class Cell {
        public int ElementId { get; set; }
        public string ElementValue { get; set; }
        public Item.eItemType ItemType { get; set; }
        public string ConstValue { get; set; }
        public string FloatValue { get; set; }
        public string Day { get; set; }
        public string Hour { get; set; }
        public string Min { get; set; }
    }
    public class CellCollection : CollectionBase {
        public void Add(CustomControls.TimeSheet.Cell cell) {
            List.Add(cell);
        }
    }
}
