/*
 * Lets the current user keep default values for a chosen system. Choosing a system in the top grid
 * loads that system's default kinds into the right grid and the user's saved defaults for that
 * system into the left grid. The left-arrow button builds a search over the current kind's class
 * and method through reflection and shows the search box. Picking a row saves its key as the
 * user's default for that kind. Saving and deleting both end by re-running the top grid's
 * row-changed handler, so the lower grids always show what is stored.
 */
namespace Main
{
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.System;
    using CustomControls;
    using CustomControls.Common;
    using DataApp;
    using HH4UsvGAGdundYCxuu;
    using Janus.Data;
    using Janus.Windows.Common;
    using Janus.Windows.EditControls;
    using Janus.Windows.GridEX;
    using Janus.Windows.GridEX.EditControls;
    using Janus.Windows.UI.Dock;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Types;

    public class frmUserDefault : frmBasicSelect
    {
        /// <summary>
        /// The three data objects share the middle layer given to the constructor, and each one's
        /// current row drives what the buttons act on.
        /// </summary>
        private Systems _systems;
        private SysUserDefaultKind _userDefaultKinds;
        private SysUserDefault _userDefaults;
        /// <summary>
        /// Rebuilt on every row change, so a filter never carries over conditions from an earlier
        /// system.
        /// </summary>
        private TBaseOperation.TMethodInfo _kindFilter;
        private TBaseOperation.TMethodInfo _userFilter;
        private string _gridLayout;
        private IContainer components;
        private SearchBox searchBox;

        /// <summary>
        /// Leaves _systems and the other data objects null, so GridTop_CurrentRowChanged does
        /// nothing because of its null check.
        /// </summary>
        public frmUserDefault()
        {
            this._gridLayout = string.Empty;
            this.InitializeComponent();
        }

        public frmUserDefault(DataApp.TData AData) : base(AData)
        {
            this._gridLayout = string.Empty;
            this.InitializeComponent();
            // InitializeComponent has already subscribed GridTop.CurrentRowChanged, and the
            // handler's null check on _systems covers any call made before this line.
            this._systems = new Systems(base.FData.MiddleLayer);
            this._userDefaultKinds = new SysUserDefaultKind(base.FData.MiddleLayer);
            this._userDefaults = new SysUserDefault(base.FData.MiddleLayer);
            // Systems are loaded with no filter before GridTop is bound to them.
            this._systems.MainShow(base.FData.SessionId, null);
            this._systems.SetDataGrid1(this.GridTop, null, ref this._gridLayout, null);
        }

        /// <summary>
        /// Called on every change of system and after each save or delete; a null row leaves both
        /// lower grids unchanged.
        /// </summary>
        private void GridTop_CurrentRowChanged(DataRow a)
        {
            if (a != null)
            {
                if (this._systems != null)
                {
                    this._kindFilter = new TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
                    // Restricts the kinds to those whose system equals the SystemID of the row
                    // just made current in the top grid.
                    this._kindFilter.Filters.AddManualFilters(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24514), this._systems.SystemID.Value, Types.FilterInfo.eOperationType.Equal);
                    this._userDefaultKinds.MainShow(base.FData.SessionId, this._kindFilter);
                    // All three grids share one layout string passed by reference, so each
                    // SetDataGrid1 call can overwrite what an earlier one left there.
                    this._userDefaultKinds.SetDataGrid1(this.GridRigth, null, ref this._gridLayout, null);
                    this._userFilter = new TBaseOperation.TMethodInfo(base.FData.MiddleLayer);
                    // The user id is converted to text and parsed back, so it must be an integer,
                    // or int.Parse throws FormatException.
                    this._userFilter.Filters.AddManualFilters(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24534), int.Parse(base.FData.MiddleLayer.GetSessionInfo(base.FData.SessionId).UserId.ToString()), Types.FilterInfo.eOperationType.Equal);
                    // The system id goes through text and int.Parse, so it must hold an integer.
                    // For example, 7 becomes "7" and then 7.
                    this._userDefaults.MainShowWithSystem(base.FData.SessionId, this._userFilter, int.Parse(((object) this._systems.SystemID.Value).ToString()));
                    this._userDefaults.SetDataGrid1(this.GridLeft, null, ref this._gridLayout, null);
                }
            }
        }

        private void btnOneToLeft_Click(object sender, EventArgs e)
        {
            SearchDataSource source = new SearchDataSource();
            // The search source is chosen by the current default kind's row: its DllName is loaded
            // from the application's folder, ClassName is created with the middle layer as its
            // only constructor argument, and a missing type throws instead of returning null.
            source.Res = Activator.CreateInstance(Assembly.LoadFrom(Path.GetDirectoryName(Application.ExecutablePath) + vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24550) + ((object) this._userDefaultKinds.DllName.Value).ToString()).GetType(((object) this._userDefaultKinds.ClassName.Value).ToString(), true), new object[] { base.FData.MiddleLayer });
            source.ParamValue = new List<object>();
            // GetMethod returns null when no public method has that name, and it throws
            // AmbiguousMatchException when the name is overloaded.
            source.mi = source.Res.GetType().GetMethod(((object) this._userDefaultKinds.MethodName.Value).ToString());
            if (source.mi == null)
            {
                // On a missing method, an error is shown and the search box stays hidden and
                // unchanged.
                this.FData.MiddleLayer.MessageCenter.ShowError(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24556), DateTime.Now, 0, vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24696), false);
            }
            else
            {
                // Arguments are collected in the method's declared order, so ParamValue lines up
                // with the parameters positionally when the method is invoked.
                foreach (ParameterInfo info in source.mi.GetParameters())
                {
                    // Parameter names are compared in lower case, so the session parameter is
                    // recognised whatever its casing.
                    string str = info.Name.ToLower();
                    // Only the parameter matching this name gets the session id; every other
                    // parameter is resolved by name.
                    if (str == vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24720))
                    {
                        source.ParamValue.Add(this.FData.SessionId);
                    }
                    else
                    {
                        // The base form's lookup is keyed by class name, method name and the
                        // lower-cased parameter name, and it is asked for an input value of the
                        // parameter's declared type.
                        object obj2 = this.GetMethodParameterValue(((object) this._userDefaultKinds.ClassName.Value).ToString(), ((object) this._userDefaultKinds.MethodName.Value).ToString(), str, info.ParameterType, Types.ReportParamType.INPUT, 0);
                        source.ParamValue.Add(obj2);
                    }
                }
                // The search box calls GetData with its filter text, but that text is never passed
                // on; every search reruns the method with the arguments fixed here.
                this.searchBox.MethodGetData = new SearchBox.OnMethodGetData(source.GetData);
                // Res must derive from TBaseOperation, or these casts throw InvalidCastException.
                this.searchBox.SetDataGrid = new SearchBox.OnSetDataGrid(((TBaseOperation) source.Res).SetDataGrid1);
                this.searchBox.KeyFieldName = ((TBaseOperation) source.Res).KeyFieldName;
                // The description column is bound to the key field as well, so the box shows the
                // key value as its text.
                this.searchBox.Desc1FieldName = ((TBaseOperation) source.Res).KeyFieldName;
                // The box is hidden at design time and is shown only after its data source and
                // fields are set.
                this.searchBox.Show();
            }
        }

        private void searchBox_Selected(object sender, SearchFormOutputData e)
        {
            // A closed search with nothing selected saves nothing.
            if (e.SelectRowCount != 0)
            {
                // Convert.ToString turns a null key into an empty string, and a key of 42 into
                // "42".
                string obj2 = Convert.ToString(this.searchBox.KeyValue);
                // The saved value is the selected key converted to a string, stored against the
                // current user and the current kind's Kind.
                this._userDefaults.SaveUserDefault(this.FData.SessionId, int.Parse(base.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserId.ToString()), Convert.ToInt32((object) this._userDefaultKinds.Kind.Value), obj2);
                // Re-running the row-changed handler reloads both lower grids, so the new or
                // removed default shows at once.
                DataRow currentRow = this.GridTop.GetCurrentRow(false);
                this.GridTop_CurrentRowChanged(currentRow);
            }
        }

        private void btnOneToRigth_Click(object sender, EventArgs e)
        {
            // With no saved defaults there is nothing to delete, and the grids are left as they
            // are.
            if (this._userDefaults.MainTable.Rows.Count != 0)
            {
                // The delete goes through _userDefaults, which was last loaded for the current
                // user and the current system. The grids are then reloaded from the top grid's
                // current row.
                this._userDefaults.MainDelete(this.FData.SessionId);
                DataRow currentRow = this.GridTop.GetCurrentRow(false);
                this.GridTop_CurrentRowChanged(currentRow);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Arranges four docked panels: top, right, the button strip between them, and left. The
        /// search box is placed in the right panel's container, hidden. The multi-move buttons are
        /// hidden, so only one-at-a-time moves are available. The row-changed, click and selection
        /// handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            TreeModeOptionClass class2 = new TreeModeOptionClass();
            this.searchBox = new SearchBox();
            this.uiPanel0Container.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            this.uiPanel3Container.SuspendLayout();
            ((ISupportInitialize) this.pnlTop).BeginInit();
            this.pnlTop.SuspendLayout();
            ((ISupportInitialize) this.pnlLeft).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((ISupportInitialize) this.pnlRigth).BeginInit();
            this.pnlRigth.SuspendLayout();
            ((ISupportInitialize) this.pnlButton).BeginInit();
            this.pnlButton.SuspendLayout();
            ((ISupportInitialize) base._dtAllReportsInfo).BeginInit();
            ((ISupportInitialize) this.PanelManagerMain).BeginInit();
            base.SuspendLayout();
            this.uiPanel0Container.Size = new Size(0x2b8, 0xd0);
            this.uiPanel1Container.Location = new Point(0, 0);
            this.uiPanel1Container.Size = new Size(0x17a, 0x113);
            this.uiPanel2Container.Controls.Add(this.searchBox);
            this.uiPanel2Container.Location = new Point(4, 0);
            this.uiPanel2Container.Size = new Size(0x116, 0x113);
            this.uiPanel2Container.Controls.SetChildIndex(this.GridRigth, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.searchBox, 0);
            this.GridTop.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentRowChanged);
            this.GridTop.ShowColumnSettingButton = true;
            this.GridTop.ShowToolBarPanel = true;
            this.GridTop.Size = new Size(0x2b8, 0xd0);
            this.GridLeft.ShowColumnSettingButton = true;
            this.GridLeft.ShowToolBarPanel = true;
            this.GridLeft.Size = new Size(0x17a, 0x113);
            this.GridRigth.ShowColumnSettingButton = true;
            this.GridRigth.ShowToolBarPanel = true;
            this.GridRigth.Size = new Size(0x116, 0x113);
            this.uiPanel3Container.Size = new Size(0x20, 0x113);
            this.btnMultiToRigth.Visible = false;
            this.btnMultiToLeft.Visible = false;
            this.btnOneToRigth.Click += new EventHandler(this.btnOneToRigth_Click);
            this.btnOneToLeft.Location = new Point(5, 0x3b);
            this.btnOneToLeft.Click += new EventHandler(this.btnOneToLeft_Click);
            this.pnlTop.Size = new Size(0x2b8, 0xd4);
            this.pnlLeft.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.Size = new Size(0x17a, 0x113);
            this.pnlRigth.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.Location = new Point(0x19e, 0xd4);
            this.pnlRigth.Size = new Size(0x11a, 0x113);
            this.pnlButton.Location = new Point(0x17a, 0xd4);
            this.pnlButton.Size = new Size(0x24, 0x113);
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24742));
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24818));
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24894));
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(24970));
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25046)), PanelDockStyle.Top, new Size(0x2b8, 0xd4), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25122)), PanelDockStyle.Right, new Size(0x11a, 0x113), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25198)), PanelDockStyle.Right, new Size(0x24, 0x113), true);
            this.PanelManagerMain.AddDockPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25274)), PanelDockStyle.Left, new Size(0x17a, 0x113), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25350)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25426)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25502)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25578)), new Point(-1, -1), new Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.searchBox.AllowChangeHeight = false;
            this.searchBox.AllowOnlineSearch = true;
            this.searchBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.searchBox.BackColor = Color.Transparent;
            this.searchBox.ColorScheme = null;
            this.searchBox.Desc1FieldName = "";
            this.searchBox.Desc1Value = "";
            this.searchBox.Desc1With = 0xda;
            this.searchBox.Desc2FieldName = "";
            this.searchBox.Desc2Value = "";
            this.searchBox.Font = new Font(vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25654), 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xb2);
            this.searchBox.GridShowMode = SearchBox.eGridShowMode.OutRight;
            this.searchBox.InfoColumnValue = null;
            this.searchBox.KeyFieldName = "";
            this.searchBox.KeyValue = 0;
            this.searchBox.LabelPosition = eLabelPosition.RightCenter;
            this.searchBox.LabelText = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25670);
            this.searchBox.LabelVisable = false;
            this.searchBox.Location = new Point(-146, 2);
            this.searchBox.MethodGetData = null;
            this.searchBox.MultiSelect = false;
            this.searchBox.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ParenthesisSum;
            this.searchBox.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25680);
            this.searchBox.NewRecordClass = null;
            this.searchBox.ReadOnly = false;
            this.searchBox.ReOpenDataTable = true;
            this.searchBox.RightToLeft = RightToLeft.Yes;
            this.searchBox.SaveGridInfo = null;
            this.searchBox.ShowDesc2 = false;
            this.searchBox.ShowOpenFormButton = true;
            this.searchBox.Size = new Size(0xee, 0x15);
            this.searchBox.SpecifySelectedRow = true;
            this.searchBox.TabIndex = 13;
            class2.ChildDataMember = null;
            class2.ExpandColumnDataMember = null;
            class2.ParentDataMember = null;
            this.searchBox.TreeModeOption = class2;
            this.searchBox.Visible = false;
            this.searchBox.VisualStyleManager = null;
            this.searchBox.Selected += new SearchBox.OnSelected(this.searchBox_Selected);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2b8, 0x1e7);
            base.Name = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25708);
            this.Text = vmFR4jgA8Buu9sDIgj.v0b8YKtrBG(25740);
            base.Controls.SetChildIndex(this.pnlTop, 0);
            base.Controls.SetChildIndex(this.pnlRigth, 0);
            base.Controls.SetChildIndex(this.pnlButton, 0);
            base.Controls.SetChildIndex(this.pnlLeft, 0);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            this.uiPanel3Container.ResumeLayout(false);
            ((ISupportInitialize) this.pnlTop).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((ISupportInitialize) this.pnlLeft).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((ISupportInitialize) this.pnlRigth).EndInit();
            this.pnlRigth.ResumeLayout(false);
            ((ISupportInitialize) this.pnlButton).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((ISupportInitialize) base._dtAllReportsInfo).EndInit();
            ((ISupportInitialize) this.PanelManagerMain).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Holds the reflection target built by btnOneToLeft_Click, so that the search box can
        /// rerun the same call through a delegate.
        /// </summary>
        private sealed class SearchDataSource
        {
            /// <summary>
            /// The public method found by name on Res.
            /// </summary>
            public MethodInfo mi;
            public object Res;
            /// <summary>
            /// Built in the same order as mi's parameters, so it always has as many items as the
            /// method has parameters.
            /// </summary>
            public List<object> ParamValue;

            /// <summary>
            /// filterStr is ignored; the data comes from invoking mi on Res with ParamValue.
            /// </summary>
            internal DataTable GetData(string filterStr)
            {
                // The result must be a DataTable or null, or the cast throws InvalidCastException.
                // Exceptions raised inside the method arrive wrapped in TargetInvocationException.
                return (DataTable) this.mi.Invoke(this.Res, this.ParamValue.ToArray());
            }
        }
    }
}
