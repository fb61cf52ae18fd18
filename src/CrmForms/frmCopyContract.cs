/*
 * Copies existing sale contracts into new ones under a date and year chosen by the user. The
 * constructor connects the year search box to a ComYear lookup. On the button click, the contracts
 * whose ids are in the caller's table are loaded. Each one then gets its header values copied with
 * the new date, year and source id. Its detail rows are rebuilt against the empty detail schema
 * and its manual header elements are reloaded before it is saved. A final message reports how many
 * saves succeeded.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseOperationClass.SaleVoucher;
using DataApp;
using Types;
using BaseOperationClass.Sale;

namespace CrmForms
{
    public class frmCopyContract : BaseF2.frmBase
    {
        /// <summary>
        /// Caller-supplied table. Only its SourceId column is read, with each value converted by
        /// ToInt(0) before joining into the id filter.
        /// </summary>
        private DataTable _dtSource;
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.SearchBox lsBudget;
        private CustomControls.CustomMaskEdit txtDate;
        private Janus.Windows.EditControls.UIButton btnSee;

        public frmCopyContract()
        {
            InitializeComponent();
        }
        public frmCopyContract(TData AData,DataTable dtSource): base(AData)
        {
            InitializeComponent();
            _dtSource = dtSource;

                // Replaces the "Year" label text set in InitializeComponent.
                lsBudget.LabelText = MC.DocumentNo;

            #region yearID

            // The search box fetches year rows through MainShow on demand. Its KeyValue later
            // becomes the new contract's YearID.
            var year = new ComYear(FData.MiddleLayer);
            lsBudget.MethodGetData = x => year.MainShow(FData.SessionId);
            lsBudget.SetDataGrid = year.SetDataGrid1;
            lsBudget.KeyFieldName = year.KeyFieldName;
            lsBudget.Desc1FieldName = year.YearDesc.GridFieldName;
            #endregion


        }

        private void btnSee_Click(object sender, EventArgs e)
        {
            #region select details

            // upgrade only reads each source contract's details, while contract holds the header
            // being copied and saved.
            using (var upgrade = new SaleContract(FData.MiddleLayer))
            {
                using (var contract = new SaleContract(FData.MiddleLayer))
                {
                    using (var com = new ComAddElementValue(FData.MiddleLayer))
                    {
                        contract._IsCopy = true; 
                        int countok = 0;
                        // SourceId values 5 and 9 produce the filter "Id in (5,9)". A null result
                        // shows an error and stops before anything is saved.
                        if (contract.MainShow(FData.SessionId, string.Format("Id in ({0})",
                             string.Join(",", _dtSource.AsEnumerable().Select(x => x["SourceId"].ToInt(0).ToString()).ToArray()))) == null)
                        {
                            FData.ShowMessageError();
                            return;
                        }

                        // Loops over a copy of the loaded rows, so further calls on contract never
                        // enumerate the live table.
                        foreach (DataRow row in contract.MainTable.Copy().Rows)
                        {
                            // Clearing every named field first means no value from the previous
                            // row survives. Each named field must exist as a column in row, or the
                            // indexer throws.
                            foreach (var field in contract.GetFieldInfos().Where(x => x.FieldName !=""))
                            {
                                field.Value = System.DBNull.Value;
                            }
                            foreach (var field in contract.GetFieldInfos().Where(x => x.FieldName !=""))
                            {
                                field.Value = row[field.FieldName];
                            }

                            // The copy takes the entered date and selected year, and records the
                            // original contract's ID as its SourceId.
                            contract.VoucherDate.Value = txtDate.Text;
                            contract.YearID.Value = lsBudget.KeyValue;
                            contract.SourceId.Value = row["ID"];

                            #region details
                            contract.Initialize(FData.SessionId);

                            // A null detail table stops the whole loop. Contracts saved earlier
                            // remain, and no count message is shown.
                            var tblDetail = upgrade.ShowDetail(FData.SessionId, (int)row["ID"].ToInt(0));
                            if (tblDetail == null)
                            {
                                FData.MiddleLayer.ShowFormatedMess_Stop();
                                return;
                            }
                            DataTable tblDetailinsert = new DataTable();

                            // RowNumber comes first, followed by the column layout of
                            // contract._emptydatatable.
                            tblDetailinsert.Columns.Add(new DataColumn("RowNumber", typeof(int)));
                            foreach (DataColumn item in contract._emptydatatable.Clone().Columns)
                            {
                                tblDetailinsert.Columns.Add(new DataColumn(item.ColumnName, item.DataType));
                            }
                            // Only columns present in both tables are copied; the rest stay
                            // DBNull.
                            var listColumnNames = tblDetail.Columns.OfType<DataColumn>().Where(a => tblDetailinsert.Columns.Contains(a.ColumnName)).Select(b => b.ColumnName).ToList();
                            int radif = 1;
                            foreach (DataRow budgetItem in tblDetail.Rows)
                            {
                                DataRow newRow = tblDetailinsert.NewRow();
                                foreach (string ColumnName in listColumnNames)
                                {
                                    newRow[ColumnName] = budgetItem[ColumnName];
                                }
                                // Numbering restarts per contract, so three detail rows get 1, 2
                                // and 3.
                                newRow["RowNumber"] = radif++;
                                tblDetailinsert.Rows.Add(newRow);
                            }
                            // Cleared so elements from the previous contract are not saved again.
                            contract.ManualHeaderElementTable.Clear();
                            var tblHeaderManual = com.GetSaleManualElementValue(FData.SessionId, ((int)row["ID"].ToInt(0)).ToInt(), false);
                            // Rows are read from com.MainTable as filled by the preceding call,
                            // each stored as Id, Value, Active and the constant 1.
                            foreach (DataRow rowM in com.MainTable.Rows)
                            {
                                contract.ManualHeaderElementTable.Rows.Add(new object[] {
                                    rowM["Id"],
                                    rowM["Value"],
                                    rowM["Active"],
                                    1
                                });
                            }

                            // A failed save is not reported individually; the loop continues and
                            // only successes are counted.
                            if (contract.DoSaveChange(FData.SessionId, tblDetailinsert, true)) countok++;


                            #endregion
                        }
                        FData.MiddleLayer.MessageCenter.ShowMessage(MC.CopyFactorCount1 + countok + MC.CopyFactorCount2, true);
                    }
                }
            }

            #endregion
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The date box uses the Shamsi calendar with mask 0000/00/00, and its Text is passed
        /// unchanged as VoucherDate.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnSee = new Janus.Windows.EditControls.UIButton();
            this.txtDate = new CustomControls.CustomMaskEdit();
            this.lsBudget = new CustomControls.SearchBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("5b7c2e4a-9d13-4f6e-8a21-3c0d7e9f1b42");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b7c2e4a-9d13-4f6e-8a21-3c0d7e9f1b42"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(514, 78), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5b7c2e4a-9d13-4f6e-8a21-3c0d7e9f1b42"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(514, 78);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.btnSee);
            this.uiPanel0Container.Controls.Add(this.txtDate);
            this.uiPanel0Container.Controls.Add(this.lsBudget);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(512, 76);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // btnSee
            // 
            this.btnSee.Image = CrmF.Properties.Resources.btnBaseSave_Image;
            this.btnSee.Location = new System.Drawing.Point(3, 30);
            this.btnSee.Name = "btnSee";
            this.btnSee.Size = new System.Drawing.Size(78, 23);
            this.btnSee.TabIndex = 21;
            this.btnSee.Text = "Copy";
            this.btnSee.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSee.Click += new System.EventHandler(this.btnSee_Click);
            // 
            // txtDate
            // 
            this.txtDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.txtDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtDate.FuncMiladyToShamsi = null;
            this.txtDate.FuncShamsiToMiladi = null;
            this.txtDate.GetDate = null;
            this.txtDate.GetTime = null;
            this.txtDate.HourLenght = 2;
            this.txtDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDate.LabelText = "Date";
            this.txtDate.LabelVisable = true;
            this.txtDate.LinkMaskEdit = null;
            this.txtDate.Location = new System.Drawing.Point(324, 30);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.ShowMonthButton = false;
            this.txtDate.Size = new System.Drawing.Size(87, 21);
            this.txtDate.TabIndex = 6;
            this.txtDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // lsBudget
            // 
            this.lsBudget.AllowChangeHeight = false;
            this.lsBudget.AllowOnlineSearch = true;
            this.lsBudget.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lsBudget.BackColor = System.Drawing.Color.Transparent;
            this.lsBudget.ColorScheme = null;
            this.lsBudget.Desc1FieldName = null;
            this.lsBudget.Desc1Value = "";
            this.lsBudget.Desc1With = 138;
            this.lsBudget.Desc2FieldName = null;
            this.lsBudget.Desc2Value = "";
            this.lsBudget.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lsBudget.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lsBudget.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.lsBudget.InfoColumnValue = null;
            this.lsBudget.KeyFieldName = null;
            this.lsBudget.KeyValue = null;
            this.lsBudget.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.lsBudget.LabelText = "Year";
            this.lsBudget.LabelVisable = true;
            this.lsBudget.Location = new System.Drawing.Point(253, 3);
            this.lsBudget.MethodGetData = null;
            this.lsBudget.MultiSelect = false;
            this.lsBudget.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.lsBudget.Name = "lsBudget";
            this.lsBudget.NewRecordClass = null;
            this.lsBudget.ReadOnly = false;
            this.lsBudget.ReOpenDataTable = false;
            this.lsBudget.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lsBudget.SaveGridInfo = null;
            this.lsBudget.ShowDesc2 = false;
            this.lsBudget.ShowOpenFormButton = false;
            this.lsBudget.Size = new System.Drawing.Size(158, 21);
            this.lsBudget.SpecifySelectedRow = true;
            this.lsBudget.TabIndex = 0;
            this.lsBudget.Tag1 = null;
            this.lsBudget.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.lsBudget.TreeModeOption = treeModeOptionClass1;
            this.lsBudget.VisualStyleManager = null;
            // 
            // frmCopyContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 78);
            this.Controls.Add(this.uiPanel0);
            this.Name = "frmCopyContract";
            this.Text = "Copy Contract";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
