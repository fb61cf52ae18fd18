/*
 * Each TOperation describes one database operation: its kind, target table, parallel name/value
 * field lists, status, messages, filter and context such as the sending form, session and
 * transaction. Callers build the field pairs with AddInfo and AddOtherInfo, adjust them with the
 * Change and Delete methods, and read them back by name. Each pair of lists stays aligned by index
 * because every add and remove touches both lists together. Status starts idle, is set through
 * SetStatus and is returned to idle by ClearStatus or Reset. Dispose empties and nulls the lists,
 * after which the methods that use them throw or return false.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Types;

namespace WelreVel
{
    public class TOperation : IDisposable, System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Hook whose signature takes a transaction object, this operation and a preceding
        /// operation; its bool result and the ErrMess out parameter carry success or an error text.
        /// </summary>
        public TOnBeforExec OnBeforExec;

        public TOnAfterExec OnAfterExec;

        /// <summary>A statement for a check point: its text, and the class and method that run it with their parameters.</summary>
        public string CommandText, ClassName, MethodName;
        /// <summary>
        /// Stored beside MethodName; GetObjectData does not write these arrays.
        /// </summary>
        public Type[] ParameterType;
        public object[] Parameter;

        /// <summary>
        /// Writes only CommandText, ClassName and MethodName, so field lists, status, messages and
        /// parameters are not part of the serialized data.
        /// </summary>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            info.AddValue("CommandText", CommandText);
            info.AddValue("ClassName", ClassName);
            info.AddValue("MethodName", MethodName);
        }

        /// <summary>Named values that the handlers before and after the operation add to it (e.g. SubType).</summary>
        public Dictionary<string, object> DynamicParams = new Dictionary<string, object>();

        public bool NotResetPagingInfo { get; set; }

        public string OperationName { get; set; }

        /// <summary>
        /// Changed only through the OperationType setter, which also recomputes IsDataChange.
        /// </summary>
        private TOperationType operationType;

        private string tablename;

        /// <summary>
        /// Parallel to fieldValues: the value at index i belongs to the name at index i.
        /// </summary>
        private List<string> fieldNames;

        private List<string> fieldValues;

        /// <summary>
        /// A second name/value pair kept apart from the main fields; its lookups match names
        /// case-sensitively.
        /// </summary>
        private List<string> otherFieldNames;

        private List<string> otherFieldValues;

        public List<NameValue> BLobFieldName;

        public List<NameValue> TVPFieldName;

        public List<string> ExclusiveTableList;

        /// <summary>
        /// Starts at osIdle and changes only through SetStatus, ClearStatus and Reset.
        /// </summary>
        private TOperationStatus operationStatus;

        private bool isConfirmed;

        public int TableId;

        /// <summary>
        /// Built up line by line by AddMessage; emptied by ClearMessage, ClearStatus and
        /// SetMessage.
        /// </summary>
        private StringBuilder controlMessages;

        private string operationDesc;

        private DataTable dataTable;

        private Form senderForm;

        private TSenderType senderType;

        public Action<SqlInfoMessageEventArgs> InfoMessage;

        public int RowNumberEffect;

        private string keyName;

        private int lastId;

        private long sessionId;

        private object transaction;

        public Types.eMessageType MessageType;

        public bool ClearMessageRowError { get; set; }

        private bool isAutoVoucher;

        public bool IsDataChange { get; set; }

        public int ExecuteTime { get; set; }

        /// <summary>
        /// Exposed as the live StringBuilder, so callers append to it in place; ClearFilter1
        /// empties it.
        /// </summary>
        private StringBuilder filter;

        public bool CanDeleteScan { get; set; }

        public bool CanDeleteAttachMent { get; set; }

        public object InfoTag1 { get; set; }



        /// <summary>
        /// Returns the list itself rather than a copy, so edits made through it change this
        /// operation and must keep FieldValues aligned.
        /// </summary>
        public List<string> FieldNames
        {
            get { return fieldNames; }
        }

        public List<string> FieldValues
        {
            get { return fieldValues; }
        }

        public List<string> OtherFieldNames
        {
            get { return otherFieldNames; }
        }

        public List<string> OtherFieldValues
        {
            get { return otherFieldValues; }
        }

        public TOperationType OperationType
        {
            get { return operationType; }
            // Every set recomputes IsDataChange, overwriting any value assigned earlier: otSelect,
            // otExecute and otOpenSp give false, while for example otDeleteTemp or otInsert give
            // true.
            set
            {
                IsDataChange = (value != TOperationType.otExecute) 
                    && (value != TOperationType.otOpenSp) 
                    && (value != TOperationType.otSelect);
                operationType = value;
            }
        }

        public TOperationStatus OperationStatus
        {
            get { return operationStatus; }
        }

        public TSenderType SenderType
        {
            get { return senderType; }
        }

        public string Tablename
        {
            get { return tablename; }
            set { tablename = value; }
        }

        public string KeyName
        {
            get { return keyName; }
            set { keyName = value; }
        }

        public int LastId
        {
            get { return lastId; }
            set { lastId = value; }
        }

        public string OperationDesc
        {
            get { return operationDesc; }
            set { operationDesc = value; }
        }

        public bool IsConfirmed
        {
            get { return isConfirmed; }
            set { isConfirmed = value; }
        }

        public StringBuilder ControlMessages
        {
            get { return controlMessages; }
        }

        public DataTable DataTable
        {
            get { return dataTable; }
            set { dataTable = value; }
        }

        /// <summary>
        /// Read-only here; the form is assigned through setSenderForm.
        /// </summary>
        public Form SenderForm
        {
            get { return senderForm; }
        }

        public StringBuilder Filter
        {
            get
            {
                return filter;
            }
        }

        public void SetSenderType(TSenderType st)
        {
            senderType = st;
        }

        public long SessionId
        {
            get { return sessionId; }
            set { sessionId = value; }
        }

        public object Transaction
        {
            get { return transaction; }
            set { transaction = value; }
        }
        public bool IsAutoVoucher
        {
            get { return isAutoVoucher; }
            set { isAutoVoucher = value; }
        }



        /// <summary>
        /// Creates every list and builder up front, so the other methods can use them without null
        /// checks; DataTable, table name and ids keep their default null or zero values.
        /// </summary>
        public TOperation()
        {
            ExclusiveTableList = new List<string>();
            fieldNames = new List<string>();
            fieldValues = new List<string>();
            otherFieldNames = new List<string>();
            otherFieldValues = new List<string>();
            filter = new StringBuilder("");
            BLobFieldName = new List<NameValue>();
            TVPFieldName = new List<NameValue>();
            operationStatus = TOperationStatus.osIdle;
            controlMessages = new StringBuilder("");
            senderType = TSenderType.stUserUnit;
            ClearMessageRowError = true;
        }

        /// <summary>
        /// Calling it twice is harmless because of the null checks; filter, controlMessages,
        /// DynamicParams and DataTable are left as they are.
        /// </summary>
        public void Dispose()
        {
            if (fieldNames != null)
            {
                fieldNames.Clear();
                fieldNames = null;
            }

            if (fieldValues != null)
            {
                fieldValues.Clear();
                fieldValues = null;
            }

            if (otherFieldNames != null)
            {
                otherFieldNames.Clear();
                otherFieldNames = null;
            }
            if (otherFieldValues != null)
            {
                otherFieldValues.Clear();
                otherFieldValues = null;
            }

            if (BLobFieldName != null)
            {
                BLobFieldName.Clear();
                BLobFieldName = null;
            }

            if (TVPFieldName != null)
            {
                TVPFieldName.Clear();
                TVPFieldName = null;
            }

            if (ExclusiveTableList != null)
            {
                ExclusiveTableList.Clear();
                ExclusiveTableList = null;
            }
        }

        /// <summary>
        /// Appends without checking for duplicates, so a name can appear twice and name lookups
        /// then find its first occurrence. Any exception, for example after Dispose has nulled the
        /// lists, is returned as false with its message.
        /// </summary>
        public bool AddInfo(string FieldName, string FieldValue, string Prefix, out string ErrMessage)
        {
            try
            {
                fieldNames.Add(FieldName);
                fieldValues.Add(FieldValue);
                ErrMessage = "";
                return true;
            }
            catch (Exception ex)
            {
                ErrMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Same as AddInfo but for the other-field lists.
        /// </summary>
        public bool AddOtherInfo(string FieldName, string FieldValue, out string ErrMessage)
        {
            try
            {
                otherFieldNames.Add(FieldName);
                otherFieldValues.Add(FieldValue);
                ErrMessage = "";
                return true;
            }
            catch (Exception ex)
            {
                ErrMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Matches the name with an ordinal case-insensitive comparison: with fields ["Code",
        /// "Name"], "code" gives i = 0 and replaces fieldValues[0]. An unknown name returns false
        /// with a message that begins with ToString(), which this class does not override.
        /// </summary>
        public bool ChangeInfo(string FieldName, string FieldValue, out string ErrMessage)
        {
            try
            {
                int i = fieldNames.FindIndex(x => x.Equals(FieldName, StringComparison.OrdinalIgnoreCase));
                if (i < 0)
                {
                    ErrMessage = ToString() + " does not contain field " + FieldName + ".";
                    return false;
                }

                fieldValues[i] = FieldValue;
                ErrMessage = "";
                return true;
            }
            catch (Exception ex)
            {
                ErrMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Uses IndexOf, an exact case-sensitive match, so "code" does not find "Code" here.
        /// </summary>
        public bool ChangeOtherInfo(string FieldName, string FieldValue, out string ErrMessage)
        {
            try
            {
                int i = otherFieldNames.IndexOf(FieldName);
                if (i < 0)
                {
                    ErrMessage = ToString() + " does not contain field " + FieldName + ".";
                    return false;
                }

                otherFieldValues[i] = FieldValue;
                ErrMessage = "";
                return true;
            }
            catch (Exception ex)
            {
                ErrMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Valid positions are 0 to Count - 1, checked against fieldValues: with 3 values, index 3
        /// is rejected with a message.
        /// </summary>
        public bool ChangeInfo(int index, string FieldValue, out string ErrMessage)
        {
            try
            {
                if ((index < 0) || (index > fieldValues.Count - 1))
                {
                    ErrMessage = ToString() + " does not exist in position " + index.ToString() + ".";
                    return false;
                }

                fieldValues[index] = FieldValue;
                ErrMessage = "";
                return true;
            }
            catch (Exception ex)
            {
                ErrMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Compares lowercased names, so the match ignores case; a null FieldName throws inside the
        /// try and yields false with an empty value.
        /// </summary>
        public bool GetInfoValue(string FieldName, out string FieldValue)
        {
            try
            {
                int i = fieldNames.FindIndex(a => a.ToLower() == FieldName.ToLower());
                if (i < 0)
                {
                    FieldValue = "";
                    return false;
                }

                FieldValue = fieldValues[i];
                return true;
            }
            catch (Exception)
            {
                FieldValue = "";
                return false;
            }
        }

        /// <summary>
        /// Exact-case lookup; a missing name also returns an empty value, so only the bool tells it
        /// apart from a stored empty string.
        /// </summary>
        public bool GetOtherInfoValue(string FieldName, out string FieldValue)
        {
            try
            {
                int i = otherFieldNames.IndexOf(FieldName);
                if (i < 0)
                {
                    FieldValue = "";
                    return false;
                }

                FieldValue = otherFieldValues[i];
                return true;
            }
            catch (Exception)
            {
                FieldValue = "";
                return false;
            }
        }

        /// <summary>
        /// Exact-case match, unlike ChangeInfo and GetInfoValue; removes only the first occurrence,
        /// from both lists at the same index, so the pairs stay aligned.
        /// </summary>
        public bool DeleteInfo(string FieldName, out string ErrMessage)
        {
            try
            {
                int i = fieldNames.IndexOf(FieldName);
                if (i < 0)
                {
                    ErrMessage = ToString() + " does not contain field " + FieldName + ".";
                    return false;
                }

                fieldValues.RemoveRange(i, 1);
                fieldNames.RemoveRange(i, 1);
                ErrMessage = "";
                return true;
            }
            catch (Exception ex)
            {
                ErrMessage = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Clears both list pairs and always returns true; status and messages are kept, unlike
        /// Reset.
        /// </summary>
        public bool DeleteAllInfo()
        {
            fieldNames.Clear();
            fieldValues.Clear();

            otherFieldNames.Clear();
            otherFieldValues.Clear();

            return true;
        }

        /// <summary>
        /// Empties the builder in place, so anyone holding the Filter reference sees the change.
        /// </summary>
        public void ClearFilter1()
        {
            if (filter.Length > 0)
                filter.Remove(0, filter.Length);
        }

        public void ClearMessage()
        {
            if (controlMessages.Length > 0)
                controlMessages.Remove(0, controlMessages.Length);
        }

        /// <summary>
        /// Field lists are kept, so the same operation can be run again with its data.
        /// </summary>
        public void ClearStatus()
        {
            operationStatus = TOperationStatus.osIdle;

            if (controlMessages.Length > 0)
                controlMessages.Remove(0, controlMessages.Length);

            ExecuteTime = 0;
        }

        /// <summary>
        /// ClearStatus plus clearing both field list pairs; DynamicParams, filter, BLob and TVP
        /// lists, table name and key stay as they were.
        /// </summary>
        public void Reset()
        {
            ClearStatus();

            fieldNames.Clear();
            fieldValues.Clear();

            otherFieldNames.Clear();
            otherFieldValues.Clear();
        }

        public void SetStatus(TOperationStatus OS)
        {
            operationStatus = OS;
        }

        public enum TOperationType
        {
            otInsert,
            otUpdate,
            otDelete,
            otSelect,
            otExecute,
            otOpenSp,
            otDeleteTemp,
            otUnDelete
        }

        public enum TOperationStatus
        {
            osIdle,
            osProcessing,
            osOk,
            osInvalid,
            osWarning,
            osConfirm,
            osError,
            osCancel
        }

        public enum TSenderType
        {
            stUserUnit,
            stControlUnit,
            stKernelUnit,
            /// <summary>A record deleted from another form that points to it (the weighbridge slip's invoice).</summary>
            EditPointer
        }

        public delegate bool TOnBeforExec(object Trans, TOperation Sender, TOperation PreOp, out string ErrMess);

        public delegate bool TOnAfterExec(object Trans, TOperation Sender, TOperation NextOp, out string ErrMess);

        /// <summary>
        /// AppendLine ends each message with a line break, so messages read one per line.
        /// </summary>
        public void AddMessage(string Message)
        {
            controlMessages.AppendLine(Message);
        }

        /// <summary>
        /// Replaces all messages with one line per entry; an empty list leaves them empty, and a
        /// null list throws after the messages have already been cleared.
        /// </summary>
        public void SetMessage(List<string> Err)
        {
            controlMessages.Remove(0, controlMessages.Length);
            for (int i = 0; i < Err.Count; i++)
            {
                AddMessage(Err[i]);
            }
        }
        public void setSenderForm(Form SenderForm)
        {
            senderForm = SenderForm;
        }
        /// <summary>
        /// Appends names only; calling GetFieldValueFromThis with values in the same order keeps
        /// the lists aligned. A null list is ignored.
        /// </summary>
        public void GetFieldNameFromThis(List<string> s)
        {
            if (s != null)
            {
                for (int i = 0; i < s.Count; i++)
                {
                    fieldNames.Add(s[i]);
                }
            }
        }
        public void GetFieldValueFromThis(List<string> s)
        {
            if (s != null)
            {
                for (int i = 0; i < s.Count; i++)
                {
                    fieldValues.Add(s[i]);
                }
            }
        }
    }
}
