using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysPortSetting : TBaseOperation
    {
        public FieldInfo PortSettingId, BarCodeFormul, BaudRate, ColName, DataBits, FormatData, Handshake, OpenInStartUp, Parity, PortName, PosAcceptorId, PosSerialNo, PosTermianlId, QuantityFormul, StopBits, ComputerName, PersonId;

        public SysPortSetting(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysPortSetting", 0, "PortSettingId");
            PortSettingId = AddField("PortSettingId", typeof(int));
            BarCodeFormul = AddField("BarCodeFormul", typeof(string));
            BaudRate = AddField("BaudRate", typeof(int));
            ColName = AddField("ColName", typeof(string));
            DataBits = AddField("DataBits", typeof(int));
            FormatData = AddField("FormatData", typeof(string));
            Handshake = AddField("Handshake", typeof(string));
            OpenInStartUp = AddField("OpenInStartUp", typeof(bool));
            Parity = AddField("Parity", typeof(string));
            PortName = AddField("PortName", typeof(string));
            PosAcceptorId = AddField("PosAcceptorId", typeof(int));
            PosSerialNo = AddField("PosSerialNo", typeof(string));
            PosTermianlId = AddField("PosTermianlId", typeof(int));
            QuantityFormul = AddField("QuantityFormul", typeof(string));
            StopBits = AddField("StopBits", typeof(string));
            ComputerName = AddField("ComputerName", typeof(string));
            PersonId = AddField("PersonId", typeof(int));
        }

        /// <summary>The settings form filters the user's row as "Where M.PersonId " (frmComPortSetting.ShowPortSetting).</summary>
        protected override string FilterExpression(string Name)
        {
            return base.FilterExpression(Name != null && Name.Trim() == "Where M.PersonId" ? "PersonId" : Name);
        }

        /// <summary>Stores the serial port settings of the session's user on this computer, replacing the earlier ones.</summary>
        public bool InsertUpdatePortSetting(long SessionId, int ABaudRate, int ADataBits, string APortName, string AHandshake, string AParity, string AStopBits,
            string AFormatData, string ABarCodeFormul, string AColName, string AQuantityFormul, bool AOpenInStartUp, string APosSerialNo, string APosAcceptorId, string APosTermianlId)
        {
            int userId = FMiddleLayer.GetSessionInfo(SessionId).UserId;
            DataTable dt = SelectRows(SessionId, null, "SysPortSetting.ComputerName = @x0 and SysPortSetting.PersonId = @x1", Environment.MachineName, userId);
            if (dt == null) return false;
            bool isNew = dt.Rows.Count == 0;
            ComputerName.Value = Environment.MachineName; PersonId.Value = userId;
            BaudRate.Value = ABaudRate; DataBits.Value = ADataBits; PortName.Value = APortName; Handshake.Value = AHandshake; Parity.Value = AParity; StopBits.Value = AStopBits;
            FormatData.Value = AFormatData; BarCodeFormul.Value = ABarCodeFormul; ColName.Value = AColName; QuantityFormul.Value = AQuantityFormul; OpenInStartUp.Value = AOpenInStartUp;
            PosSerialNo.Value = APosSerialNo; PosAcceptorId.Value = APosAcceptorId; PosTermianlId.Value = APosTermianlId;
            return isNew ? MainInsert(SessionId) > 0 : MainUpdate(SessionId);
        }
    }
}
