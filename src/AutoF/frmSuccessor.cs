using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using BaseF2;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Auto;
using DataApp;
using Janus.Windows.GridEX;
using CustomControls;
using BaseOperationClass.Common;
using FieldInfo = BaseOperationClass.TBaseOperation.FieldInfo;

namespace AutoF
{
    public class frmSuccessor : frmBasicSimple
    {
        private AutoSuccessor FOperationSuccessor;
        private User FOperationUser;
        private IContainer components;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private CustomCheckBox cb4Shanbe;
        private CustomCheckBox cbJome;
        private CustomCheckBox cb5Shanbe;
        private CustomCheckBox cb3Shanbe;
        private CustomCheckBox cb2Shanbe;
        private CustomCheckBox cb1Shanbe;
        private CustomCheckBox cbShanbe;
        private CustomRadioButton rbBeEnd;
        private CustomRadioButton rbBeTime;
        private CustomMaskEdit txtStartTime;
        private CustomMaskEdit txtEndTime;
        private CustomMaskEdit txtEndDate;
        private CustomMaskEdit txtStartDate;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private Janus.Windows.EditControls.UIGroupBox UiGbP1;
        private CustomCheckBox cbInActive;
        private SearchBox searchBox1;
        private CustomEdit txtDescr;
        private SearchBox searchBox2;
        private NumericUpDown nudCountTime;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Label Label2;
        private Label Label1;
        private Janus.Windows.EditControls.UIGroupBox UiGbP2;

        public frmSuccessor()
        {
            InitializeComponent();
            AfterCreateControl();
        }
        public frmSuccessor(TData AData): base(AData)
        {
            InitializeComponent();
            AfterCreateControl();
            FOperationSuccessor = new AutoSuccessor(FData.MiddleLayer);
            FOperationUser = new User (FData.MiddleLayer); 
            FOperationClass = (TBaseOperation)FOperationSuccessor;
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.Descr, txtDescr, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.StartDate, (Control)this.txtStartDate, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.FinishDate, (Control)this.txtEndDate, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.StartTime, (Control)this.txtStartTime, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.FinishTime, (Control)this.txtEndTime, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.InActive, (Control)this.cbInActive, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.HasShanbe, (Control)this.cbShanbe, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.Has1Shanbe, (Control)this.cb1Shanbe, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.Has2Shanbe, (Control)this.cb2Shanbe, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.Has3Shanbe, (Control)this.cb3Shanbe, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.Has4Shanbe, (Control)this.cb4Shanbe, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.Has5Shanbe, (Control)this.cb5Shanbe, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.HasJome, (Control)this.cbJome, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.Frequency, (Control)this.nudCountTime, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.PositionDesc, (Control)this.searchBox2, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.SuccessorUserId, (Control)this.searchBox1, "اظهار");
            FOperationClass.AddRealation((FieldInfo)FOperationSuccessor.SuccessorFullName, (Control)this.searchBox1, "اظهار");
            FOperationUser.SetFieldInfoVisible (new List<FieldInfo>() { (FieldInfo)FOperationUser.PersonFullName, (FieldInfo)FOperationUser.PositionDesc });
            searchBox1.MethodGetData = GetDataUserName;
            searchBox1.SetDataGrid = FOperationUser.SetDataGrid1;
            searchBox1.KeyFieldName = FOperationUser.KeyFieldName;
            searchBox1.Desc1FieldName = FOperationUser.PersonFullName.GridFieldName;
        }
        void rbChagned(object sender, EventArgs e)
        {
            IsChangedFieldValue = true;
        }
        void nudCountTime_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(new Keys[]{Keys.Left, Keys.Right}.Contains(e.KeyCode))
            {

                e.Handled = true;
            }
                    IsChangedFieldValue = true;
        }
        void rbTimeCheckedChanged(object sender, EventArgs e)
        {
            if (rbBeTime.Checked)
            {
                UiGbP1.Enabled = false;
                rbBeEnd.Checked = false;
                this.IsChangedFieldValue = true;
                this.Label2.Text =   " שחחבש";
                this.Label2.Left = 160;
            }
        }

        void rbEndCheckedChanged(object sender, EventArgs e)
        {
            if (rbBeEnd.Checked)
            {
                UiGbP1.Enabled = true;
                rbBeTime.Checked = false;
                this.IsChangedFieldValue = true;
                this.Label2.Text = "رשת»سس";
                this.Label2.Left = 100;
            }
        }
        protected override int DoInsert(long SessionId)
        {
            summAutoSuccessorDetail();
            return base.DoInsert(SessionId);
        }

        protected override bool DoUpdate(long SessionId)
        {
            summAutoSuccessorDetail();
            return base.DoUpdate(SessionId);
        }

        private void summAutoSuccessorDetail()
        {
            if (this.txtStartTime.Text == "__:__")
            {
                this.txtStartTime.Text = "00:00";
            }
            if (this.txtEndTime.Text == "__:__")
            {
                this.txtEndTime.Text = "00:00";
            }
            FOperationSuccessor.FrequencyType.Value = rbBeTime.Checked ? 0 : 1;
            FOperationSuccessor.Frequency.Value = this.nudCountTime.Value;
            FOperationSuccessor.Days.Value = getDays();
            FOperationSuccessor.UserId.Value = FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId;
        }

        protected override bool DoCancel()
        {
            base.DoCancel();
            fillUserControls(this.MainGrid.GetCurrentRow(false));
            return true;
        }

        private string getDays()
        {
            return (this.cbShanbe.Checked ? "0" : "")
                + (this.cb1Shanbe.Checked ? "1" : "")
                + (this.cb2Shanbe.Checked ? "2" : "")
                + (this.cb3Shanbe.Checked ? "3" : "")
                + (this.cb4Shanbe.Checked ? "4" : "")
                + (this.cb5Shanbe.Checked ? "5" : "")
                + (this.cbJome.Checked ? "6" : "");
        }

        void fillUserControls(DataRow Row)
        {
            if (Row == null)
                return;
            this.rbBeEnd.Checked = this.UiGbP1.Enabled = Convert.ToBoolean(Row[FOperationSuccessor.FrequencyType.GridFieldName]);
            this.rbBeTime.Checked = !this.rbBeEnd.Checked;
            IsChangedFieldValue = false;
        }

        protected override bool SetNewMode()
        {
            base.SetNewMode();
            this.txtEndTime.Text = "17:00";
            this.txtStartTime.Text = "07:30";
            this.rbBeTime.Checked = true;
            this.rbBeEnd.Checked = false;
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
            this.components.Dispose();
            }
        base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass Class_Tree_Option_0 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass Class_Tree_Option_1 = new CustomControls.Common.TreeModeOptionClass();
            this.searchBox1 = new CustomControls.SearchBox();
            this.searchBox2 = new CustomControls.SearchBox();
            this.txtDescr = new CustomControls.CustomEdit();
            this.cbInActive = new CustomControls.CustomCheckBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.UiGbP1 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.cbShanbe = new CustomControls.CustomCheckBox();
            this.cb1Shanbe = new CustomControls.CustomCheckBox();
            this.cb2Shanbe = new CustomControls.CustomCheckBox();
            this.cb3Shanbe = new CustomControls.CustomCheckBox();
            this.cb4Shanbe = new CustomControls.CustomCheckBox();
            this.cb5Shanbe = new CustomControls.CustomCheckBox();
            this.cbJome = new CustomControls.CustomCheckBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.rbBeEnd = new CustomControls.CustomRadioButton();
            this.rbBeTime = new CustomControls.CustomRadioButton();
            this.nudCountTime = new System.Windows.Forms.NumericUpDown();
            this.UiGbP2 = new Janus.Windows.EditControls.UIGroupBox();
            this.txtEndDate = new CustomControls.CustomMaskEdit();
            this.txtStartDate = new CustomControls.CustomMaskEdit();
            this.txtEndTime = new CustomControls.CustomMaskEdit();
            this.txtStartTime = new CustomControls.CustomMaskEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UiGbP1)).BeginInit();
            this.UiGbP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiGbP2)).BeginInit();
            this.UiGbP2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(649, 200);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.uiGroupBox1);
            this.pnlBaseControl.Controls.Add(this.uiGroupBox2);
            this.pnlBaseControl.Size = new System.Drawing.Size(649, 200);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uiGroupBox2, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uiGroupBox1, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 274);
            this.pnlBaseBottom.Size = new System.Drawing.Size(651, 225);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(584, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(651, 246);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(651, 246);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(651, 214);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.fillUserControls);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(651, 246);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(563, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(651, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 499);
            this.sbBaseMain.Size = new System.Drawing.Size(651, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 278);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 8;
            this.sbRefer.Location = new System.Drawing.Point(610, 170);
            this.sbRefer.Size = new System.Drawing.Size(28, 21);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(585, 170);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(651, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(369, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(482, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(564, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("b2ba5a6e-ab34-4d35-a2c9-b139c400ef7e");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("8e98eaab-074a-44c7-a3d9-27386b5a3813");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("b2ba5a6e-ab34-4d35-a2c9-b139c400ef7e"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(651, 225), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8e98eaab-074a-44c7-a3d9-27386b5a3813"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(651, 246), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("88d81178-f929-4a34-8e45-3b8ed62e41ba"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("62b6b164-8ab2-4fed-8a2b-ab7d2e1c73b3"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8e71abdd-64db-4ab7-acf8-c6ec6e1f5e7f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // searchBox1
            // 
            this.searchBox1.AllowChangeHeight = false;
            this.searchBox1.AllowOnlineSearch = true;
            this.searchBox1.BackColor = System.Drawing.Color.Transparent;
            this.searchBox1.ColorScheme = null;
            this.searchBox1.Desc1FieldName = null;
            this.searchBox1.Desc1Value = "";
            this.searchBox1.Desc1With = 213;
            this.searchBox1.Desc2FieldName = null;
            this.searchBox1.Desc2Value = "";
            this.searchBox1.Font = new System.Drawing.Font("B Farnaz", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridFont = new System.Drawing.Font("B Farnaz", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.ItemList;
            this.searchBox1.InfoColumnValue = null;
            this.searchBox1.KeyFieldName = null;
            this.searchBox1.KeyValue = null;
            this.searchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox1.LabelText = "اظ همچ همغح";
            this.searchBox1.LabelVisable = true;
            this.searchBox1.Location = new System.Drawing.Point(4, 16);
            this.searchBox1.MethodGetData = null;
            this.searchBox1.MultiSelect = false;
            this.searchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Caption;
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.NewRecordClass = null;
            this.searchBox1.ReadOnly = false;
            this.searchBox1.ReOpenDataTable = false;
            this.searchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox1.SaveGridInfo = null;
            this.searchBox1.ShowDesc2 = false;
            this.searchBox1.ShowOpenFormButton = false;
            this.searchBox1.Size = new System.Drawing.Size(233, 21);
            this.searchBox1.SpecifySelectedRow = true;
            this.searchBox1.TabIndex = 31;
            Class_Tree_Option_0.ChildDataMember = null;
            Class_Tree_Option_0.ExpandColumnDataMember = null;
            Class_Tree_Option_0.ParentDataMember = null;
            this.searchBox1.TreeModeOption = Class_Tree_Option_0;
            this.searchBox1.VisualStyleManager = null;
            // 
            // searchBox2
            // 
            this.searchBox2.AllowChangeHeight = false;
            this.searchBox2.AllowOnlineSearch = true;
            this.searchBox2.BackColor = System.Drawing.Color.Transparent;
            this.searchBox2.ColorScheme = null;
            this.searchBox2.Desc1FieldName = null;
            this.searchBox2.Desc1Value = "";
            this.searchBox2.Desc1With = 213;
            this.searchBox2.Desc2FieldName = null;
            this.searchBox2.Desc2Value = "";
            this.searchBox2.Enabled = false;
            this.searchBox2.Font = new System.Drawing.Font("B Farnaz", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox2.GridFont = new System.Drawing.Font("B Farnaz", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox2.GridShowMode = CustomControls.SearchBox.eGridShowMode.ItemList;
            this.searchBox2.InfoColumnValue = null;
            this.searchBox2.KeyFieldName = null;
            this.searchBox2.KeyValue = null;
            this.searchBox2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox2.LabelText = "رسس";
            this.searchBox2.LabelVisable = true;
            this.searchBox2.Location = new System.Drawing.Point(4, 41);
            this.searchBox2.MethodGetData = null;
            this.searchBox2.MultiSelect = false;
            this.searchBox2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Caption;
            this.searchBox2.Name = "searchBox2";
            this.searchBox2.NewRecordClass = null;
            this.searchBox2.ReadOnly = false;
            this.searchBox2.ReOpenDataTable = false;
            this.searchBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox2.SaveGridInfo = null;
            this.searchBox2.ShowDesc2 = false;
            this.searchBox2.ShowOpenFormButton = false;
            this.searchBox2.Size = new System.Drawing.Size(233, 21);
            this.searchBox2.SpecifySelectedRow = true;
            this.searchBox2.TabIndex = 32;
            Class_Tree_Option_1.ChildDataMember = null;
            Class_Tree_Option_1.ExpandColumnDataMember = null;
            Class_Tree_Option_1.ParentDataMember = null;
            this.searchBox2.TreeModeOption = Class_Tree_Option_1;
            this.searchBox2.VisualStyleManager = null;
            // 
            // txtDescr
            // 
            this.txtDescr.AllowNegative = false;
            this.txtDescr.AllowNewline = true;
            this.txtDescr.CanShowBigTextEdit = true;
            this.txtDescr.CanShowCalculate = false;
            this.txtDescr.DesignMode = CustomControls.Common.eDesignMode.All;
            this.txtDescr.FloatCount = 4;
            this.txtDescr.IsCurency = false;
            this.txtDescr.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDescr.LabelText = "د احچ¯اظ¤نéèہی نéخهéآ";
            this.txtDescr.LabelVisable = true;
            this.txtDescr.Location = new System.Drawing.Point(4, 66);
            this.txtDescr.Multiline = true;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescr.Size = new System.Drawing.Size(233, 104);
            this.txtDescr.TabIndex = 33;
            this.txtDescr.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDescr.Value = "";
            // 
            // cbInActive
            // 
            this.cbInActive.Location = new System.Drawing.Point(172, 171);
            this.cbInActive.Name = "cbInActive";
            this.cbInActive.Size = new System.Drawing.Size(64, 23);
            this.cbInActive.TabIndex = 34;
            this.cbInActive.Text = "ط؛ żےه";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.cbInActive);
            this.uiGroupBox2.Controls.Add(this.searchBox1);
            this.uiGroupBox2.Controls.Add(this.txtDescr);
            this.uiGroupBox2.Controls.Add(this.searchBox2);
            this.uiGroupBox2.Location = new System.Drawing.Point(331, 2);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(316, 196);
            this.uiGroupBox2.TabIndex = 35;
            this.uiGroupBox2.Text = "س”نéخ";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox1.Controls.Add(this.UiGbP1);
            this.uiGroupBox1.Controls.Add(this.Label2);
            this.uiGroupBox1.Controls.Add(this.Label1);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.nudCountTime);
            this.uiGroupBox1.Controls.Add(this.UiGbP2);
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 2);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(316, 196);
            this.uiGroupBox1.TabIndex = 36;
            this.uiGroupBox1.Text = "+µه¤];";
            // 
            // UiGbP1
            // 
            this.UiGbP1.BorderColor = System.Drawing.Color.Transparent;
            this.UiGbP1.Controls.Add(this.cbShanbe);
            this.UiGbP1.Controls.Add(this.cb1Shanbe);
            this.UiGbP1.Controls.Add(this.cb2Shanbe);
            this.UiGbP1.Controls.Add(this.cb3Shanbe);
            this.UiGbP1.Controls.Add(this.cb4Shanbe);
            this.UiGbP1.Controls.Add(this.cb5Shanbe);
            this.UiGbP1.Controls.Add(this.cbJome);
            this.UiGbP1.Location = new System.Drawing.Point(8, 76);
            this.UiGbP1.Name = "UiGbP1";
            this.UiGbP1.Size = new System.Drawing.Size(302, 49);
            this.UiGbP1.TabIndex = 46;
            // 
            // cbShanbe
            // 
            this.cbShanbe.Location = new System.Drawing.Point(229, -2);
            this.cbShanbe.Name = "cbShanbe";
            this.cbShanbe.Size = new System.Drawing.Size(64, 23);
            this.cbShanbe.TabIndex = 35;
            this.cbShanbe.Text = "";
            // 
            // cb1Shanbe
            // 
            this.cb1Shanbe.Location = new System.Drawing.Point(145, -2);
            this.cb1Shanbe.Name = "cb1Shanbe";
            this.cb1Shanbe.Size = new System.Drawing.Size(64, 23);
            this.cb1Shanbe.TabIndex = 36;
            this.cb1Shanbe.Text = "";
            // 
            // cb2Shanbe
            // 
            this.cb2Shanbe.Location = new System.Drawing.Point(52, -2);
            this.cb2Shanbe.Name = "cb2Shanbe";
            this.cb2Shanbe.Size = new System.Drawing.Size(64, 23);
            this.cb2Shanbe.TabIndex = 37;
            this.cb2Shanbe.Text = "";
            // 
            // cb3Shanbe
            // 
            this.cb3Shanbe.Location = new System.Drawing.Point(229, 22);
            this.cb3Shanbe.Name = "cb3Shanbe";
            this.cb3Shanbe.Size = new System.Drawing.Size(64, 23);
            this.cb3Shanbe.TabIndex = 38;
            this.cb3Shanbe.Text = "";
            // 
            // cb4Shanbe
            // 
            this.cb4Shanbe.Location = new System.Drawing.Point(145, 22);
            this.cb4Shanbe.Name = "cb4Shanbe";
            this.cb4Shanbe.Size = new System.Drawing.Size(64, 23);
            this.cb4Shanbe.TabIndex = 39;
            this.cb4Shanbe.Text = "";
            // 
            // cbJome
            // 
            this.cbJome.Location = new System.Drawing.Point(-5, 22);
            this.cbJome.Name = "cbJome";
            this.cbJome.Size = new System.Drawing.Size(46, 23);
            this.cbJome.TabIndex = 41;
            this.cbJome.Text = "";
            // 
            // cb5Shanbe
            // 
            this.cb5Shanbe.Location = new System.Drawing.Point(52, 22);
            this.cb5Shanbe.Name = "cb5Shanbe";
            this.cb5Shanbe.Size = new System.Drawing.Size(64, 23);
            this.cb5Shanbe.TabIndex = 40;
            this.cb5Shanbe.Text = "";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(160, 17);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(20, 13);
            this.Label2.TabIndex = 45;
            this.Label2.Text = "";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(249, 18);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(20, 13);
            this.Label1.TabIndex = 44;
            this.Label1.Text = "";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.rbBeTime);
            this.uiGroupBox3.Controls.Add(this.rbBeEnd);
            this.uiGroupBox3.Location = new System.Drawing.Point(4, 36);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(307, 37);
            this.uiGroupBox3.TabIndex = 43;
            this.uiGroupBox3.Text = "";
            // 
            // rbBeTime
            // 
            this.rbBeTime.Checked = true;
            this.rbBeTime.Location = new System.Drawing.Point(208, 12);
            this.rbBeTime.Name = "rbBeTime";
            this.rbBeTime.Size = new System.Drawing.Size(52, 23);
            this.rbBeTime.TabIndex = 6;
            this.rbBeTime.TabStop = true;
            this.rbBeTime.Text = "ط¢ظé";
            this.rbBeTime.CheckedChanged += new System.EventHandler(this.rbTimeCheckedChanged);
            // 
            // rbBeEnd
            // 
            this.rbBeEnd.Location = new System.Drawing.Point(128, 12);
            this.rbBeEnd.Name = "rbBeEnd";
            this.rbBeEnd.Size = new System.Drawing.Size(57, 23);
            this.rbBeEnd.TabIndex = 0;
            this.rbBeEnd.Text = "ظ…ط¯طھ";
            this.rbBeEnd.CheckedChanged += new System.EventHandler(this.rbEndCheckedChanged);
            // 
            // nudCountTime
            // 
            this.nudCountTime.Location = new System.Drawing.Point(182, 14);
            this.nudCountTime.Name = "nudCountTime";
            this.nudCountTime.Size = new System.Drawing.Size(64, 21);
            this.nudCountTime.TabIndex = 42;
            this.nudCountTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCountTime.ValueChanged += new System.EventHandler(this.rbChagned);
            this.nudCountTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudCountTime_KeyDown);
            // 
            // UiGbP2
            // 
            this.UiGbP2.Controls.Add(this.txtStartDate);
            this.UiGbP2.Controls.Add(this.txtEndDate);
            this.UiGbP2.Controls.Add(this.txtEndTime);
            this.UiGbP2.Controls.Add(this.txtStartTime);
            this.UiGbP2.Location = new System.Drawing.Point(4, 125);
            this.UiGbP2.Name = "UiGbP2";
            this.UiGbP2.Size = new System.Drawing.Size(307, 69);
            this.UiGbP2.TabIndex = 47;
            this.UiGbP2.Text = "";
            // 
            // txtEndDate
            // 
            this.txtEndDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Move;
            this.txtEndDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtEndDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtEndDate.FuncMiladyToShamsi = null;
            this.txtEndDate.FuncShamsiToMiladi = null;
            this.txtEndDate.GetDate = null;
            this.txtEndDate.GetTime = null;
            this.txtEndDate.HourLenght = 2;
            this.txtEndDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtEndDate.LabelText = "ظ¾ط§yط§ظ†:";
            this.txtEndDate.LabelVisable = true;
            this.txtEndDate.LinkMaskEdit = null;
            this.txtEndDate.Location = new System.Drawing.Point(3, 18);
            this.txtEndDate.Mask = "####/##/##";
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.ShowMonthButton = false;
            this.txtEndDate.Size = new System.Drawing.Size(85, 21);
            this.txtEndDate.TabIndex = 3;
            this.txtEndDate.TextType = CustomControls.CustomMaskEdit.eTextType.TextDate;
            this.txtEndDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtStartDate
            // 
            this.txtStartDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Move;
            this.txtStartDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtStartDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtStartDate.FuncMiladyToShamsi = null;
            this.txtStartDate.FuncShamsiToMiladi = null;
            this.txtStartDate.GetDate = null;
            this.txtStartDate.GetTime = null;
            this.txtStartDate.HourLenght = 2;
            this.txtStartDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtStartDate.LabelText = "ط´ط±ظˆط¹:";
            this.txtStartDate.LabelVisable = true;
            this.txtStartDate.LinkMaskEdit = null;
            this.txtStartDate.Location = new System.Drawing.Point(153, 18);
            this.txtStartDate.Mask = "####/##/##";
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.ShowMonthButton = false;
            this.txtStartDate.Size = new System.Drawing.Size(85, 21);
            this.txtStartDate.TabIndex = 2;
            this.txtStartDate.TextType = CustomControls.CustomMaskEdit.eTextType.TextDate;
            this.txtStartDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtEndTime
            // 
            this.txtEndTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Move;
            this.txtEndTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtEndTime.FuncMiladyToShamsi = null;
            this.txtEndTime.FuncShamsiToMiladi = null;
            this.txtEndTime.GetDate = null;
            this.txtEndTime.GetTime = null;
            this.txtEndTime.HourLenght = 2;
            this.txtEndTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtEndTime.LabelText = "ظ¾ط§yط§ظ†:";
            this.txtEndTime.LabelVisable = true;
            this.txtEndTime.LinkMaskEdit = null;
            this.txtEndTime.Location = new System.Drawing.Point(43, 44);
            this.txtEndTime.Mask = "##:##";
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.ShowMonthButton = false;
            this.txtEndTime.Size = new System.Drawing.Size(45, 21);
            this.txtEndTime.TabIndex = 5;
            this.txtEndTime.TextType = CustomControls.CustomMaskEdit.eTextType.TextTime;
            this.txtEndTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtStartTime
            // 
            this.txtStartTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Move;
            this.txtStartTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtStartTime.FuncMiladyToShamsi = null;
            this.txtStartTime.FuncShamsiToMiladi = null;
            this.txtStartTime.GetDate = null;
            this.txtStartTime.GetTime = null;
            this.txtStartTime.HourLenght = 2;
            this.txtStartTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtStartTime.LabelText = "ط´ط±ظˆط¹:";
            this.txtStartTime.LabelVisable = true;
            this.txtStartTime.LinkMaskEdit = null;
            this.txtStartTime.Location = new System.Drawing.Point(193, 44);
            this.txtStartTime.Mask = "##:##";
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.ShowMonthButton = false;
            this.txtStartTime.Size = new System.Drawing.Size(45, 21);
            this.txtStartTime.TabIndex = 4;
            this.txtStartTime.TextType = CustomControls.CustomMaskEdit.eTextType.TextTime;
            this.txtStartTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // frmSuccessor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(651, 522);
            this.Name = "frmSuccessor";
            this.Text = "ظ†ظ…ط§غŒظ†ط¯ظ‡";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UiGbP1)).EndInit();
            this.UiGbP1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCountTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UiGbP2)).EndInit();
            this.UiGbP2.ResumeLayout(false);
            this.UiGbP2.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>The week's days are chosen only when the stand-in runs to its end date: the designer checks "by times" before its change handler is joined.</summary>
        private void AfterCreateControl()
        {
            UiGbP1.Enabled = rbBeEnd.Checked;
        }

        private DataTable GetDataUserName(string textSearch)
        {
            return FOperationUser.ShowForSuccessor(FData.SessionId);
        }
    }
}
