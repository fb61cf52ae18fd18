/*
 * Draws one field of a time sheet layout as a bordered, centered label, with an error icon and
 * tooltip when its Error text is not empty. The settings that define the field are its 1-based
 * start position, length, element id, type and part lengths. GetXml saves these settings and
 * SetXml restores them. GetCell uses them to cut the field out of one fixed-width text line into a
 * Cell, and splits it into day, hour and minute parts for the non-simple types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Text;
namespace CustomControls.TimeSheet {
    public partial class Item : UserControlFocusable {
        private string _text;
        private StringBuilder _error = null;
        /// <summary>
        /// Stored in XML as its integer value. HourMin splits the field by ConstLen then FloatLen,
        /// and DayHourMain splits it by the Day, Hour and Min lengths.
        /// </summary>
        public enum eItemType {
            Simple = 0,
            HourMin = 1,
            DayHourMain = 2
        }
        public Item() {
            InitializeComponent();
            IsPersonCode = false;
            IsPersonName = false;
            IsCradNumber = false;
        }
        /// <summary>
        /// Setting the text calls Invalidate, so OnPaint redraws the label with the new value.
        /// </summary>
        public string Text {
            get {
                return _text;
            }
            set {
                _text = value;
                this.Invalidate();
            }
        }
        public eItemType ItemType { get; set; }
        public int Index { get; set; }
        public int SalaryElemntId { get; set; }
        public int ElementLen { get; set; }
        public int ConstLen { get; set; }
        public int FloatLen { get; set; }
        public int Day { get; set; }
        public int Hour { get; set; }
        public int Min { get; set; }
        public int StartCharIndex { get; set; }
        public bool IsPersonCode { get; set; }
        public bool IsPersonName { get; set; }
        public bool IsCradNumber { get; set; }
        /// <summary>
        /// The flags are checked in the order PersonCode, PersonName, CardNumber. If none is set,
        /// the name comes from the element id; for example, SalaryElemntId 12 gives c12.
        /// </summary>
        public string GridFileName {
            get {
                if(IsPersonCode) {
                    return "StaffCode";
                } else if(IsPersonName) {
                    return "StaffName";
                } else if(IsCradNumber) {
                    return "StaffCardNumber";
                } else {
                    return string.Format("c{0}",SalaryElemntId);
                }
            }
        }
        internal TimeSheetFormat ParentTimeSheetFormat { get; set; }
        /// <summary>
        /// The getter creates an empty builder on demand, so readers never get null, and a null
        /// assigned through the setter is replaced on the next read. A non-empty builder makes
        /// OnPaint draw the error icon.
        /// </summary>
        internal StringBuilder Error {
            get {
                if(_error == null) {
                    _error = new StringBuilder();
                }
                return _error;
            }
            set {
                if(_error == null) {
                    _error = new StringBuilder();
                }
                _error = value;
            }
        }
        /// <summary>
        /// Refreshed on each mouse enter, so the tooltip shows the current Text as its title and
        /// the current errors as its body.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e) {
            toolTip1.ToolTipTitle = Text;
            toolTip1.SetToolTip(this,Error.ToString());
            base.OnMouseEnter(e);
        }
        protected override void OnPaint(PaintEventArgs e) {
            using(Font font = new Font("tahoma",8)) {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                sf.LineAlignment = StringAlignment.Center;
                e.Graphics.DrawString(Text,font,Brushes.Black,this.ClientRectangle,sf);
                using(Pen p = new Pen(Brushes.DarkGray)) {
                    // Width and height are reduced by one so the right and bottom border lines
                    // fall inside the client area instead of being clipped.
                    Rectangle rectQ1 = new Rectangle(this.ClientRectangle.X,this.ClientRectangle.Y,this.ClientRectangle.Width - 1,this.ClientRectangle.Height - 1);
                    e.Graphics.DrawRectangle(p,rectQ1);
                }
                if(Error.Length > 0) {
                    // The icon sits at the top-left corner, one pixel in, over the border and
                    // possibly over the centered text.
                    e.Graphics.DrawImage(Properties.Resources.cancel,new Point(1,1));
                }
            }
            base.OnPaint(e);
        }
        /// <summary>
        /// Index, ItemType and SalaryElemntId are always written. Flags are written only when true
        /// and lengths only when nonzero; SetXml reads missing ones back as false and 0, so the
        /// round trip keeps every value.
        /// </summary>
        internal XElement GetXml() {
            XElement root = new XElement("Item");
            root.Add(
                new XElement("Index",Index.ToString()),
                new XElement("ItemType",((int)ItemType).ToString()),
                new XElement("SalaryElemntId",SalaryElemntId.ToString())
                );
            if(IsPersonCode) {
                root.Add(
                new XElement("IsPersonCode",IsPersonCode.ToString())
                );
            }
            if(IsPersonName) {
                root.Add(
                new XElement("IsPersonName",IsPersonName.ToString())
                );
            }
            if(IsCradNumber) {
                root.Add(
                new XElement("IsCradNumber",IsCradNumber.ToString())
                );
            }
            if(ElementLen != 0) {
                root.Add(new XElement("ElementLen",ElementLen.ToString()));
            }
            if(ConstLen != 0) {
                root.Add(new XElement("ConstLen",ConstLen.ToString()));
            }
            if(FloatLen != 0) {
                root.Add(new XElement("FloatLen",FloatLen.ToString()));
            }
            if(Day != 0) {
                root.Add(new XElement("Day",Day.ToString()));
            }
            if(Hour != 0) {
                root.Add(new XElement("Hour",Hour.ToString()));
            }
            if(Min != 0) {
                root.Add(new XElement("Min",Min.ToString()));
            }
            if(StartCharIndex != 0) {
                root.Add(new XElement("StartCharIndex",StartCharIndex.ToString()));
            }
            return root;
        }
        /// <summary>
        /// Any missing element resets its property to 0 or false rather than keeping the old value.
        /// A present element with non-numeric or non-boolean text makes int.Parse or bool.Parse
        /// throw.
        /// </summary>
        internal void SetXml(XElement element) {
            XElement var = element.Element("Index");
            Index = (var != null) ?int.Parse(var.Value) : 0;
            var = element.Element("ItemType");
            ItemType = (var != null) ?(eItemType)Enum.ToObject(typeof(eItemType),int.Parse(var.Value)) : 0;
            var = element.Element("SalaryElemntId");
            SalaryElemntId = (var != null) ?int.Parse(var.Value) : 0;
            var = element.Element("IsPersonCode");
            IsPersonCode = (var != null) ? bool.Parse(var.Value) : false;
            var = element.Element("IsPersonName");
            IsPersonName = (var != null) ? bool.Parse(var.Value) : false;
            var = element.Element("IsCradNumber");
            IsCradNumber = (var != null) ? bool.Parse(var.Value) : false;
            var = element.Element("ElementLen");
            ElementLen = (var != null) ?int.Parse(var.Value) : 0;
            var = element.Element("ConstLen");
            ConstLen = (var != null) ?int.Parse(var.Value) : 0;
            var = element.Element("FloatLen");
            FloatLen = (var != null) ?int.Parse(var.Value) : 0;
            var = element.Element("Day");
            Day = (var != null) ?int.Parse(var.Value) : 0;
            var = element.Element("Hour");
            Hour = (var != null) ?int.Parse(var.Value) : 0;
            var = element.Element("Min");
            Min = (var != null) ?int.Parse(var.Value) : 0;
            var = element.Element("StartCharIndex");
            StartCharIndex = (var != null) ?int.Parse(var.Value) : 0;
        }
        /// <summary>
        /// Returns null on success and a CustomException wrapping the error message otherwise. Cell
        /// is created when the caller passes null and is handed back through ref; it may be partly
        /// filled when an error occurs.
        /// </summary>
        internal Types.CustomException GetCell(string LineData,int LineNumber,ref CustomControls.TimeSheet.Cell Cell) {
            Types.CustomException result = null;
            if(Cell == null) {
                Cell = new CustomControls.TimeSheet.Cell();
            }
            // Every exception from the length check or the Substring calls ends up in result
            // instead of propagating. This includes a start index of 0 or part lengths longer than
            // the field.
            try {
                // StartCharIndex is 1-based, so the field ends at StartCharIndex + ElementLen - 1.
                // With start 5 and length 4, the line needs at least 8 characters, and
                // Substring(4, 4) reads characters 5 to 8.
                if(LineData.Length < StartCharIndex + ElementLen - 1) {
                    throw new Exception(String.Format("اطلاعات موجود در خط {0} از فایل انتخابی دارای تعداد کارکتر مناسب نیست.بررسی شود در فرمت طراحی شده مجموع طول عامل ها زیاد وارد نشده است و یا اینکه فایل نا معتبر انتخاب نشده باشد ",LineNumber));
                }
                Cell.ElementValue = LineData.Substring(StartCharIndex - 1,ElementLen);
                Cell.ElementId = SalaryElemntId;
                Cell.ItemType = ItemType;
                // For HourMin with ConstLen 2 and FloatLen 2, a value of 0830 gives Hour 08 and
                // Min 30. For DayHourMain, the Day, Hour and Min lengths are taken one after
                // another from the start of the value.
                if(ItemType == eItemType.HourMin) { Cell.Hour = Cell.ElementValue.Substring(0,ConstLen); Cell.Min = Cell.ElementValue.Substring(ConstLen,FloatLen); } else if(ItemType == eItemType.DayHourMain) { Cell.Day = Cell.ElementValue.Substring(0,Day); Cell.Hour = Cell.ElementValue.Substring(Day,Hour); Cell.Min = Cell.ElementValue.Substring(Day + Hour,Min); }
            } catch(Exception ex) { result = new Types.CustomException(String.Format("GetValue : {0}",ex.Message)); }
            return result;
        }
    }
}
