/*
 * A Windows Forms window lists the documents of one checking station in an editable grid and saves
 * the user's changes. The constructor has TrhCheckFalse load MainTable for the station id, builds
 * four grid columns from that object's field descriptors and binds the table. On save, the rows
 * the user changed are copied into a separate table and passed to SaveChanged together with the
 * same station id. After a successful save the data is reloaded and bound again. The grid columns,
 * the save table and the reload all depend on the shared _checkFalse instance and
 * _checkPlaceMentId.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using BaseF2;
using BaseOperationClass.Trh;

namespace LansaRia
{
    /// <summary>
    /// FData, PanelManagerMain and _dtAllReportsInfo are not declared in this class, so they come
    /// from frmBase.
    /// </summary>
    public class frmTrhCheckFalse : frmBase
    {
        /// <summary>
        /// Holds MainTable and the four field descriptors: DocExist, DocNum, FalseDate and
        /// VoucherDesc. Each descriptor supplies a GridFieldName, a Caption and a Width, and the
        /// grid columns, the save table and the row reads all use these same names.
        /// </summary>
        private TrhCheckFalse _checkFalse;
        private int _checkPlaceMentId;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager;
        private Janus.Windows.UI.CommandBars.UIRebar bottomRebar;
        private Janus.Windows.UI.CommandBars.UICommandBar commandBar;
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdClose;
        private Janus.Windows.UI.CommandBars.UIRebar leftRebar;
        private Janus.Windows.UI.CommandBars.UIRebar rightRebar;
        private Janus.Windows.UI.CommandBars.UIRebar topRebar;
        private System.ComponentModel.IContainer components;
        private StringGridEX stringGridMain;

        /// <summary>
        /// The parameterless constructor builds only the controls and leaves _checkFalse null.
        /// Pressing save on a form built this way would fail.
        /// </summary>
        public frmTrhCheckFalse()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here: the table must be loaded before the columns are built and bound,
        /// since they take their field names from _checkFalse.
        /// </summary>
        public frmTrhCheckFalse(TData AData, int CheckPlaceMentId) : base(AData)
        {
            InitializeComponent();
            _checkFalse = new TrhCheckFalse(FData.MiddleLayer);
            _checkFalse.ShowMainCheckFalse(FData.SessionId, CheckPlaceMentId);
            CreateGridColumn();
            // The grouping column is shown while the grid is bound to an empty clone that shares
            // the schema. The real data is bound only after that, in the next step.
            stringGridMain.stringGrid.DataSource = _checkFalse.MainTable.Clone();
            stringGridMain.stringGrid.ShowColumn(CustomControls.StringGrid.eShowColumnType.Grouping);

            stringGridMain.stringGrid.DataSource = _checkFalse.MainTable;
            // The id is kept so that save and reload query the same checking station this window
            // was opened for.
            _checkPlaceMentId = CheckPlaceMentId;
        }
        /// <summary>
        /// Adds one ColumnInfo per field in this order: presence, number, date and description.
        /// Each column's key is the descriptor's GridFieldName, so it must match a column name in
        /// MainTable for the bound data to show. Only the number column is read-only.
        /// </summary>
        protected void CreateGridColumn()
        {
            // The presence tick box is editable. The document number is read-only because the save
            // sends it as the key of each changed row.
            var columnInfo = new ColumnInfo(_checkFalse.DocExist.GridFieldName, _checkFalse.DocExist.Caption, _checkFalse.DocExist.Width)
            {
                ReadOnly = false,
                ColumnType = ColumnInfo.eColumnType.CheckBox
            };
            stringGridMain.stringGrid.ColInfo.Add(columnInfo);

            columnInfo = new ColumnInfo(_checkFalse.DocNum.GridFieldName, _checkFalse.DocNum.Caption, _checkFalse.DocNum.Width)
            {
                ReadOnly = true,
                ColumnType = ColumnInfo.eColumnType.Numeric
            };
            stringGridMain.stringGrid.ColInfo.Add(columnInfo);

            columnInfo = new ColumnInfo(_checkFalse.FalseDate.GridFieldName, _checkFalse.FalseDate.Caption, _checkFalse.FalseDate.Width)
            {
                ReadOnly = false,
                ColumnType = ColumnInfo.eColumnType.DateCell
            };
            stringGridMain.stringGrid.ColInfo.Add(columnInfo);

            columnInfo = new ColumnInfo(_checkFalse.VoucherDesc.GridFieldName, _checkFalse.VoucherDesc.Caption, _checkFalse.VoucherDesc.Width)
            {
                ReadOnly = false,
                ColumnType = ColumnInfo.eColumnType.StringCell
            };
            stringGridMain.stringGrid.ColInfo.Add(columnInfo);

        }

        /// <summary>
        /// This handler is attached to commandBar.CommandClick in InitializeComponent. Only cmdSave
        /// is tested, so a click on any other command does nothing.
        /// </summary>
        private void commandBar_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
        {
            if (e.Command == cmdSave)
            {
                // The table's column names match the MainTable grid field names, so the receiver
                // can read the changed rows by the same keys as the grid.
                var dtChanged = new DataTable();
                // The column types follow the Field<T> reads below: the number is an Int32, the
                // date and description are strings, and the presence flag is a Boolean.
                DataColumn column = new DataColumn(_checkFalse.DocNum.GridFieldName, typeof(System.Int32));
                dtChanged.Columns.Add(column);
                column = new DataColumn(_checkFalse.FalseDate.GridFieldName, typeof(System.String));
                column.AllowDBNull = true;
                dtChanged.Columns.Add(column);
                column = new DataColumn(_checkFalse.VoucherDesc.GridFieldName, typeof(System.String));
                column.AllowDBNull = true;
                dtChanged.Columns.Add(column);
                column = new DataColumn(_checkFalse.DocExist.GridFieldName, typeof(System.Boolean));
                column.AllowDBNull = true;
                dtChanged.Columns.Add(column);
                // Only rows in the Modified state are sent, so the RowState flags must survive
                // until save. Rows the user never touched are skipped. Field<int> throws on a
                // DBNull cell, so a modified row with an empty number stops the whole save.
                foreach(var item in _checkFalse.MainTable.AsEnumerable().Where(a => a.RowState == DataRowState.Modified).Select(a => new {
                    DocNum = a.Field<int>(_checkFalse.DocNum.GridFieldName),
                    FalseDate = a.Field<string>(_checkFalse.FalseDate.GridFieldName),
                    VoucherDesc = a.Field<string>(_checkFalse.VoucherDesc.GridFieldName),
                    DocExists = a.Field<bool?>(_checkFalse.DocExist.GridFieldName)
                }))
                {
                    // For example, if the grid holds ten rows and the user edits three of them,
                    // dtChanged gets exactly three rows. A row edited several times still counts
                    // once, because the filter tests RowState and not the number of edits.
                    var row = dtChanged.NewRow();
                    row[_checkFalse.DocNum.GridFieldName] = item.DocNum;
                    row[_checkFalse.FalseDate.GridFieldName] = item.FalseDate;
                    row[_checkFalse.VoucherDesc.GridFieldName] = item.VoucherDesc;
                    // A null bool? is stored as DBNull.Value, so an unset presence flag reaches
                    // SaveChanged as an empty cell rather than a value.
                    row[_checkFalse.DocExist.GridFieldName] = (object)item.DocExists ?? DBNull.Value;
                    dtChanged.Rows.Add(row);
                }

                // When the save fails the method returns before reloading, so the user's edits
                // stay in the grid and can be saved again.
                if (_checkFalse.SaveChanged(FData.SessionId, dtChanged, _checkPlaceMentId))
                    FData.MiddleLayer.MessageCenter.ShowMessage("اطلاعات با موفقیت ذخیره شد");
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("ذخیره اطلاعات با مشکل مواجه گردید، لطفا دوباره سعی نمائید", null);
                    return;
                }

                // Reloading from the source makes the freshly loaded rows the new Modified
                // baseline. A second save with no new edits therefore sends no rows.
                _checkFalse.ShowMainCheckFalse(FData.SessionId, _checkPlaceMentId);
                // The grid is bound again so that it shows MainTable as it stands after the
                // reload.
                stringGridMain.stringGrid.DataSource = _checkFalse.MainTable;
            }
        }

        /// <summary>
        /// The components container holds uiCommandManager, which was created with it, so disposing
        /// the container releases the command manager before base cleanup runs.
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
        /// Builds a docked panel that holds the grid and a command manager with four rebars. The
        /// only command bar sits in the top rebar and carries cmdSave. Each BeginInit and
        /// SuspendLayout call at the start is matched by EndInit or ResumeLayout at the end, so the
        /// layout is applied once after all properties are set.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmTrhCheckFalse));
            uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            stringGridMain = new StringGridEX();
            uiCommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(components);
            bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            commandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            cmdSave = new Janus.Windows.UI.CommandBars.UICommand("cmdClose");
            cmdClose = new Janus.Windows.UI.CommandBars.UICommand("cmdClose");
            leftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            rightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)_dtAllReportsInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uiPanelMain).BeginInit();
            uiPanelMain.SuspendLayout();
            uiPanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiCommandManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bottomRebar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)commandBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)leftRebar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rightRebar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)topRebar).BeginInit();
            topRebar.SuspendLayout();
            SuspendLayout();
            //
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            //
            // uiPanelMain
            // 
            uiPanelMain.Id = new System.Guid("5129dcff-e33d-4c0e-8150-e5076c441e1d");
            PanelManagerMain.Panels.Add(uiPanelMain);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new System.Guid("5129dcff-e33d-4c0e-8150-e5076c441e1d"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(546, 404), true);
            PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c8645988-7348-4773-8898-083288e8993b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            uiPanelMain.BorderCaptionColor = System.Drawing.Color.Transparent;
            uiPanelMain.BorderPanelColor = System.Drawing.Color.Transparent;
            uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            uiPanelMain.InnerContainer = uiPanelMainContainer;
            uiPanelMain.Location = new System.Drawing.Point(0, 28);
            uiPanelMain.Name = "uiPanelMain";
            uiPanelMain.Size = new System.Drawing.Size(546, 404);
            uiPanelMain.TabIndex = 4;
            uiPanelMain.Text = "qqffs";
            //
            // uiPanelMainContainer
            // 
            uiPanelMainContainer.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            uiPanelMainContainer.Controls.Add(stringGridMain);
            uiPanelMainContainer.Dock = System.Windows.Forms.DockStyle.Bottom;
            uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            uiPanelMainContainer.Name = "uiPanelMainContainer";
            uiPanelMainContainer.Size = new System.Drawing.Size(544, 402);
            uiPanelMainContainer.TabIndex = 0;
            //
            // stringGridMain
            // 
            stringGridMain.AllowChangeData = true;
            stringGridMain.AllowNewRecord = false;
            stringGridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            stringGridMain.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            stringGridMain.FuncMiladyToShamsi = default(Func<string, string>);
            stringGridMain.FuncShamsiToMiladi = default(Func<string, string>);
            stringGridMain.GetDate = default(Func<string>);
            stringGridMain.GetTime = default(Func<string>);
            stringGridMain.Location = new System.Drawing.Point(0, 0);
            stringGridMain.MenuStringGrid = default(MenuStringGrid);
            stringGridMain.Name = "stringGridMain";
            stringGridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            stringGridMain.ShowToolBar = false;
            stringGridMain.ShowViewButton = true;
            stringGridMain.Size = new System.Drawing.Size(544, 402);
            stringGridMain.TabIndex = 5;
            stringGridMain.VisableSelector = true;
            //
            // uiCommandManager
            // 
            uiCommandManager.BottomRebar = this.bottomRebar;
            uiCommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar});
            uiCommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdClose});
            uiCommandManager.ContainerControl = this;
            uiCommandManager.Id = new System.Guid("1b98b27b-5e8f-4d1e-b907-5c42a5b75f17");
            uiCommandManager.LeftRebar = this.leftRebar;
            uiCommandManager.LockCommandBars = true;
            uiCommandManager.RightRebar = this.rightRebar;
            uiCommandManager.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            uiCommandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            uiCommandManager.TopRebar = this.topRebar;
            //
            // bottomRebar
            // 
            bottomRebar.CommandManager = uiCommandManager;
            bottomRebar.Dock = System.Windows.Forms.DockStyle.Bottom;
            bottomRebar.Location = new System.Drawing.Point(0, 432);
            bottomRebar.Name = "bottomRebar";
            bottomRebar.Size = new System.Drawing.Size(546, 0);
            //
            // commandBar
            // 
            commandBar.CommandManager = uiCommandManager;
            commandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSave});
            commandBar.Key = "CommandBar1";
            commandBar.Location = new System.Drawing.Point(0, 0);
            commandBar.Name = "commandBar";
            commandBar.RowIndex = 0;
            commandBar.Size = new System.Drawing.Size(25, 28);
            commandBar.Text = "CommandBar1";
            commandBar.CommandClick += commandBar_CommandClick;
            //
            // cmdSave
            // 
            cmdSave.Image = (System.Drawing.Image)resourceManager.GetObject("clhVFSH5L5.Image");
            cmdSave.Key = "cmdExcell";
            cmdSave.Name = "cmdSave";
            cmdSave.ToolTipText = "آپدیت/ذخیره";
            //
            // cmdClose
            // 
            cmdClose.Key = "cmdClose";
            cmdClose.Name = "cmdClose";
            //
            // leftRebar
            // 
            leftRebar.CommandManager = uiCommandManager;
            leftRebar.Dock = System.Windows.Forms.DockStyle.Left;
            leftRebar.Location = new System.Drawing.Point(0, 28);
            leftRebar.Name = "leftRebar";
            leftRebar.Size = new System.Drawing.Size(0, 404);
            //
            // rightRebar
            // 
            rightRebar.CommandManager = uiCommandManager;
            rightRebar.Dock = System.Windows.Forms.DockStyle.Right;
            rightRebar.Location = new System.Drawing.Point(546, 28);
            rightRebar.Name = "rightRebar";
            rightRebar.Size = new System.Drawing.Size(0, 404);
            //
            // topRebar
            // 
            topRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar});
            topRebar.CommandManager = uiCommandManager;
            topRebar.Controls.Add(commandBar);
            topRebar.Dock = System.Windows.Forms.DockStyle.Top;
            topRebar.Location = new System.Drawing.Point(0, 0);
            topRebar.Name = "topRebar";
            topRebar.Size = new System.Drawing.Size(546, 28);
            //
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(546, 432);
            Controls.Add(uiPanelMain);
            Controls.Add(leftRebar);
            Controls.Add(rightRebar);
            Controls.Add(topRebar);
            Controls.Add(bottomRebar);
            Name = "Form1";
            Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)_dtAllReportsInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)PanelManagerMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)uiPanelMain).EndInit();
            uiPanelMain.ResumeLayout(false);
            uiPanelMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiCommandManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)bottomRebar).EndInit();
            ((System.ComponentModel.ISupportInitialize)commandBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)leftRebar).EndInit();
            ((System.ComponentModel.ISupportInitialize)rightRebar).EndInit();
            ((System.ComponentModel.ISupportInitialize)topRebar).EndInit();
            topRebar.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
