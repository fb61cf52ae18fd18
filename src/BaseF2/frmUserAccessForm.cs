/*
 * Shows users in the top grid and, for the current user, splits the command-bar items, button-bar
 * items and tab pages found on another form between two side grids. On load it fetches the users
 * and builds one in-memory table of those components. It then binds two DataViews of that table to
 * the left and right grids, filtered on an IsContainer column computed from IsDefaultValue.
 * Changing the current user reloads the stored restriction rows for that user and form, and sets
 * IsDefaultValue on the matching table rows, which moves them between the views. The single-move
 * buttons send the selected user ids, control ids and event names to Modify. On success they flip
 * IsDefaultValue on the moved rows, so the grids update without a reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataApp;
using BaseOperationClass;
using Janus.Windows.GridEX;
using FarsiLibrary.Utils;
using TDataOperationType = Types.FilterInfo.eOperationType;
using TMethodInfo = BaseOperationClass.TBaseOperation.TMethodInfo;
using MessageType = Types.MessageType;
using Types;
namespace BaseF2
{
    /// <summary>
    /// GridTop, GridLeft, GridRigth, the move buttons, the panels and FData are not declared here;
    /// they are inherited from frmBasicSelect.
    /// </summary>
    public class frmUserAccessForm : frmBasicSelect
    {
        /// <summary>
        /// Created in the Load handler; its UserId.GridFieldName names the column that holds the
        /// user id in top-grid rows.
        /// </summary>
        private BaseOperationClass.Common.User _user;
        /// <summary>
        /// Created lazily by LoadUserAccess the first time a user is loaded; both move buttons call
        /// Modify on it, so they rely on that load having run.
        /// </summary>
        private BaseOperationClass.System.SysFormRestrictionControl _restrictionControl;
        /// <summary>
        /// The single table behind both side grids; the value of IsDefaultValue on each row decides
        /// which grid shows it.
        /// </summary>
        private DataTable _controlsTable;
        /// <summary>
        /// The form whose components are listed and whose GetFormId result keys every restriction
        /// query and update; it must be a frmBase, because the result of the as-cast is used
        /// directly.
        /// </summary>
        object frmBaseForm;
        /// <summary>
        /// Shows rows whose IsContainer is false, that is, rows not currently granted to the loaded
        /// user.
        /// </summary>
        private DataView _rightView;
        /// <summary>
        /// Shows rows whose IsContainer is true, which are the rows marked from the stored
        /// restrictions or moved over by the left button.
        /// </summary>
        private DataView _leftView;

        /// <summary>
        /// Skips InitializeComponent and leaves frmBaseForm null, so neither the Load handler nor
        /// the button handlers get attached.
        /// </summary>
        public frmUserAccessForm()
        {
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, not from a finalizer, and
        /// then lets the base class release the rest.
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
        /// Resizes the inherited panels and grids, hides both multi-move buttons, and wires the
        /// Load handler and the single-move click handlers. It docks the top panel at the top, the
        /// right list and the button strip to the right, and lets the left panel fill the remaining
        /// space.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel0Container.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            this.uiPanel3Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).BeginInit();
            this.pnlRigth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(835, 166);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1Container.Size = new System.Drawing.Size(476, 529);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Location = new System.Drawing.Point(4, 0);
            this.uiPanel2Container.Size = new System.Drawing.Size(318, 529);
            // 
            // GridTop
            // 
            this.GridTop.ShowToolBarPanel = true;
            this.GridTop.Size = new System.Drawing.Size(835, 166);
            // 
            // GridLeft
            // 
            this.GridLeft.ShowToolBarPanel = true;
            this.GridLeft.Size = new System.Drawing.Size(476, 529);
            // 
            // GridRigth
            // 
            this.GridRigth.ShowToolBarPanel = true;
            this.GridRigth.Size = new System.Drawing.Size(318, 529);
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Size = new System.Drawing.Size(33, 529);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Visible = false;
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Visible = false;
            this.btnMultiToLeft.Click += new System.EventHandler(btnMultiToLeft_Click);
            this.btnOneToRigth.Click += new System.EventHandler(btnOneToRigth_Click);
            this.btnOneToLeft.Click += new System.EventHandler(btnOneToLeft_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(835, 170);

            // 
            // pnlLeft
            // 
            this.pnlLeft.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.Location = new System.Drawing.Point(0, 170);
            this.pnlLeft.Size = new System.Drawing.Size(476, 529);
            this.pnlLeft.Text = "تخصيص مجوز کاربر";
            // 
            // pnlRigth
            // 
            this.pnlRigth.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.Location = new System.Drawing.Point(513, 170);
            this.pnlRigth.Size = new System.Drawing.Size(322, 529);
            this.pnlRigth.Text = "لیست مجوز های کاربر";
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(476, 170);
            this.pnlButton.Size = new System.Drawing.Size(37, 529);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new System.Guid("2eecb23d-cb7b-4b71-8bd4-98a7ff6f4979");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new System.Guid("530b46fa-70c2-4664-83d7-43cc08c6dcdd");
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new System.Guid("febc97f2-2074-42ac-9eb4-ac6488bcafc7");
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new System.Guid("edb55079-5296-4b07-81f7-7aaa89dd5d44");
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2eecb23d-cb7b-4b71-8bd4-98a7ff6f4979"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(835, 170), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("530b46fa-70c2-4664-83d7-43cc08c6dcdd"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(322, 529), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("febc97f2-2074-42ac-9eb4-ac6488bcafc7"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(37, 529), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("edb55079-5296-4b07-81f7-7aaa89dd5d44"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(476, 529), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c175d903-2648-4643-9000-6460bd78c6db"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("61de1a41-7ae7-4b67-83a0-8e41dcc0d4ea"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3894e9da-5cae-4b4b-b9af-46024c652028"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7d90a657-d131-4c81-8dcd-1ba9b8c28ec7"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // frmUserAccessForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 699);
            this.Name = "frmUserAccessForm";
            this.Text = "تعداد پذیرش";
            this.Load += new System.EventHandler(frmUserAccessForm_Load);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlRigth, 0);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel3Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).EndInit();
            this.pnlRigth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Stores obj after InitializeComponent; the Load handler reads it, so it must be set
        /// before the form is shown.
        /// </summary>
        public frmUserAccessForm(TData AData, object obj)
            : base(AData)
        {
            InitializeComponent();
            frmBaseForm = obj;
        }



        #region Events
        private void frmUserAccessForm_Load(object sender, EventArgs e)
        {

            _user = new BaseOperationClass.Common.User(FData.MiddleLayer);
            TMethodInfo methodInfo = new TMethodInfo(FData.MiddleLayer);
            methodInfo.Filters.AddManualFilters("Ignored", 10000000, TDataOperationType.Greater);
            DataTable usersTable = _user.MainShow(FData.SessionId, methodInfo);

            // With no user table only a message is shown, and the side grids stay unbound.
            if (usersTable == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("لیست پیدا نشد", false);
            }
            else
            {
                string ACondition = string.Empty;
                // If the top grid cannot be set up, the handler stops before any control table is
                // built.
                if (!_user.SetDataGrid1(GridTop, _arrInfoColumnValue, ref ACondition, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("عدم امکان باز کردن گرید", false);
                    return;
                }
                //آماده سازی جدول
                CreateControlsTable();
                //جداول فرزند فرم
                Types.CustomException error = FillControlsTable(frmBaseForm);
                // A failure while filling is reported but not fatal: the grids still bind to
                // whatever rows were added before the error.
                if (error != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(error.Message, false);
                }

                // Both views share _controlsTable, so changing IsDefaultValue on a row moves it
                // from one grid to the other at once.
                _rightView = new DataView(_controlsTable);
                _rightView.RowFilter = @"IsContainer=false";

                _leftView = new DataView(_controlsTable);
                _leftView.RowFilter = @"IsContainer=true";


                // Bound before SetupGrids because RetrieveStructure builds the grid columns from
                // the current data source.
                GridLeft.DataSource = _leftView;
                GridRigth.DataSource = _rightView;

                SetupGrids();

                GridLeft.DataSource = _leftView;
                GridRigth.DataSource = _rightView;

                GridLeft.gridMain.RowCheckStateBehavior = Janus.Windows.GridEX.RowCheckStateBehavior.SubtreeCheckState;
                GridRigth.gridMain.RowCheckStateBehavior = Janus.Windows.GridEX.RowCheckStateBehavior.SubtreeCheckState;

                //ایوینت گرید اصلی
                GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(GridTop_CurrentRowChanged);
                // Loads access for the first fetched user by hand, so the side grids are split at
                // once. With no users, every row keeps IsDefaultValue false and shows in the right
                // grid.
                if (usersTable.Rows.Count > 0)
                {
                    GridTop_CurrentRowChanged(usersTable.Rows[0]);
                }
            }
        }

        /// <summary>
        /// Moves the selected right-grid rows to the left for the selected users. The ids go to
        /// Modify with true, and IsDefaultValue is set only if Modify succeeds, which shifts the
        /// rows into _leftView.
        /// </summary>
        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            if (GridRigth.gridMain.RowCount <= 0) return;


            string ids; string HostComputer; string EventName;
            // The local HostComputer receives the joined control ids and EventName receives the
            // joined event names, in that order.
            CollectSelection(out ids, out HostComputer, out EventName, true);

            bool RowId = _restrictionControl.Modify(FData.SessionId, (frmBaseForm as frmBase).GetFormId(), ids, HostComputer, EventName, true);
            if (RowId)
            {
                foreach (DataRow row in GridRigth.GetSelectedOrCurrentDataRow())
                {
                    // Rows without a ControlId were left out of the id list, so they are not moved
                    // either.
                    if (row["ControlId"] != DBNull.Value)
                        row["IsDefaultValue"] = true;
                }
            }
            else
            {
                // On failure nothing is changed, and the rows stay in the right grid.
                FData.MiddleLayer.MessageCenter.ShowMessage(@"مجوز مشخص شده مدیریت و اعمال نشد", false);
            }
        }

        /// <summary>
        /// Joins the selected or current rows into three semicolon-separated strings. User ids come
        /// from GridTop; control ids and EventName values come from GridRigth when AIsRightClick is
        /// true, else from GridLeft. Example: users 5 and 7 with control 10000002 selected give
        /// "5;7" and "10000002".
        /// </summary>
        private void CollectSelection(out string AUserIds, out string AControlIds, out string AEventNames, bool AIsRightClick)
        {
            System.Text.StringBuilder userIdsBuilder = new System.Text.StringBuilder();
            System.Text.StringBuilder controlIdsBuilder = new System.Text.StringBuilder();
            StringBuilder eventNamesBuilder = new StringBuilder();

            foreach (DataRow item in GridTop.GetSelectedOrCurrentDataRow())
                userIdsBuilder.Append(item[_user.UserId.GridFieldName].ToStringDBNULL() + @";");

            CustomControls.CustomGrid GridUser = AIsRightClick ? GridRigth : GridLeft;
            // DBNull control ids and event names are skipped separately. The two lists stay
            // aligned only while both columns are filled, as they are for every row
            // FillControlsTable adds.
            foreach (DataRow item in GridUser.GetSelectedOrCurrentDataRow())
                if (item["ControlId"] != DBNull.Value)
                    controlIdsBuilder.Append(item["ControlId"].ToString() + @";");

            foreach (DataRow item in GridUser.GetSelectedOrCurrentDataRow())
                if (item["EventName"] != DBNull.Value)
                    eventNamesBuilder.Append(item["EventName"].ToString() + @";");

            // Drops the trailing separator; an empty selection yields an empty string.
            if (userIdsBuilder.Length > 0)
                userIdsBuilder = userIdsBuilder.Remove(userIdsBuilder.Length - 1, 1);
            if (controlIdsBuilder.Length > 0)
                controlIdsBuilder = controlIdsBuilder.Remove(controlIdsBuilder.Length - 1, 1);
            if (eventNamesBuilder.Length > 0)
                eventNamesBuilder = eventNamesBuilder.Remove(eventNamesBuilder.Length - 1, 1);

            AUserIds = userIdsBuilder.ToString();
            AControlIds = controlIdsBuilder.ToString();
            AEventNames = eventNamesBuilder.ToString();
        }


        /// <summary>
        /// Rethrows the error from LoadUserAccess instead of showing it, so a failed load
        /// propagates to whatever raised the row-change event.
        /// </summary>
        private void GridTop_CurrentRowChanged(DataRow item)
        {
            if (item != null)
            {
                Types.CustomException RowId = LoadUserAccess(item[_user.UserId.GridFieldName].ToInt(0));
                if (RowId != null) throw RowId;
            }
        }

        #endregion


        /// <summary>
        /// Each call replaces the table. Column order matters, because FillControlsTable adds rows
        /// as positional arrays of seven values, from ControlId through IsDefaultValue. IsContainer
        /// is an expression column equal to IsDefaultValue, so it is never supplied, and the views
        /// filter on it.
        /// </summary>
        private void CreateControlsTable()
        {
            _controlsTable = new DataTable();
            _controlsTable.Columns.Add("ControlId", typeof(int));
            _controlsTable.Columns.Add("TemplateControlRestrictId", typeof(int));
            _controlsTable.Columns.Add("CompName", typeof(string));
            // klKze7 holds the display text that both side grids show, caption and auto-size.
            _controlsTable.Columns.Add("klKze7", typeof(string));
            _controlsTable.Columns.Add("EventName", typeof(string));
            _controlsTable.Columns.Add("ImageSource", typeof(Image));
            _controlsTable.Columns.Add("IsDefaultValue", typeof(bool));
            _controlsTable.Columns.Add("IsContainer", typeof(bool), "IsDefaultValue");
        }

        /// <summary>
        /// Adds one header row per command bar, button bar and tab control found under ctrl,
        /// followed by a child row for each of their items. Each child row stores its header's
        /// ControlId in TemplateControlRestrictId. Any exception is returned as a CustomException
        /// rather than thrown.
        /// </summary>
        private Types.CustomException FillControlsTable(object ctrl)
        {
            Types.CustomException Error = null;

            List<System.ComponentModel.Component> cons = null;
            try
            {
                // The components are listed once so that all three sections filter the same list.
                cons = this.EnumerateComponents(ctrl).ToList();
                var UiMngrs = (from c in cons
                               where c is Janus.Windows.UI.CommandBars.UICommandManager
                               select ((Janus.Windows.UI.CommandBars.UICommandManager)c));
                // Header rows take the running number i as ControlId. Child rows take baseId plus
                // the current row count plus one. Example: in an empty table the first bar header
                // becomes row 1, so its first command gets 10000000 + 1 + 1 = 10000002. The ids
                // stay unique while the row count is below the gap between bases.
                int baseId = 10000000;
                int i = 0;
                foreach (var UiMngr in UiMngrs)
                {
                    foreach (var item in UiMngr.CommandBars)
                    {
                        //ایجاد بار منوها
                        Janus.Windows.UI.CommandBars.UICommandBar SelBar = item as Janus.Windows.UI.CommandBars.UICommandBar;
                        // i grows before the empty check, so a skipped bar still uses up a header
                        // number.
                        i = i + 1;

                        // Keeps only Separator and Command entries, and drops any entry whose Text
                        // equals the fixed search caption.
                        var subControls = from Item1 in SelBar.Commands.OfType<Janus.Windows.UI.CommandBars.UICommand>()
                                          where (Item1.CommandType == Janus.Windows.UI.CommandBars.CommandType.Separator ||
                                                 Item1.CommandType == Janus.Windows.UI.CommandBars.CommandType.Command) &&
                                                 (Item1.Text != "جستجو")
                                          select Item1;
                        // A bar with no kept entries gets no header row.
                        if (subControls.Count() == 0)
                        {
                            continue;
                        }

                        //ایجاد ستون هدر برای هر بار منو
                        _controlsTable.Rows.Add(new object[]{
                                                    i,
                                                    null,
                                                    SelBar.Name,
                                                     SelBar.Text,
                                                    UiMngr.GetType().ToString(),
                                                    null,
                                                    false
                                                });
                        //ایجاد ستون های دکمه های هر بار منو
                        foreach (var Item1 in subControls)
                        {
                            // Falls back to the tooltip when Text is null or empty.
                            var itemText = !((Item1.Text != null) && (Item1.Text != string.Empty)) ? Item1.ToolTipText : Item1.Text;

                            _controlsTable.Rows.Add(new object[]{
                                                   baseId + _controlsTable.Rows.Count +1     ,
                                                    i ,
                                                    Item1.Name,
                                                    itemText,
                                                    Item1.GetType().ToString(),
                                                    GetCommandImage(UiMngr.ImageList, Item1),
                                                    false
                                                });

                            // Nested commands are added flat, with the bar's header i as their
                            // parent rather than the command that contains them.
                            foreach (var item3 in Item1.Commands)
                            {
                                Janus.Windows.UI.CommandBars.UICommand Item3 = item3 as Janus.Windows.UI.CommandBars.UICommand;

                                var itemText3 = !((Item3.Text != null) && (Item3.Text != string.Empty)) ? Item3.ToolTipText : Item3.Text;
                                _controlsTable.Rows.Add(new object[]{
                                               baseId + _controlsTable.Rows.Count +1     ,
                                                i  ,
                                                Item3.Name,
                                                itemText3,
                                                item3.GetType().ToString(),
                                                GetCommandImage(UiMngr.ImageList, Item3),
                                                false
                                            });
                            }
                        }
                    }
                }


                #region Create Button

                // Button-bar headers are numbered from 1001 and their items from 20000000, so they
                // cannot clash with command-bar ids.
                baseId = 20000000;
                i = 1000;

                var subControlsButton = from Item1 in cons where Item1 is Janus.Windows.ButtonBar.ButtonBar select Item1;

                foreach (var Item1 in subControlsButton)
                {
                    Janus.Windows.ButtonBar.ButtonBar SelBtnBar = Item1 as Janus.Windows.ButtonBar.ButtonBar;
                    i = i + 1;

                    _controlsTable.Rows.Add(new object[]{
                                         i ,
                                         null,
                                         SelBtnBar.Name,
                                         SelBtnBar.Text,
                                         Item1.GetType().ToString(),
                                         null,
                                          false
                                         });

                    foreach (Janus.Windows.ButtonBar.ButtonBarGroup BtnGrp in SelBtnBar.Groups)
                    {
                        foreach (Janus.Windows.ButtonBar.ButtonBarItem item1 in BtnGrp.Items)
                        {

                            // Unlike command rows, whitespace-only text here also falls back to
                            // the tooltip.
                            var item1text = !((item1.Text != null) && (item1.Text.Trim() != string.Empty)) ? item1.ToolTipText : item1.Text;
                            // For button-bar items the item Key is stored in CompName.
                            _controlsTable.Rows.Add(new object[]{
                                                baseId + _controlsTable.Rows.Count +1     ,
                                                i  ,
                                                item1.Key,
                                                item1text,
                                                item1.GetType().ToString(),
                                                 item1.Image==null?null:item1.Image.GetThumbnailImage(16,16,null,IntPtr.Zero),
                                                  false
                                                });
                        }

                    }
                }
                #endregion


                #region Create Tab

                var subControlsTab = from Item1 in cons where Item1 is Janus.Windows.UI.Tab.UITab select Item1;

                // Tab headers are numbered from 3001 and tab pages from 30000000; the header text
                // comes from AccessibleDescription.
                baseId = 30000000;
                i = 3000;
                foreach (var Item1 in subControlsTab)
                {
                    Janus.Windows.UI.Tab.UITab Itm = Item1 as Janus.Windows.UI.Tab.UITab;
                    i = i + 1;

                    _controlsTable.Rows.Add(new object[]{
                                        i ,
                                        null,
                                        Itm.Name,
                                        Itm.AccessibleDescription,
                                       Item1.GetType().ToString(),
                                        null,
                                        false
                                        });

                    foreach (Janus.Windows.UI.Tab.UITabPage item1 in Itm.TabPages)
                    {
                        // Each tab page becomes one child row with its Text and a 16x16 thumbnail
                        // of its image.
                        _controlsTable.Rows.Add(new object[]{
                                            baseId + _controlsTable.Rows.Count +1     ,
                                            i  ,
                                            item1.Name,
                                            item1.Text,
                                            item1.GetType().ToString(),
                                            item1.Image==null?null:item1.Image.GetThumbnailImage(16,16,null,IntPtr.Zero),
                                            false
                                            });
                    }
                }
                #endregion

            }
            catch (Exception e)
            {
                // Rows added before the exception stay in the table; the message is prefixed and
                // returned to the caller.
                Error = new Types.CustomException(@"خطا در ایجاد گرید" + e.Message);
            }
            finally
            {
                // Clearing the list drops references only; it does not dispose the enumerated
                // components.
                if (cons != null && cons.Count() > 0) cons.Clear();
            }
            return Error;
        }
        /// <summary>
        /// Prefers the command's own image, then the manager's ImageList entry at ImageIndex, and
        /// otherwise returns null. Either image is reduced to a 16x16 thumbnail.
        /// </summary>
        private Image GetCommandImage(System.Windows.Forms.ImageList SingleComp, Janus.Windows.UI.CommandBars.UICommand Item1)
        {
            if (Item1.Image != null) return Item1.Image.GetThumbnailImage(16, 16, null, IntPtr.Zero);
            else if (SingleComp != null && Item1.ImageIndex >= 0)
                return SingleComp.Images[Item1.ImageIndex].GetThumbnailImage(16, 16, null, IntPtr.Zero);
            else return null;
        }

        /// <summary>
        /// Builds both grids' columns from their bound views, hides the id, type and name columns,
        /// and puts the image column first and the text column second. It turns the right grid into
        /// an expanded self-referencing tree.
        /// </summary>
        private void SetupGrids()
        {
            //ایجاد جدولهای چپ و راست 

            GridLeft.gridMain.RetrieveStructure();
            // These columns are only needed for ids, parent links and filtering, so they are
            // hidden from the user.
            GridLeft.gridMain.RootTable.Columns["TemplateControlRestrictId"].Visible = false;
            GridLeft.gridMain.RootTable.Columns["ControlId"].Visible = false;
            GridLeft.gridMain.RootTable.Columns["IsContainer"].Visible = false;
            GridLeft.gridMain.RootTable.Columns["EventName"].Visible = false;
            GridLeft.gridMain.RootTable.Columns["CompName"].Visible = false;

            GridLeft.gridMain.RootTable.Columns["ImageSource"].Position = 0;
            GridLeft.gridMain.RootTable.Columns["ImageSource"].Caption = string.Empty;
            GridLeft.gridMain.RootTable.Columns["ImageSource"].Width = 75;
            GridLeft.gridMain.RootTable.Columns["klKze7"].Position = 1;
            GridLeft.gridMain.RootTable.Columns["klKze7"].Caption = "سرفصلهای مربوط به فرم";
            GridLeft.gridMain.RootTable.Columns["klKze7"].ShowRowSelector = true;
            GridLeft.gridMain.RootTable.Columns["klKze7"].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
            GridLeft.gridMain.RootTable.Columns["klKze7"].AutoSize();
            // The fixed width set right after AutoSize is the one that stays.
            GridLeft.gridMain.RootTable.Columns["klKze7"].Width = 250;

            GridLeft.gridMain.GridLines =Janus.Windows.GridEX.GridLines.Horizontal;


            GridRigth.gridMain.RetrieveStructure();
            GridRigth.gridMain.RootTable.Columns["TemplateControlRestrictId"].Visible = false;
            GridRigth.gridMain.RootTable.Columns["ControlId"].Visible = false;
            GridRigth.gridMain.RootTable.Columns["IsContainer"].Visible = false;

            GridRigth.gridMain.RootTable.Columns["EventName"].Visible = false;
            GridRigth.gridMain.RootTable.Columns["CompName"].Visible = false;

            GridRigth.gridMain.RootTable.Columns["ImageSource"].Position = 0;
            GridRigth.gridMain.RootTable.Columns["ImageSource"].Caption = string.Empty;
            GridRigth.gridMain.RootTable.Columns["ImageSource"].Width = 60;
            GridRigth.gridMain.RootTable.Columns["klKze7"].Position = 1;
            GridRigth.gridMain.RootTable.Columns["klKze7"].Caption = "مجوزها";
            GridRigth.gridMain.RootTable.Columns["klKze7"].ShowRowSelector = true;
            GridRigth.gridMain.RootTable.Columns["klKze7"].AutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.DataSource;
            GridRigth.gridMain.RootTable.Columns["klKze7"].AutoSize();
            GridRigth.gridMain.RootTable.Columns["klKze7"].Width = 250;
            GridRigth.gridMain.GridLines = Janus.Windows.GridEX.GridLines.Horizontal;

            // Overrides the Horizontal setting two lines above, so the right grid shows both line
            // directions.
            GridRigth.gridMain.GridLines = Janus.Windows.GridEX.GridLines.Both;
            GridRigth.gridMain.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightActive;

            // The tree links a row's TemplateControlRestrictId to the member named
            // "TemplateControlRestrictIdForRelation", and expands on klKze7.
            GridRigth.gridMain.RootTable.HierarchicalMode = Janus.Windows.GridEX.HierarchicalMode.AncestorChild;
            GridRigth.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = "TemplateControlRestrictIdForRelation";
            GridRigth.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = "TemplateControlRestrictId";
            GridRigth.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = GridRigth.gridMain.Tables[0].Columns["klKze7"];

            GridRigth.gridMain.RootTable.Columns["klKze7"].ShowRowSelector = true;
            GridRigth.gridMain.Indent = 10;
            GridRigth.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = GridRigth.gridMain.Tables[0].Columns["klKze7"];
            GridRigth.gridMain.SelectOnExpand = true;

            // Opens every level and places the cursor on the first row.
            GridRigth.gridMain.ExpandRecords();
            GridRigth.gridMain.MoveFirst();

            GridTop.btnShowSelector_Click();
        }

        /// <summary>
        /// Marks the rows this user may use on this form by setting IsDefaultValue to true. Errors
        /// are returned, not thrown.
        /// </summary>
        private Types.CustomException LoadUserAccess(int item)
        {
            Types.CustomException Error = null;

            try
            {
                // Created once and then reused by both move buttons.
                if (_restrictionControl == null)
                    _restrictionControl = new BaseOperationClass.System.SysFormRestrictionControl(FData.MiddleLayer);

                TMethodInfo methodInfo = new TMethodInfo(FData.MiddleLayer);
                // Restricts the query to the restriction rows for this form and this user.
                methodInfo.Filters.AddManualFilters("FormId", (frmBaseForm as frmBase).GetFormId(), TDataOperationType.Equal);
                methodInfo.Filters.AddManualFilters("UserId", item, TDataOperationType.Equal);
                DataTable restrictions = _restrictionControl.MainShow(FData.SessionId, methodInfo);

                // Every row is first reset to false, which returns all rows to the right grid, so
                // the previous user's access does not carry over.
                foreach (var item1 in _controlsTable.AsEnumerable().Where(t => t.Field<object>("IsDefaultValue").ToBoolDBNULL(false)))
                    item1["IsDefaultValue"] = false;
                // With no result table the reset stands, and every row stays in the right grid.
                if (restrictions != null)
                {
                    foreach (DataRow item1 in restrictions.Rows)
                    {
                        // Rows are matched by the ControlId that the move buttons saved, and only the first match is marked.
                        DataRow ctrlitemw = _controlsTable.AsEnumerable().Where(t => t.Field<int?>("ControlId") == item1[_restrictionControl.ControlId.GridFieldName].ToInt(0)).FirstOrDefault();

                        // Restriction rows whose ControlId has no matching row in the table are
                        // ignored.
                        if (ctrlitemw != null) ctrlitemw["IsDefaultValue"] = true;
                    }
                }
            }
            catch (Exception e)
            {
                // The error text is prefixed and returned; rows reset before the failure stay
                // reset.
                Error = new Types.CustomException(@"عدم موفقیت  در بازکردن دسترسیها" + e.Message);
            }
            return Error;
        }

        private void btnMultiToLeft_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The reverse of btnOneToLeft: it sends the left-grid selection to Modify with false. On
        /// success it sets IsDefaultValue false on every selected left row, with or without a
        /// ControlId, so those rows drop back into the right view.
        /// </summary>
        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            string ids; string HostComputer; string EventName;
            CollectSelection(out ids, out HostComputer, out EventName, false);

            bool RowId = _restrictionControl.Modify(FData.SessionId, (frmBaseForm as frmBase).GetFormId(), ids, HostComputer, EventName, false);
            if (RowId)
            {
                foreach (DataRow row in GridLeft.GetSelectedOrCurrentDataRow())
                    row["IsDefaultValue"] = false;

            }
            else
            {
                // On failure nothing is changed, and the rows stay in the left grid.
                FData.MiddleLayer.MessageCenter.ShowMessage(@"مجوز مشخص شده مدیریت نشده است", false);
            }
        }

    }


}
