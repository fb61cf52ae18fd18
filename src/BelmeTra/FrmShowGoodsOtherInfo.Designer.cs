using System;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI.Dock;
using Janus.Windows.EditControls;
using CustomControls;
using Janus.Windows.GridEX;
using DataApp;
using BaseOperationClass.Common;

namespace BelmeTra
{
    partial class FrmShowGoodsOtherInfo 
    {
        #region 窗体设计器生成代码
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uibtnCancle = new Janus.Windows.EditControls.UIButton();
            this.uibtnOk = new Janus.Windows.EditControls.UIButton();
            this.txtOtherInfo7 = new CustomControls.CustomEdit();
            this.txtOtherInfo8 = new CustomControls.CustomEdit();
            this.txtOtherInfo9 = new CustomControls.CustomEdit();
            this.txtOtherInfo10 = new CustomControls.CustomEdit();
            this.txtOtherInfo11 = new CustomControls.CustomEdit();
            this.txtOtherInfo12 = new CustomControls.CustomEdit();
            this.txtOtherInfo15 = new CustomControls.CustomEdit();
            this.txtOtherInfo16 = new CustomControls.CustomEdit();
            this.txtOtherInfo17 = new CustomControls.CustomEdit();
            this.txtOtherInfo18 = new CustomControls.CustomEdit();
            this.txtOtherInfo13 = new CustomControls.CustomEdit();
            this.txtOtherInfo14 = new CustomControls.CustomEdit();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.LbDesc = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel1.Id = new System.Guid("ffcfedef-5e4b-4f52-92bf-a2d67496d72e");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            this.uiPanel0.Id = new System.Guid("4a1e2b65-8b74-44a9-9109-c50b587d671e");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("ffcfedef-5e4b-4f52-92bf-a2d67496d72e"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(644, 39), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("4a1e2b65-8b74-44a9-9109-c50b587d671e"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(644, 215), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("85315ffe-7d3b-4d7a-a15a-849e0adcf055"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("22a339fc-bafd-476c-9f41-85f7a7c1ed57"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ControlContainer;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 39);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(644, 215);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "作业完成情况及签证";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.uibtnCancle);
            this.uiPanel0Container.Controls.Add(this.uibtnOk);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo7);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo8);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo9);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo10);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo11);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo12);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo13);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo14);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo15);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo16);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo17);
            this.uiPanel0Container.Controls.Add(this.txtOtherInfo18);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(642, 213);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // uibtnCancle
            // 
            this.uibtnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uibtnCancle.Image = global::BelmeTra.Properties.Resources.Cancel;
            this.uibtnCancle.Location = new System.Drawing.Point(39, 177);
            this.uibtnCancle.Name = "uibtnCancle";
            this.uibtnCancle.Size = new System.Drawing.Size(75, 23);
            this.uibtnCancle.TabIndex = 13;
            this.uibtnCancle.Text = "取消";
            this.uibtnCancle.Click += new System.EventHandler(this.uibtnCancle_Click);
            // 
            // uibtnOk
            // 
            this.uibtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uibtnOk.Image = global::BelmeTra.Properties.Resources.Yes;
            this.uibtnOk.Location = new System.Drawing.Point(131, 177);
            this.uibtnOk.Name = "uibtnOk";
            this.uibtnOk.Size = new System.Drawing.Size(75, 23);
            this.uibtnOk.TabIndex = 14;
            this.uibtnOk.Text = "确认";
            this.uibtnOk.Click += new System.EventHandler(this.uibtnOk_Click);
            // 
            // txtOtherInfo7
            // 
            this.txtOtherInfo7.AllowNegative = false;
            this.txtOtherInfo7.AllowNewline = true;
            this.txtOtherInfo7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo7.CanShowBigTextEdit = true;
            this.txtOtherInfo7.CanShowCalculate = false;
            this.txtOtherInfo7.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo7.FloatCount = 4;
            this.txtOtherInfo7.IsCurency = false;
            this.txtOtherInfo7.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo7.LabelText = "引航员：";
            this.txtOtherInfo7.LabelVisable = true;
            this.txtOtherInfo7.Location = new System.Drawing.Point(339, 11);
            this.txtOtherInfo7.Name = "txtOtherInfo7";
            this.txtOtherInfo7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo7.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo7.TabIndex = 0;
            this.txtOtherInfo7.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo7.Value = "";
            // 
            // txtOtherInfo8
            // 
            this.txtOtherInfo8.AllowNegative = false;
            this.txtOtherInfo8.AllowNewline = true;
            this.txtOtherInfo8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo8.CanShowBigTextEdit = true;
            this.txtOtherInfo8.CanShowCalculate = false;
            this.txtOtherInfo8.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo8.FloatCount = 4;
            this.txtOtherInfo8.IsCurency = false;
            this.txtOtherInfo8.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo8.LabelText = "值班驾驶员：";
            this.txtOtherInfo8.LabelVisable = true;
            this.txtOtherInfo8.Location = new System.Drawing.Point(339, 38);
            this.txtOtherInfo8.Name = "txtOtherInfo8";
            this.txtOtherInfo8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo8.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo8.TabIndex = 3;
            this.txtOtherInfo8.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo8.Value = "";
            // 
            // txtOtherInfo9
            // 
            this.txtOtherInfo9.AllowNegative = false;
            this.txtOtherInfo9.AllowNewline = true;
            this.txtOtherInfo9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo9.CanShowBigTextEdit = true;
            this.txtOtherInfo9.CanShowCalculate = false;
            this.txtOtherInfo9.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo9.FloatCount = 4;
            this.txtOtherInfo9.IsCurency = false;
            this.txtOtherInfo9.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo9.LabelText = "出具日期：";
            this.txtOtherInfo9.LabelVisable = true;
            this.txtOtherInfo9.Location = new System.Drawing.Point(339, 65);
            this.txtOtherInfo9.Name = "txtOtherInfo9";
            this.txtOtherInfo9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo9.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo9.TabIndex = 5;
            this.txtOtherInfo9.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo9.Value = "";
            // 
            // txtOtherInfo10
            // 
            this.txtOtherInfo10.AllowNegative = false;
            this.txtOtherInfo10.AllowNewline = true;
            this.txtOtherInfo10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo10.CanShowBigTextEdit = true;
            this.txtOtherInfo10.CanShowCalculate = false;
            this.txtOtherInfo10.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo10.FloatCount = 4;
            this.txtOtherInfo10.IsCurency = false;
            this.txtOtherInfo10.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo10.LabelText = "进闸时间：";
            this.txtOtherInfo10.LabelVisable = true;
            this.txtOtherInfo10.Location = new System.Drawing.Point(339, 92);
            this.txtOtherInfo10.Name = "txtOtherInfo10";
            this.txtOtherInfo10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo10.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo10.TabIndex = 7;
            this.txtOtherInfo10.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo10.Value = "";
            // 
            // txtOtherInfo11
            // 
            this.txtOtherInfo11.AllowNegative = false;
            this.txtOtherInfo11.AllowNewline = true;
            this.txtOtherInfo11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo11.CanShowBigTextEdit = true;
            this.txtOtherInfo11.CanShowCalculate = false;
            this.txtOtherInfo11.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo11.FloatCount = 4;
            this.txtOtherInfo11.IsCurency = false;
            this.txtOtherInfo11.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo11.LabelText = "签发公司：";
            this.txtOtherInfo11.LabelVisable = true;
            this.txtOtherInfo11.Location = new System.Drawing.Point(339, 119);
            this.txtOtherInfo11.Name = "txtOtherInfo11";
            this.txtOtherInfo11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo11.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo11.TabIndex = 9;
            this.txtOtherInfo11.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo11.Value = "";
            // 
            // txtOtherInfo12
            // 
            this.txtOtherInfo12.AllowNegative = false;
            this.txtOtherInfo12.AllowNewline = true;
            this.txtOtherInfo12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo12.CanShowBigTextEdit = true;
            this.txtOtherInfo12.CanShowCalculate = false;
            this.txtOtherInfo12.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo12.FloatCount = 4;
            this.txtOtherInfo12.IsCurency = false;
            this.txtOtherInfo12.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo12.LabelText = "委托签名：";
            this.txtOtherInfo12.LabelVisable = true;
            this.txtOtherInfo12.Location = new System.Drawing.Point(339, 146);
            this.txtOtherInfo12.Name = "txtOtherInfo12";
            this.txtOtherInfo12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo12.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo12.TabIndex = 11;
            this.txtOtherInfo12.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo12.Value = "";
            // 
            // txtOtherInfo15
            // 
            this.txtOtherInfo15.AllowNegative = false;
            this.txtOtherInfo15.AllowNewline = true;
            this.txtOtherInfo15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo15.CanShowBigTextEdit = true;
            this.txtOtherInfo15.CanShowCalculate = false;
            this.txtOtherInfo15.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo15.FloatCount = 4;
            this.txtOtherInfo15.IsCurency = false;
            this.txtOtherInfo15.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo15.LabelText = "出具机构：";
            this.txtOtherInfo15.LabelVisable = true;
            this.txtOtherInfo15.Location = new System.Drawing.Point(40, 65);
            this.txtOtherInfo15.Name = "txtOtherInfo15";
            this.txtOtherInfo15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo15.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo15.TabIndex = 6;
            this.txtOtherInfo15.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo15.Value = "";
            // 
            // txtOtherInfo16
            // 
            this.txtOtherInfo16.AllowNegative = false;
            this.txtOtherInfo16.AllowNewline = true;
            this.txtOtherInfo16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo16.CanShowBigTextEdit = true;
            this.txtOtherInfo16.CanShowCalculate = false;
            this.txtOtherInfo16.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo16.FloatCount = 4;
            this.txtOtherInfo16.IsCurency = false;
            this.txtOtherInfo16.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo16.LabelText = "签发人：";
            this.txtOtherInfo16.LabelVisable = true;
            this.txtOtherInfo16.Location = new System.Drawing.Point(40, 92);
            this.txtOtherInfo16.Name = "txtOtherInfo16";
            this.txtOtherInfo16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo16.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo16.TabIndex = 8;
            this.txtOtherInfo16.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo16.Value = "";
            // 
            // txtOtherInfo17
            // 
            this.txtOtherInfo17.AllowNegative = false;
            this.txtOtherInfo17.AllowNewline = true;
            this.txtOtherInfo17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo17.CanShowBigTextEdit = true;
            this.txtOtherInfo17.CanShowCalculate = false;
            this.txtOtherInfo17.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo17.FloatCount = 4;
            this.txtOtherInfo17.IsCurency = false;
            this.txtOtherInfo17.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo17.LabelText = "编制时间：";
            this.txtOtherInfo17.LabelVisable = true;
            this.txtOtherInfo17.Location = new System.Drawing.Point(40, 119);
            this.txtOtherInfo17.Name = "txtOtherInfo17";
            this.txtOtherInfo17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo17.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo17.TabIndex = 10;
            this.txtOtherInfo17.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo17.Value = "";
            // 
            // txtOtherInfo18
            // 
            this.txtOtherInfo18.AllowNegative = false;
            this.txtOtherInfo18.AllowNewline = true;
            this.txtOtherInfo18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo18.CanShowBigTextEdit = true;
            this.txtOtherInfo18.CanShowCalculate = false;
            this.txtOtherInfo18.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo18.FloatCount = 4;
            this.txtOtherInfo18.IsCurency = false;
            this.txtOtherInfo18.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo18.LabelText = "客户指示：";
            this.txtOtherInfo18.LabelVisable = true;
            this.txtOtherInfo18.Location = new System.Drawing.Point(40, 146);
            this.txtOtherInfo18.Name = "txtOtherInfo18";
            this.txtOtherInfo18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo18.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo18.TabIndex = 12;
            this.txtOtherInfo18.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo18.Value = "";
            // 
            // txtOtherInfo13
            // 
            this.txtOtherInfo13.AllowNegative = false;
            this.txtOtherInfo13.AllowNewline = true;
            this.txtOtherInfo13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo13.CanShowBigTextEdit = true;
            this.txtOtherInfo13.CanShowCalculate = false;
            this.txtOtherInfo13.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo13.FloatCount = 4;
            this.txtOtherInfo13.IsCurency = false;
            this.txtOtherInfo13.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo13.LabelText = "翻译：";
            this.txtOtherInfo13.LabelVisable = true;
            this.txtOtherInfo13.Location = new System.Drawing.Point(40, 11);
            this.txtOtherInfo13.Name = "txtOtherInfo13";
            this.txtOtherInfo13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo13.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo13.TabIndex = 2;
            this.txtOtherInfo13.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo13.Value = "";
            // 
            // txtOtherInfo14
            // 
            this.txtOtherInfo14.AllowNegative = false;
            this.txtOtherInfo14.AllowNewline = true;
            this.txtOtherInfo14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOtherInfo14.CanShowBigTextEdit = true;
            this.txtOtherInfo14.CanShowCalculate = false;
            this.txtOtherInfo14.DesignMode = CustomControls.Common.eDesignMode.Debug;
            this.txtOtherInfo14.FloatCount = 4;
            this.txtOtherInfo14.IsCurency = false;
            this.txtOtherInfo14.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOtherInfo14.LabelText = "船长兼舵手：";
            this.txtOtherInfo14.LabelVisable = true;
            this.txtOtherInfo14.Location = new System.Drawing.Point(40, 38);
            this.txtOtherInfo14.Name = "txtOtherInfo14";
            this.txtOtherInfo14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOtherInfo14.Size = new System.Drawing.Size(207, 21);
            this.txtOtherInfo14.TabIndex = 4;
            this.txtOtherInfo14.TextType = CustomControls.CustomEdit.eTextType.None;
            this.txtOtherInfo14.Value = "";
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ControlContainer;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(644, 39);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "作业完成情况及签证";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.LbDesc);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(642, 33);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // LbDesc
            // 
            this.LbDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LbDesc.BackColor = System.Drawing.Color.Transparent;
            this.LbDesc.ForeColor = System.Drawing.Color.Maroon;
            this.LbDesc.Location = new System.Drawing.Point(3, 8);
            this.LbDesc.Name = "LbDesc";
            this.LbDesc.Size = new System.Drawing.Size(636, 21);
            this.LbDesc.TabIndex = 0;
            this.LbDesc.Text = "说明：";
            // 
            // FrmShowGoodsOtherInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(644, 254);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.uiPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmShowGoodsOtherInfo";
            this.Text = "签证信息";
            this.Load += new System.EventHandler(this.frmAdd_Load);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #region 定义控件
        #region 定义窗口盛放面板
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        #endregion

        #region 定义窗体控件
        private Janus.Windows.EditControls.UIButton uibtnCancle;
        private Janus.Windows.EditControls.UIButton uibtnOk;
        private CustomControls.CustomEdit txtOtherInfo7;
        private CustomControls.CustomEdit txtOtherInfo8;
        private CustomControls.CustomEdit txtOtherInfo9;
        private CustomControls.CustomEdit txtOtherInfo10;
        private CustomControls.CustomEdit txtOtherInfo11;
        private CustomControls.CustomEdit txtOtherInfo12;
        private CustomControls.CustomEdit txtOtherInfo15;
        private CustomControls.CustomEdit txtOtherInfo16;
        private CustomControls.CustomEdit txtOtherInfo17;
        private CustomControls.CustomEdit txtOtherInfo18;
        private CustomControls.CustomEdit txtOtherInfo13;
        private CustomControls.CustomEdit txtOtherInfo14;
        #endregion 定义窗体控件
        #region 定义描述面板
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        #endregion
        private System.Windows.Forms.Label LbDesc;
        #endregion
    }
}
