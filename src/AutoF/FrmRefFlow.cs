/*
 * Shows how one letter's references passed from senders to receivers, as a tree in a grid. The
 * constructor loads the flow table and the letter's header fields for the given id, then binds the
 * grid. InitialGridFlow turns the flat table into a self-referencing tree. Moving between rows
 * fills the bottom reference panel. The command bar toggles expand and collapse, and opens a print
 * form whose callbacks supply header values, the rows to print and method arguments, including the
 * letter id kept in _LetterId.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TextRuler;
using System.Text;
using BaseOperationClass;
using DataApp;
using Janus.Windows.GridEX;
using Types;
using Janus.Windows.UI.CommandBars;
using CustomControls;
using BaseF2;

namespace AutoF
{
    public partial class FrmRefFlow : BaseF2.frmBase
    {
        /// <summary>
        /// Receiver-side operation object whose field infos name the columns used to build the
        /// tree, to pick visible columns and to read a row's type and priority.
        /// </summary>
        private BaseOperationClass.Auto.AutoReferenceReceiver autoReferenceReceiver;
        /// <summary>
        /// Used only for the column names of a row's reference subject, date and description.
        /// </summary>
        private BaseOperationClass.Auto.AutoReference autoReference;
        /// <summary>
        /// Flow table bound to the grid; printing uses a copy of it when no rows are selected.
        /// </summary>
        private DataTable TableReceiver;
        /// <summary>
        /// Kept so the print callbacks can pass the same letter id back as the LetterId argument.
        /// </summary>
        private int _LetterId;

        #region Constructore
        /// <summary>
        /// Order matters here: InitializeComponent must run before the text boxes and grid are
        /// touched. The table must be bound before InitialGridFlow, because RetrieveStructure
        /// builds the grid's columns from the current data source.
        /// </summary>
        public FrmRefFlow(TData AData, int LetterId) : base(AData) 
        {
            _LetterId = LetterId;
            InitializeComponent();

            autoReferenceReceiver = new BaseOperationClass.Auto.AutoReferenceReceiver(FData.MiddleLayer);
            autoReference = new BaseOperationClass.Auto.AutoReference(FData.MiddleLayer);

            // Sets a first visible list of five fields before fetching; InitialGridFlow later
            // replaces it with six, adding SenderName.
            autoReferenceReceiver.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() {
                autoReferenceReceiver.ReceiverName,
                autoReferenceReceiver.ReferenceDate,
                autoReferenceReceiver.ReferenceSubject,
                autoReferenceReceiver.ReferenceDescription,
                autoReferenceReceiver.VisitDate
            });
            TableReceiver = autoReferenceReceiver.MainShowReferenceFlow(FData.SessionId, LetterId.ToString(), null, true, true);

            //نمایش یکسری از اطلاعات نامه در هدر گزارش
            var autoletter = new BaseOperationClass.Auto.AutoLetters(FData.MiddleLayer);
            TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Equal filter on LetterId, so the result holds rows for this letter only; just the
            // first row is read below.
            methodInfo.Filters.AddManualFilters("LetterId", LetterId, FilterInfo.eOperationType.Equal);
            autoletter.MainShow(FData.SessionId, methodInfo);

            // With no letter row, the header boxes keep what InitializeComponent left in them, and
            // the print parameters mapped to them return that text.
            if (autoletter.MainTable != null && autoletter.MainTable.Rows.Count > 0)
            {
                txtLetterSubject.Text = autoletter.MainTable.Rows[0][autoletter.LetterSubject.GridFieldName].ToString();
                txtLetterDate.Text = autoletter.MainTable.Rows[0][autoletter.LetterDate.GridFieldName].ToString();
                txtIndicator.Text = autoletter.MainTable.Rows[0][autoletter.IndicatorDesc.GridFieldName].ToString();
                txtLetterNO.Text = autoletter.MainTable.Rows[0][autoletter.LetterNO.GridFieldName].ToString();
                txtLetterType.Text = autoletter.MainTable.Rows[0][autoletter.LetterTypeDesc.GridFieldName].ToString();
            }

            gridMain.gridMain.DataSource = this.TableReceiver;
            InitialGridFlow();
            // Starts fully expanded, while cmdExpnadAll starts unchecked; the toggle handler
            // relies on this pairing.
            gridMain.GridMain.ExpandRecords();
        }
        #endregion

        #region methods
        private void InitialGridFlow()
        {
            string ToolTipText = string.Empty;

            // Rebuilds columns from the bound table, so every later column lookup by GridFieldName
            // needs that column in the table.
            this.gridMain.gridMain.RetrieveStructure();
            this.gridMain.gridMain.GridLines = GridLines.Both;
            this.gridMain.gridMain.HideSelection = HideSelection.Highlight;
            this.gridMain.gridMain.RootTable.HierarchicalMode = HierarchicalMode.OutlookStyle;

            // A row becomes a child of another row when its SenderId equals that row's ReceiverId.
            // For example, a row sent by receiver 7 nests under the row whose ReceiverId is 7.
            this.gridMain.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = autoReferenceReceiver.ReceiverId.GridFieldName;
            this.gridMain.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = autoReferenceReceiver.SenderId.GridFieldName;

            // Puts the tree's expand glyphs in the receiver name column.
            this.gridMain.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = this.gridMain.gridMain.Tables[0].Columns[autoReferenceReceiver.ReceiverName.GridFieldName];
            this.gridMain.gridMain.RootTable.Columns[autoReferenceReceiver.ReceiverName.GridFieldName].ShowRowSelector = false;

            this.gridMain.gridMain.Indent = 15;

            // Every column starts hidden. The six-field list set next is handed, with the grid, to
            // SetDataGrid1.
            foreach (GridEXColumn column in this.gridMain.gridMain.RootTable.Columns)
            {
                column.Visible = false;
            }

            autoReferenceReceiver.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() {
                autoReferenceReceiver.ReceiverName,
                autoReferenceReceiver.SenderName,
                autoReferenceReceiver.ReferenceDate,
                autoReferenceReceiver.ReferenceSubject,
                autoReferenceReceiver.ReferenceDescription,
                autoReferenceReceiver.VisitDate
            });
            autoReferenceReceiver.SetDataGrid1(this.gridMain, null, ref ToolTipText, null);

            // Applied again after SetDataGrid1 has configured the grid.
            this.gridMain.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = this.gridMain.gridMain.Tables[0].Columns[autoReferenceReceiver.ReceiverName.GridFieldName];
            this.gridMain.gridMain.SelectOnExpand = true;
        }

        private void commandManager1_CommandClick(object sender, CommandEventArgs e)
        {
            if (e.Command == this.cmdExpnadAll)
            {
                // Flips the checked state on each click.
                if (!this.cmdExpnadAll.IsChecked)
                {
                    cmdExpnadAll.Checked = Janus.Windows.UI.InheritableBoolean.True;
                }
                else
                {
                    cmdExpnadAll.Checked = Janus.Windows.UI.InheritableBoolean.False;
                }

                // Checked means collapsed. Because the constructor leaves the tree expanded and
                // the command unchecked, the first click checks it and collapses the tree.
                if (cmdExpnadAll.IsChecked)
                {
                    gridMain.GridMain.CollapseRecords();
                }
                else
                {
                    gridMain.GridMain.ExpandRecords();
                }
            }
            if (e.Command == cmdPrint)
            {
                // Local instance that hides the field of the same name; only its type name is
                // used, as the class name given to FrmPrintReport.
                BaseOperationClass.Auto.AutoReferenceReceiver autoReferenceReceiver = new BaseOperationClass.Auto.AutoReferenceReceiver(FData.MiddleLayer);
                // Sets the form id to 638 on both FData's form info and FFormInfo before the print
                // form is created.
                FData.GetFormInfo().FormId = FFormInfo.FormId = 638; //id فرم 
                FrmPrintReport FrmPrint = new FrmPrintReport(FData, autoReferenceReceiver.GetType().ToString(), "", 0, null);
                // Returns the parameter types for MainShowReferenceFlow, matched
                // case-insensitively; any other method gets (long, TMethodInfo).
                FrmPrint.GetMethodParamType += delegate (string ClassName, string MethodName) { return MethodName.ToLower() == "MainShowReferenceFlow".ToLower() ? new Type[] { typeof(long), typeof(string), typeof(StringBuilder), typeof(Boolean) } : new Type[] { typeof(long), typeof(TBaseOperation.TMethodInfo) }; };
                FrmPrint.GetCrystalParamVal += new BaseF2.FrmPrintReport.TGetCrystalParameterValue
                    (
                    delegate (string ClassName, string F08_060_Election2Form, string ParamName)
                    {
                        // Report parameter names are matched in lower case against the header text
                        // boxes, so "LetterNO" and "letterno" both return txtLetterNO.Text.
                        string lSearch = ParamName.ToLower();
                        if (lSearch == "lettersubject")
                        {
                            return this.txtLetterSubject.Text;
                        }
                        else if (lSearch == "letterdate")
                        {
                            return txtLetterDate.Text;
                        }
                        else if (lSearch == "letterindicatorname")
                        {
                            return txtIndicator.Text;
                        }
                        else if (lSearch == "lettertypename")
                        {
                            return txtLetterType.Text;
                        }
                        else if (lSearch == "letterno")
                        {
                            return txtLetterNO.Text;
                        }
                        // Parameters not listed here get null.
                        return null;
                    }
                   );
                FrmPrint.GetFormDataTable += delegate (ReportData rpData)
                {
                    // Only the selected rows are printed when there are any. CopyToDataTable
                    // throws on an empty sequence, hence the count check. With no selection the
                    // whole bound table is copied.
                    List<DataRow> DataRows = gridMain.GetSelectedDataRow();
                    if (DataRows != null && DataRows.Count > 0)
                        return DataRows.CopyToDataTable();
                    else
                        return this.TableReceiver.Copy();
                };
                // Supplies arguments when the print form calls MainShowReferenceFlow again.
                // LetterId gets the stored id as a string, ToolTipText gets an empty StringBuilder
                // and print gets false. Other parameter names, and all other methods, fall through
                // to the base form's lookup.
                FrmPrint.GetMethodParamVal += delegate (string ClassName, string EntityName, string ParamName, Type ParamType, ReportParamType OperationType, int ParamIndex)
                {
                    if (EntityName.ToLower() == "MainShowReferenceFlow".ToLower())
                    {
                        if (ParamName.ToLower() == "LetterId".ToLower())
                            return _LetterId.ToString();
                        if (ParamName.ToLower() == "ToolTipText".ToLower())
                            return new StringBuilder("");
                        if (ParamName.ToLower() == "print")
                            return false;
                        return base.GetMethodParameterValue(ClassName, EntityName, ParamName, ParamType, OperationType, ParamIndex);
                    }
                    else
                        return base.GetMethodParameterValue(ClassName, EntityName, ParamName, ParamType, OperationType, ParamIndex);
                };
                FrmPrint.ShowDialog();
            }
        }

        /// <summary>
        /// A null row leaves the panel showing the previous row's values.
        /// </summary>
        private void gridMain_CurrentRowChanged(DataRow PParam)
        {
            if (PParam != null)
            {
                // All five values come from the same grid row, so the flow table must contain
                // every one of these columns; the DataRow string indexer throws ArgumentException
                // for a missing column.
                txtReferenceSubject.Text = PParam[autoReference.ReferenceSubject.GridFieldName].ToString();
                txtReferenceDate.Text = PParam[autoReference.ReferenceDate.GridFieldName].ToString();
                txtReferenceDescription.Text = PParam[autoReference.ReferenceDescription.GridFieldName].ToString();
                
                txtReferenceType.Text = PParam[autoReferenceReceiver.RefTypeDesc.GridFieldName].ToString();
                txtReferencePriority.Text = PParam[autoReferenceReceiver.PriorityDesc.GridFieldName].ToString();
            }
        }

        #endregion

        /// <summary>
        /// Builds a bitmap the size of the paper, draws it into the margin rectangle and prints a
        /// single page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Font P_Font = new System.Drawing.Font(new System.Drawing.FontFamily("Times New Roman"), 12, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            gridMain.GetCurrentRow(false);

            //Create a blank bitmap of size of your A4 paper sheet to print object.
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(e.PageSettings.PaperSize.Width, e.PageSettings.PaperSize.Height);

            //Now draw your object's graphics on the bitmap object using graphics of this bitmap object.
            System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(bitmap);

            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

            System.Drawing.Rectangle SubjectRect = new System.Drawing.Rectangle(1, 1, e.PageBounds.Width - 1, 120);
            System.Drawing.StringFormat format = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionRightToLeft);
            StringBuilder Body = new StringBuilder();


            int left = (int)bitmap.Width;
            int top = (int)bitmap.Height;

            //Adjust your graphics if its Size is greater then printpage size
            if (left > e.MarginBounds.Width || top > e.MarginBounds.Height)
            {
                left = (int)(((float)e.MarginBounds.Width / (float)left) * left);
                top = (int)(((float)e.MarginBounds.Height / (float)top) * top);
            }
            graph.Flush();
            //Now draw this bitmap image using the graphics object got as argument. 
            e.Graphics.DrawImage(bitmap, e.MarginBounds.Left, e.MarginBounds.Top, left, top);

            //Indicating that this is the last page to print
            e.HasMorePages = false;
        }
    }
}
