/*
 * Sends one message about each row of a caller-supplied document table to receivers picked with
 * radio buttons. The constructor binds that table to the grid, adds its columns and points the
 * search box at a user lookup. btnOk_Click validates the input, asks for confirmation, then fills
 * one reused SysControlMess per row, calls MainInsertTemp for each receiver and calls Commit once
 * after the loop. The radio buttons drive ConfigureControl and ConfigureUsers, which toggle the
 * search box, and closing the form clears and disposes the shared table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using BaseOperationClass.System;
using Telerik.WinControls.UI;
using Types;
using DataApp;
using BaseOperationClass.Common;
using Janus.Windows.GridEX;
using CustomControls;
using CustomControls.Common;

namespace BaseF2
{
    public partial class FrmControlMessage : frmBase
    {
        /// <summary>
        /// Holds the same DataTable the caller passed in, not a copy; the grid shows it and
        /// btnOk_Click reads its columns (Id, EntityId, ValueKey, CreationUserId and others) by
        /// name.
        /// </summary>
        private DataTable _TableList;

        User _UserOp;
        SysVoucherControl _SysVoucherControl;

        /// <summary>
        /// Sets up only the controls; _TableList, _UserOp and _SysVoucherControl stay null with
        /// this constructor.
        /// </summary>
        public FrmControlMessage()
        {
            InitializeComponent();
        }

        public FrmControlMessage(TData AData, DataTable dt)
            : base(AData)
        {
            InitializeComponent();
            _MinimumLoadForm = true;
            _TableList = dt;
            // The grid is bound to the table's DefaultView, so a sort or filter in the grid
            // changes the view only, while btnOk_Click walks _TableList.Rows directly.
            customGrid1.gridMain.DataSource = _TableList.DefaultView;
            _SysVoucherControl = new SysVoucherControl(FData.MiddleLayer);
            _UserOp = new User(FData.MiddleLayer);
            // The search box gets its rows from GetUserData and uses the User operation's key and
            // full-name fields for its value and description.
            searchBox1.MethodGetData = GetUserData;
            searchBox1.SetDataGrid = _UserOp.SetDataGrid1;
            searchBox1.KeyFieldName = _UserOp.KeyFieldName;
            searchBox1.Desc1FieldName = _UserOp.PersonFullName.GridFieldName;
            GridEXColumn col1 = new GridEXColumn
            {
                Key = "PersonFullName",
                DataMember = "PersonFullName",
                Width = 150,
                Visible = true,
                Caption = "دریافت کننده"
            };
            customGrid1.gridMain.RootTable.Columns.Add(col1);

            // The grid key and the bound column differ here ("CD" reads CDPR0041); other code that
            // looks up the column must use the key.
            col1 = new GridEXColumn
            {
                Key = "CD",
                DataMember = "CDPR0041",
                Width = 80,
                Visible = true,
                Caption = "کد وضعیت"
            };
            customGrid1.gridMain.RootTable.Columns.Add(col1);

            col1 = new GridEXColumn
            {
                Key = "CurrVoucherStatId",
                DataMember = "CurrVoucherStatId",
                Width = 80,
                Visible = true,
                Caption = "کد وضعیت"
            };
            customGrid1.gridMain.RootTable.Columns.Add(col1);
            
            // The key says CurrVoucherStat, but the data comes from the VoucherStat column.
            col1 = new GridEXColumn
            {
                Key = "CurrVoucherStat",
                DataMember = "VoucherStat",
                Width = 80,
                Visible = true,
                Caption = "وضعیت فعال"
            };
            customGrid1.gridMain.RootTable.Columns.Add(col1);

            col1 = new GridEXColumn
            {
                Key = "NextVoucherStat",
                DataMember = "NextVoucherStat",
                Width = 80,
                Visible = true,
                Caption = "وضعیت بعدی"
            };
            customGrid1.gridMain.RootTable.Columns.Add(col1);

            col1 = new GridEXColumn
            {
                Key = "EntityName",
                DataMember = "EntityName",
                Width = 100,
                Visible = true,
                Caption = "موجودیت"
            };
            customGrid1.gridMain.RootTable.Columns.Add(col1);

            col1 = new GridEXColumn
            {
                Key = "ValueKey",
                DataMember = "ValueKey",
                Width = 115,
                Visible = true,
                Caption = "شماره تجمیع"
            };
            customGrid1.gridMain.RootTable.Columns.Add(col1);
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            if (txtMessage.Text.Trim() == "")
                FData.MiddleLayer.MessageCenter.ShowMessage("متن پیام نمی تواند خالی باشد"
                    , false);
            else if (!rdbUser.Checked && !rdbCartable.Checked && !rdbNull.Checked 
                     && !rdbOfVoucher.Checked && !rdbNotRead.Checked && !rdbOutOfCartable.Checked && !rdbUserGroup.Checked)
                FData.MiddleLayer.MessageCenter.ShowMessage("گیرنده پیام خالی می باشد", false);
            else
            {
                // With multi-select on, KeyValue is read as an array of selected user ids; if it
                // is not an object[], user is null and a user-targeted send is refused.
                var user = searchBox1.KeyValue as object[];
                if (rdbUser.Checked && (user == null || user.Length == 0))
                    FData.MiddleLayer.MessageCenter.ShowMessage("پیام دریافت یک پیام خصوصی فعال می باشد"
                        , false);
                else
                {
                    // The prompt shows the full row count, e.g. 4 rows gives "برای 4 سند ...", and
                    // declining returns before anything is inserted.
                    if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("برای " + _TableList.Rows.Count.ToString() + " سند پیام ارسال شود؟"))
                        return;
                    using (SysControlMess op1 = new SysControlMess(FData.MiddleLayer))
                    {
                        SessionInformation session = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                        op1.IsUpdateGrid = false;
                        op1.SenderId.Value = session.UserId;
                        // The first checked option wins in this order: creator 1, voucher sender
                        // 2, out-of-cartable 3, user group 4. Selected users, all users and no
                        // receiver all map to 5.
                        op1.MessMode.Value = (rdbCartable.Checked ? 1 : rdbOfVoucher.Checked ? 2 : rdbOutOfCartable.Checked ? 3 : rdbUserGroup.Checked ? 4 : 5);
                        op1.Mess.Value = txtMessage.Text;
                        // These fields are set once; the loop below overwrites only the per-row
                        // and receiver fields on the same op1 object.
                        op1.IsVisited.Value = 0;
                        foreach (DataRow dr in _TableList.Rows)
                        {
                            // A ValueKey at or below 1 stops the whole send at that row; the
                            // return also skips the Commit call after the loop.
                            if ((rdbOfVoucher.Checked || rdbNotRead.Checked) && dr["ValueKey"].ToInt(0) <= 1)
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessage("این هشدار برای سندی فعال نمی باشد", false);
                                return;
                            }
                            if (rdbOutOfCartable.Checked)
                            {
                                if (dr["ValueKey"].ToInt(0) <= 1)
                                {
                                    FData.MiddleLayer.MessageCenter.ShowMessage("این هشدار برای سندی فعال نمی باشد", false);
                                    return;
                                }
                            }
                            // Caption joins receiver name, entity name and ValueKey with
                            // underscores, e.g. Name_Entity_25.
                            op1.Caption.Value = dr["PersonFullName"].ToString() + "_" + dr["EntityName"].ToStringDBNULL() + "_" + dr["ValueKey"].ToStringDBNULL();
                            op1.HeaderId.Value = dr["Id"].ToInt(0);
                            op1.EntityId.Value = dr["EntityId"].ToInt(0);
                            op1.CurrVoucherStatId.Value = dr["CurrVoucherStatId"].ToInt(0);
                            op1.NextVoucherStatId.Value = dr["NextVoucherStatId"].ToInt(0);
                            // Each selected user gets its own insert for every row, so 3 rows and
                            // 2 users make 6 MainInsertTemp calls.
                            if (rdbUser.Checked)
                            {
                                foreach (var obj in searchBox1.KeyValue as object[])
                                {
                                    op1.ReceiverId.Value = obj.ToInt(0);
                                    if (!op1.MainInsertTemp(FData.SessionId))
                                        FData.MiddleLayer.ShowFormatedMess(106001, true, false);

                                }
                            }
                            else
                            {
                                if (rdbCartable.Checked)
                                    op1.ReceiverId.Value = dr["CreationUserId"].ToInt(0);
                                else if (rdbOfVoucher.Checked)
                                {
                                    // The receiver is From_SenderId from the first returned row;
                                    // an empty or null result ends the send without committing.
                                    DataTable dtrec = _SysVoucherControl.GetLastVoucherControl(FData.SessionId,
                                        dr["EntityId"].ToInt(0),
                                        dr["ValueKey"].ToInt(0), dr["Id"].ToInt(0), true);
                                    if (dtrec == null || dtrec.Rows.Count == 0)
                                    {
                                        FData.MiddleLayer.MessageCenter.ShowMessage("سند در چرخه کاری مشخص وجود ندارد.");
                                        return;
                                    }
                                    op1.ReceiverId.Value = dtrec.Rows[0]["From_SenderId"].ToInt(0);
                                }
                                else if (rdbNotRead.Checked)
                                    op1.ReceiverId.Value = null;
                                if (!op1.MainInsertTemp(FData.SessionId))
                                    FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                            }
                        }
                        // Commit runs once after all rows, and its result chooses the failure or
                        // success message.
                        if (!op1.Commit())
                            FData.MiddleLayer.ShowFormatedMess(106001, true, false);
                        else
                            FData.MiddleLayer.ShowFormatedMess(106002, false, true);
                    }
                }
            }
        }

        /// <summary>
        /// Only the selected-users option enables the search box and clears its description; any
        /// other option shows its own caption there instead.
        /// </summary>
        protected void ConfigureUsers(object sender)
        {
            searchBox1.Enabled = rdbUser.Checked;
            if (rdbUser.Checked)
                searchBox1.Desc1Value = "";
            else
                searchBox1.Desc1Value = (sender as CustomRadioButton).Text;
        }

        /// <summary>
        /// rdbCartable reaches here through CheckedChanged, the others through Click, so the check
        /// on Checked ignores the call when a button is being unchecked.
        /// </summary>
        void ConfigureControl(object sender, EventArgs e)
        {
            if ((sender as CustomRadioButton).Checked)
                ConfigureUsers(sender);
        }

        void FrmControlMessage_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Because this is the caller's table, the caller sees it emptied and disposed once the
            // form closes.
            _TableList.Clear();
            _TableList.Dispose();
        }

        DataTable GetUserData(string filter)
        {
            // The filter text is not passed on; MainShowSelect is always called with null.
            return _UserOp.MainShowSelect(FData.SessionId, null);
        }
    }
}
