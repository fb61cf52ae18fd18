/*
 * Shows a contact call report in a grid and lets the user drill into a row, play or save its
 * recorded call audio, or run a correction routine. Each load calls LoadReport, which asks
 * ComContactPhone.RepContactInfo for data using the filter set from BuildMethodInfo and then binds
 * the result to the grid. BuildMethodInfo merges the visual filter's items with the quick-filter
 * check boxes, so the report, the double-click drill-down and the mode buttons all query with the
 * same filters. The selected button-bar item's TagString ("0", "1" or "2") doubles as the report
 * mode and matches the ModePrefix constants.
 */
using System;
using System.Data;
using System.Drawing;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Common;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BaseOperationClass.Auto;
using Janus.Windows.ButtonBar;
using Types;

namespace CrmF
{
    public partial class frmRepContactInfo : frmBase
    {
        public frmRepContactInfo()
        {
            // Only builds the controls; InitializeData is not called, so _contactPhone and the row
            // styles stay null with this constructor.
            InitializeComponent();
        }

        public frmRepContactInfo(TData AData)
            : base(AData)
        {
            InitializeComponent();
            InitializeData(AData);
        }

        public frmRepContactInfo(TData AData, bool ForUserId)
            : base(AData)
        {            
            InitializeComponent();
            // _UserId is set before InitializeData and stays null otherwise; it is passed
            // unchanged to every RepContactInfo call and to the drill-down form.
            if (ForUserId)
            {
                _UserId = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;
            }
            InitializeData(AData);
        }

        private void InitializeData(DataApp.TData data)
        {
            _contactPhone = new BaseOperationClass.Common.ComContactPhone(FData.MiddleLayer);
            
            // The four row styles are built once here and reused by gridContacts_FormattingRow for
            // every row.
            _InStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
            _InStyle.BackColor = System.Drawing.Color.YellowGreen;
            _OutStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
            _OutStyle.BackColor = System.Drawing.Color.PowderBlue;
            _NoAnswerStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
            _NoAnswerStyle.BackColor = System.Drawing.Color.Violet;
            _CallerIDStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
            _CallerIDStyle.BackColor = System.Drawing.Color.Khaki;

            // The save-voice command is hidden in the designer and becomes visible only for users
            // who pass IsUserAdminClass.
            if (FData.IsUserAdminClass())
            {
                cmdSaveVoice.Visible = Janus.Windows.UI.InheritableBoolean.True;
            }
        }

        private void frmRepContactInfo_Load(object sender, EventArgs e)
        {
            // Load fires before Shown, so this first report is fetched before the visual filter
            // gets its MethodName and is reset.
            LoadReport(ModePrefix);
        }

        private void LoadReport(int mode)
        {
            // A null result from RepContactInfo is the failure signal; the grid is then left as it
            // was.
            if (_contactPhone.RepContactInfo(FData.SessionId, mode, null, null, null, BuildMethodInfo(), _UserId) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(FData.StringResources.GetString(40236));
            }
            else
            {
                string message = "";
                // The save-column tag gets the mode appended, so each of the three modes keeps its
                // own saved column layout.
                gridContacts.TagSaveColumn = "vfgbxvdfxg" + mode;
                _contactPhone.SetDataGrid1(
                        gridContacts, _arrInfoColumnValue, ref message
                        , null);
            }
        }

        private TBaseOperation.TMethodInfo BuildMethodInfo()
        {
            TBaseOperation.TMethodInfo MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Only the first LocalFilterInfo of each visual filter item is used; items whose first
            // entry is null add nothing.
            foreach (VisualFilterItem v in visualFilter.GetAllFilters())
            {
                LocalFilterInfo n = v.GetFilter()[0];
                if (n != null)
                {
                    FilterInfo.eOperationType OPType;
                    List<object> filterValue;
                    if (n.filterName == "InnerCodeOrganization")
                    {
                        // If any selected organization value contains "ROOT", the user's selection
                        // is replaced by the fixed values 5 and 6 with BiggerAndEqual.
                        if (n.filterValue.Any(l => l.ToStringDBNULL().Contains("ROOT")))
                        {
                            filterValue = new List<object>() { 5, 6 };
                            OPType = FilterInfo.eOperationType.BiggerAndEqual;
                        }
                        else
                        {
                            filterValue = n.filterValue;
                            OPType = n.OPType;
                        }
                    }
                    else
                    {
                        filterValue = n.filterValue;
                        OPType = n.OPType;
                    }
                    MethodInfo.Filters.AddManualFilters(n.filterName, filterValue, OPType);
                }
            }
            // The three check boxes choose the CallStatus filter: inner maps to 3, out to 4,
            // out-and-busy to 5 and 6, combined into one list. With all three checked, or with
            // none checked, no CallStatus filter is added. Example: inner and out-and-busy checked
            // gives {3, 5, 6}.
            if (chkInnerCalls.Checked && chkOutCalls.Checked && chkOutAndBusyCalls.Checked)
            {
            }
            else if (chkInnerCalls.Checked && !chkOutCalls.Checked && !chkOutAndBusyCalls.Checked)
            {
                MethodInfo.Filters.AddManualFilters("CallStatus", 3, FilterInfo.eOperationType.Equals);
            }
            else if (chkInnerCalls.Checked && chkOutCalls.Checked && !chkOutAndBusyCalls.Checked)
            {
                MethodInfo.Filters.AddManualFilters("CallStatus", new List<object> { 3, 4 }, FilterInfo.eOperationType.BiggerAndEqual);
            }
            else if (chkInnerCalls.Checked && !chkOutCalls.Checked && chkOutAndBusyCalls.Checked)
            {
                MethodInfo.Filters.AddManualFilters("CallStatus", new List<object> { 3, 5, 6 }, FilterInfo.eOperationType.BiggerAndEqual);
            }
            else if (!chkInnerCalls.Checked && chkOutCalls.Checked && !chkOutAndBusyCalls.Checked)
            {
                MethodInfo.Filters.AddManualFilters("CallStatus", 4, FilterInfo.eOperationType.Equals);
            }
            else if (!chkInnerCalls.Checked && chkOutCalls.Checked && chkOutAndBusyCalls.Checked)
            {
                MethodInfo.Filters.AddManualFilters("CallStatus", new List<object> { 4, 5, 6 }, FilterInfo.eOperationType.BiggerAndEqual);
            }
            else if (!chkInnerCalls.Checked && !chkOutCalls.Checked && chkOutAndBusyCalls.Checked)
            {
                MethodInfo.Filters.AddManualFilters("CallStatus", new List<object> { 5, 6 }, FilterInfo.eOperationType.BiggerAndEqual);
            }

            // With the last-call box cleared, rows whose TelephoneRelationEnum is 2 are excluded,
            // which is why the caller-ID row style can only appear when the box is checked.
            if (!chkLastCustomerCall.Checked)
            {
                MethodInfo.Filters.AddManualFilters("TelephoneRelationEnum", 2, FilterInfo.eOperationType.NotEquals);
            }

            return MethodInfo;
        }

        private void gridContacts_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            // With nothing selected the first item (TagString "0") is selected, so the TagString
            // reads below never hit a null item.
            if (buttonBarMode.SelectedItem == null)
            {
                buttonBarMode.SelectedItem = buttonBarMode.Groups[0].Items[0];
            }
            // In the "2" mode a double-click plays the row's recorded call instead of opening the
            // drill-down form.
            if (buttonBarMode.SelectedItem.TagString == "2")
            {
                ShowContactVoice();
                return;
            }
            DataRow dataRow = gridContacts.GetCurrentRow(false);
            // Rows with no caller number are ignored.
            if (dataRow[_contactPhone.CallerNumber.GridFieldName] == DBNull.Value)
            {
                return;
            }
            string title;
            // In the "0" mode the title is caller name and number, e.g. name "N" and number "123"
            // give "N-123", an empty name gives "123"; in the "1" mode it is user name and inner
            // code built the same way.
            if (buttonBarMode.SelectedItem.TagString == "0")
            {
                title =
                    (dataRow[_contactPhone.CallerName.GridFieldName].ToStringDBNULL().Trim() != ""
                         ? dataRow[_contactPhone.CallerName.GridFieldName].ToStringDBNULL().Trim() + "-"
                         : "") + dataRow[_contactPhone.CallerNumber.GridFieldName].ToStringDBNULL().Trim();
            }
            else
            {
                title =
                    (dataRow[_contactPhone.UserName.GridFieldName].ToStringDBNULL().Trim() != ""
                         ? dataRow[_contactPhone.UserName.GridFieldName].ToStringDBNULL().Trim() + "-"
                         : "") + dataRow[_contactPhone.InnerCode.GridFieldName].ToStringDBNULL().Trim();
            }

            int? UserId = null;
            if (dataRow[CrmFclsContactPhone.намUserId].ToInt(0) != 0)
            {
                UserId = dataRow[CrmFclsContactPhone.намUserId].ToInt(0);
            }
            // The drill-down form receives the caller number only in the "0" mode and the inner
            // code only in the "1" mode, plus a freshly built filter set so it uses the same
            // filters as this report.
            FData.CreateForm("CrmF", "CrmF.frmRepContactCustomer", title, 0,
                             false, null, null, null, true, false, FData,
                             buttonBarMode.SelectedItem.TagString == "0"
                                 ? dataRow[_contactPhone.CallerNumber.GridFieldName].ToString()
                                 : "",
                             title,
                             buttonBarMode.SelectedItem.TagString == "1"
                                 ? dataRow[_contactPhone.InnerCode.GridFieldName].ToString()
                                 : "", buttonBarMode.SelectedItem.TagString == "2" ? UserId : null,
                             BuildMethodInfo(), _UserId);

        }

        private void gridContacts_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            int CallStatus = (e.Row.DataRow as DataRowView)[CrmFclsContactPhone.stCallStatus].ToInt(0);
            // Style order: with the last-call box checked, TelephoneRelationEnum 2 wins over any
            // call status; otherwise CallStatus 5, 4 and 3 pick the no-answer, out and in styles,
            // and any other value gets no style.
            if (chkLastCustomerCall.Checked)
            {
                int TelephoneRelationEnum = (e.Row.DataRow as DataRowView)["TelephoneRelationEnum"].ToInt(0);
                e.Row.RowStyle =
                    TelephoneRelationEnum == 2
                        ? _CallerIDStyle
                        : (CallStatus == 5
                               ? _NoAnswerStyle
                               : (CallStatus == 4 ? _OutStyle : (CallStatus == 3 ? _InStyle : null)));
            }
            else
            {
                e.Row.RowStyle = CallStatus == 5
                          ? _NoAnswerStyle
                          : (CallStatus == 4 ? _OutStyle : (CallStatus == 3 ? _InStyle : null));
            }
        }

        private void buttonBarMode_ItemClick(object sender, Janus.Windows.ButtonBar.ItemEventArgs e)
        {
            // The item keys 1000, 1001 and 1002 are mapped to the three modes here, while
            // visualFilter_ButtonConfirmClick reads the mode from TagString instead, so both must
            // stay in step.
            switch (e.Item.Key.ToLower())
            {
                case "1000": LoadReport(ModePrefix); break;
                case "1001": LoadReport(ModePrefixNumber); break;
                case "1002": LoadReport(ModePrefixNumberTime); break;
            }
            // cmdView is enabled only in the "1000" mode; commandBar_CommandClick ignores disabled
            // commands.
            cmdView.Enabled = e.Item.Key.ToLower() == "1000"
                ? Janus.Windows.UI.InheritableBoolean.True
                : Janus.Windows.UI.InheritableBoolean.False;
        }

        private void frmRepContactInfo_Shown(object sender, EventArgs e)
        {
            // Skipped at design time so the designer does not set up or reset the filter.
            if (this.DesignMode)
            {
                return;
            }
            // MethodName must be set before Reset.
            visualFilter.MethodName = "CrmF.frmRepContactInfoF.HistoryCall";
            visualFilter.Reset();
        }

        private void visualFilter_ButtonConfirmClick(object sender, CustomControls.ButtonConfirmClickEventArgs e)
        {
            if (buttonBarMode.SelectedItem == null)
            {
                buttonBarMode.SelectedItem = buttonBarMode.Groups[0].Items[0];
            }
            // A TagString that does not parse falls back to mode 0.
            LoadReport(buttonBarMode.SelectedItem.TagString.ToInt(0));
        }

        private void gridContacts_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            // One action rebuilds the grid columns and shows the message filled in by SetDataGrid1
            // if it returns false; the other saves the current column layout.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.جانمایی_ستون_ها)
            {
                string s = "";
                if (!_contactPhone.SetDataGrid1(gridContacts, null, ref s, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(s, false);
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.ذخیره_ستون_ها)
            {
                FindGridAndSaveColumn(gridContacts);
            }
        }

        void ShowContactVoice()
        {
            // _voiceContactPhone and _attachment are created together on first use and shared with
            // the save-voice command.
            if (_voiceContactPhone == null)
            {
                _voiceContactPhone = new ComContactPhone(FData.MiddleLayer);
                _attachment = new AutoAttachment(FData.MiddleLayer);
            }
            DataRow dataRow = gridContacts.GetCurrentRow(false);
            FileAttributes attributes = System.IO.FileAttributes.Temporary;
            // The temporary file name is "Voice_", the caller number and the current time with "/"
            // and ":" removed, so a time shown as "2020/01/02 03:04:05" adds "20200102 030405"
            // before ".wav".
            _attachment.ShowAttachOutSide(_voiceContactPhone.GetContactVoice(FData.SessionId, dataRow["clsContactPhoneId"].ToInt(0)),
                                             "Voice_" + dataRow["CallerNumber"] +
                                             DateTime.Now.ToString().Replace("/", "").Replace(":", "") + ".wav", null, attributes, true);
        }

        private void commandBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Disabled commands are ignored, so cmdView does nothing outside the "1000" mode.
            if (!e.Command.IsEnabled)
            {
                return;
            }
            if (e.Command == cmdView)
            {
                ShowContactVoice();
                return;
            }
            if (e.Command == cmdViewContact)
            {
                // Opens the contact form with the current row's caller number as its argument.
                FData.CreateForm("CrmF", "CrmF.frmContact", "مشاهده مخاطبین", 0, false, null, null, null, true, false, FData, gridContacts.GetCurrentRow(false)[_contactPhone.CallerNumber.GridFieldName].ToStringDBNULL());
                return;
            }
            if (e.Command == cmdCorrectInfo)
            {
                // The correction only runs after the user answers yes to the confirmation message.
                if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(FData.StringResources.GetString(40220)))
                {
                    return;
                }
                try
                {
                    // A new ComContactPhone is created per correction and disposed by the using
                    // block when it ends; the grid is not reloaded afterwards.
                    using (_correctionContactPhone = new ComContactPhone(FData.MiddleLayer))
                    {
                        _correctionContactPhone.ContactInfoCorrection(FData.SessionId);
                    }
                }
                catch
                {
                }
                return;
            }
            if (e.Command == cmdSaveVoice)
            {
                if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (_voiceContactPhone == null)
                    {
                        _voiceContactPhone = new ComContactPhone(FData.MiddleLayer);
                        _attachment = new AutoAttachment(FData.MiddleLayer);
                    }
                    DataRow dataRow = gridContacts.GetCurrentRow(false);
                    string strFileName = "";
                    // The file name is pre-number, caller number, "_" and the start time with "/",
                    // ":" and spaces removed, e.g. "021", "5550000" and "2020/01/02 03:04:05" give
                    // "0215550000_20200102030405.wav" in the chosen folder.
                    strFileName = folderBrowserDialog.SelectedPath
                                  + "\\" + dataRow[_contactPhone.PreNumber.GridFieldName].ToStringDBNULL() + dataRow[_contactPhone.CallerNumber.GridFieldName].ToStringDBNULL() + "_" +
                                  dataRow[_contactPhone.StartDateTime.GridFieldName].ToStringDBNULL().Replace("/","").Replace(":","").Replace(" ","")
                                  + ".wav";
                    // strFileName is passed by ref, so CreateAttachOutSide may change the name it
                    // finally writes.
                    _attachment.CreateAttachOutSide(_voiceContactPhone.GetContactVoice(FData.SessionId, dataRow["clsContactPhoneId"].ToInt(0)), "", ref strFileName, null, System.IO.FileAttributes.Normal, true);
                }
            }
        }       
    }
}
