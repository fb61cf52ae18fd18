/*
 * A WinForms entry form for car records, built on frmBasicSimple, which supplies the grid, toolbar
 * and insert flow. The data constructor creates a SaleCar operation object and hands it to the
 * base as FOperationClass. It then binds each car field to an edit control and a grid column name.
 * Ownership is handled by hand instead: two radio buttons write OwnerType, a grid row change
 * pushes the stored value back into the buttons and the car type combo, and an insert is refused
 * until an owner type is chosen.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using BaseF2;
using DataApp;
using CustomControls.Common;
using CustomControls;
using System.Runtime.InteropServices;
using Types;
using BaseOperationClass.Sale;
using BaseOperationClass;

namespace SaleF
{
    public class frmCar : frmBasicSimple 
    {
        #region - - - - - - Variable - - - - - -

        private SaleCar OperationClass;

        #endregion

        #region - - - - - - Consructor & Destructor - - - - - -

        /// <summary>
        /// InitializeComponent has to run before the AddRealation calls, because those calls take
        /// the controls it creates.
        /// </summary>
        public frmCar(TData AData) : base(AData) 
        {
            InitializeComponent();
            OperationClass = new SaleCar(FData.MiddleLayer);
            FOperationClass = OperationClass;

            FOperationClass.AddRealation(OperationClass.CarName, txtCarName, "Car_Name");
            FOperationClass.AddRealation(OperationClass.MotorNumber, txtMotorNumber, "Motor_Number");
            FOperationClass.AddRealation(OperationClass.PlaqueNumber, txtPlaqueNumber, "PlaqueNumber");
            FOperationClass.AddRealation(OperationClass.CarSerial, txtCarSerial, "CarSerial");
            FOperationClass.AddRealation(OperationClass.PortableWiegth, txtPortableWeight, "PortableWiegth");
            FOperationClass.AddRealation(OperationClass.ShasiNumber, txtShasiNumber, "ShasiNumber");
            FOperationClass.AddRealation(OperationClass.Volume, txtVolume, "Volume");
            FOperationClass.AddRealation(OperationClass.EmptyWiegth, txtEmptyWeight, "EmptyWiegth");
            FOperationClass.AddRealation(OperationClass.CarType, cmbCarType, "Car_Type");
        }

        /// <summary>
        /// Builds the controls only, so OperationClass stays null; the handlers below that read it
        /// need the data constructor.
        /// </summary>
        public frmCar() : base() 
        {
            InitializeComponent();
        }

        #endregion

        #region - - - - Private Methods - - - -

        /// <summary>
        /// Acts only when the company button becomes checked, so the uncheck event does nothing;
        /// company is stored as OwnerType false.
        /// </summary>
        private void IsChange(object sender, EventArgs e)
        {
            if (rbCompany.Checked)
            {
                IsChangedFieldValue = true;
                OperationClass.OwnerType.Value = false;
            }
        }

        /// <summary>
        /// Mirror of IsChange: a checked shared button is stored as OwnerType true.
        /// </summary>
        private void IsChange2(object sender, EventArgs e)
        {
            if (rbShared.Checked)
            {
                IsChangedFieldValue = true;
                OperationClass.OwnerType.Value = true;
            }
        }

        /// <summary>
        /// Setting Checked here fires IsChange or IsChange2, which set IsChangedFieldValue and
        /// OwnerType. The flag is therefore cleared afterward so that browsing rows does not mark
        /// the record as changed. A row whose owner type is DBNull leaves the buttons and the combo
        /// as they were.
        /// </summary>
        private void ShowCustomerName(DataRow ARow)
        {
            if (ARow != null)
            {
                if (ARow[OperationClass.OwnerType.GridFieldName] != DBNull.Value)
                {
                    if (!(bool)ARow[OperationClass.OwnerType.GridFieldName])
                        rbCompany.Checked = true;
                    else if ((bool)ARow[OperationClass.OwnerType.GridFieldName])
                        rbShared.Checked = true;
                    IsChangedFieldValue = false;
                    cmbCarType.SelectedItem = cmbCarType.Items[ARow[OperationClass.CarType.GridFieldName]];
                }
            }
        }
        void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbCarType.Tag = cmbCarType.SelectedValue;
        }
        #endregion

        #region - - - - Protected Methods - - - -

        /// <summary>
        /// Unchecking both buttons fires the handlers, but they act only on a checked button, so
        /// this step leaves OwnerType alone.
        /// </summary>
        protected override bool SetNewMode()
        {
            rbCompany.Checked = false;
            rbShared.Checked = false;
            return base.SetNewMode();
        }

        /// <summary>
        /// Shows an error and returns 0 without calling the base insert while no owner type has
        /// been chosen.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            if (OperationClass.OwnerType.Value == null)
            {
                FData.MiddleLayer.ShowError("لطفا نوع مالکیت را مشخص کنید.", "خطا");
                return 0;
            }
            return base.DoInsert(SessionId);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region - - - - Initialize Component - - - -
        /// <summary>
        /// Wires the grid row change, combo and radio button events used above. It also fills
        /// cmbCarType with four items whose byte values 0 to 3 follow their list order.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.txtCarName = new CustomControls.CustomEdit();
            this.txtPlaqueNumber = new CustomControls.CustomEdit();
            this.txtVolume = new CustomControls.CustomEdit();
            this.txtShasiNumber = new CustomControls.CustomEdit();
            this.txtPortableWeight = new CustomControls.CustomEdit();
            this.txtMotorNumber = new CustomControls.CustomEdit();
            this.cmbCarType = new CustomControls.CustomComboBox();
            this.lblPortableWeightUnit = new System.Windows.Forms.Label();
            this.lblTon = new System.Windows.Forms.Label();
            this.gbOwnership = new System.Windows.Forms.GroupBox();
            this.rbCompany = new CustomControls.CustomRadioButton();
            this.rbShared = new CustomControls.CustomRadioButton();
            this.txtCarSerial = new CustomControls.CustomEdit();
            this.lblEmptyWeightUnit = new System.Windows.Forms.Label();
            this.txtEmptyWeight = new CustomControls.CustomEdit();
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
            this.gbOwnership.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(541, 130);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.lblEmptyWeightUnit);
            this.pnlBaseControl.Controls.Add(this.txtEmptyWeight);
            this.pnlBaseControl.Controls.Add(this.txtCarSerial);
            this.pnlBaseControl.Controls.Add(this.gbOwnership);
            this.pnlBaseControl.Controls.Add(this.lblTon);
            this.pnlBaseControl.Controls.Add(this.lblPortableWeightUnit);
            this.pnlBaseControl.Controls.Add(this.cmbCarType);
            this.pnlBaseControl.Controls.Add(this.txtMotorNumber);
            this.pnlBaseControl.Controls.Add(this.txtPortableWeight);
            this.pnlBaseControl.Controls.Add(this.txtShasiNumber);
            this.pnlBaseControl.Controls.Add(this.txtVolume);
            this.pnlBaseControl.Controls.Add(this.txtPlaqueNumber);
            this.pnlBaseControl.Controls.Add(this.txtCarName);
            this.pnlBaseControl.Size = new System.Drawing.Size(541, 130);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCarName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPlaqueNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVolume, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtShasiNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtPortableWeight, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMotorNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cmbCarType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblPortableWeightUnit, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblTon, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbOwnership, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCarSerial, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtEmptyWeight, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblEmptyWeightUnit, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 266);
            this.pnlBaseBottom.Size = new System.Drawing.Size(543, 155);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(476, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(543, 238);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(543, 238);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(543, 206);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.ShowCustomerName);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(543, 238);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-121, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(543, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 421);
            this.sbBaseMain.Size = new System.Drawing.Size(543, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 270);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(43, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(18, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(543, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-616, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-503, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-421, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 444);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(543, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("c1fe7779-b260-46f7-9890-bb3a6050ee77");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("d10b011f-1c2f-4b87-b19b-0bb01eb9011b");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c1fe7779-b260-46f7-9890-bb3a6050ee77"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(543, 155), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d10b011f-1c2f-4b87-b19b-0bb01eb9011b"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(543, 238), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0b02d4ea-c495-4be6-bdf3-d8505f30c2fb"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("965c61d7-26eb-42ef-b236-b07b10cb7948"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9ee4b9a8-71ca-4069-9175-7fb264d4581c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtCarName
            // 
            this.txtCarName.AllowNegative = false;
            this.txtCarName.AllowNewline = true;
            this.txtCarName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCarName.CanShowBigTextEdit = true;
            this.txtCarName.CanShowCalculate = false;
            this.txtCarName.DesignMode = CustomControls.Common.eDesignMode.AutoCommaEnabled;
            this.txtCarName.FloatCount = 4;
            this.txtCarName.Formul = "";
            this.txtCarName.IsCurency = false;
            this.txtCarName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCarName.LabelText = "نام کامیون :";
            this.txtCarName.LabelVisable = true;
            this.txtCarName.Location = new System.Drawing.Point(10, 6);
            this.txtCarName.Name = "txtCarName";
            this.txtCarName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCarName.Size = new System.Drawing.Size(430, 21);
            this.txtCarName.TabIndex = 0;
            this.txtCarName.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtCarName.Value = "";
            // 
            // txtPlaqueNumber
            // 
            this.txtPlaqueNumber.AllowNegative = false;
            this.txtPlaqueNumber.AllowNewline = true;
            this.txtPlaqueNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlaqueNumber.CanShowBigTextEdit = true;
            this.txtPlaqueNumber.CanShowCalculate = false;
            this.txtPlaqueNumber.DesignMode = CustomControls.Common.eDesignMode.AutoCommaEnabled;
            this.txtPlaqueNumber.FloatCount = 4;
            this.txtPlaqueNumber.Formul = "";
            this.txtPlaqueNumber.IsCurency = false;
            this.txtPlaqueNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPlaqueNumber.LabelText = "شماره انتظامی :";
            this.txtPlaqueNumber.LabelVisable = true;
            this.txtPlaqueNumber.Location = new System.Drawing.Point(340, 31);
            this.txtPlaqueNumber.Name = "txtPlaqueNumber";
            this.txtPlaqueNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPlaqueNumber.Size = new System.Drawing.Size(100, 21);
            this.txtPlaqueNumber.TabIndex = 2;
            this.txtPlaqueNumber.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtPlaqueNumber.Value = "";
            // 
            // txtVolume
            // 
            this.txtVolume.AllowNegative = false;
            this.txtVolume.AllowNewline = true;
            this.txtVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVolume.CanShowBigTextEdit = true;
            this.txtVolume.CanShowCalculate = false;
            this.txtVolume.DesignMode = CustomControls.Common.eDesignMode.AutoCommaEnabled;
            this.txtVolume.FloatCount = 4;
            this.txtVolume.Formul = "";
            this.txtVolume.IsCurency = false;
            this.txtVolume.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtVolume.LabelText = "ظرفیت :";
            this.txtVolume.LabelVisable = true;
            this.txtVolume.Location = new System.Drawing.Point(142, 31);
            this.txtVolume.Name = "txtVolume";
            this.txtVolume.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVolume.Size = new System.Drawing.Size(72, 21);
            this.txtVolume.TabIndex = 3;
            this.txtVolume.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtVolume.Value = "";
            // 
            // txtShasiNumber
            // 
            this.txtShasiNumber.AllowNegative = false;
            this.txtShasiNumber.AllowNewline = true;
            this.txtShasiNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtShasiNumber.CanShowBigTextEdit = true;
            this.txtShasiNumber.CanShowCalculate = false;
            this.txtShasiNumber.DesignMode = CustomControls.Common.eDesignMode.AutoCommaEnabled;
            this.txtShasiNumber.FloatCount = 4;
            this.txtShasiNumber.Formul = "";
            this.txtShasiNumber.IsCurency = false;
            this.txtShasiNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtShasiNumber.LabelText = "شماره شاسی :";
            this.txtShasiNumber.LabelVisable = true;
            this.txtShasiNumber.Location = new System.Drawing.Point(340, 81);
            this.txtShasiNumber.Name = "txtShasiNumber";
            this.txtShasiNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtShasiNumber.Size = new System.Drawing.Size(100, 21);
            this.txtShasiNumber.TabIndex = 4;
            this.txtShasiNumber.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtShasiNumber.Value = "";
            // 
            // txtPortableWeight
            // 
            this.txtPortableWeight.AllowNegative = false;
            this.txtPortableWeight.AllowNewline = true;
            this.txtPortableWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortableWeight.CanShowBigTextEdit = true;
            this.txtPortableWeight.CanShowCalculate = false;
            this.txtPortableWeight.DesignMode = CustomControls.Common.eDesignMode.AutoCommaEnabled;
            this.txtPortableWeight.FloatCount = 4;
            this.txtPortableWeight.Formul = "";
            this.txtPortableWeight.IsCurency = true;
            this.txtPortableWeight.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPortableWeight.LabelText = "کارکرد :";
            this.txtPortableWeight.LabelVisable = true;
            this.txtPortableWeight.Location = new System.Drawing.Point(142, 56);
            this.txtPortableWeight.Name = "txtPortableWeight";
            this.txtPortableWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPortableWeight.Size = new System.Drawing.Size(72, 21);
            this.txtPortableWeight.TabIndex = 5;
            this.txtPortableWeight.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtPortableWeight.Value = "";
            // 
            // txtMotorNumber
            // 
            this.txtMotorNumber.AllowNegative = false;
            this.txtMotorNumber.AllowNewline = true;
            this.txtMotorNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMotorNumber.CanShowBigTextEdit = true;
            this.txtMotorNumber.CanShowCalculate = false;
            this.txtMotorNumber.DesignMode = CustomControls.Common.eDesignMode.AutoCommaEnabled;
            this.txtMotorNumber.FloatCount = 4;
            this.txtMotorNumber.Formul = "";
            this.txtMotorNumber.IsCurency = false;
            this.txtMotorNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtMotorNumber.LabelText = "شماره موتور :";
            this.txtMotorNumber.LabelVisable = true;
            this.txtMotorNumber.Location = new System.Drawing.Point(340, 106);
            this.txtMotorNumber.Name = "txtMotorNumber";
            this.txtMotorNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMotorNumber.Size = new System.Drawing.Size(100, 21);
            this.txtMotorNumber.TabIndex = 6;
            this.txtMotorNumber.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtMotorNumber.Value = "";
            // 
            // cmbCarType
            // 
            this.cmbCarType.AllowChangeItem = true;
            this.cmbCarType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "آزاد";
            uiComboBoxItem1.Value = ((byte)(0));
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "سفارشی";
            uiComboBoxItem2.Value = ((byte)(1));
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "تحت پوشش";
            uiComboBoxItem3.Value = ((byte)(2));
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "ماشین آلات راهسازی";
            uiComboBoxItem4.Value = ((byte)(3));
            this.cmbCarType.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4});
            this.cmbCarType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cmbCarType.LabelText = "نوع قرارداد :";
            this.cmbCarType.LabelVisable = true;
            this.cmbCarType.Location = new System.Drawing.Point(142, 106);
            this.cmbCarType.Name = "cmbCarType";
            this.cmbCarType.Size = new System.Drawing.Size(72, 21);
            this.cmbCarType.TabIndex = 7;
            this.cmbCarType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmbCarType.SelectedIndexChanged += new System.EventHandler(this.combo_SelectedIndexChanged);
            // 
            // lblPortableWeightUnit
            // 
            this.lblPortableWeightUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPortableWeightUnit.AutoSize = true;
            this.lblPortableWeightUnit.Location = new System.Drawing.Point(99, 61);
            this.lblPortableWeightUnit.Name = "lblPortableWeightUnit";
            this.lblPortableWeightUnit.Size = new System.Drawing.Size(42, 13);
            this.lblPortableWeightUnit.TabIndex = 8;
            this.lblPortableWeightUnit.Text = "کارکرد :";
            // 
            // lblTon
            // 
            this.lblTon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTon.AutoSize = true;
            this.lblTon.Location = new System.Drawing.Point(126, 35);
            this.lblTon.Name = "lblTon";
            this.lblTon.Size = new System.Drawing.Size(15, 13);
            this.lblTon.TabIndex = 9;
            this.lblTon.Text = "تن";
            // 
            // gbOwnership
            // 
            this.gbOwnership.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gbOwnership.Controls.Add(this.rbCompany);
            this.gbOwnership.Controls.Add(this.rbShared);
            this.gbOwnership.Location = new System.Drawing.Point(12, 31);
            this.gbOwnership.Name = "gbOwnership";
            this.gbOwnership.Size = new System.Drawing.Size(78, 80);
            this.gbOwnership.TabIndex = 10;
            this.gbOwnership.TabStop = false;
            this.gbOwnership.Text = "مالکیت";
            // 
            // rbCompany
            // 
            this.rbCompany.Location = new System.Drawing.Point(31, 17);
            this.rbCompany.Name = "rbCompany";
            this.rbCompany.Size = new System.Drawing.Size(40, 23);
            this.rbCompany.TabIndex = 1;
            this.rbCompany.Text = "شرکت";
            this.rbCompany.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.rbCompany.CheckedChanged += new System.EventHandler(this.IsChange);
            // 
            // rbShared
            // 
            this.rbShared.Location = new System.Drawing.Point(8, 44);
            this.rbShared.Name = "rbShared";
            this.rbShared.Size = new System.Drawing.Size(63, 23);
            this.rbShared.TabIndex = 0;
            this.rbShared.Text = "مشترک";
            this.rbShared.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.rbShared.CheckedChanged += new System.EventHandler(this.IsChange2);
            // 
            // txtCarSerial
            // 
            this.txtCarSerial.AllowNegative = false;
            this.txtCarSerial.AllowNewline = true;
            this.txtCarSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCarSerial.CanShowBigTextEdit = true;
            this.txtCarSerial.CanShowCalculate = false;
            this.txtCarSerial.DesignMode = CustomControls.Common.eDesignMode.AutoCommaEnabled;
            this.txtCarSerial.FloatCount = 4;
            this.txtCarSerial.Formul = "";
            this.txtCarSerial.IsCurency = false;
            this.txtCarSerial.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCarSerial.LabelText = "شماره سریال :";
            this.txtCarSerial.LabelVisable = true;
            this.txtCarSerial.Location = new System.Drawing.Point(340, 56);
            this.txtCarSerial.Name = "txtCarSerial";
            this.txtCarSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCarSerial.Size = new System.Drawing.Size(100, 21);
            this.txtCarSerial.TabIndex = 11;
            this.txtCarSerial.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtCarSerial.Value = "";
            // 
            // lblEmptyWeightUnit
            // 
            this.lblEmptyWeightUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmptyWeightUnit.AutoSize = true;
            this.lblEmptyWeightUnit.Location = new System.Drawing.Point(99, 86);
            this.lblEmptyWeightUnit.Name = "lblEmptyWeightUnit";
            this.lblEmptyWeightUnit.Size = new System.Drawing.Size(42, 13);
            this.lblEmptyWeightUnit.TabIndex = 32;
            this.lblEmptyWeightUnit.Text = "کارکرد :";
            // 
            // txtEmptyWeight
            // 
            this.txtEmptyWeight.AllowNegative = false;
            this.txtEmptyWeight.AllowNewline = true;
            this.txtEmptyWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmptyWeight.CanShowBigTextEdit = true;
            this.txtEmptyWeight.CanShowCalculate = false;
            this.txtEmptyWeight.DesignMode = CustomControls.Common.eDesignMode.AutoCommaEnabled;
            this.txtEmptyWeight.FloatCount = 4;
            this.txtEmptyWeight.Formul = "";
            this.txtEmptyWeight.IsCurency = true;
            this.txtEmptyWeight.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtEmptyWeight.LabelText = "کارکرد :";
            this.txtEmptyWeight.LabelVisable = true;
            this.txtEmptyWeight.Location = new System.Drawing.Point(142, 81);
            this.txtEmptyWeight.Name = "txtEmptyWeight";
            this.txtEmptyWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmptyWeight.Size = new System.Drawing.Size(72, 21);
            this.txtEmptyWeight.TabIndex = 31;
            this.txtEmptyWeight.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtEmptyWeight.Value = "";
            // 
            // frmCar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 488);
            this.Name = "frmCar";
            this.Text = "تعریف خودروها";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.gbOwnership.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region - - - - Declare Variable - - - -
        private System.ComponentModel.IContainer components;    
        private System.Windows.Forms.GroupBox gbOwnership;
        private CustomControls.CustomRadioButton rbCompany;
        private CustomControls.CustomRadioButton rbShared;
        private System.Windows.Forms.Label lblTon;
        private System.Windows.Forms.Label lblPortableWeightUnit;
        private CustomControls.CustomComboBox cmbCarType;
        private CustomControls.CustomEdit txtMotorNumber;
        private CustomControls.CustomEdit txtPortableWeight;
        private CustomControls.CustomEdit txtShasiNumber;
        private CustomControls.CustomEdit txtVolume;
        private CustomControls.CustomEdit txtPlaqueNumber;
        private CustomControls.CustomEdit txtCarName;
        private CustomControls.CustomEdit txtCarSerial;
        private System.Windows.Forms.Label lblEmptyWeightUnit;
        private CustomControls.CustomEdit txtEmptyWeight;
        #endregion 
    }
}
