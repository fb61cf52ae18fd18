/*
 * Shows how many log rows each table holds and lets an admin delete logs by two routes. A second
 * tab lists report events filtered by a source and a target event type. The constructor that takes
 * TData fills the count boxes through FirstLoad and then creates _comLogEvents. Both delete
 * buttons check for admin rights, ask for confirmation, run the deletion and call FirstLoad again
 * to refresh the counts. Either combo change converts both selections to ShowLogFor values and
 * passes them to ShowLogEvents, which queries through _comLogEvents and fills CustomGrid1. Every
 * database call uses FData from the base form, so this form works only when built with the TData
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.UI;
using Janus.Windows.EditControls;
using BaseOperationClass.Common;

namespace BelmeTra
{
    public class FrmDeleteLogs : BaseF2.frmBase
    {
        /// <summary>
        /// Created only in the TData constructor. ShowLogEvents calls it, so the combo handlers
        /// depend on that constructor having run.
        /// </summary>
        private BaseOperationClass.Common.ComLogEvents _comLogEvents;
        /// <summary>
        /// Holds designer components and is disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        #region " InitializeComponent "
        private Janus.Windows.UI.Dock.UIPanel UIPanel1;
        private Janus.Windows.UI.Tab.UITab UITab1;
        private Janus.Windows.UI.Tab.UITabPage UITabPageManagement;
        private CustomEdit CustomEdit1;
        private CustomEdit CustomEdit2;
        private CustomEdit CustomEdit14;
        private CustomEdit CustomEdit6;
        private CustomEdit CustomEdit7;
        private CustomEdit CustomEdit4;
        private CustomEdit CustomEdit11;
        private Janus.Windows.EditControls.UIButton btClear;
        private CustomEdit CustomEdit8;
        private CustomEdit CustomEdit9;
        private CustomEdit CustomEdit10;
        private Janus.Windows.EditControls.UIButton btDeleteAllLogs;
        private Janus.Windows.UI.Tab.UITabPage UITabPage1;
        private CustomGrid CustomGrid1;
        private CustomControls.CustomComboBox CustomComboBox1;
        private CustomControls.CustomComboBox CustomComboBox2;

        /// <summary>
        /// Builds two tabs. The first has the read-only count boxes and both delete buttons. The
        /// second has the grid and two combos whose item values are the same five strings, which
        /// GetShowLogFor maps to ShowLogFor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem21 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem31 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem41 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem51 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem UIComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.UIPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.UITab1 = new Janus.Windows.UI.Tab.UITab();
            this.UITabPageManagement = new Janus.Windows.UI.Tab.UITabPage();
            this.UITabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.CustomEdit1 = new CustomControls.CustomEdit();
            this.CustomEdit2 = new CustomControls.CustomEdit();
            this.CustomEdit11 = new CustomControls.CustomEdit();
            this.CustomEdit9 = new CustomControls.CustomEdit();
            this.CustomEdit14 = new CustomControls.CustomEdit();
            this.CustomEdit8 = new CustomControls.CustomEdit();
            this.CustomEdit6 = new CustomControls.CustomEdit();
            this.CustomEdit4 = new CustomControls.CustomEdit();
            this.btDeleteAllLogs = new Janus.Windows.EditControls.UIButton();
            this.CustomEdit10 = new CustomControls.CustomEdit();
            this.btClear = new Janus.Windows.EditControls.UIButton();
            this.CustomEdit7 = new CustomControls.CustomEdit();
            this.CustomComboBox1 = new CustomControls.CustomComboBox();
            this.CustomGrid1 = new CustomControls.CustomGrid();
            this.CustomComboBox2 = new CustomControls.CustomComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UITab1)).BeginInit();
            this.UITab1.SuspendLayout();
            this.UITabPageManagement.SuspendLayout();
            this.UITabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // UIPanel1
            // 
            this.UIPanel1.Id = new System.Guid("22fef703-e37b-4755-9c05-b56f4b383e84");
            this.PanelManagerMain.Panels.Add(this.UIPanel1);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c1fddf91-dce3-4125-82b1-7a7695cecd90"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(648, 294), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1ff53af8-62cf-405a-96e6-acb44537cb37"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.UIPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.UIPanel1.Location = new System.Drawing.Point(0, 0);
            this.UIPanel1.Name = "UIPanel1";
            this.UIPanel1.Size = new System.Drawing.Size(648, 294);
            this.UIPanel1.TabIndex = 4;
            this.UIPanel1.Text = "UIPanel1";
            // 
            // UITab1
            // 
            this.UITab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UITab1.FirstTabOffset = 3;
            this.UITab1.Location = new System.Drawing.Point(0, 0);
            this.UITab1.Name = "UITab1";
            this.UITab1.Size = new System.Drawing.Size(648, 294);
            this.UITab1.TabIndex = 53;
            this.UITab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.UITabPageManagement,
            this.UITabPage1});
            this.UITab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.OfficeXP;
            // 
            // UITabPageManagement
            // 
            this.UITabPageManagement.Controls.Add(this.CustomEdit1);
            this.UITabPageManagement.Controls.Add(this.CustomEdit2);
            this.UITabPageManagement.Controls.Add(this.CustomEdit11);
            this.UITabPageManagement.Controls.Add(this.CustomEdit9);
            this.UITabPageManagement.Controls.Add(this.CustomEdit14);
            this.UITabPageManagement.Controls.Add(this.CustomEdit8);
            this.UITabPageManagement.Controls.Add(this.CustomEdit6);
            this.UITabPageManagement.Controls.Add(this.CustomEdit4);
            this.UITabPageManagement.Controls.Add(this.btDeleteAllLogs);
            this.UITabPageManagement.Controls.Add(this.CustomEdit10);
            this.UITabPageManagement.Controls.Add(this.btClear);
            this.UITabPageManagement.Controls.Add(this.CustomEdit7);
            this.UITabPageManagement.Location = new System.Drawing.Point(1, 21);
            this.UITabPageManagement.Name = "UITabPageManagement";
            this.UITabPageManagement.Size = new System.Drawing.Size(646, 272);
            this.UITabPageManagement.TabStop = true;
            this.UITabPageManagement.Tag = "UITabPageManagement";
            this.UITabPageManagement.Text = "عملیات پاک کردن گزارشات";
            // 
            // UITabPage1
            // 
            this.UITabPage1.Controls.Add(this.CustomGrid1);
            this.UITabPage1.Controls.Add(this.CustomComboBox2);
            this.UITabPage1.Controls.Add(this.CustomComboBox1);
            this.UITabPage1.Location = new System.Drawing.Point(1, 21);
            this.UITabPage1.Name = "UITabPage1";
            this.UITabPage1.Size = new System.Drawing.Size(646, 272);
            this.UITabPage1.TabStop = true;
            this.UITabPage1.Tag = "UITabPage1";
            this.UITabPage1.Text = "لاگ رویداد های گزارش گیری";
            // 
            // CustomEdit1
            // 
            this.CustomEdit1.AllowNegative = false;
            this.CustomEdit1.AllowNewline = true;
            this.CustomEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit1.CanShowBigTextEdit = true;
            this.CustomEdit1.CanShowCalculate = false;
            this.CustomEdit1.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit1.FloatCount = 4;
            this.CustomEdit1.Formul = "";
            this.CustomEdit1.IsCurency = false;
            this.CustomEdit1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit1.LabelText = "تعداد لاگ در گزارشات رسمی";
            this.CustomEdit1.LabelVisable = true;
            this.CustomEdit1.Location = new System.Drawing.Point(330, 133);
            this.CustomEdit1.Name = "CustomEdit1";
            this.CustomEdit1.ReadOnly = true;
            this.CustomEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit1.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit1.TabIndex = 65;
            this.CustomEdit1.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit1.Value = "";
            // 
            // CustomEdit2
            // 
            this.CustomEdit2.AllowNegative = false;
            this.CustomEdit2.AllowNewline = true;
            this.CustomEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit2.CanShowBigTextEdit = true;
            this.CustomEdit2.CanShowCalculate = false;
            this.CustomEdit2.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit2.FloatCount = 4;
            this.CustomEdit2.Formul = "";
            this.CustomEdit2.IsCurency = false;
            this.CustomEdit2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit2.LabelText = "تعداد کل لاگ";
            this.CustomEdit2.LabelVisable = true;
            this.CustomEdit2.Location = new System.Drawing.Point(330, 34);
            this.CustomEdit2.Name = "CustomEdit2";
            this.CustomEdit2.ReadOnly = true;
            this.CustomEdit2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit2.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit2.TabIndex = 55;
            this.CustomEdit2.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit2.Value = "";
            // 
            // CustomEdit11
            // 
            this.CustomEdit11.AllowNegative = false;
            this.CustomEdit11.AllowNewline = true;
            this.CustomEdit11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit11.CanShowBigTextEdit = true;
            this.CustomEdit11.CanShowCalculate = false;
            this.CustomEdit11.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit11.FloatCount = 4;
            this.CustomEdit11.Formul = "";
            this.CustomEdit11.IsCurency = false;
            this.CustomEdit11.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit11.LabelText = "تعداد لاگ در  خروج";
            this.CustomEdit11.LabelVisable = true;
            this.CustomEdit11.Location = new System.Drawing.Point(33, 100);
            this.CustomEdit11.Name = "CustomEdit11";
            this.CustomEdit11.ReadOnly = true;
            this.CustomEdit11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit11.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit11.TabIndex = 64;
            this.CustomEdit11.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit11.Value = "";
            // 
            // CustomEdit9
            // 
            this.CustomEdit9.AllowNegative = false;
            this.CustomEdit9.AllowNewline = true;
            this.CustomEdit9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit9.CanShowBigTextEdit = true;
            this.CustomEdit9.CanShowCalculate = false;
            this.CustomEdit9.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit9.FloatCount = 4;
            this.CustomEdit9.Formul = "";
            this.CustomEdit9.IsCurency = false;
            this.CustomEdit9.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit9.LabelText = "تعداد لاگ در ثبت اشخاص";
            this.CustomEdit9.LabelVisable = true;
            this.CustomEdit9.Location = new System.Drawing.Point(330, 166);
            this.CustomEdit9.Name = "CustomEdit9";
            this.CustomEdit9.ReadOnly = true;
            this.CustomEdit9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit9.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit9.TabIndex = 54;
            this.CustomEdit9.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit9.Value = "";
            // 
            // CustomEdit14
            // 
            this.CustomEdit14.AllowNegative = false;
            this.CustomEdit14.AllowNewline = true;
            this.CustomEdit14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit14.CanShowBigTextEdit = true;
            this.CustomEdit14.CanShowCalculate = false;
            this.CustomEdit14.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit14.FloatCount = 4;
            this.CustomEdit14.Formul = "";
            this.CustomEdit14.IsCurency = false;
            this.CustomEdit14.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit14.LabelText = "تعداد لاگ در  گروه دسترسی";
            this.CustomEdit14.LabelVisable = true;
            this.CustomEdit14.Location = new System.Drawing.Point(33, 67);
            this.CustomEdit14.Name = "CustomEdit14";
            this.CustomEdit14.ReadOnly = true;
            this.CustomEdit14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit14.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit14.TabIndex = 63;
            this.CustomEdit14.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit14.Value = "";
            // 
            // CustomEdit8
            // 
            this.CustomEdit8.AllowNegative = false;
            this.CustomEdit8.AllowNewline = true;
            this.CustomEdit8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit8.CanShowBigTextEdit = true;
            this.CustomEdit8.CanShowCalculate = false;
            this.CustomEdit8.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit8.FloatCount = 4;
            this.CustomEdit8.Formul = "";
            this.CustomEdit8.IsCurency = false;
            this.CustomEdit8.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit8.LabelText = "تعداد لاگ در  مدیریت رفتار";
            this.CustomEdit8.LabelVisable = true;
            this.CustomEdit8.Location = new System.Drawing.Point(330, 67);
            this.CustomEdit8.Name = "CustomEdit8";
            this.CustomEdit8.ReadOnly = true;
            this.CustomEdit8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit8.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit8.TabIndex = 56;
            this.CustomEdit8.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit8.Value = "";
            // 
            // CustomEdit6
            // 
            this.CustomEdit6.AllowNegative = false;
            this.CustomEdit6.AllowNewline = true;
            this.CustomEdit6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit6.CanShowBigTextEdit = true;
            this.CustomEdit6.CanShowCalculate = false;
            this.CustomEdit6.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit6.FloatCount = 4;
            this.CustomEdit6.Formul = "";
            this.CustomEdit6.IsCurency = false;
            this.CustomEdit6.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit6.LabelText = "تعداد لاگ در  تخصیص اعتبار";
            this.CustomEdit6.LabelVisable = true;
            this.CustomEdit6.Location = new System.Drawing.Point(33, 34);
            this.CustomEdit6.Name = "CustomEdit6";
            this.CustomEdit6.ReadOnly = true;
            this.CustomEdit6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit6.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit6.TabIndex = 62;
            this.CustomEdit6.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit6.Value = "";
            // 
            // CustomEdit4
            // 
            this.CustomEdit4.AllowNegative = false;
            this.CustomEdit4.AllowNewline = true;
            this.CustomEdit4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit4.CanShowBigTextEdit = true;
            this.CustomEdit4.CanShowCalculate = false;
            this.CustomEdit4.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit4.FloatCount = 4;
            this.CustomEdit4.Formul = "";
            this.CustomEdit4.IsCurency = false;
            this.CustomEdit4.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit4.LabelText = "تعداد لاگ در ارتباطات";
            this.CustomEdit4.LabelVisable = true;
            this.CustomEdit4.Location = new System.Drawing.Point(330, 199);
            this.CustomEdit4.Name = "CustomEdit4";
            this.CustomEdit4.ReadOnly = true;
            this.CustomEdit4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit4.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit4.TabIndex = 57;
            this.CustomEdit4.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit4.Value = "";
            // 
            // btDeleteAllLogs
            // 
            this.btDeleteAllLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDeleteAllLogs.Image = global::BelmeTra.Properties.Resources.link_go;
            this.btDeleteAllLogs.Location = new System.Drawing.Point(33, 230);
            this.btDeleteAllLogs.Name = "btDeleteAllLogs";
            this.btDeleteAllLogs.Size = new System.Drawing.Size(115, 23);
            this.btDeleteAllLogs.TabIndex = 61;
            this.btDeleteAllLogs.Text = "         حذف تمام گزارشات      ";
            this.btDeleteAllLogs.Click += new System.EventHandler(this.btDeleteAllLogs_Click);
            // 
            // CustomEdit10
            // 
            this.CustomEdit10.AllowNegative = false;
            this.CustomEdit10.AllowNewline = true;
            this.CustomEdit10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit10.CanShowBigTextEdit = true;
            this.CustomEdit10.CanShowCalculate = false;
            this.CustomEdit10.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit10.FloatCount = 4;
            this.CustomEdit10.Formul = "";
            this.CustomEdit10.IsCurency = false;
            this.CustomEdit10.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit10.LabelText = "تعداد لاگ در تسک ها";
            this.CustomEdit10.LabelVisable = true;
            this.CustomEdit10.Location = new System.Drawing.Point(330, 232);
            this.CustomEdit10.Name = "CustomEdit10";
            this.CustomEdit10.ReadOnly = true;
            this.CustomEdit10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit10.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit10.TabIndex = 58;
            this.CustomEdit10.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit10.Value = "";
            // 
            // btClear
            // 
            this.btClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btClear.Image = global::BelmeTra.Properties.Resources.Cancel;
            this.btClear.Location = new System.Drawing.Point(166, 230);
            this.btClear.Name = "btClear";
            this.btClear.Size = new System.Drawing.Size(115, 23);
            this.btClear.TabIndex = 60;
            this.btClear.Text = "             پاک کردن گزارشات           ";
            this.btClear.Click += new System.EventHandler(this.btClear_Click);
            // 
            // CustomEdit7
            // 
            this.CustomEdit7.AllowNegative = false;
            this.CustomEdit7.AllowNewline = true;
            this.CustomEdit7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomEdit7.CanShowBigTextEdit = true;
            this.CustomEdit7.CanShowCalculate = false;
            this.CustomEdit7.DesignMode = CustomControls.Common.eDesignMode.General;
            this.CustomEdit7.FloatCount = 4;
            this.CustomEdit7.Formul = "";
            this.CustomEdit7.IsCurency = false;
            this.CustomEdit7.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomEdit7.LabelText = "تعداد لاگ در کاربران";
            this.CustomEdit7.LabelVisable = true;
            this.CustomEdit7.Location = new System.Drawing.Point(330, 100);
            this.CustomEdit7.Name = "CustomEdit7";
            this.CustomEdit7.ReadOnly = true;
            this.CustomEdit7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CustomEdit7.Size = new System.Drawing.Size(133, 21);
            this.CustomEdit7.TabIndex = 59;
            this.CustomEdit7.TextType = CustomControls.CustomEdit.eTextType.AllCharacter;
            this.CustomEdit7.Value = "";
            // 
            // CustomComboBox1
            // 
            this.CustomComboBox1.AllowChangeItem = true;
            this.CustomComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomComboBox1.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.CustomComboBox1.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            UIComboBoxItem11.FormatStyle.Alpha = 0;
            UIComboBoxItem11.IsSeparator = false;
            UIComboBoxItem11.Text = "همه رویداد ها";
            UIComboBoxItem11.Value = "AllLogs";
            UIComboBoxItem21.FormatStyle.Alpha = 0;
            UIComboBoxItem21.IsSeparator = false;
            UIComboBoxItem21.Text = "رویداد های ورود";
            UIComboBoxItem21.Value = "CameIn";
            UIComboBoxItem31.FormatStyle.Alpha = 0;
            UIComboBoxItem31.IsSeparator = false;
            UIComboBoxItem31.Text = "رویداد های خروج";
            UIComboBoxItem31.Value = "Comeout";
            UIComboBoxItem41.FormatStyle.Alpha = 0;
            UIComboBoxItem41.IsSeparator = false;
            UIComboBoxItem41.Text = "رویداد های چاپ";
            UIComboBoxItem41.Value = "PrintLogs";
            UIComboBoxItem51.FormatStyle.Alpha = 0;
            UIComboBoxItem51.IsSeparator = false;
            UIComboBoxItem51.Text = "رویداد های پیش نمایش";
            UIComboBoxItem51.Value = "PreviewLogs";
            this.CustomComboBox1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            UIComboBoxItem11,
            UIComboBoxItem21,
            UIComboBoxItem31,
            UIComboBoxItem41,
            UIComboBoxItem51});
            this.CustomComboBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomComboBox1.LabelText = "ورودی ها";
            this.CustomComboBox1.LabelVisable = true;
            this.CustomComboBox1.Location = new System.Drawing.Point(354, 8);
            this.CustomComboBox1.Name = "CustomComboBox1";
            this.CustomComboBox1.Size = new System.Drawing.Size(198, 21);
            this.CustomComboBox1.TabIndex = 0;
            this.CustomComboBox1.SelectedIndexChanged += new System.EventHandler(this.CustomComboBox1_SelectedIndexChanged);
            // 
            // CustomGrid1
            // 
            this.CustomGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.CustomGrid1.CustomCultureInfo = null;
            this.CustomGrid1.DataSource = null;
            this.CustomGrid1.DoFilterWithCurrentRowChange = false;
            this.CustomGrid1.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomGrid1.FuncMiladyToShamsi = null;
            this.CustomGrid1.FuncShamsiToMiladi = null;
            this.CustomGrid1.GetDate = null;
            this.CustomGrid1.GetTime = null;
            this.CustomGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomGrid1.ImageList = null;
            this.CustomGrid1.janusSuperTip = null;
            this.CustomGrid1.KeyFieldName = null;
            this.CustomGrid1.Location = new System.Drawing.Point(-1, 35);
            this.CustomGrid1.MustSaveColumn = false;
            this.CustomGrid1.MustSaveSort = true;
            this.CustomGrid1.Name = "CustomGrid1";
            this.CustomGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Totall;
            this.CustomGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomGrid1.ShowAddButton = false;
            this.CustomGrid1.ShowCancelButton = false;
            this.CustomGrid1.ShowChartButton = false;
            this.CustomGrid1.ShowColumnHeader = true;
            this.CustomGrid1.ShowColumnSettingButton = true;
            this.CustomGrid1.ShowConfirmButton = false;
            this.CustomGrid1.ShowFilterButton = true;
            this.CustomGrid1.ShowFilterEditor = false;
            this.CustomGrid1.ShowGroupButton = true;
            this.CustomGrid1.ShowPrintButton = true;
            this.CustomGrid1.ShowRefreshButton = false;
            this.CustomGrid1.ShowSaveButton = false;
            this.CustomGrid1.ShowSearchPanel = true;
            this.CustomGrid1.ShowSelectorButton = true;
            this.CustomGrid1.ShowSumPanel = false;
            this.CustomGrid1.ShowToolTip = true;
            this.CustomGrid1.ShowTotalRow = false;
            this.CustomGrid1.ShowUsageButton = false;
            this.CustomGrid1.ShowViewButton = true;
            this.CustomGrid1.Size = new System.Drawing.Size(647, 237);
            this.CustomGrid1.TabIndex = 2;
            this.CustomGrid1.TagSaveColumn = "";
            this.CustomGrid1.VisualFilter = null;
            // 
            // CustomComboBox2
            // 
            this.CustomComboBox2.AllowChangeItem = true;
            this.CustomComboBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomComboBox2.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.CustomComboBox2.FlatBorderColor = System.Drawing.SystemColors.ControlDark;
            UIComboBoxItem6.FormatStyle.Alpha = 0;
            UIComboBoxItem6.IsSeparator = false;
            UIComboBoxItem6.Text = "همه رویداد ها";
            UIComboBoxItem6.Value = "AllLogs";
            UIComboBoxItem7.FormatStyle.Alpha = 0;
            UIComboBoxItem7.IsSeparator = false;
            UIComboBoxItem7.Text = "رویداد های ورود";
            UIComboBoxItem7.Value = "CameIn";
            UIComboBoxItem8.FormatStyle.Alpha = 0;
            UIComboBoxItem8.IsSeparator = false;
            UIComboBoxItem8.Text = "رویداد های خروج";
            UIComboBoxItem8.Value = "Comeout";
            UIComboBoxItem9.FormatStyle.Alpha = 0;
            UIComboBoxItem9.IsSeparator = false;
            UIComboBoxItem9.Text = "رویداد های چاپ";
            UIComboBoxItem9.Value = "PrintLogs";
            UIComboBoxItem10.FormatStyle.Alpha = 0;
            UIComboBoxItem10.IsSeparator = false;
            UIComboBoxItem10.Text = "رویداد های پیش نمایش";
            UIComboBoxItem10.Value = "PreviewLogs";
            this.CustomComboBox2.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            UIComboBoxItem6,
            UIComboBoxItem7,
            UIComboBoxItem8,
            UIComboBoxItem9,
            UIComboBoxItem10});
            this.CustomComboBox2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.CustomComboBox2.LabelText = "خروجی ها";
            this.CustomComboBox2.LabelVisable = true;
            this.CustomComboBox2.Location = new System.Drawing.Point(49, 8);
            this.CustomComboBox2.Name = "CustomComboBox2";
            this.CustomComboBox2.Size = new System.Drawing.Size(198, 21);
            this.CustomComboBox2.TabIndex = 0;
            this.CustomComboBox2.SelectedIndexChanged += new System.EventHandler(this.CustomComboBox2_SelectedIndexChanged);
            // 
            // FrmDeleteLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(648, 294);
            this.Controls.Add(this.UITab1);
            this.Controls.Add(this.UIPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmDeleteLogs";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UITab1)).EndInit();
            this.UITab1.ResumeLayout(false);
            this.UITabPageManagement.ResumeLayout(false);
            this.UITabPageManagement.PerformLayout();
            this.UITabPage1.ResumeLayout(false);
            this.UITabPage1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region " Constructor, Destructor, Load "

        /// <summary>
        /// Builds the controls only, with no data loading.
        /// </summary>
        public FrmDeleteLogs()
        {
            InitializeComponent();
        }

        public FrmDeleteLogs(TData Adata)
            : base(Adata)
        {
            // Runs before FirstLoad because FirstLoad writes into the edit boxes this call
            // creates.
            InitializeComponent();

            // FirstLoad depends on FData, which is supplied through base(Adata). The parameterless
            // constructor skips loading and leaves _comLogEvents unset.
            FirstLoad();
            // Created after the counts load. FirstLoad does not use it, and ShowLogEvents needs
            // it.
            _comLogEvents = new ComLogEvents(FData.MiddleLayer);
        }

        /// <summary>
        /// Runs spCom_LoadLogEventCount for the current session. It expects rows with TbName and
        /// NumberOfLogs columns and writes each count, followed by a suffix, into the box mapped to
        /// that table. The SysValue object is disposed when the using block ends.
        /// </summary>
        private void FirstLoad()
        {
            #region
            using (BaseOperationClass.System.SysValue objdb = new BaseOperationClass.System.SysValue(FData.MiddleLayer))
            {
                System.Data.DataTable DT;
                // A null table leaves every count box unchanged.
                DT = objdb.ExecSp(FData.SessionId, "[BasicInfo].[spCom_LoadLogEventCount]", "", null, null, null);
                if (DT != null)
                {
                    foreach (System.Data.DataRow DR in DT.Rows)
                    {
                        // Counts are matched on the lowercased TbName, so table names match in any
                        // case. A row with an unknown name is ignored. A box whose table has no
                        // row keeps whatever text it showed before.
                        switch (DR["TbName"].ToString().ToLower())
                        {
                            case "invallocation":
                                // For example, a row with TbName "InvAllocation" and NumberOfLogs
                                // 12 lowercases to "invallocation", so CustomEdit6 shows 12
                                // followed by the suffix.
                                CustomEdit6.Text = DR["NumberOfLogs"].ToString() + " لاگ";
                                break;
                            case "log":
                                CustomEdit9.Text = DR["NumberOfLogs"].ToString() + " لاگ";
                                break;
                            case "userpblog":
                                CustomEdit1.Text = DR["NumberOfLogs"].ToString() + " لاگ";
                                break;
                            case "reason":
                                CustomEdit8.Text = DR["NumberOfLogs"].ToString() + " لاگ";
                                break;
                            case "allow":
                                CustomEdit4.Text = DR["NumberOfLogs"].ToString() + " لاگ";
                                break;
                            case "taskrun":
                                CustomEdit10.Text = DR["NumberOfLogs"].ToString() + " لاگ";
                                break;
                            case "ustu":
                                CustomEdit7.Text = DR["NumberOfLogs"].ToString() + " لاگ";
                                break;
                            case "issuser":
                                CustomEdit2.Text = DR["NumberOfLogs"].ToString() + " لاگ";
                                break;
                        }
                    }
                }
            }
            #endregion
        }

        private void btClear_Click(object sender, System.EventArgs e)
        {
            #region
            // The admin check runs before the confirmation, so non-admins are never asked to
            // confirm.
            if (!FData.IsUserAdminClass(FData.SessionId))
            {
                // Message 106009 is shown and the handler exits before any confirmation or
                // deletion.
                FData.MiddleLayer.ShowFormatedMess(106009, false,false,
                    new string[] { });
                return;
            }
            FData.MiddleLayer.MessageCenter.ShowMessage("آیا برای حذف گزارشات مطمئن هستید؟");
            // Nothing is deleted unless the user answers Yes.
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا برای حذف گزارشات مطمئن هستید؟") == false) return;

            using (BaseOperationClass.System.SysValue objval = new BaseOperationClass.System.SysValue(FData.MiddleLayer))
            {
                // The procedure receives only the session id, so the scope of the deletion is
                // decided entirely inside the stored procedure.
                System.Data.DataTable DtTemp = objval.ExecSp(FData.SessionId, "[BasicInfo].[spCom_DeleteAllLogs]", "", null, null, null);
                // A null result is treated as failure and any table as success.
                if (DtTemp == null)
                    FData.MiddleLayer.ShowFormatedMess(106001, true,false,
                        new string[] { });
                else
                    FData.MiddleLayer.ShowFormatedMess(106002, false,true,
                        new string[] { });
                // Counts are reloaded after either outcome, so the boxes reflect what the database
                // now holds.
                FirstLoad();
            }

            #endregion
        }

        /// <summary>
        /// Deletes through Open_CtrlQuery with the "BaseInformation" argument instead of a stored
        /// procedure. It has the same admin check and confirmation as btClear_Click.
        /// </summary>
        private void btDeleteAllLogs_Click(object sender, System.EventArgs e)
        {
            #region
            // Receives the error text from Open_CtrlQuery through the out parameter.
            string PlaceHolder = "";
            if (!FData.IsUserAdminClass(FData.SessionId))
            {
                FData.MiddleLayer.ShowFormatedMess(106009, false,false,
                    new string[] { });
                return;
            }
            // Declining the dialog leaves the logs and the count boxes unchanged.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا از حذف تمامی لاگ ها اطمینان دارید؟")) return;

            // A null return means failure, and PlaceHolder carries the error text that is appended
            // to the message.
            if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "BaseInformation", out PlaceHolder) == null)
                FData.MiddleLayer.MessageCenter.ShowMessage("خطا در حذف لاگ ها" + PlaceHolder, false);
            else
                FData.MiddleLayer.MessageCenter.ShowMessage("حذف لاگ ها با موفقیت انجام شد", true);

            // Counts are refreshed whether the deletion succeeded or not.
            FirstLoad();
            #endregion
        }

        /// <summary>
        /// Has the same body as CustomComboBox2_SelectedIndexChanged, so changing either combo
        /// re-queries with both current selections.
        /// </summary>
        private void CustomComboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            #region
            // When both selections match, the method returns before querying, so the grid keeps
            // its previous rows.
            if (CustomComboBox1.SelectedValue == CustomComboBox2.SelectedValue)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("مبدا و مقصد رویداد نباید یکسان باشند", null);
                return;
            }

            // Both combos are converted every time, so the grid always reflects the current pair
            // and not only the combo that changed.
            ShowLogEvents(GetShowLogFor(CustomComboBox1), GetShowLogFor(CustomComboBox2)
                );
            #endregion
        }

        private void CustomComboBox2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            #region
            // Uses the same guard as the first combo's handler, so a matching pair shows the error
            // and does not query.
            if (CustomComboBox1.SelectedValue == CustomComboBox2.SelectedValue)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("مبدا و مقصد رویداد نباید یکسان باشند", null);
                return;
            }

            // Re-queries with both current selections, in the same way as the first combo's
            // handler.
            ShowLogEvents(GetShowLogFor(CustomComboBox1), GetShowLogFor(CustomComboBox2)
                );
            #endregion
        }

        /// <summary>
        /// Loads the report events for the chosen source and target type, then binds them to
        /// CustomGrid1 under the layout key set here.
        /// </summary>
        private void ShowLogEvents(BaseOperationClass.Common.ComLogEvents.ShowLogFor pInputValue, BaseOperationClass.Common.ComLogEvents.ShowLogFor pOutputValue)
        {
            #region
            // Loads the events for the pair first. The grid is filled later by SetDataGrid1.
            _comLogEvents.ShowReportLogEvents(FData.SessionId, pInputValue, pOutputValue);

            // Receives any error text from SetDataGrid1 through its ref parameter.
            string pOutErr = "";
            // The key for the grid's saved column layout is built from the selected indexes. When
            // the output is AllLogs, only the input index is used. Otherwise the two indexes are
            // added, so input 1 with output 3 gives "4", and so does input 3 with output 1.
            if (pOutputValue == BaseOperationClass.Common.ComLogEvents.ShowLogFor.AllLogs)
                CustomGrid1.TagSaveColumn = CustomComboBox1.SelectedIndex.ToString();
            else
                CustomGrid1.TagSaveColumn = (CustomComboBox1.SelectedIndex + CustomComboBox2.SelectedIndex).ToString();

            // Called after TagSaveColumn is assigned, so the binding call sees the key for the
            // current pair.
            _comLogEvents.SetDataGrid1(CustomGrid1, _arrInfoColumnValue, ref pOutErr, null);
            #endregion
        }

        /// <summary>
        /// convert string to type ShowLogFor
        /// </summary>
        private BaseOperationClass.Common.ComLogEvents.ShowLogFor GetShowLogFor(CustomControls.CustomComboBox pComboBox)
        {
            #region
            // A null or unrecognised value falls through to AllLogs. The cast needs every item
            // value to be a string, as all items set in InitializeComponent are.
            switch ((string)pComboBox.SelectedValue)
            {
                case "AllLogs":
                    return BaseOperationClass.Common.ComLogEvents.ShowLogFor.AllLogs;
                case "CameIn":
                    return BaseOperationClass.Common.ComLogEvents.ShowLogFor.CameIn;
                case "Comeout":
                    return BaseOperationClass.Common.ComLogEvents.ShowLogFor.Comeout;
                case "PrintLogs":
                    return BaseOperationClass.Common.ComLogEvents.ShowLogFor.PrintLogs;
                case "PreviewLogs":
                    return BaseOperationClass.Common.ComLogEvents.ShowLogFor.PreviewLogs;
            }
            // Reached when no case matches, including a null selection.
            return BaseOperationClass.Common.ComLogEvents.ShowLogFor.AllLogs;
            #endregion
        }
        #endregion

        /// <summary>
        /// Releases the designer container's components before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only the base cleanup runs and the container is left alone.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            // Runs on both paths so the base form always gets its own cleanup.
            base.Dispose(disposing);
        }
    }
}
