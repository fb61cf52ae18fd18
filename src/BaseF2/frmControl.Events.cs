/*
 * Handles the events of a control form that lists voucher rows in MainGrid: loading, row styling,
 * opening related forms, sending selected rows back with a new status, and sending templated
 * messages. DoBackControl groups the selected rows by control library, class and next status id.
 * It creates the matching TBaseOperation through CreateClass and calls DMS.spEditVoucherStat once
 * per group, then removes the rows through DoDeleteControl. DoSendMessage reads a template and its
 * setting for each distinct MessageSendId and passes them as a positional list to
 * SendAutoRalbeto_Thread, which fills the placeholders for each row and sends the batch. Several
 * handlers share _CurrentSystemId, _ThisUserId and DescStat, and reload the list through
 * frmVC_Load.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Types;
using CustomControls;
using Janus.Windows.GridEX;
using BaseOperationClass;
using BaseOperationClass.System;
using CustomControls.Ralbeto;

namespace BaseF2
{
    public partial class frmControl : frmBase
    {
        private void frmControl_Load(object sender, EventArgs e)
        {
            // Load passes null to frmVC_Load; NewCommand_Click and the list-completed handler
            // reach the same reload path.
            frmVC_Load(null);
        }

        private void DoDeleteControl(object obj)
        {
            // The handler is detached while rows are deleted so that each deletion's row change
            // does not fire GetLastControl; it is attached again after the try block, also when a
            // delete throws.
            MainGrid.CurrentRowChanged -= GetLastControl;

            try
            {
                // obj must be a List<DataRow>; Delete acts on each row in its own DataTable, and
                // any exception stops the loop at that row and is shown as a message.
                foreach (DataRow _Row in obj as List<DataRow>) _Row.Delete();
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message, false);
            }
            MainGrid.CurrentRowChanged += GetLastControl;
        }

        private void B_New_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            DataRow _Row = MainGrid.GetCurrentRow();
            // With no current row, DescStat stays as it was.
            if (_Row == null) return;
            
            DescStat = eDescStat.New;
        }

        private void B_Edit_Click(object sender, EventArgs e)
        {
            DescStat = eDescStat.Edit;
        }

        private void BSMS_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            DataRow _Row = MainGrid.GetCurrentRow();
            if (_Row == null) return;

            // CreateClass builds the operation from the library and class names stored on the row;
            // its MainOpInfo.TableId tells frmShowChange which table the voucher id and status id
            // belong to.
            TBaseOperation _Temp = (TBaseOperation)CreateClass(_Row["ControlDllName"].ToString(), _Row["ControlClassName"].ToString(), null);
            frmShowChange _TempFrm = new frmShowChange(FData, Convert.ToInt32(_Row["ControlVoucherId"]), Convert.ToInt32(_Row["ControlVoucherStatId"]), _Temp.MainOpInfo.TableId);
            // The new form's window handle is registered through FData.SetParentForm before it is
            // shown modeless.
            FData.SetParentForm((int)_TempFrm.Handle);
            _TempFrm.Show();
        }

        private void MainGrid_RowLoaded(object sender, RowLoadEventArgs e)
        {
            try
            {
                DataRow _Row = ((DataRowView)e.Row.DataRow).Row;
                if (_Row != null && _Row.Table.Columns.Contains("NotSeenMesCount"))
                {
                    // Red takes precedence: a row with a positive NotSeenMesCount returns right
                    // after styling, so the blue check below is never reached for it.
                    if (_Row["NotSeenMesCount"].ToInt(0) > 0)
                    {
                        e.Row.RowStyle = _formatstyleRed;
                        return;
                    }
                }
                if (_Row != null && _Row.Table.Columns.Contains("IsMessageTablet"))
                {
                    // Blue applies when IsMessageTablet is not DBNull and converts to 1; any
                    // exception here, such as a missing MessageTime column, is swallowed and the
                    // row keeps its default style.
                    if (_Row["IsMessageTablet"] != DBNull.Value && _Row["MessageTime"] != null && Convert.ToInt32(_Row["IsMessageTablet"]) == 1)
                        e.Row.RowStyle = _formatstyleBlue;
                }
            }
            catch { }
        }

        private void frmControl_SignalProcess(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // Alt+K is bound to InvokeBtnDoClick, and only outside design mode.
                _KeyActionList.Item.Add(new Action<object>(InvokeBtnDoClick), Keys.K | Keys.Alt);
                // When _IsAcc is set, the list is switched at once by simulating a click on
                // cmdNoReply, whose Tag supplies the system id read in NewCommand_Click.
                if (_IsAcc)
                    NewCommand_Click(cmdNoReply, null);
            }
        }

        public void InvokeBtnDoClick(object obj)
        {
            // The shortcut only acts while the form is visible, raising the cmdNewList command
            // through ProcessCommand_Click.
            if (Visible)
                ProcessCommand_Click(obj, new Janus.Windows.Ribbon.CommandEventArgs(cmdNewList));
        }

        private void frmControl_Shown(object sender, EventArgs e)
        {
            if (DesignMode) return;
            // Runs only when an entity id was supplied; the nullable ids go through ToInt(0), so a
            // missing system id or next status id becomes 0.
            if (_EntityId != null)
                SetForThisEntityId(((int?)_EntityId).ToInt(0), ((int?)_SystemId).ToInt(0), ((int?)_NextVoucherStatId).ToInt(0));
        }

        private void IsNew_selected_controll_rList_MainShowNewDataTableCompleted(object sender, EventArgs e)
        {
            frmVC_Load(null);
        }

        protected void DoBackControl(List<DataRow> SelectedRow, bool IsBack)
        {
            // When IsBack is true, the action is refused if any selected row has ControlVoucherId
            // 0 or has a ControlVoucherStatID different from its ControlNextVoucherStatId; when
            // IsBack is false the condition is false and no row is checked. Example: rows with
            // status 3/next 3 and 3/next 5 under IsBack stop here with the message, and nothing is
            // sent.
            if ((IsBack && SelectedRow.Where(x => x["ControlVoucherId"].ToInt() == 0).Count() >= 1) || (IsBack ? SelectedRow.Where(x => x["ControlVoucherStatID"].ToInt() != x["ControlNextVoucherStatId"].ToInt()).Count() >= 1 : false))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("برگشت سند غیر ممکن است، در لیست سند های انتخاب شده موارد زیر وجود دارد:\r\n"
                + (IsBack ? "*سند های تایید شده" : "*سند های بدون سند دارد") + "\r\n*سند های نهایی شده توسط دیگران");
                return;
            }

            // The session supplies the PlaceId and UserId passed to the stored procedure.
            SessionInformation _Session = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // Each distinct triple of library name, class name and next status id forms one group;
            // anonymous types compare by value, so equal triples merge. Three rows of class A with
            // next status 4 and one of class B with 4 give two groups and two procedure calls.
            foreach (var _Master in SelectedRow.Select(x => new { ControlDllName = x["ControlDllName"].ToString(), ControlClassName = x["ControlClassName"].ToString(), VoucherStatId = x["ControlNextVoucherStatId"].ToInt(0) }).Distinct())
            {
                List<int> _List = new List<int>();
                TBaseOperation _Temp = CreateClass(_Master.ControlDllName, _Master.ControlClassName, null) as TBaseOperation;
                // A group's rows are found by comparing the ToString text of an equal anonymous
                // object with the group key's text; their ControlVoucherId values, read as int,
                // fill _List.
                foreach (var _Row in SelectedRow.Where(x=> new { ControlDllName = x["ControlDllName"].ToString(), ControlClassName = x["ControlClassName"].ToString(), VoucherStatId = x["ControlNextVoucherStatId"].ToInt(0) }.ToString() == _Master.ToString()))
                    _List.Add(_Row.Field<int>("ControlVoucherId"));

                // Keys and values pair up by position: NewStatId gets the group's next status id
                // when IsBack is true and null otherwise, DestTableStat is the fixed value
                // REJECTED, and NoteName and NoteValue are empty.
                var _Keys = new List<string>() { "DestTableName", "KeyName", "NewStatId", "DestTableStat", "NoteName", "NoteValue", "MasterTableId", "PlaceId", "UserId" };
                var _Values = new List<string>() { _Temp.MainOpInfo.TableName, _Temp.MainOpInfo.KeyName, IsBack ? _Master.VoucherStatId.ToString() : null,
                    "REJECTED", "", "", _Temp.EntityId.ToString(), _Session.PlaceId.ToString(), _Session.UserId.ToString() };
                
                // The id list is passed as the @ChangeList table built by GetListSelectedTable;
                // the returned row reports the outcome.
                DataRow _ChangeStatRow = _Temp.DoOpenSp(FData.SessionId, "DMS.spEditVoucherStat", "Main",
                    null, _Keys, _Values, new List<NameValue> {new NameValue("@ChangeList", _Temp.GetListSelectedTable<int>(_List))});

                // A null result ends the whole method after two error messages, so later groups
                // are not sent and no rows are removed from the grid.
                if (_ChangeStatRow == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowError("خطایی رخ داده!!");
                    FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات ناموفق بود", null);
                    return;
                }
                else if (_ChangeStatRow["Acceptor"].ToString() != "MEMBERSHIP")
                {
                    // Any Acceptor other than MEMBERSHIP shows the returned ErrorMessage, and the
                    // loop still continues with the next group.
                    FData.MiddleLayer.MessageCenter.ShowError(_ChangeStatRow["ErrorMessage"].ToString());
                    FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات ناموفق بود", null);
                }
            }

            // Reached once every group has returned a row; all selected rows are then deleted,
            // including those of groups that reported an error.
            DoDeleteControl(SelectedRow);
        }

        private void SearchBoxUser_AfterSearchButtonClick(object sender, SearchFormOutputData e)
        {
            if(e.SelectAnyRow)
            {
                // The chosen key becomes _ThisUserId; the grid is emptied before AddGroupToGallery
                // rebuilds it for that user.
                _ThisUserId = sbReview.KeyValue.ToInt(0);
                MainGrid.DataSource = null;
                AddGroupToGallery(_ThisUserId);
            }
        }

        private bool DoSendMessage(DataTable MessageSendSelectedTable)
        {
            // The using disposes the caller's table when the method returns, on every path.
            using (MessageSendSelectedTable)
            {
                // MessageSendVoucherId is read for each row later in SendAutoRalbeto_Thread.
                if (!MessageSendSelectedTable.Columns.Contains("MessageSendVoucherId"))
                {
                    FData.MiddleLayer.MessageCenter.ShowError("ورودی متد نامعتبر میباشد");
                    return false;
                }

                // One send is made per distinct MessageSendId; a value that doesn't convert
                // becomes 0.
                foreach (int _MessageId in MessageSendSelectedTable.AsEnumerable().Select(x => x["MessageSendId"].ToInt(0)).Distinct())
                {
                    int MessageId = _MessageId;
                    using (SysRalbetoTemplate _Template = new SysRalbetoTemplate(FData.MiddleLayer))
                    {
                        TBaseOperation.TMethodInfo _MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                        // The template query is filtered to the template whose key equals the
                        // message id.
                        _MethodInfo.Filters.AddManualFilters(_Template.VouchergId.KeyName, MessageId, FilterInfo.eOperationType.Equal);
                        DataTable _Sources_Template = _Template.MainShow(FData.SessionId, _MethodInfo);

                        if (_Sources_Template != null)
                        {
                            // An empty result ends the whole method with false, and ids handled
                            // earlier in the loop have already been sent; a null result returns
                            // false with no message.
                            if (_Sources_Template.Rows.Count == 0)
                            {
                                FData.MiddleLayer.MessageCenter.ShowError("کد سند نامعتبر میباشد");
                                return false;
                            }

                            // Only the first template row supplies the body and the setting id.
                            string _MassageBody = _Sources_Template.Rows[0]["MassageBody"].ToString();
                            int _RalbetoSettingId = _Sources_Template.Rows[0]["RalbetoSettingId"].ToInt(0);

                            using (SysRalbetoSetting _Setting = new SysRalbetoSetting(FData.MiddleLayer))
                            {
                                DataTable _Sources_Setting = _Setting.MainShow(FData.SessionId, _RalbetoSettingId);
                                if (_Sources_Setting != null && _Sources_Setting.Rows.Count > 0)
                                {
                                    int _Setting_SenderType = _Sources_Setting.Rows[0][_Setting.SenderType.GridFieldName].ToInt(0);
                                    string _Setting_User = _Sources_Setting.Rows[0][_Setting.usr.GridFieldName].ToStringDBNULL();
                                    string _Setting_Password = _Sources_Setting.Rows[0][_Setting.pwd.GridFieldName].ToStringDBNULL();
                                    string _Setting_OrginalPhones = _Sources_Setting.Rows[0][_Setting.OrginalPhones.GridFieldName].ToStringDBNULL();
                                    string _Setting_Domain = _Sources_Setting.Rows[0][_Setting.Domain.GridFieldName].ToStringDBNULL();
                                    int _Setting_BoundRate = _Sources_Setting.Rows[0][_Setting.BoundRate.GridFieldName].ToInt(0);
                                    int _Setting_SendTimeOut = _Sources_Setting.Rows[0][_Setting.SendTimeOut.GridFieldName].ToInt(0);

                                    // Only sender types 0 and 1 are accepted; any other value
                                    // shows an error and returns false.
                                    if (!_Setting_SenderType.ExistIN(new int[] { 0, 1 }))
                                    {
                                        FData.MiddleLayer.MessageCenter.ShowError("وب سرویسی که برای ارسال مورد استفاده قرار میگیرد نامشخص میباشد و هیچ وب سرویسی یافت نشد");
                                        return false;
                                    }

                                    // The rows for this id are copied into a separate table, which
                                    // SendAutoRalbeto_Thread disposes.
                                    DataTable _SendSelectedTable = MessageSendSelectedTable.Select("MessageSendId=" + MessageId.ToString()).CopyToDataTable();

                                    // The index of each item matters: SendAutoRalbeto_Thread reads
                                    // position 0 as the table, 1 as the body, 2 as the sender
                                    // type, and so on up to 9 as the setting id.
                                    List<object> obj_Thread = new List<object> { _SendSelectedTable, _MassageBody, _Setting_SenderType, _Setting_User, _Setting_Password, 
                                        _Setting_OrginalPhones, _Setting_Domain, _Setting_BoundRate, _Setting_SendTimeOut, _RalbetoSettingId };
                                    // The first failed send ends the method with false, and the
                                    // remaining ids are not sent.
                                    if (!SendAutoRalbeto_Thread(obj_Thread))
                                        return false;
                                }
                                else return false;
                            }
                        }
                        else return false;
                    }
                }
                // True is returned only after every distinct id has been sent.
                return true;
            }
        }

        protected bool SendAutoRalbeto_Thread(object obj)
        {
            // Any failure text from Send is shown through ShowErrorMessage.
            Action<string> _AfterSendOpration_Thread = new Action<string>(ShowErrorMessage);
            try
            {
                // obj must be the ten-item list from DoSendMessage: index 1 is the body, 2 the
                // sender type, 3 to 6 the user, password, phones and domain text, 7 the bound
                // rate, 8 the timeout and 9 the setting id.
                List<object> _ObjSend = obj as List<object>;

                using (DataTable _SendSelectedTable = _ObjSend[0] as DataTable)
                {
                    // The message id comes from the first row; an empty table throws here, and the
                    // catch returns false.
                    Int32 _MessageSendId = _SendSelectedTable.Rows[0]["MessageSendId"].ToInt(0);
                    using (RalbetoAutoSend _SendRalbeto = new RalbetoAutoSend(null, _ObjSend[9].ToInt(), _ObjSend[2].ToInt(), _ObjSend[3].ToString(),
                        _ObjSend[4].ToString(), _ObjSend[5].ToString(), _ObjSend[6].ToString(), _ObjSend[7].ToInt(), _ObjSend[8].ToInt(), this.SaveRalbetoLog))
                    {
                        using (SysRalbetoItem _Ralbeto_Item = new SysRalbetoItem(FData.MiddleLayer))
                        {
                            // The item rows for this message id define which placeholders the body
                            // may contain.
                            DataTable _RalbetoItem_Sources = _Ralbeto_Item.MainShow(FData.SessionId, new List<int> { _MessageSendId });
                            List<RalbetoOutInfo> ListSendMass = new List<RalbetoOutInfo>();

                            foreach (DataRow _DataRow in _SendSelectedTable.Rows)
                            {
                                // Rows whose OrginalPhone is empty or DBNull get no message.
                                if (_DataRow["OrginalPhone"].ToStringDBNULL() != "")
                                {
                                    string OutMassageText = _ObjSend[1].ToString();

                                    if (_RalbetoItem_Sources != null)
                                    {
                                        // Each item's Code names a placeholder $(Code) in the
                                        // body, which is replaced with the row's value in the
                                        // column named by FieldName. With Code 1 and FieldName
                                        // SourceFname, a row whose SourceFname is ABC turns "Hi
                                        // $(1)" into "Hi ABC".
                                        foreach (DataRow _Ralbeto_Item_DataRow in _RalbetoItem_Sources.Rows)
                                            OutMassageText = OutMassageText.Replace("$(" + _Ralbeto_Item_DataRow["Code"].ToString() + ")", _DataRow[_Ralbeto_Item_DataRow["FieldName"].ToString()].ToStringDBNULL());
                                    }

                                    ListSendMass.Add(new RalbetoOutInfo(_DataRow["OrginalPhone"].ToStringDBNULL(),
                                        _DataRow["SourceFname"].ToStringDBNULL(),
                                        OutMassageText, _DataRow["MessageSendVoucherId"].ToInt(0)));
                                }
                            }

                            string _Result = "";
                            // All messages go out in one Send call; _Result receives the failure
                            // text.
                            bool _SentResult = _SendRalbeto.Send(ListSendMass, ref _Result);
                            if (!_SentResult)
                            {
                                // Invoke moves the error display onto the form's UI thread when
                                // this runs on another thread.
                                if (this.InvokeRequired)
                                    this.Invoke(_AfterSendOpration_Thread, new object[] { _Result });
                                else
                                    _AfterSendOpration_Thread(_Result);
                            }

                            return _SentResult;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown, and false is returned.
                FData.MiddleLayer.MessageCenter.ShowError(ex.Message);
                return false;
            }
        }

        private void brbtnChangeSource_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            List<DataRow> _SelectedRowList = MainGrid.GetSelectedOrCurrentDataRow();

            // An empty selection shows formatted message 106003; the column check looks only at
            // the first row's table.
            if (_SelectedRowList == null || _SelectedRowList.Count == 0)
                FData.MiddleLayer.ShowFormatedMess(106003, false);
            else if (!_SelectedRowList[0].Table.Columns.Contains("ControlDllName") || !_SelectedRowList[0].Table.Columns.Contains("ControlClassName"))
                FData.MiddleLayer.MessageCenter.ShowMessage("ارتباط با هسته و ماکت امکان پذیر نمی باشد");
            else
            {
                // The columns are positional: the object array in Rows.Add fills them in exactly
                // this order.
                DataTable _MessagesToGrid = new DataTable();
                _MessagesToGrid.Columns.Add(new DataColumn("ControlDllName", typeof(string)));
                _MessagesToGrid.Columns.Add(new DataColumn("ControlClassName", typeof(string)));
                _MessagesToGrid.Columns.Add(new DataColumn("ControlCaption", typeof(string)));
                _MessagesToGrid.Columns.Add(new DataColumn("SourceFname", typeof(string)));
                _MessagesToGrid.Columns.Add(new DataColumn("AcceptorFname", typeof(string)));
                _MessagesToGrid.Columns.Add(new DataColumn("SendTime", typeof(string)));
                _MessagesToGrid.Columns.Add(new DataColumn("AcceptTime", typeof(int)));
                _MessagesToGrid.Columns.Add(new DataColumn("MasterTableId", typeof(int)));
                _MessagesToGrid.Columns.Add(new DataColumn("MessageSendSelected", typeof(int)));
                _MessagesToGrid.Columns.Add(new DataColumn("VoucherNo", typeof(string)));
                _MessagesToGrid.Columns.Add(new DataColumn("VoucherDate", typeof(string)));

                foreach (DataRow _Row in _SelectedRowList)
                {
                    _MessagesToGrid.Rows.Add(new object[] { _Row["ControlDllName"], _Row["ControlClassName"], _Row["ControlCaption"],
                            _Row["SourceFname"], _Row["AcceptorFname"], _Row["SendTime"], _Row["AcceptTime"], _Row["MasterTableId"],
                            _Row["MessageSendSelected"], _Row["VoucherNo"], _Row["VoucherDate"] });
                }

                // FrmControlMessage receives the built table and is shown modeless after its
                // handle is registered.
                var _MessageToTabletF2 = new FrmControlMessage(FData, _MessagesToGrid);
                FData.SetParentForm((int)_MessageToTabletF2.Handle);
                _MessageToTabletF2.Show();
            }
        }

        private void ButtonCommandF7_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // Toggles cmdBackColor, makes gridDetail's visibility match it, and then refreshes
            // through GetRowInfo(true).
            cmdBackColor.Checked = !cmdBackColor.Checked;
            gridDetail.Visible = cmdBackColor.Checked;
            GetRowInfo(true);
        }

        private void SelectColumnF7_RegisterBtnAccepted(object sender, SelectColumnSettingItemEventArgs e)
        {
            // OK refreshes through GetRowInfo(false), Apply saves gridDetail's column layout, and
            // any other action does nothing.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.OK)
                GetRowInfo(false);
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.Apply)
                FindGridAndSaveColumn(gridDetail);
        }

        private void NewCommand_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // The button's Tag holds the system id; a null Tag or one that doesn't convert gives 0
            // before the list reloads.
            _CurrentSystemId = (sender as Janus.Windows.Ribbon.ButtonCommand).Tag.ToInt(0);
            frmVC_Load(null);
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only when disposing is true and the container
            // exists; the base form handles the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
