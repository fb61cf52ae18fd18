/*
 * Shows customer training rows, one per system category, in an editable grid where the user sets a
 * training date and start time, and saves the edits back through an AutoCustomerTraining object.
 * On load, column definitions are registered first and then the object's MainTable is bound to the
 * grid. Each cell change recomputes EducationTime from the start time and then reruns
 * CompleteRows, which sets every row's AllowChange flag from the state of its prerequisite
 * categories. FormattingRow reads that flag to enable or grey out the row's editable cells. Saving
 * sends a copy of MainTable with display-only columns removed and reloads the grid on success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass;
using BaseOperationClass.Auto;

namespace AutoF
{
    public class frmSysEducation : BaseF2.frmBase
    {

        /// <summary>
        /// Supplies the field descriptors (GridFieldName, Caption) and MainTable that the grid,
        /// CompleteRows and the save path all share; it is assigned only by the three-argument
        /// constructor.
        /// </summary>
        private AutoCustomerTraining CustomerTraining;
        private long SessionId;
        private Object CompleteRow;

        private System.ComponentModel.IContainer components = null;
        private CustomControls.StringGridEX stringGridEX;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar CommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand heBtnSave1;
        private Janus.Windows.UI.CommandBars.UICommand heBtnSave;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;

        public frmSysEducation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The change handler is attached after InitializeComponent because stringGridEX exists
        /// only from that point.
        /// </summary>
        public frmSysEducation(TData AData, long SessionId, DataTable TrainingDT)
            : base(AData)
        {
            InitializeComponent();
            CustomerTraining = new AutoCustomerTraining(FData.MiddleLayer);
            this.SessionId = SessionId;
            stringGridEX.stringGrid.ChangedAnyValue += new CustomControls.StringGrid.OnChangedAnyValue(stringGrid_ChangedAnyValue);
        }

        
        /// <summary>
        /// Runs on every cell change, whichever column changed, then re-evaluates which rows may be
        /// edited.
        /// </summary>
        void stringGrid_ChangedAnyValue(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            if ((e.NewValue != null) && (e.Column.DataMember == CustomerTraining.TrainingStartTime.GridFieldName) && (e.NewValue != System.DBNull.Value))
            {
                // Example: a start time of "08:30" and an EducationTimeValue of 90 give 480 + 30 +
                // 90 = 600 minutes, so the cell becomes "10:00".
                stringGridEX.stringGrid.CurrentRow.Cells[CustomerTraining.EducationTime.GridFieldName].Value = GetTime(e.NewValue.ToString(), Convert.ToInt16(stringGridEX.stringGrid.CurrentRow.Cells[CustomerTraining.EducationTimeValue.GridFieldName].Value));
            }
            else
            {
                // Reached when the start time is cleared and also when any other column changes,
                // so editing TrainingDate empties EducationTime too.
                stringGridEX.stringGrid.CurrentRow.Cells[CustomerTraining.EducationTime.GridFieldName].Value = System.DBNull.Value;
            }
            CompleteRows();
        }

        /// <summary>
        /// Expects "HH:MM", reading the hour at positions 0–1 and the minutes at 3–4, and adds
        /// TimeVal minutes. The minutes are zero-padded but the hour is not, and it does not wrap
        /// at 24. For example, "08:05" with 0 gives "8:05", and "23:30" with 60 gives "24:30".
        /// </summary>
        private String GetTime(string Time, short TimeVal)
        {
            int TimeValue = 0;
            TimeValue = int.Parse(Time.Substring(0,2)) * 60;
            TimeValue += int.Parse(Time.Substring(3,2)) + TimeVal;
            return (TimeValue / 60) + ":" + (((TimeValue % 60) .ToString().Length==1)?"0"+(TimeValue % 60):(TimeValue % 60).ToString());
        }
        
        private void ColumnInfo()
        {
            //         0    1      2      3       4       5         6      7       8       9       10   
            //ColType 0- ST   1-LN  2-NM  3-CM    4-BM    5-Date    6-BT   7-Time  8-Phn   9-BN    10-BA 
            CustomControls.ColumnInfo ci;

            // Columns appear in the order they are added; the two id columns are hidden and
            // read-only.
            ci = new CustomControls.ColumnInfo(CustomerTraining.CustomerTrainingId.GridFieldName, CustomerTraining.CustomerTrainingId.Caption, 110);
            ci.Visable = false;
            ci.ReadOnly = true;
            ci.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            stringGridEX.stringGrid.ColInfo.Add(ci);

            ci = new CustomControls.ColumnInfo(CustomerTraining.SystemCategoryId.GridFieldName, CustomerTraining.SystemCategoryId.Caption, 110);
            ci.Visable = false;
            ci.ReadOnly = true;
            ci.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            stringGridEX.stringGrid.ColInfo.Add(ci);

            ci = new CustomControls.ColumnInfo(CustomerTraining.SystemCategoryDesc.GridFieldName, CustomerTraining.SystemCategoryDesc.Caption, 120);
            ci.ColumnType = CustomControls.ColumnInfo.eColumnType.String;
            ci.ReadOnly = true;
            stringGridEX.stringGrid.ColInfo.Add(ci);

            ci = new CustomControls.ColumnInfo(CustomerTraining.TrainingDate.GridFieldName, CustomerTraining.TrainingDate.Caption, 75);
            ci.ColumnType = CustomControls.ColumnInfo.eColumnType.Date;
            stringGridEX.stringGrid.ColInfo.Add(ci);

            ci = new CustomControls.ColumnInfo(CustomerTraining.TrainingStartTime.GridFieldName, CustomerTraining.TrainingStartTime.Caption, 90);
            ci.ColumnType = CustomControls.ColumnInfo.eColumnType.Time;
            stringGridEX.stringGrid.ColInfo.Add(ci);

            // Computed by stringGrid_ChangedAnyValue, so the user cannot edit it directly.
            ci = new CustomControls.ColumnInfo(CustomerTraining.EducationTime.GridFieldName, CustomerTraining.EducationTime.Caption, 90);
            ci.ColumnType = CustomControls.ColumnInfo.eColumnType.Numeric;
            ci.ReadOnly = true;
            stringGridEX.stringGrid.ColInfo.Add(ci);

            ci = new CustomControls.ColumnInfo(CustomerTraining.TrainingEndTime.GridFieldName, CustomerTraining.TrainingEndTime.Caption, 90);
            ci.ColumnType = CustomControls.ColumnInfo.eColumnType.Time;
            ci.ReadOnly = true;
            stringGridEX.stringGrid.ColInfo.Add(ci);

            // Hidden flag that CompleteRows writes and stringGridEX_FormattingRow reads to lock a
            // row.
            ci = new CustomControls.ColumnInfo(CustomerTraining.AllowChange.GridFieldName, CustomerTraining.AllowChange.Caption, 60);
            ci.ColumnType = CustomControls.ColumnInfo.eColumnType.Boolean;
            ci.Visable = false;
            stringGridEX.stringGrid.ColInfo.Add(ci);

            stringGridEX.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.All);
        }

        private void frmSysEducation_Load(object sender, EventArgs e)
        {
            // Column definitions are registered before the data source is bound.
            ColumnInfo();
            grdRefresh();
        }

        private void grdRefresh()
        {
            // A null result shows an error and leaves the grid's current data source in place.
            if (CustomerTraining.MainShow(FData.SessionId, null, 10000001) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("!!!", null);
                return;
            }
            // CompleteRows and MainTableDT both work on this same table object.
            stringGridEX.stringGrid.DataSource = CustomerTraining.MainTable;
        }

        private void uiCommandBar1_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            switch (e.Command.Name)
            {
                case "heBtnSave":
                    // On failure the edits stay in MainTable and the grid is not reloaded, so the
                    // user can correct values and save again.
                    if (!CustomerTraining.InsertUpdateDelete(FData.SessionId, MainTableDT(), 10000001))
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در ثبت اطلاعات!" + Environment.NewLine + "لطفا مقادیر را چک نمایید.", null);
                        return;
                    }
                    // Reloads from the middle layer so the grid shows the stored state after a
                    // successful save.
                    grdRefresh();
                    break;
            }
        }

        /// <summary>
        /// Works on a copy so that dropping columns does not change the table bound to the grid.
        /// Each column is removed only if present, so a missing column is skipped rather than
        /// raising an error.
        /// </summary>
        private DataTable MainTableDT()
        {
            DataTable DT = CustomerTraining.MainTable.Copy();
            if (DT.Columns.IndexOf(CustomerTraining.SystemCategoryDesc.GridFieldName) >= 0)
            {
                DT.Columns.RemoveAt(DT.Columns.IndexOf(CustomerTraining.SystemCategoryDesc.GridFieldName));
            }
            if (DT.Columns.IndexOf(CustomerTraining.EducationTime.GridFieldName) >= 0)
            {
                DT.Columns.RemoveAt(DT.Columns.IndexOf(CustomerTraining.EducationTime.GridFieldName));
            }
            if (DT.Columns.IndexOf(CustomerTraining.AllowChange.GridFieldName) >= 0)
            {
                DT.Columns.RemoveAt(DT.Columns.IndexOf(CustomerTraining.AllowChange.GridFieldName));
            }
            if (DT.Columns.IndexOf(CustomerTraining.PreSystemsCatIds.GridFieldName) >= 0)
            {
                DT.Columns.RemoveAt(DT.Columns.IndexOf(CustomerTraining.PreSystemsCatIds.GridFieldName));
            }
            if (DT.Columns.IndexOf("CompleteDate") >= 0)
            {
                DT.Columns.RemoveAt(DT.Columns.IndexOf("CompleteDate"));
            }
            return DT;
        }

        /// <summary>
        /// Casts AllowChange directly to bool for every row as it is formatted. A false value
        /// disables the date and start-time cells and paints the row light gray; true re-enables
        /// them.
        /// </summary>
        private void stringGridEX_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            if((bool)e.Row.Cells[CustomerTraining.AllowChange.GridFieldName].Value)
            {
                e.Row.Cells[CustomerTraining.TrainingDate.GridFieldName].Enabled = true;
                e.Row.Cells[CustomerTraining.TrainingStartTime.GridFieldName].Enabled = true;
            }
            else
            {
                e.Row.Cells[CustomerTraining.TrainingDate.GridFieldName].Enabled = false;
                e.Row.Cells[CustomerTraining.TrainingStartTime.GridFieldName].Enabled = false;
                e.Row.RowStyle = new Janus.Windows.GridEX.GridEXFormatStyle();
                e.Row.RowStyle.BackColor = System.Drawing.Color.LightGray;
            }
        }

        /// <summary>
        /// For each row with a PreSystemsCatIds value, AllowChange becomes 1 only when every listed
        /// category's row has a parseable TrainingDate and a non-null CompleteDate; otherwise it
        /// becomes 0. Rows whose PreSystemsCatIds is DBNull keep their current flag.
        /// </summary>
        private void CompleteRows()
        {
            string IdArr = "";
            bool IsForbit = true;
            DataRow NowRow = null;
            foreach (DataRow dr in CustomerTraining.MainTable.Rows)
            {
                // Reset per row so that the result from one row does not carry over to the next.
                IsForbit = true;
                if (dr[CustomerTraining.PreSystemsCatIds.GridFieldName] != System.DBNull.Value)
                {                    
                    IdArr = dr[CustomerTraining.PreSystemsCatIds.GridFieldName].ToString();
                    // Appending ",0" gives the final id a trailing comma so ConvertStringToList
                    // includes it; the list then also ends with 0, which is looked up like the
                    // others. For example, "3,5" becomes "3,5,0", which yields [3, 5, 0].
                    foreach (int Id in ConvertStringToList(IdArr + ",0"))
                    {
                        // Finds the row whose SystemCategoryId equals this prerequisite id, taking
                        // the first match.
                        NowRow = CustomerTraining.MainTable.Select("SystemCategoryId=" + Id).FirstOrDefault();
                        DateTime CheckDate;
                        if ((NowRow[CustomerTraining.TrainingDate.GridFieldName] == System.DBNull.Value)
                            || (!DateTime.TryParse(NowRow[CustomerTraining.TrainingDate.GridFieldName].ToString(), out CheckDate))
                            || NowRow["CompleteDate"] == System.DBNull.Value)
                        {
                            IsForbit = false;
                            // The first prerequisite that lacks a valid date or a completion date
                            // settles the row, so the remaining ids are not checked.
                            break;
                        }
                    }

                    if (IsForbit)
                    {
                        dr[CustomerTraining.AllowChange.GridFieldName] = 1;
                    }
                    else
                    {
                        dr[CustomerTraining.AllowChange.GridFieldName] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Collects only the text that comes before each comma, so a final segment with no trailing
        /// comma is dropped: "3,5" gives [3]. A null or empty string gives an empty list, and a
        /// non-numeric segment makes Convert.ToInt32 throw.
        /// </summary>
        private List<int> ConvertStringToList(string IdArr)
        {
            List<int> SIdsArr = new List<int>();
            int SpRIndex = -1;
            for (;IdArr != "" && IdArr != null; )
            {
                SpRIndex = IdArr.IndexOf(',');
                if (SpRIndex > -1)
                {
                    SIdsArr.Add(Convert.ToInt32(IdArr.Substring(0, SpRIndex)));
                    // Keeps the remainder after the comma for the next pass of the loop.
                    IdArr = IdArr.Substring(SpRIndex + 1, IdArr.Length - SpRIndex - 1);
                }
                else
                {
                    break;
                }
            }
            return SIdsArr;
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
        /// Builds the grid and the command bar that holds the heBtnSave command, and wires the
        /// FormattingRow, CommandClick and Load handlers that drive the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSysEducation));
            this.stringGridEX = new CustomControls.StringGridEX();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.CommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.heBtnSave1 = new Janus.Windows.UI.CommandBars.UICommand("heBtnSave");
            this.heBtnSave = new Janus.Windows.UI.CommandBars.UICommand("heBtnSave");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // stringGridEX
            // 
            this.stringGridEX.AllowChangeData = true;
            this.stringGridEX.AllowNewRecord = false;
            this.stringGridEX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stringGridEX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEX.FuncMiladyToShamsi = null;
            this.stringGridEX.FuncShamsiToMiladi = null;
            this.stringGridEX.GetDate = null;
            this.stringGridEX.GetTime = null;
            this.stringGridEX.Location = new System.Drawing.Point(0, 28);
            this.stringGridEX.MenuStringGrid = null;
            this.stringGridEX.Name = "stringGridEX";
            this.stringGridEX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEX.ShowToolBar = true;
            this.stringGridEX.ShowViewButton = false;
            this.stringGridEX.Size = new System.Drawing.Size(661, 406);
            this.stringGridEX.TabIndex = 4;
            this.stringGridEX.VisableSelector = true;
            this.stringGridEX.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEX_FormattingRow);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = null;
            this.uiCommandBar1.Key = "";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.Size = new System.Drawing.Size(28, 26);
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.AllowMerge = false;
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.heBtnSave});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            this.uiCommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiCommandManager1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandBar1_CommandClick);
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 434);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(661, 0);
            // 
            // CommandBar1
            // 
            this.CommandBar1.CommandManager = this.uiCommandManager1;
            this.CommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.heBtnSave1});
            this.CommandBar1.Key = "CommandBar1";
            this.CommandBar1.Location = new System.Drawing.Point(0, 0);
            this.CommandBar1.Name = "CommandBar1";
            this.CommandBar1.RowIndex = 0;
            this.CommandBar1.Size = new System.Drawing.Size(33, 28);
            this.CommandBar1.Text = "CommandBar1";
            // 
            // heBtnSave1
            // 
            this.heBtnSave1.Key = "heBtnSave";
            this.heBtnSave1.Name = "heBtnSave1";
            // 
            // heBtnSave
            // 
            this.heBtnSave.Image = ((System.Drawing.Image)(resources.GetObject("heBtnSave.Image")));
            this.heBtnSave.Key = "heBtnSave";
            this.heBtnSave.Name = "heBtnSave";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 406);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(661, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 406);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.CommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(661, 28);
            // 
            // frmSysEducation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 434);
            this.Controls.Add(this.stringGridEX);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.TopRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Name = "frmSysEducation";
            this.Text = "آموزش سیستم ها";
            this.Load += new System.EventHandler(this.frmSysEducation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
