/*
 * A Windows Forms data-entry form for letters, built on frmBasicSimple. The constructor creates
 * the AutoLetters operation object, binds form controls to its fields, and connects each search
 * box to a lookup source. When a registry office is chosen in txtDabirkhane,
 * txtDabirkhane_Selected asks GetMaxIndicator for that office's counters and writes the one
 * matching the stored letter type into both indicator boxes. On insert, DoInsert stamps the letter
 * type and that type's counter onto the record before the base form saves it. The letter type is
 * fixed at construction and read by both the handler and DoInsert.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.Common;
using CustomControls;
using Janus.Windows.EditControls;
using DataApp;
using MHMiddle;
using Types;


namespace AutoF
{
    /// <summary>
    /// The base form receives the operation class and the main-source callback from the
    /// constructor; all layout comes from InitializeComponent.
    /// </summary>
    public class FrmLetters : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Holds the letter record's fields. Bound controls and DoInsert write into it, and the
        /// base form receives it as FOperationClass.
        /// </summary>
        private AutoLetters _MainOP;
        private AutoLetterText _AutoLetterText;
        /// <summary>
        /// Supplies the grid setup and key for the registry office search box, and the per-user
        /// office list returned by GetDabirkhane.
        /// </summary>
        private AutoDabirkhane _Dabirkhane;
        /// <summary>
        /// Set once in the constructor; it picks the counter slot in both txtDabirkhane_Selected
        /// and DoInsert.
        /// </summary>
        private TLetterType _LetterType;

        /// <summary>
        /// LetterType decides which counter fills the indicator when a registry office is chosen.
        /// </summary>
        public FrmLetters(DataApp.TData AData, TLetterType LetterType)
            : base(AData)
        {
            // Must run first, because every AddRealation call and search-box setup below refers to
            // controls that InitializeComponent creates.
            InitializeComponent();

            _MainOP = new AutoLetters(FData.MiddleLayer);
            _LetterType = LetterType;

            // These lookup helpers are locals, but the lambdas below capture them, so they stay
            // alive as long as the search boxes hold those delegates.
            var _User = new User(FData.MiddleLayer);
            var _Sender = new PersonCompnay(FData.MiddleLayer);
            var _Comgroup = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.Comgroup);
            var _Compriority = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.Compriority);
            var _CompDeliver = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.CompDeliver);
            var _ComDSecurity = new CommonInfo(FData.MiddleLayer, CommonInfo.TCommonType.ComDSecurity);
            _AutoLetterText = new AutoLetterText(FData.MiddleLayer);

            _Dabirkhane = new AutoDabirkhane(FData.MiddleLayer);

            // The main source must be hooked up and the operation class handed to the base before
            // the bindings below are added to it.
            FOnOpenMainSp +=  OpenMainSp;
            base.FOperationClass = _MainOP;
            
            // تنظیم روابط بین کنترلهای جایگشت پنجره و عملیات پایگاه داده
            _MainOP.AddRealation(_MainOP.SenderID, txtSender, "SenderID");
            // Each search box is bound twice: once for its key column (SenderID, UserID or
            // CommonID) and once for its description column, so both the id and the shown name
            // reach the record.
            _MainOP.AddRealation(_MainOP.SenderName, txtSender, "SenderFullDesc");
            _MainOP.AddRealation(_MainOP.ReceiverID, txtApproval, "UserID");
            _MainOP.AddRealation(_MainOP.ReceiverName, txtApproval, "UserDesc");
            _MainOP.AddRealation(_MainOP.DeliverTypeID, txtPost, "CommonID");
            _MainOP.AddRealation(_MainOP.DeliverDesc, txtPost, "CommonDesc");
            _MainOP.AddRealation(_MainOP.GroupingID, txtGroup, "CommonID");
            _MainOP.AddRealation(_MainOP.GroupingDesc, txtGroup, "CommonDesc");
            _MainOP.AddRealation(_MainOP.PriorityID, txtPriority, "CommonID");
            _MainOP.AddRealation(_MainOP.PriorityDesc, txtPriority, "CommonDesc");
            _MainOP.AddRealation(_MainOP.SecurityID, txtSec, "CommonID");
            _MainOP.AddRealation(_MainOP.SecurityDesc, txtSec, "CommonDesc");
            // Plain edit boxes bind through EditText, the date boxes through Text, and the letter
            // body through Value.
            _MainOP.AddRealation(_MainOP.LetterSubject, txtLetterSubject, "EditText");
            _MainOP.AddRealation(_MainOP.LetterDesc, txtLetterDesc, "Value");
            _MainOP.AddRealation(_MainOP.LetterNO, txtLetterNO, "EditText");
            _MainOP.AddRealation(_MainOP.LetterDate, txtLetterDate, "Text");
            _MainOP.AddRealation(_MainOP.LetterResidNO, txtLetterResidNO, "EditText");
            _MainOP.AddRealation(_MainOP.LetterResidDate, txtLetterResidDate, "Text");
            _MainOP.AddRealation(_MainOP.DabirkhaneID, txtDabirkhane, "CommonID");
            _MainOP.AddRealation(_MainOP.DabirkhaneName, txtDabirkhane, "CommonDesc");
            // The indicator is bound through "Value" while the selection handler writes Text; the
            // two must reach the same content for the stored value to match what is shown.
            _MainOP.AddRealation(_MainOP.IndicatorDesc, txtIndicator, "Value");
            

            // تنظیم الگوریتم نمایش لیست مورد نظر
            txtSender.MethodGetData = (filterStr) => { return _Sender.MainShowSelect(FData.SessionId, null); };
            // The sender list comes from MainShowSelect, while the other boxes use MainShow. In
            // every case the typed filter text is ignored and null is passed as the second
            // argument.
            txtSender.SetDataGrid = new SearchBox.OnSetDataGrid(_Sender.SetDataGrid1);
            txtSender.KeyFieldName = _Sender.KeyFieldName;
            txtSender.Desc1FieldName = _Sender.PersonFullName.GridFieldName;

            // The user chosen here is stored as the receiver, through the ReceiverID and
            // ReceiverName bindings above.
            txtApproval.MethodGetData = (filterStr) => { return _User.MainShow(FData.SessionId, null); };
            txtApproval.SetDataGrid = new SearchBox.OnSetDataGrid(_User.SetDataGrid1);
            txtApproval.KeyFieldName = _User.KeyFieldName;
            txtApproval.Desc1FieldName = _User.PersonFullName.GridFieldName;

            txtPost.MethodGetData = (filterStr) => { return _CompDeliver.MainShow(FData.SessionId, null); };
            txtPost.SetDataGrid = new SearchBox.OnSetDataGrid(_CompDeliver.SetDataGrid1);
            txtPost.KeyFieldName = _CompDeliver.KeyFieldName;
            txtPost.Desc1FieldName = _CompDeliver.CommonDesc.GridFieldName;

            txtSec.MethodGetData = (filterStr) => { return _ComDSecurity.MainShow(FData.SessionId, null); };
            txtSec.SetDataGrid = new SearchBox.OnSetDataGrid(_ComDSecurity.SetDataGrid1);
            txtSec.KeyFieldName = _ComDSecurity.KeyFieldName;
            txtSec.Desc1FieldName = _ComDSecurity.CommonDesc.GridFieldName;
            
            txtPriority.MethodGetData = (filterStr) => { return _Compriority.MainShow(FData.SessionId, null); };
            txtPriority.SetDataGrid = new SearchBox.OnSetDataGrid(_Compriority.SetDataGrid1);
            txtPriority.KeyFieldName = _Compriority.KeyFieldName;
            txtPriority.Desc1FieldName = _Compriority.CommonDesc.GridFieldName;

            txtGroup.MethodGetData = (filterStr) => { return _Comgroup.MainShow(FData.SessionId, null); };
            txtGroup.SetDataGrid = new SearchBox.OnSetDataGrid(_Comgroup.SetDataGrid1);
            txtGroup.KeyFieldName = _Comgroup.KeyFieldName;
            txtGroup.Desc1FieldName = _Comgroup.CommonDesc.GridFieldName;

            // Unlike the other lookups, this list is limited to registry offices for the current
            // session's user, and the filter text is not used.
            txtDabirkhane.MethodGetData = (filterStr) => { return GetDabirkhane(filterStr); };
            // The grid layout comes from _Dabirkhane, and the rows it shows must carry the
            // CommonID column that txtDabirkhane_Selected reads.
            txtDabirkhane.SetDataGrid = new SearchBox.OnSetDataGrid(_Dabirkhane.SetDataGrid1);
            txtDabirkhane.KeyFieldName = _Dabirkhane.KeyFieldName;
            txtDabirkhane.Desc1FieldName = _Dabirkhane.DabirkhaneShortName.GridFieldName;
        }

        /// <summary>
        /// Registered as the main data source for the base form; returning null gives the grid no
        /// rows to load.
        /// </summary>
        private System.Data.DataTable OpenMainSp()
        {
            return null;
        }

        /// <summary>
        /// Raised by txtDabirkhane's Selected event, which is wired up in InitializeComponent.
        /// </summary>
        private void txtDabirkhane_Selected(object _, SearchFormOutputData b)
        {
            // A null or empty selection does nothing, so the indicator boxes keep their previous
            // text.
            if (b.SelectRow != null && b.SelectRow.Rows.Count > 0)
            {
                // Only the first selected row is used; the id is read from the "CommonID" column
                // of the registry office grid, so that column must exist in what GetDabirkhane
                // returns.
                var indicator = GetMaxIndicator(b.SelectRow.Rows[0]["CommonID"].ToString());

                // Exactly one of these three branches runs for a known letter type; any other
                // value leaves both indicator boxes unchanged.
                if (_LetterType == TLetterType.Incomin)
                {
                    // The shown number is the type-specific counter followed by IndicatorDesc,
                    // concatenated as strings, so counter "15" with desc "/A" gives "15/A". Both
                    // indicator boxes get the same text; only txtIndicator is bound to the record.
                    txtIndicator.Text = txtIndicatorNo.Text = indicator[0] + indicator[3];
                }
                // Export uses slot 1 (OutgoingNumber). For example, counter "27" with an empty
                // description gives "27".
                if (_LetterType == TLetterType.Export)
                {
                    txtIndicator.Text = txtIndicatorNo.Text = indicator[1] + indicator[3];
                }
                // Inner uses slot 2 (InternalNumber).
                if (_LetterType == TLetterType.Inner)
                {
                    txtIndicator.Text = txtIndicatorNo.Text = indicator[2] + indicator[3];
                }


            }
        }

        /// <summary>
        /// Stores the letter's bound fields with the type the form was opened with and the next
        /// indicator number of that type from the chosen registry office (none while none is chosen).
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            // The enum's integer is stored as the letter type. For example, Export (2) stores 2
            // and reads slot 2 - 1 = 1, which is OutgoingNumber, so the enum values minus one must
            // match GetMaxIndicator's slot order.
            _MainOP.LetterType.Value = (int)_LetterType;
            // The counter is fetched again at insert time rather than read from txtIndicator. Only
            // the bare counter is stored, without the IndicatorDesc suffix that the boxes show.
            string number = GetMaxIndicator(Convert.ToString(_MainOP.DabirkhaneID.Value))[(int)_LetterType - 1];
            // An empty counter, meaning no row came back, is stored as null instead of an empty
            // string.
            _MainOP.IndicatorNo.Value = number == "" ? null : number;
            // The base form performs the insert using the bound fields together with the two
            // values set above.
            return base.DoInsert(SessionId);
        }

        /// <summary>
        /// Returns a new four-slot array on each call, read from the first row of the result.
        /// </summary>
        private string[] GetMaxIndicator(string dabirID)
        {
            // Starts as four empty strings so the caller can index 0 to 3 without checks; when no
            // row comes back the indicator box is set to an empty string.
            var indicator = new string[] { "", "", "", "" };
            // A fresh AutoLetters is used here rather than _MainOP, so this lookup does not touch
            // the form's bound record. The false argument is passed through as is.
            var updateData = new AutoLetters(FData.MiddleLayer).GetMaxIndicator(FData.SessionId, dabirID,false);
            // If the table is null or has no rows, all four slots stay empty; when several rows
            // come back, only the first is read.
            if (updateData != null && updateData.Rows.Count > 0)
            {
                // The order of slots is fixed: 0 incoming, 1 outgoing, 2 internal, 3 the
                // description suffix. txtDabirkhane_Selected depends on this order.
                indicator[0] = updateData.Rows[0]["IncomingNumber"].ToString();
                indicator[1] = updateData.Rows[0]["OutgoingNumber"].ToString();
                indicator[2] = updateData.Rows[0]["InternalNumber"].ToString();
                indicator[3] = updateData.Rows[0]["IndicatorDesc"].ToString();
            }

            return indicator;
        }

        /// <summary>
        /// Disposes the designer container if one exists, then lets the base form release its own
        /// resources.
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
        /// The designer's component container. It can be null, which is why Dispose checks it
        /// first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CustomControls.CustomMaskEdit txtLetterResidDate;
        private CustomControls.CustomEdit txtLetterSubject;
        private CustomControls.CustomMaskEdit txtLetterDate;
        private CustomControls.CustomEdit txtLetterResidNO;
        private CustomControls.CustomEdit txtLetterNO;
        private CustomControls.SearchBox txtGroup;
        private CustomControls.SearchBox txtPriority;
        private CustomControls.SearchBox txtSec;
        private CustomControls.SearchBox txtPost;
        private CustomControls.SearchBox txtApproval;
        private CustomControls.SearchBox txtSender;
        private Janus.Windows.EditControls.UIGroupBox GroupUserIndicator;
        private CustomControls.SearchBox txtDabirkhane;
        /// <summary>
        /// txtIndicator is read-only and bound to IndicatorDesc. txtIndicatorNo is also read-only,
        /// shows the same text and is not bound.
        /// </summary>
        private CustomControls.CustomEdit txtIndicator;
        private CustomControls.CustomEdit txtIndicatorNo;
        private System.Windows.Forms.Label LblNo;
        private CustomControls.CustomEdit txtLetterDesc;

        /// <summary>
        /// Designer layout for the form. Besides sizing and placement, it wires
        /// txtDabirkhane.Selected to txtDabirkhane_Selected, the only event hookup in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtLetterResidDate = new CustomControls.CustomMaskEdit();
            this.txtLetterSubject = new CustomControls.CustomEdit();
            this.txtLetterDate = new CustomControls.CustomMaskEdit();
            this.txtLetterResidNO = new CustomControls.CustomEdit();
            this.txtLetterNO = new CustomControls.CustomEdit();
            this.txtGroup = new CustomControls.SearchBox();
            this.txtPriority = new CustomControls.SearchBox();
            this.txtSec = new CustomControls.SearchBox();
            this.txtPost = new CustomControls.SearchBox();
            this.txtApproval = new CustomControls.SearchBox();
            this.txtSender = new CustomControls.SearchBox();
            this.GroupUserIndicator = new Janus.Windows.EditControls.UIGroupBox();
            this.txtDabirkhane = new CustomControls.SearchBox();
            this.txtIndicator = new CustomControls.CustomEdit();
            this.txtIndicatorNo = new CustomControls.CustomEdit();
            this.LblNo = new System.Windows.Forms.Label();
            this.txtLetterDesc = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupUserIndicator)).BeginInit();
            this.GroupUserIndicator.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(912, 393);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtLetterResidDate);
            this.pnlBaseControl.Controls.Add(this.txtLetterSubject);
            this.pnlBaseControl.Controls.Add(this.txtLetterDate);
            this.pnlBaseControl.Controls.Add(this.txtLetterResidNO);
            this.pnlBaseControl.Controls.Add(this.txtLetterNO);
            this.pnlBaseControl.Controls.Add(this.txtGroup);
            this.pnlBaseControl.Controls.Add(this.txtPriority);
            this.pnlBaseControl.Controls.Add(this.txtSec);
            this.pnlBaseControl.Controls.Add(this.txtPost);
            this.pnlBaseControl.Controls.Add(this.txtApproval);
            this.pnlBaseControl.Controls.Add(this.txtSender);
            this.pnlBaseControl.Controls.Add(this.GroupUserIndicator);
            this.pnlBaseControl.Controls.Add(this.txtLetterDesc);
            this.pnlBaseControl.Size = new System.Drawing.Size(912, 393);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 188);
            this.pnlBaseBottom.Size = new System.Drawing.Size(914, 418);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(847, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(914, 160);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(914, 160);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(914, 160);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(914, 160);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(826, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(914, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 606);
            this.sbBaseMain.Size = new System.Drawing.Size(914, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 192);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("9b7d6808-dd96-49bf-8c0a-7bdd51b40b3c");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("3750f118-8173-4a67-ac73-c5a3ddc76039");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("9b7d6808-dd96-49bf-8c0a-7bdd51b40b3c"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(914, 418), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3750f118-8173-4a67-ac73-c5a3ddc76039"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(914, 160), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1b5e0808-4440-4f50-a250-a6de660731c7"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b1631c1f-1bb2-4d98-9a7d-0124742c7933"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("84f2d079-1cee-40de-8bf3-6ec2cd0c50bf"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtLetterResidDate
            // 
            this.txtLetterResidDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtLetterResidDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.txtLetterResidDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Combo;
            this.txtLetterResidDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtLetterResidDate.FuncMiladyToShamsi = null;
            this.txtLetterResidDate.FuncShamsiToMiladi = null;
            this.txtLetterResidDate.GetDate = null;
            this.txtLetterResidDate.GetTime = null;
            this.txtLetterResidDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterResidDate.LabelText = "تاريخ نامه صادره";
            this.txtLetterResidDate.LabelVisable = true;
            this.txtLetterResidDate.LinkMaskEdit = null;
            this.txtLetterResidDate.Location = new System.Drawing.Point(36, 176);
            this.txtLetterResidDate.Mask = "9999/99/99";
            this.txtLetterResidDate.Name = "txtLetterResidDate";
            this.txtLetterResidDate.ShowMonthButton = false;
            this.txtLetterResidDate.Size = new System.Drawing.Size(102, 21);
            this.txtLetterResidDate.TabIndex = 34;
            this.txtLetterResidDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtLetterResidDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // txtLetterSubject
            // 
            this.txtLetterSubject.AllowNegative = false;
            this.txtLetterSubject.AllowNewline = true;
            this.txtLetterSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtLetterSubject.CanShowBigTextEdit = true;
            this.txtLetterSubject.DesignMode = CustomControls.Common.eDesignMode.Both;
            this.txtLetterSubject.FloatCount = 4;
            this.txtLetterSubject.IsCurency = false;
            this.txtLetterSubject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterSubject.LabelText = "موضوع نامه صادره";
            this.txtLetterSubject.LabelVisable = true;
            this.txtLetterSubject.Location = new System.Drawing.Point(305, 161);
            this.txtLetterSubject.Name = "txtLetterSubject";
            this.txtLetterSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLetterSubject.Size = new System.Drawing.Size(534, 21);
            this.txtLetterSubject.TabIndex = 28;
            this.txtLetterSubject.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtLetterSubject.Value = "";
            // 
            // txtLetterDate
            // 
            this.txtLetterDate.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtLetterDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.txtLetterDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Combo;
            this.txtLetterDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtLetterDate.FuncMiladyToShamsi = null;
            this.txtLetterDate.FuncShamsiToMiladi = null;
            this.txtLetterDate.GetDate = null;
            this.txtLetterDate.GetTime = null;
            this.txtLetterDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterDate.LabelText = "تاریخ نامه صادره";
            this.txtLetterDate.LabelVisable = true;
            this.txtLetterDate.LinkMaskEdit = null;
            this.txtLetterDate.Location = new System.Drawing.Point(36, 130);
            this.txtLetterDate.Mask = "9999/99/99";
            this.txtLetterDate.Name = "txtLetterDate";
            this.txtLetterDate.ShowMonthButton = false;
            this.txtLetterDate.Size = new System.Drawing.Size(102, 21);
            this.txtLetterDate.TabIndex = 35;
            this.txtLetterDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtLetterDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // txtLetterResidNO
            // 
            this.txtLetterResidNO.AllowNegative = false;
            this.txtLetterResidNO.AllowNewline = true;
            this.txtLetterResidNO.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtLetterResidNO.CanShowBigTextEdit = true;
            this.txtLetterResidNO.DesignMode = CustomControls.Common.eDesignMode.Both;
            this.txtLetterResidNO.FloatCount = 4;
            this.txtLetterResidNO.IsCurency = false;
            this.txtLetterResidNO.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterResidNO.LabelText = "پیشنویس";
            this.txtLetterResidNO.LabelVisable = true;
            this.txtLetterResidNO.Location = new System.Drawing.Point(36, 153);
            this.txtLetterResidNO.Name = "txtLetterResidNO";
            this.txtLetterResidNO.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLetterResidNO.Size = new System.Drawing.Size(102, 21);
            this.txtLetterResidNO.TabIndex = 31;
            this.txtLetterResidNO.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtLetterResidNO.Value = "";
            // 
            // txtLetterNO
            // 
            this.txtLetterNO.AllowNegative = false;
            this.txtLetterNO.AllowNewline = true;
            this.txtLetterNO.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtLetterNO.CanShowBigTextEdit = true;
            this.txtLetterNO.DesignMode = CustomControls.Common.eDesignMode.Both;
            this.txtLetterNO.FloatCount = 4;
            this.txtLetterNO.IsCurency = false;
            this.txtLetterNO.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterNO.LabelText = "شماره نامه صادره";
            this.txtLetterNO.LabelVisable = true;
            this.txtLetterNO.Location = new System.Drawing.Point(36, 107);
            this.txtLetterNO.Name = "txtLetterNO";
            this.txtLetterNO.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLetterNO.Size = new System.Drawing.Size(102, 21);
            this.txtLetterNO.TabIndex = 32;
            this.txtLetterNO.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtLetterNO.Value = "";
            // 
            // txtGroup
            // 
            this.txtGroup.AllowChangeHeight = false;
            this.txtGroup.AllowOnlineSearch = true;
            this.txtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtGroup.BackColor = System.Drawing.Color.Transparent;
            this.txtGroup.ColorScheme = null;
            this.txtGroup.Desc1FieldName = null;
            this.txtGroup.Desc1Value = "";
            this.txtGroup.Desc1With = 221;
            this.txtGroup.Desc2FieldName = null;
            this.txtGroup.Desc2Value = "";
            this.txtGroup.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtGroup.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextBox_Grid;
            this.txtGroup.InfoColumnValue = null;
            this.txtGroup.KeyFieldName = null;
            this.txtGroup.KeyValue = null;
            this.txtGroup.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtGroup.LabelText = "نوع گروه گیرندگان";
            this.txtGroup.LabelVisable = true;
            this.txtGroup.Location = new System.Drawing.Point(598, 137);
            this.txtGroup.MethodGetData = null;
            this.txtGroup.MultiSelect = false;
            this.txtGroup.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc;
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.NewRecordClass = null;
            this.txtGroup.ReadOnly = false;
            this.txtGroup.ReOpenDataTable = false;
            this.txtGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroup.SaveGridInfo = null;
            this.txtGroup.ShowDesc2 = false;
            this.txtGroup.ShowOpenFormButton = false;
            this.txtGroup.Size = new System.Drawing.Size(241, 21);
            this.txtGroup.SpecifySelectedRow = true;
            this.txtGroup.TabIndex = 26;
            this.txtGroup.TreeModeOption = new CustomControls.Common.TreeModeOptionClass() { ChildDataMember = null, ExpandColumnDataMember = null, ParentDataMember = null };
            this.txtGroup.VisualStyleManager = null;
            // 
            // txtPriority
            // 
            this.txtPriority.AllowChangeHeight = false;
            this.txtPriority.AllowOnlineSearch = true;
            this.txtPriority.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtPriority.BackColor = System.Drawing.Color.Transparent;
            this.txtPriority.ColorScheme = null;
            this.txtPriority.Desc1FieldName = null;
            this.txtPriority.Desc1Value = "";
            this.txtPriority.Desc1With = 221;
            this.txtPriority.Desc2FieldName = null;
            this.txtPriority.Desc2Value = "";
            this.txtPriority.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPriority.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextBox_Grid;
            this.txtPriority.InfoColumnValue = null;
            this.txtPriority.KeyFieldName = null;
            this.txtPriority.KeyValue = null;
            this.txtPriority.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPriority.LabelText = "درجه اهمیت نامه";
            this.txtPriority.LabelVisable = true;
            this.txtPriority.Location = new System.Drawing.Point(598, 113);
            this.txtPriority.MethodGetData = null;
            this.txtPriority.MultiSelect = false;
            this.txtPriority.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc;
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.NewRecordClass = null;
            this.txtPriority.ReadOnly = false;
            this.txtPriority.ReOpenDataTable = false;
            this.txtPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriority.SaveGridInfo = null;
            this.txtPriority.ShowDesc2 = false;
            this.txtPriority.ShowOpenFormButton = false;
            this.txtPriority.Size = new System.Drawing.Size(241, 21);
            this.txtPriority.SpecifySelectedRow = true;
            this.txtPriority.TabIndex = 25;
            this.txtPriority.TreeModeOption = new CustomControls.Common.TreeModeOptionClass() { ChildDataMember = null, ExpandColumnDataMember = null, ParentDataMember = null };
            this.txtPriority.VisualStyleManager = null;
            // 
            // txtSec
            // 
            this.txtSec.AllowChangeHeight = false;
            this.txtSec.AllowOnlineSearch = true;
            this.txtSec.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtSec.BackColor = System.Drawing.Color.Transparent;
            this.txtSec.ColorScheme = null;
            this.txtSec.Desc1FieldName = null;
            this.txtSec.Desc1Value = "";
            this.txtSec.Desc1With = 221;
            this.txtSec.Desc2FieldName = null;
            this.txtSec.Desc2Value = "";
            this.txtSec.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSec.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextBox_Grid;
            this.txtSec.InfoColumnValue = null;
            this.txtSec.KeyFieldName = null;
            this.txtSec.KeyValue = null;
            this.txtSec.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSec.LabelText = "نوع محرمانگی";
            this.txtSec.LabelVisable = true;
            this.txtSec.Location = new System.Drawing.Point(598, 90);
            this.txtSec.MethodGetData = null;
            this.txtSec.MultiSelect = false;
            this.txtSec.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc;
            this.txtSec.Name = "txtSec";
            this.txtSec.NewRecordClass = null;
            this.txtSec.ReadOnly = false;
            this.txtSec.ReOpenDataTable = false;
            this.txtSec.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSec.SaveGridInfo = null;
            this.txtSec.ShowDesc2 = false;
            this.txtSec.ShowOpenFormButton = false;
            this.txtSec.Size = new System.Drawing.Size(241, 21);
            this.txtSec.SpecifySelectedRow = true;
            this.txtSec.TabIndex = 27;
            this.txtSec.TreeModeOption = new CustomControls.Common.TreeModeOptionClass() { ChildDataMember = null, ExpandColumnDataMember = null, ParentDataMember = null };
            this.txtSec.VisualStyleManager = null;
            // 
            // txtPost
            // 
            this.txtPost.AllowChangeHeight = false;
            this.txtPost.AllowOnlineSearch = true;
            this.txtPost.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtPost.BackColor = System.Drawing.Color.Transparent;
            this.txtPost.ColorScheme = null;
            this.txtPost.Desc1FieldName = null;
            this.txtPost.Desc1Value = "";
            this.txtPost.Desc1With = 221;
            this.txtPost.Desc2FieldName = null;
            this.txtPost.Desc2Value = "";
            this.txtPost.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPost.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextBox_Grid;
            this.txtPost.InfoColumnValue = null;
            this.txtPost.KeyFieldName = null;
            this.txtPost.KeyValue = null;
            this.txtPost.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPost.LabelText = "روش ارسال";
            this.txtPost.LabelVisable = true;
            this.txtPost.Location = new System.Drawing.Point(598, 67);
            this.txtPost.MethodGetData = null;
            this.txtPost.MultiSelect = false;
            this.txtPost.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc;
            this.txtPost.Name = "txtPost";
            this.txtPost.NewRecordClass = null;
            this.txtPost.ReadOnly = false;
            this.txtPost.ReOpenDataTable = false;
            this.txtPost.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPost.SaveGridInfo = null;
            this.txtPost.ShowDesc2 = false;
            this.txtPost.ShowOpenFormButton = false;
            this.txtPost.Size = new System.Drawing.Size(241, 21);
            this.txtPost.SpecifySelectedRow = true;
            this.txtPost.TabIndex = 29;
            this.txtPost.TreeModeOption = new CustomControls.Common.TreeModeOptionClass() { ChildDataMember = null, ExpandColumnDataMember = null, ParentDataMember = null };
            this.txtPost.VisualStyleManager = null;
            // 
            // txtApproval
            // 
            this.txtApproval.AllowChangeHeight = false;
            this.txtApproval.AllowOnlineSearch = true;
            this.txtApproval.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtApproval.BackColor = System.Drawing.Color.Transparent;
            this.txtApproval.ColorScheme = null;
            this.txtApproval.Desc1FieldName = null;
            this.txtApproval.Desc1Value = "";
            this.txtApproval.Desc1With = 221;
            this.txtApproval.Desc2FieldName = null;
            this.txtApproval.Desc2Value = "";
            this.txtApproval.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtApproval.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextBox_Grid;
            this.txtApproval.InfoColumnValue = null;
            this.txtApproval.KeyFieldName = null;
            this.txtApproval.KeyValue = null;
            this.txtApproval.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtApproval.LabelText = "کاربر تایید کننده";
            this.txtApproval.LabelVisable = true;
            this.txtApproval.Location = new System.Drawing.Point(598, 44);
            this.txtApproval.MethodGetData = null;
            this.txtApproval.MultiSelect = false;
            this.txtApproval.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc;
            this.txtApproval.Name = "txtApproval";
            this.txtApproval.NewRecordClass = null;
            this.txtApproval.ReadOnly = false;
            this.txtApproval.ReOpenDataTable = false;
            this.txtApproval.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtApproval.SaveGridInfo = null;
            this.txtApproval.ShowDesc2 = false;
            this.txtApproval.ShowOpenFormButton = false;
            this.txtApproval.Size = new System.Drawing.Size(241, 21);
            this.txtApproval.SpecifySelectedRow = true;
            this.txtApproval.TabIndex = 23;
            this.txtApproval.TreeModeOption = new CustomControls.Common.TreeModeOptionClass() { ChildDataMember = null, ExpandColumnDataMember = null, ParentDataMember = null };
            this.txtApproval.VisualStyleManager = null;
            // 
            // txtSender
            // 
            this.txtSender.AllowChangeHeight = false;
            this.txtSender.AllowOnlineSearch = true;
            this.txtSender.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtSender.BackColor = System.Drawing.Color.Transparent;
            this.txtSender.ColorScheme = null;
            this.txtSender.Desc1FieldName = null;
            this.txtSender.Desc1Value = "";
            this.txtSender.Desc1With = 221;
            this.txtSender.Desc2FieldName = null;
            this.txtSender.Desc2Value = "";
            this.txtSender.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSender.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextBox_Grid;
            this.txtSender.InfoColumnValue = null;
            this.txtSender.KeyFieldName = null;
            this.txtSender.KeyValue = null;
            this.txtSender.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSender.LabelText = "تایید کننده نامه";
            this.txtSender.LabelVisable = true;
            this.txtSender.Location = new System.Drawing.Point(598, 21);
            this.txtSender.MethodGetData = null;
            this.txtSender.MultiSelect = false;
            this.txtSender.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc;
            this.txtSender.Name = "txtSender";
            this.txtSender.NewRecordClass = null;
            this.txtSender.ReadOnly = false;
            this.txtSender.ReOpenDataTable = false;
            this.txtSender.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSender.SaveGridInfo = null;
            this.txtSender.ShowDesc2 = false;
            this.txtSender.ShowOpenFormButton = false;
            this.txtSender.Size = new System.Drawing.Size(241, 21);
            this.txtSender.SpecifySelectedRow = true;
            this.txtSender.TabIndex = 24;
            this.txtSender.TreeModeOption = new CustomControls.Common.TreeModeOptionClass() { ChildDataMember = null, ExpandColumnDataMember = null, ParentDataMember = null };
            this.txtSender.VisualStyleManager = null;
            // 
            // GroupUserIndicator
            // 
            this.GroupUserIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.GroupUserIndicator.BackColor = System.Drawing.Color.Transparent;
            this.GroupUserIndicator.Controls.Add(this.txtDabirkhane);
            this.GroupUserIndicator.Controls.Add(this.txtIndicator);
            this.GroupUserIndicator.Controls.Add(this.txtIndicatorNo);
            this.GroupUserIndicator.Controls.Add(this.LblNo);
            this.GroupUserIndicator.Location = new System.Drawing.Point(10, 12);
            this.GroupUserIndicator.Name = "GroupUserIndicator";
            this.GroupUserIndicator.Size = new System.Drawing.Size(256, 90);
            this.GroupUserIndicator.TabIndex = 30;
            // 
            // txtDabirkhane
            // 
            this.txtDabirkhane.AllowChangeHeight = false;
            this.txtDabirkhane.AllowOnlineSearch = true;
            this.txtDabirkhane.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtDabirkhane.BackColor = System.Drawing.Color.Transparent;
            this.txtDabirkhane.ColorScheme = null;
            this.txtDabirkhane.Desc1FieldName = null;
            this.txtDabirkhane.Desc1Value = "";
            this.txtDabirkhane.Desc1With = 137;
            this.txtDabirkhane.Desc2FieldName = null;
            this.txtDabirkhane.Desc2Value = "";
            this.txtDabirkhane.Font = new System.Drawing.Font("B Koodak", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDabirkhane.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextBox_Grid;
            this.txtDabirkhane.InfoColumnValue = null;
            this.txtDabirkhane.KeyFieldName = null;
            this.txtDabirkhane.KeyValue = null;
            this.txtDabirkhane.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDabirkhane.LabelText = "شماره دفتر";
            this.txtDabirkhane.LabelVisable = true;
            this.txtDabirkhane.Location = new System.Drawing.Point(26, 15);
            this.txtDabirkhane.MethodGetData = null;
            this.txtDabirkhane.MultiSelect = false;
            this.txtDabirkhane.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc;
            this.txtDabirkhane.Name = "grupBox1";
            this.txtDabirkhane.NewRecordClass = null;
            this.txtDabirkhane.ReadOnly = false;
            this.txtDabirkhane.ReOpenDataTable = false;
            this.txtDabirkhane.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDabirkhane.SaveGridInfo = null;
            this.txtDabirkhane.ShowDesc2 = false;
            this.txtDabirkhane.ShowOpenFormButton = false;
            this.txtDabirkhane.Size = new System.Drawing.Size(157, 21);
            this.txtDabirkhane.SpecifySelectedRow = true;
            this.txtDabirkhane.TabIndex = 0;
            this.txtDabirkhane.TreeModeOption = new CustomControls.Common.TreeModeOptionClass() { ChildDataMember = null, ExpandColumnDataMember = null, ParentDataMember = null };
            this.txtDabirkhane.VisualStyleManager = null;
            this.txtDabirkhane.Selected += new CustomControls.SearchBox.OnSelected(this.txtDabirkhane_Selected);
            // 
            // txtIndicator
            // 
            this.txtIndicator.AllowNegative = false;
            this.txtIndicator.AllowNewline = true;
            this.txtIndicator.CanShowBigTextEdit = true;
            this.txtIndicator.DesignMode = CustomControls.Common.eDesignMode.Both;
            this.txtIndicator.FloatCount = 4;
            this.txtIndicator.IsCurency = false;
            this.txtIndicator.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtIndicator.LabelText = "شماره مشخصه";
            this.txtIndicator.LabelVisable = true;
            this.txtIndicator.Location = new System.Drawing.Point(26, 38);
            this.txtIndicator.Name = "txtIndicator";
            this.txtIndicator.ReadOnly = true;
            this.txtIndicator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIndicator.Size = new System.Drawing.Size(157, 21);
            this.txtIndicator.TabIndex = 4;
            this.txtIndicator.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtIndicator.Value = "";
            // 
            // txtIndicatorNo
            // 
            this.txtIndicatorNo.AllowNegative = false;
            this.txtIndicatorNo.AllowNewline = true;
            this.txtIndicatorNo.CanShowBigTextEdit = true;
            this.txtIndicatorNo.DesignMode = CustomControls.Common.eDesignMode.Both;
            this.txtIndicatorNo.FloatCount = 4;
            this.txtIndicatorNo.IsCurency = false;
            this.txtIndicatorNo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtIndicatorNo.LabelText = "شماره دفتر";
            this.txtIndicatorNo.LabelVisable = false;
            this.txtIndicatorNo.Location = new System.Drawing.Point(26, 61);
            this.txtIndicatorNo.Name = "txtIndicator";
            this.txtIndicatorNo.ReadOnly = true;
            this.txtIndicatorNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIndicatorNo.Size = new System.Drawing.Size(157, 21);
            this.txtIndicatorNo.TabIndex = 4;
            this.txtIndicatorNo.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtIndicatorNo.Value = "";
            // 
            // LblNo
            // 
            this.LblNo.AutoSize = true;
            this.LblNo.Location = new System.Drawing.Point(182, 63);
            this.LblNo.Name = "LblNo";
            this.LblNo.Size = new System.Drawing.Size(72, 13);
            this.LblNo.TabIndex = 5;
            this.LblNo.Text = "شماره نامه :";
            // 
            // txtLetterDesc
            // 
            this.txtLetterDesc.AllowNegative = false;
            this.txtLetterDesc.AllowNewline = true;
            this.txtLetterDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.txtLetterDesc.CanShowBigTextEdit = true;
            this.txtLetterDesc.DesignMode = CustomControls.Common.eDesignMode.Both;
            this.txtLetterDesc.FloatCount = 4;
            this.txtLetterDesc.IsCurency = false;
            this.txtLetterDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterDesc.LabelText = "متن نامه ";
            this.txtLetterDesc.LabelVisable = true;
            this.txtLetterDesc.Location = new System.Drawing.Point(305, 185);
            this.txtLetterDesc.Multiline = true;
            this.txtLetterDesc.Name = "txtLetterDesc";
            this.txtLetterDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLetterDesc.Size = new System.Drawing.Size(534, 24);
            this.txtLetterDesc.TabIndex = 33;
            this.txtLetterDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtLetterDesc.Value = "";
            // 
            // FrmLetters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 629);
            this.Name = "FrmLetters";
            this.Text = "Letters";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupUserIndicator)).EndInit();
            this.GroupUserIndicator.ResumeLayout(false);
            this.GroupUserIndicator.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The search text is ignored, so the list always contains every registry office returned
        /// for the current session.
        /// </summary>
        private System.Data.DataTable GetDabirkhane(string filterStr)
        {
            return _Dabirkhane.GetDabrikhaneUser(FData.SessionId);
        }

        /// <summary>
        /// The numeric values are fixed and may be stored or passed elsewhere, so existing values
        /// must not be renumbered.
        /// </summary>
        public enum TLetterType
        {
            /// <summary>
            /// Incomin's value 1 maps to counter slot 0 (IncomingNumber) in DoInsert.
            /// </summary>
            Incomin = 1,
            Export = 2,
            Inner = 3
        }
    }
}
