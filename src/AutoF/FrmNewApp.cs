/*
 * Shows one appointment for creating or editing it. Each of the three constructors fills the
 * subject, the description, the date and time boxes and the person pickers from a different
 * source, and each calls InitControls to bind the category combo and the three search boxes to
 * middle-layer data. Clicks on the command bar go to Save, to a reminder dialog, or to the hidden
 * room picker. Save copies the form into one shared AutoAppointment and inserts or updates it
 * depending on _AppointmentId. After an insert the new id is kept, so later saves, reminders and
 * room sessions refer to that record.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataApp;
using BaseF2;
using CustomControls.Common;
using Janus.Windows.UI.CommandBars;
using BaseOperationClass;
using BaseOperationClass.Auto;
using CustomControls;
using Types;
using BaseOperationClass.Common;

namespace AutoF
{
    /// <summary>
    /// The base form supplies FData, FFormInfo, PanelManagerMain and the Telegram hooks that are
    /// overridden further down.
    /// </summary>
    public class FrmNewApp : BaseF2.frmBase
    {
        /// <summary>
        /// Created in InitControls and reused by every save. Save refills its fields each time, and
        /// the reminder reads its MainOpInfo.TableId.
        /// </summary>
        private AutoAppointment _Appointment;
        private ComScheduleUsers _ScheduleUsers;
        private User _User;
        /// <summary>
        /// Signature shared by OnInsert and OnUpdate. It takes the record id, the participants'
        /// display text, the subject, the description, the parsed start and end, the participant
        /// ids as ints, and a category id.
        /// </summary>
        public delegate void DlgInsert(int Id, string PersonName, string Subject, string Description,
            DateTime StartDate, DateTime EndDate, int[] PersonIds, int CategoryId);

        /// <summary>
        /// Save calls this after a successful insert, but only when a handler is attached.
        /// </summary>
        public DlgInsert OnInsert = null;
        public DlgInsert OnUpdate = null;

        /// <summary>
        /// Null or DBNull.Value means the appointment is not in the database yet. Any other value
        /// must unbox as int, because the reminder branch casts it with (int).
        /// </summary>
        public object _AppointmentId = null;
        /// <summary>
        /// Category id that InitControls applies to cbCattegory.SelectedValue.
        /// </summary>
        public object _Category = null;

        private Janus.Windows.Schedule.ScheduleAppointment _ScheduleAppointments;


        protected bool _CanUpdate = true;
        protected bool _CanInsert = true;

        #region Session
        /// <summary>
        /// Null until the first room is picked.
        /// </summary>
        AutoSession _Session;
        /// <summary>
        /// Data source for seRoom. Its RoomId and RoomName column names are also used to read the
        /// picked row in seRoom_Selected.
        /// </summary>
        AutoSessionRoom _Room;
        #endregion

        #region Telegram
        /// <summary>
        /// Copied into the appointment's PersonId on every save.
        /// </summary>
        private object _CompanyId = null;
        /// <summary>
        /// Shown read-only in teCreator once the form appears. It is empty unless the full
        /// constructor received a name.
        /// </summary>
        private string _CreatorName = "";
        #endregion

        /// <summary>
        /// Owns cmMain and imageList1, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.CommandBars.UICommandManager cmMain;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar cbCommand;
        private Janus.Windows.UI.CommandBars.UICommand tbCancel;
        private Janus.Windows.UI.CommandBars.UICommand separator1;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;
        private Janus.Windows.UI.Dock.UIPanel pnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;
        private CustomControls.CustomEdit teDescription;
        /// <summary>
        /// Multi-select participant picker. KeyValue holds the chosen ids as object[] and
        /// Desc1Value holds their names. Save refuses to run while KeyValue is null.
        /// </summary>
        private CustomControls.SearchBox seUser;
        private CustomControls.CustomEdit teSubject;
        private CustomControls.CustomMaskEdit teDate2;
        private CustomControls.CustomMaskEdit meTime2;
        private CustomControls.CustomMaskEdit meTime1;
        private CustomControls.CustomMaskEdit teDate1;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIComboBox cbCattegory;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.UI.CommandBars.UICommand tbReminder;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand2;
        private Janus.Windows.UI.CommandBars.UICommand tbSave;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand3;
        private Janus.Windows.UI.CommandBars.UICommand tbRoomReservation;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand4;
        /// <summary>
        /// Hidden room picker. The room-reservation command makes it visible, and picking a row
        /// books a session right away.
        /// </summary>
        private CustomControls.SearchBox seRoom;
        private CustomControls.CustomEdit teCreator;
        private Janus.Windows.UI.CommandBars.UICommand separator3;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand5;
        private Janus.Windows.UI.CommandBars.UICommand separator2;
        private Janus.Windows.UI.CommandBars.UICommand tbExtra;
        /// <summary>
        /// Second multi-select picker, for people to inform. Its ids go to MainInsert and
        /// MainUpdate as a separate list, and they are added to the reminder recipients.
        /// </summary>
        private CustomControls.SearchBox seUserInfo;
        /// <summary>
        /// Read-only creation date text, filled only by the full constructor.
        /// </summary>
        private CustomControls.CustomEdit meDate;

        #region ستارندگان
        private DataTable TestDatable()
        {
            ComScheduleConst CComScheduleConst = new ComScheduleConst(FData.MiddleLayer);
            return (CComScheduleConst.MainShow(FData.SessionId, 2));
        }
        #endregion        

        /// <summary>
        /// Opens on an existing schedule appointment's times, text and owner. InitControls runs
        /// before the fields are written, so every control is already bound when seUser receives
        /// Ap.Owner as its key.
        /// </summary>
        public FrmNewApp(DataApp.TData AData, Janus.Windows.Schedule.ScheduleAppointment Ap): base(AData)
        {
            InitializeComponent();
            InitControls();
            _ScheduleAppointments = Ap;

            tbReminder.Enabled = Janus.Windows.UI.InheritableBoolean.True;
            // The date boxes are filled with the date text here, and the time boxes with the HH:mm
            // time text.
            teDate1.Text = Ap.StartTime.ToString("yyyy/MM/dd");
            meTime1.Text = Ap.StartTime.ToString("HH:mm");
            teDate2.Text = Ap.EndTime.ToString("yyyy/MM/dd");
            meTime2.Text = Ap.EndTime.ToString("HH:mm");
            teSubject.Text = Ap.Text;
            teDescription.Text = Ap.Description;
            seUser.KeyValue = Ap.Owner;
        }
        /// <summary>
        /// Opens an empty appointment for a given time range. The subject, people and category stay
        /// blank, and the reminder command is switched off.
        /// </summary>
        public FrmNewApp(DataApp.TData AData, DateTime StartTime, DateTime EndTime)
            : base(AData)
        {
            InitializeComponent();
            InitControls();
            tbReminder.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            teDate1.Text = StartTime.ToString("yyyy/MM/dd");
            meTime1.Text = StartTime.ToString("HH:mm");
            teDate2.Text = EndTime.ToString("yyyy/MM/dd");
            meTime2.Text = EndTime.ToString("HH:mm");
            // The Tag on cbCommand is set to false here and in the full constructor, but not in
            // the schedule-appointment constructor.
            cbCommand.Tag = false;
        }
        /// <summary>
        /// Opens a stored appointment from values already loaded by the caller. _AppointmentId and
        /// _Category must be assigned before InitControls, because that method reads both. The
        /// remaining arguments are written to the controls afterwards. Each search box gets its ids
        /// as KeyValue and the matching names as Desc1Value. HaveReminder only sets the checked
        /// state of tbReminder, and CreateDate goes to the read-only meDate.
        /// </summary>
        public FrmNewApp(DataApp.TData AData, object AppointmentId, string StartDate, string EndDate, string StartTime, string EndTime,
            object[] PersonIds, string PersonFullName, object[] PersonIdsFoInfo, string PersonFullNameForInfo,
            string Subject, string Text, object Category, bool HaveReminder, bool CanUpdate, bool CanInsert
            , object CompanyId = null, string CreatorName = "", string CreateDate = "")
            : base(AData)
        {
            InitializeComponent();
            _AppointmentId = AppointmentId;
            _Category = Category;

            #region Telegram
            _CompanyId = CompanyId;
            _CreatorName = CreatorName;
            #endregion

            InitControls();
           
            teDate1.Text = StartDate;
            teDate2.Text = EndDate;
            meTime1.Text = StartTime;
            meTime2.Text = EndTime;
            cbCommand.Tag = false;
            seUser.KeyValue = PersonIds;
            seUser.Desc1Value = PersonFullName;
            seUserInfo.KeyValue = PersonIdsFoInfo;
            seUserInfo.Desc1Value = PersonFullNameForInfo;
            teSubject.Text = Subject;
            teDescription.Text = Text;
            tbReminder.Checked = HaveReminder ? Janus.Windows.UI.InheritableBoolean.True : Janus.Windows.UI.InheritableBoolean.False;
            meDate.Text = CreateDate;
        }

        /// <summary>
        /// Creates the middle-layer objects and wires each search box to its data loader and column
        /// names. It must run after InitializeComponent, because it writes to controls that the
        /// designer creates.
        /// </summary>
        private void InitControls()
        {
            #region init
            _Appointment = new AutoAppointment(FData.MiddleLayer);
            _ScheduleUsers = new ComScheduleUsers(FData.MiddleLayer);
            _User = new User(FData.MiddleLayer);

            // MainShow fills MainTable, and the combo is then bound to that table's default view.
            CommonInfo CCommonInfo = new CommonInfo(this.FData.MiddleLayer, CommonInfo.TCommonType.ctNewApp);
            CCommonInfo.MainShow(FData.SessionId);
            // Categories come from the common-info table of the ctNewApp type. The combo shows one
            // image per category from imageList1.
            cbCattegory.DataSource = CCommonInfo.MainTable.DefaultView;

            // DisplayMember uses the grid field name, while ValueMember uses the plain field name.
            // So SelectedValue, _Category and the saved CategoryId all hold CommonId values.
            cbCattegory.DisplayMember = CCommonInfo.CommonDesc.GridFieldName;
            cbCattegory.ValueMember = CCommonInfo.CommonId.FieldName;

            cbCattegory.HasImage = true;
            // _Category is set by the full constructor before InitControls runs, so the combo
            // opens on the stored category. With the other constructors it is null.
            cbCattegory.SelectedValue = _Category;

            // One PersonCompnay instance serves both person pickers. Both loaders ignore the typed
            // filter string and always load the limited-column person list for the session.
            PersonCompnay Person = new PersonCompnay(FData.MiddleLayer);

            seUser.MethodGetData += (filterStr) => Person.MainShowLimitColumn(FData.SessionId);
            seUser.SetDataGrid = Person.SetDataGrid1;
            seUser.KeyFieldName = Person.PersonId.GridFieldName;
            seUser.Desc1FieldName = Person.PersonFullName.GridFieldName;

            seUserInfo.MethodGetData += (filterStr) => Person.MainShowLimitColumn(FData.SessionId);
            seUserInfo.SetDataGrid = Person.SetDataGrid1;
            seUserInfo.KeyFieldName = Person.PersonId.GridFieldName;
            seUserInfo.Desc1FieldName = Person.PersonFullName.GridFieldName;

            // The room loader also ignores the filter and loads every room for the session.
            _Room = new AutoSessionRoom(FData.MiddleLayer);
            seRoom.MethodGetData += (filterStr) => _Room.MainShow(FData.SessionId);
            seRoom.SetDataGrid = _Room.SetDataGrid1;
            seRoom.KeyFieldName = _Room.KeyFieldName;
            seRoom.Desc1FieldName = _Room.RoomName.GridFieldName;
            #endregion

            // The reminder starts disabled until the appointment has an id, and Save enables it
            // after a successful insert. The schedule-appointment constructor turns it on again
            // after this line.
            tbReminder.Enabled = _AppointmentId == null ? Janus.Windows.UI.InheritableBoolean.False : Janus.Windows.UI.InheritableBoolean.True;
        }

        /// <summary>
        /// Picks the action by comparing the clicked command with the command fields. A click on
        /// tbExtra or on any other command matches no branch and does nothing.
        /// </summary>
        private void cbCommand_Click(object sender, CommandEventArgs e)
        {
            if (e.Command == tbCancel)
            {
                // The tbCancel command saves before it closes. The dialog stays open when Save
                // fails or is refused.
                if (Save())
                {
                    Close();
                }
            }
            else if (e.Command == tbSave)
            {
                Save();
            }
            else if (e.Command == tbReminder)
            {
                //Message Center & Telegram:
                int? ApId = null;
                // A reminder is tied to the appointment only after it has a database id. Before
                // that ApId stays null.
                if (_AppointmentId != DBNull.Value && _AppointmentId != null)
                    ApId = (int)_AppointmentId;

                // Slot 0 holds the recipient ids and slot 1 their display names, both passed to
                // FrmReminder. The defaults here are replaced straight away.
                object[] data = new object[] { new List<object>(), "" };

                #region Message Center
                {
                    // The seUser participants are the base recipient list whether or not anyone is
                    // picked in seUserInfo.
                    data[0] = seUser.KeyValue;
                    data[1] = seUser.Desc1Value;
                } 
                #endregion
                #region Telegram
                {
                    // The inform people are merged in only when seUserInfo holds an object[].
                    // Otherwise the participants alone remain.
                    if(seUserInfo.KeyValue is object[])
                    {
                        // Adds the "inform" people to the participants from seUser, so the
                        // reminder goes to both groups. It casts seUser.KeyValue with "as", and an
                        // empty participant list is used when seUser holds no object[].
                        var ids = ((seUser.KeyValue as object[]) ?? new object[0]).ToList();
                        ids.AddRange(seUserInfo.KeyValue as object[]);
                        data[0] = ids.ToArray();
                        // Appends the inform names after the participant names, separated by a
                        // comma, matching the id order just built. For example, "A,B" plus "C"
                        // gives "A,B,C".
                        data[1] += ("," + seUserInfo.Desc1Value); 
                    }
                } 
                #endregion

                // Passes the appointment table id and ApId so the reminder is tied to this record,
                // along with the recipient data built above. The remaining literal arguments are
                // passed as they stand.
                FrmReminder frm = new FrmReminder(FData, _Appointment.MainOpInfo.TableId
                    , ApId, null , 2, new int[] { 6  } , true, true, false, data, "")
                {
                    // Gives FrmReminder the start date and time as its extra text, e.g.
                    // "1402/05/10-14:30  ".
                    ExtraData = (teDate1.Text + "-" + meTime1.Text + "  ")
                };

                // Modal, so this handler waits until the reminder dialog closes.
                frm.ShowDialog();

                var Ap = new AutoAppointment(FData.MiddleLayer);
            }
            else if(e.Command == tbRoomReservation)
            {
                // seRoom is hidden on the form. Showing it opens the room search, and its Selected
                // event books the room.
                seRoom.Show();
            }
        }
        /// <summary>
        /// Telegram recipients are only the seUser participants, converted with ToInt. The
        /// seUserInfo people are not included here.
        /// </summary>
        protected override List<int> GetPersonIdFor_Telegram()
        {
            return (seUser.KeyValue as object[]).Select(a => a.ToInt()).ToList();
        }
        /// <summary>
        /// Builds a three-line message: the start date and time, then the subject, then a final
        /// label line with nothing after it. For example, 1402/05/10 and 14:30 give a first line
        /// that ends with "1402/05/10 14:30".
        /// </summary>
        protected override string GetMessFor_Telegram()
        {
            return "زمان شروع: " + teDate1.Text +
                " " + meTime1.Text +
                Environment.NewLine +
                "موضوع: " + teSubject.Text +
                Environment.NewLine +
                "متن: ";
        }
        /// <summary>
        /// Returns true only after a successful insert or update. Every refusal or failure shows a
        /// message and returns false, which also keeps the save-and-close command from closing the
        /// form. The checks run in order: update permission, insert permission, then a chosen
        /// participant. The form values are copied into _Appointment only after all three pass.
        /// </summary>
        private bool Save() 
        {
            // A loaded appointment has a non-DBNull, non-null id, so it counts as an update. A null
            // id, as left by the two schedule constructors, is inserted below.
            if (_AppointmentId != DBNull.Value && _AppointmentId != null && !FFormInfo.CanUpdate)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("بروزرسانی امکان پذیر نیست");
                return false;
            }
            // Insert permission is checked when the id is DBNull.Value or null, the same cases
            // that go down the insert branch.
            if ((_AppointmentId == DBNull.Value || _AppointmentId == null) && !FFormInfo.CanInsert)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("ثبت امکان پذیر نیست");
                return false;
            }

            // Nothing is written until at least one participant has been picked.
            if (seUser.KeyValue == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("ابتدا نام را وارد کنید");
                return false;
            }

            // Start and end are stored as text, date then a space then time, e.g. "1402/05/10
            // 14:30". The same concatenation is parsed again for OnInsert, so both fields must
            // stay in a form that DateTime.Parse accepts.
            _Appointment.StartTime.Value = teDate1.Text + ' ' + meTime1.Text;
            _Appointment.EndTime.Value = teDate2.Text + ' ' + meTime2.Text;
            _Appointment.Text.Value = teDescription.Text;
            _Appointment.Subject.Value = teSubject.Text;
            _Appointment.CategoryId.Value = cbCattegory.SelectedValue;

            _Appointment.IsUpdateGrid = false;

            // The appointment's person is the company id passed to the full constructor. When that
            // id is null, the Shown handler disables Save and Cancel.
            _Appointment.PersonId.Value = _CompanyId;
            
            // Both null and DBNull mean "not saved yet", so the record is inserted. After that the
            // new id is kept, and a second Save on the same dialog updates that record instead of
            // inserting a duplicate.
            if (_AppointmentId == DBNull.Value || _AppointmentId == null)
            {
                int Id;
                // MainInsert returns the new key. Any value below 1 is treated as a failed insert.
                if ((Id = _Appointment.MainInsert(FData.SessionId, GetPersonIds(),GetPersonIdS())) < 1)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("ثبت با مشکل مواجه شد");
                    return false;
                }
                // The new id is kept so that a reminder or a room session created afterwards can
                // be linked to this appointment.
                _AppointmentId = Id;
                tbReminder.Enabled = Janus.Windows.UI.InheritableBoolean.True;
                
                if (OnInsert != null)
                {
                    // The subscriber receives the participants only, never the inform list, and
                    // the category is always passed as 1, not the combo value.
                    OnInsert(Id, seUser.Desc1Value, teSubject.Text, teDescription.Text,
                        DateTime.Parse(teDate1.Text + ' ' + meTime1.Text), DateTime.Parse(teDate2.Text + ' ' + meTime2.Text), GetPersonIds().Select(a => a.ToInt()).ToArray(), 1);
                }
            }
            else
            {
                // The update path puts the stored id into the key field so that MainUpdate targets
                // that record. Both person lists are sent, just as in the insert.
                _Appointment.AppointmentId.Value = _AppointmentId;
                if (!_Appointment.MainUpdate(FData.SessionId,GetPersonIds(),GetPersonIdS()))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("ویرایش با مشکل مواجه شد");
                    return false;
                }
            }
            // Save stays disabled until a watched control raises a change event, so unchanged data
            // is not saved twice.
            tbSave.Enabled = Janus.Windows.UI.InheritableBoolean.False;

            return (true);
        }
        /// <summary>
        /// Called once for MainInsert or MainUpdate and again for the OnInsert ids, and it builds a
        /// fresh list on each call.
        /// </summary>
        private List<object> GetPersonIds()
        {
            // Copies the seUser participant ids into a list. A null KeyValue gives an empty list,
            // although Save rejects that case earlier.
            List<object> LstPeLists = new List<object>();
            if(seUser.KeyValue != null )
            foreach (object item in (object[])seUser.KeyValue)
            {
                LstPeLists.Add(item);
            }
            return LstPeLists;
        }
        /// <summary>
        /// Differs from GetPersonIds only by the case of its last letter, but it reads seUserInfo
        /// (the inform list), not the participants.
        /// </summary>
        private List<object> GetPersonIdS()
        {
            // The inform people are sent to MainInsert and MainUpdate as a separate list from the
            // participants. A null KeyValue gives an empty list.
            List<object> LstPeLists = new List<object>();
            if(seUserInfo.KeyValue != null)
            foreach (object item in (object[])seUserInfo.KeyValue)
            {
                LstPeLists.Add(item);
            }
            return LstPeLists;
        }

        /// <summary>
        /// Runs once, when the form first appears, after the constructor and InitControls, so it
        /// can override the combo and button state they set. Only an id of DBNull.Value resets the
        /// category. A null id, as from the schedule constructors, keeps whatever _Category
        /// selected.
        /// </summary>
        private void frmAppNew_Shown(object sender, EventArgs e)
        {
            // New appointments default to the first category. Edited ones keep the category set
            // from _Category.
            if (_AppointmentId == DBNull.Value)
            {
                cbCattegory.SelectedIndex = 0;
            }

            // Without a company id there is no person to save the appointment under, so both the
            // save and the save-and-close commands stay off.
            if (_CompanyId == null)
                tbSave.Enabled = tbCancel.Enabled = Janus.Windows.UI.InheritableBoolean.False;

            // Filled here rather than in InitControls, so the text is shown once the form is
            // visible.
            teCreator.Text = _CreatorName;
        }

        /// <summary>
        /// Wired to TextChanged on the subject, the description and both date and time pairs. Any
        /// edit turns on save and save-and-close, which Save switches off again after it succeeds.
        /// </summary>
        private void HandleControlChanged(object sender, EventArgs e)
        {
            tbSave.Enabled = tbCancel.Enabled = Janus.Windows.UI.InheritableBoolean.True;
        }
        /// <summary>
        /// Search boxes only count as a change when at least one row was picked. Clearing a search
        /// box does not enable Save.
        /// </summary>
        private void HandleControlChanged(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
                tbSave.Enabled = tbCancel.Enabled = Janus.Windows.UI.InheritableBoolean.True;
        }

        /// <summary>
        /// A category change re-enables both save commands, the same as a text edit.
        /// </summary>
        private void CBcategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            tbSave.Enabled =
            tbCancel.Enabled = Janus.Windows.UI.InheritableBoolean.True;
        }

        /// <summary>
        /// Books the room as soon as it is picked, separately from Save. The session can therefore
        /// be written before the appointment itself has been saved.
        /// </summary>
        private void seRoom_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            // Closing the room picker without choosing a room books nothing.
            if (e.SelectRowCount == 0)
                return;

            // _Session is created once and reused, so picking a room again writes over its fields
            // before MainInsert is called again.
            if (_Session == null)
                _Session = new AutoSession(FData.MiddleLayer);

            _Session.Subject.Value = teSubject.Text;
            _Session.Descr.Value = teDescription.Text;
            // Only the first selected row is read, because seRoom has MultiSelect turned off.
            _Session.RoomId.Value = e.SelectRow.Rows[0][_Room.RoomId.GridFieldName];
            // Status 0 is the waiting status, as the inline note says.
            _Session.Status.Value = 0;//انتظار
            // The session takes only the start date and the two times, so an appointment that
            // spans several days is booked on its first day only.
            _Session.EffectDate.Value = teDate1.Text;
            _Session.StartTime.Value = meTime1.Text;
            _Session.FinishTime.Value = meTime2.Text;
            // This is null or DBNull until the appointment has been saved.
            _Session.AppointmentId.Value = _AppointmentId;

            // MainInsert returning 0 counts as failure. The room name is only reported after it
            // succeeds.
            if (_Session.MainInsert(FData.SessionId,GetSessionParticepant()) == 0)
            {
                FData.ShowMessageError();
                return;
            }
            // The room name is read from the same selected row. If the cell is null, the ?. leaves
            // that part of the message empty instead of throwing.
            FData.MiddleLayer.MessageCenter.ShowMessage("جلسه فراخوان در اتاق " + e.SelectRow.Rows[0][_Room.RoomName.GridFieldName]?.ToString() + " ایجاد شد", true);
        }
        /// <summary>
        /// Builds the participant table from seUser only. The inform people from seUserInfo are not
        /// added to the room session.
        /// </summary>
        private System.Data.DataTable GetSessionParticepant()
        {
            // Each participant becomes one row: an empty key, the person id, Expecting status and
            // Display type. The column order must match ParticapantTbl.
            var dt = (new AutoSessionParticipant(FData.MiddleLayer)).ParticapantTbl;
            
            // With no participants the session gets a null table instead of an empty one.
            if (seUser.KeyValue == null)
                return null;

            foreach (object item in (object[])seUser.KeyValue)
                dt.Rows.Add(new object[] {
                    null, item, (int)RoomParticipantStatus.Expecting,(int)ParticipantType.Display 
                });

            return dt;
        }

        /// <summary>
        /// Same rule as the search-box overload of HandleControlChanged, but wired separately to
        /// seUserInfo's Selected event.
        /// </summary>
        private void seUserInfo_Selected(object sender, CustomControls.SearchFormOutputData e)
        {
            if (e.SelectRowCount > 0)
                tbSave.Enabled = tbCancel.Enabled = Janus.Windows.UI.InheritableBoolean.True;
        }

        /// <summary>
        /// Disposes the designer container, which owns cmMain and imageList1, and then lets the
        /// base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the command bar and the panel, places the controls, starts
        /// tbSave and tbCancel disabled, hides seRoom, and attaches every event handler used above.
        /// Data binding is left to InitControls, which must run after this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewApp));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.cmMain = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cbCommand = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.tbCancel = new Janus.Windows.UI.CommandBars.UICommand("tbCancel");
            this.tbSave = new Janus.Windows.UI.CommandBars.UICommand("tbSave");
            this.separator1 = new Janus.Windows.UI.CommandBars.UICommand("separator1");
            this.tbReminder = new Janus.Windows.UI.CommandBars.UICommand("tbReminder");
            this.tbRoomReservation = new Janus.Windows.UI.CommandBars.UICommand("tbRoomReservation");
            this.separator2 = new Janus.Windows.UI.CommandBars.UICommand("separator2");
            this.tbExtra = new Janus.Windows.UI.CommandBars.UICommand("tbExtra");
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand1");
            this.uiCommand2 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand2");
            this.uiCommand3 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand3");
            this.uiCommand4 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand4");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.teCreator = new CustomControls.CustomEdit();
            this.seRoom = new CustomControls.SearchBox();
            this.cbCattegory = new Janus.Windows.EditControls.UIComboBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.teDate2 = new CustomControls.CustomMaskEdit();
            this.meTime2 = new CustomControls.CustomMaskEdit();
            this.meTime1 = new CustomControls.CustomMaskEdit();
            this.teDate1 = new CustomControls.CustomMaskEdit();
            this.teDescription = new CustomControls.CustomEdit();
            this.seUser = new CustomControls.SearchBox();
            this.teSubject = new CustomControls.CustomEdit();
            this.separator3 = new Janus.Windows.UI.CommandBars.UICommand("separator3");
            this.uiCommand5 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand5");
            this.seUserInfo = new CustomControls.SearchBox();
            this.meDate = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlMain.Id = new System.Guid("a1c2e3f4-0001-4c5d-9e6f-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a1c2e3f4-0001-4c5d-9e6f-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(523, 275), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a1c2e3f4-0001-4c5d-9e6f-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // cmMain
            // 
            this.cmMain.BottomRebar = this.BottomRebar1;
            this.cmMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cbCommand});
            this.cmMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand1,
            this.uiCommand2,
            this.uiCommand3,
            this.uiCommand4});
            this.cmMain.ContainerControl = this;
            this.cmMain.Id = new System.Guid("a1c2e3f4-0002-4c5d-9e6f-000000000002");
            this.cmMain.LeftRebar = this.LeftRebar1;
            this.cmMain.RightRebar = this.RightRebar1;
            this.cmMain.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.cmMain;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 292);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(500, 0);
            // 
            // cbCommand
            // 
            this.cbCommand.CommandManager = this.cmMain;
            this.cbCommand.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.tbCancel,
            this.tbSave,
            this.separator1,
            this.tbReminder,
            this.tbRoomReservation,
            this.separator2,
            this.tbExtra});
            this.cbCommand.FullRow = true;
            this.cbCommand.Key = "cbCommand";
            this.cbCommand.Location = new System.Drawing.Point(0, 0);
            this.cbCommand.Name = "cbCommand";
            this.cbCommand.RowIndex = 0;
            this.cbCommand.Size = new System.Drawing.Size(523, 26);
            this.cbCommand.Text = "cbCommand";
            this.cbCommand.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cbCommand.Wrappable = Janus.Windows.UI.InheritableBoolean.True;
            this.cbCommand.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cbCommand_Click);
            // 
            // tbCancel
            // 
            this.tbCancel.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.tbCancel.Image = ((System.Drawing.Image)(resources.GetObject("tbCancel.Image")));
            this.tbCancel.Key = "tbCancel";
            this.tbCancel.Name = "tbCancel";
            // 
            // tbSave
            // 
            this.tbSave.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.tbSave.Image = ((System.Drawing.Image)(resources.GetObject("tbSave.Image")));
            this.tbSave.Key = "tbSave";
            this.tbSave.Name = "tbSave";
            this.tbSave.Text = "ذخیره";
            // 
            // separator1
            // 
            this.separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.separator1.Key = "separator1";
            this.separator1.Name = "separator1";
            // 
            // tbReminder
            // 
            this.tbReminder.Image = ((System.Drawing.Image)(resources.GetObject("tbReminder.Image")));
            this.tbReminder.Key = "tbReminder";
            this.tbReminder.Name = "tbReminder";
            // 
            // tbRoomReservation
            // 
            this.tbRoomReservation.Key = "tbRoomReservation";
            this.tbRoomReservation.Name = "tbRoomReservation";
            this.tbRoomReservation.Text = "رزرو اتاق";
            // 
            // separator2
            // 
            this.separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.separator2.Key = "separator2";
            this.separator2.Name = "separator2";
            // 
            // tbExtra
            // 
            this.tbExtra.Image = ((System.Drawing.Image)(resources.GetObject("tbExtra.Image")));
            this.tbExtra.Key = "tbExtra";
            this.tbExtra.Name = "tbExtra";
            this.tbExtra.Text = "سایر";
            // 
            // uiCommand1
            // 
            this.uiCommand1.Key = "uiCommand1";
            this.uiCommand1.Name = "uiCommand1";
            this.uiCommand1.Text = "uiCommand1";
            // 
            // uiCommand2
            // 
            this.uiCommand2.Key = "uiCommand2";
            this.uiCommand2.Name = "uiCommand2";
            this.uiCommand2.Text = "uiCommand2";
            // 
            // uiCommand3
            // 
            this.uiCommand3.Key = "uiCommand3";
            this.uiCommand3.Name = "uiCommand3";
            // 
            // uiCommand4
            // 
            this.uiCommand4.Key = "uiCommand4";
            this.uiCommand4.Name = "uiCommand4";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.cmMain;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 26);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 266);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.cmMain;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(500, 26);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 266);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cbCommand});
            this.TopRebar1.CommandManager = this.cmMain;
            this.TopRebar1.Controls.Add(this.cbCommand);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(523, 26);
            this.TopRebar1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // pnlMain
            // 
            this.pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new System.Drawing.Point(0, 26);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(523, 275);
            this.pnlMain.TabIndex = 4;
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.Controls.Add(this.meDate);
            this.pnlMainContainer.Controls.Add(this.seUserInfo);
            this.pnlMainContainer.Controls.Add(this.teCreator);
            this.pnlMainContainer.Controls.Add(this.seRoom);
            this.pnlMainContainer.Controls.Add(this.cbCattegory);
            this.pnlMainContainer.Controls.Add(this.label1);
            this.pnlMainContainer.Controls.Add(this.teDate2);
            this.pnlMainContainer.Controls.Add(this.meTime2);
            this.pnlMainContainer.Controls.Add(this.meTime1);
            this.pnlMainContainer.Controls.Add(this.teDate1);
            this.pnlMainContainer.Controls.Add(this.teDescription);
            this.pnlMainContainer.Controls.Add(this.seUser);
            this.pnlMainContainer.Controls.Add(this.teSubject);
            this.pnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Size = new System.Drawing.Size(521, 273);
            this.pnlMainContainer.TabIndex = 0;
            // 
            // teCreator
            // 
            this.teCreator.AllowNegative = false;
            this.teCreator.AllowNewline = true;
            this.teCreator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.teCreator.CanShowBigTextEdit = true;
            this.teCreator.CanShowCalculate = false;
            this.teCreator.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.teCreator.FloatCount = 4;
            this.teCreator.Formul = "";
            this.teCreator.IsCurency = false;
            this.teCreator.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.teCreator.LabelText = "ایجاد کننده";
            this.teCreator.LabelVisable = true;
            this.teCreator.Location = new System.Drawing.Point(35, 56);
            this.teCreator.Name = "teCreator";
            this.teCreator.ReadOnly = true;
            this.teCreator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.teCreator.Size = new System.Drawing.Size(140, 21);
            this.teCreator.TabIndex = 11;
            this.teCreator.TextType = CustomControls.CustomEdit.eTextType.String;
            this.teCreator.Value = "";
            // 
            // seRoom
            // 
            this.seRoom.AllowChangeHeight = false;
            this.seRoom.AllowOnlineSearch = true;
            this.seRoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seRoom.BackColor = System.Drawing.Color.Transparent;
            this.seRoom.ColorScheme = null;
            this.seRoom.Desc1FieldName = null;
            this.seRoom.Desc1Value = "";
            this.seRoom.Desc1With = 0;
            this.seRoom.Desc2FieldName = null;
            this.seRoom.Desc2Value = "";
            this.seRoom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.seRoom.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.seRoom.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.seRoom.InfoColumnValue = null;
            this.seRoom.KeyFieldName = null;
            this.seRoom.KeyValue = null;
            this.seRoom.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.seRoom.LabelText = "";
            this.seRoom.LabelVisable = false;
            this.seRoom.Location = new System.Drawing.Point(292, 2);
            this.seRoom.MethodGetData = null;
            this.seRoom.MultiSelect = false;
            this.seRoom.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.seRoom.Name = "seRoom";
            this.seRoom.NewRecordClass = null;
            this.seRoom.ReadOnly = false;
            this.seRoom.ReOpenDataTable = false;
            this.seRoom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.seRoom.SaveGridInfo = null;
            this.seRoom.ShowDesc2 = false;
            this.seRoom.ShowOpenFormButton = false;
            this.seRoom.Size = new System.Drawing.Size(19, 21);
            this.seRoom.SpecifySelectedRow = true;
            this.seRoom.TabIndex = 1;
            this.seRoom.Tag1 = null;
            this.seRoom.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.seRoom.TreeModeOption = treeModeOptionClass1;
            this.seRoom.Visible = false;
            this.seRoom.VisualStyleManager = null;
            this.seRoom.Selected += new CustomControls.SearchBox.OnSelected(this.seRoom_Selected);
            // 
            // cbCattegory
            // 
            this.cbCattegory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCattegory.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cbCattegory.ImageList = this.imageList1;
            this.cbCattegory.Location = new System.Drawing.Point(292, 83);
            this.cbCattegory.Name = "cbCattegory";
            this.cbCattegory.Size = new System.Drawing.Size(148, 22);
            this.cbCattegory.TabIndex = 10;
            this.cbCattegory.SelectedIndexChanged += new System.EventHandler(this.CBcategory_SelectedIndexChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Category0.png");
            this.imageList1.Images.SetKeyName(1, "Category1.png");
            this.imageList1.Images.SetKeyName(2, "Category2.png");
            this.imageList1.Images.SetKeyName(3, "Category3.png");
            this.imageList1.Images.SetKeyName(4, "Category4.png");
            this.imageList1.Images.SetKeyName(5, "Category5.png");
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(446, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "گروه";
            // 
            // teDate2
            // 
            this.teDate2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.teDate2.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.teDate2.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.teDate2.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.teDate2.FuncMiladyToShamsi = null;
            this.teDate2.FuncShamsiToMiladi = null;
            this.teDate2.GetDate = null;
            this.teDate2.GetTime = null;
            this.teDate2.HourLenght = 2;
            this.teDate2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.teDate2.LabelText = "تا تاریخ";
            this.teDate2.LabelVisable = true;
            this.teDate2.LinkMaskEdit = null;
            this.teDate2.Location = new System.Drawing.Point(85, 111);
            this.teDate2.Mask = "0000/00/00";
            this.teDate2.Name = "teDate2";
            this.teDate2.ShowMonthButton = false;
            this.teDate2.Size = new System.Drawing.Size(90, 21);
            this.teDate2.TabIndex = 7;
            this.teDate2.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.teDate2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.teDate2.TextChanged += new System.EventHandler(this.HandleControlChanged);
            // 
            // meTime2
            // 
            this.meTime2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.meTime2.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.meTime2.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.meTime2.FuncMiladyToShamsi = null;
            this.meTime2.FuncShamsiToMiladi = null;
            this.meTime2.GetDate = null;
            this.meTime2.GetTime = null;
            this.meTime2.HourLenght = 2;
            this.meTime2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.meTime2.LabelText = "ساعت";
            this.meTime2.LabelVisable = false;
            this.meTime2.LinkMaskEdit = null;
            this.meTime2.Location = new System.Drawing.Point(36, 111);
            this.meTime2.Mask = "00:00";
            this.meTime2.Name = "meTime2";
            this.meTime2.ShowMonthButton = false;
            this.meTime2.Size = new System.Drawing.Size(43, 21);
            this.meTime2.TabIndex = 7;
            this.meTime2.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.meTime2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.meTime2.TextChanged += new System.EventHandler(this.HandleControlChanged);
            // 
            // meTime1
            // 
            this.meTime1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.meTime1.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.meTime1.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.meTime1.FuncMiladyToShamsi = null;
            this.meTime1.FuncShamsiToMiladi = null;
            this.meTime1.GetDate = null;
            this.meTime1.GetTime = null;
            this.meTime1.HourLenght = 2;
            this.meTime1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.meTime1.LabelText = "ساعت";
            this.meTime1.LabelVisable = false;
            this.meTime1.LinkMaskEdit = null;
            this.meTime1.Location = new System.Drawing.Point(292, 111);
            this.meTime1.Mask = "00:00";
            this.meTime1.Name = "meTime1";
            this.meTime1.ShowMonthButton = false;
            this.meTime1.Size = new System.Drawing.Size(43, 21);
            this.meTime1.TabIndex = 7;
            this.meTime1.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.meTime1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.meTime1.TextChanged += new System.EventHandler(this.HandleControlChanged);
            // 
            // teDate1
            // 
            this.teDate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.teDate1.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.teDate1.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.teDate1.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.teDate1.FuncMiladyToShamsi = null;
            this.teDate1.FuncShamsiToMiladi = null;
            this.teDate1.GetDate = null;
            this.teDate1.GetTime = null;
            this.teDate1.HourLenght = 2;
            this.teDate1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.teDate1.LabelText = "از تاریخ";
            this.teDate1.LabelVisable = true;
            this.teDate1.LinkMaskEdit = null;
            this.teDate1.Location = new System.Drawing.Point(341, 111);
            this.teDate1.Mask = "0000/00/00";
            this.teDate1.Name = "teDate1";
            this.teDate1.ShowMonthButton = false;
            this.teDate1.Size = new System.Drawing.Size(99, 21);
            this.teDate1.TabIndex = 7;
            this.teDate1.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.teDate1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.teDate1.TextChanged += new System.EventHandler(this.HandleControlChanged);
            // 
            // teDescription
            // 
            this.teDescription.AllowNegative = false;
            this.teDescription.AllowNewline = true;
            this.teDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.teDescription.CanShowBigTextEdit = true;
            this.teDescription.CanShowCalculate = false;
            this.teDescription.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.teDescription.FloatCount = 4;
            this.teDescription.Formul = "";
            this.teDescription.IsCurency = false;
            this.teDescription.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.teDescription.LabelText = "شرح";
            this.teDescription.LabelVisable = true;
            this.teDescription.Location = new System.Drawing.Point(36, 140);
            this.teDescription.Multiline = true;
            this.teDescription.Name = "teDescription";
            this.teDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.teDescription.Size = new System.Drawing.Size(404, 122);
            this.teDescription.TabIndex = 6;
            this.teDescription.TextType = CustomControls.CustomEdit.eTextType.String;
            this.teDescription.Value = "";
            this.teDescription.TextChanged += new System.EventHandler(this.HandleControlChanged);
            // 
            // seUser
            // 
            this.seUser.AllowChangeHeight = false;
            this.seUser.AllowOnlineSearch = true;
            this.seUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seUser.BackColor = System.Drawing.Color.Transparent;
            this.seUser.ColorScheme = null;
            this.seUser.Desc1FieldName = null;
            this.seUser.Desc1Value = "";
            this.seUser.Desc1With = 384;
            this.seUser.Desc2FieldName = null;
            this.seUser.Desc2Value = "";
            this.seUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.seUser.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.seUser.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.seUser.InfoColumnValue = null;
            this.seUser.KeyFieldName = null;
            this.seUser.KeyValue = null;
            this.seUser.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.seUser.LabelText = "اشخاص";
            this.seUser.LabelVisable = true;
            this.seUser.Location = new System.Drawing.Point(36, 29);
            this.seUser.MethodGetData = null;
            this.seUser.MultiSelect = true;
            this.seUser.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.seUser.Name = "seUser";
            this.seUser.NewRecordClass = null;
            this.seUser.ReadOnly = false;
            this.seUser.ReOpenDataTable = false;
            this.seUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.seUser.SaveGridInfo = null;
            this.seUser.ShowDesc2 = false;
            this.seUser.ShowOpenFormButton = false;
            this.seUser.Size = new System.Drawing.Size(404, 21);
            this.seUser.SpecifySelectedRow = true;
            this.seUser.TabIndex = 2;
            this.seUser.Tag1 = null;
            this.seUser.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.seUser.TreeModeOption = treeModeOptionClass2;
            this.seUser.VisualStyleManager = null;
            this.seUser.Selected += new CustomControls.SearchBox.OnSelected(this.HandleControlChanged);
            // 
            // teSubject
            // 
            this.teSubject.AllowNegative = false;
            this.teSubject.AllowNewline = true;
            this.teSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.teSubject.CanShowBigTextEdit = true;
            this.teSubject.CanShowCalculate = false;
            this.teSubject.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.teSubject.FloatCount = 4;
            this.teSubject.Formul = "";
            this.teSubject.IsCurency = false;
            this.teSubject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.teSubject.LabelText = "موضوع";
            this.teSubject.LabelVisable = true;
            this.teSubject.Location = new System.Drawing.Point(36, 5);
            this.teSubject.Name = "teSubject";
            this.teSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.teSubject.Size = new System.Drawing.Size(404, 21);
            this.teSubject.TabIndex = 0;
            this.teSubject.TextType = CustomControls.CustomEdit.eTextType.String;
            this.teSubject.Value = "";
            this.teSubject.TextChanged += new System.EventHandler(this.HandleControlChanged);
            // 
            // separator3
            // 
            this.separator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.separator3.Key = "separator3";
            this.separator3.Name = "separator3";
            // 
            // uiCommand5
            // 
            this.uiCommand5.Key = "uiCommand5";
            this.uiCommand5.Name = "uiCommand5";
            // 
            // seUserInfo
            // 
            this.seUserInfo.AllowChangeHeight = false;
            this.seUserInfo.AllowOnlineSearch = true;
            this.seUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.seUserInfo.BackColor = System.Drawing.Color.Transparent;
            this.seUserInfo.ColorScheme = null;
            this.seUserInfo.Desc1FieldName = null;
            this.seUserInfo.Desc1Value = "";
            this.seUserInfo.Desc1With = 128;
            this.seUserInfo.Desc2FieldName = null;
            this.seUserInfo.Desc2Value = "";
            this.seUserInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.seUserInfo.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.seUserInfo.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.seUserInfo.InfoColumnValue = null;
            this.seUserInfo.KeyFieldName = null;
            this.seUserInfo.KeyValue = null;
            this.seUserInfo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.seUserInfo.LabelText = "اطلاع به";
            this.seUserInfo.LabelVisable = true;
            this.seUserInfo.Location = new System.Drawing.Point(292, 56);
            this.seUserInfo.MethodGetData = null;
            this.seUserInfo.MultiSelect = true;
            this.seUserInfo.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Text;
            this.seUserInfo.Name = "seUserInfo";
            this.seUserInfo.NewRecordClass = null;
            this.seUserInfo.ReadOnly = false;
            this.seUserInfo.ReOpenDataTable = false;
            this.seUserInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.seUserInfo.SaveGridInfo = null;
            this.seUserInfo.ShowDesc2 = false;
            this.seUserInfo.ShowOpenFormButton = false;
            this.seUserInfo.Size = new System.Drawing.Size(148, 21);
            this.seUserInfo.SpecifySelectedRow = true;
            this.seUserInfo.TabIndex = 12;
            this.seUserInfo.Tag1 = null;
            this.seUserInfo.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.seUserInfo.TreeModeOption = treeModeOptionClass3;
            this.seUserInfo.VisualStyleManager = null;
            this.seUserInfo.Selected += new CustomControls.SearchBox.OnSelected(this.seUserInfo_Selected);
            // 
            // meDate
            // 
            this.meDate.AllowNegative = false;
            this.meDate.AllowNewline = true;
            this.meDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.meDate.CanShowBigTextEdit = true;
            this.meDate.CanShowCalculate = false;
            this.meDate.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.meDate.FloatCount = 4;
            this.meDate.Formul = "";
            this.meDate.IsCurency = false;
            this.meDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.meDate.LabelText = "تاریخ ایجاد";
            this.meDate.LabelVisable = true;
            this.meDate.Location = new System.Drawing.Point(35, 83);
            this.meDate.Name = "meDate";
            this.meDate.ReadOnly = true;
            this.meDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.meDate.Size = new System.Drawing.Size(140, 21);
            this.meDate.TabIndex = 13;
            this.meDate.TextType = CustomControls.CustomEdit.eTextType.String;
            this.meDate.Value = "";
            // 
            // FrmNewApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 301);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.TopRebar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmNewApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قرار ملاقات";
            this.Shown += new System.EventHandler(this.frmAppNew_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            this.pnlMainContainer.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
