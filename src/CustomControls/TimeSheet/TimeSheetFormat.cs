/*
 * Describes how each line of a fixed-width time-sheet text file is cut into fields, as an ordered
 * list of Item controls shown in a right-to-left flow panel. Control() checks each item's lengths
 * and whether it overlaps the next one. GetXml/SetXml and GetBuffer/LoadBuffer save and restore
 * the layout as compressed UTF-8 XML. GetData reads a file line by line, asks every item to cut
 * its cell, and then calls a caller-supplied callback to resolve the staff member for each row.
 * ItemCollection keeps each Item.Index equal to its list position, mirrors the list into
 * flowLayoutPanel and routes item focus changes to SelectItemChenghed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Types;

namespace CustomControls.TimeSheet
{
    [ToolboxItem(false)]
    public partial class TimeSheetFormat : UserControl
    {
        /// <summary>
        /// Created on first use by Items so the collection is always bound to this control as its
        /// owner.
        /// </summary>
        ItemCollection _items;
        /// <summary>
        /// Maps an element id to display text; SetXml reads it, so fill it before SetXml or
        /// LoadBuffer or those items get null text.
        /// </summary>
        List<KeyValue<int, string>> _dataOfElement;
        public TimeSheetFormat()
        {
            InitializeComponent();
        }

        public ItemCollection Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new ItemCollection(this);
                }
                return _items;
            }
        }

        public new string Name
        {
            get => base.Name;
            set
            {
                base.Name = value;
            }
        }

        public List<KeyValue<int, string>> DataOfElement
        {
            get
            {
                if (_dataOfElement == null)
                {
                    _dataOfElement = new List<KeyValue<int, string>>();
                }
                return _dataOfElement;
            }
            set { _dataOfElement = value; }
        }

        public delegate void OnSelectItemChenghed(object sender, SelectItemChenghedEventArgs e);
        public event OnSelectItemChenghed SelectItemChenghed;
        public delegate void OnErrorRaised(object sender, ErrorRaisedEventArgs e);
        public event OnErrorRaised ErrorRaised;
        /// <summary>
        /// Not an event: GetData takes a handler of this type as a parameter, and the handler must
        /// fill the staff fields of the args or set HasError and msg.
        /// </summary>
        public delegate void OnRequiredData(RequiredDataEventArgs e);

        /// <summary>
        /// True when the item is the last one or has no successor by Index; otherwise the next item
        /// must start at or after this item's start plus its length, e.g. start 1 and length 5 need
        /// the next start to be 6 or more. Only called from inside Control's loop, so the
        /// collection is never empty here.
        /// </summary>
        private bool CheckConflictItemLen(Item item)
        {
            bool result = false;
            if (Items.OfType<Item>().Last() == item)
            {
                result = true;
            }
            else
            {
                Item nextItem = Items.OfType<Item>().Where(a => a.Index == item.Index + 1).FirstOrDefault();
                if (nextItem == null)
                {
                    result = true;
                }
                else
                {
                    result = nextItem.StartCharIndex >= (item.StartCharIndex + item.ElementLen);
                }
            }
            return result;
        }

        public bool Control()
        {
            bool flag = true;
            foreach (Item item in Items)
            {
                // Clears messages from the previous run so they don't pile up across calls.
                item.Error.Length = 0;
                item.Error.Capacity = 0;
                if (item.ElementLen <= 0) { item.Error.AppendLine("طول عامل باید  بزرگتر از صفر باشد"); flag = false; }
                if (item.StartCharIndex <= 0) { item.Error.AppendLine("شماره کارکتر آغازی باید بزرگتر از صفر باشد"); flag = false; }
                // HourMin needs ElementLen = ConstLen + FloatLen (e.g. 5 = 3 + 2); DayHourMain
                // needs ElementLen = Day + Hour + Min.
                if (item.ItemType == Item.eItemType.HourMin)
                {
                    if ((item.ElementLen != (item.ConstLen + item.FloatLen)))
                    {
                        item.Error.AppendLine("مجموع مقادیر طول صحیح و طول اعشار با مقدار طول عامل برابر نیست "); flag = false;
                    }
                }
                else if ((item.ItemType == Item.eItemType.DayHourMain) && (item.ElementLen != (item.Day + item.Min + item.Hour)))
                {
                    item.Error.AppendLine("مجموع مقادیر روز و ساعت و دقیقه با مقدار طول عامل برابر نیست "); flag = false;
                }
                // Runs even for items that already failed, and the loop never stops early, so
                // every item collects all of its messages.
                if (!CheckConflictItemLen(item))
                {
                    item.Error.AppendLine("طول این آیتم با آیتم بعدی خود همپوشانی دارد");
                    flag = false;
                }
            }
            return flag;
        }
        /// <summary>
        /// Root holds a Name child followed by one child per item in collection order; SetXml reads
        /// back only the children named Item.
        /// </summary>
        public XElement GetXml()
        {
            XElement element = new XElement("TimeSheetFormat", new XElement("Name", Name));
            foreach (Item item in Items)
            {
                element.Add(item.GetXml());
            }
            return element;
        }

        /// <summary>
        /// Appends to the existing items without clearing them and does not read the Name element
        /// back.
        /// </summary>
        public void SetXml(XElement element)
        {
            foreach (XElement node in element.Elements("Item"))
            {
                Item item = new Item();
                item.SetXml(node);
                if (item.IsPersonName)
                {
                    item.Text = "نام پرسنل";
                }
                else if (item.IsPersonCode)
                {
                    item.Text = "کد پرسنل";
                }
                else if (item.IsCradNumber)
                {
                    item.Text = "شماره کارت ساعت زنی";
                }
                else
                {
                    // No matching element id leaves the text null.
                    var s = DataOfElement.Where(a => a.Key == item.SalaryElemntId).Select(a => a.Value).FirstOrDefault();
                    item.Text = s;
                }
                Items.Add(item);
            }
        }
        /// <summary>
        /// Attached to each item by ItemCollection on insert; raises SelectItemChenghed only when
        /// the item gains focus, not when it loses it.
        /// </summary>
        internal void item_FocusChanged(object sender, EventArgs e)
        {
            if ((sender as Item).Focused && SelectItemChenghed != null)
            {
                SelectItemChenghedEventArgs args = new SelectItemChenghedEventArgs(sender as Item);
                SelectItemChenghed(this, args);
            }
        }

        /// <summary>
        /// Inverse of LoadBuffer: serialized XML text, UTF-8 encoded, then compressed with
        /// CommonTask.
        /// </summary>
        public byte[] GetBuffer()
        {
            string timeProperty = this.GetXml().ToString();
            return CommonTask.Compress(Encoding.UTF8.GetBytes(timeProperty));
        }


        public void LoadBuffer(byte[] Buffer)
        {
            byte[] unCompressed = CommonTask.Decompress(Buffer, 4096);
            XElement element = XElement.Parse(Encoding.UTF8.GetString(unCompressed));
            SetXml(element);
        }


        /// <summary>
        /// Returns null on success or a CustomException wrapping any thrown error; lstData is
        /// emptied or created first, so on failure it holds the rows gathered so far. A row is
        /// added only when no cell failed, a staff code or card number cell exists and the callback
        /// reports no error; rows with neither cell are dropped without a report.
        /// </summary>
        public CustomException GetData(ref List<Data> lstData, string filePath,OnRequiredData RequiredData)
        {
            CustomException result = null;
            StreamReader fileReader = null;
            if (lstData == null) { lstData = new List<Data>(); } else { lstData.Clear(); }
            try
            {
                // Thrown inside the try, so the caller gets it back as the returned
                // CustomException rather than as an exception.
                if (RequiredData == null) { throw new Exception("The delegate RequiredData is null."); }
                fileReader = new StreamReader(filePath);
                string line = string.Empty;
                int lineNOCount = 0;
                bool haserror = false;
                while ((line = fileReader.ReadLine()) != null)
                {
                    // Counts every line read, blank ones included, so reported line numbers match
                    // the file's 1-based line numbers.
                    lineNOCount++;
                    Data onerow = new Data();
                    if (line.Trim() == "")
                    {
                        ErrorRaisedEventArgs args = new ErrorRaisedEventArgs("این خط شامل هیچ اطلاعاتی نمی باشد و یک خط خالیست.", lineNOCount);
                        ErrorRaised?.Invoke(this, args);
                        continue;
                    }
                    // Reset per line so one bad line does not reject later ones.
                    haserror = false;
                    foreach (Item Item in this.Items)
                    {
                        Cell cell = null;
                        var oerror = Item.GetCell(line, lineNOCount, ref cell);
                        if (oerror != null)
                        {
                            if (ErrorRaised != null)
                            {
                                ErrorRaisedEventArgs args = new ErrorRaisedEventArgs(oerror.Message, lineNOCount);
                                ErrorRaised(this, args);
                                haserror = true;
                            }
                            // Moves on to the next item, so the remaining cells are still parsed
                            // and every failing field on the line is reported.
                            continue;
                        }
                        else
                        {
                            onerow.Cells.Add(cell);
                        }
                    }
                    if (!haserror)
                    {
                        // Cells tagged -1 and -3 are the staff code and card number passed to the
                        // callback; a missing one is sent as an empty string.
                        Cell StaffCodelem = onerow.Cells.OfType<Cell>().Where(a => a.ElementId == -1).FirstOrDefault();
                        Cell StaffCradNumberelm = onerow.Cells.OfType<Cell>().Where(a => a.ElementId == -3).FirstOrDefault();
                        if (StaffCodelem != null || StaffCradNumberelm != null)
                        {
                            RequiredDataEventArgs args = new RequiredDataEventArgs((StaffCodelem == null) ? "" : StaffCodelem.ElementValue, (StaffCradNumberelm == null) ? "" : StaffCradNumberelm.ElementValue);
                            RequiredData(args);
                            if (args.HasError)
                            {
                                ErrorRaisedEventArgs Eargs = new ErrorRaisedEventArgs(args.msg.Message, lineNOCount);
                                ErrorRaised?.Invoke(this, Eargs);
                            }
                            else
                            {
                                onerow.StaffId = args.StaffId;
                                onerow.StaffName = args.StaffName;
                                onerow.ComId = args.ComID;
                                lstData.Add(onerow);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                result = new CustomException("GetDataTable : " + e.Message);
            }
            finally
            {
                // Disposed in finally so the file is released whether reading succeeds or throws.
                if (fileReader != null)
                {
                    fileReader.Dispose();
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Collection behind TimeSheetFormat.Items; the CollectionBase hooks keep the owner's panel,
    /// the Index values and the focus wiring in step with the list.
    /// </summary>
    public class ItemCollection : System.Collections.CollectionBase
    {
        public TimeSheetFormat _owner;

        public ItemCollection(TimeSheetFormat Owner)
        {
            this._owner = Owner;
        }



        public void Add(Item item)
        {
            // Goes through the base list so OnInsertComplete runs with the index equal to the old
            // count.
            base.List.Add(item);
        }

        public void Remove(Item item)
        {
            base.List.Remove(item);
            ResetIndex();

        }
        /// <summary>
        /// Remove drops the control from the panel and Insert appends it to the panel's end, so
        /// SendToBack then pushes the items after it behind it. For A,B,C, moving C left gives list
        /// A,C,B and panel A,B,C; sending B back makes the panel A,C,B.
        /// </summary>
        public void MoveLeft(Item item)
        {
            int index = base.List.IndexOf(item);
            if (index == 0)
            {
                return;
            }
            Remove(item);
            Insert(index - 1, item);
            foreach (Item i in List.OfType<Item>().Where(a => a.Index >= index))
            {
                i.SendToBack();
            }
        }

        /// <summary>
        /// For A,B,C, moving A right gives list B,A,C and panel B,C,A; A and then C are sent back,
        /// giving B,A,C.
        /// </summary>
        public void MoveRight(Item item)
        {
            int index = base.List.IndexOf(item);
            if (index == (base.List.Count - 1))
            {
                return;
            }
            Remove(item);
            Insert(index + 1, item);
            foreach (Item i in List.OfType<Item>().Where(a => a.Index > index))
            {
                i.SendToBack();
            }
        }
        private void Insert(int index, Item item)
        {
            base.List.Insert(index, item);
            ResetIndex();
        }

        /// <summary>
        /// The handler is detached before being attached so an item reinserted by a move is not
        /// subscribed twice; the control is always appended at the panel's end.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            Item item = value as Item;
            item.Index = index;
            item.ParentTimeSheetFormat = _owner;
            item.FocusChanged -= new EventHandler(_owner.item_FocusChanged);
            item.FocusChanged += new EventHandler(_owner.item_FocusChanged);
            _owner.flowLayoutPanel.Controls.Add(value as Item);
            base.OnInsertComplete(index, value);
        }

        /// <summary>
        /// Renumbers the remaining items and repaints the owner after the control leaves the panel.
        /// </summary>
        protected override void OnRemoveComplete(int index, object value)
        {
            _owner.flowLayoutPanel.Controls.Remove(value as Item);
            base.OnRemoveComplete(index, value);
            ResetIndex();
            _owner.Invalidate();
        }

        /// <summary>
        /// Walks the owner's Items, which is this collection when it was created through the Items
        /// property.
        /// </summary>
        private void ResetIndex()
        {
            int i = 0;
            foreach (var item in this._owner.Items)
            {
                ((Item)item).Index = i;
                i++;
            }
        }
    }

    public class SelectItemChenghedEventArgs : EventArgs
    {
        public SelectItemChenghedEventArgs(Item item)
        {
            Item = item;
        }
        public Item Item { get; private set; }

    }
    /// <summary>
    /// LineNumber is the 1-based position of the line in the file being read.
    /// </summary>
    public class ErrorRaisedEventArgs : EventArgs
    {
        public ErrorRaisedEventArgs(string msg, int lineNumber)
        {
            Msg = msg;
            LineNumber = lineNumber;
        }
        public string Msg { get; private set; }
        public int LineNumber { get; private set; }
    }

    /// <summary>
    /// StaffCode and CartNumber are inputs from the parsed row; the other properties are outputs
    /// that the GetData callback fills in.
    /// </summary>
    public class RequiredDataEventArgs : EventArgs
    {
        public RequiredDataEventArgs(string staffCode, string cartnumber)
        {
            this.StaffCode = staffCode;
            this.CartNumber = cartnumber;
        }

        public string StaffName { get; set; }
        public int StaffId { get; set; }
        public int ComID { get; set; }
        public string StaffCode { get; set; }
        public string CartNumber { get; set; }
        public bool HasError { get; set; }
        public CustomException msg { get; set; }
    }
}
