/*
 * Lists automatic voucher templates in a grid and copies the ticked ones to one place chosen in a
 * search box. The constructor builds the controls, creates the SysAutoVoucher and sysPlace
 * helpers, and points SearchPlace at LoadSearchBox and at FSysPlace for its rows and column names.
 * On Load, ShowGrid fetches and binds the templates and opens the row selector. SaveChange_Click
 * checks that a place is chosen, asks for confirmation with the row count, then sends each row's
 * AutoVoucherId to CopyToPlaceAutoVoucher. Column-setting events on the grid either rebuild its
 * default columns or save the current ones.
 */
namespace BaseF2
{
    using BaseOperationClass;
    using BaseOperationClass.System;
    using CustomControls;
    using CustomControls.Common;
    using DataApp;
    using Janus.Windows.Common;
    using Janus.Windows.EditControls;
    using Janus.Windows.UI;
    using Janus.Windows.UI.Dock;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Types;

    /// <summary>
    /// Lists automatic voucher templates so the user can tick several and copy them to the single
    /// place chosen in SearchPlace.
    /// </summary>
    public class frmCopyAutoVoucher : frmBase
    {
        /// <summary>
        /// Fetches and binds the template rows and performs the copy. It stays null until the
        /// constructor runs, which is after InitializeComponent.
        /// </summary>
        private BaseOperationClass.System.SysAutoVoucher FSysAutoVoucher;
        /// <summary>
        /// Supplies the place rows for SearchPlace, along with its key and description column
        /// names.
        /// </summary>
        private BaseOperationClass.System.sysPlace FSysPlace;
        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private IContainer components = null;
        private UIPanel LeftContainer;
        private UIPanelInnerContainer uiPanel2Container;
        private CustomGrid GridMain;
        private UIPanel uiPanel2;
        private UIPanelInnerContainer DownContainer;
        /// <summary>
        /// Single-select picker (MultiSelect is false), so KeyValue holds at most one target place.
        /// </summary>
        private SearchBox SearchPlace;
        private UIButton SaveChange;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmCopyAutoVoucher(DataApp.TData AData)
            : base(AData)
        {
            this.InitializeComponent();
            // Both helpers must exist before the search box is wired below, because SetDataGrid is
            // bound to a method of FSysPlace.
            this.FSysAutoVoucher = new BaseOperationClass.System.SysAutoVoucher(this.FData.MiddleLayer);
            this.FSysPlace = new sysPlace(this.FData.MiddleLayer);

            // The box asks LoadSearchBox for its rows, and its column names come from FSysPlace,
            // so the names match the returned table.
            this.SearchPlace.MethodGetData = new SearchBox.OnMethodGetData(this.LoadSearchBox);
            this.SearchPlace.SetDataGrid = new SearchBox.OnSetDataGrid(this.FSysPlace.SetDataGrid1);
            this.SearchPlace.KeyFieldName = this.FSysPlace.KeyFieldName;
            this.SearchPlace.Desc1FieldName = this.FSysPlace.PlaceCode.GridFieldName;
            this.SearchPlace.Desc2FieldName = this.FSysPlace.PlaceDesc.GridFieldName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmCopyAutoVoucher_Load(object sender, EventArgs e)
        {
            // Runs on Load, so FSysAutoVoucher already exists when the grid is filled.
            this.ShowGrid();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowGrid()
        {
            // A null table means loading failed. Returning here leaves the grid unbound.
            if (FSysAutoVoucher.MainShow(this.FData.SessionId, null, _ShowBaseInfoPlaceInfo) == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در دریافت اطلاعات مکان ها",null);
                return;
            }

            string message = "";
            // Binds with the stored column values in _arrInfoColumnValue; the load-default branch
            // below passes null instead.
            this.FSysAutoVoucher.SetDataGrid1(this.GridMain, this._arrInfoColumnValue, ref message);
            // Opens the row selector so templates can be ticked for copying.
            this.GridMain.btnShowSelector_Click();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SaveChange_Click(object sender, EventArgs e)
        {
            // Checked before the rows are read and the prompt is shown, so the user is never asked
            // to confirm a copy with no target place.
            if (this.SearchPlace.KeyValue == null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage("مکان خود را انتخاب کنید", false);
                return;
            }
            
            // With three rows ticked, the prompt shows 3 and three ids are sent. A false result
            // from CopyToPlaceAutoVoucher shows an error message, and a true result shows a
            // success message.
            var selectedRows = GridMain.GetSelectedOrCurrentDataRow();
            // The count in the prompt comes from the same rows that are sent, so the prompt and
            // the copy agree.
            if (!this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا از کپی " + selectedRows.Count.ToString() + " مورد از سند های حسابداری خودکار مطمئن هستید؟")) return;

            // Only the AutoVoucherId value of each row is sent, as an untyped object.
            // Convert.ToInt32 throws if the place key cannot be converted.
            if (!this.FSysAutoVoucher.CopyToPlaceAutoVoucher(FData.SessionId, Convert.ToInt32(SearchPlace.KeyValue), selectedRows.Select(p=> p.Field<object>(this.FSysAutoVoucher.AutoVoucherId.GridFieldName)).ToList()))
                this.FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در کپی اطلاعات", false);
            else
                this.FData.MiddleLayer.MessageCenter.ShowMessage("کپی اطلاعات با موفقیت انجام شد", true);

            
        }
        /// <summary>
        /// Supplies SearchPlace with the place rows from FSysPlace.MainShow, using
        /// _SerachBoxPlaceInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private DataTable LoadSearchBox(string strFilter)
        {
            return this.FSysPlace.MainShow(this.FData.SessionId, null, _SerachBoxPlaceInfo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void GridMain_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // Only the two actions below are handled; any other action does nothing.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.LoadDefaultColumnSetting)
            {
                // InitializeComponent attaches this handler before the constructor assigns
                // FSysAutoVoucher, so the event can arrive while it is still null.
                if (this.FSysAutoVoucher == null)
                {
                    return;
                }
                string str2 = "";
                // Passing null instead of the stored column values rebuilds the grid with its
                // default columns.
                if (!this.FSysAutoVoucher.SetDataGrid1(this.GridMain, null, ref str2))
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(str2);
                }
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveColumnSetting)
            {
                // Saving is delegated to the base form's FindGridAndSaveColumn for GridMain.
                this.FindGridAndSaveColumn(this.GridMain);
            }
        }

        #region Windows Form Designer generated code

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, but base.Dispose runs in every
            // case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a left-docked panel of 388 pixels in height holding GridMain, and a bottom panel
        /// of 44 pixels holding SaveChange and SearchPlace; 388 + 44 gives the 432-pixel client
        /// height. The grid's column-setting handler, the button's Click handler and the form's
        /// Load handler are attached here, so the column-setting event can fire before the
        /// constructor creates the helpers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.LeftContainer = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel2Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.GridMain = new CustomControls.CustomGrid();
            this.uiPanel2 = new Janus.Windows.UI.Dock.UIPanel();
            this.DownContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.SaveChange = new Janus.Windows.EditControls.UIButton();
            this.SearchPlace = new CustomControls.SearchBox();
            this.PanelManagerMain.BeginInit();
            this.LeftContainer.BeginInit();
            this.LeftContainer.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            this.uiPanel2.BeginInit();
            this.uiPanel2.SuspendLayout();
            this.DownContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel2.Id = new System.Guid("20a21bcf-4063-430e-9380-cf59f0391184");
            this.PanelManagerMain.Panels.Add(this.uiPanel2);
            this.LeftContainer.Id = new System.Guid("9e6bbc62-22e7-45f6-ba6e-89bd48263b06");
            this.PanelManagerMain.Panels.Add(this.LeftContainer);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("9e6bbc62-22e7-45f6-ba6e-89bd48263b06"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(633, 388), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("20a21bcf-4063-430e-9380-cf59f0391184"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(633, 44), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("351400c0-18e3-44ae-9dea-b177f4bf71f9"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("87654a46-91e7-464d-bd88-65d0ce1ff8f3"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // LeftContainer
            // 
            this.LeftContainer.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.LeftContainer.InnerContainer = this.uiPanel2Container;
            this.LeftContainer.Location = new System.Drawing.Point(0, 0);
            this.LeftContainer.Name = "LeftContainer";
            this.LeftContainer.Size = new System.Drawing.Size(633, 388);
            this.LeftContainer.TabIndex = 4;
            this.LeftContainer.Text = "لیست گزارش ها";
            this.LeftContainer.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Center;
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.GridMain);
            this.uiPanel2Container.Location = new System.Drawing.Point(1, 23);
            this.uiPanel2Container.Name = "uiPanel2Container";
            this.uiPanel2Container.Size = new System.Drawing.Size(631, 364);
            this.uiPanel2Container.TabIndex = 0;
            // 
            // GridMain
            // 
            this.GridMain.CustomCultureInfo = null;
            this.GridMain.DataSource = null;
            this.GridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridMain.DoFilterWithCurrentRowChange = false;
            this.GridMain.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridMain.FuncMiladyToShamsi = null;
            this.GridMain.FuncShamsiToMiladi = null;
            this.GridMain.GetDate = null;
            this.GridMain.GetTime = null;
            this.GridMain.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridMain.ImageList = null;
            this.GridMain.janusSuperTip = null;
            this.GridMain.KeyFieldName = null;
            this.GridMain.Location = new System.Drawing.Point(0, 0);
            this.GridMain.MustSaveColumn = false;
            this.GridMain.MustSaveSort = true;
            this.GridMain.Name = "GridMain";
            this.GridMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.ShowPreviewButton;
            this.GridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridMain.ShowAddButton = false;
            this.GridMain.ShowCancelButton = false;
            this.GridMain.ShowChartButton = false;
            this.GridMain.ShowColumnHeader = true;
            this.GridMain.ShowColumnSettingButton = true;
            this.GridMain.ShowConfirmButton = false;
            this.GridMain.ShowFilterButton = true;
            this.GridMain.ShowFilterEditor = false;
            this.GridMain.ShowGroupButton = true;
            this.GridMain.ShowPrintButton = true;
            this.GridMain.ShowRefreshButton = false;
            this.GridMain.ShowSaveButton = false;
            this.GridMain.ShowSearchPanel = true;
            this.GridMain.ShowSelectorButton = true;
            this.GridMain.ShowSumPanel = false;
            this.GridMain.ShowToolTip = true;
            this.GridMain.ShowTotalRow = false;
            this.GridMain.ShowUsageButton = false;
            this.GridMain.ShowViewButton = true;
            this.GridMain.Size = new System.Drawing.Size(631, 364);
            this.GridMain.TabIndex = 0;
            this.GridMain.TagSaveColumn = "";
            this.GridMain.VisualFilter = null;
            this.GridMain.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridMain_SelectColumnSettingItem);
            // 
            // uiPanel2
            // 
            this.uiPanel2.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel2.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Flat;
            this.uiPanel2.InnerContainer = this.DownContainer;
            this.uiPanel2.Location = new System.Drawing.Point(0, 388);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.Size = new System.Drawing.Size(633, 44);
            this.uiPanel2.TabIndex = 4;
            this.uiPanel2.Text = "گروه های گزارش";
            // 
            // DownContainer
            // 
            this.DownContainer.Controls.Add(this.SaveChange);
            this.DownContainer.Controls.Add(this.SearchPlace);
            this.DownContainer.Location = new System.Drawing.Point(1, 5);
            this.DownContainer.Name = "DownContainer";
            this.DownContainer.Size = new System.Drawing.Size(631, 38);
            this.DownContainer.TabIndex = 0;
            // 
            // SaveChange
            // 
            this.SaveChange.Image = global::BaseF2.Properties.Resources.Apply;
            this.SaveChange.Location = new System.Drawing.Point(3, 6);
            this.SaveChange.Name = "SaveChange";
            this.SaveChange.Size = new System.Drawing.Size(75, 23);
            this.SaveChange.TabIndex = 6;
            this.SaveChange.Text = "ذخیره";
            this.SaveChange.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.SaveChange.Click += new System.EventHandler(this.SaveChange_Click);
            // 
            // SearchPlace
            // 
            this.SearchPlace.AllowChangeHeight = false;
            this.SearchPlace.AllowOnlineSearch = true;
            this.SearchPlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchPlace.BackColor = System.Drawing.Color.Transparent;
            this.SearchPlace.ColorScheme = null;
            this.SearchPlace.Desc1FieldName = null;
            this.SearchPlace.Desc1Value = "";
            this.SearchPlace.Desc1With = 100;
            this.SearchPlace.Desc2FieldName = null;
            this.SearchPlace.Desc2Value = "";
            this.SearchPlace.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchPlace.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchPlace.GridShowMode = CustomControls.SearchBox.eGridShowMode.TreeNotDrowpDown;
            this.SearchPlace.InfoColumnValue = null;
            this.SearchPlace.KeyFieldName = null;
            this.SearchPlace.KeyValue = null;
            this.SearchPlace.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SearchPlace.LabelText = "مکان";
            this.SearchPlace.LabelVisable = true;
            this.SearchPlace.Location = new System.Drawing.Point(113, 6);
            this.SearchPlace.MethodGetData = null;
            this.SearchPlace.MultiSelect = false;
            this.SearchPlace.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.SearchPlace.Name = "SearchPlace";
            this.SearchPlace.NewRecordClass = null;
            this.SearchPlace.ReadOnly = false;
            this.SearchPlace.ReOpenDataTable = false;
            this.SearchPlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchPlace.SaveGridInfo = null;
            this.SearchPlace.ShowDesc2 = true;
            this.SearchPlace.ShowOpenFormButton = false;
            this.SearchPlace.Size = new System.Drawing.Size(423, 21);
            this.SearchPlace.SpecifySelectedRow = true;
            this.SearchPlace.TabIndex = 0;
            this.SearchPlace.Tag1 = null;
            this.SearchPlace.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SearchPlace.TreeModeOption = treeModeOptionClass1;
            this.SearchPlace.VisualStyleManager = null;
            // 
            // frmCopyAutoVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 432);
            this.Controls.Add(this.LeftContainer);
            this.Controls.Add(this.uiPanel2);
            this.Name = "frmCopyAutoVoucher";
            this.Text = "کپی سند حسابداری خودکار";
            this.Load += new System.EventHandler(this.frmCopyAutoVoucher_Load);
            this.PanelManagerMain.EndInit();
            this.LeftContainer.EndInit();
            this.LeftContainer.ResumeLayout(false);
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2.EndInit();
            this.uiPanel2.ResumeLayout(false);
            this.DownContainer.ResumeLayout(false);
            this.DownContainer.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
