/*
 * Describes a table in a PDF report as an object that can be edited in a property grid: sizes with
 * lower limits, a lazily created column collection, and flags for the total row, visibility and
 * row numbers. GetXml and SetXml convert these settings to and from an element named after the
 * type. The two height values are written only when they differ from 25 and read back as 25 when
 * absent. TableObjectConverter makes the object expandable in a property grid and shows it as
 * "{Table}".
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml.Linq;
using Types;

namespace CustomControls.PdfReport
{
    [TypeConverter(typeof(TableObjectConverter))]
    public class Table
    {
        private ColumnCollection _columns;
        private int _width = 100;
        private int _rowHeight = 18;
        private eTableWidthType _tableWidthType = eTableWidthType.Max;

        public Table()
        {

        }

        /// <summary>
        /// The attribute provider lets the designer offer list sources for this object-typed
        /// property; it is not written to XML.
        /// </summary>
        [AttributeProvider(typeof(IListSource)), DefaultValue((string)null), RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource { get; set; }



        /// <summary>
        /// Content serialization makes the designer store the columns themselves instead of
        /// assigning a new collection.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), TypeConverter(typeof(ColumnCollectionConverter))]
        public ColumnCollection Columns
        {
            get
            {
                if (_columns == null)
                {
                    _columns = new ColumnCollection();
                }
                return _columns;
            }
        }
        [DefaultValue(10)]
        public int RowHeight
        {
            get
            {
                return _rowHeight;
            }
            set
            {
                // Values at or below 10 become 10, so 5 is stored as 10 and 11 stays 11.
                if (value <= 10)
                {
                    _rowHeight = 10;

                }
                else
                    _rowHeight = value;
            }
        }

        [DefaultValue(100)]
        public int Width
        {
            get
            {
                return _width;

            }
            set
            {
                // The same lower limit as RowHeight: any value at or below 10 is stored as 10.
                if (value <= 10)
                {
                    _width = 10;
                }
                else
                    _width = value;
            }

        }

        public eTableWidthType TableWidthType
        {
            get { return _tableWidthType; }
            set { _tableWidthType = value; }
        }

        [DefaultValue(false)]
        public bool ShowTotalRow { get; set; }
        [DefaultValue(false)]
        public bool Visable { get; set; }

        [Description("نمایش ستون شماره سطر"), DefaultValue(false)]
        public bool ShowRowNumber { get; set; }

        /// <summary>
        /// No range check here or on HeaderHeight; any float is kept.
        /// </summary>
        private float _totalRowHeight = 25;
        [Description("ارتفاع سطر سر جمع")]
        public float TotalRowHeight
        {
            get { return _totalRowHeight; }
            set { _totalRowHeight = value; }
        }
        private float _headerHeight = 25;
        [Description("ارتفاع سطر سر جمع")]
        public float HeaderHeight
        {
            get { return _headerHeight; }
            set { _headerHeight = value; }
        }


        internal XElement GetXml()
        {
            // The element is named after the runtime type, so SetXml receives the element this
            // method produced.
            XElement element = new XElement(this.GetType().Name);

            element.Add(new XElement("RowHeight", this.RowHeight.ToStringDBNULL()));
            element.Add(new XElement("Width", this.Width.ToStringDBNULL()));
            element.Add(new XElement("TableWidthType", (int)this.TableWidthType));

            element.Add(new XElement("ShowTotalRow", ShowTotalRow.ToString()));
            element.Add(new XElement("Visable", Visable.ToString()));
            element.Add(new XElement("ShowRowNumber", ShowRowNumber.ToString()));
            element.Add(this.Columns.GetXml());
            // Heights equal to 25 are left out; SetXml restores 25 when the element is missing.
            if (TotalRowHeight != 25)
            {
                element.Add(new XElement("TotalRowHeight", TotalRowHeight.ToString()));
            }
            if (HeaderHeight != 25)
                element.Add(new XElement("HeaderHeight", HeaderHeight.ToString()));

            return element;
        }

        internal void SetXml(XElement element)
        {
            // The six setting elements must be present, since Value is read without a null check.
            // Values go through the setters, so the lower limit of 10 also applies when loading.
            RowHeight = element.Element("RowHeight").Value.ToInt();
            Width = element.Element("Width").Value.ToInt();
            // Enum.ToObject accepts any integer, including one with no named member.
            TableWidthType = (eTableWidthType)Enum.ToObject(typeof(eTableWidthType), element.Element("TableWidthType").Value.ToInt());
            ShowTotalRow = Convert.ToBoolean(element.Element("ShowTotalRow").Value);
            Visable = Convert.ToBoolean(element.Element("Visable").Value);
            ShowRowNumber = Convert.ToBoolean(element.Element("ShowRowNumber").Value);
            // The columns element is found by the collection's type name.
            Columns.SetXnl(element.Element(Columns.GetType().Name));
            if (element.Element("TotalRowHeight") == null)
                TotalRowHeight = 25;
            else
                TotalRowHeight = float.Parse(element.Element("TotalRowHeight").Value);
            if (element.Element("HeaderHeight") == null)
                HeaderHeight = 25;
            else
                HeaderHeight = float.Parse(element.Element("HeaderHeight").Value);

        }
    }


    public class TableObjectConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Only string conversion is replaced; other conversions, including the expandable
            // properties, come from the base class.
            if (destinationType == typeof(string))
            {
                return "{Table}";
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
