using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysPortSetting : TBaseOperation
    {
        public FieldInfo PortSettingId, BarCodeFormul, BaudRate, ColName, DataBits, FormatData, Handshake, OpenInStartUp, Parity, PortName, PosAcceptorId, PosSerialNo, PosTermianlId, QuantityFormul, StopBits;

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
            StopBits = AddField("StopBits", typeof(int));
        }
    }
}
