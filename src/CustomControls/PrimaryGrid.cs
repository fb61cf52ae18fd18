/*
 * Extends the Janus GridEX grid so each single-row check is recorded in order in a buffer
 * collection, and so bulk check and checked-row queries run with the root table's filter taken off
 * and then put back. Filter removal and restore follow the same pattern in every such method: save
 * the condition, assign an empty one, call the base method, then reassign the saved condition and
 * write each child condition's Value1 back into the filter row cell's Text. OnSelectionChanged
 * later copies that Text into cell Values. GetCheckedRows uses the buffer's numbers to return rows
 * in the order they were checked. The file also declares an attribute that carries XML
 * serialization settings, and a helper that uses FAXCOMEXLib to send faxes through the local
 * machine's fax server and read its outgoing queue and archive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Janus.Data;
using Janus.Windows.GridEX;
using System.ComponentModel;
using Types;

namespace CustomControls
{
    [ToolboxItem(false)]
    public class PrimaryGrid : GridEX
    {
        /// <summary>
        /// Created lazily on the first read of BufferCheckedGridexRows and bound to this grid, so
        /// it is never null for callers.
        /// </summary>
        private BufferCheckedGridexRowsCollection _buffercheckedGridexRows;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BufferCheckedGridexRowsCollection BufferCheckedGridexRows
        {
            get
            {
                if (this._buffercheckedGridexRows == null)
                {
                    this._buffercheckedGridexRows = new BufferCheckedGridexRowsCollection(this);
                }
                return this._buffercheckedGridexRows;
            }
        }

        protected List<KeyValue<GridEXRow, int>> _SelectedGridexRow = new List<KeyValue<GridEXRow, int>>();

        /// <summary>
        /// Declared without override, so this conversion applies only when the grid is used through
        /// a PrimaryGrid reference. The value is a count of visible columns, turned into the count
        /// over all columns that the base expects. Example: A visible, B hidden, C visible, value 2
        /// gives A and C, and C's index 2 gives base value 3. A value above the visible count
        /// freezes through the last visible column. A negative value, or no visible columns, gives
        /// 0.
        /// </summary>
        public int FrozenColumns
        {
            get
            {
                return base.FrozenColumns;
            }
            set
            {
                if (value == 0)
                {
                    base.FrozenColumns = 0;
                    return;
                }
                var column = this.RootTable.Columns.OfType<GridEXColumn>()
                    .Where(a => a.Visible).Take(value).LastOrDefault();
                if (column != null)
                    base.FrozenColumns = column.Index + 1;
                else
                    base.FrozenColumns = 0;
            }
        }

        /// <summary>
        /// The base call runs with an empty filter in place. The buffer is cleared because
        /// individual check order no longer applies after a bulk check.
        /// </summary>
        public void CheckAllRecords()
        {
            GridEXFilterCondition beforfilterCondition = null;
            if (this.RootTable.FilterCondition != null)
            {
                beforfilterCondition = this.RootTable.FilterCondition.FilterCondition;
                this.RootTable.FilterCondition = new GridEXFilterCondition();
            }

            base.CheckAllRecords();
            this.BufferCheckedGridexRows.Clear();

            if (beforfilterCondition != null)
            {
                this.RootTable.FilterCondition = beforfilterCondition;
                // Only Text is written here. OnSelectionChanged copies Text into Value when the
                // filter row becomes current. Convert.ToString turns a null Value1 into an empty
                // string.
                foreach (GridEXFilterCondition item in beforfilterCondition.Conditions)
                {
                    var column = this.RootTable.Columns.OfType<GridEXColumn>().Where(a => a == item.Column);
                    this.FilterRow.Cells[item.Column].Text = Convert.ToString(item.Value1);
                }
                // Forces a repaint so the restored filter row text is shown.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Same pattern as CheckAllRecords. This method also tolerates a null RootTable, and then
        /// the filter step is skipped.
        /// </summary>
        public void UnCheckAllRecords()
        {
            GridEXFilterCondition beforfilterCondition = null;
            if (this.RootTable != null && this.RootTable.FilterCondition != null)
            {
                beforfilterCondition = this.RootTable.FilterCondition.FilterCondition;
                this.RootTable.FilterCondition = new GridEXFilterCondition();
            }

            base.UnCheckAllRecords();
            this.BufferCheckedGridexRows.Clear();

            if (beforfilterCondition != null)
            {
                this.RootTable.FilterCondition = beforfilterCondition;
                foreach (GridEXFilterCondition item in beforfilterCondition.Conditions)
                {
                    var column = this.RootTable.Columns.OfType<GridEXColumn>().Where(a => a == item.Column);
                    this.FilterRow.Cells[item.Column].Text = Convert.ToString(item.Value1);
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// try/finally restores the saved filter even if the base call throws. The return value is
        /// computed before the finally block runs, so the result reflects the unfiltered rows.
        /// </summary>
        public GridEXRow[] GetUncheckedRows()
        {
            GridEXFilterCondition beforfilterCondition = null;
            try
            {
                if (this.RootTable.FilterCondition != null)
                {
                    beforfilterCondition = this.RootTable.FilterCondition.FilterCondition;
                    this.RootTable.FilterCondition = new GridEXFilterCondition();
                }
                return base.GetUncheckedRows();
            }
            finally
            {
                if (beforfilterCondition != null)
                {
                    this.RootTable.FilterCondition = beforfilterCondition;
                    foreach (GridEXFilterCondition item in beforfilterCondition.Conditions)
                    {
                        var column = this.RootTable.Columns.OfType<GridEXColumn>().Where(a => a == item.Column);
                        this.FilterRow.Cells[item.Column].Text = Convert.ToString(item.Value1);
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Rows are sorted by their buffer number. Rows with no buffer entry, such as those checked
        /// by a bulk operation, get -1 and come first. Example: R1, R2 and R3 are checked, and the
        /// buffer holds R3→0 and R1→1. The result is R2, R3, R1. OrderBy is stable, so the -1 rows
        /// keep the base order.
        /// </summary>
        public GridEXRow[] GetCheckedRows()
        {
            GridEXFilterCondition beforfilterCondition = null;
            try
            {
                if (this.RootTable.FilterCondition != null)
                {
                    beforfilterCondition = this.RootTable.FilterCondition.FilterCondition;
                    this.RootTable.FilterCondition = new GridEXFilterCondition();
                }
                if (BufferCheckedGridexRows.Count > 0)
                {
                    return base.GetCheckedRows().GroupJoin(this.BufferCheckedGridexRows.OfType<KeyValue<GridEXRow, int>>().ToList(),
                        main => main, det => det.Key,
                        (main, det) => new { main = main, det = det.FirstOrDefault() == null ? -1 : det.FirstOrDefault().Value })
                        .OrderBy(a => a.det).Select(a => a.main).ToArray();
                }
                // With an empty buffer, there is no order to apply and the base order is returned.
                return base.GetCheckedRows();
            }
            finally
            {
                if (beforfilterCondition != null)
                {
                    this.RootTable.FilterCondition = beforfilterCondition;
                    foreach (GridEXFilterCondition item in beforfilterCondition.Conditions)
                    {
                        var column = this.RootTable.Columns.OfType<GridEXColumn>().Where(a => a == item.Column);
                        this.FilterRow.Cells[item.Column].Text = Convert.ToString(item.Value1);
                    }
                    this.Invalidate();
                }
            }

        }

        /// <summary>
        /// When the filter row is current, any visible cell whose Value is empty but whose Text is
        /// not gets that Text as its Value. This turns text restored by the check methods into real
        /// filter values before the base handler runs.
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (this.CurrentRow == this.FilterRow && this.FilterRow != null)
            {
                foreach (GridEXColumn column in this.RootTable.Columns.OfType<GridEXColumn>().Where(a => a.Visible))
                {
                    if (Convert.ToString(this.FilterRow.Cells[column].Value) == "" && this.FilterRow.Cells[column].Text != "")
                    {
                        this.FilterRow.Cells[column].Value = this.FilterRow.Cells[column].Text;
                    }
                }

            }
            base.OnSelectionChanged(e);
        }

        /// <summary>
        /// The buffer is updated before the base call, so handlers of the base event already see
        /// the new order. Check states other than Checked and Unchecked leave the buffer unchanged.
        /// </summary>
        protected override void OnRowCheckStateChanged(RowCheckStateChangeEventArgs e)
        {
            if (e.ChangeType == CheckStateChangeType.AllRows)
            {
                BufferCheckedGridexRows.Clear();
            }
            else if (e.ChangeType == CheckStateChangeType.SingleRow)
            {
                if (e.CheckState == RowCheckState.Checked)
                {
                    BufferCheckedGridexRows.Add(e.Row);
                }
                else if (e.CheckState == RowCheckState.Unchecked)
                {
                    BufferCheckedGridexRows.Remove(e.Row);
                }
            }

            base.OnRowCheckStateChanged(e);
        }
    }

    /// <summary>
    /// Holds KeyValue pairs of row and check-order number. Numbers only need to be relative:
    /// removals leave gaps and nothing renumbers.
    /// </summary>
    public class BufferCheckedGridexRowsCollection : CollectionBase
    {
        PrimaryGrid _Owner;
        public BufferCheckedGridexRowsCollection(PrimaryGrid owner)
        {
            this._Owner = owner;
        }
        /// <summary>
        /// A row already present is renumbered rather than duplicated, which moves it to the end of
        /// the order. Example: values {0,1}. Re-adding the row holding 0 sets it to 2, giving
        /// {2,1}. A new row would have been appended with 2.
        /// </summary>
        public void Add(GridEXRow gridEXRow)
        {
            var founded = this.FindItem(gridEXRow);
            if (founded != null)
            {
                founded.Value = this.GetNewIndex();
            }
            else
            {
                var Keyvalue = new KeyValue<GridEXRow, int>() { Key = gridEXRow, Value = this.GetNewIndex() };
                this.List.Add(Keyvalue);
            }
        }

        /// <summary>
        /// Removing a row that is not in the buffer does nothing.
        /// </summary>
        public void Remove(GridEXRow gridEXRow)
        {
            var founded = this.FindItem(gridEXRow);
            if (founded != null)
            {
                this.List.Remove(founded);
            }
        }

        /// <summary>
        /// Returns 0 when empty, otherwise the current maximum plus one. If the highest entry is
        /// removed, its number can be handed out again, which keeps the order correct because no
        /// remaining entry is higher.
        /// </summary>
        private int GetNewIndex()
        {
           var items=this.List.OfType<KeyValue<GridEXRow, int>>().Select( a=>a.Value);
           if (items.Count()==0)
           {
               return 0;
           }
           return items.Max() + 1;
        }

        /// <summary>
        /// Compares keys with ==. The argument is cast with as, so a non-GridEXRow argument becomes
        /// null and would match only entries whose key is null. Returns null when nothing matches.
        /// </summary>
        private KeyValue<GridEXRow,int> FindItem(object value)
        {
            return this.List.OfType<KeyValue<GridEXRow, int>>().Where(a => a.Key == value as GridEXRow).FirstOrDefault();
        }
    }
    /// <summary>
    /// ElementName defaults to the attribute's own runtime type name, not to the name of the member
    /// it decorates, unless it is set explicitly.
    /// </summary>
    public class XmlSerializeCustome : Attribute
    {
        /// <summary>
        /// Element is an alias of Node, both 0, so the two compare equal and cannot be told apart
        /// at run time.
        /// </summary>
        public enum eSerializeItemType
        {
            Node = 0,
            Element = Node,
            Attribute = 1,
            Value = 2
        }
        /// <summary>
        /// Always is an alias of All, both sharing the same underlying value.
        /// </summary>
        public enum eSerializeType
        {
            All,
            Always = All,
            IfValueChange
        }


        private string _elementName = string.Empty;
       
        /// <summary>
        /// The single-argument form always uses SerializeType All and leaves DefualtValue null.
        /// </summary>
        public XmlSerializeCustome(eSerializeItemType itemType)
        {
            this.SerializeType = eSerializeType.All;
            this.ItemType = itemType;
            _elementName = this.GetType().Name;
        }
        /// <summary>
        /// Supplying a default value switches SerializeType to IfValueChange. The caller can still
        /// change it, because the setter is public.
        /// </summary>
        public XmlSerializeCustome(eSerializeItemType itemType,object DefualtValue)
        {
            this.SerializeType = eSerializeType.IfValueChange;
            this.ItemType = itemType;
            this.DefualtValue = DefualtValue;
            this._elementName = this.GetType().Name;
        }

        public eSerializeItemType ItemType { get; private set; }
        public object DefualtValue { get; set; }
        public eSerializeType SerializeType { get; set; }
        public string ElementName 
        {
            get
            {
                return _elementName;
            }
            set
            {
                _elementName = value;
            }
        }
        public string ElementClassName { get; set; }
    }

    public class FaxClass
    {
        /// <summary>
        /// Each send or status call replaces this field with a new server object, so instances
        /// should not run these calls concurrently.
        /// </summary>
        private FAXCOMEXLib.FaxServer objFaxServer;

        public FaxClass()
        {
        }

        /// <summary>
        /// Each row of FileNumbers is an object array with the fax number at [1], the file path at
        /// [2] and the subject and note at [4]. On success, the job id goes to [3], the page count
        /// to [5] and the scheduled time to [6]. Each row is faxed as a separate document. The
        /// returned list holds [number, exception] pairs for rows that failed.
        /// </summary>
        public List<object[]> SendMultiFaxMultiNumber(string Recipient, ref List<object[]> FileNumbers)
        {
            var result = new List<object[]> { };
            objFaxServer = new FAXCOMEXLib.FaxServerClass();
            FAXCOMEXLib.FaxDocument objFaxDocument = null;
            try
            {
                objFaxServer.Connect(Environment.MachineName);
                Object JobIDs;
                // Rows with an empty number or path are excluded. The query is lazy and is
                // evaluated again by each Contains call below.
                var files = FileNumbers.Where(a => Types.CustomExtensions.ToStringDBNULL(a[1]) != "" && Types.CustomExtensions.ToStringDBNULL(a[2]) != "");
                if (files == null)
                {
                    return result;
                }
                for (int i = 0; i < FileNumbers.Count; i++)
                {
                    // Contains compares array references, so only the filtered rows of the same
                    // list are sent.
                    if (!files.Contains(FileNumbers[i]))
                        continue;
                    try
                    {
                        //Create the fax document object
                        objFaxDocument = new FAXCOMEXLib.FaxDocumentClass();
                        //Specify the path and filename of the fax attachment
                        objFaxDocument.Body = FileNumbers[i][2].ToString();
                        //Specify whether the receipt will include a copy of the fax
                        objFaxDocument.AttachFaxToReceipt = true;
                        //Specify the document name for the fax
                        objFaxDocument.DocumentName = "MirilorERP Fax";
                        objFaxDocument.Subject = Types.CustomExtensions.ToStringDBNULL(FileNumbers[i][4]);
                        objFaxDocument.Note = Types.CustomExtensions.ToStringDBNULL(FileNumbers[i][4]);
                        //Add the repicent information to the recipients collection
                        objFaxDocument.Recipients.Add(FileNumbers[i][1].ToString(), Recipient);
                        //Submit the fax.
                        JobIDs = objFaxDocument.ConnectedSubmit(objFaxServer);
                        // A single recipient was added, so only the first job id is read.
                        if ((JobIDs as string[])[0] != "")
                        {
                            var FaxOutgoingJob = objFaxServer.Folders.OutgoingQueue.GetJob((JobIDs as string[])[0]);
                            if (FaxOutgoingJob != null)
                                FileNumbers[i][6] = FaxOutgoingJob.OriginalScheduledTime.ToString().Substring(0, 19);

                            FileNumbers[i][3] = (JobIDs as string[])[0];
                            FileNumbers[i][5] = FaxManager.GetPagesCount(FileNumbers[i][2].ToString());
                            foreach (var child in System.Diagnostics.Process.GetCurrentProcess().GetChildProcesses())
                            {
                                child.CloseMainWindow();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result.Add(new object[] { FileNumbers[i][1], ex });
                    }
                }
            }
            catch (Exception ex)
            {
                // "..." marks a failure that is not tied to a row, such as failing to connect.
                result.Add(new object[] { "...", ex });
            }
            finally //Disconnect from the fax server and cleanup
            {
                objFaxServer.Disconnect();
                // objFaxDocument holds only the document from the last attempted row, and that is
                // the one released here.
                if (objFaxDocument != null)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(objFaxDocument);
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(objFaxServer);
            }
            return result;
        }

        /// <summary>
        /// All rows become recipients of one document, which is submitted once. The i-th returned
        /// job id is written to FileNumbers[i][2]. In this method, [2] holds the job id rather than
        /// a path as in SendMultiFaxMultiNumber.
        /// </summary>
        public List<object[]> SendOneFaxMultiNumber(string Recipient, string Note, string FilePath, ref List<object[]> FileNumbers)
        {
            var result = new List<object[]> { };
            objFaxServer = new FAXCOMEXLib.FaxServerClass();
            // The document is built before the try block, so an exception while setting it up
            // reaches the caller instead of being added to the result.
            FAXCOMEXLib.FaxDocument objFaxDocument = new FAXCOMEXLib.FaxDocumentClass();
            //Specify the path and filename of the fax attachment
            objFaxDocument.Body = FilePath;
            //Specify whether the receipt will include a copy of the fax
            objFaxDocument.AttachFaxToReceipt = true;
            //Specify the document name for the fax
            objFaxDocument.DocumentName = "MirilorERP Fax";
            objFaxDocument.Note = Note;
            objFaxDocument.Subject = Note;
            try
            {
                objFaxServer.Connect(Environment.MachineName);
                Object JobIDs;
                for (int i = 0; i < FileNumbers.Count; i++)
                {
                    //Add the repicent information to the recipients collection
                    objFaxDocument.Recipients.Add(FileNumbers[i][1].ToString(), Recipient);
                }
                //Submit the fax.
                JobIDs = objFaxDocument.ConnectedSubmit(objFaxServer);
                // Empty job ids are skipped and leave the matching row unchanged.
                for (int i = 0; i < ((JobIDs as string[])).Count(); i++)
                {
                    try
                    {
                        if ((JobIDs as string[])[i] != "")
                        {
                            //اگر خطایی در ارسال فکس موجود نباشد
                            FileNumbers[i][2] = (JobIDs as string[])[i];
                            foreach (var child in System.Diagnostics.Process.GetCurrentProcess().GetChildProcesses())
                            {
                                child.CloseMainWindow();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        result.Add(new object[] { FileNumbers[i][1], ex });
                    }
                }
            }
            catch (Exception ex)
            {
                result.Add(new object[] { "...", ex });
            }
            finally //Disconnect from the fax server and cleanup
            {
                objFaxServer.Disconnect();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(objFaxDocument);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(objFaxServer);
            }
            return result;
        }
        /// <summary>
        /// Returns an empty string when the server reports at least one device, and a fixed message
        /// when it reports none.
        /// </summary>
        public string GetFaxDeviceSatatus()
        {
            objFaxServer = new FAXCOMEXLib.FaxServerClass();
            objFaxServer.Connect(Environment.MachineName);
            var FaxDevice = objFaxServer.GetDevices().OfType<FAXCOMEXLib.FaxDevice>().FirstOrDefault();
            if (FaxDevice == null)
            {
                return "دستگاه فکس آماده به کار بافت نشد.";
            }
            return "";
        }
        /// <summary>
        /// Opens a new server connection on each call and refreshes the queue before reading it, so
        /// the jobs are current at the time of the call.
        /// </summary>
        public static FAXCOMEXLib.IFaxOutgoingJobs GetJobIds()
        {
            FAXCOMEXLib.FaxServerClass FS = new FAXCOMEXLib.FaxServerClass();
            FS.Connect(Environment.MachineName);
            FAXCOMEXLib.FaxOutgoingQueue FOQ = FS.Folders.OutgoingQueue;
            FOQ.Refresh();
            return FOQ.GetJobs();
        }
        /// <summary>
        /// GetMessages(100) sets how many messages the iterator fetches per batch. The loop runs
        /// until AtEOF, so the whole outgoing archive is read.
        /// </summary>
        public static List<object[]> GetSendedJobIds()
        {
            FAXCOMEXLib.FaxServerClass FS = new FAXCOMEXLib.FaxServerClass();
            FS.Connect(Environment.MachineName);
            FAXCOMEXLib.FaxOutgoingMessageIterator FOQ = FS.Folders.OutgoingArchive.GetMessages(100);
            List<object[]> r = new List<object[]> { };
            FOQ.MoveFirst();
            while (!FOQ.AtEOF)
            {
                FAXCOMEXLib.FaxOutgoingMessage en = (FAXCOMEXLib.FaxOutgoingMessage)FOQ.Message;
                // The slots mirror SendMultiFaxMultiNumber's row layout: number at [1], id at [3]
                // and scheduled time at [6]. The other slots are filled with null or an empty
                // string.
                r.Add(new object[] { null, en.Recipient.FaxNumber, "", en.Id, null, null, en.OriginalScheduledTime });
                FOQ.MoveNext();
            }
            return r;
        }
    }
}
