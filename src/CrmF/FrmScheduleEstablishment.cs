/*
 * Document form for scheduling, built on frmReuestEstablishment. Each data constructor runs the
 * base constructor first, then InitForm, which swaps in a CrmScheduleEstablishment header object
 * and its own voucher type id. InitializeComponent resizes the inherited layout and adds a button
 * to the header tab. That button opens CrmF.frmCrmAppointment through FData.CreateForm, passing
 * FData and the current detail row's date as text.
 */
using BaseOperationClass.Crm;
using Janus.Windows.EditControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DataApp;
using Janus.Windows.GridEX;
using System.Drawing;
namespace CrmF
{
    public class frmScheduleEstablishment : frmReuestEstablishment
    {
        private IContainer components;
        /// <summary>
        /// Created in InitializeComponent, which adds it to tpHeader anchored top-right and wires
        /// its Click handler there.
        /// </summary>
        private UIButton btnShowAppointment;

        /// <summary>
        /// The parameterless constructor skips InitForm, so _Header and _VoucherTypeId keep
        /// whatever the base set.
        /// </summary>
        public frmScheduleEstablishment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every constructor with a TData argument forwards its arguments unchanged to the matching
        /// base constructor before InitForm runs.
        /// </summary>
        public frmScheduleEstablishment(TData AData, int HeaderId) : base(AData, HeaderId)
        {
            InitForm();
        }

        public frmScheduleEstablishment(TData AData) : base(AData)
        {
            InitForm();
        }

        public frmScheduleEstablishment(TData AData, int HeaderId, int DetailId) : base(AData, HeaderId, DetailId)
        {
            InitForm();
        }

        public frmScheduleEstablishment(TData AData, bool OnlyShowHeader, bool Tag1) :
            base(AData, OnlyShowHeader, Tag1)
        {
            InitForm();
        }

        public frmScheduleEstablishment(TData AData, int SourceVoucherTypeId, int DestVoucherTypeId, DataTable ReferSourceDT) 
            : base(AData, SourceVoucherTypeId, DestVoucherTypeId, ReferSourceDT)
        {
            InitForm();
        }

        /// <summary>
        /// Runs after the base constructor, so the base form is built before _Header and
        /// _VoucherTypeId are replaced here; _operationclass is set to the same object as _Header.
        /// InitializeComponent is called last, once those are set.
        /// </summary>
        protected  void InitForm()
        {
            _Header = new CrmScheduleEstablishment(FData.MiddleLayer);
            _VoucherTypeId = 990006;
            _operationclass = _Header;
            InitializeComponent();
        }

        /// <summary>
        /// Reads the detail date from the grid's current row by the detail's grid field name. With
        /// no current row, or an empty date cell, the form opens on its own date.
        /// </summary>
        private void btnShowAppointment_Click(object sender, EventArgs e)
        {
            // The date is read from the cell named by the detail's DetailDate grid field name, so
            // the detail grid must have a column with that name.
            FData.CreateForm(ResourceStrings.StringTable.U4vtCF2Exn(47624), "CrmF.frmCrmAppointment", ResourceStrings.StringTable.U4vtCF2Exn(47644), 0x289, false, null, null, null, true, false,new object[]{ FData, DetailGrid.stringGrid.CurrentRow?.Cells[_Header.Detail.DetailDate.GridFieldName].Value?.ToString() ?? ""});

        }

        #region Windows Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adjusts the inherited controls rather than building new ones: TopRebar1 is 56 high,
        /// pnlHeader starts at y 56 with height 132 and so ends at 188, where pnlDetail starts. All
        /// three span the 969-pixel width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScheduleEstablishment));
            btnShowAppointment = new Janus.Windows.EditControls.UIButton();
            uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TabMain)).BeginInit();
            TabMain.SuspendLayout();
            uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TopRebar1)).BeginInit();
            TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).BeginInit();
            uiGroupBox1.SuspendLayout();
            tpHeader.SuspendLayout();
            tpVoucherList.SuspendLayout();
            tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlHeader)).BeginInit();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlDetail)).BeginInit();
            pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlSum)).BeginInit();
            pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).BeginInit();
            
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            uiPanel0Container.Size = new System.Drawing.Size(969, 128);
            // 
            // TabMain
            // 
            TabMain.Size = new System.Drawing.Size(969, 128);
            // 
            // uiPanel1Container
            // 
            uiPanel1Container.Size = new System.Drawing.Size(967, 304);
            uiPanel1Container.Controls.SetChildIndex(ErrorGrid, 0);
            uiPanel1Container.Controls.SetChildIndex(splitterError, 0);
            uiPanel1Container.Controls.SetChildIndex(DetailGrid, 0);
            uiPanel1Container.Controls.SetChildIndex(sbReferDet, 0);
            // 
            // DetailGrid
            // 
            DetailGrid.Size = new System.Drawing.Size(967, 202);
            // 
            // ErrorGrid
            // 
            ErrorGrid.Size = new System.Drawing.Size(967, 98);
            // 
            // TopRebar1
            // 
            TopRebar1.Size = new System.Drawing.Size(969, 56);
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ResourceStrings.StringTable.U4vtCF2Exn(47674))));
            imageList1.Images.SetKeyName(0, ResourceStrings.StringTable.U4vtCF2Exn(47722));
            imageList1.Images.SetKeyName(1, ResourceStrings.StringTable.U4vtCF2Exn(47766));
            imageList1.Images.SetKeyName(2, ResourceStrings.StringTable.U4vtCF2Exn(47812));
            imageList1.Images.SetKeyName(3, ResourceStrings.StringTable.U4vtCF2Exn(47862));
            imageList1.Images.SetKeyName(4, ResourceStrings.StringTable.U4vtCF2Exn(47912));
            imageList1.Images.SetKeyName(5, ResourceStrings.StringTable.U4vtCF2Exn(47964));
            imageList1.Images.SetKeyName(6, ResourceStrings.StringTable.U4vtCF2Exn(48014));
            imageList1.Images.SetKeyName(7, ResourceStrings.StringTable.U4vtCF2Exn(48064));
            imageList1.Images.SetKeyName(8, ResourceStrings.StringTable.U4vtCF2Exn(48112));
            imageList1.Images.SetKeyName(9, ResourceStrings.StringTable.U4vtCF2Exn(48168));
            imageList1.Images.SetKeyName(10, ResourceStrings.StringTable.U4vtCF2Exn(48220));
            imageList1.Images.SetKeyName(11, PYXEWsWfzBPXQOMIAS.OMIASFvkYwJ2rVQNt0("gGK0okuH6OK+EWm5HuaUpLiMc0MedOzA"));
            imageList1.Images.SetKeyName(12, PYXEWsWfzBPXQOMIAS.OMIASFvkYwJ2rVQNt0("kSuG65rGchlW2s9dhPwOl6W+EBJ9KGKC"));
            imageList1.Images.SetKeyName(13, PYXEWsWfzBPXQOMIAS.OMIASFvkYwJ2rVQNt0("WfyQd2weiXnOTW8eXAJ/RZ0VM8qzOtEj"));
            imageList1.Images.SetKeyName(14, PYXEWsWfzBPXQOMIAS.OMIASFvkYwJ2rVQNt0("id+CacwKLnVaaRQeP03WaO9FBFHJ8SKF"));
            imageList1.Images.SetKeyName(15, ResourceStrings.StringTable.U4vtCF2Exn(48260));
            // 
            // splitterError
            // 
            splitterError.Size = new System.Drawing.Size(967, 4);
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.SetChildIndex(rbAllVoucher, 0);
            uiGroupBox1.Controls.SetChildIndex(rbTempSave, 0);
            uiGroupBox1.Controls.SetChildIndex(rbNormal, 0);
            uiGroupBox1.Controls.SetChildIndex(rbDeleted, 0);
            uiGroupBox1.Controls.SetChildIndex(txtVoucherCount, 0);
            //
            //tpHeader
            //
            this.tpHeader.Controls.Add(this.btnShowAppointment);
            tpHeader.Size = new System.Drawing.Size(967, 106);
            tpHeader.Controls.SetChildIndex(btnShowAppointment, 0);
            tpHeader.Controls.SetChildIndex(sbSelectReferHeader, 0);
            tpHeader.Controls.SetChildIndex(sbRefer, 0);
            tpHeader.Controls.SetChildIndex(txtVoucherNumber, 0);
            tpHeader.Controls.SetChildIndex(txtReferNumber, 0);
            tpHeader.Controls.SetChildIndex(dpVoucherDate, 0);
            tpHeader.Controls.SetChildIndex(dpReferDate, 0);
            tpHeader.Controls.SetChildIndex(lblExportMess, 0);
            //
            //pnlHeader
            //
            pnlHeader.Location = new System.Drawing.Point(0, 56);
            pnlHeader.Size = new System.Drawing.Size(969, 132);
            //
            //pnlDetail
            //
            pnlDetail.Location = new System.Drawing.Point(0, 188);
            pnlDetail.Size = new System.Drawing.Size(969, 306);
            //
            //CommandBarDesign
            //
            CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            //
            //cbOtherInfo
            //
            cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            // 
            // sbBaseMain
            // 
            sbBaseMain.Size = new System.Drawing.Size(969, 23);
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlSum.Id = new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48294));
            PanelManagerMain.Panels.Add(pnlSum);
            pnlHeader.Id = new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48370));
            PanelManagerMain.Panels.Add(pnlHeader);
            pnlDetail.Id = new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48446));
            PanelManagerMain.Panels.Add(pnlDetail);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48522)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(969, 82), true);
            PanelManagerMain.AddDockPanelInfo(new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48598)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(969, 132), true);
            PanelManagerMain.AddDockPanelInfo(new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48674)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(969, 306), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48750)), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48826)), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48902)),new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(ResourceStrings.StringTable.U4vtCF2Exn(48978)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(ResourceStrings.StringTable.U4vtCF2Exn(49054)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // btnShowAppointment
            // 
            btnShowAppointment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnShowAppointment.Image = global::CrmF.Properties.Resources.document;
            btnShowAppointment.Location = new System.Drawing.Point(236, 3);
            btnShowAppointment.Name = ResourceStrings.StringTable.U4vtCF2Exn(49130);
            btnShowAppointment.Size = new System.Drawing.Size(25, 23);
            btnShowAppointment.TabIndex = 39;
            btnShowAppointment.ToolTipText = ResourceStrings.StringTable.U4vtCF2Exn(49156);
            btnShowAppointment.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            btnShowAppointment.Click += btnShowAppointment_Click;
            // 
            // frmScheduleEstablishment
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(969, 543);
            base.Name = ResourceStrings.StringTable.U4vtCF2Exn(49188);
            this.Text = ResourceStrings.StringTable.U4vtCF2Exn(49240);
            base.Controls.SetChildIndex(TopRebar1, 0);
            base.Controls.SetChildIndex(sbBaseMain, 0);
            base.Controls.SetChildIndex(pnlHeader, 0);
            base.Controls.SetChildIndex(pnlDetail, 0);
            uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(TabMain)).EndInit();
            TabMain.ResumeLayout(false);
            uiPanel1Container.ResumeLayout(false);
            uiPanel1Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(TopRebar1)).EndInit();
            TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(uiGroupBox1)).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox1.PerformLayout();
            tpHeader.ResumeLayout(false);
            tpHeader.PerformLayout();
            tpVoucherList.ResumeLayout(false);
            tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlHeader)).EndInit();
            pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlDetail)).EndInit();
            pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlSum)).EndInit();
            pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).EndInit();
            
            this.ResumeLayout(false);

        }
        #endregion

    }
}
