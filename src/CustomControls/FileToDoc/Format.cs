/*
 * Turns rows read from an Excel or text file into a new DataTable whose columns and values are
 * laid out by a stored format of lines and items. GetTable makes two passes over the items in the
 * same order. The first pass builds the output columns from the metadata rows in FileToDocTable.
 * The second pass fills one output row per input row: it writes static values, copies file values,
 * or looks up ids in tables returned by class methods that GetClassMethod loads by reflection and
 * caches per call. The format's lines travel as compressed UTF-8 XML through GetBuffer and
 * LoadBuffer, and problems are collected as text in Errors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using Types;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.ComponentModel;
using System.Collections;
using System.Data.OleDb;

namespace CustomControls.FileToDoc
{


    /// <summary>
    /// A user control that holds the format's lines and does the conversion; ToolboxItem(false)
    /// keeps it out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class Format : UserControl, IDisposable
    {
        /// <summary>
        /// Created on first read of Lines with this control as owner; GetTable iterates this field
        /// directly, so Lines is read or loaded before conversion.
        /// </summary>
        private LineCollection _lines;
        /// <summary>
        /// Metadata rows matched by FileToDocId; GetTable reads FieldInfoFieldName, IsHeader,
        /// SysClassMethodId, TransferType, DesFieldName and DesFieldIdName from them.
        /// </summary>
        internal DataTable FileToDocTable;
        /// <summary>
        /// Cache of lookup tables returned by class methods, named by the method id, or by "1132_"
        /// plus the transfer type for id 1132; GetTable clears and replaces it at the start of each
        /// call.
        /// </summary>
        protected List<NameValue> _ClassMethodId_Value;
        /// <summary>
        /// Each entry's Name is an output field name and its Value a List&lt;string&gt; of extra
        /// columns copied from the matched lookup row.
        /// </summary>
        protected List<NameValue> _OtherCols;
        /// <summary>
        /// Collects readable messages; GetTable replaces it, so it holds only the messages of the
        /// latest call.
        /// </summary>
        public StringBuilder Errors;


        /// <summary>
        /// Empties the rows of every cached lookup table and drops the error text.
        /// </summary>
        public void Dispose()
        {
            if (_ClassMethodId_Value != null)
            {
                foreach (NameValue nv in _ClassMethodId_Value)
                {
                    (nv.Value as DataTable).Rows.Clear();
                }
            }
            this.Errors = null;

        }

        public Format(DataTable fileToDocTable)
        {
            FileToDocTable = fileToDocTable;
            Errors = new StringBuilder();
        }

        public LineCollection Lines
        {
            // Lazily created so LoadBuffer and GetXml always find a collection.
            get { if (_lines == null) { _lines = new LineCollection(this); } return _lines; }
        }

        public int FileToDocID { get; set; }

        public eFileType FileType { get; set; }


        public eSystemKind SystemKind { get; set; }

        public string Caption { get; set; }


        public string Query { get; set; }

        public object MiddleLayer { get; set; }

        public DataTable _ClassMethodTable { get; set; }

        public long SessionId { get; set; }

        public int ComputeYearId { get; set; }
        public int OtherInfo1 { get; set; }
        public object CurrentPlaceInfo { get; set; }


        /// <summary>
        /// Serializes the lines to XML, encodes it as UTF-8 and compresses it; LoadBuffer reverses
        /// each step in the opposite order.
        /// </summary>
        public byte[] GetBuffer()
        {

            XElement elTemp = GetXml();
            string xmlTemp = elTemp.ToString();
            return CommonTask.Compress(Encoding.UTF8.GetBytes(xmlTemp));
        }


        public void LoadBuffer(byte[] Buffer)
        {
            // Decompresses, decodes UTF-8, parses the XML and hands it to SetXml, replacing the
            // current lines.
            byte[] bufferTemp = CommonTask.Decompress(Buffer, 4096);
            XElement elTemp = System.Xml.Linq.XElement.Parse(Encoding.UTF8.GetString(bufferTemp));
            SetXml(elTemp);
        }



        private XElement GetXml()
        {

            // The root element wraps only the lines; SetXml reads them back from its "Lines"
            // child.
            return new XElement("Format",
                   Lines.GetXml());
        }

        private void SetXml(XElement element)
        {

            XElement elTemp = element.Element("Lines");
            Lines.SetXnl(elTemp);

        }

        public void AddOtherCols(List<NameValue> oc)
        {
            // Replaces any earlier list instead of merging with it.
            _OtherCols = oc;
        }

        /// <summary>
        /// Returns the converted table, or null when a text file's column count does not match the
        /// format or any exception occurs, with the reason added to Errors. A failed lookup does
        /// not stop the conversion: it adds a message and leaves that field empty in the row.
        /// </summary>
        public DataTable GetTable(DataTable InputTable, eFileType FileType, DataTable PropertyDt)
        {
            DataTable outputTable = new DataTable();

            if (_ClassMethodId_Value != null)
            {
                foreach (NameValue nv in _ClassMethodId_Value)
                {
                    (nv.Value as DataTable).Rows.Clear();
                }
            }
            // Cached tables from the previous call are emptied and discarded, so every call loads
            // its lookup tables again.
            _ClassMethodId_Value = new List<NameValue>();
            this.Errors = null;
            this.Errors = new StringBuilder();
            // Set when GetTable adds a Quantity column itself; the second pass then fills that
            // column from the lookup row's RemainWithStockCount.
            bool AddQuantity = false;
            int DesItemCount = 0;
            int SourceItemCount = 0;

            try
            {
                foreach (Line lin in _lines.OfType<Line>())
                {
                    foreach (Item item in lin.Items.OfType<Item>())
                    {
                        // Counts items that take their value from the file; the text file check
                        // below compares it with the input's column count.
                        if (item.StaticValue == "")
                            SourceItemCount++;
                        // An item with id 34 gets no output column; in the second pass it only
                        // moves the file position forward.
                        if (item.FileToDocID == 34)
                            DesItemCount++;
                        else
                        {
                            DataRow[] drs = FileToDocTable.Select("FileToDocId = " + item.FileToDocID);
                            if (drs != null && drs.Count() > 0)
                            {
                                // The output column is named after the metadata field and stores
                                // text; IsHeader (false when the cell is DBNull) and the item's
                                // EffectVoucher ride along as extended properties for later
                                // readers of the table.
                                DataColumn dc = new DataColumn(drs[0]["FieldInfoFieldName"].ToStringDBNULL(), typeof(string));
                                dc.ExtendedProperties.Add("IsHeader", drs[0]["IsHeader"].ToBoolDBNULL(false));
                                dc.ExtendedProperties.Add("EffectVoucher", item.EffectVoucher);
                                outputTable.Columns.Add(dc);
                                // Extra columns for this field are placed directly after it, in
                                // list order.
                                if (_OtherCols != null)
                                {
                                    foreach (NameValue nv in _OtherCols.Where(a => a.Name == dc.ColumnName))
                                    {
                                        foreach (string str in (nv.Value as List<string>))
                                        {
                                            dc = new DataColumn(str, typeof(string));
                                            outputTable.Columns.Add(dc);
                                        }
                                    }
                                }

                                // اگر ستون را بر اساس شماره تشخیص تعیین کردیم باید کالاهای مصرفی انتخابی
                                // و سطر اجرای بستری را طوری اضافه کنیم که خروخان بتواند آن را درک کند
                                if (drs[0]["FieldInfoFieldName"].ToStringDBNULL().ToLower() == "detectionid")
                                {
                                    // The Contains checks keep ServiceGoodsId and Quantity from
                                    // being added again when an earlier item already created them.
                                    if (!outputTable.Columns.Contains("ServiceGoodsId"))
                                        outputTable.Columns.Add(new DataColumn("ServiceGoodsId", typeof(string)));
                                    if (!outputTable.Columns.Contains("Quantity"))
                                    {
                                        // Quantity is added only when no item on the same line
                                        // reads a source column named "quantity"
                                        // (case-insensitive); otherwise the file supplies it.
                                        if (lin.Items.OfType<Item>().Where(a => a.SourceFileName.ToLower() == "quantity").Count() <= 0)
                                        {
                                            outputTable.Columns.Add(new DataColumn("Quantity", typeof(string)));
                                            AddQuantity = true;
                                        }
                                    }
                                    // These six columns are filled from the lookup row's Field1 to
                                    // Field6.
                                    outputTable.Columns.Add(new DataColumn("DetectionField1", typeof(string)));
                                    outputTable.Columns.Add(new DataColumn("DetectionField2", typeof(string)));
                                    outputTable.Columns.Add(new DataColumn("DetectionField3", typeof(string)));
                                    outputTable.Columns.Add(new DataColumn("DetectionField4", typeof(string)));
                                    outputTable.Columns.Add(new DataColumn("DetectionField5", typeof(string)));
                                    outputTable.Columns.Add(new DataColumn("DetectionField6", typeof(string)));
                                    // Each FieldName in PropertyDt becomes another column, filled
                                    // later from the lookup column of the same name.
                                    if (PropertyDt != null)
                                    {
                                        foreach (DataRow dr in PropertyDt.Rows)
                                        {
                                            outputTable.Columns.Add(new DataColumn(dr["FieldName"].
                                                ToStringDBNULL(), typeof(string)));
                                        }
                                    }
                                }
                                else if (drs[0]["FieldInfoFieldName"].ToStringDBNULL().ToLower() == "staffid")
                                {
                                    // The staff lookup also supplies CommissionId, stored as int.
                                    if (!outputTable.Columns.Contains("CommissionId"))
                                        outputTable.Columns.Add(new DataColumn("CommissionId", typeof(int)));
                                }
                            }
                        }
                    }
                }

                string err = "";
                // Text file columns are read by position, so their number must equal the count of
                // file-sourced items; for example, five items with two static values need exactly
                // three columns. Excel columns are read by name, so they are not checked.
                if (FileType == eFileType.TextFile)
                {
                    if (SourceItemCount != InputTable.Columns.Count)
                    {
                        // The output built so far is discarded and null returned.
                        this.Errors.AppendLine("تعداد ستونهای فایل با فرمت انتخابی مغایرت دارد. تعداد ستونهای فایل " + InputTable.Columns.Count + "  تعداد ستونهای فرمت " + SourceItemCount);
                        return null;
                    }

                }


                // Second pass: one output row per input row, visiting lines and items in the same
                // order as the first pass.
                foreach (DataRow drInput in InputTable.Rows)
                {
                    DataRow drOut = outputTable.NewRow();
                    // The position in the text file's columns runs on over all lines and is
                    // advanced before each read. The first source item therefore reads column 0.
                    int SourceFileIndex = -1;
                    foreach (Line lin in _lines.OfType<Line>())
                    {
                        foreach (Item item in lin.Items.OfType<Item>())
                        {
                            // Consumes one file column without writing anything.
                            if (item.FileToDocID == 34)
                                SourceFileIndex++;
                            else
                            {
                                // Relies on a metadata row for this item; if none exists, indexing
                                // drs1[0] throws and the catch turns that into a message and a
                                // null result.
                                DataRow[] drs1 = FileToDocTable.Select("FileToDocId = " + item.FileToDocID); ;
                                // A static value is written as is and consumes no file column.
                                if (item.StaticValue != "")
                                {
                                    drOut[drs1[0]["FieldInfoFieldName"].ToStringDBNULL()] = item.StaticValue;
                                }
                                else if (drs1[0]["SysClassMethodId"].ToInt() > 0)
                                {
                                    // A lookup field consumes a file column, fetches the class
                                    // method's table (from the cache after the first time) and
                                    // finds the row whose DesFieldName equals the file value.
                                    SourceFileIndex++;
                                    DataTable dt = null;
                                    if (!GetClassMethod(drs1[0]["SysClassMethodId"].ToInt(), drs1[0]["TransferType"].ToStringDBNULL(),
                                        ref dt, out err))
                                        Errors.AppendLine(err);
                                    else
                                    {
                                        DataRow[] drs2 = null;
                                        // Quotes inside the value are doubled for the Select
                                        // filter, so a file value O'Neil becomes
                                        // DesFieldName='O''Neil'.
                                        drs2 = dt.Select(drs1[0]["DesFieldName"].ToStringDBNULL() + "='" +
                                            GetColumnValue(FileType,
                                            drInput, item.SourceFileName, SourceFileIndex).Replace("'", "''") + "'");
                                        // When several rows match, the first one supplies the id.
                                        if (drs2 != null && drs2.Count() > 0)
                                        {
                                            drOut[drs1[0]["FieldInfoFieldName"].ToStringDBNULL()] =
                                                drs2[0][drs1[0]["DesFieldIdName"].ToStringDBNULL()];
                                            if (_OtherCols != null)
                                            {
                                                // Extra columns are copied by name from the same
                                                // matched row.
                                                foreach (NameValue nv in _OtherCols.Where(a => a.Name == drs1[0]["FieldInfoFieldName"].ToStringDBNULL()))
                                                {
                                                    foreach (string str in (nv.Value as List<string>))
                                                    {
                                                        drOut[str] = drs2[0][str];
                                                    }
                                                }
                                            }
                                            // A detection lookup also fills the goods id, the six
                                            // detection fields and the property columns from the
                                            // matched row.
                                            if (drs1[0]["FieldInfoFieldName"].ToStringDBNULL().ToLower() == "detectionid")
                                            {
                                                drOut["ServiceGoodsId"] = drs2[0]["ServiceGoodsId"];
                                                drOut["DetectionField1"] = drs2[0]["Field1"];
                                                drOut["DetectionField2"] = drs2[0]["Field2"];
                                                drOut["DetectionField3"] = drs2[0]["Field3"];
                                                drOut["DetectionField4"] = drs2[0]["Field4"];
                                                drOut["DetectionField5"] = drs2[0]["Field5"];
                                                drOut["DetectionField6"] = drs2[0]["Field6"];
                                                if (PropertyDt != null)
                                                {
                                                    foreach (DataRow dr in PropertyDt.Rows)
                                                    {
                                                        drOut[dr["FieldName"].ToStringDBNULL()] =
                                                            drs2[0][dr["FieldName"].ToStringDBNULL()];
                                                    }
                                                }
                                                if (AddQuantity)
                                                {
                                                    // Only when GetTable created Quantity itself; a
                                                    // Quantity read from the file is left as is.
                                                    drOut["Quantity"] = drs2[0]["RemainWithStockCount"];
                                                }
                                            }
                                            else if (drs1[0]["FieldInfoFieldName"].ToStringDBNULL().ToLower() == "staffid")
                                            {
                                                drOut["CommissionId"] = drs2[0]["CommissionId"];
                                            }

                                        }
                                        else
                                        {
                                            // The message names the file value and the item's
                                            // caption; the field stays empty and the row is still
                                            // added.
                                            this.Errors.AppendLine("مقدار " + GetColumnValue(FileType, drInput, item.SourceFileName, SourceFileIndex) + " در ستون " + item.Caption + " در سیستم یافت نشد ");
                                        }
                                    }
                                }
                                else
                                {
                                    // A plain field consumes a file column and copies its trimmed
                                    // value.
                                    SourceFileIndex++;
                                    // Voucher dates pass through CorrectVoucherDate before being
                                    // stored.
                                    if (drs1[0]["FieldInfoFieldName"].ToStringDBNULL().ToLower() == "voucherdate")
                                    {
                                        drOut[drs1[0]["FieldInfoFieldName"].ToStringDBNULL()] =
                                            CorrectVoucherDate(GetColumnValue(FileType, drInput, item.SourceFileName, SourceFileIndex));
                                    }
                                    else
                                    {
                                        drOut[drs1[0]["FieldInfoFieldName"].ToStringDBNULL()] =
                                            GetColumnValue(FileType, drInput, item.SourceFileName, SourceFileIndex);
                                    }
                                }
                            }
                        }
                    }
                    // The row is added even when some of its lookups failed.
                    outputTable.Rows.Add(drOut);
                }
                return outputTable;
            }
            catch (Exception exp)
            {
                // Any exception ends the conversion; its message goes to Errors and the caller
                // gets null.
                this.Errors.AppendLine(exp.Message);
                return null;
            }
        }

        /// <summary>
        /// Excel rows are read by column name and text rows by position; any other file type yields
        /// an empty string. Values are trimmed.
        /// </summary>
        protected string GetColumnValue(eFileType ft, DataRow dr, string ColumnName, int ColIndex)
        {
            if (ft == eFileType.ExcelFile)
            {
                return dr[ColumnName].ToStringDBNULL().Trim();
            }
            else if (ft == eFileType.TextFile)
            {
                return dr[ColIndex].ToStringDBNULL().Trim();
            }
            else
                return "";
        }

        /// <summary>
        /// An eight-character value gets "13" prepended, so "01/02/03" becomes "1301/02/03"; any
        /// other length is returned unchanged.
        /// </summary>
        protected string CorrectVoucherDate(string VoucherDate)
        {
            if (VoucherDate.Length == 8)
                return "13" + VoucherDate;
            else return VoucherDate;
        }

        /// <summary>
        /// بازگرداندن داده از متد
        /// </summary>
        protected bool GetClassMethod(int ClassMethodId, string TransferType, ref DataTable dt, out string err)
        {
            // در برنامه راهنمایی بیمار اگر تعرفه بیمار آزاد را وارد نماییم چون متد را بر اساس کلاس متد شماره 1207 تعیین می کنیم یعنی 
            // با تعرفه خاصی کار کنیم
            // در حالی که اگر تعرفه را روی بیمار آزاد بگذاریم باید روی همان ردیف تعرفه آزاد کار کند بنابراین کلاس متد شماره 1207 
            // را تعویض میکنیم
            if (this.OtherInfo1 == 4 && ClassMethodId == 1207)
                ClassMethodId = 590;
            // The id substitution above happens before the cache name is built, so with OtherInfo1
            // = 4 a request for 1207 is both found and stored under "590". Id 1132 tables are kept
            // apart per transfer type, as "1132_" plus TransferType.
            IEnumerable<NameValue> nv =
            _ClassMethodId_Value.Where(b => (ClassMethodId != 1132 && b.Name == ClassMethodId.ToString()) || (ClassMethodId == 1132 && b.Name == "1132_" + TransferType));
            // A cached table is returned without touching reflection.
            if (nv != null && nv.Count() > 0)
            {
                dt = nv.FirstOrDefault().Value as DataTable;
                err = "";
                return true;
            }
            // BaseOperationClass.dll next to the executable supplies the parameter types
            // TBaseOperation.TMethodInfo (a nested type) and PlaceInfo; GetType with true throws
            // when either is absent.
            Assembly asmble = System.Reflection.Assembly.LoadFrom(
                Path.GetDirectoryName(Application.ExecutablePath) + "\\" + "BaseOperationClass.dll");

            Type tempMethodt = asmble.GetType("BaseOperationClass.TBaseOperation+TMethodInfo", true);
            Type TempPlaceInft = asmble.GetType("BaseOperationClass.PlaceInfo", true);
            // The class method's row gives its full name; a missing row ends with an error instead
            // of an exception.
            DataRow[] drsClMethod = _ClassMethodTable.Select("ClassMethodID=" + ClassMethodId.ToString());
            if (drsClMethod == null || drsClMethod.Count() <= 0)
            {
                err = "ClassMethod Not Found.";
                return false;
            }
            // The name is split on dots: the first part names the DLL and the first three parts
            // name the type, while the fourth names the method. For example "A.B.C.M" loads A.dll,
            // type A.B.C and method M.
            string[] strs = drsClMethod[0]["ClassMethodName"].ToStringDBNULL().Split('.');
            Type classt = Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(
                Application.ExecutablePath) + "\\" + strs[0] + ".dll")).GetType(strs[0] + "." + strs[1] + "." + strs[2], true);
            // The class is created with MiddleLayer as its only constructor argument.
            object o = Activator.CreateInstance(classt, this.MiddleLayer);
            List<object> l = new List<object>() as List<object>;
            MethodInfo mi = null;


            // The overload is chosen by id: (long, int) for 1132, (long, int, PlaceInfo) for 1207,
            // otherwise (long, TMethodInfo). If none matches, (long, TMethodInfo, PlaceInfo) is
            // tried before giving up.
            if (ClassMethodId == 1132)
            {
                mi = classt.GetMethod(strs[3], new Type[] { typeof(long), typeof(int) });
            }

            else if (ClassMethodId == 1207)
            {
                mi = classt.GetMethod(strs[3], new Type[] { typeof(long), typeof(int), TempPlaceInft });
            }
            else
            {
                mi = classt.GetMethod(strs[3], new Type[] { typeof(long), tempMethodt });
            }
            if (mi == null)
            {
                mi = classt.GetMethod(strs[3], new Type[] { typeof(long), tempMethodt, TempPlaceInft });
            }
            if (mi == null)
            {
                err = "The Method '" + strs[3] + "' Not Found";
                return false;
            }
            // Arguments are filled by parameter name: sessionid (any case) gets SessionId,
            // ACommonTypeId gets TransferType as an int, and for 1207 ComputeYearId and pi get
            // this control's values. Every other parameter gets null.
            foreach (System.Reflection.ParameterInfo pi in mi.GetParameters())
            {
                if (pi.Name.ToLower() == "sessionid")
                {
                    l.Add(SessionId);
                }
                else if (pi.Name == "ACommonTypeId")
                {
                    l.Add(TransferType.ToInt());
                }
                else if ((ClassMethodId == 1207 && pi.Name == "ComputeYearId"))
                {
                    l.Add(this.ComputeYearId);
                }
                else if ((ClassMethodId == 1207 && pi.Name == "pi"))
                {
                    l.Add(this.CurrentPlaceInfo);
                }
                else
                {
                    l.Add(null);
                }
            }
            // The returned DataTable is cached under the same name the lookup above uses, so later
            // items and rows reuse it.
            dt = (DataTable)mi.Invoke(o, l.ToArray());
            _ClassMethodId_Value.Add(new NameValue(ClassMethodId.ToString() +
                (ClassMethodId == 1132 ? "_" + TransferType : ""), dt));
            err = "";
            return true;
        }



    }
}
