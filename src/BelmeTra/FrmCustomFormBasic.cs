/*
 * Builds a Windows Forms data-entry screen at run time from a stored custom form definition. The
 * data constructors run InitForm, which creates the operation object and then calls SetFormData.
 * SetFormData looks up the custom form id, loads the field definition rows, and passes the table
 * name, the year flag and each field to the operation object. When the form loads, SetControl
 * sizes a table panel from the first definition row, calls the base CreateFields for each row, and
 * fills the controls from the first loaded record. The copied definition table and the year flag
 * are shared between these steps, and AddFilterForShow uses the flag to limit list loads to the
 * session's year.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.System;
using CustomControls;
using DataApp;
using Janus.Windows.UI.Dock;
using MHEncDec;
using MHMess;
using MHMiddle;
using Types;
using HH4UsvGAGdundYCxuu;
using System.Drawing;
using System.Linq;
using System.ComponentModel;

namespace BelmeTra
{
    /// <summary>
    /// Fields are built on top of frmBasicSimple, which supplies FData, MainGrid, the bottom panel
    /// and the CreateFields helpers used below.
    /// </summary>
    public class FrmCustomFormBasic : frmBasicSimple
    {
        /// <summary>
        /// Also assigned to FOperationClass, so the base form and this class share one operation
        /// object.
        /// </summary>
        SysCustomFormBasic _CustomFormOper;
        /// <summary>
        /// Stays null unless SetFormData finds at least one field row. Each row describes one
        /// field, and the first row also carries the form-level settings read by SetControl and
        /// SetFormData.
        /// </summary>
        DataTable _CustomListForm;
        /// <summary>
        /// Taken from the first definition row. When true, AddFilterForShow adds a year filter to
        /// list loads.
        /// </summary>
        bool _IsShowTheSameYearOnly = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tblCustomFormFields;



        /// <summary>
        /// Only builds the designer controls and creates no operation object. _CustomListForm stays
        /// null, so the Load handler lays out nothing.
        /// </summary>
        public FrmCustomFormBasic()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the base constructor first, so FData is available when InitForm uses it.
        /// </summary>
        public FrmCustomFormBasic(DataApp.TData AData)
          : base(AData)
        {
            InitForm();
        }

        /// <summary>
        /// Same as the other data constructor, but the base also receives a header id.
        /// </summary>
        public FrmCustomFormBasic(DataApp.TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitForm();
        }

        protected void InitForm()
        {
            InitializeComponent();
            // The operation object must exist before SetFormData, which fills it with the table
            // name and fields.
            _CustomFormOper = new SysCustomFormBasic(FData.MiddleLayer);
            FOperationClass = _CustomFormOper;

            SetFormData();
        }

        /// <summary>
        /// Reads the custom form definition for FFormInfo.FormId and fills _CustomListForm,
        /// _IsShowTheSameYearOnly and the operation object. It only collects data; controls are
        /// created later in SetControl.
        /// </summary>
        protected void SetFormData()
        {
            using (var customForm = new SysForms(FData.MiddleLayer))
            {
                var FormId = customForm.GetCustomFormId(FData.SessionId, FFormInfo.FormId);

                // Zero means this form has no custom form definition; fields, table name and year
                // flag stay unset.
                if (FormId == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(97064.v0b8YKtrBG(), false);
                    return;
                }

                using (var customFormFields = new SysCustomFormFields(FData.MiddleLayer))
                {
                    DataTable TableFields = customFormFields.MainShow(FData.SessionId, FormId, false, true);

                    // With no field definitions the screen cannot be built, so it closes right
                    // after the message.
                    if (TableFields == null || TableFields.Rows.Count <= 0)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(97118.v0b8YKtrBG(), false);
                        this.Load += (s, args) => this.Close();
                        return;
                    }
                    // DataTable.Copy takes both structure and rows, so the stored definitions do
                    // not depend on the table returned by MainShow.
                    _CustomListForm = TableFields.Copy();
                    // Form-level settings are read from the first field row only; every row is
                    // expected to carry the same form values.
                    _IsShowTheSameYearOnly = _CustomListForm.Rows[0][97172.v0b8YKtrBG()].ToBoolDBNULL( false);

                    // Saved grid column settings are keyed by the form id.
                    MainGrid.TagSaveColumn = FormId.ToString();

                    // The table name and year flag must be set before fields are added to the
                    // operation object.
                    _CustomFormOper.SetTableName(_CustomListForm.Rows[0][97192.v0b8YKtrBG()].ToString(), FormId, _IsShowTheSameYearOnly);

                    foreach (DataRow row in _CustomListForm.Rows)
                    {
                        // Called once per definition row, so duplicate rows are added twice.
                        _CustomFormOper.AddCustomFields(row);

                        // Fields that have a value in this column get an extra description field
                        // named from the field plus a fixed suffix.
                        if (row[97214.v0b8YKtrBG()].ToStringDBNULL() != "")
                            _CustomFormOper.AddDesc2Field(row[97246.v0b8YKtrBG()].ToStringDBNULL() + 97258.v0b8YKtrBG());
                    }

                    if (_CustomListForm.Rows[0][97274.v0b8YKtrBG()].ToBoolDBNULL(false))
                    {
                        _CustomFormOper.AddEntityCustomFields();
                        // The entity fields and the visible status bar go together; both depend on
                        // the same first-row flag.
                        sbBaseMain.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Lays out the definition rows and creates their controls; it runs from the Load handler,
        /// after SetFormData has filled _CustomListForm.
        /// </summary>
        protected void SetControl()
        {
            // SetFormData leaves this null when no custom form id is found, so the layout is
            // skipped.
            if (_CustomListForm == null)
                return;

            using (var customForms = new SysCustomForms(FData.MiddleLayer))
            {
                string ControlName;
                DataRow FirstRow = _CustomListForm.Rows[0];
                // The column count is also used below to derive the column width and the row
                // count.
                int ColCount = FirstRow[customForms.ColCount.GridFieldName].ToInt(0);
                // Integer division happens before the float conversion, so 3 columns give 33
                // rather than 33.33; the percents still fill the row. ColCount 0 throws
                // DivideByZeroException here.
                float ColWidth = 100 / ColCount;
                // Rounds up so a partial last row still gets its own row, e.g. 7 fields in 3
                // columns give 3 rows.
                int RowCount = Math.Ceiling((decimal)_CustomListForm.Rows.Count / (decimal)ColCount).ToInt(0);
                // Fixed pixel height for each field row; it also drives the bottom panel height
                // below.
                int RowHeight = 25;

                tblCustomFormFields.ColumnCount = ColCount;
                // The designer already creates one row style and one column style, so index 0 is
                // resized and the loops below add only from index 1.
                tblCustomFormFields.RowStyles[0].Height = RowHeight;
                tblCustomFormFields.ColumnStyles[0].Width = ColWidth;

                for (int i = 1; i < RowCount; i++)
                    tblCustomFormFields.RowStyles.Add(new RowStyle(SizeType.Absolute, RowHeight));

                for (int i = 1; i < ColCount; i++)
                    tblCustomFormFields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, ColWidth));

                // Each field row is a fixed 25 pixels; the extra 40 leaves room outside the grid,
                // e.g. 3 rows give 115.
                pnlBaseBottom.Height = RowCount * RowHeight + 40;
                // Height and width come from the definition's first row and override the designer
                // size of 919 by 608.
                this.Height = FirstRow[customForms.Height.GridFieldName].ToInt(0);
                this.Width = FirstRow[97294.v0b8YKtrBG()].ToInt(0);

                if (FirstRow[customForms.IsMaximize.GridFieldName].ToBoolDBNULL(false))
                    this.WindowState = FormWindowState.Maximized;

                // Every definition row gets its controls inside tblCustomFormFields, bound to the
                // shared operation object.
                foreach (DataRow row in _CustomListForm.Rows)
                    base.CreateFields(tblCustomFormFields, row, true, _CustomFormOper);

                // Runs over the whole table once all field controls exist, then events are
                // attached to the same controls.
                base.SearchAndFindControl(tblCustomFormFields, out ControlName, frmBase.ControlTypeRefresh.All);
                base.AssignEventToControls(tblCustomFormFields);

                // Copies the first loaded record into the created field controls, so it must run
                // after CreateFields and AssignEventToControls.
                if (_CustomFormOper.MainTable != null && _CustomFormOper.MainTable.Rows.Count > 0)
                    _CustomFormOper.FillPropertyValue(_CustomFormOper.MainTable.Rows[0]);
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the layout happens after construction and after
        /// SetFormData.
        /// </summary>
        private void FrmCustomFormBasic_Load(object sender, EventArgs e)
        {
            SetControl();
        }

        /// <summary>
        /// Adds to the filters the base builds before loading records, and keeps the base filters.
        /// </summary>
        protected override void AddFilterForShow(ref TBaseOperation.TMethodInfo mi)
        {
            base.AddFilterForShow(ref mi);

            // The fiscal year filter applies only to list loads; when a single id is being shown
            // the record is found whatever its year.
            if (_IsShowTheSameYearOnly && !_IsShowOneId)
                mi.Filters.AddManualFilters(97318.v0b8YKtrBG(), FData.MiddleLayer.GetSessionInfo(FData.SessionId).YearId, FilterInfo.eOperationType.Equal);
        }

        /// <summary>
        /// Disposes the designer container when present and then lets the base release its own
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
        /// Designer layout. The table starts with one 100-percent column and one 132-pixel row,
        /// which SetControl resizes and extends.
        /// </summary>
        private void InitializeComponent()
        {
            this.tblCustomFormFields = new System.Windows.Forms.TableLayoutPanel();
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
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(917, 133);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.tblCustomFormFields);
            this.pnlBaseControl.Size = new System.Drawing.Size(917, 133);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.tblCustomFormFields, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 383);
            this.pnlBaseBottom.Size = new System.Drawing.Size(919, 158);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(852, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(919, 355);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(919, 355);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(919, 323);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(919, 355);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-182, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(919, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 585);
            this.sbBaseMain.Size = new System.Drawing.Size(919, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 387);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-573, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-598, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(919, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-355, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-242, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-160, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 541);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(919, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid(97334.v0b8YKtrBG());
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid(97410.v0b8YKtrBG());
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(97486.v0b8YKtrBG()), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(919, 158), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(97562.v0b8YKtrBG()), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(919, 355), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(97638.v0b8YKtrBG()), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(97714.v0b8YKtrBG()), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(97790.v0b8YKtrBG()), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(97866.v0b8YKtrBG()), new System.Drawing.Point(779, 569), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // tblCustomFormFields
            // 
            this.tblCustomFormFields.ColumnCount = 1;
            this.tblCustomFormFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblCustomFormFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblCustomFormFields.Location = new System.Drawing.Point(0, 0);
            this.tblCustomFormFields.Name = 97942.v0b8YKtrBG();
            this.tblCustomFormFields.RowCount = 1;
            this.tblCustomFormFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tblCustomFormFields.Size = new System.Drawing.Size(917, 133);
            this.tblCustomFormFields.TabIndex = 31;
            // 
            // FrmCustomFormBasic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(919, 608);
            this.Name = 97962.v0b8YKtrBG();
            this.Text = 98002.v0b8YKtrBG();
            this.Load += new System.EventHandler(this.FrmCustomFormBasic_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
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
            this.ResumeLayout(false);
        }
    }
}
