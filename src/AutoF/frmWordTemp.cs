/*
 * A form for office-automation templates that keeps each record's Word document as bytes in the
 * LastFileInfo button's Tag. The Tag is filled from the grid's current row, from a file picked
 * with the button, or from a Word editing session opened by the link. DoInsert and DoUpdate pass
 * the caption text and the Tag to AutoWordTemp. SaveChange refuses to save while the Tag is null,
 * and SetNewMode clears it. Edits made in Word return to the Tag through SaveWordToButtonTag or
 * the Word_New close handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Auto;
using CustomControls;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using MHEncDec;
using MHMiddle;
using WelreVel;
using Types;

namespace AutoF
{
    /// <summary>
    /// Screen for office-automation templates. LastFileInfo.Tag holds the Word file bytes that will
    /// be saved, and IsChangedFieldValue marks the record as changed.
    /// </summary>
    public class frmWordTemp : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Operation object for the form: it supplies the grid field names (Caption, NewMethod) and
        /// performs the insert and update calls.
        /// </summary>
        private AutoWordTemp Auto;
        private System.ComponentModel.IContainer components;
        private CustomControls.CustomEdit Caption;
        /// <summary>
        /// Shown only while the Tag holds bytes; it starts hidden in the designer code.
        /// </summary>
        private System.Windows.Forms.LinkLabel LastFileInfoLink;
        /// <summary>
        /// The button's click opens the file picker, and its Tag carries the pending file bytes
        /// between grid, Word and save.
        /// </summary>
        private Janus.Windows.EditControls.UIButton LastFileInfo;
        private Janus.Windows.UI.CommandBars.UICommand uiCommand1;

        public frmWordTemp(DataApp.TData AData) : base(AData)
        {
            InitializeComponent();

            Auto = new AutoWordTemp(FData.MiddleLayer);
            FOperationClass = Auto;
            // The relation is added through FOperationClass, so that field must be assigned on the
            // line above first.
            FOperationClass.AddRealation(Auto.Caption, Caption, "FieldName");

            // Binding resumes only after the Caption relation is registered.
            Auto.ResumeBinding();  
           
            LastFileInfoLink.LinkClicked+=LastFileInfoLink_LinkClicked;
        }

        void LastFileInfoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Without a current row there is no NewMethod value to choose a viewer, so the click
            // does nothing.
            DataRow R= MainGrid.GetCurrentRow();
            if (R == null)
                return;

            // The row's NewMethod field chooses the viewer: Word_New when it is true, otherwise an
            // OfficeService Word session.
            if (R[Auto.NewMethod.GridFieldName].ToBoolDBNULL())
            {
                var Server=new CustomControls.Word_New();
                // These handlers act only when raised off the UI thread; raised on it,
                // InvokeRequired is false and nothing is set.
                Server.OnAfterSave +=(s1,ee)=>
                {
                    if(this.InvokeRequired)
                        this.Invoke(new Action(()=>
                        {
                            // A save inside Word_New only marks the record changed; the bytes
                            // themselves reach the Tag in the close handler.
                            IsChangedFieldValue=true;
                        }));
                };

                Server.OnClose+= (s1, ee) =>
                {
                    if (this.InvokeRequired)
                        this.Invoke(new Action(() =>
                        {
                            // On close, the tag takes the document Word_New holds at that point,
                            // so edits reach the next insert or update.
                            LastFileInfo.Tag = Server.LastFileInfo;
                        }));
                };
                Server.Open((byte[])LastFileInfo.Tag, false, true, "", null);
                
            }
            else
            {
                var officeService1 = new CustomControls.OfficeService();
                // The pending bytes are loaded before the window is shown; the Closing and Saveing
                // handlers are attached afterwards.
                officeService1.Word.Connect((byte[])LastFileInfo.Tag);
                officeService1.Word.Show();
                officeService1.Word.Closing += (sender_, e_) =>
                {
                    // On close with unsaved edits, answering Yes keeps Word's current buffer in
                    // the tag. Answering No leaves the tag holding the bytes it had before.
                    if (!officeService1.Word.Saved)
                        if (MessageBox.Show("داده های شما ذخیره نشده است . به فرمت قبلی برگردیم؟", "ذخیره", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                SaveWordToButtonTag(officeService1);
                                officeService1.Word.Saved = true;
                            }
                        
                   
                };

                // Word's own save is cancelled, so nothing is written to disk. The edited buffer
                // is copied into LastFileInfo.Tag instead, and Saved is set so Word does not ask
                // again on close.
                officeService1.Word.Saveing += (sender_, e_) =>
                {
                    e_.Cancel=true;

                    SaveWordToButtonTag(officeService1);
                    officeService1.Word.Saved = true;

                };
            }
        }
        
        
        private void TempFileAdd_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "word files (*.doc)|*.doc" + "|filesx (*.docx)|*.docx" + "|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the *.docx filter rather than *.doc.
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.CheckFileExists = true;

            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                // Word_New is used here only to read the chosen file through GetFileInfo.
                var Owser = new CustomControls.Word_New();
                // The chosen file's bytes replace the pending file, and the form is marked as
                // changed so it can be saved.
                this.LastFileInfo.Tag = Owser.GetFileInfo(openFileDialog1.FileName);
                this.IsChangedFieldValue = true;
            }
 
        }


        private void MainGrid_CurrentRowChanged(DataRow Row)
        {
            if (Row == null)
                return;

            // The current row's stored bytes become the pending file. The link to open it is shown
            // only when there are bytes.
            this.LastFileInfo.Tag = Row["LastFileInfo"] as byte[];
            // A DBNull field gives null through the as cast, which hides the link.
            LastFileInfoLink.Visible = LastFileInfo.Tag != null;
        }



        protected override int DoInsert(long SessionId)
        {
            // Returns whatever MainInsert returns for the caption and the pending bytes.
            return Auto.MainInsert(SessionId, Caption.Text, (byte[])LastFileInfo.Tag);
        }

        protected override bool DoUpdate(long SessionId)
        {
            // Success means MainUpdate reported more than zero, so a result of 1 gives true and 0
            // gives false.
            return Auto.MainUpdate(SessionId, Caption.Text, (byte[])LastFileInfo.Tag)>0;
        }

        protected override bool SetNewMode(bool IsResetBinding)
        {
            // Clearing the previous row's file before entering new mode keeps it from being
            // inserted under a new caption.
            LastFileInfo.Tag = null;
            LastFileInfoLink.Visible = false;
            // The base mode switch runs only after the file state is cleared.
            return base.SetNewMode(IsResetBinding);
        }

        protected override bool SaveChange()
        {
            // A template must have a file, so saving stops here with a message before the base
            // save runs.
            if (this.LastFileInfo.Tag == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لطفا فایلی مشخص کنید");
                return false; 
            }
                
            return base.SaveChange();
        }

        /// <summary>
        /// CommandBarFromSetting routes every command click here, so the check filters for
        /// uiCommand1.
        /// </summary>
        private void uiCommand1_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            // Opens the bookmark-definition screen as a sibling MDI child of the same parent.
            if (e.Command == uiCommand1)
            {
                // Each click creates a new bookmark form sharing this form's FData.
                frmBookMark frmBookMark = new frmBookMark(FData);
                frmBookMark.MdiParent = this.MdiParent;
                frmBookMark.Show();
            }
            
        }


        /// <summary>
        /// Compares the whole buffer byte by byte. The record is marked changed only when the bytes
        /// differ, so opening and closing without edits leaves the form clean.
        /// </summary>
        public void SaveWordToButtonTag(OfficeService officeService1)
        {
            var ByteArray2=(LastFileInfo.Tag as byte[]);

            // For example, a Tag of {1,2,3} against a buffer of {1,2,4} differs at the last byte,
            // so the Tag is replaced and the record marked changed. Equal sequences leave both
            // untouched.
            if (!ByteArray2.SequenceEqual(officeService1.Word.Buffer))
            {
                LastFileInfo.Tag = officeService1.Word.Buffer;
                IsChangedFieldValue = true;
            }
        }

        private void uiCommand2_Click(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {

        }

       

        /// <summary>
        /// Disposes the designer container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) ) 
            {
                components.Dispose();
            }
           
            base.Dispose( disposing );
        }
        
       


        #region " کد فرم طراحی شده عمومی"

        /// <summary>
        /// Designer layout. Besides sizes and positions, it wires the LastFileInfo click to the
        /// file picker, the grid's row change to MainGrid_CurrentRowChanged and the settings
        /// command bar to uiCommand1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWordTemp));
            this.Caption = new CustomControls.CustomEdit();
            this.LastFileInfo = new Janus.Windows.EditControls.UIButton();
            this.LastFileInfoLink = new System.Windows.Forms.LinkLabel();
            this.uiCommand1 = new Janus.Windows.UI.CommandBars.UICommand("uiCommand1");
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
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(624, 84);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.LastFileInfoLink);
            this.pnlBaseControl.Controls.Add(this.LastFileInfo);
            this.pnlBaseControl.Controls.Add(this.Caption);
            this.pnlBaseControl.Size = new System.Drawing.Size(624, 84);
            this.pnlBaseControl.Controls.SetChildIndex(this.Caption, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.LastFileInfo, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.LastFileInfoLink, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 312);
            this.pnlBaseBottom.Size = new System.Drawing.Size(626, 109);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(559, 0);
            // 
            // btnBaseNew
            // 
            this.btnBaseNew.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseNew.Image")));
            // 
            // btnBaseSave
            // 
            this.btnBaseSave.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSave.Image")));
            // 
            // btnBaseCancel
            // 
            this.btnBaseCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCancel.Image")));
            // 
            // btnBaseDelete
            // 
            this.btnBaseDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDelete.Image")));
            // 
            // btnBaseRefresh
            // 
            this.btnBaseRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseRefresh.Image")));
            // 
            // CommandBarFromSetting
            // 
            this.CommandBarFromSetting.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.uiCommand1});
            this.CommandBarFromSetting.Size = new System.Drawing.Size(255, 28);
            this.CommandBarFromSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommand1_Click);
            // 
            // btnBaseSelectLog
            // 
            this.btnBaseSelectLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSelectLog.Image")));
            // 
            // btnBaseShowLog
            // 
            this.btnBaseShowLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseShowLog.Image")));
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(626, 284);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(626, 284);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(626, 252);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(626, 284);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-878, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(626, 28);
            // 
            // btnBasePrint
            // 
            this.btnBasePrint.Image = ((System.Drawing.Image)(resources.GetObject("btnBasePrint.Image")));
            // 
            // btnBaseDefualtReport
            // 
            this.btnBaseDefualtReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDefualtReport.Image")));
            // 
            // btnBaseCrystalReport
            // 
            this.btnBaseCrystalReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCrystalReport.Image")));
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 421);
            this.sbBaseMain.Size = new System.Drawing.Size(626, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Location = new System.Drawing.Point(447, 0);
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommand2_Click);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 316);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-1056, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1081, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(626, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-838, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-725, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-643, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("4e711ab0-414f-4783-a73c-f254409444b9");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("270558a2-1ed8-4f1f-9ed5-0426b451ec60");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("4e711ab0-414f-4783-a73c-f254409444b9"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(626, 109), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("270558a2-1ed8-4f1f-9ed5-0426b451ec60"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(626, 284), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("032cb406-6831-4555-8245-35ebbf0788d7"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("94761b7c-3722-40e5-9516-ff759fc93882"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("655e31c4-afc0-473a-bf57-01c3b817b255"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // Caption
            // 
            this.Caption.AllowNegative = false;
            this.Caption.AllowNewline = true;
            this.Caption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Caption.CanShowBigTextEdit = true;
            this.Caption.CanShowCalculate = false;
            this.Caption.DesignMode = CustomControls.Common.eDesignMode.FA;
            this.Caption.FloatCount = 4;
            this.Caption.IsCurency = false;
            this.Caption.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Caption.LabelText = "نام فایل";
            this.Caption.LabelVisable = true;
            this.Caption.Location = new System.Drawing.Point(235, 16);
            this.Caption.Name = "Caption";
            this.Caption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Caption.Size = new System.Drawing.Size(322, 21);
            this.Caption.TabIndex = 0;
            this.Caption.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.Caption.Value = "";
            // 
            // LastFileInfo
            // 
            this.LastFileInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LastFileInfo.Image = ((System.Drawing.Image)(resources.GetObject("LastFileInfo.Image")));
            this.LastFileInfo.Location = new System.Drawing.Point(403, 40);
            this.LastFileInfo.Name = "LastFileInfo";
            this.LastFileInfo.Size = new System.Drawing.Size(155, 23);
            this.LastFileInfo.TabIndex = 2;
            this.LastFileInfo.Text = "مسیر فایل انتخابی";
            this.LastFileInfo.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.LastFileInfo.Click += new System.EventHandler(this.TempFileAdd_Click);
            // 
            // LastFileInfoLink
            // 
            this.LastFileInfoLink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LastFileInfoLink.AutoSize = true;
            this.LastFileInfoLink.Location = new System.Drawing.Point(263, 44);
            this.LastFileInfoLink.Name = "LastFileInfoLink";
            this.LastFileInfoLink.Size = new System.Drawing.Size(136, 13);
            this.LastFileInfoLink.TabIndex = 3;
            this.LastFileInfoLink.TabStop = true;
            this.LastFileInfoLink.Text = "مشاهده فایل انتخاب شده";
            this.LastFileInfoLink.Visible = false;
            // 
            // uiCommand1
            // 
            this.uiCommand1.Image = ((System.Drawing.Image)(resources.GetObject("uiCommand1.Image")));
            this.uiCommand1.Key = "uiCommand1";
            this.uiCommand1.Name = "uiCommand1";
            this.uiCommand1.ToolTipText = "انتخاب بوکمارک";
            // 
            // frmWordTemp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(626, 444);
            this.Name = "frmWordTemp";
            this.Text = "تعریف الگوهای مورد استفاده در اتوماسیون اداری";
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
