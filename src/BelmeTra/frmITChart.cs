/*
 * Shows the first row of a report table as a pie chart in a sizable tool window. The constructor
 * stores the table and the column list, then docks a new chart over the form. The Load event,
 * wired in InitializeComponent, calls FillChart, which turns each listed column of that row into
 * one slice. The LegendCaption argument becomes the window title.
 */
namespace BelmeTra {
using System;
using System.Windows.Forms;
using System.Data;
using CustomControls;
using BaseF2;
using System.Collections.Generic;
using System.ComponentModel;

    public class frmITChart : BaseF2.frmBase
    {
        private System.Data.DataTable dataTable;
        private int reportIndex;
        private int baseReport;
        private System.Collections.Generic.List<string> columnNames;
        private string groupByColumnName;
        private string legendCaption;
        private System.Data.DataTable mttrTable;
        /// <summary>
        /// The chart is created in the constructor, outside design mode, and docked to fill the
        /// form; FillChart replaces its series each time it runs.
        /// </summary>
        private CustomControls.CustomChart chart;
        private IContainer components;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmITChart(DataApp.TData AData, System.Data.DataTable dt, int ReportIndex, int BaseReport, System.Collections.Generic.List<string> lstColumnNames = null, string GroupByColName = null, System.Data.DataTable dtMTTR = null, string LegendCaption = "") : base(AData)
        {
            this.legendCaption = "";
            // This runs before the fields are set so that the designer layout exists. In design
            // mode the constructor stops here, and no chart is created.
            this.InitializeComponent();
            if (this.DesignMode)
            {
                return;
            }
            this.dataTable = dt;
            this.mttrTable = dtMTTR;
            this.reportIndex = ReportIndex;
            this.baseReport = BaseReport;
            this.columnNames = lstColumnNames;
            this.groupByColumnName = GroupByColName;
            this.Text = LegendCaption;
            // The chart is built here rather than in InitializeComponent, so FillChart depends on
            // the constructor having run outside design mode.
            this.chart = new CustomControls.CustomChart(true);
            this.chart.RightToLeft = RightToLeft.No;
            this.chart.Dock = DockStyle.Fill;
            this.Controls.Add(this.chart);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FillChart()
        {
            // Clearing first keeps a later call from stacking a second pie on top of the first.
            this.chart.Item.Clear();
            CustomControls.cSeries series = new CustomControls.cSeries();
            series.ChartType = CustomControls.Common.eChartType.Pie;
            // In the slice table, ShortName holds the slice label and Value holds its size. For
            // example, columns Open and Closed with a first row of 3 and null give one slice: Open
            // at 3.
            System.Data.DataTable table = new System.Data.DataTable();
            table.Columns.Add(new System.Data.DataColumn("ShortName", typeof(string)));
            table.Columns.Add(new System.Data.DataColumn("Value", typeof(double)));
            // Each listed column becomes one pie slice named after the column. This throws if no
            // column list was given, or if a listed column is missing from a non-empty report
            // table; an empty report table charts no slices.
            foreach (string columnName in this.columnNames)
            {
                // Only the first report row is charted. The value is made positive, so -40 draws
                // the same slice as 40; a null cell adds no slice and a non-numeric cell throws.
                if (this.dataTable.Rows.Count == 0 || System.Convert.IsDBNull(this.dataTable.Rows[0][columnName]))
                {
                    continue;
                }
                table.Rows.Add(new object[]
                {
                    columnName,
                    System.Math.Abs(System.Convert.ToDouble(this.dataTable.Rows[0][columnName]))
                });
            }
            series.DataSource = table;
            series.LegendCaption = this.legendCaption;
            this.chart.Item.Add(series);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmITChart_Load(object sender, EventArgs e)
        {
            // Load is raised after the constructor has set the table and the column list that
            // FillChart reads.
            this.FillChart();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)this.PanelManagerMain).BeginInit();
            this.SuspendLayout();
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(629, 225);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "frmITChart";
            RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmITChart_Load);
            ((System.ComponentModel.ISupportInitialize)this.PanelManagerMain).EndInit();
            this.ResumeLayout(false);
        }
    }
}
