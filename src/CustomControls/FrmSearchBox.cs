/*
 * Shows a pop-up grid of candidate rows for single or multiple selection and hands the choice back
 * through _OutputData. The constructor copies settings from SearchFormInputData onto the grid.
 * Load then restores the saved size, places the form beside the caller's search box, and
 * preselects or checks rows from SelectedValue. Enter, double-click and the confirm button all go
 * through SelectRow, which copies the chosen rows and closes the form. On closing, the grid layout
 * and a changed size are saved through callbacks from the input data. When ShowRasPanel is set, a
 * top panel recalculates a date and a day count from the selected rows whenever checks or its
 * source date change.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Types;

namespace CustomControls
{
    public partial class FrmSearchBox : Form,Janus.Windows.Common.ISupportVisualStyles
    {
        /// <summary>
        /// The selection result, read by the caller once the form is closed. Only the inputData
        /// constructor creates it, and Load sets SelectAnyRow back to false.
        /// </summary>
        public SearchFormOutputData _OutputData;
        /// <summary>
        /// Holds the settings and callbacks. It is null after the parameterless constructor, and
        /// Load and most handlers dereference it, so the form needs the other constructor.
        /// </summary>
        private SearchFormInputData _inputData;
        /// <summary>
        /// Set by every Resize. Load clears it after sizing the form, so FormClosing saves the size
        /// only when the size changed after loading.
        /// </summary>
        private bool resizedForm;
        private Janus.Windows.Common.VisualStyleManager _visualStyleManager;

        public string ColorScheme { get; set; }

        public Janus.Windows.Common.VisualStyleManager VisualStyleManager
        {
            get { return _visualStyleManager; }
            // Applies the theme to every child control first, then makes the title bar adorner
            // match the same color scheme.
            set
            {
                _visualStyleManager = value;
                Common.CommonTools.SetTheme(value, Controls);
                ChangeFormHeaderStyle(value);
            }
        }

        /// <summary>
        /// When both arguments are positive, each one is kept only if it lies between MinimumSize
        /// and 75% (width) or 70% (height) of the primary screen. Otherwise that side falls back to
        /// 428 or 370. On a 1920x1080 screen, a saved width of 1600 is over the 1440 limit and
        /// becomes 428.
        /// </summary>
        private void SetFormSize(int width, int hight)
        {
            int minWidth = 428;
            int minHight = 370;
            int minWidthValue, maxWidthValue;
            int minHightValue, maxHightValue;
            minWidthValue = MinimumSize.Width;
            minHightValue = MinimumSize.Height;
            maxWidthValue = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Width * 0.75);
            maxHightValue = Convert.ToInt32(Screen.PrimaryScreen.Bounds.Height * 0.7);

            if (width > 0 && hight > 0)
            {
                if (width <= maxWidthValue && width >= minWidthValue)
                    Width = width;
                else
                    Width = minWidth;
                if (hight <= maxHightValue && hight >= minHightValue)
                    Height = hight;
                else
                    Height = minHight;
                return;
            }

            // With no usable saved size, the width comes from the total width of the visible grid
            // columns.
            int? columnWdth = (from a in gridMain.gridMain.RootTable.Columns.OfType<GridEXColumn>() where a.Visible select a.Width).Sum();
            // When no column is visible, only the width is set. This return skips the height,
            // which keeps its current value.
            if (columnWdth == null || columnWdth == 0)
            {
                Width = minWidth;
                return;
            }
            else
            {
                // Clamps the column total to between MinimumSize.Width and 75% of the screen, and
                // adds 50 only inside that range. For example, columns of 200 and 300 give 550,
                // and a total of 100 gives 339 with the designer's minimum size.
                if (columnWdth.Value > maxWidthValue)
                    Width = maxWidthValue;
                else if (columnWdth.Value < minWidthValue)
                    Width = minWidthValue;
                else
                    Width = columnWdth.Value + 50;
            }
            Height = minHight;
        }
        private void SetFormSize()
        {
            SetFormSize(0, 0);
        }
        private void gridMain_GridMainKeyDown(object sender, KeyEventArgs e)
        {
        }
        public FrmSearchBox()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Overrides the designer's button defaults for search use: the usage and refresh buttons
        /// are on, the selector and view buttons are off, and the add button follows the input
        /// data. The grid's key field is taken from IdKeyFieldName, which SelectRow and the row
        /// lookups depend on.
        /// </summary>
        public FrmSearchBox(SearchFormInputData inputData)
        {
            InitializeComponent();
            _inputData = inputData;
            KeyPreview = true;
            gridMain.ShowCancelButton = true;
            gridMain.ShowConfirmButton = true;
            gridMain.ShowUsageButton = true;
            gridMain.ShowSelectorButton = false;
            gridMain.ShowViewButton = false;
            gridMain.gridMain.EnterKeyBehavior = EnterKeyBehavior.MoveToNewCell;
            gridMain.KeyFieldName = _inputData.IdKeyFieldName;
            gridMain.ShowAddButton = _inputData.ShowAddButton;
            gridMain.ShowRefreshButton = true;
            _OutputData = new SearchFormOutputData();
            pnlRas.Visible = inputData.ShowRasPanel;
            // Setting this text raises TextChanged, so CalcRaasCheck runs here as well.
            txtRasSourceDate.Text = inputData.RasSourceDate;

        }

        private void FrmSearchBox_Activated(object sender, System.EventArgs e)
        {
            // Puts keyboard focus on the inner grid each time the form is activated, so arrows and
            // Enter reach the grid at once.
            gridMain.GridMain.Focus();
        }

        private void gridMain_GridMainKeyPress(object sender, KeyPressEventArgs e)
        {
            // In multi-select mode, Enter first checks the focused row, so pressing Enter always
            // returns at least that row along with any others already checked.
            if (e.KeyChar == '\r')
            {
                if (_inputData.isMultiSelect)
                    if (!gridMain.gridMain.GetRow().IsChecked)
                        gridMain.gridMain.GetRow().CheckState = RowCheckState.Checked;

                gridMain_ConfirmBottonClick();
            }
        }
        private void gridMain_ConfirmBottonClick()
        {
            SelectRow();
        }

        /// <summary>
        /// Sets up the form each time it loads. A failure reported by FuncLoadFormInfo is held back
        /// until every other step has run.
        /// </summary>
        private void FrmSearchBox_Load(object sender, System.EventArgs e)
        {
            Types.CustomException resualtExcept = null;
            Types.SaveFormInfo saveFormInfo = new Types.SaveFormInfo();

            //------------------------------------
            //نمایش وضعیت ستونها در فرم باز شونده
            gridMain.MustSaveColumn = _inputData.MustSaveColumn;
            //------------------------------------

            if (_inputData.FuncLoadFormInfo != null)
                resualtExcept = _inputData.FuncLoadFormInfo(_inputData.SelectBoxName, _inputData.methodName, saveFormInfo);

            // saveFormInfo keeps its default size when there is no load callback or it fills
            // nothing in. With a zero size, SetFormSize falls back to the column widths.
            SetFormSize(saveFormInfo.Width, saveFormInfo.Height);

            // The Width and Height changes just made raise Resize. Clearing the flag here keeps
            // them from counting as a user resize.
            resizedForm = false;


            // The form's right edge is placed at ShowPoint.X. The left edge is kept at or to the
            // right of 0.
            Point pnt = _inputData.ShowPoint;
            pnt.X = pnt.X - this.Width;
            if (pnt.X < 0)
                pnt.X = 0;

            // If the form would run below the working area, it moves above the search box. With
            // ShowPoint.Y 900, Height 370, SearchBoxHeight 21 and a 1040-pixel working area, 1270
            // overflows, so Y becomes 900 - 370 - 21 - 3 = 506.
            if ((pnt.Y + this.Height) > Screen.PrimaryScreen.WorkingArea.Height)
            {
                pnt.Y = pnt.Y - this.Height - _inputData.SearchBoxHeight - 3;
            }
            this.Location = pnt;


            // Select First Row
            if (gridMain.GridMain.RowCount > 0 && gridMain.GridMain.RootTable.Columns.Count > 0)
            {
                gridMain.gridMain.Row = 0;
                gridMain.gridMain.Col = 0;
            }

            if (_inputData.isMultiSelect)
            {
                // نمایش ستون انتخاب چند سطری
                gridMain.ShowSelectorForMultiSelect(null);

                // SelectedValue can be an int, an object[] or an int[], and each is turned into
                // int keys. Any other type fails the int[] cast.
                if (_inputData.SelectedValue != null)
                {
                    int[] keyValues = null;
                    if (_inputData.SelectedValue is int)
                        keyValues = new int[] { (int)_inputData.SelectedValue };

                    else if (_inputData.SelectedValue is object[])
                    {
                        int count = ((object[])_inputData.SelectedValue).Count();
                        keyValues = new int[count];
                        for (int i = 0; i < count; i++)
                            keyValues[i] = ((object[])_inputData.SelectedValue)[i].ToInt(0);
                    }
                    else
                    {
                        int count = ((int[])_inputData.SelectedValue).Count();
                        keyValues = new int[count];
                        for (int i = 0; i < count; i++)
                            keyValues[i] = ((int[])_inputData.SelectedValue)[i].ToInt(0);

                    }
                    if (_inputData.SpecifySelectedRow)
                    {
                        // Checks every row whose key cell matches one of the keys. Keys with no
                        // matching row are ignored.
                        foreach (GridEXRow row in gridMain.gridMain.GetRows().Cast<GridEXRow>().Where(row => keyValues.Contains((row.Cells[_inputData.IdKeyFieldName].Value).ToInt(0))))
                        {
                            row.CheckState = RowCheckState.Checked;
                        }
                        gridMain.gridMain.Refresh();
                    }
                }
            }
            else
            {
                //در صورتی که روابط درختی باشد                
                if (_inputData.GridShowMode == SearchBox.eGridShowMode.Tree)
                {
                    gridMain.gridMain.ExpandRecords();
                }

                //انتخاب سطر                
                if (_inputData.SpecifySelectedRow)
                {
                    gridMain.selectRow(_inputData.IdKeyFieldName,_inputData.SelectedValue);
                }
            }

            _OutputData.SelectAnyRow = false;


            //منقسم کردن سطر اول 
            if (gridMain.gridMain.RowCount > 0)
            {
                gridMain.gridMain.GetRow(0).Expanded = true;
            }
            
            // Rethrown only after the form is fully set up. NoShow is set on the exception before
            // it propagates.
            if (resualtExcept != null)
            {
                resualtExcept.ShowErrorType = Types.CustomException.eShowErrorType.NoShow;
                throw resualtExcept;
            }
        }

        /// <summary>
        /// Adds a 30-pixel checkbox column named __selectColumn__, and only when none exists yet,
        /// so repeated calls do not duplicate it.
        /// </summary>
        private void CreateSelectColumnInGrid()
        {
            if (!gridMain.GridMain.RootTable.Columns.Contains("__selectColumn__"))
            {
                GridEXColumn selectColumn = new GridEXColumn();
                selectColumn.Caption = " ";
                selectColumn.DataMember = "__selectColumn__";
                selectColumn.Width = 30;
                selectColumn.ColumnType = ColumnType.CheckBox;
                selectColumn.Tag = "__selectColumn__";
                gridMain.GridMain.RootTable.Columns.Add(selectColumn);
            }
        }

        /// <summary>
        /// Like CreateSelectColumnInGrid but for __use__. An existing column is made visible again
        /// instead of being added.
        /// </summary>
        private void CreateUseColumnInGrid()
        {
            if (!gridMain.GridMain.RootTable.Columns.Contains("__use__"))
            {
                GridEXColumn selectColumn = new GridEXColumn();
                selectColumn.Caption = " ";
                selectColumn.DataMember = "__use__";
                selectColumn.Width = 30;
                selectColumn.ColumnType = ColumnType.CheckBox;
                selectColumn.Tag = "__use__";
                gridMain.GridMain.RootTable.Columns.Add(selectColumn);
            }
            else
                gridMain.GridMain.RootTable.Columns["__use__"].Visible = true;
        }

        /// <summary>
        /// Takes the chosen rows and closes the form. An empty grid or an empty IdKeyFieldName
        /// returns early and leaves the form open.
        /// </summary>
        private void SelectRow()
        {
            if (gridMain.GridMain.RowCount <= 0)
                return;


            if (_inputData.IdKeyFieldName == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show(this.GetType().Name + ".SelectRow : SelectFormInputData.IdKeyFieldName is empty");
                return;
            }

            //بدونه امکان اینکه ریست بشه و بشه نال وجود داره
            _OutputData.SelectAnyRow = true;

            if (!_inputData.isMultiSelect)
            {
                // Clone copies only the table's schema, and ImportRow then adds a copy of the
                // current row. The caller gets a detached one-row table with the source's columns.
                DataRow selectRow = gridMain.GetCurrentRow(true);

                if (selectRow != null)
                {
                    _OutputData.SelectRowCount = 1;
                    _OutputData.SelectRow = _inputData.DataView.Table.Clone();
                    _OutputData.SelectRow.ImportRow(selectRow);
                    _OutputData.ChangeKeyValue = true;
                }
            }
            else
            {
                // In multi-select mode the result is every checked row. With none checked, the
                // count is 0 and SelectRow keeps its previous value.
                GridEXRow[] checkedRows = gridMain.gridMain.GetCheckedRows();
                _OutputData.SelectRowCount = 0;

                if (checkedRows.Count() > 0)
                {
                    DataRow[] selectedRows = checkedRows.Select(a => a.GetDataRow()).ToList().ToArray();
                    if (selectedRows != null)
                    {
                        _OutputData.SelectRowCount = selectedRows.Count();
                        _OutputData.SelectRow = _inputData.DataView.Table.Clone();
                        foreach (DataRow dr in selectedRows)
                            _OutputData.SelectRow.ImportRow(dr);
                    }
                }
            }
            // The form closes even when nothing was taken. SelectAnyRow, which was already set to
            // true, is what tells the caller that confirm was used.
            Close();
        }

        /// <summary>
        /// Clears the result and closes. Escape closes too, through ProcessCmdKey, but leaves
        /// _OutputData as it was.
        /// </summary>
        void gridMain_CancelBottonClick()
        {
            _OutputData.SelectRow = null;
            _OutputData.SelectRowCount = 0;
            Close();
        }

        void gridMain_CellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            if (gridMain.GridMain.RowCount > 0)
            {
                // As with Enter, a double-click in multi-select mode checks the clicked row before
                // confirming.
                if (_inputData.isMultiSelect)
                    if (!gridMain.gridMain.GetRow().IsChecked)
                        gridMain.gridMain.GetRow().CheckState = RowCheckState.Checked;
                SelectRow();
            }
        }

        /// <summary>
        /// In multi-select mode each loaded row is drawn red while unchecked and in normal text
        /// color once checked.
        /// </summary>
        private void gridMain_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (_inputData.isMultiSelect)
            {
                GridEXFormatStyle style = new GridEXFormatStyle();
                if (e.Row.CheckState == RowCheckState.Unchecked)
                {
                    style.ForeColor = Color.Red;
                }
                else
                {
                    style.ForeColor = SystemColors.WindowText;
                }
                e.Row.RowStyle = style;
            }
        }

        private void gridMain_RowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e)
        {
            if (_inputData.isMultiSelect)
            {
                GridEXFormatStyle style = new GridEXFormatStyle();
                if (e.CheckState == RowCheckState.Unchecked)
                {
                    style.ForeColor = Color.Red;
                }
                else
                {
                    style.ForeColor = SystemColors.WindowText;
                }

                // A header check changes every row at once, so the grid is refreshed. A single row
                // check only restyles that row.
                if (e.ChangeType == CheckStateChangeType.ColumnHeaderCheck)
                {
                    gridMain.Refresh();
                }
                else if (e.ChangeType == CheckStateChangeType.RowCheck)
                {
                    e.Row.RowStyle = style;
                }


                // A change in checked rows changes the data that CalcRaasCheck works from, so the
                // panel is updated when it is shown.
                if (pnlRas.Visible == true)
                {
                    CalcRaasCheck();
                }
            }
        }

        private void FrmSearchBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            string errorMessage = string.Empty;
            // A failed layout save only shows a message. It does not cancel the close.
            if (_inputData.MethodSaveGrid != null && _inputData.MustSaveColumn == true)
                if (!_inputData.MethodSaveGrid(out errorMessage, gridMain, _inputData.SelectBoxName, _inputData.methodName))
                    MessageBox.Show("FrmSelect.FormClosing : " + errorMessage);

            // The size is saved only when the form was resized after Load. An error from the save
            // callback is thrown from this handler.
            if (resizedForm == true && _inputData.FuncSaveFormInfo != null)
            {

                Types.SaveFormInfo saveInfo = new Types.SaveFormInfo();
                saveInfo.Height = Height;
                saveInfo.Width = Width;
                Types.CustomException resualtExcept = _inputData.FuncSaveFormInfo(saveInfo, _inputData.SelectBoxName, _inputData.methodName);
                if (resualtExcept != null)
                    throw resualtExcept;
            }
        }
        private void gridMain_UseBottonClick()
        {
            
        }

        /// <summary>
        /// Matches the title bar adorner to the manager's default color scheme. A null manager or a
        /// missing scheme leaves it unchanged.
        /// </summary>
        private void ChangeFormHeaderStyle(Janus.Windows.Common.VisualStyleManager vs)
        {
            if (vs == null || vs.ColorSchemes[vs.DefaultColorScheme] == null) return;
            // Reattaches the adorner first, since an earlier call with the Standard style may have
            // set its Form to null.
            officeAdornerMain.Form = this;
            if (vs.ColorSchemes[vs.DefaultColorScheme].VisualStyle == Janus.Windows.Common.VisualStyle.Office2007 ||
                vs.ColorSchemes[vs.DefaultColorScheme].VisualStyle == Janus.Windows.Common.VisualStyle.Office2003)
            {
                // The Office 2003 and 2007 styles map across by enum name, and Enum.Parse throws
                // if the Ribbon enums have no member with that name.
                string name = vs.ColorSchemes[vs.DefaultColorScheme].OfficeColorScheme.ToString();
                officeAdornerMain.OfficeColorScheme = (Janus.Windows.Ribbon.OfficeColorScheme)Enum.Parse(typeof(Janus.Windows.Ribbon.OfficeColorScheme), name);
                string visualStyle = vs.ColorSchemes[vs.DefaultColorScheme].VisualStyle.ToString();
                officeAdornerMain.VisualStyle = (Janus.Windows.Ribbon.VisualStyle)Enum.Parse(typeof(Janus.Windows.Ribbon.VisualStyle), visualStyle);
            }
            else
            {
                // Every other style gets an Office2007 adorner with a fixed custom color. Standard
                // detaches the adorner altogether, which leaves the normal window frame.
                officeAdornerMain.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2007;
                officeAdornerMain.OfficeColorScheme = Janus.Windows.Ribbon.OfficeColorScheme.Custom;
                if (vs.ColorSchemes[vs.DefaultColorScheme].VisualStyle == Janus.Windows.Common.VisualStyle.WinXP)
                    officeAdornerMain.OfficeCustomColor = Color.FromArgb(188, 199, 216); 
                else if (vs.ColorSchemes[vs.DefaultColorScheme].VisualStyle == Janus.Windows.Common.VisualStyle.Office2000)
                    officeAdornerMain.OfficeCustomColor = Color.FromArgb(236,233,216);
                else if (vs.ColorSchemes[vs.DefaultColorScheme].VisualStyle == Janus.Windows.Common.VisualStyle.VS2005)
                    officeAdornerMain.OfficeCustomColor = Color.FromArgb(89, 135,214);
                else if (vs.ColorSchemes[vs.DefaultColorScheme].VisualStyle == Janus.Windows.Common.VisualStyle.Standard)
                    officeAdornerMain.Form = null;
            }
        }

        private void gridMain_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            // Restoring the default layout reloads the grid, so the checked keys are read first
            // and then checked again. The key cells must hold ints for this cast.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.RestorDefualt)
            {
                string errorMessage = string.Empty;
                int[] keyValues = gridMain.gridMain.GetCheckedRows().Cast<GridEXRow>().Select(a => (int)a.Cells[_inputData.IdKeyFieldName].Value).ToArray();
                _inputData.SetDataGrid(gridMain, null, ref errorMessage, null);
                gridMain.ShowSelectorForMultiSelect(keyValues);
            }
            else if (e.Action == SelectColumnSettingItemEventArgs.eAction.SaveManualColumn)
            {
                string errorMessage = string.Empty;
                if (_inputData.MethodSaveGrid != null && _inputData.MustSaveColumn == true)
                    if (!_inputData.MethodSaveGrid(out errorMessage, gridMain,_inputData.SelectBoxName, _inputData.methodName))
                        MessageBox.Show("FrmSelect.FormClosing : " + errorMessage);
            }
        }

        /// <summary>
        /// Escape closes the form. The key is still passed to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmSearchBox_Resize(object sender, EventArgs e)
        {
            resizedForm = true;
        }

        /// <summary>
        /// The callback fills in a new DataView and the new record's id by reference. Only when it
        /// returns true does the grid switch to that view and select the new id.
        /// </summary>
        private void gridMain_AddBottonClick(object sender, AddBottonClickEventArgs e)
        {
            if (_inputData.FuncRaiseAddingNewRecordEvent != null)
            {
                int id = 0;
                DataView dataView = new DataView();
                if (_inputData.FuncRaiseAddingNewRecordEvent(ref dataView, ref id))
                {
                    _inputData.DataView = dataView;
                    gridMain.DataSource = _inputData.DataView;
                    gridMain.selectRow(_inputData.IdKeyFieldName, id);
                }
            }
        }

        private void gridMain_RefreshButtonClick(object sender, EventArgs e)
        {
            if (_inputData.ActRefreshDataView != null)
                _inputData.ActRefreshDataView(gridMain);
        }

        /// <summary>
        /// Releases the theme, the panel manager and the adorner once the form is closed, and then
        /// forces a garbage collection.
        /// </summary>
        private void FrmSearchBox_FormClosed(object sender, FormClosedEventArgs e)
        {
            Common.CommonTools.UnSetTheme(this.Controls);
            uiPanelManager1.Dispose();
            officeAdornerMain.Form = null;
            officeAdornerMain.Dispose();
            GC.Collect();
        }

        #region "Btn Calc Ras CheckState"
        /// <summary>
        /// Fills the two read-only boxes from the selected rows and the Shamsi source date. It
        /// returns without changes when there are no rows or no source date.
        /// </summary>
        protected void CalcRaasCheck()
        {
            List<DataRow> list = gridMain.GetSelectedDataRow();
            if (list == null || list.Count == 0 || string.IsNullOrEmpty(txtRasSourceDate.Text)) return;
            // The source date is converted to Miladi for CalcRaasDate, using the conversion
            // callbacks from the input data.
            string miladySourceDate = _inputData.ShamsiToMiladi(txtRasSourceDate.Text);
            try
            {
                // Item 0 of the result becomes the day count, and item 1 becomes the date,
                // converted back to Shamsi. Any exception from this block clears both boxes
                // instead of propagating.
                List<object> lists = Types.CommonTask.CalcRaasDate(Convert.ToDateTime(miladySourceDate), list);
                string shamsi = _inputData.MiladiToShamsi(lists[1].ToString());
                txtRasDate.Text = shamsi;
                txtRasDay.Text = lists[0].ToString();
            }
            catch
            {
                txtRasDate.Text = "";
                txtRasDay.Text = "";
            }
        }
        #endregion

        private void txtRasSourceDate_TextChanged(object sender, EventArgs e)
        {
            // Each edit of the source date recalculates at once, including partial input. When the
            // text cannot be converted, the catch clears the result boxes.
            CalcRaasCheck();
        }
    }
}
