/*
 * Records worked time against an asset on a data-entry form built on a shared base form, binding
 * each stored field of an AstWorkedPlane operation to an input control. Picking an asset in the
 * search box, or moving the grid to a row, stores the asset's group in sbAsset.Tag and switches
 * between an hour pair and a day pair of boxes. Typing in the hour or day box recomputes the
 * running total from a base total, the new entry and, when editing, the row's old entry. Saving
 * copies the entry into WorkedTime, lets the base insert or update write the row, then asks for
 * the remaining work and warns when it is 100 or less.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using BaseOperationClass;
using System.Windows.Forms;
using CustomControls;
using DataApp;

using BaseOperationClass.Ast;

using Janus.Windows.GridEX;

namespace AstF
{
    public class frmWorkedPlane : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// The operation behind this form's records; it becomes FOperationClass, so the base insert
        /// and update act on it.
        /// </summary>
        AstWorkedPlane mcOperation;
        /// <summary>
        /// Used only as the data source and column layout of the asset search box; its grid field
        /// names pick columns out of the selected search row.
        /// </summary>
        private AstAsset mcOpAsset;

        /// <summary>
        /// Builds only the controls; both operation fields stay null, and the bindings and asset
        /// lookup set up by the other constructor are absent.
        /// </summary>
        public frmWorkedPlane()
        {
            InitializeComponent();
        }
        public frmWorkedPlane(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            //===============================    

            mcOperation = new AstWorkedPlane(FData.MiddleLayer);
            mcOpAsset = new AstAsset(FData.MiddleLayer);

            // Must be set before the AddRealation calls below, which are made through
            // FOperationClass.
            FOperationClass = mcOperation;

            // Each AddRealation pairs a stored field with its control and a caption; date and
            // description use the form title as caption.
            FOperationClass.AddRealation(mcOperation.WorkedDate, txtWorkedDate, this.Text);
            FOperationClass.AddRealation(mcOperation.WorkedDesc, txtWorkedDesc, this.Text);

            // The total is bound for display and saving; it is computed by the TextChanged
            // handlers, never typed in.
            FOperationClass.AddRealation(mcOperation.MuchWorkedTotal,txtMuchWorkedTotal, txtMuchWorkedTotal.LabelText);
            FOperationClass.AddRealation(mcOperation.AssetId, sbAsset, sbAsset.LabelText);
            // Code and description are tied to the same search box without a label, so only the id
            // is shown in validation messages.
            FOperationClass.AddRealation(mcOperation.AssetCode, sbAsset, null);
            FOperationClass.AddRealation(mcOperation.AssetDesc, sbAsset, null);
            //=============================

            sbAsset.MethodGetData = GetAssetData;
            // Limits the asset lookup grid to code and description.
            mcOpAsset.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { mcOpAsset.AssetCode, mcOpAsset.AssetDesc });
            sbAsset.SetDataGrid = mcOpAsset.SetDataGrid1;
            // The search box keys on the asset key and shows code and description as its two text
            // columns.
            sbAsset.KeyFieldName = mcOpAsset.KeyFieldName;
            sbAsset.Desc1FieldName = mcOpAsset.AssetCode.GridFieldName;
            sbAsset.Desc2FieldName = mcOpAsset.AssetDesc.GridFieldName;

            //=============================

        }
        private void sbAsset_Selected(object sender, SearchFormOutputData e)
        {
            // An empty selection returns before any control or Tag is touched.
            if (e.SelectRowCount == 0)
                return;
            int tmp = 0;
            // If the group column is empty or not a number, TryParse leaves tmp at 0, so the form
            // falls into hour mode.
            int.TryParse(e.SelectRow.Rows[0][mcOpAsset.DepId.GridFieldName].ToString(), out tmp);
            var _mngMaintenanceTotal = txtMuchWorkedTotal;
            var _mngMaintenanceTime = txtWorkedTime;
            bool bol1;
            // Asset group 370001 is counted in days: the day fields are shown and the hour fields
            // hidden, and the reverse for every other group. Both pairs share a location, so only
            // one pair may be visible at a time.
            txtWorkedDaysTotal.Visible = bol1 = txtWorkedDays.Visible = tmp == 370001;
            _mngMaintenanceTime.Visible = bol1 = !bol1;
            _mngMaintenanceTotal.Visible = bol1;
            txtWorkedDaysTotal.Text = txtMuchWorkedTotal.Text = e.SelectRow.Rows[0][mcOpAsset.MuchWorkedTotal.GridFieldName].ToString();
            // The label is chosen in order: raw group text "510000" first, then group 370001 or
            // 510; any other group, for example 2, gives an empty label.
            lblHoursVsTotal.Text = lblTimeVsTotal.Text = e.SelectRow.Rows[0][mcOpAsset.DepId.GridFieldName].ToString() == "510000" ? "ساعت کارکرد" : (tmp == 370001 ? "ساعت کارکرد" : (tmp == 510 ? "تاریخ آخرین بهره برداری" : ""));
            // The selected asset's group is kept in the Tag; DoBusiness, the remaining-work check
            // and the warning unit all read it from here, so it must be set before saving.
            sbAsset.Tag = e.SelectRow.Rows[0][mcOperation.DepId.GridFieldName];
            // The asset's running total is kept separately so the hour and day handlers can add to
            // it without reading the grid.
            txtMuchWorkedTotal.Tag = e.SelectRow.Rows[0][mcOperation.MuchWorkedTotal.GridFieldName].ToString();
        }

        private void MainGrid_CurrentRowChanged(DataRow RefreshRow)
        {
            // A null row leaves every control as it was.
            if (RefreshRow != null)
            {
                // Here the label is chosen by comparing the group as text with "510", "2" and "3";
                // any other value clears it.
                lblHoursVsTotal.Text = lblTimeVsTotal.Text = RefreshRow[mcOperation.DepId.GridFieldName].ToString() == "510" ? "ساعت کارکرد" : (RefreshRow[mcOperation.DepId.GridFieldName].ToString() == "2" ? "تاریخ آخرین بهره برداری" : (RefreshRow[mcOperation.DepId.GridFieldName].ToString() == "3" ? "ساعت کارکرد" : ""));
                var _mngMaintenanceTotal = txtMuchWorkedTotal;
                var _mngMaintenanceTime = txtWorkedTime;
                bool bol1;
                // Same visibility rule as on asset selection, applied to the row moved to in the
                // grid.
                txtWorkedDaysTotal.Visible = txtWorkedDays.Visible = bol1 = RefreshRow[mcOperation.DepId.GridFieldName].ToString() == "370001";
                _mngMaintenanceTime.Visible = bol1 = !bol1;
                _mngMaintenanceTotal.Visible = bol1;

                sbAsset.Tag = RefreshRow[mcOperation.DepId.GridFieldName];
                // Both entry boxes get the stored time so whichever one is visible shows it.
                // Setting Text raises their TextChanged handlers, which return early outside fsNew
                // because the text then equals the row's value.
                txtWorkedDays.Text = txtWorkedTime.Text = RefreshRow[mcOperation.WorkedTime.GridFieldName].ToString();
                txtWorkedDaysTotal.Text = RefreshRow[mcOperation.MuchWorkedTotal.GridFieldName].ToString();
            }
        }

        /// <summary>
        /// DoBusiness must run before the base insert so the worked time is in the record. A
        /// positive result is the new row's key, which is then used to ask for the remaining work
        /// before the next preventive maintenance.
        /// </summary>
        protected override int DoInsert(long SessionId)
        {
            DoBusiness();
            int result = base.DoInsert(SessionId);
            // A zero or negative result skips the remaining-work check and is returned as is.
            if (result > 0)
            {
                int d_remain;
                // Convert.ToInt32 on sbAsset.Tag relies on the group having been stored by asset
                // selection or by moving the grid to a row.
                if (mcOperation.GetRemainWorked(SessionId, result, Convert.ToInt32(sbAsset.KeyValue), Convert.ToInt32(sbAsset.Tag), 0, out d_remain))
                {
                    CheckRemainWorked(d_remain);
                }
                else
                {
                    // The error is only shown; the insert has already succeeded and its key is
                    // still returned.
                    FData.MiddleLayer.MessageCenter.ShowMessageError("حساب مانده کارکرد با مشکل روبرو شده ", null);
                }
            }

            return result;
        }

        /// <summary>
        /// Warns once the remaining work is 100 or less, in days for group 370001 and in hours for
        /// the others.
        /// </summary>
        private void CheckRemainWorked(int d_remain)
        {
            // The bound is inclusive: 100 warns, 101 does not, and a negative remainder also
            // warns.
            if (d_remain <= 100)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("کارکرد جاری تا فاصله " + d_remain.ToString() + (Convert.ToInt32(sbAsset.Tag) == 370001 ? " روز " : " ساعت ") + "دیگر به تعمیرات پیشگیرانه می رسد", true);
            }
        }

        /// <summary>
        /// Same flow as the insert, but the row key comes from the current grid row instead of the
        /// insert result.
        /// </summary>
        protected override bool DoUpdate(long SessionId)
        {
            DoBusiness();
            bool result = base.DoUpdate(SessionId);
            
            // A failed update skips the check; unlike the insert, a failing GetRemainWorked here
            // shows no message.
            if (result)
            {
                int d_remain;
                if (mcOperation.GetRemainWorked(SessionId,
                                     Convert.ToInt32(MainGrid.GetCurrentGridRow().Cells[mcOperation.WorkedPlaneId.GridFieldName].Value)
                                    , Convert.ToInt32(sbAsset.KeyValue)
                                    , Convert.ToInt32(sbAsset.Tag)
                                    , 0, out d_remain))
                {
                    CheckRemainWorked(d_remain);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the entered time into the field that gets saved: text from the hour box for group
        /// 510, from the day box for 370001, and null for any other group.
        /// </summary>
        private void DoBusiness()
        {
            // Example: Tag 510 and hour box "02:30" stores "02:30"; Tag 2 stores null.
            mcOperation.WorkedTime.Value = Convert.ToInt32(sbAsset.Tag) == 510 ? txtWorkedTime.Text :
                                             (Convert.ToInt32(sbAsset.Tag) == 370001 ? txtWorkedDays.Text : null);
        }

        protected override bool SetNewMode()
        {
            // Base reset runs first; the clearing below then raises the TextChanged handlers of
            // the entry boxes.
            base.SetNewMode();
            // Clears totals and entries so a new record does not start from the last row's sums.
            txtWorkedDaysTotal.Text = txtMuchWorkedTotal.Text = txtWorkedDays.Text = txtWorkedTime.Text = "";
            txtWorkedDaysTotal.ReadOnly = true;
            return true;
        }

        private void txtWorkedDays_TextChanged(object sender, EventArgs e)
        {
            // Outside fsNew the row's saved value is the baseline; if the text still equals it,
            // nothing was edited and the total must stay as loaded.
            string workedTime = FFormStat == TFormStat.fsNew ? "" : Convert.ToString(MainGrid.GetCurrentGridRow().Cells[ mcOperation.WorkedTime.GridFieldName].Value); ;
            if (workedTime == txtWorkedDays.Text)
                return;

            var h1 = 0;var h2 = 0;
            var h3= 0;
            // In fsNew the base is the asset total kept in txtMuchWorkedTotal.Tag; if that Tag is
            // null, it falls back to the current grid row's total. Unparsable text counts as 0.
            int.TryParse(FFormStat == TFormStat.fsNew && txtMuchWorkedTotal.Tag != null ? Convert.ToString(txtMuchWorkedTotal.Tag) : Convert.ToString(MainGrid.GetCurrentGridRow().Cells[mcOperation.MuchWorkedTotal.GridFieldName].Value), out h1);
            int.TryParse(txtWorkedDays.Text, out h2);
            
            // In fsNew there is no earlier entry, so h3 stays 0 and the new days are simply added.
            if (FFormStat != TFormStat.fsNew)
            {
                int.TryParse(workedTime, out h3);
            }
            // Day mode uses the same rule in whole days: total + new days - old days, so 40 + 5 -
            // 3 gives 42 when an entry of 3 is changed to 5.
            txtWorkedDaysTotal.Text = (h1 + h2 - h3).ToString();

        }

        private void txtWorkedTime_TextChanged(object sender, EventArgs e)
        {
            // If the current row has no stored time, the total is left untouched.
            if (MainGrid.GetCurrentGridRow() != null && MainGrid.GetCurrentGridRow().Cells[mcOperation.WorkedTime.GridFieldName].Value == null)
                return;

            string workedTime = FFormStat == TFormStat.fsNew ? "" : Convert.ToString(MainGrid.GetCurrentGridRow().Cells[ mcOperation.WorkedTime.GridFieldName].Value); ;
            // Same unchanged-text check as the day handler, so reloading a row does not alter the
            // total.
            if (workedTime == txtWorkedTime.Text)
                return;

            try
            {
                var h1 = 0; var m1 = 0;
                
                var h2 = 0; var m2 = 0;
                var h3 = 0; var m3 = 0;
               
                // The base total comes from the asset's total kept in the Tag when a new entry is
                // being made (fsNew), otherwise from the grid row being edited.
                var m = FFormStat == TFormStat.fsNew && txtMuchWorkedTotal.Tag != null ? Convert.ToString(txtMuchWorkedTotal.Tag) : Convert.ToString(MainGrid.GetCurrentGridRow().Cells[mcOperation.MuchWorkedTotal.GridFieldName].Value);

                // A total of zero or one characters cannot hold "h:m", so it counts as 0:00
                // instead of reaching Substring with IndexOf returning -1.
                if (m.Length <= 1)
                {
                    h1 = m1 = 0;
                }
                else
                {
                    
                    int.TryParse(m.Substring(0, m.IndexOf(':')), out h1);
                    int.TryParse(m.Substring(m.IndexOf(':') + 1, m.Length - m.IndexOf(':') - 1), out m1);
                }
                
                // The mask "00:00" gives text as "hh:mm"; hours are taken before the colon and
                // minutes after it, each counting 0 if unparsable.
                int.TryParse(txtWorkedTime.Text.Substring(0, txtWorkedTime.Text.IndexOf(':')), out h2);
                
                int.TryParse(txtWorkedTime.Text.Substring(txtWorkedTime.Text.IndexOf(':') + 1, txtWorkedTime.Text.Length - txtWorkedTime.Text.IndexOf(':') - 1), out m2);

                // Only an existing row has an old entry to subtract; in fsNew h3 and m3 stay 0.
                if (FFormStat != TFormStat.fsNew)
                {
                    int.TryParse(workedTime.Substring(0, workedTime.IndexOf(':')), out h3);
                    int.TryParse(workedTime.Substring(workedTime.IndexOf(':') + 1, workedTime.Length - workedTime.IndexOf(':') - 1), out m3);
                }
                // Worked example: stored total "10:50", entered "01:20", no old entry: hours
                // 10+1-0=11, minutes 50+20-0=70, so the total is 11+70/60 = "12:10". When editing,
                // the row's old time (h3:m3) is subtracted first so the entry is not counted
                // twice. Minutes are not padded, so 5 minutes leftover shows as ":5".
                var totalMinutes = (h1 + h2 - h3) * 60 + (m1 + m2 - m3);
                // Example of a negative-minute case: total "5:10", old "01:30", new "00:20" gives
                // (5+0-1)*60+(10+20-30)=240, shown as "4:0".
                txtMuchWorkedTotal.Text = (totalMinutes / 60).ToString() + ":" + (totalMinutes % 60).ToString();
            }
            catch { }
        }

        #region Windows Form Designer generated code

        private CustomControls.SearchBox sbAsset;
        private CustomControls.CustomMaskEdit txtWorkedDate;
        private CustomControls.CustomEdit txtWorkedDesc;
        private CustomControls.CustomMaskEdit txtWorkedTime;
        private System.Windows.Forms.Label lblHoursVsTotal;
        private System.Windows.Forms.Label lblTimeVsTotal;
        private CustomControls.CustomEdit txtMuchWorkedTotal;
        /// <summary>
        /// The designer starts the day pair hidden, so the hour pair shows until an asset is
        /// selected or the grid moves to a row.
        /// </summary>
        private CustomControls.CustomEdit txtWorkedDays;
        private CustomControls.CustomEdit txtWorkedDaysTotal;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        //========================================================

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.sbAsset = new CustomControls.SearchBox();
            this.txtWorkedDesc = new CustomControls.CustomEdit();
            this.txtWorkedDate = new CustomControls.CustomMaskEdit();
            this.txtWorkedTime = new CustomControls.CustomMaskEdit();
            this.lblTimeVsTotal = new System.Windows.Forms.Label();
            this.lblHoursVsTotal = new System.Windows.Forms.Label();
            this.txtMuchWorkedTotal = new CustomControls.CustomEdit();
            this.txtWorkedDays = new CustomControls.CustomEdit();
            this.txtWorkedDaysTotal = new CustomControls.CustomEdit();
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
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(639, 85);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtWorkedDaysTotal);
            this.pnlBaseControl.Controls.Add(this.txtWorkedDays);
            this.pnlBaseControl.Controls.Add(this.txtMuchWorkedTotal);
            this.pnlBaseControl.Controls.Add(this.txtWorkedTime);
            this.pnlBaseControl.Controls.Add(this.txtWorkedDate);
            this.pnlBaseControl.Controls.Add(this.txtWorkedDesc);
            this.pnlBaseControl.Controls.Add(this.sbAsset);
            this.pnlBaseControl.Controls.Add(this.lblTimeVsTotal);
            this.pnlBaseControl.Controls.Add(this.lblHoursVsTotal);
            this.pnlBaseControl.Size = new System.Drawing.Size(639, 85);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 365);
            this.pnlBaseBottom.Size = new System.Drawing.Size(641, 110);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(542, 0);
            this.pictureBox1.Size = new System.Drawing.Size(99, 28);
            // 
            // CommandBarBase
            // 
            this.CommandBarBase.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBase_CommandClick);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(641, 337);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(641, 337);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.ShowTotalRow = true;
            this.MainGrid.Size = new System.Drawing.Size(641, 337);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(641, 337);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(553, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(641, 28);
            this.sbBaseMain.Location = new System.Drawing.Point(0, 475);
            this.sbBaseMain.Size = new System.Drawing.Size(641, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 369);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("f70a030e-bf2c-44ce-a69b-c2e17a819c36");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("28640948-6cfc-4085-88d2-b5e4abb31427");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f70a030e-bf2c-44ce-a69b-c2e17a819c36"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(641, 110), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("28640948-6cfc-4085-88d2-b5e4abb31427"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(641, 337), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("13106629-ea55-49b5-9f23-0f00f2a8b030"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b4eb5716-526e-4080-86bf-fabaaf5e9cb0"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e51ad2e2-f0bc-4e76-96cf-905d047c689e"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbAsset
            // 
            this.sbAsset.AllowChangeHeight = false;
            this.sbAsset.AllowOnlineSearch = true;
            this.sbAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAsset.BackColor = System.Drawing.Color.Transparent;
            this.sbAsset.ColorScheme = null;
            this.sbAsset.Desc1FieldName = null;
            this.sbAsset.Desc1Value = "";
            this.sbAsset.Desc1With = 80;
            this.sbAsset.Desc2FieldName = null;
            this.sbAsset.Desc2Value = "";
            this.sbAsset.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsset.GridShowMode = CustomControls.SearchBox.eGridShowMode.Default;
            this.sbAsset.InfoColumnValue = null;
            this.sbAsset.KeyFieldName = null;
            this.sbAsset.KeyValue = null;
            this.sbAsset.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbAsset.LabelText = "دارایی دستگاه";
            this.sbAsset.LabelVisable = true;
            this.sbAsset.Location = new System.Drawing.Point(11, 6);
            this.sbAsset.MethodGetData = null;
            this.sbAsset.MultiSelect = false;
            this.sbAsset.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.newLine;
            this.sbAsset.Name = "lBMuyBq3Qg";
            this.sbAsset.NewRecordClass = null;
            this.sbAsset.ReadOnly = false;
            this.sbAsset.ReOpenDataTable = true;
            this.sbAsset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAsset.SaveGridInfo = null;
            this.sbAsset.ShowDesc2 = true;
            this.sbAsset.ShowOpenFormButton = false;
            this.sbAsset.Size = new System.Drawing.Size(540, 21);
            this.sbAsset.SpecifySelectedRow = true;
            this.sbAsset.TabIndex = 7;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbAsset.TreeModeOption = treeModeOptionClass1;
            this.sbAsset.VisualStyleManager = null;
            this.sbAsset.Selected += new CustomControls.SearchBox.OnSelected(this.sbAsset_Selected);
            // 
            // txtWorkedDesc
            // 
            this.txtWorkedDesc.AllowNegative = false;
            this.txtWorkedDesc.AllowNewline = true;
            this.txtWorkedDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWorkedDesc.CanShowBigTextEdit = true;
            this.txtWorkedDesc.DesignMode = CustomControls.Common.eDesignMode.Multiline;
            this.txtWorkedDesc.FloatCount = 4;
            this.txtWorkedDesc.IsCurency = false;
            this.txtWorkedDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtWorkedDesc.LabelText = "شرح";
            this.txtWorkedDesc.LabelVisable = true;
            this.txtWorkedDesc.Location = new System.Drawing.Point(11, 60);
            this.txtWorkedDesc.Name = "VSsuatAiy5";
            this.txtWorkedDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWorkedDesc.Size = new System.Drawing.Size(540, 21);
            this.txtWorkedDesc.TabIndex = 9;
            this.txtWorkedDesc.TextType = CustomControls.CustomEdit.eTextType.Normal;
            this.txtWorkedDesc.Value = "";
            // 
            // txtWorkedDate
            // 
            this.txtWorkedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWorkedDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.GeneralDate;
            this.txtWorkedDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtWorkedDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtWorkedDate.FuncMiladyToShamsi = null;
            this.txtWorkedDate.FuncShamsiToMiladi = null;
            this.txtWorkedDate.GetDate = null;
            this.txtWorkedDate.GetTime = null;
            this.txtWorkedDate.HourLenght = 2;
            this.txtWorkedDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtWorkedDate.LabelText = "تاریخ";
            this.txtWorkedDate.LabelVisable = true;
            this.txtWorkedDate.LinkMaskEdit = null;
            this.txtWorkedDate.Location = new System.Drawing.Point(451, 33);
            this.txtWorkedDate.Mask = "0000/00/00";
            this.txtWorkedDate.Name = "ALyufkZhZC";
            this.txtWorkedDate.ShowMonthButton = false;
            this.txtWorkedDate.Size = new System.Drawing.Size(100, 21);
            this.txtWorkedDate.TabIndex = 10;
            this.txtWorkedDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtWorkedDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtWorkedTime
            // 
            this.txtWorkedTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWorkedTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.GeneralDate;
            this.txtWorkedTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtWorkedTime.FuncMiladyToShamsi = null;
            this.txtWorkedTime.FuncShamsiToMiladi = null;
            this.txtWorkedTime.GetDate = null;
            this.txtWorkedTime.GetTime = null;
            this.txtWorkedTime.HourLenght = 2;
            this.txtWorkedTime.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtWorkedTime.LabelText = "زمان";
            this.txtWorkedTime.LabelVisable = true;
            this.txtWorkedTime.LinkMaskEdit = null;
            this.txtWorkedTime.Location = new System.Drawing.Point(231, 33);
            this.txtWorkedTime.Mask = "00:00";
            this.txtWorkedTime.Name = "d9kuRYZg6Z";
            this.txtWorkedTime.ShowMonthButton = false;
            this.txtWorkedTime.Size = new System.Drawing.Size(48, 21);
            this.txtWorkedTime.TabIndex = 38;
            this.txtWorkedTime.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.txtWorkedTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtWorkedTime.TextChanged += new System.EventHandler(this.txtWorkedTime_TextChanged);
            // 
            // lblTimeVsTotal
            // 
            this.lblTimeVsTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimeVsTotal.AutoSize = true;
            this.lblTimeVsTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblTimeVsTotal.Location = new System.Drawing.Point(8, 38);
            this.lblTimeVsTotal.Name = "TaJu5cmmoO";
            this.lblTimeVsTotal.Size = new System.Drawing.Size(38, 13);
            this.lblTimeVsTotal.TabIndex = 41;
            this.lblTimeVsTotal.Text = "لابلشی";
            // 
            // lblHoursVsTotal
            // 
            this.lblHoursVsTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHoursVsTotal.AutoSize = true;
            this.lblHoursVsTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblHoursVsTotal.Location = new System.Drawing.Point(194, 37);
            this.lblHoursVsTotal.Name = "hDXu45wSeG";
            this.lblHoursVsTotal.Size = new System.Drawing.Size(38, 13);
            this.lblHoursVsTotal.TabIndex = 42;
            this.lblHoursVsTotal.Text = "لابلشس";
            // 
            // txtMuchWorkedTotal
            // 
            this.txtMuchWorkedTotal.AllowNegative = false;
            this.txtMuchWorkedTotal.AllowNewline = true;
            this.txtMuchWorkedTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMuchWorkedTotal.CanShowBigTextEdit = true;
            this.txtMuchWorkedTotal.DesignMode = CustomControls.Common.eDesignMode.Multiline;
            this.txtMuchWorkedTotal.FloatCount = 4;
            this.txtMuchWorkedTotal.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtMuchWorkedTotal.IsCurency = false;
            this.txtMuchWorkedTotal.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMuchWorkedTotal.LabelText = "مجموع";
            this.txtMuchWorkedTotal.LabelVisable = true;
            this.txtMuchWorkedTotal.Location = new System.Drawing.Point(44, 34);
            this.txtMuchWorkedTotal.Name = "XUGuzMBejF";
            this.txtMuchWorkedTotal.ReadOnly = true;
            this.txtMuchWorkedTotal.Size = new System.Drawing.Size(48, 21);
            this.txtMuchWorkedTotal.TabIndex = 45;
            this.txtMuchWorkedTotal.TextType = CustomControls.CustomEdit.eTextType.Normal;
            this.txtMuchWorkedTotal.Value = "";
            // 
            // txtWorkedDays
            // 
            this.txtWorkedDays.AllowNegative = false;
            this.txtWorkedDays.AllowNewline = true;
            this.txtWorkedDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWorkedDays.CanShowBigTextEdit = true;
            this.txtWorkedDays.DesignMode = CustomControls.Common.eDesignMode.Multiline;
            this.txtWorkedDays.FloatCount = 4;
            this.txtWorkedDays.IsCurency = false;
            this.txtWorkedDays.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtWorkedDays.LabelText = "مدت";
            this.txtWorkedDays.LabelVisable = true;
            this.txtWorkedDays.Location = new System.Drawing.Point(231, 33);
            this.txtWorkedDays.Name = "vmw2d2YNMb";
            this.txtWorkedDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWorkedDays.Size = new System.Drawing.Size(48, 21);
            this.txtWorkedDays.TabIndex = 46;
            this.txtWorkedDays.TextType = CustomControls.CustomEdit.eTextType.Normal;
            this.txtWorkedDays.Value = "";
            this.txtWorkedDays.Visible = false;
            this.txtWorkedDays.TextChanged += new System.EventHandler(this.txtWorkedDays_TextChanged);
            // 
            // txtWorkedDaysTotal
            // 
            this.txtWorkedDaysTotal.AllowNegative = false;
            this.txtWorkedDaysTotal.AllowNewline = true;
            this.txtWorkedDaysTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWorkedDaysTotal.CanShowBigTextEdit = true;
            this.txtWorkedDaysTotal.DesignMode = CustomControls.Common.eDesignMode.Multiline;
            this.txtWorkedDaysTotal.FloatCount = 4;
            this.txtWorkedDaysTotal.ForeColor = System.Drawing.Color.DarkGreen;
            this.txtWorkedDaysTotal.IsCurency = false;
            this.txtWorkedDaysTotal.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtWorkedDaysTotal.LabelText = "مجموع";
            this.txtWorkedDaysTotal.LabelVisable = true;
            this.txtWorkedDaysTotal.Location = new System.Drawing.Point(44, 34);
            this.txtWorkedDaysTotal.Name = "WkU2j4NXOf";
            this.txtWorkedDaysTotal.ReadOnly = true;
            this.txtWorkedDaysTotal.Size = new System.Drawing.Size(48, 21);
            this.txtWorkedDaysTotal.TabIndex = 47;
            this.txtWorkedDaysTotal.TextType = CustomControls.CustomEdit.eTextType.Normal;
            this.txtWorkedDaysTotal.Value = "";
            this.txtWorkedDaysTotal.Visible = false;
            // 
            // frmWorkedPlane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 498);
            this.Name = "frmWorkedPlane";
            this.Text = "کارکرد دارایی";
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wired to the command bar's CommandClick event but does nothing, so commands get no
        /// handling from this form.
        /// </summary>
        private void CommandBarBase_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {

        }

        /// <summary>
        /// Supplies the asset search box's rows; the search string is ignored and the full asset
        /// list for the session is returned each time.
        /// </summary>
        private DataTable GetAssetData(string sent)
        {
            return mcOpAsset.MainShow(FData.SessionId);
        }
        #endregion
        #endregion
    }
}
