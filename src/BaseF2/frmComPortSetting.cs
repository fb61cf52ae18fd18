/*
 * Lets the user pick serial port settings, open the port held by FData, watch incoming data and
 * save the settings for the session's user. The TData constructor subscribes AGetData to
 * FData.GetData, fills the combos in OpenComPort and then loads the saved row in ShowPortSetting.
 * Incoming data reaches the multiline text box through myDelegate and Invoke. Edits to the format,
 * barcode, column and quantity boxes are pushed into FData at once. The Save button, or a
 * successful Open, stores them, and FormClosed removes the subscription.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Types;
using DataApp;
using BaseOperationClass.System;
using BaseOperationClass;
namespace BaseF2
{
    public partial class frmComPortSetting : frmBase
    {
        #region Constructor

        /// <summary>
        /// Builds the controls only; no event is subscribed and _sysPortSetting stays null, so
        /// handlers that use FData or _sysPortSetting need the TData constructor.
        /// </summary>
        public frmComPortSetting()
        {
            InitializeComponent();
        }
        public frmComPortSetting(TData AData) : base(AData)
        {
            InitializeComponent();
            // Must be set before subscribing, because AGetData passes myDelegate to Invoke.
            myDelegate = AddDataMethod;
            FData.ReadFromPort = true;
            // Removed again in frmComPortSetting_FormClosed; while subscribed, FData holds a
            // reference to this form.
            FData.GetData += new TData.OnGetData(AGetData);
            // Must precede ShowPortSetting: it creates _sysPortSetting and fills the combos whose
            // SelectedValue the saved row sets.
            OpenComPort();
            ShowPortSetting();
        }

        #endregion

        #region Declare
        protected delegate void AddDataDelegate(string myString);
        protected AddDataDelegate myDelegate;
        SysPortSetting _sysPortSetting;
        #endregion

        /// <summary>
        /// Turns each pair of hex digits into one character, e.g. "4142" gives 0x41 and 0x42, so
        /// "AB". On odd length, a non-hex pair or null input, the exception is caught, an error is
        /// shown and "" is returned.
        /// </summary>
        protected string HexToAscii(String hexString)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                for (int i = 0; i < hexString.Length; i += 2)
                {
                    string hs = hexString.Substring(i, 2);
                    sb.Append(Convert.ToChar(Convert.ToUInt32(hs, 16)));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.ShowError(ex.Message, "خطا در ");
                return "";
            }
        }

        protected void AGetData(string Data, string FormatedData, eGetType Type)
        {
            FData.ReadFromPort = true;
            // Only ComPort data is shown, and only while the show-received box is checked; the
            // line reads "Get: <ascii>   ( <hex>)   <formatted>".
            if (chkVeiwValue.Checked && Type == eGetType.ComPort)
            {
                // Invoke runs AddDataMethod on the thread that owns the text box and waits for it
                // to finish.
                frmMessage_txtData.Invoke(myDelegate, new object[] { "Get: " + HexToAscii(Data) + "   ( " + Data + ")   " + FormatedData });
            }
        }
        protected void AddDataMethod(string myString)
        {
            frmMessage_txtData.AppendText(myString + Environment.NewLine);
        }

        public void OpenComPort()
        {
            _sysPortSetting = new BaseOperationClass.System.SysPortSetting(FData.MiddleLayer);

            // These three combos hold enum members as values, so SelectedValue may be an enum
            // rather than a string; baud rate and data bits keep their designer items.
            ucmbParity.DataSource = Enum.GetValues(typeof(Parity));
            ucmbHandshake.DataSource = Enum.GetValues(typeof(Handshake));
            ucmb_StopBits.DataSource = Enum.GetValues(typeof(StopBits));

            // The port list is rebuilt from the names the OS reports; with no ports the combo
            // stays empty.
            string[] myPorts = SerialPort.GetPortNames();
            ((Janus.Windows.EditControls.UIComboBoxItemCollection)ucmb_PortName.Items).Clear();
            foreach (string one in myPorts)
            {
                Janus.Windows.EditControls.UIComboBoxItem uic = new Janus.Windows.EditControls.UIComboBoxItem(one, one);
                ucmb_PortName.Items.Add(uic);
            }
        }

        private void ShowPortSetting()
        {
            BaseOperationClass.TBaseOperation.TMethodInfo MI = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Limits the query to the current session's user; only the first returned row is used.
            MI.Filters.AddManualFilters("Where M.PersonId ", FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, Types.FilterInfo.eOperationType.Equal);
            DataTable dt = _sysPortSetting.MainShow(FData.SessionId, MI) as DataTable;
            // With no saved row, every control keeps its current value.
            if (dt == null || dt.Rows.Count == 0)
                return;
            ucmb_PortName.SelectedValue = dt.Rows[0][_sysPortSetting.PortName.GridFieldName];
            ucmbBaudRate.SelectedValue = dt.Rows[0][_sysPortSetting.BaudRate.GridFieldName];
            ucmbDataBits.SelectedValue = dt.Rows[0][_sysPortSetting.DataBits.GridFieldName];
            ucmb_StopBits.SelectedValue = dt.Rows[0][_sysPortSetting.StopBits.GridFieldName];
            ucmbParity.SelectedValue = dt.Rows[0][_sysPortSetting.Parity.GridFieldName];
            ucmbHandshake.SelectedValue = dt.Rows[0][_sysPortSetting.Handshake.GridFieldName];

            // Setting these Text properties raises their TextChanged handlers, so loading also
            // pushes the saved formulas into FData.
            edtFormatString.Text = dt.Rows[0][_sysPortSetting.FormatData.GridFieldName].ToStringDBNULL();
            edtColumnName.Text = dt.Rows[0][_sysPortSetting.ColName.GridFieldName].ToStringDBNULL();
            edtFormulQty.Text = dt.Rows[0][_sysPortSetting.QuantityFormul.GridFieldName].ToStringDBNULL();
            edtBarCodeFormul.Text = dt.Rows[0][_sysPortSetting.BarCodeFormul.GridFieldName].ToStringDBNULL();

            chkOpen.Checked = dt.Rows[0][_sysPortSetting.OpenInStartUp.GridFieldName].ToBoolDBNULL(false);
            edtPosSerial.Text = dt.Rows[0][_sysPortSetting.PosSerialNo.GridFieldName].ToStringDBNULL();
            edtPosAcceptorId.Text = dt.Rows[0][_sysPortSetting.PosAcceptorId.GridFieldName].ToStringDBNULL();
            edtPosTermianlId.Text = dt.Rows[0][_sysPortSetting.PosTermianlId.GridFieldName].ToStringDBNULL();

        }
        private void btnOpen_Click(object sender, EventArgs e)
        {
            // Closed first so the new properties are set on a closed port; if any conversion below
            // throws, the port stays closed and nothing is saved.
            FData.FSerialPortControl.Close();
            try
            {
                FData.FSerialPortControl.BaudRate = Convert.ToInt32(ucmbBaudRate.SelectedValue);
                FData.FSerialPortControl.DataBits = Convert.ToInt32(ucmbDataBits.SelectedValue);
                FData.FSerialPortControl.Parity = (Parity)Enum.Parse(typeof(Parity), ucmbParity.SelectedValue.ToStringDBNULL(), true);
                FData.FSerialPortControl.PortName = ucmb_PortName.Text;
                FData.FSerialPortControl.StopBit = (StopBits)Enum.Parse(typeof(StopBits), ucmb_StopBits.SelectedValue.ToStringDBNULL(), true);
                // The value may be a string or a Handshake member, so both forms are handled.
                if (ucmbHandshake.SelectedValue.GetType() == typeof(string))
                    FData.FSerialPortControl.Handshake = (Handshake)Enum.Parse(typeof(Handshake), ucmbHandshake.SelectedValue.ToStringDBNULL(), true);
                else
                    FData.FSerialPortControl.Handshake = (Handshake)ucmbHandshake.SelectedValue;
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ex.Message);
                return;
            }

            string strErr = "";
            // Settings are stored only when Open succeeds; otherwise strErr carries the message
            // shown.
            if (FData.FSerialPortControl.Open(ref strErr))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("پورت با موفقیت باز شد");
                InsertUpdatePortSetting();
            }
            else
                FData.MiddleLayer.MessageCenter.ShowMessageError(strErr);

        }
        public void InsertUpdatePortSetting()
        {

            // Enum selections are saved by name through ToString(), so each combo must have a
            // selection.
            if (!_sysPortSetting.InsertUpdatePortSetting(FData.SessionId, Convert.ToInt32(ucmbBaudRate.SelectedValue),
                Convert.ToInt32(ucmbDataBits.SelectedValue), ucmb_PortName.Text, ucmbHandshake.SelectedValue.ToString(), ucmbParity.SelectedValue.ToString(), ucmb_StopBits.SelectedValue.ToString(),
                edtFormatString.Text, edtBarCodeFormul.Text, edtColumnName.Text, edtFormulQty.Text, chkOpen.Checked,edtPosSerial.Text,edtPosAcceptorId.Text,edtPosTermianlId.Text))
                FData.MiddleLayer.MessageCenter.ShowMessageError("ثبت انجام نشد");
        }

        private void Btn_Send_Click(object sender, EventArgs e)
        {
            FData.FSerialPortControl._serialPort_SendData(edtSend.Text);
        }

        private void frmComPortSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            FData.GetData -= new TData.OnGetData(AGetData);
        }

        private void btnGet_Click(object sender, EventArgs e)
        {
            // Feeds the edtFormat text through GetData as if it came from the port, passing it as
            // both arguments to SerialPortEvalFormat, so AGetData and any other subscriber receive
            // it.
            if (FData.GetData != null)
            {
                FData.GetData(edtFormat.Text, FData.SerialPortEvalFormat(edtFormat.Text, edtFormat.Text), eGetType.ComPort);
            }
        }

        private void edtFormatString_TextChanged(object sender, EventArgs e)
        {
            FData.SetSerialPortFormat(edtFormatString.Text);
        }

        private void edtFormatString_Click(object sender, EventArgs e)
        {
            // Appends the menu item's Tag plus "|", e.g. Field1 then Field2 gives
            // "Field1|Field2|"; the TextChanged that follows sends it to FData.
            edtFormatString.Text = edtFormatString.Text + (sender as ToolStripMenuItem).Tag + "|";
        }

        private void edtBarCodeFormul_Click(object sender, EventArgs e)
        {
            // Same as the format menu, but each Tag ends with "#".
            edtBarCodeFormul.Text = edtBarCodeFormul.Text + (sender as ToolStripMenuItem).Tag + "#";
        }

        private void edtBarCodeFormul_TextChanged(object sender, EventArgs e)
        {
            FData.SetBarCodeFormul(edtBarCodeFormul.Text);
        }

        private void edtColumnName_TextChanged(object sender, EventArgs e)
        {
            FData.SetComPort_ColName(edtColumnName.Text);
        }

        private void edtFormulQty_TextChanged(object sender, EventArgs e)
        {
            FData.SetQuantityFormul(edtFormulQty.Text);
        }

        private void edtBarCodeFormul_Leave(object sender, EventArgs e)
        {
            // Shared by edtFormatString and edtBarCodeFormul: entering switches the input language
            // to English and leaving switches it back to Persian.
            CommonTask.SetLanguageToPersian();
        }

        private void edtBarCodeFormul_Enter(object sender, EventArgs e)
        {
            CommonTask.SetLanguageToEnglish();
        }

        private void edtFormatString_Enter(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Saves every setting on the form, not only the card terminal fields.
            InsertUpdatePortSetting();
        }
    }
}
