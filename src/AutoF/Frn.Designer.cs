using CustomControls;

namespace AutoF
{
    partial class Frn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private BaseOperationClass.Auto.TrnEnrollments MEStudentManage;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Types.DesignControlData designControlData1 = new Types.DesignControlData();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frn));
            Types.DesignControlData designControlData2 = new Types.DesignControlData();
            Types.DesignControlData designControlData3 = new Types.DesignControlData();
            Types.DesignControlData designControlData4 = new Types.DesignControlData();
            Types.DesignControlData designControlData5 = new Types.DesignControlData();
            Types.DesignControlData designControlData6 = new Types.DesignControlData();
            Types.DesignControlData designControlData7 = new Types.DesignControlData();
            Types.DesignControlData designControlData8 = new Types.DesignControlData();
            Types.DesignControlData designControlData9 = new Types.DesignControlData();
            Types.DesignControlData designControlData10 = new Types.DesignControlData();
            Types.DesignControlData designControlData11 = new Types.DesignControlData();
            Types.DesignControlData designControlData12 = new Types.DesignControlData();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.rbList = new System.Windows.Forms.RadioButton();
            this.rbGraph = new System.Windows.Forms.RadioButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.btnDelImage = new System.Windows.Forms.Button();
            this.btnAddImage = new System.Windows.Forms.Button();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.vtbBirthDate = new CustomControls.CustomMaskEdit();
            this.cgUniversityName = new CustomControls.CustomEdit();
            this.cgHomeTel = new CustomControls.CustomEdit();
            this.cgMobile = new CustomControls.CustomEdit();
            this.cgMeliCode = new CustomControls.CustomEdit();
            this.cgAveGraduation = new CustomControls.CustomEdit();
            this.cgBirthPlace = new CustomControls.CustomEdit();
            this.cgIdNumber = new CustomControls.CustomEdit();
            this.cgSex = new CustomControls.CustomEdit();
            this.cgFatherName = new CustomControls.CustomEdit();
            this.cgFamily = new CustomControls.CustomEdit();
            this.cgName = new CustomControls.CustomEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.cgHaveExam = new CustomControls.CustomCheckBox();
            this.cgExamLevel = new CustomControls.CustomEdit();
            this.uiGridEX2 = new CustomControls.CustomGrid();
            this.cgTrnTerm = new CustomControls.SearchBox();
            this.cgStudent = new CustomControls.SearchBox();
            this.CommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.MainToolbar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.ManageCollaborators = new Janus.Windows.UI.CommandBars.UICommand("ManageCollaborators");
            this.SiteRolesReport1Msg = new Janus.Windows.UI.CommandBars.UICommand("SiteRolesReport1Msg");
            this.Search = new Janus.Windows.UI.CommandBars.UICommand("Search");
            this.InfoSetting = new Janus.Windows.UI.CommandBars.UICommand("InfoSetting");
            this.Reficul = new Janus.Windows.UI.CommandBars.UICommand("Reficul");
            this.EditSelectedRecord = new Janus.Windows.UI.CommandBars.UICommand("EditSelectedRecord");
            this.ChangeFormat = new Janus.Windows.UI.CommandBars.UICommand("ChangeFormat");
            this.Export = new Janus.Windows.UI.CommandBars.UICommand("Export");
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainToolbar)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.uiGroupBox3);
            this.panel1.Controls.Add(this.uiGroupBox1);
            this.panel1.Controls.Add(this.vtbBirthDate);
            this.panel1.Controls.Add(this.cgUniversityName);
            this.panel1.Controls.Add(this.cgHomeTel);
            this.panel1.Controls.Add(this.cgMobile);
            this.panel1.Controls.Add(this.cgMeliCode);
            this.panel1.Controls.Add(this.cgAveGraduation);
            this.panel1.Controls.Add(this.cgBirthPlace);
            this.panel1.Controls.Add(this.cgIdNumber);
            this.panel1.Controls.Add(this.cgSex);
            this.panel1.Controls.Add(this.cgFatherName);
            this.panel1.Controls.Add(this.cgFamily);
            this.panel1.Controls.Add(this.cgName);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(748, 219);
            this.panel1.TabIndex = 4;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.rbList);
            this.uiGroupBox3.Controls.Add(this.rbGraph);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 173);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(118, 36);
            this.uiGroupBox3.TabIndex = 4;
            this.uiGroupBox3.Text = "نمایش به صورت ";
            // 
            // rbList
            // 
            this.rbList.AutoSize = true;
            this.rbList.Location = new System.Drawing.Point(6, 16);
            this.rbList.Name = "rbList";
            this.rbList.Size = new System.Drawing.Size(36, 17);
            this.rbList.TabIndex = 0;
            this.rbList.TabStop = true;
            this.rbList.Text = "لیست";
            this.rbList.UseVisualStyleBackColor = true;
            // 
            // rbGraph
            // 
            this.rbGraph.AutoSize = true;
            this.rbGraph.Location = new System.Drawing.Point(71, 16);
            this.rbGraph.Name = "rbGraph";
            this.rbGraph.Size = new System.Drawing.Size(41, 17);
            this.rbGraph.TabIndex = 0;
            this.rbGraph.TabStop = true;
            this.rbGraph.Text = "نمودار";
            this.rbGraph.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.btnDelImage);
            this.uiGroupBox1.Controls.Add(this.btnAddImage);
            this.uiGroupBox1.Controls.Add(this.pbPhoto);
            this.uiGroupBox1.Location = new System.Drawing.Point(12, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(118, 169);
            this.uiGroupBox1.TabIndex = 3;
            // 
            // btnDelImage
            // 
            this.btnDelImage.Image = global::AutoF.Properties.Resources.del16;
            this.btnDelImage.Location = new System.Drawing.Point(29, 139);
            this.btnDelImage.Name = "btnDelImage";
            this.btnDelImage.Size = new System.Drawing.Size(24, 24);
            this.btnDelImage.TabIndex = 1;
            this.btnDelImage.UseVisualStyleBackColor = true;
            // 
            // btnAddImage
            // 
            this.btnAddImage.Image = global::AutoF.Properties.Resources.open16;
            this.btnAddImage.Location = new System.Drawing.Point(59, 139);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(24, 24);
            this.btnAddImage.TabIndex = 1;
            this.btnAddImage.UseVisualStyleBackColor = true;
            // 
            // pbPhoto
            // 
            this.pbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPhoto.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbPhoto.Location = new System.Drawing.Point(3, 8);
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Size = new System.Drawing.Size(112, 128);
            this.pbPhoto.TabIndex = 0;
            this.pbPhoto.TabStop = false;
            // 
            // vtbBirthDate
            // 
            this.vtbBirthDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vtbBirthDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.TextButton;
            this.vtbBirthDate.GetDate = null;
            this.vtbBirthDate.GetTime = null;
            this.vtbBirthDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.vtbBirthDate.LabelText = "تاریخ تولد";
            this.vtbBirthDate.LabelVisable = true;
            this.vtbBirthDate.Location = new System.Drawing.Point(265, 61);
            this.vtbBirthDate.Mask = "0000/00/00";
            this.vtbBirthDate.Name = "vtbBirthDate";
            this.vtbBirthDate.Size = new System.Drawing.Size(100, 21);
            this.vtbBirthDate.TabIndex = 2;
            this.vtbBirthDate.TextType = CustomControls.CustomMaskEdit.eTextType.General;
            this.vtbBirthDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // cgUniversityName
            // 
            this.cgUniversityName.AllowNewline = true;
            this.cgUniversityName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgUniversityName.DesignControlData = designControlData1;
            this.cgUniversityName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgUniversityName.FloatCount = 4;
            this.cgUniversityName.IsCurency = false;
            this.cgUniversityName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgUniversityName.LabelText = "دانشگاه محل تحصیل";
            this.cgUniversityName.LabelVisable = true;
            this.cgUniversityName.Location = new System.Drawing.Point(231, 161);
            this.cgUniversityName.Multiline = true;
            this.cgUniversityName.Name = "cgUniversityName";
            this.cgUniversityName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgUniversityName.Size = new System.Drawing.Size(424, 48);
            this.cgUniversityName.TabIndex = 0;
            this.cgUniversityName.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgUniversityName.Value = "";
            // 
            // cgHomeTel
            // 
            this.cgHomeTel.AllowNewline = true;
            this.cgHomeTel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgHomeTel.DesignControlData = designControlData2;
            this.cgHomeTel.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgHomeTel.FloatCount = 4;
            this.cgHomeTel.IsCurency = false;
            this.cgHomeTel.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgHomeTel.LabelText = "تلفن ثابت";
            this.cgHomeTel.LabelVisable = true;
            this.cgHomeTel.Location = new System.Drawing.Point(265, 113);
            this.cgHomeTel.Name = "cgHomeTel";
            this.cgHomeTel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgHomeTel.Size = new System.Drawing.Size(100, 21);
            this.cgHomeTel.TabIndex = 0;
            this.cgHomeTel.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgHomeTel.Value = "";
            // 
            // cgMobile
            // 
            this.cgMobile.AllowNewline = true;
            this.cgMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgMobile.DesignControlData = designControlData3;
            this.cgMobile.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgMobile.FloatCount = 4;
            this.cgMobile.IsCurency = false;
            this.cgMobile.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgMobile.LabelText = "تلفن همراه";
            this.cgMobile.LabelVisable = true;
            this.cgMobile.Location = new System.Drawing.Point(489, 136);
            this.cgMobile.Name = "cgMobile";
            this.cgMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgMobile.Size = new System.Drawing.Size(166, 21);
            this.cgMobile.TabIndex = 0;
            this.cgMobile.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgMobile.Value = "";
            // 
            // cgMeliCode
            // 
            this.cgMeliCode.AllowNewline = true;
            this.cgMeliCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgMeliCode.DesignControlData = designControlData4;
            this.cgMeliCode.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgMeliCode.FloatCount = 4;
            this.cgMeliCode.IsCurency = false;
            this.cgMeliCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgMeliCode.LabelText = "کد ملی";
            this.cgMeliCode.LabelVisable = true;
            this.cgMeliCode.Location = new System.Drawing.Point(489, 111);
            this.cgMeliCode.Name = "cgMeliCode";
            this.cgMeliCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgMeliCode.Size = new System.Drawing.Size(166, 21);
            this.cgMeliCode.TabIndex = 0;
            this.cgMeliCode.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgMeliCode.Value = "";
            // 
            // cgAveGraduation
            // 
            this.cgAveGraduation.AllowNewline = true;
            this.cgAveGraduation.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgAveGraduation.DesignControlData = designControlData5;
            this.cgAveGraduation.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgAveGraduation.FloatCount = 4;
            this.cgAveGraduation.IsCurency = false;
            this.cgAveGraduation.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgAveGraduation.LabelText = "معدل فارغ التحصیلی";
            this.cgAveGraduation.LabelVisable = true;
            this.cgAveGraduation.Location = new System.Drawing.Point(265, 86);
            this.cgAveGraduation.Name = "cgAveGraduation";
            this.cgAveGraduation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgAveGraduation.Size = new System.Drawing.Size(100, 21);
            this.cgAveGraduation.TabIndex = 0;
            this.cgAveGraduation.TextType = CustomControls.CustomEdit.eTextType.Currency;
            this.cgAveGraduation.Value = "";
            // 
            // cgBirthPlace
            // 
            this.cgBirthPlace.AllowNewline = true;
            this.cgBirthPlace.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgBirthPlace.DesignControlData = designControlData6;
            this.cgBirthPlace.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgBirthPlace.FloatCount = 4;
            this.cgBirthPlace.IsCurency = false;
            this.cgBirthPlace.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgBirthPlace.LabelText = "محل تولد";
            this.cgBirthPlace.LabelVisable = true;
            this.cgBirthPlace.Location = new System.Drawing.Point(231, 36);
            this.cgBirthPlace.Name = "cgBirthPlace";
            this.cgBirthPlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgBirthPlace.Size = new System.Drawing.Size(134, 21);
            this.cgBirthPlace.TabIndex = 0;
            this.cgBirthPlace.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgBirthPlace.Value = "";
            // 
            // cgIdNumber
            // 
            this.cgIdNumber.AllowNewline = true;
            this.cgIdNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgIdNumber.DesignControlData = designControlData7;
            this.cgIdNumber.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgIdNumber.FloatCount = 4;
            this.cgIdNumber.IsCurency = false;
            this.cgIdNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgIdNumber.LabelText = "شماره شناسنامه";
            this.cgIdNumber.LabelVisable = true;
            this.cgIdNumber.Location = new System.Drawing.Point(231, 11);
            this.cgIdNumber.Name = "cgIdNumber";
            this.cgIdNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgIdNumber.Size = new System.Drawing.Size(134, 21);
            this.cgIdNumber.TabIndex = 0;
            this.cgIdNumber.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgIdNumber.Value = "";
            // 
            // cgSex
            // 
            this.cgSex.AllowNewline = true;
            this.cgSex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cgSex.DesignControlData = designControlData12;
            this.cgSex.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgSex.FloatCount = 4;
            this.cgSex.IsCurency = false;
            this.cgSex.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgSex.LabelText = "جنسیت";
            this.cgSex.LabelVisable = true;
            this.cgSex.Location = new System.Drawing.Point(489, 86);
            this.cgSex.Name = "cgSex";
            this.cgSex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgSex.Size = new System.Drawing.Size(166, 21);
            this.cgSex.TabIndex = 0;
            this.cgSex.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgSex.Value = "";
            // 
            // cgFatherName
            // 
            this.cgFatherName.AllowNewline = true;
            this.cgFatherName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgFatherName.DesignControlData = designControlData8;
            this.cgFatherName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgFatherName.FloatCount = 4;
            this.cgFatherName.IsCurency = false;
            this.cgFatherName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgFatherName.LabelText = "نام پدر";
            this.cgFatherName.LabelVisable = true;
            this.cgFatherName.Location = new System.Drawing.Point(489, 61);
            this.cgFatherName.Name = "cgFatherName";
            this.cgFatherName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgFatherName.Size = new System.Drawing.Size(166, 21);
            this.cgFatherName.TabIndex = 0;
            this.cgFatherName.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgFatherName.Value = "";
            // 
            // cgFamily
            // 
            this.cgFamily.AllowNewline = true;
            this.cgFamily.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgFamily.DesignControlData = designControlData9;
            this.cgFamily.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgFamily.FloatCount = 4;
            this.cgFamily.IsCurency = false;
            this.cgFamily.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgFamily.LabelText = "نام خانوادگی";
            this.cgFamily.LabelVisable = true;
            this.cgFamily.Location = new System.Drawing.Point(489, 36);
            this.cgFamily.Name = "cgFamily";
            this.cgFamily.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgFamily.Size = new System.Drawing.Size(166, 21);
            this.cgFamily.TabIndex = 0;
            this.cgFamily.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgFamily.Value = "";
            // 
            // cgName
            // 
            this.cgName.AllowNewline = true;
            this.cgName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cgName.DesignControlData = designControlData10;
            this.cgName.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgName.FloatCount = 4;
            this.cgName.IsCurency = false;
            this.cgName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgName.LabelText = "نام";
            this.cgName.LabelVisable = true;
            this.cgName.Location = new System.Drawing.Point(489, 11);
            this.cgName.Name = "cgName";
            this.cgName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgName.Size = new System.Drawing.Size(166, 21);
            this.cgName.TabIndex = 0;
            this.cgName.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgName.Value = "";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uiGroupBox2);
            this.panel2.Controls.Add(this.uiGridEX2);
            this.panel2.Controls.Add(this.cgTrnTerm);
            this.panel2.Controls.Add(this.cgStudent);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 247);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(748, 160);
            this.panel2.TabIndex = 5;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox2.Controls.Add(this.cgHaveExam);
            this.uiGroupBox2.Controls.Add(this.cgExamLevel);
            this.uiGroupBox2.Location = new System.Drawing.Point(418, 57);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(238, 50);
            this.uiGroupBox2.TabIndex = 7;
            this.uiGroupBox2.Text = "آزمون";
            // 
            // cgHaveExam
            // 
            this.cgHaveExam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cgHaveExam.Location = new System.Drawing.Point(165, -4);
            this.cgHaveExam.Name = "cgHaveExam";
            this.cgHaveExam.Size = new System.Drawing.Size(67, 23);
            this.cgHaveExam.TabIndex = 0;
            this.cgHaveExam.Text = "حضور ";
            // 
            // cgExamLevel
            // 
            this.cgExamLevel.AllowNewline = true;
            this.cgExamLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cgExamLevel.DesignControlData = designControlData11;
            this.cgExamLevel.DesignMode = CustomControls.Common.eDesignMode.None;
            this.cgExamLevel.FloatCount = 4;
            this.cgExamLevel.IsCurency = false;
            this.cgExamLevel.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgExamLevel.LabelText = "نمره";
            this.cgExamLevel.LabelVisable = true;
            this.cgExamLevel.Location = new System.Drawing.Point(72, 20);
            this.cgExamLevel.Name = "cgExamLevel";
            this.cgExamLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgExamLevel.Size = new System.Drawing.Size(48, 21);
            this.cgExamLevel.TabIndex = 0;
            this.cgExamLevel.TextType = CustomControls.CustomEdit.eTextType.General;
            this.cgExamLevel.Value = "";
            // 
            // uiGridEX2
            // 
            this.uiGridEX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGridEX2.DataSource = null;
            this.uiGridEX2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.uiGridEX2.GridBackColor = System.Drawing.SystemColors.Window;
            this.uiGridEX2.ImageList = null;
            this.uiGridEX2.KeyFieldName = null;
            this.uiGridEX2.Location = new System.Drawing.Point(4, 6);
            this.uiGridEX2.MustSaveColumn = false;
            this.uiGridEX2.Name = "uiGridEX2";
            this.uiGridEX2.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.PerformingProgram;
            this.uiGridEX2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uiGridEX2.ShowCancelButton = false;
            this.uiGridEX2.ShowColumnHeader = true;
            this.uiGridEX2.ShowColumnSettingButton = true;
            this.uiGridEX2.ShowConfirmButton = false;
            this.uiGridEX2.ShowFilterButton = true;
            this.uiGridEX2.ShowFilterEditor = false;
            this.uiGridEX2.ShowGroupButton = true;
            this.uiGridEX2.ShowPrintButton = true;
            this.uiGridEX2.ShowSaveButton = false;
            this.uiGridEX2.ShowSearchPanel = true;
            this.uiGridEX2.ShowSelectorButton = true;
            this.uiGridEX2.ShowSumPanel = false;
            this.uiGridEX2.ShowToolBarPanel = false;
            this.uiGridEX2.ShowTotalRow = false;
            this.uiGridEX2.ShowUsageButton = true;
            this.uiGridEX2.ShowViewButton = true;
            this.uiGridEX2.Size = new System.Drawing.Size(408, 151);
            this.uiGridEX2.TabIndex = 6;
            this.uiGridEX2.TagSaveColumn = "";
            this.uiGridEX2.test = null;
            this.uiGridEX2.VisualFilter = null;
            // 
            // cgTrnTerm
            // 
            this.cgTrnTerm.AllowChangeHeight = false;
            this.cgTrnTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cgTrnTerm.BackColor = System.Drawing.Color.Transparent;
            this.cgTrnTerm.Desc1FieldName = null;
            this.cgTrnTerm.Desc1Value = "";
            this.cgTrnTerm.Desc1With = 218;
            this.cgTrnTerm.Desc2FieldName = null;
            this.cgTrnTerm.Desc2Value = "";
            this.cgTrnTerm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cgTrnTerm.InfoColumnValue = null;
            this.cgTrnTerm.KeyFieldName = null;
            this.cgTrnTerm.KeyValue = null;
            this.cgTrnTerm.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgTrnTerm.LabelText = "User";
            this.cgTrnTerm.LabelVisable = true;
            this.cgTrnTerm.Location = new System.Drawing.Point(418, 30);
            this.cgTrnTerm.MethodGetData = null;
            this.cgTrnTerm.MultiSelect = false;
            this.cgTrnTerm.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Custom;
            this.cgTrnTerm.Name = "cgTrnTerm";
            this.cgTrnTerm.ReadOnly = false;
            this.cgTrnTerm.ReOpenDataTable = false;
            this.cgTrnTerm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgTrnTerm.SaveGridInfo = null;
            this.cgTrnTerm.ShowDesc2 = false;
            this.cgTrnTerm.ShowOpenFormButton = false;
            this.cgTrnTerm.Size = new System.Drawing.Size(238, 21);
            this.cgTrnTerm.SpecifySelectedRow = true;
            this.cgTrnTerm.TabIndex = 0;
            // 
            // cgStudent
            // 
            this.cgStudent.AllowChangeHeight = false;
            this.cgStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cgStudent.BackColor = System.Drawing.Color.Transparent;
            this.cgStudent.Desc1FieldName = null;
            this.cgStudent.Desc1Value = "";
            this.cgStudent.Desc1With = 218;
            this.cgStudent.Desc2FieldName = null;
            this.cgStudent.Desc2Value = "";
            this.cgStudent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cgStudent.InfoColumnValue = null;
            this.cgStudent.KeyFieldName = null;
            this.cgStudent.KeyValue = null;
            this.cgStudent.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cgStudent.LabelText = "User";
            this.cgStudent.LabelVisable = true;
            this.cgStudent.Location = new System.Drawing.Point(418, 6);
            this.cgStudent.MethodGetData = null;
            this.cgStudent.MultiSelect = false;
            this.cgStudent.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Custom;
            this.cgStudent.Name = "cgStudent";
            this.cgStudent.ReadOnly = false;
            this.cgStudent.ReOpenDataTable = false;
            this.cgStudent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cgStudent.SaveGridInfo = null;
            this.cgStudent.ShowDesc2 = false;
            this.cgStudent.ShowOpenFormButton = false;
            this.cgStudent.Size = new System.Drawing.Size(238, 21);
            this.cgStudent.SpecifySelectedRow = true;
            this.cgStudent.TabIndex = 0;
            // 
            // CommandManager
            // 
            this.CommandManager.BottomRebar = this.BottomRebar1;
            this.CommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.MainToolbar});
            this.CommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Reficul,
            this.Search,
            this.InfoSetting,
            this.Export});
            this.CommandManager.ContainerControl = this;
            this.CommandManager.Id = new System.Guid("3fd1a722-faea-4531-8e50-be2cd2b9a2e1");
            this.CommandManager.LeftRebar = this.LeftRebar1;
            this.CommandManager.RightRebar = this.RightRebar1;
            this.CommandManager.TopRebar = this.TopRebar1;
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.MainToolbar});
            this.TopRebar1.CommandManager = this.CommandManager;
            this.TopRebar1.Controls.Add(this.MainToolbar);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(748, 28);
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.CommandManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 525);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(748, 0);
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.CommandManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 497);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.CommandManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(748, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 497);
            // 
            // MainToolbar
            // 
            this.MainToolbar.CommandManager = this.CommandManager;
            this.MainToolbar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.ManageCollaborators,
            this.SiteRolesReport1Msg,
            this.EditSelectedRecord,
            this.ChangeFormat});
            this.MainToolbar.Key = "mainToolbar";
            this.MainToolbar.Location = new System.Drawing.Point(0, 0);
            this.MainToolbar.Name = "MainToolbar";
            this.MainToolbar.RowIndex = 0;
            this.MainToolbar.Size = new System.Drawing.Size(99, 28);
            this.MainToolbar.Text = "گزارشات";
            // 
            // ManageCollaborators
            // 
            this.ManageCollaborators.Key = "ManageCollaborators";
            this.ManageCollaborators.Name = "ManageCollaborators";
            // 
            // SiteRolesReport1Msg
            // 
            this.SiteRolesReport1Msg.Key = "RefreshForm";
            this.SiteRolesReport1Msg.Name = "SiteRolesReport1Msg";
            // 
            // Search
            // 
            this.Search.Key = "Search";
            this.Search.Name = "Search";
            // 
            // InfoSetting
            // 
            this.InfoSetting.Key = "InfoSetting";
            this.InfoSetting.Name = "InfoSetting";
            // 
            // Reficul
            // 
            this.Reficul.Key = "Reficul";
            this.Reficul.Name = "Reficul";
            // 
            // EditSelectedRecord
            // 
            this.EditSelectedRecord.Key = "EditSelectedRecord";
            this.EditSelectedRecord.Name = "EditSelectedRecord";
            // 
            // ChangeFormat
            // 
            this.ChangeFormat.Key = "ChangeFormat";
            this.ChangeFormat.Name = "ChangeFormat";
            // 
            // Export
            // 
            this.Export.Key = "Export";
            this.Export.Name = "Export";
            // 
            // Frn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 525);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "Frn";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainToolbar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private CustomControls.SearchBox cgTrnTerm;
        private CustomControls.SearchBox cgStudent;
        private CustomControls.CustomGrid uiGridEX2;
        private CustomControls.CustomMaskEdit vtbBirthDate;
        private System.Windows.Forms.PictureBox pbPhoto;
        private Janus.Windows.UI.CommandBars.UICommandManager CommandManager;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar MainToolbar;
        private Janus.Windows.UI.CommandBars.UICommand ManageCollaborators;
        private Janus.Windows.UI.CommandBars.UICommand SiteRolesReport1Msg;
        private Janus.Windows.UI.CommandBars.UICommand Search;
        private Janus.Windows.UI.CommandBars.UICommand InfoSetting;
        private Janus.Windows.UI.CommandBars.UICommand Reficul;
        private Janus.Windows.UI.CommandBars.UICommand EditSelectedRecord;
        private Janus.Windows.UI.CommandBars.UICommand ChangeFormat;
        private Janus.Windows.UI.CommandBars.UICommand Export;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton rbList;
        private System.Windows.Forms.RadioButton rbGraph;
        private System.Windows.Forms.Button btnDelImage;
        private System.Windows.Forms.Button btnAddImage;
        private CustomEdit cgMeliCode;
        private CustomEdit cgFamily;
        private CustomEdit cgName;
        private CustomEdit cgUniversityName;
        private CustomEdit cgHomeTel;
        private CustomEdit cgMobile;
        private CustomEdit cgBirthPlace;
        private CustomEdit cgIdNumber;
        private CustomEdit cgFatherName;
        private CustomEdit cgAveGraduation;
        private CustomEdit cgSex;
        private CustomCheckBox cgHaveExam;
        private CustomEdit cgExamLevel;
    }
}
