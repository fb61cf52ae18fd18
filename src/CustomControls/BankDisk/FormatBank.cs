/*
 * Turns a data table into fixed-layout text files by following a user-defined layout of format
 * files, lines and items, and keeps that layout as compressed XML. CreateFiles checks the setup,
 * then walks each file's lines. A header line is written once, from built-in items (row count,
 * amount total, filler) or from values supplied by the ItemValueRequest event. A detail line is
 * written once per data row, from built-in items, event values or table columns. Each value is
 * padded or cut to its item length and followed by the line separator. A lookup table passed to
 * the constructor maps grid field names to a control name and property, which are forwarded in the
 * event args.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Xml.Linq;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Types;

namespace CustomControls.BankDisk
{
    /// <summary>
    /// Hidden from the designer toolbox because it is built in code with its lookup-table argument
    /// rather than dropped onto forms.
    /// </summary>
    [ToolboxItem(false)]
    public class FormatBank : UserControl
    {
        /// <summary>
        /// Backing field for FormatFiles, created on first access with this control as owner.
        /// </summary>
        FormatFileCollection _formatFiles;
        /// <summary>
        /// Column the data table must contain; ControlBeforeCreateFiles rejects tables without it,
        /// and the __elementvalue header item sums it.
        /// </summary>
        const string _FieldAmountName = "ElementValue";
        private IContainer components;

        /// <summary>
        /// The argument is kept as object but is later read as a DataTable with GridFieldName,
        /// ControlName and ControlProp columns, and is handed to every FormatFile that SetXml
        /// creates.
        /// </summary>
        public FormatBank(object dtColBankFormat)
        {
            InitializeComponent();

            this.DataTable_ColBankFromat = dtColBankFormat;

        }

        public string FormatFileName { get; set; }
        public int FormatBankId { get; set; }

        public string CurrDate { get; set; }

        /// <summary>
        /// Holds the name of the file written most recently, while OutPutFileNames collects every
        /// name from the latest CreateFiles call.
        /// </summary>
        public string OutPutFileName { get; set; }
        public List<string> OutPutFileNames { get; set; }
        public FormatFileCollection FormatFiles
        {
            get
            {
                if (this._formatFiles == null)
                {
                    this._formatFiles = new FormatFileCollection(this);
                }

                return this._formatFiles;
            }
        }
        /// <summary>
        /// Set only by CreateFiles from its dtPersonInfo argument; the static item helpers and the
        /// detail loop read rows from it.
        /// </summary>
        DataTable DataSource { get; set; }
        public object DataTable_ColBankFromat { get; set; }

        /// <summary>
        /// Returns the first focused line, searching files and then their lines in collection
        /// order, or null when no line has focus. The inner break only leaves the line loop, so the
        /// outer null check is what stops the file loop.
        /// </summary>
        public FormatLine GetFormatLineFocused()
        {
            FormatLine line = null;

            foreach (FormatFile file in FormatFiles)
            {
                foreach (FormatLine _line in file.FormatLines)
                {
                    if (_line.Focused)
                    {
                        line = _line;
                        break;
                    }
                }

                if (line != null)
                {
                    break;
                }
            }

            return line;

        }


        /// <summary>
        /// Produces a FormatBank root holding FormatFileName followed by each file's XML in
        /// collection order, which GetBuffer serialises.
        /// </summary>
        public XElement GetXml()
        {
            XElement element = new XElement("FormatBank", new XElement("FormatFileName", this.FormatFileName));

            foreach (FormatFile format_file in this.FormatFiles)
            {
                element.Add(format_file.GetXml());
            }

            return element;

        }

        /// <summary>
        /// Files are appended to the current collection, not swapped in, so loading twice doubles
        /// them. A missing FormatFileName element yields an empty name, and only child elements
        /// named File are read.
        /// </summary>
        public void SetXml(XElement element)
        {
            XElement Xe_FormatBank = element.Element("FormatFileName");
            this.FormatFileName = (Xe_FormatBank != null) ? Xe_FormatBank.Value : "";

            foreach (XElement file_element in element.Elements("File"))
            {
                FormatFile format_file = null;
                format_file = new FormatFile(DataTable_ColBankFromat);
                format_file.SetXml(file_element);
                this.FormatFiles.Add(format_file);
            }
        }

        /// <summary>
        /// The XML text is UTF-8 encoded and compressed; LoadBuffer reverses exactly these steps,
        /// so the two must stay in step.
        /// </summary>
        public byte[] GetBuffer()
        {
            string xml = this.GetXml().ToString();
            return CommonTask.Compress(Encoding.UTF8.GetBytes(xml));
        }

        public void LoadBuffer(byte[] Buffer)
        {
            // After decompressing and parsing, the layout is applied through SetXml, which adds to
            // any files already present.
            byte[] xmlbytes = CommonTask.Decompress(Buffer, 4096);
            XElement xElement = XElement.Parse(Encoding.UTF8.GetString(xmlbytes));
            this.SetXml(xElement);
        }

        /// <summary>
        /// Returns true and fills value when the item's field name matches a reserved header name,
        /// ignoring case. It returns false without touching value, and CreateFiles then asks the
        /// event instead.
        /// </summary>
        private bool GetStaticHeaderItem(Item item, ref string value)
        {
            bool result = false;

            if (item.GridFieldName.ToLower() == "__count")
            {
                value = this.DataSource.Rows.Count.ToString();
                result = true;
            }
            else if (item.GridFieldName.ToLower() == "__elementvalue")
            {
                // Every row's ElementValue is converted to decimal and summed. For example, rows
                // of 10.5 and 4 give "14.5", and an empty table gives "0".
                var Ravsource = from row in DataSource.AsEnumerable() select Convert.ToDecimal(row.Field<object>(_FieldAmountName));
                value = (Ravsource.Count() == 0) ? "0" : Ravsource.Sum().ToString();
                result = true;
            }
            else if (item.GridFieldName.ToLower() == "__enditemheader")
            {
                // Filler item: EndChars is repeated Length times, with a Length of 0 treated as 1.
                // With EndChars "ab" and Length 3 this builds "ababab", which
                // ComplateLenandSeperator later cuts back to "aba".
                string Endchars = item.EndChars;
                int length = (item.Length == 0) ? 1 : item.Length;
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < length; i++)
                {
                    sb.Append(Endchars);
                }
                value = sb.ToString();
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Reserved detail items; the return value and the value contract match
        /// GetStaticHeaderItem.
        /// </summary>
        private bool GetStaticDetailItem(Item item, DataRow row, ref string value)
        {
            bool result = false;

            if (item.GridFieldName.ToLower() == "__rownumber")
            {
                // One-based position of the row in DataSource; the third row gives "3", which
                // becomes "00003" once padded to a Length of 5.
                value = (DataSource.Rows.IndexOf(row) + 1).ToString();
                result = true;
            }
            else if (item.GridFieldName.ToLower() == "__enditemdetail")
            {
                string Endchars = item.EndChars;
                int length = (item.Length == 0) ? 1 : item.Length;
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < length; i++) sb.Append(Endchars);

                value = sb.ToString();

                result = true;
            }
            else if (item.GridFieldName.ToLower() == "__TextCustomize".ToLower())
            {
                // Template items fill value through the same placeholder substitution used for
                // header lines, and a failure is raised to abort file creation.
                CustomException ex = GetCustomizeText(out value, item);
                if (ex != null)
                {
                    throw ex;
                }

                result = true;
            }

            return result;
        }


        /// <summary>
        /// Copies ControlName and ControlProp from the first lookup row whose GridFieldName
        /// matches, ignoring case. With no match the ref arguments keep their incoming values, so
        /// callers start them as empty strings. Errors are returned, not thrown.
        /// </summary>
        private CustomException GetColFormatBankInfo(string gfn, ref string controlName, ref string ControlProp)
        {
            CustomException ex = null;
            try
            {
                var ravSource = from dr in (DataTable_ColBankFromat as DataTable).AsEnumerable() where dr.Field<string>("GridFieldName").ToLower() == gfn.ToLower() select dr;

                DataRow firstRow = ravSource.FirstOrDefault();

                if (firstRow != null)
                {
                    controlName = firstRow["ControlName"].ToString();
                    ControlProp = firstRow["ControlProp"].ToString();
                }

            }
            catch (Exception e)
            {
                if (e is CustomException)
                {
                    return (CustomException)e;
                }
                ex = new CustomException(e.Message, e);
            }
            return ex;
        }

        /// <summary>
        /// Runs its checks in a fixed order and returns only the first failure, or null when all
        /// pass. It needs a data source, the amount column and an event subscriber. It also needs
        /// every line to have a kind and each file to have at most one detail line.
        /// </summary>
        CustomException ControlBeforeCreateFiles()
        {
            CustomException ex = null;

            if (DataSource == null)
            {
                ex = new CustomException("The DataSource Property not set");
            }
            else if (!DataSource.Columns.Contains(_FieldAmountName))
            {
                ex = new CustomException("جدول اقلام باید شامل ستون " + _FieldAmountName + " باشد ");
            }
            else if (ItemValueRequest == null)
            {
                ex = new CustomException("The ItemValueRequest Event not set");
            }
            else if (FormatFiles.OfType<FormatFile>().Any(a => a.FormatLines.OfType<FormatLine>().Any(b => b.Kind == FormatLine.eKind.None)))
            {
                ex = new CustomException("ماهیت بعضی از سطور مشخص نمی باشد.سطرها یا باید شامل اطلاعات سربرگ باشند یا اطلاعات اقلام.");
            }
            else if (FormatFiles.OfType<FormatFile>().Any(a => a.FormatLines.OfType<FormatLine>().Count(b => b.Kind == FormatLine.eKind.Detail) > 1))
            {
                ex = new CustomException("در هر فایل باید حداکثر یک سطر برای اطلاعات اقلام تعریف شود");
            }

            return ex;
        }


        /// <summary>
        /// When Length is positive, longer values keep their leftmost Length characters and shorter
        /// ones are left-padded with '0'. With Length 6, "123" becomes "000123" and "1234567"
        /// becomes "123456". A Length of 0 leaves the value as is.
        /// </summary>
        CustomException ComplateLenandSeperator(FormatLine line, Item item, ref string value)
        {
            CustomException ex = null;

            try
            {
                int lenth = item.Length;
                if (lenth > 0)
                {
                    int dif = lenth - value.Length;
                    if (dif < 0)
                    {
                        value = value.Substring(0, lenth);
                    }
                    else
                    {
                        value = new string('0', dif) + value;
                    }
                }

                // The separator is appended after every item; the word "space" in any letter case
                // stands for a single blank.
                value = value + ((line.Seperator.ToLower() == "space") ? " " : line.Seperator);
            }
            catch (Exception e)
            {

                if (e is CustomException)
                {
                    ex = (CustomException)e;
                }
                else
                {
                    ex = new CustomException(e.Message, e);
                }
            }
            return ex;

        }

        /// <summary>
        /// Returns null on success or a CustomException describing where creation stopped; failures
        /// are not thrown to the caller. Each format file becomes one file under Path, built fully
        /// in memory before it is written.
        /// </summary>
        public CustomException CreateFiles(string Path, DataTable dtPersonInfo, Encoding FileEncoding)
        {
            CustomException ex = null;
            string currLine = string.Empty, currItem = string.Empty;
            OutPutFileNames = new List<string>();
            DataSource = dtPersonInfo;
            try
            {
                ex = this.ControlBeforeCreateFiles();
                if (ex != null)
                {
                    throw ex;
                }

                foreach (FormatFile format_file in FormatFiles)
                {
                    StringBuilder fileString = new StringBuilder();
                    foreach (FormatLine format_line in format_file.FormatLines)
                    {
                        // Position marker used only for the error message, such as "Header;0" for
                        // the line of kind Header with Index 0.
                        currLine = Enum.GetName(typeof(FormatLine.eKind), format_line.Kind) + ";" + format_line.Index.ToString();

                        if (format_line.Kind == FormatLine.eKind.Header)
                        {
                            string seperator = format_line.Seperator.Trim();

                            foreach (Item item in format_line.Items)
                            {
                                currItem = item.Caption;
                                string value = string.Empty;

                                // Reserved header items are resolved first; anything else is
                                // obtained from the event subscriber.
                                if (!this.GetStaticHeaderItem(item, ref value))
                                {
                                    if (ItemValueRequest != null)
                                    {
                                        string controlName = string.Empty, controlProp = string.Empty;


                                        if (item.GridFieldName.ToLower() == "__TextCustomize".ToLower())
                                        {
                                            ex = this.GetCustomizeText(out value, item);
                                            if (ex != null)
                                            {
                                                throw ex;
                                            }
                                        }
                                        else
                                        {

                                            // The matching control name and property travel in the
                                            // event args so the subscriber can decide where the
                                            // value comes from.
                                            this.GetColFormatBankInfo(item.GridFieldName, ref controlName, ref controlProp);
                                            ItemValueRequestEventArgs ee = new ItemValueRequestEventArgs(item, controlName, controlProp);
                                            ItemValueRequest(this, ee);
                                            value = ee.Value;
                                            if (item.GridFieldName.ToLower() == "date6")
                                            {
                                                // Slashes are removed and the first two characters
                                                // dropped, so "1234/56/78" becomes "345678", while
                                                // date8 keeps all eight as "12345678".
                                                value = value.Replace("/", "").Remove(0, 2);
                                            }
                                            else if (item.GridFieldName.ToLower() == "date8")
                                            {
                                                value = value.Replace("/", "");
                                            }

                                        }

                                    }
                                }

                                ex = ComplateLenandSeperator(format_line, item, ref value);
                                if (ex != null)
                                {
                                    throw ex;
                                }

                                fileString.Append(value);
                            }
                            // The check runs on the whole file buffer, so it strips the separator
                            // added after the line's last item.
                            if (!string.IsNullOrEmpty(seperator) && fileString.ToString().Substring(fileString.Length - seperator.Length, seperator.Length) == seperator)
                            {
                                fileString = fileString.Remove(fileString.Length - seperator.Length, seperator.Length);
                            }

                            // Lines are joined with CRLF, so the file does not end with a line
                            // break after its final line.
                            if (format_line != format_file.FormatLines.OfType<FormatLine>().Last()) fileString.Append("\r\n");

                        }
                        else if (format_line.Kind == FormatLine.eKind.Detail)
                        {
                            string seperator = format_line.Seperator.Trim();
                            // The detail line is repeated once per data row, each repetition
                            // resolving its items against that row.
                            foreach (DataRow row in DataSource.Rows)
                            {
                                string value = string.Empty;
                                foreach (Item item in format_line.Items)
                                {
                                    currItem = item.Caption;
                                    if (!GetStaticDetailItem(item, row, ref value))
                                    {
                                        bool HasControl = false;
                                        // A lookup entry for the field means the value comes from
                                        // the event; only without one is the row's own column
                                        // read.
                                        ex = GetDetailItemValueFromControl(ref HasControl, ref value, item);
                                        if (ex != null)
                                        {
                                            throw ex;
                                        }

                                        if (!HasControl)
                                        {
                                            // An item with neither a reserved name nor a lookup
                                            // entry must name a column of the data table, or
                                            // creation stops here.
                                            if (!row.Table.Columns.Contains(item.GridFieldName))
                                            {

                                                throw new CustomException("ستون " + item.GridFieldName + " در جدول جزئیات پیدا نشد ");
                                            }
                                            value = row[item.GridFieldName].ToString();
                                        }
                                    }

                                    ComplateLenandSeperator(format_line, item, ref value);

                                    fileString.Append(value);
                                }

                                if (!string.IsNullOrEmpty(seperator) && fileString.ToString().Substring(fileString.Length - seperator.Length, seperator.Length) == seperator)
                                {
                                    fileString = fileString.Remove(fileString.Length - seperator.Length, seperator.Length);
                                }

                                // A CRLF follows each row except the last row of a detail line
                                // that closes the file.
                                if (format_line != format_file.FormatLines.OfType<FormatLine>().Last())
                                    fileString.Append("\r\n");
                                else if (row != this.DataSource.AsEnumerable().Last())
                                    fileString.Append("\r\n");

                            }
                        }
                    }

                    // For example, a FileName of "PAY@D@.txt" with CurrDate "A1" is written as
                    // "PAYA1.txt".
                    OutPutFileName = format_file.FileName.Replace("@D@", CurrDate);
                    OutPutFileNames.Add(this.OutPutFileName);
                    // Without an explicit encoding, File.WriteAllText writes UTF-8 without a byte
                    // order mark.
                    if (FileEncoding == null)
                        File.WriteAllText(Path + @"\" + OutPutFileName, fileString.ToString());
                    else
                        File.WriteAllText(Path + @"\" + OutPutFileName, fileString.ToString(), FileEncoding);

                }


            }
            catch (Exception e)
            {
                // Every failure, including the validation results thrown above, is rewrapped with
                // the current line marker and item caption; only the message of the caught
                // exception is carried over.
                ex = new CustomException("CreateFiles : Line=" + currLine + ",Item:" + currItem + Environment.NewLine + e.Message);
            }
            return ex;

        }
        /// <summary>
        /// Each placeholder in CustomizeText, written as a word in braces with optional inner
        /// whitespace, has its braces stripped and is looked up as a grid field name. The event is
        /// then raised and every occurrence is replaced with the returned text. For "Sum {amount}",
        /// the lookup uses "amount", but the event args carry the item itself.
        /// </summary>
        private CustomException GetCustomizeText(out string value, Item item)
        {
            CustomException ex = null;
            value = string.Empty;
            try
            {
                value = item.CustomizeText;
                Regex expression = new Regex(@"\{\w*\s*\w*\}");
                foreach (var word in expression.Matches(value))
                {
                    string c_controlName = string.Empty, c_controlProp = string.Empty;
                    string gfn = word.ToString().Remove(0, 1);
                    gfn = gfn.Remove(gfn.Length - 1, 1);
                    GetColFormatBankInfo(gfn, ref c_controlName, ref c_controlProp);
                    ItemValueRequestEventArgs e = new ItemValueRequestEventArgs(item, c_controlName, c_controlProp);
                    ItemValueRequest(this, e);

                    value = value.Replace(word.ToString(), e.Value);

                }


            }
            catch (Exception e)
            {
                ex = new CustomException("GetCustomizeText : " + e.Message);
            }

            return ex;

        }
        /// <summary>
        /// Only forwards to the base handler.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);

        }
        /// <summary>
        /// Reads each line of a fixed-width file back into items, taking all items from every file
        /// and line in Index order. An item starts at the sum of the lengths of the items with a
        /// lower Index. Lengths 3, 5 and 2 at indexes 0, 1 and 2 give start positions 0, 3 and 8. A
        /// line too short for an item makes Substring throw, and that error is returned.
        /// </summary>
        public CustomException ReadConflictFile(string FilePath)
        {
            CustomException ex = null;
            try
            {
                IOrderedEnumerable<Item> itemCol = from Item a in this.FormatFiles.OfType<FormatFile>().SelectMany(a => a.FormatLines.OfType<FormatLine>().SelectMany(b => b.Items.OfType<Item>().ToList())) orderby a.Index select a;
                string[] Lines = File.ReadAllLines(FilePath);
                List<ConflictItem> conflictSource = new List<ConflictItem>();
                foreach (string line in Lines)
                {
                    int colINdex = 0;
                    int start = 0;
                    foreach (Item item in itemCol)
                    {
                        var r = itemCol.Where(a => a.Index < item.Index);
                        start = (r.Count() == 0) ? 0 : (from i in r select i.Length).Sum();

                        ConflictItem _item = new ConflictItem();
                        _item.Caption = item.Caption;
                        _item.gridFieldName = item.GridFieldName;
                        _item.Value = line.Substring(start, item.Length);

                        conflictSource.Add(_item);
                    }
                }
            }
            catch (Exception e)
            {
                ex = new CustomException("ReadConflictFile : " + e.Message);
            }
            return ex;

        }
        /// <summary>
        /// Re-raises a format file's action with this control as sender; nothing happens without
        /// subscribers.
        /// </summary>
        public void FormatFile_Action(object sender, ActionEventArgs e)
        {
            if (this.Action != null)
            {
                this.Action(this, e);
            }
        }

        public delegate void OnItemValueRequest(object sender, ItemValueRequestEventArgs e);
        public event OnItemValueRequest ItemValueRequest;
        public event OnAction Action;

        /// <summary>
        /// Sets HasControl and asks the event for a value when the lookup table has a control name
        /// for the item. With an empty control name it returns at once, leaving value unchanged so
        /// the caller reads the table column.
        /// </summary>
        CustomException GetDetailItemValueFromControl(ref bool HasControl, ref string value, Item item)
        {
            CustomException ex = null;
            try
            {
                string controlName = string.Empty, controlProp = string.Empty;
                HasControl = false;
                GetColFormatBankInfo(item.GridFieldName, ref controlName, ref controlProp);

                if (controlName == string.Empty && controlName == string.Empty)
                {
                    HasControl = false;
                    return ex;
                }
                else if ((controlName != string.Empty && controlName == string.Empty) || (controlName == string.Empty && controlName != string.Empty))
                {
                    throw new Exception("آیتم '" + item.GridFieldName + "' به شکل صحیح مقدار دهی نشده است.احتمالا اطلاعات تعریف شده برای این آیتم در پایگاه داده معتبر نمی باشد");
                }
                else if (controlName != string.Empty && controlName != string.Empty)
                {
                    HasControl = true;
                }

                ItemValueRequestEventArgs e = new ItemValueRequestEventArgs(item, controlName, controlProp);
                ItemValueRequest(this, e);
                value = e.Value;


                // Operation dates get the same slash stripping as header dates: six-digit form
                // drops the first two characters, eight-digit form keeps them.
                if (item.GridFieldName.ToLower() == "__operationdate6")
                {
                    value = value.Replace("/", "").Remove(0, 2);
                }
                else if (item.GridFieldName.ToLower() == "__operationdate8")
                {
                    value = value.Replace("/", "");
                }
            }
            catch (Exception e)
            {
                ex = new CustomException("GetDetailItemValueFromControl : " + e.Message);
            }

            return ex;
        }

        /// <summary>
        /// Standard designer disposal of the components container before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets font-based autoscaling and scrolling so content larger than the control can be
        /// scrolled into view.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Name = "FormatBank";
            this.ResumeLayout(false);
        }
    }
}
