/*
 * Edits the one company record of a frmBasicSimple form and keeps a single picture for it as a
 * scan row. The constructor wraps the record in sysPlace, makes it the form's operation class and
 * links PlaceCode to editBox14. SysScan handles the picture. New records and deletes are refused.
 * DoInsert saves the record, then stores the picked image under the new id. The image code shares
 * several values: pcbPlace.Image, pcbPlace.Tag (a scan id, or -1 when none), the form Tag (-1
 * while an insert runs) and _ImageBuffer. btnSelectFile_Click must fill _ImageBuffer before
 * DoInsert reads it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass.Common;
using System.Data.SqlClient;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.System;
using Janus.Windows.GridEX;
using Types;

namespace BelmeTra
{
    public class frmSysPlace : frmBasicSimple
    {
        sysPlace _PlaceInfo;
        ComLocation _SearchBoxLocationInfo;
        SysScan _ScanInfo;
        ComCurrency _OperationCurrency;
        /// <summary>
        /// The picture shown before the scanner opened; btnSelectFile_Click compares the returned
        /// image against it by reference to decide whether to copy new bytes.
        /// </summary>
        Image _PreviousImage;
        /// <summary>
        /// Raw bytes handed to SysScan.MainInsert; btnDeleteImage_Click sets them back to null.
        /// </summary>
        byte[] _ImageBuffer;
        private IContainer components;
        private CustomControls.CustomEdit myCustomEdit1;
        private CustomControls.CustomEdit myCustomEdit2;
        private CustomControls.CustomEdit myCustomEdit3;
        private CustomControls.CustomEdit myCustomEdit5;
        private CustomControls.CustomEdit myCustomEdit4;
        private CustomControls.CustomEdit myCustomEdit7;
        private CustomControls.CustomEdit myCustomEdit18;
        private CustomControls.CustomEdit myCustomEdit6;
        private CustomControls.SearchBox searchBox17;
        private CustomControls.CustomCheckBox customCheckBox1;
        private CustomControls.CustomEdit editBox14;
        private Janus.Windows.EditControls.UIButton uiButton1;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private System.Windows.Forms.PictureBox pcbPlace;
        private CustomControls.InterNalLabel internalLabel27;
        private CustomControls.CustomCheckBox customCheckBox3;
        private CustomControls.SearchBox searchBox23;
        private CustomControls.CustomEdit myCustomEdit9;
        private CustomControls.CustomEdit myCustomEdit8;
        private CustomControls.CustomMaskEdit myCustomMaskEdit4;
        private CustomControls.CustomEdit editBox21;
        private CustomControls.CustomEdit myCustomEdit10;
        private CustomControls.CustomEdit editBox24;

        /// <summary>
        /// This constructor only builds the controls, so _PlaceInfo and _ScanInfo stay null.
        /// </summary>
        public frmSysPlace()
        {
            this.InitializeComponent();
        }

        public frmSysPlace(TData AData)
            : base(AData)
        {
            this.InitializeComponent();
            this._PlaceInfo = new sysPlace(FData.MiddleLayer);
            this._ScanInfo = new SysScan(FData.MiddleLayer);
            // FOperationClass and _PlaceInfo point at the same object, so the base form's save and
            // load go through sysPlace.
            this.FOperationClass = this._PlaceInfo;
            this.FOperationClass.AddRealation(this._PlaceInfo.PlaceCode, this.editBox14, "شماره حسابداری");
            this._PlaceInfo.ResumeBinding();
        }

        /// <summary>
        /// Besides layout, this wires the event handlers: uiButton1 to btnDeleteImage_Click,
        /// uiButton2 to btnSelectFile_Click, pcbPlace to pcbPlace_Click and
        /// MainGrid.CurrentRowChanged to MainGrid_CurrentRowChanged.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.myCustomEdit1 = new CustomControls.CustomEdit();
            this.myCustomEdit2 = new CustomControls.CustomEdit();
            this.myCustomEdit4 = new CustomControls.CustomEdit();
            this.myCustomEdit5 = new CustomControls.CustomEdit();
            this.myCustomEdit3 = new CustomControls.CustomEdit();
            this.myCustomEdit6 = new CustomControls.CustomEdit();
            this.myCustomEdit7 = new CustomControls.CustomEdit();
            this.myCustomEdit18 = new CustomControls.CustomEdit();
            this.searchBox17 = new CustomControls.SearchBox();
            this.customCheckBox1 = new CustomControls.CustomCheckBox();
            this.editBox14 = new CustomControls.CustomEdit();
            this.uiButton1 = new Janus.Windows.EditControls.UIButton();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.pcbPlace = new System.Windows.Forms.PictureBox();
            this.internalLabel27 = new CustomControls.InterNalLabel();
            this.customCheckBox3 = new CustomControls.CustomCheckBox();
            this.searchBox23 = new CustomControls.SearchBox();
            this.myCustomEdit8 = new CustomControls.CustomEdit();
            this.editBox21 = new CustomControls.CustomEdit();
            this.myCustomMaskEdit4 = new CustomControls.CustomMaskEdit();
            this.editBox24 = new CustomControls.CustomEdit();
            this.myCustomEdit9 = new CustomControls.CustomEdit();
            this.myCustomEdit10 = new CustomControls.CustomEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPlace)).BeginInit();
            base.SuspendLayout();
            this.PanelContBaseBottom.Location = new Point(1, 2);
            this.PanelContBaseBottom.Size = new Size(676, 205);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit10);
            this.pnlBaseControl.Controls.Add(this.editBox24);
            this.pnlBaseControl.Controls.Add(this.myCustomMaskEdit4);
            this.pnlBaseControl.Controls.Add(this.editBox21);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit9);
            this.pnlBaseControl.Controls.Add(this.searchBox23);
            this.pnlBaseControl.Controls.Add(this.customCheckBox3);
            this.pnlBaseControl.Controls.Add(this.internalLabel27);
            this.pnlBaseControl.Controls.Add(this.pcbPlace);
            this.pnlBaseControl.Controls.Add(this.uiButton1);
            this.pnlBaseControl.Controls.Add(this.uiButton2);
            this.pnlBaseControl.Controls.Add(this.editBox14);
            this.pnlBaseControl.Controls.Add(this.customCheckBox1);
            this.pnlBaseControl.Controls.Add(this.searchBox17);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit6);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit7);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit18);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit3);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit5);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit4);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit8);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit2);
            this.pnlBaseControl.Controls.Add(this.myCustomEdit1);
            this.pnlBaseControl.Size = new Size(676, 205);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit2, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit8, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit4, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit5, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit3, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit18, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit7, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit6, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.searchBox17, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.customCheckBox1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.editBox14, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uiButton2, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uiButton1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.pcbPlace, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.internalLabel27, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.customCheckBox3, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.searchBox23, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit9, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.editBox21, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomMaskEdit4, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.editBox24, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.myCustomEdit10, 0);
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new Point(0, 229);
            this.pnlBaseBottom.Size = new Size(678, 208);
            this.pictureBox1.Location = new Point(611, 0);
            this.pnlJanusBaseGridContainer.Size = new Size(678, 201);
            this.pnlBaseMain.Size = new Size(678, 201);
            this.MainGrid.Size = new Size(678, 169);
            this.MainGrid.CurrentRowChanged += this.MainGrid_CurrentRowChanged;
            this.pnlJanusBaseGrid.Location = new Point(0, 28);
            this.pnlJanusBaseGrid.Size = new Size(678, 201);
            this.lblVoucherStatus.Location = new Point(-540, 9);
            this.lblVoucherStatus.Size = new Size(80, 13);
            this.toolBarBaseMain.Size = new Size(678, 28);
            this.sbBaseMain.Location = new Point(0, 481);
            this.sbBaseMain.Size = new Size(678, 23);
            this.CommandBarBaseSetting.Size = new Size(25, 28);
            this.progressBaseMain.Location = new Point(8, 233);
            this.sbRefer.Location = new Point(-1012, 13);
            this.sbReferDet.Location = new Point(-1037, 13);
            this.gbBaseVoucherStat.Size = new Size(678, 32);
            this.rbDeleted.Location = new Point(-742, 7);
            this.rbNormal.Location = new Point(-629, 7);
            this.rbAllVoucher.Location = new Point(-547, 7);
            this.gbBaseCustomFields.Location = new Point(0, 437);
            this.gbBaseCustomFields.Size = new Size(678, 44);
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new Guid("f429adb8-c897-41bf-9396-547a3a3b266c");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new Guid("f0672b49-c214-4fcf-b33b-30345febee17");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid("336bc757-a55a-40d7-a98b-bfecad4caf17"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new Size(678, 208), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid("68480750-b47d-447f-b775-a84efb7b3e7b"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new Size(678, 201), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("a0b9b930-48aa-44f0-b62a-89851450a458"), new Point(195, 476), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("046b3abc-c96b-444f-ac72-0478d22fdfa2"), new Point(327, 469), new Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid("793685e3-2a10-4070-9f6e-a39d273844a2"), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.myCustomEdit1.AcceptsReturn = true;
            this.myCustomEdit1.AcceptsTab = true;
            this.myCustomEdit1.AllowNegative = false;
            this.myCustomEdit1.AllowNewline = true;
            this.myCustomEdit1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit1.CanShowBigTextEdit = true;
            this.myCustomEdit1.CanShowCalculate = false;
            this.myCustomEdit1.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit1.FloatCount = 4;
            this.myCustomEdit1.Formul = "";
            this.myCustomEdit1.IsCurency = false;
            this.myCustomEdit1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit1.LabelText = "نام لاتين";
            this.myCustomEdit1.LabelVisable = true;
            this.myCustomEdit1.Location = new Point(35, 5);
            this.myCustomEdit1.Name = "txtLatinPlaceName";
            this.myCustomEdit1.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit1.Size = new Size(263, 21);
            this.myCustomEdit1.TabIndex = 2;
            this.myCustomEdit1.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit1.Value = "";
            this.myCustomEdit2.AcceptsReturn = true;
            this.myCustomEdit2.AcceptsTab = true;
            this.myCustomEdit2.AllowNegative = false;
            this.myCustomEdit2.AllowNewline = true;
            this.myCustomEdit2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit2.CanShowBigTextEdit = true;
            this.myCustomEdit2.CanShowCalculate = false;
            this.myCustomEdit2.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit2.FloatCount = 4;
            this.myCustomEdit2.Formul = "";
            this.myCustomEdit2.IsCurency = false;
            this.myCustomEdit2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit2.LabelText = "کد لاتين";
            this.myCustomEdit2.LabelVisable = true;
            this.myCustomEdit2.Location = new Point(484, 5);
            this.myCustomEdit2.Name = "txtLatinPlaceCode";
            this.myCustomEdit2.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit2.Size = new Size(105, 21);
            this.myCustomEdit2.TabIndex = 3;
            this.myCustomEdit2.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit2.Value = "";
            this.myCustomEdit4.AcceptsReturn = true;
            this.myCustomEdit4.AcceptsTab = true;
            this.myCustomEdit4.AllowNegative = false;
            this.myCustomEdit4.AllowNewline = true;
            this.myCustomEdit4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit4.CanShowBigTextEdit = true;
            this.myCustomEdit4.CanShowCalculate = false;
            this.myCustomEdit4.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit4.FloatCount = 4;
            this.myCustomEdit4.Formul = "";
            this.myCustomEdit4.IsCurency = false;
            this.myCustomEdit4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit4.LabelText = "بانک";
            this.myCustomEdit4.LabelVisable = true;
            this.myCustomEdit4.Location = new Point(496, 80);
            this.myCustomEdit4.Name = "txtBankName";
            this.myCustomEdit4.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit4.Size = new Size(93, 21);
            this.myCustomEdit4.TabIndex = 5;
            this.myCustomEdit4.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit4.Value = "";
            this.myCustomEdit5.AcceptsReturn = true;
            this.myCustomEdit5.AcceptsTab = true;
            this.myCustomEdit5.AllowNegative = false;
            this.myCustomEdit5.AllowNewline = true;
            this.myCustomEdit5.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit5.CanShowBigTextEdit = true;
            this.myCustomEdit5.CanShowCalculate = false;
            this.myCustomEdit5.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit5.FloatCount = 4;
            this.myCustomEdit5.Formul = "";
            this.myCustomEdit5.IsCurency = false;
            this.myCustomEdit5.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit5.LabelText = "شماره حساب";
            this.myCustomEdit5.LabelVisable = true;
            this.myCustomEdit5.Location = new Point(298, 105);
            this.myCustomEdit5.Name = "txtBankAccount";
            this.myCustomEdit5.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit5.Size = new Size(291, 21);
            this.myCustomEdit5.TabIndex = 6;
            this.myCustomEdit5.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit5.Value = "";
            this.myCustomEdit3.AcceptsReturn = true;
            this.myCustomEdit3.AcceptsTab = true;
            this.myCustomEdit3.AllowNegative = false;
            this.myCustomEdit3.AllowNewline = true;
            this.myCustomEdit3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit3.CanShowBigTextEdit = true;
            this.myCustomEdit3.CanShowCalculate = false;
            this.myCustomEdit3.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit3.FloatCount = 4;
            this.myCustomEdit3.Formul = "";
            this.myCustomEdit3.IsCurency = false;
            this.myCustomEdit3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit3.LabelText = "شعبه";
            this.myCustomEdit3.LabelVisable = true;
            this.myCustomEdit3.Location = new Point(496, 55);
            this.myCustomEdit3.Name = "txtBankBranch";
            this.myCustomEdit3.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit3.Size = new Size(93, 21);
            this.myCustomEdit3.TabIndex = 7;
            this.myCustomEdit3.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit3.Value = "";
            this.myCustomEdit18.AcceptsReturn = true;
            this.myCustomEdit18.AcceptsTab = true;
            this.myCustomEdit18.AllowNegative = false;
            this.myCustomEdit18.AllowNewline = true;
            this.myCustomEdit18.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit18.CanShowBigTextEdit = true;
            this.myCustomEdit18.CanShowCalculate = false;
            this.myCustomEdit18.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit18.FloatCount = 4;
            this.myCustomEdit18.Formul = "";
            this.myCustomEdit18.IsCurency = false;
            this.myCustomEdit18.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit18.LabelText = "آدرس";
            this.myCustomEdit18.LabelVisable = true;
            this.myCustomEdit18.Location = new Point(108, 130);
            this.myCustomEdit18.Name = "txtAddress";
            this.myCustomEdit18.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit18.Size = new Size(481, 21);
            this.myCustomEdit18.TabIndex = 8;
            this.myCustomEdit18.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit18.Value = "";
            this.myCustomEdit7.AcceptsReturn = true;
            this.myCustomEdit7.AcceptsTab = true;
            this.myCustomEdit7.AllowNegative = false;
            this.myCustomEdit7.AllowNewline = true;
            this.myCustomEdit7.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit7.CanShowBigTextEdit = true;
            this.myCustomEdit7.CanShowCalculate = false;
            this.myCustomEdit7.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit7.FloatCount = 4;
            this.myCustomEdit7.Formul = "";
            this.myCustomEdit7.IsCurency = false;
            this.myCustomEdit7.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit7.LabelText = "شماره تلفن";
            this.myCustomEdit7.LabelVisable = true;
            this.myCustomEdit7.Location = new Point(298, 55);
            this.myCustomEdit7.Name = "txtTell";
            this.myCustomEdit7.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit7.Size = new Size(99, 21);
            this.myCustomEdit7.TabIndex = 9;
            this.myCustomEdit7.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit7.Value = "";
            this.myCustomEdit6.AcceptsReturn = true;
            this.myCustomEdit6.AcceptsTab = true;
            this.myCustomEdit6.AllowNegative = false;
            this.myCustomEdit6.AllowNewline = true;
            this.myCustomEdit6.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit6.CanShowBigTextEdit = true;
            this.myCustomEdit6.CanShowCalculate = false;
            this.myCustomEdit6.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit6.FloatCount = 4;
            this.myCustomEdit6.Formul = "";
            this.myCustomEdit6.IsCurency = false;
            this.myCustomEdit6.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit6.LabelText = "فکس";
            this.myCustomEdit6.LabelVisable = true;
            this.myCustomEdit6.Location = new Point(35, 55);
            this.myCustomEdit6.Name = "txtFax";
            this.myCustomEdit6.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit6.Size = new Size(176, 21);
            this.myCustomEdit6.TabIndex = 10;
            this.myCustomEdit6.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit6.Value = "";
            this.searchBox17.AllowChangeHeight = false;
            this.searchBox17.AllowOnlineSearch = true;
            this.searchBox17.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.searchBox17.BackColor = Color.Transparent;
            this.searchBox17.ColorScheme = null;
            this.searchBox17.Desc1FieldName = null;
            this.searchBox17.Desc1Value = "";
            this.searchBox17.Desc1With = 156;
            this.searchBox17.Desc2FieldName = null;
            this.searchBox17.Desc2Value = "";
            this.searchBox17.Font = new Font("B Lotus", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.searchBox17.GridFont = new Font("B Lotus", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.searchBox17.GridShowMode = CustomControls.SearchBox.eGridShowMode.SingleSelect;
            this.searchBox17.InfoColumnValue = null;
            this.searchBox17.KeyFieldName = null;
            this.searchBox17.KeyValue = null;
            this.searchBox17.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox17.LabelText = "نام شرکت";
            this.searchBox17.LabelVisable = true;
            this.searchBox17.Location = new Point(35, 30);
            this.searchBox17.MethodGetData = null;
            this.searchBox17.MultiSelect = false;
            this.searchBox17.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.StringEquivalent;
            this.searchBox17.Name = "cboPlace";
            this.searchBox17.NewRecordClass = null;
            this.searchBox17.RasSourceDate = null;
            this.searchBox17.ReadOnly = false;
            this.searchBox17.ReOpenDataTable = false;
            this.searchBox17.RightToLeft = RightToLeft.Yes;
            this.searchBox17.SaveGridInfo = null;
            this.searchBox17.ShowDesc2 = false;
            this.searchBox17.ShowOpenFormButton = false;
            this.searchBox17.ShowRasPanel = false;
            this.searchBox17.Size = new Size(176, 21);
            this.searchBox17.SpecifySelectedRow = true;
            this.searchBox17.TabIndex = 11;
            this.searchBox17.Tag1 = null;
            this.searchBox17.TagSaveColumn = null;
            treeModeOptionClass.ChildDataMember = null;
            treeModeOptionClass.ExpandColumnDataMember = null;
            treeModeOptionClass.ParentDataMember = null;
            this.searchBox17.TreeModeOption = treeModeOptionClass;
            this.searchBox17.VisualStyleManager = null;
            this.customCheckBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.customCheckBox1.Location = new Point(81, 181);
            this.customCheckBox1.Name = "ckbToggleNews";
            this.customCheckBox1.Size = new Size(59, 23);
            this.customCheckBox1.TabIndex = 12;
            this.customCheckBox1.Text = "نيوز";
            this.customCheckBox1.Visible = false;
            this.customCheckBox1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.editBox14.AcceptsReturn = true;
            this.editBox14.AcceptsTab = true;
            this.editBox14.AllowNegative = false;
            this.editBox14.AllowNewline = true;
            this.editBox14.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.editBox14.CanShowBigTextEdit = true;
            this.editBox14.CanShowCalculate = false;
            this.editBox14.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.editBox14.FloatCount = 4;
            this.editBox14.Formul = "";
            this.editBox14.IsCurency = false;
            this.editBox14.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.editBox14.LabelText = "شماره حسابداری";
            this.editBox14.LabelVisable = true;
            this.editBox14.Location = new Point(298, 80);
            this.editBox14.Name = "txtPlaceNo";
            this.editBox14.RightToLeft = RightToLeft.Yes;
            this.editBox14.Size = new Size(99, 21);
            this.editBox14.TabIndex = 13;
            this.editBox14.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.editBox14.Value = "";
            this.uiButton1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.uiButton1.Image = Properties.Resources.Erase;
            this.uiButton1.Location = new Point(78, 163);
            this.uiButton1.Name = "btnDeleteImage";
            this.uiButton1.Size = new Size(21, 20);
            this.uiButton1.TabIndex = 0x16;
            this.uiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton1.Click += new EventHandler(this.btnDeleteImage_Click);
            this.uiButton2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.uiButton2.Image = Properties.Resources._1354371264_plus_16;
            this.uiButton2.Location = new Point(36, 163);
            this.uiButton2.Name = "btnSelectFile";
            this.uiButton2.Size = new Size(21, 20);
            this.uiButton2.TabIndex = 0x15;
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.uiButton2.Click += new EventHandler(this.btnSelectFile_Click);
            this.pcbPlace.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.pcbPlace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pcbPlace.Location = new Point(0x22, 0x4f);
            this.pcbPlace.Name = "pcbPlace";
            this.pcbPlace.Size = new Size(70, 0x52);
            this.pcbPlace.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pcbPlace.TabIndex = 80;
            this.pcbPlace.TabStop = false;
            this.pcbPlace.Click += new EventHandler(this.pcbPlace_Click);
            this.internalLabel27.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.internalLabel27.AutoSize = true;
            this.internalLabel27.BackColor = Color.Transparent;
            this.internalLabel27.Location = new Point(0x2a, 0x74);
            this.internalLabel27.Name = "internalLabel27";
            this.internalLabel27.Size = new Size(0x37, 13);
            this.internalLabel27.TabIndex = 0x51;
            this.internalLabel27.Text = "بدون تصوير";
            this.customCheckBox3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.customCheckBox3.Location = new Point(0x8e, 0xb5);
            this.customCheckBox3.Name = "ckbNewWindowShow";
            this.customCheckBox3.Size = new Size(70, 0x17);
            this.customCheckBox3.TabIndex = 0x52;
            this.customCheckBox3.Text = "نمايش در";
            this.customCheckBox3.Visible = false;
            this.customCheckBox3.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.searchBox23.AllowChangeHeight = false;
            this.searchBox23.AllowOnlineSearch = true;
            this.searchBox23.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.searchBox23.BackColor = Color.Transparent;
            this.searchBox23.ColorScheme = null;
            this.searchBox23.Desc1FieldName = null;
            this.searchBox23.Desc1Value = "";
            this.searchBox23.Desc1With = 0x55;
            this.searchBox23.Desc2FieldName = null;
            this.searchBox23.Desc2Value = "";
            this.searchBox23.Font = new Font("B Lotus", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.searchBox23.GridFont = new Font("B Lotus", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            this.searchBox23.GridShowMode = CustomControls.SearchBox.eGridShowMode.SingleSelect;
            this.searchBox23.InfoColumnValue = null;
            this.searchBox23.KeyFieldName = null;
            this.searchBox23.KeyValue = null;
            this.searchBox23.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox23.LabelText = "ارز معاملاتي";
            this.searchBox23.LabelVisable = true;
            this.searchBox23.Location = new Point(0x1e4, 0x9b);
            this.searchBox23.MethodGetData = null;
            this.searchBox23.MultiSelect = false;
            this.searchBox23.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.StringEquivalent;
            this.searchBox23.Name = "cboCurrency";
            this.searchBox23.NewRecordClass = null;
            this.searchBox23.RasSourceDate = null;
            this.searchBox23.ReadOnly = false;
            this.searchBox23.ReOpenDataTable = false;
            this.searchBox23.RightToLeft = RightToLeft.Yes;
            this.searchBox23.SaveGridInfo = null;
            this.searchBox23.ShowDesc2 = false;
            this.searchBox23.ShowOpenFormButton = false;
            this.searchBox23.ShowRasPanel = false;
            this.searchBox23.Size = new Size(0x69, 0x15);
            this.searchBox23.SpecifySelectedRow = true;
            this.searchBox23.TabIndex = 0x54;
            this.searchBox23.Tag1 = null;
            this.searchBox23.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.searchBox23.TreeModeOption = treeModeOptionClass2;
            this.searchBox23.VisualStyleManager = null;
            this.myCustomEdit8.AcceptsReturn = true;
            this.myCustomEdit8.AcceptsTab = true;
            this.myCustomEdit8.AllowNegative = false;
            this.myCustomEdit8.AllowNewline = true;
            this.myCustomEdit8.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit8.CanShowBigTextEdit = true;
            this.myCustomEdit8.CanShowCalculate = false;
            this.myCustomEdit8.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit8.FloatCount = 4;
            this.myCustomEdit8.Formul = "";
            this.myCustomEdit8.IsCurency = false;
            this.myCustomEdit8.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit8.LabelText = "پست الکترونيکي";
            this.myCustomEdit8.LabelVisable = true;
            this.myCustomEdit8.Location = new Point(298, 30);
            this.myCustomEdit8.Name = "txtEMail";
            this.myCustomEdit8.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit8.Size = new Size(291, 0x15);
            this.myCustomEdit8.TabIndex = 4;
            this.myCustomEdit8.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit8.Value = "";
            this.editBox21.AcceptsReturn = true;
            this.editBox21.AcceptsTab = true;
            this.editBox21.AllowNegative = false;
            this.editBox21.AllowNewline = true;
            this.editBox21.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.editBox21.CanShowBigTextEdit = true;
            this.editBox21.CanShowCalculate = false;
            this.editBox21.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.editBox21.FloatCount = 4;
            this.editBox21.Formul = "";
            this.editBox21.IsCurency = false;
            this.editBox21.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.editBox21.LabelText = "كدپستی";
            this.editBox21.LabelVisable = true;
            this.editBox21.Location = new Point(108, 155);
            this.editBox21.MaxLength = 50;
            this.editBox21.Name = "txtZipCode";
            this.editBox21.RightToLeft = RightToLeft.Yes;
            this.editBox21.Size = new Size(0x67, 0x15);
            this.editBox21.TabIndex = 0x57;
            this.editBox21.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.editBox21.Value = "";
            this.myCustomMaskEdit4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomMaskEdit4.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.MoveToCurrentMonthInQuickMode;
            this.myCustomMaskEdit4.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.myCustomMaskEdit4.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.myCustomMaskEdit4.FuncMiladyToShamsi = null;
            this.myCustomMaskEdit4.FuncShamsiToMiladi = null;
            this.myCustomMaskEdit4.GetDate = null;
            this.myCustomMaskEdit4.GetTime = null;
            this.myCustomMaskEdit4.HourLenght = 2;
            this.myCustomMaskEdit4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomMaskEdit4.LabelText = "توقف از";
            this.myCustomMaskEdit4.LabelVisable = true;
            this.myCustomMaskEdit4.LinkMaskEdit = null;
            this.myCustomMaskEdit4.Location = new Point(0x80, 80);
            this.myCustomMaskEdit4.Mask = "9999/99/99";
            this.myCustomMaskEdit4.Name = "mskStopDate";
            this.myCustomMaskEdit4.ShowMonthButton = false;
            this.myCustomMaskEdit4.Size = new Size(0x53, 0x15);
            this.myCustomMaskEdit4.TabIndex = 0x58;
            this.myCustomMaskEdit4.TextType = CustomControls.CustomMaskEdit.eTextType.Any;
            this.myCustomMaskEdit4.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.editBox24.AcceptsReturn = true;
            this.editBox24.AcceptsTab = true;
            this.editBox24.AllowNegative = false;
            this.editBox24.AllowNewline = true;
            this.editBox24.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.editBox24.CanShowBigTextEdit = true;
            this.editBox24.CanShowCalculate = false;
            this.editBox24.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.editBox24.FloatCount = 4;
            this.editBox24.Formul = "";
            this.editBox24.IsCurency = false;
            this.editBox24.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.editBox24.LabelText = "دليل تلفن";
            this.editBox24.LabelVisable = true;
            this.editBox24.Location = new Point(0x1e4, 180);
            this.editBox24.MaxLength = 50;
            this.editBox24.Name = "txtTouchPhone";
            this.editBox24.RightToLeft = RightToLeft.Yes;
            this.editBox24.Size = new Size(0x69, 0x15);
            this.editBox24.TabIndex = 0x59;
            this.editBox24.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.editBox24.Value = "";
            this.myCustomEdit9.AcceptsReturn = true;
            this.myCustomEdit9.AcceptsTab = true;
            this.myCustomEdit9.AllowNegative = false;
            this.myCustomEdit9.AllowNewline = true;
            this.myCustomEdit9.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit9.CanShowBigTextEdit = true;
            this.myCustomEdit9.CanShowCalculate = false;
            this.myCustomEdit9.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit9.FloatCount = 4;
            this.myCustomEdit9.Formul = "";
            this.myCustomEdit9.IsCurency = false;
            this.myCustomEdit9.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit9.LabelText = "كد متقاضي";
            this.myCustomEdit9.LabelVisable = true;
            this.myCustomEdit9.Location = new Point(108, 0x69);
            this.myCustomEdit9.Name = "txtApplicantCustomerCode";
            this.myCustomEdit9.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit9.Size = new Size(0x67, 0x15);
            this.myCustomEdit9.TabIndex = 85;
            this.myCustomEdit9.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit9.Value = "";
            this.myCustomEdit10.AcceptsReturn = true;
            this.myCustomEdit10.AcceptsTab = true;
            this.myCustomEdit10.AllowNegative = false;
            this.myCustomEdit10.AllowNewline = true;
            this.myCustomEdit10.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.myCustomEdit10.CanShowBigTextEdit = true;
            this.myCustomEdit10.CanShowCalculate = false;
            this.myCustomEdit10.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.myCustomEdit10.FloatCount = 4;
            this.myCustomEdit10.Formul = "";
            this.myCustomEdit10.IsCurency = false;
            this.myCustomEdit10.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.myCustomEdit10.LabelText = "دليل تلفن همراه";
            this.myCustomEdit10.LabelVisable = true;
            this.myCustomEdit10.Location = new Point(0x126, 180);
            this.myCustomEdit10.MaxLength = 50;
            this.myCustomEdit10.Name = "txtTouchMobile";
            this.myCustomEdit10.RightToLeft = RightToLeft.Yes;
            this.myCustomEdit10.Size = new Size(0x67, 0x15);
            this.myCustomEdit10.TabIndex = 90;
            this.myCustomEdit10.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.myCustomEdit10.Value = "";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2a6, 0x1f8);
            base.Name = "";
            this.Text = "مشخصات کلي شرکت";
            base.Controls.SetChildIndex(this.sbBaseMain, 0);
            base.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            base.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            base.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            base.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            base.Controls.SetChildIndex(this.progressBaseMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbPlace)).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The company record is the only record, so new mode is always refused.
        /// </summary>
        protected override bool SetNewMode(bool IsResetBinding)
        {
            base.FData.MiddleLayer.MessageCenter.ShowMessage("امكان رکورد جديد وجود ندارد - فقط رکورد شرکت قابل ويرايش است", false);
            return false;
        }

        /// <summary>
        /// Deleting the company record is always refused.
        /// </summary>
        protected override bool DoDelete(long SessionId, bool IsTemp)
        {
            base.FData.MiddleLayer.MessageCenter.ShowMessageError("امكان حذف رکورد شرکت وجود ندارد - فقط رکورد شرکت قابل ويرايش است", null);
            return false;
        }

        protected override int DoInsert(long SessionId)
        {
            // Tag -1 makes ShowImageOfRow skip LoadPlaceImage while the insert runs, so the picked
            // image is not replaced by the stored one, which does not exist yet.
            this.Tag = -1;
            int num = this._PlaceInfo.MainInsert(SessionId);
            // A result of zero or less skips all image handling and is returned unchanged.
            if (num > 0)
            {
                if (this.pcbPlace.Image != null)
                {
                    // From here on num is 1 or 0, not the new id, so callers see only success when
                    // an image was stored.
                    num = this.InsertPlaceImage(num) ? 1 : 0;
                }
                // num is 0 here only when an image was present and InsertPlaceImage failed,
                // because with no image num keeps its positive id.
                if (num == 0)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowError("متاسفانه در ثبت تصويري که برای رکورد شرکت مشخص کرده ايد خطايي پيش آمده است", DateTime.Now, 0, "خطا", false);
                }
                else if (this.pcbPlace.Image != null)
                {
                    // Reloading takes the stored copy and sets pcbPlace.Tag to its scan id, which
                    // btnDeleteImage needs.
                    this.LoadPlaceImage();
                }
            }
            // The form Tag is left at -1 after return, so ShowImageOfRow keeps skipping loads
            // until btnSelectFile_Click sets it to 1.
            return num;
        }

        private void LoadPlaceImage()
        {
            // With no saved PlaceID there is nothing to look up, and the picture box is left as it
            // is.
            if ((this._PlaceInfo.PlaceID.Value == DBNull.Value) || (this._PlaceInfo.PlaceID.Value == null))
            {
                return;
            }
            // PlaceID is converted with Convert.ToInt32, which throws if the stored value is not
            // numeric; the other arguments are passed as given.
            DataTable source = this._ScanInfo.MainShow(this.FData.SessionId, null, 0x40, new int?(Convert.ToInt32(this._PlaceInfo.PlaceID.Value)), null, null, 0, 0);
            if ((source != null) && (source.Rows.Count > 0))
            {
                // Only the first matching scan is shown.
                this.pcbPlace.Image = ImageManager.byteArrayToImage((byte[])source.Rows[0]["ScanByteArr"]);
                // This scan id is the value btnDeleteImage_Click later passes to MainDelete.
                this.pcbPlace.Tag = source.Rows[0][this._ScanInfo.ScanId.GridFieldName];
                this.internalLabel27.Visible = false;
            }
            else
            {
                this.pcbPlace.Image = null;
                // Tag -1 marks that no stored scan is behind the picture box.
                this.pcbPlace.Tag = -1;
                this.internalLabel27.Visible = true;
            }
        }

        /// <summary>
        /// Adds nothing to the base update, so a picture chosen while editing is not written by
        /// this override.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            return base.DoUpdate(SessionId);
        }

        /// <summary>
        /// Returns true only when SysScan.MainInsert reports a positive result. The _ScanInfo
        /// fields are set on every call because the same instance is used by LoadPlaceImage and
        /// btnDeleteImage_Click.
        /// </summary>
        private bool InsertPlaceImage(int placeId)
        {
            // The scan row is tied to this record by the place table id and the new place id.
            this._ScanInfo.TableId.Value = this._PlaceInfo.MainOpInfo.TableId;
            this._ScanInfo.HeaderId.Value = placeId;
            this._ScanInfo.Tag.Value = null;
            return (this._ScanInfo.MainInsert(this.FData.SessionId, this._ImageBuffer) > 0);
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            this._PreviousImage = this.pcbPlace.Image;
            // In Insert mode the record has no PlaceID yet, so the scanner opens without a table
            // and record link; otherwise it opens on the scans already stored for this place.
            FormScanner scanner = (this.FFormStat != frmBasicSimple.TFormStat.fsNew) ? new FormScanner(this.FData, this._PlaceInfo.MainOpInfo.TableId, Convert.ToInt32(this._PlaceInfo.PlaceID.Value), 0, true, true) : new FormScanner(this.FData, true, true);
            scanner.ShowDialog();
            Image lastImage = scanner.GetLastImage();
            // The check compares references, so returning the image already shown changes neither
            // the form Tag nor the edited flag.
            if ((lastImage != null) && (lastImage != this.pcbPlace.Image))
            {
                // Setting Tag to 1 clears the -1 that DoInsert sets, so ShowImageOfRow loads
                // images again, and IsChangedFieldValue marks the form as edited.
                this.Tag = 1;
                this.IsChangedFieldValue = true;
                this.internalLabel27.Visible = false;
            }
            // A null result, such as closing the scanner without an image, leaves the picture box
            // and _ImageBuffer as they were.
            if (lastImage != null)
            {
                this.pcbPlace.Image = lastImage;
            }
            // The bytes are copied only when a different image came back, so _ImageBuffer keeps
            // the bytes of the image last picked and InsertPlaceImage stores those.
            if ((lastImage != this._PreviousImage) && (lastImage != null))
            {
                this._ImageBuffer = scanner.GetLastImageBuffer();
            }
            // The scanner is disposed only after its last image and buffer have been read.
            scanner.Dispose();
        }

        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            // The stored scan is deleted at once, not when the form is saved, and the scan id is
            // taken from the picture box Tag.
            this._ScanInfo.ScanId.Value = this.pcbPlace.Tag;
            this._ScanInfo.MainDelete(this.FData.SessionId);
            this.pcbPlace.Image = null;
            this._ImageBuffer = null;
        }

        private void ShowImageOfRow(DataRow row)
        {
            // Tag holds an int here, or null; -1 means an insert is in progress.
            if ((row != null) && ((this.Tag == null) || (((int)this.Tag) != -1)))
            {
                this.LoadPlaceImage();
            }
        }

        private void frmSysPlace_Load(object sender, EventArgs e)
        {
        }

        private void pcbPlace_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// It is wired to MainGrid.CurrentRowChanged but has no body, so a row change does nothing
        /// here.
        /// </summary>
        private void MainGrid_CurrentRowChanged(DataRow row)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here; the designer controls are released through
            // base.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
