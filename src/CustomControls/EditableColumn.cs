/*
 * Keeps a list of EditableColumnItem descriptions in step with the root table columns of the given
 * CustomGrid's gridMain. Add stores the item, then reuses a grid column whose key matches the
 * item's name ignoring case or creates a new bound one, and sets its editor, format and caption
 * from the item's column type; if that fails, the stored item is taken back out. Replacing an item
 * through the indexer reconfigures the matching bound grid column in OnSet, and Clear removes the
 * bound grid columns whose keys match stored names. OnValidate rejects values of any other type
 * and duplicate names, skipping the slot being replaced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Janus.Windows.GridEX;
using System.Windows.Forms;
using Types;

namespace CustomControls
{
    public class EditableColumn : CollectionBase
    {
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        /// <param name="grid">گرید</param>
        public EditableColumn(CustomGrid grid)
        {
            _grid = grid;
        }

        private CustomGrid _grid;

        /// <summary>
        /// Index of the slot the indexer setter is replacing, or -1 at other times; OnValidate
        /// skips this slot so an item can be replaced by one with the same name.
        /// </summary>
        private int _replacingIndex = -1;
        
        /// <summary>
        /// گرفتن ایتم خاصه از کالکشن
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        new public EditableColumnItem this[int index]
        {
            get
            {
                return (EditableColumnItem)List[index];
            }
            set
            {
                _replacingIndex = index;
                try
                {
                    List[index] = value;
                }
                finally
                {
                    // Reset in finally so that, even when validation or OnSet throws, later Add
                    // calls check every stored item again.
                    _replacingIndex = -1;
                }
            }
        }


        /// <summary>
        /// اضافه کردن ستون به گرید بر اساس المنت کالکشن
        /// </summary>
        /// <param name="value">المت کالکشن</param>
        /// <returns></returns>
        public GridEXColumn Add(EditableColumnItem value)
        {
            GridEXColumn newGridCollumn = null;
            int indexItem = -1;

          

            try
            {
                // List.Add runs OnValidate first, so a wrong type or duplicate name throws here
                // before any grid column is touched, and indexItem stays -1.
                indexItem = List.Add(value);

                //self item
                var self = _grid.gridMain.RootTable.Columns.OfType<GridEXColumn>().
                    Where(a => a.Key.ToLower() == value.Name.ToLower()).FirstOrDefault();


                // A new column is created as bound; a reused column keeps its own bound mode,
                // which decides the Currency data type below.
                if (self == null)
                {
                    newGridCollumn = new GridEXColumn();
                    newGridCollumn.Width = value.Width;
                    newGridCollumn.BoundMode = ColumnBoundMode.Bound;
                }
                else
                {
                    newGridCollumn = self;
                    newGridCollumn.Width = value.Width;
                }

                newGridCollumn.Key = value.Name;



                if (value.ColumnType == EditableColumnItem.eColumnType.CheckBox)
                {
                    newGridCollumn.ColumnType = ColumnType.CheckBox;
                    newGridCollumn.EditType = EditType.CheckBox;
                    newGridCollumn.CheckBoxNullValue = false;
                }
                else if (value.ColumnType == EditableColumnItem.eColumnType.ComboBox)
                {
                    newGridCollumn.ColumnType = ColumnType.Text;
                    newGridCollumn.EditType = EditType.Combo;
                    newGridCollumn.EditValueList = value.EditValueList;
                }
                else if (value.ColumnType == EditableColumnItem.eColumnType.DropDownList)
                {
                    newGridCollumn.ColumnType = ColumnType.Text;
                    newGridCollumn.EditType = EditType.DropDownList;
                    newGridCollumn.EditValueList = value.EditValueList;
                }
                else if (value.ColumnType == EditableColumnItem.eColumnType.Currency)
                {
                    newGridCollumn.ColumnType = ColumnType.Text;
                    newGridCollumn.EditType = EditType.TextBox;

                    // Only bound columns get a Decimal data type; an unbound reused column keeps
                    // its type but still gets the "#,0" format, so 1234567 shows as 1,234,567.
                    if (newGridCollumn.BoundMode == ColumnBoundMode.Bound)
                        newGridCollumn.DataTypeCode = TypeCode.Decimal;

                    newGridCollumn.FormatMode = FormatMode.UseIFormattable;
                    newGridCollumn.FormatString = "#,0";
                }
                else if (value.ColumnType == EditableColumnItem.eColumnType.Text)
                {
                    newGridCollumn.ColumnType = ColumnType.Text;
                    newGridCollumn.EditType = EditType.TextBox;
                }

                newGridCollumn.Caption = value.Caption;

                // Only a newly created column is added; a reused one is already in the table.
                if (self == null)
                    _grid.gridMain.RootTable.Columns.Add(newGridCollumn);      
            }
            catch(Exception ex)
            {
                // Removes the just-added item so the list and the grid stay matched, then rethrows
                // the error wrapped in CustomException.
                if (indexItem > -1)
                    List.RemoveAt(indexItem);

                throw new CustomException(ex.Message, ex);
            }


            return newGridCollumn;
        }


        protected override void OnClear()
        {
            // Runs before base.OnClear, while List still holds the names; ToArray copies the
            // matches because columns are removed inside the loop. Unbound columns with matching
            // keys stay.
            foreach (var item in _grid.gridMain.RootTable.Columns.OfType<GridEXColumn>().
                Where(a => List.OfType<EditableColumnItem>().Select(b => b.Name.ToLower()).
                Contains(a.Key.ToLower())&& a.BoundMode==ColumnBoundMode.Bound).ToArray())
            {
                _grid.gridMain.RootTable.Columns.Remove(item);
            }

            base.OnClear();
        }


        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
        }


        protected override void OnInsert(int index, object value)
        {
            base.OnInsert(index, value);
        }


        protected override void OnSet(int index, object oldValue, object newValue)
        {
            var self = (EditableColumnItem)newValue;
            // The query is lazy and reruns on each Count and First; it keeps matching after Key is
            // set, because the new key equals the item name ignoring case.
            var fromGridItem = _grid.gridMain.RootTable.Columns.OfType<GridEXColumn>().
                Where(a => a.Key.ToLower() == self.Name.ToLower() && a.BoundMode == ColumnBoundMode.Bound);

            // The new item's name must match exactly one bound column; otherwise this throws, and
            // the list keeps the old item.
            if (fromGridItem.Count() == 0)
                throw new CustomException("The Editable Column not Found");

            if (fromGridItem.Count() > 1)
                throw new CustomException("Exception In Set Editable Column.Perhaps Define Two Editable Column With Similar Name");


            // The column key takes the new item's exact casing.
            fromGridItem.First().Key = ((EditableColumnItem)newValue).Name;

            // Only CheckBox, ComboBox and DropDownList items change the column here; Currency and
            // Text items, width and caption leave it as it was.
            if (self.ColumnType == EditableColumnItem.eColumnType.CheckBox)
            {
                fromGridItem.First().ColumnType = ColumnType.CheckBox;
                fromGridItem.First().EditType = EditType.CheckBox;
                fromGridItem.First().CheckBoxNullValue = false;
                fromGridItem.First().BoundMode = ColumnBoundMode.Bound;
            }
            else if (self.ColumnType == EditableColumnItem.eColumnType.ComboBox)
            {
                fromGridItem.First().ColumnType = ColumnType.Text;
                fromGridItem.First().EditType = EditType.Combo;
                fromGridItem.First().BoundMode = ColumnBoundMode.Bound;
                fromGridItem.First().EditValueList = self.EditValueList;
            }
            else if (self.ColumnType == EditableColumnItem.eColumnType.DropDownList)
            {
                fromGridItem.First().ColumnType = ColumnType.Text;
                fromGridItem.First().EditType = EditType.DropDownList;
                fromGridItem.First().BoundMode = ColumnBoundMode.Bound;
                fromGridItem.First().EditValueList = self.EditValueList;
            }

            base.OnSet(index, oldValue, newValue);
        }


        protected override void OnValidate(object value)
        {
            // The check compares exact types, so instances of subclasses are rejected too.
            if (value.GetType() != typeof(EditableColumnItem))
                throw new CustomException("value must be of type EditableColumnItem.");

            // Names are compared lower-cased, so "Price" and "price" count as duplicates.
            if (List.OfType<EditableColumnItem>().Where((a, i) => i != _replacingIndex).Any(a=>a.Name.ToLower()==(value as EditableColumnItem).Name.ToLower()))
                throw new CustomException("This EditableColumnItem Already Exists");
        }


    }

}
